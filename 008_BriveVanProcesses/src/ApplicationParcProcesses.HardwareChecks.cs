using System;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;
using SL_IContainers.IObjectsDAL;
using QualaZo.IObjectsDAL;
using SL_Tools.Connection;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_Tools.Enums;
using MisaFen.IObjects;

namespace BriveVan.Processes
{
    /// <summary>
    /// Processes metier
    /// </summary>
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methods

        /// <summary>
        /// Return the rate value of a article (-1 = no find)
        /// </summary>
        /// <param name="tiresConn"></param>
        /// <param name="parcConn"></param>
        /// <param name="articleId"></param>
        /// <param name="dtCurrent"></param>
        /// <returns></returns>
        protected float GetRateValue(AppConnectionString tiresConn, AppConnectionString parcConn, string articleId, DateTime dtCurrent)
        {
            #region information

            // This method return the TVA rate value according to the 
            // System effective date passed in parameter

            #endregion

            float percentCost = -1;
            // Recuperation du Taux precedent à appliqué
            Rate rateTmp = null;
            // The article is read from the parc database and its type keys the rate lookup in the
            // tires database, so both connections must point to matching data.
            List<Rate> rateList = RateDao.GetAllByCriteria<Rate>(tiresConn, "R_Rate.ID_ArticleType", GetArticle<Article>(parcConn, articleId).IdArticleType);
            if (rateList != null)
                rateTmp = rateList.Find(r => r.BeginDate.Ticks  >= dtCurrent.Ticks); // Filtre sur date effective

            // recuperation du taux de TVA de la prestation
            if (rateTmp != null)
            {
                // A rate that points to a missing TVA row raises a technical RateException instead
                // of returning -1.
                TvaRate tvaRate = TvaRateDao.GetByCriteria<TvaRate>(tiresConn, "PK_TVA", rateTmp.IDTVA);
                if (tvaRate == null)
                    throw new RateException(TypeException.TechnicalException, "Error on TVA rate");
                percentCost = tvaRate.RateValue;
            }

            // The result is -1 when no rate list comes back or no rate's begin date is on or after
            // dtCurrent. Otherwise it is the stored TVA value.
            return percentCost;
        }

        /// <summary>
        /// Return the rate value of a article (-1 = no find)
        /// </summary>
        /// <param name="tiresConn"></param>
        /// <param name="parcConn"></param>
        /// <param name="articleTypeId"></param>
        /// <param name="dtCurrent"></param>
        /// <returns></returns>
        protected float GetRateValueArticleType(AppConnectionString tiresConn, AppConnectionString parcConn, string articleTypeId, DateTime dtCurrent)
        {
            #region information

            // This method return the TVA rate value according to the 
            // System effective date passed in parameter

            #endregion

            float percentCost = -1;
            // Recuperation du Taux precedent à appliqué
            Rate rateTmp = null;
            // This does the same lookup as GetRateValue, but the caller passes the article type
            // directly, so no article is read from the parc database.
            List<Rate> rateList = RateDao.GetAllByCriteria<Rate>(tiresConn, "R_Rate.ID_ArticleType", articleTypeId);
            if (rateList != null)
                rateTmp = rateList.Find(r => r.BeginDate.Ticks >= dtCurrent.Ticks); // Filtre sur date effective

            // recuperation du taux de TVA de la prestation
            if (rateTmp != null)
            {
                // A missing TVA row for the chosen rate raises a RateException rather than
                // returning -1.
                TvaRate tvaRate = TvaRateDao.GetByCriteria<TvaRate>(tiresConn, "PK_TVA", rateTmp.IDTVA);
                if (tvaRate == null)
                    throw new RateException(TypeException.TechnicalException, "Error on TVA rate");
                percentCost = tvaRate.RateValue;
            }

            // The result is -1 when nothing matched.
            return percentCost;
        }

        /// <summary>
        /// Identification d'un material via IdentificationNumber
        /// </summary>
        /// <param name="appConnectionString"></param>
        /// <param name="siren"></param>
        /// <param name="valListStr"></param>
        /// <returns>true si identif trouvé</returns>
        public T GetMaterialBySiren<T>(AppConnectionString appConnectionString, string siren, List<string> valListStr) where T : FkBusinessObject, ICloneable
        {
            #region Information

            // methode permettant d'identifié un material via son siren et une liste de valeurs
            // si on trouve une correspondance on retourne le material

            #endregion

            T identifiableObject = null;
            MaterialDao materialDao = new MaterialDao();
            materialDao.Dispose();

            // chargement de la liste de toutes les colonnes redentifarantes
            List<T> returnedObjects = materialDao.Load<T>(appConnectionString);

            // recherche du siren dans la liste récupérée
            foreach (T obj  in returnedObjects)
            {
                // test de l'identification des trailers
                if (valListStr.Find(val => val == siren) != null)
                {
                    // Valeur trouvé on retourne la trailer trouvé
                    identifiableObject = (T)obj.Clone();
                    // Only the first match is cloned and returned. The caller gets a copy and not
                    // the loaded instance.
                    break;
                }
            }
            // The result is null when no value in valListStr equals siren, or when nothing is
            // loaded.
            return identifiableObject;
        }

        /// <summary>
        /// Ajout d'une column identifiante dans les column saved
        /// </summary>
        /// <param name="savedIdList"></param>
        /// <param name="idLink"></param>
        /// <param name="eAddressLinkType"></param>
        public void AddLink(List<AddressLinks> savedIdList, string idLink, byte eAddressLinkType)
        {
            #region Information

            // Methode permettant d'Ajouter une column à sauvegarder
            // La description de la column se compose de son Id et du type de lien

            #endregion

            AddressLinks addressLink = new AddressLinks();
            // The new link always starts with Sending set to False.
            addressLink.IdLink = idLink;
            addressLink.EAddressLinkType = eAddressLinkType;
            // Duplicates are detected by comparing PkId with entries already in the list. IdLink
            // and the link type take no part in that comparison.
            addressLink.Sending=(byte)EBooleanField.False;

            // ajout de la column dans la liste
            if (!savedIdList.Exists(al => al.PkId == addressLink.PkId))
            {
                // The list passed in is changed in place, and the call adds at most one entry.
                savedIdList.Add(addressLink);
            }
        }

        /// <summary>
        /// Identification d'un material via son numero d'identification via le system IArticle
        /// </summary>
        /// <param name="appConnectionString"></param>
        /// <param name="siren"></param>
        /// <param name="valListStr"></param>
        /// <returns>true si identif trouvé</returns>
        public IArticle GetMaterialBySiren(AppConnectionString appConnectionString, string siren, List<string> valListStr)
        {
            #region Information

            // methode permettant d'identifié un material via son siren et une liste de valeurs
            // si on trouve une correspondance on retourne le material

            #endregion

            IArticle identifiableObject = null;
            MaterialDao materialDao = new MaterialDao();
            materialDao.Dispose();

            // chargement de la liste de toutes les colonnes redentifarantes
            List<IArticle> returnedObjects = materialDao.LoadIArticle(appConnectionString);

            // recherche du siren dans la liste récupérée
            foreach (IArticle obj in returnedObjects)
            {
                // test de l'identification des trailers
                if (valListStr.Find(val => val == siren) != null)
                {
                    // Valeur trouvé on retourne la trailer trouvé
                    identifiableObject = obj;
                    // The loaded IArticle is returned as it is, without cloning, unlike the
                    // generic overload.
                    break;
                }
            }
            // The result is null when siren is not in valListStr or nothing is loaded.
            return identifiableObject;
        }

        /// <summary>
        /// Ajout d'une column identifiante dans les column saved
        /// </summary>
        /// <param name="savedIdList"></param>
        /// <param name="idLink"></param>
        /// <param name="eAddressLinkType"></param>
        public void AddLinkEconomicLine(List<AddressLinks> savedIdList, string idLink, byte eAddressLinkType)
        {
            #region Information

            // Methode permettant d'Ajouter une column à sauvegarder
            // La description de la column se compose de son Id et du type de lien

            #endregion

            AddressLinks addressLink = new AddressLinks();
            addressLink.IdLink = idLink;
            addressLink.EAddressLinkType = eAddressLinkType;
            // This follows the same rules as AddLink: Sending starts as False, and entries with an
            // equal PkId are not added twice.
            addressLink.Sending = (byte)EBooleanField.False;

            // ajout de la column dans la liste
            if (!savedIdList.Exists(al => al.PkId == addressLink.PkId))
            {
                // The list passed in is changed in place.
                savedIdList.Add(addressLink);
            }
        }

        /// <summary>
        /// Sets a tyre's Disponibility from the repair line of its latest movement strictly before
        /// dtRef. Nothing is written when the id is empty, the tyre is missing or there is no such
        /// movement.
        /// </summary>
        public void GetLastTireDisponibility(AppConnectionString parcConn, string tireId, DateTime dtRef)
        {
            #region variable

            byte tireDisponibility;
            F_Tire fTire = null;
            int indLast;

            #endregion

            // A null or empty tireId leaves the database untouched.
            if (!string.IsNullOrEmpty(tireId))
            {
                // Get the tire
                var dbParc = new DataClasses1SolidParcDB1DataContext(parcConn.GetConnectionString);
                // FirstOrDefault yields null for an unknown id, and the check below then skips all
                // work.
                fTire = dbParc.F_Tires.FirstOrDefault(fTireTmp => fTireTmp.PK_FTI == tireId);

                // if the tire exist and have PkId
                if (fTire != null && !string.IsNullOrEmpty(fTire.PK_FTI))
                {
                    // default value for tire disponibility neutral
                    tireDisponibility = 0xFF;

                    #region register moving with repor line

                    // search the moving ted with the tire
                    var requestArticleMovingList = from rArticleMoving in dbParc.R_ArticleMovings
                                                   join rRepairOrderLine in dbParc.R_RepairOrderLines on rArticleMoving.PK_AM equals rRepairOrderLine.ID_R_ArticleMoving
                                                   where rArticleMoving.ID_F_Tire == tireId && rArticleMoving.MovingDate < dtRef &&
                                                   rRepairOrderLine != null
                                                   orderby rArticleMoving.MovingDate
                                                   select new
                                                   {
                                                       // The inner join already drops movings with no
                                                       // repair line. The order by date ascending puts the
                                                       // most recent movement before dtRef last.
                                                       tireDisponibility = rRepairOrderLine.TireDisponibility
                                                   };

                    // Count() and the ToList() below each run the query against the database, so
                    // there are two round trips.
                    if (requestArticleMovingList != null && requestArticleMovingList.Count() > 0)
                    {
                        var listAM = requestArticleMovingList.ToList();

                        // Get the last moving ted with the tire
                        indLast = listAM.Count() - 1;
                        // A repair line with a null or zero disponibility gives 0, and 0 is still
                        // written to the tyre. For example, a last value of null makes
                        // Disponibility 0.
                        tireDisponibility = 0;
                        if (listAM[indLast].tireDisponibility > 0)
                        {
                            // A stored value of 0xFF on the latest line is treated like the
                            // marker, and the tyre is left unchanged.
                            tireDisponibility = listAM[indLast].tireDisponibility.Value;
                        }

                        // Update the tire process
                        if (tireDisponibility != 0xFF)
                        {
                            fTire.Disponibility = tireDisponibility;
                            // SubmitChanges saves only the Disponibility change on this context's
                            // tracked tyre.
                            dbParc.SubmitChanges();
                        }
                    }

                    #endregion
                }
            }
        }


        /// <summary>
        /// Return the orders linked to the reference
        /// </summary>
        /// <param name="tiresConn"></param>
        /// <param name="parcConn"></param>
        /// <param name="reference"></param>
        /// <returns></returns>
        public List<Order> GetLastOrderByRef(AppConnectionString tiresConn, AppConnectionString parcConn, string reference)
        {
            #region variable

            // Movings are selected by exact external reference.
            var listArticleMoving = materialDao.GetAllByCriteria<RArticleMoving>(parcConn, "R_ArticleMoving.ReferenceExt", reference);

            // The result stays null when no moving matches or none has a delivery state. Once
            // there is at least one candidate the list exists, even if empty.
            List<Order> listOrder = null;
            Order order = new Order();

            #endregion

            if (listArticleMoving != null && listArticleMoving.Count() > 0)
            {
                // Only movings with a delivery state are kept, newest delivery date first, so the
                // returned orders follow that order.
                var orderRequest = (from item in listArticleMoving where string.IsNullOrEmpty(item.DeliveryState) == false orderby item.DeliveryDate descending select item);
                if (orderRequest != null && orderRequest.Count() > 0)
                {
                    foreach (RArticleMoving lam in orderRequest)
                    {
                        order = new Order();
                        // Each moving's CodeDelivery is looked up as an order key. Several movings
                        // with the same code add the same order more than once.
                        order = OrderDao.GetByCriteria<Order>(parcConn, "F_Order.PK_FO", lam.CodeDelivery);
                        if (listOrder == null)
                            listOrder = new List<Order>();

                        // An order that is not found, or that has no PkId, is skipped silently.
                        if (order != null && !string.IsNullOrEmpty(order.PkId))
                        {
                            listOrder.Add(order);
                        }
                    }
                }
            }

            // May return null; callers must check before enumerating.
            return listOrder;
        }
        #endregion
    }

    #region Specific OtherEquipment

    /// <summary>
    /// Processes metier
    /// </summary>
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methods

        /// <summary>
        /// Identification d'un otherEquipment via son BarCode/RadioId
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="otherEquipementId"></param>
        /// <param name="eSSDataFieldOtherEquipment"></param>
        /// <returns></returns>
        public string HardwareCheckOtherEquipment(string connectionString, string otherEquipementId, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment)
        {
            #region information

            // methode permettant via le radio id ou le bar code
            // de determiner quel otherEquipment est associé

            #endregion

            string Str;
            // Only the radio id branch queries the database, and the method returns null on every
            // path.
            switch (eSSDataFieldOtherEquipment)
            {
                case ESSDataFieldOtherEquipment.MatosBarCode:
                    break;
                case ESSDataFieldOtherEquipment.MatosRadioId:
                    {
                        #region MatosRadioId

                        var dbParc = new DataClasses1SolidParcDB1DataContext(connectionString);
                        // First throws InvalidOperationException when no hardware row has this
                        // key.
                        Str = dbParc.F_ObuHardwares.First(fObuHardware => fObuHardware.PK_FOH == otherEquipementId).ID_F_OtherEquipment;

                        #endregion
                    }
                    break;
                case ESSDataFieldOtherEquipment.None:
                    return null;
                default:
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Identification d'une otherEquipments via son IdOtherEquipment
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="otherEquipmentId"></param>
        /// <param name="lstOut"></param>
        /// <returns></returns>
        public bool CheckOtherEquipments(string connectionString, string otherEquipmentId, List<OtherEquipment> lstOut)
        {
            #region Information

            //methode permettant d'identifié un OtherEquipment via son Id
            //si il existe la methode retourne True, False sinon
            //le resultat est placé dans l'arraylist "lstOut"

            #endregion

            // recuperation d'un OtherEquipment correspondant au materiel via son Id
            var dbParc = new DataClasses1SolidParcDB1DataContext(connectionString);
            // An equipment is kept only if a hardware row has the same key. Null billing and radio
            // ids become "" so that later string calls never see null.
            List<OtherEquipment> returnedObjects = dbParc.F_OtherEquipments.Where( otherEquipment => otherEquipment.PK__F_OtherE__28E9E481C62F1A18 == otherEquipmentId )
                                                                            .Join(dbParc.F_ObuHardwares, otherEquipment => otherEquipment.PK__F_OtherE__28E9E481C62F1A18, obuHardware => obuHardware.PK_FOH, (otherEquipment, obuHardware) => new { otherEquipment, obuHardware })
                                                                            .Select(joined => new OtherEquipment() { 
                                                                                PkId = joined.otherEquipment.PK__F_OtherE__28E9E481C62F1A18, 
                                                                                Id4k = joined.otherEquipment.ID_Billing == null ? "" : joined.otherEquipment.ID_Billing, 
                                                                                RadioId = joined.obuHardware.RadioID == null ? "" : joined.obuHardware.RadioID
                                                                            }).ToList().Distinct().ToList();    

            // test de present dans la liste des otherEquipments via Pk__F_OtherE__28E9E481C62F1A18
            foreach (OtherEquipment otherEquipment in returnedObjects)
            {
                // On success one item is appended and whatever lstOut already held is kept. On
                // failure lstOut is emptied.
                if (otherEquipmentId == otherEquipment.PkId)
                {
                    lstOut.Add(otherEquipment);
                    return true;
                }
            }
            // A miss clears lstOut, so earlier contents are lost.
            lstOut.Clear();
            return false;
        }

        /// <summary>
        /// Identification d'une otherEquipments via son contractId
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="otherEquipmentIdentity"> 
        /// le numéro d'identification (peut être une reference inteterne, externe ou autre, 
        /// ID4k, contractId, customerCode ou asset management ID, ID TIS ou Commercial Code, etc. ....)
        /// </param>
        /// <param name="lstOut"></param>
        /// <returns></returns>
        public bool CheckOtherEquipmentByIdentity(string connectionString, string otherEquipmentIdentity, List<OtherEquipment> lstOut)
        {
            #region variable
            
            List<OtherEquipment> returnedObjects;
            string testValue;

            #endregion

            // Spaces are removed and the identity uppercased for the Id4k comparison. For example,
            // " ab 12 " becomes "AB12". A null identity throws here.
            testValue = otherEquipmentIdentity.Replace(" ", string.Empty).ToUpper();

            // recuperation d'un OtherEquipment correspondant au materiel via son contractId
            var dbParc = new DataClasses1SolidParcDB1DataContext(connectionString);

            // 1er try
            returnedObjects = dbParc.F_OtherEquipments.Where(
                                                                otherEquipment => otherEquipment.IdentificationNumber1 != null && otherEquipment.IdentificationNumber1.Equals(otherEquipmentIdentity, StringComparison.CurrentCultureIgnoreCase) 
                                                                || 
                                                                otherEquipment.IdentificationNumber2 != null && otherEquipment.IdentificationNumber2.Equals(otherEquipmentIdentity, StringComparison.CurrentCultureIgnoreCase)
                                                                || 
                                                                otherEquipment.IdentificationNumber3 != null && otherEquipment.IdentificationNumber3.Equals(otherEquipmentIdentity, StringComparison.CurrentCultureIgnoreCase)
                                                                )
                                                            .Join(dbParc.F_ObuHardwares, otherEquipment => otherEquipment.PK__F_OtherE__28E9E481C62F1A18, obuHardware => obuHardware.PK_FOH,
                                                                (otherEquipment, obuHardware) => new { otherEquipment, obuHardware })
                                                                .Select(joined => new OtherEquipment()
                                                                {
                                                                    PkId = joined.otherEquipment.PK__F_OtherE__28E9E481C62F1A18,
                                                                    Id4k = joined.otherEquipment.ID_Billing == null ? "" : joined.otherEquipment.ID_Billing,
                                                                    RadioId = joined.obuHardware.RadioID == null ? "" : joined.obuHardware.RadioID
                                                                }).ToList().Distinct().ToList();

            // test de present dans la liste des OtherEquipments via otherEquipmentIdentity
            // test de la presence du contractId sur la liste des liens identifiant dans la column externe
            foreach (OtherEquipment otherEquipment in returnedObjects)
            {
                // An equipment matches when its billing id, with spaces removed and uppercased,
                // equals testValue, or when it equals the raw identity. Id4k is never null because
                // the projection maps null to "".
                if (new List<string>() { otherEquipment.Id4k }.Find(val => val.Replace(" ", string.Empty).ToUpper() == testValue) != null ||
                    // 4k Id can be different between fleet and the partner
                    otherEquipment.Id4k == otherEquipmentIdentity)
                {
                    lstOut.Add(otherEquipment);
                        // Only the first matching equipment is added to lstOut.
                        return true;
                }
            }
            // When no candidate's billing id matches, lstOut is emptied and false is returned,
            // even if the database filter found rows.
            lstOut.Clear();
            return false;
        }

        /// <summary>
        /// Identification d'un otherEquipment via son BarCode/RadioId
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="otherEquipementId"></param>
        /// <param name="otherEquipmentIdentity">contient l'ID passerelle si on cherche à identifier une passerelle</param>
        /// <param name="eSSDataFieldOtherEquipment"></param>
        /// <returns></returns>
        public bool CheckManyCriteriasForOtherEquipment(string connectionString, string otherEquipementId, string otherEquipmentIdentity, ESSDataFieldOtherEquipment eSSDataFieldOtherEquipment)
        {
            #region information

            // Cette methode appel toutes les autres methodes pour permettre d'identifié un otherEquipment
            // 1 - via son materielId, son barCode, son radioID ou son contractId
            // en paramètre on passe l'ID que l'on souhaite identifiée et le type d'identifiant
            // essentiellement pour les ReadingPtos
            // 2 - identifie via un iIdentifiant
            // Si l'otherEquipment est trouvé on retourne un objet complet

            #endregion

            #region variable

            var dbParc = new DataClasses1SolidParcDB1DataContext(connectionString);
            string Str;
            string otherEquipmentId;
            bool retval;
            List<OtherEquipment> otherEquipmentListRet = new List<OtherEquipment>();

            #endregion

            #region variation de l'identification en fonction du type d'identifiant

            // MatosBarCode does no lookup and ends with false.
            switch (eSSDataFieldOtherEquipment)
            {
                case ESSDataFieldOtherEquipment.MatosBarCode:
                    break;
                case ESSDataFieldOtherEquipment.MatosRadioId:
                    {
                        #region MatosRadioId

                        // First throws when the radio id has no hardware row. The result is then
                        // checked as an equipment key.
                        otherEquipmentId = dbParc.F_ObuHardwares.First(fObuHardware => fObuHardware.PK_FOH == otherEquipementId).ID_F_OtherEquipment;
                        return CheckOtherEquipments(connectionString, otherEquipmentId, otherEquipmentListRet);
                        #endregion
                    }
                case ESSDataFieldOtherEquipment.None:
                    {
                        #region None

                        // chargement partiel des pParcControl avec Equipment
                        List<P_ParcControl> listP_ParcControl = dbParc.P_ParcControls.Where(pParcControl => pParcControl.ID_Matos == otherEquipementId).ToList<P_ParcControl>();
                        List<string> dataFieldInfo = null;
                        if (listP_ParcControl != null && listP_ParcControl.Count() > 0)
                        {
                            foreach (P_ParcControl pParcControl in listP_ParcControl)
                            {
                                dataFieldInfo = new List<string>() { pParcControl.ID_Matos };
                                // Add process information if necessary
                                if (!string.IsNullOrEmpty(pParcControl.Information))
                                    dataFieldInfo = new List<string>() { pParcControl.Information };

                                Str = dataFieldInfo.Find(val => val == otherEquipementId);
                                // The shared output list is emptied before each attempt, so only
                                // the last attempt's result stays in it.
                                otherEquipmentListRet.RemoveAll(a => true);
                                if (!string.IsNullOrEmpty(Str))
                                    if (CheckOtherEquipments(connectionString, Str, otherEquipmentListRet))
                                        return true;
                            }
                        }

                        #endregion
                    }
                    break;
                default:
                    {
                        #region default

                        otherEquipmentListRet.RemoveAll(a => true);
                        // The primary id is tried first. Only if it fails is the secondary
                        // identity tried, and that second result is returned as it is.
                        if (CheckOtherEquipmentByIdentity(connectionString, otherEquipementId, otherEquipmentListRet))
                            return true;
                        else
                            return CheckOtherEquipmentByIdentity(connectionString, otherEquipmentIdentity, otherEquipmentListRet);
                        #endregion
                    }
            }
            #endregion
            // This is reached by MatosBarCode and by a None search with no matching control row.
            retval = false;
            return retval;
        }
        #endregion
    }

    #endregion

    #region Specific Chassis

    /// <summary>
    /// Processes metier
    /// </summary>
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region methods

        /// <summary>
        /// Identification d'un material via son BarCode/RadioId
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="chassisId"></param>
        /// <param name="eSSDataFieldChassis"></param>
        /// <returns></returns>
        public string HardwareCheckChassis(string connectionString, string chassisId, ESSDataFieldChassis eSSDataFieldChassis)
        {
            #region information

            // methode permettant via le radio id ou le bar code
            // de determiner quel material est associé

            #endregion

            string Str;
            // Only the radio id branch queries the database, and the method returns null on every
            // path.
            switch (eSSDataFieldChassis)
            {

                case ESSDataFieldChassis.MatosBarCode:
                    break;
                case ESSDataFieldChassis.MatosRadioId:
                    {
                        #region MatosRadioId

                        var dbParc = new DataClasses1SolidParcDB1DataContext(connectionString);
                        // First throws InvalidOperationException when no hardware row has this
                        // key.
                        Str = dbParc.F_ObuHardwares.First(fObuHardware => fObuHardware.PK_FOH == chassisId).ID_F_Chassis;

                        #endregion
                    }
                    break;
                case ESSDataFieldChassis.None:
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Identification d'une chassiss via son IdChassis
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="chassisId"></param>
        /// <param name="lstOut"></param>
        /// <returns></returns>
        public bool CheckChassis(string connectionString, string chassisId, List<Chassis> lstOut)
        {
            #region Information

            //methode permettant d'identifié une Chassis via son Id
            //si il existe la methode retourne True, False sinon
            //le resultat est placé dans l'arraylist "lstOut"

            #endregion

            // recuperation d'une Chassis correspondant au materiel via son Id
            var dbParc = new DataClasses1SolidParcDB1DataContext(connectionString);
            // A chassis is kept only if a hardware row has the same key. Null billing and radio
            // ids become "".
            List<Chassis> returnedObjects = dbParc.F_Chassiss.Where(chassis => chassis.PK_FC == chassisId)
                                                                           .Join(dbParc.F_ObuHardwares, chassis => chassis.PK_FC, obuHardware => obuHardware.PK_FOH, (chassis, obuHardware) => new { chassis, obuHardware })
                                                                           .Select(joined => new Chassis() { 
                                                                            PkId = joined.chassis.PK_FC, 
                                                                            Id4k = joined.chassis.ID_Billing == null ? "" : joined.chassis.ID_Billing, 
                                                                            RadioId = joined.obuHardware.RadioID == null ? "" : joined.obuHardware.RadioID 
                                                                           }).ToList().Distinct().ToList();
            
            // test de present dans la liste des Chassiss via Pk_F_Chassis
            foreach (Chassis chassis in returnedObjects)
            {
                // On success one chassis is appended to the existing contents of lstOut. On
                // failure lstOut is cleared.
                if (chassisId == chassis.PkId)
                {
                    lstOut.Add(chassis);
                        return true;
                }
            }
            lstOut.Clear();
            return false;
        }

        /// <summary>
        /// Identification d'une Chassis via son ChassisIdentity
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="chassisIdentity"> 
        /// le numéro d'identification (peut être une reference inteterne, externe ou autre, 
        /// ID4k, chassisId, customerCode ou asset management ID, ID TIS ou Commercial Code, etc. ....)
        /// </param>
        /// <param name="lstOut"></param>
        /// <returns></returns>
        public bool CheckChassisByIdentity(string connectionString, string chassisIdentity, List<Chassis> lstOut)
        {
            #region variable
            
            List<Chassis> returnedObjects;
            string testValue;

            #endregion

            // Spaces are removed and the identity uppercased. For example, "ab 12" becomes "AB12".
            // A null chassisIdentity throws here.
            testValue = chassisIdentity.Replace(" ", string.Empty).ToUpper();

            // recuperation d'une Chassis correspondant au materiel via son chassisId
            var dbParc = new DataClasses1SolidParcDB1DataContext(connectionString);

            // 1er try
            returnedObjects = dbParc.F_Chassiss.Where(
                                                        chassis => chassis.IdentificationNumber != null && chassis.IdentificationNumber.Equals(chassisIdentity, StringComparison.CurrentCultureIgnoreCase)
                                                        ||
                                                        chassis.AssetManagementIdentificationNumber != null && chassis.AssetManagementIdentificationNumber.Equals(chassisIdentity, StringComparison.CurrentCultureIgnoreCase)
                                                            )
                                                            .Join(dbParc.F_ObuHardwares, chassis => chassis.PK_FC, obuHardware => obuHardware.PK_FOH,
                                                                (chassis, obuHardware) => new { chassis, obuHardware })
                                                                .Select(joined => new Chassis()
                                                                {
                                                                    PkId = joined.chassis.PK_FC,
                                                                    Id4k = joined.chassis.ID_Billing == null ? "" : joined.chassis.ID_Billing,
                                                                    RadioId = joined.obuHardware.RadioID == null ? "" : joined.obuHardware.RadioID
                                                                }).ToList().Distinct().ToList();

            // test de present dans la liste des Chassiss via ChassisIdentity
            // test de la presence du chassisId sur la liste des liens identifiant dans la column externe
            foreach (Chassis chassis in returnedObjects)
            {
                // A chassis matches when its normalised billing id equals testValue, or when its
                // billing id equals the raw identity.
                if (new List<string>() { chassis.Id4k }.Find(val => val.Replace(" ", string.Empty).ToUpper() == testValue) != null ||
                    // 4k Id can be different between fleet and the partner
                    chassis.Id4k == chassisIdentity)
                {
                    lstOut.Add(chassis);
                        return true;
                }
            }
            // When no billing id matches, lstOut is emptied and false is returned.
            lstOut.Clear();
            return false;
        }

        /// <summary>
        /// Identification d'un material via son BarCode/RadioId
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="chassisId"></param>
        /// <param name="chassisIdentity"></param>
        /// <param name="eSSDataFieldChassis"></param>
        /// <returns></returns>
        public bool CheckManyCriteriasForChassis(string connectionString, string chassisId, string chassisIdentity, ESSDataFieldChassis eSSDataFieldChassis)
        {
            #region information

            // Cette methode appel toutes les autres methodes pour permettre d'identifié un material
            // 1 - via son materielId, son barCode, son radioID ou son chassisId
            // en paramètre on passe l'ID que l'on souhaite identifiée et le type d'identifiant
            // essentiellement pour les ReadingPtos
            // 2 - identifie via un iIdentifiant
            // Si la Chassis est trouvé on retourne un objet complet

            #endregion

            #region variable

            var dbParc = new DataClasses1SolidParcDB1DataContext(connectionString);
            string Str;
            string chassisId2;
            bool retval;
            List<Chassis> chassisListRet = new List<Chassis>();

            #endregion

            #region variation de l'identification en fonction du type d'identifiant

            // MatosBarCode does no lookup and ends with false.
            switch (eSSDataFieldChassis)
            {
                case ESSDataFieldChassis.MatosBarCode:
                    break;
                case ESSDataFieldChassis.MatosRadioId:
                    {
                        #region MatosRadioId

                        // First throws when the radio id has no hardware row.
                        chassisId2 = dbParc.F_ObuHardwares.First(fObuHardware => fObuHardware.PK_FOH == chassisId).ID_F_Chassis;
                        return CheckChassis(connectionString, chassisId2, chassisListRet);
                        #endregion
                    }
                case ESSDataFieldChassis.None:
                    {
                        #region None

                        // chargement partiel des pParcControl avec Equipment
                        List<P_ParcControl> listP_ParcControl = dbParc.P_ParcControls.Where(pParcControl => pParcControl.ID_Matos == chassisId).ToList<P_ParcControl>();
                        List<string> dataFieldInfo = null;
                        if (listP_ParcControl != null && listP_ParcControl.Count() > 0)
                        {
                            foreach (P_ParcControl pParcControl in listP_ParcControl)
                            {
                                dataFieldInfo = new List<string>() { pParcControl.ID_Matos };
                                // Add process information if necessary
                                if (!string.IsNullOrEmpty(pParcControl.Information))
                                    dataFieldInfo = new List<string>() { pParcControl.Information };

                                Str = dataFieldInfo.Find(val => val == chassisId);
                                // The output list is reset before each attempt.
                                chassisListRet.RemoveAll(a => true);
                                if (!string.IsNullOrEmpty(Str))
                                    if (CheckChassis(connectionString, Str, chassisListRet))
                                        return true;
                            }
                        }

                        #endregion
                    }
                    break;
                default:
                    {
                        #region default

                        chassisListRet.RemoveAll(a => true);
                        // chassisId is tried first, and chassisIdentity is only tried when the
                        // first attempt fails.
                        if (CheckChassisByIdentity(connectionString, chassisId, chassisListRet))
                            return true;
                        else
                            return CheckChassisByIdentity(connectionString, chassisIdentity, chassisListRet);
                        #endregion
                    }
            }
            #endregion
            retval = false;
            return retval;
        }
        #endregion
    }

    #endregion

    #region Specific Tow

    /// <summary>
    /// Processes metier
    /// </summary>
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region methods

        /// <summary>
        /// Identification d'un trailer via son trailerId
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="towId"></param>
        /// <returns></returns>
        public DateTime? CheckTow(string connectionString, string towId)
        {
            #region variable

            // The result is null when towId is null or empty, or when no matching row exists.
            DateTime? result=null;
            var dbParc = new DataClasses1SolidParcDB1DataContext(connectionString);

            #endregion

            // recuperation du provide date dans table link dataBox
            if (!string.IsNullOrEmpty(towId))
            {
                if (!result.HasValue || !result.HasValue)
                {
                    // The row must have both the control id and the hardware id equal to towId.
                    // SingleOrDefault throws if more than one row matches.
                    result = dbParc.F_HardwareControls.Where(fHC => fHC.ID_ParcControl == towId && fHC.ID_Hardware == towId).Select(fHC => fHC.ProvidedDate).SingleOrDefault();
                }
            }
            return result;
        }

        /// <summary>
        /// Identification d'un trailer via son towId et ses id de link4k
        /// </summary>
        /// <param name="iD_GrayCard"></param>
        /// <param name="iD_FFinancing"></param>
        /// <param name="towId"></param>
        /// <param name="eSSDataFieldTow"></param>
        /// <param name="dataFieldInfo"></param>
        /// <returns></returns>
        public bool CheckManyCriteriasForTow(string iD_GrayCard, string iD_FFinancing, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            #region information

            // Cette methode appel toutes les autres methodes pour permettre d'identifié un trailer
            // 1 - via la recherche du trailId, et par la suite de son identifiantId ou deviceId
            // en paramètre on passe l'ID que l'on souhaite identifiée et le type d'identifiant
            // si le trailer est trouvé on retourne True, False sinon
            // la methode retourne un booleen a True des qu'une identification est troouvée

            #endregion

            #region variable

            var dbParc = new DataClasses1SolidParcDB1DataContext(connectionString);
            string Str;
            bool retval;

            #endregion

            #region variation de l'identification en fonction du type d'identifiant

            // Apart from None, every identifier type uses the financing-based lookup below.
            // iD_GrayCard and dataFieldInfo are not read.
            switch (eSSDataFieldTow)
            {
                case ESSDataFieldTow.None:
                    {
                        #region None

                        // chargement partiel des pParcControl avec Equipment
                        List<P_ParcControl> listP_ParcControl = dbParc.P_ParcControls.Where(pParcControl => pParcControl.ID_Matos == towId).ToList<P_ParcControl>();
                        List<string> dataFieldInfoList = null;
                        if (listP_ParcControl != null && listP_ParcControl.Count() > 0)
                        {
                            foreach (P_ParcControl pParcControl in listP_ParcControl)
                            {
                                dataFieldInfoList = new List<string>() { pParcControl.ID_Matos };
                                // Returns true as soon as any control row carries a non-empty
                                // material id equal to towId.
                                Str = dataFieldInfoList.Find(val => val == towId);
                                if (!string.IsNullOrEmpty(Str))
                                    return true;
                            }
                        }

                        #endregion
                    }
                    break;
                default:
                    {
                        #region default

                        // The tow is looked up by iD_FFinancing as its key. SingleOrDefault throws
                        // if more than one tow has that key.
                        F_Tow fTow = dbParc.F_Tows.Where(fTow2 => fTow2.PK_FT == iD_FFinancing).SingleOrDefault();

                        if (fTow != null && !string.IsNullOrEmpty(fTow.Enterprise))
                        {
                            // Success requires the tow's enterprise code to exist in
                            // C_Enterprises. A tow without an enterprise code yields false.
                            if (dbParc.C_Enterprises.Where(cEnterprise => cEnterprise.EnterpriseCode == fTow.Enterprise).Count() != 0)
                            {
                                return true;
                            }
                        }
                        break;
                        #endregion
                    }
            }
            #endregion
            // This is reached when no control row or enterprise check succeeded.
            retval = false;
            return retval;
        }
        #endregion
    }

    #endregion
}
