/*
 * Reads Country records through one FkBusinessObjectDao held in a static field and shared by every
 * instance. CountryDao creates it on first use; GetAll sends the connection to it; Dispose clears
 * it so the next access builds a new one.
 */
using System;
using System.Collections.Generic;

using SL_Business.Objects;
using SL_DAL;
using SL_Tools;
using SL_Tools.Connection;
using SL_Tools.Conversion;


namespace SL_Processes.Processes
{
    /// <commentdesc>
    /// 
    /// Version        : 1.0
    /// Date           : 06/01/2016
    /// Description    : Classe des méthodes Country
    /// 
    /// </commentdesc>
    public class CountryProcesses : IDisposable
    {
        #region Members
        private static FkBusinessObjectDao _countryDao = null;

        public static FkBusinessObjectDao CountryDao
        {
            get
            {
                // Builds and initializes the Country DAO on first access, or again after Dispose
                // has set the field to null.
                if (_countryDao == null)
                {
                    _countryDao = new FkBusinessObjectDao();
                    _countryDao.InitFkBusinessObjectDao<Country>();
                }

                return _countryDao;
            }
        }
        #endregion Members

        #region Constructors
        public CountryProcesses()
        {
            InitCountryProcesses();
        }

        public void InitCountryProcesses()
        {
        }
        #endregion Constructors

        #region Methods public

        #region get
        public List<Country> GetAll(AppConnectionString appConn)
        {
            List<Country> listCountries = CountryDao.GetAll<Country>(appConn);

            return listCountries;
        }
        #endregion get

        public void Dispose()
        {
            // The field is shared, so this also drops the DAO used by other instances.
            _countryDao = null;
        }
        #endregion Methods
    }
}
