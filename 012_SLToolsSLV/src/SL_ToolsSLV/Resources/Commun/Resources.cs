/*
 * Serves shared icon resources from a XAML resource dictionary embedded in the SL_ToolsSLV
 * assembly. The default dictionary is parsed once, when the class is first used, and is kept in a
 * static field. The GetTemplate overloads turn an EImage value or a plain key into a lookup
 * against that dictionary, or against one loaded from another path. A lookup falls back to a
 * common folder entry and otherwise returns null. The class holds no instance state, so callers
 * use its static members.
 */
using System.IO;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Resources;


namespace SL_ToolsSLV.Resources.Commun
{
public	class Resources
	{
		#region Attributs

		/// <summary>
		/// Initialised on first access to the class; RESOURCE_DICTIONARY_PATH is a const, so it is
		/// usable here even though it is declared further down. A failure while loading or parsing
		/// surfaces as a TypeInitializationException, and later uses of the class fail the same
		/// way.
		/// </summary>
		private static readonly ResourceDictionary s_defaultResourceDictionary = LoadResourceDictionary(RESOURCE_DICTIONARY_PATH);

		/// <summary>
		/// Each member name is used verbatim as a dictionary key through ToString, so it must match
		/// an entry's key exactly, including case; renaming a member changes the key looked up.
		/// Only names are used here, so member order and numeric values do not affect lookup.
		/// </summary>
		public enum EImage
		{
			SolidScan32,
			SolidScan16,
			Exit32,
			Filter16,
			Filter32,
			ArrowLeftGreen16,
			ArrowRightGreen16,
			ArrowLeftGreen32,
			ArrowRightGreen32,
			Scanner16,
			Scanner32,
			ScannerSettings32,
			SelectScan32,
			Ged16,
			Ged32,
			Ged48,
			Ged64,
			Ged128,
			GedRed16,
			GedRed32,
			GedRed48,
			GedRed64,
			GedRed128,
			Notepad16,
			Notepad32,
			LogoParc32,
			LicenceKey16,
			LicenceKey32,
			UserSaaS16,
			UserSaaS32,
			UserSaaS48,
			Forbidden16,
			Forbidden32,
			Certificate16,
			CertificateBlue16,
			Certificate32,
			CertificateBlue32,
			ChartArea16,
			ChartArea32,
			ChartArea48,
			CameraRed32,
			Arobase16,
			Arobase32,
			letterOpen32,
			letterOpen16,
			LogoSOLID1,
			MouseLeft16,
			MouseRight16,
			MouseLeft32,
			MouseRight32,
			Stop48,
			Eject48,
			Play48,
			Report48,
			Stop16,
			Stop32,
			MessageReception16,
			MessageReception32,
			MessageSending16,
			MessageSending32,
			KeyboardKey16,
			NavigateDown16,
			NavigateUp16,
			ChartDonut48,
			ChartPie48,
			DatabaseWarning16,
			ServerWarning16,
			ServerEdit16,
			DatabaseAction16,
			DatabaseEdit16,
			DatabaseDelete16,
			DatabaseAdd16,
			Server16,
			Database16,
			ConnectionOk16,
			ConnectionNOk16,
			chart_pie16,
			chart_line16,
			chart_donut16,
			chart_column16,
			chart_bar16,
			databaseManager16,
			Server32,
			Database32,
			ConnectionOk32,
			ConnectionNOk32,
			chart_pie32,
			chart_line32,
			chart_donut32,
			chart_column32,
			chart_bar32,
			databaseManager32,
			GroupUser16,
			GroupUser32,
			HierarchicalLevelRed16,
			HierarchicalLevelRed32,
			Pdf16,
			Pdf32,
			Parameter16,
			Camera16,
			CameraRed16,
			Camera32,
			Camera64,
			Manual16,
			Manual32,
			Information16,
			Information32,
			antenna16,
			antenna32,
			antenna64,
			letterAdd16,
			letterDelete16,
			letterEdit16,
			letter48,
			letter32,
			letter16,
			Vd,
			LogoIxdaLio_petitR,
			LogoIxdaLioR,
			LogoIxdaLioVertical,
			stop16,
			start16,
			documents32,
			documents16,
			solidSpid16,
			solidSpid32,
			Sum16,
			Sum32,
			Speed16,
			Speed32,
			Add16,
			Add32,
			ApplicationEnvironment16,
			ApplicationEnvironment32,
			Atom16,
			Automatic16,
			BallGreen16,
			BallRed16,
			CalendarBlue16_12,
			CalendarBlue32_12,
			CalendarBlue16_3,
			CalendarBlue32_3,
			CalendarBlue16_4,
			CalendarBlue32_4,
			CalendarBlue16_6,
			CalendarBlue32_6,
			CalendarGreen16_12,
			CalendarGreen32_12,
			CalendarOrange16_12,
			CalendarOrange32_12,
			CalendarRed16_1,
			CalendarRed32_1,
			CalendarRed16_12,
			CalendarRed32_12,
			CalendarRed16_14,
			CalendarRed32_14,
			CalendarRed16_31,
			CalendarRed32_31,
			CalendarRed16_7,
			CalendarRed32_7,
			Cancel16,
			Cashier16,
			Cashier32,
			Check16,
			Check32,
			LogoSolid16,
			LogoSolid32,
			Login16,
			DatabaseYellow16,
			Exploitation32,
			ExploitationGray32,
			Graph32,
			GraphGray32,
			Report32,
			ReportGray32,
			Home32,
			Parameter32,
			Print16,
			UserGreen16,
			UserGreen32,
			UserBlueAdd16,
			Email16,
			Email32,
			Earth16,
			Earth32,
			EarthLocation16,
			EarthLocation32,
			Fax16,
			Fax32,
			MobilePhone16,
			MobilePhone32,
			Phone16,
			Phone32,
			Navigate2Left16,
			Navigate2Right16,
			NavigateLeft16,
			NavigateRight16,
			Enterprise16,
			EnterpriseAdd16,
			EnterpriseDelete16,
			EnterpriseEdit16,
			Enterprise32,
			RunningMode16,
			RunningMode32,
			InterfaceParam16,
			InterfaceParam32,
			HierarchicalLevel16,
			HierarchicalLevelAdd16,
			HierarchicalLevelDelete16,
			HierarchicalLevelEdit16,
			HierarchicalLevel32,
			FamilySubFamilyUnity16,
			FamilySubFamilyUnity32,
			Activity16,
			Activity32,
			GeographicArea16,
			GeographicArea32,
			MaritalStatus16,
			MaritalStatus32,
			Euro16,
			Euro32,
			StarRed16,
			StarRed32,
			Folder16,
			Folder32,
			Undo16,
			Undo32,
			Search16,
			Search32,
			ArrowDownGreen16,
			ArrowDownGreen32,
			ArrowUpGreen16,
			ArrowUpGreen32,
			BlackRightArrow16,
			BlackRightArrow32,
			Hourglass16,
			Hourglass32,
			Error16,
			Error32,
			Question16,
			Question32,
			Save16,
			Minus16,
			Minus32,
			Lock16,
			Lock32,
			Lock48,
			LockOpen16,
			LockOpen32,
			ZoomIn16,
			ZoomOut16,
			StarOrange16,
			StarOrange32,
			StarGreen16,
			StarGreen32,
			Navigate2Down16,
			Navigate2Up16,
			StarYellowAdd16,
			StarYellowDelete16,
			UserDouble32,
			Edit16,
			FavoritSQL16,
			Options16,
			Refresh16,
			GrayPlus16,
			Copy16,
			Paste16,
			UserBlueDelete16,
			UserBlueEdit16,
			Display16,
			Memo32,
			DocumentChart16,
			Into16,
			DocumentChart32,
			ChartLine48,
			ChartColumn48,
			ChartBar48,
			DataInto16,
			DataInto32,
			DataOut16,
			DataOut32,
			SaveAs16,
			MDTP16,
            MDTP32,
            Enterprise64,
			UserGreen64,
			Affect16,
            BlackDownArrow32,

            chart_pie2_16
		};
		#endregion

		#region Initialisation

		/// <summary>
		/// Key of the fallback entry used when a requested key is absent.
		/// </summary>
		private const string DEFAULT_TEMPLATE_KEY = "CommonResourcesFolder";
		/// <summary>
		/// Names the SL_ToolsSLV assembly and the Images.xaml file inside it;
		/// LoadResourceDictionary reads it as a relative URI.
		/// </summary>
		private const string RESOURCE_DICTIONARY_PATH = @"SL_ToolsSLV;component/Resources/Commun/Images.xaml";

		/// <summary>
		/// Instances have no state; InitResources has an empty body.
		/// </summary>
		public Resources()
		{
			InitResources();
		}

		public void InitResources()
		{

		}
		#endregion

		#region Méthode publiques

		public static object GetTemplate(EImage key)
		{
			// Example: EImage.Ged32 becomes the key "Ged32"; a value outside the enum, such as
			// (EImage)9999, becomes "9999" and goes to the fallback.
			return GetTemplate(GetTemplateKey(key), s_defaultResourceDictionary);
		}

		public static object GetTemplate(string key)
		{
			return GetTemplate(key, s_defaultResourceDictionary);
		}

		public static object GetTemplate(string key, string resourceDictionaryPath)
		{
			// This overload loads and parses the dictionary at resourceDictionaryPath on every
			// call, with no caching, so repeated lookups repeat the read and the parse.
			return GetTemplate(key, LoadResourceDictionary(resourceDictionaryPath));
		}

		#endregion

		#region Méthodes privées

		private static string GetTemplateKey(EImage key)
		{
			// Enum.ToString returns the member name, or the number as text when no member matches.
			return key.ToString();
		}

		/// <summary>
		/// Reads the whole resource as text and parses it with XamlReader.Parse; the root element
		/// must be a ResourceDictionary, or the cast throws InvalidCastException.
		/// </summary>
		private static ResourceDictionary LoadResourceDictionary(string path)
		{
			string xaml = string.Empty;

			// get the resource stream from the app's resource file
			StreamResourceInfo streamInfo = Application.GetResourceStream(new System.Uri(path, System.UriKind.Relative));

			// open and dump the stream contents

			if (streamInfo != null)
			{
				// Disposing the reader also closes the resource stream.
				using (StreamReader streamReader = new StreamReader(streamInfo.Stream))
				{
					xaml = streamReader.ReadToEnd();
				}
			}

			// return a dictionary of default icons built from the XAML
			return (ResourceDictionary)XamlReader.Parse(xaml);
		}

		/// <summary>
		/// Retrieves the value of the given key from the specified dictionary
		/// </summary>
		/// <param name="key"></param>
		/// <param name="resourceDictionary"></param>
		/// <returns></returns>
		private static object GetTemplate(string key, ResourceDictionary resourceDictionary)
		{
			// Stays null when neither the key nor DEFAULT_TEMPLATE_KEY is present, so callers must
			// handle a null result.
			object t = null;

			// attempt to retrieve the template corresponding to the given key 
			if (resourceDictionary.Contains(key))
			{
				// Contains is checked before indexing, so a missing key takes the fallback path.
				t =	resourceDictionary[key];
			}
			// if the search key fails, default to the common folder icon 
			else if (resourceDictionary.Contains(DEFAULT_TEMPLATE_KEY))
			{
				t = resourceDictionary[DEFAULT_TEMPLATE_KEY];
			}

			return t;
		}

		#endregion
	}
}
