/*
 * Gives lazy, shared access to an FkBusinessObjectDao bound to Country. The DAO lives in a static
 * field, so all instances use the same one until any instance is disposed.
 */
namespace BriveVan.Processes
{
    using SL_Business.Objects;
    using SL_DAL;
    using SL_Tools;
    using SL_Tools.Connection;
    using System;

    public class CountryTrpProcesses : IDisposable
    {
        #region Lazy fields

        private static FkBusinessObjectDao _countryDao = null;

        #endregion

        #region Properties

        public static FkBusinessObjectDao CountryDao
        {
            get
            {
                if (_countryDao == null)
                {
                    _countryDao = new FkBusinessObjectDao();
                    _countryDao.InitFkBusinessObjectDao<Country>();
                }
                return _countryDao;
            }
        }

        #endregion

        public CountryTrpProcesses()
        {
            InitCountryTrpProcesses();
        }

        public void InitCountryTrpProcesses()
        {
        }

        public void Dispose()
        {
            // This clears the static field for every instance, so the next read of CountryDao
            // builds and binds a new DAO.
            _countryDao = null;
        }

    }
}
