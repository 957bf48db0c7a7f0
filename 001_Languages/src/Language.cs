/*
 * Maps a culture name such as "de-DE" to a byte language code and loads the matching string
 * dictionary into the shared Strings.MyDico. GetELanguageValue does the lookup against the
 * cultures array and falls back to a caller-supplied default, and SetCurrentLanguageByCulture
 * stores that result in CurrentLanguage. SetLanguage picks a dictionary by code, then copies in
 * from StringsDicoConstant any key that the French dictionary has and the chosen one lacks.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace Languages
{
    public static partial class Language
    {
        /// <summary>
        /// Returns defaultELanguage when languageCulture is not in cultures or when anything
        /// throws, because the catch swallows the exception and result keeps its initial value.
        /// </summary>
        public static byte GetELanguageValue(string languageCulture, byte defaultELanguage)
        {
            byte result = defaultELanguage;
            try
             {

                    for (byte i = 0; i < cultures.Length; i++)
                    {
                        // Exact ordinal-style match only; for example "de-de" is not the same
                        // string as "de-DE", so it yields the default.
                        if (cultures[i].CompareTo(languageCulture) == 0)
                        {
                            // Traced example: "de-DE" found in cultures gives 2. A culture that is
                            // in cultures but absent from this chain gives 0, not
                            // defaultELanguage.
                            result = ((languageCulture == "fr-FR" ? (byte)0 :
                                        languageCulture == "en-GB" ? (byte)1 :
                                        languageCulture == "de-DE" ? (byte)2 :
                                        languageCulture == "sv-SE" ? (byte)3 :
                                        languageCulture == "es-ES" ? (byte)4 :
                                        languageCulture == "it-IT" ? (byte)5 :
                                        languageCulture == "nl-NL" ? (byte)6 :
                                        languageCulture == "pl-PL" ? (byte)7 :
                                        languageCulture == "ro-RO" ? (byte)8 :
                                        languageCulture == "cs-CZ" ? (byte)9 :
                                        languageCulture == "fi-FI" ? (byte)10 :
                                        languageCulture == "el-GR" ? (byte)11 :

                                        languageCulture == "pt-PT" ? (byte)15 :

                                        languageCulture == "nl-BE" ? (byte)22 :
                                        languageCulture == "hu-HU" ? (byte)18 :
                                        languageCulture == "lv-LV" ? (byte)20 :
                                        languageCulture == "pt-BR" ? (byte)23 :

                            (byte)0));
                        // Setting the counter past the end stops the loop after the first match.
                        i = (byte)cultures.Length;
                    }
                }
            }
            catch (Exception)
            { }
            return result;
        }
        public static void SetCurrentLanguageByCulture(string languageCulture, byte defaultELanguage)
        {
            try
            {
                // Any exception from the lookup or from the CurrentLanguage assignment is ignored,
                // leaving CurrentLanguage unchanged in that case.
                CurrentLanguage = GetELanguageValue(languageCulture, defaultELanguage);
            }
            catch (Exception)
            { }
        }



        static void SetLanguage(byte myLanguage)
        {

            // The French dictionary is the reference key set used below to detect missing entries.
            var sourceDico = new StringsDicoFr().MyDico;
            switch (myLanguage)
            {
                case 0: Strings.MyDico = new StringsDicoFr().MyDico; break;
                case 1: Strings.MyDico = new StringsDicoEn().MyDico; break;
                case 2: Strings.MyDico = new StringsDicoDe().MyDico; break;
                case 3: Strings.MyDico = new StringsDicoSv().MyDico; break;
                case 4: Strings.MyDico = new StringsDicoEs().MyDico; break;
                case 5: Strings.MyDico = new StringsDicoIt().MyDico; break;
                case 6: Strings.MyDico = new StringsDicoNl().MyDico; break;
                case 7: Strings.MyDico = new StringsDicoPl().MyDico; break;
                case 8: Strings.MyDico = new StringsDicoRo().MyDico; break;
                case 9: Strings.MyDico = new StringsDicoCz().MyDico; break;
                case 10: Strings.MyDico = new StringsDicoFi().MyDico; break;
                case 11: Strings.MyDico = new StringsDicoCa().MyDico; break;

                case 15: Strings.MyDico = new StringsDicoPt().MyDico; break;

                case 22: Strings.MyDico = new StringsDicoFla().MyDico; break;
                case 18: Strings.MyDico = new StringsDicoHu().MyDico; break;
                case 20: Strings.MyDico = new StringsDicoLv().MyDico; break;
                case 23: Strings.MyDico = new StringsDicoBr().MyDico; break;

                case 99: Strings.MyDico = new StringsDicoConstant().MyDico; break;

                // Unknown codes, for example 12, load the French dictionary.
                default: Strings.MyDico = new StringsDicoFr().MyDico; break;
            }


            // Ajout des chaines manquantes
            if (myLanguage != (byte)ELanguage.French && myLanguage != (byte)ELanguage.Constant)
            {
                // Filling runs only when the chosen dictionary has fewer keys than the French one;
                // a dictionary with the same count but different keys is left as is.
                if (Strings.MyDico.Count < sourceDico.Count)
                {
                    Dictionary<string, string> d = new StringsDicoConstant().MyDico;

                    List<String> l = sourceDico.Keys.ToList();

                    for (int i = 0; i < l.Count; i++)
                    {
                        if (!Strings.MyDico.ContainsKey(l[i]))
                        {
                            // StringsDicoConstant must hold every French key, otherwise this
                            // indexer throws KeyNotFoundException.
                            Strings.MyDico.Add(l[i], d[l[i]]);
                        }
                    }
                }
            }
        }
    }
}
