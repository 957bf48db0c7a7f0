/*
 * Provides lazily built, shared data-access objects for five business object types: parc
 * administrative status, parc operation status, maintenance contract, maintenance and
 * CMaintenance_FHardwareControl. Each private static getter checks its static backing field. On
 * first read it creates an FkBusinessObjectDao, initializes it for its type, stores it and returns
 * it. Later reads return the stored instance, so callers in the class share one DAO per type.
 */
using System;
using System.IO.IsolatedStorage;
using System.Windows;
using System.Xml.Serialization;

using Languages;
using SL_IContainers.IObjectsDAL;
using MisaFen.IObjects;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_DAL;



namespace BriveVan.Processes
{
    /// <summary>
    /// Processes class holder.
    /// <remarks>The purpose of this class it to maintains most of common process like getters and setters for example.
    /// Everything is statically implemented for efficiency purpose and synchronization issues.</remarks>
    /// </summary>
    public partial class TreatmentProcesses : IDisposable
    {
        #region Dao initialization
        /// <summary>
        /// Each getter below follows this pattern; only the backing field and the type argument
        /// differ.
        /// </summary>
        private static FkBusinessObjectDao ParcAdministrativeStatusDao
        {
            get
            {
                // A null field means this is the first read; nothing here resets the field, so
                // every later read returns the same DAO.
                if (_adminStatusDao == null)
                {
                    _adminStatusDao = new FkBusinessObjectDao();
                    // The type-specific initialization runs only inside the null check, so a
                    // cached DAO is never set up again or bound to another type.
                    _adminStatusDao.InitFkBusinessObjectDao<ParcAdministrativeStatus>();
                }
                return _adminStatusDao;
            }
        }

        private static FkBusinessObjectDao ParcOperationStatusDao
        {
            get
            {
                if (_operationStatusDao == null)
                {
                    _operationStatusDao = new FkBusinessObjectDao();
                    _operationStatusDao.InitFkBusinessObjectDao<ParcOperationStatus>();
                }
                return _operationStatusDao;
            }
        }

        private static FkBusinessObjectDao MaintenanceContractDao
        {
            get
            {
                if (_maintenanceCntDao == null)
                {
                    _maintenanceCntDao = new FkBusinessObjectDao();
                    _maintenanceCntDao.InitFkBusinessObjectDao<MaintenanceContract>();
                }
                return _maintenanceCntDao;
            }
        }

        private static FkBusinessObjectDao MaintenanceDao
        {
            get
            {
                if (_maintenanceDao == null)
                {
                    _maintenanceDao = new FkBusinessObjectDao();
                    _maintenanceDao.InitFkBusinessObjectDao<Maintenance>();
                }
                return _maintenanceDao;
            }
        }

        /// <summary>
        /// The same pattern applies here, with the DAO initialized for
        /// CMaintenance_FHardwareControl.
        /// </summary>
        private static FkBusinessObjectDao CMaintenance_FHardwareControlDao
        {
            get
            {
                if (_CMaintenance_FHardwareControlDao == null)
                {
                    _CMaintenance_FHardwareControlDao = new FkBusinessObjectDao();
                    _CMaintenance_FHardwareControlDao.InitFkBusinessObjectDao<CMaintenance_FHardwareControl>();
                }
                return _CMaintenance_FHardwareControlDao;
            }
        }

        #endregion
    }
}
