/*
 * Shows a modal WPF message box with up to three buttons, or a non-modal waiting window with a
 * progress bar and no buttons. A caller optionally sets ImageSourceIcon, then calls one of the
 * ShowD overloads. The second overload picks the default icon, button captions, visibility and
 * cursor from the box type, then either blocks in ShowDialog or returns at once after Show. The
 * click handlers record the answer in ReturnYesOk, ReturnNo or ReturnCancel and close the window,
 * so callers read those flags to learn which button was pressed. Exceptions are logged through
 * LogsTool rather than propagated.
 */
using System;
using System.Windows;
using System.Windows.Media;
using Solid.Tools.Logs;
using Languages;

namespace SL_Tools.MessageBoxWPF
{
	public partial class DialogBox_Wpf : System.Windows.Window, IDisposable
	{
		/// <summary>
		/// Each click handler sets exactly one of these three to true. All three stay false if the
		/// window is closed some other way, such as the title bar button.
		/// </summary>
		public bool ReturnNo{ get; set; }
		public bool ReturnCancel{ get; set; }
		public bool ReturnYesOk{ get; set; }
		
		public enum EMessageBoxType
		{
			MB_Ok,
			MB_YesNo,
			MB_OkCancel,
			MB_YesNoCancel,
			MB_WithoutButtons
		}
		
		/// <summary>
		/// ShowD stores the box type here so that Window_Closing knows whether the window was shown
		/// modally.
		/// </summary>
		private EMessageBoxType _messageBoxType = EMessageBoxType.MB_Ok;
		
		private bool SpecificImage { get; set; }
		public System.Windows.Media.ImageSource ImageSourceIcon
		{
			get { return imgMessage.Source; }
			set {
				// A null value is ignored, so the current image is kept rather than cleared.
				if(value!= null)
				{
					SpecificImage = true;
					this.imgMessage.Source = value;
				}
			}
		}
		
		public DialogBox_Wpf()
		{
			this.InitializeComponent();
			this.InitMessageBox();
		}
		private void InitMessageBox()
		{
			// The flags are reset only here, in the constructor, so an instance reused for a
			// second ShowD keeps the previous answer until a button is clicked.
			this.ReturnYesOk = false;
			this.ReturnCancel = false;
			this.ReturnNo = false;
			this.InitText();
		}
		private void InitText()
		{
			try
			{
				
			}
			catch(System.Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +ex.TargetSite.Name +"() "+ ex.Message +" "+ ex.StackTrace);
			}
		}
		/// <summary>
		/// Maps messageOnly to MB_Ok when true and to MB_OkCancel when false, then delegates to the
		/// other overload.
		/// </summary>
		public bool ShowD(string titleBox, string title, string message, bool messageOnly, ImageSource messageBoxIcon)
		{
			bool returnValue = false;
			try
			{
				EMessageBoxType eMessageBoxType;
				if(messageOnly)
				{
					eMessageBoxType = DialogBox_Wpf.EMessageBoxType.MB_Ok;
				}
				else
				{
					eMessageBoxType = DialogBox_Wpf.EMessageBoxType.MB_OkCancel;
				}
				returnValue = this.ShowD(titleBox, title, message, messageBoxIcon, eMessageBoxType);
			}
			catch(System.Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +ex.TargetSite.Name +"() "+ ex.Message +" "+ ex.StackTrace);
			}
			return returnValue;
		}
		public bool ShowD(string titleBox, string title, string message, ImageSource messageBoxIcon, DialogBox_Wpf.EMessageBoxType messageBoxTp)
		{
			bool returnValue = false;
			try
			{
				this._messageBoxType = messageBoxTp;
				// The caller's icon is applied first, and each case below replaces it with a
				// default only when it is null.
				this.imgMessage.Source = messageBoxIcon;
				this.Title = titleBox;
				this.lblTitle.Content = title;
				this.txtMessageValue.Text = message;
				// One button serves both captions: OK for MB_Ok and MB_OkCancel, and Yes for
				// MB_YesNo and MB_YesNoCancel.
				switch (messageBoxTp)
				{
					case DialogBox_Wpf.EMessageBoxType.MB_Ok:
						{
							if(messageBoxIcon == null)
							{
								this.imgMessage.Source = (ImageSource)SL_ToolsSLV.Resources.Commun.Resources.GetTemplate(SL_ToolsSLV.Resources.Commun.Resources.EImage.Information32);
							}
							this.btnOkYes.Content = Strings.OK1;
							this.btnOkYes.Visibility = Visibility.Visible;
							this.btnNo.Visibility = Visibility.Hidden;
							this.btnCancel.Visibility = Visibility.Hidden;
							this.Cursor = System.Windows.Input.Cursors.Hand;
							break;
						}
					case DialogBox_Wpf.EMessageBoxType.MB_YesNo:
						{
							if(messageBoxIcon == null)
							{
								this.imgMessage.Source = (ImageSource)SL_ToolsSLV.Resources.Commun.Resources.GetTemplate(SL_ToolsSLV.Resources.Commun.Resources.EImage.Question32);
							}
							this.btnOkYes.Content = Strings.YES;
							this.btnOkYes.Visibility = Visibility.Visible;
							this.btnNo.Visibility = Visibility.Visible;
							this.btnCancel.Visibility = Visibility.Hidden;
							this.Cursor = System.Windows.Input.Cursors.Hand;
							break;
						}
					case DialogBox_Wpf.EMessageBoxType.MB_OkCancel:
						{
							if(messageBoxIcon == null)
							{
								this.imgMessage.Source = (ImageSource)SL_ToolsSLV.Resources.Commun.Resources.GetTemplate(SL_ToolsSLV.Resources.Commun.Resources.EImage.Information32);
							}
							this.btnOkYes.Content = Strings.OK1;
							this.btnOkYes.Visibility = Visibility.Visible;
							this.btnNo.Visibility = Visibility.Hidden;
							this.btnCancel.Visibility = Visibility.Visible;
							this.Cursor = System.Windows.Input.Cursors.Hand;
							break;
						}
					case DialogBox_Wpf.EMessageBoxType.MB_YesNoCancel:
						{
							if(messageBoxIcon == null)
							{
								this.imgMessage.Source = (ImageSource)SL_ToolsSLV.Resources.Commun.Resources.GetTemplate(SL_ToolsSLV.Resources.Commun.Resources.EImage.Question32);
							}
							this.btnOkYes.Content = Strings.YES;
							this.btnOkYes.Visibility = Visibility.Visible;
							this.btnNo.Visibility = Visibility.Visible;
							this.btnCancel.Visibility = Visibility.Visible;
							this.Cursor = System.Windows.Input.Cursors.Hand;
							break;
						}
					case DialogBox_Wpf.EMessageBoxType.MB_WithoutButtons:
						{
							this.progressBar1.Visibility = Visibility.Visible;
							if(messageBoxIcon == null)
							{
								this.imgMessage.Source = (ImageSource)SL_ToolsSLV.Resources.Commun.Resources.GetTemplate(SL_ToolsSLV.Resources.Commun.Resources.EImage.Hourglass32);
							}
							this.btnOkYes.Visibility = Visibility.Hidden;
							this.btnNo.Visibility = Visibility.Hidden;
							this.btnCancel.Visibility = Visibility.Hidden;
							this.Cursor = System.Windows.Input.Cursors.Wait;
							break;
						}
				}
				// MB_WithoutButtons has no visible button to close it, so it is shown non-modally
				// and ShowD returns false at once. The caller keeps the instance, can update the
				// text through SetMessage, and must close the window itself.
				if(messageBoxTp != DialogBox_Wpf.EMessageBoxType.MB_WithoutButtons)
				{
					// ShowDialog blocks until the window closes. Window_Closing sets DialogResult
					// to true, so a modal close returns true whichever button closed it, and the
					// Return flags tell the answers apart.
					returnValue = (bool)this.ShowDialog();
				}
				else
				{
					this.Show();
				}
			}
			catch(System.Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +ex.TargetSite.Name +"() "+ ex.Message +" "+ ex.StackTrace);
			}
			return returnValue;
		}
		public void SetMessage(string message)
		{
			this.txtMessageValue.Text = message;
		}
		private void btnOkYes_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			try
			{
				this.ReturnYesOk = true;
				this.ReturnNo = false;
				this.ReturnCancel = false;
				this.Close();
			}
			catch(System.Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +ex.TargetSite.Name +"() "+ ex.Message +" "+ ex.StackTrace);
			}
		}
		private void btnNo_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			try
			{
				this.ReturnYesOk = false;
				this.ReturnNo = true;
				this.ReturnCancel = false;
				this.Close();
			}
			catch(System.Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +ex.TargetSite.Name +"() "+ ex.Message +" "+ ex.StackTrace);
			}
		}
		private void btnCancel_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			try
			{
				this.ReturnYesOk = false;
				this.ReturnNo = false;
				this.ReturnCancel = true;
				this.Close();
			}
			catch(System.Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +ex.TargetSite.Name +"() "+ ex.Message +" "+ ex.StackTrace);
			}
		}
		/// <summary>
		/// Initial keyboard focus goes to Cancel if it is visible, else to No, else to OK/Yes. In
		/// MB_WithoutButtons all three are hidden, so no button gets focus.
		/// </summary>
		private void Window_Loaded(object sender, System.Windows.RoutedEventArgs e)
		{
			try
			{
				if(	this.btnCancel.Visibility == System.Windows.Visibility.Visible)
				{
					this.btnCancel.Focus();
				}
				else
				{
					if(this.btnNo.Visibility == System.Windows.Visibility.Visible)
					{
						this.btnNo.Focus();
					}
					else
					{
						if(this.btnOkYes.Visibility == System.Windows.Visibility.Visible)
						{
							this.btnOkYes.Focus();
						}
					}
				}
			}
			catch(System.Exception ex)
			{
				Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" +ex.TargetSite.Name +"() "+ ex.Message +" "+ ex.StackTrace);
			}
		}
		
		private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// DialogResult is set only for the types shown with ShowDialog, and any exception it
			// raises is swallowed. Closing is not cancelled in either branch.
			if(this._messageBoxType != DialogBox_Wpf.EMessageBoxType.MB_WithoutButtons)
			{
				e.Cancel = false;
				try
				{
					this.DialogResult = true;
				}
				catch
				{
					
				}
			}
			else
			{
				e.Cancel = false;
			}
		}
		
		#region IDisposable implementation
		
		public void Dispose()
		{
		}
		#endregion

	}
}
