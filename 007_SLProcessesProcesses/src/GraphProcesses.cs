/*
 * Loads, saves and deletes graph definitions and their parameter rows. Callers work with the
 * interface types ITGraph and ITGraphParams, which are converted to and from the entity types
 * TGraph and TGraphParams that the data-access objects store. Two static DAOs are created lazily
 * on first use of GraphDao and GraphParamsDao, and all instances share them. Graph reads come back
 * sorted by name, either all of them or split by the parc-graph flag, while parameter rows are
 * fetched by the owning graph's key. RemoveGraphsGenericsAll is static and deletes every graph
 * that has neither a user link nor a group link.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_IContainers.IObjects;
using SL_Business.Objects;
using SL_DAL;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;
using System.Data;

namespace SL_Processes.Processes
{
    public class GraphProcesses : IDisposable
    {
        //static
        static FkBusinessObjectDao _graphDao = null;
        /// <summary>
        /// Separate DAO for the parameter rows. Like _graphDao, it is shared across all instances.
        /// </summary>
        static FkBusinessObjectDao _GraphParamsDao = null;

        #region accessors

        public static FkBusinessObjectDao GraphDao
        {
            get
            {
                // Built and initialised for TGraph once. Every later call on any instance reuses
                // the same object.
                if (_graphDao == null)
                {
                    _graphDao = new FkBusinessObjectDao();
                    _graphDao.InitFkBusinessObjectDao<TGraph>();
                }
                return _graphDao;
            }
        }

        public static FkBusinessObjectDao GraphParamsDao
        {
            get
            {
                // Same lazy pattern as GraphDao, initialised for TGraphParams.
                if (_GraphParamsDao == null)
                {
                    _GraphParamsDao = new FkBusinessObjectDao();
                    _GraphParamsDao.InitFkBusinessObjectDao<TGraphParams>();
                }
                return _GraphParamsDao;
            }
        }
        #endregion getter und setter funktionen

        #region constructors and destructor

        public GraphProcesses()
        {
            InitGraphProcesses();
        }

        public void InitGraphProcesses()
        {

        }
        #endregion constructors and destructor

        #region graph of Screenbuilder

        /// <summary>
        /// Gets a all graphs from database./>
        /// </summary>
        public List<ITGraph> GetAllGraphs(AppConnectionString conn)
        {
            List<ITGraph> listITGraph = null;
            // The DAO returns every row, and the sort by Name is then done in memory before
            // conversion.
            List<TGraph> list = GraphDao.GetAll<TGraph>(conn).OrderBy(gr => gr.Name).ToList();

            listITGraph = ObjectConverter.GetListObjectsOutListFromInList<ITGraph, TGraph>(list);

            return listITGraph;
        }


        /// <summary>
        /// Gets a all graphs from database with isParcGraph = true./>
        /// </summary>
        public List<ITGraph> GetAllParcGraphs(AppConnectionString conn)
        {
            List<ITGraph> listITGraph = null;
            // Filters on the parc-graph flag being true. GetAllSolidGraphs runs the same query
            // with false.
            List<TGraph> list = GraphDao.GetAllByCriteria<TGraph>(conn, TGraph.IsParcGraphFullStr, true).OrderBy(gr => gr.Name).ToList();

            listITGraph = ObjectConverter.GetListObjectsOutListFromInList<ITGraph, TGraph>(list);

            return listITGraph;
        }


        /// <summary>
        /// Gets a all graphs from database with isParcGraph = false./>
        /// </summary>
        public List<ITGraph> GetAllSolidGraphs(AppConnectionString conn)
        {
            List<ITGraph> listITGraph = null;
            List<TGraph> list = GraphDao.GetAllByCriteria<TGraph>(conn, TGraph.IsParcGraphFullStr, false).OrderBy(gr => gr.Name).ToList();

            listITGraph = ObjectConverter.GetListObjectsOutListFromInList<ITGraph, TGraph>(list);

            return listITGraph;
        }


        /// <summary>
        /// saves or updates the graph in regarding of there PK_ID values in ITGraph and TGraph./>
        /// </summary>
        /// <returns> PK_TG insert copy iTGraph</returns>
        public string SaveITGraph(AppConnectionString conn, ITGraph iTGraph)
        {
            // The result depends on the outcome. It is an empty string when iTGraph is null, and
            // it is the caller's own PkId when the save reports failure. Only a successful save
            // replaces it with the key of the saved entity.
            string adaptITGraphPkId = string.Empty;
            if (iTGraph != null)
            {
                adaptITGraphPkId = iTGraph.PkId;

                TGraph tGraph = ObjectConverter.GetOutObjectFromInObject<TGraph, ITGraph>(iTGraph);

                // A date whose Ticks fall below EmptyValues.DATETIME is raised to that value, so
                // the saved entity never holds an earlier period date. A date equal to or later
                // than it is kept as is.
                if (tGraph.PeriodBegin.Ticks < EmptyValues.DATETIME.Ticks)
                {
                    tGraph.PeriodBegin = EmptyValues.DATETIME;
                }

                if (tGraph.PeriodEnd.Ticks < EmptyValues.DATETIME.Ticks)
                {
                    tGraph.PeriodEnd = EmptyValues.DATETIME;
                }

                // Save takes the entity by ref, so after the call tGraph may be the object the DAO
                // handed back. Its PkId is read next.
                if (GraphDao.Save<TGraph>(ref tGraph, conn))
                {
                    adaptITGraphPkId = tGraph.PkId;
                }
            }
            return adaptITGraphPkId;
        }


        /// <summary>
        ///  Delete the graph defined bei there PK_ID value in ITGraph./>
        /// </summary>
        /// <returns> true or false </returns>
        public bool DeleteITGraph(AppConnectionString conn, ITGraph iTGraph)
        {
            // Starts as true, so a null graph or one without a key counts as a successful no-op.
            // Only a graph with a key reaches the DAO, and the DAO's result is returned.
            bool isDeleted = true;
            if (iTGraph != null && !string.IsNullOrEmpty(iTGraph.PkId))
            {
                isDeleted = false;
                TGraph tGraph = ObjectConverter.GetOutObjectFromInObject<TGraph, ITGraph>(iTGraph);
                isDeleted = GraphDao.Delete<TGraph>(tGraph, conn);
            }
            return isDeleted;
        }


        /// <summary>
        ///  Delete the graph params defined bei there PK_ID value in ITGraph./>
        /// </summary>
        /// <returns> true or false </returns>
        public bool DeleteListITGraphParams(AppConnectionString conn, List<ITGraphParams> listITGraphParams)
        {
            // Null or empty input returns true without touching the database. Otherwise the whole
            // list is converted and removed in one DeleteList call, whose result is returned
            // unchanged.
            bool isDeleted = true;
            List<TGraphParams> listTGraphParams = null;
            if (listITGraphParams != null && listITGraphParams.Count > 0)
            {
                listTGraphParams = ObjectConverter.GetListObjectsOutListFromInList<TGraphParams, ITGraphParams>(listITGraphParams);

                isDeleted = GraphParamsDao.DeleteList<TGraphParams>(conn, ref listTGraphParams);
            }

            return isDeleted;
        }


        /// <summary>
        /// Gets all TGraphParams by there fk_id_graph value.
        /// </summary>
        /// <param name="tGraphId">The entity from database.</param>
        public List<ITGraphParams> GetAllITGraphParamsByGraphId(AppConnectionString conn, string tGraphId)
        {
            // Starts as an empty list, so an empty id or a query that finds nothing yields an
            // empty list rather than null.
            List<ITGraphParams> listiTGraphParams = new List<ITGraphParams>();
            List<TGraphParams> listtGraphParams = null;

            if (!string.IsNullOrEmpty(tGraphId))
            {
                // Matches the parameter rows whose graph foreign key equals tGraphId.
                listtGraphParams = GraphParamsDao.GetAllByCriteria<TGraphParams>(conn, TGraphParams.ID_GraphFullStr, tGraphId);

                if (listtGraphParams != null && listtGraphParams.Count > 0)
                {
                    listiTGraphParams = ObjectConverter.GetListObjectsOutListFromInList<ITGraphParams, TGraphParams>(listtGraphParams);
                }
            }

            return listiTGraphParams;
        }


        /// <summary>
        /// Saves a list of graph params.
        /// </summary>
        /// <returns> the PK_ID values of the saved graph params </returns>
        public List<string> SaveListITGraphParams(AppConnectionString conn, List<ITGraphParams> listITGraphParams)
        {
            // Keys are added in input order, one per item. A failed save adds an empty key.
            List<string> listAdaptTgpPkId = new List<string>();
            TGraphParams tpg = null;
            string result = string.Empty;
            if (listITGraphParams != null && listITGraphParams.Count > 0)
            {
                for (int i = 0; i < listITGraphParams.Count; i++)
                {
                    // Each item is converted and saved on its own, and a failed save does not stop
                    // the loop. For example, three items where the second fails give its key, an
                    // empty string, and the third key.
                    tpg = ObjectConverter.GetOutObjectFromInObject<TGraphParams, ITGraphParams>(listITGraphParams[i]);
                    result = string.Empty;
                    // Because of the ref parameter, PkId is read from the entity that Save leaves
                    // in tpg.
                    if (GraphParamsDao.Save<TGraphParams>(ref tpg, conn))
                    {
                        result = tpg.PkId;
                    }
                    listAdaptTgpPkId.Add(result);
                }
            }
            return listAdaptTgpPkId;
        }


        /// <summary>
        /// Remove all generics TGraph from database.
        /// theese TGraph are definied by ID_F_ParamUser -> empty and ID_F_GroupUsers -> empty.
        /// </summary>
        public static void RemoveGraphsGenericsAll(AppConnectionString conn)
        {
            List<TGraph> listTGraph = null;
            List<TGraph> listDelTGraph = null;

            // Any exception ends the method after it is logged and nothing is rethrown. The
            // DeleteList result is not returned either, so callers see no outcome.
            try
            {
                // Loads every graph and filters in memory instead of querying by criteria.
                listTGraph = GraphDao.GetAll<TGraph>(conn);

                if (listTGraph != null && listTGraph.Count > 0)
                {
                    // A graph is removed only when both links are null or empty. For example,
                    // ID_F_ParamUser null and ID_F_GroupUsers "" is removed, while a graph with
                    // either link set is kept.
                    listDelTGraph = listTGraph.FindAll(tg => string.IsNullOrEmpty(tg.ID_F_ParamUser) && string.IsNullOrEmpty(tg.ID_F_GroupUsers));

                    if (listDelTGraph != null && listDelTGraph.Count > 0)
                    {
                        GraphDao.DeleteList<TGraph>(conn, ref listDelTGraph);
                    }
                }
            }
            catch (Exception ex)
            {
                // The log text joins the failing method's declaring type, the method name, the
                // message and the stack trace.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        #endregion graph of Screenbuilder

        #region IDisposable Members

        /// <summary>
        /// Does nothing, so both static DAOs stay in place after disposal.
        /// </summary>
        public void Dispose()
        {

        }

        #endregion
    }
}
