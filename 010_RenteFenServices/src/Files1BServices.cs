/*
 * Imports tachograph and card download files into the database. InsertFiles1B_1C writes an
 * uploaded byte array to a new temp folder, unzips it when it is a ZIP, and passes each recognised
 * file to InsertFile1B_1C, which checks that the file exists and what kind it is, then calls
 * InsertFileGeneric. InsertFileGeneric loads database parameters, picks a SmartCardGeneric or
 * TachoGeneric reader and reads the file. Depending on the generation the reader reports, it calls
 * InsertFile1B, InsertFile1C or both, and each of these verifies the signature and saves a
 * TAcquisition built by AddNewAcquisition. All instances share one static Files1BProcesses object,
 * which is disposed when the last live instance is disposed. Each public step catches its own
 * exceptions, logs them and returns its current result instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.IO;

using SL_Tools.Connection;

using Solid.Tools.Logs;

using MisaFen.BusinessObject;

using SoltaRix.Objects;

using BriveVan.Processes;

using SL_Tools.Paths;
using SL_Tools.Files;

using SL_Tools.Compression;
using SL_Tools.Extension;

namespace RenteFen.Services
{
    internal class Files1BServices : IDisposable
    {
        /// <summary>
        /// Prefix that marks an acquisition's OriginalPath as coming from an S4I import;
        /// AddNewAcquisition adds it only when fromSolid4Import is true and the path does not
        /// already start with it.
        /// </summary>
        private const string SOLID4IMPORTATION = "S4I";
        /// <summary>
        /// Backing field for the shared processes object; it is null until first access, and null
        /// again after the last instance is disposed.
        /// </summary>
        private static Files1BProcesses _Files1BProcesses = null;
        /// <summary>
        /// Created on first use and shared by every instance through a static field; only the last
        /// live instance's Dispose disposes it.
        /// </summary>
        private static Files1BProcesses Files1BProcesses
        {
            get
            {
                if (_Files1BProcesses == null)
                {
                    _Files1BProcesses = new Files1BProcesses();
                }

                return _Files1BProcesses;
            }
        }

        /// <summary>
        /// Procédure d'insertion d'un fichier 1B + 1C
        /// </summary>
        public bool InsertFiles1B_1C(AppConnectionString dbConnSolid,
                                     AppConnectionString dbConnFenvaRo,
                                     AppConnectionString dbConnSolidTmp,
                                     string originalFilename,
                                     byte[] datasFiles,
                                     string sessionHost,
                                     string sessionUserName,
                                     string executablePath)
        {
            // Holds the result of the most recent matching file in the loop below, so when an
            // archive holds several files the return value reflects only the last one; it stays
            // false when nothing was inserted.
            bool b = false;

            string tempPath = string.Empty;
            string tempPath4FileToImport = string.Empty;
            string tempPathFileToImport = string.Empty;
            List<string> files = null;

            // The guard below rejects a null connection, an empty name and any payload of zero or
            // one byte, returning false without creating a folder.
            try
            {
                //VERIFICATION
                if (dbConnSolid != null
                    && !string.IsNullOrEmpty(originalFilename)
                    && datasFiles != null && datasFiles.Length > 1)
                {
                    //CREATE PATH FOR FILE TO IMPORT
                    tempPath = PathTools.CreateWorkingTempPath("Solid_InsertFile1B", true);

                    // An empty result from CreateWorkingTempPath skips the whole import and leaves
                    // b false.
                    if (!string.IsNullOrEmpty(tempPath))
                    {
                        //WRITE FILE
                        string fileNameToImport = Path.GetFileName(originalFilename);
                        // Only the file-name part of originalFilename is kept, so any directory in
                        // it is dropped and the file lands directly in the temp folder.
                        tempPathFileToImport = Path.Combine(tempPath, fileNameToImport);

                        // The write must succeed before any unzip or insert; if it fails, the
                        // folder is still removed below.
                        if (!string.IsNullOrEmpty(fileNameToImport)
                            && FilesTools.WriteByteArrayToFile(datasFiles, tempPathFileToImport))
                        {
                            //UNZIP FILE
                            if (Extension.IsZIPFile(originalFilename))
                            {
                                // Entries are extracted beside the uploaded archive in the same
                                // folder; the archive stays there and goes through the same
                                // IsTachoOrCardFile filter as the extracted files.
                                ZipUnZipTools_Base.UnZipFiles(tempPathFileToImport, tempPath);
                            }

                            //GET ALL FILES IN THE PATH
                            files = Directory.GetFiles(tempPath).ToList();

                            // Directory.GetFiles without a search option reads only the top level,
                            // so anything extracted into subfolders is not imported.
                            if (files != null && files.Count > 0)
                            {
                                //INSERT FILE(S)
                                for (int i = 0; i < files.Count; i++)
                                {
                                    // Files that are not tacho or card files are skipped and leave
                                    // b unchanged.
                                    if (Extension.IsTachoOrCardFile(files[i]))
                                    {
                                        // Each call reads and saves one file; its result replaces
                                        // whatever an earlier file returned.
                                        b = InsertFile1B_1C(dbConnSolid, dbConnFenvaRo, dbConnSolidTmp, files[i], sessionHost, sessionUserName, executablePath);
                                    }
                                }
                            }
                        }

                        //DELETE FILE TO IMPORT
                        if (Directory.Exists(tempPath))
                        {
                            // The recursive delete removes the uploaded file and everything
                            // extracted from it; it runs only when the steps above finish without
                            // throwing.
                            Directory.Delete(tempPath, true);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "tempPath=" + tempPath + ";originalFilename=" + originalFilename, true);
            }

            // Returns false when validation fails, when no file matched, or when the last matching
            // file failed.
            return b;
        }

        public bool InsertFile1B_1C(AppConnectionString dbConnSolid,
                                    AppConnectionString dbConnFenvaRo,
                                    AppConnectionString dbConnSolidTmp,
                                    string filename,
                                    string sessionHost,
                                    string sessionUserName,
                                    string executablePath)
        {
            bool b = false;

            bool isCard = false;

            // Repeats the existence and kind checks so that a direct call with any path is
            // filtered the same way as files coming from InsertFiles1B_1C.
            try
            {
                //VERIFICATION
                if (File.Exists(filename))
                {
                    //IS TACHO?
                    if (Extension.IsTachoOrCardFile(filename))
                    {
                        //CARD CONTAINER
                        isCard = Extension.IsCardFile(filename);

                        // isCard decides the reader in InsertFileGeneric: true selects
                        // SmartCardGeneric, and false selects TachoGeneric unless the name rule
                        // there rejects the file.
                        b = InsertFileGeneric(dbConnSolid, dbConnSolidTmp, filename, executablePath, sessionHost, sessionUserName, isCard);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "filename=" + filename, true);
            }

            // False for a missing file, a non-tacho file, or a failed import.
            return b;
        }


        public bool InsertFileGeneric(AppConnectionString dbConnSolid,
                                      AppConnectionString dbConnSolidTmp,
                                      string path,
                                      string executablePath,
                                      string sessionHost,
                                      string sessionUserName,
                                      bool isCard)
        {
            bool b = false;

            MisaFen.BusinessObject.CardGeneric cardGeneric = null;
            // Stays false throughout and is passed unchanged to ReadFile and to the insert
            // methods.
            bool isDriverOrTachoCard = false;

            string filename = string.Empty;

            ParamSolidDB paramSolidDB = null;
                    
            try
            {
                //VERIFICATION
                if (dbConnSolid != null)
                {
                    //GET VALUES - PARAMSOLIDDB                    
                    paramSolidDB = Files1BProcesses.LoadParamDB_PartialForFile1BTraitments(dbConnSolid);

                    // Without database parameters the file is not read, since ReadFile needs the
                    // GMT offset and summer-time settings taken from them.
                    if (paramSolidDB != null)
                    {
                        // Upper-casing makes the S_ prefix test below case-insensitive; this same
                        // upper-cased name, with no folder, is what gets stored as the acquisition
                        // file name.
                        filename = Path.GetFileName(path).ToUpper();
                        if (isCard)
                        {
                            cardGeneric = new SmartCardGeneric();
                        }
                        else
                        {
                            bool b1 = false;
                            // Names of three characters or fewer skip the prefix test and are
                            // treated as tacho files.
                            if (filename.Length > 3)
                            {
                                // Example: S_1234.DDD starts with S_ but not S__, so b1 becomes
                                // true, no reader is created and the result stays false;
                                // S__1234.DDD and A_1234.DDD fall through to TachoGeneric.
                                if (filename.Substring(0, 2) == "S_" && filename.Substring(0, 3) != "S__")
                                {
                                    b1 = true;
                                }
                            }

                            if (!b1)
                            {

                                //GENERATION?
                                cardGeneric = new TachoGeneric();
                            }
                        }

                        //CONTROLE?
                        if (cardGeneric != null)
                        {
                            //LECTURE DU FICHIER
                            if (cardGeneric.ReadFile(path, paramSolidDB.GMTTime, paramSolidDB.SummerTime, paramSolidDB.SummerTimeThreshold, isDriverOrTachoCard))
                            {
                                // isGeneration1 is the generation value reported by the reader: 1
                                // and 2 each import one structure, 3 imports both, and any other
                                // value inserts nothing, leaving the result false.
                                switch (cardGeneric.isGeneration1)
                                {
                                    case 1: //gen1
                                        // The type test chooses which reader's cardGen1 to use;
                                        // only the two reader types created above can reach this
                                        // point.
                                        MisaFen.BusinessObject.Card card = (cardGeneric is TachoGeneric ? ((TachoGeneric)cardGeneric).cardGen1 : ((SmartCardGeneric)cardGeneric).cardGen1);

                                        b = InsertFile1B(dbConnSolid, dbConnSolidTmp,
                                                         paramSolidDB, card, isDriverOrTachoCard,
                                                         executablePath, sessionHost, sessionUserName,
                                                         filename, isCard);
                                        break;
                                    case 2: //gen2
                                        MisaFen.BusinessObject.CardGen2 cardGen2 = (cardGeneric is TachoGeneric ? ((TachoGeneric)cardGeneric).cardGen2 : ((SmartCardGeneric)cardGeneric).cardGen2);

                                        b = InsertFile1C(dbConnSolid, dbConnSolidTmp,
                                                         paramSolidDB, cardGen2, isDriverOrTachoCard,
                                                         executablePath, sessionHost, sessionUserName,
                                                         filename, isCard);
                                        break;
                                    // A file holding both generations is inserted twice, once per
                                    // structure; the first-generation result is overwritten, so
                                    // only InsertFile1C decides the return value.
                                    case 3: //gen1
                                        card = (cardGeneric is TachoGeneric ? ((TachoGeneric)cardGeneric).cardGen1 : ((SmartCardGeneric)cardGeneric).cardGen1);

                                        b = InsertFile1B(dbConnSolid, dbConnSolidTmp,
                                                         paramSolidDB, card, isDriverOrTachoCard,
                                                         executablePath, sessionHost, sessionUserName,
                                                         filename, isCard);
                                        //gen2
                                        cardGen2 = (cardGeneric is TachoGeneric ? ((TachoGeneric)cardGeneric).cardGen2 : ((SmartCardGeneric)cardGeneric).cardGen2);

                                        b = InsertFile1C(dbConnSolid, dbConnSolidTmp,
                                                         paramSolidDB, cardGen2, isDriverOrTachoCard,
                                                         executablePath, sessionHost, sessionUserName,
                                                         filename, isCard);
                                        break;
                                }
                            }
                            else //file is not recognized
                            {
                                // ReadFile returning false means the file was not recognised, and
                                // no insert is attempted.
                                b = false;
                            }
                        }

                        //DELETE M_CARDGENERIC
                        if (cardGeneric != null)
                        {
                            // Releases the reader after its data has been saved or rejected.
                            cardGeneric.DisposeObj(); cardGeneric = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "filename=" + filename, true);
            }

            // True when the chosen insert saved an acquisition that has a key.
            return b;
        }

        /// <summary>
        /// Builds and saves one acquisition from a first-generation card structure; the signature
        /// check result is stored on the row but does not stop the save.
        /// </summary>
        public bool InsertFile1B(AppConnectionString dbConnSolid,
                                 AppConnectionString dbConnSolidTmp,
                                 ParamSolidDB paramSolidDB,
                                 MisaFen.BusinessObject.Card card,
                                 bool calculCardKmDoubleCrew,
                                 string executablePath,
                                 string sessionHost,
                                 string sessionUserName,
                                 string filename,
                                 bool isCard)
        {
            bool b = false;

            bool signatureResult = false;

            try
            {
                //CALCULATE CARD KM DOUBLE CREW
                if (paramSolidDB.ParametersArray.Count() > 21)
                {
                    // Position 21 is read only when ParametersArray has at least 22 entries,
                    // otherwise the passed calculCardKmDoubleCrew value is kept; Convert.ToBoolean
                    // throws on a value it cannot convert, and the catch turns that into a false
                    // result.
                    calculCardKmDoubleCrew = Convert.ToBoolean(paramSolidDB.ParametersArray[21]);
                }

                //SIGNATURE?
                signatureResult = card.Verification(executablePath);


                //ADD NEW ACQUISITION
                TAcquisition newAcq = AddNewAcquisition(dbConnSolid, dbConnSolidTmp, card, card.CardBuffer, signatureResult, isCard, filename, true, false, sessionHost, sessionUserName);

                // Success requires the save to have produced a non-empty PkId; a returned object
                // without a key counts as a failure.
                if (newAcq != null && !string.IsNullOrEmpty(newAcq.PkId))
                {
                    b = true;
                }
                newAcq = null;
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "filename=" + filename, true);
            }

            return b;
        }

        /// <summary>
        /// Same steps as InsertFile1B for a second-generation structure, calling the CardGen2
        /// overload of AddNewAcquisition.
        /// </summary>
        public bool InsertFile1C(AppConnectionString dbConnSolid,
                                 AppConnectionString dbConnSolidTmp,
                                 ParamSolidDB paramSolidDB,
                                 MisaFen.BusinessObject.CardGen2 card,
                                 bool calculCardKmDoubleCrew,
                                 string executablePath,
                                 string sessionHost,
                                 string sessionUserName,
                                 string filename,
                                 bool isCard)
        {
            bool b = false;

            bool signatureResult = false;

            try
            {
                //CALCULATE CARD KM DOUBLE CREW
                if (paramSolidDB.ParametersArray.Count() > 21)
                {
                    calculCardKmDoubleCrew = Convert.ToBoolean(paramSolidDB.ParametersArray[21]);
                }

                //SIGNATURE?
                signatureResult = card.Verification(executablePath);


                //ADD NEW ACQUISITION
                TAcquisition newAcq = AddNewAcquisition(dbConnSolid, dbConnSolidTmp, card, card.CardBuffer, signatureResult, isCard, filename, true, false, sessionHost, sessionUserName);

                if (newAcq != null && !string.IsNullOrEmpty(newAcq.PkId))
                {
                    b = true;
                }
                newAcq = null;
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace + Environment.NewLine + "filename=" + filename, true);
            }

            return b;
        }

        /// <summary>
        /// Fills a TAcquisition from the card accessors and saves it through Files1BProcesses on
        /// the dbConnSolidTmp connection; exceptions are not caught here and reach the caller's
        /// catch.
        /// </summary>
        internal TAcquisition AddNewAcquisition(AppConnectionString dbConnSolid, AppConnectionString dbConnSolidTmp,
                                                MisaFen.BusinessObject.Card card, byte[] buffer,
                                                bool signature, bool isCard, string path,
                                                bool getDownloadDate, bool fromSolid4Import,
                                                string sessionHost, string sessionUserName)
        {
            TAcquisition newAcq = new TAcquisition();

            {
                newAcq.BeginDate = card.GetActivitiesBeginDate();
                newAcq.CardNumber = card.GetCardNumber();
                newAcq.Data = buffer;
                newAcq.EndDate = card.GetActivitiesEndDate();
                // Removes every occurrence of the system temp path followed by Solid5\ from path;
                // for example, with a temp path of C:\T\, C:\T\Solid5\A\X.DDD becomes A\X.DDD.
                // Callers in this class pass only a file name, which is left unchanged, and path
                // must not be null since Replace is called on it.
                newAcq.FileName = path.Replace(Path.GetTempPath() + "Solid5\\", "");
                // FileType holds the card flag: true for a card file, false for a tacho file.
                newAcq.FileType = isCard;
                newAcq.Mdtp = false;
                // FullName is set only for driver or tacho cards; otherwise it keeps its default
                // value.
                if (card.IsDriverOrTachoCard())
                {
                    newAcq.FullName = card.GetCardHolderLastName() + " " + card.GetFirstNameInitials();
                }
                newAcq.Host = sessionHost;
                newAcq.SaveInDB = true;
                newAcq.Signature = signature;
                newAcq.Username = sessionUserName;

                if (getDownloadDate)
                {
                    // The download date is read through the card using the path and the card flag;
                    // DateTime.Now is used only when getDownloadDate is false.
                    newAcq.ReadingDate = card.GetCardDownloadDate(path, isCard, true);
                }
                else
                {
                    newAcq.ReadingDate = DateTime.Now;
                }

                //CHANGE ORIGINAL PATH WHEN SOLID4IMPORTATION
                if (!string.IsNullOrEmpty(path))
                {
                    newAcq.OriginalPath = path;
                }
                else
                {
                    // An empty path falls back to FileName, which is then also empty because it
                    // was derived from path.
                    newAcq.OriginalPath = newAcq.FileName;
                }

                if (fromSolid4Import && !string.IsNullOrEmpty(newAcq.OriginalPath))
                {
                    // The StartsWith test keeps the prefix from being added twice: X.DDD becomes
                    // S4IX.DDD, and S4IX.DDD stays as it is.
                    if (!newAcq.OriginalPath.StartsWith(SOLID4IMPORTATION))
                    {
                        newAcq.OriginalPath = SOLID4IMPORTATION + newAcq.OriginalPath;
                    }
                }

                // Passed by ref so the save can replace newAcq with the stored object; callers
                // read PkId from what is returned.
                Files1BProcesses.SaveTAcquisition(ref newAcq, dbConnSolidTmp);
            }

            return newAcq;
        }

        /// <summary>
        /// Mirror of the overload above for CardGen2; any change to the field mapping must be made
        /// in both overloads so that generation 1 and generation 2 rows stay alike.
        /// </summary>
        internal TAcquisition AddNewAcquisition(AppConnectionString dbConnSolid, AppConnectionString dbConnSolidTmp,
                                                MisaFen.BusinessObject.CardGen2 card, byte[] buffer,
                                                bool signature, bool isCard, string path,
                                                bool getDownloadDate, bool fromSolid4Import,
                                                string sessionHost, string sessionUserName)
        {
            TAcquisition newAcq = new TAcquisition();

            {
                newAcq.BeginDate = card.GetActivitiesBeginDate();
                newAcq.CardNumber = card.GetCardNumber();
                newAcq.Data = buffer;
                newAcq.EndDate = card.GetActivitiesEndDate();
                newAcq.FileName = path.Replace(Path.GetTempPath() + "Solid5\\", "");
                newAcq.FileType = isCard;
                newAcq.Mdtp = false;
                if (card.IsDriverOrTachoCard())
                {
                    newAcq.FullName = card.GetCardHolderLastName() + " " + card.GetFirstNameInitials();
                }
                newAcq.Host = sessionHost;
                newAcq.SaveInDB = true;
                newAcq.Signature = signature;
                newAcq.Username = sessionUserName;

                if (getDownloadDate)
                {
                    newAcq.ReadingDate = card.GetCardDownloadDate(path, isCard, true);
                }
                else
                {
                    newAcq.ReadingDate = DateTime.Now;
                }

                //CHANGE ORIGINAL PATH WHEN SOLID4IMPORTATION
                if (!string.IsNullOrEmpty(path))
                {
                    newAcq.OriginalPath = path;
                }
                else
                {
                    newAcq.OriginalPath = newAcq.FileName;
                }

                if (fromSolid4Import && !string.IsNullOrEmpty(newAcq.OriginalPath))
                {
                    if (!newAcq.OriginalPath.StartsWith(SOLID4IMPORTATION))
                    {
                        newAcq.OriginalPath = SOLID4IMPORTATION + newAcq.OriginalPath;
                    }
                }

                // Same ref save as above; InsertFile1C checks the resulting PkId.
                Files1BProcesses.SaveTAcquisition(ref newAcq, dbConnSolidTmp);
            }

            return newAcq;
        }

        #region IDisposable Membres

        /// <summary>
        /// Guards _instanceCount and the disposal of the shared processes object.
        /// </summary>
        private static readonly object _procLock = new object();
        /// <summary>
        /// Number of instances that have been constructed and not yet disposed; reaching zero
        /// triggers disposal of the shared object.
        /// </summary>
        private static int _instanceCount = 0;
        /// <summary>
        /// Makes Dispose idempotent per instance, so a repeated call cannot decrement the shared
        /// count twice.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Every construction must be matched by one Dispose; otherwise the count never returns to
        /// zero and the shared object is never disposed.
        /// </summary>
        public Files1BServices()
        {
            lock (_procLock)
            {
                _instanceCount++;
            }
        }

        /// <summary>
        /// Disposing the last live instance disposes the shared static processes object; the next
        /// access through Files1BProcesses creates a new one.
        /// </summary>
        public void Dispose()
        {
            lock (_procLock)
            {
                if (_disposed)
                    return;
                _disposed = true;
                _instanceCount--;
                // Example: two instances raise the count to 2; disposing the first leaves 1 and
                // keeps the shared object, and disposing the second reaches 0 and releases it. The
                // null test covers the case where no instance ever read the property.
                if (_instanceCount == 0 && _Files1BProcesses != null)
                {
                    _Files1BProcesses.Dispose();
                    // Clearing the field lets the lazy getter build a new object for instances
                    // created later.
                    _Files1BProcesses = null;
                }
            }
        }

        #endregion
    }
}
