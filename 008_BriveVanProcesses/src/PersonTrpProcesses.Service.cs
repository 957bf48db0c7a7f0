using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Solid.Tools.Logs;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;

namespace BriveVan.Processes
{
    public partial class PersonTrpProcesses : IDisposable
    {
        #region Othertimes

        /// <summary>
        /// Days of the person's calendar (R_CalData) after dtMinEvent that carry the othertime code
        /// in one of their slots: complete day, morning, afternoon or one of the four additional
        /// slots (code compared without regard to case, as the callers read the slots back).
        /// Returns an empty list for an empty person id or code, or when the query fails.
        /// </summary>
        public List<R_CalData> GetPersonAllR_CalDataOthertimesByCodeAndDateMin(AppConnectionString solidConn, string personId, string codeOT,
            DateTime dtMinEvent)
        {
            List<R_CalData> ret = new List<R_CalData>();

            DataClasses1SolidDB1DataContext solidDb = null;

            string solidString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(personId) && !string.IsNullOrEmpty(codeOT))
                {
                    if (solidConn != null)
                    {
                        solidString = DbConnectionManager.GetConnectionString(solidConn);
                    }

                    if (!string.IsNullOrEmpty(solidString))
                    {
                        solidDb = new DataClasses1SolidDB1DataContext(solidString);
                    }

                    if (solidDb != null)
                    {
                        string code = codeOT.ToUpper();

                        ret = (from rCalDatas in solidDb.R_CalDatas
                               where
                                   rCalDatas.ID_F_Person == personId
                                   && rCalDatas.Day > dtMinEvent
                                   && (rCalDatas.OT_ID_ATO_CompleteDayStrShort.ToUpper() == code
                                       || rCalDatas.OT_ID_ATO_MorningStrShort.ToUpper() == code
                                       || rCalDatas.OT_ID_ATO_AfternoonStrShort.ToUpper() == code
                                       || rCalDatas.OT_ID_ATO_Additional1StrShort.ToUpper() == code
                                       || rCalDatas.OT_ID_ATO_Additional2StrShort.ToUpper() == code
                                       || rCalDatas.OT_ID_ATO_Additional3StrShort.ToUpper() == code
                                       || rCalDatas.OT_ID_ATO_Additional4StrShort.ToUpper() == code)
                               orderby rCalDatas.Day
                               select rCalDatas).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                                          + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (solidDb != null && solidDb.Connection != null && solidDb.Connection.State != ConnectionState.Closed)
                {
                    solidDb.Connection.Close();
                }
            }

            return ret;
        }

        #endregion Othertimes
    }
}
