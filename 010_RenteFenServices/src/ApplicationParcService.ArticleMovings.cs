/*
 * Serves aggregate-warranty records and article-movement records from a parc database, with every
 * method acting as a thin pass-through that adds no logic of its own. Each method resolves a
 * connection for the database named by dbParc as a SolidParcDB database through SessionProcesses.
 * It then calls the ApplicationParcProcesses method of the same name with that connection and the
 * caller's filters. Methods that read records then hand the concrete FAggregateWarranty or
 * RArticleMoving results to ObjectConverter, which returns them as interface-typed results. The
 * only state shared between methods is this.MyConnectionString and the two fields passed by ref.
 * Nothing here validates input or catches exceptions, so failures from the lookup or the query
 * reach the caller.
 */
using SL_ContractServicesTransport.Contracts;
using MisaFen.IObjects;
using BriveVan.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using SoltaRix.Objects;
using SL_Exception;
using SL_Processes.Processes;
using System.ServiceModel.Activation;

namespace RenteFen.Services
{
    public partial class ApplicationParcService : IApplicationParcService
    {
        //*********************************************************************
        #region -> Methodes <-

        public bool DeleteAccreditedCardTypeListInDb(string dbParc, List<IPAccreditedCardType> listIPAccreditedCardType)
        {
            // The database is resolved as SolidParcDB for whatever name dbParc holds. _connDBList
            // and _relationsBetweenDB are passed by ref, so anything the lookup adds or replaces
            // in them stays in these instance fields and is seen by every later call on the same
            // service instance. Each method in this class passes these same two fields.
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The bool comes straight from the process layer. The card types are passed on as the
            // caller's interface objects, with no conversion and no null check on this side.
            return ApplicationParcProcesses.DeleteAccreditedCardTypeListInDb(myConnectionString, listIPAccreditedCardType);
        }

        /// <summary>
        /// This is the unfiltered read: the database name is the only input, so the result is
        /// whatever full set the process layer returns for that database.
        /// </summary>
        public List<IFAggregateWarranty> GetAllAggregateWarrantyOfDb(string dbParc)
        {
            // The local starts as null, but the process call below always overwrites it before the
            // conversion reads it.
            List<FAggregateWarranty> _listAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The process layer works in concrete FAggregateWarranty objects, obtained through the
            // connection resolved just above.
            _listAggregateWarrantyOut = ApplicationParcProcesses.GetAllAggregateWarrantyOfDb(myConnectionString);

            // C# List<T> is invariant, so a List<FAggregateWarranty> cannot be returned as a
            // List<IFAggregateWarranty>, and ObjectConverter builds the interface-typed list
            // instead. Its type arguments are ordered with the output type first and the input
            // type second.
            return ObjectConverter.GetListObjectsOutListFromInList<IFAggregateWarranty, FAggregateWarranty>(_listAggregateWarrantyOut);

        }

        /// <summary>
        /// This uses the same pipeline as the unfiltered read, narrowed to one article. idArticle
        /// is forwarded exactly as given and is not checked here.
        /// </summary>
        public List<IFAggregateWarranty> GetAllAggregateWarrantyOfArticleDb(string dbParc, string idArticle)
        {
            List<FAggregateWarranty> _listAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listAggregateWarrantyOut = ApplicationParcProcesses.GetAllAggregateWarrantyOfArticleDb(myConnectionString, idArticle);

            return ObjectConverter.GetListObjectsOutListFromInList<IFAggregateWarranty, FAggregateWarranty>(_listAggregateWarrantyOut);

        }

        /// <summary>
        /// The period filter passes begin and end through with no ordering check and no time-zone
        /// adjustment, so a call with begin later than end reaches the query as is. Whether the
        /// bounds are inclusive is settled by the process layer.
        /// </summary>
        public List<IFAggregateWarranty> GetAllAggregateWarrantyInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            List<FAggregateWarranty> _listAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listAggregateWarrantyOut = ApplicationParcProcesses.GetAllAggregateWarrantyInPeriodOfDb(myConnectionString, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IFAggregateWarranty, FAggregateWarranty>(_listAggregateWarrantyOut);

        }

        /// <summary>
        /// materialModel travels as a raw byte, so any value from 0 to 255 is accepted here.
        /// Interpreting the value is left entirely to the process call.
        /// </summary>
        public List<IFAggregateWarranty> GetAllAggregateWarrantyByMaterialModelOfDb(string dbParc, byte materialModel)
        {
            List<FAggregateWarranty> _listAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listAggregateWarrantyOut = ApplicationParcProcesses.GetAllAggregateWarrantyByMaterialModelOfDb(myConnectionString, materialModel);

            return ObjectConverter.GetListObjectsOutListFromInList<IFAggregateWarranty, FAggregateWarranty>(_listAggregateWarrantyOut);

        }

        /// <summary>
        /// This filters by a single material id. The list variant further down takes several ids in
        /// one call.
        /// </summary>
        public List<IFAggregateWarranty> GetAllAggregateWarrantyByMaterialIdOfDb(string dbParc, string idMaterial)
        {
            List<FAggregateWarranty> _listAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listAggregateWarrantyOut = ApplicationParcProcesses.GetAllAggregateWarrantyByMaterialIdOfDb(myConnectionString, idMaterial);

            return ObjectConverter.GetListObjectsOutListFromInList<IFAggregateWarranty, FAggregateWarranty>(_listAggregateWarrantyOut);
        }

        /// <summary>
        /// This combines the material filter with the period, in that argument order: the id first,
        /// then begin and end.
        /// </summary>
        public List<IFAggregateWarranty> GetAllAggregateWarrantyByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end)
        {
            List<FAggregateWarranty> _listAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The four arguments go on in the order they arrived. Swapping begin and end would
            // compile, because both are DateTime.
            _listAggregateWarrantyOut = ApplicationParcProcesses.GetAllAggregateWarrantyByMaterialIdInPeriodOfDb(myConnectionString, idMaterial, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IFAggregateWarranty, FAggregateWarranty>(_listAggregateWarrantyOut);

        }

        /// <summary>
        /// This is the article counterpart of the material-and-period read. Its argument order is
        /// identical, so the two differ only by which id they filter on.
        /// </summary>
        public List<IFAggregateWarranty> GetAllAggregateWarrantyByArticleIdInPeriodOfDb(string dbParc, string idArticle, DateTime begin, DateTime end)
        {
            List<FAggregateWarranty> _listAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listAggregateWarrantyOut = ApplicationParcProcesses.GetAllAggregateWarrantyByArticleIdInPeriodOfDb(myConnectionString, idArticle, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IFAggregateWarranty, FAggregateWarranty>(_listAggregateWarrantyOut);

        }

        /// <summary>
        /// Several material ids are handled in a single call. The list object is handed on as is,
        /// so duplicates or an empty list reach the process layer unchanged.
        /// </summary>
        public List<IFAggregateWarranty> GetAllAggregateWarrantyByMaterialIdListOfDb(string dbParc, List<string> idMaterials)
        {
            List<FAggregateWarranty> _listAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listAggregateWarrantyOut = ApplicationParcProcesses.GetAllAggregateWarrantyByMaterialIdListOfDb(myConnectionString, idMaterials);

            return ObjectConverter.GetListObjectsOutListFromInList<IFAggregateWarranty, FAggregateWarranty>(_listAggregateWarrantyOut);
        }

        /// <summary>
        /// Despite its singular name, idArticle is a List&lt;string&gt; of article ids, and it is
        /// forwarded whole in one call.
        /// </summary>
        public List<IFAggregateWarranty> GetAllAggregateWarrantyByArticleIdListOfDb(string dbParc, List<string> idArticle)
        {
            List<FAggregateWarranty> _listAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listAggregateWarrantyOut = ApplicationParcProcesses.GetAllAggregateWarrantyByArticleIdListOfDb(myConnectionString, idArticle);

            return ObjectConverter.GetListObjectsOutListFromInList<IFAggregateWarranty, FAggregateWarranty>(_listAggregateWarrantyOut);
        }


        /// <summary>
        /// This looks warranties up by their own ids. The whole id list goes to the process layer
        /// in one call rather than one call per id from this side.
        /// </summary>
        public List<IFAggregateWarranty> GetAggregateWarrantyByIdListInDB(string dbParc, List<string> idAggregateWarranty)
        {
            List<FAggregateWarranty> _listAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listAggregateWarrantyOut = ApplicationParcProcesses.GetAggregateWarrantyByIdListInDB(myConnectionString, idAggregateWarranty);

            return ObjectConverter.GetListObjectsOutListFromInList<IFAggregateWarranty, FAggregateWarranty>(_listAggregateWarrantyOut);

        }

        /// <summary>
        /// This reads a single object, so it uses the single-object converter
        /// GetOutObjectFromInObject instead of the list converter used by the other reads.
        /// </summary>
        public IFAggregateWarranty GetAggregateWarrantyOfMaterialByIdInDB(string dbParc, string idAggregateWarranty)
        {
            FAggregateWarranty _objAggregateWarrantyOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The process layer returns one FAggregateWarranty for the given id.
            _objAggregateWarrantyOut = ApplicationParcProcesses.GetAggregateWarrantyOfMaterialByIdInDB(myConnectionString, idAggregateWarranty);

            return ObjectConverter.GetOutObjectFromInObject<IFAggregateWarranty, FAggregateWarranty>(_objAggregateWarrantyOut);
        }

        /// <summary>
        /// On this write path the interface object goes to the process layer with no conversion
        /// back to FAggregateWarranty. The returned string is whatever that layer produces for the
        /// save.
        /// </summary>
        public string SaveAggregateWarrantyInDB(string dbParc, IFAggregateWarranty aggregateWarranty)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveAggregateWarrantyInDB(myConnectionString, aggregateWarranty);
        }

        /// <summary>
        /// This is the batch save: one connection serves the whole input list, and one
        /// List&lt;string&gt; comes back from the process layer for it.
        /// </summary>
        public List<string> SaveAggregateWarrantyListInDb(string dbParc, List<IFAggregateWarranty> aggregateWarrantyLst)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveAggregateWarrantyListInDb(myConnectionString, aggregateWarrantyLst);
        }

        /// <summary>
        /// This deletes by a single id string and reports the process layer's bool.
        /// </summary>
        public bool DeleteAggregateWarrantyInDb(string dbParc, string idAggregateWarranty)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteAggregateWarrantyInDb(myConnectionString, idAggregateWarranty);
        }

        /// <summary>
        /// Although it is named as an id list, the parameter holds full IFAggregateWarranty
        /// objects, which are passed on whole. This differs from DeleteAggregateWarrantyInDb above,
        /// which takes only an id string.
        /// </summary>
        public bool DeleteAggregateWarrantyListInDb(string dbParc, List<IFAggregateWarranty> idAggregateWarrantyLst)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteAggregateWarrantyListInDb(myConnectionString, idAggregateWarrantyLst);
        }



        // +++++++++++++++ RArticle_Moving ++++++++++++++++++++++

        public List<IRArticleMoving> GetAllArticleMovingOfDb(string dbParc)
        {
            // Article movements follow the same pattern as warranties, with RArticleMoving as the
            // concrete type and IRArticleMoving as the returned type. This local holds the
            // unfiltered result for the database.
            List<RArticleMoving> _listArticleMovedOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMovedOut = ApplicationParcProcesses.GetAllArticleMovingOfDb(myConnectionString);

            // For the same invariance reason as with warranties, the concrete list is turned into
            // a List<IRArticleMoving> before it leaves the service.
            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMovedOut);

        }

        /// <summary>
        /// This filters movements by idThird alone, with no store or period restriction.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByThirdIdOfDb(string dbParc, string idThird)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByThirdIdOfDb(myConnectionString, idThird);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This applies two filters at once, article and store. fStoreId is the last argument both
        /// here and in the process call.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByArticleIdAndStoreIdOfDb(string dbParc, string idArticle, string fStoreId)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByArticleIdAndStoreIdOfDb(myConnectionString, idArticle, fStoreId);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This searches by reference text within one store. searchReference is passed raw, so how
        /// it is matched is decided in the process layer.
        /// </summary>
        public List<IRArticleMoving> LoadArticleMovingsByReference(string dbParc, string searchReference, string fStoreId)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.LoadArticleMovingsByReference(myConnectionString, searchReference, fStoreId);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This is a three-way filter on article, tire and store, in that order. idArticle and
        /// idTire are both strings, so swapping them would still compile and send each value to the
        /// other filter.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByArticleIdAndTireIdAndStoreIdOfDb(string dbParc, string idArticle, string idTire, string fStoreId)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByArticleIdAndTireIdAndStoreIdOfDb(myConnectionString, idArticle, idTire, fStoreId);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This filters by tire alone, with no article or store restriction.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByTireIdOfDb(string dbParc, string idTire)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByTireIdOfDb(myConnectionString, idTire);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This returns a count instead of rows, so there is no conversion step. The int comes
        /// straight from the process layer for the given article and store.
        /// </summary>
        public int GetNbArticleEntryToStockWithNoFTireByIdArticleAndStoreId(string dbParc, string idArticle, string fStoreId)
        {

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.GetNbArticleEntryToStockWithNoFTireByIdArticleAndStoreId(myConnectionString, idArticle, fStoreId);
        }

        /// <summary>
        /// eArticleMovingType is a raw byte, so its value is not checked against any enum here. It
        /// sits between idArticle and fStoreId in both the signature and the process call.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByArticleId_EArticleMovingTypeOfDb(string dbParc, string idArticle, byte eArticleMovingType, string fStoreId)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByArticleId_EArticleMovingTypeOfDb(myConnectionString, idArticle, eArticleMovingType, fStoreId);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This returns the movements linked to one idMaintenance, with no period restriction.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByMaintenanceIdOfDb(string dbParc, string idMaintenance)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByMaintenanceIdOfDb(myConnectionString, idMaintenance);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This returns the movements linked to one idMechanician, with no period restriction.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByMechanicianIdOfDb(string dbParc, string idMechanician)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByMechanicianIdOfDb(myConnectionString, idMechanician);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This is the material filter on movements, mirroring the material filter on warranties
        /// above.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByMaterialIdOfDb(string dbParc, string idMaterial)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByMaterialIdOfDb(myConnectionString, idMaterial);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This is a period-only read of movements. As with the warranty periods, begin and end go
        /// through without validation.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingInPeriodOfDb(myConnectionString, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This filters on an article within one order. GetAllArticleMovingByOrderIdOfDb below
        /// drops the article filter.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByArticleIdAndOrderIdOfDb(string dbParc, string idArticle, string idOrder)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByArticleIdAndOrderIdOfDb(myConnectionString, idArticle, idOrder);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This returns every movement of an order, whatever the article.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByOrderIdOfDb(string dbParc, string idOrder)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByOrderIdOfDb(myConnectionString, idOrder);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// The result is a list of plain id strings, so it goes back without ObjectConverter,
        /// exactly as the process layer returns it.
        /// </summary>
        public List<string> GetAllIdArticleByOrderIDOfDb(string dbParc, string idOrder)
        {
            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.GetAllIdArticleByOrderIDOfDb(myConnectionString, idOrder);
        }
        
        /// <summary>
        /// This adds the begin/end period to the idThird filter.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByThirdIdInPeriodOfDb(string dbParc, string idThird, DateTime begin, DateTime end)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByThirdIdInPeriodOfDb(myConnectionString, idThird, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This is the article-and-store filter with a period added. The dates come after fStoreId.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByArticleIdAndStoreIdInPeriodOfDb(string dbParc, string idArticle, string fStoreId, DateTime begin, DateTime end)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByArticleIdAndStoreIdInPeriodOfDb(myConnectionString, idArticle, fStoreId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This is the fullest filter in the set: article, tire, store and period, with six
        /// arguments forwarded in the same order they arrive.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByArticleIdAndTireAndStoreIdInPeriodOfDb(string dbParc, string idArticle, string idTire, string fStoreId, DateTime begin, DateTime end)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // idArticle, idTire and fStoreId are all strings, so only their position tells the
            // process layer which filter each one is.
            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByArticleIdAndTireAndStoreIdInPeriodOfDb(myConnectionString, idArticle, idTire, fStoreId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This adds the period to the idMaintenance filter.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByMaintenanceIdInPeriodOfDb(string dbParc, string idMaintenance, DateTime begin, DateTime end)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByMaintenanceIdInPeriodOfDb(myConnectionString, idMaintenance, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This adds the period to the idMechanician filter.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByMechanicianIdInPeriodOfDb(string dbParc, string idMechanician, DateTime begin, DateTime end)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByMechanicianIdInPeriodOfDb(myConnectionString, idMechanician, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }

        /// <summary>
        /// This adds the period to the material filter. It is the movement counterpart of
        /// GetAllAggregateWarrantyByMaterialIdInPeriodOfDb.
        /// </summary>
        public List<IRArticleMoving> GetAllArticleMovingByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end)
        {
            List<RArticleMoving> _listArticleMoveOut = null;

            AppConnectionString myConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _listArticleMoveOut = ApplicationParcProcesses.GetAllArticleMovingByMaterialIdInPeriodOfDb(myConnectionString, idMaterial, begin, end);

            // This is the last conversion in the class, and it follows the same invariance rule as
            // every other list read here.
            return ObjectConverter.GetListObjectsOutListFromInList<IRArticleMoving, RArticleMoving>(_listArticleMoveOut);

        }
        /* =====================RArticle_Moving===========================*/


        #endregion
    }
}
