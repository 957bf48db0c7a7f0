using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using System.Windows;

using System.Runtime.Serialization;


namespace MisaFen.IObjects {
/// <summary>
/// Objet de passageen client/server
/// </summary>
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IFreeFieldThemeS")]
	public class IFreeFieldThemeS : INotifyPropertyChanged {
		#region PropertyChanged

		/// <summary>
		/// Handler list behind PropertyChanged. It is not a data member, so subscribers stay local
		/// to each side and are lost on transfer.
		/// </summary>
		private PropertyChangedEventHandler PropertyChangedEvent;

		/// <summary>
		/// Evenement sur le changement de propriété
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			// Delegates are immutable, so Combine yields a new list. The swap retries until it
			// lands on an unchanged field, which keeps concurrent subscribers.
			add {
				PropertyChangedEventHandler l;
				do {
					l = PropertyChangedEvent;
					var lNew = (PropertyChangedEventHandler)Delegate.Combine(l, value);
					if (l == Interlocked.CompareExchange(ref PropertyChangedEvent, lNew, l)) {
						break;
					}
				} while (true);
			}
			// Remove mirrors add. Removing an absent handler leaves the list as it was, and
			// removing the last one sets the field to null.
			remove {
				PropertyChangedEventHandler l;
				do {
					l = PropertyChangedEvent;
					var lNew = (PropertyChangedEventHandler)Delegate.Remove(l, value);
					if (l == Interlocked.CompareExchange(ref PropertyChangedEvent, lNew, l)) {
						break;
					}
				} while (true);
			}
		}

		#endregion

		/// <summary>
		/// Obtient ou défini PkId
		/// </summary>
		[DataMember]
		public string PkId { get; set; }
		
		/// <summary>
		/// Obtient ou défini Code
		/// </summary>
		[DataMember]
		public string Code { get; set; }

		/// <summary>
		/// Obtient ou défini Description
		/// </summary>
		[DataMember]
		public string Description { get; set; }

		/// <summary>
		/// Obtient ou défini TargetType
		/// </summary>
		[DataMember]
		public byte TargetType { get; set; }

		/// <summary>
		/// Obtient ou défini si visible (Information locale)
		/// </summary>
		public Visibility Visibility { get; set; }
	}
}
