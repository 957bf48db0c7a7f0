/*
 * Reads persons, person types, addresses and person in/out links, and saves or deletes lists of
 * those links. Each kind of record goes through its own static data-access object, created lazily
 * by a property and shared by all instances. Person reads come back sorted by last name, either
 * all persons or only those whose inactive flag is false. GetAddressOfDriver joins the address,
 * address-link and person tables to list one person's addresses ordered by Address1. The in/out
 * methods pass straight through to the DAO, filtering by enterprise key or person key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Business.Objects;
using SL_Tools.Connection;
using SL_DAL;

namespace SL_Processes.Processes
{
    public class PersonProcesses : IDisposable
    {
        //static
        static FkBusinessObjectDao _personDao = null;
        static FkBusinessObjectDao _addressDao = null;
        static FkBusinessObjectDao _personTypeDao = null;
        static FkBusinessObjectDao _PersonInOutDao = null;

        #region accessors

        public static FkBusinessObjectDao PersonDao
        {
            get
            {
                // Built for the Person type on first access, and later calls on any instance reuse
                // it. The three properties below follow the same pattern for their own types.
                if (_personDao == null)
                {
                    _personDao = new FkBusinessObjectDao();
                    _personDao.InitFkBusinessObjectDao<Person>();
                }
                return _personDao;
            }
        }

        public static FkBusinessObjectDao AddressDao
        {
            get
            {
                if (_addressDao == null)
                {
                    _addressDao = new FkBusinessObjectDao();
                    _addressDao.InitFkBusinessObjectDao<Address>();
                }
                return _addressDao;
            }
        }

        public static FkBusinessObjectDao PersonTypeDao
        {
            get
            {
                if (_personTypeDao == null)
                {
                    _personTypeDao = new FkBusinessObjectDao();
                    _personTypeDao.InitFkBusinessObjectDao<PersonType>();
                }
                return _personTypeDao;
            }
        }

        public static FkBusinessObjectDao PersonInOutDao
        {
            get
            {
                if (_PersonInOutDao == null)
                {
                    _PersonInOutDao = new FkBusinessObjectDao();
                    _PersonInOutDao.InitFkBusinessObjectDao<PersonInOut>();
                }
                return _PersonInOutDao;
            }
        }
        #endregion getter und setter funktionen

        #region constructors and destructor

        public PersonProcesses()
        {
            InitPersonProcesses();
        }

        public void InitPersonProcesses()
        {

        }
        #endregion constructors and destructor

        #region handle objects

        /// <summary>
        /// Gets a all persons ordered by lastname
        /// </summary>
        public List<Person> GetAll(AppConnectionString appConn)
        {
            // The DAO returns every row, and the sort by LastName is done in memory afterwards.
            return PersonDao.GetAll<Person>(appConn).OrderBy(per => per.LastName).ToList();
        }


        /// <summary>
        /// Gets a all activated persons of database
        /// </summary>
        public List<Person> GetAllActivatedPersonOfDb(AppConnectionString appConn)
        {
            // Keeps only rows whose inactive flag is false, then sorts them by LastName in memory.
            return PersonDao.GetAllByCriteria<Person>(appConn, Person.InactiveFullStr, false).OrderBy(per => per.LastName).ToList();
        }


        /// <summary>
        /// Gets a all person address of the driver
        /// </summary>
        public List<Address> GetAddressOfDriver(AppConnectionString appConn, string idPers)
        {
            List<Address> result = null;
            List<string> fields = new List<string>();
            // Selects every address column only: the joins below bring in the person table.
            fields.AddRange(Address.AllPropertiesFullStr);

            Dictionary<string, string> basicCriteria = new Dictionary<string, string>();
            // These are join conditions, and each value is a raw comparison fragment. The first
            // links the address key to the link table's address column. The second links the link
            // table's person column to the person key.
            basicCriteria.Add("F_Address.PK_FA", " = " + AddressLinks.ID_AddressFullStr);
            basicCriteria.Add(AddressLinks.ID_F_PersonFullStr, " = F_Person.PK_FP");

            Dictionary<string, object> weakCriteria = new Dictionary<string, object>();
            // The only value-bound filter, which restricts the joined rows to the person whose key
            // is idPers.
            weakCriteria.Add("F_Person.PK_FP", idPers);

            // The sort by Address1 ascending is part of the query itself, not done afterwards in
            // memory.
            List<string> order = new List<string>() { Address.Address1FullStr + " asc" };

            // ToList copies whatever sequence the DAO returns into a new list for the caller.
            result = AddressDao.GetWithJoin<Address>(appConn, fields, basicCriteria, weakCriteria, null, order, false).ToList();

            return result;
        }


        /// <summary>
        /// Gets a all PersonType of database
        /// </summary>
        public List<PersonType> GetAllPersonTypeOfDb(AppConnectionString appConn)
        {
            return PersonTypeDao.GetAll<PersonType>(appConn, false);
        }


        /// <summary>
        /// Gets a all PersonInOut by field ID_F_EnterpriseFullStr
        /// </summary>
        public List<PersonInOut> GetAllIPersonInOutEnterpriseByEnterpriseID(AppConnectionString appConn, string enterpriseId)
        {
            // A pass-through filter on the enterprise foreign key, and no ordering is applied.
            return PersonInOutDao.GetAllByCriteria<PersonInOut>(appConn, PersonInOut.ID_F_EnterpriseFullStr, enterpriseId);
        }

        /// <summary>
        /// Gets a all PersonInOut by field ID_F_Person.
        /// </summary>
        public List<PersonInOut> GetAllPersonInOutEnterpriseByPersonID(AppConnectionString appConn, string personId)
        {
            return PersonInOutDao.GetAllByCriteria<PersonInOut>(appConn, PersonInOut.ID_F_PersonFullStr , personId);
        }

        /// <summary>
        /// Save a list of PersonInOut.
        /// </summary>
        public bool SaveListPersonInOutEnterprise(AppConnectionString appConn, ref List<PersonInOut> listPersonInOut)
        {
            // With the ref parameter, SaveList can replace the caller's list. After the call, the
            // caller holds whatever list the DAO left in it.
            return PersonInOutDao.SaveList<PersonInOut>(appConn, ref listPersonInOut);
        }

        /// <summary>
        /// Delete a list of PersonInOut.
        /// </summary>
        public bool DeleteListPersonInOutEnterprise(AppConnectionString appConn, List<PersonInOut> listPersonInOut)
        {
            // The method's own parameter is not ref, so a list the DAO swaps in through ref stays
            // local and the caller's reference is unchanged.
            return PersonInOutDao.DeleteList<PersonInOut>(appConn, ref listPersonInOut);
        }

        /// <summary>
        /// Gets all PersonInOut from database
        /// </summary>
        public List<PersonInOut> GetAllPersonInOutEnterprise(AppConnectionString appConn)
        {
            return PersonInOutDao.GetAll<PersonInOut>(appConn);
        }
        #endregion handle objects

        #region IDisposable Members

        public void Dispose()
        {
            // Clears shared static fields, which affects every instance, and the next property
            // access rebuilds them. _PersonInOutDao is not cleared and keeps its current object.
            _personDao = null;
            _personTypeDao = null;
            _addressDao = null;
        }

        #endregion
    }
}
