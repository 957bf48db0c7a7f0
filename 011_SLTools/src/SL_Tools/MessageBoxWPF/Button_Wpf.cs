/*
 * A Button subclass with extra dependency properties for an image and its placement. Source holds
 * the image, SourceVisibility and the two alignment properties say whether and where it sits, and
 * IsSelected is a plain flag. The static constructor points DefaultStyleKey at this type, so the
 * button takes its look from a style keyed by Button_Wpf instead of the standard Button style. The
 * CLR properties only wrap GetValue and SetValue, so bindings, styles and triggers that set the
 * dependency properties never pass through them.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
namespace SL_Tools.MessageBoxWPF
{
    public class Button_Wpf : System.Windows.Controls.Button
    {
        /// <summary>
        /// Registered with null metadata, so the default value is null and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty SourceProperty =
             DependencyProperty.Register("Source",
                                           typeof(ImageSource),
                                           typeof(Button_Wpf),
                                           null);
        /// <summary>
        /// Each property has its own default: Visible here, Left and Center for the two alignments
        /// below, and false for IsSelected.
        /// </summary>
        public static readonly DependencyProperty SourceVisibilityProperty =
            DependencyProperty.Register("SourceVisibility",
                                          typeof(Visibility),
                                          typeof(Button_Wpf),
                                          new UIPropertyMetadata(Visibility.Visible));
        public static readonly DependencyProperty SourceHorizontalAlignmentProperty =
            DependencyProperty.Register("SourceHorizontalAlignment",
                                          typeof(HorizontalAlignment),
                                          typeof(Button_Wpf),
                                          new UIPropertyMetadata(HorizontalAlignment.Left));
        public static readonly DependencyProperty SourceVerticalAlignmentProperty =
            DependencyProperty.Register("SourceVerticalAlignment",
                                                typeof(VerticalAlignment),
                                                typeof(Button_Wpf),
                                                new UIPropertyMetadata(VerticalAlignment.Center));
        public static readonly DependencyProperty IsSelectedProperty =
            DependencyProperty.Register("IsSelected",
                                          typeof(Boolean),
                                          typeof(Button_Wpf),
                                          new UIPropertyMetadata(false));
      
        /// <summary>
        /// Without this override the control keeps Button's default style key. A template written
        /// for Button_Wpf would then not be applied, and nothing would show the image properties.
        /// </summary>
        static Button_Wpf()
        {
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(Button_Wpf),
                new FrameworkPropertyMetadata(typeof(Button_Wpf)));
        }
      
        /// <summary>
        /// Returns null until an image is assigned.
        /// </summary>
        public ImageSource Source
        {
            get { return (ImageSource)this.GetValue(SourceProperty); }
            set { this.SetValue(SourceProperty, value); }
        }
        public Visibility SourceVisibility
        {
            get { return (Visibility)this.GetValue(SourceVisibilityProperty); }
            set { this.SetValue(SourceVisibilityProperty, value); }
        }
        public HorizontalAlignment SourceHorizontalAlignment
        {
            get { return (HorizontalAlignment)this.GetValue(SourceHorizontalAlignmentProperty); }
            set { this.SetValue(SourceHorizontalAlignmentProperty, value); }
        }
        public VerticalAlignment SourceVerticalAlignment
        {
            get { return (VerticalAlignment)this.GetValue(SourceVerticalAlignmentProperty); }
            set { this.SetValue(SourceVerticalAlignmentProperty, value); }
        }
        public bool IsSelected
        {
            get { return (bool)this.GetValue(IsSelectedProperty); }
            set { this.SetValue(IsSelectedProperty, value); }
        }
    }
}
