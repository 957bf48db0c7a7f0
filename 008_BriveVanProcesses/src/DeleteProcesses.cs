/*
 * Stores device trace user records through a lazily created FkBusinessObjectDao bound to TDTU and
 * held in a static field that all instances share. A record comes in as an ITDTU interface object,
 * is converted to TDTU and is then saved.
 */
namespace BriveVan.Processes
{
    using SoltaRix.Objects;
    using SL_DAL;
    using SL_Tools;
    using SL_Tools.Connection;
    using SL_Tools.Conversion;
    using MisaFen.IObjects;
    using System;

    public class DeleteProcesses : IDisposable
    {
        #region Lazy fields

        private static FkBusinessObjectDao _dtuDao = null;

        #endregion

        #region Properties

        public static FkBusinessObjectDao DTUDao
        {
            get
            {
                if (_dtuDao == null)
                {
                    _dtuDao = new FkBusinessObjectDao();
                    _dtuDao.InitFkBusinessObjectDao<TDTU>();
                }
                return _dtuDao;
            }
        }
        #endregion

        public DeleteProcesses()
        { }

        #region Devices Traces Users => TDTU

        /// <summary>
        /// Despite the class name, this method saves a record and does not delete one. It returns
        /// the new primary key, or an empty string when conversion or saving fails.
        /// </summary>
        public string SaveDeleteTraceUserInDB(AppConnectionString tmpConn, ITDTU dtuForDelete)
        {
            string result = string.Empty;
            // The save call needs the concrete TDTU type, so the interface object is converted
            // first; a null result from the conversion skips the save.
            TDTU deletedObj = ObjectConverter.GetOutObjectFromInObject<TDTU, ITDTU>(dtuForDelete);
            if (deletedObj != null)
            {
                if (DTUDao.Save<TDTU>(ref deletedObj, tmpConn))
                {
                    result = deletedObj.PkId;
                }
            }
            return result;
        }

        #endregion

        public void Dispose()
        {
        }
    }
}
