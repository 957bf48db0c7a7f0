#region NameSpace

using System;
using System.Collections.Generic;

using SL_WebServices;
using SL_WebServices.ServiceReferenceSolid;
using SL_IContainers.IObjects;


#endregion // NameSpaces


namespace SL_Processes.Processes
{
    /// <summary>
    /// Ce processus permet de gérer les migrations de base de données.
    /// </summary>
    public class VersionProcesses: IDisposable
    {
        /// <summary>
        /// Permet d'obtenir l'id.
        /// </summary>
        /// <param name="serialNumber">numéro de série du distributeur.</param>
        /// <param name="productCode">code du produit.</param>
        /// <param name="idpc">code de l'idpc.</param>
        /// <param name="manageSaaS">le manager du logiciel est du type SaaS.</param>
        public string GetId(int serialNumber, string productCode, string idpc, Boolean manageSaaS)
        {
            string id = string.Empty;
            // The remote call happens only when the serial number is positive and both codes are
            // non-empty; otherwise an empty string is returned.
            if (serialNumber > 0 && !string.IsNullOrEmpty(productCode) && !string.IsNullOrEmpty(idpc))
            {
                id = WebServiceSolidClient.DefaultInstance.GetId(serialNumber, productCode, idpc, manageSaaS);
            }
            return id;
        }

        /// <summary>
        /// Méthode permettant de faire l'enregistrement distant d'un distributeur.
        /// </summary>
        /// <param name="WSId">Id du serveur web.</param>
        /// <param name="iT_RegisterSrc">l'objet d'enregistrement.</param>
        /// <param name="pcName">nom de la machine du registrar.</param>
        /// <param name="actualNumUpdate">Le numéro actuel des Updateurs.</param>
        /// <param name="idpc">L'idpc de la machine du register.</param>
        /// <param name="currentNumSerial">Le numéro d'id qui a fait le register.</param>
        /// <returns>L'objet résulat d'enregistrement.</returns>
        public SL_IContainers.IObjects.ITRegisterResult RegisterByInternet(string WSId, ITRegister iT_RegisterSrc, string pcName, int actualNumUpdate, string idpc, int currentNumSerial)
        {
            ITRegisterResult iT_RegisterResult = null;
            UIT_Register it_Registerservice = null;

            try
            {
                // These defaults are what the caller receives whenever WSId is empty or a call
                // throws after this point.
                iT_RegisterResult = new ITRegisterResult();
                iT_RegisterResult.Result_NumUpdate = 0; 
                iT_RegisterResult.Result_Value = 1;
                if (!string.IsNullOrEmpty(WSId))
                {
                    // Every registration field is copied one by one from the source object into
                    // the service contract type, so a field added to one type has to be added here
                    // as well.
                    it_Registerservice = new UIT_Register();
                    it_Registerservice.Adress = iT_RegisterSrc.Adress;
                    it_Registerservice.City = iT_RegisterSrc.City;
                    it_Registerservice.Country = iT_RegisterSrc.Country;
                    it_Registerservice.CountryId = iT_RegisterSrc.CountryId;
                    it_Registerservice.Email = iT_RegisterSrc.Email;
                    it_Registerservice.Fax = iT_RegisterSrc.Fax;
                    it_Registerservice.FirmName = iT_RegisterSrc.FirmName;
                    it_Registerservice.Goods = iT_RegisterSrc.Goods;
                    it_Registerservice.InstallationDate = iT_RegisterSrc.InstallationDate;
                    it_Registerservice.InstallationDateSrc = iT_RegisterSrc.InstallationDateSrc;
                    it_Registerservice.LightVehicle = iT_RegisterSrc.LightVehicle;
                    it_Registerservice.OwnCount = iT_RegisterSrc.OwnCount;
                    it_Registerservice.PersonFirstName = iT_RegisterSrc.PersonFirstName;
                    it_Registerservice.PersonName = iT_RegisterSrc.PersonName;
                    it_Registerservice.Phone = iT_RegisterSrc.Phone;
                    it_Registerservice.PostCode = iT_RegisterSrc.PostCode;
                    it_Registerservice.RegisterCode = iT_RegisterSrc.RegisterCode;
                    it_Registerservice.RegisterDate = iT_RegisterSrc.RegisterDate;
                    it_Registerservice.RegisterMode = iT_RegisterSrc.RegisterMode;
                    it_Registerservice.Remover = iT_RegisterSrc.Remover;
                    it_Registerservice.SerialNumber = iT_RegisterSrc.SerialNumber;
                    it_Registerservice.Traveller = iT_RegisterSrc.Traveller;
                    // On success the web service result replaces the default result built above;
                    // if WSId is empty the default (update number 0, value 1) is returned without
                    // any remote call.
                    iT_RegisterResult = WebServiceSolidClient.DefaultInstance.RegisterByInternet(WSId,
                        it_Registerservice, pcName, idpc, currentNumSerial, actualNumUpdate);
                }
            }catch{ }
            return iT_RegisterResult;
        }

        /// <summary>
        /// Méthode permettant d'indiquer que l'enregistrement est passé.
        /// </summary>
        /// <param name="tRegisterWId">l'id dans la table distant de l'enregistrement.</param>
        /// <param name="serialNumber">le numéroo de seirie d'enregistrement.</param>
        public void WebRegisterIsOk(string tRegisterWId, string serialNumber)
        {
            try
            {
                // Nothing is sent unless both identifiers are non-empty, and remote failures are
                // swallowed, so the caller gets no feedback either way.
                if (!string.IsNullOrEmpty(tRegisterWId) && !string.IsNullOrEmpty(serialNumber))
                {
                    WebServiceSolidClient.DefaultInstance.WebRegisterIsOk(tRegisterWId, serialNumber);
                }
            }
            catch
            { }
        }

        #region IDisposable Members

        public void Dispose()
        {
            
        }

        #endregion

        /// <summary>
        /// Méthode permettant de charger les informations du distributeur
        /// </summary>
        /// <param name="WSId">Id du serveur web.</param>
        /// <param name="serialNumber">Le numéro de série du distributeur.</param>
        /// <returns>les informations du distributeur.</returns>
        public QualaZo.IObjects.IDistributorInfos GetDistributorInformations(string WSId, int serialNumber)
        {
            QualaZo.IObjects.IDistributorInfos iDistributorInfos = null;
            try
            {
                // Returns null when WSId is empty, the serial number is not positive, or the
                // remote call throws.
                if (!string.IsNullOrEmpty(WSId) && serialNumber > 0)
                {
                    iDistributorInfos = WebServiceSolidClient.DefaultInstance.GetDistributorInformations
                        (WSId, serialNumber);
                }
            }
            catch
            { }
            return iDistributorInfos;
        }

        /// <summary>
        /// Méthode permettant de renvoyer la date la plus grande pour les contrats avec de multiples users
        /// </summary>
        /// <param name="WSId">Id du serveur web.</param>
        /// <param name="serialNumber">Le numéro de série du distributeur.</param>
        public DateTime GetDtFinContrat(string WSId, int serialNumber)
        {
            // This empty-date constant is returned unchanged when the inputs are rejected or the
            // call throws, so callers need to compare against it to tell "no date" from a real
            // one.
            DateTime dtFinContrat = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
            try
            {
                if (!string.IsNullOrEmpty(WSId) && serialNumber > 0)
                {
                    dtFinContrat = WebServiceSolidClient.DefaultInstance.GetDtFinContrat(WSId, serialNumber);
                }
            }
            catch
            { }
            return dtFinContrat;
        }

        /// <summary>
        /// Méthode permettant d'ajouter dans l'historique des users.
        /// Attention l'implémentation requière que l'utilisateur soit en ligne.
        /// </summary>
        /// <param name="WSId">Id du serveur web.</param>
        /// <param name="userHistoryId">L'identifiant des mise à jour (récupéré si nul).</param>
        /// <param name="userName">Le nom de l'utilisateur.</param>
        /// <param name="eUserHistoryModules">L'énumération du module utilisateur.</param>
        /// <param name="historyRecord">La ligne de l'historique à ajouter.</param>
        /// <param name="serialNumber">Le numéro de série du produit.</param>
        /// <param name="dateClosed">La date de fermeture du module.</param>
        /// <param name="versionUsed">Le numéro de versin du produit.</param>
        /// <returns>L'identifiant des action effectuées (tEditionTUpdate) transmis.</returns>
        public string AddUserHistory(string WSId, string userHistoryId, string userName, int eUserHistoryModules, 
                                string historyRecord, int serialNumber, DateTime dateClosed, int versionUsed)
        {
            string userHistoryIdResult = string.Empty;
            try
            {
                // A user name is required in addition to WSId and a positive serial number;
                // without them an empty identifier comes back instead of a history id.
                if (!string.IsNullOrEmpty(WSId) && serialNumber > 0 && !string.IsNullOrEmpty(userName))
                {
                    // The history id passed in may be empty; the identifier returned by the
                    // service is what callers hold on to for later calls.
                    userHistoryIdResult = WebServiceSolidClient.DefaultInstance.AddUserHistory(
                        WSId, userHistoryId, userName, eUserHistoryModules, historyRecord, serialNumber, 
                        dateClosed, versionUsed);
                }
            }
            catch
            { }
            return userHistoryIdResult;
        }

        /// <summary>
        /// Méthode permettant de vérifier si le WS est passé.
        /// </summary>
        /// <returns>Vrai si le WS est là.</returns>
        public bool WebServiceExists()
        {
            // Unlike most methods here, exceptions from this call and the calls below are not
            // caught and reach the caller.
            return WebServiceSolidClient.DefaultInstance.WebServiceExists();
        }

        /// <summary>
        /// Méthode permettant de charger la liste des actions sur un registrer (WEB).
        /// </summary>
        /// <param name="WSId">Id du serveur web.</param>
        /// <returns>la liste des actions sur un registrer (WEB).</returns>
        public List<Int32> GetListWebActions(string WSId)
        {
            // An empty list, never null, is returned when WSId is empty; the service result is
            // used as is otherwise.
            List<Int32> listWebActions = new List<Int32>();
            if (!string.IsNullOrEmpty(WSId))
            {
                listWebActions = WebServiceSolidClient.DefaultInstance.GetListWebActions(WSId);
            }
            return listWebActions;
        }

        /// <summary>
        /// Méthode permettant de charger la liste des datas des actions sur un registrer (WEB).
        /// </summary>
        /// <param name="WSId">Id du serveur web.</param>
        /// <returns>la liste des datas des actions sur un registrer (WEB).</returns>
        public List<String> GetListWebActionsDatas(string WSId)
        {
            // Same rule as the actions list: an empty list when WSId is empty, the service result
            // otherwise.
            List<String> listWebActionsDatas = new List<String>();
            if (!string.IsNullOrEmpty(WSId))
            {
                listWebActionsDatas = WebServiceSolidClient.DefaultInstance.GetListWebActionsDatas(WSId);
            }
            return listWebActionsDatas;
        }

        /// <summary>
        /// Méthode permattant de récupérer le dernier numéro de version enregistrée.
        /// Dans le web service solid.
        /// </summary>
        /// <param name="webServiceProductType">Le type de produit solid lors de l'enregistrement du type de produit.</param>
        /// <returns>le numéro de version.</returns>
        public static int GetLastUpdateVersion(int webServiceProductType)
        {
            // This and the following static members forward straight to the shared client instance
            // and need no VersionProcesses instance.
            return WebServiceSolidClient.DefaultInstance.GetLastUpdateVersion(webServiceProductType);
        }

        /// <summary>
        /// Méthode permattant de récupérer la date de la dernière version.
        /// Dans le web service solid.
        /// </summary>
        /// <param name="webServiceProductType">Le type de produit solid lors de l'enregistrement du type de produit.</param>
        /// <returns>la date de la dernière version.</returns>
        public static DateTime GetDtLastUpdate(int webServiceProductType)
        {
            return WebServiceSolidClient.DefaultInstance.GetDtLastUpdate(webServiceProductType);
        }

        /// <summary>
        /// Méthode permettant de récupérer le message de la dernière mise à jour.
        /// Dans le web service solid.
        /// </summary>
        /// <param name="webServiceProductType">Le type de produit solid lors de l'enregistrement du type de produit.</param>
        /// <returns>le message de la dernière mise à jour.</returns>
        public static String GetLastUpdateVersionLabel(int webServiceProductType)
        {
            return WebServiceSolidClient.DefaultInstance.GetLastUpdateVersionLabel(webServiceProductType);
        }

        /// <summary>
        /// Méthode permettant de relire les informations du fichier d'install.
        /// </summary>
        /// <param name="filename"> le lien du fichier à recharger.</param>
        /// <param name="httpLink">le lien http du site à recharger.</param>
        /// <returns>les informations du fichier d'install.</returns>
        public static Informations LoadInformationFileReload(String filename, String httpLink)
        {
            // Both load methods return whatever the client produces for the given file; the reload
            // variant also receives an http link.
            return WebServiceSolidClient.DefaultInstance.LoadInformationFileReload(filename, httpLink);
        }

        /// <summary>
        /// Méthode permettant de charger les informations du fichier d'install.
        /// </summary>
        /// <param name="filename"> le lien du fichier à recharger.</param>
        /// <returns>les informations du fichier d'install.</returns>
        public static Informations LoadInformationFile(String filename)
        {
            return WebServiceSolidClient.DefaultInstance.LoadInformationFile(filename);
        }

        /// <summary>
        /// Méthode permettant de sauvegarder les informations du fichier d'installation.
        /// </summary>
        /// <param name="informations">le fichier d'install.</param>
        /// <param name="filename">le lien du fichier à recharger.</param>
        public static void SaveInformationsFile(Informations informations, String filename)
        {
            WebServiceSolidClient.DefaultInstance.SaveInformationsFile(informations, filename);
        }

        /// <summary>
        /// Méthode permettant de récupérer les informations du propriétaire/Admin d'un bureau TSaaS à partir
        /// du numséro de série.
        /// </summary>
        /// <param name="WSId">Id du serveur web.</param>
        /// <param name="serialNumber2">Le numéro de serie à évaluer.</param>
        /// <param name="userName">Le nom d'utilisateur de la requête.</param>
        /// <param name="activeDirectoryLogin">Le login AD.</param>
        /// <param name="pswd0">le mot de passe crypté (ou pas).</param>
        /// <returns>Les informations du propriétaires à partir du numséro de série.</returns>
        public static string GetTSaaSInfoUsersWFromSerialNumberAndUser(String WSId, int serialNumber2, String userName, 
            String activeDirectoryLogin, String pswd0)
        {
            // The password is forwarded unchanged, in whatever form the caller passed it.
            return WebServiceSolidClient.DefaultInstance.GetTSaaSInfoUsersWFromSerialNumberAndUser(WSId, serialNumber2, userName, 
                        activeDirectoryLogin, pswd0);
        }
    }
}
