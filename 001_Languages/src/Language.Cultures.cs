/*
 * Maps numeric language codes to culture names and applies a culture to the current thread. The
 * cultures array is indexed by ELanguage values, and GetCurrentCultureByLanguage reads it with a
 * fallback to the first entry. The CurrentLanguage setter calls SetLanguage before storing the
 * code in the shared static field. GetLabelPeriod builds a localized "from … to …" label.
 */
using System;

namespace Languages {
    /// <summary>
    /// Classe de gestion de Culture
    /// </summary>
    static public partial class Language {
        /// <summary>
        /// The position of each entry equals its ELanguage value, so Portuguese = 15 reads "pt-PT".
        /// Unused codes hold empty strings so that later entries keep their positions.
        /// </summary>
        public static string[] cultures = new string[]{
                                                           "fr-FR", //0
                                                           "en-GB", //1
                                                           "de-DE", //2
                                                           "sv-SE", //3
                                                           "es-ES", //4
                                                           "it-IT", //5
                                                           "nl-NL", //6		
                                                           "pl-PL", //7		
                                                           "ro-RO", //8		
                                                           "cs-CZ", //9		
                                                           "fi-FI", //10
                                                           "el-GR", //11
                                                           "", //12		
                                                           "", //13		
                                                           "", //14		
                                                           "pt-PT", //15		
                                                           "", //16		
                                                           "", //17		
                                                           "hu-HU", //18		
                                                           "", //19		
                                                           "lv-LV", //20				
                                                           "", //21		
                                                           "nl-BE", //22		                     
                                                           "pt-BR"//23

                                                       };
		#region Gestion des langues
        // Énumération des langues
		public enum ELanguage : byte {
            French,
			English,
			Deutsch,
			Swedish,
			Spanish,
			Italian,
			Netherlander,
			Polish,
			Roman,
			Czech,
			Finnish,
			Grec,
			Portuguese = 15,
			Hungary = 18,
			Latvija = 20,
			Flemish = 22,
			Brazil = 23,
			/// <summary>
			/// At 99 this value lies past the end of cultures, so GetCurrentCultureByLanguage
			/// returns the first entry for it.
			/// </summary>
			Constant = 99
		}
		
		/// <summary>
		/// Définir la culture courante a partir de la langue en cours
		/// </summary>
		/// <param name="lang"></param>
		static public void SetCurrentCulture( string lang ) {
			try {
				System.Threading.Thread ct = System.Threading.Thread.CurrentThread;
				
				// A null or empty name copies the current formatting culture into the UI culture
				// and leaves CurrentCulture as it is.
				if( String.IsNullOrEmpty( lang ) ) {
					ct.CurrentUICulture = ct.CurrentCulture;
				}else {
					// An unknown culture name makes the CultureInfo constructor throw, and the
					// exception reaches the caller.
					ct.CurrentUICulture = new System.Globalization.CultureInfo( lang );
					ct.CurrentCulture = new System.Globalization.CultureInfo( lang );
				}
			}catch(Exception e) {
				throw e;
			}
		}

		/// <summary>
		/// Valeur de la langue en cours
		/// </summary>
		static public byte CurrentLanguage {
			get {return _CurrentLanguage;}
			set {
				// SetLanguage runs before the store, so during that call _CurrentLanguage still
				// holds the previous code. If SetLanguage throws, the old code is kept.
				SetLanguage( value );
				_CurrentLanguage = value;
			}
		}
		
		/// <summary>
		/// Writing this public field directly skips SetLanguage.
		/// </summary>
		public static byte _CurrentLanguage = (byte)ELanguage.French;
		
		
		#endregion
    #region language
    //Label period
    static public string GetLabelPeriod( DateTime dtBegin, DateTime dtEnd, string separator ) {
      System.Text.StringBuilder period = new System.Text.StringBuilder();
      try {
  			if( String.IsNullOrEmpty( separator ) )
  				separator = " ";
  			// The order is the start label, the separator, the begin date, the separator, the end
  			// label, the separator, then the end date. The dates use the thread culture's short
  			// pattern.
  			period.Append(Languages.Strings.PERIODFROM );
  			period.Append( separator );
  			period.Append(dtBegin.ToShortDateString());
  			period.Append( separator );
  			period.Append(Languages.Strings.TO );
  			period.Append( separator );
  			period.Append(dtEnd.ToShortDateString());
  		}catch {}
      return period.ToString();
    }
		static public string GetCurrentCultureByLanguage( byte language ) {
			string sCulture = Language.cultures[0];
			
			// For example, 15 gives "pt-PT" and 12 gives an empty string. An empty string sends
			// SetCurrentCulture to its empty-name branch. A value of 30 gives "fr-FR".
			if( language >= 0 && language <= Language.cultures.Length-1 ) {
				sCulture = Language.cultures[language];
			}
			return sCulture;
		}
		#endregion
	   
   }
}
