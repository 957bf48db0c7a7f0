/*
 * Serves graph and graph-parameter reads, saves and deletes. Every call goes through one static
 * GraphProcesses object that is created on first use and always receives MyConnectionString. That
 * connection string is a static field, so setting it through SetAppConnectionString, or through
 * the property on any instance, changes it for every instance. Dispose releases nothing, so the
 * shared processes objects outlive all GraphService instances.
 */
using SL_ContractServices.Contracts;
using SL_Processes.Processes;
using SL_Tools.Connection;
using System;
using System.Collections.Generic;
using SL_Exception;
using SL_IContainers.IObjects;


namespace SL_Services.Services
{
    [ExceptionBehaviorAttribute]
    public class GraphService : IGraphService, IDisposable
    {
        #region Variables
        /// <summary>
        /// Static, unlike the per-instance field in the sibling services. The instance property
        /// below therefore reads and writes a value shared by every GraphService.
        /// </summary>
        private static AppConnectionString _connStr = null;
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;
        #endregion

        #region Properties

        #region MyConnectionString
        /// <summary>
        /// Assigning through any instance replaces the connection used by all instances, and unlike
        /// SetAppConnectionString it leaves the two cache lists as they are.
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            get { return _connStr; }
            set { _connStr = value; }
        }
        #endregion

        #region SessionProcesses
        private static SessionProcesses _sessionProc = null;

        public static SessionProcesses SessionProcesses
        {
            get 
            {
                if (_sessionProc == null)
                { 
                    _sessionProc = new SessionProcesses(); 
                }

                return GraphService._sessionProc; 
            }
        }
        #endregion

        #region GraphProcesses
        private static GraphProcesses _graphProc = null;

        private static GraphProcesses GraphProcesses
        {
            get 
            {
                if (_graphProc == null) { _graphProc = new GraphProcesses(); }
                return _graphProc;
            }
        }
        #endregion

        #endregion

        #region Methods

        #region GetAllGraphs
        public List<ITGraph> GetAllGraphs()
        {
            // All graph methods pass the shared MyConnectionString. If nothing has set it yet,
            // they pass null.
            return GraphProcesses.GetAllGraphs(MyConnectionString);
        }
        #endregion

        #region GetAllParcGraphs
        public List<ITGraph> GetAllParcGraphs()
        {
            return GraphProcesses.GetAllParcGraphs(MyConnectionString);
        }
        #endregion

        #region GetAllSolidGraphs
        public List<ITGraph> GetAllSolidGraphs()
        {
            return GraphProcesses.GetAllSolidGraphs(MyConnectionString);
        }
        #endregion

        #region SetAppConnectionString
        /// <summary>
        /// A null or empty value is ignored and keeps the previous connection and caches. Any other
        /// value replaces the connection and starts both cache lists empty, which drops entries
        /// built for the previous connection.
        /// </summary>
        public static void SetAppConnectionString(string connValue)
        {
            if (!string.IsNullOrEmpty(connValue))
            {
                _connStr = new AppConnectionString(connValue);
                _connDBList = new List<KeyValuePair<string, AppConnectionString>>();
                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }
        #endregion

        #region SaveITGraph
        public string SaveITGraph(ITGraph iTGraph)
        {
            return GraphProcesses.SaveITGraph(MyConnectionString, iTGraph);
        }

        #endregion

        #region GetAllITGraphParamsByGraphId
        public List<ITGraphParams> GetAllITGraphParamsByGraphId(string tGraphId)
        {
            return GraphProcesses.GetAllITGraphParamsByGraphId(MyConnectionString, tGraphId);
        }
        #endregion

        #region SaveListITGraphParams
        public List<string> SaveListITGraphParams(List<ITGraphParams> listITGraphParams)
        {
            return GraphProcesses.SaveListITGraphParams(MyConnectionString, listITGraphParams);
        }
        #endregion

        #region DeleteListITGraphParams
        public bool DeleteListITGraphParams(List<ITGraphParams> listITGraphParams)
        {
            return GraphProcesses.DeleteListITGraphParams(MyConnectionString, listITGraphParams);
        }
        #endregion

        #region DeleteITGraph
        public bool DeleteITGraph(ITGraph iTGraph)
        {
            return GraphProcesses.DeleteITGraph(MyConnectionString, iTGraph);
        }
        #endregion

        #region Dispose()
        /// <summary>
        /// Releases nothing. The shared GraphProcesses and SessionProcesses objects stay alive
        /// after every GraphService is disposed.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion
        #endregion
    }
}
