/*
 * Static helpers used across the tools, with no instance state. One group clamps dates into the
 * EmptyValues bounds and cleans strings: truncation, removal of separator symbols, and the
 * normalisation of a VRN so two values can be compared. Another group handles WPF work: forcing a
 * full garbage collection, moving keyboard focus on Enter, and opening a map URL.
 * ConnectionTestResultQuestions turns a connection-test result byte and a database keyword into an
 * action code, asking the user through message boxes when it has something to say. Four public
 * static fields hold values that any caller can read and overwrite. Most catch blocks log through
 * Solid.Tools.Logs.LogsTool.New; some then rethrow and others swallow the error and return what
 * they have.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Input;
using SL_ToolsSLV.Constants;

namespace SL_Tools.Misc
{
    using Languages = global::Languages;
    /// <summary>
    /// Stateless utility class whose members are all static; the only shared data are the four
    /// mutable public fields below.
    /// </summary>
    public class Misc
    {
        /// <summary>
        /// Process-wide value shared by every caller through this static field; it starts as an
        /// empty string until some caller assigns it.
        /// </summary>
        public static string UserSessionId = string.Empty;
        /// <summary>
        /// Shared static string, empty until assigned; nothing in this class reads or writes it
        /// after initialisation.
        /// </summary>
        public static string PkIdTarget = string.Empty;
        /// <summary>
        /// Shared static string, empty until assigned; nothing in this class reads or writes it
        /// after initialisation.
        /// </summary>
        public static string PkIdEnumTarget = string.Empty;
        /// <summary>
        /// Captured once, when the class is first initialised, as today's date at midnight; it does
        /// not move forward past midnight unless a caller assigns it again.
        /// </summary>
        public static DateTime AudiTimeStamp = DateTime.Now.Date;

        /// <summary>
        /// Returns dt unchanged when it lies inside [EmptyValues.DATETIME,
        /// EmptyValues.DATETIMEMAX]; otherwise it returns the lower bound, so an out-of-range date
        /// on either side becomes the minimum.
        /// </summary>
        public static DateTime ControlDateMin(DateTime dt)
        {
            DateTime ret = dt;
            // The lower test is strict, so a dt exactly equal to EmptyValues.DATETIME is kept; a
            // dt later than DATETIMEMAX is also replaced by the lower bound, not the upper one.
            if (dt == DateTime.MinValue || dt.Ticks < EmptyValues.DATETIME.Ticks || dt.Ticks > EmptyValues.DATETIMEMAX.Ticks)
                ret = EmptyValues.DATETIME; //01/01/1753 Date minimum SQLServer        

            return ret;
        }

        /// <summary>
        /// Mirror of ControlDateMin: dates outside the bounds, or equal to DateTime.MinValue, are
        /// replaced by EmptyValues.DATETIMEMAX.
        /// </summary>
        public static DateTime ControlDateMax(DateTime dt)
        {
            DateTime ret = dt;
            // This test uses <=, so unlike ControlDateMin a dt exactly equal to
            // EmptyValues.DATETIME is also replaced, here by the maximum; a date below the lower
            // bound becomes the maximum as well.
            if (dt == DateTime.MinValue || dt.Ticks <= EmptyValues.DATETIME.Ticks || dt.Ticks > EmptyValues.DATETIMEMAX.Ticks)
                ret = EmptyValues.DATETIMEMAX; //31/12/9999 Date Max SQLServer        

            return ret;
        }

        /// <summary>
        /// Truncates to at most maxLenght characters; null and empty strings come back as given.
        /// For example, "ABCDEFG" with 3 gives "ABC", and with 0 gives "".
        /// </summary>
        public static string ControlStringLength(string value, int maxLenght)
        {
            string ret = value;
            if (!String.IsNullOrEmpty(ret))
            {
                // A non-empty value with a negative maxLenght always passes this test, and
                // Substring then throws ArgumentOutOfRangeException.
                if (ret.Length > maxLenght)
                    ret = ret.Substring(0, maxLenght);
            }

            return ret;
        }

        /// <summary>
        /// Same as the two-argument overload, but can first strip twelve punctuation and space
        /// characters; null or empty input is returned unchanged whatever the flag.
        /// </summary>
        public static string ControlStringLength(string value, int maxLenght, bool filterSymbol)
        {
            string ret = value;

            if (!String.IsNullOrEmpty(ret))
            {
                // The characters are removed one Replace at a time before truncation, so the
                // length limit counts only what remains. For example, "AB-12.CD" with 5 becomes
                // "AB12CD", then "AB12C".
                if (filterSymbol)
                {
                    ret = ret.Replace(" ", string.Empty);
                    ret = ret.Replace(",", string.Empty);
                    ret = ret.Replace("?", string.Empty);
                    ret = ret.Replace(";", string.Empty);
                    ret = ret.Replace(".", string.Empty);
                    ret = ret.Replace(":", string.Empty);
                    ret = ret.Replace("!", string.Empty);
                    ret = ret.Replace("_", string.Empty);
                    ret = ret.Replace("-", string.Empty);
                    ret = ret.Replace("+", string.Empty);
                    ret = ret.Replace("*", string.Empty);
                    ret = ret.Replace("/", string.Empty);
                }

                // Truncation goes through the two-argument overload, so its empty and
                // negative-length behaviour applies here too.
                ret = ControlStringLength(ret, maxLenght);
            }

            return ret;
        }

        /// <summary>
        /// Forces a blocking full collection; the calling thread waits until pending finalizers
        /// have run.
        /// </summary>
        public static void DoGarbageCollector()
        {
            try
            {
                // The first Collect queues finalizable objects, the wait runs their finalizers,
                // and the second pass reclaims objects those finalizers released; the repeat makes
                // that reclaiming more complete.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Makes Return act like Tab for the element that raised the key event; any other key is
        /// left untouched and unhandled.
        /// </summary>
        public static void MoveFocusIfIsEnter(KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // The as-cast gives null when OriginalSource is not a UIElement, so MoveFocus
                // needs the source to be one.
                UIElement elementWithFocus = e.OriginalSource as UIElement;
                // Marking the event handled before moving focus keeps later routed handlers, which
                // do not ask for handled events, from also reacting to this Enter.
                e.Handled = true;
                // Next moves focus in tab order from the element that had it.
                elementWithFocus.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }

        /// <summary>
        /// Builds a comparison key from a VRN: upper-case it, drop the separator characters, then
        /// keep only what RemoveSpecificCharacter allows. For example, "ab-12 cd" becomes "AB-12
        /// CD", then "AB12CD". Null or empty input is returned as is.
        /// </summary>
        public static string GetVRNToCompare(string vrn)
        {
            string ret = vrn;
            try
            {
                // The same twelve characters that the filtered ControlStringLength removes; they
                // are dropped here so that differently punctuated VRNs produce the same key.
                List<string> lstSep = new List<string>(){" ", ",", "?", ";", ".", ":", "!", 
														"_", "-", "+", "*", "/"};

                string strEmpty = string.Empty;
                if (string.IsNullOrEmpty(ret) == false)
                {
                    // ToUpper uses the current culture; letters that do not end up in A–Z, such as
                    // accented ones, are later removed by the regex rather than mapped.
                    ret = ret.ToUpper();
                    // The lambda reassigns the captured ret on each pass, so removals build on
                    // each other in list order.
                    lstSep.ForEach(ch => ret = ret.Replace(ch, strEmpty));

                    // After the separators are gone, the regex mostly leaves A–Z, digits and
                    // apostrophes, because space, dot, star and hyphen were already removed above.
                    ret = RemoveSpecificCharacter(ret);
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, method name, message and stack trace, then rethrows so
                // the caller still sees the failure.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// ne garde que les lettres de l'alphabet, les chiffres, les apostrophes, les points, les étoiles, les espaces et les tirets
        /// </summary>
        public static string RemoveSpecificCharacter(string value)
        {
            // Null or empty input skips the regex and is returned as received.
            string ret = value;
            try
            {
                if (!string.IsNullOrEmpty(ret))
                {
                    // Negated class: every run of characters that are not digits, ASCII letters,
                    // apostrophe, dot, star, space or hyphen is deleted. The doubled apostrophe is
                    // the same character listed twice, and the trailing hyphen is literal. For
                    // example, "O'Brien, é-5!" becomes "O'Brien -5".
                    ret = Regex.Replace(ret, @"[^0-9a-zA-Z''.* -]+", string.Empty);
                }
            }
            catch (Exception ex)
            {
                // Same log-and-rethrow pattern as GetVRNToCompare, so a regex failure reaches the
                // caller after logging.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// Maps a connection-test result byte and a database keyword to an action code, building a
        /// question text and a warning text along the way. It shows the question as Yes/No, or as
        /// an OK warning when messageOnly ends up true, and shows the warning text only when
        /// withErrorMessageBox is set. The value it returns is 0, 1, 2, 3, 4 or 5, as assigned per
        /// branch below.
        /// </summary>
        public static byte ConnectionTestResultQuestions(byte connectionTestResult,
                                                          string solidDatabaseKeyWords,
                                                          string sqlServerName,
                                                          string databaseName,
                                                          string databaseLongName,
                                                          int dbVersion,
                                                          bool messageOnly,
                                                          bool canNotUpdateDatabase,
                                                          bool withErrorMessageBox)
        {
            // Stays 0 for an unknown keyword, for result 1, for any result not listed, and for
            // results 0, 3, 4 and 5 under every keyword except SOLIDPARAM.
            byte ret = 0;
            // Replaces ret when the user answers No to the question; it is 0 everywhere except
            // SOLIDPARAM result 6 with an upgradable version, where it is 4. For example,
            // SOLIDPARAM with result 6 and version 500 returns 2 on Yes and 4 on No, whereas
            // SOLIDDB returns 2 or 0.
            byte retWithoutDoACreateAction = 0;
            // Text for the question box, or for an OK warning box when messageOnly is true; an
            // empty builder means no box at all.
            StringBuilder strMessage = new StringBuilder();
            // Text for the separate warning box, shown only when withErrorMessageBox is true; it
            // never changes the return value.
            StringBuilder strMessageWarning = new StringBuilder();
            try
            {
                // Exact, case-sensitive match on the keyword; any other value falls to default,
                // builds no text and returns 0.
                switch (solidDatabaseKeyWords)
                {
                    #region SOLIDPARAM
                    // SOLIDPARAM differs from the other three keywords: results 0, 3 and 4 return
                    // 4 instead of 0, result 5 asks a question and returns 3, and a newer version
                    // returns 4 with no update line.
                    case "SOLIDPARAM":
                        switch (connectionTestResult)
                        {
                            case 0: //connection NOK
                                ret = 4;
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.CONNECTIONTOSERVERFAILED);
                                break;
                            // Result 1 builds no message and leaves ret at 0, in this and every
                            // other keyword block.
                            case 1:
                                break;
                            case 2: //connection OK, Database NO exist
                                ret = 1;
                                strMessage.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessage.AppendLine(Languages.Strings.DATABASENONEXISTENT + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessage.AppendLine();
                                // With messageOnly true the question line is left out and the text
                                // is later shown as an OK warning, but ret is still 1.
                                if (messageOnly == false)
                                {
                                    strMessage.AppendLine(Languages.Strings.WOULDYOUCREATEAMASTERDATABASE + " " + sqlServerName + " ?");
                                }
                                break;
                            case 3: //connection OK, Database NO exist, connection NOK
                                ret = 4; //Do Nothing
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseNoExistConnectNok");
                                break;
                            case 4: //connection OK, Database Exist, connection NOK
                                ret = 4; //Do Nothing
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseExist_AndNok");
                                break;
                            case 5: //Database Exist, connection OK, Table NO exist
                                ret = 3;
                                strMessage.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessage.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessage.AppendLine(Languages.Strings.THEDATABASEISINCORRECT + " !!! ");
                                strMessage.AppendLine();
                                if (messageOnly == false)
                                {
                                    strMessage.AppendLine(Languages.Strings.WOULDYOURECREATEANEMPTYMASTERDATABASE + " ?");
                                }
                                break;
                            case 6: //Database Exist, connection OK, Table exist
                                // Threshold 589: lower versions take the upgrade path, and 589 or
                                // higher takes the else branch. A version of exactly 589 therefore
                                // lands in the "later" branch.
                                if (dbVersion < 589)
                                {
                                    // Only when updating is allowed does this branch offer
                                    // conversion and return 2.
                                    if (canNotUpdateDatabase == false)
                                    {
                                        ret = 2;
                                        retWithoutDoACreateAction = 4;
                                        strMessage.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                        strMessage.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                        strMessage.AppendLine();
                                        strMessage.AppendLine(Languages.Strings.THEVERSIONOFSELECTEDDATABASEISEARLIER);
                                        strMessage.AppendLine(dbVersion.ToString() + " < " + 589);
                                        strMessage.AppendLine();
                                        if (messageOnly == false)
                                        {
                                            strMessage.AppendLine(Languages.Strings.WOULDYOULIKETOCONVERTTHISDATABASETONEW + " ?");
                                        }
                                    }
                                    else
                                    {
                                        // Forcing messageOnly makes the explanation in strMessage
                                        // appear as an OK warning instead of a question, so ret
                                        // stays 4 whatever the user clicks; the change affects
                                        // only this local parameter.
                                        messageOnly = true;
                                        ret = 4;
                                        strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                        strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                        strMessageWarning.AppendLine();
                                        strMessageWarning.AppendLine(Languages.Strings.UNABLETOCONNECTDATABASE + "!");
                                        // These lines go to strMessage, not to the warning
                                        // builder, so the version explanation is shown even when
                                        // withErrorMessageBox is false.
                                        strMessage.AppendLine(Languages.Strings.THEVERSIONOFSELECTEDDATABASEISEARLIER);
                                        strMessage.AppendLine(dbVersion.ToString() + " < " + 589);
                                        strMessage.AppendLine();
                                        strMessage.AppendLine(Languages.Strings.PLEASECONTACTYOURDATABASEADMINISTRATOR + " !");
                                    }
                                }
                                else
                                {
                                    ret = 4; //Do Nothing
                                    strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                    strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                    strMessageWarning.AppendLine();
                                    strMessageWarning.AppendLine(Languages.Strings.UNABLETOCONNECTDATABASE + "!");
                                    strMessageWarning.AppendLine(Languages.Strings.THEVERSIONOFSELECTEDDATABASEISLATER + " (" + dbVersion.ToString() + " > " + 589 + ")");
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    #endregion
                    #region SOLIDDB
                    // SOLIDDB asks a question only for result 2 and for an old, upgradable
                    // version; results 0, 3, 4 and 5 only produce warning text and return 0.
                    case "SOLIDDB":
                        switch (connectionTestResult)
                        {
                            case 0: //connection NOK
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.CONNECTIONTOSERVERFAILED);
                                break;
                            case 1:
                                break;
                            case 2: //connection OK, Database NO exist
                                ret = 1;
                                strMessage.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessage.AppendLine(Languages.Strings.DATABASENONEXISTENT + " : " + databaseLongName + "(" + databaseName + ")");
                                // ", " is appended as a line of its own, so it shows as a separate
                                // line in the box.
                                strMessage.AppendLine(", ");
                                strMessage.AppendLine();
                                if (messageOnly == false)
                                {
                                    strMessage.AppendLine(Languages.Strings.WOULDYOUCREATEANEWDATABASEONTHESERVER + " " + sqlServerName + " ?");
                                }
                                break;
                            case 3: //connection OK, Database NO exist, connection NOK
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseNoExistConnectNok");
                                break;
                            case 4: //connection OK, Database Exist, connection NOK
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseExist_AndNok");
                                break;
                            case 5: //Database Exist, connection OK, Table NO exist
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseExist_TableNoExist");
                                break;
                            case 6: //Database Exist, connection OK, Table exist
                                if (dbVersion < 589)
                                {
                                    if (canNotUpdateDatabase == false)
                                    {
                                        ret = 2;
                                        strMessage.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                        strMessage.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                        strMessage.AppendLine();
                                        strMessage.AppendLine(Languages.Strings.THEVERSIONOFSELECTEDDATABASEISEARLIER);
                                        strMessage.AppendLine(dbVersion.ToString() + " < " + 589);
                                        strMessage.AppendLine();
                                        if (messageOnly == false)
                                        {
                                            strMessage.AppendLine(Languages.Strings.WOULDYOULIKETOCONVERTTHISDATABASETONEW + " ?");
                                        }
                                    }
                                    else
                                    {
                                        messageOnly = true;
                                        ret = 4;
                                        strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                        strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                        strMessageWarning.AppendLine();
                                        strMessageWarning.AppendLine(Languages.Strings.UNABLETOCONNECTDATABASE + "!");
                                        // This branch uses a differently named resource key from
                                        // the updatable branch for the same version message.
                                        strMessage.AppendLine(Languages.Strings.THEVERSIONOFTHESELECTEDDATABASEISEARLIER);
                                        strMessage.AppendLine(dbVersion.ToString() + " < " + 589);
                                        strMessage.AppendLine();
                                        strMessage.AppendLine(Languages.Strings.PLEASECONTACTYOURDATABASEADMINISTRATOR + " !");
                                    }
                                }
                                else
                                {
                                    // A newer version returns 5 here, whereas SOLIDPARAM returns
                                    // 4, and adds the update-necessary line.
                                    ret = 5; //Do Nothing
                                    strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                    strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                    strMessageWarning.AppendLine();
                                    strMessageWarning.AppendLine(Languages.Strings.UNABLETOCONNECTDATABASE + "!");
                                    strMessageWarning.AppendLine(Languages.Strings.THEVERSIONOFSELECTEDDATABASEISLATER + " (" + dbVersion.ToString() + " > " + 589 + ")");
                                    strMessageWarning.AppendLine();
                                    strMessageWarning.AppendLine(Languages.Strings.ASOLIDUPDATEISNECESSARY + ".");
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    #endregion
                    #region SOLIDPARCDB
                    // Same structure, threshold (589) and return codes as the SOLIDDB block.
                    case "SOLIDPARCDB":
                        switch (connectionTestResult)
                        {
                            case 0: //connection NOK
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.CONNECTIONTOSERVERFAILED);
                                break;
                            case 1:
                                break;
                            case 2: //connection OK, Database NO exist
                                ret = 1;
                                strMessage.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessage.AppendLine(Languages.Strings.DATABASENONEXISTENT + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessage.AppendLine(", ");
                                strMessage.AppendLine();
                                if (messageOnly == false)
                                {
                                    strMessage.AppendLine(Languages.Strings.WOULDYOUCREATEANEWDATABASEONTHESERVER + " " + sqlServerName + " ?");
                                }
                                break;
                            case 3: //connection OK, Database NO exist, connection NOK
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseNoExistConnectNok");
                                break;
                            case 4: //connection OK, Database Exist, connection NOK
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseExist_AndNok");
                                break;
                            case 5: //Database Exist, connection OK, Table NO exist
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseExist_TableNoExist");
                                break;
                            case 6: //Database Exist, connection OK, Table exist
                                if (dbVersion < 589)
                                {
                                    if (canNotUpdateDatabase == false)
                                    {
                                        ret = 2;
                                        strMessage.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                        strMessage.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                        strMessage.AppendLine();
                                        strMessage.AppendLine(Languages.Strings.THEVERSIONOFSELECTEDDATABASEISEARLIER);
                                        strMessage.AppendLine(dbVersion.ToString() + " < " + 589);
                                        strMessage.AppendLine();
                                        if (messageOnly == false)
                                        {
                                            strMessage.AppendLine(Languages.Strings.WOULDYOULIKETOCONVERTTHISDATABASETONEW + " ?");
                                        }
                                    }
                                    else
                                    {
                                        messageOnly = true;
                                        ret = 4;
                                        strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                        strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                        strMessageWarning.AppendLine();
                                        strMessageWarning.AppendLine(Languages.Strings.UNABLETOCONNECTDATABASE + "!");
                                        strMessage.AppendLine(Languages.Strings.THEVERSIONOFTHESELECTEDDATABASEISEARLIER);
                                        strMessage.AppendLine(dbVersion.ToString() + " < " + 589);
                                        strMessage.AppendLine();
                                        strMessage.AppendLine(Languages.Strings.PLEASECONTACTYOURDATABASEADMINISTRATOR + " !");
                                    }
                                }
                                else
                                {
                                    ret = 5; //Do Nothing
                                    strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                    strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                    strMessageWarning.AppendLine();
                                    strMessageWarning.AppendLine(Languages.Strings.UNABLETOCONNECTDATABASE + "!");
                                    strMessageWarning.AppendLine(Languages.Strings.THEVERSIONOFSELECTEDDATABASEISLATER + " (" + dbVersion.ToString() + " > " + 589 + ")");
                                    strMessageWarning.AppendLine();
                                    strMessageWarning.AppendLine(Languages.Strings.ASOLIDUPDATEISNECESSARY + ".");
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    #endregion
                    #region SOLIDSPID
                    // Same structure as SOLIDDB, but with a version threshold of 110 instead of
                    // 589.
                    case "SOLIDSPID":
                        switch (connectionTestResult)
                        {
                            case 0: //connection NOK
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.CONNECTIONTOSERVERFAILED);
                                break;
                            case 1:
                                break;
                            case 2: //connection OK, Database NO exist
                                ret = 1;
                                strMessage.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessage.AppendLine(Languages.Strings.DATABASENONEXISTENT + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessage.AppendLine(", ");
                                strMessage.AppendLine();
                                if (messageOnly == false)
                                {
                                    strMessage.AppendLine(Languages.Strings.WOULDYOUCREATEANEWDATABASEONTHESERVER + " " + sqlServerName + " ?");
                                }
                                break;
                            case 3: //connection OK, Database NO exist, connection NOK
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseNoExistConnectNok");
                                break;
                            case 4: //connection OK, Database Exist, connection NOK
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseExist_AndNok");
                                break;
                            case 5: //Database Exist, connection OK, Table NO exist
                                strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                strMessageWarning.AppendLine("ServerOk_DatabaseExist_TableNoExist");
                                break;
                            case 6: //Database Exist, connection OK, Table exist
                                // Versions below 110 take the upgrade path; 110 or higher returns
                                // 5 with the update warning.
                                if(dbVersion < 110)
                                {
                                    if(canNotUpdateDatabase == false)
                                    {
                                        ret = 2;
                                        strMessage.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                        strMessage.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                        strMessage.AppendLine();
                                        strMessage.AppendLine(Languages.Strings.THEVERSIONOFSELECTEDDATABASEISEARLIER);
                                        strMessage.AppendLine(dbVersion.ToString() + " < " + 110);
                                        strMessage.AppendLine();
                                        if (messageOnly == false)
                                        {
                                            strMessage.AppendLine(Languages.Strings.WOULDYOULIKETOCONVERTTHISDATABASETONEW + " ?");
                                        }
                                    }
                                    else
                                    {
                                        messageOnly = true;
                                        ret = 4;
                                        strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                        strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                        strMessageWarning.AppendLine();
                                        strMessageWarning.AppendLine(Languages.Strings.UNABLETOCONNECTDATABASE + "!");
                                        strMessage.AppendLine(Languages.Strings.THEVERSIONOFTHESELECTEDDATABASEISEARLIER);
                                        strMessage.AppendLine(dbVersion.ToString() + " < " + 110);
                                        strMessage.AppendLine();
                                        strMessage.AppendLine(Languages.Strings.PLEASECONTACTYOURDATABASEADMINISTRATOR + " !");
                                    }
                                }
                                else
                                {
                                    ret = 5; //Do Nothing
                                    strMessageWarning.AppendLine(Languages.Strings.SERVER + " : " + sqlServerName);
                                    strMessageWarning.AppendLine(Languages.Strings.DATABASE + " : " + databaseLongName + "(" + databaseName + ")");
                                    strMessageWarning.AppendLine();
                                    strMessageWarning.AppendLine(Languages.Strings.UNABLETOCONNECTDATABASE + "!");
                                    strMessageWarning.AppendLine(Languages.Strings.THEVERSIONOFSELECTEDDATABASEISLATER + " (" + dbVersion.ToString() + " > " + 110 + ")");
                                    strMessageWarning.AppendLine();
                                    strMessageWarning.AppendLine(Languages.Strings.ASOLIDUPDATEISNECESSARY + ".");
                                }
                                break;
                            default:
                                break;
                        }
                        break;
                    #endregion

                    default:
                        break;
                }

                // The question or information box is shown before the warning box, so when both
                // builders have text the user sees two dialogs in that order.
                if (strMessage.Length > 0)
                {
                    if (messageOnly == false)
                    {
                        // The caption is the upper-cased connection label followed by the raw
                        // result byte, for example "... - 6". Only No changes the outcome, by
                        // replacing ret with retWithoutDoACreateAction; Yes keeps ret.
                        if (MessageBox.Show(strMessage.ToString(), Languages.Strings.CONNECTION.ToUpper() + " - " + connectionTestResult.ToString(), MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
                        {
                            ret = retWithoutDoACreateAction;
                        }
                    }
                    else
                    {
                        // Information-only display; the button clicked has no effect on the value
                        // returned.
                        MessageBox.Show(strMessage.ToString(), Languages.Strings.CONNECTION.ToUpper() + " - " + connectionTestResult.ToString(), MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }

                // Both conditions are needed: warning text alone is discarded silently when
                // withErrorMessageBox is false.
                if (strMessageWarning.Length > 0 && withErrorMessageBox)
                {
                    MessageBox.Show(strMessageWarning.ToString(), Languages.Strings.CONNECTION.ToUpper(), MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers this log call passes no second argument; the exception
                // is rethrown after logging.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return ret;
        }

        /// <summary>
        /// Builds a maps URL from coordinates, or else from a city name, or else the bare site, and
        /// hands it to Process.Start; any failure is logged and swallowed, so the caller gets no
        /// error.
        /// </summary>
        public static void OpenGoogleMap(double longitude, double latitude, string city)
        {
            string ret = string.Empty;
            string result1 = string.Empty;
            string result2 = string.Empty;

            try
            {
                // double.ToString uses the current culture, so a comma decimal separator is turned
                // into a dot for the URL; for example, 2,35 becomes "2.35".
                result2 = longitude.ToString().Replace(',', '.');
                result1 = latitude.ToString().Replace(',', '.');

                // Both coordinates must be non-zero, so a position with exactly 0 latitude or
                // longitude falls back to the city. The query puts latitude first: latitude 48.85
                // and longitude 2.35 give "q=48.85,2.35".
                if (longitude != 0 && latitude != 0)
                {
                    ret = "http://maps.google.com/maps?q=" + result1 + "," + result2;
                }
                else
                {
                    if (String.IsNullOrEmpty(city) == false)
                    {
                        // The city text is appended as given, with no escaping.
                        ret = "http://maps.google.com/maps?q=" + city;
                    }
                    else
                    {
                        // With neither coordinates nor a city, the map site opens with no query.
                        ret = "http://maps.google.com/maps";
                    }
                }

                // The URL goes straight to Process.Start as the file name; any exception it raises
                // ends in the catch below.
                Process.Start(ret);
            }
            catch (Exception ex)
            {
                // Logged only, with no rethrow, so a failed launch is silent to the caller.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Returns the latest entry that is not after dt, or the earliest entry when dt comes
        /// before all of them; a null or empty list returns DateTime.MinValue. For example, with [1
        /// Jan, 1 Mar, 1 Jun], 15 Apr gives 1 Mar, 1 Mar gives 1 Mar, and a date before 1 Jan gives
        /// 1 Jan.
        /// </summary>
        public static DateTime GetDtEffectInList(List<DateTime> listEffectDate, DateTime dt, bool returnMoreRecentDateIfNotFound)
        {
            DateTime ret = DateTime.MinValue;
            try
            {
                if (listEffectDate != null && listEffectDate.Count > 0)
                {
                    // Sorts the caller's list in place, so the caller sees its list reordered
                    // after the call.
                    listEffectDate.Sort();
                    // The default is the latest entry, which is the answer when dt is on or after
                    // every date.
                    ret = listEffectDate[listEffectDate.Count - 1];

                    for (int i = 0; i < listEffectDate.Count; i++)
                    {
                        // The comparison is strict, so an entry equal to dt is not "later" and is
                        // chosen when the next entry is.
                        if (dt.Ticks < listEffectDate[i].Ticks)
                        {
                            // dt is before the earliest entry, so the earliest one is returned
                            // rather than nothing.
                            if (i == 0)
                            {
                                ret = listEffectDate[i];
                                break;
                            }
                            else
                            {
                                ret = listEffectDate[i - 1];
                                break;
                            }
                        }
                        else
                        {
                            // When no later entry exists, the loop ends here and confirms the
                            // latest entry as the result.
                            if (i == listEffectDate.Count - 1)
                                ret = listEffectDate[listEffectDate.Count - 1];
                        }
                    }

                    // ret can only be MinValue here when the chosen list entry is itself
                    // DateTime.MinValue; the list was non-empty, so one was chosen.
                    if (ret.Ticks == DateTime.MinValue.Ticks)
                    {
                        // With the flag set, such a result becomes the latest entry's date without
                        // its time of day, while the other paths keep the time part.
                        if (returnMoreRecentDateIfNotFound)
                            ret = listEffectDate[listEffectDate.Count - 1].Date;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed, so the caller receives whatever ret held when the
                // exception occurred.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
    }
}
