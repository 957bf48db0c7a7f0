/*
 * Loads a WPF ResourceDictionary from a XAML file embedded in the SL_ToolsSLV assembly and returns
 * image resources from it by key. The default dictionary is parsed once, in a static field
 * initializer. Enum lookups turn the member into its name and then use the same lookup as string
 * keys. A lookup returns the entry for the key; if that key is absent, it returns the entry under
 * the folder fallback key, and otherwise null. The overload that takes a path parses a fresh
 * dictionary on every call instead of using the cached one.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Markup;

namespace SL_ToolsSLV.Resources.Transport
{
	public class TransportResources
	{
		/// <summary>
		/// Each member name is used as-is as a resource key in the XAML dictionary, so renaming a
		/// member changes the key that is looked up. A name with no matching key gets the fallback
		/// entry instead.
		/// </summary>
		public enum ETransportImage
		{
			GPI,
			activities16,
			activities32,
			store16,
			store32,
			store48,
			store64,
			smartcard16,
			smartcard16_warning,
			smartcard16White,
			smartcard16White_delete,
			smartcardGreen16,
			smartcardOrange16,
			smartcardRed16,
			tacho16,
			tacho16_ca,
			tacho16_events,
			tacho16_kc,
			tacho16_na,
			smartcard32,
			smartcardGreen32,
			smartcardOrange32,
			smartcardRed32,
			smartcardWhite32,
			smartcardWhite32_error,
			tacho32,
			tacho32_1,
			tacho32_2,
			tacho32_ca,
			tacho32_error,
			tacho32_na,
			tachoGray32_1,
			tachoGray32_2,
			logoXyric,
			DrivingTrans16,
			DrivingTrans32,
			WorkingTrans16,
			WorkingTrans32,
			WaitingTrans16,
			WaitingTrans32,
			DoubleTrans16,
			DoubleTrans32,
			RestingTrans16,
			RestingTrans32,
			NoActivityTrans16,
			NoActivityTrans32,
			oOClock,
			Workshop16,
			Workshop32,
			Workshop48,
			Workshop64,
			Tow16,
			Tow32,
			Tow48,
			OtherEquipments16,
			OtherEquipments32,
			OtherEquipments48,
			PneusReplace16,
			PneusAdd16,
			Empty16,
			OverlapCardDisk16,
			Wintrans,
			ActivitiesHole32,
			CheckList16,
			CheckList32,
			CheckList72,
			ModeOut16,
			Vehco,
			BusAdd32,
			TruckBlueAdd32,
			Immobilization16,
			Immobilization32,
			DiskWhite16,
			Boat8,
			Boat,
			Repas32,
			RepasNight32,
			Cross32,
			EuropeanCommunity32,
			France32,
			Eye32,
			EyeGray32,
			DiskReturned32,
			DiskGray32,
			Orange16,
			Orange32,
			BusSinister16,
			BusType32,
			BusSheetMetal32,
			BusSinister32,
			BusSheetMetal16,
			BusSheetMetalAdd16,
			BusSheetMetalEdit16,
			BusSheetMetalDelete16,
			BusPersonBlue16,
			BusPersonBlue32,
			BusBlueAdd16,
			BusBlueDelete16,
			BusBlueEdit16,
			BusOrange16,
			BusOrange32,
			BusRed16,
			BusRed32,
			BusBlue16,
			BusBlue32,
			BusGreen16,
			BusGreen32,
			Km16,
			Km32,
			Gate16,
			Gate32,
			TransformationAutoRed16,
			TransformationAuto32,
			TransformationAuto16,
			BorderBlue16,
			BorderGreen16,
			BorderOrange16,
			BorderRed16,
			AdminStatus1_8,
			AdminStatus2_8,
			AdminStatus3_8,
			AdminStatus4_8,
			AdminStatus1_16,
			AdminStatus2_16,
			AdminStatus3_16,
			AdminStatus4_16,
			MaintenanceAdd16,
			MaintenanceEdit16,
			RepairAdd16,
			RepairEdit16,
			MaintenanceStatus1_16,
			MaintenanceStatus2_16,
			MaintenanceStatus3_16,
			MaintenanceStatus4_16,
			MaintenanceStatus1_32,
			MaintenanceStatus2_32,
			MaintenanceStatus3_32,
			MaintenanceStatus4_32,
			RepairStatus1_16,
			RepairStatus2_16,
			RepairStatus3_16,
			RepairStatus4_16,
			RepairStatus1_32,
			RepairStatus2_32,
			RepairStatus3_32,
			RepairStatus4_32,
			RepairGroup32,
			RepairGroup16,
			MaintenanceGroup32,
			MaintenanceGroup16,
			Maintenance16,
			Maintenance32,
			Repair16,
			Repair32,
			Duplicate32,
			Brimeto,
			Brimeto16,
			Brimeto32,
			Alertes16,
			Alertes32,
			AlertesRed16,
			AlertesRed32,
			AlertesOrange16,
			AlertesOrange32,
			AlertesGreen16,
			AlertesGreen32,
			Consommation16,
			Consommation32,
			CtrlEntretien16,
			CtrlEntretien32,
			Financement16,
			Financement32,
			LieuAdresse16,
			LieuAdresse32,
			Materiel16,
			Materiel32,
			Pieces16,
			Pieces32,
			MouvementPieces16,
			Pneus16,
			Pneus32,
			Sinistres16,
			Sinistres32,
			Tarifs16,
			Tarifs32,
			Tiers16,
			Tiers32,
			TruckBlue16,
			TruckBlue32,
			TruckBlueAdd16,
			TruckBlueEdit16,
			TruckBlueDelete16,
			UniteConversion16,
			UniteConversion32,
			TruckGreen16,
			TruckGreen32,
			TruckRed16,
			TruckRed32,
			BaseFile16,
			BaseFile32,
			VehicleDriver16,
			VehicleDriver32,
			SheetMetal16,
			SheetMetalAdd16,
			SheetMetalDelete16,
			SheetMetalEdit16,
			SheetMetal32,
			Type16,
			TypeAdd16,
			TypeDelete16,
			TypeEdit16,
			Type32,
			TiersAdd16,
			TiersEdit16,
			TiersDelete16,
			Driving32,
			Working32,
			Waiting32,
			Resting32,
			Infringement16,
			Infringement32,
			MechanicianAdd16,
			MechanicianEdit16,
			MechanicianDelete16,
			Mechanician16,
			Mechanician32,
			BusGreen64,
			Mechanician64,
			TruckGreen64,
			Sinister16,
			SinisterAdd16,
			SinisterEdit16,
			Sinister32,
			ArticleEqual16,
			NavigateRight16,
			AbsencePlanner
		};
		/// <summary>
		/// Key of the fallback entry that lookups return when the requested key is not in the
		/// dictionary.
		/// </summary>
		private const string DEFAULT_TEMPLATE_KEY = "TransportResourcesFolder";
		/// <summary>
		/// Relative URI in the "assembly;component/path" form that is passed to
		/// Application.GetResourceStream.
		/// </summary>
		private const string RESOURCE_DICTIONARY_PATH = "SL_ToolsSLV;component/Resources/Transport/TransportImages.xaml";
		/// <summary>
		/// Parsed once, when the class is first used. If loading or parsing throws here, the type
		/// initializer fails and every later use of the class throws TypeInitializationException.
		/// </summary>
		private static readonly ResourceDictionary s_defaultResourceDictionary = LoadResourceDictionary(RESOURCE_DICTIONARY_PATH);

		/// <summary>
		/// The class keeps no per-instance data; every lookup goes through the static members.
		/// </summary>
		public TransportResources()
		{
			InitTransportResources();
		}

		public void InitTransportResources()
		{
		}

		/// <summary>
		/// Récupère la ressource associée à l'image dans le dictionnaire par défaut
		/// </summary>
		/// <param name="key">Image recherchée</param>
		/// <returns>Ressource trouvée</returns>
		public static object GetTemplate(ETransportImage key)
		{
			// Example: ETransportImage.Km16 becomes the key "Km16", which is looked up in the
			// cached default dictionary.
			return GetTemplate(GetTemplateKey(key), s_defaultResourceDictionary);
		}


		/// <summary>
		/// Récupère la ressource associée à la clé dans le dictionnaire par défaut
		/// </summary>
		/// <param name="key">Clé de la ressource</param>
		/// <returns>Ressource trouvée</returns>
		public static object GetTemplate(string key)
		{
			// Uses the cached default dictionary, so no file is read or parsed.
			return GetTemplate(key, s_defaultResourceDictionary);
		}
      	/// <summary>
      	/// Récupère la ressource associée à la clé dans le dictionnaire indiqué
      	/// </summary>
      	/// <param name="key">Clé de la ressource</param>
      	/// <param name="resourceDictionaryPath">chemin du fichier XAML</param>
      	/// <returns>Ressource trouvée</returns>
      	public static object GetTemplate(string key, string resourceDictionaryPath)
      	{
          	// Reads and parses the XAML at resourceDictionaryPath on every call. The result is not
          	// cached, so repeated calls repeat the whole load.
          	return GetTemplate(key, LoadResourceDictionary(resourceDictionaryPath));
      	}
		/// <summary>
		/// Converti l'enum en chaine de caractère (MyEnum.ToString())
		/// Si on a modifies le XAML il faut que cette méthode converti l'enum en les bonnes chaines de caractères !!!
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		private static string GetTemplateKey(ETransportImage key)
		{
			// Enum.ToString gives the member name, such as "tacho32_ca". It must match the x:Key
			// in the XAML exactly, including case.
			return key.ToString();
		}
		/// <summary>
		/// récupère le resourceDico
		/// </summary>
		/// <param name="path"></param>
		/// <returns></returns>
		private static ResourceDictionary LoadResourceDictionary(string path)
		{
			// Stays empty if no resource stream is returned for the path.
			string @string = string.Empty;
			// The path is read as relative to the application, so the assembly-qualified form in
			// RESOURCE_DICTIONARY_PATH locates the file inside the SL_ToolsSLV assembly.
			var resourceStream = Application.GetResourceStream(new System.Uri(path, UriKind.Relative));
			if (resourceStream != null)
			{
				// Disposing the reader also closes the resource stream it wraps.
				using (StreamReader sr = new StreamReader(resourceStream.Stream))
				{
					// The whole file is read into memory as text before parsing.
					@string = sr.ReadToEnd();
				}
		    }
		    // The cast requires the root element of the XAML to be a ResourceDictionary; any other
		    // root type throws InvalidCastException.
		    return (ResourceDictionary)XamlReader.Parse(@string);
		}

		/// <summary>
		/// Récupère la ressource associée à la clé, ou la ressource par défaut si la clé est absente
		/// </summary>
		/// <param name="key">Clé de la ressource</param>
		/// <param name="resourceDictionary">Dictionnaire contenant les ressources</param>
		/// <returns>Ressource trouvée</returns>
		private static object GetTemplate(string key, ResourceDictionary resourceDictionary)
		{
			// Stays null when neither the requested key nor the fallback key is present, so
			// callers can receive null.
			object template = null;
			// The exact key is checked first, so a real entry always takes precedence over the
			// fallback.
			if (resourceDictionary.Contains(key))
			{
				template = resourceDictionary[key];
			}
			else if (resourceDictionary.Contains(DEFAULT_TEMPLATE_KEY))
			{
				// The fallback entry is shared by every missing key. For example, an enum member
				// with no x:Key in the XAML gets this entry.
				template = resourceDictionary[DEFAULT_TEMPLATE_KEY];
			}

			return template;
		}

	}
}
