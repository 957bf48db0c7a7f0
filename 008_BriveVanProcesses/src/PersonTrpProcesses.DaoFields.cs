/*
 * Part of the person-transport process class: two static helpers that read the entry date from an
 * in/out record, and a set of static data-access fields that all start out null.
 */
using System;
using SL_DAL;
using C_PersonInOutDAL = SL_IContainers.IObjectsDAL.C_PersonInOut;

namespace BriveVan.Processes
{
    public partial class PersonTrpProcesses : IDisposable
    {
        /// <summary>
        /// Returns the record's DateEntry as is; because it is a named static method, it can be
        /// passed wherever a date selector is expected.
        /// </summary>
        private static DateTime GetPersonInOutDateEntry(C_PersonInOutDAL pio) => pio.DateEntry;

        /// <summary>
        /// Same body as the helper above, so both give the same date for the same record.
        /// </summary>
        private static DateTime GetInOutDateEntry(C_PersonInOutDAL cio) => cio.DateEntry;

        #region Properties

        /// <summary>
        /// These fields are static, so each data-access object is shared by every
        /// PersonTrpProcesses instance; each starts as null until something assigns it.
        /// </summary>
        private static FkBusinessObjectDao _agreementGroupsDao = null;
        private static FkBusinessObjectDao _expensesGroupsDao = null;
        private static FkBusinessObjectDao _personDao = null;
        private static FkBusinessObjectDao _personLicenceDao = null;
        private static FkBusinessObjectDao _tInsertExtractDao = null;
        private static FkBusinessObjectDao _addressDao = null;
        private static FkBusinessObjectDao _personTypeDao = null;
        private static FkBusinessObjectDao _FCardDao = null;
        private static FkBusinessObjectDao _DCardDataDao = null;
        private static FkBusinessObjectDao _DSourceDataDao = null;
        private static FkBusinessObjectDao _TCardControlDao = null;
        private static FkBusinessObjectDao _DDiskDataDao = null;
        private static FkBusinessObjectDao _RBonusesDao = null;
        private static FkBusinessObjectDao _RCalDatasDao = null;
        private static FkBusinessObjectDao _personUnavailabilityDao = null;
        private static FkBusinessObjectDao _TCalActivityDao = null;
        private static FkBusinessObjectDao _RCalActivityDao = null;
        private static FkBusinessObjectDao _FAgreementExpensesGroupsDao = null;

        #endregion
    }
}
