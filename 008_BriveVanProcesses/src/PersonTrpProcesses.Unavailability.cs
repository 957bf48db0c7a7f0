/*
 * Reads and writes person-related records: a person's contract group and average absence
 * durations, licences, and person unavailability rows with their lookups, saves and deletes. Two
 * methods query through a LINQ to SQL data context directly, log any exception and close the
 * connection in a finally block, so callers get a default value rather than an exception. The
 * remaining methods build criteria dictionaries or raw where-clause strings and hand them to the
 * DAO layer, which runs the query and the save or delete. Overlapping-period lookups keep rows
 * whose begin is at or before the period end and whose end is at or after the period start.
 */
namespace BriveVan.Processes
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Linq;
    using System.Text;
    using SL_Business.Objects;
    using SL_IContainers.IObjects;
    using SL_IContainers.IObjectsDAL;
    using SL_Tools.Connection;
    using SL_Tools.Conversion;

    /// <summary>
    /// Class PersonTrpProcesses.
    /// </summary>
    public partial class PersonTrpProcesses : IDisposable
    {
        /// <summary>
        /// Returns the person's contract group id; when the person has none and countryWage is
        /// positive, picks a group for that country, stores it on the person and returns it.
        /// Example: no group set, countryWage 3, and groups for nation 3 labelled "B" and "A": the
        /// one labelled "A" is chosen, written to the person with a fresh AuditTimeStamp, and its
        /// key returned. With countryWage 0 nothing is written, and the result is null when no
        /// person row matched or empty when the person's group is empty.
        /// </summary>
        public string GetContractGroupIdFromPersonId(AppConnectionString solidConn, string personId, byte countryWage)
        {
            string contractGroupId = string.Empty ;
            DataClasses1SolidDB1DataContext dContext = null;
            string strConn = string.Empty ;
            F_Person person = null;
            try
            {
                // An empty connection string skips all work and returns the initial empty string.
                strConn = SL_DAL.DbConnectionManager.GetConnectionString(solidConn);
                if (!string.IsNullOrEmpty(strConn))
                {
                    dContext = new DataClasses1SolidDB1DataContext(strConn);
                    // SingleOrDefault yields null when no person matches and throws when several
                    // do; the throw is caught below and the method then returns empty.
                    contractGroupId =
                        (from fPerson in dContext.F_Persons
                         where fPerson.PK_FP == personId
                         select fPerson.ID_FCOG_ContractsGroups
                        ).SingleOrDefault();
                    if (string.IsNullOrEmpty(contractGroupId))
                    {
                        // A byte is never negative, so this only excludes zero, which means no
                        // country is known and no fallback group is chosen.
                        if (countryWage > 0)
                        {
                            // Ordering by Label before Take(1) makes the choice repeatable when a
                            // country has several groups; SingleOrDefault is then safe because at
                            // most one row remains.
                            contractGroupId = dContext.F_ContractsGroups
                                              .Where(fContractsGroups => fContractsGroups.NationNumeric == countryWage)
                                              .OrderBy(x => x.Label)
                                              .Take(1)
                                              .Select(x => x.PK_FCOG)
                                              .SingleOrDefault();
                            if (!string.IsNullOrEmpty(contractGroupId))
                            {
                                // The person is loaded as a tracked entity here because the first
                                // query selected only the group column, and SubmitChanges needs a
                                // tracked object to update.
                                person = (from fPerson in dContext.F_Persons
                                           where fPerson.PK_FP == personId
                                           select fPerson
                                          ).SingleOrDefault();
                                // If the person does not exist, the fallback id is still returned
                                // without being saved.
                                if (person != null && !string.IsNullOrEmpty(person.PK_FP))
                                {
                                    person.AuditTimeStamp = DateTime.Now;
                                    person.ID_FCOG_ContractsGroups = contractGroupId;
                                    // When SubmitChanges throws, contractGroupId already holds the
                                    // fallback id, so the caller receives it even though it was
                                    // not stored.
                                    dContext.SubmitChanges();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged rather than rethrown, so the caller sees only the value
                // assigned before the failure.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // The context is not disposed; only its open connection is closed, whether or not
                // the work succeeded.
                if (dContext != null && dContext.Connection != null && dContext.Connection.State != ConnectionState.Closed)
                {
                    dContext.Connection.Close();
                }
            }
            return contractGroupId;
        }

        /// <summary>
        /// Fills the two ref parameters with the person's average full-day and half-day absence
        /// durations; they keep their incoming values when personId is empty, the connection string
        /// is empty or no person matches.
        /// </summary>
        public void GetPersonDurationOnDay(AppConnectionString solidConn, string personId, ref int personDurationOnDay, ref int personDurationHalfDay)
        {
            DataClasses1SolidDB1DataContext dContext = null;
            string strConn = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(personId))
                {
                    strConn = SL_DAL.DbConnectionManager.GetConnectionString(solidConn);
                    if (!string.IsNullOrEmpty(strConn))
                    {
                        dContext = new DataClasses1SolidDB1DataContext(strConn);
                        // The query is deferred: Count() runs it once and the foreach runs it
                        // again, and if several rows matched, the last one read supplies both
                        // values.
                        var durationLst = (from fp in dContext.F_Persons
                                           where fp.PK_FP == personId
                                           select new
                                           {
                                                fp.AverageAbsenceDayDuration,
                                                fp.AverageAbsenceHalfDayDuration
                                            });
                        if (durationLst != null && durationLst.Count() > 0)
                        {
                            foreach (var duration in durationLst)
                            {
                                // Calling Value on a null duration throws; the catch logs it,
                                // leaving personDurationOnDay set but personDurationHalfDay
                                // unchanged if only the half-day value was null.
                                personDurationOnDay = duration.AverageAbsenceDayDuration.Value;
                                personDurationHalfDay = duration.AverageAbsenceHalfDayDuration.Value;
                            }
                        }                        
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (dContext != null && dContext.Connection != null && dContext.Connection.State != ConnectionState.Closed)
                {
                    dContext.Connection.Close();
                }
            }
        }

        /// <summary>
        /// Delegates directly to the DAO by id with no check on licenceId, so an empty or unknown
        /// id gets whatever the DAO returns for it.
        /// </summary>
        public PersonLicence GetPersonLicenceByLicenceId(AppConnectionString dbConn, string licenceId)
        {
            PersonLicence licence = null;
            licence = PersonLicenceDao.GetById<PersonLicence>(dbConn, licenceId);
            return licence;
        }

        /// <summary>
        /// Gets all the PersonUnavailability.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <returns>List of PersonUnavailability.</returns>
        public List<PersonUnavailability> GetAllPersonUnavailabilityOfDb(AppConnectionString appConn)
        {
            // Loads every unavailability row with no filter or ordering.
            return PersonUnavailabilityDao.GetAll<PersonUnavailability>(appConn);
        }

        /// <summary>
        /// Gets all the PersonUnavailability during the period.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="begin">The begin.</param>
        /// <param name="end">The end.</param>
        /// <returns>List of PersonUnavailability.</returns>
        public List<PersonUnavailability> GetAllPersonUnavailabilityInPeriodOfDb(AppConnectionString appConn, DateTime begin, DateTime end)
        {
            // The keys carry the column plus comparison operator and the values carry the bound
            // dates, which the DAO combines into the where clause.
            Dictionary<string, object> criteriaAnd = new Dictionary<string, object>();
            // The two conditions together select every row overlapping the period: with a period
            // from day 10 to day 20, a row from day 18 to day 25 passes because 18 <= 20 and 25 >=
            // 10, while one ending on day 9 fails the second test.
            criteriaAnd.Add(PersonUnavailability.DateBeginFullStr + " <= ", end);
            criteriaAnd.Add("and (" + PersonUnavailability.DateEndFullStr + " >= ", begin);            

            List<PersonUnavailability> personUnavailabilityLst = PersonUnavailabilityDao.GetByParams<PersonUnavailability>(appConn, null, null, criteriaAnd, null, null);

            return personUnavailabilityLst;
        }

        /// <summary>
        /// Gets all the PersonUnavailability by PUnavailability.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="idPUnavailability">The id PUnavailability.</param>
        /// <returns>List of PersonUnavailability.</returns>
        public List<PersonUnavailability> GetAllPersonUnavailabilityByPUnavailability(AppConnectionString appConn, string idPUnavailability)
        {
            Dictionary<string, object> criteria = new Dictionary<string, object>();
            // Filters by the unavailability type id only, without ordering.
            criteria.Add(PersonUnavailability.ID_PUnavailabilityFullStr, idPUnavailability);
            return PersonUnavailabilityDao.GetByParams<PersonUnavailability>(appConn, null, null, criteria, null, null);

        }

        /// <summary>
        /// Gets all person unavailability by list of unavailability.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="listIPUnavailability">The list of unavailability.</param>
        /// <returns></returns>
        public static List<PersonUnavailability> GetAllPersonUnavailabilityByListPUnavailability(AppConnectionString appConn, List<IPUnavailability> listIPUnavailability)
        {
            List<PersonUnavailability> personUnavailabilityLst = null;
            if (listIPUnavailability != null && listIPUnavailability.Count > 0)
            {
                Dictionary<string, object> criteria = new Dictionary<string, object>();
                StringBuilder sQLwhere = new StringBuilder();
                // The filter is written as a raw where clause and passed under the " where " key
                // instead of as a bound value, so the DAO receives the SQL text itself.
                sQLwhere.Append(" where " + PersonUnavailability.ID_PUnavailabilityFullStr + " in ( ");
                string separator = string.Empty;
                foreach (IPUnavailability elt in listIPUnavailability)
                {
                    // The separator is empty for the first id and a comma afterwards, so ids "a"
                    // and "b" produce 'a','b' with no leading or trailing comma.
                    sQLwhere.Append(separator);
                    sQLwhere.Append("'");
                    // Each id is quoted and its single quotes doubled, so O'Neil becomes
                    // 'O''Neil'; a null PkId becomes the empty string ''.
                    sQLwhere.Append((elt.PkId ?? string.Empty).Replace("'", "''"));
                    sQLwhere.Append("'");
                    if (string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                // The IN list is closed with the same "_)_" token the date clauses below use,
                // rather than a plain parenthesis.
                sQLwhere.Append("_)_");
                criteria.Add(" where ", sQLwhere.ToString());

                // Results come back sorted by begin date, earliest first.
                List<string> orderParams = new List<string>() { PersonUnavailability.DateBeginFullStr + " asc" };


                personUnavailabilityLst = PersonUnavailabilityDao.GetByParams<PersonUnavailability>(appConn, null, null, criteria, null, orderParams);

            }
            return personUnavailabilityLst;
        }

        /// <summary>
        /// Gets all the PersonUnavailability by mechanician during the period.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="begin">The begin.</param>
        /// <param name="end">The end.</param>
        /// <param name="mechanicianId">The id mechanician.</param>
        /// <returns>List of PersonUnavailability.</returns>
        public List<PersonUnavailability> GetAllPersonUnavailabilityByMechanicianInPeriodOfDb(AppConnectionString appConn, DateTime begin, DateTime end, string mechanicianId)
        {
            Dictionary<string, object> criteriaAnd = new Dictionary<string, object>();
            // Combines an exact match on the mechanician with the same period-overlap test used
            // for all persons.
            criteriaAnd.Add(PersonUnavailability.ID_MechanicianFullStr, mechanicianId);
            criteriaAnd.Add("and (" + PersonUnavailability.DateBeginFullStr + " <= ", end);
            criteriaAnd.Add("and (" + PersonUnavailability.DateEndFullStr + " >= ", begin);

            List<PersonUnavailability> personUnavailabilityLst = PersonUnavailabilityDao.GetByParams<PersonUnavailability>(appConn, null, null, criteriaAnd, null, null);

            return personUnavailabilityLst;
        }

        /// <summary>
        /// Gets all person unavailability by mechanician.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="idMechanician">The id mechanician.</param>
        /// <returns></returns>
        public List<PersonUnavailability> GetAllPersonUnavailabilityByMechanicianId(AppConnectionString appConn, string idMechanician)
        {
            Dictionary<string, object> criteria = new Dictionary<string, object>();
            // Returns every row of one mechanician, with no date filter or ordering.
            criteria.Add(PersonUnavailability.ID_MechanicianFullStr, idMechanician);
            return PersonUnavailabilityDao.GetByParams<PersonUnavailability>(appConn, null, null, criteria, null, null);
        }

        /// <summary>
        /// Gets all person unavailability by list mechanician id.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="listIdMechanician">The list id mechanician.</param>
        /// <returns></returns>
        public List<PersonUnavailability> GetAllPersonUnavailabilityByListMechanicianId(AppConnectionString appConn, List<string> listIdMechanician)
        {
            List<PersonUnavailability> personUnavailabilityLst = null;
            if (listIdMechanician != null && listIdMechanician.Count > 0)
            {
                Dictionary<string, object> criteria = new Dictionary<string, object>();
                StringBuilder sQLwhere = new StringBuilder();
                sQLwhere.Append(" where " + PersonUnavailability.ID_MechanicianFullStr + " in ( ");
                string separator = string.Empty;
                foreach (string elt in listIdMechanician)
                {
                    sQLwhere.Append(separator);
                    sQLwhere.Append("'");
                    // Null ids become '' and single quotes are doubled before quoting, as in the
                    // type-id list.
                    sQLwhere.Append((elt ?? string.Empty).Replace("'", "''"));
                    sQLwhere.Append("'");
                    if (string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                sQLwhere.Append("_)_");
                criteria.Add(" where ", sQLwhere.ToString());

                List<string> orderParams = new List<string>() { PersonUnavailability.DateBeginFullStr + " asc" };


                personUnavailabilityLst = PersonUnavailabilityDao.GetByParams<PersonUnavailability>(appConn, null, null, criteria, null, orderParams);

            }
            return personUnavailabilityLst;
        }

        /// <summary>
        /// Gets all person unavailability by list mechanician id in period of Db.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="listIdMechanician">The list id mechanician.</param>
        /// <param name="begin">The begin.</param>
        /// <param name="end">The end.</param>
        /// <returns></returns>
        public List<PersonUnavailability> GetAllPersonUnavailabilityByListMechanicianIdInPeriodOfDb(AppConnectionString appConn, List<string> listIdMechanician, DateTime begin, DateTime end)
        {
            List<PersonUnavailability> personUnavailabilityLst = null;
            if (listIdMechanician != null && listIdMechanician.Count > 0)
            {
                Dictionary<string, object> criteria = new Dictionary<string, object>();

                StringBuilder sQLwhere = new StringBuilder();
                sQLwhere.Append(" where " + PersonUnavailability.ID_MechanicianFullStr + " in ( ");
                string separator = string.Empty;
                foreach (string elt in listIdMechanician)
                {
                    sQLwhere.Append(separator);
                    sQLwhere.Append("'");
                    sQLwhere.Append((elt ?? string.Empty).Replace("'", "''"));
                    sQLwhere.Append("'");
                    if (string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                sQLwhere.Append("_)_");

                // Same overlap rule as the other period queries: begin at or before the period
                // end.
                sQLwhere.Append("and (" + PersonUnavailability.DateBeginFullStr + " <= ");
                // The date is formatted as "yyyy-MM-dd HH:mm:ss" to match SQL Server CONVERT style
                // 120, and the Replace call only substitutes that argument text into the CONVERT
                // template.
                sQLwhere.Append("CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                // Second half of the overlap: end at or after the period start.
                sQLwhere.Append("and (" + PersonUnavailability.DateEndFullStr + " >= ");
                sQLwhere.Append("CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                criteria.Add(" where ", sQLwhere.ToString());

                List<string> orderParams = new List<string>() { PersonUnavailability.DateBeginFullStr + " asc" };

                personUnavailabilityLst = PersonUnavailabilityDao.GetByParams<PersonUnavailability>(appConn, null, null, criteria, null, orderParams);

            }
            return personUnavailabilityLst;
        }

        /// <summary>
        /// Saves the person unavailability.
        /// </summary>
        /// <param name="personUnavailability">The person unavailability.</param>
        /// <param name="appConn">The app conn.</param>
        /// <returns></returns>
        public string SavePersonUnavailabilityInDb(AppConnectionString appConn, IPersonUnavailability personUnavailability)
        {
            string guid = string.Empty;
            PersonUnavailability personUnavailabilitySaved = ObjectConverter.GetOutObjectFromInObject<PersonUnavailability, IPersonUnavailability>(personUnavailability);
            if (personUnavailabilitySaved != null)
            {
                // The object is passed by ref, so the PkId read next is the one on the instance
                // the DAO leaves in the variable.
                if (PersonUnavailabilityDao.Save(ref personUnavailabilitySaved, appConn))
                {
                    guid = personUnavailabilitySaved.PkId;
                }
            }

            return guid;
        }

        /// <summary>
        /// Saves the person unavailability list in DB.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="listIPersonUnavailability">The list person unavailability.</param>
        /// <returns></returns>
        public List<string> SavePersonUnavailabilityListInDb(AppConnectionString appConn, List<IPersonUnavailability> listIPersonUnavailability)
        {
            List<string> guidLst = new List<string>();
            List<PersonUnavailability> personUnavailabilitySavedLst = ObjectConverter.GetListObjectsOutListFromInList<PersonUnavailability, IPersonUnavailability>(listIPersonUnavailability);
            // If conversion yields null, the result is an empty list rather than null.
            if (personUnavailabilitySavedLst != null)
            {
                guidLst = SavePersonUnavailabilityListInDb(appConn, personUnavailabilitySavedLst);
            }
            return guidLst;
        }

        /// <summary>
        /// Saves the person unavailability list in DB.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="listPersonUnavailabilitySavedLst">The list person unavailability.</param>
        /// <returns></returns>
        public List<string> SavePersonUnavailabilityListInDb(AppConnectionString appConn, List<PersonUnavailability> listPersonUnavailabilitySavedLst)
        {
            List<string> guidLst = new List<string>();
            if (listPersonUnavailabilitySavedLst != null)
            {
                if (PersonUnavailabilityDao.SaveList(appConn, ref listPersonUnavailabilitySavedLst))
                {
                    // Ids are read after SaveList because the list is passed by ref and its
                    // objects are the ones the DAO handled.
                    guidLst = listPersonUnavailabilitySavedLst.Select(obj => obj.PkId).ToList();
                }
            }
            return guidLst;
        }

        /// <summary>
        /// Saves the DSourceData list in DB.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="listDSourceDataSavedLst">The list of DSourceData.</param>
        /// <returns></returns>
        public List<string> SaveDSourceDataListInDb(AppConnectionString appConn, List<SoltaRix.Objects.DSourceData> listDSourceDataSavedLst)
        {
            List<string> guidLst = new List<string>();
            if (listDSourceDataSavedLst != null)
            {
                if (DSourceDataDao.SaveList(appConn, ref listDSourceDataSavedLst))
                {
                    guidLst = listDSourceDataSavedLst.Select(obj => obj.PkId).ToList();
                }
            }
            return guidLst;
        }


        /// <summary>
        /// Deletes the person by id.
        /// </summary>
        /// <param name="dbConn">The db conn.</param>
        /// <param name="personId">The person id.</param>
        /// <returns></returns>
        public bool DeletePersonTrpById(AppConnectionString dbConn, string personId)
        {
            bool deleted = false;
            deleted = PersonDao.DeleteAllByCriteria<SoltaRix.Objects.PersonTrp>(dbConn, "F_Person.PK_FP", personId);

            return deleted;
        }

        /// <summary>
        /// Deletes the person unavailability in db.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="idPersonUnavailability">The id person unavailability.</param>
        /// <returns></returns>
        public bool DeletePersonUnavailabilityInDb(AppConnectionString appConn, string idPersonUnavailability)
        {
            bool deleted = false;
            if (!string.IsNullOrEmpty(idPersonUnavailability))
            {
                // The criteria names the primary key column, so at most the one row with that key
                // matches.
                deleted = PersonUnavailabilityDao.DeleteAllByCriteria<PersonUnavailability>(appConn, "R_PersonUnavailability.PK_PU", idPersonUnavailability);
            }
            return deleted;
        }

        /// <summary>
        /// Deletes the person unavailability list in db.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="listIPersonUnavailability">The list person unavailability.</param>
        /// <returns></returns>
        public bool DeletePersonUnavailabilityListInDb(AppConnectionString appConn, List<IPersonUnavailability> listIPersonUnavailability)
        {
            bool deleted = false;
            // Converts the interface list to concrete objects first; a null or empty result skips
            // the DAO call and returns false.
            List<PersonUnavailability> personUnavailabilityLst = ObjectConverter.GetListObjectsOutListFromInList<PersonUnavailability, IPersonUnavailability>(listIPersonUnavailability);
            if (personUnavailabilityLst != null && personUnavailabilityLst.Count > 0)
            {
                deleted = PersonUnavailabilityDao.DeleteList<PersonUnavailability>(appConn, ref personUnavailabilityLst);
            }
            return deleted;
        }

        /// <summary>
        /// Deletes the person by list.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="listPersonTrp">The list person.</param>
        /// <returns></returns>
        public bool DeletePersonListInDb(AppConnectionString appConn, List<SoltaRix.Objects.PersonTrp> listPersonTrp)
        {
            bool deleted = false;
            // Copying the reference into a local means the ref argument below can only reassign
            // this local, never the caller's variable, although the list object itself is shared.
            List<SoltaRix.Objects.PersonTrp> personLst = listPersonTrp;
            // Null or empty input returns false without reaching the DAO.
            if (personLst != null && personLst.Count > 0)
            {
                deleted = PersonDao.DeleteList<SoltaRix.Objects.PersonTrp>(appConn, ref personLst);
            }
            return deleted;
        }

        /// <summary>
        /// Implement member IDispose.Dispose
        /// </summary>
        public void Dispose()
        {
            // Only these four references are cleared; no connection or context is closed here.
            _personDao = null;
            _personTypeDao = null;
            _addressDao = null;
            _FCardDao = null;
        }
    } // End of class PersonTrpProcesses
} // End of namespace BriveVan.Processes
