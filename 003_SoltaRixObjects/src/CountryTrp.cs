using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_Business.Objects.Enums;
using SL_Tools;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Correspond à la table P_Country avec les colonnes propres au transport
	/// </summary>
	public partial class CountryTrp : Country, IDisposable
	{
		#region Fields mapping database table columns
		/// <summary>
		/// Per-country limits stored as short, so each value must fit in -32768..32767. A value
		/// outside that range cannot be assigned without an explicit cast, which would wrap it.
		/// </summary>
		private short _MaxCardDays = EmptyValues.INT16;
		/// <summary>
		/// CardWarningDays is kept separate from MaxCardDays. Nothing here checks the order between
		/// the two, so any such rule is up to the code that uses them.
		/// </summary>
		private short _CardWarningDays = EmptyValues.INT16;
		/// <summary>
		/// MaxTachoDays and TachoWarningDays mirror the card pair for tachograph downloads. Like
		/// the card pair, they start at the EmptyValues.INT16 sentinel until loaded.
		/// </summary>
		private short _MaxTachoDays = EmptyValues.INT16;
		/// <summary>
		/// Until a row is loaded, all four limits hold EmptyValues.INT16. Code computing dates from
		/// them should not treat that sentinel as a real number of days.
		/// </summary>
		private short _TachoWarningDays = EmptyValues.INT16;
		#endregion Fields mapping database table columns

		#region Properties mapping database table columns
		/// <summary>
		/// Propriété correspondant à la colonne P_Country.MaxCardDays de type short.
		/// </summary>
		public short MaxCardDays
		{
			get { return _MaxCardDays; }
			set { _MaxCardDays = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne P_Country.CardWarningDays de type short.
		/// </summary>
		public short CardWarningDays
		{
			// Plain pass-through accessors: no clamping and no check against MaxCardDays.
			get { return _CardWarningDays; }
			set { _CardWarningDays = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne P_Country.MaxTachoDays de type short.
		/// </summary>
		public short MaxTachoDays
		{
			get { return _MaxTachoDays; }
			set { _MaxTachoDays = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne P_Country.TachoWarningDays de type short.
		/// </summary>
		public short TachoWarningDays
		{
			get { return _TachoWarningDays; }
			set { _TachoWarningDays = value; }
		}
				
		#endregion Properties mapping database table columns
		#region Public fields for columns full names
		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ MaxCardDays. 
		/// </summary>
		public static readonly string MaxCardDaysFullStr = "P_Country.MaxCardDays";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ CardWarningDays. 
		/// </summary>
		public static readonly string CardWarningDaysFullStr = "P_Country.CardWarningDays";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ MaxTachoDays. 
		/// </summary>
		public static readonly string MaxTachoDaysFullStr = "P_Country.MaxTachoDays";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ TachoWarningDays. 
		/// </summary>
		public static readonly string TachoWarningDaysFullStr = "P_Country.TachoWarningDays";

		/// <summary>
		/// Liste contenant tous les noms de colonnes avec leur table de la table Country
		/// </summary>
		public new static readonly List<string> AllPropertiesFullStr = new List<string>()
		{ 
			CodeNumericFullStr,
			NationNumericFullStr,
			NationAlphaFullStr,
			LabelIDFullStr,
			MaxCardDaysFullStr,
			CardWarningDaysFullStr,
			MaxTachoDaysFullStr,
			TachoWarningDaysFullStr,
			AuditTimeStampFullStr,
			FirstDayOfWeekFullStr,
			GMTTimeFullStr,
			SummerTimeFullStr,
			LCIDFullStr,
		};

		#endregion Public fields for columns full names

		#region Public fields for Tsl
		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ MaxCardDays.
		/// </summary>
		public static readonly string MaxCardDaysTsl = "MaxCardDays";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ CardWarningDays.
		/// </summary>
		public static readonly string CardWarningDaysTsl = "CardWarningDays";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ MaxTachoDays.
		/// </summary>
		public static readonly string MaxTachoDaysTsl = "MaxTachoDays";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ TachoWarningDays.
		/// </summary>
		public static readonly string TachoWarningDaysTsl = "TachoWarningDays";

		/// <summary>
		/// Liste contenant tous les noms de colonnes tsl de la table Country
		/// </summary>
		public new static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			FkBusinessObject.PkIdPropertyName,
			CodeNumericTsl,
			NationNumericTsl,
			NationAlphaTsl,
			LabelIDTsl,
			MaxCardDaysTsl,
			CardWarningDaysTsl,
			MaxTachoDaysTsl,
			TachoWarningDaysTsl,
			AuditTimeStampTsl,
			FirstDayOfWeekTsl,
			GMTTimeTsl,
			SummerTimeTsl,
			LCIDTsl,
		};
		#endregion Public fields for Tsl

		#region Constructors
		/// <summary>
		///  Constructeur d'un objet CountryTrp
		/// </summary>
		public CountryTrp()
			:base()
		{
			// InitCountryTrp replaces the base class's saving list with one that also names the
			// four transport columns. If it did not run, those columns would not be in the list
			// used for saving. The list order differs from AllPropertiesTsl; only membership is
			// defined here.
			InitCountryTrp();
		}
		
		/// <summary>
		/// Méthode d'initialisation de toutes les variables de l'objet CountryTrp
		/// </summary>
		public void InitCountryTrp()
		{
			//Enumerate all properties to manage saving to database. If you don't define your own "all properties"
			//property list, then the program will use all the properties.
			this._allPropertiesSaving = new List<string>()
			{
				CodeNumericTsl,
				NationNumericTsl,
				NationAlphaTsl,
				LabelIDTsl,
				AuditTimeStampTsl,
				FirstDayOfWeekTsl,
				GMTTimeTsl,
				SummerTimeTsl,
				LCIDTsl,
				MaxCardDaysTsl,
				CardWarningDaysTsl,
				MaxTachoDaysTsl,
				TachoWarningDaysTsl,
			};
		}
		#endregion Constructors
		#region Dispose
		/// <summary>
		/// Méthode permettant de vider les objets contenus dans cet objet.
		/// </summary>
		public new void Dispose()
		{
		}
		#endregion Dispose
	}
}
