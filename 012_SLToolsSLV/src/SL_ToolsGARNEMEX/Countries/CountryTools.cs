/*
 * Maps members of ECountries to French display names, flag images, numeric country codes and two
 * fixed lists, all through static members. Flag images come from a ResourceDictionary that is
 * parsed from embedded XAML once, when the class is first used. They are looked up by the string
 * form of an ECountriesImages member, falling back to the entry under FlagsResourcesFolder and
 * then to null. Each mapping is a switch whose default or starting value is France (or the code 17
 * when mapping a country to a number), so inputs without a case come out as France. The two lists
 * are built on first access, and the same instances are then returned to every caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Resources;

namespace SL_ToolsGARNEMEX.Countries
{
	/// <summary>
	/// All members are static and instances hold no state; the shared state is the loaded
	/// dictionary and the two lazily built lists.
	/// </summary>
	public class CountryTools
	{

		/// <summary>
		/// Key of the fallback entry that the private GetTemplate returns when the requested key is
		/// absent from the dictionary it searches.
		/// </summary>
		private const string DEFAULT_TEMPLATE_KEY = "FlagsResourcesFolder";

		/// <summary>
		/// Relative resource URI in the assembly;component/path form, naming a XAML file inside the
		/// SL_ToolsGARNEMEX assembly whose root must be a ResourceDictionary.
		/// </summary>
		private const string RESOURCE_DICTIONARY_PATH = "SL_ToolsGARNEMEX;component/Countries/FlagsImages.xaml";

		/// <summary>
		/// Loaded by the static initializer before any static member is first used; if loading or
		/// the cast throws, the runtime wraps it in a TypeInitializationException and later uses of
		/// the class fail too. The two GetTemplate overloads without a path share this single
		/// dictionary.
		/// </summary>
		private static readonly ResourceDictionary s_defaultResourceDictionary = LoadResourceDictionary(RESOURCE_DICTIONARY_PATH);

		/// <summary>
		/// Turns the enum into its member name and looks it up in the shared dictionary, e.g.
		/// ECountriesImages.Italy16 becomes the key Italy16; the result is the stored object, the
		/// FlagsResourcesFolder entry, or null.
		/// </summary>
		public static object GetTemplate(ECountriesImages key)
		{
			return GetTemplate(GetTemplateKey(key), s_defaultResourceDictionary);
		}

		/// <summary>
		/// Same lookup with a caller-supplied key, so entries whose keys are not ECountriesImages
		/// names can still be read from the shared dictionary.
		/// </summary>
		public static object GetTemplate(string key)
		{
			return GetTemplate(key, s_defaultResourceDictionary);
		}

		/// <summary>
		/// Parses the dictionary at resourceDictionaryPath anew on every call, with nothing cached,
		/// so each call repeats the resource read and XAML parse; the fallback key is searched in
		/// that dictionary, not the shared one.
		/// </summary>
		public static object GetTemplate(string key, string resourceDictionaryPath)
		{
			return GetTemplate(key, LoadResourceDictionary(resourceDictionaryPath));
		}

		/// <summary>
		/// The key is the exact member name, so renaming an ECountriesImages member without
		/// renaming the XAML key makes the lookup land on the fallback entry.
		/// </summary>
		private static string GetTemplateKey(ECountriesImages key)
		{
			return key.ToString();
		}

		/// <summary>
		/// Reads the whole embedded resource as text, then parses it into objects with
		/// XamlReader.Load.
		/// </summary>
		private static ResourceDictionary LoadResourceDictionary(string path)
		{
			string xaml = string.Empty;
			// GetResourceStream returns null when no resource exists at this path.
			StreamResourceInfo streamResourceInfo = Application.GetResourceStream(new Uri(path, UriKind.Relative));
			// With no resource found, the read is skipped and the parser receives the initial
			// string unchanged.
			if (streamResourceInfo != null)
			{
				// Disposing the reader also disposes the resource stream it wraps.
				using (StreamReader streamReader = new StreamReader(streamResourceInfo.Stream))
				{
					xaml = streamReader.ReadToEnd();
				}
			}
			// A parse error surfaces from XamlReader.Load; a XAML root that is not a
			// ResourceDictionary makes this cast throw InvalidCastException.
			return (ResourceDictionary)XamlReader.Load(xaml);
		}

		/// <summary>
		/// Two-step lookup: the exact key first, then the FlagsResourcesFolder entry; when neither
		/// exists the result is null, which the flag methods cast without error and pass on as a
		/// null image.
		/// </summary>
		private static object GetTemplate(string key, ResourceDictionary resourceDictionary)
		{
			object template = null;
			// Testing Contains first is what routes an absent key to the fallback entry instead of
			// indexing it directly.
			if (resourceDictionary.Contains(key))
			{
				template = resourceDictionary[key];
			}
			else if (resourceDictionary.Contains(DEFAULT_TEMPLATE_KEY))
			{
				// Every missing key receives this same object, so a caller cannot tell a real flag
				// from the fallback by looking at the result alone.
				template = resourceDictionary[DEFAULT_TEMPLATE_KEY];
			}
			return template;
		}

		/// <summary>
		/// Returns the French display name for a country through a single switch that assigns a
		/// name on every path, so the initial empty string is never returned.
		/// </summary>
		public static string GetCountryNameByEnum(ECountries country)
		{
			string countryName = string.Empty;
			// A value added to ECountries has no name of its own until it gets a case here; until
			// then it shows as France.
			switch (country)
			{
				case ECountries.Austria:
					countryName = "Autriche";
					break;
				case ECountries.Albania:
					countryName = "Albanie";
					break;
				case ECountries.Andorra:
					countryName = "Andorre";
					break;
				case ECountries.Armenia:
					countryName = "Arménie";
					break;
				case ECountries.Azerbaijan:
					countryName = "Azerbaïdjan";
					break;
				case ECountries.Belgium:
					countryName = "Belgique";
					break;
				case ECountries.Bulgaria:
					countryName = "Bulgarie";
					break;
				case ECountries.BosniaHerzegovina:
					countryName = "Bosnie-Herzégovine";
					break;
				case ECountries.Belarus:
					countryName = "Biélorussie";
					break;
				case ECountries.Switzerland:
					countryName = "Suisse";
					break;
				case ECountries.Cyprus:
					countryName = "Chypre";
					break;
				case ECountries.CzechRepublic:
					countryName = "République tchèque";
					break;
				case ECountries.Germany:
					countryName = "Allemagne";
					break;
				case ECountries.Denmark:
					countryName = "Danemark";
					break;
				case ECountries.Spain:
					countryName = "Espagne";
					break;
				case ECountries.Estonia:
					countryName = "Estonie";
					break;
				case ECountries.Finland:
					countryName = "Finlande";
					break;
				case ECountries.Liechtenstein:
					countryName = "Liechtenstein";
					break;
				case ECountries.FaeroeIslands:
					countryName = "Iles Féroé";
					break;
				case ECountries.UnitedKingdom:
					countryName = "Grande Bretagne";
					break;
				case ECountries.Georgia:
					countryName = "Géorgie";
					break;
				case ECountries.Greece:
					countryName = "Grèce";
					break;
				case ECountries.Hungary:
					countryName = "Hongrie";
					break;
				case ECountries.Croatia:
					countryName = "Croatie";
					break;
				case ECountries.Italy:
					countryName = "Italie";
					break;
				case ECountries.Ireland:
					countryName = "Irlande";
					break;
				case ECountries.Iceland:
					countryName = "Islande";
					break;
				case ECountries.Kazakhstan:
					countryName = "Kazakhstan";
					break;
				case ECountries.Luxembourg:
					countryName = "Luxembourg";
					break;
				case ECountries.Lithuania:
					countryName = "Lituanie";
					break;
				case ECountries.Latvia:
					countryName = "Lettonie";
					break;
				case ECountries.Malta:
					countryName = "Malte";
					break;
				case ECountries.Monaco:
					countryName = "Monaco";
					break;
				case ECountries.RepublicOfMoldova:
					countryName = "Moldavie";
					break;
				case ECountries.Macedonia:
					countryName = "Macédoine";
					break;
				case ECountries.Norway:
					countryName = "Norvège";
					break;
				case ECountries.Netherlands:
					countryName = "Pays-Bas";
					break;
				case ECountries.Portugal:
					countryName = "Portugal";
					break;
				case ECountries.Poland:
					countryName = "Pologne";
					break;
				case ECountries.Romania:
					countryName = "Roumanie";
					break;
				case ECountries.SanMarino:
					countryName = "Saint-Marin";
					break;
				case ECountries.RussianFederation:
					countryName = "Russie";
					break;
				case ECountries.Sweden:
					countryName = "Suède";
					break;
				case ECountries.Slovakia:
					countryName = "Slovaquie";
					break;
				case ECountries.Slovenia:
					countryName = "Slovénie";
					break;
				case ECountries.Turkmenistan:
					countryName = "Turkménistan";
					break;
				case ECountries.Turkey:
					countryName = "Turquie";
					break;
				case ECountries.Ukraine:
					countryName = "Ukraine";
					break;
				case ECountries.Vatican:
					countryName = "Vatican";
					break;
				// Yugoslavia is shown under the name Serbie; the flag methods likewise use the
				// Serbia images for it.
				case ECountries.Yugoslavia:
					countryName = "Serbie";
					break;
				case ECountries.EuropeanCommunity:
					countryName = "Communauté Européenne";
					break;
				case ECountries.RestOfEurope:
					countryName = "Reste de l'Europe";
					break;
				case ECountries.RestOfTheworld:
					countryName = "Reste du monde";
					break;
				case ECountries.Brazil:
					countryName = "Brésil";
					break;
				// ECountries.France has no case and lands here, as does any value without a case,
				// including an integer cast to ECountries that names no member.
				default:
					countryName = "France";
					break;
			}
			return countryName;
		}

		/// <summary>
		/// Returns the 32-pixel flag for a country by choosing the matching ECountriesImages member
		/// and casting the dictionary result to ImageSource.
		/// </summary>
		public static ImageSource GetCountryFlag32_32ByEnum(ECountries country)
		{
			// Fetched before the try as the starting value; because it sits outside the try, a
			// France32 entry (or fallback) that is not an ImageSource throws to the caller here.
			ImageSource itemIcon = (ImageSource)GetTemplate(ECountriesImages.France32);
			try
			{
				// If a case's lookup or cast throws, the empty catch keeps the France32 starting
				// value; a missing key plus missing fallback gives null, which casts cleanly and
				// is returned as null.
				switch (country)
				{
					case ECountries.Austria:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Austria32);
						break;
					case ECountries.Albania:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Albania32);
						break;
					case ECountries.Andorra:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Andorra32);
						break;
					case ECountries.Armenia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Armenia32);
						break;
					case ECountries.Azerbaijan:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Azerbaijan32);
						break;
					case ECountries.Belgium:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Belgium32);
						break;
					case ECountries.Bulgaria:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Bulgaria32);
						break;
					case ECountries.BosniaHerzegovina:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.BosniaHerzegovina32);
						break;
					case ECountries.Belarus:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Belarus32);
						break;
					case ECountries.Switzerland:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Switzerland32);
						break;
					case ECountries.Cyprus:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Cyprus32);
						break;
					case ECountries.CzechRepublic:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.CzechRepublic32);
						break;
					case ECountries.Germany:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Germany32);
						break;
					case ECountries.Denmark:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Denmark32);
						break;
					case ECountries.Spain:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Spain32);
						break;
					case ECountries.Estonia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Estonia32);
						break;
					case ECountries.Finland:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Finland32);
						break;
					case ECountries.Liechtenstein:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Liechtenstein32);
						break;
					case ECountries.FaeroeIslands:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.FaeroeIslands32);
						break;
					case ECountries.UnitedKingdom:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.UnitedKingdom32);
						break;
					case ECountries.Georgia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Georgia32);
						break;
					case ECountries.Greece:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Greece32);
						break;
					case ECountries.Hungary:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Hungary32);
						break;
					case ECountries.Croatia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Croatia32);
						break;
					case ECountries.Italy:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Italy32);
						break;
					case ECountries.Ireland:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Ireland32);
						break;
					case ECountries.Iceland:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Iceland32);
						break;
					case ECountries.Kazakhstan:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Kazakhstan32);
						break;
					case ECountries.Luxembourg:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Luxembourg32);
						break;
					case ECountries.Lithuania:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Lithuania32);
						break;
					case ECountries.Latvia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Latvia32);
						break;
					case ECountries.Malta:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Malta32);
						break;
					case ECountries.Monaco:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Monaco32);
						break;
					case ECountries.RepublicOfMoldova:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.RepublicOfMoldova32);
						break;
					case ECountries.Macedonia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Macedonia32);
						break;
					case ECountries.Norway:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Norway32);
						break;
					case ECountries.Netherlands:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Netherlands32);
						break;
					case ECountries.Portugal:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Portugal32);
						break;
					case ECountries.Poland:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Poland32);
						break;
					case ECountries.Romania:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Romania32);
						break;
					case ECountries.SanMarino:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.SanMarino32);
						break;
					// The enum member is RussianFederation but the image key is Russia32, so the
					// XAML must carry that shorter key.
					case ECountries.RussianFederation:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Russia32);
						break;
					case ECountries.Sweden:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Sweden32);
						break;
					case ECountries.Slovakia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Slovakia32);
						break;
					case ECountries.Slovenia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Slovenia32);
						break;
					case ECountries.Turkmenistan:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Turkmenistan32);
						break;
					case ECountries.Turkey:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Turkey32);
						break;
					case ECountries.Ukraine:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Ukraine32);
						break;
					case ECountries.Vatican:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Vatican32);
						break;
					case ECountries.Yugoslavia:
						// Yugoslavia uses the Serbia32 key, matching the Serbie display name.
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Serbia32);
						break;
					case ECountries.EuropeanCommunity:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.EuropeanCommunity32);
						break;
					case ECountries.RestOfEurope:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.RestOfEurope32);
						break;
					case ECountries.RestOfTheworld:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.RestOfTheworld32);
						break;
					case ECountries.Brazil:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Brazil32);
						break;
					default:
						// France has no case of its own and reaches this default, as do values
						// without a case.
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.France32);
						break;
				}
			}
			catch (Exception)
			{
			}
			// Either the chosen image, null when neither key nor fallback exists, or the France32
			// value kept after a caught exception.
			return itemIcon;
		}

		/// <summary>
		/// Same mapping as the 32-pixel method, using the keys ending in 16 and a France16 starting
		/// value, with the same catch behavior.
		/// </summary>
		public static ImageSource GetCountryFlag16_16ByEnum(ECountries country)
		{
			// As in the 32-pixel method, this first fetch lies outside the try, so a failing cast
			// here reaches the caller.
			ImageSource itemIcon = (ImageSource)GetTemplate(ECountriesImages.France16);
			try
			{
				switch (country)
				{
					case ECountries.Austria:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Austria16);
						break;
					case ECountries.Albania:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Albania16);
						break;
					case ECountries.Andorra:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Andorra16);
						break;
					case ECountries.Armenia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Armenia16);
						break;
					case ECountries.Azerbaijan:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Azerbaijan16);
						break;
					case ECountries.Belgium:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Belgium16);
						break;
					case ECountries.Bulgaria:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Bulgaria16);
						break;
					case ECountries.BosniaHerzegovina:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.BosniaHerzegovina16);
						break;
					case ECountries.Belarus:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Belarus16);
						break;
					case ECountries.Switzerland:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Switzerland16);
						break;
					case ECountries.Cyprus:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Cyprus16);
						break;
					case ECountries.CzechRepublic:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.CzechRepublic16);
						break;
					case ECountries.Germany:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Germany16);
						break;
					case ECountries.Denmark:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Denmark16);
						break;
					case ECountries.Spain:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Spain16);
						break;
					case ECountries.Estonia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Estonia16);
						break;
					case ECountries.Finland:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Finland16);
						break;
					case ECountries.Liechtenstein:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Liechtenstein16);
						break;
					case ECountries.FaeroeIslands:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.FaeroeIslands16);
						break;
					case ECountries.UnitedKingdom:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.UnitedKingdom16);
						break;
					case ECountries.Georgia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Georgia16);
						break;
					case ECountries.Greece:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Greece16);
						break;
					case ECountries.Hungary:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Hungary16);
						break;
					case ECountries.Croatia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Croatia16);
						break;
					case ECountries.Italy:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Italy16);
						break;
					case ECountries.Ireland:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Ireland16);
						break;
					case ECountries.Iceland:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Iceland16);
						break;
					case ECountries.Kazakhstan:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Kazakhstan16);
						break;
					case ECountries.Luxembourg:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Luxembourg16);
						break;
					case ECountries.Lithuania:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Lithuania16);
						break;
					case ECountries.Latvia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Latvia16);
						break;
					case ECountries.Malta:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Malta16);
						break;
					case ECountries.Monaco:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Monaco16);
						break;
					case ECountries.RepublicOfMoldova:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.RepublicOfMoldova16);
						break;
					case ECountries.Macedonia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Macedonia16);
						break;
					case ECountries.Norway:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Norway16);
						break;
					case ECountries.Netherlands:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Netherlands16);
						break;
					case ECountries.Portugal:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Portugal16);
						break;
					case ECountries.Poland:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Poland16);
						break;
					case ECountries.Romania:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Romania16);
						break;
					case ECountries.SanMarino:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.SanMarino16);
						break;
					case ECountries.RussianFederation:
						// RussianFederation and Yugoslavia use the Russia16 and Serbia16 keys, as
						// in the 32-pixel method.
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Russia16);
						break;
					case ECountries.Sweden:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Sweden16);
						break;
					case ECountries.Slovakia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Slovakia16);
						break;
					case ECountries.Slovenia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Slovenia16);
						break;
					case ECountries.Turkmenistan:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Turkmenistan16);
						break;
					case ECountries.Turkey:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Turkey16);
						break;
					case ECountries.Ukraine:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Ukraine16);
						break;
					case ECountries.Vatican:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Vatican16);
						break;
					case ECountries.Yugoslavia:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Serbia16);
						break;
					case ECountries.EuropeanCommunity:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.EuropeanCommunity16);
						break;
					case ECountries.RestOfEurope:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.RestOfEurope16);
						break;
					case ECountries.RestOfTheworld:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.RestOfTheworld16);
						break;
					case ECountries.Brazil:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.Brazil16);
						break;
					default:
						itemIcon = (ImageSource)GetTemplate(ECountriesImages.France16);
						break;
				}
			}
			catch (Exception)
			{
			}
			// Either the chosen 16-pixel image, null, or the France16 starting value kept after a
			// caught exception.
			return itemIcon;
		}

		/// <summary>
		/// Returns the France flag, 16-pixel when size16_16 is true and 32-pixel when false, by
		/// calling the matching flag method.
		/// </summary>
		public static ImageSource GetLanguageCountryFlag(byte language, bool size16_16)
		{
			// Fetched before the try; if the called flag method throws from its own uncaught first
			// fetch, the catch below keeps this France16 value, even when the 32-pixel size was
			// asked for.
			ImageSource languageCountryFlag = (ImageSource)GetTemplate(ECountriesImages.France16);
			try
			{
				if (size16_16)
				{
					languageCountryFlag = GetCountryFlag16_16ByEnum(ECountries.France);
				}
				else
				{
					languageCountryFlag = GetCountryFlag32_32ByEnum(ECountries.France);
				}
			}
			catch (Exception)
			{
			}
			return languageCountryFlag;
		}

		/// <summary>
		/// Backing field for CountryList; null until the getter first runs.
		/// </summary>
		private static List<ECountries> _countryList = null;

		/// <summary>
		/// Builds the list once, on first read, then returns that same mutable instance every time,
		/// so items a caller adds or removes stay changed for all later callers.
		/// </summary>
		public static List<ECountries> CountryList
		{
			get
			{
				if (_countryList == null)
				{
					// Holds 55 members in a fixed order; France sits between Estonia and Finland,
					// although the name and flag switches reach France only through their
					// defaults.
					_countryList = new List<ECountries>();
					_countryList.Add(ECountries.Austria);
					_countryList.Add(ECountries.Albania);
					_countryList.Add(ECountries.Andorra);
					_countryList.Add(ECountries.Armenia);
					_countryList.Add(ECountries.Azerbaijan);
					_countryList.Add(ECountries.Belgium);
					_countryList.Add(ECountries.Bulgaria);
					_countryList.Add(ECountries.BosniaHerzegovina);
					_countryList.Add(ECountries.Belarus);
					_countryList.Add(ECountries.Switzerland);
					_countryList.Add(ECountries.Cyprus);
					_countryList.Add(ECountries.CzechRepublic);
					_countryList.Add(ECountries.Germany);
					_countryList.Add(ECountries.Denmark);
					_countryList.Add(ECountries.Spain);
					_countryList.Add(ECountries.Estonia);
					_countryList.Add(ECountries.France);
					_countryList.Add(ECountries.Finland);
					_countryList.Add(ECountries.Liechtenstein);
					_countryList.Add(ECountries.FaeroeIslands);
					_countryList.Add(ECountries.UnitedKingdom);
					_countryList.Add(ECountries.Georgia);
					_countryList.Add(ECountries.Greece);
					_countryList.Add(ECountries.Hungary);
					_countryList.Add(ECountries.Croatia);
					_countryList.Add(ECountries.Italy);
					_countryList.Add(ECountries.Ireland);
					_countryList.Add(ECountries.Iceland);
					_countryList.Add(ECountries.Kazakhstan);
					_countryList.Add(ECountries.Luxembourg);
					_countryList.Add(ECountries.Lithuania);
					_countryList.Add(ECountries.Latvia);
					_countryList.Add(ECountries.Malta);
					_countryList.Add(ECountries.Monaco);
					_countryList.Add(ECountries.RepublicOfMoldova);
					_countryList.Add(ECountries.Macedonia);
					_countryList.Add(ECountries.Norway);
					_countryList.Add(ECountries.Netherlands);
					_countryList.Add(ECountries.Portugal);
					_countryList.Add(ECountries.Poland);
					_countryList.Add(ECountries.Romania);
					_countryList.Add(ECountries.SanMarino);
					_countryList.Add(ECountries.RussianFederation);
					_countryList.Add(ECountries.Sweden);
					_countryList.Add(ECountries.Slovakia);
					_countryList.Add(ECountries.Slovenia);
					_countryList.Add(ECountries.Turkmenistan);
					_countryList.Add(ECountries.Turkey);
					_countryList.Add(ECountries.Ukraine);
					_countryList.Add(ECountries.Vatican);
					_countryList.Add(ECountries.Yugoslavia);
					_countryList.Add(ECountries.EuropeanCommunity);
					_countryList.Add(ECountries.RestOfEurope);
					_countryList.Add(ECountries.RestOfTheworld);
					_countryList.Add(ECountries.Brazil);
				}
				// Every read after the first skips the build and returns the cached list.
				return _countryList;
			}
		}

		/// <summary>
		/// Maps a numeric country code to ECountries; a code with no case, such as 0 or the 17 that
		/// GetCountryCodeFromCountries returns by default, yields France.
		/// </summary>
		public static ECountries GetCountriesFromCountryCode(int countryCode)
		{
			ECountries eCountries = ECountries.France;
			try
			{
				// Kazakhstan, EuropeanCommunity, RestOfEurope and RestOfTheworld have no code
				// here, so no number leads to them; each listed code appears once.
				switch (countryCode)
				{
					case 43:
						eCountries = ECountries.Austria;
						break;
					case 355:
						eCountries = ECountries.Albania;
						break;
					case 376:
						eCountries = ECountries.Andorra;
						break;
					case 374:
						eCountries = ECountries.Armenia;
						break;
					case 994:
						eCountries = ECountries.Azerbaijan;
						break;
					case 32:
						eCountries = ECountries.Belgium;
						break;
					// Brazil's case is placed out of the enum order; case order has no effect on
					// the result, since each code matches a single case.
					case 55:
						eCountries = ECountries.Brazil;
						break;
					case 359:
						eCountries = ECountries.Bulgaria;
						break;
					case 387:
						eCountries = ECountries.BosniaHerzegovina;
						break;
					case 375:
						eCountries = ECountries.Belarus;
						break;
					case 41:
						eCountries = ECountries.Switzerland;
						break;
					case 357:
						eCountries = ECountries.Cyprus;
						break;
					case 420:
						eCountries = ECountries.CzechRepublic;
						break;
					case 49:
						eCountries = ECountries.Germany;
						break;
					case 45:
						eCountries = ECountries.Denmark;
						break;
					case 34:
						eCountries = ECountries.Spain;
						break;
					case 372:
						eCountries = ECountries.Estonia;
						break;
					case 33:
						eCountries = ECountries.France;
						break;
					case 358:
						eCountries = ECountries.Finland;
						break;
					case 423:
						eCountries = ECountries.Liechtenstein;
						break;
					case 298:
						eCountries = ECountries.FaeroeIslands;
						break;
					case 44:
						eCountries = ECountries.UnitedKingdom;
						break;
					case 995:
						eCountries = ECountries.Georgia;
						break;
					case 30:
						eCountries = ECountries.Greece;
						break;
					case 36:
						eCountries = ECountries.Hungary;
						break;
					case 385:
						eCountries = ECountries.Croatia;
						break;
					case 39:
						eCountries = ECountries.Italy;
						break;
					case 353:
						eCountries = ECountries.Ireland;
						break;
					case 354:
						eCountries = ECountries.Iceland;
						break;
					case 352:
						eCountries = ECountries.Luxembourg;
						break;
					case 370:
						eCountries = ECountries.Lithuania;
						break;
					case 371:
						eCountries = ECountries.Latvia;
						break;
					case 356:
						eCountries = ECountries.Malta;
						break;
					case 377:
						eCountries = ECountries.Monaco;
						break;
					case 373:
						eCountries = ECountries.RepublicOfMoldova;
						break;
					case 389:
						eCountries = ECountries.Macedonia;
						break;
					case 47:
						eCountries = ECountries.Norway;
						break;
					case 31:
						eCountries = ECountries.Netherlands;
						break;
					case 351:
						eCountries = ECountries.Portugal;
						break;
					case 48:
						eCountries = ECountries.Poland;
						break;
					case 40:
						eCountries = ECountries.Romania;
						break;
					case 378:
						eCountries = ECountries.SanMarino;
						break;
					case 7:
						eCountries = ECountries.RussianFederation;
						break;
					case 46:
						eCountries = ECountries.Sweden;
						break;
					case 421:
						eCountries = ECountries.Slovakia;
						break;
					case 386:
						eCountries = ECountries.Slovenia;
						break;
					case 993:
						eCountries = ECountries.Turkmenistan;
						break;
					case 90:
						eCountries = ECountries.Turkey;
						break;
					case 380:
						eCountries = ECountries.Ukraine;
						break;
					case 379:
						eCountries = ECountries.Vatican;
						break;
					case 381:
						eCountries = ECountries.Yugoslavia;
						break;
				}
			}
			catch (Exception)
			{
			}
			return eCountries;
		}

		/// <summary>
		/// Reverse of GetCountriesFromCountryCode, with the same pairs; countries without a case
		/// keep the starting value 17.
		/// </summary>
		public static int GetCountryCodeFromCountries(ECountries eCountries)
		{
			// Worked round trip: Brazil gives 55 and 55 gives Brazil back, but Kazakhstan gives 17
			// and 17 gives France, so countries without a code do not survive the trip.
			int countryCode = 17;
			try
			{
				switch (eCountries)
				{
					case ECountries.Austria:
						countryCode = 43;
						break;
					case ECountries.Albania:
						countryCode = 355;
						break;
					case ECountries.Andorra:
						countryCode = 376;
						break;
					case ECountries.Armenia:
						countryCode = 374;
						break;
					case ECountries.Azerbaijan:
						countryCode = 994;
						break;
					case ECountries.Belgium:
						countryCode = 32;
						break;
					case ECountries.Brazil:
						countryCode = 55;
						break;
					case ECountries.Bulgaria:
						countryCode = 359;
						break;
					case ECountries.BosniaHerzegovina:
						countryCode = 387;
						break;
					case ECountries.Belarus:
						countryCode = 375;
						break;
					case ECountries.Switzerland:
						countryCode = 41;
						break;
					case ECountries.Cyprus:
						countryCode = 357;
						break;
					case ECountries.CzechRepublic:
						countryCode = 420;
						break;
					case ECountries.Germany:
						countryCode = 49;
						break;
					case ECountries.Denmark:
						countryCode = 45;
						break;
					case ECountries.Spain:
						countryCode = 34;
						break;
					case ECountries.Estonia:
						countryCode = 372;
						break;
					case ECountries.France:
						countryCode = 33;
						break;
					case ECountries.Finland:
						countryCode = 358;
						break;
					case ECountries.Liechtenstein:
						countryCode = 423;
						break;
					case ECountries.FaeroeIslands:
						countryCode = 298;
						break;
					case ECountries.UnitedKingdom:
						countryCode = 44;
						break;
					case ECountries.Georgia:
						countryCode = 995;
						break;
					case ECountries.Greece:
						countryCode = 30;
						break;
					case ECountries.Hungary:
						countryCode = 36;
						break;
					case ECountries.Croatia:
						countryCode = 385;
						break;
					case ECountries.Italy:
						countryCode = 39;
						break;
					case ECountries.Ireland:
						countryCode = 353;
						break;
					case ECountries.Iceland:
						countryCode = 354;
						break;
					case ECountries.Luxembourg:
						countryCode = 352;
						break;
					case ECountries.Lithuania:
						countryCode = 370;
						break;
					case ECountries.Latvia:
						countryCode = 371;
						break;
					case ECountries.Malta:
						countryCode = 356;
						break;
					case ECountries.Monaco:
						countryCode = 377;
						break;
					case ECountries.RepublicOfMoldova:
						countryCode = 373;
						break;
					case ECountries.Macedonia:
						countryCode = 389;
						break;
					case ECountries.Norway:
						countryCode = 47;
						break;
					case ECountries.Netherlands:
						countryCode = 31;
						break;
					case ECountries.Portugal:
						countryCode = 351;
						break;
					case ECountries.Poland:
						countryCode = 48;
						break;
					case ECountries.Romania:
						countryCode = 40;
						break;
					case ECountries.SanMarino:
						countryCode = 378;
						break;
					case ECountries.RussianFederation:
						countryCode = 7;
						break;
					case ECountries.Sweden:
						countryCode = 46;
						break;
					case ECountries.Slovakia:
						countryCode = 421;
						break;
					case ECountries.Slovenia:
						countryCode = 386;
						break;
					case ECountries.Turkmenistan:
						countryCode = 993;
						break;
					case ECountries.Turkey:
						countryCode = 90;
						break;
					case ECountries.Ukraine:
						countryCode = 380;
						break;
					case ECountries.Vatican:
						countryCode = 379;
						break;
					case ECountries.Yugoslavia:
						countryCode = 381;
						break;
				}
			}
			catch (Exception)
			{
			}
			return countryCode;
		}

		/// <summary>
		/// Backing field for CountryWageList; null until the getter first runs.
		/// </summary>
		private static List<ECountries> _countryWageList = null;

		/// <summary>
		/// Built lazily like CountryList, holding three members, Belgium, France and Luxembourg in
		/// that order, with the same mutable instance returned on every read.
		/// </summary>
		public static List<ECountries> CountryWageList
		{
			get
			{
				if (_countryWageList == null)
				{
					_countryWageList = new List<ECountries>();
					_countryWageList.Add(ECountries.Belgium);
					_countryWageList.Add(ECountries.France);
					_countryWageList.Add(ECountries.Luxembourg);
				}
				return _countryWageList;
			}
		}
	}
}
