/*
 * Keeps the list of supported cultures and translates between culture names, numeric language IDs,
 * display names from Strings and two-letter codes. GetAllLanguages builds one ILanguage per
 * culture with a hard-coded ID and the name from GetLanguageStr, then sorts them by that name.
 * GetLanguageEuropaStr maps an ID to its code, and IndexOfLangue gives a culture's position in
 * Cultures, which is not its ID. Thread culture is changed either directly (SetCurrentCultureSav)
 * or through Language when it differs from the application language (ChangeCurrentCultureIfNeed).
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows;
using Languages;
using SL_Tools.Enums;
using Solid.Tools.Logs;

namespace SL_Tools.Languages
{
    /// <summary>
    /// Cultures and Europas both hold 17 entries and are parallel by index (pt-BR at 15 pairs with
    /// BR, lv-LV at 16 with LV). Adding a culture means inserting its code at the same position.
    /// </summary>
    public class LanguageTools
    {
        #region Members

        // list of languages
        public static string[] Cultures = new string[] { "fr-FR", "en-GB", "de-DE", "sv-SE", "es-ES", "it-IT", "nl-NL", "pl-PL", "ro-RO", "cs-CZ", "fi-FI", "el-GR", "pt-PT", "nl-BE", "hu-HU", "pt-BR", "lv-LV" };
        // list of europas language
        public static string[] Europas = new string[] { "FR", "EN", "DE", "SV", "ES", "IT", "NL", "PL", "RO", "CS", "FI", "EL", "PT", "NL", "HU", "BR", "LV" };

        #endregion

        #region Methods
        /// <summary>
        /// Affects only the calling thread. An invalid culture name throws when the CultureInfo is
        /// created; the exception is logged and rethrown to the caller.
        /// </summary>
        public static void SetCurrentCultureSav(string lang)
        {
            try
            {
                Thread thread = Thread.CurrentThread;
                if (string.IsNullOrEmpty(lang))
                    //If no culture is set then this means to set default culture. So set to current thread UI culture
                    thread.CurrentUICulture = thread.CurrentCulture;
                else
                {
                    // Both cultures are set, so resource lookup and number or date formatting
                    // switch together.
                    thread.CurrentUICulture = new CultureInfo(lang);
                    thread.CurrentCulture = new CultureInfo(lang);
                }
            }
            catch (Exception ex)
            {
                // Write in log file
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// return all languages from current assembly
        /// </summary>
        /// <returns></returns>
        public static List<ILanguage> GetAllLanguages()
        {
            List<ILanguage> listLanguages = new List<ILanguage>();
            ILanguage langue = new ILanguage();
            // A byte counter is enough for the 17 cultures; the list order here is later replaced
            // by the sort.
            for (byte i = 0; i < Cultures.Length; i++)
            {
                langue = new ILanguage();
                langue.CultureLanguage = Cultures[i];
                // Starts at 0, so a culture added to Cultures without a matching branch below
                // would get ID 0 and the French name.
                byte languageID = 0;
                if (langue.CultureLanguage == "fr-FR")
                {
                    languageID = 0;
                }
                else if (langue.CultureLanguage == "en-GB")
                {
                    languageID = 1;
                }
                else if (langue.CultureLanguage == "de-DE")
                {
                    languageID = 2;
                }
                else if (langue.CultureLanguage == "sv-SE")
                {
                    languageID = 3;
                }
                else if (langue.CultureLanguage == "es-ES")
                {
                    languageID = 4;
                }
                else if (langue.CultureLanguage == "it-IT")
                {
                    languageID = 5;
                }
                else if (langue.CultureLanguage == "nl-NL")
                {
                    languageID = 6;
                }
                else if (langue.CultureLanguage == "pl-PL")
                {
                    languageID = 7;
                }
                else if (langue.CultureLanguage == "ro-RO")
                {
                    languageID = 8;
                }
                else if (langue.CultureLanguage == "cs-CZ")
                {
                    languageID = 9;
                }
                else if (langue.CultureLanguage == "fi-FI")
                {
                    languageID = 10;
                }
                else if (langue.CultureLanguage == "el-GR")
                {
                    languageID = 11;
                }
                else if (langue.CultureLanguage == "pt-PT")
                {
                    // IDs stop matching array positions here: pt-PT sits at index 12 but gets ID
                    // 15, and nl-BE at 13 gets 22. These values must equal the ELanguage members
                    // tested in GetLanguageStr, or the name falls back to French.
                    languageID = 15;
                }
                else if (langue.CultureLanguage == "nl-BE")
                {
                    languageID = 22;
                }
                else if (langue.CultureLanguage == "hu-HU")
                {
                    languageID = 18;
                }
                else if (langue.CultureLanguage == "lv-LV")
                {
                    languageID = 20;
                }
                else if (langue.CultureLanguage == "pt-BR")
                {
                    languageID = 23;
                }


                // userlanguage
                langue.UserLanguage = GetLanguageStr(languageID);
                // The ID is stored next to the name so callers can pass it to GetLanguageStr or
                // GetLanguageEuropaStr later.
                langue.IDLanguage = languageID;

                listLanguages.Add(langue);
            }

            // Sorts by the display name using culture-sensitive string comparison, so the order
            // follows the names' text, not the IDs or the Cultures order.
            listLanguages.Sort(delegate(ILanguage x, ILanguage y)
            {
                return x.UserLanguage.CompareTo(y.UserLanguage);
            });
            return listLanguages;
        }

        /// <summary>
        /// Matches the ID against ELanguage values and returns the matching Strings entry.
        /// </summary>
        public static string GetLanguageStr(byte IDLanguage)
        {
            string languageStr = string.Empty;
            try
            {
                switch (IDLanguage)
                {
                    case (byte)ELanguage.French:
                        languageStr = Strings.FRENCH;
                        break;

                    case (byte)ELanguage.English:
                        languageStr = Strings.ENGLISH;
                        break;

                    case (byte)ELanguage.Deutsch:
                        languageStr = Strings.DEUTSCH;
                        break;

                    case (byte)ELanguage.Swedish:
                        languageStr = Strings.SWEDISH;
                        break;

                    case (byte)ELanguage.Spanish:
                        languageStr = Strings.SPANISH;
                        break;

                    case (byte)ELanguage.Italian:
                        languageStr = Strings.ITALIAN;
                        break;

                    case (byte)ELanguage.Netherlander:
                        languageStr = Strings.NETHERLANDER;
                        break;

                    case (byte)ELanguage.Polish:
                        languageStr = Strings.POLISH;
                        break;

                    case (byte)ELanguage.Roman:
                        languageStr = Strings.ROUMAIN;
                        break;

                    case (byte)ELanguage.Czech:
                        languageStr = Strings.CZECH;
                        break;

                    case (byte)ELanguage.Finnish:
                        languageStr = Strings.FINNISH;
                        break;

                    case (byte)ELanguage.Grec:
                        languageStr = Strings.GREEK;
                        break;

                    case (byte)ELanguage.Portuguese:
                        languageStr = Strings.PORTUGUESE;
                        break;

                    case (byte)ELanguage.Flemish:
                        languageStr = Strings.FLEMISH;
                        break;

                    case (byte)ELanguage.Hungary:
                        languageStr = Strings.HUNGARIAN;
                        break;

                    case (byte)ELanguage.Latvija:
                        languageStr = Strings.LATVIA;
                        break;

                    case (byte)ELanguage.Brazil:
                        languageStr = Strings.BRAZILIAN;
                        break;

                    // Any unmatched ID, e.g. 99, returns the French name.
                    default:
                        languageStr = Strings.FRENCH;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Write in log file
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return languageStr;
        }

        public static string GetLanguageEuropaStr(byte IDLanguage)
        {
            // Starts from the English code, so an unmatched ID returns "EN". GetLanguageStr
            // returns the French name for the same ID instead.
            string europaLang = Europas[1];
            try
            {
                switch (IDLanguage)
                {
                    case (byte)ELanguage.French:
                        europaLang = Europas[0];
                        break;

                    case (byte)ELanguage.English:
                        europaLang = Europas[1];
                        break;

                    case (byte)ELanguage.Deutsch:
                        europaLang = Europas[2];
                        break;

                    case (byte)ELanguage.Swedish:
                        europaLang = Europas[3];
                        break;

                    case (byte)ELanguage.Spanish:
                        europaLang = Europas[4];
                        break;

                    case (byte)ELanguage.Italian:
                        europaLang = Europas[5];
                        break;

                    case (byte)ELanguage.Netherlander:
                        europaLang = Europas[6];
                        break;

                    case (byte)ELanguage.Polish:
                        europaLang = Europas[7];
                        break;

                    case (byte)ELanguage.Roman:
                        europaLang = Europas[8];
                        break;

                    case (byte)ELanguage.Czech:
                        europaLang = Europas[9];
                        break;

                    case (byte)ELanguage.Finnish:
                        europaLang = Europas[10];
                        break;

                    case (byte)ELanguage.Grec:
                        europaLang = Europas[11];
                        break;

                    case (byte)ELanguage.Portuguese:
                        europaLang = Europas[12];
                        break;

                    // Flemish maps to index 13, which holds "NL" like Netherlander, so two IDs
                    // share one code.
                    case (byte)ELanguage.Flemish:
                        europaLang = Europas[13];
                        break;

                    case (byte)ELanguage.Hungary:
                        europaLang = Europas[14];
                        break;

                    // Latvija and Brazil use indexes 16 and 15 to follow the array order, not the
                    // order of these cases.
                    case (byte)ELanguage.Latvija:
                        europaLang = Europas[16];
                        break;

                    case (byte)ELanguage.Brazil:
                        europaLang = Europas[15];
                        break;

                    default:
                        europaLang = Europas[1];
                        break;
                }
            }
            catch (Exception ex)
            {
                // Write in log file
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return europaLang;
        }

        /// <summary>
        /// Returns the array position of an exact match, e.g. "en-GB" gives 1 and "pt-PT" gives 12,
        /// not its ID 15. A culture not in the list, or null, also returns 0, which can't be told
        /// apart from fr-FR.
        /// </summary>
        public static byte IndexOfLangue(string languageCulture)
        {
            byte index = 0;
            try
            {
                for (byte i = 0; i < Cultures.Length; i++)
                {
                    if (Cultures[i].CompareTo(languageCulture) == 0)
                    {
                        index = i;
                        // Pushing i to the array length ends the loop after the first match.
                        i = (byte)Cultures.Length;
                    }
                }
            }
            catch (Exception ex)
            {
                // écris dans le fichier log
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return index;
        }

        #endregion

        #region Fonction

        public static void SaveFilelistLanguagesStrings(string languageCulture, string filename)
        {
            Dictionary<int, string> listRequest = new Dictionary<int, string>();
            StringBuilder listLines = new StringBuilder();
            try
            {
            }
            catch (Exception ex)
            {
                // écris dans le fichier log
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Returns the culture name that was active before switching to the application language's
        /// culture, or an empty string if no switch was needed, so a caller can restore the old
        /// culture with the returned name. If SetCurrentCulture throws, the old name is still
        /// returned although the switch may not have happened.
        /// </summary>
        public static string ChangeCurrentCultureIfNeed()
        {
            string cultureElementsBefore = string.Empty;
            try
            {
                string cultureElements = CultureInfo.CurrentCulture.Name;
                string cultureApp = Language.GetCurrentCultureByLanguage(Language.CurrentLanguage);
                if (cultureElements != cultureApp)
                {
                    cultureElementsBefore = cultureElements;
                    Language.SetCurrentCulture(cultureApp);
                }
            }
            catch (Exception ex)
            {
                // Write in log file
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return cultureElementsBefore;
        }

        #endregion
    }
}
