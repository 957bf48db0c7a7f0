using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using SL_Tools.Connection;
using SL_Tools.Conversion;

using SL_DAL;
using SL_Business;
using MisaFen.IObjects;
using SoltaRix.Objects;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    /// <summary>
    /// Classe permettant de traiter les éléments métiers sur transport
    /// </summary>
    public partial class TreatmentProcesses : IDisposable
    {
        #region Functions and Procedures
        // EscapeSqlValue : la copie construite est dans TreatmentProcesses.MaintenanceStatus.cs

        #region RepairOrder

        /// <summary>
        /// Méthode permettant de récupérer un ensemble de commandes d'entretiens dans la base de données
        /// via leur magasin référent
        /// </summary>
        /// <param name="appConn">Chaine de connexion à la base</param>
        /// <param name="fStoreId">Id du magasin référent</param>
        /// <returns>Liste des commandes d'entretiens</returns>
        public List<RepairOrder> GetAllRepairOrderOfDb(AppConnectionString appConn, string fStoreId)
        {
            List<RepairOrder> lRepairOrder = null;
            try
            {
                #region Récupération des listes dans la base

                // On s'assure que l'id du magasin exist
                if (!string.IsNullOrEmpty(fStoreId))
                {
                    //Seulement si l'id du magasin est défini à "all", on récupère les commandes de tous les magasins
                    if (fStoreId == "all")
                    {
                        //On récupère l'ensemble des commandes d'entretiens
                        lRepairOrder = RepairOrderDao.GetAll<RepairOrder>(appConn);
                    }
                    else
                    {
                        // Si l'id du magasin est défini, on le récupère l'ensemble des commandes d'entretiens qui le correspond
                        lRepairOrder = RepairOrderDao.GetAllByCriteria<RepairOrder>(appConn, RepairOrder.ID_F_StoreFullStr, fStoreId);
                    }
                }

                // Si la liste est non nulle, on classe les commandes d'entretiens par ordre alphabétique
                if (lRepairOrder != null && lRepairOrder.Count > 0)
                {
                    lRepairOrder = (from r in lRepairOrder orderby r.Label select r).ToList();
                }

                #endregion
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                   + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return lRepairOrder;
        }

        /// <summary>
        /// Méthode permettant de récupérer un ensemble de commandes d'entretiens dans la base de données
        /// via leur type et leur magasin référent
        /// </summary>
        /// <param name="appConn">Chaine de connexion à la base</param>
        /// <param name="orderTp">Type de la commande de charge recherché</param>
        /// <param name="fStoreId">Id du magasin référent</param>
        /// <returns>La ou les commandes d'entretiens</returns>
        public List<RepairOrder> GetAllRepairOrderByTypeOfDb(AppConnectionString appConn, Byte orderTp, string fStoreId)
        {
            List<RepairOrder> lRepairOrder = null;
            try
            {
                // On s'assure que l'id du magasin exist
                if (!string.IsNullOrEmpty(fStoreId))
                {
                    //On récupère les champs en base se rapportant au Type des commandes d'entretiens
                    Dictionary<string, object> dictParams = new Dictionary<string, object>();
                    dictParams.Add(RepairOrder.RepairOrderTypeFullStr, orderTp);

                    //On récupère les champs en base se rapportant au Magasin des commandes d'entretiens
                    dictParams.Add("and (" + RepairOrder.ID_F_StoreFullStr, fStoreId);

                    //On tri les résultats par ordre alphabétique croissant
                    List<string> lColumnOrder = new List<string>() { RepairOrder.LabelFullStr + " asc" };

                    //On instancie la liste des commandes d'entretiens à remplir
                    lRepairOrder = RepairOrderDao.GetByParams<RepairOrder>(appConn, null, null, dictParams, null, lColumnOrder);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                   + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return lRepairOrder;
        }

        /// <summary>
        /// Méthode permettant de récupérer un ensemble de commandes d'entretiens dans la base de données
        /// via une liste d'Id
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="idOrderLst">Liste des Id à retenir</param>
        /// <returns>La liste des commandes d'entretiens</returns>
        public List<RepairOrder> GetRepairOrderByIdList(AppConnectionString parcConn, List<string> idOrderLst)
        {
            List<RepairOrder> lRepairOrder = null;
            // On s'assure que la liste en paramètre existe
            if (idOrderLst != null && idOrderLst.Count > 0)
            {
                #region Requête

                //On récupère les champs en base se rapportant à l'Id des commandes d'entretiens
                Dictionary<string, object> dictParams = new Dictionary<string, object>();
                StringBuilder stbrWhere1 = new StringBuilder();

                // Début de la clause where
                stbrWhere1.Append(" where F_RepairOrder.PK_RO in ( ");

                // Pour chaque Id dans la liste
                string virgule = string.Empty;
                foreach (string idOrder in idOrderLst)
                {
                    //On rajoute l'Id dans la requête
                    stbrWhere1.Append(virgule);
                    stbrWhere1.Append("'");
                    stbrWhere1.Append(EscapeSqlLiteral(idOrder));
                    stbrWhere1.Append("'");
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }

                // Fin de la clause where
                stbrWhere1.Append("_)_");

                //body de la requête
                dictParams.Add(" where ", stbrWhere1.ToString());

                // On trie les résultats par ordre alphabétique croissant
                List<string> lColumnOrder = new List<string>() { RepairOrder.LabelFullStr + " asc" };

                // On récupère les données et on les insère dans la liste des commandes d'entretiens
                lRepairOrder = RepairOrderDao.GetByParams<RepairOrder>(parcConn, null, null, dictParams, null, lColumnOrder);

                #endregion
            }
            return lRepairOrder;
        }

        /// <summary>
        /// Méthode permettant de récupérer un ensemble de commandes d'entretiens dans la base de données
        /// via le controle qu'elle utilise et le magasin auxquels elles sont liées
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="idControl">Id du controle utilisé</param>
        /// <param name="fStoreId">Id du magasin utilisé</param>
        /// <returns>Liste des commandes d'entretiens contenant les id recherchés</returns>
        public List<RepairOrder> GetAllRepairOrderByControlId(AppConnectionString parcConn, string idControl, string fStoreId)
        {
            // On instancie la liste des commandes d'entretiens à retourner
            List<RepairOrder> lRepairOrder = null;
            try
            {
                // On vérifie si l'Id du magasin existe
                if (!string.IsNullOrEmpty(fStoreId))
                {
                    // Début de la requête et assignation du résultat
                    //On définit le header de la requête à savoir la jointure à réalisé pour pouvoir récupéré l'Id des contrôles
                    Dictionary<string, string> dictJoin = new Dictionary<string, string>();
                    dictJoin.Add("F_RepairOrder.PK_RO", " = " + SoltaRix.Objects.OrderOfParcControl.ID_RepairOrderFullStr);

                    // On récupère les champs en base se rapportant à l'Id des contrôles
                    Dictionary<string, object> dictParams = new Dictionary<string, object>();
                    dictParams.Add(SoltaRix.Objects.OrderOfParcControl.ID_ParcControlFullStr, idControl);

                    // On récupère les champs en base se rapportant au Magasin des commandes d'entretiens à récupérer
                    dictParams.Add("and (" + SoltaRix.Objects.RepairOrder.ID_F_StoreFullStr, fStoreId);

                    // On récupère les champs en base se rapportant à l'Id et l'étiquette des commandes d'entretiens à récupérer
                    List<string> lSelectValue = new List<string>() { "F_RepairOrder.PK_RO", SoltaRix.Objects.RepairOrder.LabelFullStr };

                    // On récupère les données et on les insère dans la liste des commandes d'entretiens
                    lRepairOrder = RepairOrderDao.GetWithJoin<RepairOrder>(parcConn, lSelectValue, dictJoin, dictParams, null, null);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                   + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            // On retourne la liste des commande d'entretiens récupérée en base
            return lRepairOrder;
        }

        /// <summary>
        /// Méthode permettant de récupérer un ensemble de commandes d'entretiens dans la base de données
        /// via leur type
        /// et une liste d'Id de contrôles véhicules
        /// </summary>
        /// <param name="appConn">Chaine de connexion à la base</param>
        /// <param name="orderTp">Le type des commandes d'entretiens à récupérer</param>
        /// <param name="idLst">La liste des Id de contrôles d'entretiens à retenir</param>
        /// <returns>La liste des commandes d'entretiens</returns>
        public List<RepairOrder> GetAllRepairOrderByTypeAndControlIdListOfDb(AppConnectionString appConn, Byte orderTp, List<string> idLst)
        {
            List<RepairOrder> lRepairOrder = null;
            if (idLst != null && idLst.Count > 0)
            {
                // On définit le header de la requête à savoir la jointure à réalisé pour pouvoir récupéré l'Id des contrôles
                Dictionary<string, string> dictJoin = new Dictionary<string, string>();
                dictJoin.Add("F_RepairOrder.PK_RO", " = " + SoltaRix.Objects.OrderOfParcControl.ID_RepairOrderFullStr);

                // On instancie les champs en base se rapportant à l'Id des contrôles
                Dictionary<string, object> dictParams = new Dictionary<string, object>();

                // On définit la clause where de la requête en rapport avec l'Id des contrôles
                StringBuilder stbrWhere1 = new StringBuilder();

                // Début de la clause where
                stbrWhere1.Append(" where " + SoltaRix.Objects.OrderOfParcControl.ID_ParcControlFullStr + " in ( ");

                // Pour chaque Id dans la liste en paramètre, on l'inclut dans la clause
                string virgule1 = string.Empty;
                foreach (string idCtrl in idLst)
                {
                    stbrWhere1.Append(virgule1);
                    stbrWhere1.Append("'");
                    stbrWhere1.Append(EscapeSqlLiteral(idCtrl));
                    stbrWhere1.Append("'");
                    if (string.IsNullOrEmpty(virgule1))
                    {
                        virgule1 = ",";
                    }
                }

                // Fin de la clause where
                stbrWhere1.Append("_)_");

                // On indique que c'est aussi une condition à remplir
                stbrWhere1.Append("and (" + SoltaRix.Objects.RepairOrder.RepairOrderTypeFullStr + " = " + orderTp + "_)_");

                // On ajoute la clause dans les paramètres de la requête
                dictParams.Add(" where ", stbrWhere1.ToString());

                // On instancie le set de colonnes à récupérer
                List<string> lSelectValue = null;

                // On instancie la liste des colonnes setton laquelle on doit trié les résultats de la requête 
                List<string> lColumnOrder = new List<string>() { SoltaRix.Objects.RepairOrder.LabelFullStr + " asc" };

                // On récupère les données et on les insère dans la liste des commandes d'entretiens à retourner
                lRepairOrder = RepairOrderDao.GetWithJoin<RepairOrder>(appConn, lSelectValue, dictJoin, dictParams, null, lColumnOrder);
            }
            return lRepairOrder;
        }

        /// <summary>
        /// Méthode permettant de récupérer un ensemble de commandes d'entretiens dans la base de données
        /// via leur type
        /// et une liste d'Id de contrôles véhicules
        /// On récupère également la liste des OrderOfParcControl
        /// </summary>
        /// <param name="appConn">Chaine de connexion à la base</param>
        /// <param name="eRepairOrderType">Le type des commandes d'entretiens à récupérer</param>
        /// <param name="listID_ParcControl">La liste des Id de contrôles d'entretiens à retenir</param>
        /// <param name="listRepairOrder">La liste des commandes d'entretiens</param>
        /// <param name="listOrderOfParcControl">La liste des OrderOfParcControl</param>
        private void GetAllRepairOrderByTypeAndControlIdListOfDb(
            AppConnectionString appConn,
            Byte eRepairOrderType,
            List<string> listID_ParcControl,
            ref List<RepairOrder> listRepairOrder,
            ref List<OrderOfParcControl> listOrderOfParcControl)
        {
            if (listID_ParcControl != null && listID_ParcControl.Count > 0)
            {
                // On définit le header de la requête à savoir la jointure à réalisé pour pouvoir récupéré l'Id des contrôles
                Dictionary<string, string> dictJoin = new Dictionary<string, string>();
                dictJoin.Add(SoltaRix.Objects.OrderOfParcControl.ID_RepairOrderFullStr, " = F_RepairOrder.PK_RO");

                // On instancie les champs en base se rapportant à l'Id des contrôles
                Dictionary<string, object> dictParams = new Dictionary<string, object>();

                // On définit la clause where de la requête en rapport avec l'Id des contrôles
                StringBuilder stbrWhere1 = new StringBuilder();

                // Début de la clause where
                stbrWhere1.Append(" where " + SoltaRix.Objects.OrderOfParcControl.ID_ParcControlFullStr + " in ( ");

                // Pour chaque Id dans la liste en paramètre, on l'inclut dans la clause
                string virgule1 = string.Empty;
                foreach (string idCtrl in listID_ParcControl)
                {
                    stbrWhere1.Append(virgule1);
                    stbrWhere1.Append("'");
                    stbrWhere1.Append(EscapeSqlLiteral(idCtrl));
                    stbrWhere1.Append("'");
                    if (string.IsNullOrEmpty(virgule1))
                    {
                        virgule1 = ",";
                    }
                }

                // Fin de la clause where
                stbrWhere1.Append("_)_");

                // On indique que c'est aussi une condition à remplir
                stbrWhere1.Append("and (" + SoltaRix.Objects.RepairOrder.RepairOrderTypeFullStr + " = " + eRepairOrderType + "_)_");

                // On ajoute la clause dans les paramètres de la requête
                dictParams.Add(" where ", stbrWhere1.ToString());

                // On récupère la liste des orderOfParcControl
                listOrderOfParcControl = OrderOfParcControlDao.GetWithJoin<OrderOfParcControl>(appConn, null, dictJoin, dictParams, null, null);

                // On récupère les Id des repairOrder
                List<string> listIdRepairOrder = (from ol in listOrderOfParcControl select ol.ID_RepairOrder).Distinct().ToList();

                // On récupère la liste des repairOrder
                listRepairOrder = GetRepairOrderByIdList(appConn, listIdRepairOrder);
            }
        }

        /// <summary>
        /// Méthode permettant de récupérer un ensemble de commandes d'entretiens dans la base de données
        /// via leur Id
        /// </summary>
        /// <param name="appConn">Chaine de connexion à la base</param>
        /// <param name="idOrder">Id de la commande</param>
        /// <returns>La commande d'entretien</returns>
        public RepairOrder GetRepairOrderById(AppConnectionString appConn, string idOrder)
        {
            //On récupère la commande d'entretien dont l'Id est le paramètre de la méthode et on la retoune
            return RepairOrderDao.GetById<RepairOrder>(appConn, idOrder);
        }

        /// <summary>
        /// Méthode permettant de récupérer une commande d'entretien dans la base de données
        /// via son type, son étiquette et son magasin référent
        /// </summary>
        /// <param name="appConn">Chaine de connexion à la base</param>
        /// <param name="eRepairOrderType">Type de la commande de charge recherché</param>
        /// <param name="label">Etiquette de la commande recherchée</param>
        /// <param name="fStoreId">Id du magasin référent</param>
        /// <returns>La commande d'entretien</returns>
        public RepairOrder GetRepairOrderByLabelByStoreId(AppConnectionString appConn, Byte eRepairOrderType, string label, string fStoreId)
        {
            RepairOrder repairOrder = null;
            List<RepairOrder> lRepairOrder = null;
            try
            {
                // On s'assure que l'id du magasin exist, et label
                if (!string.IsNullOrEmpty(label) && !string.IsNullOrEmpty(fStoreId))
                {
                    //On récupère les champs en base se rapportant au Type des commandes d'entretiens
                    Dictionary<string, object> dictParams = new Dictionary<string, object>();
                    dictParams.Add(RepairOrder.RepairOrderTypeFullStr, eRepairOrderType);

                    //On récupère les champs en base se rapportant au Magasin des commandes d'entretiens
                    dictParams.Add("and (" + RepairOrder.ID_F_StoreFullStr, fStoreId);

                    //On récupère les champs en base se rapportant à l'étiquette des commandes d'entretiens
                    dictParams.Add("and (" + RepairOrder.LabelFullStr, label);

                    //On instancie la liste des commandes d'entretiens à remplir
                    lRepairOrder = RepairOrderDao.GetByParams<RepairOrder>(appConn, null, null, dictParams, null, null);

                    if (lRepairOrder != null && lRepairOrder.Count > 0)
                    {
                        repairOrder = lRepairOrder[0];
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n"
                   + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return repairOrder;
        }

        /// <summary>
        /// Méthode permettant de récupérer un Repair Order dont l'Id est fournit en paramètre
        /// en ne récupérant que son étiquette et son numéro de commande
        /// </summary>
        /// <param name="appConn">Chaine de connexion à la base</param>
        /// <param name="idOrder">Id du repair Order</param>
        /// <returns>Le Repair Order récupéré de la base</returns>
        public RepairOrder GetRepairOrderByIdWithLabelAndNumber(AppConnectionString appConn, string idOrder)
        {
            // On instancie l'étiquette dans la clause selec
            List<string> selectValues = new List<string>();
            selectValues.Add(RepairOrder.LabelFullStr);
            selectValues.Add(RepairOrder.RepairOrderNumberFullStr);

            // On retourne le Repair Order avec l'id correspondant à celui en paramètre après exécution de la requête
            return RepairOrderDao.GetByCriteria<RepairOrder>(appConn, "F_RepairOrder.PK_RO", idOrder, selectValues);
        }

        /// <summary>
        /// Méthode permettant de sauvegarder une commande d'entretien
        /// que l'on veu créer ou modifier
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="repairOrder">La commande d'entretien à sauvegarder</param>
        /// <returns>L'id de l'enregistrement sauvegardé ainsi que le succès de l'opération</returns>
        public string SaveRepairOrderInDb(AppConnectionString parcConn, IRepairOrder repairOrder)
        {
            // On instancie le résultat à retourner
            string id = string.Empty;

            // On récupère un objet business à partir d'un objet de transport
            RepairOrder repairOrderBusiness = ObjectConverter.GetOutObjectFromInObject<RepairOrder, IRepairOrder>(repairOrder);

            // Si l'objet a bien été converti, 
            if (repairOrderBusiness != null)
            {
                // on essaye de le sauvegarder et on récupère le résultat
                if (RepairOrderDao.Save<RepairOrder>(ref repairOrderBusiness, parcConn))
                {
                    // Si l'opération s'est bien déroulé, on récupère l'Id et on l'inclut à l'object qui sera retourné
                    id = repairOrderBusiness.PkId;
                }
            }
            // On retourne le paramètre fourni en template avec l'éventuel Id récupéré pendant l'opération
            return id;
        }

        /// <summary>
        /// Méthode permettant de supprimer une commande d'entretien
        /// que l'on veu créer ou modifier
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="idOrder">Id de la commande d'entretien à supprimer</param>
        /// <returns>L'Id de l'enregistrement à supprimer ainsi que le succès de l'opération</returns>
        public bool DeleteRepairOrderInDb(AppConnectionString parcConn, string idOrder)
        {
            // On instancie le résultat à retourner
            bool deleted = false;

            // On s'assure que l'Id de l'enregistrement à supprimer existe
            if (!string.IsNullOrEmpty(idOrder))
            {
                // On supprime l'enregistrement et on récupère le résultat
                deleted = RepairOrderDao.DeleteAllByCriteria<RepairOrder>(parcConn, "F_RepairOrder.PK_RO", idOrder);
            }

            // on retourne le résultat de l'opération
            return deleted;
        }

        #endregion

        #region RepairOrderLine

        /// <summary>
        /// Méthode permettant de récupérer les lignes des commandes d'entretiens dans la base de données
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <returns>Les lignes d'une commandes d'entretiens</returns>
        public List<RepairOrderLine> GetAllRepairOrderLineOfDb(AppConnectionString parcConn)
        {
            //On récupère les lignes du parc et on les retourne triées par ordre alphabétique croissant
            return (from rol in RepairOrderLineDao.GetAll<RepairOrderLine>(parcConn) orderby rol.Label select rol).ToList();
        }

        public List<RepairOrderLine> GetAllRepairOrderLineByRepairOrderIdOfDb(AppConnectionString parcConn, string repairOrderId)
        {
            return (from rol in RepairOrderLineDao.GetAllByCriteria<RepairOrderLine>(parcConn, RepairOrderLine.ID_RepairOrderFullStr, repairOrderId) orderby rol.Label select rol).ToList();
        }

        /// <summary>
        /// Méthode permettant de récupérer un ensemble de lignes de commandes d'entretiens dans la base de données
        /// via une liste d'Id
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="repairOrderIdList">Liste des Id à retenir</param>
        /// <returns>La liste des commandes d'entretiens</returns>
        public List<RepairOrderLine> GetAllRepairOrderLineByRepairOrderIdListOfDb(AppConnectionString parcConn, List<string> repairOrderIdList)
        {
            List<RepairOrderLine> lRepairOrderLine = null;
            // On s'assure que la liste en paramètre existe
            if (repairOrderIdList != null && repairOrderIdList.Count > 0)
            {
                #region Requête

                //On récupère les champs en base se rapportant à l'Id des commandes d'entretiens
                Dictionary<string, object> dictParams = new Dictionary<string, object>();
                StringBuilder stbrWhere1 = new StringBuilder();

                // Début de la clause where
                stbrWhere1.Append(" where " + SoltaRix.Objects.RepairOrderLine.ID_RepairOrderFullStr + " in ( ");

                // Pour chaque Id dans la liste
                string virgule = string.Empty;
                foreach (string entId in repairOrderIdList)
                {
                    //On rajoute l'Id dans la requête
                    stbrWhere1.Append(virgule);
                    stbrWhere1.Append("'");
                    stbrWhere1.Append(EscapeSqlLiteral(entId));
                    stbrWhere1.Append("'");
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }

                // Fin de la clause where
                stbrWhere1.Append("_)_");

                //body de la requête
                dictParams.Add(" where ", stbrWhere1.ToString());

                // On trie les résultats par ordre alphabétique croissant
                List<string> lColumnOrder = new List<string>() { SoltaRix.Objects.RepairOrderLine.LabelFullStr + " asc" };

                // On récupère les données et on les insère dans la liste des commandes d'entretiens
                lRepairOrderLine = RepairOrderLineDao.GetByParams<RepairOrderLine>(parcConn, null, null, dictParams, null, lColumnOrder);

                #endregion
            }
            return lRepairOrderLine;
        }

        /// <summary>
        /// Méthode permettant de récupérer une ligne d'une commande d'entretiens dans la base de données
        /// via son Id
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="idOrderLine">id de la ligne de la commande d'entretiens</param>
        /// <returns>La ligne de la commande d'entretiens</returns>
        public RepairOrderLine GetRepairOrderLineById(AppConnectionString parcConn, string idOrderLine)
        {
            //On récupère la ligne de commande d'entretiens dont l'Id est le paramètre de la méthode et on la retoune
            return RepairOrderLineDao.GetById<RepairOrderLine>(parcConn, idOrderLine);
        }

        /// <summary>
        /// Méthode permettant de sauvegarder une ligne de commande d'entretiens
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="repairOrderLine">Ligne de commande d'entretiens à sauvegarder</param>
        /// <returns>L'id de l'enregistrement sauvegardé ainsi que le succès de l'opération</returns>
        public string SaveRepairOrderLineInDb(AppConnectionString parcConn, IRepairOrderLine repairOrderLine)
        {
            // On instancie le résultat à retourner
            string id = string.Empty;

            // On récupère un objet business à partir d'un objet de transport
            RepairOrderLine repairOrderLineBusiness = ObjectConverter.GetOutObjectFromInObject<RepairOrderLine, IRepairOrderLine>(repairOrderLine);

            // Si l'objet a bien été converti, 
            if (repairOrderLineBusiness != null)
            {
                // on essaye de le sauvegarder et on récupère le résultat
                if (RepairOrderLineDao.Save<RepairOrderLine>(ref repairOrderLineBusiness, parcConn))
                {
                    // Si l'opération s'est bien déroulé, on récupère l'Id et on l'inclut à l'object qui sera retourné
                    id = repairOrderLineBusiness.PkId;
                }
            }
            // On retourne le paramètre fourni en template avec l'éventuel Id récupéré pendant l'opération
            return id;
        }

        /// <summary>
        /// Méthode permettant de supprimer un RepairOrderLine 
        /// que l'on veu créer ou modifier
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="idOrderLine">Id du RepairOrderLine à supprimer</param>
        /// <returns>L'Id de l'enregistrement à supprimer ainsi que le succès de l'opération</returns>
        public bool DeleteRepairOrderLineInDb(AppConnectionString parcConn, string idOrderLine)
        {
            // On instancie le résultat à retourner
            bool deleted = false;

            // On s'assure que l'Id de l'enregistrement à supprimer existe
            if (!string.IsNullOrEmpty(idOrderLine))
            {
                // On supprime l'enregistrement et on récupère le résultat
                deleted = RepairOrderLineDao.DeleteAllByCriteria<RepairOrderLine>(parcConn, "F_RepairOrderLine.PK_ROL", idOrderLine);
            }

            // on retourne le résultat de l'opération
            return deleted;
        }

        /// <summary>
        /// Méthode permettant de supprimer les RepairOrderLine à partir du RepairOrder auquel ils appartiennent
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="idOrder">Id du RepairOrder</param>
        /// <returns>L'Id de l'enregistrement à supprimer ainsi que le succès de l'opération</returns>
        public bool DeleteRepairOrderLineOfRepairOrderInDb(AppConnectionString parcConn, string idOrder)
        {
            // On instancie le résultat à retourner
            bool deleted = false;

            // On s'assure que l'Id de l'enregistrement à supprimer existe
            if (!string.IsNullOrEmpty(idOrder))
            {
                // On supprime l'enregistrement et on récupère le résultat
                deleted = RepairOrderLineDao.DeleteAllByCriteria<RepairOrderLine>(parcConn, RepairOrderLine.ID_RepairOrderFullStr, idOrder);
            }

            // on retourne le résultat de l'opération
            return deleted;
        }

        /// <summary>
        /// Méthode permettant de sauvegarder une liste de lignes de commande d'entretiens
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="repairOrderLine">Liste des lignes de commande d'entretiens à sauvegarder</param>
        /// <returns>Liste des id des enregistrements sauvegardés ainsi que le succès de l'opération</returns>
        public List<string> SaveRepairOrderLineListInDb(AppConnectionString parcConn, List<IRepairOrderLine> repairOrderLine)
        {
            // On instancie le résultat à retourner
            List<string> lId = new List<string>();

            // On récupère une objet business à partir d'un objet de transport
            List<RepairOrderLine> lRepairOrderLine = ObjectConverter.GetListObjectsOutListFromInList<RepairOrderLine, IRepairOrderLine>(repairOrderLine);

            // Si l'objet a bien été converti, 
            if (lRepairOrderLine != null)
            {
                // on essaye de le sauvegarder et on récupère le résultat
                if (RepairOrderLineDao.SaveList<RepairOrderLine>(parcConn, ref lRepairOrderLine))
                {
                    // Si l'opération s'est bien déroulé, on récupère la liste des Id et on l'inclut dans l'object qui sera retourné
                    lId = (from obj in lRepairOrderLine select obj.PkId).ToList();
                }
            }
            // On retourne le paramètre fourni en template avec l'éventuel Id récupéré pendant l'opération
            return lId;
        }

        #endregion

        #region RRepairOrderLine

        /// <summary>
        /// Méthode permettant de récupérer les lignes des types d'entretiens dans la base de données
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <returns>Les lignes d'un type d'entretiens</returns>
        public List<RRepairOrderLine> GetAllRRepairOrderLineOfDb(AppConnectionString parcConn)
        {
            //On récupère les types d'entretiens et on les retourne triés par ordre alphabétique croissant
            return (from rol in RRepairOrderLineDao.GetAll<RRepairOrderLine>(parcConn) orderby rol.Label select rol).ToList();
        }

        public List<RRepairOrderLine> GetAllRRepairOrderLineByMaintenanceIdOfDb(AppConnectionString parcConn, string maintenanceId)
        {
            return (from rol in RRepairOrderLineDao.GetAllByCriteria<RRepairOrderLine>(parcConn, RRepairOrderLine.ID_MaintenanceFullStr, maintenanceId) orderby rol.Label select rol).ToList();
        }

        /// <summary>
        /// Méthode permettant de récupérer un ensemble de lignes de types d'entretiens dans la base de données
        /// via une liste d'Id
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="mainteanceIdList">Liste des Id à retenir</param>
        /// <returns>La liste des lignes de types d'entretiens</returns>
        public List<RRepairOrderLine> GetAllRRepairOrderLineByMaintenanceIdListOfDb(AppConnectionString parcConn, List<string> mainteanceIdList)
        {
            List<RRepairOrderLine> lRepairOrderLine = null;
            // On s'assure que la liste en paramètre existe
            if (mainteanceIdList != null && mainteanceIdList.Count > 0)
            {
                #region Requête

                //On récupère les champs en base se rapportant à l'Id des lignes de types d'entretiens
                Dictionary<string, object> dictParams = new Dictionary<string, object>();
                StringBuilder stbrWhere1 = new StringBuilder();

                // Début de la clause where
                stbrWhere1.Append(" where " + RRepairOrderLine.ID_MaintenanceFullStr + " in ( ");

                // Pour chaque Id dans la liste
                string virgule = string.Empty;
                foreach (string entId in mainteanceIdList)
                {
                    //On rajoute l'Id dans la requête
                    stbrWhere1.Append(virgule);
                    stbrWhere1.Append("'");
                    stbrWhere1.Append(EscapeSqlLiteral(entId));
                    stbrWhere1.Append("'");
                    if (string.IsNullOrEmpty(virgule))
                    {
                        virgule = ",";
                    }
                }

                // Fin de la clause where
                stbrWhere1.Append("_)_");

                //body de la requête
                dictParams.Add(" where ", stbrWhere1.ToString());

                // On trie les résultats par ordre alphabétique croissant
                List<string> lColumnOrder = new List<string>() { RRepairOrderLine.LabelFullStr + " asc" };

                // On récupère les données et on les insère dans la liste des lignes de types d'entretiens
                lRepairOrderLine = RRepairOrderLineDao.GetByParams<RRepairOrderLine>(parcConn, null, null, dictParams, null, lColumnOrder);

                #endregion
            }
            return lRepairOrderLine;
        }

        /// <summary>
        /// Méthode permettant de récupérer une ligne d'un type d'entretiens dans la base de données
        /// via son Id
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="idRRepairOrderLine">id de la ligne du type d'entretiens</param>
        /// <returns>La ligne du type d'entretiens</returns>
        public RRepairOrderLine GetRRepairOrderLineById(AppConnectionString parcConn, string idRRepairOrderLine)
        {
            //On récupère la ligne du type d'entretiens dont l'Id est le paramètre de la méthode et on la retoune
            return RRepairOrderLineDao.GetById<RRepairOrderLine>(parcConn, idRRepairOrderLine);
        }

        /// <summary>
        /// Méthode permettant de sauvegarder une ligne d'un type d'entretiens
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="iRRepairOrderLine">Ligne de type d'entretiens à sauvegarder</param>
        /// <returns>L'id de l'enregistrement sauvegardé ainsi que le succès de l'opération</returns>
        public string SaveRRepairOrderLineInDb(AppConnectionString parcConn, IRRepairOrderLine iRRepairOrderLine)
        {
            // On instancie le résultat à retourner
            string id = string.Empty;

            // On récupère un objet business à partir d'un objet de transport
            RRepairOrderLine rRepairOrderLineBusiness = ObjectConverter.GetOutObjectFromInObject<RRepairOrderLine, IRRepairOrderLine>(iRRepairOrderLine);

            // Si l'objet a bien été converti, 
            if (rRepairOrderLineBusiness != null)
            {
                // on essaye de le sauvegarder et on récupère le résultat
                if (RRepairOrderLineDao.Save<RRepairOrderLine>(ref rRepairOrderLineBusiness, parcConn))
                {
                    // Si l'opération s'est bien déroulé, on récupère l'Id et on l'inclut à l'object qui sera retourné
                    id = rRepairOrderLineBusiness.PkId;
                }
            }
            // On retourne le paramètre fourni en template avec l'éventuel Id récupéré pendant l'opération
            return id;
        }

        /// <summary>
        /// Méthode permettant de supprimer un RRepairOrderLine 
        /// que l'on veu créer ou modifier
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="idRRepairOrderLine">Id du RRepairOrderLine à supprimer</param>
        /// <returns>L'Id de l'enregistrement à supprimer ainsi que le succès de l'opération</returns>
        public bool DeleteRRepairOrderLineInDb(AppConnectionString parcConn, string idRRepairOrderLine)
        {
            // On instancie le résultat à retourner
            bool deleted = false;

            // On s'assure que l'Id de l'enregistrement à supprimer existe
            if (!string.IsNullOrEmpty(idRRepairOrderLine))
            {
                // On supprime l'enregistrement et on récupère le résultat
                deleted = RRepairOrderLineDao.DeleteAllByCriteria<RRepairOrderLine>(parcConn, "R_RepairOrderLine.PK_RROL", idRRepairOrderLine);
            }

            // on retourne le résultat de l'opération
            return deleted;
        }

        /// <summary>
        /// Méthode permettant de supprimer les RRepairOrderLine à partir du Maintenance auquel ils appartiennent
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="idMaintenance">Id du Maintenance</param>
        /// <returns>L'Id de l'enregistrement à supprimer ainsi que le succès de l'opération</returns>
        public bool DeleteRRepairOrderLineOfMaintenanceInDb(AppConnectionString parcConn, string idMaintenance)
        {
            // On instancie le résultat à retourner
            bool deleted = false;

            // On s'assure que l'Id de l'enregistrement à supprimer existe
            if (!string.IsNullOrEmpty(idMaintenance))
            {
                // On supprime l'enregistrement et on récupère le résultat
                deleted = RRepairOrderLineDao.DeleteAllByCriteria<RRepairOrderLine>(parcConn, RRepairOrderLine.ID_MaintenanceFullStr, idMaintenance);
            }

            // on retourne le résultat de l'opération
            return deleted;
        }

        /// <summary>
        /// Méthode permettant de sauvegarder une liste de lignes de types d'entretiens
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <param name="listIRRepairOrderLine">Liste des lignes de types d'entretiens à sauvegarder</param>
        /// <returns>Liste des id des enregistrements sauvegardés ainsi que le succès de l'opération</returns>
        public List<string> SaveRRepairOrderLineListInDb(AppConnectionString parcConn, List<IRRepairOrderLine> listIRRepairOrderLine)
        {
            // On instancie le résultat à retourner
            List<string> lId = new List<string>();

            // On récupère une objet business à partir d'un objet de transport
            List<RRepairOrderLine> lRRepairOrderLine = ObjectConverter.GetListObjectsOutListFromInList<RRepairOrderLine, IRRepairOrderLine>(listIRRepairOrderLine);

            // Si l'objet a bien été converti, 
            if (lRRepairOrderLine != null)
            {
                // on essaye de le sauvegarder et on récupère le résultat
                if (RRepairOrderLineDao.SaveList<RRepairOrderLine>(parcConn, ref lRRepairOrderLine))
                {
                    // Si l'opération s'est bien déroulé, on récupère la liste des Id et on l'inclut dans l'object qui sera retourné
                    lId = (from obj in lRRepairOrderLine select obj.PkId).ToList();
                }
            }
            // On retourne le paramètre fourni en template avec l'éventuel Id récupéré pendant l'opération
            return lId;
        }

        #endregion

        #region PInfringements

        /// <summary>
        /// Méthode permettant de récupérer tous les enregistrement en base de la table PInfringements
        /// pour une entreprise dont l'Id est fournit en paramètre
        /// </summary>
        /// <param name="dbConn">Connexion à la base de données</param>
        /// <param name="enterpriseId">Id de l'entreprise</param>
        /// <returns>La liste des infractions de l'entreprise demandées</returns>
        public List<PInfringements> GetAllPInfringementsOfEnterprise(AppConnectionString dbConn, string enterpriseId)
        {
            // On retourne la liste des infractions de l'entreprise
            return PInfringementsDao.GetAllByCriteria<PInfringements>(dbConn, PInfringements.ID_FE_EnterpriseFullStr, enterpriseId);
        }

        /// <summary>
        /// Méthode permettant de supprimer une liste d'enregistrements en base de la table PInfringements
        /// </summary>
        /// <param name="dbConn">Connexion à la base de données</param>
        /// <param name="deleteList">Liste des infractions à supprimer</param>
        /// <returns>Le casi-statut de réussite de l'opération</returns>
        public bool DeleteListPInfringements(AppConnectionString dbConn, List<PInfringements> deleteList)
        {
            bool success = false;
            if (deleteList != null && deleteList.Count > 0)
            {
                // On supprime l'enregistrement et on récupère le résultat
                success = PInfringementsDao.DeleteList<PInfringements>(dbConn, ref deleteList);
            }
            // On retourne le résultat de l'opération
            return success;
        }

        #endregion

        #region Fuel

        /// <summary>
        /// Méthode permettant de récupérer les types de carburants dans la base de données
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base</param>
        /// <returns>Les types de carburants</returns>
        public List<Fuel> GetAllFuelOfDb(AppConnectionString parcConn)
        {
            //On instancie ce qui sera retourné au final
            List<Fuel> lFuel = null;
            try
            {
                //On récupère les types de carburants et on les retourne triés par ordre alphabétique croissant
                lFuel = (from fl in FuelDao.GetAll<Fuel>(parcConn) orderby fl.Label select fl).ToList();
            }
            catch
            {
            }
            //On retourne la liste des types de carburants
            return lFuel;
        }

        #endregion

        #endregion
    }
}
