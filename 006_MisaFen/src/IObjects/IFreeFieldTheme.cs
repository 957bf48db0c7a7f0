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
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IFreeFieldTheme")]
	public class IFreeFieldTheme : INotifyPropertyChanged {
		#region PropertyChanged

		/// <summary>
		/// Backing delegate for PropertyChanged. It has no DataMember, so subscribers never travel
		/// with the object and are null on a received copy. None of the properties shown raise it.
		/// </summary>
		private PropertyChangedEventHandler PropertyChangedEvent;

		/// <summary>
		/// Evenement sur le changement de propriété
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			// Lock-free add: read the list, build a combined copy, and swap it in only if no other
			// thread changed the field meanwhile.
			add {
				PropertyChangedEventHandler l;
				do {
					l = PropertyChangedEvent;
					var lNew = (PropertyChangedEventHandler)Delegate.Combine(l, value);
					// On a lost race CompareExchange returns the newer list, so the loop retries
					// with it.
					if (l == Interlocked.CompareExchange(ref PropertyChangedEvent, lNew, l)) {
						break;
					}
				} while (true);
			}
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
		/// Obtient ou défini MaterialModel
		/// </summary>
		[DataMember]
		public byte MaterialModel { get; set; }

		/// <summary>
		/// Obtient ou défini si visible (Information locale)
		/// </summary>
		public Visibility Visibility { get; set; }
	}
}
