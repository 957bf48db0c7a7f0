/*
 * Converts between the semicolon-separated MDTP text format and UIMDTP_File objects, and stores
 * imported files as acquisition and import rows through lazily created static data-access objects.
 * On export, CreateMDTPFileFromuiMDTP_File writes a header, then activities wrapped in driver
 * insert and extract lines, then other times, expenses and bonuses, then a fixed closing line;
 * CreateLineMDTPFromUIMDTP_Data builds each line and CalculCheksum seals it. On import,
 * ImportFileMDTP calls TranslateUIMDTPFileFromMdtpFile, which decodes the header and every line,
 * merges repeated consecutive records, copies faulty files to a BadMDTP subfolder, and builds up
 * to two TXMDTPImport rows per driver, each holding an XML-serialized file for that driver alone.
 * The acquisition row is saved first so that its key can be stamped on every import row before
 * those rows are saved. Most methods catch and log their own exceptions and return a neutral value
 * such as false, null or an empty string instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Data;
using System.IO;
using System.Text;
using System.Xml.Serialization;

using SL_Tools;
using System.Reflection;
using SL_DAL;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Tools.XML;
using SL_Tools.Extension;
using SL_Tools.FormatStrings;
using SL_Tools.Image;
using Solid.Tools.Logs;
using SL_Tools.Connection;
using SL_Tools.Misc;

using MisaFen.IObjects;
using SoltaRix.Objects;
using SL_Tools.Paths;

namespace BriveVan.Processes
{
    /// <summary>
    /// Process of the mdtp files
    /// </summary>
    public class MdtpProcesses : IDisposable
    {
        #region "Constants"
        /// <summary>
        /// Separator in MDTP file
        /// </summary>
        private const char MDTP_SEPARATOR = ';';
        /// <summary>
        /// checksum character
        /// </summary>
        private const char MDTP_CKS = '*';
        /// <summary>
        /// Date separator
        /// </summary>
        private const char MDTP_DATESEPARATOR = '/';
        /// <summary>
        /// Hour separator
        /// </summary>
        private const char MDTP_HOURSEPARATOR = ':';
        /// <summary>
        /// Date Hour separator
        /// </summary>
        private const char MDTP_DATEHOURSEPARATOR = ' ';
        /// <summary>
        /// Name of the header
        /// </summary>
        private const string MDTP_HEADERNAME = "MDTP";
        /// <summary>
        /// Name of the header of SDTP file
        /// </summary>
        private const string MDTP_SDTPHEADERNAME = "SDTP";
        /// <summary>
        /// name of the MDTP file, when it's a bad file
        /// </summary>
        public const string MDTP_BADMDTPFILE = "BadMDTP";
        /// <summary>
        /// Norm Version
        /// </summary>
        private const int MDTP_VERSION = 107;
        /// <summary>
        /// Extenion of the MDTP File
        /// </summary>
        public const string MDTP_EXTENSION = ".DAT";
        /// <summary>
        /// Extension of the MDTP Bad File
        /// </summary>
        private const string MDTP_BADEXTENSION = ".BAD";
        #endregion

        #region "Dao"
        /// <summary>
        /// Data-access object for ParamSolidDB rows, held in a static field and so shared by every
        /// MdtpProcesses instance; LoadParamDB_PartailForMDTPTraitments reads the duration
        /// thresholds through it.
        /// </summary>
        private static FkBusinessObjectDao _ParamSolidDBDao = null;
        public static FkBusinessObjectDao ParamSolidDBDao
        {
            get
            {
                // The null test makes creation and InitFkBusinessObjectDao run only on the first
                // access; the object is initialised for its type before it is returned, and later
                // accesses reuse it unchanged.
                if (_ParamSolidDBDao == null)
                {
                    _ParamSolidDBDao = new FkBusinessObjectDao();
                    _ParamSolidDBDao.InitFkBusinessObjectDao<ParamSolidDB>();
                }
                return _ParamSolidDBDao;
            }
        }

        /// <summary>
        /// Same lazy static pattern as ParamSolidDBDao, bound to TAcquisition;
        /// AddNewXMdtpAcquisition saves the acquisition summary of an imported file through it.
        /// </summary>
        private static FkBusinessObjectDao _TAcquisitionDao = null;
        public static FkBusinessObjectDao TAcquisitionDao
        {
            get
            {
                if (_TAcquisitionDao == null)
                {
                    _TAcquisitionDao = new FkBusinessObjectDao();
                    _TAcquisitionDao.InitFkBusinessObjectDao<TAcquisition>();
                }
                return _TAcquisitionDao;
            }
        }

        /// <summary>
        /// Same lazy static pattern, bound to TXMDTPImport; ImportFileMDTP saves the per-driver
        /// import rows through it once they carry the acquisition key.
        /// </summary>
        private static FkBusinessObjectDao _TXMDTPImportDao = null;
        public static FkBusinessObjectDao TXMDTPImportDao
        {
            get
            {
                if (_TXMDTPImportDao == null)
                {
                    _TXMDTPImportDao = new FkBusinessObjectDao();
                    _TXMDTPImportDao.InitFkBusinessObjectDao<TXMDTPImport>();
                }
                return _TXMDTPImportDao;
            }
        }
        #endregion

        #region "Proc"
        /// <summary>
        /// Shared PersonTrpProcesses, created on first use, that maps a card serial identifier
        /// either to a person id or to a short full name during import.
        /// </summary>
        private static PersonTrpProcesses _persProc = null;
        private static PersonTrpProcesses PersonTrpProcesses
        {
            get
            {
                if (_persProc == null)
                {
                    _persProc = new PersonTrpProcesses();
                }
                return _persProc;
            }
        }
        #endregion

        #region "Constructor and destructor"
        /// <summary>
        /// Constructor
        /// </summary>
        public MdtpProcesses()
        {
            //Init by default
            InitMdtpProcesses();
        }
        #endregion

        #region "Init"
        /// <summary>
        /// Init the objects
        /// </summary>
        public void InitMdtpProcesses()
        {

        }
        #endregion

        #region "Create mdtp file"
        /// <summary>
        /// Calcul the cheksum
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private string CalculCheksum(string line)
        {
            // Produces a checksum of at most two uppercase hex digits. Every character code of the
            // line is summed, the sum is XORed with 0xFFFF, turned to hex by IntToHex and cut to
            // its last two digits. Because only the lowest byte survives, the result is the lowest
            // byte of the sum with all its bits flipped: for the line "A" the sum is 65 (0x41), 65
            // XOR 0xFFFF is 0xFFBE, and the checksum is BE. Callers append it right after the "0*"
            // they have already added, so those characters are part of the sum.
            string CKS = string.Empty;
            string CKSStr = string.Empty;
            int oCKS = 0;
            try
            {
                // A null or empty line leaves CKS empty, so the caller's line then ends with the
                // star and nothing after it.
                if(!string.IsNullOrEmpty(line) && line.Length>0)
                {
                    // Convert.ToInt32 on a char yields its UTF-16 code unit, so characters outside
                    // ASCII add their larger code values to the running total.
                    line.ToList().ForEach(Car => oCKS = oCKS + Convert.ToInt32(Car));
                    oCKS = oCKS ^ 0xFFFF;
                    CKSStr = PrimitiveTypeConverter.IntToHex(oCKS);
                    // Only the last two hex digits are kept; a result that is already one or two
                    // digits long passes through unchanged, so the checksum can be a single
                    // character.
                    if (CKSStr.Length > 2)
                    {
                        CKSStr = CKSStr.Substring(CKSStr.Length - 2, 2);
                    }
                    if (CKSStr.Length > 0)
                    {
                        CKS = CKSStr.ToUpper();
                    }
                }
                
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return CKS;
        }

        /// <summary>
        /// Remove the activities with the same date as another one and a duration = 0
        /// </summary>
        /// <param name="listOfActivity"></param>
        /// <returns></returns>
        private List<UIMDTP_Data> ClearedActivityWithSameDateTimeButDurationZero(List<UIMDTP_Data> listOfActivity)
        {
            // Returns a copy of the list without every activity that has Duration 0 and shares its
            // DtEvent with an entry at another position. The input list is only read, so removals
            // cannot disturb the two nested loops. When two entries share a time and both have
            // Duration 0, each is removed through its comparison with the other; a zero-duration
            // entry alone at its time stays. On an exception it logs and returns null, which the
            // caller assigns straight back to ListDataActivities.
            try
            {
                List<UIMDTP_Data> listResult = new List<UIMDTP_Data>();
                List<UIMDTP_Data> listCleared = new List<UIMDTP_Data>();

                // listResult starts out holding the same objects as the input; entries are taken
                // out of it with Remove, which drops the first matching entry.
                listResult.AddRange(listOfActivity);
                int countI = -1;
                int countJ = -1;
                foreach (UIMDTP_Data uiActivity1 in listOfActivity)
                {
                    // IndexOf gives the first position of the object, and countJ counts positions
                    // in the inner loop, so comparing the two stops an entry from matching itself.
                    countI = listOfActivity.IndexOf(uiActivity1);
                    countJ = 0;
                    foreach (UIMDTP_Data uiActivity2 in listOfActivity)
                    {
                        if (countJ != countI)
                        {
                            if (uiActivity1.DtEvent == uiActivity2.DtEvent)
                            {
                                if (uiActivity2.Duration == 0)
                                {
                                    listCleared.Add(uiActivity2);
                                    // Remove simply returns false when an entry was already taken
                                    // out by an earlier pair, so an entry matched several times is
                                    // removed once.
                                    listResult.Remove(uiActivity2);
                                }
                            }
                        }
                        countJ++;
                    }
                }

                return listResult;
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); return null; }
        }

        /// <summary>
        /// Create a mdtp file from a  UIMDTP_File
        /// </summary>
        /// <param name="uiMDTP_File"></param>
        /// <returns></returns>
        public bool CreateMDTPFileFromuiMDTP_File(UIMDTP_File uiMDTP_File)
        {
            // flag starts true, each failed check clears it, and every later step runs only while
            // it is still true. The method returns false for a missing or nonexistent folder, a
            // file name that could not be produced, no activities, other times or expenses at all,
            // or any exception while writing.
            bool flag = true;
            String fullPathMDTP = string.Empty;
            string strLine = string.Empty;
            StreamWriter tw = null;
            // Fixed closing line written after all data. DecodeLineData reads a two-field line
            // whose first field is 0 as the end event None, and TranslateUIMDTPFileFromMdtpFile
            // drops all data of a file whose last line is not such an event.
            string lineLastChecksum = "0;0*3A";
            UIMDTP_Data uiMDTP_Data = null;
            UIMDTP_Data uiMDTP_Cloned = null;
            // A Resting or ActNonDiag activity lasting more than 21600 seconds (6 hours) ends the
            // current driver session; see the closing test in the loop below.
            int lgtMaxEvent = 21600;//6 hours
            // Set once, on the activity that starts the crew session, so that activity is preceded
            // by an InsertDriver1 line; it is cleared right after that line is written.
            bool hasContinued = false;
            // Stays false while the leading activities are Resting or ActNonDiag; those leading
            // rows are never written to the file.
            bool membreequipageStarted = false;
            // True while an InsertDriver1 line has been written and its matching ExtractDriver1
            // has not; it decides whether the current row is written and whether a closing line is
            // needed.
            bool needToBeRefreshed = false;

            try
            {
                if (uiMDTP_File != null)
                {
                    //testons si un dossier est défini
                    if (!string.IsNullOrEmpty(uiMDTP_File.Folder))
                    {
                        // A folder that does not exist fails the call; nothing is created here.
                        if (!Directory.Exists(uiMDTP_File.Folder))
                        {
                            flag = false;
                        }
                    }
                    else
                    {
                        flag = false;
                    }

                    //smothing the filename
                    if (flag && string.IsNullOrEmpty(uiMDTP_File.FileName))
                    {
                        // A name is only generated after the folder check passed, and it is stored
                        // back into uiMDTP_File, so the caller sees the name used; an empty result
                        // from GetTargetFilenameFromFolder fails the next test.
                        uiMDTP_File.FileName = GetTargetFilenameFromFolder(uiMDTP_File.Folder);
                    }

                    //contruction du fullpath
                    if (flag && !string.IsNullOrEmpty(uiMDTP_File.FileName))
                    {
                        fullPathMDTP = Path.Combine(uiMDTP_File.Folder, uiMDTP_File.FileName);
                    }
                    else
                    {
                        flag = false;
                    }

                    //on vérifie qu'on a de la donnée
                    if (flag)
                    {
                        // Bonuses are not part of this test, so a file that holds only bonuses is
                        // not written at all.
                        if ((uiMDTP_File.ListDataActivities == null || uiMDTP_File.ListDataActivities.Count <= 0) &&
                        (uiMDTP_File.ListDataOthertimes == null || uiMDTP_File.ListDataOthertimes.Count <= 0) &&
                        (uiMDTP_File.ListDataExpenses == null || uiMDTP_File.ListDataExpenses.Count <= 0))
                        {
                            flag = false;
                        }
                    }

                    if (flag)
                    {
                        if (File.Exists(fullPathMDTP))
                        {
                            // An existing file of the same name is replaced rather than appended
                            // to.
                            File.Delete(fullPathMDTP);
                        }
                        // StreamWriter on a path writes UTF-8 without a byte order mark. The
                        // writer is only closed after the catch block, so a failure midway leaves
                        // a partly written file on disk while the method returns false.
                        tw = new StreamWriter(fullPathMDTP);

                        //écriture du header
                        strLine = MDTP_HEADERNAME + MDTP_SEPARATOR + MDTP_VERSION.ToString() + MDTP_SEPARATOR + "EXAMPLE CORP" + MDTP_SEPARATOR + "0" + MDTP_CKS;
                        strLine += CalculCheksum(strLine);
                        tw.WriteLine(strLine);

                        #region Write MDTP from activities
                        if (uiMDTP_File.ListDataActivities != null && uiMDTP_File.ListDataActivities.Count > 0)
                        {

                            // Sorting by person, then time, then longest duration first keeps each
                            // driver's rows together and, for equal times, puts rows with a
                            // duration ahead of zero-duration ones, which the clean-up on the next
                            // call then drops.
                            uiMDTP_File.ListDataActivities = uiMDTP_File.ListDataActivities.OrderBy(a => a.PersonIdentifier).ThenBy(a => a.DtEvent).ThenByDescending(a => a.Duration).ToList();
                            // lastActivity is taken before the clean-up, so it can be a
                            // zero-duration row that the clean-up removes; it is used only to copy
                            // parameter lists onto the final closing line.
                            var lastActivity = uiMDTP_File.ListDataActivities.Last();

                            // The clean-up returns null on an exception; the Count test in the
                            // loop below would then throw and be caught by the outer handler,
                            // failing the call.
                            uiMDTP_File.ListDataActivities = ClearedActivityWithSameDateTimeButDurationZero(uiMDTP_File.ListDataActivities);

                            // Example for one driver and one vehicle with rows Resting, Driving of
                            // 3600 s and Working of 1800 s. Resting is skipped because no session
                            // has started. Driving starts it, so an InsertDriver1 line at the
                            // Driving time is written, then Driving itself. Working has the same
                            // person and vehicle, so it is simply written. Being the last row,
                            // Working is then moved forward by its 1800 s and written again as
                            // ExtractDriver1 with Duration 0.
                            for (int i = 0; i < uiMDTP_File.ListDataActivities.Count; i++)
                            {
                                uiMDTP_Data = uiMDTP_File.ListDataActivities[i];

                                if (!membreequipageStarted)
                                {
                                    // Only a row other than Resting or ActNonDiag can open the
                                    // session; rest rows before it never reach the file.
                                    if (uiMDTP_Data.EventType != MDTPEvent.Resting &&
                                        uiMDTP_Data.EventType != MDTPEvent.ActNonDiag)
                                    {
                                        membreequipageStarted = true;
                                        hasContinued = true;
                                    }
                                }

                                if (membreequipageStarted)
                                {
                                    if (hasContinued)
                                    {
                                        //on reconstitue une ligne de démarrage
                                        uiMDTP_Cloned = uiMDTP_Data.GetOutObjectFromInObject<UIMDTP_Data, UIMDTP_Data>();
                                        // The object returned by GetOutObjectFromInObject is set
                                        // to InsertDriver1 and written at the current row's time;
                                        // the row itself is written afterwards in the
                                        // needToBeRefreshed block.
                                        uiMDTP_Cloned.EventType = MDTPEvent.InsertDriver1;
                                        strLine = CreateLineMDTPFromUIMDTP_Data(uiMDTP_Cloned);
                                        tw.WriteLine(strLine);
                                        hasContinued = false;
                                        needToBeRefreshed = true;
                                    }
                                    else
                                    {
                                        //si on passe d'un code conducteur à un autre, il faut clore à chaque fois la session durant la période, on ecrit la nouvelle ligne, mais on modifie la nature de l'événement
                                        //on vérifie toujours que la durée n'est pas trop longue, qu'il n'y a pas eu de changement de véhicule ou de changement de la nature du événement.
                                        if (uiMDTP_File.ListDataActivities[i - 1].PersonIdentifier != uiMDTP_Data.PersonIdentifier ||
                                            uiMDTP_File.ListDataActivities[i - 1].VehicleIdentifier != uiMDTP_Data.VehicleIdentifier ||
                                            (uiMDTP_File.ListDataActivities[i - 1].EventType == MDTPEvent.Resting || uiMDTP_File.ListDataActivities[i - 1].EventType == MDTPEvent.ActNonDiag) && uiMDTP_File.ListDataActivities[i - 1].Duration > lgtMaxEvent)
                                        {
                                            //on reconstitue une ligne de fin
                                            uiMDTP_Cloned = uiMDTP_File.ListDataActivities[i - 1].GetOutObjectFromInObject<UIMDTP_Data, UIMDTP_Data>();
                                            if (uiMDTP_Cloned.EventType != MDTPEvent.Resting && uiMDTP_Cloned.EventType != MDTPEvent.ActNonDiag)
                                            {
                                                if(uiMDTP_Cloned.Duration>0)
                                                {
                                                    // A work row closes at its end, DtEvent plus
                                                    // Duration seconds, so a row with 1800 s closes half
                                                    // an hour after it started; rest rows close at their
                                                    // own start time.
                                                    uiMDTP_Cloned.DtEvent = uiMDTP_Cloned.DtEvent.AddSeconds(uiMDTP_Cloned.Duration);
                                                }
                                            }
                                            // The extract line is only written while a session is
                                            // open; either way the session is then marked closed,
                                            // so the current row can open a new one.
                                            if (needToBeRefreshed)
                                            {
                                                uiMDTP_Cloned.EventType = MDTPEvent.ExtractDriver1;
                                                uiMDTP_Cloned.Duration = 0;
                                                strLine = CreateLineMDTPFromUIMDTP_Data(uiMDTP_Cloned);
                                                tw.WriteLine(strLine);
                                            }
                                            needToBeRefreshed = false;
                                        }
                                    }

                                    // Opens a new session before the current row when none is open
                                    // and the row is a work row; rest rows outside a session are
                                    // not written at all.
                                    if (!needToBeRefreshed && uiMDTP_Data.EventType != MDTPEvent.Resting && uiMDTP_Data.EventType != MDTPEvent.ActNonDiag)
                                    {
                                        //on reconstitue une ligne de démarrage
                                        uiMDTP_Cloned = uiMDTP_Data.GetOutObjectFromInObject<UIMDTP_Data, UIMDTP_Data>();
                                        uiMDTP_Cloned.EventType = MDTPEvent.InsertDriver1;
                                        strLine = CreateLineMDTPFromUIMDTP_Data(uiMDTP_Cloned);
                                        tw.WriteLine(strLine);
                                        needToBeRefreshed = true;
                                    }
                                    if (needToBeRefreshed)
                                    {
                                        // EndCalendarDay, or an ExtractDriver1 present in the
                                        // data, closes the session after being written, so the
                                        // next work row gets a fresh InsertDriver1.
                                        if (uiMDTP_Data.EventType == MDTPEvent.EndCalendarDay || uiMDTP_Data.EventType == MDTPEvent.ExtractDriver1)
                                        {
                                            needToBeRefreshed = false;
                                        }
                                        strLine = CreateLineMDTPFromUIMDTP_Data(uiMDTP_Data);
                                        tw.WriteLine(strLine);
                                    }

                                    // After the last row, an open session is closed by rewriting
                                    // that row itself as ExtractDriver1 at its end time; this
                                    // changes the object held in ListDataActivities.
                                    if (i == uiMDTP_File.ListDataActivities.Count - 1)
                                    {
                                        if (needToBeRefreshed)
                                        {
                                            if (uiMDTP_Data.EventType != MDTPEvent.Resting && uiMDTP_Data.EventType != MDTPEvent.ActNonDiag)
                                            {
                                                if(uiMDTP_Data.Duration>0)
                                                {
                                                    uiMDTP_Data.DtEvent = uiMDTP_Data.DtEvent.AddSeconds(uiMDTP_Data.Duration);
                                                }
                                            }
                                            if (lastActivity!=null)
                                            {
                                                // The time compared is the one already moved forward
                                                // above; when time, person and vehicle all match
                                                // lastActivity, the closing line carries
                                                // lastActivity's parameter lists instead of its own.
                                                if(uiMDTP_Data.DtEvent== lastActivity.DtEvent && uiMDTP_Data.PersonIdentifier== lastActivity.PersonIdentifier && uiMDTP_Data.VehicleIdentifier== lastActivity.VehicleIdentifier)
                                                {
                                                    uiMDTP_Data.ListParamDouble = lastActivity.ListParamDouble;
                                                    uiMDTP_Data.ListParamInt = lastActivity.ListParamInt;
                                                    uiMDTP_Data.ListParamString = lastActivity.ListParamString;
                                                }    
                                            }
                                            uiMDTP_Data.EventType = MDTPEvent.ExtractDriver1;
                                            uiMDTP_Data.Duration = 0;
                                            strLine = CreateLineMDTPFromUIMDTP_Data(uiMDTP_Data);
                                            tw.WriteLine(strLine);
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        #region Write activities Temps autres
                        // Other-time rows are written without session lines and without any
                        // clean-up of zero durations.
                        if (uiMDTP_File.ListDataOthertimes != null && uiMDTP_File.ListDataOthertimes.Count > 0)
                        {
                            // The rows are copied to listAllTime and ListDataOthertimes is
                            // emptied, then refilled group by group: a group is flushed whenever
                            // PersonIdentifier differs from that of the last row in the group.
                            List<UIMDTP_Data> listAllTime = new List<UIMDTP_Data>();
                            listAllTime.AddRange(uiMDTP_File.ListDataOthertimes);
                            List<UIMDTP_Data> listGrouped = new List<UIMDTP_Data>();
                            uiMDTP_File.ListDataOthertimes.Clear();
                            foreach(UIMDTP_Data dataOt in listAllTime)
                            {
                                if (listGrouped.Count == 0)
                                {
                                    listGrouped.Add(dataOt);
                                }
                                else
                                {
                                    if (dataOt.PersonIdentifier != listGrouped.Last().PersonIdentifier)
                                    {
                                        uiMDTP_File.ListDataOthertimes.AddRange(listGrouped);
                                        listGrouped.Clear();
                                        listGrouped.Add(dataOt);
                                    }
                                    else
                                    {
                                        listGrouped.Add(dataOt);
                                        listGrouped.OrderBy(a => a.DtEvent).ToList();
                                    }
                                }
                            }
                            // Flushes the final group, for which the loop never sees a change of
                            // person.
                            uiMDTP_File.ListDataOthertimes.AddRange(listGrouped);
                            listGrouped.Clear();

                            for (int i = 0; i < uiMDTP_File.ListDataOthertimes.Count; i++)
                            {
                                uiMDTP_Data = uiMDTP_File.ListDataOthertimes[i];
                                strLine = CreateLineMDTPFromUIMDTP_Data(uiMDTP_Data);
                                tw.WriteLine(strLine);
                            }
                        }
                        #endregion

                        #region Expenses
                        // Expenses are written sorted by DtEvent only, with no grouping by person
                        // and no session lines.
                        if (uiMDTP_File.ListDataExpenses != null && uiMDTP_File.ListDataExpenses.Count > 0)
                        {
                            //on trie menu 
                            uiMDTP_File.ListDataExpenses = uiMDTP_File.ListDataExpenses.OrderBy(a => a.DtEvent).ToList();

                            for (int i = 0; i < uiMDTP_File.ListDataExpenses.Count; i++)
                            {
                                uiMDTP_Data = uiMDTP_File.ListDataExpenses[i];
                                strLine = CreateLineMDTPFromUIMDTP_Data(uiMDTP_Data);
                                tw.WriteLine(strLine);
                            }
                        }

                        #endregion

                        #region Bonus module
                        // Bonuses follow the same pattern as expenses and are the last data before
                        // the closing line.
                        if (uiMDTP_File.ListDataBonuses != null && uiMDTP_File.ListDataBonuses.Count > 0)
                        {
                            //on trie menu 
                            uiMDTP_File.ListDataBonuses = uiMDTP_File.ListDataBonuses.OrderBy(a => a.DtEvent).ToList();

                            for (int i = 0; i < uiMDTP_File.ListDataBonuses.Count; i++)
                            {
                                uiMDTP_Data = uiMDTP_File.ListDataBonuses[i];
                                strLine = CreateLineMDTPFromUIMDTP_Data(uiMDTP_Data);
                                tw.WriteLine(strLine);
                            }
                        }

                        #endregion


                        //ecriture de la dernière ligne qui ne change pas
                        tw.WriteLine(lineLastChecksum);
                    }
                }            
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); flag = false; }

            // Closing the writer flushes the buffered lines; this runs whether or not an exception
            // occurred.
            if (tw != null)
            {
                tw.Close();
            }

            return flag;
        }

        /// <summary>
        /// Get the DAT filename according to the destinationFolder and the norm
        /// </summary>
        /// <param name="destinationFolder"></param>
        /// <returns>The new mdtp filename</returns>
        public string GetTargetFilenameFromFolder(string destinationFolder)
        {
            // Builds MDTP plus a stamp plus .DAT, the stamp being the current month, day, hour,
            // minute and second read as one integer. A month below ten loses its leading zero in
            // the conversion, so the number has nine or ten digits; the largest possible stamp,
            // 1231235959, stays below int.MaxValue, 2147483647. Returns an empty string when the
            // folder does not exist or on error.
            string filename = string.Empty;
            int numFileMax = 0;
            try
            {
                if (Directory.Exists(destinationFolder))
                {
                    // Convert.ToInt32 parses the ten-digit text in base ten, so the resulting
                    // number reads the same as the stamp without its leading zero.
                    numFileMax = Convert.ToInt32(DateTime.Now.ToString("MMddHHmmss"));
                    do
                    {
                        filename = MDTP_HEADERNAME + numFileMax.ToString() + MDTP_EXTENSION;
                        // While a file of that name exists, the number is raised by one and the
                        // name rebuilt, so two calls in the same second get different names once
                        // the first file exists.
                        numFileMax++;
                    } while (File.Exists(Path.Combine(destinationFolder, filename)));
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return filename;
        }

        /// <summary>
        /// Create a line mdtp from UIMDTP_File
        /// </summary>
        /// <param name="uiMDTPData"></param>
        /// <returns></returns>
        private string CreateLineMDTPFromUIMDTP_Data(UIMDTP_Data uiMDTPData)
        {
            // Builds one data line: the event as four digits, date and time as dd/MM/yyyy
            // HH:mm:ss, person, vehicle, the data source as an integer, then key;value pairs for
            // string, int and double parameters, and finally 0* plus the checksum. Every field
            // ends with a semicolon, which gives the layout DecodeLineData expects: five fixed
            // fields, the pairs, and a last field that does not parse as an integer. On an
            // exception the text built so far is returned, without a checksum.
            string strLine = string.Empty;
            bool flag = false;
            string strDouble = string.Empty;

            try
            {
                strLine = string.Empty;

                // Event values are zero-padded to four digits, so an event numbered 12 is written
                // as 0012.
                strLine += ((int)uiMDTPData.EventType).ToString("0000");
                strLine += MDTP_SEPARATOR;

                // Each date and time part is zero-padded on its own and joined with fixed
                // separators, so the layout does not depend on the current culture.
                strLine += uiMDTPData.DtEvent.Day.ToString("00");
                strLine += MDTP_DATESEPARATOR;
                strLine += uiMDTPData.DtEvent.Month.ToString("00");
                strLine += MDTP_DATESEPARATOR;
                strLine += uiMDTPData.DtEvent.Year.ToString("0000");
                strLine += " ";
                strLine += uiMDTPData.DtEvent.Hour.ToString("00");
                strLine += MDTP_HOURSEPARATOR;
                strLine += uiMDTPData.DtEvent.Minute.ToString("00");
                strLine += MDTP_HOURSEPARATOR;
                strLine += uiMDTPData.DtEvent.Second.ToString("00");
                strLine += MDTP_SEPARATOR;

                strLine += uiMDTPData.PersonIdentifier;
                strLine += MDTP_SEPARATOR;

                strLine += uiMDTPData.VehicleIdentifier;
                strLine += MDTP_SEPARATOR;

                // The data source is written as its plain integer value, without padding.
                strLine += ((int)uiMDTPData.DataSource).ToString();
                strLine += MDTP_SEPARATOR;

                //for string
                if (uiMDTPData.ListParamString != null && uiMDTPData.ListParamString.Count > 0)
                {
                    for (int i = 0; i < uiMDTPData.ListParamString.Count; i++)
                    {
                        //on ne prend pas le déclaratif pour les stratXXX
                        flag = false;
                        // ManualDriverDeclaration is written only on InsertDriver1,
                        // BeginCalendarDay and Othertime lines; on any other event that pair is
                        // left out, while every other string key is always written.
                        if ((int)uiMDTPData.ListParamString[i].Key == (int)MDTPParamString.ManualDriverDeclaration)
                        {
                            if (uiMDTPData.EventType == MDTPEvent.InsertDriver1 || uiMDTPData.EventType == MDTPEvent.BeginCalendarDay || (int)uiMDTPData.EventType == (int)MDTPEvent.Othertime)
                            {
                                flag = true;
                            }
                        }
                        else
                        {
                            flag = true;
                        }
                        if (flag)
                        {
                            // Key as an integer, then the value as stored.
                            strLine += ((int)uiMDTPData.ListParamString[i].Key).ToString() + MDTP_SEPARATOR + uiMDTPData.ListParamString[i].Value;
                            strLine += MDTP_SEPARATOR;
                        }
                    }
                }

                //for int
                if (uiMDTPData.ListParamInt != null && uiMDTPData.ListParamInt.Count > 0)
                {
                    for (int i = 0; i < uiMDTPData.ListParamInt.Count; i++)
                    {
                        // Int parameters go out as key and value in list order, with no filtering.
                        strLine += ((int)uiMDTPData.ListParamInt[i].Key).ToString() + MDTP_SEPARATOR + uiMDTPData.ListParamInt[i].Value.ToString();
                        strLine += MDTP_SEPARATOR;
                    }
                }
                //for double
                if (uiMDTPData.ListParamDouble != null && uiMDTPData.ListParamDouble.Count > 0)
                {
                    for (int i = 0; i < uiMDTPData.ListParamDouble.Count; i++)
                    {
                        strLine += ((int)uiMDTPData.ListParamDouble[i].Key).ToString() + MDTP_SEPARATOR;
                        // double.ToString follows the current culture, so under a culture with a
                        // decimal comma 12,5 is produced and turned into 12.5 here; the default
                        // format adds no group separators.
                        strDouble = uiMDTPData.ListParamDouble[i].Value.ToString();
                        strDouble = strDouble.Replace(',', '.');
                        strLine += strDouble;
                        strLine += MDTP_SEPARATOR;
                    }
                }

                // The 0 and the star are part of the checksummed text, and the checksum follows
                // the star directly.
                strLine += "0" + MDTP_CKS;
                strLine += CalculCheksum(strLine);
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return strLine;
        }


        #endregion

        #region "Import MDTP file"

        /// <summary>
        /// Import a file MDTP
        /// </summary>
        /// <param name="dbConnSolid"></param>
        /// <param name="dbConnFenvaRo"></param>
        /// <param name="dbConnSolidTmp"></param>
        /// <param name="filename"></param>
        /// <param name="sessionHost"></param>
        /// <param name="sessionUserName"></param>
        /// <returns></returns>
        internal bool ImportFileMDTP(AppConnectionString dbConnSolid, AppConnectionString dbConnFenvaRo, AppConnectionString dbConnSolidTmp, string filename, string sessionHost, string sessionUserName)
        {
            // Returns true only when the file decoded, its acquisition row was saved with a key,
            // and at least one TXMDTPImport row was produced and passed to SaveList. The
            // acquisition and the import rows are saved on dbConnSolidTmp, while dbConnSolid
            // serves the parameter read and the person lookups.
            bool flag = false;
            List<TXMDTPImport> listTXMDTPImport = new List<TXMDTPImport>();

            UIMDTP_File uiMDTP_File = null;

            try
            {
                if (dbConnSolid != null && !string.IsNullOrEmpty(filename))
                {
                    //testing if filename is a valid MDTP file
                    if (filename.IsMDTPFile())
                    {
                        //On récupère le fichier xmdtp_file
                        uiMDTP_File = CreateXMdtpFileFromMdtpFile(dbConnSolid, filename, ref listTXMDTPImport, false);

                        // The decoded file is null when the path, folder or first line is
                        // unusable; in that case nothing is saved and the method returns false.
                        if (uiMDTP_File != null)
                        {
                            // The acquisition is saved before the import rows because its PkId is
                            // the link stamped on each of them.
                            TAcquisition tAcquisition = this.AddNewXMdtpAcquisition(dbConnSolid, dbConnSolidTmp, uiMDTP_File, sessionHost, sessionUserName);

                            if (tAcquisition!=null && !string.IsNullOrEmpty(tAcquisition.PkId))
                            {
                                if (listTXMDTPImport != null && listTXMDTPImport.Count > 0)
                                {
                                    // Every import row from this file points to the same
                                    // acquisition.
                                    listTXMDTPImport.ForEach(ximp => ximp.ID_T_Acquisition = tAcquisition.PkId);
                                    // SaveList takes the list by ref; flag is set once the call
                                    // returns without throwing.
                                    TXMDTPImportDao.SaveList(dbConnSolidTmp, ref listTXMDTPImport);
                                    flag = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "filename="+ filename, true); }

            return flag;
        }

        /// <summary>
        /// Add the TAcquisition for MDTP acqusitions
        /// </summary>
        /// <returns></returns>
        private TAcquisition AddNewXMdtpAcquisition(AppConnectionString dbConnSolid, AppConnectionString dbConnSolidTmp, UIMDTP_File uiMDTP_File, string sessionHost, string sessionUserName)
        {
            // Fills a TAcquisition summarising the decoded file and saves it on dbConnSolidTmp;
            // the caller checks PkId to learn whether the save produced a key. Begin and end dates
            // come from the earliest and latest rows, taken from the activities when there are any
            // and from the other times otherwise.
            TAcquisition tAcquisition = null;
            UIMDTP_Data uiMDTPData1 = null;
            UIMDTP_Data uiMDTPData2 = null;
            string nameDriver = string.Empty;
            try
            {
                tAcquisition = new TAcquisition();

                uiMDTPData1 = this.GetFirstUIMDTP_DataOfUIMDTPFile(uiMDTP_File);
                uiMDTPData2 = this.GetLastUIMDTP_DataOfUIMDTPFile(uiMDTP_File);

                if (uiMDTPData1 != null)
                {
                    tAcquisition.BeginDate = uiMDTPData1.DtEvent;

                    // CardNumber first holds the raw person identifier and is overwritten by the
                    // driver's short full name when the lookup finds one.
                    tAcquisition.CardNumber = uiMDTPData1.PersonIdentifier;
                    nameDriver = PersonTrpProcesses.GetFPersonFullNameShortBySerialIdentCard(dbConnSolid, uiMDTPData1.PersonIdentifier);
                    if (!string.IsNullOrEmpty(nameDriver))
                    {
                        tAcquisition.CardNumber = nameDriver;
                    }
                }
                tAcquisition.Data = null;


                if (uiMDTPData2 != null)
                {
                    tAcquisition.EndDate = uiMDTPData2.DtEvent;
                }

                tAcquisition.FileName = uiMDTP_File.FileName;
                tAcquisition.FileType = false;//MDTP FORMAT =0
                tAcquisition.Mdtp = true;

                // FullName falls back to the raw identifier when no name was found; with no rows
                // at all, both FullName and the dates stay unset.
                if (!string.IsNullOrEmpty(nameDriver))
                {
                    tAcquisition.FullName = nameDriver;
                }
                else
                {
                    if (uiMDTPData1 != null)
                    {
                        tAcquisition.FullName = uiMDTPData1.PersonIdentifier;
                    }
                }

                tAcquisition.Host = sessionHost;
                tAcquisition.SaveInDB = true;
                // Signature starts true and is cleared when the file is marked as failed, either
                // by a line that did not decode or by a duration check in SetDurationActivities.
                tAcquisition.Signature = true;

                //1 = wrong, 0 = correct
                if (uiMDTP_File.FailureStateValues == MDTPFailureStateValues.HaveFailure)
                {
                    tAcquisition.Signature = false;
                }

                tAcquisition.Username = sessionUserName;

                // ReadingDate is the local time at which the import runs, independent of the dates
                // in the file.
                tAcquisition.ReadingDate = DateTime.Now;
                tAcquisition.OriginalPath = string.Empty;

                // On a save error the exception is logged and the object is still returned,
                // possibly without a PkId.
                TAcquisitionDao.Save(ref tAcquisition, dbConnSolidTmp);
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return tAcquisition;
        }

        /// <summary>
        /// Construction du UIMDTP_File dont on va se servir pour l'import en BDD import
        /// à partir du fichier MDTP en entrée et en retournant la liste d'information pour l'enregistrement en BDD
        /// d'import de SLIM.
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="mdtpFile"></param>
        /// <param name="_xMdtpImportLst"></param>
        /// <param name="keepData"></param>
        /// <returns></returns>
        public UIMDTP_File CreateXMdtpFileFromMdtpFile(AppConnectionString dbConn, string mdtpFile, ref List<TXMDTPImport> _xMdtpImportLst, bool keepData)
        {
            // The folder is the full path with the file name removed, trailing separator kept:
            // dir\A.DAT gives dir\.
            string destinationFolder = mdtpFile.Replace(Path.GetFileName(mdtpFile), string.Empty);
            return this.TranslateUIMDTPFileFromMdtpFile(dbConn, mdtpFile, destinationFolder, ref _xMdtpImportLst, keepData);
        }

        /// <summary>
        /// Traduction Fichier MDTP en UIMDTPFiles
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="mdtpFile"></param>
        /// <param name="destinationFolder"></param>
        /// <param name="listTXMDTPImport"></param>
        /// <param name="keepData"></param>
        /// <returns>UIMDTP_File</returns>
        public UIMDTP_File TranslateUIMDTPFileFromMdtpFile(AppConnectionString dbConn, string mdtpFile, string destinationFolder, ref List<TXMDTPImport> listTXMDTPImport, bool keepData)
        {

            // Reads the file in four stages: the header, every data line with merging of repeats,
            // grouping of the kept lines by kind, and one TXMDTPImport per driver for activities
            // and one for other times. The result is null when the path or folder is missing or
            // the first line is empty; a rejected header returns an object with Header null and no
            // data. listTXMDTPImport is set to null first and only becomes a list after every line
            // was read, so callers must test it for null.
            UIMDTP_File uiMDTP_File = null;
            UIMDTP_File uiMDTP_File_OneDriverOneFile = null;

            string strLine = string.Empty;
            int countLine = 0;


            UIMDTP_Data uiMDTP_Data = null;
            UIMDTP_Data uiMDTP_DataPrevious = null;
            List<UIMDTP_Data> listUIMDTP_Data = null;

            List<UIMDTP_Data> listUIMDTP_DataWithFailure = null;
            List<String> listStrFailureUIMDTP_Data = null;

            List<UIMDTP_Data> listUIMDTP_DataCurrDriver = null;
            List<string> listIdPers = null;

            bool recordEquals = false;

            TXMDTPImport tXMDTPImport = null;

            ParamSolidDB paramSolidDB = null;

            string idFPersonFound = string.Empty;
            string idFPerson = string.Empty;
            UIMDTP_Data uiMdtpImg = null;
            string fullPictureName = string.Empty;
            Dictionary<int, string> listLineString = new Dictionary<int, string>();
            double doubleParam = 0;
            int intParam = 0;
            int intParam2 = 0;
            int intINTParamOfUIMdtp = 0;
            int intINTParamOfUIMdtp2 = 0;


            // Cache from card identifier to person id, so a driver handled in both the activity
            // and the other-time pass is looked up once per file; failed lookups are not cached
            // and are tried again.
            List<KeyValuePair<string, string>> lstOtherMatchingIdPersFPerson = new List<KeyValuePair<string, string>>();

            try
            {
                //Chargement partiel des paramètres locaux
                paramSolidDB = this.LoadParamDB_PartailForMDTPTraitments(dbConn);

                // Cleared at once, so a path that stops before the per-driver stage leaves null
                // rather than the list the caller passed in.
                listTXMDTPImport = null;

                if (!string.IsNullOrEmpty(destinationFolder) && !string.IsNullOrEmpty(mdtpFile))
                {
                    if (Directory.Exists(destinationFolder) && File.Exists(mdtpFile))
                    {
                        using (StreamReader sr = new StreamReader(mdtpFile))
                        {
                            //1 - The first line we read is the header
                            strLine = sr.ReadLine();
                            // countLine counts physical lines from 1, the header included, so the
                            // first data line gets number 2.
                            countLine++;
                            if (!string.IsNullOrEmpty(strLine))
                            {
                                // Traitement de l'en-tête
                                uiMDTP_File = new UIMDTP_File();
                                // A header that DecodeLineHeader rejects leaves Header null; that
                                // object is returned as is, with no lines read.
                                uiMDTP_File.Header = this.DecodeLineHeader(strLine);

                                if (uiMDTP_File.Header != null)
                                {
                                    // Collections are forced here and after reading; this affects
                                    // memory only, not the result.
                                    GC.Collect();

                                    //initialisation de la liste qui va contenir tout les actiivties bonnes pour le fichier mdtp en entrée
                                    listUIMDTP_Data = new List<UIMDTP_Data>();
                                    //pour la liste des anomalies
                                    listUIMDTP_DataWithFailure = new List<UIMDTP_Data>();
                                    //pour la liste des lignes en anomalies
                                    listStrFailureUIMDTP_Data = new List<String>();

                                    //2 - Lecture de toute les activités
                                    while (!sr.EndOfStream)
                                    {
                                        // FileName and Folder are set inside the loop, so a file
                                        // holding only a header leaves them unset.
                                        uiMDTP_File.FileName = Path.GetFileName(mdtpFile);
                                        uiMDTP_File.Folder = destinationFolder;

                                        strLine = sr.ReadLine();
                                        countLine++;

                                        //On teste si la ligne est bonne
                                        uiMDTP_Data = this.DecodeLineData(strLine, countLine);

                                        // A failing line is kept with its raw text for the
                                        // bad-file report, marks the whole file as failed, and
                                        // breaks the merging chain by clearing
                                        // uiMDTP_DataPrevious.
                                        if (uiMDTP_Data.FailureStateValues == MDTPFailureStateValues.HaveFailure)
                                        {
                                            //Ligne KO
                                            listUIMDTP_DataWithFailure.Add(uiMDTP_Data);
                                            listStrFailureUIMDTP_Data.Add(strLine);
                                            uiMDTP_File.FailureStateValues = MDTPFailureStateValues.HaveFailure;

                                            uiMDTP_DataPrevious = null;
                                            listLineString.Add(countLine, strLine);
                                        }
                                        else
                                        {
                                            // A line with EventType None, the 0 terminator, is not
                                            // stored and also breaks the merging chain.
                                            if (uiMDTP_Data.EventType != MDTPEvent.None)
                                            {
                                                //On peut commencer à analyser le fichier car en amont on a une ligne de définition correct
                                                recordEquals = false;

                                                // A line repeats the previously stored one when it
                                                // has the same person, the same event type with a
                                                // numeric value below 5, the same vehicle, for
                                                // Resting the same ActivityKind, and in every case
                                                // the same EventConfirm, a missing parameter
                                                // counting as -1. A repeat is dropped, so the stored
                                                // line stands for the whole run.
                                                if (uiMDTP_DataPrevious != null)
                                                {
                                                    if (uiMDTP_DataPrevious.PersonIdentifier == uiMDTP_Data.PersonIdentifier)
                                                    {
                                                        // Only event types whose numeric value is below 5
                                                        // can be merged; any other type always becomes a new
                                                        // record.
                                                        if (uiMDTP_DataPrevious.EventType == uiMDTP_Data.EventType && (int)uiMDTP_DataPrevious.EventType < 5)
                                                        {
                                                            if (uiMDTP_DataPrevious.VehicleIdentifier == uiMDTP_Data.VehicleIdentifier)
                                                            {
                                                                recordEquals = true;
                                                                // The location is copied as soon as person, event
                                                                // type and vehicle match and the stored line has
                                                                // none, even if a later ActivityKind or EventConfirm
                                                                // check keeps the current line as a new record.
                                                                if (!IsMDTP_Data_Location(uiMDTP_DataPrevious) && IsMDTP_Data_Location(uiMDTP_Data))
                                                                {
                                                                    if (uiMDTP_DataPrevious.ListParamDouble == null)
                                                                    {
                                                                        uiMDTP_DataPrevious.ListParamDouble = new List<SL_KeyValuePair<MDTPParamDouble, double>>();
                                                                    }
                                                                    // The current line's latitude and longitude are
                                                                    // appended to the stored line's list of double
                                                                    // parameters.
                                                                    doubleParam = GetInfoParamDoubleFromUIMDTPData(uiMDTP_Data, MDTPParamDouble.Latitude);
                                                                    uiMDTP_DataPrevious.ListParamDouble.Add(new SL_KeyValuePair<MDTPParamDouble, double>(MDTPParamDouble.Latitude, doubleParam));
                                                                    doubleParam = GetInfoParamDoubleFromUIMDTPData(uiMDTP_Data, MDTPParamDouble.Longitude);
                                                                    uiMDTP_DataPrevious.ListParamDouble.Add(new SL_KeyValuePair<MDTPParamDouble, double>(MDTPParamDouble.Longitude, doubleParam));
                                                                }
                                                            }
                                                        }

                                                        // An InsertDriver1 or BeginCalendarDay line takes
                                                        // the time of the next Driving, Working, Waiting or
                                                        // Resting line of the same driver. That next line
                                                        // has a different event type, so it is kept as a new
                                                        // record and becomes the reference, and the start
                                                        // line therefore moves only once.
                                                        if (uiMDTP_DataPrevious.EventType == MDTPEvent.InsertDriver1 || uiMDTP_DataPrevious.EventType == MDTPEvent.BeginCalendarDay)
                                                        {
                                                            //Sur un debut, on prend la date de la ligne suivante
                                                            if (uiMDTP_Data.EventType == MDTPEvent.Driving || uiMDTP_Data.EventType == MDTPEvent.Working || uiMDTP_Data.EventType == MDTPEvent.Waiting || uiMDTP_Data.EventType == MDTPEvent.Resting)
                                                            {
                                                                uiMDTP_DataPrevious.DtEvent = uiMDTP_Data.DtEvent;
                                                            }

                                                        }

                                                        if (recordEquals)
                                                        {
                                                            // For Resting, the ActivityKind values must agree,
                                                            // -1 meaning absent: absent on one side and present
                                                            // on the other keeps both lines.
                                                            if (uiMDTP_DataPrevious.EventType == MDTPEvent.Resting)
                                                            {
                                                                intParam = GetInfoParamIntFromUIMDTPData(uiMDTP_Data, MDTPParamInt.ActivityKind, -1);
                                                                intParam2 = GetInfoParamIntFromUIMDTPData(uiMDTP_DataPrevious, MDTPParamInt.ActivityKind, -1);
                                                                if (intParam == -1)
                                                                {
                                                                    if (intParam2 != -1) recordEquals = false;
                                                                }
                                                                else
                                                                {
                                                                    if (intParam2 != intParam) recordEquals = false;
                                                                }
                                                            }
                                                        }

                                                        if (recordEquals)
                                                        {
                                                            // EventConfirm must agree for any merge, again
                                                            // reading an absent value as -1.
                                                            intINTParamOfUIMdtp = GetInfoParamIntFromUIMDTPData(uiMDTP_Data, MDTPParamInt.EventConfirm, -1);
                                                            intINTParamOfUIMdtp2 = GetInfoParamIntFromUIMDTPData(uiMDTP_DataPrevious, MDTPParamInt.EventConfirm, -1);
                                                            if (intINTParamOfUIMdtp != intINTParamOfUIMdtp2)
                                                            {
                                                                recordEquals = false;
                                                            }
                                                        }
                                                    }
                                                }

                                                // A line that is not a repeat is stored and becomes
                                                // the reference for the next comparison.
                                                if (!recordEquals)
                                                {
                                                    listUIMDTP_Data.Add(uiMDTP_Data);
                                                    //On mémorise la donnée, comme référentiel de base.
                                                    uiMDTP_DataPrevious = uiMDTP_Data;
                                                }
                                            }
                                            else
                                            {
                                                uiMDTP_DataPrevious = null;
                                            }
                                        }
                                    }

                                    // uiMDTP_Data now holds the last line read. Unless that line
                                    // is the 0 terminator, every stored line is discarded and the
                                    // file is copied to the bad folder with the missing-end
                                    // message. A file without data lines leaves uiMDTP_Data null
                                    // and takes neither branch.
                                    if (uiMDTP_Data != null && uiMDTP_Data.EventType != MDTPEvent.None)
                                    {
                                        listUIMDTP_Data = new List<UIMDTP_Data>();
                                        //enregistreur - pour le moment nous sauvegardons le fichier non lisible dans un sous répertoire 
                                        this.SaveBadLineFromMdtpFile(mdtpFile, destinationFolder, null, null);
                                    }
                                    else
                                    {
                                        // With a proper terminator, the file goes to the bad
                                        // folder only when at least one line failed, with one
                                        // report entry per failed line; the good lines are still
                                        // imported.
                                        if (listUIMDTP_DataWithFailure != null && listUIMDTP_DataWithFailure.Count > 0)
                                        {
                                            //enregistreur - pour le moment nous sauvegardons le fichier non lisible dans un sous répertoire 
                                            this.SaveBadLineFromMdtpFile(mdtpFile, destinationFolder, listUIMDTP_DataWithFailure, listStrFailureUIMDTP_Data);
                                        }
                                    }

                                    //3- Si on a de la donnée, on traite par groupe d'identifiant de conducteur
                                    if (listUIMDTP_Data != null && listUIMDTP_Data.Count > 0)
                                    {

                                        //Pour les code conducteurs une string doit exister pour les figurer si l'on obtient la chaine vide, on la passe a la literal chaine vide.
                                        listIdPers = listUIMDTP_Data.Select(data => data.PersonIdentifier).Distinct().ToList();
                                        // These lists hold the same objects as listUIMDTP_Data, so
                                        // durations and event changes made later by
                                        // SetDurationActivities on the per-driver lists also show
                                        // in the returned file.
                                        uiMDTP_File.ListDataActivities = this.GetListLinesActivitiesFromList(listUIMDTP_Data);
                                        if (uiMDTP_File.ListDataActivities != null && uiMDTP_File.ListDataActivities.Count > 0)
                                        {
                                            uiMDTP_File.ListPersonIdentifierActivities = uiMDTP_File.ListDataActivities.Select(data => data.PersonIdentifier).Distinct().ToList();
                                        }
                                        uiMDTP_File.ListDataOthertimes = this.GetListLinesOthertimesFromList(listUIMDTP_Data);
                                        if (uiMDTP_File.ListDataOthertimes != null && uiMDTP_File.ListDataOthertimes.Count > 0)
                                        {
                                            uiMDTP_File.ListPersonIdentifierOthertimes = uiMDTP_File.ListDataOthertimes.Select(data => data.PersonIdentifier).Distinct().ToList();
                                        }
                                    }

                                    sr.Close();

                                    GC.Collect();

                                    //4 - Boucle pour l'importation d'information par le code conducteur et la génération du cloisonnement d'information dans le fichier
                                    listTXMDTPImport = new List<TXMDTPImport>();

                                    // listTXMDTPImport is a list from here on, even when no row is
                                    // added. listIdPers holds every distinct identifier among the
                                    // stored lines, so a driver with only other-time rows is
                                    // handled too.
                                    if (listIdPers != null && listIdPers.Count > 0)
                                    {

                                        for (int i = 0; i < listIdPers.Count; i++)
                                        {
                                            #region ImportByDriverCardNumber
                                            idFPerson = listIdPers[i];

                                            //on récupère la liste des uimdtp_data ou le conducteur est idemtifié à la ligne courante


                                            listUIMDTP_DataCurrDriver = listUIMDTP_Data.FindAll(dt => dt.PersonIdentifier == idFPerson);
                                            // A driver's rows are sorted by time, which
                                            // SetDurationActivities needs in order to take each
                                            // duration as the gap to the next row.
                                            if (listUIMDTP_DataCurrDriver != null && listUIMDTP_DataCurrDriver.Count > 0)
                                            {
                                                //on ordonne les data du driver sur la période
                                                listUIMDTP_DataCurrDriver = listUIMDTP_DataCurrDriver.OrderBy(dt => dt.DtEvent).ToList();

                                                //on prend les activités puis les autres temps
                                                for (int index = 0; !(index > 1); index++)
                                                {
                                                    // index 0 builds the activity import and index 1 the
                                                    // other-time import; each uses a fresh UIMDTP_File
                                                    // that holds only that kind of row and shares
                                                    // folder, file name and header with the whole file.
                                                    tXMDTPImport = null;
                                                    uiMDTP_File_OneDriverOneFile = new UIMDTP_File();
                                                    uiMDTP_File_OneDriverOneFile.Folder = uiMDTP_File.Folder;
                                                    uiMDTP_File_OneDriverOneFile.FileName = uiMDTP_File.FileName;
                                                    uiMDTP_File_OneDriverOneFile.Header = uiMDTP_File.Header;

                                                    if (index == 0)
                                                    {
                                                        uiMDTP_File_OneDriverOneFile.ListDataActivities = GetListLinesActivitiesFromList(listUIMDTP_DataCurrDriver);
                                                    }
                                                    else
                                                    {
                                                        uiMDTP_File_OneDriverOneFile.ListDataOthertimes = GetListLinesOthertimesFromList(listUIMDTP_DataCurrDriver);
                                                    }

                                                    if (uiMDTP_File_OneDriverOneFile.ListDataActivities != null && uiMDTP_File_OneDriverOneFile.ListDataActivities.Count > 0)
                                                    {
                                                        uiMDTP_File_OneDriverOneFile.ListPersonIdentifierActivities = uiMDTP_File_OneDriverOneFile.ListDataActivities.Select(data => data.PersonIdentifier).Distinct().ToList();
                                                    }
                                                    if (uiMDTP_File_OneDriverOneFile.ListDataOthertimes != null && uiMDTP_File_OneDriverOneFile.ListDataOthertimes.Count > 0)
                                                    {
                                                        uiMDTP_File_OneDriverOneFile.ListPersonIdentifierOthertimes = uiMDTP_File_OneDriverOneFile.ListDataOthertimes.Select(data => data.PersonIdentifier).Distinct().ToList();
                                                    }

                                                    //Si on a une liste d'événements renseignée pour les conducteurs, NON NULLE, on peut se mettre à la mise à jour des données
                                                    if ((index == 0 && uiMDTP_File_OneDriverOneFile.ListDataActivities != null && uiMDTP_File_OneDriverOneFile.ListDataActivities.Count > 0) || (index == 1 && uiMDTP_File_OneDriverOneFile.ListDataOthertimes != null && uiMDTP_File_OneDriverOneFile.ListDataOthertimes.Count > 0))
                                                    {
                                                        #region Insertion TXMDTP Import

                                                        // Begin and end dates span all of the driver's rows,
                                                        // activities and other times alike, for both
                                                        // imports.
                                                        tXMDTPImport = new TXMDTPImport();
                                                        tXMDTPImport.BeginActivityDate = listUIMDTP_DataCurrDriver.First().DtEvent;
                                                        tXMDTPImport.EndActivityDate = listUIMDTP_DataCurrDriver.Last().DtEvent;
                                                        tXMDTPImport.HaveFailure = false;
                                                        tXMDTPImport.ID_F_Person = idFPerson;
                                                        // KeyValuePair is a struct, so Find returns a
                                                        // default pair with a null Key when nothing matches,
                                                        // which the IsNullOrEmpty test reads as a miss.
                                                        KeyValuePair<string, string> kvp = lstOtherMatchingIdPersFPerson.Find(kvp2 => (string.Compare(kvp2.Key, idFPerson) == 0));

                                                        if (!string.IsNullOrEmpty(kvp.Key))
                                                        {
                                                            idFPersonFound = kvp.Value;
                                                        }
                                                        else
                                                        {
                                                            idFPersonFound = PersonTrpProcesses.GetFPersonIdBySerialIdentCard(dbConn, idFPerson);
                                                            if (!string.IsNullOrEmpty(idFPersonFound))
                                                            {
                                                                lstOtherMatchingIdPersFPerson.Add(new KeyValuePair<string, string>(idFPerson, idFPersonFound));
                                                            }
                                                        }

                                                        // ID_F_Person keeps the raw card identifier when no
                                                        // person matched it.
                                                        if (!string.IsNullOrEmpty(idFPersonFound))
                                                        {
                                                            tXMDTPImport.ID_F_Person = idFPersonFound;
                                                        }

                                                        tXMDTPImport.ID_T_Acquisition = string.Empty;

                                                        tXMDTPImport.IsFiltered = true;
                                                        tXMDTPImport.SaveInDatabase = true;
                                                        tXMDTPImport.XMDTP_Data = null;

                                                        tXMDTPImport.DiskImg = null;
                                                        tXMDTPImport.MagnifiedImg = null;

                                                        if (index == 0)
                                                        {
                                                            // Durations and their checks run only for the
                                                            // activity import; a true result marks both this
                                                            // import row and the whole file as failed.
                                                            tXMDTPImport.HaveFailure = this.SetDurationActivities(uiMDTP_File_OneDriverOneFile.ListDataActivities, paramSolidDB.XMDTPLongerWaitingTime, paramSolidDB.XMDTPLongerEventThreshold, paramSolidDB.XMDTPLongerWorkTime, paramSolidDB.XMDTPLongerDrivingTime);
                                                            if (tXMDTPImport.HaveFailure)
                                                            {
                                                                uiMDTP_File.FailureStateValues = MDTPFailureStateValues.HaveFailure;
                                                            }


                                                            #region picture
                                                            try
                                                            {
                                                                // Pictures are looked for only when at least one
                                                                // activity came from a disk source; the first row
                                                                // carrying each picture parameter gives the file
                                                                // name.
                                                                if (uiMDTP_File_OneDriverOneFile.ListDataActivities.Exists(dt => dt.DataSource == MDTPDataSource.Disk))
                                                                {
                                                                    uiMdtpImg = uiMDTP_File_OneDriverOneFile.ListDataActivities.Find(dt => dt.ListParamString != null && dt.ListParamString.Count > 0 && dt.ListParamString.Exists(pm => (int)pm.Key == (int)MDTPParamString.DiskImgCenter));
                                                                    if (uiMdtpImg != null)
                                                                    {
                                                                        SL_KeyValuePair<MDTPParamString, string> kvpair = uiMdtpImg.ListParamString.Find(pm => (int)pm.Key == (int)MDTPParamString.DiskImgCenter);
                                                                        if (kvpair != null)
                                                                        {
                                                                            fullPictureName = kvpair.Value;
                                                                            // The name read from the file is joined to the input
                                                                            // folder and discarded if it resolves outside that
                                                                            // folder, for instance through parent-folder
                                                                            // segments or a rooted path; the empty path then
                                                                            // fails File.Exists.
                                                                            fullPictureName = Path.Combine(destinationFolder, fullPictureName);
                                                                            if (!IsPathInsideFolder(destinationFolder, fullPictureName))
                                                                            {
                                                                                fullPictureName = string.Empty;
                                                                            }
                                                                            if (File.Exists(fullPictureName))
                                                                            {
                                                                                // The image bytes are stored in the import row; the
                                                                                // file on disk is only deleted later, when keepData
                                                                                // is false.
                                                                                tXMDTPImport.DiskImg = ImageTool.GetImageToByteArray(fullPictureName);
                                                                            }
                                                                        }
                                                                    }

                                                                    uiMdtpImg = uiMDTP_File_OneDriverOneFile.ListDataActivities.Find(dt => dt.ListParamString != null && dt.ListParamString.Count > 0 && dt.ListParamString.Exists(pm => (int)pm.Key == (int)MDTPParamString.DiskImgMagnifingGlass));
                                                                    if (uiMdtpImg != null)
                                                                    {
                                                                        SL_KeyValuePair<MDTPParamString, string> kvpair = uiMdtpImg.ListParamString.Find(pm => (int)pm.Key == (int)MDTPParamString.DiskImgMagnifingGlass);
                                                                        if (kvpair != null)
                                                                        {
                                                                            fullPictureName = kvpair.Value;
                                                                            fullPictureName = Path.Combine(destinationFolder, fullPictureName);
                                                                            if (!IsPathInsideFolder(destinationFolder, fullPictureName))
                                                                            {
                                                                                fullPictureName = string.Empty;
                                                                            }
                                                                            if (File.Exists(fullPictureName))
                                                                            {
                                                                                tXMDTPImport.MagnifiedImg = ImageTool.GetImageToByteArray(fullPictureName);
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                            catch (Exception ex)
                                                            {
                                                                // A picture failure is logged here and does not stop
                                                                // the import row from being completed.
                                                                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                                                            }


                                                            #endregion

                                                        }

                                                        // The whole per-driver file is stored as XML bytes;
                                                        // GetUIMDTP_FileFromByteArray turns them back into a
                                                        // UIMDTP_File.
                                                        tXMDTPImport.XMDTP_Data = GetUTF8ByteArrayFromUIMDTPFile(uiMDTP_File_OneDriverOneFile);
                                                        #endregion

                                                    }

                                                    //séléction aux index -> activité ou temps autres
                                                    if (tXMDTPImport != null)
                                                    {
                                                        // Only a kind that has rows produces an import row,
                                                        // so each driver adds zero, one or two rows.
                                                        listTXMDTPImport.Add(tXMDTPImport);
                                                    }
                                                }
                                            }
                                            #endregion
                                        }
                                    }

                                    if (!keepData)
                                    {
                                        // With keepData false, the last picture path resolved for
                                        // the file is deleted once every driver is done.
                                        if (File.Exists(fullPictureName))
                                        {
                                            File.Delete(fullPictureName);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                SL_Tools.Misc.Misc.DoGarbageCollector();
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            // On an exception the partly built object is returned, and listTXMDTPImport holds
            // whatever rows were built before it.
            return uiMDTP_File;
        }

        /// <summary>
        /// Determine if a path is located inside the given folder
        /// </summary>
        /// <param name="folder"></param>
        /// <param name="path"></param>
        /// <returns></returns>
        private static bool IsPathInsideFolder(string folder, string path)
        {
            // Both paths are made absolute, which resolves . and .. segments, and the folder gets
            // a trailing separator, so that a folder named in does not also match a sibling named
            // inbox. The prefix test ignores case.
            string root = Path.GetFullPath(folder);
            if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()) && !root.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
            {
                root += Path.DirectorySeparatorChar;
            }
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Get first uimdtp_data of a uimdtpfile
        /// </summary>
        /// <param name="uiMDTP_File"></param>
        /// <returns></returns>
        internal UIMDTP_Data GetFirstUIMDTP_DataOfUIMDTPFile(UIMDTP_File uiMDTP_File)
        {
            UIMDTP_Data uiMDTP_Data = null;

            try
            {
                if (uiMDTP_File != null)
                {
                    if (uiMDTP_File.ListDataActivities != null && uiMDTP_File.ListDataActivities.Count > 0)
                    {
                        // Earliest row by DtEvent; activities are preferred over other times
                        // whenever both exist.
                        uiMDTP_Data = uiMDTP_File.ListDataActivities.OrderBy(dt => dt.DtEvent).ToList()[0];
                    }
                    else if (uiMDTP_File.ListDataOthertimes != null && uiMDTP_File.ListDataOthertimes.Count > 0)
                    {
                        uiMDTP_Data = uiMDTP_File.ListDataOthertimes.OrderBy(dt => dt.DtEvent).ToList()[0];
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return uiMDTP_Data;
        }

        /// <summary>
        /// Get Last uimdtp_data of a uimdtpfile
        /// </summary>
        /// <param name="uiMDTP_File"></param>
        /// <returns></returns>
        internal UIMDTP_Data GetLastUIMDTP_DataOfUIMDTPFile(UIMDTP_File uiMDTP_File)
        {
            UIMDTP_Data uiMDTP_Data = null;

            try
            {
                if (uiMDTP_File != null)
                {
                    if (uiMDTP_File.ListDataActivities != null && uiMDTP_File.ListDataActivities.Count>0)
                    {
                        // Latest row by DtEvent, from the same list the first row is taken from.
                        uiMDTP_Data = uiMDTP_File.ListDataActivities.OrderBy(dt => dt.DtEvent).ToList()[uiMDTP_File.ListDataActivities.Count-1];
                    }
                    else if (uiMDTP_File.ListDataOthertimes != null && uiMDTP_File.ListDataOthertimes.Count > 0)
                    {
                        uiMDTP_Data = uiMDTP_File.ListDataOthertimes.OrderBy(dt => dt.DtEvent).ToList()[uiMDTP_File.ListDataOthertimes.Count - 1];
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return uiMDTP_Data;
        }

        /// <summary>
        /// Load a part of the local params used by the MDTP processing
        /// </summary>
        /// <param name="dbConn"></param>
        /// <returns></returns>
        private ParamSolidDB LoadParamDB_PartailForMDTPTraitments(AppConnectionString dbConn)
        {
            ParamSolidDB paramSolidDB = null;
            List<ParamSolidDB> listParamSolid = null;
            List<string> listParams = null;
            try
            {
                if (dbConn != null)
                {
                    // Names of the parameters to read; GetByParams receives them with four null
                    // arguments, and only the first returned row is used.
                    listParams = new List<string>()
                    {
                        ParamSolidDB.XMDTPLongerDrivingTimeFullStr,
                        ParamSolidDB.XMDTPLongerEventThresholdFullStr,
                        ParamSolidDB.XMDTPLongerWaitingTimeFullStr,
                        ParamSolidDB.XMDTPLongerWorkTimeFullStr,
                        ParamSolidDB.XMDTPTakeEventBeforeLastArchiveDateFullStr,
                        ParamSolidDB.XMDTPTakeEventBeforeLastArchiveDateFullStr
                    };
                    listParamSolid = ParamSolidDBDao.GetByParams<ParamSolidDB>(dbConn, listParams, null, null, null, null);
                    if (listParamSolid != null && listParamSolid.Count > 0)
                    {
                        // A null result leaves the caller without the duration thresholds.
                        paramSolidDB = listParamSolid[0];
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return paramSolidDB;
        }

        /// <summary>
        /// Annalyse et retourne un header cohérent si les données sont conforme
        /// sinon on renvoi NULL
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private UIMDTP_Header DecodeLineHeader(string line)
        {
            // A header needs at least four semicolon-separated fields. It is accepted when the
            // first field is MDTP or SDTP in any case, or when the second field is an integer no
            // greater than 107; either test alone is enough. The header written by
            // CreateMDTPFileFromuiMDTP_File splits into name, version, maker and a last field
            // holding the 0, star and checksum, which is stored whole in CheckSum.
            UIMDTP_Header uiMDTP_Header = null;
            String[] strLineHeaders = null;
            bool flag = false;
            int intHeader2 = 0;

            try
            {
                // A null line makes Split throw; the exception is logged and null is returned.
                strLineHeaders = line.Split(MDTP_SEPARATOR);
                if (strLineHeaders.Count() >= 4)
                {
                    //Deux types d'entête pour les fichiers MDTP allant de 1.0x à version 1.07
                    if (strLineHeaders[0].ToUpper() == MDTP_HEADERNAME || strLineHeaders[0].ToUpper() == MDTP_SDTPHEADERNAME)
                    {
                        flag = true;
                    }

                    // An unparsable version leaves intHeader2 at 0, which is stored as
                    // VersionNorme when the name test passed.
                    if (Int32.TryParse(strLineHeaders[1], out intHeader2))
                    {
                        if (intHeader2 <= MDTP_VERSION)
                        {
                            flag = true;
                        }
                    }

                    if (flag)
                    {
                        uiMDTP_Header = new UIMDTP_Header();

                        uiMDTP_Header.TypeFile = strLineHeaders[0];
                        uiMDTP_Header.VersionNorme = intHeader2;
                        uiMDTP_Header.FileConstructor = strLineHeaders[2];
                        uiMDTP_Header.CheckSum = strLineHeaders[3];
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return uiMDTP_Header;
        }

        /// <summary>
        /// Decode un contenu de ligne pour en faire un UIMDTP_Data
        /// </summary>
        /// <param name="line"></param>
        /// <param name="countLine"></param>
        /// <returns>UIMDTP_Data or NULL</returns>
        private UIMDTP_Data DecodeLineData(String line, int countLine)
        {
            // Returns the decoded object, with FailureStateValues set to HaveFailure and a
            // FailureDesription when a check fails; once a check fails, the later ones are
            // skipped, so the description names the first problem. A data line needs at least six
            // fields: event, date-time, person, vehicle, data source, then key;value pairs and a
            // final non-numeric field read as the checksum. A two-field line starting with 0 is
            // the end terminator with EventType None.
            UIMDTP_Data uiMDTP_Data = null;

            String[] strLineDatas, strDateHour, strDate, strHour;
            int intLineNumber = 0;
            int d = 0;
            int m = 0;
            int y = 0;
            int hour = 0;
            int minute = 0;
            int second = 0;

            int indexParam = 5;
            int intParamValue = 0;
            double doubleParam = 0;

            bool flagFill = true;
            int intEventNature = 0;
            int intDataSource = 0;

            try
            {
                uiMDTP_Data = new UIMDTP_Data();
                uiMDTP_Data.LineNumber = countLine;

                uiMDTP_Data.FailureStateValues = MDTPFailureStateValues.NoFailure;

                strLineDatas = line.Split(MDTP_SEPARATOR);

                if (strLineDatas.Count() >= 6)
                {
                    //evenement
                    flagFill = Int32.TryParse(strLineDatas[0], out intEventNature);
                    if (flagFill)
                    {
                        // The event number must be a defined MDTPEvent value; an undefined number
                        // fails the line with INCORRECTEVENT.
                        flagFill = Enum.IsDefined(typeof(MDTPEvent), intEventNature);
                        if (flagFill)
                        {
                            uiMDTP_Data.EventType = (MDTPEvent)intEventNature;
                        }
                    }
                    if (!flagFill)
                    {
                        uiMDTP_Data.FailureDesription = Languages.Strings.INCORRECTEVENT;
                    }
                    else
                    {
                        //date event
                        strDateHour = strLineDatas[1].Split(MDTP_DATEHOURSEPARATOR);
                        // The date-time field must be exactly one date and one time separated by a
                        // single space.
                        flagFill = (strDateHour.Count() == 2);

                        if (flagFill)
                        {
                            strDate = strDateHour[0].Split(MDTP_DATESEPARATOR);
                            flagFill = (strDate.Count() == 3);
                            if (flagFill)
                            {
                                flagFill = Int32.TryParse(strDate[0], out d);
                                if (flagFill)
                                    flagFill = Int32.TryParse(strDate[1], out m);
                                if (flagFill)
                                    flagFill = Int32.TryParse(strDate[2], out y);
                            }

                            if (flagFill)
                            {
                                strHour = strDateHour[1].Split(MDTP_HOURSEPARATOR);
                                flagFill = (strHour.Count() == 3);
                                if (flagFill)
                                {
                                    flagFill = Int32.TryParse(strHour[0], out hour);
                                    if (flagFill)
                                        flagFill = Int32.TryParse(strHour[1], out minute);
                                    if (flagFill)
                                        flagFill = Int32.TryParse(strHour[2], out second);
                                }

                                // Runs once the date parsed, even if the time part did not;
                                // impossible values such as month 13 or day 31 in a 30-day month
                                // throw and fail the line with INVALIDDATE.
                                try
                                {
                                    uiMDTP_Data.DtEvent = new DateTime(y, m, d, hour, minute, second);
                                }
                                catch (Exception)
                                {
                                    flagFill = false;
                                }
                            }
                        }

                        if (!flagFill)
                        {
                            uiMDTP_Data.FailureDesription = Languages.Strings.INVALIDDATE;
                        }
                    }

                    if (flagFill)
                    {
                        // The person code must have between 1 and 15 characters.
                        flagFill = (strLineDatas[2].Length > 0);
                        if (flagFill)
                        {
                            flagFill = (strLineDatas[2].Length <= 15);
                            if (flagFill)
                            {
                                uiMDTP_Data.PersonIdentifier = strLineDatas[2];
                            }
                            else
                            {
                                uiMDTP_Data.FailureDesription = Languages.Strings.DRIVERCODETOOLONG + " <= 15 " + Languages.Strings.CHARACTERS;
                            }
                        }
                        else
                        {
                            uiMDTP_Data.FailureDesription = Languages.Strings.NODRIVERCODE;
                        }
                    }
                    if (flagFill)
                    {
                        // The vehicle code may be empty but must not exceed 14 characters.
                        flagFill = (strLineDatas[3].Length <= 14);
                        if (flagFill)
                        {
                            uiMDTP_Data.VehicleIdentifier = strLineDatas[3];
                        }
                        else
                        {
                            uiMDTP_Data.FailureDesription = Languages.Strings.VEHICLECODETOOLONG + " <= 14 " + Languages.Strings.CHARACTERS;
                        }
                    }

                    if (flagFill)
                    {
                        flagFill = Int32.TryParse(strLineDatas[4], out intDataSource);
                        if (flagFill)
                        {
                            // The data source must be a defined MDTPDataSource value.
                            flagFill = Enum.IsDefined(typeof(MDTPDataSource), intDataSource);
                            if (flagFill)
                            {
                                uiMDTP_Data.DataSource = (MDTPDataSource)intDataSource;
                            }
                        }
                        if (!flagFill)
                        {
                            uiMDTP_Data.FailureDesription = Languages.Strings.DATASOURCEINCORRECT;
                        }
                    }

                    if (flagFill)
                    {
                        intLineNumber = 0;
                        indexParam = 5;
                        // Walks the fields after the data source. A field that parses as a nonzero
                        // integer and has another field after it is a code followed by its value,
                        // and both are consumed. A field that does not parse is stored as CheckSum
                        // and skipped. A code 0 stores itself as CheckSum, and a nonzero code with
                        // nothing after it stops the loop as a failure.
                        while (indexParam < strLineDatas.Count() && flagFill)
                        {
                            intLineNumber = 0;
                            if (Int32.TryParse(strLineDatas[indexParam], out intLineNumber))
                            {
                                indexParam++;
                                if (indexParam < strLineDatas.Count() && intLineNumber != 0 && flagFill)
                                {
                                    flagFill = false;
                                    // Codes are looked up in MDTPParamInt, then MDTPParamDouble,
                                    // then MDTPParamString; a code defined in none of them fails
                                    // the line with INCORRECTPARAMETER.
                                    if (Enum.IsDefined(typeof(MDTPParamInt), intLineNumber))
                                    {
                                        // An empty int value is accepted but not stored; a
                                        // non-empty one must parse as an integer.
                                        if (strLineDatas[indexParam].Length == 0)
                                        {
                                            intParamValue = 0;
                                            flagFill = true;
                                        }
                                        else
                                        {
                                            flagFill = Int32.TryParse(strLineDatas[indexParam], out intParamValue);
                                        }

                                        if (flagFill && strLineDatas[indexParam].Length != 0)
                                        {
                                            if (uiMDTP_Data.ListParamInt == null) uiMDTP_Data.ListParamInt = new List<SL_KeyValuePair<MDTPParamInt, int>>();
                                            uiMDTP_Data.ListParamInt.Add(new SL_KeyValuePair<MDTPParamInt, int>((MDTPParamInt)intLineNumber, intParamValue));
                                        }
                                    }
                                    else if (Enum.IsDefined(typeof(MDTPParamDouble), intLineNumber))
                                    {
                                        if (strLineDatas[indexParam].Length > 0)
                                        {
                                            // Non-empty double values are converted and stored,
                                            // empty ones skipped; the pair is accepted without a
                                            // parse check here.
                                            doubleParam = PrimitiveTypeConverter.ConvertToDouble(strLineDatas[indexParam]);
                                            if (uiMDTP_Data.ListParamDouble == null) uiMDTP_Data.ListParamDouble = new List<SL_KeyValuePair<MDTPParamDouble, double>>();
                                            uiMDTP_Data.ListParamDouble.Add(new SL_KeyValuePair<MDTPParamDouble, double>((MDTPParamDouble)intLineNumber, doubleParam));
                                        }
                                        flagFill = true;
                                    }
                                    else if (Enum.IsDefined(typeof(MDTPParamString), intLineNumber))
                                    {
                                        // Non-empty string values are stored as they appear; empty
                                        // ones are skipped without failing.
                                        if (strLineDatas[indexParam].Length > 0)
                                        {
                                            if (uiMDTP_Data.ListParamString == null) uiMDTP_Data.ListParamString = new List<SL_KeyValuePair<MDTPParamString, string>>();
                                            uiMDTP_Data.ListParamString.Add(new SL_KeyValuePair<MDTPParamString, string>((MDTPParamString)intLineNumber, strLineDatas[indexParam]));
                                        }
                                        flagFill = true;
                                    }


                                    if (!flagFill)
                                    {
                                        uiMDTP_Data.FailureDesription = Languages.Strings.INCORRECTPARAMETER + " " + Languages.Strings.CODE.ToLower() + " " + intLineNumber + " " + strLineDatas[indexParam];
                                    }

                                    indexParam++;
                                }
                                else
                                {
                                    if (intLineNumber != 0)
                                    {
                                        flagFill = false;
                                    }
                                    else
                                    {
                                        // A code 0 stores the field "0" itself as CheckSum, and
                                        // reading continues at the field after it.
                                        uiMDTP_Data.CheckSum = strLineDatas[indexParam - 1];
                                    }
                                }
                            }
                            else
                            {
                                if (intLineNumber != 0)
                                {
                                    flagFill = false;
                                }
                                else
                                {
                                    // A non-integer field, such as the final field of 0, star and
                                    // checksum written by CreateLineMDTPFromUIMDTP_Data, is stored
                                    // as CheckSum; a failed TryParse has set intLineNumber to 0,
                                    // so this path is the one taken.
                                    uiMDTP_Data.CheckSum = strLineDatas[indexParam];
                                }
                                indexParam++;
                            }
                        }

                        // Ending right after a nonzero code means no checksum field closed the
                        // line: with flagFill still true the line lacks its checksum
                        // (CHECKSUMENDMISSING), otherwise the description becomes
                        // INCORRECTNUMBEROFPARAMETERS.
                        if(intLineNumber!=0 && indexParam >= strLineDatas.Count())
                        {
                            if (flagFill)
                                uiMDTP_Data.FailureDesription = Languages.Strings.CHECKSUMENDMISSING;
                            else
                                uiMDTP_Data.FailureDesription = Languages.Strings.INCORRECTNUMBEROFPARAMETERS;
                            flagFill = false;
                        }
                    }

                }
                else
                {
                    // Among lines with fewer than six fields, only a two-field line starting with
                    // 0 is valid, as the end terminator; the fixed closing line written by
                    // CreateMDTPFileFromuiMDTP_File has this form.
                    if (strLineDatas.Length==2)
                    {
                        if(Int32.TryParse(strLineDatas[0], out intEventNature))
                        {
                            if(intEventNature==0)
                            {
                                uiMDTP_Data.EventType = MDTPEvent.None;
                                uiMDTP_Data.CheckSum = strLineDatas[1];
                            }
                            else
                            {
                                flagFill = false;
                                uiMDTP_Data.FailureDesription = Languages.Strings.INCORRECTEVENT;
                            }
                        }
                        else
                        {
                            flagFill = false;
                            uiMDTP_Data.FailureDesription = Languages.Strings.INCORRECTNUMBEROFPARAMETERS;
                        }
                    }
                    else
                    {
                        flagFill = false;
                        uiMDTP_Data.FailureDesription = Languages.Strings.INCORRECTNUMBEROFPARAMETERS;
                    }
                }

                if (!flagFill)
                {
                    uiMDTP_Data.FailureStateValues = MDTPFailureStateValues.HaveFailure;
                }
                else
                {
                    uiMDTP_Data.LineNumber = countLine;
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return uiMDTP_Data;
        }


        /// <summary>
        /// Determine if the location is setted in the uiMDTP_Data
        /// </summary>
        /// <param name="uiMDTP_Data"></param>
        /// <returns></returns>
        public bool IsMDTP_Data_Location(UIMDTP_Data uiMDTP_Data)
        {
            // True only when both latitude and longitude are present and nonzero, so a coordinate
            // of exactly 0 counts as no location.
            bool flag = false;
            double doubleParam = 0;
            try
            {
                if (uiMDTP_Data != null)
                {
                    if (uiMDTP_Data.ListParamDouble != null && uiMDTP_Data.ListParamDouble.Count > 0)
                    {
                        doubleParam = GetInfoParamDoubleFromUIMDTPData(uiMDTP_Data, MDTPParamDouble.Latitude);
                        if (doubleParam != 0)
                        {
                            doubleParam = GetInfoParamDoubleFromUIMDTPData(uiMDTP_Data, MDTPParamDouble.Longitude);
                            if (doubleParam != 0)
                            {
                                flag = true;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
            return flag;
        }

        /// <summary>
        /// Get a int value from a UIMDTPData
        /// </summary>
        /// <param name="uiData"></param>
        /// <param name="paramInt"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        private int GetInfoParamIntFromUIMDTPData(UIMDTP_Data uiData, MDTPParamInt paramInt, int defaultValue)
        {
            // Returns the value of the first entry with that key, or defaultValue when the list is
            // null, empty or lacks the key; a null uiData throws, and the exception is logged and
            // rethrown to the caller.
            int result = defaultValue;

            try
            {
                if (uiData.ListParamInt != null && uiData.ListParamInt.Count > 0)
                {
                    if (uiData.ListParamInt.Exists(kvp => kvp.Key == paramInt))
                    {
                        result = uiData.ListParamInt.Find(kvp => kvp.Key == paramInt).Value;
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace); throw ex; }
            return result;
        }

        /// <summary>
        /// Get a double value from a UIMDTPData
        /// </summary>
        /// <param name="uiData"></param>
        /// <param name="paramDouble"></param>
        /// <returns></returns>
        private double GetInfoParamDoubleFromUIMDTPData(UIMDTP_Data uiData, MDTPParamDouble paramDouble)
        {
            // Same lookup for doubles with 0 as the default, so an absent key cannot be told apart
            // from a stored 0.
            double result = 0;

            try
            {
                if (uiData.ListParamDouble != null && uiData.ListParamDouble.Count > 0)
                {
                    if (uiData.ListParamDouble.Exists(kvp => kvp.Key == paramDouble))
                    {
                        result = uiData.ListParamDouble.Find(kvp => kvp.Key == paramDouble).Value;
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace); throw ex; }
            return result;
        }

        /// <summary>
        /// Get a string value from a UIMDTPData
        /// </summary>
        /// <param name="uiData"></param>
        /// <param name="paramString"></param>
        /// <returns></returns>
        private string GetInfoParamStringFromUIMDTPData(UIMDTP_Data uiData, MDTPParamString paramString)
        {
            string result = string.Empty;

            try
            {
                if (uiData.ListParamString != null && uiData.ListParamString.Count > 0)
                {
                    if (uiData.ListParamString.Exists(kvp => kvp.Key == paramString))
                    {
                        result = uiData.ListParamString.Find(kvp => kvp.Key == paramString).Value;
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace); throw ex; }
            return result;
        }




        /// <summary>
        /// Sauvegarde du fichier et des UIMDTPData en anomalie
        /// </summary>
        /// <param name="mdtpFile"></param>
        /// <param name="destinationFolder"></param>
        /// <param name="listLinesWithFailures"></param>
        /// <param name="listLinesStrWithFailures"></param>
        private void SaveBadLineFromMdtpFile(string mdtpFile, string destinationFolder, List<UIMDTP_Data> listLinesWithFailures, List<String> listLinesStrWithFailures)
        {
            // Copies the original file into the BadMDTP subfolder as name_stamp.DAT and writes
            // name_stamp.BAD beside it, the stamp coming from the FileDateTime format. The report
            // holds a count line, then a description line and the raw line for each failure;
            // listLinesStrWithFailures must be in step with listLinesWithFailures, index by index.
            // Without a failure list, the report records the missing end event instead.
            string sousDossier, fichierSource, newFileGlobale, newFileGlobaleBAD;

            try
            {
                sousDossier = Path.Combine(destinationFolder, MDTP_BADMDTPFILE);
                PathTools.CreatePathIfNecessary(sousDossier);
                // Path.Combine returns mdtpFile unchanged when it is a rooted path, so a full path
                // passed in is used as is.
                fichierSource = Path.Combine(destinationFolder, mdtpFile);
                newFileGlobale = Path.Combine(sousDossier, Path.GetFileNameWithoutExtension(mdtpFile));
                newFileGlobale += '_' + DateTime.Now.ToString(FormatStringValues.DefaultInstance.GetFormatString(FormatStringValues.FormatStringsEnum.FileDateTime));
                newFileGlobaleBAD = newFileGlobale;
                newFileGlobaleBAD += MDTP_BADEXTENSION;
                newFileGlobale += MDTP_EXTENSION;
                // File.Copy without overwrite throws if a copy with the same name already exists;
                // the exception is logged and no report is written.
                File.Copy(fichierSource, newFileGlobale);

                using (StreamWriter sr = new StreamWriter(newFileGlobaleBAD))
                {
                    if (listLinesWithFailures != null && listLinesWithFailures.Count >0)
                    {
                        // The heading uses the plural text for more than one failure and the
                        // singular text for exactly one.
                        if (listLinesWithFailures.Count > 1)
                            sr.WriteLine("***** " + listLinesWithFailures.Count + " " + Languages.Strings.ANOMALIESDETECTED + " *****");
                        else
                            sr.WriteLine("***** " + "1" + " " + Languages.Strings.ANOMALYDETECTED + " *****");

                        for (int i = 0; i < listLinesWithFailures.Count; i++)
                        {
                            sr.WriteLine("***** "+ listLinesWithFailures[i].FailureDesription +" *****");
                            sr.WriteLine(listLinesStrWithFailures[i].ToString());
                        }
                    }
                    else
                    {
                        sr.WriteLine("***** " + "1" + " " + Languages.Strings.ANOMALYDETECTED + " *****");
                        sr.WriteLine(Languages.Strings.FILEWITHOUTENDEVENT);
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }
        }

        /// <summary>
        /// Get the good lines of list and filter by activities
        /// 
        /// </summary>
        /// <param name="listLines"></param>
        /// <returns>List of UIMDTP_Data</returns>
        private List<UIMDTP_Data> GetListLinesActivitiesFromList(List<UIMDTP_Data> listLines)
        {
            // Returns, in input order, the rows whose event is one of the nine activity-related
            // types; a null or empty input gives null, so callers test for null before Count.
            List<UIMDTP_Data> listLinesNew = null;

            try
            {
                if (listLines != null && listLines.Count > 0)
                {
                    listLinesNew = listLines.FindAll(dt => dt.EventType == MDTPEvent.Driving ||
                                                            dt.EventType == MDTPEvent.Waiting ||
                                                            dt.EventType == MDTPEvent.Working ||
                                                            dt.EventType == MDTPEvent.Resting ||
                                                            dt.EventType == MDTPEvent.ActNonDiag ||
                                                            dt.EventType == MDTPEvent.InsertDriver1 ||
                                                            dt.EventType == MDTPEvent.ExtractDriver1 ||
                                                            dt.EventType == MDTPEvent.BeginCalendarDay ||
                                                            dt.EventType == MDTPEvent.EndCalendarDay);
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return listLinesNew;
        }

        /// <summary>
        /// Get the good lines of list and filter by other times
        /// 
        /// </summary>
        /// <param name="listLines"></param>
        /// <returns>List of UIMDTP_Data</returns>
        private List<UIMDTP_Data> GetListLinesOthertimesFromList(List<UIMDTP_Data> listLines)
        {
            // Returns only the Othertime rows, with the same null result for a null or empty
            // input.
            List<UIMDTP_Data> listLinesNew = null;

            try
            {
                if (listLines != null && listLines.Count > 0)
                {
                    listLinesNew = listLines.FindAll(dt => dt.EventType == MDTPEvent.Othertime);
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return listLinesNew;
        }


        /// <summary>
        /// Set the duration of list of UIMDTP_Data without the last line of the list
        /// </summary>
        /// <param name="listUIMDTP_Data"></param>
        private bool SetDurationActivities(List<UIMDTP_Data> listUIMDTP_Data, int xMDTPLongerWaitingTime, int xMDTPLongerEventThreshold, int xMDTPLongerWorkTime, int xMDTPLongerDrivingTime)
        {
            // Gives each row except the last a Duration in seconds equal to the gap to the next
            // row, for Resting, Waiting, Working, Driving and ActNonDiag rows followed by a row of
            // the same person; other rows keep their Duration, raised to 0 if negative. A Waiting,
            // Working or Driving row above its own limit becomes ActNonDiag; one at or below that
            // limit but above xMDTPLongerEventThreshold is flagged, and the method then returns
            // true. The list must be sorted by time.
            bool flag = false;

            try
            {
                if (listUIMDTP_Data != null && listUIMDTP_Data.Count > 0)
                {
                    // The last row has no successor and keeps whatever Duration it already had,
                    // negative values included.
                    for (int i = 0; i < listUIMDTP_Data.Count - 1; i++)
                    {
                        if (listUIMDTP_Data[i].Duration < 0)
                        {
                            listUIMDTP_Data[i].Duration = 0;
                        }

                        switch (listUIMDTP_Data[i].EventType)
                        {

                            case MDTPEvent.Resting:
                            case MDTPEvent.Waiting:
                            case MDTPEvent.Working:
                            case MDTPEvent.Driving:
                            case MDTPEvent.ActNonDiag:

                                if (listUIMDTP_Data[i].PersonIdentifier == listUIMDTP_Data[i + 1].PersonIdentifier)
                                {
                                    // TotalSeconds is rounded by Convert.ToInt32; two rows 16200
                                    // seconds apart give a Duration of 16200.
                                    listUIMDTP_Data[i].Duration = Convert.ToInt32(listUIMDTP_Data[i + 1].DtEvent.Subtract(listUIMDTP_Data[i].DtEvent).TotalSeconds);

                                    if (listUIMDTP_Data[i].Duration < 0)
                                    {
                                        listUIMDTP_Data[i].Duration = 0;
                                    }
                                    switch (listUIMDTP_Data[i].EventType)
                                    {
                                        case MDTPEvent.Waiting:
                                            // Example: with xMDTPLongerWaitingTime 7200 and
                                            // xMDTPLongerEventThreshold 3600, a Waiting row of
                                            // 8000 s becomes ActNonDiag without a failure, one of
                                            // 5000 s is flagged as a failure, and one of 3000 s is
                                            // left alone.
                                            if (listUIMDTP_Data[i].Duration > xMDTPLongerWaitingTime)
                                            {
                                                listUIMDTP_Data[i].EventType = MDTPEvent.ActNonDiag;
                                            }
                                            else
                                            {
                                                if (listUIMDTP_Data[i].Duration > xMDTPLongerEventThreshold)
                                                {
                                                    listUIMDTP_Data[i].FailureStateValues = MDTPFailureStateValues.HaveFailure;
                                                    flag = true;
                                                }
                                            }
                                            break;
                                        case MDTPEvent.Working:
                                            // Same rule for Working rows, with xMDTPLongerWorkTime
                                            // as the limit.
                                            if (listUIMDTP_Data[i].Duration > xMDTPLongerWorkTime)
                                            {
                                                listUIMDTP_Data[i].EventType = MDTPEvent.ActNonDiag;
                                            }
                                            else
                                            {
                                                if (listUIMDTP_Data[i].Duration > xMDTPLongerEventThreshold)
                                                {
                                                    listUIMDTP_Data[i].FailureStateValues = MDTPFailureStateValues.HaveFailure;
                                                    flag = true;
                                                }
                                            }
                                            break;
                                        case MDTPEvent.Driving:
                                            // Same rule for Driving rows, with
                                            // xMDTPLongerDrivingTime as the limit.
                                            if (listUIMDTP_Data[i].Duration > xMDTPLongerDrivingTime)
                                            {
                                                listUIMDTP_Data[i].EventType = MDTPEvent.ActNonDiag;
                                            }
                                            else
                                            {
                                                if (listUIMDTP_Data[i].Duration > xMDTPLongerEventThreshold)
                                                {
                                                    listUIMDTP_Data[i].FailureStateValues = MDTPFailureStateValues.HaveFailure;
                                                    flag = true;
                                                }
                                            }
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return flag;
        }

        /// <summary>
        /// Get the UTF8 raw byte stack
        /// </summary>
        /// <param name="uiMDTPFile"></param>
        /// <returns></returns>
        public byte[] GetUTF8ByteArrayFromUIMDTPFile(UIMDTP_File uiMDTPFile)
        {

            // Starts as a one-byte array, so a null input or a failure returns that array rather
            // than null.
            byte[] result = new byte[1];
            try
            {
                if (uiMDTPFile != null)
                {
                    using (StringWriter sww = new StringWriter())
                    {
                        using (XmlTextWriter writer = new XmlTextWriter(sww))
                        {
                            // The file is serialized through XmlTextWriter into a string, and that
                            // string is then encoded as UTF-8 bytes; UTF8Encoding.GetBytes adds no
                            // byte order mark.
                            XmlSerializer xser = new XmlSerializer(uiMDTPFile.GetType());
                            xser.Serialize(writer, uiMDTPFile);

                            UTF8Encoding utfEnc = new UTF8Encoding();
                            result = utfEnc.GetBytes(sww.ToString());
                        }
                    }
                }
            }
            catch (OutOfMemoryException omex)
            {
                // Out-of-memory failures are logged through a separate call without the extra
                // argument, and the one-byte array is returned.
                LogsTool.New(omex.TargetSite.DeclaringType.FullName + "\n" + omex.TargetSite.Name + "() " + omex.Message + " " + omex.StackTrace);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Get the UIMDTP_File from raw byte stack
        /// </summary>
        /// <param name="xmdtpArray"></param>
        /// <returns></returns>
        public UIMDTP_File GetUIMDTP_FileFromByteArray(byte[] xmdtpArray)
        {
            // Turns bytes produced by GetUTF8ByteArrayFromUIMDTPFile back into a UIMDTP_File; a
            // null or unreadable array, or XML whose root is not a UIMDTP_File, gives null.
            UIMDTP_File uimdtpFile = null;
            XmlSerializer xser = null;
            object objFile = null;

            try
            {
                using (MemoryStream ms = new MemoryStream(xmdtpArray))
                {
                    xser = new XmlSerializer(typeof(UIMDTP_File));

                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                    using (StreamReader sr = new StreamReader(ms, UTF8Encoding.UTF8))
                    {
                        using (XmlReader reader = XmlReader.Create(sr))
                        {
                            objFile = xser.Deserialize(reader);
                            // The type test makes any object that is not a UIMDTP_File end as
                            // null.
                            if (objFile is UIMDTP_File)
                            {
                                uimdtpFile = objFile as UIMDTP_File;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            { LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true); }

            return uimdtpFile;
        }


        #endregion

        #region IDisposable Members
        /// <summary>
        /// Dispose
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
