/*
 * Wraps the data access calls for articles, consumables, rates, contacts, third-contact links and
 * gates inside the partial ApplicationParcProcesses class. Every public method takes the
 * connection as a parameter and uses no instance fields, so the methods can be called in any
 * order. Save and delete methods that receive interface objects first turn them into concrete
 * types with ObjectConverter and then pass them to the DAO. Get methods build criteria for the DAO
 * get calls: column keys, value lists, hand-built IN clauses, join maps and order-by strings.
 * Failure is reported as null, false, an empty string or an empty list, depending on the method,
 * so callers must check the matching sentinel.
 */
using Solid.Tools.Logs;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SoltaRix.Objects;
using SL_DAL;
using BriveVan.Rules;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Files;
using MisaFen.IObjects;
using System.Xml.Serialization;


namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Méthodes de gestions DB

        #region Articles DB
        /// <summary>
        /// Converts the IArticle list to concrete Article objects, runs them through
        /// ArticleRules.ControlListArticles and deletes the resulting list in one DAO call. Returns
        /// false without touching the database when conversion yields null. Unlike
        /// DeleteRateListInDb, an empty converted list is still passed on to the DAO.
        /// </summary>
        public bool DeleteArticleListInDb(AppConnectionString parcConn, List<IArticle> articleList)
        {
            bool isDeleted = false;
            List<Article> convertedObjectList = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.Article, IArticle>(articleList);
            if (convertedObjectList != null)
            {
                // The rule's returned list replaces the converted one, so the delete acts on the
                // rule's output rather than directly on the caller's items.
                convertedObjectList = Rules.ArticleRules.ControlListArticles(convertedObjectList);
                // The list goes by ref, so convertedObjectList may refer to whatever the DAO
                // leaves in it; only the boolean result is returned.
                isDeleted = ArticleDao.DeleteList(parcConn, ref convertedObjectList);
            }
            return isDeleted;
        }
        #endregion

        #region Consumable
        /// <summary>
        /// Obtains the Consumable List in db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="fStoreId"></param>
        /// <returns></returns>
        public List<Consumable> GetAllConsumablesOfDb(AppConnectionString parcConn, string fStoreId)
        {
            // Stays null if the DAO call or the sorting throws, so callers get null rather than an
            // empty list on failure.
            List<Consumable> consumables = null;
            try
            {
                // A null or empty store id falls back to GetAll with no store filter; otherwise
                // only rows whose ID_F_Store column equals fStoreId are loaded.
                if (!string.IsNullOrEmpty(fStoreId))
                {
                    // Both branches sort by Label in memory after loading, so the order does not
                    // depend on the database.
                    consumables = ConsumableDao.GetAllByCriteria<Consumable>(parcConn, Consumable.ID_F_StoreFullStr, fStoreId).OrderBy((pct) => pct.Label).ToList();
                }
                else
                {
                    consumables = ConsumableDao.GetAll<Consumable>(parcConn).OrderBy((pct) => pct.Label).ToList();
                }
            }
            catch (Exception exp)
            {
                // The exception is logged with its declaring type, method name, message and stack
                // trace, and then swallowed; the method goes on to return the still-null list.
                Solid.Tools.Logs.LogsTool.New(exp.TargetSite.DeclaringType.FullName + "\n" +
                                                   exp.TargetSite.Name + "() " +
                                                   exp.Message + " " +
                                                   exp.StackTrace, true);
            }
            return consumables;
        }

        /// <summary>
        /// Save Consumable in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public bool SaveConsumableInDb(AppConnectionString parcConn, IConsumable consumable)
        {
            // On save la  Consumable
            bool isSaved = false;

            // Copies the interface object into a concrete Consumable, the type ConsumableDao works
            // with. Only the Save result is returned, so any id held by convertedObject afterwards
            // is not passed back, unlike SaveRateInDb.
            Consumable convertedObject = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<Consumable, IConsumable>(consumable);
            isSaved = ConsumableDao.Save(ref convertedObject, parcConn);

            //Return
            return isSaved;
        }

        /// <summary>
        /// Delete Consumable in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public bool DeleteConsumableInDb(AppConnectionString parcConn, string idConsumable)
        {
            bool isSaved = false;
            // A null or empty id returns false without a DAO call; otherwise every row whose
            // P_Consumables.PK_PC column matches the id is deleted.
            if (!string.IsNullOrEmpty(idConsumable))
            {
                isSaved = ConsumableDao.DeleteAllByCriteria<Consumable>(parcConn, "P_Consumables.PK_PC", idConsumable);

            }

            //Retourne
            return isSaved;
        }
        #endregion Consumable

        #region Tarifs DB

        /// <summary>
        /// Get all rate list
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<Rate> GetAllRateOfDb(AppConnectionString parcConn)
        {
            // Loads every rate and sorts them by BeginDate ascending in memory.
            return RateDao.GetAll<Rate>(parcConn).OrderBy((pct) => pct.BeginDate).ToList();
        }
        /// <summary>
        /// Get all rate for the target type list
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="affiliateTp"></param>
        /// <returns></returns>
        public List<Rate> GetAllRateByAffiliateTargetTypeOfDb(AppConnectionString parcConn, byte affiliateTp)
        {
            // Unlike GetAllRateOfDb, no sort is applied, so the order is whatever the DAO returns.
            return RateDao.GetAllByCriteria<Rate>(parcConn, Rate.AffiliateTargetTypeFullStr, affiliateTp);
        }

        /// <summary>
        /// Get all rate for the selected year
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public List<Rate> GetAllRateByYearOfDb(AppConnectionString parcConn, int year)
        {
            Dictionary<string, object> propertyNameWithValues = new Dictionary<string, object>();
            // The value list holds the operator text and then the two bounds: for year N these are
            // January 1 of N and January 1 of N+1.
            List<object> yearValue = new List<object>
            {
                " between ",
                new DateTime(year, 1, 1),
                new DateTime(year + 1, 1, 1)
            };
            propertyNameWithValues.Add(Rate.BeginDateFullStr, yearValue);
            // The same range list is reused for the end date under a key prefixed with "and (", so
            // the end-date condition follows the begin-date one. The two keys must differ, because
            // Dictionary.Add throws on a duplicate key.
            propertyNameWithValues.Add("and (" + Rate.EndDateFullStr, yearValue);
            // Ordering is handed to the DAO as column text plus direction rather than applied in
            // memory.
            List<string> orderbyLstProp = new List<string>() { Rate.BeginDateFullStr + " asc" };
            return RateDao.GetByParams<Rate>(parcConn, null, null, propertyNameWithValues, null, orderbyLstProp);
        }
        /// <summary>
        /// Get all rate for the selected year and target type
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="year"></param>
        /// <param name="affiliateTp"></param>
        /// <returns></returns>
        public List<Rate> GetAllRateByYearAndAffiliateTargetTypeOfDb(AppConnectionString parcConn, int year, byte affiliateTp)
        {
            Dictionary<string, object> propertyNameWithValues = new Dictionary<string, object>();
            List<object> yearValue = new List<object>
            {
                " between ",
                new DateTime(year, 1, 1),
                new DateTime(year + 1, 1, 1)
            };
            propertyNameWithValues.Add(Rate.BeginDateFullStr, yearValue);
            propertyNameWithValues.Add("and (" + Rate.EndDateFullStr, yearValue);
            // The target type filter is a third entry under its own "and (" prefixed key, placed
            // after the two date ranges.
            propertyNameWithValues.Add("and (" + Rate.AffiliateTargetTypeFullStr, affiliateTp);
            List<string> orderbyLstProp = new List<string>() { Rate.BeginDateFullStr + " asc" };
            return RateDao.GetByParams<Rate>(parcConn, null, null, propertyNameWithValues, null, orderbyLstProp);
        }

        /// <summary>
        /// Get all rate for the selected affiliate id
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<Rate> GetAllRateByAffiliateIdOfDb(AppConnectionString parcConn, string affiliateId)
        {
            // Matches on the affiliate target id column with no sorting.
            return RateDao.GetAllByCriteria<Rate>(parcConn, Rate.ID_AffiliateTargetFullStr, affiliateId);
        }

        /// <summary>
        /// Get all rate for the selected affiliate id list
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="affiliateIdLst"></param>
        /// <returns></returns>
        public List<Rate> GetAllRateByAffiliateIdListOfDb(AppConnectionString appConn, List<string> affiliateIdLst)
        {
            List<Rate> rateList = null;
            // A null or empty list returns null, not an empty list, and no query is made.
            if (affiliateIdLst != null && affiliateIdLst.Count > 0)
            {

                Dictionary<string, object> propertyNameWithValues = new Dictionary<string, object>();

                StringBuilder builder = new StringBuilder();
                // The whole IN clause is written by hand as text and later handed to the DAO as a
                // single value.
                builder.Append(" where " + Rate.ID_AffiliateTargetFullStr + " in ( ");
                string virgule = string.Empty;
                foreach (string id in affiliateIdLst)
                {
                    builder.Append(virgule);
                    builder.Append("'");
                    // Each id is wrapped in single quotes with any embedded quote doubled, so ab'c
                    // becomes 'ab''c'. A null id appends nothing and gives ''.
                    builder.Append(id == null ? null : id.Replace("'", "''"));
                    builder.Append("'");
                    // The separator is empty for the first id and a comma after that, so ids a and
                    // b yield " where <column> in ( 'a','b'" before the closing token is appended.
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                builder.Append("_)_");

                // The key " where " is not a column name; its value carries the complete clause
                // built above.
                propertyNameWithValues.Add(" where ", builder.ToString());
                // No ordering is requested, so the rates come back in whatever order the DAO
                // gives.
                rateList = RateDao.GetByParams<Rate>(appConn, null, null, propertyNameWithValues, null,null);

            }

            return rateList;
        }

        /// <summary>
        /// Get rate by dt and affiliate id
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="dt"></param>
        /// <param name="affiliateId"></param>
        /// <returns></returns>
        public Rate GetRateByBeginDateAndAffiliateIdOfDb(AppConnectionString appConn, DateTime dt, string affiliateId)
        {
            Rate rate = null;
            
                Dictionary<string, object> propertyNameWithValues = new Dictionary<string, object>();
                // Matches rows for the affiliate id whose BeginDate equals dt; the second key
                // carries the "and (" prefix, and neither argument is checked for null.
                propertyNameWithValues.Add(Rate.ID_AffiliateTargetFullStr,affiliateId);
                propertyNameWithValues.Add("and ("+Rate.BeginDateFullStr, dt);
                List<Rate> rateList = RateDao.GetByParams<Rate>(appConn, null, null, propertyNameWithValues);
                if (rateList != null && rateList.Count > 0)
                {
                    // When several rates match, the first one the DAO returns is taken, since no
                    // ordering is requested.
                    rate = rateList.First();
                }

            return rate;
        }

       

        /// <summary>
        /// Get the last rate for the affiliate id
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="affiliateId"></param>
        /// <returns></returns>
        public Rate GetLastRateByAffiliateIdOfDb(AppConnectionString appConn, string affiliateId)
        {
            Rate rate = null;
            
            List<Rate> rateList = RateDao.GetAllByCriteria<Rate>(appConn, Rate.ID_AffiliateTargetFullStr, affiliateId);
            if (rateList != null && rateList.Count>0)
            {
                // Sorts by BeginDate descending so the first element is the rate with the latest
                // begin date; because OrderByDescending is stable, ties keep the DAO's order.
                rate = rateList.OrderByDescending(ra => ra.BeginDate).ToList().First();
            }

            return rate;
        }

        /// <summary>
        /// Get the last rate before the date for the affiliate id
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="affiliateId"></param>
        /// <returns></returns>
        public Rate GetLastRateBeforeDateByAffiliateIdOfDb(AppConnectionString appConn, string affiliateId, DateTime dtCurrent)
        {
            Rate rate = null;

            List<Rate> rateList = RateDao.GetAllByCriteria<Rate>(appConn, Rate.ID_AffiliateTargetFullStr, affiliateId);
            if (rateList != null && rateList.Count > 0)
            {
                // Prefers the latest rate that began on or before dtCurrent. For example, with
                // begin days 1, 4 and 9 and dtCurrent on day 6, the candidates are days 1 and 4,
                // and the day 4 rate is returned.
                if (rateList.Exists(r => r.BeginDate <= dtCurrent))
                {
                    rate = rateList.FindAll(r => r.BeginDate <= dtCurrent).OrderByDescending(r => r.BeginDate).ToList()[0];
                }
                else if (rateList.Exists(r => r.BeginDate > dtCurrent))
                {
                    rate = rateList.FindAll(r => r.BeginDate > dtCurrent).OrderBy(r => r.BeginDate).ToList()[0];
                }
            }

            // Null only when the DAO returns null or no rates for the affiliate id.
            return rate;
        }

        /// <summary>
        /// Get the last defined rate for the third id
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="thirdId"></param>
        /// <returns></returns>
        public Rate GetLastRateByThirdIdOfDb(AppConnectionString appConn, string thirdId)
        {
            Rate rate = null;
            
            // Filters on the third id column rather than the affiliate target column, then keeps
            // the rate with the latest BeginDate.
            List<Rate> rateList = RateDao.GetAllByCriteria<Rate>(appConn, Rate.ID_ThirdFullStr, thirdId);


            if (rateList != null && rateList.Count > 0)
            {
                rate = rateList.OrderByDescending(ra => ra.BeginDate).ToList().First();
            }

            return rate;
        }


        /// <summary>
        /// Save rate in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public string SaveRateInDb(AppConnectionString parcConn, IRate rate)
        {
            // An empty string signals failure: either the conversion returned null or Save
            // reported false.
            string rateId = string.Empty;

            Rate convertedObject = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<Rate, IRate>(rate);
            if (convertedObject != null)
            {
                // PkId is read from convertedObject only after Save succeeds, so the returned id
                // is the one the object holds once the by-ref call is done.
                if (RateDao.Save(ref convertedObject, parcConn))
                {
                    rateId = convertedObject.PkId;
                }

            }
            //Return
            return rateId;
        }

        /// <summary>
        /// Save rate list in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="ratesLst"></param>
        /// <returns></returns>
        public List<string> SaveRateListInDb(AppConnectionString parcConn, List<IRate> ratesLst)
        {
            // Starts as an empty list, so failure returns an empty list rather than null, unlike
            // SaveContactListInDb.
            List<string> savedIdConvertedObjectList = new List<string>();

            List<Rate> convertedObjectList = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<Rate, IRate>(ratesLst);

            if (convertedObjectList != null)
            {
                // All rates are saved in one DAO call; if it returns false, no ids are returned at
                // all.
                if (RateDao.SaveList(parcConn, ref convertedObjectList))
                {
                    // Ids are taken from the list left in convertedObjectList after the by-ref
                    // call, in that list's order.
                    savedIdConvertedObjectList = convertedObjectList.Select(obj => obj.PkId).ToList();
                }

            }
            //Return
            return savedIdConvertedObjectList;
        }


        /// <summary>
        /// Delete rate in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public bool DeleteRateInDb(AppConnectionString parcConn, string rateId)
        {
            bool isSaved = false;
            // A null or empty id returns false without a DAO call; otherwise rows are deleted by
            // the R_Rate.PK_RA column.
            if (!string.IsNullOrEmpty(rateId))
            {
                isSaved = RateDao.DeleteAllByCriteria<Rate>(parcConn, "R_Rate.PK_RA", rateId);
            }

            //Return
            return isSaved;
        }

        /// <summary>
        /// Delete rate list in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="rateDeletedList"></param>
        /// <returns></returns>
        public bool DeleteRateListInDb(AppConnectionString parcConn, List<IRate> rateDeletedList)
        {
            bool isDeleted = false;
            List<Rate> convertedObjectList = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<Rate, IRate>(rateDeletedList);

            // An empty converted list returns false without calling the DAO, so false can mean
            // either nothing to delete or a failed delete.
            if (convertedObjectList != null && convertedObjectList.Count > 0)
            {
                isDeleted = RateDao.DeleteList(parcConn, ref convertedObjectList);
            }

            //Retourne
            return isDeleted;
        }

        /// <summary>
        ///  Delete all rates by article moving id in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="iD_R_ArticleMoving"></param>
        /// <returns></returns>
        public bool DeleteRateByID_R_ArticleMoving(AppConnectionString parcConn, string iD_R_ArticleMoving)
        {
            bool isSaved = false;
            if (!string.IsNullOrEmpty(iD_R_ArticleMoving))
            {
                // Removes every rate whose ID_R_ArticleMoving column equals the given id, so one
                // call can delete several rates.
                isSaved = RateDao.DeleteAllByCriteria<Rate>(parcConn, Rate.ID_R_ArticleMovingFullStr, iD_R_ArticleMoving);
            }

            //Return
            return isSaved;
        }

        /// <summary>
        /// Checks if a Rate is present in db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="articleId"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public bool IsExistingRateInDb(AppConnectionString parcConn, string articleId, DateTime dt)
        {
            Dictionary<string, object> propertyNameWithValues = new Dictionary<string, object>();
            // The articleId value is matched against the affiliate target id column. The filter
            // entries are added only when it is non-empty; with an empty id, the DAO gets an empty
            // criteria dictionary.
            if (!string.IsNullOrEmpty(articleId))
            {
                propertyNameWithValues.Add(Rate.ID_AffiliateTargetFullStr, articleId);
                propertyNameWithValues.Add("and (" + Rate.BeginDateFullStr, dt);

            }
           List<Rate> result = RateDao.GetByParams<Rate>(parcConn, null, null, propertyNameWithValues);
            // True when at least one rate comes back; a null result counts as not existing.
            return result != null && result.Count > 0;
        }
        #endregion Tarifs DB


        #region Contacts linked db

        public List<ThirdContactsLinks> GetAllThirdContactsLinksOfDb(AppConnectionString appConn)
        {
            // Returns every link row, unfiltered and in DAO order.
            return ContactsLinkedDao.GetAll<ThirdContactsLinks>(appConn).ToList();
        }

        public List<ThirdContactsLinks> GetAllThirdContactsLinksForThirdIdListOfDb(AppConnectionString appConn, List<string> idList)
        {
            List<ThirdContactsLinks> cList = null;
            // A null or empty idList returns null and skips the query.
            if (idList != null && idList.Count > 0)
            {

                Dictionary<string, object> propertyNameWithValues = new Dictionary<string, object>();

                StringBuilder builder = new StringBuilder();
                // Uses the same hand-built IN clause as the rate lookup, here on the link table's
                // third id column, with quotes doubled in each id.
                builder.Append(" where "+ThirdContactsLinks.ID_ThirdFullStr+" in ( ");
                string virgule = string.Empty;
                foreach (string id in idList)
                {
                    builder.Append(virgule);
                    builder.Append("'");
                    builder.Append(id == null ? null : id.Replace("'", "''"));
                    builder.Append("'");
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                builder.Append("_)_");
                
                
                propertyNameWithValues.Add(" where ", builder.ToString());
                // No ordering is requested for the link rows.
                cList = ContactsLinkedDao.GetByParams<ThirdContactsLinks>(appConn, null, null, propertyNameWithValues).ToList();
            }

            return cList;

        }
        #endregion Contacts linked db



        #region Contacts db
        public List<Contacts> GetAllContactsOfDb(AppConnectionString appConn)
        {
            // Loads all contacts and sorts them by Lastname in memory.
            return ContactsDao.GetAll<Contacts>(appConn).OrderBy((cnt) => cnt.Lastname).ToList();
        }

        public List<Contacts> GetAllContactsForThirdOfDb(AppConnectionString appConn, string thirdId)
        {
            List<string> propertyNameToExtract = new List<string>();
            propertyNameToExtract.AddRange(Contacts.AllPropertiesFullStr);
            Dictionary<string, string> _propertyNameToJoinWith = new Dictionary<string, string>();
            // Joins contacts to the link table on F_Contacts.PK_PC equal to the link's contact id,
            // so only contacts linked through that table can be returned; every contact column is
            // selected.
            _propertyNameToJoinWith.Add("F_Contacts.PK_PC", " = " + ThirdContactsLinks.ID_ContactFullStr);
            Dictionary<string, object> propertyNameWithValues = new Dictionary<string, object>();
            // Filters on the link table's third id. thirdId is not checked for null or empty here,
            // unlike the list variant below.
            propertyNameWithValues.Add(ThirdContactsLinks.ID_ThirdFullStr, thirdId);
            List<string> ascLstProp = new List<string>() { Contacts.LastnameFullStr + " asc" };
            // Sorting by last name ascending is requested from the DAO.
            return ContactsDao.GetWithJoin<Contacts>(appConn, propertyNameToExtract, _propertyNameToJoinWith, propertyNameWithValues, null, ascLstProp);
        }
        public List<Contacts> GetAllContactsForThirdIdListOfDb(AppConnectionString appConn, List<string> idList)
        {
            List<Contacts> cList = null;
            if (idList != null && idList.Count > 0)
            {
                List<string> propertyNameToExtract = new List<string>();
                propertyNameToExtract.AddRange(Contacts.AllPropertiesFullStr);
                Dictionary<string, string> _propertyNameToJoinWith = new Dictionary<string, string>();
                // Uses the same join as GetAllContactsForThirdOfDb, combined with the hand-built
                // IN clause below, so contacts for several thirds come back from one call.
                _propertyNameToJoinWith.Add("F_Contacts.PK_PC", " = " + ThirdContactsLinks.ID_ContactFullStr);

                Dictionary<string, object> propertyNameWithValues = new Dictionary<string, object>();
                StringBuilder builder = new StringBuilder();
                builder.Append(" where "+ThirdContactsLinks.ID_ThirdFullStr+" in ( ");
                string virgule = string.Empty;
                foreach (string id in idList)
                {
                    builder.Append(virgule);
                    builder.Append("'");
                    // Each id is quoted with embedded quotes doubled, as in the other IN clause
                    // builders.
                    builder.Append(id == null ? null : id.Replace("'", "''"));
                    builder.Append("'");
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                builder.Append("_)_");
                
                
                propertyNameWithValues.Add(" where ", builder.ToString());
                List<string> ascLstProp = new List<string>() { Contacts.LastnameFullStr + " asc" };
                cList = ContactsDao.GetWithJoin<Contacts>(appConn, propertyNameToExtract, _propertyNameToJoinWith, propertyNameWithValues, null, ascLstProp);
            }

            return cList;

        }

        public List<Contacts> GetAllContactsFromIdListOfDb(AppConnectionString appConn, List<string> idList)
        {
            List<Contacts> cList = null;
            if (idList != null && idList.Count > 0)
            {
                Dictionary<string, object> propertyNameWithValues = new Dictionary<string, object>();
                
                StringBuilder builder = new StringBuilder();
                // Filters directly on the contact's PK_PC column with no join, so only the listed
                // ids decide which contacts come back.
                builder.Append(" where F_Contacts.PK_PC in ( ");
                string virgule = string.Empty;
                foreach (string id in idList)
                {
                    builder.Append(virgule);
                    builder.Append("'");
                    builder.Append(id == null ? null : id.Replace("'", "''"));
                    builder.Append("'");
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }
                builder.Append("_)_");
                
                
                propertyNameWithValues.Add(" where ", builder.ToString());
                // No ordering is requested, unlike the two contact getters above, which sort by
                // last name.
                cList = ContactsDao.GetByParams<Contacts>(appConn, null, null, propertyNameWithValues);
            }

            return cList;

        }
        /// <summary>
        /// Gets a contact with it's id
        /// </summary>
        /// <param name="appConn"></param>
        /// <param name="idContact"></param>
        /// <returns></returns>
        public Contacts GetContactById(AppConnectionString appConn,string idContact)
        {
            // Delegates to the DAO's GetById; the result for an unknown id is whatever the DAO
            // returns.
            return ContactsDao.GetById<Contacts>(appConn, idContact);
        }


        /// <summary>
        /// Save Contacts in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public string SaveContactInDb(AppConnectionString parcConn, IContacts contact)
        {
            string contactId = string.Empty;

            Contacts convertedObject = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<Contacts, IContacts>(contact);
            if (convertedObject != null)
            {
                // PkId is read only after a successful save; otherwise the empty string is
                // returned.
                if (ContactsDao.Save(ref convertedObject, parcConn))
                {
                    contactId = convertedObject.PkId;
                }
            }
            //Return
            return contactId;
        }

        /// <summary>
        /// Save contacts lists  in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="contacts"></param>
        /// <returns></returns>
        public List<string> SaveContactListInDb(AppConnectionString parcConn, List<IContacts> contacts)
        {
            // Starts null, so both an empty input and a failed save return null, while
            // SaveRateListInDb returns an empty list in those cases.
            List<string> contactIdList = null;

            List<Contacts> convertedObjectList = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<Contacts, IContacts>(contacts);
            if (convertedObjectList != null && convertedObjectList.Count>0)
            {
                if (ContactsDao.SaveList(parcConn, ref convertedObjectList))
                {
                    contactIdList = convertedObjectList.Select((cnt)=>cnt.PkId).ToList();
                }
            }
            //Return
            return contactIdList;
        }



        /// <summary>
        /// Delete Contacts in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="contactId"></param>
        /// <returns></returns>
        public bool DeleteContactInDb(AppConnectionString parcConn, string contactId)
        {
            bool deleted = false;
            if (!string.IsNullOrEmpty(contactId))
            {
                // Deletes by the F_Contacts.PK_PC column. This call does not touch rows in the
                // ThirdContactsLinks table.
                deleted = ContactsDao.DeleteAllByCriteria<Contacts>(parcConn, "F_Contacts.PK_PC", contactId);
            }

            //Return
            return deleted;
        }
        #endregion Contacts



        #region Fuel
        /// <summary>
        /// Save Gate in Db
        /// </summary>
        /// <param name="appConn"></param>
        /// <returns></returns>
        public string SaveGateInDb(AppConnectionString appConn, IGate iGate)
        {
            string GateId = string.Empty;

            Gate convertedObject = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.Gate, IGate>(iGate);
            if (convertedObject != null)
            {
                // Saves through GateDao and returns the gate's PkId after success, or an empty
                // string otherwise.
                if (GateDao.Save(ref convertedObject, appConn))
                {
                    GateId = convertedObject.PkId;
                }
            }
            //Return
            return GateId;
        }


        /// <summary>
        /// Delete Gate in Db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public bool DeleteGateInDb(AppConnectionString parcConn, string FuelId)
        {
            bool isSaved = false;
            if (!string.IsNullOrEmpty(FuelId))
            {
                // A null or empty id returns false. Otherwise deletion goes through FuelDao typed
                // as Gate and matches the P_Gate.PK_PGL column, the same DAO and column that
                // GetGateOfDbById reads with.
                isSaved = FuelDao.DeleteAllByCriteria<Gate>(parcConn, "P_Gate.PK_PGL", FuelId);
            }

            //Retourne
            return isSaved;
        }
        #region Method Manage FuelDao
        public Gate GetGateOfDbById(AppConnectionString parcConn, string pkId)
        {
            Dictionary<string, object> propertyNameWithValues = new Dictionary<string, object>();
            propertyNameWithValues.Add("P_Gate.PK_PGL", pkId);
            // Looks the gate up through FuelDao, passing the P_Gate.PK_PGL column and pkId
            // directly as the criteria.
            return FuelDao.GetByCriteria<Gate>(parcConn, "P_Gate.PK_PGL", pkId);
        }

        #endregion Method Manage FuelDao
        #endregion Fuel

        #endregion
    }
}
