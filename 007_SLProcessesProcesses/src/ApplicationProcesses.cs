/*
 * Stores, finds and removes documents kept in the database behind the dbFenvaRo context, each tied
 * to a target row (person, vehicle, tow, chassis, equipment, maintenance, sinister, tire) by
 * ID_Target and TargetType, and also maintains document types, glossary entries and scanner
 * settings. Two static, lazily built DAOs serve the Document and Glossary calls, while the other
 * methods open LINQ to SQL contexts from strings given by DbConnectionManager.
 * AddOrModifyIDocument checks that the target row exists in dbSolid or dbSolidParc before building
 * a thumbnail and saving; DeleteNotLinkedIDocument does the reverse check to purge documents whose
 * target is gone. Methods that catch exceptions log them through LogsTool and return null, empty,
 * zero or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Solid.Tools.Logs;
using SL_IContainers.IObjects;
using SL_Business.Objects;
using SL_Tools.Connection;
using SL_DAL;
using SL_Tools.Conversion;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Enums;
using SL_Tools.Image;


namespace SL_Processes.Processes
{
    /// <summary>
    /// Every field is static, so instances carry no state of their own: the DAOs and Dispose act on
    /// data shared by all instances.
    /// </summary>
    public class ApplicationProcesses : IDisposable
    {
        #region Get/Set DAO
        /// <summary>
        /// DocumentDao
        /// </summary>
        private static FkBusinessObjectDao _documentDao = null;
        /// <summary>
        /// Built on first read and then shared by every caller and instance;
        /// InitFkBusinessObjectDao binds it to the Document type before it is handed out. After
        /// Dispose sets the field to null, the next read builds and binds a new one.
        /// </summary>
        public static FkBusinessObjectDao DocumentDao
        {
            get
            {
                if (_documentDao == null)
                {
                    _documentDao = new FkBusinessObjectDao();
                    _documentDao.InitFkBusinessObjectDao<SL_Business.Objects.Document>();
                }
                return ApplicationProcesses._documentDao;
            }
        }
        /// <summary>
        /// GlossaryDao
        /// </summary>
        private static FkBusinessObjectDao _GlossaryDao = null;
        /// <summary>
        /// Same lazy pattern as DocumentDao but bound to Glossary; nothing in this class resets the
        /// field once it is built.
        /// </summary>
        public static FkBusinessObjectDao GlossaryDao
        {
            get
            {
                if (_GlossaryDao == null)
                {
                    _GlossaryDao = new FkBusinessObjectDao();
                    _GlossaryDao.InitFkBusinessObjectDao<SL_Business.Objects.Glossary>();
                }
                return ApplicationProcesses._GlossaryDao;
            }
        }
       
        #endregion
        // ----------------------------------
		// CONSTRUCTEURS
		// ----------------------------------
		/// <summary>
		/// Constructeur par défaut :  sans paramètre.
		/// </summary>
		public ApplicationProcesses()
		{
            this.InitApplicationProcesses();
		}
        /// <summary>
        /// ApplicationProcesses Initialisation.
        /// </summary>
        public void InitApplicationProcesses()
        {
        }
        /// <summary>
        /// Static and without a try/catch, so a DAO or database failure reaches the caller. A
        /// non-null result with at least one item gives true; a null or empty result gives false.
        /// </summary>
        public static bool ExistDocumentOfTargetIdAndTargetType(AppConnectionString appConn, string iD_Target, byte targetType)
        {
            List<SL_Business.Objects.Document> ret = null;
            // Paramètres du tri, selection multiple, ...
            List<string> selectStatements = new List<string>();
            selectStatements.Add("TOP  1 ");
            Dictionary<string, object> whereFilters = new Dictionary<string, object>();
            // Dictionary keys must be unique, so each column key appears once; the two keys here
            // are the same ones GetAllDocumentByTargetIdAndTartType uses.
            whereFilters.Add(SL_Business.Objects.Document.ID_TargetFullStr, iD_Target);
            whereFilters.Add("and (" + SL_Business.Objects.Document.TargetTypeFullStr, targetType);
            ret = DocumentDao.GetByParams<SL_Business.Objects.Document>(appConn, selectStatements, null, whereFilters, null, null);
            return (ret != null) && (ret.Count > 0);
        }
        /// <summary>
        /// Returns true only when T_Documents in dbFenvaRo holds a row whose key equals idDocument;
        /// a null connection, an empty connection string, a missing row or a caught exception all
        /// give false.
        /// </summary>
        public bool IsDocumentGEDExisting(AppConnectionString fenvaRoConn, string idDocument)
        {
            bool ret = false;
            // Class de mappage de la BDD
            DataClassesFenvaRoDataContext dbFenvaRo = null;
            string fenvaRoConnstr = string.Empty;
            string idDocumentTmp = string.Empty;
            try
            {
                if (fenvaRoConn != null)
                {
                    // A null connection leaves the string empty, so no context is built and the
                    // method returns false without touching the database.
                    fenvaRoConnstr = DbConnectionManager.GetConnectionString(fenvaRoConn);
                }
                if (!string.IsNullOrEmpty(fenvaRoConnstr))
                {
                    dbFenvaRo = new DataClassesFenvaRoDataContext(fenvaRoConnstr);
                }
                if (dbFenvaRo != null && dbFenvaRo.Connection != null)
                {
                    // Only the key column is selected, so the payload is not read; FirstOrDefault
                    // yields null when no row matches, the comparison below then fails and ret
                    // stays false.
                    idDocumentTmp = (from t in dbFenvaRo.T_Documents
                                     where t.PK_TD == idDocument
                                     select t.PK_TD).FirstOrDefault();
                    if (idDocumentTmp == idDocument)
                    {
                        ret = true;
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                // Only the connection is closed; the check skips a context that was never built or
                // a connection that is already closed.
                if (dbFenvaRo != null && dbFenvaRo.Connection != null && dbFenvaRo.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbFenvaRo.Connection.Close();
                }
            }
            return ret;
        }
        /// <summary>
        /// Saves a document for the row named by iD_DataDBTargetSource, picking the source table
        /// and the stored TargetType from eSSDataType. dbSolid serves persons and vehicles,
        /// dbSolidParc tows, chassis and other equipment, and dbFenvaRo the document-type lookup,
        /// while loading and saving the document go through DocumentDao with fenvaRoConn. On
        /// success the saved document's PkId is returned.
        /// </summary>
        public string AddOrModifyIDocument(AppConnectionString solidConn, 
                                           AppConnectionString parcConn, 
                                           AppConnectionString fenvaRoConn,
                                           int eSSDataType,
                                           string iD_DataDBTargetSource,
                                           string docName,
                                           string docTypeFichier,
                                           byte[] dataArray,
                                           string documentId,
                                           string documentTypeCode)
        {
            // The caller gets null when nothing is saved, when the save fails or when an
            // exception is caught.
            string ret = null;
            string solidConnstr = string.Empty;
            string solidParcConnstr = string.Empty;
            string fenvaRoConnstr = string.Empty;
            // Class de mappage de la BDD
            DataClasses1SolidParcDB1DataContext dbSolidParc = null;
            DataClasses1SolidDB1DataContext dbSolid = null;
            DataClassesFenvaRoDataContext dbFenvaRo = null;
            string iD_DataDBTargetDest = string.Empty;
            Document document = null;
            // DriverFile is only the starting value; an eSSDataType that matches no case leaves it
            // here but also leaves iD_DataDBTargetDest empty, so nothing is saved.
            EDocumentTargetType targetTypeBD = EDocumentTargetType.DriverFile;
            try
            {
                if (solidConn != null)
                {
                    solidConnstr = DbConnectionManager.GetConnectionString(solidConn);
                }
                if (parcConn != null)
                {
                    solidParcConnstr = DbConnectionManager.GetConnectionString(parcConn);
                }
                if (fenvaRoConn != null)
                {
                    fenvaRoConnstr = DbConnectionManager.GetConnectionString(fenvaRoConn);
                }
                // Each context is built only from a non-empty string; a missing one disables just
                // the lookups that need it instead of failing at once.
                if (!string.IsNullOrEmpty(solidConnstr))
                {
                    dbSolid = new DataClasses1SolidDB1DataContext(solidConnstr);
                }
                if (!string.IsNullOrEmpty(solidParcConnstr))
                {
                    dbSolidParc = new DataClasses1SolidParcDB1DataContext(solidParcConnstr);
                }
                if (!string.IsNullOrEmpty(fenvaRoConnstr))
                {
                    dbFenvaRo = new DataClassesFenvaRoDataContext(fenvaRoConnstr);
                }
                // An empty source id skips every lookup, which leaves iD_DataDBTargetDest empty
                // and ends the method with null.
                if (!string.IsNullOrEmpty(iD_DataDBTargetSource))
                {
                    // Each case sets the target type, then confirms that the source id exists as a
                    // key in the matching table; the result is that same id or nothing. Example:
                    // Vehicle with "V1" present in F_Vehicles gives VehicleFile and "V1". When the
                    // context a case needs is null, the id stays empty and the save is skipped.
                    switch (eSSDataType)
                    {
                        case (int)ESSDataType.Person:
                            targetTypeBD = EDocumentTargetType.DriverFile;
                            if (dbSolid != null)
                            {
                                // SingleOrDefault returns null when the person is missing, which
                                // stops the save. It throws if the key matches more than one row,
                                // and the catch then returns null.
                                iD_DataDBTargetDest = (from id in dbSolid.F_Persons select id.PK_FP).Where(s => s == iD_DataDBTargetSource).SingleOrDefault();
                            }
                            break;
                        case (int)ESSDataType.Vehicle:
                            targetTypeBD = EDocumentTargetType.VehicleFile;
                            if (dbSolid != null)
                            {
                                iD_DataDBTargetDest = (from id in dbSolid.F_Vehicles select id.PK_FV).Where(s => s == iD_DataDBTargetSource).SingleOrDefault();
                            }
                            break;
                        // Tows, chassis and other equipment are looked up in dbSolidParc, so
                        // parcConn must resolve to a connection string for these three types.
                        case (int)ESSDataType.Tow:
                            targetTypeBD = EDocumentTargetType.TowFile;
                            if (dbSolidParc != null)
                            {
                                iD_DataDBTargetDest = (from id in dbSolidParc.F_Tows select id.PK_FT).Where(s => s == iD_DataDBTargetSource).SingleOrDefault();
                            }
                            break;
                        case (int)ESSDataType.Chassis:
                            targetTypeBD = EDocumentTargetType.ChassisFile;
                            if (dbSolidParc != null)
                            {
                                iD_DataDBTargetDest = (from id in dbSolidParc.F_Chassis select id.PK_FC).Where(s => s == iD_DataDBTargetSource).SingleOrDefault();
                            }
                            break;
                        case (int)ESSDataType.OtherEquipment:
                            targetTypeBD = EDocumentTargetType.OtherFile;
                            if (dbSolidParc != null)
                            {
                                iD_DataDBTargetDest = (from id in dbSolidParc.F_OtherEquipment select id.PK_OM).Where(s => s == iD_DataDBTargetSource).SingleOrDefault();
                            }
                            break;
                    }
                }
                // The save needs a found target and a payload of at least two bytes; a null, empty
                // or one-byte dataArray leaves ret null.
                if (!string.IsNullOrEmpty(iD_DataDBTargetDest) && dataArray !=null && dataArray.Length > 1)
                {
                    // With a documentId the stored record is loaded through DocumentDao with
                    // fenvaRoConn; an empty id or a record that is not found falls through to a
                    // new Document.
                    if (!string.IsNullOrEmpty(documentId))
                    {
                        document = GetDocumentById(fenvaRoConn, documentId);
                    }
                    // Only a new document receives target, target type and creation date. A loaded
                    // one keeps its stored ID_Target and TargetType even when eSSDataType or the
                    // source id differ, so for existing records the found target only acts as a
                    // gate.
                    if (document == null)
                    {
                        document = new Document();
                        document.ID_Target = iD_DataDBTargetDest;
                        document.TargetType = (byte)targetTypeBD;
                        document.DateCreation = DateTime.Now;
                    }
                    // These fields are overwritten on new and loaded documents alike; the data
                    // type starts as Image and becomes Pdf below.
                    document.SourceFileName = docName;
                    document.DataType = (byte)EDocumentDataType.Image;
                    document.Data = dataArray;
                    // The comparison is exact and case-sensitive: only "PDF" selects the Pdf type
                    // and the fixed thumbnail, while any other value, "pdf" included, takes the
                    // image path.
                    if (docTypeFichier == "PDF")
                    {
                        document.DataType = (byte)EDocumentDataType.Pdf;
                        // Every PDF gets the same thumbnail, converted by
                        // PrimitiveTypeConverter.GetBytes from the fixed hexadecimal text below,
                        // whatever the PDF contains; document.Data still holds the full file.
                        int dataByteSize = 0;
                        // Pictogramme PDF
                        document.DataVignette = SL_Tools.Conversion.PrimitiveTypeConverter.GetBytes("89504E470D0A1A0A0000000D4948445200000020000000200806000000737A7AF4000000017352474200AECE1CE90000000467414D410000B18F0BFC6105000000097048597300000EC300000EC301C76FA86400000540494441545847C5575B6C1B4514BD6B7B13C7B1EB382989D3F268A11141A9104A80AA5201F181D4A479B5A53421BC84F8AAC4077F45FDE1A79F48BCD43F2A412928850269899D0829521ABE428BDA8088A02001220F2B8E95A7DF5E73CF78C78FDD3531118891AE6767EEDDB967CEBD33774DF43F37C5E0DFFEF1A5CF6FBB3DEEBD942552F0A33745B7942F14C63618523211A7B1E05868291239FBD9F02717F8B595EDECADF6F295B1EC769B96D5B2E7CE5FD45E7BFD8D77D8B9BF1200768391EBE4E0B3A71FB8BFA592774D360A53E1F3D52BAA6BC7813BEFBABBE5CFC5B9EB6B91C82A1B16A834526E183B4F0E0C6D1B00D65A5D5DA396D6FDE4F1FA5A5D4EE7C1742C7D636EFE8F30AB34AB5D1919700E0E0E9D6EDD260370B0BEBE461E8F9B763636917FF73DBB535AEAA95AAFF7875F7F9A9D6775DA088233A8B495E5AA82A0681A6F32AB91DB69A71A55A17DF7EDA1A1175FD97BE8B1272F3DF3C24B4FF312EE2D0154E0A7AC09002492495A5898A7C8D23CAD86E6C89189D191AEEEBA8E8E83EFF71F3FF11CBFBCA37801E331F47E391258E9EBED3439492412140A8568666686F894503A9D2697CB45E170989A9A9A28168B515B5B1B2D2E86A8AABA9AE26C1F8F43E2422291084D5DBB76FBA30B1FF4F0E23F974B4CEF175703654F613299CC6E251B1B1BD9780276996C3CAD6513492D1B4B65B2695EF5ADB7DF4322B6B3E4436F628001ACF477E718989E9EA6542A45A0D666B3891EBB8E46A3E476BB458F79BBDDCEC9B74EAAAA522693A16AA7933637A2D4E8F753437D03D5EFBC837576BEA8C6A9B7FBF0A3BCF40D792A2C000419C061016069698914BEF2A480763884C091C3E110A190638446D370852AA2B73B5452ABAAA8A6C6C5CF0C2010A4FEDEAE03BCF4F5B20046BE0AAEF41EC90198989820A69CAA781191601C5738458333343082F8631E6C255914C5269C1E7AFC0961075300083280A33900602083F7CD49C800FA7400CBCBCB62F70000E758AC9801E8000CD4C3B9C7B343EC1AEC108360D7C23948410802A31500B8C2007A7400535353C2291CC95D7B3C1E91D500C509277AD86C6E6E320B2AC558E7ADABA3E570849A77EDA2FA8606F2FB9B19988373A0020023A31C82AE5C0870ECB063348402CF32EE927200C8E9EC7C07A4841EC1416E68224C0A3536F949E5F9E03F05303939C9B1AC11F4836AECB49ACF38E846E6A38743C43C1A8BB26385127CF66B6B6BF5101033544D0FB5B79343650638078E197240ECAEA879AF8E0681FB3F91CB230150826398AF41A65A20D2D2EF3343C09C1423BC629DD5BBB0C7BC4555360110E9D65C9F23A57D5F411622B9F9AD74567AACC3F3FAC92DA1DCCC00D402ADDECBDD158F8DBAAE4788BEFBA5C090515FBC8621E66500E80CF8B9972216D5C7C5CFE5F4816F89A4E83656A5DEFC3D00AB669D81F3E34452CE0CE4E6A54E3E5BCD0120ECA5E46DCC10AC3F488018EDDD530529C746A50CB15D653900905639509CE9C618BF7A8EE8D3335BE6404521103B97992CB3DED8C3E6C4D9827CF366E184FCDDBB1608CCC588BF07FA5A170CB9FAEF0C87BF6FA481633D5B544306D0D9D5C9D7ACA896FADD81BA56322C8C716DEA554F988B71AE5C173FA3507D3D1EA0C1E3A5002C4F01CA270A4941720B635EF6998C46B76EDDA4D9D91FF3F7764E0FC7A5CEC53BCC756539808AC737358A8CCA050465540A2A9A9DE7D0E34BA7BDE3616ADBFF20CFA9C21E0507DF03361EDB1C55DC3BB8C7B3CAC50B7BCDEF378FC594031F5E1CBE59E7F3ED11DFF8D0EAFF6750E98A0625BB113AFE3F20A897A1D21F641850CAC3CB4BBF9D7AF9F9A36C3223173302E03A4AF7B2E0DBDDFA96DC7E3E622B1B2CBFB3AC49007F01E47F2FF576BAF8DD0000000049454E44AE426082", out dataByteSize);
                    }
                    else
                    {
                        // The bytes are decoded into a BitmapSource, reduced by
                        // ResizeImageInVignetteSizeIfNecessary and encoded again as the thumbnail,
                        // while document.Data keeps the original bytes untouched.
                        try
                        {
                            System.Windows.Media.Imaging.BitmapSource bitmapSource = ImageConverter.GetBitmapSourceFromByteArray(dataArray);
                            document.DataVignette = ImageConverter.GetByteArrayFromBitmapSource(ImageResizeTool.ResizeImageInVignetteSizeIfNecessary(bitmapSource));
                        }
                        catch
                        {
                            // A decode or resize failure stops here instead of reaching the outer
                            // catch: a one-byte array becomes the thumbnail and the save goes
                            // ahead.
                            document.DataVignette = new byte[1];
                        }
                    }
                    // A non-empty docName always wins; otherwise a loaded document keeps its name,
                    // and a document without one takes documentTypeCode, which may itself be null
                    // or empty.
                    if (!string.IsNullOrEmpty(docName))
                    {
                        document.Name = docName;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(document.Name))
                        {
                            document.Name = documentTypeCode;
                        }
                    }
                    // The type link is cleared on every call, so a save without a
                    // documentTypeCode, or with a code that matches no row, removes any link an
                    // existing document had.
                    document.ID_T_DocumentsTypes = string.Empty;
                    if (!string.IsNullOrEmpty(documentTypeCode))
                    {
                        string id_T_DocumentsType = string.Empty;
                        // A target type of zero skips both lookups, so the link stays empty.
                        if (document.TargetType > 0)
                        {
                            if ((document.TargetType == (byte)EDocumentTargetType.VehicleFile) ||
                                (document.TargetType == (byte)EDocumentTargetType.TowFile) ||
                                (document.TargetType == (byte)EDocumentTargetType.ChassisFile) ||
                                (document.TargetType == (byte)EDocumentTargetType.OtherFile))
                            {
                                // This query needs the archive context. Without an archive
                                // connection string, dbFenvaRo is null, the query throws and
                                // the catch returns null.
                                // A match only sets the type link; the document keeps its own
                                // target type, under which it is looked up and purged.
                                id_T_DocumentsType = (from t in dbFenvaRo.T_DocumentsTypes
                                                      where t.Code == documentTypeCode && t.TargetType == (int)EDocumentTargetType.MaterialDocumentsTypes
                                                      select t.PK_TDT).FirstOrDefault();
                            }
                            // The fallback looks up the code under the document's own target type.
                            if (string.IsNullOrEmpty(id_T_DocumentsType))
                            {
                                // This query also runs for target types outside the four listed
                                // and whenever the first query finds nothing; FirstOrDefault takes
                                // the first row if a code repeats under one target type. Example:
                                // a vehicle document whose code is absent from the material types
                                // but present under VehicleFile is linked to that VehicleFile
                                // type.
                                id_T_DocumentsType = (from t in dbFenvaRo.T_DocumentsTypes
                                                      where t.Code == documentTypeCode && t.TargetType == document.TargetType
                                                      select t.PK_TDT).FirstOrDefault();
                            }
                        }
                        if (!string.IsNullOrEmpty(id_T_DocumentsType))
                        {
                            document.ID_T_DocumentsTypes = id_T_DocumentsType;
                        }
                    }
                    // Save takes the document by ref, so PkId is read from whatever object the DAO
                    // leaves in the variable; a false result keeps ret null without an exception.
                    if (DocumentDao.Save(ref document, fenvaRoConn))
                    {
                        ret = document.PkId;
                    }
                }
            }
            catch (Exception ex)
            {
                // The log line joins the failing method's type and name, the message and the stack
                // trace; the exception is not rethrown, so callers only see null.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                // Any of the three contexts may be null here if its string was empty or an
                // exception came before it was built; the checks skip those, and every open
                // connection is closed whether the save worked or not.
                if (dbSolidParc != null && dbSolidParc.Connection != null && dbSolidParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbSolidParc.Connection.Close();
                }
                if (dbSolid != null && dbSolid.Connection != null && dbSolid.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbSolid.Connection.Close();
                }
                if (dbFenvaRo != null && dbFenvaRo.Connection != null && dbFenvaRo.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbFenvaRo.Connection.Close();
                }
            }
            return ret;
        }
        /// <summary>
        /// Scans dbFenvaRo documents of eight target types and deletes those whose ID_Target no
        /// longer matches a key in the table for that type: persons and vehicles in dbSolid; tows,
        /// chassis, other equipment, maintenances, sinisters and tires in dbSolidParc. A group is
        /// skipped when its context is null, and nothing runs without dbFenvaRo. Returns how many
        /// orphaned document rows were met before the scan ended.
        /// </summary>
        public int DeleteNotLinkedIDocument(AppConnectionString solidConn,
                                           AppConnectionString parcConn,
                                           AppConnectionString fenvaRoConn)
        {
            // The count goes up before each delete call and does not depend on its result; two
            // documents sharing one orphaned target count twice and call the delete twice.
            int nbDeleted = 0;
            string solidConnstr = string.Empty;
            string solidParcConnstr = string.Empty;
            string fenvaRoConnstr = string.Empty;
            // Class de mappage de la BDD
            DataClasses1SolidParcDB1DataContext dbSolidParc = null;
            DataClasses1SolidDB1DataContext dbSolid = null;
            DataClassesFenvaRoDataContext dbFenvaRo = null;
            string iD_DataDBTargetDest = string.Empty;
            EDocumentTargetType eDocumentTargetType = EDocumentTargetType.DriverFile;
            try
            {
                if (solidConn != null)
                {
                    solidConnstr = DbConnectionManager.GetConnectionString(solidConn);
                }
                if (parcConn != null)
                {
                    solidParcConnstr = DbConnectionManager.GetConnectionString(parcConn);
                }
                if (fenvaRoConn != null)
                {
                    fenvaRoConnstr = DbConnectionManager.GetConnectionString(fenvaRoConn);
                }
                if (!string.IsNullOrEmpty(solidConnstr))
                {
                    dbSolid = new DataClasses1SolidDB1DataContext(solidConnstr);
                }
                if (!string.IsNullOrEmpty(solidParcConnstr))
                {
                    dbSolidParc = new DataClasses1SolidParcDB1DataContext(solidParcConnstr);
                }
                if (!string.IsNullOrEmpty(fenvaRoConnstr))
                {
                    dbFenvaRo = new DataClassesFenvaRoDataContext(fenvaRoConnstr);
                }
                if (dbFenvaRo != null)
                {
                    #region Get all documents without target
                    if (dbSolid != null)
                    {
                        // 1 - EDocumentTargetType.DriverFile <=> ESSDataType.Person
                        eDocumentTargetType = EDocumentTargetType.DriverFile;
                        // The query for one target type is projected to key and target id; Count()
                        // runs it once and the foreach runs it again, while deletions go through
                        // DocumentDao on fenvaRoConn.
                        var resDocTierss = dbFenvaRo.T_Documents.Where(tDocument => tDocument.TargetType == (int)eDocumentTargetType).Select(tDocument => new { pkId = tDocument.PK_TD, idTarget = tDocument.ID_Target });
                        if ((resDocTierss != null) && (resDocTierss.Count() > 0))
                        {
                            foreach (var dd in resDocTierss)
                            {
                                // Rows with an empty key or target id are kept, since they cannot
                                // be matched against a target table.
                                if (!string.IsNullOrEmpty(dd.pkId) && !string.IsNullOrEmpty(dd.idTarget))
                                {
                                    // A target id found in F_Persons yields itself and a missing
                                    // one yields null, which marks the document as orphaned; each
                                    // document costs one query to dbSolid.
                                    iD_DataDBTargetDest = (from id in dbSolid.F_Persons select id.PK_FP).Where(s => s == dd.idTarget).SingleOrDefault();
                                    if (string.IsNullOrEmpty(iD_DataDBTargetDest))
                                    {
                                        // On supprime le document
                                        nbDeleted++;
                                        // The delete filters on ID_Target alone, so it removes
                                        // every document bearing that target id, whatever its
                                        // TargetType, not only the row in hand.
                                        DeleteDocumentByID_Target(fenvaRoConn, dd.idTarget);
                                    }
                                }
                            }
                        }
                    }
                    if (dbSolid != null)
                    {
                        // 2 - EDocumentTargetType.VehicleFile <=> ESSDataType.Vehicle
                        eDocumentTargetType = EDocumentTargetType.VehicleFile;
                        // The query captures eDocumentTargetType as a variable, not a value, so
                        // each group must enumerate its query, as here, before the variable is
                        // reassigned for the next group.
                        var resDocVehicules = dbFenvaRo.T_Documents.Where(tDocument => tDocument.TargetType == (int)eDocumentTargetType).Select(tDocument => new { pkId = tDocument.PK_TD, idTarget = tDocument.ID_Target });
                        if ((resDocVehicules != null) && (resDocVehicules.Count() > 0))
                        {
                            foreach (var dd in resDocVehicules)
                            {
                                if (!string.IsNullOrEmpty(dd.pkId) && !string.IsNullOrEmpty(dd.idTarget))
                                {
                                    // Vehicles are checked against F_Vehicles keys in dbSolid, one
                                    // query per document.
                                    iD_DataDBTargetDest = (from id in dbSolid.F_Vehicles select id.PK_FV).Where(s => s == dd.idTarget).SingleOrDefault();
                                    if (string.IsNullOrEmpty(iD_DataDBTargetDest))
                                    {
                                        // On supprime le document
                                        nbDeleted++;
                                        DeleteDocumentByID_Target(fenvaRoConn, dd.idTarget);
                                    }
                                }
                            }
                        }
                    }
                    // From here on every group needs dbSolidParc; with parcConn null or unresolved
                    // only the person and vehicle groups run.
                    if (dbSolidParc != null)
                    {
                        // 3 - EDocumentTargetType.TowFile <=> ESSDataType.Tow
                        eDocumentTargetType = EDocumentTargetType.TowFile;
                        var resDocRemorques = dbFenvaRo.T_Documents.Where(tDocument => tDocument.TargetType == (int)eDocumentTargetType).Select(tDocument => new { pkId = tDocument.PK_TD, idTarget = tDocument.ID_Target });
                        if ((resDocRemorques != null) && (resDocRemorques.Count() > 0))
                        {
                            foreach (var dd in resDocRemorques)
                            {
                                if (!string.IsNullOrEmpty(dd.pkId) && !string.IsNullOrEmpty(dd.idTarget))
                                {
                                    // Tow documents survive only while their id is a key in
                                    // F_Tows.
                                    iD_DataDBTargetDest = (from id in dbSolidParc.F_Tows select id.PK_FT).Where(s => s == dd.idTarget).SingleOrDefault();
                                    if (string.IsNullOrEmpty(iD_DataDBTargetDest))
                                    {
                                        // On supprime le document
                                        nbDeleted++;
                                        DeleteDocumentByID_Target(fenvaRoConn, dd.idTarget);
                                    }
                                }
                            }
                        }
                    }
                    if (dbSolidParc != null)
                    {
                        // 4 - EDocumentTargetType.ChassisFile <=> ESSDataType.Chassis
                        eDocumentTargetType = EDocumentTargetType.ChassisFile;
                        var resDocChassis = dbFenvaRo.T_Documents.Where(tDocument => tDocument.TargetType == (int)eDocumentTargetType).Select(tDocument => new { pkId = tDocument.PK_TD, idTarget = tDocument.ID_Target });
                        if ((resDocChassis != null) && (resDocChassis.Count() > 0))
                        {
                            foreach (var dd in resDocChassis)
                            {
                                if (!string.IsNullOrEmpty(dd.pkId) && !string.IsNullOrEmpty(dd.idTarget))
                                {
                                    // Chassis documents survive only while their id is a key in
                                    // F_Chassis.
                                    iD_DataDBTargetDest = (from id in dbSolidParc.F_Chassis select id.PK_FC).Where(s => s == dd.idTarget).SingleOrDefault();
                                    if (string.IsNullOrEmpty(iD_DataDBTargetDest))
                                    {
                                        // On supprime le document
                                        nbDeleted++;
                                        DeleteDocumentByID_Target(fenvaRoConn, dd.idTarget);
                                    }
                                }
                            }
                        }
                    }
                    if (dbSolidParc != null)
                    {
                        // 5 - EDocumentTargetType.OtherFile <=> ESSDataType.OtherEquipment
                        eDocumentTargetType = EDocumentTargetType.OtherFile;
                        var resDocMaterielDiverss = dbFenvaRo.T_Documents.Where(tDocument => tDocument.TargetType == (int)eDocumentTargetType).Select(tDocument => new { pkId = tDocument.PK_TD, idTarget = tDocument.ID_Target });
                        if ((resDocMaterielDiverss != null) && (resDocMaterielDiverss.Count() > 0))
                        {
                            foreach (var dd in resDocMaterielDiverss)
                            {
                                if (!string.IsNullOrEmpty(dd.pkId) && !string.IsNullOrEmpty(dd.idTarget))
                                {
                                    // Other-equipment documents are checked against
                                    // F_OtherEquipment keys.
                                    iD_DataDBTargetDest = (from id in dbSolidParc.F_OtherEquipment select id.PK_OM).Where(s => s == dd.idTarget).SingleOrDefault();
                                    if (string.IsNullOrEmpty(iD_DataDBTargetDest))
                                    {
                                        // On supprime le document
                                        nbDeleted++;
                                        DeleteDocumentByID_Target(fenvaRoConn, dd.idTarget);
                                    }
                                }
                            }
                        }
                    }
                    // Maintenance documents are checked against R_Maintenances keys, so they are
                    // purged once their maintenance row is gone from dbSolidParc.
                    if (dbSolidParc != null)
                    {
                        // 6 - EDocumentTargetType.Maintenance <=> ESSDataType.superLogin_towDriver_Intervention
                        eDocumentTargetType = EDocumentTargetType.Maintenance;
                        var resDocIncidents = dbFenvaRo.T_Documents.Where(tDocument => tDocument.TargetType == (int)eDocumentTargetType).Select(tDocument => new { pkId = tDocument.PK_TD, idTarget = tDocument.ID_Target });
                        if ((resDocIncidents != null) && (resDocIncidents.Count() > 0))
                        {
                            foreach (var dd in resDocIncidents)
                            {
                                if (!string.IsNullOrEmpty(dd.pkId) && !string.IsNullOrEmpty(dd.idTarget))
                                {
                                    iD_DataDBTargetDest = (from id in dbSolidParc.R_Maintenances select id.PK_PM).Where(s => s == dd.idTarget).SingleOrDefault();
                                    if (string.IsNullOrEmpty(iD_DataDBTargetDest))
                                    {
                                        // On supprime le document
                                        nbDeleted++;
                                        DeleteDocumentByID_Target(fenvaRoConn, dd.idTarget);
                                    }
                                }
                            }
                        }
                    }
                    // SinisterDetail documents are checked against R_Sinisters keys.
                    if (dbSolidParc != null)
                    {
                        // 7 - EDocumentTargetType.SinisterDetail <=> ESSDataType.superLogin_towDriver_Reparation
                        eDocumentTargetType = EDocumentTargetType.SinisterDetail;
                        var resDocReparations = dbFenvaRo.T_Documents.Where(tDocument => tDocument.TargetType == (int)eDocumentTargetType).Select(tDocument => new { pkId = tDocument.PK_TD, idTarget = tDocument.ID_Target });
                        if ((resDocReparations != null) && (resDocReparations.Count() > 0))
                        {
                            foreach (var dd in resDocReparations)
                            {
                                if (!string.IsNullOrEmpty(dd.pkId) && !string.IsNullOrEmpty(dd.idTarget))
                                {
                                    iD_DataDBTargetDest = (from id in dbSolidParc.R_Sinisters select id.PK_RS).Where(s => s == dd.idTarget).SingleOrDefault();
                                    if (string.IsNullOrEmpty(iD_DataDBTargetDest))
                                    {
                                        // On supprime le document
                                        nbDeleted++;
                                        DeleteDocumentByID_Target(fenvaRoConn, dd.idTarget);
                                    }
                                }
                            }
                        }
                    }
                    // Tire documents, the last group, are checked against F_Tires keys.
                    if (dbSolidParc != null)
                    {
                        // 8 - EDocumentTargetType.Tire <=> ESSDataType.superLogin_towDriver_Pneumatique
                        eDocumentTargetType = EDocumentTargetType.Tire;
                        var resDocTires = dbFenvaRo.T_Documents.Where(tDocument => tDocument.TargetType == (int)eDocumentTargetType).Select(tDocument => new { pkId = tDocument.PK_TD, idTarget = tDocument.ID_Target });
                        if ((resDocTires != null) && (resDocTires.Count() > 0))
                        {
                            foreach (var dd in resDocTires)
                            {
                                if (!string.IsNullOrEmpty(dd.pkId) && !string.IsNullOrEmpty(dd.idTarget))
                                {
                                    iD_DataDBTargetDest = (from id in dbSolidParc.F_Tires select id.PK_FTI).Where(s => s == dd.idTarget).SingleOrDefault();
                                    if (string.IsNullOrEmpty(iD_DataDBTargetDest))
                                    {
                                        // On supprime le document
                                        nbDeleted++;
                                        DeleteDocumentByID_Target(fenvaRoConn, dd.idTarget);
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // A failure in any group skips the groups after it; deletions already made stay,
                // and the count so far is returned.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                if (dbSolidParc != null && dbSolidParc.Connection != null && dbSolidParc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbSolidParc.Connection.Close();
                }
                if (dbSolid != null && dbSolid.Connection != null && dbSolid.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbSolid.Connection.Close();
                }
                if (dbFenvaRo != null && dbFenvaRo.Connection != null && dbFenvaRo.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbFenvaRo.Connection.Close();
                }
            }
            return nbDeleted;
        }
        /// <summary>
        /// No catch here, so DAO failures reach the caller; AddOrModifyIDocument and ResiseDocGED
        /// use it to load full records.
        /// </summary>
        public SL_Business.Objects.Document GetDocumentById(AppConnectionString appConn, string iDocument)
        {
            return DocumentDao.GetById<SL_Business.Objects.Document>(appConn, iDocument);
        }
        /// <summary>
        /// Every document is loaded through the DAO and sorted by Name in memory; the default
        /// string comparer puts null names first.
        /// </summary>
        public List<SL_Business.Objects.Document> GetAllDocumentOfDb(AppConnectionString appConn)
        {
            return DocumentDao.GetAll<SL_Business.Objects.Document>(appConn).OrderBy(doc=>doc.Name).ToList();
        }
        /// <summary>
        /// Matches on ID_Target only, so documents of different target types that share an id come
        /// back together, sorted by Name.
        /// </summary>
        public List<SL_Business.Objects.Document> GetAllDocumentByTargetId(AppConnectionString appConn, string iD_Target)
        {
            return DocumentDao.GetAllByCriteria<SL_Business.Objects.Document>(appConn, SL_Business.Objects.Document.ID_TargetFullStr, iD_Target).OrderBy(doc => doc.Name).ToList();
        }
        /// <summary>
        /// Uses the same two filters as ExistDocumentOfTargetIdAndTargetType but selects every
        /// Document property and returns all matches sorted by Name.
        /// </summary>
        public List<SL_Business.Objects.Document> GetAllDocumentByTargetIdAndTartType(AppConnectionString appConn, string iD_Target, byte targetType)
        {
            List<SL_Business.Objects.Document> ret = null;
            // Paramètres du tri, selection multiple, ...
            List<string> selectStatements = SL_Business.Objects.Document.AllPropertiesFullStr;
            Dictionary<string, object> whereFilters = new Dictionary<string, object>();
            whereFilters.Add(SL_Business.Objects.Document.ID_TargetFullStr, iD_Target);
            whereFilters.Add("and (" + SL_Business.Objects.Document.TargetTypeFullStr, targetType);
            ret = DocumentDao.GetByParams<SL_Business.Objects.Document>(appConn, selectStatements, null, whereFilters, null, null).OrderBy(doc => doc.Name).ToList();
            return ret;
        }
        /// <summary>
        /// Filters on TargetType alone and sorts by Name; no catch, so errors reach the caller.
        /// </summary>
        public List<SL_Business.Objects.Document> GetAllDocumentByTargetType(AppConnectionString appConn, byte targetType)
        {
            return DocumentDao.GetAllByCriteria<SL_Business.Objects.Document>(appConn, SL_Business.Objects.Document.TargetTypeFullStr, targetType).OrderBy(doc => doc.Name).ToList();
        }
        /// <summary>
        /// Returns the keys of documents for one target id and type, optionally narrowed to a
        /// document-type code; null, not an empty list, when the type is zero, nothing matches or
        /// an error is logged.
        /// </summary>
        public List<string> GetAllDocumentIdByTargetIdAndTartType(AppConnectionString appConn, string iD_Target, byte eDocumentTargetType, string documentTypeCode)
        {
            // Renvoi un List des Id des documements pour un TargetType donné d'une base de donnée.
            List<string> ret = null;
            // Class de mappage de la BDD
            DataClassesFenvaRoDataContext dbFenvaRo = null;
            string connstr = string.Empty;
            try
            {
                // A zero target type returns null without opening a connection.
                if (eDocumentTargetType > 0)
                {
                    if (appConn != null)
                    {
                        connstr = DbConnectionManager.GetConnectionString(appConn);
                    }
                    if (!string.IsNullOrEmpty(connstr))
                    {
                        dbFenvaRo = new DataClassesFenvaRoDataContext(connstr);
                    }
                    if (dbFenvaRo != null && dbFenvaRo.Connection != null)
                    {
                        IQueryable<string> res;
                        // Without a code only ID_Target and TargetType filter the rows; Count()
                        // runs one query and ToList a second.
                        if (string.IsNullOrEmpty(documentTypeCode))
                        {
                            res = dbFenvaRo.T_Documents.Where(tDocument => tDocument.ID_Target == iD_Target && (tDocument.TargetType == eDocumentTargetType)).Select(tDocument => tDocument.PK_TD);
                            if (res != null && res.Count() > 0)
                            {
                                ret = res.ToList();
                            }
                        }
                        else
                        {
                            // The join is an inner join on ID_T_DocumentsTypes = PK_TDT, so
                            // documents without a type link never match, and the code is tested on
                            // the linked type row. Example: code "CG" returns only documents
                            // linked to a type whose Code is "CG".
                            res = from tDocument in dbFenvaRo.T_Documents join tDocumentsTypes in dbFenvaRo.T_DocumentsTypes
                                      on tDocument.ID_T_DocumentsTypes equals tDocumentsTypes.PK_TDT
                                      where tDocument.ID_Target == iD_Target && (tDocument.TargetType == eDocumentTargetType) && (tDocumentsTypes.Code == documentTypeCode)
                                      select tDocument.PK_TD;
                            if (res != null && res.Count() > 0)
                            {
                                ret = res.ToList();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                if (dbFenvaRo != null && dbFenvaRo.Connection != null && dbFenvaRo.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbFenvaRo.Connection.Close();
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns the byte length of a stored payload; 0 covers an empty id, no connection, no
        /// row, null Data and a logged error alike, so an empty payload and a missing document look
        /// the same.
        /// </summary>
        public int GetIDocumentLengthById(AppConnectionString appConn, string documentId)
        {
            int ret = 0;
            // Class de mappage de la BDD
            DataClassesFenvaRoDataContext dbFenvaRo = null;
            string connstr = string.Empty;
            T_Document tdocument = null;
            try
            {
                if (!string.IsNullOrEmpty(documentId))
                {
                    if (appConn != null)
                    {
                        connstr = DbConnectionManager.GetConnectionString(appConn);
                    }
                    if (!string.IsNullOrEmpty(connstr))
                    {
                        dbFenvaRo = new DataClassesFenvaRoDataContext(connstr);
                    }
                    if (dbFenvaRo != null && dbFenvaRo.Connection != null)
                    {
                        // The whole row, payload included, is loaded to read Data.Length.
                        tdocument = dbFenvaRo.T_Documents.Where(tDoc => tDoc.PK_TD == documentId).FirstOrDefault();
                        if (tdocument != null)
                        {
                            if (tdocument.Data != null)
                            {
                                ret = tdocument.Data.Length;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                if (dbFenvaRo != null && dbFenvaRo.Connection != null && dbFenvaRo.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbFenvaRo.Connection.Close();
                }
            }
            return ret;
        }
        /// <summary>
        /// Lists the document types whose TargetType equals the given byte, ordered by Title; null
        /// when the byte is zero, nothing matches or an error is logged.
        /// </summary>
        public List<T_DocumentsType> GetListT_DocumentsTypeByTargetType(AppConnectionString appConn, byte eDocumentTargetType)
        {
            // Renvoi un List des types de documents pour un TargetType donné d'une base de donnée.
            List<T_DocumentsType> ret = null;
            // Class de mappage de la BDD
            DataClassesFenvaRoDataContext dbFenvaRo = null;
            string connstr = string.Empty;
            try
            {
                if (eDocumentTargetType > 0)
                {
                    if (appConn != null)
                    {
                        connstr = DbConnectionManager.GetConnectionString(appConn);
                    }
                    if (!string.IsNullOrEmpty(connstr))
                    {
                        dbFenvaRo = new DataClassesFenvaRoDataContext(connstr);
                    }
                    if (dbFenvaRo != null && dbFenvaRo.Connection != null)
                    {
                        IQueryable<T_DocumentsType> res;
                        res = dbFenvaRo.T_DocumentsTypes.Where(tDocumentsTypes => tDocumentsTypes.TargetType == eDocumentTargetType);
                        if (res != null && res.Count() > 0)
                        {
                            ret = res.OrderBy(t=>t.Title).ToList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                if (dbFenvaRo != null && dbFenvaRo.Connection != null && dbFenvaRo.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbFenvaRo.Connection.Close();
                }
            }
            return ret;
        }
        /// <summary>
        /// Lists every document-type row ordered by Title; null when the table is empty or an error
        /// is logged.
        /// </summary>
        public List<T_DocumentsType> GetListT_DocumentsType(AppConnectionString appConn)
        {
            // Renvoi un List des types de documents d'une base de donnée.
            List<T_DocumentsType> ret = null;
            // Class de mappage de la BDD
            DataClassesFenvaRoDataContext dbFenvaRo = null;
            string connstr = string.Empty;
            try
            {
                if (appConn != null)
                {
                    connstr = DbConnectionManager.GetConnectionString(appConn);
                }
                if (!string.IsNullOrEmpty(connstr))
                {
                    dbFenvaRo = new DataClassesFenvaRoDataContext(connstr);
                }
                if (dbFenvaRo != null && dbFenvaRo.Connection != null)
                {
                    var res = from tDocumentsTypes in dbFenvaRo.T_DocumentsTypes
                              select tDocumentsTypes;
                    if (res != null && res.Count() > 0)
                    {
                        ret = res.OrderBy(t => t.Title).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                if (dbFenvaRo != null && dbFenvaRo.Connection != null && dbFenvaRo.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbFenvaRo.Connection.Close();
                }
            }
            return ret;
        }
        /// <summary>
        /// Inserts or updates document-type rows and writes them all in one SubmitChanges. Items
        /// with an empty Code are skipped. An item with a key updates the stored row by copying its
        /// properties onto it; an item without one gets a new GUID key and is inserted. The result
        /// lists the handled items in input order.
        /// </summary>
        public List<T_DocumentsType> SaveListT_DocumentsType(AppConnectionString appConn, List<T_DocumentsType> listT_DocumentsType)
        {
            List<T_DocumentsType> ret = new List<T_DocumentsType>();
            // Class de mappage de la BDD
            DataClassesFenvaRoDataContext dbFenvaRo = null;
            string connstr = string.Empty;
            T_DocumentsType tDocumentsTypeTmp = null;
            // Leaving PK_TDT out of the copy keeps the tracked row's key from being overwritten by
            // the incoming object.
            string[] propertiesToIgnore = { "PK_TDT" };
            try
            {
                if (listT_DocumentsType != null && listT_DocumentsType.Count > 0)
                {
                    if (appConn != null)
                    {
                        connstr = DbConnectionManager.GetConnectionString(appConn);
                    }
                    if (!string.IsNullOrEmpty(connstr))
                    {
                        dbFenvaRo = new DataClassesFenvaRoDataContext(connstr);
                    }
                    if (dbFenvaRo != null && dbFenvaRo.Connection != null)
                    {
                        // tDocumentsTypeTmp is shared across iterations of this lambda, and each
                        // update branch reassigns it before use.
                        listT_DocumentsType.ForEach(tDocumentsType =>
                        {
                            if (!string.IsNullOrEmpty(tDocumentsType.Code))
                            {
                                if (!string.IsNullOrEmpty(tDocumentsType.PK_TDT))
                                {
                                    // Modif
                                    tDocumentsTypeTmp = dbFenvaRo.T_DocumentsTypes.Where(t => t.PK_TDT == tDocumentsType.PK_TDT).SingleOrDefault();
                                    if (tDocumentsTypeTmp != null)
                                    {
                                        // Modif : On met à jours les valeurs
                                        SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObjectWithPropertiesToIgnore(ref tDocumentsTypeTmp, tDocumentsType, propertiesToIgnore);
                                    }
                                    // When no row has the given key, SingleOrDefault leaves
                                    // tDocumentsTypeTmp null and that null is added to the result,
                                    // so callers can receive null entries.
                                    ret.Add(tDocumentsTypeTmp);
                                }
                                else
                                {
                                    // Creation
                                    tDocumentsType.PK_TDT = Guid.NewGuid().ToString();
                                    // The caller's own object gets the new key before it is
                                    // queued, so the caller sees that key even if the submit later
                                    // fails.
                                    dbFenvaRo.T_DocumentsTypes.InsertOnSubmit(tDocumentsType);
                                    ret.Add(tDocumentsType);
                                }
                            }
                        });
                        // All inserts and updates go out in this single submit; if it throws, the
                        // catch logs it and ret still lists the collected items, though the submit
                        // did not complete.
                        dbFenvaRo.SubmitChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                if (dbFenvaRo != null && dbFenvaRo.Connection != null && dbFenvaRo.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbFenvaRo.Connection.Close();
                }
            }
            return ret;
        }
        /// <summary>
        /// Deletes the type rows whose keys appear in the list, in one submit; items with an empty
        /// key or no matching row are ignored, and errors are only logged because the method
        /// returns nothing.
        /// </summary>
        public void DeleteListT_DocumentsType(AppConnectionString appConn, List<T_DocumentsType> listT_DocumentsType)
        {
            // Class de mappage de la BDD
            DataClassesFenvaRoDataContext dbFenvaRo = null;
            string connstr = string.Empty;
            T_DocumentsType tDocumentsTypeTmp = null;
            try
            {
                if (listT_DocumentsType != null && listT_DocumentsType.Count > 0)
                {
                    if (appConn != null)
                    {
                        connstr = DbConnectionManager.GetConnectionString(appConn);
                    }
                    if (!string.IsNullOrEmpty(connstr))
                    {
                        dbFenvaRo = new DataClassesFenvaRoDataContext(connstr);
                    }
                    if (dbFenvaRo != null && dbFenvaRo.Connection != null)
                    {
                        listT_DocumentsType.ForEach(tDocumentsType =>
                        {
                            if (!string.IsNullOrEmpty(tDocumentsType.PK_TDT))
                            {
                                tDocumentsTypeTmp = dbFenvaRo.T_DocumentsTypes.Where(t => t.PK_TDT == tDocumentsType.PK_TDT).SingleOrDefault();
                                if (tDocumentsTypeTmp != null)
                                {
                                    dbFenvaRo.T_DocumentsTypes.DeleteOnSubmit(tDocumentsTypeTmp);
                                }
                            }
                        });
                        dbFenvaRo.SubmitChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                if (dbFenvaRo != null && dbFenvaRo.Connection != null && dbFenvaRo.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbFenvaRo.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Filters on DataType, for example the Image or Pdf value, and sorts by Name; no catch.
        /// </summary>
        public List<SL_Business.Objects.Document> GetAllDocumentByDataType(AppConnectionString appConn, byte dataType)
        {
            return DocumentDao.GetAllByCriteria<SL_Business.Objects.Document>(appConn, SL_Business.Objects.Document.DataTypeFullStr, dataType).OrderBy(doc => doc.Name).ToList();
        }
        /// <summary>
        /// SaveIDocumentInDb
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="iDocument"></param>
        /// <returns></returns>
        public static string SaveIDocumentInDb(AppConnectionString appConn, IDocument iDocument)
        {
            string ret = string.Empty;
            // Conversion de objet avec prise en compte de la relation 1- * X ... X - 1
            Document DocumentSaved = ObjectConverter.GetOutObjectFromInObject<Document, IDocument>(iDocument);
            if (DocumentSaved != null)
            {
                if (DocumentDao.Save(ref DocumentSaved, appConn))
                {
                    ret = DocumentSaved.PkId;
                }
            }
            return ret;
        }

        /// <summary>
        /// SaveIDocumentListInDb
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="listIDocument"></param>
        /// <returns></returns>
        public static List<string> SaveIDocumentListInDb(AppConnectionString appConn, List<IDocument> listIDocument)
        {
            // Converts the IDocument items and hands them to the private overload; a null
            // conversion result yields an empty list.
            List<string> res = new List<string>();
            // Conversion de objet avec prise en compte de la relation 1- * X ... X - 1
            List<Document> documentSavedLst = ObjectConverter.GetListObjectsOutListFromInList<Document, IDocument>(listIDocument);
            if (documentSavedLst != null)
            {
                res = SaveIDocumentListInDb(appConn, documentSavedLst);
            }
            return res;
        }
        /// <summary>
        /// SaveIDocumentListInDb
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="documentSavedLst"></param>
        /// <returns></returns>
        private static List<string> SaveIDocumentListInDb(AppConnectionString appConn, List<Document> documentSavedLst)
        {
            List<string> res = new List<string>();
            if (documentSavedLst != null)
            {
                if (DocumentDao.SaveList(appConn, ref documentSavedLst))
                {
                    // Keys come back in the order of documentSavedLst as SaveList leaves it.
                    res = documentSavedLst.Select(obj => obj.PkId).ToList();
                }
            }
            return res;
        }
        /// <summary>
        /// DeleteDocumentInDb
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="idDocument"></param>
        /// <returns></returns>
        public static bool DeleteDocumentInDb(AppConnectionString appConn, string idDocument)
        {
            bool ret = false;
            if (!string.IsNullOrEmpty(idDocument))
            {
                ret = DocumentDao.DeleteAllByCriteria<Document>(appConn, "T_Document.PK_TD", idDocument);
            }
            return ret;
        }

        /// <summary>
        /// Removes every document whose ID_Target equals the id, whatever its target type;
        /// DeleteNotLinkedIDocument calls it once for each orphaned row.
        /// </summary>
        public static bool DeleteDocumentByID_Target(AppConnectionString appConn, string iD_Target)
        {
            bool ret = false;
            if (!string.IsNullOrEmpty(iD_Target))
            {
                ret = DocumentDao.DeleteAllByCriteria<Document>(appConn, SL_Business.Objects.Document.ID_TargetFullStr, iD_Target);
            }
            return ret;
        }
        /// <summary>
        /// DeleteDocumentListInDb
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="listIDocument"></param>
        /// <returns></returns>
        public static bool DeleteDocumentListInDb(AppConnectionString appConn, List<IDocument> listIDocument)
        {
            bool ret = false;
            List<Document> documentDeletedLst = ObjectConverter.GetListObjectsOutListFromInList<Document, IDocument>(listIDocument);
            if (documentDeletedLst != null && documentDeletedLst.Count > 0)
            {
                ret = DocumentDao.DeleteList(appConn, ref documentDeletedLst);
            }
            return ret;
        }
        /// <summary>
        /// ResiseDocGED
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns></returns>
        public int ResiseDocGED(AppConnectionString appConn)
        {
            List<Document> listDocument = null;
            Document document = null;
            int ret = 0;
            List<string> selectStatements = null;
            Dictionary<string, object> whereFilters = null;
            byte[] dataResizing = null;
            System.Windows.Media.Imaging.BitmapSource bitmapSource = null;
            try
            {
                if (appConn != null)
                {
                    selectStatements = new List<string>();
                    selectStatements.Add("T_Document.PK_TD");
                    whereFilters = new Dictionary<string, object>();
                    // Documents saved with the Pdf data type do not match this filter and are
                    // never touched.
                    whereFilters.Add(SL_Business.Objects.Document.DataTypeFullStr, (byte)EDocumentDataType.Image);
                    listDocument = DocumentDao.GetByParams<Document>(appConn, selectStatements, null, whereFilters, null, null);
                    if (listDocument != null && listDocument.Count > 0)
                    {
                        listDocument.ForEach(d =>
                            {
                                if (!string.IsNullOrEmpty(d.PkId))
                                {
                                    // document and bitmapSource are locals outside the lambda,
                                    // shared by every iteration, and each iteration reassigns them
                                    // before use.
                                    document = GetDocumentById(appConn, d.PkId);
                                    if (document != null && document.Data != null && document.Data.Length > 0)
                                    {
                                        // A payload that cannot be decoded as an image is
                                        // skipped, so the documents after it are still resized.
                                        try
                                        {
                                            bitmapSource = ImageConverter.GetBitmapSourceFromByteArray(document.Data);
                                        }
                                        catch
                                        {
                                            bitmapSource = null;
                                        }
                                        if (bitmapSource != null)
                                        {
                                            dataResizing = ImageConverter.GetByteArrayFromBitmapSource(ImageResizeTool.ResizeImageInA4IfNecessary(bitmapSource));
                                            // Only a change in byte length triggers a save.
                                            // Example: a 3,000,000-byte photo encoded again as
                                            // 900,000 bytes is saved and counted; an image whose
                                            // new encoding has the stored length is left as is.
                                            // Save's result is not checked, so the count includes
                                            // saves that returned false.
                                            if (document.Data.Length != dataResizing.Length)
                                            {
                                                ret++;
                                                document.Data = dataResizing;
                                                DocumentDao.Save(ref document, appConn);
                                            }
                                        }
                                    }
                                }
                            });
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure to read, resize or save a document ends the whole loop here. Documents
                // already rewritten stay saved, and the count so far is returned.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return ret;
        }
        /// <summary>
        /// IDisposable
        /// </summary>
        public void Dispose()
        {
            _documentDao = null;
        }

        #region methode pour Document GED
        /// <summary>
        /// Returns the glossary entries of one type as the DAO gives them, unsorted and with no
        /// catch.
        /// </summary>
        public List<Glossary> GetAllGlossary_ByTypeGlossaryOfDB(AppConnectionString appConn, byte typeGlossary)
        {
            List<Glossary> ret = null;
            ret = GlossaryDao.GetAllByCriteria<Glossary>(appConn, Glossary.TypeGlossaryFullStr, typeGlossary);
            return ret;
        }
        /// <summary>
        /// Deletes by the key column named in the literal "P_Glossary.PK_PG"; an empty id returns
        /// false without calling the DAO.
        /// </summary>
        public bool DeleteGlossaryByIdInDb(AppConnectionString appConn, string idGlossary)
        {
            bool ret = false;
            if (!string.IsNullOrEmpty(idGlossary))
            {
                ret = GlossaryDao.DeleteAllByCriteria<Glossary>(appConn, "P_Glossary.PK_PG", idGlossary);
            }
            return ret;
        }
        /// <summary>
        /// Passing the parameter by ref lets Save replace only this method's copy of the reference;
        /// the key is read from whatever object it leaves, and a null glossary or failed save
        /// returns an empty string.
        /// </summary>
        public string SaveGlossaryInDb(AppConnectionString appConn, Glossary glossary)
        {
            string ret = string.Empty;
            if (glossary != null)
            {
                if (GlossaryDao.Save(ref glossary, appConn))
                {
                    ret = glossary.PkId;
                }
            }
            return ret;
        }
        #endregion
        #region methode pour ScanDialog
        /// <summary>
        /// Finds the scanner entry with the given ScanIndex in the parc group (Parc true) or the
        /// other group. SingleOrDefault gives null when none matches and throws when two entries of
        /// one group share the index; that throw is logged and null returned. The context is
        /// disposed in the inner finally before the method returns.
        /// </summary>
        public F_SolidScan GetSolidScanByIndex(AppConnectionString solidParamConn, int solidScanIndex, bool isForParc)
        {
            // Class de mappage de la BDD
            DataClassesSolidParamDataContext dbSolidParam = null;
            string connstr = string.Empty;
            F_SolidScan fSolidScan = null;
            try
            {
                if (solidParamConn != null)
                {
                    connstr = DbConnectionManager.GetConnectionString(solidParamConn);
                }
                if (!string.IsNullOrEmpty(connstr))
                {
                    dbSolidParam = new DataClassesSolidParamDataContext(connstr);
                    try
                    {
                        if (isForParc)
                        {
                            fSolidScan = dbSolidParam.F_SolidScans.Where(f => (f.ScanIndex == solidScanIndex) && (f.Parc == true)).SingleOrDefault();
                        }
                        else
                        {
                            // Parc is nullable: null and false both count as non-parc, so rows
                            // never given a Parc value fall in this group.
                            fSolidScan = dbSolidParam.F_SolidScans.Where(f => (f.ScanIndex == solidScanIndex) && ((f.Parc == null)||(f.Parc == false))).SingleOrDefault();
                        }
                    }
                    finally
                    {
                        if (dbSolidParam != null)
                        {
                            dbSolidParam.Dispose();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return fSolidScan;
        }
        /// <summary>
        /// Splits the entries by Parc the same way as GetSolidScanByIndex and returns null when the
        /// group is empty; the using block disposes the context even when a query throws.
        /// </summary>
        public List<F_SolidScan> GetAllSolidScanBySoftware(AppConnectionString solidParamConn, bool isForParc)
        {
            List<F_SolidScan> ret = null;
            string connstr = string.Empty;
            IQueryable<F_SolidScan> res;
            try
            {
                if (solidParamConn != null)
                {
                    connstr = DbConnectionManager.GetConnectionString(solidParamConn);
                }
                if (!string.IsNullOrEmpty(connstr))
                {
                    using (DataClassesSolidParamDataContext dbSolidParam = new DataClassesSolidParamDataContext(connstr))
                    {
                        if (isForParc)
                        {
                            res = dbSolidParam.F_SolidScans.Where(fSolidScan => fSolidScan.Parc == true);
                            if (res != null && res.Count() > 0)
                            {
                                ret = res.ToList();
                            }
                        }
                        else
                        {
                            res = dbSolidParam.F_SolidScans.Where(fSolidScan => (fSolidScan.Parc == null) || (fSolidScan.Parc == false));
                            if (res != null && res.Count() > 0)
                            {
                                ret = res.ToList();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return ret;
        }
        /// <summary>
        /// Finds the stored entry by PK_SS, copies six fields from the given object onto it and
        /// submits; other columns keep their stored values. Returns the updated entity, or null
        /// when no row has that key or an error is logged. The context is disposed before the
        /// return, so the entity comes from a disposed context.
        /// </summary>
        public F_SolidScan UpdateSolidScan(AppConnectionString solidParamConn, F_SolidScan fSolidScan)
        {
            F_SolidScan ret = null;
            // Class de mappage de la BDD
            DataClassesSolidParamDataContext dbSolidParam = null;
            string connstr = string.Empty;
            try
            {
                if (solidParamConn != null)
                {
                    connstr = DbConnectionManager.GetConnectionString(solidParamConn);
                }
                if (!string.IsNullOrEmpty(connstr))
                {
                    dbSolidParam = new DataClassesSolidParamDataContext(connstr);
                    if (dbSolidParam != null)
                    {
                        ret = dbSolidParam.F_SolidScans.Where(f => f.PK_SS == fSolidScan.PK_SS).FirstOrDefault();
                        if (ret != null)
                        {
                            ret.RemoteAdress = fSolidScan.RemoteAdress;
                            ret.RemotePort = fSolidScan.RemotePort;
                            ret.ScanIndex = fSolidScan.ScanIndex;
                            ret.Parc = fSolidScan.Parc;
                            ret.DateLastUsed = fSolidScan.DateLastUsed;
                            ret.Comment = fSolidScan.Comment;
                            // ret already holds the new values before this submit, so if it
                            // throws, the catch logs it and the entity is still returned with
                            // values that were not stored.
                            dbSolidParam.SubmitChanges();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            finally
            {
                if (dbSolidParam != null)
                {
                    dbSolidParam.Dispose();
                }
            }
            return ret;
        }
        /// <summary>
        /// Gives fSolidScan a new GUID in PK_SS, overwriting any key the caller set, inserts and
        /// submits it, then returns ObjectConverter's result for the inserted object. A null input,
        /// a missing connection or a logged error returns null.
        /// </summary>
        public F_SolidScan CreateSolidScan(AppConnectionString solidParamConn, F_SolidScan fSolidScan)
        {
            F_SolidScan ret = null;
            string connstr = string.Empty;
            try
            {
                if (solidParamConn != null)
                {
                    connstr = DbConnectionManager.GetConnectionString(solidParamConn);
                }
                if (!string.IsNullOrEmpty(connstr))
                {
                    using (DataClassesSolidParamDataContext dbSolidParam = new DataClassesSolidParamDataContext(connstr))
                    {
                        if (dbSolidParam != null)
                        {
                            if (fSolidScan != null)
                            {
                                // The key is set on the caller's object before the submit, so a
                                // failed submit still leaves it holding a key that was never
                                // stored.
                                fSolidScan.PK_SS = System.Guid.NewGuid().ToString();
                                dbSolidParam.F_SolidScans.InsertOnSubmit(fSolidScan);
                                dbSolidParam.SubmitChanges();
                                ret = ObjectConverter.GetOutObjectFromInObject<F_SolidScan, F_SolidScan>(fSolidScan);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return ret;
        }
        #endregion
    }
}	// Fin class
