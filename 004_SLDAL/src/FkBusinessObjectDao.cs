using System; 
using System.Collections.Generic;
using System.Linq;
using System.Data;

using Solid.Tools.Logs;


using SL_Business.Objects;
using SL_Tools.Connection;
using SoltaRix.Objects;

namespace SL_DAL
{
    /// <summary>
    /// Dao pour sauvegarder les Objets de Metier, de type FkBusinessObject
    /// Constructeur : coté Table, clé primaire
    /// </summary>
    public class FkBusinessObjectDao:IDisposable
    {
        #region Var

        private string _primaryColumn = string.Empty;
        private string _tableName = string.Empty;
        #endregion

        #region Constructor

        /// <summary>
        /// Initialize a new BusinessObjectDao
        /// </summary>
        public FkBusinessObjectDao()
        {
            InitFkBusinessObjectDao(string.Empty, string.Empty);
        }

        /// <summary>
        /// Initialize a new BusinessObjectDao
        /// </summary>
        /// <param name="tableName"></param>
        /// <param name="primaryColmnName"></param>
        public FkBusinessObjectDao(String tableName, String primaryColmnName)
        {
            InitFkBusinessObjectDao(tableName, primaryColmnName);
        }

        /// <summary>
        /// Init variables in FkBusinessObjectDao
        /// </summary>
        /// <param name="table">tableName of the businessObject</param>
        /// <param name="pkCol">primaryKey of database table</param>
        public void InitFkBusinessObjectDao(string table, string pkCol)
        {
            this._tableName = table;
            _primaryColumn = pkCol;
        }

        /// <summary>
        /// Init variables in FkBusinessObjectDao
        /// </summary>
        /// <typeparam name="T">FkBusinessObject typped</typeparam>
        public void InitFkBusinessObjectDao<T>() where T : FkBusinessObject
        {
            try
            {
                // This needs T to have a public parameterless constructor. The table and key names
                // come from a throwaway instance.
                T obj = Activator.CreateInstance<T>();
                // If creation fails, the catch below only logs the error and both names keep their
                // earlier values, which are empty after the parameterless constructor.
                if (obj != null)
                {
                    _tableName = obj.TableName;
                    _primaryColumn = obj.PrimaryKey;
                }
            }
            catch (Exception ex)
            {
                String error = "FkBusinessObjectDao.InitFkBusinessObjectDao: ";
                // Only the inner exception text is logged. A failure that has no inner exception
                // logs just the method prefix.
                if (ex.InnerException != null)
                    error += ex.InnerException.ToString();
                LogsTool.New(error);
            }
        }
        #endregion


        #region Methods

        #region fkName

        #region Getter

        /// <summary>
        /// Get the tableName
        /// </summary>
        /// <returns></returns>
        public string GetTableName()
        {
            return _tableName;
        }

        /// <summary>
        /// Return the primary column name, with the table name.
        /// Example : account.acc_id
        /// </summary>
        /// <returns></returns>
        public string GetPrimaryKeyColumn()
        {
            // This always qualifies the key with the table, for example "account" and "acc_id"
            // give "account.acc_id". With empty names it returns ".". Save and Insert are given
            // the bare _primaryColumn instead, while reads and deletes get this qualified form.
            return _tableName + '.' + _primaryColumn;
        }
        #endregion

        #region CountFunctionRequest

        ///<summary>
        /// get the number of line wich respose at columnName criteria
        /// </summary>
        /// <param name="columnName">name of the column where the value will be search.</param>
        /// <returns>lines number wich respose at columnName criteria</returns>
        public int GetCountByColumn<T>(AppConnectionString connStr, string columnName) where T : FkBusinessObject
        {
            // The overloads without a fastConn argument default it to true, which uses the cached
            // connection.
            return GetCountByColumn<T>(connStr, columnName, true);
        }

        ///<summary>
        /// get the number of line wich respose at columnName criteria
        /// </summary>
        /// <param name="columnName">name of the column where the value will be search.</param>
        /// <returns>lines number wich respose at columnName criteria</returns>
        public int GetCountByColumn<T>(AppConnectionString connStr, string columnName, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.GetCountByColumn<T>(GetTableName(), connStr, fastConn, columnName);
        }

        /// <summary>
        /// get the number of lines with a value in the criteria
        /// </summary>
        /// <param name="columnNameCrit">name of the column where the value will be search.</param>
        /// <param name="value">value searched</param>
        /// <returns>number of lines</returns>
        public int GetCountByColumnAndCriteria<T>(String columnNameCrit, object value, string columnName, AppConnectionString connStr)
        {
            return GetCountByColumnAndCriteria<T>(columnNameCrit, value, columnName, connStr, true);
        }

        /// <summary>
        /// get the number of lines with a value in the criteria
        /// </summary>
        /// <param name="columnNameCrit">name of the column where the value will be search.</param>
        /// <param name="value">value searched</param>
        /// <returns>number of lines</returns>
        public int GetCountByColumnAndCriteria<T>(string columnNameCrit, object value, string columnName, AppConnectionString connStr, bool fastConn)
        {
            return DaTranslator.GetCountByColumnAndCriteria<T>(columnNameCrit, value, columnName, GetTableName(), connStr, fastConn);
        }

        /// <summary>
        /// get the number of lines with a value in the criteria
        /// </summary>
        /// <param name="columnName">name of the column counted.</param>
        /// <param name="clause_where">where clause</param>
        /// <returns>number of lines</returns>
        public int GetCountByColumnWithParams<T>(string columnName, Dictionary<String, object> clause_where, AppConnectionString connStr)
        {
            return GetCountByColumnWithParams<T>(columnName, clause_where, connStr, true);
        }

        /// <summary>
        /// get the number of lines with a value in the criteria
        /// </summary>
        /// <param name="columnName">name of the column counted.</param>
        /// <param name="clause_where">where clause</param>
        /// <returns>number of lines</returns>
        public int GetCountByColumnWithParams<T>(string columnName, Dictionary<String, object> clause_where, AppConnectionString connStr, bool fastConn)
        {
            return DaTranslator.GetCountByColumnWithParams<T>(columnName, GetTableName(), clause_where, connStr, fastConn);
        }
        #endregion

        #region MinRequest

        ///
        /// <summary>
        /// get min value in the columnName criteria
        /// </summary>
        /// <param name="columnName">name of the column where the value will be search.</param>
        /// <returns>min found value at columnName criteria</returns>
        public object GetMinByColumn<T>(AppConnectionString connStr, string columnName) where T : FkBusinessObject
        {
            return GetMinByColumn<T>(connStr, columnName, true);
        }

        ///
        /// <summary>
        /// get min value in the columnName criteria
        /// </summary>
        /// <param name="columnName">name of the column where the value will be search.</param>
        /// <returns>min found value at columnName criteria</returns>
        public object GetMinByColumn<T>(AppConnectionString connStr, string columnName, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.GetMinByColumn<T>(GetTableName(), connStr, fastConn, columnName);
        }
        #endregion

        #region MaxRequest

        ///
        /// <summary>
        /// get max value in the columnName criteria
        /// </summary>
        /// <param name="columnName">name of the column where the value will be search.</param>
        /// <returns>max value found at columnName criteria</returns>
        public object GetMaxByColumn<T>(AppConnectionString connStr, string columnName) where T : FkBusinessObject
        {
            return GetMaxByColumn<T>(connStr, columnName, true);
        }

        ///
        /// <summary>
        /// get max value in the columnName criteria
        /// </summary>
        /// <param name="columnName">name of the column where the value will be search.</param>
        /// <returns>max value found at columnName criteria</returns>
        public object GetMaxByColumn<T>(AppConnectionString connStr, string columnName, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.GetMaxByColumn<T>(GetTableName(), connStr, fastConn, columnName);
        }
        #endregion

        #region SumRequest

        ///
        /// <summary>
        /// get sum value in the columnName criteria
        /// </summary>
        /// <param name="columnName">name of the column where the value will be search.</param>
        /// <returns>sum found value at columnName criteria</returns>
        public object GetSumByColumn<T>(AppConnectionString connStr, string columnName) where T : FkBusinessObject
        {
            return GetSumByColumn<T>(connStr, columnName, true);
        }

        ///
        /// <summary>
        /// get sum value in the columnName criteria
        /// </summary>
        /// <param name="columnName">name of the column where the value will be search.</param>
        /// <returns>sum found value at columnName criteria</returns>
        public object GetSumByColumn<T>(AppConnectionString connStr, string columnName, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.GetSumByColumn<T>(GetTableName(), connStr, fastConn, columnName);
        }
        #endregion

        #region AvgRequest

        ///
        /// <summary>
        /// get average value in the columnName criteria
        /// </summary>
        /// <param name="columnName">name of the column where the value will be search.</param>
        /// <returns>average found value at columnName criteria</returns>
        public object GetAvgByColumn<T>(AppConnectionString connStr, string columnName) where T : FkBusinessObject
        {
            return GetAvgByColumn<T>(connStr, columnName, true);
        }

        ///
        /// <summary>
        /// get average value in the columnName criteria
        /// </summary>
        /// <param name="columnName">name of the column where the value will be search.</param>
        /// <returns>average found value at columnName criteria</returns>
        public object GetAvgByColumn<T>(AppConnectionString connStr, string columnName, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.GetAvgByColumn<T>(GetTableName(), connStr, fastConn, columnName);
        }
        #endregion
        #endregion

        #region lm

        #region GetterGeneric

        /// <summary>
        /// Ramène tous les objets stockés en BDD, sous forme de liste.
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <returns>Retourne la liste des objets récupérés, NULL sinon</returns>
        public List<T> GetAll<T>(AppConnectionString connStr) where T : FkBusinessObject
        {
            return GetAll<T>(connStr, true);
        }

        /// <summary>
        /// Ramène tous les objets stockés en BDD, sous forme de liste.
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <returns>Retourne la liste des objets récupérés, NULL sinon</returns>
        public List<T> GetAll<T>(AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.GetAll<T>(GetPrimaryKeyColumn(), GetTableName(), connStr, fastConn);
        }

        /// <summary>
        /// Ramène les objets stockés en BDD correspondant à la requête donnée, sous forme de liste.
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <returns>Retourne la liste des objets récupérés, NULL sinon</returns>
        public List<T> GetByCustomRequest<T>(AppConnectionString connStr, String request) where T : FkBusinessObject
        {
            // This passes false, so it never uses the cached fast connection, and it has no
            // fastConn overload. The request text is handed on as it is, with no table name.
            return DaTranslator.GetByCustomRequest<T>(GetPrimaryKeyColumn(), request, connStr, false);
        }

        /// <summary>
        /// Exécute la requête donnée (DELETE, UPDATE...) sans rien en ramener.
        /// </summary>
        /// <returns>Vrai si la requête a été passée, faux sans connexion ou sans texte</returns>
        public bool ExecuteNoResult(AppConnectionString connStr, String request)
        {
            System.Data.DataTable returnedTable = DaRequester.DoRequest(connStr, request, false);
            bool ret = (returnedTable != null);

            if (returnedTable != null)
            {
                returnedTable.Dispose();
            }

            return ret;
        }

        /// <summary>
        /// Ramène l'objet stockés en BDD, 
        /// celui qui correspond à l'identifiant donné en paramètre
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="id">ID de l'objet recherché</param>
        /// <returns>Retourne l'objet trouvé, NULL sinon</returns>
        public T GetById<T>(AppConnectionString connStr, string id) where T : FkBusinessObject
        {
            return GetById<T>(connStr, id, true);
        }

        /// <summary>
        /// Ramène l'objet stockés en BDD, 
        /// celui qui correspond à l'identifiant donné en paramètre
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="id">ID de l'objet recherché</param>
        /// <returns>Retourne l'objet trouvé, NULL sinon</returns>
        public T GetById<T>(AppConnectionString connStr, string id, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.GetById<T>(GetPrimaryKeyColumn(), GetTableName(), connStr, fastConn, id);
        }

        /// <summary>
        /// Ramène l'objet stocké en BDD 
        /// celui qui correspond aux crières donnés en paramètre
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="columnName">Champ où appliquer le critère de recherche</param>
        /// <param name="value">Valeur du critère de recherche</param>
        /// <returns>Retourne l'objet trouvé, NULL sinon</returns>
        public T GetByCriteria<T>(AppConnectionString connStr, string columnName, object value) where T : FkBusinessObject
        {
            return GetByCriteria<T>(connStr, columnName, value, true);
        }

        /// <summary>
        /// Ramène l'objet stocké en BDD 
        /// celui qui correspond aux crières donnés en paramètre
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="columnName">Champ où appliquer le critère de recherche</param>
        /// <param name="value">Valeur du critère de recherche</param>
        /// <returns>Retourne l'objet trouvé, NULL sinon</returns>
        public T GetByCriteria<T>(AppConnectionString connStr, string columnName, object value, List<string> columns_select) where T : FkBusinessObject
        {
            return GetByCriteria<T>(connStr, columnName, value, columns_select, true);
        }

        /// <summary>
        /// Ramène l'objet stocké en BDD 
        /// celui qui correspond aux crières donnés en paramètre
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="columnName">Champ où appliquer le critère de recherche</param>
        /// <param name="value">Valeur du critère de recherche</param>
        /// <returns>Retourne l'objet trouvé, NULL sinon</returns>
        public T GetByCriteria<T>(AppConnectionString connStr, string columnName, object value, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.GetByCriteria<T>(GetPrimaryKeyColumn(), GetTableName(), connStr, fastConn, columnName, value);
        }

        /// <summary>
        /// Ramène l'objet stocké en BDD 
        /// celui qui correspond aux crières donnés en paramètre
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="columnName">Champ où appliquer le critère de recherche</param>
        /// <param name="value">Valeur du critère de recherche</param>
        /// <returns>Retourne l'objet trouvé, NULL sinon</returns>
        public T GetByCriteria<T>(AppConnectionString connStr, string columnName, object value, List<string> columns_select, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.GetByCriteria<T>(GetPrimaryKeyColumn(), GetTableName(), connStr, fastConn, columnName, value, columns_select);
        }

        /// <summary>
        /// Ramène les objets stockés en BDD 
        /// ceux qui correspondent aux crières donnés en paramètre
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="columnName">Champ où appliquer le critère de recherche</param>
        /// <param name="value">Valeur du critère de recherche</param>
        /// <returns>Retourne l'objet trouvé, NULL sinon</returns>
        public List<T> GetAllByCriteria<T>(AppConnectionString connStr, string columnName, object value) where T : FkBusinessObject
        {
            return GetAllByCriteria<T>(connStr, columnName, value, true);
        }

        /// <summary>
        /// Ramène les objets stockés en BDD 
        /// ceux qui correspondent aux crières donnés en paramètre
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="columnName">Champ où appliquer le critère de recherche</param>
        /// <param name="value">Valeur du critère de recherche</param>
        /// <returns>Retourne l'objet trouvé, NULL sinon</returns>
        public List<T> GetAllByCriteria<T>(AppConnectionString connStr, string columnName, object value, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.GetAllByCriteria<T>(GetPrimaryKeyColumn(), GetTableName(), connStr, fastConn, columnName, value);
        }

        /// <summary>
        /// Ramène tous les objets stockés en BDD correspondants au où que l'on demande, sans group by ni order by
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <returns>Retourne la liste des objets récupérés, NULL sinon</returns>
        public List<T> GetByParams<T>(AppConnectionString connStr, List<string> columns_select, List<string> clause_from, Dictionary<string, Object> clause_where) where T : FkBusinessObject
        {
            return GetByParams<T>(connStr, columns_select, clause_from, clause_where, null, null);
        }

        /// <summary>
        /// Ramène tous les objets stockés en BDD correspondants au où que l'on demande
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <returns>Retourne la liste des objets récupérés, NULL sinon</returns>
        public List<T> GetByParams<T>(AppConnectionString connStr, List<string> columns_select, List<string> clause_from, Dictionary<string, Object> clause_where, List<string> clause_groupBy, List<string> clause_orderBy) where T : FkBusinessObject
        {
            return GetByParams<T>(connStr, columns_select, clause_from, clause_where, clause_groupBy, clause_orderBy, true);
        }

        /// <summary>
        /// Ramène tous les objets stockés en BDD correspondants au où que l'on demande
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <returns>Retourne la liste des objets récupérés, NULL sinon</returns>
        public List<T> GetByParams<T>(AppConnectionString connStr, List<string> columns_select, List<string> clause_from, Dictionary<string, Object> clause_where, List<string> clause_groupBy, List<string> clause_orderBy, bool fastConn) where T : FkBusinessObject
        {
            return GetByParams<T>(connStr, columns_select, false, clause_from, clause_where, clause_groupBy, clause_orderBy, fastConn);
        }

        /// <summary>
        /// Ramène tous les objets stockés en BDD correspondants au where que l'on demande
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="columns_selectSrc">Colonnes du select</param>
        /// <param name="withoutPk">Indique si la pk doit est dans le select</param>
        /// <param name="clause_from">Clause From</param>
        /// <param name="clause_where">Clause where</param>
        /// <param name="clause_groupBy">Clause group by</param>
        /// <param name="clause_orderBy">Clause order by</param>
        /// <param name="fastConn">Indique si la connexion doit etre ouverte plus rapidement (connexion conservée dans le cache)</param>
        /// <returns>Liste d'objet souhaité déjà translaté</returns>
        public List<T> GetByParams<T>(AppConnectionString connStr, List<string> columns_selectSrc, bool withoutPk, List<string> clause_from, Dictionary<string, Object> clause_where, List<string> clause_groupBy, List<string> clause_orderBy, bool fastConn) where T : FkBusinessObject
        {
            // si la liste est null, on rajoute pas d'élément dans la requête
            List<string> columns_select = null;
            // A null or empty source list leaves columns_select null, so the primary-key handling
            // below is skipped and the query gets no explicit column list. The copy keeps the
            // caller's list from being changed by the inserts and removes that follow.
            if (null != columns_selectSrc && columns_selectSrc.Count > 0)
            {
                columns_select = columns_selectSrc.ToList();
            }

            if (!withoutPk)
            {
                if (null != columns_select)
                {
                    // The key counts as present only when it matches exactly as "table.column" or
                    // "DISTINCT table.column". An unqualified or aliased key column does not
                    // match, so the key is added a second time.
                    if (!columns_select.Contains(GetPrimaryKeyColumn()) && !columns_select.Contains("DISTINCT " + GetPrimaryKeyColumn()))
                    {
                        // When no column already carries DISTINCT, the key is put first with
                        // DISTINCT so each record comes back once. When another column already
                        // carries DISTINCT, the key is appended plain at the end, because a second
                        // DISTINCT would not be valid in the select list.
                        if (!columns_select.Exists(col => col.StartsWith("DISTINCT ")))
                        {
                            // A "TOP n" entry has to come before DISTINCT's column, so it is
                            // merged into the first entry instead of being left where it was.
                            if (!columns_select.Exists(col => col.StartsWith("TOP ")))
                            {
                                columns_select.Insert(0, "DISTINCT " + GetPrimaryKeyColumn());
                            }
                            else // on spécifie le champ à prendre en compte, sinon il prend le premier champ à DISTINCT
                            {
                                // Only the first TOP entry is merged. With {"TOP 10 a.x"} the list
                                // becomes {"DISTINCT TOP 10 a.x account.acc_id"}, and the original
                                // entry is then removed. This assumes the TOP entry holds its
                                // column text as shown.
                                String topCol = columns_select.Find(col => col.StartsWith("TOP "));
                                columns_select.Insert(0, "DISTINCT " + topCol + " " + GetPrimaryKeyColumn());
                                columns_select.Remove(topCol);
                            }
                        }
                        else
                        {
                            columns_select.Add(GetPrimaryKeyColumn());
                        }
                    }
                }
            }

            // The object's own table is always added to the FROM list. A list passed by the caller
            // is copied first, so the caller's list is left as it was and can be passed again.
            if (null == clause_from)
            {
                clause_from = new List<String>() { GetTableName() };
            }
            else
            {
                clause_from = new List<String>(clause_from) { GetTableName() };
            }

            // The last argument is the literal true, so the fastConn parameter of this overload is
            // ignored here.
            return DaTranslator.GetByParams<T>(columns_select, clause_from, clause_where, clause_groupBy, clause_orderBy, connStr, true);
        }

        /// <summary>
        /// Ramène tous les objets stockés en BDD correspondants au where que l'on demande, sans group by ni order by
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <returns>Retourne la liste des objets récupérés, NULL sinon</returns>
        public List<T> GetWithJoin<T>(AppConnectionString connStr, List<string> columns_select, Dictionary<string, string> clause_join, Dictionary<string, Object> clause_where) where T : FkBusinessObject
        {
            return GetWithJoin<T>(connStr, columns_select, clause_join, clause_where, null, null);
        }

        /// <summary>
        /// Ramène tous les objets stockés en BDD correspondants au where que l'on demande
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <returns>Retourne la liste des objets récupérés, NULL sinon</returns>
        public List<T> GetWithJoin<T>(AppConnectionString connStr, List<string> columns_select, Dictionary<string, string> clause_join, Dictionary<string, Object> clause_where, List<string> clause_groupBy, List<string> clause_orderBy) where T : FkBusinessObject
        {
            return GetWithJoin<T>(connStr, columns_select, clause_join, clause_where, clause_groupBy, clause_orderBy, true);
        }
        
        /// <summary>
        /// Ramène tous les objets stockés en BDD correspondants au where que l'on demande
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <returns>Retourne la liste des objets récupérés, NULL sinon</returns>
        public List<T> GetWithJoin<T>(AppConnectionString connStr, List<string> columns_select, Dictionary<string, string> clause_join, Dictionary<string, Object> clause_where, List<string> clause_groupBy, List<string> clause_orderBy, bool fastConn) where T : FkBusinessObject
        {
            return GetWithJoin<T>(connStr, columns_select, false, clause_join, clause_where, clause_groupBy, clause_orderBy, fastConn);
        }

        /// <summary>
        /// Ramène tous les objets stockés en BDD correspondants au where que l'on demande
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="columns_selectSrc">Colonnes du select</param>
        /// <param name="withoutPk">Indique si la pk doit est dans le select</param>
        /// <param name="clause_join">Clause join</param>
        /// <param name="clause_where">Clause where</param>
        /// <param name="clause_groupBy">Clause group by</param>
        /// <param name="clause_orderBy">Clause order by</param>
        /// <param name="fastConn">Indique si la connexion doit etre ouverte plus rapidement (connexion conservée dans le cache)</param>
        /// <returns>Liste d'objet souhaité déjà translaté</returns>
        public List<T> GetWithJoin<T>(AppConnectionString connStr, List<string> columns_selectSrc, bool withoutPk, Dictionary<string, string> clause_join, Dictionary<string, Object> clause_where, List<string> clause_groupBy, List<string> clause_orderBy, bool fastConn) where T : FkBusinessObject
        {
            // si la liste est null, on rajoute pas d'élément dans la requête
            List<string> columns_select = null;
            // A null or empty list leaves columns_select null, so no key column is forced into the
            // select. The copy keeps the caller's list from being changed.
            if (null != columns_selectSrc && columns_selectSrc.Count > 0)
            {
                columns_select = columns_selectSrc.ToList();
            }

            if (!withoutPk)
            {
                if (null != columns_select)
                {
                    // The key is matched only in its exact "table.column" or "DISTINCT
                    // table.column" forms, the same way as in GetByParams.
                    if (!columns_select.Contains(GetPrimaryKeyColumn()) && !columns_select.Contains("DISTINCT " + GetPrimaryKeyColumn()))
                    {
                        // Unlike GetByParams, this method does no TOP handling, so a "TOP n"
                        // column ends up after the inserted "DISTINCT" key.
                        if (!columns_select.Exists(col => col.StartsWith("DISTINCT ")))
                        {
                            columns_select.Insert(0, "DISTINCT " + GetPrimaryKeyColumn());
                        }
                        else
                        {
                            columns_select.Add(GetPrimaryKeyColumn());
                        }
                    }
                }
            }

            // The base table goes to the translator separately from the joins. As in GetByParams,
            // fastConn is overridden by the literal true.
            return DaTranslator.GetWithJoin<T>(GetTableName(), columns_select, clause_join, clause_where, clause_groupBy, clause_orderBy, connStr, true);
        }
        #endregion
        #region SaveGeneric


        /// <summary>
        /// Enregistre l'object métier
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="obj">BusinessObject typé a sauvegarder</param>
        /// <returns>Retourne true si l'objet correspond à un onglet a sauvegarder</returns>
        public bool Save<T>(ref T obj, AppConnectionString connStr) where T : FkBusinessObject
        {
            return Save<T>(ref obj, connStr, true);
        }

        /// <summary>
        /// Enregistre l'object métier
        /// </summary>
        /// <typeparam name="T">BusinessObject a rechercher</typeparam>
        /// <param name="obj">BusinessObject typé a sauvegarder</param>
        /// <returns>Retourne true si l'objet correspond à un onglet a sauvegarder</returns>
        public bool Save<T>(ref T obj, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            // Save, SaveWithParams, Insert, InsertWithParams and SaveList pass the unqualified key
            // column. Changing them to GetPrimaryKeyColumn() would change the column name the
            // translator receives.
            return DaTranslator.Save<T>(ref obj, _primaryColumn, GetTableName(), connStr, fastConn);
        }
        
        ///<summary>
        /// Save the object with the colums name indicate in parameters
        /// check the the number of columns saved and the number in the list are the same. If not the data will not be saved. 
        /// </summary>
        /// <param name="obj">BusinessObject Object supposed to be saved.</param>
        /// <param name="connStr">Database connexion string </param>
        /// <param name="columns_saved">List of the columns in the database that must be saved.</param>
        /// <returns>True if the save is successfull.</returns>
        public bool SaveWithParams<T>(ref T obj, AppConnectionString connStr, List<string> columns_saved) where T : FkBusinessObject
        {
            return SaveWithParams<T>(ref obj, connStr, columns_saved, true);
        }

        ///<summary>
        /// Save the object with the colums name indicate in parameters
        /// check the the number of columns saved and the number in the list are the same. If not the data will not be saved. 
        /// </summary>
        /// <param name="obj">BusinessObject Object supposed to be saved.</param>
        /// <param name="connStr">Database connexion string </param>
        /// <param name="columns_saved">List of the columns in the database that must be saved.</param>
        /// <returns>True if the save is successfull.</returns>
        public bool SaveWithParams<T>(ref T obj, AppConnectionString connStr, List<string> columns_saved, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.SaveWithParams<T>(ref obj, _primaryColumn, GetTableName(), connStr, columns_saved, fastConn);
        }

        /// <summary>
        /// Save the object where primary key doesn't exist
        /// Respose to the insert request.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Insert<T>(ref T obj, AppConnectionString connStr) where T : FkBusinessObject
        {
            return Insert<T>(ref obj, connStr, true);
        }

        /// <summary>
        /// Save the object where primary key doesn't exist
        /// Response to the insert request.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Insert<T>(ref T obj, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.Insert<T>(ref obj, _primaryColumn, GetTableName(), connStr, fastConn);
        }

        ///<summary>
        /// Save the object with the colums name indicate in parameters
        /// check the the number of columns saved and the number in the list are the same. If not the data will not be saved. 
        /// </summary>
        /// <param name="obj">BusinessObject Object supposed to be saved.</param>
        /// <param name="connStr">Database connexion string </param>
        /// <param name="columns_saved">List of the columns in the database that must be saved.</param>
        /// <returns>True if the save is successfull.</returns>
        public bool InsertWithParams<T>(ref T obj, AppConnectionString connStr, List<string> columns_saved) where T : FkBusinessObject
        {
            return InsertWithParams<T>(ref obj, connStr, columns_saved, true);
        }

        ///<summary>
        /// Save the object with the colums name indicate in parameters
        /// check the the number of columns saved and the number in the list are the same. If not the data will not be saved. 
        /// </summary>
        /// <param name="obj">BusinessObject Object supposed to be saved.</param>
        /// <param name="connStr">Database connexion string </param>
        /// <param name="columns_saved">List of the columns in the database that must be saved.</param>
        /// <returns>True if the save is successfull.</returns>
        public bool InsertWithParams<T>(ref T obj, AppConnectionString connStr, List<string> columns_saved, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.InsertWithParams<T>(ref obj, _primaryColumn, GetTableName(), connStr, columns_saved, fastConn);
        }
        #endregion
        #region DeleteGeneric 

        /// <summary>
        /// Supprime l'objet en BDD correspondant à l'obj donné en paramètres
        /// </summary>
        /// <typeparam name="T">BusinessObject a sauvegarder</typeparam>
        /// <param name="obj">BusinessObject a sauvegarder</param>
        public bool Delete<T>(T obj, AppConnectionString connStr) where T : FkBusinessObject
        {
            return Delete<T>(obj, connStr, true);
        }

        /// <summary>
        /// Supprime l'objet en BDD correspondant à l'obj donné en paramètres
        /// </summary>
        /// <typeparam name="T">BusinessObject a sauvegarder</typeparam>
        /// <param name="obj">BusinessObject a sauvegarder</param>
        public bool Delete<T>(T obj, AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.Delete<T>(obj, GetPrimaryKeyColumn(), GetTableName(), connStr, fastConn);
        }

        /// <summary>
        /// Le serveur SQL de la table de ce Dao pour la connexion donnée : ce Dao (table et clé
        /// primaire), à passer à Delete(connStr, server, merge).
        /// </summary>
        public FkBusinessObjectDao GetSqlServer(AppConnectionString connStr)
        {
            return this;
        }

        /// <summary>
        /// Fusionne un groupe de doublons : des lignes de la table du serveur qui ont les valeurs des
        /// colonnes clés de merge (BusinessObject IsAMerge d'une ligne lue par regroupement), garde
        /// la première (clé primaire la plus petite) et supprime les autres.
        /// </summary>
        /// <returns>true si des lignes ont été supprimées</returns>
        public static bool Delete(AppConnectionString connStr, FkBusinessObjectDao server, BusinessObject merge)
        {
            bool ret = false;
            if (server != null && merge != null)
            {
                List<string> pkCol = new List<string>() { server.GetPrimaryKeyColumn() };
                DataTable rows = DaRequester.GetByParams(pkCol, new List<string>() { server.GetTableName() }, merge.Keys, null, pkCol, connStr, false);
                if (rows != null && rows.Rows.Count > 1)
                    ret = DaRequester.DeleteList(rows.Rows.Cast<DataRow>().Skip(1).Select(r => r[0].ToString()).ToList(), server.GetPrimaryKeyColumn(), server.GetTableName(), connStr, false);
            }
            return ret;
        }
        #endregion
        #region SaveList


        /// <summary>
        /// Insert data for each line
        /// <para>Deletes all lines in database that are supposed to be saved</para>
        /// Same functionnality as a delete where value == 0
        /// </summary>
        /// <returns></returns>
        public bool SaveList<T>(AppConnectionString connStr, ref List<T> savingList) where T : FkBusinessObject
        {
            return SaveList<T>(connStr, ref savingList, true);
        }

        /// <summary>
        /// Insert data for each line
        /// <para>Deletes all lines in database that are supposed to be saved</para>
        /// Same functionnality as a delete where value == 0
        /// </summary>
        /// <returns></returns>
        public bool SaveList<T>(AppConnectionString connStr, ref List<T> savingList, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.SaveList<T>(_primaryColumn, GetTableName(), connStr, fastConn, ref savingList);
        }

        /// <summary>
        /// Insert data for each line
        /// <para>Deletes all lines in database that are supposed to be saved</para>
        /// Same functionnality as a delete where value == 0
        /// </summary>
        /// <returns></returns>
        public bool SaveListWithParams<T>(ref List<T> savingList, AppConnectionString connStr, List<string> columns_saved) where T : FkBusinessObject
        {
            return SaveListWithParams<T>(ref savingList, connStr, columns_saved, true);
        }

        /// <summary>
        /// Insert data for each line
        /// <para>Deletes all lines in database that are supposed to be saved</para>
        /// Same functionnality as a delete where value == 0
        /// </summary>
        /// <returns></returns>
        public bool SaveListWithParams<T>(ref List<T> savingList, AppConnectionString connStr, List<string> columns_saved, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.SaveListWithParams<T>(ref savingList, _primaryColumn, GetTableName(), connStr, columns_saved, fastConn);
        }
        #endregion
        #region DeleteList


        /// <summary>
        /// Supprime tous les objets donnés en paramètres
        /// </summary>
        /// <typeparam name="T">Type des objets</typeparam>
        /// <param name="deletingList">Liste des objets a supprimer en BDD</param>
        /// <returns></returns>
        public bool DeleteList<T>(AppConnectionString connStr, ref List<T> deletingList) where T : FkBusinessObject
        {
            return DeleteList<T>(connStr, ref deletingList, true);
        }

        /// <summary>
        /// Supprime tous les objets donnés en paramètres
        /// </summary>
        /// <typeparam name="T">Type des objets</typeparam>
        /// <param name="deletingList">Liste des objets a supprimer en BDD</param>
        /// <returns></returns>
        public bool DeleteList<T>(AppConnectionString connStr, ref List<T> deletingList, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.DeleteList<T>(GetPrimaryKeyColumn(), GetTableName(), connStr, fastConn, ref deletingList);
        }

        /// <summary>
        /// Supprime tous les objets de la table
        /// </summary>
        /// <typeparam name="T">Type des objets</typeparam>
        /// <returns></returns>
        public bool DeleteAll<T>(AppConnectionString connStr) where T : FkBusinessObject
        {
            return DeleteAll<T>(connStr, true);
        }

        /// <summary>
        /// Supprime tous les objets de la table
        /// </summary>
        /// <typeparam name="T">Type des objets</typeparam>
        /// <returns></returns>
        public bool DeleteAll<T>(AppConnectionString connStr, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.DeleteAll<T>(GetPrimaryKeyColumn(), GetTableName(), connStr, fastConn);
        }

        /// <summary>
        /// Supprime tous les objets correspondant au critère donné en paramètres
        /// </summary>
        /// <typeparam name="T">Type des objets</typeparam>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool DeleteAllByCriteria<T>(AppConnectionString connStr, string columnName, object value) where T : FkBusinessObject
        {
            return DeleteAllByCriteria<T>(connStr, columnName, value, true);
        }

        /// <summary>
        /// Supprime tous les objets correspondant au critère donné en paramètres
        /// </summary>
        /// <typeparam name="T">Type des objets</typeparam>
        /// <param name="columnName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool DeleteAllByCriteria<T>(AppConnectionString connStr, string columnName, object value, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.DeleteAllByCriteria<T>(GetPrimaryKeyColumn(), GetTableName(), connStr, fastConn, columnName, value);
        }

        /// <summary>
        /// Supprime tous els objets donnés en paramètre selon la clause where
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="connStr"></param>
        /// <param name="clause_where"></param>
        /// <returns></returns>
        public bool DeleteAllWithParams<T>(AppConnectionString connStr, Dictionary<String, Object> clause_where) where T : FkBusinessObject
        {
            return DeleteAllWithParams<T>(connStr, clause_where, true);
        }

        /// <summary>
        /// Supprime tous els objets donnés en paramètre selon la clause where
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="connStr"></param>
        /// <param name="clause_where"></param>
        /// <returns></returns>
        public bool DeleteAllWithParams<T>(AppConnectionString connStr, Dictionary<String, Object> clause_where, bool fastConn) where T : FkBusinessObject
        {
            return DaTranslator.DeleteAllWithParams<T>(GetPrimaryKeyColumn(), GetTableName(), connStr, fastConn, clause_where);
        }
        #endregion

        #region SqlLib
        #region Getter
        /// <summary>
        /// Get the .Net type of the atribute correponding at the name of the property in the Business Object in paramater 
        /// </summary>
        /// <typeparam name="T">FkBusinessObject used to find the name of the table.</typeparam>
        /// <param name="propertyName">Name of the current Property.</param>
        /// <returns>System.Type the .net type but TypeDbDao is the database type of the atribute.</returns>
        public static Type GetTypeOfProperty<T>(string propertyName) where T : FkBusinessObject
        {
            T Object = default(T);
            System.Type propertyType = null;
            try
            {
                // Creating the instance runs T's constructor only to read property metadata.
                // Looking the name up on the runtime type also finds properties that a subclass of
                // T adds.
                Object = Activator.CreateInstance<T>();

                System.Reflection.PropertyInfo pi = Object.GetType().GetProperty(propertyName);
                // An unknown property name gives null, not an exception. Callers must handle a
                // null Type.
                if (null != pi)
                {
                    propertyType = pi.PropertyType;
                }

            }
            catch (Exception ex)
            {
                // Both creation failures and ambiguous property names end here and return null
                // after logging.
                String error = "FkBusinessObjectDao.GetTypeOfProperty: \nproperty : " + propertyName;
                if (ex.InnerException != null)
                    error += ", InnerEx: " + ex.InnerException.ToString();
                LogsTool.New(error);
            }
            return propertyType;
        }
        #endregion
        #region setter
        /// <summary>
        /// Close all connection open in the cache with the database inserted in paramater
        /// </summary>
        /// <param name="dbConnListClosed">list of conn to open before</param>
        /// <returns></returns>
        public static bool CloseAllConnectionsForDb(List<AppConnectionString> dbConnListClosed)
        {
            // This is static and does not depend on this instance's table.
            return DaRequester.CloseAllConnectionsForDb(dbConnListClosed);
        }

        #endregion
        #endregion
        #endregion

        #region IDisposable Members
        /// <summary>
        /// The class holds no resources of its own, so Dispose does nothing. Connections are
        /// handled through fastConn and CloseAllConnectionsForDb.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
        #endregion
    }
}
