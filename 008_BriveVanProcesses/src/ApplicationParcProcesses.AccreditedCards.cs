#region Using Directives

using SoltaRix.Objects;
using SL_DAL;
using MisaFen.IObjects;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Crypto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SL_Tools;
using System.Data.Linq;

#endregion

namespace BriveVan.Processes
{
    /// <summary>
    /// Process class for all Applications Parc Objects
    /// </summary>
    public partial class ApplicationParcProcesses : IDisposable 
    {
        #region ContactAddress
       
        /// <summary>
        /// Save List of ContactAddress in Database
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <param name="contactAddressList">ContactAddress list to save</param>
        /// <returns>ContactAddress Id List</returns>
        public List<string> SaveContactAddressListInDb(AppConnectionString parcConn, List<IContactAddress> contactAddressList)
        {
            List<string> contactAddressIdLst = new List<string>();
            List<ContactAddress> entityLst = ObjectConverter.GetListObjectsOutListFromInList<ContactAddress, IContactAddress>(contactAddressList);
            if (entityLst != null)
            {
                // SaveList takes the list by ref so the saved entities, with their PkId filled in,
                // can be read back. An empty result means either nothing was converted or the save
                // failed.
                if (ContactAddressDao.SaveList<ContactAddress>(parcConn, ref entityLst))
                {
                    contactAddressIdLst = entityLst.Select(obj => obj.PkId).ToList();
                }
            }
            return contactAddressIdLst;
        }        
        /// <summary>
        /// Delete a List of ContactAddress list
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <param name="contactAddressList">ContactAddress List</param>
        /// <returns>True if successfull</returns>
        public bool DeleteContactAddressListInDb(AppConnectionString parcConn, List<IContactAddress> contactAddressList)
        {
            bool isSuccess = false;

            List<ContactAddress> entityLst = ObjectConverter.GetListObjectsOutListFromInList<ContactAddress, IContactAddress>(contactAddressList);
            // An empty or null converted list returns false without calling the DAO.
            if (entityLst != null && entityLst.Count > 0)
            {
                isSuccess = ContactAddressDao.DeleteList<ContactAddress>(parcConn, ref entityLst);
            }
            return isSuccess;
        }

        /// <summary>
        /// Delete ContactAddress By Contact Id In Database
        /// </summary>
        /// <param name="parcConn">Connection string</param>
        /// <param name="contactId">ID</param>
        /// <returns>True if successfull</returns>
        public bool DeleteContactAddressListByContactIdInDb(AppConnectionString parcConn, string contactId)
        {
            bool isSuccess = false;

            // Removes every address row for this contact. It returns whatever the DAO reports,
            // including when no rows match.
            isSuccess = ContactAddressDao.DeleteAllByCriteria<ContactAddress>(parcConn, ContactAddress.ID_ContactFullStr, contactId);

            return isSuccess;
        }

        /// <summary>
        /// Delete ContactAddress In Database
        /// </summary>
        /// <param name="parcConn">Connection string</param>
        /// <param name="contactAddress">Object Transport</param>
        /// <returns>True if successfull</returns>
        public bool DeleteContactAddressInDb(AppConnectionString parcConn, IContactAddress contactAddress)
        {
            bool isSuccess = false;
            // A null address returns false without touching the database.
            if (contactAddress != null )
            {
                Dictionary<string, object> criteriaWithoutConditionNext = new Dictionary<string, object>();
                StringBuilder wfsB = new StringBuilder();

                // The clause matches both contact and address ids with like, inside single quotes
                // escaped by EscapeSqlValue. The "and (" opened on the next line is closed by the
                // "_)_" token that follows it.
                wfsB.Append(" where " + ContactAddress.ID_ContactFullStr + " like '" + EscapeSqlValue(contactAddress.ID_Contact) + "'");
                wfsB.Append("and (" + ContactAddress.ID_AddressFullStr + " like '" + EscapeSqlValue(contactAddress.ID_Address) + "'");
                wfsB.Append("_)_");
               
                // Everything is passed as one prebuilt clause under the " where " key, so the DAO
                // receives no separate column/value criteria for this delete.
                criteriaWithoutConditionNext.Add(" where ", wfsB.ToString());

                isSuccess = ContactAddressDao.DeleteAllWithParams<ContactAddress>(parcConn, criteriaWithoutConditionNext);
            }
            return isSuccess;
        }
        #endregion

        #region Tank

        /// <summary>
        /// Get all Tank of Db by material id
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <param name="materialId">material id</param>
        /// <returns>List of Tank</returns>
        public List<Tank> GetAllTankByMaterialId(AppConnectionString parcConn, string materialId)
        {
            return TankDao.GetAllByCriteria<Tank>(parcConn, Tank.ID_MaterialFullStr, materialId);
        }

        /// <summary>
        /// Get a tank in DB by id 
        /// </summary>
        /// <param name="parcConn">Parc connection string</param>
        /// <param name="tankId">tank id </param>
        /// <returns>the Tank</returns>
        public Tank GetTankById(AppConnectionString parcConn, string tankId)
        {
            return TankDao.GetById<Tank>(parcConn, tankId);
        }

        /// <summary>
        /// Save Tank In Database
        /// </summary>
        /// <param name="parcConn">Connection string</param>
        /// <param name="tank">Interface</param>
        /// <returns>Tank Object ID</returns>
        public string SaveTankInDb(AppConnectionString parcConn, ITank tank)
        {
            string tankId = String.Empty;

            // Converts the interface to the entity type the DAO requires. A null conversion result
            // yields an empty id.
            Tank entity = ObjectConverter.GetOutObjectFromInObject<Tank, ITank>(tank);
            if (entity != null)
            {
                // On success the DAO fills PkId on the entity passed by ref.
                if (TankDao.Save(ref entity, parcConn))
                {
                    tankId = entity.PkId;
                }
            }
            return tankId;
        }

        /// <summary>
        /// Save Tank list In Database
        /// </summary>
        /// <param name="parcConn">Connection string</param>
        /// <param name="tankList">list of Interface</param>
        /// <returns>list of Tank Object ID</returns>
        public List<string> SaveTankListInDb(AppConnectionString parcConn, List<ITank> tankList)
        {
            List<string> entityIdLst = new List<string>();

            List<Tank> entityLst = ObjectConverter.GetListObjectsOutListFromInList<Tank, ITank>(tankList);

            if (entityLst != null)
            {
                // Ids are collected only when the whole list saved, in input order. Otherwise the
                // result is empty.
                if (TankDao.SaveList(parcConn, ref entityLst))
                {
                    foreach (var entity in entityLst)
                        entityIdLst.Add(entity.PkId);
                }
            }
            return entityIdLst;
        }

        /// <summary>
        /// Delete Tank In Database
        /// </summary>
        /// <param name="parcConn">Connection string</param>
        /// <param name="tankId">Tank id</param>
        /// <returns>True if successfull</returns>
        public bool DeleteTankInDb(AppConnectionString parcConn, string tankId)
        {
            bool isSuccess = false;

            // A null or empty id returns false without calling the DAO.
            if (!String.IsNullOrEmpty(tankId))
            {
                // Deletes by the primary key column named literally.
                isSuccess = TankDao.DeleteAllByCriteria<Tank>(parcConn, "F_Tank.PK_FTA", tankId);
            }

            return isSuccess;
        }

        /// <summary>
        /// Delete a List of Tank list
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <param name="tankLst">Tank List</param>
        /// <returns>True if successfull</returns>
        public bool DeleteTankListInDb(AppConnectionString parcConn, List<ITank> tankLst)
        {
            bool isSuccess = false;

            List<Tank> entityLst = ObjectConverter.GetListObjectsOutListFromInList<Tank, ITank>(tankLst);

            // Unlike the other list deletes, an empty converted list is still passed to
            // DeleteList.
            if (entityLst != null)
            {
                isSuccess = TankDao.DeleteList(parcConn, ref entityLst);
            }
            return isSuccess;
        }

        #endregion

        #region FAccreditedCard

        /// <summary>
        /// Get all accreditedCard of Database
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardOfDb(AppConnectionString parcConn)
        {
            List<FAccreditedCard> returnValue = AccreditedCardDao.GetAll<FAccreditedCard>(parcConn);

            if (returnValue != null && returnValue.Count > 0)
            {
                // Every read path deciphers AccessCode before returning, so callers never see the
                // stored ciphered form.
                returnValue = AccreditedCardManageCA(returnValue, true);
            }
            return returnValue;
        }

        /// <summary>
        /// Get all accreditedCard of Database filter by params
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardOfDb(AppConnectionString parcConn, bool withPersonId, bool withMaterialId, bool dieselService, bool gateService, bool aDBlueService, bool allFuelService, bool washService, bool repairService)
        {
            List<FAccreditedCard> returnValue = null;
            string condition = string.Empty;
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();

                // Keys after the first carry an "and (" prefix, so the first criterion added gets
                // no prefix. Each key must be unique, because Dictionary.Add throws on a duplicate
                // key; here every key names a different column.
                if (withPersonId)
                {
                    parameters.Add(FAccreditedCard.ID_PersonFullStr + " <> ", DBNull.Value);
                    condition = "and (";
                }

                if (withMaterialId)
                {
                    parameters.Add(condition + FAccreditedCard.ID_MaterialFullStr + " <> ", DBNull.Value);
                    condition = "and (";
                }

                // gateService only gets a prefix if a person or material filter came before it.
                // Wash and repair likewise get a prefix only if an earlier criterion was added.
                if (gateService)
                    parameters.Add(condition + FAccreditedCard.GateServiceFullStr, 1);
                condition = parameters.Count > 0 ? "and (" : string.Empty;
                if (washService)
                    parameters.Add(condition + FAccreditedCard.WashServiceFullStr, 1);
                condition = parameters.Count > 0 ? "and (" : string.Empty;
                if (repairService)
                    parameters.Add(condition + FAccreditedCard.RepairServiceFullStr, 1);

                // With no database-side filter at all, every card is read.
                if (parameters.Count > 0)
                {
                    returnValue = AccreditedCardDao.GetByParams<FAccreditedCard>(parcConn, null, null, parameters, null, null);
                }
                else
                {
                    returnValue = AccreditedCardDao.GetAll<FAccreditedCard>(parcConn);
                }

                // The diesel, AdBlue and all-fuel flags are not sent to the database. They are
                // applied in memory as one OR: a card is kept if it has any of the three services,
                // whichever of the flags were requested.
                if (returnValue != null && returnValue.Count > 0 && (dieselService || aDBlueService || allFuelService))
                {
                    returnValue = returnValue.FindAll(fac => fac.DieselService || fac.ADBlueService || fac.AllFuelService);
                }

                if (returnValue != null && returnValue.Count > 0)
                {
                    returnValue = AccreditedCardManageCA(returnValue, true);
                }
            }
            catch
            {
            }
            return returnValue;
        }

        /// <summary>
        /// Get all accreditedCard of person in Database
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardOfPersonDb(AppConnectionString parcConn, string idPerson)
        {
            List<FAccreditedCard> returnValue = AccreditedCardDao.GetAllByCriteria<FAccreditedCard>(parcConn, FAccreditedCard.ID_PersonFullStr, idPerson);
            if (returnValue != null && returnValue.Count > 0)
            {
                returnValue = AccreditedCardManageCA(returnValue, true);
            }
            return returnValue;
        }

        /// <summary>
        /// Get all accreditedCard of period in Database
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The same " between " list is shared by both date columns. A card matches only if
            // both its validity begin and its validity end fall inside [begin, end]. Whether the
            // bounds are inclusive depends on SQL BETWEEN, which is inclusive.
            List<object> listObject = new List<object> { " between ", begin, end };
            parameters.Add(FAccreditedCard.ValidityBeginFullStr, listObject);
            // The "and (" prefix joins the second condition to the first and keeps the two
            // dictionary keys distinct.
            parameters.Add("and (" + FAccreditedCard.ValidityEndFullStr, listObject);
            List<string> orderBy = new List<string> { FAccreditedCard.ValidityBeginFullStr + " asc" };

            List<FAccreditedCard> returnValue = AccreditedCardDao.GetByParams<FAccreditedCard>(parcConn, null, null, parameters, null, orderBy);

            if (returnValue != null && returnValue.Count > 0)
            {
                returnValue = AccreditedCardManageCA(returnValue, true);
            }
            return returnValue;
        }

        /// <summary>
        /// Get all accreditedCard of material model in Database
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardByMaterialModelOfDb(AppConnectionString parcConn, byte materialModel)
        {
            // The material model is passed as a byte value and compared as-is.
            List<FAccreditedCard> returnValue = AccreditedCardDao.GetAllByCriteria<FAccreditedCard>(parcConn, FAccreditedCard.MaterialModelFullStr, materialModel);
            if (returnValue != null && returnValue.Count > 0)
            {
                returnValue = AccreditedCardManageCA(returnValue, true);
            }
            return returnValue;
        }

        /// <summary>
        /// Get all accreditedCard of person idin Database
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardBypersonIdOfDb(AppConnectionString parcConn, string idPerson)
        {
            List<FAccreditedCard> returnValue = AccreditedCardDao.GetAllByCriteria<FAccreditedCard>(parcConn, FAccreditedCard.ID_PersonFullStr, idPerson);
            if (returnValue != null && returnValue.Count > 0)
            {
                returnValue = AccreditedCardManageCA(returnValue, true);
            }
            return returnValue;
        }

        /// <summary>
        /// Get all accreditedCard of material id in Database
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardByMaterialIdOfDb(AppConnectionString parcConn, string idMaterial)
        {
            List<FAccreditedCard> returnValue = AccreditedCardDao.GetAllByCriteria<FAccreditedCard>(parcConn, FAccreditedCard.ID_MaterialFullStr, idMaterial);
            if (returnValue != null && returnValue.Count > 0)
            {
                returnValue = AccreditedCardManageCA(returnValue, true);
            }
            return returnValue;
        }

        /// <summary>
        /// Get all accreditedCard of material id Between period in Database
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardByMaterialIdInPeriodOfDb(AppConnectionString parcConn, string idMaterial, DateTime begin, DateTime end)
        {
            List<FAccreditedCard> returnValue = null;
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                List<object> listObject = new List<object> { " between ", begin, end };

                // The material id comes first, so it takes no prefix. Both date conditions then
                // require validity begin and validity end to fall inside the period.
                parameters.Add(FAccreditedCard.ID_MaterialFullStr, idMaterial);
                parameters.Add("and (" + FAccreditedCard.ValidityBeginFullStr, listObject);
                parameters.Add("and (" + FAccreditedCard.ValidityEndFullStr, listObject);
                List<string> orderBy = new List<string> { FAccreditedCard.ValidityBeginFullStr + " asc" };

                returnValue = AccreditedCardDao.GetByParams<FAccreditedCard>(parcConn, null, null, parameters, null, orderBy);
                if (returnValue != null && returnValue.Count > 0)
                {
                    returnValue = AccreditedCardManageCA(returnValue, true);
                }
            }
            catch
            {
            }
            return returnValue;
        }

        /// <summary>
        /// Get all accreditedCard of person id Between period in Database
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardByPersonIdInPeriodOfDb(AppConnectionString parcConn, string idPerson, DateTime begin, DateTime end)
        {
            List<FAccreditedCard> returnValue = null;
            try
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                List<object> listObject = new List<object> { " between ", begin, end };

                // Same layout as the material version, filtered on the person id.
                parameters.Add(FAccreditedCard.ID_PersonFullStr, idPerson);
                parameters.Add("and (" + FAccreditedCard.ValidityBeginFullStr, listObject);
                parameters.Add("and (" + FAccreditedCard.ValidityEndFullStr, listObject);
                List<string> orderBy = new List<string> { FAccreditedCard.ValidityBeginFullStr + " asc" };

                returnValue = AccreditedCardDao.GetByParams<FAccreditedCard>(parcConn, null, null, parameters, null, orderBy);
                if (returnValue != null && returnValue.Count > 0)
                {
                    returnValue = AccreditedCardManageCA(returnValue, true);
                }
            }
            catch
            {
            }
            return returnValue;
        }

        /// <summary>
        /// Get all accreditedCard Affected to list of Material
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardByMaterialIdListOfDb(AppConnectionString parcConn, List<string> idMaterials)
        {
            List<FAccreditedCard> returnValue = null;
            // A null or empty list returns null without querying, instead of building an empty "in
            // ( )" clause.
            if (idMaterials != null && idMaterials.Count > 0)
            {
                returnValue = GetAllAccreditedCardWhereIn(parcConn, FAccreditedCard.ID_MaterialFullStr, idMaterials);
            }
            return returnValue;
        }

        /// <summary>
        /// Get all accreditedCard Affected to list of Person
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAllAccreditedCardByPersonIdListOfDb(AppConnectionString parcConn, List<string> idPerson)
        {
            List<FAccreditedCard> returnValue = null;
            if (idPerson != null && idPerson.Count > 0)
            {
                returnValue = GetAllAccreditedCardWhereIn(parcConn, FAccreditedCard.ID_PersonFullStr, idPerson);
            }
            return returnValue;
        }

        /// <summary>
        /// Get accreditedCard by list of Id
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAccreditedCard</returns>
        public List<FAccreditedCard> GetAccreditedCardByIdListInDB(AppConnectionString parcConn, List<string> idAccreditedCard)
        {
            List<FAccreditedCard> returnValue = null;
            if (idAccreditedCard != null && idAccreditedCard.Count > 0)
            {
                // Filters on the primary key column named literally, so the results come back
                // ordered by validity begin and not in the order of the ids given.
                returnValue = GetAllAccreditedCardWhereIn(parcConn, "F_AccreditedCard.PK_AC", idAccreditedCard);
            }
            return returnValue;
        }

        /// <summary>
        /// Get accreditedCard whose column value is in a list, ordered by validity begin
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <param name="column">Column to filter</param>
        /// <param name="values">Accepted values</param>
        /// <returns>List of FAccreditedCard</returns>
        private List<FAccreditedCard> GetAllAccreditedCardWhereIn(AppConnectionString parcConn, string column, List<string> values)
        {
            Dictionary<string, object> criteriaWithoutConditionNext = new Dictionary<string, object>();
            StringBuilder wfsB = new StringBuilder();
            // Builds one raw clause from the values. For example, the values {"A","B"} produce "
            // where col in ( 'A','B'_)_". The separator is empty before the first value, so no
            // leading comma is written. Callers only pass non-empty lists, so the "in ( )" is
            // never empty.
            wfsB.Append(" where " + column + " in ( ");
            string separator = string.Empty;
            foreach (string value in values)
            {
                wfsB.Append(separator);
                wfsB.Append("'");
                wfsB.Append(EscapeSqlValue(value));
                wfsB.Append("'");
                separator = ",";
            }
            wfsB.Append("_)_");
            // The " where " key marks this entry as a complete prebuilt clause rather than a
            // column/value pair.
            criteriaWithoutConditionNext.Add(" where ", wfsB.ToString());
            List<string> orderBy = new List<string> { FAccreditedCard.ValidityBeginFullStr + " asc" };

            List<FAccreditedCard> returnValue = AccreditedCardDao.GetByParams<FAccreditedCard>(parcConn, null, null, criteriaWithoutConditionNext, null, orderBy);
            if (returnValue != null && returnValue.Count > 0)
            {
                returnValue = AccreditedCardManageCA(returnValue, true);
            }
            return returnValue;
        }

        /// <summary>
        /// Get accreditedCard by Id
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>FAccreditedCard</returns>
        public FAccreditedCard GetAccreditedCardOfVehicleByIdInDB(AppConnectionString parcConn, string idAccreditedCard)
        {
            FAccreditedCard entity = null;
            try
            {
                entity = AccreditedCardDao.GetById<FAccreditedCard>(parcConn, idAccreditedCard);
                if (entity != null)
                {
                    // The access code is stored ciphered and is deciphered here, so callers always
                    // receive the plain code or an empty string.
                    entity.AccessCode = GetAccreditedCardCA(entity.AccessCode);
                }
            }
            catch
            {
            }
            return entity;
        }

        /// <summary>
        /// Save accreditedCard in Database
        /// </summary>
        /// <param name="parcConn">Connection string</param>
        /// <param name="accreditedCard">Object interface</param>
        /// <returns>FAccreditedCard Object ID</returns>
        public string SaveAccreditedCardInDB(AppConnectionString parcConn, IFAccreditedCard accreditedCard)
        {
            string accreditedCardId = String.Empty;
            bool issavesuccess = false;
            FAccreditedCard entity = ObjectConverter.GetOutObjectFromInObject<FAccreditedCard, IFAccreditedCard>(accreditedCard);
            if (entity != null)
            {
                // Ciphers the code on the converted entity just before saving; the object passed
                // in is not changed by this step.
                entity.AccessCode = SetAccreditedCardCA(entity.AccessCode);
                issavesuccess = AccreditedCardDao.Save(ref entity, parcConn);
                if (issavesuccess)
                {
                    accreditedCardId = entity.PkId;
                }
            }
            return accreditedCardId;
        }

        /// <summary>
        /// Save accreditedCard list in Database
        /// </summary>
        /// <param name="parcConn">Connection string</param>
        /// <param name="accreditedCardLst">Interface list</param>
        /// <returns>List of FAccreditedCard Object ID</returns>
        public List<string> SaveAccreditedCardListInDb(AppConnectionString parcConn, List<IFAccreditedCard> accreditedCardLst)
        {
            List<string> accreditedCardIdLst = new List<string>();
            List<FAccreditedCard> entityLst = ObjectConverter.GetListObjectsOutListFromInList<FAccreditedCard, IFAccreditedCard>(accreditedCardLst);
            if (entityLst != null)
            {
                // Ciphers each code before SaveList. Returned ids keep the order of the input
                // list.
                entityLst = AccreditedCardManageCA(entityLst, false);
                if (AccreditedCardDao.SaveList(parcConn, ref entityLst))
                {
                    accreditedCardIdLst = entityLst.Select(mc => mc.PkId).ToList();
                }
            }
            return accreditedCardIdLst;
        }

        /// <summary>
        /// Privatemethode to manage ciphered access code
        /// </summary>
        /// <param name="listFAccreditedCard"></param>
        /// <param name="isGetting"></param>
        /// <returns></returns>
        private List<FAccreditedCard> AccreditedCardManageCA(List<FAccreditedCard> listFAccreditedCard, bool isGetting)
        {
            // Works on the list in place: each AccessCode is overwritten on the same objects the
            // caller passed in, and the same list reference is returned. isGetting true deciphers
            // the codes; false ciphers them. If any step throws, the exception is swallowed and
            // the list comes back with the codes already converted up to that point and the rest
            // unchanged.
            List<FAccreditedCard> entityLst = listFAccreditedCard;

            try
            {
                if (entityLst != null && entityLst.Count > 0)
                {
                    for (int i = 0; i < entityLst.Count; i++)
                    {
                        if (isGetting)
                        {
                            entityLst[i].AccessCode = GetAccreditedCardCA(entityLst[i].AccessCode);
                        }
                        else
                        {
                            entityLst[i].AccessCode = SetAccreditedCardCA(entityLst[i].AccessCode);
                        }
                    }
                }
            }
            catch
            {
            }
            return entityLst;
        }

        /// <summary>
        /// Privatemethode to decipher an access code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private string GetAccreditedCardCA(string code)
        {
            // A null or empty code, or one that Decrypt rejects, yields an empty string rather
            // than an exception. A card read this way therefore shows an empty AccessCode both
            // when it has none and when it could not be deciphered.
            string entityValue = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(code))
                {
                    entityValue = TripleDESTools.Decrypt(code);
                }
            }
            catch
            {
            }
            return entityValue;
        }

        /// <summary>
        /// Privatemethode to cipher an access code
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private string SetAccreditedCardCA(string code)
        {
            // Mirrors GetAccreditedCardCA. A null or empty code, or a failed Encrypt, is stored as
            // an empty string, so a missing code is saved as "" and not as null.
            string entityValue = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(code))
                {
                    entityValue = TripleDESTools.Encrypt(code);
                }
            }
            catch
            {
            }
            return entityValue;
        }

        /// <summary>
        /// Delete accreditedCard In Database by Id
        /// </summary>
        /// <param name="parcConn">Connection string</param>
        /// <param name="idAccreditedCard">Id accreditedCard</param>
        /// <returns>True if successfull</returns>
        public bool DeleteAccreditedCardInDb(AppConnectionString parcConn, string idAccreditedCard)
        {
            bool isSuccess = false;
            // A null or empty id returns false without calling the DAO.
            if (!String.IsNullOrEmpty(idAccreditedCard))
            {
                isSuccess = AccreditedCardDao.DeleteAllByCriteria<FAccreditedCard>(parcConn, "F_AccreditedCard.PK_AC", idAccreditedCard);
            }
            return isSuccess;
        }

        /// <summary>
        /// Delete a List of accreditedCard list
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <param name="idAccreditedCardLst">accreditedCard List</param>
        /// <returns>True if successfull</returns>
        public bool DeleteAccreditedCardListInDb(AppConnectionString parcConn, List<IFAccreditedCard> idAccreditedCardLst)
        {
            bool isSuccess = false;
            List<FAccreditedCard> entityLst = ObjectConverter.GetListObjectsOutListFromInList<FAccreditedCard, IFAccreditedCard>(idAccreditedCardLst);
            // A null or empty converted list returns false without calling the DAO.
            if (entityLst != null && entityLst.Count > 0)
            {
                isSuccess = AccreditedCardDao.DeleteList(parcConn, ref entityLst);
            }
            return isSuccess;
        }

        #endregion

        #region PAccreditedCardType

        /// <summary>
        /// get All Of Accredited Card Type
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of PAccreditedCardType</returns>
        public List<PAccreditedCardType> GetAllAccreditedCardTypeInDB(AppConnectionString parcConn)
        {
            return PAccreditedCardTypeDao.GetAll<PAccreditedCardType>(parcConn);
        }

        /// <summary>
        /// Get accreditedCardType by Id
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>PAccreditedCardType</returns>
        public PAccreditedCardType GetAccreditedCardTypeByIdInDB(AppConnectionString parcConn, string idAccreditedCardType)
        {
            return PAccreditedCardTypeDao.GetById<PAccreditedCardType>(parcConn, idAccreditedCardType);
        }

        /// <summary>
        /// Save accreditedCardType in Database
        /// </summary>
        /// <param name="parcConn">Connection string</param>
        /// <param name="pAccreditedCardType">Object interface</param>
        /// <returns>PAccreditedCardType Object ID</returns>
        public string SaveAccreditedCardTypeInDB(AppConnectionString parcConn, IPAccreditedCardType pAccreditedCardType)
        {
            string AccreditedCardTypeId = String.Empty;
            bool issavesuccess = false;
            PAccreditedCardType entity = ObjectConverter.GetOutObjectFromInObject<PAccreditedCardType, IPAccreditedCardType>(pAccreditedCardType);
            // Type entities carry no access code, so they are saved without ciphering.
            if (entity != null)
            {
                issavesuccess = PAccreditedCardTypeDao.Save(ref entity, parcConn);
                if (issavesuccess)
                {
                    AccreditedCardTypeId = entity.PkId;
                }
            }
            return AccreditedCardTypeId;
        }

        /// <summary>
        /// Delete a List of accreditedCardType list
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <param name="idAccreditedCardTypeLst">accreditedCardType List</param>
        /// <returns>True if successfull</returns>
        public bool DeleteAccreditedCardTypeListInDb(AppConnectionString parcConn, List<IPAccreditedCardType> idAccreditedCardTypeLst)
        {
            bool isSuccess = false;
            List<PAccreditedCardType> entityLst = ObjectConverter.GetListObjectsOutListFromInList<PAccreditedCardType, IPAccreditedCardType>(idAccreditedCardTypeLst);
            // A null or empty converted list returns false without calling the DAO.
            if (entityLst != null && entityLst.Count > 0)
            {
                isSuccess = PAccreditedCardTypeDao.DeleteList(parcConn, ref entityLst);
            }
            return isSuccess;
        }

        #endregion

        #region FAggregateWarranty

        /// <summary>
        /// Get all aggregateWarranty of Database
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAggregateWarranty</returns>
        public List<FAggregateWarranty> GetAllAggregateWarrantyOfDb(AppConnectionString parcConn)
        {
            return AggregateWarrantyDao.GetAll<FAggregateWarranty>(parcConn);
        }

        /// <summary>
        /// Get all aggregateWarranty of article
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAggregateWarranty</returns>
        public List<FAggregateWarranty> GetAllAggregateWarrantyOfArticleDb(AppConnectionString parcConn, string idArticle)
        {
            return AggregateWarrantyDao.GetAllByCriteria<FAggregateWarranty>(parcConn, FAggregateWarranty.ID_ArticleFullStr, idArticle);
        }

        /// <summary>
        /// Get all aggregateWarranty of period
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAggregateWarranty</returns>
        public List<FAggregateWarranty> GetAllAggregateWarrantyInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            Dictionary<string, object> Criterias = new Dictionary<string, object>();
            List<object> listObject = new List<object> { " between ", begin, end };
            // Same rule as for cards: both the begin date and the end date must fall inside
            // [begin, end]. Results are ordered by begin date.
            Criterias.Add(FAggregateWarranty.DateBeginFullStr, listObject);
            Criterias.Add("and (" + FAggregateWarranty.DateEndFullStr, listObject);
            List<string> orderBy = new List<string> { FAggregateWarranty.DateBeginFullStr + " asc" };
            return AggregateWarrantyDao.GetByParams<FAggregateWarranty>(parcConn, null, null, Criterias, null, orderBy);
        }

        /// <summary>
        /// Get all aggregateWarranty of material model
        /// </summary>
        /// <param name="parcConn">Parc Connection String</param>
        /// <returns>List of FAggregateWarranty</returns>
        public List<FAggregateWarranty> GetAllAggregateWarrantyByMaterialModelOfDb(AppConnectionString parcConn, byte materialModel)
        {
            return AggregateWarrantyDao.GetAllByCriteria<FAggregateWarranty>(parcConn, FAggregateWarranty.MaterialModelFullStr, materialModel);
        }
        #endregion

        // EscapeSqlValue: one copy, in ApplicationParcProcesses.ParcControls.cs
    }
}
