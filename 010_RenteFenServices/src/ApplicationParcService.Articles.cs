/*
 * Exposes article, rate, contact and third-party data held in a parc database as service calls,
 * each naming its target database by the dbParc string. Each method, except GetAllArticleByIdList
 * when given no ids, first resolves a connection through
 * SessionProcesses.GetConnectionStringForDatabase from the service's own MyConnectionString,
 * asking for the SolidParcDB type. It then hands that connection to a static
 * ApplicationParcProcesses method that does the actual reading, saving or deleting. _connDBList
 * and _relationsBetweenDB go to the resolver by reference, so every call here shares them and the
 * resolver may replace them. Read results are converted to interface types by ObjectConverter.
 */
namespace RenteFen.Services
{
#region using

using SL_ContractServicesTransport.Contracts;
using SL_Exception; 
using SL_Tools.Connection;
using SL_Tools.Conversion;

using BriveVan.Processes;
using SL_Processes.Processes;


using MisaFen.IObjects;
using SoltaRix.Objects;

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Resources;

#endregion using

    /// <summary>
    /// Gestion des données des parcs applicatifs a travers le réseau
    /// </summary>
    public partial class ApplicationParcService : IApplicationParcService, IDisposable
    {

        #region ArticleModification
        /// <summary>
        /// Resolves the parc connection, then returns the key/value pairs built by the process
        /// layer for the articles of that database. onlyActivated is passed through unchanged, so
        /// any filtering on it happens in the process layer, not here.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAllArticlePkIdReferenceOfDb(string dbParc, bool onlyActivated)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.GetAllArticlePkIdReferenceOfDb(myConnectionString, onlyActivated);
        }
        /// <summary>
        /// Follows the same resolution path as the reference variant above, but asks the process
        /// layer for the designation pairs instead. Both methods return the process layer's list
        /// directly, with no ObjectConverter step.
        /// </summary>
        public List<KeyValuePair<string, string>> GetAllArticlePkIdDesignationOfDb(string dbParc, bool onlyActivated)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.GetAllArticlePkIdDesignationOfDb(myConnectionString, onlyActivated);
        }
        /// <summary>
        /// Fetches only the articles whose ids appear in listArticleId and returns them as
        /// IArticle.
        /// </summary>
        public List<IArticle> GetAllArticleByIdList(string dbParc, List<string> listArticleId)
        {
            List<Article> lst = null;
            // A null or empty id list skips both connection resolution and the query. lst then
            // stays null, and the shared connection fields are not touched on that path.
            if (listArticleId != null && listArticleId.Count > 0)
            {
                AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                lst = ApplicationParcProcesses.GetAllArticleByIdList(myConnectionString, listArticleId);
            }
            // Conversion runs on both paths. For a null or empty id list, callers get whatever
            // ObjectConverter returns for a null input list.
            return ObjectConverter.GetListObjectsOutListFromInList<IArticle, Article>(lst);
        }
        /// <summary>
        /// Reads the articles of one family. The family string reaches the query as given, with no
        /// null or empty check here, so the process layer decides how such values behave.
        /// </summary>
        public List<IArticle> GetAllArticleByFamilyOfDb(string dbParc, string family)
        {
            List<Article> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllArticleByFamilyOfDb(myConnectionString, family);
            return ObjectConverter.GetListObjectsOutListFromInList<IArticle, Article>(lst);
        }
        /// <summary>
        /// Same shape as the family lookup, filtering on reference instead. The raw result, null or
        /// not, goes straight to the converter.
        /// </summary>
        public List<IArticle> GetAllArticleByReferenceOfDb(string dbParc, string reference)
        {
            List<Article> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllArticleByReferenceOfDb(myConnectionString, reference);
            return ObjectConverter.GetListObjectsOutListFromInList<IArticle, Article>(lst);
        }
        /// <summary>
        /// Returns the articles linked to fStoreId. The id is passed through unchecked.
        /// </summary>
        public List<IArticle> GetAllArticleByFStoreId(string dbParc, string fStoreId)
        {
            List<Article> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllArticleByFStoreId(myConnectionString, fStoreId);
            return ObjectConverter.GetListObjectsOutListFromInList<IArticle, Article>(lst);
        }
        /// <summary>
        /// Sub-family lookup, built the same way as the family lookup above.
        /// </summary>
        public List<IArticle> GetAllArticleBySubFamilyOfDb(string dbParc, string subFamily)
        {
            List<Article> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllArticleBySubFamilyOfDb(myConnectionString, subFamily);
            return ObjectConverter.GetListObjectsOutListFromInList<IArticle, Article>(lst);
        }
        /// <summary>
        /// Multi-criteria search. All five criteria are strings and are forwarded positionally in
        /// the same order as the parameters, so swapping two of them would still compile but would
        /// search on the wrong criterion.
        /// </summary>
        public List<IArticle> GetAllArticleBySearchOfDb(string dbParc  , string description , string reference , string unit , string subFamily , string fStoreId)
        {
            List<Article> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllArticleBySearchOfDb(myConnectionString, description, reference, unit, subFamily, fStoreId);
            return ObjectConverter.GetListObjectsOutListFromInList<IArticle, Article>(lst);
        }
        /// <summary>
        /// Searches on the description alone and forwards the string unchanged to the process
        /// layer.
        /// </summary>
        public List<IArticle> GetAllArticleBySearchDescriptionOfDb(string dbParc, string description)
        {
            List<Article> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllArticleBySearchDescriptionOfDb(myConnectionString, description);
            return ObjectConverter.GetListObjectsOutListFromInList<IArticle, Article>(lst);
        }

        /// <summary>
        /// A single search string is handed to the process layer, which applies it to both
        /// description and reference. This differs from GetAllArticleBySearchOfDb, which takes one
        /// string per criterion.
        /// </summary>
        public List<IArticle> GetAllArticleBySearchDescriptionAndReferenceOfDb(string dbParc, string search)
        {
            List<Article> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllArticleBySearchDescriptionAndReferenceOfDb(myConnectionString, search);
            return ObjectConverter.GetListObjectsOutListFromInList<IArticle, Article>(lst);
        }
        /// <summary>
        /// Filters articles on unit, built the same way as the other single-criterion lookups.
        /// </summary>
        public List<IArticle> GetAllArticleByUnitOfDb(string dbParc, string unit)
        {
            List<Article> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllArticleByUnitOfDb(myConnectionString, unit);
            return ObjectConverter.GetListObjectsOutListFromInList<IArticle, Article>(lst);
        }
        /// <summary>
        /// Returns the articles to order for fStoreId. The selection rule lives entirely in the
        /// process layer; this method only resolves the connection and converts the result.
        /// </summary>
        public List<IArticle> GetAllArticleToOrderOfDb(string dbParc, string fStoreId)
        {
            List<Article> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllArticleToOrderOfDb(myConnectionString, fStoreId);
            return ObjectConverter.GetListObjectsOutListFromInList<IArticle, Article>(lst);
        }
        /// <summary>
        /// Saves one article and returns the string produced by the process layer. The interface
        /// object is passed down as is, with no conversion step.
        /// </summary>
        public string SaveArticleInDb(string dbParc, IArticle article)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.SaveArticleInDb(myConnectionString, article);
        }
        /// <summary>
        /// Saves the whole list through one process call, so the connection is resolved once rather
        /// than once per article. The returned string list comes straight from the process layer.
        /// </summary>
        public List<string> SaveArticleListInDb(string dbParc, List<IArticle> articleList)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.SaveArticleListInDb(myConnectionString, articleList);
        }
        /// <summary>
        /// Deletes by article id and returns the process layer's boolean unchanged.
        /// </summary>
        public bool DeleteArticleInDb(string dbParc, string articleId)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.DeleteArticleInDb(myConnectionString, articleId);
        }
        #endregion ArticleModification
        #region RateModification
        /// <summary>
        /// Loads every rate of the database, then converts the result to IRate.
        /// </summary>
        public List<IRate> GetAllRateOfDb(string dbParc)
        {
            List<Rate> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst= ApplicationParcProcesses.GetAllRateOfDb(myConnectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IRate, Rate>(lst);
        }
        /// <summary>
        /// affiliateTp is forwarded as the raw byte the caller supplies. No range check is done
        /// here.
        /// </summary>
        public List<IRate> GetAllRateByAffiliateTargetTypeOfDb(string dbParc, byte affiliateTp)
        {
            List<Rate> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllRateByAffiliateTargetTypeOfDb(myConnectionString,affiliateTp);
            return ObjectConverter.GetListObjectsOutListFromInList<IRate, Rate>(lst);
        }
        /// <summary>
        /// Filters rates on year as an int, forwarded unchanged.
        /// </summary>
        public List<IRate> GetAllRateByYearOfDb(string dbParc, int year)
        {
            List<Rate> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllRateByYearOfDb(myConnectionString,year);
            return ObjectConverter.GetListObjectsOutListFromInList<IRate, Rate>(lst);
        }
        /// <summary>
        /// Combines the year and affiliate-type filters in one process call rather than chaining
        /// the two single-filter methods.
        /// </summary>
        public List<IRate> GetAllRateByYearAndAffiliateTargetTypeOfDb(string dbParc, int year, byte affiliateTp)
        {
            List<Rate> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllRateByYearAndAffiliateTargetTypeOfDb(myConnectionString,year,affiliateTp);
            return ObjectConverter.GetListObjectsOutListFromInList<IRate, Rate>(lst);
        }
        /// <summary>
        /// Rates of a single affiliate. The raw list goes straight to the converter.
        /// </summary>
        public List<IRate> GetAllRateByAffiliateIdOfDb(string dbParc, string affiliateId)
        {
            List<Rate> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllRateByAffiliateIdOfDb(myConnectionString,affiliateId);
            return ObjectConverter.GetListObjectsOutListFromInList<IRate, Rate>(lst);
        }
        /// <summary>
        /// Unlike the other methods in this file, this one catches every exception, logs it and
        /// returns null instead of letting it propagate to the caller.
        /// </summary>
        public List<IRate> GetAllRateByAffiliateIdListOfDb(string dbParc, List<string> affiliateIdLst)
        {
            // ret is assigned only when rows come back, so an empty result and a failure both give
            // null to the caller.
            List<IRate> ret = null;
            List<Rate> lst = null;

            try {
                AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                lst = ApplicationParcProcesses.GetAllRateByAffiliateIdListOfDb(myConnectionString, affiliateIdLst);
                // Conversion and the data check run only on a non-null, non-empty list. This keeps
                // the empty case on the null return.
                if (lst != null && lst.Count > 0)
                {
                    ret = ObjectConverter.GetListObjectsOutListFromInList<IRate, Rate>(lst);
                    // The converted list is passed to IRate.ControlDataList after conversion. Any
                    // exception it throws is caught below like a query failure, and ret may
                    // already hold the list when that happens.
                    IRate.ControlDataList(ret);
                }
            }
            catch (Exception ex)
            {
                // The log line joins the declaring type and name of the failing method with the
                // message and the stack trace. The second argument, true, is passed as given.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }
        /// <summary>
        /// Single rate for one affiliate and begin date dt. The raw result, including null when
        /// nothing matches, goes to the converter.
        /// </summary>
        public IRate GetRateByBeginDateAndAffiliateIdOfDb(string dbParc, DateTime dt, string affiliateId)
        {
            Rate obj = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            obj = ApplicationParcProcesses.GetRateByBeginDateAndAffiliateIdOfDb(myConnectionString, dt, affiliateId);
            return ObjectConverter.GetOutObjectFromInObject<IRate, Rate>(obj);
        }
        /// <summary>
        /// Returns the last rate of the affiliate as chosen by the process layer, converted without
        /// a null check.
        /// </summary>
        public IRate GetLastRateByAffiliateIdOfDb(string dbParc, string affiliateId)
        {
            Rate obj = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            obj = ApplicationParcProcesses.GetLastRateByAffiliateIdOfDb(myConnectionString, affiliateId);
            return ObjectConverter.GetOutObjectFromInObject<IRate, Rate>(obj);
        }
        /// <summary>
        /// Returns the latest rate before dtCurrent for the affiliate. The cutoff date is forwarded
        /// unchanged.
        /// </summary>
        public IRate GetLastRateBeforeDateByAffiliateIdOfDb(string dbParc, string affiliateId, DateTime dtCurrent)
        {
            IRate ret = null;
            Rate obj = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            obj = ApplicationParcProcesses.GetLastRateBeforeDateByAffiliateIdOfDb(myConnectionString, affiliateId, dtCurrent);
            // Conversion runs only when a rate was found. Otherwise ret stays null, so a missing
            // rate gives null here whatever ObjectConverter does with null.
            if (obj != null) {
                ret = ObjectConverter.GetOutObjectFromInObject<IRate, Rate>(obj);
            }
            return ret;
        }
        /// <summary>
        /// Same as the affiliate variant but keyed on thirdId, with no null guard before
        /// conversion.
        /// </summary>
        public IRate GetLastRateByThirdIdOfDb(string dbParc, string thirdId)
        {
            Rate obj = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            obj = ApplicationParcProcesses.GetLastRateByThirdIdOfDb(myConnectionString, thirdId);
            return ObjectConverter.GetOutObjectFromInObject<IRate, Rate>(obj);
        }

        /// <summary>
        /// Saves one rate and returns the process layer's string result.
        /// </summary>
        public string SaveRateInDb(string dbParc, IRate  rate)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.SaveRateInDb(myConnectionString, rate);
        }
        /// <summary>
        /// Saves the whole rate list with one connection resolution and returns the string list
        /// produced by the process layer.
        /// </summary>
        public List<string> SaveRateListInDb(string dbParc, List<IRate> ratesLst)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.SaveRateListInDb(myConnectionString, ratesLst);
        }
        /// <summary>
        /// Deletes a single rate by its id.
        /// </summary>
        public bool DeleteRateInDb(string dbParc, string rateId)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.DeleteRateInDb(myConnectionString, rateId);
        }
        /// <summary>
        /// Deletes by the iD_R_ArticleMoving key rather than by rate id, so one call can affect
        /// every rate the process layer matches on that key.
        /// </summary>
        public bool DeleteRateByID_R_ArticleMoving(string dbParc, string iD_R_ArticleMoving)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.DeleteRateByID_R_ArticleMoving(myConnectionString, iD_R_ArticleMoving);
        }
        /// <summary>
        /// Takes the rate objects themselves, not their ids. It returns a single boolean for the
        /// whole list as reported by the process layer.
        /// </summary>
        public bool DeleteRateListInDb(string dbParc, List<IRate> rateDeletedList)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.DeleteRateListInDb(myConnectionString, rateDeletedList);
        }
        #endregion RateModification
        #region ContactModification
        /// <summary>
        /// Loads every third/contact link of the database and converts it to IThirdContactsLinks.
        /// </summary>
        public List<IThirdContactsLinks> GetAllThirdContactsLinksOfDb(string dbParc)
        {
            List<ThirdContactsLinks> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllThirdContactsLinksOfDb(myConnectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IThirdContactsLinks, ThirdContactsLinks>(lst);
        }

        /// <summary>
        /// idList is forwarded as is. Unlike GetAllArticleByIdList, there is no empty-list guard,
        /// so even an empty list resolves the connection and reaches the process layer.
        /// </summary>
        public List<IThirdContactsLinks> GetAllThirdContactsLinksForThirdIdListOfDb(string dbParc, List<string> idList)
        {
            List<ThirdContactsLinks> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllThirdContactsLinksForThirdIdListOfDb(myConnectionString, idList);
            return ObjectConverter.GetListObjectsOutListFromInList<IThirdContactsLinks, ThirdContactsLinks>(lst);
        }
        /// <summary>
        /// All contacts of the database, converted to IContacts.
        /// </summary>
        public List<IContacts> GetAllContactsOfDb(string dbParc)
        {
            List<Contacts> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllContactsOfDb(myConnectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IContacts, Contacts>(lst);
        }
        /// <summary>
        /// Contacts for one third id, forwarded unchanged.
        /// </summary>
        public List<IContacts> GetAllContactsForThirdOfDb(string dbParc, string thirdId)
        {
            List<Contacts> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllContactsForThirdOfDb(myConnectionString, thirdId);
            return ObjectConverter.GetListObjectsOutListFromInList<IContacts, Contacts>(lst);
        }
        /// <summary>
        /// Takes an id list like GetAllContactsFromIdListOfDb below. The two differ only in which
        /// process method receives idList, and neither checks for null or empty input.
        /// </summary>
        public List<IContacts> GetAllContactsForThirdIdListOfDb(string dbParc, List<string> idList)
        {
            List<Contacts> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllContactsForThirdIdListOfDb(myConnectionString, idList);
            return ObjectConverter.GetListObjectsOutListFromInList<IContacts, Contacts>(lst);
        }
        /// <summary>
        /// Forwards the id list to the id-based contact query, then converts the result.
        /// </summary>
        public List<IContacts> GetAllContactsFromIdListOfDb(string dbParc, List<string> idList)
        {
            List<Contacts> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllContactsFromIdListOfDb(myConnectionString, idList);
            return ObjectConverter.GetListObjectsOutListFromInList<IContacts, Contacts>(lst);
        }

        /// <summary>
        /// Single contact by id. The result, null included, is passed straight to the converter.
        /// </summary>
        public IContacts GetContactById(string dbParc, string idContact)
        {
            Contacts obj = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            obj = ApplicationParcProcesses.GetContactById(myConnectionString, idContact);

            return ObjectConverter.GetOutObjectFromInObject<IContacts, Contacts>(obj);
        }

        /// <summary>
        /// Saves one contact and returns the process layer's string result.
        /// </summary>
        public string SaveContactInDb(string dbParc, IContacts contact)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.SaveContactInDb(myConnectionString, contact);
        }
        /// <summary>
        /// Saves the whole contact list in one process call and returns its string list.
        /// </summary>
        public List<string> SaveContactListInDb(string dbParc, List<IContacts> contacts)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.SaveContactListInDb(myConnectionString, contacts);
        }
        /// <summary>
        /// Deletes one contact by id and returns the process layer's boolean.
        /// </summary>
        public bool DeleteContactInDb(string dbParc, string contactId)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB); ;
            return ApplicationParcProcesses.DeleteContactInDb(myConnectionString, contactId);
        }
        #endregion ContactModification
        #region ThirdModification

        /// <summary>
        /// Third search on description and reference, both forwarded positionally. They are
        /// strings, so their order matters.
        /// </summary>
        public List<IThird> GetAllThirdBySearchOfDb(string dbParc, string description, string reference)
        {
            List<Third> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllThirdBySearchOfDb(myConnectionString, description, reference);
            return ObjectConverter.GetListObjectsOutListFromInList<IThird, Third>(lst);
        }
        /// <summary>
        /// Full load of every third. The incremental loader below also falls back to this path.
        /// </summary>
        public List<IThird> GetAllThirdOfDb(string dbParc)
        {
            List<Third> lst = null;
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            lst = ApplicationParcProcesses.GetAllThirdOfDb(myConnectionString);
            return ObjectConverter.GetListObjectsOutListFromInList<IThird, Third>(lst);
        }

        /// <summary>
        /// Chooses between a full and a date-based load of thirds. The caller passes the count it
        /// saw at its previous load, and isNbItemsCountChanged is a ref flag this method may set
        /// and the caller reads back afterwards.
        /// </summary>
        public List<IThird> GetAllThirdOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged)
        {
            List<Third> lst = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Only a positive previous count triggers the extra count query. The ref flag is
            // written only inside this branch.
            if (nbItemsLastCount > 0) {
                // Load the Count of third
                int nbItemsCount = ApplicationParcProcesses.GetThirdCountOfDb(myConnectionString);
                // For example, a previous count of 120 with 123 rows now gives true, and a
                // previous count of 120 with 120 rows gives false.
                isNbItemsCountChanged = nbItemsCount != nbItemsLastCount;
            }
            // Full reload when the counts differ or when the caller has no previous count (0).
            // With a negative previous count, the count query is skipped and the flag keeps the
            // value the caller passed in, which alone picks the branch.
            if (isNbItemsCountChanged || nbItemsLastCount == 0) {
                lst = ApplicationParcProcesses.GetAllThirdOfDb(myConnectionString);
            }
            else {
                // Reached when the counts match, for example 120 and 120. dtLastLoading is handed
                // to the process layer, which selects the thirds returned for that date.
                lst = ApplicationParcProcesses.GetAllThirdOfDb_FromDtLastLoading(myConnectionString,dtLastLoading);
            }

            // Both branches feed the same conversion, so callers receive IThird objects either way
            // and learn which path ran only through the ref flag.
            return ObjectConverter.GetListObjectsOutListFromInList<IThird, Third>(lst);
        }
        #endregion ThirdModification

    }
}
