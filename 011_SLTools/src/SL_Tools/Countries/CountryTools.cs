/*
 * Maps country and language enumerations to display names, flag images, telephone calling codes
 * and short-date patterns. Flag images come from a WPF ResourceDictionary that is loaded once into
 * a static field when the class is first used. GetTemplate turns an ECountriesImages value into
 * its member name, looks that name up as a key, and falls back to a catch-all key when the name is
 * missing. The two flag methods build on GetTemplate, and GetLanguageCountryFlag builds on the two
 * flag methods. The calling-code converters are plain switch tables that fall back to France's 33,
 * and the list properties are filled on first read and then shared with every caller.
 */
using System;
using System.Windows;
using System.Windows.Media.Imaging;
using System.Collections.Generic;

using Solid.Tools.Logs;

using Languages;

using SL_Tools.Enums;

using SL_ToolsSLV.Countries;

namespace SL_Tools.Countries
{
	/// <summary>
	/// Every member is static, so the class holds no per-instance state. The only shared state is
	/// the default resource dictionary and three lazily built lists.
	/// </summary>
	public class CountryTools
	{
		/// <summary>
		/// This is the fallback resource key. GetTemplate returns this entry when the requested key
		/// is absent from the dictionary, and returns null only when this key is absent too.
		/// </summary>
		private const string DEFAULT_TEMPLATE_KEY = "FlagsResourcesFolder";
		/// <summary>
		/// Relative pack path of the form "Assembly;component/Path". It only resolves while the
		/// ZalveVex assembly is loaded.
		/// </summary>
		private const string RESOURCE_DICTIONARY_PATH = "ZalveVex;component/Countries/FlagsImages.xaml";

		/// <summary>
		/// The static initializer fills this field before any static method or property runs.
		/// Setting Source loads the XAML at that moment. If the pack path cannot be resolved, the
		/// failure surfaces as a TypeInitializationException on the first use of the class, and
		/// every later use fails the same way.
		/// </summary>
		private static readonly ResourceDictionary s_defaultResourceDictionary = LoadResourceDictionary(RESOURCE_DICTIONARY_PATH);

		/// <summary>
		/// This stays null until ListECountryShortDatePattern is first read. After that, the same
		/// list instance goes to every caller, so a caller that adds or removes pairs changes what
		/// later callers see.
		/// </summary>
		private static List<KeyValuePair<byte, string>> _ListECountryShortDatePattern = null;

		public static List<KeyValuePair<byte, string>> ListECountryShortDatePattern
		{
			get
			{
				// The list is filled only on the first read. Each key is the byte value of an
				// ECountryShortDatePattern member, French = 0 through Hungary = 4 under the enum's
				// default numbering. Each value is a .NET custom date format string. For example,
				// key 3 pairs with yyyy-MM-dd, the year-first order.
				if (_ListECountryShortDatePattern == null)
				{
					_ListECountryShortDatePattern = new List<KeyValuePair<byte, string>>();
					_ListECountryShortDatePattern.Add(new KeyValuePair<byte, string>((byte)ECountryShortDatePattern.French, "dd/MM/yyyy"));
					_ListECountryShortDatePattern.Add(new KeyValuePair<byte, string>((byte)ECountryShortDatePattern.Deutschland, "dd.MM.yyyy"));
					_ListECountryShortDatePattern.Add(new KeyValuePair<byte, string>((byte)ECountryShortDatePattern.Portugal, "dd-MM-yyyy"));
					_ListECountryShortDatePattern.Add(new KeyValuePair<byte, string>((byte)ECountryShortDatePattern.SwedenPoland, "yyyy-MM-dd"));
					_ListECountryShortDatePattern.Add(new KeyValuePair<byte, string>((byte)ECountryShortDatePattern.Hungary, "yyyy.MM.dd"));     
				}
				// Every read after the first skips the block above and returns the cached
				// instance. The pairs are not rebuilt even if a caller has emptied the list.
				return _ListECountryShortDatePattern;
			}
		}


		/// <summary>
		/// The enum member's name is used as the resource key. For example,
		/// ECountriesImages.AUSTRIA16_16 looks up "AUSTRIA16_16" in the default dictionary, so the
		/// XAML keys must match the enum names exactly, including case.
		/// </summary>
		public static object GetTemplate(ECountriesImages key)
		{
			return GetTemplate(GetTemplateKey(key), s_defaultResourceDictionary);
		}

		/// <summary>
		/// Looks up a raw string key in the default dictionary, with the same fallback to
		/// FlagsResourcesFolder when the key is missing.
		/// </summary>
		public static object GetTemplate(string key)
		{
			return GetTemplate(key, s_defaultResourceDictionary);
		}

		/// <summary>
		/// Builds a new ResourceDictionary from the given relative path on every call, and nothing
		/// is cached, so repeated calls parse the XAML again. A path that cannot be resolved throws
		/// from the Source assignment instead of producing a null template.
		/// </summary>
		public static object GetTemplate(string key, string resourceDictionaryPath)
		{
			return GetTemplate(key, LoadResourceDictionary(resourceDictionaryPath));
		}

		#region Private Primitives

		/// <summary>
		/// Relies on Enum.ToString returning the member name. Renaming an ECountriesImages member
		/// therefore changes the resource key it looks up, and that key must be renamed in the XAML
		/// as well.
		/// </summary>
		private static string GetTemplateKey(ECountriesImages key)
		{
			return key.ToString();
		}

		/// <summary>
		/// UriKind.Relative matches the "Assembly;component/Path" form used by the constant above.
		/// Assigning Source in the initializer makes the dictionary load and parse immediately, so
		/// any load error is raised inside this call.
		/// </summary>
		private static ResourceDictionary LoadResourceDictionary(string path)
		{
			return new ResourceDictionary { Source = new Uri(path, UriKind.Relative) };
		}

		/// <summary>
		/// The lookup has two steps: the exact key first, then DEFAULT_TEMPLATE_KEY. The result is
		/// null only when both keys are missing. The object is returned untyped, so a caller that
		/// casts it to BitmapSource gets an InvalidCastException if the entry holds some other
		/// type.
		/// </summary>
		private static object GetTemplate(string key, ResourceDictionary resourceDictionary)
		{
			object template = null;
			if (resourceDictionary.Contains(key))
				template = resourceDictionary[key];
			else if (resourceDictionary.Contains(DEFAULT_TEMPLATE_KEY))
				template = resourceDictionary[DEFAULT_TEMPLATE_KEY];
			// A caller cannot tell whether it received the entry it asked for or the
			// FlagsResourcesFolder fallback.
			return template;
		}
		#endregion


		/// <summary>
		/// Returns the localized display name for a country from the Strings resource class. The
		/// name is chosen by an explicit case per enum member rather than by any lookup table, so a
		/// new ECountries member needs its own case here.
		/// </summary>
		public static string GetCountryNameByEnum(ECountries country)
		{
			string countryName = string.Empty;
			switch (country)
			{
				case ECountries.Austria: 
					countryName = Strings.AUSTRIA;
					break;
				case ECountries.Albania: 
					countryName = Strings.ALBANIA;
					break;
				case ECountries.Andorra: 
					countryName = Strings.ANDORRA;
					break;
				case ECountries.Armenia: 
					countryName = Strings.ARMENIA;
					break;
				case ECountries.Azerbaijan: 
					countryName = Strings.AZERBAIJAN;
					break;
				case ECountries.Belgium: 
					countryName = Strings.BELGIUM;
					break;
				case ECountries.Brazil: 
					countryName = Strings.BRAZIL;
					break;
				case ECountries.Bulgaria: 
					countryName = Strings.BULGARIA;
					break;
				case ECountries.BosniaHerzegovina: 
					countryName = Strings.BOSNIA_AND_HERZEGOVINA;
					break;
				case ECountries.Belarus: 
					countryName = Strings.BELARUS;
					break;
				case ECountries.Switzerland:
					countryName = Strings.SWITZERLAND;
					break;
				case ECountries.Cyprus: 
					countryName = Strings.CYPRUS;
					break;
				case ECountries.CzechRepublic: 
					countryName = Strings.CZECHREPUBLIC;
					break;
				case ECountries.Germany: 
					countryName = Strings.GERMANY;
					break;
				case ECountries.Denmark: 
					countryName = Strings.DENMARK;
					break;
				case ECountries.Spain: 
					countryName = Strings.SPAIN;
					break;
				case ECountries.Estonia: 
					countryName = Strings.ESTONIA;
					break;
				case ECountries.Finland: 
					countryName = Strings.FINLAND;
					break;
				case ECountries.Liechtenstein: 
					countryName = Strings.LIECHTENSTEIN;
					break;
				case ECountries.FaeroeIslands: 
					countryName = Strings.FAEROEISLANDS;
					break;
				case ECountries.UnitedKingdom: 
					countryName = Strings.UNITED_KINGDOM;
					break;
				case ECountries.Georgia: 
					countryName = Strings.GEORGIA;
					break;
				case ECountries.Greece: 
					countryName = Strings.GREECE;
					break;
				case ECountries.Hungary: 
					countryName = Strings.HUNGARY;
					break;
				case ECountries.Croatia: 
					countryName = Strings.CROATIA;
					break;
				case ECountries.Italy: 
					countryName = Strings.ITALY;
					break;
				case ECountries.Ireland: 
					countryName = Strings.IRELAND;
					break;
				case ECountries.Iceland: 
					countryName = Strings.ICELAND;
					break;
				case ECountries.Kazakhstan: 
					countryName = Strings.KAZAKHSTAN;
					break;
				case ECountries.Luxembourg: 
					countryName = Strings.LUXEMBOURG;
					break;
				case ECountries.Lithuania: 
					countryName = Strings.LITHUANIA;
					break;
				case ECountries.Latvia: 
					countryName = Strings.LATVIA;
					break;
				case ECountries.Malta: 
					countryName = Strings.MALTA;
					break;
				case ECountries.Monaco: 
					countryName = Strings.MONACO;
					break;
				case ECountries.RepublicOfMoldova: 
					countryName = Strings.REPUBLIC_OF_MOLDOVA;
					break;
				case ECountries.Macedonia: 
					countryName = Strings.MACEDONIA;
					break;
				case ECountries.Norway: 
					countryName = Strings.NORWAY;
					break;
				case ECountries.Netherlands: 
					countryName = Strings.NETHERLANDS;
					break;
				case ECountries.Portugal: 
					countryName = Strings.PORTUGAL;
					break;
				case ECountries.Poland: 
					countryName = Strings.POLAND;
					break;
				case ECountries.Romania: 
					countryName = Strings.ROMANIA;
					break;
				case ECountries.SanMarino: 
					countryName = Strings.SAN_MARINO;
					break;
				case ECountries.RussianFederation: 
					countryName = Strings.RUSSIAN_FEDERATION;
					break;
				case ECountries.Sweden: 
					countryName = Strings.SWEDEN;
					break;
				case ECountries.Slovakia: 
					countryName = Strings.SLOVAKIA;
					break;
				case ECountries.Slovenia: 
					countryName = Strings.SLOVENIA;
					break;
				case ECountries.Turkmenistan: 
					countryName = Strings.TURKMENISTAN;
					break;
				case ECountries.Turkey: 
					countryName = Strings.TURKEY;
					break;
				case ECountries.Ukraine: 
					countryName = Strings.UKRAINE;
					break;
				case ECountries.Vatican: 
					countryName = Strings.VATICAN_CITY;
					break;
				case ECountries.Yugoslavia: 
					countryName = Strings.YUGOSLAVIA;
					break;
				case ECountries.EuropeanCommunity:
					countryName = Strings.EUROPEANCOMMONITY;
					break;
				case ECountries.RestOfEurope: 
					countryName = Strings.REST_OF_EUROPE;
					break;
				case ECountries.RestOfTheworld:
					countryName = Strings.REST_OF_THE_WORLD;
					break;
				// France has no case of its own, so France, any member not listed above and any
				// out-of-range value cast to ECountries all come here and return Strings.FRANCE.
				default:
					countryName = Strings.FRANCE;
					break;
			}
			return countryName;
		}


		/// <summary>
		/// Returns the 32x32 flag image for a country. Any exception inside the try is swallowed by
		/// the empty catch. Errors are never passed to the caller; the caller receives whatever
		/// value flag held when the exception occurred.
		/// </summary>
		public static BitmapSource GetCountryFlag32_32ByEnum(ECountries country)
		{
			BitmapSource flag = null;
			try
			{
                // The UNKNOWN image is set before the switch. If the cast in a case throws,
                // control jumps to the catch and this value is returned. If this line throws
                // itself, flag stays null.
                flag = (BitmapSource)GetTemplate(ECountriesImages.UNKNOWN);

				// Each case casts the GetTemplate result directly. When a country's key is
				// missing, the FlagsResourcesFolder entry is cast instead, and the cast only
				// succeeds if that entry is a BitmapSource.
				switch (country)
				{
					case ECountries.Austria: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.AUSTRIA);
						break;
					case ECountries.Albania: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ALBANIA);
						break;
					case ECountries.Andorra: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ANDORRA);
						break;
					case ECountries.Armenia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ARMENIA);
						break;
					case ECountries.Azerbaijan: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.AZERBAIJAN);
						break;
					case ECountries.Belgium: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.BELGIUM);
						break;
					case ECountries.Brazil: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.BRAZIL);
						break;
					case ECountries.Bulgaria: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.BULGARIA);
						break;
					case ECountries.BosniaHerzegovina: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.BOSNIA_AND_HERZEGOVINA);
						break;
					case ECountries.Belarus: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.BELARUS);
						break;
					case ECountries.Switzerland: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SWITZERLAND);
						break;
					case ECountries.Cyprus: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.CYPRUS);
						break;
					case ECountries.CzechRepublic: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.CZECHREPUBLIC);
						break;
					case ECountries.Germany: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.GERMANY);
						break;
					case ECountries.Denmark: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.DENMARK);
						break;
					case ECountries.Spain: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SPAIN);
						break;
					case ECountries.Estonia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ESTONIA);
						break;
					case ECountries.Finland: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.FINLAND);
						break;
					case ECountries.Liechtenstein: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.LIECHTENSTEIN);
						break;
					case ECountries.FaeroeIslands: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.FAEROEISLANDS);
						break;
					case ECountries.UnitedKingdom: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.UNITED_KINGDOM);
						break;
					case ECountries.Georgia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.GEORGIA);
						break;
					case ECountries.Greece: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.GREECE);
						break;
					case ECountries.Hungary: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.HUNGARY);
						break;
					case ECountries.Croatia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.CROATIA);
						break;
					case ECountries.Italy: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ITALY);
						break;
					case ECountries.Ireland: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.IRELAND);
						break;
					case ECountries.Iceland: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ICELAND);
						break;
					case ECountries.Kazakhstan: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.KAZAKHSTAN);
						break;
					case ECountries.Luxembourg: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.LUXEMBOURG);
						break;
					case ECountries.Lithuania: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.LITHUANIA);
						break;
					case ECountries.Latvia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.LATVIA);
						break;
					case ECountries.Malta: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.MALTA);
						break;
					case ECountries.Monaco: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.MONACO);
						break;
					case ECountries.RepublicOfMoldova: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.REPUBLIC_OF_MOLDOVA);
						break;
					case ECountries.Macedonia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.MACEDONIA);
						break;
					case ECountries.Norway: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.NORWAY);
						break;
					case ECountries.Netherlands: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.NETHERLANDS);
						break;
					case ECountries.Portugal: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.PORTUGAL);
						break;
					case ECountries.Poland: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.POLAND);
						break;
					case ECountries.Romania: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ROMANIA);
						break;
					case ECountries.SanMarino: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SAN_MARINO);
						break;
					case ECountries.RussianFederation: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.RUSSIAN_FEDERATION);
						break;
					case ECountries.Sweden: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SWEDEN);
						break;
					case ECountries.Slovakia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SLOVAKIA);
						break;
					case ECountries.Slovenia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SLOVENIA);
						break;
					case ECountries.Turkmenistan: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.TURKMENISTAN);
						break;
					case ECountries.Turkey: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.TURKEY);
						break;
					case ECountries.Ukraine: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.UKRAINE);
						break;
					case ECountries.Vatican: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.VATICAN_CITY);
						break;
					case ECountries.Yugoslavia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.YUGOSLAVIA);
						break;
					case ECountries.EuropeanCommunity: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.EUROPEANCOMMONITY);
						break;
					case ECountries.RestOfEurope: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.RESTOFEUROPE);
						break;
					case ECountries.RestOfTheworld: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.RESTOFTHEWORLD);
						break;
					// France has no case in this switch, so it comes here along with every
					// unlisted value and gets the UNKNOWN image.
					default:
						flag = (BitmapSource)GetTemplate(ECountriesImages.UNKNOWN);
						break;
				}

			}
			catch { }
			// Returns null only in two cases. One is when the UNKNOWN lookup failed before any
			// country was tried. The other is when both the country key and the fallback key are
			// missing, which makes GetTemplate return null, and a null casts to BitmapSource
			// without error.
			return flag;
		}


		/// <summary>
		/// This is the 16x16 counterpart of GetCountryFlag32_32ByEnum. It follows the same preset,
		/// switch and swallow pattern, but looks up the keys that carry the 16_16 suffix.
		/// </summary>
		public static BitmapSource GetCountryFlag16_16ByEnum(ECountries country)
		{
			BitmapSource flag = null;
			try
			{
				// The small UNKNOWN image is the preset here, so a failing country lookup falls
				// back to the 16x16 placeholder rather than the large one.
				flag = (BitmapSource)GetTemplate(ECountriesImages.UNKNOWN16_16);

				switch (country)
				{
					case ECountries.Austria: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.AUSTRIA16_16);
						break;
					case ECountries.Albania: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ALBANIA16_16);
						break;
					case ECountries.Andorra: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ANDORRA16_16);
						break;
					case ECountries.Armenia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ARMENIA16_16);
						break;
					case ECountries.Azerbaijan: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.AZERBAIJAN16_16);
						break;
					case ECountries.Belgium: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.BELGIUM16_16);
						break;
					case ECountries.Bulgaria: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.BULGARIA16_16);
						break;
					case ECountries.BosniaHerzegovina: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.BOSNIA_AND_HERZEGOVINA16_16);
						break;
					case ECountries.Belarus: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.BELARUS16_16);
						break;
					case ECountries.Switzerland: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SWITZERLAND16_16);
						break;
					case ECountries.Cyprus: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.CYPRUS16_16);
						break;
					case ECountries.CzechRepublic: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.CZECHREPUBLIC16_16);
						break;
					case ECountries.Germany: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.GERMANY16_16);
						break;
					case ECountries.Denmark: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.DENMARK16_16);
						break;
					case ECountries.Spain: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SPAIN16_16);
						break;
					case ECountries.Estonia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ESTONIA16_16);
						break;
					case ECountries.Finland: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.FINLAND16_16);
						break;
					case ECountries.Liechtenstein: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.LIECHTENSTEIN16_16);
						break;
					case ECountries.FaeroeIslands: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.FAEROEISLANDS16_16);
						break;
					case ECountries.UnitedKingdom: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.UNITED_KINGDOM16_16);
						break;
					case ECountries.Georgia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.GEORGIA16_16);
						break;
					case ECountries.Greece: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.GREECE16_16);
						break;
					case ECountries.Hungary: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.HUNGARY16_16);
						break;
					case ECountries.Croatia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.CROATIA16_16);
						break;
					case ECountries.Italy: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ITALY16_16);
						break;
					case ECountries.Ireland: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.IRELAND16_16);
						break;
					case ECountries.Iceland: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ICELAND16_16);
						break;
					case ECountries.Kazakhstan: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.KAZAKHSTAN16_16);
						break;
					case ECountries.Luxembourg: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.LUXEMBOURG16_16);
						break;
					case ECountries.Lithuania: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.LITHUANIA16_16);
						break;
					case ECountries.Latvia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.LATVIA16_16);
						break;
					case ECountries.Malta: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.MALTA16_16);
						break;
					case ECountries.Monaco: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.MONACO16_16);
						break;
					case ECountries.RepublicOfMoldova: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.REPUBLIC_OF_MOLDOVA16_16);
						break;
					case ECountries.Macedonia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.MACEDONIA16_16);
						break;
					case ECountries.Norway: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.NORWAY16_16);
						break;
					case ECountries.Netherlands: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.NETHERLANDS16_16);
						break;
					case ECountries.Portugal: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.PORTUGAL16_16);
						break;
					case ECountries.Poland: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.POLAND16_16);
						break;
					case ECountries.Romania: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.ROMANIA16_16);
						break;
					case ECountries.SanMarino: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SAN_MARINO16_16);
						break;
					case ECountries.RussianFederation: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.RUSSIAN_FEDERATION16_16);
						break;
					case ECountries.Sweden: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SWEDEN16_16);
						break;
					case ECountries.Slovakia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SLOVAKIA16_16);
						break;
					case ECountries.Slovenia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.SLOVENIA16_16);
						break;
					case ECountries.Turkmenistan: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.TURKMENISTAN16_16);
						break;
					case ECountries.Turkey: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.TURKEY16_16);
						break;
					case ECountries.Ukraine: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.UKRAINE16_16);
						break;
					case ECountries.Vatican: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.VATICAN_CITY16_16);
						break;
					case ECountries.Yugoslavia: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.YUGOSLAVIA16_16);
						break;
					case ECountries.EuropeanCommunity: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.EUROPEANCOMMONITY16_16);
						break;

					// The aggregate entries RestOfEurope and RestOfTheworld have their own small
					// images, unlike the calling-code methods, which give them no code.
					case ECountries.RestOfEurope: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.RESTOFEUROPE16_16);
						break;

					case ECountries.RestOfTheworld: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.RESTOFTHEWORLD16_16);
						break;
					// Brazil comes after the aggregate entries here. The order of cases in a
					// switch does not affect which branch runs.
					case ECountries.Brazil: 
						flag = (BitmapSource)GetTemplate(ECountriesImages.BRAZIL16_16);
						break;
					// France and every value without its own case come here and get the small
					// UNKNOWN image.
					default:
						flag = (BitmapSource)GetTemplate(ECountriesImages.UNKNOWN16_16);
						break;
				}

			}
			catch {}
			// The same null conditions apply as for the 32x32 method: either the preset lookup
			// failed, or both the flag key and the fallback key are missing.
			return flag;
		}


		/// <summary>
		/// Returns the country corresponding to the language used.
		/// </summary>
		/// <param name="language">Language</param>
		/// <returns>the country flag</returns>
		public static BitmapSource GetLanguageCountryFlag(byte language, bool size16_16)
		{
            
			// This line is outside the try, so a failing cast here reaches the caller without
			// being logged. Note that the small placeholder is chosen before size16_16 is
			// consulted.
			BitmapSource flag = (BitmapSource)GetTemplate(ECountriesImages.UNKNOWN16_16);
			// Both flag methods catch their own exceptions, so failures inside them never reach
			// the catch below. Only a failure in this method's own code would.
			try
			{   
				// The byte is cast to ELanguage without a range check. A number with no matching
				// case simply takes the default branch.
				switch ((ELanguage)language)
				{   
					case ELanguage.French:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.France);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.France);
						break;
					
					case ELanguage.English:
						// English maps to the United Kingdom flag, and each language below
						// likewise maps to a single country. size16_16 picks the 16x16 method, and
						// false picks the 32x32 one.
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.UnitedKingdom);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.UnitedKingdom);
						break;

					case ELanguage.Deutsch:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Germany);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Germany);
						break;

					case ELanguage.Swedish:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Sweden);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Sweden);
						break;

					case ELanguage.Spanish:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Spain);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Spain);
						break;

					case ELanguage.Italian:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Italy);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Italy);
						break;

					case ELanguage.Netherlander:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Netherlands);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Netherlands);
						break;

					case ELanguage.Polish:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Poland);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Poland);
						break;

					// ELanguage.Roman maps to Romania, and further down Flemish maps to Belgium
					// and Latvija to Latvia. The mapping is always language to one chosen country.
					case ELanguage.Roman:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Romania);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Romania);
						break;

					case ELanguage.Czech:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.CzechRepublic);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.CzechRepublic);
						break;

					case ELanguage.Finnish:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Finland);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Finland);
						break;

					case ELanguage.Grec:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Greece);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Greece);
						break;

					case ELanguage.Portuguese:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Portugal);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Portugal);
						break;

					case ELanguage.Flemish:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Belgium);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Belgium);
						break;
						
					case ELanguage.Hungary:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Hungary);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Hungary);
						break;
						
					// ELanguage.Brazil maps to ECountries.Brazil, which has a case in both flag
					// methods, so it gets a real flag in either size.
					case ELanguage.Brazil:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Brazil);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Brazil);
						break;
						
					case ELanguage.Latvija:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.Latvia);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.Latvia);
						break;

					// Unlisted language bytes share the French branch. Because neither flag method
					// has a France case, both French and unlisted languages receive the UNKNOWN
					// image key of the chosen size.
					default:
						if(size16_16)
							flag = GetCountryFlag16_16ByEnum(ECountries.France);
						else
							flag = GetCountryFlag32_32ByEnum(ECountries.France);
						break;
				}
			}
			catch (Exception ex)
			{
				// Logs the declaring type, method name, message and stack trace of the failure,
				// then rethrows the exception so callers still see it.
				LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
				throw ex;
			}
			// The result comes from one of the two flag methods, so it can be null under the same
			// conditions those methods describe.
			return flag;
		}


		#region Call codes
		/// <summary>
		/// A nested enum of international dialling prefixes. The conversion methods below use their
		/// own integer literals and do not read this enum, so an edit here does not reach them.
		/// </summary>
		public enum CallingCode
		{
			Austria = 43,
			Albania = 355,
			Andorra = 376, 
			Armenia = 374,
			Azerbaijan = 994,
			Belgium = 32,
			Brazil = 55,
			Bulgaria = 359,
			BosniaHerzegovina = 387,
			Belarus = 375,
			Switzerland = 41,
			Cyprus = 357,
			CzechRepublic = 420,
			Germany = 49,
			Denmark = 45,
			Spain = 34,
			Estonia = 372,
			France = 33,
			Finland = 358,
			Liechtenstein = 423,
			FaeroeIslands = 298,
			UnitedKingdom = 44,
			Georgia = 995,
			Greece = 30,
			Hungary = 36,
			Croatia = 385,
			Italy = 39,
			Ireland = 353,
			Iceland = 354,
			Kazakhstan = 77,
			Luxembourg = 352,
			Lithuania = 370,
			Latvia = 371,
			Malta = 356,
			Monaco = 377,
			RepublicOfMoldova = 373,
			Macedonia = 389,
			Norway = 47,
			Netherlands = 31,
			Portugal = 351,
			Poland = 48,
			Romania = 40,
			SanMarino = 378,
			/// <summary>
			/// The leading zeros change nothing: C# reads 007 as the decimal integer 7, the same
			/// value the conversion methods use for RussianFederation.
			/// </summary>
			RussianFederation = 007,
			Sweden = 46,
			Slovakia = 421,
			Slovenia = 386,
			Turkmenistan = 993,
			Turkey = 90,
			Ukraine = 380,
			/// <summary>
			/// Vatican and Italy both hold 39, so a CallingCode with value 39 has two names, and
			/// Enum.ToString reports only one of them.
			/// </summary>
			Vatican = 39,
			Yugoslavia = 381
		}

		/// <summary>
		/// This stays null until CountryList is first read. After that, every caller gets the same
		/// mutable instance.
		/// </summary>
		private static List<ECountries> _countryList = null;
		public static List<ECountries> CountryList
		{
			get
			{					
				// The list is filled once with 55 entries in a fixed order. The order mostly
				// follows the switch order elsewhere in the class, with France inserted after
				// Estonia and Brazil placed last, after the three aggregate entries.
				if(_countryList == null)
				{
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
				// Later reads return the cached list without checking its contents, so entries
				// removed by a caller stay removed.
				return _countryList;
			}			
		}

		/// <summary>
		/// Retourne le pays en fonction du code appel
		/// </summary>
		/// <param name="countryCode">Code appel du pays</param>
		/// <returns>Pays correspondant</returns>
		public static ECountries GetCountriesFromCountryCode(int countryCode)
		{
			// France is both the starting value and the default branch. Any code not listed below,
			// such as 0 or 1, returns France just as 33 does.
			ECountries eCountries = ECountries.France;
			try
			{
				// The cases mirror GetCountryCodeFromCountries, so each code that method produces
				// maps back to the same country; for example, 420 gives CzechRepublic and
				// CzechRepublic gives 420. Aggregate entries such as RestOfEurope have no code of
				// their own, so they go out as 33 and come back as France.
				switch (countryCode)
				{					
					case 43: // Autriche
						eCountries = ECountries.Austria;
						break;
					case 355: // Albanie
						eCountries = ECountries.Albania;
						break;
					case 376: // Andorre
						eCountries = ECountries.Andorra; 
						break;
					case 374: // Armenie
						eCountries = ECountries.Armenia;
						break;
					case 994: // Azerbaidjan
						eCountries = ECountries.Azerbaijan;
						break;
					case 32: // Belgium
						eCountries = ECountries.Belgium;
						break;
					case 55: // Brazil
						eCountries = ECountries.Brazil;
						break;
					case 359: // Bulgarie
						eCountries = ECountries.Bulgaria;
						break;
					case 387: // Bosnie-Herzegovine
						eCountries = ECountries.BosniaHerzegovina;
						break;
					case 375: // Belarus
						eCountries = ECountries.Belarus;
						break;
					case 41: // Suisse
						eCountries = ECountries.Switzerland;
						break;
					case 357: // Chypre
						eCountries = ECountries.Cyprus;
						break;
					case 420: // Republique Tcheque
						eCountries = ECountries.CzechRepublic;
						break;
					case 49: // Allemagne
						eCountries = ECountries.Germany;
						break;
					case 45: // Danemark
						eCountries = ECountries.Denmark;
						break;
					case 34:  // Espagne
						eCountries = ECountries.Spain;
						break;
					case 372: // Estonie
						eCountries = ECountries.Estonia;
						break;
					case 33: // France
						eCountries = ECountries.France;
						break;
					case 358: // Finlandre
						eCountries = ECountries.Finland;
						break;
					case 423: // Liechtenstein
						eCountries = ECountries.Liechtenstein;
						break;
					case 298: // Iles Faeroe
						eCountries = ECountries.FaeroeIslands;
						break;
					case 44: // Grande Bretagne
						eCountries = ECountries.UnitedKingdom;
						break;
					case 995: // Georgie
						eCountries = ECountries.Georgia;
						break;
					case 30: // Grece
						eCountries = ECountries.Greece;
						break;
					case 36: // Hongrie
						eCountries = ECountries.Hungary;
						break;
					case 385: // Croatie
						eCountries = ECountries.Croatia;
						break;
					case 39: // Italie
						eCountries = ECountries.Italy;
						break;
					case 353: // Irlande
						eCountries = ECountries.Ireland;
						break;
					case 354: // Islande
						eCountries = ECountries.Iceland;
						break;
					// Kazakhstan is matched by 77 while a bare 7 goes to RussianFederation, which
					// keeps the two apart.
					case 77: // Kazakhstan
						eCountries = ECountries.Kazakhstan;
						break;
					case 352: // Luxembourg
						eCountries = ECountries.Luxembourg;
						break;
					case 370: // Lithuanie
						eCountries = ECountries.Lithuania;
						break;
					case 371: // Latvie
						eCountries = ECountries.Latvia;
						break;
					case 356: // Malte
						eCountries = ECountries.Malta;
						break;
					case 377: // Monac
						eCountries = ECountries.Monaco;
						break;
					case 373: // Moldavie
						eCountries = ECountries.RepublicOfMoldova;
						break;
					case 389: // Macedoine
						eCountries = ECountries.Macedonia;
						break;
					case 47: // Norvege
						eCountries = ECountries.Norway;
						break;
					case 31: // Pays Bas
						eCountries = ECountries.Netherlands;
						break;
					case 351: // Portugal
						eCountries = ECountries.Portugal;
						break;
					case 48: // Pologne
						eCountries = ECountries.Poland;
						break;
					case 40: // Roumanie
						eCountries = ECountries.Romania;
						break;
					case 378: // San Marino
						eCountries = ECountries.SanMarino;
						break;
					// The case is 7 with no leading zeros. Since 007 and 7 are the same integer,
					// this matches CallingCode.RussianFederation.
					case 7: // Russie
						eCountries = ECountries.RussianFederation;
						break;
					case 46: // Suède
						eCountries = ECountries.Sweden;
						break;
					case 421: // Slovaquie 
						eCountries = ECountries.Slovakia;
						break;
					case 386: // Slovenie
						eCountries = ECountries.Slovenia;
						break;
					case 993: // Turkmenistan
						eCountries = ECountries.Turkmenistan;
						break;
					case 90: // Turquie
						eCountries = ECountries.Turkey;
						break;
					case 380: // Ukrainie
						eCountries = ECountries.Ukraine;
						break;
					// Vatican is matched by 379 here. The value 39 already belongs to Italy above,
					// and a C# switch cannot hold the same constant twice.
					case 379: // Vatican
						eCountries = ECountries.Vatican;
						break;
					case 381: // Yugoslavie (Serbie - Montenegro)
						eCountries = ECountries.Yugoslavia;
						break; 
					default: // France
						eCountries = ECountries.France;
						break;
				}
			}
			catch (Exception ex)
			{
				// Uses the same log-then-rethrow handling as GetLanguageCountryFlag.
				LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
				throw ex;
			}
			return eCountries;
		}

		/// <summary>
		/// Retourne le code appel en fonction du pays
		/// </summary>
		/// <param name="eCountries">Pays</param>
		/// <returns>Code appel correspondant</returns>
		public static int GetCountryCodeFromCountries(ECountries eCountries)
		{
			// 33 is both the starting value and the default branch. France, EuropeanCommunity,
			// RestOfEurope, RestOfTheworld and any unlisted value all return 33.
			int countryCode = 33;
			try
			{
				// Each case here has a matching case in GetCountriesFromCountryCode. A country
				// added here needs a matching case there, or its code will read back as France.
				switch (eCountries)
				{
					case ECountries.Austria: // Autriche
						countryCode = 43;
						break;
					case ECountries.Albania: // Albanie
						countryCode = 355;
						break;
					case ECountries.Andorra: // Andorre
						countryCode = 376; 
						break;
					case ECountries.Armenia: // Armenie
						countryCode = 374;
						break;
					case ECountries.Azerbaijan: // Azerbaidjan
						countryCode = 994;
						break;
					case ECountries.Belgium: // Belgium
						countryCode = 32;
						break;
					case ECountries.Brazil: // Brazil
						countryCode = 55;
						break;
					case ECountries.Bulgaria: // Bulgarie
						countryCode = 359;
						break;
					case ECountries.BosniaHerzegovina: // Bosnie-Herzegovine
						countryCode = 387;
						break;
					case ECountries.Belarus: // Belarus
						countryCode = 375;
						break;
					case ECountries.Switzerland: // Suisse
						countryCode = 41;
						break;
					case ECountries.Cyprus: // Chypre
						countryCode = 357;
						break;
					case ECountries.CzechRepublic: // Republique Tcheque
						countryCode = 420;
						break;
					case ECountries.Germany: // Allemagne
						countryCode = 49;
						break;
					case ECountries.Denmark: // Danemark
						countryCode = 45;
						break;
					case ECountries.Spain:  // Espagne
						countryCode = 34;
						break;
					case ECountries.Estonia: // Estonie
						countryCode = 372;
						break;
					case ECountries.France: // France
						countryCode = 33;
						break;
					case ECountries.Finland: // Finlandre
						countryCode = 358;
						break;
					case ECountries.Liechtenstein: // Liechtenstein
						countryCode = 423;
						break;
					case ECountries.FaeroeIslands: // Iles Faeroe
						countryCode = 298;
						break;
					case ECountries.UnitedKingdom: // Grande Bretagne
						countryCode = 44;
						break;
					case ECountries.Georgia: // Georgie
						countryCode = 995;
						break;
					case ECountries.Greece: // Grece
						countryCode = 30;
						break;
					case ECountries.Hungary: // Hongrie
						countryCode = 36;
						break;
					case ECountries.Croatia: // Croatie
						countryCode = 385;
						break;
					case ECountries.Italy: // Italie
						countryCode = 39;
						break;
					case ECountries.Ireland: // Irlande
						countryCode = 353;
						break;
					case ECountries.Iceland: // Islande
						countryCode = 354;
						break;
					case ECountries.Kazakhstan: // Kazakhstan
						countryCode = 77;
						break;
					case ECountries.Luxembourg: // Luxembourg
						countryCode = 352;
						break;		
					case ECountries.Lithuania: // Lithuanie
						countryCode = 370;
						break;
					case ECountries.Latvia: // Latvie
						countryCode = 371;
						break;
					case ECountries.Malta: // Malte
						countryCode = 356;
						break;
					case ECountries.Monaco: // Monac
						countryCode = 377;
						break;
					case ECountries.RepublicOfMoldova: // Moldavie
						countryCode = 373;
						break;
					case ECountries.Macedonia: // Macedoine
						countryCode = 389;
						break;
					case ECountries.Norway: // Norvege
						countryCode = 47;
						break;
					case ECountries.Netherlands: // Pays Bas
						countryCode = 31;
						break;
					case ECountries.Portugal: // Portugal
						countryCode = 351;
						break;
					case ECountries.Poland: // Pologne
						countryCode = 48;
						break;
					case ECountries.Romania: // Roumanie
						countryCode = 40;
						break;
					case ECountries.SanMarino: // San Marino
						countryCode = 378;
						break;
					case ECountries.RussianFederation: // Russie
						// RussianFederation gets 7, the one single-digit code in this table. Every
						// other code here has two or three digits.
						countryCode = 7;
						break;
					case ECountries.Sweden: // Suède
						countryCode = 46;
						break;
					case ECountries.Slovakia: // Slovaquie 
						countryCode = 421;
						break;
					case ECountries.Slovenia: // Slovenie
						countryCode = 386;
						break;
					case ECountries.Turkmenistan: // Turkmenistan
						countryCode = 993;
						break;
					case ECountries.Turkey: // Turquie
						countryCode = 90;
						break;
					case ECountries.Ukraine: // Ukrainie
						countryCode = 380;
						break;
					case ECountries.Vatican: // Vatican
						// Vatican gets 379, and GetCountriesFromCountryCode maps 379 back to
						// Vatican.
						countryCode = 379;
						break;
					case ECountries.Yugoslavia: // Yugoslavie (Serbie - Montenegro)
						countryCode = 381;
						break; 
					default: // France
						countryCode = 33;
						break;
				}
			}
			catch (Exception ex)
			{
				LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
				throw ex;
			}
			return countryCode;
		}

		#endregion

		#region Country INSEE Wage

		/// <summary>
		/// The backing field for CountryWageList. Like the other cached lists, it is built once and
		/// then shared as a mutable instance.
		/// </summary>
		private static List<ECountries> _countryWageList = null;
		/// <summary>
		/// Get the countries than have the wage code in DM. 
		/// </summary>
		public static List<ECountries> CountryWageList
		{
			get
			{					
				// The list holds exactly three entries, Belgium, France and Luxembourg, in that
				// order.
				if(_countryWageList == null)
				{
					_countryWageList = new List<ECountries>();
					_countryWageList.Add(ECountries.Belgium);
					_countryWageList.Add(ECountries.France);
					_countryWageList.Add(ECountries.Luxembourg);
				}
				// Every caller receives this same instance, so additions made by one caller appear
				// for all callers.
				return _countryWageList;
			}			
		}
		#endregion

		#region ISO 3166-1 default language code

		/// <summary>
		/// Get the countries call code from ISO 3166-1 alpha-2 code, default France;
		/// </summary>
		/// <param name="codeISO">ISO 3166-1 alpha-2 code</param>
		/// <returns>Call code just after "+" symbol</returns>
		public static int GetCountryCodeFromISO3166_1(string codeISO)
		{
			// The starting value is France's 33, and the switch has no default, so any code not
			// listed keeps 33. Matching is ordinal and case-sensitive: "fr" falls through to 33,
			// and "de" also returns 33 rather than 49. A null string matches no case and returns
			// 33 without throwing.
			int countryCode = 33;
			try
			{
				// Only two-letter codes are matched. The method does no trimming or upper-casing,
				// so " FR" or "Fr" falls through to the default of 33.
				switch (codeISO)
				{
					//AUSTRIA
					case "AT":
						countryCode = 43;
						break;
					//ALBANIA
					case "AL":
						countryCode = 355;
						break;
					//ANDORRA
					case "AD":
						countryCode = 376;
						break;
					//ARMENIA
					case "AM":
						countryCode = 374;
						break;
					//AZERBAIJAN
					case "AZ":
						countryCode = 994;
						break;
					//BELGIUM
					case "BE":
						countryCode = 32;
						break;
					//BRAZIL
					case "BR":
						countryCode = 55;
						break;
					//BULGARIA
					case "BG":
						countryCode = 359;
						break;
					//BOSNIA_AND_HERZEGOVINA
					case "BA":
						countryCode = 387;
						break;
					//BELARUS
					case "BY":
						countryCode = 375;
						break;
					//SWITZERLAND
					case "CH":
						countryCode = 41;
						break;
					//CYPRUS
					case "CY":
						countryCode = 357;
						break;
					//CZECH REPUBLIC
					case "CZ":
						countryCode = 420;
						break;
					//GERMANY
					case "DE":
						countryCode = 49;
						break;
					//DENMARK
					case "DK":
						countryCode = 45;
						break;
					//SPAIN
					case "ES":
						countryCode = 34;
						break;
					//ESTONIA
					case "EE":
						countryCode = 372;
						break;
					//FRANCE
					case "FR":
						// "FR" returns the same 33 as the default, so this method's result cannot
						// tell France apart from an unknown code.
						countryCode = 33;
						break;
					//FINLAND
					case "FI":
						countryCode = 358;
						break;
					//LIECHTENSTEIN
					case "LI":
						countryCode = 423;
						break;
					//FAEROE ISLANDS
					case "FO":
						countryCode = 298;
						break;
					//UNITED KINGDOM
					case "GB":
						countryCode = 44;
						break;
					//GEORGIE
					case "GE":
						countryCode = 995;
						break;
					//GREECE
					case "GR":
						countryCode = 30;
						break;
					//HUNGARY
					case "HU":
						countryCode = 36;
						break;
					//CROACIA
					case "HR":
						countryCode = 385;
						break;
					//ITALY
					case "IT":
						countryCode = 39;
						break;
					//IRELAND
					case "IE":
						countryCode = 353;
						break;
					//ICELAND
					case "IS":
						countryCode = 354;
						break;
					//LUXEMBOURG
					case "LU":
						countryCode = 352;
						break;
					//LITHUANIA
					case "LT":
						countryCode = 370;
						break;
					//LATVIA
					case "LV":
						countryCode = 371;
						break;
					//MALTA
					case "MT":
						countryCode = 356;
						break;
					//MONACO
					case "MC":
						countryCode = 377;
						break;
					//REPUBLIC OF MOLDOVA
					case "MD":
						countryCode = 373;
						break;
					//MACEDONIA
					case "MK":
						countryCode = 389;
						break;
					//NORWAY
					case "NO":
						countryCode = 47;
						break;
					//NETHERLANDS
					case "NL":
						countryCode = 31;
						break;
					//PORTUGAL
					case "PT":
						countryCode = 351;
						break;
					//POLAND
					case "PL":
						countryCode = 48;
						break;
					//ROMANIA
					case "RO":
						countryCode = 40;
						break;
					//SAN MARINO
					case "SM":
						countryCode = 378;
						break;
					//RUSSIAN FEDERATION
					case "RU":
						// "RU" gives 7, the same value the other converters use for
						// RussianFederation.
						countryCode = 7;
						break;
					//SWEDEN
					case "SE":
						countryCode = 46;
						break;
					//SLOVAKIA
					case "SK":
						countryCode = 421;
						break;
					//SLOVENIA
					case "SI":
						countryCode = 386;
						break;
					//TURKMENISTAN
					case "TM":
						countryCode = 993;
						break;
					//TURKEY
					case "TR":
						countryCode = 90;
						break;
					//UKRAINE
					case "UA":
						countryCode = 380;
						break;
					//VATICAN
					case "VA":
						// "VA" returns 39, the same value this method returns for "IT".
						countryCode = 39;
						break;
					//YUGOSLAVIA (Serbie - Montenegro)
					case "RS":
						// The Yugoslavia entry is keyed by "RS" and returns 381, the value
						// GetCountryCodeFromCountries gives for Yugoslavia.
						countryCode = 381;
						break;
				}
			}
			catch (Exception ex)
			{
				// Unlike the other converters, this handler only logs and does not rethrow. A
				// failure returns whatever countryCode held at that moment.
				LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
			}
			// The caller cannot tell a matched "FR" from an unmatched, null or failed lookup,
			// because all of them return 33.
			return countryCode;
		}
		#endregion

		#region Short Date formating
		/// <summary>
		/// The enum is byte-backed so its values can be stored and passed as bytes. Its members use
		/// the default numbering 0 to 4, which forms both the key set of
		/// ListECountryShortDatePattern and the cases of GetCountryShortDatePattern.
		/// </summary>
		public enum ECountryShortDatePattern : byte
		{
			French,
			Deutschland,
			Portugal,
			SwedenPoland,
			Hungary
		}

		/// <summary>
		/// Returns an input mask for a pattern byte. Each mask keeps the separator and the group
		/// widths, 2-2-4 or 4-2-2, of the format string paired with the same byte in
		/// ListECountryShortDatePattern. For example, byte 4 (Hungary) gives iiii.ii.ii alongside
		/// yyyy.MM.dd.
		/// </summary>
		public static string GetCountryShortDatePattern(byte eCountryShortDatePattern)
		{
			// The starting value is the French mask, so any byte above 4 returns the same mask as
			// byte 0.
			string pattern = "ii/ii/iiii";
			// The cases compare against the enum members cast to byte, so reordering the members
			// of ECountryShortDatePattern changes which mask each stored byte selects.
			switch (eCountryShortDatePattern)
			{
				case (byte)ECountryShortDatePattern.French: //dd/MM/yyyy
					pattern = "ii/ii/iiii";
					break;
				case (byte)ECountryShortDatePattern.Deutschland:
					pattern = "ii.ii.iiii";
					break;
				case (byte)ECountryShortDatePattern.Portugal:
					pattern = "ii-ii-iiii";
					break;
				case (byte)ECountryShortDatePattern.SwedenPoland:
					// The SwedenPoland mask puts the four-character group first, matching
					// yyyy-MM-dd in the list above.
					pattern = "iiii-ii-ii";
					break;
				case (byte)ECountryShortDatePattern.Hungary:
					pattern = "iiii.ii.ii";
					break;
			}
			// The result is never null or empty, because every path leaves one of the five masks
			// in pattern.
			return pattern;
		}
		#endregion

	}
}
