/*
 * Stores and loads report settings: report definitions (PReportList), their customisations
 * (PReportCustomList), their fields (TReportFields), letter models, parent/child links and table
 * links. Each entity type has a static DAO that is created on first use and shared by every
 * instance and every static method. Instance methods mostly convert between the IObjects
 * interfaces and the business objects through ObjectConverter, then call the matching DAO. Where
 * rows reference each other, a customisation is saved before the report that points to it, and a
 * report before the fields that point to it. The bulk removals first gather every related row in
 * memory and only then delete. FillDataset runs a caller-supplied SQL text only after a keyword
 * check.
 */
using SL_DAL;
using SL_Business.Objects;
using SL_IContainers.IObjects;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Linq.Expressions;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.Linq;
using SL_Business;

namespace SL_Processes.Processes
{
	/// <summary>
	/// Holds no per-instance data; all state is in the static DAO fields below. Dispose touches
	/// only one of them.
	/// </summary>
	public class ReportProcesses : IDisposable
	{
        /// <summary>
        /// Backing field for the PReportList DAO. It stays null until ReportDao is first read, and
        /// Dispose sets it back to null, so the next read builds a fresh DAO.
        /// </summary>
        private static FkBusinessObjectDao _reportDao = null;
        public static FkBusinessObjectDao ReportDao
        {
            // The first read creates the DAO and binds it to PReportList with
            // InitFkBusinessObjectDao. Later reads return that same object, so every caller shares
            // one DAO.
            get
            {
                if (_reportDao == null)
                {
                    _reportDao = new FkBusinessObjectDao();
                    _reportDao.InitFkBusinessObjectDao<PReportList>();
                }
                return _reportDao;
            }
        }
        /// <summary>
        /// Backing field for the PReportCustomList DAO. It is created on first read like
        /// _reportDao, but nothing in this class resets it, so it lives as long as the type.
        /// </summary>
        private static FkBusinessObjectDao _PReportCustomListDao = null;
        public static FkBusinessObjectDao PReportCustomListDao
        {
            // The first access creates the DAO and binds it to PReportCustomList; every later
            // access returns that same instance.
            get
            {
                if (_PReportCustomListDao == null)
                {
                    _PReportCustomListDao = new FkBusinessObjectDao();
                    _PReportCustomListDao.InitFkBusinessObjectDao<PReportCustomList>();
                }
                return _PReportCustomListDao;
            }
        }
        /// <summary>
        /// Backing field for the TReportFields DAO, filled on first access and never reset here.
        /// </summary>
        private static FkBusinessObjectDao _TReportFieldsDao = null;
        public static FkBusinessObjectDao TReportFieldsDao
        {
            // Binds a new DAO to TReportFields on first use; the field-related methods below all
            // go through this shared instance.
            get
            {
                if (_TReportFieldsDao == null)
                {
                    _TReportFieldsDao = new FkBusinessObjectDao();
                    _TReportFieldsDao.InitFkBusinessObjectDao<TReportFields>();
                }
                return _TReportFieldsDao;
            }
        }
        /// <summary>
        /// Backing field for the TLetterModel DAO. It is used only by the letter-model methods,
        /// most of which are static.
        /// </summary>
        private static FkBusinessObjectDao _TLetterModelDao = null;
        public static FkBusinessObjectDao TLetterModelDao
        {
            // Created and bound to TLetterModel the first time a letter-model method needs it.
            get
            {
                if (_TLetterModelDao == null)
                {
                    _TLetterModelDao = new FkBusinessObjectDao();
                    _TLetterModelDao.InitFkBusinessObjectDao<TLetterModel>();
                }
                return _TLetterModelDao;
            }
        }
        /// <summary>
        /// Backing field for the PReportParentChild DAO. It is read only during the generic-report
        /// cleanup.
        /// </summary>
        private static FkBusinessObjectDao _PReportParentChildDao = null;
        public static FkBusinessObjectDao PReportParentChildDao
        {
            // Bound to PReportParentChild on first access. In this class only
            // RemoveReportsGenericsAll uses it.
            get
            {
                if (_PReportParentChildDao == null)
                {
                    _PReportParentChildDao = new FkBusinessObjectDao();
                    _PReportParentChildDao.InitFkBusinessObjectDao<PReportParentChild>();
                }
                return _PReportParentChildDao;
            }
        }
        /// <summary>
        /// Backing field for the PReportTableLink DAO. It is also used only by the generic-report
        /// cleanup.
        /// </summary>
        private static FkBusinessObjectDao _PReportTableLinkDao = null;
        public static FkBusinessObjectDao PReportTableLinkDao
        {
            // Bound to PReportTableLink on first access. Its rows are matched to reports through
            // ID_LINK, not through a report id.
            get
            {
                if (_PReportTableLinkDao == null)
                {
                    _PReportTableLinkDao = new FkBusinessObjectDao();
                    _PReportTableLinkDao.InitFkBusinessObjectDao<PReportTableLink>();
                }
                return _PReportTableLinkDao;
            }
        }
		/// <summary>
		/// The constructor only calls InitReportProcesses, whose body is empty. An instance
		/// therefore starts with no state of its own, and the DAOs appear only when a method first
		/// touches them.
		/// </summary>
		public ReportProcesses()
		{
            InitReportProcesses();
		}

        /// <summary>
        /// Empty hook. The constructor calls it, and it sets nothing up.
        /// </summary>
        public void InitReportProcesses()
        {
        }

        /// <summary>
        /// Récupère la liste des rapports paramétrées.  
        /// </summary>
        /// <returns></returns>
        public List<IPReportList> GetAllReports(AppConnectionString conn)
        {
            // Loads every PReportList row, then sorts by Name in memory with the default string
            // comparer before converting to interfaces. The order therefore comes from this
            // OrderBy, not from the database.
            List<PReportList> listPReportList = ReportDao.GetAll<PReportList>(conn).OrderBy(rep => rep.Name).ToList();
            return ObjectConverter.GetListObjectsOutListFromInList<IPReportList, PReportList>(listPReportList);
        }

        /// <summary>
        /// Récupère la liste des requêtes paramétrées pour l'outil parciculier.  
        /// </summary>
        /// <returns></returns>
        public List<IPReportList> GetAllParcReports(AppConnectionString conn)
        {
            // Same as GetAllReports, but the DAO filters on IsParcReport = true before the
            // in-memory sort by Name.
            List<PReportList> listPReportList = ReportDao.GetAllByCriteria<PReportList>(conn, PReportList.IsParcReportFullStr, true).OrderBy(rep => rep.Name).ToList();
            return ObjectConverter.GetListObjectsOutListFromInList<IPReportList, PReportList>(listPReportList);
        }

        /// <summary>
        /// Récupère la liste des rapports paramétrées pour l'éditeur. 
        /// </summary>
        /// <returns></returns>
        public List<IPReportList> GetAllSolidReports(AppConnectionString conn)
        {
            // Filters on IsParcReport = false. The sorting and conversion are the same as in the
            // two lists above.
            List<PReportList> listPReportList = ReportDao.GetAllByCriteria<PReportList>(conn, PReportList.IsParcReportFullStr, false).OrderBy(rep => rep.Name).ToList();
            return ObjectConverter.GetListObjectsOutListFromInList<IPReportList, PReportList>(listPReportList);
        }

        /// <summary>
        /// Récupère un objet de type IPReportCustomList par son Id
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <param name="ipReportCustomListId"></param>
        /// <returns></returns>
        public IPReportCustomList GetIPReportCustomListById(AppConnectionString myConnectionString, string ipReportCustomListId)
        {
            // Stays null when GetById finds nothing. Conversion is attempted only for a loaded
            // object, so callers get null, never an empty interface object.
            IPReportCustomList iPReportCustomList = null;
            PReportCustomList pReportCustomList = PReportCustomListDao.GetById<PReportCustomList>(myConnectionString, ipReportCustomListId);
            if (pReportCustomList != null)
            {
                iPReportCustomList = ObjectConverter.GetOutObjectFromInObject<IPReportCustomList, PReportCustomList>(pReportCustomList);
            }
            return iPReportCustomList;
        }

        /// <summary>
        /// Récupère la liste des objets de type ITReportFields à partir d'un ID_P_ReportList
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <param name="ipReportListId"></param>
        /// <returns></returns>
        public List<ITReportFields> GetListITReportFieldsByIPReportListId(AppConnectionString myConnectionString, string ipReportListId)
        {
            // Returns null, not an empty list, when the report has no fields. Callers must
            // therefore check for null before iterating.
            List<ITReportFields> listITReportFields = null;
            List<TReportFields> myList = TReportFieldsDao.GetAllByCriteria<TReportFields>(myConnectionString, TReportFields.ID_P_ReportListFullStr, ipReportListId);
            if (myList != null && myList.Count > 0)
            {
                // ControlFields runs on the business objects before conversion, so any changes it
                // makes to the list appear in the returned interfaces.
                TReportFields.ControlFields(myList);
                listITReportFields = ObjectConverter.GetListObjectsOutListFromInList<ITReportFields, TReportFields>(myList);
            }
            return listITReportFields;
        }

        /// <summary>
        /// Récupère un objet de type ITLetterModel par son ID
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <param name="itLetterModelId"></param>
        /// <returns></returns>
        public ITLetterModel GetITLetterModelById(AppConnectionString myConnectionString, string itLetterModelId)
        {
            // Null is returned when no letter model has that id; otherwise it is the converted
            // model.
            ITLetterModel iTLetterModel = null;
            TLetterModel tLetterModel = TLetterModelDao.GetById<TLetterModel>(myConnectionString, itLetterModelId);
            if (tLetterModel != null)
            {
                iTLetterModel = ObjectConverter.GetOutObjectFromInObject<ITLetterModel, TLetterModel>(tLetterModel);
            }
            return iTLetterModel;
        }

        /// <summary>
        /// Extrait les éléments d'une requête SQL
        /// </summary>
        /// <param name="reqSQL"></param>
        /// <returns></returns>
        public DataSet FillDataset(AppConnectionString parcConnectionString, string reqSQL)
        {
            // Always returns a DataSet holding exactly one table named "Etat1". That table holds
            // the query result when the text passes the keyword check, and is a new table with no
            // columns or rows when it does not.
            DataSet ds = new DataSet();
            DataTable dt = null;
            // Starts as allowed; only the keyword test below can turn it to false.
            bool b = true;
                b = true;
                // on autorise les tables générées avec des # : les INSERT, UPDATE et DELETE sur ces tables ne sont pas comptés
                string reqSQLChecked = string.IsNullOrEmpty(reqSQL) ? reqSQL : Regex.Replace(reqSQL, @"\b(INSERT(\s+INTO)?|UPDATE|DELETE(\s+FROM)?)\s+#", "#", RegexOptions.IgnoreCase);
            
                // A null or empty request skips the test entirely, so b stays true and the text is
                // still passed to DaRequester.
                if (!string.IsNullOrEmpty(reqSQL))
                {
                    // les script DELETE, UPDATE ou INSERT INTO sont interdits
                    if (reqSQLChecked.ToUpper().Contains("xp_cmdshell".ToUpper())
                        || reqSQLChecked.ToUpper().Contains("DELETE".ToUpper() + " ")
                        || reqSQLChecked.ToUpper().Contains("UPDATE".ToUpper() + " ")
                        || reqSQLChecked.ToUpper().Contains("INSERT".ToUpper() + " "))
                    {
                        // A rejected request raises no error. The caller simply receives the empty
                        // "Etat1" table.
                        b = false;
                    }
                }                
            
                if (b)
                {
                    // The table returned by DoRequest is renamed, so both branches produce the
                    // same table name.
                    dt = DaRequester.DoRequest(parcConnectionString, reqSQL, false);
                    dt.TableName = "Etat1";
                }
                else
                {
                    // The fallback table has the same name as the query result, so callers can
                    // read Tables["Etat1"] in both cases.
                    dt = new DataTable("Etat1");
                }

            // Adding the table ties it to this DataSet; one DataTable cannot belong to two
            // DataSets.
            ds.Tables.Add(dt);
            
            return ds;
        }

        /// <summary>
        /// Supprime un rapport de la base de données 
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <param name="ipReportListId"></param>
        public void DeleteIPReportListById(AppConnectionString myConnectionString, string ipReportListId)
        {
            // An empty or null id skips the call, so no delete-by-criteria runs with an empty
            // value.
            if (!string.IsNullOrEmpty(ipReportListId))
            {
                // Deletes only the P_ReportList row whose PK_PRL matches. Its customisation and
                // fields are left in place; RemoveReportToFavorites is the method that removes all
                // three.
                ReportDao.DeleteAllByCriteria<PReportList>(myConnectionString, "P_ReportList.PK_PRL", ipReportListId);
            }
        }

        /// <summary>
        /// Supprime une personnalisation de requête de la base de données à part l'etat standard 
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <param name="ipReportCustomListId"></param>
        public void DeleteIPReportCustomListById(AppConnectionString myConnectionString, string ipReportCustomListId)
        {
            // An empty id does nothing. Otherwise only the P_ReportCustomList row with that
            // PK_PRCL is deleted, and reports that point to it keep their ID_P_ReportCustomList
            // value.
            if (!string.IsNullOrEmpty(ipReportCustomListId))
            {
                PReportCustomListDao.DeleteAllByCriteria<PReportCustomList>(myConnectionString, "P_ReportCustomList.PK_PRCL", ipReportCustomListId);
            }
        }

        /// <summary>
        /// Supprime une liste de champs de rapport
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <param name="listITReportFields"></param>
        public void DeleteListITReportFields(AppConnectionString myConnectionString, List<ITReportFields> listITReportFields)
        {
            // Null or empty input skips the DAO call. The interfaces are converted back to
            // TReportFields first because the DAO works on business objects.
            List<TReportFields> listTReportFields = null;
            if (listITReportFields != null && listITReportFields.Count > 0)
            {
                // Conversion de la liste d'interfaces en liste d'objets
                listTReportFields = ObjectConverter.GetListObjectsOutListFromInList<TReportFields, ITReportFields>(listITReportFields);
                // The list is passed by ref, so the DAO may replace the local list; nothing here
                // reads it afterwards.
                TReportFieldsDao.DeleteList<TReportFields>(myConnectionString, ref listTReportFields);
            }
        }

        /// <summary>
        /// Ajout d'un rapport aux favoris qui est soit en lecture ou en edition
        /// renvoi l'id du report crée en favoris si crée
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <param name="listITReportFields"></param>
        public string AddReportToFavorites(AppConnectionString myConnectionString, IPReportList ipReportList, IPReportCustomList ipReportCustomList, List<ITReportFields> listITReportFields, string paramUserID)
        {
            // Stays empty unless every save step completes. It then carries the new report's id.
            string ret = string.Empty;
            PReportList pReportList = null;
            PReportCustomList pReportCustomList = null;
            List<TReportFields> listTReportFields = null;
            try
            {
                // Copying requires both the report and its customisation to have an id. If either
                // is missing, nothing is saved and an empty string comes back.
                if (ipReportList != null && !string.IsNullOrEmpty(ipReportList.PkId))
                {
                    if (ipReportCustomList != null && !string.IsNullOrEmpty(ipReportCustomList.PkId))
                    {
                        // Works on a converted copy of the caller's customisation. Clearing PkId
                        // before Save means the saved object gets its id back from the DAO instead
                        // of writing under the source row's id.
                        pReportCustomList = ObjectConverter.GetOutObjectFromInObject<PReportCustomList, IPReportCustomList>(ipReportCustomList);
                        pReportCustomList.PkId = string.Empty;
                        PReportCustomListDao.Save<PReportCustomList>(ref pReportCustomList, myConnectionString);
                        // P_ReportList
                        pReportList = ObjectConverter.GetOutObjectFromInObject<PReportList, IPReportList>(ipReportList);
                        // The copy belongs to paramUserID, which is what makes it a favourite
                        // rather than a shared report.
                        pReportList.ID_F_ParamUser = paramUserID;
                        pReportList.ID_P_ReportCustomList = pReportCustomList.PkId;
                        pReportList.PkId = string.Empty;
                        // Save's boolean result is not checked here. The id read on the next line
                        // is whatever PkId the saved object holds.
                        ReportDao.Save<PReportList>(ref pReportList, myConnectionString);
                        // On récupère l'id du report crée
                        ret = pReportList.PkId;
                        // T_ReportFields
                        if (listITReportFields != null && listITReportFields.Count > 0)
                        {
                            // Fields are copied last because each one must point to the new report
                            // id in ret.
                            listTReportFields = ObjectConverter.GetListObjectsOutListFromInList<TReportFields, ITReportFields>(listITReportFields);
                            if (listTReportFields != null && listTReportFields.Count > 0)
                            {
                                // Each field loses its own id and is attached to the new report.
                                // Example: three fields of report "R1" become three new rows whose
                                // ID_P_ReportList is the id just returned for the copy.
                                listTReportFields.ForEach(trf =>
                                    {
                                        trf.PkId = string.Empty;
                                        trf.ID_P_ReportList = ret;
                                    });
                                TReportFieldsDao.SaveList<TReportFields>(myConnectionString, ref listTReportFields);
                            }
                        }
                    }
                }
            }
            catch
            {
                ret = string.Empty;
            }
            return ret;
        }

        /// <summary>
        /// Récupère un objet de type IPReportList par son Id
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <param name="ipReportListId"></param>
        /// <returns></returns>
        public IPReportList GetIPReportListById(AppConnectionString myConnectionString, string ipReportListId)
        {
            IPReportList iPReportList = null;
            PReportList pReportList = null;
            // A null or empty id returns null without querying the database.
            if (!string.IsNullOrEmpty(ipReportListId))
            {
                pReportList = ReportDao.GetById<PReportList>(myConnectionString, ipReportListId);
                if (pReportList != null)
                {
                    iPReportList = ObjectConverter.GetOutObjectFromInObject<IPReportList, PReportList>(pReportList);
                }
            }
            return iPReportList;
        }

        /// <summary>
        /// Sauvegarde de la configuration de l'etat standard
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="ipReportList"></param>
        /// <returns></returns>
        public string SaveIPReportList(AppConnectionString MyConnectionString, IPReportList ipReportList)
        {
            // Starts empty so that a null argument returns an empty string.
            string ret = string.Empty;
            PReportList pReportList = null;

            if (ipReportList != null)
            {
                // Negative values are clamped to 0 on the caller's object itself, before
                // conversion, so the caller sees the change too.
                if (ipReportList.MultiElementToSoft < 0)
                {
                    ipReportList.MultiElementToSoft = 0;
                }
                // Pre-filled with the incoming id. If Save returns false, the method still returns
                // the original PkId, which is empty for a report that was never saved.
                ret = ipReportList.PkId;
                pReportList = ObjectConverter.GetOutObjectFromInObject<PReportList, IPReportList>(ipReportList);
                // sauvegarde des paramètre de l'''etat standard 
                if (ReportDao.Save<PReportList>(ref pReportList, MyConnectionString))
                {
                    // After a successful save, the id comes from the saved object, which can
                    // differ from the incoming one for a new report.
                    ret = pReportList.PkId;
                }
            }
            return ret;
        }

        /// <summary>
        /// Sauvegarde d'une liste de champs de rapport
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="listITReportFields"></param>
        /// <returns></returns>
        public List<string> SaveListITReportFields(AppConnectionString MyConnectionString, List<ITReportFields> listITReportFields)
        {
            // Returns null for null or empty input and when SaveList reports failure.
            List<TReportFields> listTReportFields = null;
            List<string> listTReportFieldsId = null;

            if (listITReportFields != null && listITReportFields.Count > 0)
            {
                listTReportFields = ObjectConverter.GetListObjectsOutListFromInList<TReportFields, ITReportFields>(listITReportFields);
                // sauvegarde des listes de critères et de tri
                if (TReportFieldsDao.SaveList<TReportFields>(MyConnectionString, ref listTReportFields))
                {
                    // On success, the ids are collected from the saved list in its order. Example:
                    // two fields saved as "F1" and "F2" yield ["F1", "F2"].
                    listTReportFieldsId = new List<string>();
                    listTReportFields.ForEach(trf => listTReportFieldsId.Add(trf.PkId));
                }
            }
            return listTReportFieldsId;
        }

        /// <summary>
        /// Créer un etat en favori à partir d'un requête sql
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="sqlQuery"></param>
        /// <returns></returns>
        public string CreateFavoritFromSQLQuery(AppConnectionString MyConnectionString, string sqlQuery, string paramUserID, bool isParcReport)
        {
            // Returns the new report id, or an empty string when the query is empty or either save
            // fails.
            string ret = string.Empty;
            PReportList pReportList = null;
            PReportCustomList pReportCustomList = null;

            if (!string.IsNullOrEmpty(sqlQuery))
            {
                // The query is trimmed before it is stored in SQLQuery; the empty check above runs
                // on the untrimmed text.
                sqlQuery = sqlQuery.Trim();
                // A blank customisation is saved first, flagged ReadOnlySolid, so that the report
                // below can reference its id.
                pReportCustomList = new PReportCustomList();
                pReportCustomList.ReadOnlySolid = true;
                if (PReportCustomListDao.Save<PReportCustomList>(ref pReportCustomList, MyConnectionString))
                {
                    // The new report gets fixed default values and localised "new"/"description"
                    // texts. Only IsParcReport, SQLQuery and the owner come from the arguments.
                    pReportList = new PReportList();
                    pReportList.IsParcReport = isParcReport;
                    pReportList.SQLQuery = sqlQuery;
                    // Setting the owner makes the report a favourite. GetP_ReportListAllFavorites
                    // selects reports on this column being not null.
                    pReportList.ID_F_ParamUser = paramUserID;
                    pReportList.ID_P_ReportListRef = string.Empty; // Pour restreindre
                    pReportList.ID_P_ReportCustomList = pReportCustomList.PkId;
                    pReportList.ID_F_GroupUsers = string.Empty; // Pour état généré seul
                    pReportList.ID_LINK = string.Empty; // Procès vehicule liste de liaison non géré
                    pReportList.Famille = 8;
                    pReportList.SousFamille = 0;
                    pReportList.Name = Languages.Strings.NEW;
                    pReportList.Title = Languages.Strings.NEW;
                    pReportList.Description = Languages.Strings.DESCRIPTION;
                    pReportList.DescriptionFiltre = Languages.Strings.DESCRIPTION;
                    pReportList.Type = 0;
                    pReportList.PeriodType = 1;
                    pReportList.PeriodSize = 1;
                    pReportList.PeriodTimePosition = 1;
                    pReportList.NationNumeric = 0;
                    pReportList.MultiEnterpriseToSoft = false;
                    pReportList.MultiPersonToSoft = false;
                    pReportList.MultiVehicleToSoft = false;
                    pReportList.LabelId = 0;
                    pReportList.Code = "0";
                    pReportList.DisplayPeriodLabel = true;

                    // sauvegarde des paramètre de l'''etat standard 
                    if (ReportDao.Save<PReportList>(ref pReportList, MyConnectionString))
                    {
                        ret = pReportList.PkId;
                    }
                    else
                    {
                        // If the report cannot be saved, the customisation saved just before is
                        // deleted, so a failed call leaves no unreferenced customisation behind.
                        PReportCustomListDao.Delete<PReportCustomList>(pReportCustomList, MyConnectionString);
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Sauvegarde d'un champ de rapport
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="iTReportFields"></param>
        /// <returns></returns>
        public string SaveITReportFields(AppConnectionString MyConnectionString, ITReportFields iTReportFields)
        {
            // Returns the saved field's id, or an empty string for null input or a failed save.
            string ret = string.Empty;
            TReportFields tReportFields = null;

            if (iTReportFields != null)
            {
                tReportFields = ObjectConverter.GetOutObjectFromInObject<TReportFields, ITReportFields>(iTReportFields);
                // sauvegarde des listes de critères et de tri
                if (TReportFieldsDao.Save<TReportFields>(ref tReportFields, MyConnectionString))
                {
                    // The id is read after Save, so a new field returns the id assigned during
                    // saving.
                    ret = tReportFields.PkId;
                }
            }
            return ret;
        }

        /// <summary>
        /// Sauvegarde de la personnalisation de requête
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="iPReportCustomList"></param>
        /// <returns></returns>
        public string SaveReportCustomList(AppConnectionString MyConnectionString, IPReportCustomList iPReportCustomList)
        {
            // Returns the customisation id after saving, or an empty string for null input or when
            // Save returns false.
            string ret = string.Empty;
            PReportCustomList pReportCustomList = null;

            if (iPReportCustomList != null)
            {
                pReportCustomList = ObjectConverter.GetOutObjectFromInObject<PReportCustomList, IPReportCustomList>(iPReportCustomList);
                // sauvegarde des paramètrage de personnalisation de la requette et de son etat standard 
                if (PReportCustomListDao.Save<PReportCustomList>(ref pReportCustomList, MyConnectionString))
                {
                    ret = pReportCustomList.PkId;
                }
            }
            return ret;
        }

        /// <summary>
        /// Récupère les modèles de courrier 
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="widthSolidModels"></param>
        /// <param name="widthParcModels"></param>
        /// <returns></returns>
        public static List<ITLetterModel> GetAllTLetterModels(AppConnectionString MyConnectionString, bool widthSolidModels, bool widthParcModels)
        {
            // Never returns null; when the DAO returns null, the result is an empty list.
            List<ITLetterModel> listResult = new List<ITLetterModel>();
            List<TLetterModel> listTLetterModel = null;
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            StringBuilder sb = new StringBuilder();

            // With both flags false, nothing is appended and no " where " entry is added. The DAO
            // is then called with an empty parameter dictionary.
            if (widthSolidModels || widthParcModels)
            {
                // The _(_ and _)_ markers are passed through unchanged to GetByParams inside the "
                // where " value; this method only concatenates them.
                sb.Append(" where _(_");
                if (widthSolidModels)
                {
                    // The CodeReport values are cast to byte and appended as numbers. Each one
                    // becomes an "= n" comparison, joined to the next by "or (".
                    sb.Append(TLetterModel.CodeIdFullStr + " = " + (byte)SL_Business.CodeReport.StandardLetter + "_)_");
                    sb.Append("or (" + TLetterModel.CodeIdFullStr + " = " + (byte)SL_Business.CodeReport.MaintenanceSchedule + "_)_");
                    sb.Append("or (" + TLetterModel.CodeIdFullStr + " = " + (byte)SL_Business.CodeReport.AccidentReport + "_)_");
                    sb.Append("or (" + TLetterModel.CodeIdFullStr + " = " + (byte)SL_Business.CodeReport.AccidentReport2 + "_)_");
                    sb.Append("or (" + TLetterModel.CodeIdFullStr + " = " + (byte)SL_Business.CodeReport.AccidentReport3 + "_)_");
                    sb.Append("or (" + TLetterModel.CodeIdFullStr + " = " + (byte)SL_Business.CodeReport.SinglePersonLetter + "_)_");
                }
                // The StandardFollow code is added on its own when only this flag is set, or after
                // the six codes above when both flags are set.
                if (widthParcModels)
                {
                    if (widthSolidModels)
                    {
                        // "or (" is written only when the first group was emitted, so a clause
                        // built from widthParcModels alone opens directly with the column
                        // comparison after " where _(_".
                        sb.Append("or (");
                    }
                    sb.Append(TLetterModel.CodeIdFullStr + " = " + (byte)SL_Business.CodeReport.StandardFollow + "_)_");
                }

                // The whole condition is stored under the key " where ". The surrounding spaces
                // are part of the key that GetByParams receives.
                dicParams.Add(" where ", sb.ToString());
            }
            listTLetterModel = TLetterModelDao.GetByParams<TLetterModel>(MyConnectionString, null, null, dicParams, null, null);
            if (listTLetterModel != null)
            {
                listResult = ObjectConverter.GetListObjectsOutListFromInList<ITLetterModel, TLetterModel>(listTLetterModel);
            }
            return listResult;
        }

        /// <summary>
        /// Sauvegarde d'un modèle de courrier 
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="iTLetterModel"></param>
        /// <returns></returns>
        public static string SaveITLetterModel(AppConnectionString MyConnectionString, ITLetterModel iTLetterModel)
        {
            // Returns the saved model's id, or an empty string when the argument is null or Save
            // fails.
            string ret = string.Empty;
            TLetterModel tLetterModel = null;

            if (iTLetterModel != null)
            {
                tLetterModel = ObjectConverter.GetOutObjectFromInObject<TLetterModel, ITLetterModel>(iTLetterModel);
                // sauvegarde des paramètre de l'''etat standard 
                if (TLetterModelDao.Save<TLetterModel>(ref tLetterModel, MyConnectionString))
                {
                    ret = tLetterModel.PkId;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns false for a null model; otherwise returns the DAO's result for deleting the
        /// converted object.
        /// </summary>
        public static bool DeleleITLetterModel(AppConnectionString MyConnectionString, ITLetterModel iTLetterModel)
        {
            bool ret = false;
            TLetterModel tLetterModel = null;

            if (iTLetterModel != null)
            {
                tLetterModel = ObjectConverter.GetOutObjectFromInObject<TLetterModel, ITLetterModel>(iTLetterModel);
                ret = TLetterModelDao.Delete<TLetterModel>(tLetterModel, MyConnectionString);
            }
            return ret;
        }

        /// <summary>
        /// Suppression de tous les etats génériques aqui ne sont attachés à aucun user 
        /// </summary>
        /// <param name="MyConnectionString"></param>
        public static void RemoveReportsGenericsAll(AppConnectionString MyConnectionString, bool withoutParcReports)
        {
            // Deletes shared reports (no owner and no group) along with their customisations,
            // parent/child rows, table links and fields. It also deletes every customisation,
            // parent/child row, table link and field that no report references anymore. All lists
            // are built before any delete runs.
            List<PReportCustomList> listP_ReportCustomList = null;
            PReportCustomList pReportCustomList = null;
            List<PReportList> listP_ReportList = null;
            List<PReportList> listP_ReportListAll_Partial = null;
            List<PReportParentChild> listP_ReportParentChild = null;
            List<TReportFields> listT_ReportFields = null;
            List<PReportTableLink> listP_ReportTableLink = null;
            try
            {
                // liste des reports généreques
                listP_ReportList = GetP_ReportListAllShared(MyConnectionString, withoutParcReports);
                // listP_ReportCustomList
                listP_ReportCustomList = new List<PReportCustomList>();
                // Each shared report's customisation is fetched individually by id. Reports
                // without one, or whose id finds no row, contribute nothing.
                listP_ReportList.ForEach(
                    prl =>
                    {
                        if (!string.IsNullOrEmpty(prl.ID_P_ReportCustomList))
                        {
                            pReportCustomList = PReportCustomListDao.GetById<PReportCustomList>(MyConnectionString, prl.ID_P_ReportCustomList);
                            if (pReportCustomList != null)
                            {
                                listP_ReportCustomList.Add(pReportCustomList);
                            }
                        }
                    });
                // listP_ReportParentChild
                listP_ReportParentChild = new List<PReportParentChild>();

                // All parent/child rows are loaded once. The same list is scanned again later for
                // orphans, so it is kept in a variable.
                List<PReportParentChild> listP_ReportParentChildTemp_Partial = PReportParentChildDao.GetAll<PReportParentChild>(MyConnectionString);
                listP_ReportParentChildTemp_Partial.
                    ForEach(pprc =>
                        {
                            // A parent/child row is selected when its ID_P_ReportList is the PkId
                            // of one of the shared reports.
                            if (listP_ReportList.
                                Exists(rl => rl.PkId == pprc.ID_P_ReportList))
                            {
                                listP_ReportParentChild.Add(pprc);
                            }
                        });
                // listP_ReportTableLink
                listP_ReportTableLink = new List<PReportTableLink>();
                // Table links are loaded once and matched through ID_LINK, not through a report
                // id.
                List<PReportTableLink> listP_ReportTableLinkTemp_Partial = PReportTableLinkDao.GetAll<PReportTableLink>(MyConnectionString);
                listP_ReportTableLinkTemp_Partial
                    .ForEach(pprc =>
                        {
                            // A link is selected when any shared report has the same ID_LINK, even
                            // if other reports use that ID_LINK too.
                            if (listP_ReportList
                                .Exists(rl => rl.ID_LINK == pprc.ID_LINK))
                            {
                                listP_ReportTableLink.Add(pprc);
                            }
                        });
                // listT_ReportFields
                listT_ReportFields = new List<TReportFields>();
                // All fields are loaded once and filtered down to those belonging to a shared
                // report.
                List<TReportFields> listT_ReportFieldsTemp_Partial = TReportFieldsDao.GetAll<TReportFields>(MyConnectionString);
                listT_ReportFieldsTemp_Partial.
                    ForEach(pprc =>
                    {
                        if (listP_ReportList.
                            Exists(rl => rl.PkId == pprc.ID_P_ReportList))
                        {
                            listT_ReportFields.Add(pprc);
                        }
                    });

                // on prend en compte les etats composés
                listP_ReportListAll_Partial = LoadListP_ReportListAll_Partial(MyConnectionString);
                // PReportCustomList qui ne sont plus attachés à aucun report
                List<PReportCustomList> listP_ReportCustomListTemp_Partial = PReportCustomListDao.GetAll<PReportCustomList>(MyConnectionString);
                // A customisation is added when no report points to it and it is not already in
                // the list. If LoadListP_ReportListAll_Partial returned null, Exists throws here
                // and the catch rethrows before any delete.
                if (listP_ReportCustomListTemp_Partial != null && listP_ReportCustomListTemp_Partial.Count > 0)
                {
                    listP_ReportCustomListTemp_Partial
                        .ForEach(prc =>
                        {
                            if (!listP_ReportListAll_Partial.Exists(r => r.ID_P_ReportCustomList == prc.PkId))
                            {
                                if (!listP_ReportCustomList.Contains(prc))
                                {
                                    listP_ReportCustomList.Add(prc);
                                }
                            }
                        });
                }
                // PReportParentChild qui ne sont plus attachés à aucun report
                if (listP_ReportParentChildTemp_Partial != null && listP_ReportParentChildTemp_Partial.Count > 0)
                {
                    // Same orphan rule for parent/child rows: keep those whose ID_P_ReportList
                    // matches no loaded report.
                    listP_ReportParentChildTemp_Partial
                        .ForEach(prc =>
                        {
                            if (!listP_ReportListAll_Partial.Exists(r => r.PkId == prc.ID_P_ReportList))
                            {
                                if (!listP_ReportParentChild.Contains(prc))
                                {
                                    listP_ReportParentChild.Add(prc);
                                }
                            }
                        });
                }
                // PReportTableLink qui ne sont plus attachés à aucun report
                if (listP_ReportTableLinkTemp_Partial != null && listP_ReportTableLinkTemp_Partial.Count > 0)
                {
                    // Same orphan rule for table links, matched on ID_LINK.
                    listP_ReportTableLinkTemp_Partial
                        .ForEach(prc =>
                        {
                            if (!listP_ReportListAll_Partial.Exists(r => r.ID_LINK == prc.ID_LINK))
                            {
                                if (!listP_ReportTableLink.Contains(prc))
                                {
                                    listP_ReportTableLink.Add(prc);
                                }
                            }
                        });
                }
                // TReportFields qui ne sont plus attachés à aucun report
                if (listT_ReportFieldsTemp_Partial != null && listT_ReportFieldsTemp_Partial.Count > 0)
                {
                    // Same orphan rule for fields, matched on ID_P_ReportList.
                    listT_ReportFieldsTemp_Partial
                        .ForEach(prc =>
                        {
                            if (!listP_ReportListAll_Partial.Exists(r => r.PkId == prc.ID_P_ReportList))
                            {
                                if (!listT_ReportFields.Contains(prc))
                                {
                                    listT_ReportFields.Add(prc);
                                }
                            }
                        });
                }

                // Suppression des rapports
                ReportDao.DeleteList<PReportList>(MyConnectionString, ref listP_ReportList);
                // PReportCustomList
                PReportCustomListDao.DeleteList<PReportCustomList>(MyConnectionString, ref listP_ReportCustomList);
                // PReportParentChild
                PReportParentChildDao.DeleteList<PReportParentChild>(MyConnectionString, ref listP_ReportParentChild);
                // PReportTableLink
                PReportTableLinkDao.DeleteList<PReportTableLink>(MyConnectionString, ref listP_ReportTableLink);
                // TReportFields
                TReportFieldsDao.DeleteList<TReportFields>(MyConnectionString, ref listT_ReportFields);
            }
            catch (Exception ex)
            {
                // The message is built from the exception's own StackTrace before the rethrow.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Récupère tous les reports avec leur personnalisation
        /// </summary>
        /// <param name="myConnectionString"></param>
        /// <returns></returns>
        static List<PReportList> LoadListP_ReportListAll_Partial(AppConnectionString myConnectionString)
        {
            // Returns null when the query fails. The error is logged (with the extra true flag)
            // and not rethrown, unlike the other loaders here.
            List<PReportList> result = null;
            Dictionary<string, object> dicParams = null;

            try
            {
                // chargement des réports
                List<string> listP_ReportList_From = new List<string>();
                // Passes a one-element list holding the ID_P_ReportCustomList column as the second
                // argument, with no filter dictionary. The orphan checks in
                // RemoveReportsGenericsAll read PkId, ID_P_ReportCustomList and ID_LINK from these
                // objects.
                listP_ReportList_From.Add(PReportList.ID_P_ReportCustomListFullStr);
                result = ReportDao.GetByParams<PReportList>(myConnectionString, listP_ReportList_From, null, dicParams, null, null, false);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Récupère les reports partagés, qui ne sont attachés à aucun utilisateur ni groupe d'utilisateurs
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <returns></returns>
        public static List<PReportList> GetP_ReportListAllShared(AppConnectionString MyConnectionString, bool withoutParcReports)
        {
            // Returns the reports that have neither an owner nor a group. Failures are logged and
            // rethrown.
            List<PReportList> result = null;
            Dictionary<string, object> dicParams = null;

            try
            {
                // chargement des réports
                dicParams = new Dictionary<string, object>();
                // on prend uniquement les rapports partagés à chaque users
                dicParams.Add(PReportList.ID_F_ParamUserFullStr, System.DBNull.Value);
                dicParams.Add("and (" + PReportList.ID_F_GroupUsersFullStr, System.DBNull.Value);
                // When withoutParcReports is true, a third condition IsParcReport = 0 is appended,
                // so parc reports are kept out of the result and out of the deletion.
                if (withoutParcReports)
                {
                    dicParams.Add("and (" + PReportList.IsParcReportFullStr, 0);
                }
                result = ReportDao.GetByParams<PReportList>(
                    MyConnectionString,
                    null,
                    null,
                    dicParams,
                    null,
                    null
                    );
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Suppression de tous les reports mis en favoris 
        /// </summary>
        /// <param name="MyConnectionString"></param>
        public static void RemoveReportsFavoritesAll(AppConnectionString MyConnectionString, bool withoutParcReports)
        {
            // Deletes every report that has an owner, together with its customisation and fields.
            // Parent/child rows and table links are not touched here.
            List<PReportCustomList> listP_ReportCustomList = null;
            PReportCustomList pReportCustomList = null;
            List<PReportList> listP_ReportList = null;
            List<TReportFields> listT_ReportFields = null;
            try
            {
                // liste des reports mis en favoris par un utilisateur
                listP_ReportList = GetP_ReportListAllFavorites(MyConnectionString, withoutParcReports);
                // listP_ReportCustomList
                listP_ReportCustomList = new List<PReportCustomList>();
                // The customisations are looked up one by one from each favourite's
                // ID_P_ReportCustomList; missing ones are skipped.
                listP_ReportList.ForEach(
                    prl =>
                    {
                        if (!string.IsNullOrEmpty(prl.ID_P_ReportCustomList))
                        {
                            pReportCustomList = PReportCustomListDao.GetById<PReportCustomList>(MyConnectionString, prl.ID_P_ReportCustomList);
                            if (pReportCustomList != null)
                            {
                                listP_ReportCustomList.Add(pReportCustomList);
                            }
                        }
                    });
                // listT_ReportFields
                listT_ReportFields = new List<TReportFields>();
                // All fields are loaded and filtered in memory down to those whose report is in
                // the favourites list.
                List<TReportFields> listT_ReportFieldsTemp_Partial = TReportFieldsDao.GetAll<TReportFields>(MyConnectionString);
                listT_ReportFieldsTemp_Partial.
                    ForEach(pprc =>
                    {
                        if (listP_ReportList.
                            Exists(rl => rl.PkId == pprc.ID_P_ReportList))
                        {
                            listT_ReportFields.Add(pprc);
                        }
                    });

                // Suppression des rapports
                if (ReportDao.DeleteList<PReportList>(MyConnectionString, ref listP_ReportList)
                    && PReportCustomListDao.DeleteList<PReportCustomList>(MyConnectionString, ref listP_ReportCustomList)
                    && TReportFieldsDao.DeleteList<TReportFields>(MyConnectionString, ref listT_ReportFields)
                    )
                {
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Récupère les reports mis en favoris par un utilisateur
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <returns></returns>
        static List<PReportList> GetP_ReportListAllFavorites(AppConnectionString MyConnectionString, bool withoutParcReports)
        {
            // Returns the reports whose owner column is not null; failures are logged and
            // rethrown.
            List<PReportList> result = null;
            Dictionary<string, object> dicParams = null;

            try
            {
                // chargement des réports
                dicParams = new Dictionary<string, object>();
                //on prend uniquement les rapports mis en favoris
                dicParams.Add(PReportList.ID_F_ParamUserFullStr + " <> ", System.DBNull.Value);
                if (withoutParcReports)
                {
                    dicParams.Add("and (" + PReportList.IsParcReportFullStr, 0);
                }
                result = ReportDao.GetByParams<PReportList>(
                    MyConnectionString,
                    null,
                    null,
                    dicParams,
                    null,
                    null
                    );
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Récupère les reports pour les utilisateurs d'un groupe d'user donné
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <returns></returns>
        public static List<PReportList> GetReportListAllByGroupUserId(AppConnectionString MyConnectionString, string idGroupUser, bool withoutParcReports, List<string> listIFReportGroupUsersId)
        {
            // Returns null when idGroupUser is empty. Otherwise it returns the group's reports
            // followed by the reports of each extra group id, in list order.
            List<PReportList> result = null;
            List<PReportList> resultTemp = null;
            Dictionary<string, object> dicParams = null;

            try
            {
                if (!string.IsNullOrEmpty(idGroupUser))
                {
                    // chargement des réports
                    dicParams = new Dictionary<string, object>();
                    // The first query matches reports assigned directly to idGroupUser, optionally
                    // excluding parc reports.
                    dicParams.Add(PReportList.ID_F_GroupUsersFullStr, idGroupUser);
                    if (withoutParcReports)
                    {
                        dicParams.Add("and (" + PReportList.IsParcReportFullStr, 0);
                    }
                    result = ReportDao.GetByParams<PReportList>
                            (MyConnectionString,
                            null,
                            null,
                            dicParams,
                            null,
                            null
                            );
                    // on ajoute les états que l'''utilisateur en fonction des group dont il fait parti
                    if (listIFReportGroupUsersId != null && listIFReportGroupUsersId.Count > 0)
                    {

                        // One extra query runs per group id in listIFReportGroupUsersId. Example:
                        // idGroupUser "A" with extra ids ["B", "C"] runs three queries and appends
                        // B's and then C's reports to A's. If an id appears twice, its reports
                        // appear twice.
                        for (int i = 0; i < listIFReportGroupUsersId.Count; i++)
                        {
                            // chargement des réports
                            dicParams = new Dictionary<string, object>();
                            dicParams.Add(PReportList.ID_F_GroupUsersFullStr, listIFReportGroupUsersId[i]);
                            if (withoutParcReports)
                            {
                                dicParams.Add("and (" + PReportList.IsParcReportFullStr, 0);
                            }
                            resultTemp = ReportDao.GetByParams<PReportList>
                            (MyConnectionString,
                            null,
                            null,
                            dicParams,
                            null,
                            null
                            );

                            if (resultTemp != null && resultTemp.Count > 0)
                            {
                                // Only non-empty results are appended; the merged list is not
                                // de-duplicated.
                                result.AddRange(resultTemp);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Suppression d'un rapport en favoris avec sa personnalisation et ses champs
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="pReportListId"></param>
        public static void RemoveReportToFavorites(AppConnectionString MyConnectionString, string pReportListId)
        {
            // Removes one report with its customisation and fields. It does not check that the
            // report has an owner, so any report id given is removed this way.
            PReportList pReportList = null;
            PReportCustomList pReportCustomList = null;
            List<TReportFields> listTReportFields = null;
            try
            {
                // Everything to delete is loaded first. If the report id finds nothing, none of
                // the three deletes below runs.
                pReportList = GetPReportListById(MyConnectionString, pReportListId);
                if (pReportList != null)
                {
                    // P_ReportCustomList
                    if (!string.IsNullOrEmpty(pReportList.ID_P_ReportCustomList))
                    {
                        pReportCustomList = GetPReportCustomListById(MyConnectionString, pReportList.ID_P_ReportCustomList);
                    }
                    // T_ReportFields
                    listTReportFields = GetTReportFieldsByID_P_ReportList(MyConnectionString, pReportListId);
                }
                //Suppression du paramètrage
                if (pReportList != null)
                {
                    // The report is deleted first, then its customisation, then its fields. A
                    // failure in one step is logged and rethrown and leaves the later steps
                    // undone.
                    ReportDao.Delete<PReportList>(pReportList, MyConnectionString);
                }
                // P_ReportCustomList
                if (pReportCustomList != null)
                {
                    PReportCustomListDao.Delete<PReportCustomList>(pReportCustomList, MyConnectionString);
                }
                // T_ReportFields
                if (listTReportFields != null)
                {
                    TReportFieldsDao.DeleteList<TReportFields>(MyConnectionString, ref listTReportFields);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Récupère un rapport par son Id
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="id_P_ReportList"></param>
        public static PReportList GetPReportListById(AppConnectionString MyConnectionString, string id_P_ReportList)
        {
            // Thin static lookup that logs and rethrows any DAO failure. It returns null when
            // nothing matches.
            PReportList pReportList = null;
            try
            {
                pReportList = ReportDao.GetById<PReportList>(MyConnectionString, id_P_ReportList);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return pReportList;

        }

        /// <summary>
        /// Récupère une personnalisation de rapport par son Id
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="id_P_ReportCustomList"></param>
        /// <returns></returns>
        public static PReportCustomList GetPReportCustomListById(AppConnectionString MyConnectionString, string id_P_ReportCustomList)
        {
            // Static customisation lookup used by RemoveReportToFavorites; errors are logged then
            // rethrown.
            PReportCustomList pReportCustomList = null;
            try
            {
                pReportCustomList = PReportCustomListDao.GetById<PReportCustomList>(MyConnectionString, id_P_ReportCustomList);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return pReportCustomList;

        }

        /// <summary>
        /// Récupère les champs d'un rapport à partir de son Id
        /// </summary>
        /// <param name="MyConnectionString"></param>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static List<TReportFields> GetTReportFieldsByID_P_ReportList(AppConnectionString MyConnectionString, string Id)
        {
            // Returns the fields whose ID_P_ReportList equals Id, as loaded by the shared
            // TReportFields DAO.
            List<TReportFields> listTReportFields = null;
            try
            {
                listTReportFields = TReportFieldsDao.GetAllByCriteria<TReportFields>(MyConnectionString, TReportFields.ID_P_ReportListFullStr, Id);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return listTReportFields;
        }

        /// <summary>
        /// destruction de l'instance
        /// </summary>
        public void Dispose()
        {
            // Only the PReportList DAO is released. Because the field is static, this affects
            // every instance, and the next ReportDao read builds a new DAO. The other five DAOs
            // stay cached.
            _reportDao = null;
        }

        /// <summary>
        /// Copies the SQL query and Type of a generic report into the personalised reports that
        /// share its reference id and have no query yet. Errors are logged with the true flag and
        /// swallowed, so a failure leaves the reports unconverted without telling the caller.
        /// </summary>
        internal static void ConvertOldReportsWithSQLQuery(AppConnectionString appConnectionString)
        {
            List<PReportList> listPReportList = null;
            PReportList pReportListGeneric = null;
            try
            {
                // liste des reports rattachés au report de référence
                listPReportList = ReportDao.GetAllByCriteria<PReportList>(appConnectionString, PReportList.ID_P_ReportListRefFullStr, "AEIG140D-70CD-49d8-BDF5-F2109F62D5DD");
                // on récupère le report générique (avec SQL)
                if (listPReportList != null && listPReportList.Count > 0)
                {
                    // Code is stored as text, so the generic report is found by comparing with the
                    // enum's integer value written as a string.
                    string code = ((int)CodeReport.Generic).ToString();
                    pReportListGeneric = listPReportList.Find(p => p.Code == code);


                    // Without a generic report in the set, nothing is changed.
                    if(pReportListGeneric != null)
                    {

                        // on ne récupère que les personnalisés
                        listPReportList = listPReportList.FindAll(p => !string.IsNullOrEmpty(p.ID_F_ParamUser)
                                                                     && string.IsNullOrEmpty(p.SQLQuery));
                        if (listPReportList != null && listPReportList.Count > 0)
                        {
                            listPReportList.ForEach(p =>
                            {
                                p.Type = pReportListGeneric.Type;
                                p.SQLQuery = pReportListGeneric.SQLQuery;
                                // ID_LINK is set to the library's STRING_TO_NULL constant rather
                                // than to an empty string or null.
                                p.ID_LINK = SL_ToolsSLV.Constants.EmptyValues.STRING_TO_NULL;
                            });
                            // All updated reports are saved in one SaveList call, and its result
                            // is not checked.
                            ReportDao.SaveList<PReportList>(appConnectionString, ref listPReportList);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
	}
}
