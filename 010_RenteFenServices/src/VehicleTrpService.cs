/*
 * Exposes vehicle, fleet-record, gray-card, financing, insurance, tachograph, brand, model,
 * hardware-control, sinister and business-line operations as thin wrappers over shared processors.
 * Each call hands the static main connection string, a database id and an EDatabaseType to
 * SessionProcesses.GetConnectionStringForDatabase, with two static caches passed by ref. The
 * resulting main (SolidDB) or fleet (SolidParcDB) connections, or both, go to VehicleTrpProcesses
 * or VehicleParcProcesses, and results mostly return through ObjectConverter as interface types.
 * Some methods catch, log and return a default; others let exceptions escape. Processors are lazy
 * statics, released when the last instance is disposed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using BriveVan.Processes;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_Tools.Misc;
using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;
using SL_Business.Objects;
using Solid.Tools.Logs;
using SL_Tools.Conversion;
using SL_Exception;
using MisaFen.IObjects;
using SLV = SL_ToolsSLV;
using EDatabaseType = SL_Tools.Connection.AppConnectionString.EDatabaseType;

namespace RenteFen.Services
{
    /// <summary>
    /// Gestion des véhicules
    /// </summary>
    [ExceptionBehavior]
    public class VehicleTrpService : IVehicleTrpService, IDisposable
    {
        /// <summary>
        /// Objet chaine de connexion
        /// </summary>
        private static AppConnectionString _connStr = null;
        /// <summary>
        /// Instance property over the static _connStr. A value set through any instance is what
        /// every instance and every static call reads. Unlike SetAppConnectionString, it leaves the
        /// two connection caches alone.
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            get { return _connStr; }
            // Assigning a different main connection here keeps whatever _connDBList and
            // _relationsBetweenDB already hold. Entries resolved under the previous value
            // therefore stay in those lists and keep being passed to the resolver.
            set { _connStr = value; }
        }

        /// <summary>
        /// Chaine de connexion à la base de données principal.
        /// </summary>
        /// <param name="connValue">Chaine de connexion à la base principale au format xml.</param>
        public static void SetAppConnectionString(string connValue)
        {
            //Garder en mémoire dans l'environnement serveur de web services la chaine de connexion principale.
            if (!string.IsNullOrEmpty(connValue))
            {
                // A null or empty connValue skips the whole block, so the previous main connection
                // and both caches survive. If the AppConnectionString constructor throws on the
                // XML text, neither _connStr nor the caches are reassigned, because the
                // assignments below never run.
                _connStr = new AppConnectionString(connValue);
                // Both caches restart as empty lists here. Until the first successful call they
                // are null, and in either state they are passed by ref to every resolution call
                // below, which can therefore fill or replace them.
                _connDBList = new List<KeyValuePair<string, AppConnectionString>>();
                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }

        /// <summary>
        /// Gestion des processus de manipulation des vehicules transport dans les bases de données
        /// </summary>
        private static VehicleTrpProcesses _vehProc = null;
        /// <summary>
        /// Created on first read and then shared by every instance, because the backing field is
        /// static. When the last live instance is disposed, Dispose releases it and sets the field
        /// back to null. The next read then builds a fresh processor through this same getter.
        /// </summary>
        private static VehicleTrpProcesses VehicleTrpProcesses
        {
            get
            {
                if (_vehProc == null)
                {
                    _vehProc = new VehicleTrpProcesses(); //Voir constructeur
                }
                return _vehProc;
            }
        }

        /// <summary>
        /// Gestion des processus de manipulation des objets véhicules base de parc
        /// </summary>
        private static VehicleParcProcesses _vehParcProc = null;
        /// <summary>
        /// Same lazy pattern as the transport processor. This one serves the fleet side: parc
        /// records, gray cards, financing, insurance, sinisters, hardware controls and odometer
        /// readings all go through it.
        /// </summary>
        private static VehicleParcProcesses VehicleParcProcesses
        {
            get
            {
                if (_vehParcProc == null)
                {
                    _vehParcProc = new VehicleParcProcesses(); //Voir constructeur
                }
                return _vehParcProc;
            }
        }

        /// <summary>
        /// Gestion des processus de manipulation des sessions
        /// </summary>
        private static SL_Processes.Processes.SessionProcesses _sessionProc = null;
        /// <summary>
        /// Public, static and lazily created; every connection resolved in this class goes through
        /// it. Dispose never touches this field, so once created it stays alive for as long as the
        /// type is loaded.
        /// </summary>
        public static SL_Processes.Processes.SessionProcesses SessionProcesses
        {
            get
            {
                if (_sessionProc == null)
                {
                    _sessionProc = new SL_Processes.Processes.SessionProcesses(); //Voir constructeur
                }
                return _sessionProc;
            }
        }

        /// <summary>
        /// Liste des clé/valeur des noms de base de données et leurs chaines de connexions associées
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;

        /// <summary>
        /// Liste des noms de base de données lorsqu'une base est lié à une autre sur le même serveur SQL.
        /// La clé représente la base en cours de requete, la valeur, la base de données associée sur le même serveur SQL.
        /// C'est le cas de SolidParc avec la base Globale.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        #region METHODES DE VEHICULES D'UNE BASE DONNEES DES VEHICULES TRANSPORT

        /// <summary>
        /// Recherche un véhicule avec le même VRN en vérifiant les véhicules actifs sur la date court, dans une base spécifier en paramètre
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <param name="VRN">L'immatriculation</param>
        /// <param name="idVehicle">ID de véhicule</param>
        /// <param name="reactiveVehi">True = Réactiver un véhicule désactivé, False = Désactiver un véhicule réactivé</param>
        /// <returns>Retourne l'ID véhicule équipement correspondant si existe</returns>
        public string SearchVehicleWithSameVRNInDB(string dbParc, string VRN, string idVehicle, bool reactiveVehi)
        {
            // Returned unchanged, as an empty string, when dbParc or VRN is empty or when any step
            // throws. A caller therefore gets the same empty result for a skipped search, a logged
            // failure and an empty answer from the processor.
            string idVehicleRes = string.Empty;
            try
            {
                // idVehicle is deliberately left out of the guard, so an empty id reaches the
                // processor as is. IsNullOrEmpty does not trim, so a whitespace-only VRN or
                // database id passes this test.
                if (!string.IsNullOrEmpty(dbParc) && !string.IsNullOrEmpty(VRN))//idVehicle peut être vide
                {
                    // Both connections come from the same dbParc id; only the EDatabaseType
                    // differs, fleet (SolidParcDB) here and main (SolidDB) on the next call. Each
                    // call may add to the shared caches it receives by ref.
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    // The processor takes the main connection first and the fleet one second. Both
                    // parameters are AppConnectionString, so swapping them would still compile and
                    // silently query the wrong databases. reactiveVehi is forwarded without being
                    // read here.
                    idVehicleRes = VehicleTrpProcesses.SearchVehicleWithSameVRNInDB(appConnSolid, appConnParc, VRN, idVehicle, reactiveVehi);
                }
            }
            catch (Exception ex)
            {
                // The log text is the declaring type's full name, a newline, the failing method
                // name followed by "()", then the message and stack trace; true is passed as the
                // second argument. The exception is not rethrown, so the caller receives the empty
                // idVehicleRes.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return idVehicleRes;
        }

        /// <summary>
        /// Méthode permettant de récupérer la valeur correspondante du champ PImmobilization_ID_PI.
        /// </summary>
        /// <param name="solidDatabaseId">Base de paramétrage</param>
        /// <param name="code"></param>
        /// <returns></returns>
        public byte GetPImmobilization_ID_PI_ByCode(string solidDatabaseId, string code)
        {
            // Byte 0 is the result when either argument is empty or when the call throws, so
            // callers receive 0 from those paths as well as whatever the processor itself returns.
            byte retour = 0;
            try
            {
                // Both strings must be non-empty. A whitespace-only code still passes, since
                // IsNullOrEmpty does not trim.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(code))
                {
                    // Despite its name, appConnSolid holds the SolidParcDB connection here; no
                    // main connection is resolved in this method.
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    // Only the fleet database, where the immobilization types are kept, is needed
                    // for this lookup.
                    retour = VehicleTrpProcesses.GetPImmobilization_ID_PI_ByCode(appConnSolid, code);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed; the 0 set at the top is what the caller receives.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// Méthode permettant de récupérer tous les id R_CabDate d'un véhicule avec leurs date d'évènement la plus proche de celle spécifiée en paramètre.
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="materialId"></param>
        /// <param name="code"></param>
        /// <param name="dtMinEvent">Date d'évènement la plus proche. Ne peut pas être null.</param>
        /// <returns></returns>
        public List<R_CalDatasMaterial> GetMaterialAllR_CalDatasMaterialByCodeAndDateMin(string solidDatabaseId, string materialId, string code, DateTime dtMinEvent)
        {
            // Left null, not an empty list, when an argument is empty or a step throws. Callers
            // must test for null before iterating.
            List<R_CalDatasMaterial> r_CalDatasMaterialLst = null;
            try
            {
                // All three strings must be non-empty. dtMinEvent is a non-nullable DateTime, so
                // it is always supplied and never checked; DateTime.MinValue would be forwarded
                // like any other date.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(materialId) && !string.IsNullOrEmpty(code))
                {
                    // Named appConnSolid but resolved with SolidParcDB, as in the immobilization
                    // lookup above.
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);

                    // Only the fleet database connection is used for this query.
                    r_CalDatasMaterialLst = VehicleTrpProcesses.GetMaterialAllR_CalDatasMaterialByCodeAndDateMin(appConnSolid, materialId, code, dtMinEvent);
                }
            }
            catch (Exception ex)
            {
                // Logged; the list stays null for the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return r_CalDatasMaterialLst;
        }

        /// <summary>
        /// Méthode permettant de récupérer tous les R_Immobilization d'un véhicule qui correspond à l'enregistrement de l'immobilisation le plus proche de la date spécifiée en paramètre.
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="materialId"></param>
        /// <param name="code"></param>
        /// <param name="dtMinEvent">Date chronologiquement ancienne la plus proche de l'évènement.</param>
        /// <returns></returns>
        public List<R_Immobilization> GetMaterialAllR_ImmobilizationByCodeAndDateMin(string solidDatabaseId, string materialId, string code, DateTime dtMinEvent)
        {
            // Null is the result when a string argument is empty or when a step throws, matching
            // the R_CalDatasMaterial variant above.
            List<R_Immobilization> r_ImmobilizationLst = null;
            try
            {
                // Same three-string guard as the previous method; dtMinEvent again goes through
                // without a check.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(materialId) && !string.IsNullOrEmpty(code))
                {
                    // Only the fleet connection is resolved, stored in a variable named
                    // appConnSolid.
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);

                    // The processor's list is returned as it comes back, without any conversion to
                    // an interface type, unlike most list methods in this class.
                    r_ImmobilizationLst = VehicleTrpProcesses.GetMaterialAllR_ImmobilizationByCodeAndDateMin(appConnSolid, materialId, code, dtMinEvent);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed; the null from the declaration is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return r_ImmobilizationLst;
        }

        /// <summary>
        /// Méthode standard permettant de retourner l'info spécifié en paramètre en string
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="vehicleId"></param>
        /// <param name="eSSDataFieldVehicle"></param>
        /// <param name="dataFieldInfo"></param>
        /// <returns></returns>
        public string GetVehicleInfoByESSDataField(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            // Empty string is this getter's fallback, returned when solidDatabaseId or vehicleId
            // is empty or a step throws.
            string retour = string.Empty;
            try
            {
                // dataFieldInfo and eSSDataFieldVehicle are not validated here; they reach the
                // processor unchanged, whatever their values.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleId))
                {
                    // Fleet connection resolved first, main second, both from solidDatabaseId. The
                    // processor call below takes them in the opposite order.
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);

                    // Main connection first, fleet second, then the vehicle id, the field selector
                    // and dataFieldInfo.
                    retour = VehicleTrpProcesses.GetVehicleInfoByESSDataField(appConnSolid, appConnParc, vehicleId, eSSDataFieldVehicle, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                // Logged; the caller gets the empty string.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// Méthode standard permettant de retourner l'info DateTime spécifié en paramètre. Dans le cas où l'info n'existe pas retourne DateTime.Min.
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="vehicleId"></param>
        /// <param name="eSSDataFieldVehicle"></param>
        /// <param name="dataFieldInfo"></param>
        /// <returns>DateTime.Min dans le cas où l'info n'existe pas.</returns> 
        public DateTime GetVehicleInfoByESSDataFieldDt(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            // DateTime.MinValue is the fallback the summary calls DateTime.Min. Callers compare
            // against DateTime.MinValue to detect a skipped call or a logged failure.
            DateTime retour = DateTime.MinValue;
            try
            {
                // Same guard as the string getter: an empty database id or vehicle id returns
                // DateTime.MinValue without resolving any connection or logging anything.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);

                    // The processor's DateTime is passed through; only the guard and the catch
                    // produce MinValue from this method itself.
                    retour = VehicleTrpProcesses.GetVehicleInfoByESSDataFieldDt(appConnSolid, appConnParc, vehicleId, eSSDataFieldVehicle, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                // Logged; DateTime.MinValue is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// Méthode standard permettant de retourner l'info spécifié en paramètre en int. Dans le cas où l'info n'existe pas retourne int.Min.
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="vehicleId"></param>
        /// <param name="eSSDataFieldVehicle"></param>
        /// <param name="dataFieldInfo"></param>
        /// <returns>int.Min dans le cas où l'info n'existe pas.</returns>
        public int GetVehicleInfoByESSDataFieldInt(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            // int.MinValue, -2147483648, is the fallback. A stored value equal to it cannot be
            // told apart from a skipped or failed call by looking at the result alone.
            int retour = int.MinValue;
            try
            {
                // Example: with vehicleId empty the method returns -2147483648 at once; no
                // connection is resolved and nothing is logged.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);

                    // The processor's int is returned unchanged.
                    retour = VehicleTrpProcesses.GetVehicleInfoByESSDataFieldInt(appConnSolid, appConnParc, vehicleId, eSSDataFieldVehicle, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                // Logged; -2147483648 is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// Méthode standard permettant de retourner l'info spécifié en paramètre en bool. Dans le cas où l'info n'existe pas retourne false sans lever d'exception.
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="vehicleId"></param>
        /// <param name="eSSDataFieldVehicle"></param>
        /// <param name="dataFieldInfo"></param>
        /// <returns>False dans le cas où l'info n'existe pas.</returns>
        public bool GetVehicleInfoByESSDataFieldBool(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            // false doubles as the fallback, so a false result may also mean an empty argument or
            // a logged failure, not only a stored false.
            bool retour = false;
            try
            {
                // Same guard as the other typed getters: both ids must be non-empty.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);

                    // Main then fleet connection, as in the other ESS getters.
                    retour = VehicleTrpProcesses.GetVehicleInfoByESSDataFieldBool(appConnSolid, appConnParc, vehicleId, eSSDataFieldVehicle, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                // Logged; false is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// Méthode standard permettant de retourner l'info spécifié en paramètre en double. Dans le cas où l'info n'existe pas retourne double.Min sans lever d'exception.
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="vehicleId"></param>
        /// <param name="eSSDataFieldVehicle"></param>
        /// <param name="dataFieldInfo"></param>
        /// <returns>double.Min dans le cas où l'info n'existe pas.</returns>
        public double GetVehicleInfoByESSDataFieldDouble(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            // double.MinValue, the most negative finite double, is the fallback. It is not NaN, so
            // ordinary comparisons treat it as a very small number rather than as a missing value.
            double retour = double.MinValue;
            try
            {
                // Both ids must be non-empty; otherwise double.MinValue is returned without
                // touching a database.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);

                    // The processor's double is returned unchanged.
                    retour = VehicleTrpProcesses.GetVehicleInfoByESSDataFieldDouble(appConnSolid, appConnParc, vehicleId, eSSDataFieldVehicle, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                // Logged; double.MinValue is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// Assigner la valeur string passée en paramètre
        /// </summary>
        /// <param name="solidDatabaseId">Numéro de base solid</param>
        /// <param name="vehicleId">ID du véhicule</param>
        /// <param name="eSSDataFieldVehicle">ESSDataFieldVehicle</param>
        /// <param name="valueStr">Valeur à assigner</param>
        /// <param name="dataFieldInfo">Le numéro de la colonne Infoxx à modifier (uniquement dans le cas CustomerDataBadgeInfo)</param>
        /// <returns>Etat d'opération SetDataFieldInfoVehicle</returns>
        public int SetDataTypeFileInfoVehicle(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string valueStr, string dataFieldInfo)
        {
            // Status starts at 0 and is returned untouched when solidDatabaseId or vehicleId is
            // empty; the catch replaces it with 9. Any other value comes from the processor.
            int eSSSetDataFieldInfo = 0;
            try
            {
                // valueStr is not checked, so null or empty strings are forwarded as the value to
                // assign.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);

                    // Which overload runs is decided at compile time by the static type of the
                    // value. A null literal selects this string version, since the other four
                    // value types are not nullable.
                    eSSSetDataFieldInfo = VehicleTrpProcesses.SetDataTypeFileInfoVehicle(appConnSolid, appConnParc, vehicleId, eSSDataFieldVehicle, valueStr, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                // Logged before the status is overwritten.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                // 9 marks a thrown failure, kept apart from the 0 of a skipped call.
                eSSSetDataFieldInfo = 9;
            }
            return eSSSetDataFieldInfo;
        }

        /// <summary>
        /// Assigner la valeur DateTime passée en paramètre
        /// </summary>
        /// <param name="solidDatabaseId">Numéro de base solid</param>
        /// <param name="vehicleId">ID du véhicule</param>
        /// <param name="eSSDataFieldVehicle">ESSDataFieldVehicle</param>
        /// <param name="value">Valeur à assigner</param>
        /// <param name="dataFieldInfo">Le numéro de la colonne Infoxx à modifier (uniquement dans le cas CustomerDataBadgeInfo)</param>
        /// <returns>Etat d'opération SetDataFieldInfoVehicle</returns>
        public int SetDataTypeFileInfoVehicle(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, DateTime value, string dataFieldInfo)
        {
            // Same status scheme as the string overload: 0 when skipped, 9 after a caught
            // exception, otherwise the processor's value.
            int eSSSetDataFieldInfo = 0;
            try
            {
                // Only the ids are checked; a DateTime value, including DateTime.MinValue, is
                // always forwarded.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);

                    // Calls the DateTime overload of the processor method with the same connection
                    // order as the string version.
                    eSSSetDataFieldInfo = VehicleTrpProcesses.SetDataTypeFileInfoVehicle(appConnSolid, appConnParc, vehicleId, eSSDataFieldVehicle, value, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                // Set after logging so the caller sees 9.
                eSSSetDataFieldInfo = 9;
            }
            return eSSSetDataFieldInfo;
        }

        /// <summary>
        /// Assigner la valeur int passée en paramètre
        /// </summary>
        /// <param name="solidDatabaseId">Numéro de base solid</param>
        /// <param name="vehicleId">ID du véhicule</param>
        /// <param name="eSSDataFieldVehicle">ESSDataFieldVehicle</param>
        /// <param name="value">Valeur à assigner</param>
        /// <param name="dataFieldInfo">Le numéro de la colonne Infoxx à modifier (uniquement dans le cas CustomerDataBadgeInfo)</param>
        /// <returns>Etat d'opération SetDataFieldInfoVehicle</returns>
        public int SetDataTypeFileInfoVehicle(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, int value, string dataFieldInfo)
        {
            // Same status scheme: 0 when skipped, 9 on exception.
            int eSSSetDataFieldInfo = 0;
            try
            {
                // Overload resolution picks this int version for int arguments and for byte or
                // short, which convert to int more directly than to double. A long argument has no
                // implicit conversion to int and goes to the double overload instead.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);

                    // Forwards to the processor's int overload.
                    eSSSetDataFieldInfo = VehicleTrpProcesses.SetDataTypeFileInfoVehicle(appConnSolid, appConnParc, vehicleId, eSSDataFieldVehicle, value, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                // 9 replaces any earlier value.
                eSSSetDataFieldInfo = 9;
            }
            return eSSSetDataFieldInfo;
        }

        /// <summary>
        /// Assigner la valeur bool passée en paramètre
        /// </summary>
        /// <param name="solidDatabaseId">Numéro de base solid</param>
        /// <param name="vehicleId">ID du véhicule</param>
        /// <param name="eSSDataFieldVehicle">ESSDataFieldVehicle</param>
        /// <param name="value">Valeur à assigner</param>
        /// <param name="dataFieldInfo">Le numéro de la colonne Infoxx à modifier (uniquement dans le cas CustomerDataBadgeInfo)</param>
        /// <returns>Etat d'opération SetDataFieldInfoVehicle</returns>
        public int SetDataTypeFileInfoVehicle(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, bool value, string dataFieldInfo)
        {
            // 0 when skipped, 9 after a caught exception.
            int eSSSetDataFieldInfo = 0;
            try
            {
                // Any bool value is forwarded, so only the two ids gate the call.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);

                    // Forwards to the processor's bool overload.
                    eSSSetDataFieldInfo = VehicleTrpProcesses.SetDataTypeFileInfoVehicle(appConnSolid, appConnParc, vehicleId, eSSDataFieldVehicle, value, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                // 9 after logging.
                eSSSetDataFieldInfo = 9;
            }
            return eSSSetDataFieldInfo;
        }

        /// <summary>
        /// Assigner la valeur Double passée en paramètre
        /// </summary>
        /// <param name="solidDatabaseId">Numéro de base solid</param>
        /// <param name="vehicleId">ID du véhicule</param>
        /// <param name="eSSDataFieldVehicle">ESSDataFieldVehicle</param>
        /// <param name="value">Valeur à assigner</param>
        /// <param name="dataFieldInfo">Le numéro de la colonne Infoxx à modifier (uniquement dans le cas CustomerDataBadgeInfo)</param>
        /// <returns>Etat d'opération SetDataFieldInfoVehicle</returns>
        public int SetDataTypeFileInfoVehicle(string solidDatabaseId, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, double value, string dataFieldInfo)
        {
            // 0 when skipped, 9 after a caught exception. A float argument lands in this overload
            // through its implicit conversion to double.
            int eSSSetDataFieldInfo = 0;
            try
            {
                // Both ids required, as in the other setters.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);

                    // Forwards to the double overload; the value is not range-checked here, so NaN
                    // or infinities reach the processor.
                    eSSSetDataFieldInfo = VehicleTrpProcesses.SetDataTypeFileInfoVehicle(appConnSolid, appConnParc, vehicleId, eSSDataFieldVehicle, value, dataFieldInfo);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                // 9 after logging.
                eSSSetDataFieldInfo = 9;
            }
            return eSSSetDataFieldInfo;
        }

        /// <param name="solidDatabaseId"></param>
        /// <param name="dtNow"></param>
        /// <param name="onlyIsActive">True = seulement les véhicules disponibles à la date DtEntry < dtNow < DtLeave, False = tous</param>
        /// <returns></returns>
        public List<string> GetAllVehicleIdListOfDB(string solidDatabaseId, DateTime dtNow, bool onlyIsActive)
        {
            // Unlike most methods here, the default is an empty list, so callers get a non-null
            // result even when solidDatabaseId is empty or the call throws.
            List<string> vehListID = new List<string>();
            try
            {
                // Only the main database is queried, so the fleet connection is not resolved.
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    // The variable is named appConnParc, yet it holds the SolidDB connection.
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    // dtNow and onlyIsActive are forwarded unchanged.
                    vehListID = VehicleTrpProcesses.GetAllVehicleIdListOfDB(appConnParc, dtNow, onlyIsActive);
                }
            }
            catch (Exception ex)
            {
                // Logged; the empty list from the top is returned, since the assignment from the
                // processor never completed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return vehListID;
        }

        /// <summary>
        /// Méthode principal de récupération d'un véhicule dans une base en spécifiant la variable contenant un VRN, un VIN, un code ou un IdParc.
        /// </summary>
        /// <param name="db">Numéro de base des véhicules transport</param>
        /// <param name="idVeh">Variable contenant un VRN, un VIN, un code ou un IdParc.</param>
        /// <returns>Objet IVehicleTrp correspondant</returns>
        public IVehicleTrp GetByVRNOrVINOrIdParc(string db, string idVeh)
        {
            // No try/catch and no argument check: any exception from resolution or from a lookup
            // leaves this method, and null db or idVeh values are passed straight on.
            VehicleTrp vehTrp = null;
            VehicleParc vehParc = null;
            // The last fallback looks up the parc identifier in the fleet database too.
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Lookups run in a fixed order, each only when the previous one returned null: VRN,
            // VIN, code, then parc identifier. An idVeh matching one vehicle's VRN and another's
            // VIN returns the VRN match.
            vehTrp = VehicleTrpProcesses.GetByVRN(appConnParc, idVeh);
            if (vehTrp == null)
            {
                // Reached only when no vehicle matched idVeh as a VRN.
                vehTrp = VehicleTrpProcesses.GetByVIN(appConnParc, idVeh);

                if (vehTrp == null)
                {
                    // Third attempt, by code, on the same fleet connection.
                    vehTrp = VehicleTrpProcesses.GetByCode(appConnParc, idVeh);
                    if (vehTrp == null)
                    {
                        // The parc identifier lives in the fleet database. It yields the PkId used
                        // to load the transport vehicle.
                        vehParc = VehicleParcProcesses.GetVehicleParcByIdParc(appConnParc, idVeh);
                        // A parc record found by identifier leads to one more query by its PkId;
                        // an unmatched identifier leaves vehTrp null.
                        if (vehParc != null)
                        {
                            // Example: idVeh matches nothing as VRN, VIN or code but is a parc
                            // identifier whose record has PkId P. GetById(P) then loads the
                            // transport vehicle, for five queries in all.
                            vehTrp = VehicleTrpProcesses.GetById(appConnParc, vehParc.PkId);
                        }
                    }
                }
            }
            // Returned through the fully qualified ObjectConverter as IVehicleTrp; when every
            // lookup failed, vehTrp is still null when handed to the converter.
            return SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<IVehicleTrp, VehicleTrp>(vehTrp); 
        }

        /// <summary>
        /// Recupérer un dico, avec en clé les IDvehicle TRP et en valeur l'Idparc spécifié
        /// </summary>
        /// <param name="db">Numéro de base des véhicules transport</param>
        /// <param name="listParcIdentifier"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetListID_VehicleByListVehicleIdParc(string db, List<string> listParcIdentifier)
        {
            // All three start null. Null is returned when the identifier list is null or empty,
            // the connection comes back null, no parc record is found, or the first steps throw.
            AppConnectionString appConnSolid = null;
            List<VehicleParc> listVehParc = null;
            Dictionary<string, string> dicoIdVehicleAndVehParcIdentifier = null;
            try
            {
                if (listParcIdentifier != null && listParcIdentifier.Count > 0)
                {
                    // Only the fleet database holds the parc identifiers.
                    appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                    ref _connDBList, ref _relationsBetweenDB);
                    // This null check guards only the resolved connection; db itself is never
                    // validated.
                    if (appConnSolid != null)
                    {
                        // One batched call for the whole identifier list.
                        listVehParc = VehicleParcProcesses.GetVehicleParcByListIdParc(appConnSolid, listParcIdentifier);

                        if (listVehParc != null && listVehParc.Count > 0)
                        {
                            // Created only once at least one parc record is found, so this path
                            // never returns an empty dictionary.
                            dicoIdVehicleAndVehParcIdentifier = new Dictionary<string, string>();
                            foreach (VehicleParc vehParc in listVehParc)
                            {
                                // Null entries are skipped. Keys are PkId, values IdentifiantParc.
                                // A repeated or null PkId makes Dictionary.Add throw, and the
                                // empty catch then returns the entries added before that record.
                                if(vehParc != null)
                                    dicoIdVehicleAndVehParcIdentifier.Add(vehParc.PkId, vehParc.IdentifiantParc);
                            }
                        }
                    }

                }
            }
            catch
            {
            }
            // The dictionary is keyed by vehicle id, so finding the vehicle for a given parc
            // identifier means searching its values.
            return dicoIdVehicleAndVehParcIdentifier;
        }

        /// <summary>
        /// Recupérer l'idVehicle, cherche dans le parc d'abord
        /// </summary>
        /// <param name="solidDatabaseId">Numéro de base solid</param>
        /// <param name="vehicleIdentifier">Peut contenir le vrn, le vin, l'identifiant parc ou le code du véhicule</param>
        /// <param name="listESSDataField">Par défaut, contient seulement ESSDataField.VehicleVRN et ESSDataField.VehicleVIN, Mais pour l'appel par Equipment, ESSDataField.VehicleVehicleImg ajouté automatique</param>
        /// <returns></returns>
        public string GetVehicleId(string solidDatabaseId, string vehicleIdentifier, List<int> listESSDataField)
        {
            // Empty unless both ids are non-empty and the processor call completes.
            string retour = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vehicleIdentifier))
                {
                    // listESSDataField is not checked and may be null when forwarded.
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);

                    // Main connection first, fleet second, then the identifier and the field list.
                    retour = VehicleTrpProcesses.GetVehicleId(appConnSolid, appConnParc, vehicleIdentifier, listESSDataField);
                }
            }
            catch (Exception ex)
            {
                // Logged; the empty string is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// Récupérer la valeur odomètre du véhicule à la date spécifiée
        /// </summary>
        /// <param name="dbSolid">Numéro de base solid</param>
        /// <param name="vehicleId">ID du véhicule</param>
        /// <param name="odometerDefautltValue">Valeur par défaut si aucune valeur trouvée, valeur à attribuer au cas où</param>
        /// <param name="dtRef">Date d'evenement</param>
        /// <returns></returns>
        public int GetOdometerValueFromDate(string dbSolid, string vehicleId, int odometerDefautltValue, DateTime dtRef)
        {
            // The caller's default is both the starting result and the value handed to the
            // processor, so it is returned whenever the lookup is skipped or throws.
            int retour = odometerDefautltValue;
            try
            {
                // Only vehicleId is checked; an empty dbSolid still goes to the connection
                // resolver.
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);

                    // When no fleet connection comes back, the default is returned. The main
                    // connection is not checked and may be null when forwarded.
                    if (appConnParc != null)
                    {
                        // The current result, still the caller's default at this point, is passed
                        // as the processor's fallback argument along with dtRef.
                        retour = VehicleParcProcesses.GetOdometerValueFromDate(appConnSolid, appConnParc, vehicleId, retour, dtRef);
                    }
                }
            }
            catch
            {
            }
            // The empty catch logs nothing, so a failed lookup is silent and yields the default.
            return retour;
        }

        /// <summary>
        /// Créer le véhicule
        /// </summary>
        /// <param name="solidDatabaseId">Numéro de base solid</param>
        /// <param name="vrn"></param>
        /// <param name="code"></param>
        /// <param name="identifiantParc"></param>
        /// <returns></returns>
        public string CreateVehicle(string solidDatabaseId, string vrn, string code, string identifiantParc)
        {
            // Empty string unless the save completes; the record saved is a new IVehicleParc built
            // below, not one loaded from the database.
            string creationIdVehiGpi = string.Empty;
            IVehicleParc vehi = null;
            try
            {
                // identifiantParc is optional; only the database id, VRN and code are required.
                if (!string.IsNullOrEmpty(solidDatabaseId) && !string.IsNullOrEmpty(vrn) && !string.IsNullOrEmpty(code))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);

                    //Ajout du véhicule. Remplir les informations minimum du véhicule
                    vehi = new IVehicleParc();

                    // Each text goes through Misc.ControlStringLength with its own limit: 14 for
                    // the VRN, 20 for the code and 20 for the parc identifier.
                    vehi.VRN = Misc.ControlStringLength(vrn, 14);
                    vehi.Code = Misc.ControlStringLength(code, 20);
                    // DateTime.Now is the server's local time.
                    vehi.DateCreate = DateTime.Now;
                    // AuditTimeStamp reuses DateCreate instead of reading the clock again, so both
                    // hold the exact same instant.
                    vehi.AuditTimeStamp = vehi.DateCreate;
                    // No real entry or leave date is set; the two SLV.Constants.EmptyValues
                    // constants bracket the record instead.
                    vehi.DateEntry = SLV.Constants.EmptyValues.DATETIME;
                    vehi.DateLeave = SLV.Constants.EmptyValues.DATETIMEMAX;
                    // A null or empty identifiantParc is passed to ControlStringLength as well.
                    vehi.IdentifiantParc = Misc.ControlStringLength(identifiantParc, 20);
                    
                    // The save receives the fleet connection first and the main connection second.
                    creationIdVehiGpi = VehicleParcProcesses.SaveVehicleParcInDb(appConnParc, appConnSolid, vehi);

                }
            }
            catch (Exception ex)
            {
                // Logged; an empty id is returned, the same result as invalid arguments.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return creationIdVehiGpi;
        }

        /// <summary>
        /// Méthode de récupération d'un véhicule transport dans une base spécifier en paramètre
        /// </summary>
        /// <param name="db">Numéro de base des véhicules transport</param>
        /// <param name="idVeh">ID du véhicule</param>
        /// <returns></returns>
        public IVehicleTrp GetById(string db, string idVeh)
        {
            // GetById, GetByIdWithVRN and GetByVRN use only the fleet connection and have no
            // catch, so exceptions leave these methods.
            VehicleTrp veh = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // idVeh is forwarded without a check.
            veh = VehicleTrpProcesses.GetById(appConn, idVeh);

            // The concrete VehicleTrp goes through ObjectConverter to IVehicleTrp.
            return ObjectConverter.GetOutObjectFromInObject<IVehicleTrp, VehicleTrp>(veh);
        }

        /// <summary>
        /// Méthode de récupération d'un véhicule transport avec sa VRN dans une base spécifier en paramètre
        /// </summary>
        /// <param name="db">Numéro de base des véhicules transport</param>
        /// <param name="idVeh">ID du véhicule</param>
        /// <returns></returns>
        public IVehicleTrp GetByIdWithVRN(string db, string idVeh)
        {
            // Same shape as GetById but calls the processor's WithVRN variant.
            VehicleTrp veh = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // idVeh forwarded unchecked.
            veh = VehicleTrpProcesses.GetByIdWithVRN(appConn, idVeh);

            return ObjectConverter.GetOutObjectFromInObject<IVehicleTrp, VehicleTrp>(veh);
        }

        /// <summary>
        /// Méthode de récupération d'un véhicule transport à partir d'une VRN dans une base spécifier en paramètre
        /// </summary>
        /// <param name="db">Numéro de base des véhicules transport</param>
        /// <param name="VRN">VRN du véhicule</param>
        /// <returns></returns>
        public IVehicleTrp GetByVRN(string db, string VRN)
        {
            // Fleet connection only; no catch.
            VehicleTrp veh = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // The VRN string is forwarded as given, without trimming or case handling here.
            veh = VehicleTrpProcesses.GetByVRN(appConn, VRN);

            return ObjectConverter.GetOutObjectFromInObject<IVehicleTrp, VehicleTrp>(veh);
        }

        /// <summary>
        /// Méthode de récupération exhaustive des véhicules d'une base de données
        /// </summary>
        /// <param name="db">Numéro de base</param>
        /// <returns>Une liste d'objet IVehicleTrp</returns>
        public List<IVehicleTrp> GetAllVehicleOfDb(string db)
        {
            // Loads every vehicle from the fleet connection, with no activity filter.
            List<VehicleTrp> listVeh = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            listVeh = VehicleTrpProcesses.GetAll(appConn);

            // List overload of the converter, turning List<VehicleTrp> into List<IVehicleTrp>.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleTrp, VehicleTrp>(listVeh);
        }

        /// <summary>
        /// Méthode de récupération exhaustive des véhicules d'une base de données filtré par la liste d'ID véhicules
        /// </summary>
        /// <param name="db">Numéro de base</param>
        /// <param name="listVehicleTrpId">Liste d'identifiants</param>
        /// <returns>Une liste d'objet IVehicleTrp</returns>
        public List<IVehicleTrp> GetAllIVehicleTrpByIdList(string db, List<string> listVehicleTrpId)
        {
            // listVehicleTrpId is forwarded unchecked; a null or empty list reaches the processor.
            List<VehicleTrp> listVeh = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Filtering by id happens in the processor call.
            listVeh = VehicleTrpProcesses.GetAllVehicleTrpByIdList(appConn, listVehicleTrpId);

            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleTrp, VehicleTrp>(listVeh);
        }

        /// <summary>
        /// Méthode de récupération listé des véhicules disponibles d'une base de données
        /// </summary>
        /// <param name="db">Numéro de base</param>
        /// <returns>Une liste d'objet IVehicleTrp actif</returns>
        public List<IVehicleTrp> GetAllActivatedVehicleOfDb(string db)
        {
            // Active vehicles only, as chosen by the processor method.
            List<VehicleTrp> listVeh = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            listVeh = VehicleTrpProcesses.GetAllActivatedVehicleOfDb(appConn);
            // The null and count test keep ForEach off a null list; each element then gets
            // VehicleTrp.ControlEmptyImage before conversion.
            if (listVeh != null && listVeh.Count > 0)
            {
                listVeh.ForEach(e => VehicleTrp.ControlEmptyImage(e));
            }

            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleTrp, VehicleTrp>(listVeh);
        }

        /// <summary>
        /// Méthode de récupération listé des véhicules disponibles d'une base de données
        /// </summary>
        /// <param name="db">Numéro de base</param>
        /// <returns>Une liste d'objet IVehicleTrp actif</returns>
        public List<IVehicleTrp> GetAllActivatedVehicleOfDbWithVRNAndVIN(string db)
        {
            // Unlike GetAllActivatedVehicleOfDb, no ControlEmptyImage pass runs here.
            List<VehicleTrp> listVeh = null;
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            listVeh = VehicleTrpProcesses.GetAllActivatedVehicleOfDbWithVRNAndVIN(appConn);

            // Five property names, PkId, VRN, VIN, vehicle image and enterprise id, are handed to
            // the converter with the list. A property a caller needs from these results has to be
            // added here.
            List<string> listPropToCopy = new List<string>()
            { 
                Vehicle.PkIdPropertyName,
                Vehicle.VRNTsl,            
                Vehicle.VINTsl,
                Vehicle.VehicleImgTsl,
                Vehicle.ID_FE_EnterpriseTsl 
            };

            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleTrp, VehicleTrp>(listVeh, listPropToCopy.ToArray());
        }
       
        /// <summary>
        /// Retourne le nombre de véhicule de la base
        /// </summary>
        /// <param name="db">Numéro de base</param>
        /// <returns>Nombre de véhicules total</returns>
        public int GetVehicleCountOfDb(string db)
        {
            // Count comes straight from the processor. With no catch, a failure surfaces as an
            // exception, not as 0.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            return VehicleTrpProcesses.GetVehicleCountOfDb(appConn);
        }

        /// <summary>
        /// Méthode pour récupérer le nombre d'item d'une table Véhicule en fonction de l idEnterprise
        /// </summary>
        /// <param name="db">Numéro de base</param>
        /// <param name="idEnterprise">Identifiant propriétaire</param>
        /// <returns>Nombre de véhicules total</returns>
        public int GetCountOfVehicleByEnterpriseId(string db, string idEnterprise)
        {
            // idEnterprise is not checked.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            return VehicleTrpProcesses.GetCountOfVehicleByEnterpriseId(appConn, idEnterprise);
        }

        /// <summary>
        /// Retourne le nombre de véhicule du parc actif de la base
        /// </summary>
        /// <param name="db">Numéro de base</param>
        /// <returns>Nombre total de véhicule actif</returns>
        public int GetActivatedVehicleCountOfDb(string db)
        {
            // The processor's active-vehicle count, returned as is.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            return VehicleTrpProcesses.GetActivatedVehicleCountOfDb(appConn);
        }

        /// <summary>
        /// Méthode pour récupérer le nombre d'item d'une table véhicule Active en fonction de l'idEnterprise
        /// </summary>
        /// <param name="db">Numéro de base</param>
        /// <param name="idEnterprise"></param>
        /// <returns></returns>
        public int GetActivatedVehicleCountOfDbByEnterpriseId(string db, string idEnterprise)
        {
            // idEnterprise forwarded unchecked; no catch.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            return VehicleTrpProcesses.GetActivatedVehicleCountOfDbByEnterpriseId(appConn, idEnterprise);
        }


        /// <summary>
        /// Supprime tous les véhicules d'un Propriétaire (Entreprise) donnée en Paramètre, à l'intérieur d'une plage des date datetVicle rentré en parametre
        /// </summary>
        /// <param name="db">Numéro de base</param>
        /// <param name="enterpriseId">Propriétaire</param>
        /// <param name="beginDate">Date de début de la plage de date de sorti</param>
        /// <param name="endDate">Date de fin de la plage de date de sorti</param>
        /// <param name="beginDateDelete">Date de début de la plage de date de supprimer, si actuelleDateExecution > DateJourPlusfinPeriode retourne actuelleDateExecution sinon retourne null</param>
        /// <param name="endDateDelete">Date de fin de la plage de date de supprimer si actuelleDateExecution > DateJourPlusfinPeriode retourne DateJourPlusfinPeriode sinon retourne null</param>
        /// <param name="deleteAllOrDate">True=supprimer tous les véhicules de la société, False=Supprimer tous les vehicule à partir des date de debut et fin</param>
        /// <param name="deleteVehicleKnowed">True=Supprimer les véhicules de la société, False=Ne pas supprimer les véhicules seulement changeT un à Null</param>
        public void DeleteVehicleOfEnterprise(string db, string enterpriseId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDelete, ref DateTime endDateDelete, 
            bool deleteAllOrDate, bool deleteVehicleKnowed)
        {
            List<VehicleTrp> listVehicle = null;
            try
            {
                // Fleet connection; all vehicles of enterpriseId are loaded before any date
                // filter.
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                listVehicle = new List<VehicleTrp>();
                listVehicle = VehicleTrpProcesses.GetAllVehicleTrpByEnterprise(appConn, enterpriseId);
                // With deleteAllOrDate false, only vehicles that left between beginDate and
                // endDate are kept.
                if (!deleteAllOrDate)
                {
                    // The Ticks comparison is inclusive at both ends. Example: with endDate at
                    // midnight, a vehicle that left at 10:00 that day has more ticks and is
                    // dropped, while one that left exactly at midnight stays.
                    listVehicle = (listVehicle.Where(veh => veh.DateLeave.Ticks >= beginDate.Ticks && veh.DateLeave.Ticks <= endDate.Ticks)).ToList<VehicleTrp>();
                }
                // With deleteVehicleKnowed false nothing is deleted, and the method only reads.
                if (deleteVehicleKnowed)
                {
                    // DeleteService receives this service's main connection and is disposed when
                    // the using block ends, even if the delete throws.
                    using (DeleteService deleteService = new DeleteService() { MyConnectionString = MyConnectionString })
                    {
                        // The whole filtered list, possibly empty, goes in one call.
                        deleteService.DeleteVehicleList(db, listVehicle);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged; the method returns void, so callers are not told of the failure.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Obtenir la société d'un véhicule en fonction de sa date
        /// </summary>
        /// <param name="solidDB">Numéro de base solid</param>
        /// <param name="idVehicle">Id du véhicule</param>
        /// <param name="dt">Date d'évenement</param>
        /// <param name="id_FE_EnterpriseDefault">si aucune société trouvé, utilise cet ID en retour</param>
        /// <param name="listIVehicleInOut">Cette liste est à éviter d'utilier en WS.</param>
        /// <returns></returns>
        public string GetID_F_EnterpriseByVehicleIdAndDate(string solidDB, string idVehicle, DateTime dt, string id_FE_EnterpriseDefault, List<IVehicleInOut> listIVehicleInOut)
        {
            // Only the main connection is used: C_VehicleInOut is in the main database.
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDB, EDatabaseType.SolidDB,
                                                                                               ref _connDBList, ref _relationsBetweenDB);
            // Stays null when the caller passed null or an empty list; only a non-empty list is
            // converted and forwarded.
            List<VehicleInOut> listVehicleInOut = null;
            if (listIVehicleInOut != null && listIVehicleInOut.Count > 0)
            {
                // Converter used in the reverse direction: interface list in, concrete list out.
                listVehicleInOut = ObjectConverter.GetListObjectsOutListFromInList<VehicleInOut, IVehicleInOut>(listIVehicleInOut);
            }

            // Main connection only, stored in a variable named appConnParc; no catch, and
            // id_FE_EnterpriseDefault is forwarded unchanged.
            return VehicleTrpProcesses.GetID_F_EnterpriseByVehicleIdAndDate(appConnParc, idVehicle, dt, id_FE_EnterpriseDefault, listVehicleInOut);
        }

        #endregion

        #region METHODES INERENTE INFO VEHICLE PARC D'UNE BASE DONNEES SPECIFIEE CONCERNANT LES PROPRIETES DES VEHICULES COMME LA CARTE GRISE

        /// <summary>
        /// Rechercher un véhicule de la base parc à partir de son ID spécifié en paramètre
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <param name="idVeh">ID du véhicule parc</param>
        /// <returns>Objet JVehicleParc</returns> 
        public IVehicleParc GetVehicleParcById(string dbParc, string idVeh)
        {
            VehicleParc veh = null;
            // Parc-region reads from here on resolve the main connection through the relation
            // cache instead of from the same id.
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            // This lookup runs after the fleet resolution, which received _relationsBetweenDB by
            // ref, so an entry that call records for dbParc is already visible. Find returns the
            // first pair with that key.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            // db is the related database when a relation exists. With none, db is still empty and
            // that empty name is what the resolver receives.
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            veh = VehicleParcProcesses.GetVehicleParcById(appConnSolid, appConnParc, idVeh);

            // Converted to IVehicleParc; no catch in this method.
            return ObjectConverter.GetOutObjectFromInObject<IVehicleParc, VehicleParc>(veh);
        }

        /// <summary>
        /// Méthode pour récupérer l'Id du Kilomètre calcul en fonction de l'idVehicule spécifié (recherche de la carte grise en premier en associé avec le véhicule
        /// et le comportement renvoie le comportement per default sinon)
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <param name="idVehicle">Identifiant du véhicule</param>
        /// <returns>ID de paramètre kilometre calcul</returns>
        public string GetParamKilometerCostCalculIdOfVehicle(string dbParc, string idVehicle)
        {
            // The empty default is always replaced by the processor's result, since there is no
            // guard and no catch.
            string retour = string.Empty;
            // Only the fleet connection is needed. The grey card is looked up first, and the
            // default behaviour is used otherwise.
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // The fleet connection is stored in appConnSolid; idVehicle is not checked.
            retour = VehicleParcProcesses.GetParamKilometerCostCalculIdOfVehicle(appConnSolid, idVehicle);

            return retour;
        }

        /// <summary>
        /// Méthode de récupération exhaustive des véhicules d'une base de données
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <returns>Une liste d'objet JVehicleParc</returns>
        public List<IVehicleParc> GetAllVehicleParcOfDb(string dbParc)
        {
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            string db = string.Empty;
            // Same relation lookup as GetVehicleParcById, repeated in each parc method below. A
            // change to how related databases are found has to be made in every copy.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Main connection first, fleet second.
            listVeh = VehicleParcProcesses.GetAllVehicleParcOfDb(appConnSolid, appConnParc);

            // Full conversion to IVehicleParc with no property list.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh);
        }

        /// <summary>
        /// Méthode de récupération partiel des véhicules actif d'une base de données
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <param name="completeAllTowBadgeInfo">Permet de compléter les message de la carte grise et la marque photo</param>
        /// <param name="withVignette">True = Ajout vignette</param>
        /// <returns>Une liste d'objet JVehicleParc</returns>
        public List<IVehicleParc> GetAllActivatedVehicleParcPartialOfDb(string dbParc, bool completeAllTowBadgeInfo, bool withVignette)
        {
            // Returned as null or as the converted list, possibly completed below.
            List<IVehicleParc> listReturn = null;
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);

            // withVignette is forwarded; completeAllTowBadgeInfo is handled here after conversion.
            listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcPartialOfDb(appConnSolid, appConnParc, withVignette);

            listReturn = ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh);

            // Badge completion works on the interface objects just produced, editing the caller's
            // results in place, not the database.
            if (completeAllTowBadgeInfo)
            {
                if (listReturn != null && listReturn.Count > 0)
                {
                    // The fleet connection supplies gray cards and the main one supplies brand
                    // labels.
                    CompleteAllVehicleParcBadgeInfo(appConnParc, appConnSolid, listReturn);
                }
            }
                
            // No catch in this method; only the helper swallows its own errors.
            return listReturn;
        }

        /// <summary>
        /// Méthode de récupération partiel des véhicules actif d'une base de données depuis la date spécifiée
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <param name="dtLastLoading">Date d'execution du dernier chargement</param>
        /// <param name="nbItemsLastCount">Numéro total d'éléments du dernier chargement</param>
        /// <param name="isNbItemsCountChanged">Le comptage d'éléments actifs a changé sur solid, alors maj compléte, sinon maj partielle</param>
        /// <param name="completeAllTowBadgeInfo">Permet de compléter les messages de la carte grise et la marque photo</param>
        /// <param name="withVignette">True = Ajout vignette</param>
        /// <returns>Liste des véhicules non null</returns>
        public List<IVehicleParc> GetAllActivatedVehicleParcPartialOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged, bool completeAllTowBadgeInfo, bool withVignette)
        {
            // Returned null or converted, as in the method above.
            List<IVehicleParc> listReturn = null;
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Counting happens only when a previous load reported items; otherwise the caller's
            // isNbItemsCountChanged is left as passed.
            if (nbItemsLastCount > 0)
            {
                // The active count comes from the main connection through the transport processor,
                // although the vehicles themselves are loaded through the parc processor.
                int nbItemsCount = VehicleTrpProcesses.GetVehicleActiveCountOfDb(appConnSolid);
                // Example: last load 120, now 118, so the flag becomes true and a full reload
                // follows. Both 120, so the flag becomes false, overwriting a true the caller may
                // have passed.
                isNbItemsCountChanged = (nbItemsCount != nbItemsLastCount);
            }
            
            // Full reload when the count changed, when dtLastLoading equals the SLV empty DateTime
            // constant, or when the last count was 0. A negative nbItemsLastCount skips both the
            // count and the zero test, so with a set date and a false flag it takes the
            // incremental branch.
            if (isNbItemsCountChanged || dtLastLoading == SLV.Constants.EmptyValues.DATETIME || nbItemsLastCount == 0)//Recherche tous les véhicules
            {
                listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcPartialOfDb(appConnSolid, appConnParc, withVignette);   
            }
            else//Recherche véhicules depuis la date dtLastLoading
            {
                // Incremental branch, reached only with the flag false, a real dtLastLoading and a
                // nonzero last count.
                listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcPartialOfDb_FromDtLastLoading(appConnSolid, appConnParc, dtLastLoading, withVignette);   
            }

            // ControlEmptyImage runs on the concrete objects before conversion, a step
            // GetAllActivatedVehicleParcPartialOfDb does not take.
            if (listVeh != null && listVeh.Count > 0)
            {
                listVeh.ForEach(e => VehicleTrp.ControlEmptyImage(e));
            }

            // Converted after the image pass.
            listReturn = ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh);

            // Optional badge completion, done on the converted list as in the full-load method.
            if (completeAllTowBadgeInfo)
            {
                if (listReturn != null && listReturn.Count > 0)
                {
                    CompleteAllVehicleParcBadgeInfo(appConnParc, appConnSolid, listReturn);
                }
            }
                
            // isNbItemsCountChanged reaches the caller through ref, ready to be passed back on the
            // next call.
            return listReturn;
        }

        /// <summary>
        /// Méthode de récupération partiel des véhicules actif d'une base de données filtré par la liste d'ID véhicules
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <param name="idVehicleList">Liste d'ID véhicules</param>
        /// <param name="withVignette">True = Ajout vignette</param>
        /// <returns>Une liste d'objet JVehicleParc</returns>
        public List<IVehicleParc> GetAllActivatedVehicleParcPartialByIdListOfDb(string dbParc, List<string> idVehicleList, bool withVignette)
        {
            // No catch, and idVehicleList is forwarded unchecked.
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                                ref _connDBList, ref _relationsBetweenDB);
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                                                                                                  ref _connDBList, ref _relationsBetweenDB);

            // Main first, fleet second, then the id list and the vignette flag.
            listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcPartialByIdListOfDb(appConnSolid, appConnParc, idVehicleList, withVignette);

            // Empty-image control before conversion, skipped for a null or empty list.
            if (listVeh != null && listVeh.Count > 0)
            {
                listVeh.ForEach(e => VehicleTrp.ControlEmptyImage(e));
            }

            // Full conversion with no property list.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh);
        }

        /// <summary>
        /// Récupérer la liste des véhicules qui ont une carte grise associé depuis la liste de véhicule ID
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idVehicleList"></param>
        /// <returns></returns>
        public List<IVehicleParc> GetAllGrayCardVehicleParcByIdListOfDb(string dbParc, List<string> idVehicleList)
        {
            // Only the fleet connection; no relation lookup, since the processor takes a single
            // connection.
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                                ref _connDBList, ref _relationsBetweenDB);
            // idVehicleList forwarded unchecked.
            listVeh = VehicleParcProcesses.GetAllGrayCardVehicleParcByIdListOfDb(appConnParc, idVehicleList);

            // Converted to IVehicleParc.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh);
        }

        /// <summary>
        /// Méthode de récupération filtré des véhicules actif d'une base de données en plus au niveau de la property iVehicle_FE_Enterprise
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <returns>Une liste d'objet JVehicleParc</returns>
        public List<IVehicleParc> GetAllActivatedVehicleParcOfDbWithVRNAndVIN(string dbParc)
        {
            // No catch in this method.
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            // Relation lookup as in the other parc reads.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcOfDbWithVRNAndVIN(appConnSolid, appConnParc);

            // Ten property names reach the converter: PkId, VRN, parc identifier, VIN, vignette,
            // enterprise id, family, subfamily, unit and the update-required flag. The vehicle
            // image is not among them.
            List<string> listPropToCopy = new List<string>()
            { 
                Vehicle.PkIdPropertyName,  
                Vehicle.VRNTsl,
                VehicleParc.IdentifiantParcTsl,
                Vehicle.VINTsl,
                Vehicle.VehicleVignetteTsl, 
                Vehicle.ID_FE_EnterpriseTsl,
                VehicleParc.ID_FamilyTsl,
                VehicleParc.ID_SubFamilyTsl,
                VehicleParc.ID_UnitTsl,
                VehicleParc.UpdateRequiredTsl
            };

            // The list and the ten names go to the converter together.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh, listPropToCopy.ToArray());
        }

        /// <summary>
        /// Méthode de récupération filtré des véhicules actif d'une base de données filtré par la liste d'ID véhicules
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <returns>Une liste d'objet JVehicleParc</returns>
        public List<IVehicleParc> GetAllActivatedVehicleParcByIdListOfDbWithVRNAndVIN(string dbParc, List<string> idVehicleList)
        {
            // Same flow as the unfiltered variant, with idVehicleList forwarded unchecked.
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                                ref _connDBList, ref _relationsBetweenDB);
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                                                                                                  ref _connDBList, ref _relationsBetweenDB);

            listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcByIdListOfDbWithVRNAndVIN(appConnSolid, appConnParc, idVehicleList);

            // Same ten names as the unfiltered variant, except that VehicleImgTsl takes the place
            // of VehicleVignetteTsl.
            List<string> listPropToCopy = new List<string>()
            { 
                Vehicle.PkIdPropertyName,  
                Vehicle.VRNTsl,
                VehicleParc.IdentifiantParcTsl,
                Vehicle.VINTsl,
                Vehicle.VehicleImgTsl, 
                Vehicle.ID_FE_EnterpriseTsl,
                VehicleParc.ID_FamilyTsl,
                VehicleParc.ID_SubFamilyTsl,
                VehicleParc.ID_UnitTsl,
                VehicleParc.UpdateRequiredTsl
            };

            // Converted with the image-based property list.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh, listPropToCopy.ToArray());
        }
       
        /// <summary>
        /// Méthode de récupération filtré des véhicules actif d'une base de données en plus au niveau de la property iVehicle_FE_Enterprise
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <returns>Une liste d'objet JVehicleParc</returns>
        public List<IVehicleParc> GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNAndVIN(string dbParc)
        {
            // No catch in this method.
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNAndVIN(appConnSolid, appConnParc);

            // Empty images are controlled before a full conversion, with no property list.
            if (listVeh != null && listVeh.Count > 0)
            {
                listVeh.ForEach(e => VehicleTrp.ControlEmptyImage(e));
            }

            // Full conversion.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh);
        }

        /// <summary>
        /// Récupérer la liste de Véhicule parc avec en attribut, vrn odometerkm et vin
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IVehicleParc> GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(string dbParc)
        {
            // No catch in this method.
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(appConnSolid, appConnParc);

            // Full conversion, with no property list and no ControlEmptyImage pass.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh);
        }

        /// <summary>
        /// Méthode de récupération filtré des véhicules actif pour le management de la section Treatment.
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <returns>Une liste d'objet IVehicleParc</returns>
        public List<IVehicleParc> GetAllActivatedVehicleParcOfDbForTreatmentSection(string dbParc)
        {
            // No catch in this method.
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcOfDbForTreatmentSection(appConnSolid, appConnParc);

            // Empty-image control before conversion.
            if (listVeh != null && listVeh.Count > 0)
            {
                listVeh.ForEach(e => VehicleTrp.ControlEmptyImage(e));
            }

            // Full conversion.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh);
        }

        /// <summary>
        /// Méthode de récupération filtré des véhicules actif d'une base de données  qui ne sont pas affectés à un client (n'ont aucune entreprise)
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <returns>Une liste d'objet JVehicleParc</returns>
        public List<IVehicleParc> GetAllActivatedVehicleParcNotAffectedOfDbWithParcPropertiesVRNAndVIN(string dbParc)
        {
            // No catch in this method.
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcNotAffectedOfDbWithParcPropertiesVRNAndVIN(appConnSolid, appConnParc);

            // Same ten names as GetAllActivatedVehicleParcOfDbWithVRNAndVIN, vignette included.
            List<string> listPropToCopy = new List<string>()
            { 
                Vehicle.PkIdPropertyName,  
                Vehicle.VRNTsl,
                VehicleParc.IdentifiantParcTsl,
                Vehicle.VINTsl,
                Vehicle.VehicleVignetteTsl, 
                Vehicle.ID_FE_EnterpriseTsl,
                VehicleParc.ID_FamilyTsl,
                VehicleParc.ID_SubFamilyTsl,
                VehicleParc.ID_UnitTsl,
                VehicleParc.UpdateRequiredTsl
            };

            // Converted with the vignette-based property list.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh, listPropToCopy.ToArray());
        }

        /// <summary>
        /// Méthode de récupération filtré des véhicules de la base, quand actif ou inactif, ont des types véhicules spécifiques
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <returns>Une liste d'objet JVehicleParc</returns>
        public List<IVehicleParc> GetAllVehicleParcOfDbWithParcPropertiesVRNAndVIN(string dbParc)
        {
            // No catch in this method.
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            listVeh = VehicleParcProcesses.GetAllVehicleParcOfDbWithParcPropertiesVRNAndVIN(appConnSolid, appConnParc);

            // Same ten vignette-based names as the active-vehicle variants.
            List<string> listPropToCopy = new List<string>()
            {
                Vehicle.PkIdPropertyName,  
                Vehicle.VRNTsl,
                VehicleParc.IdentifiantParcTsl,
                Vehicle.VINTsl,
                Vehicle.VehicleVignetteTsl, 
                Vehicle.ID_FE_EnterpriseTsl,
                VehicleParc.ID_FamilyTsl,
                VehicleParc.ID_SubFamilyTsl,
                VehicleParc.ID_UnitTsl,
                VehicleParc.UpdateRequiredTsl
            };

            // Converted with that list.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh, listPropToCopy.ToArray());
        }

        /// <summary>
        /// Méthode de récupération filtré des véhicules actif d'une base de données en plus au niveau de la property iVehicle_FE_Enterprise et du idEnterprise spécifié
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <param name="idEnterprise">Identifiant unique d'entreprise</param>
        /// <returns>Une liste d'objet JVehicleParc</returns>
        public List<IVehicleParc> GetAllActivatedVehicleParcOfEnterpriseOfDbWithParcPropertiesVRNAndVIN(string dbParc, string idEnterprise)
        {
            // idEnterprise is forwarded unchecked; no catch.
            List<VehicleParc> listVeh = null;
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            listVeh = VehicleParcProcesses.GetAllActivatedVehicleParcOfEnterpriseOfDbWithParcPropertiesVRNAndVIN(appConnSolid, appConnParc, idEnterprise);

            // Same ten vignette-based names.
            List<string> listPropToCopy = new List<string>()
            {
                Vehicle.PkIdPropertyName,  
                Vehicle.VRNTsl,
                VehicleParc.IdentifiantParcTsl,
                Vehicle.VINTsl,
                Vehicle.VehicleVignetteTsl, 
                Vehicle.ID_FE_EnterpriseTsl,
                VehicleParc.ID_FamilyTsl,
                VehicleParc.ID_SubFamilyTsl,
                VehicleParc.ID_UnitTsl,
                VehicleParc.UpdateRequiredTsl
            };

            // Converted with that list.
            return ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVeh, listPropToCopy.ToArray());
        }

        /// <summary>
        /// Méthode standard pour sauvegarder/créer un véhicule de la base parc dans la base spécifiée en paramètre
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <param name="veh">Objet JVehicleParc</param>
        /// <returns>Identification VehicleParc de l'objet modifié ou créé</returns>
        public string SaveVehicleParcInDb(string dbParc, IVehicleParc veh)
        {
            // No try/catch: resolution or save failures leave this method as exceptions.
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            // The save call takes the fleet connection first and the main second, the reverse of
            // the reads in this region.
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            return VehicleParcProcesses.SaveVehicleParcInDb(appConnParc, appConnSolid, veh);
        }

        /// <summary>
        /// Méthode standard pour sauvegarder/créer une liste de véhicules de la base parc dans la base spécifiée en paramètre
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <param name="vehList">Objet JVehicleParc</param>
        /// <returns></returns>
        public List<string> SaveVehicleParcListInDb(string dbParc, List<IVehicleParc> vehList)
        {
            // vehList is forwarded unchecked; no catch.
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            // Main connection for the save, resolved through the relation cache.
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            return VehicleParcProcesses.SaveVehicleParcListInDb(appConnParc, appConnSolid, vehList);
        }

        /// <summary>
        /// Méthode standard pour sauvegarder/créer une liste de véhicules de la base parc dans la base spécifiée en paramètre, mais uniquement les propriétés spécifiées
        /// </summary>
        /// <param name="dbParc">Numéro de base des véhicules transport</param>
        /// <param name="vehList">Objet JVehicleParc</param>
        /// <param name="propSavedLst">Chaque propriété que l'on souhaite surcharge. (Pas oublié la propriété Idparc)</param>
        /// <returns></returns>
        public List<string> SaveVehicleParcListOnlySpecifiedPropertiesInDb(string dbParc, List<IVehicleParc> vehList, List<string> propSavedLst)
        {
            // propSavedLst names the properties to write; per its parameter doc, the parc
            // identifier property must be among them.
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Test relation DB
            string db = string.Empty;
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(kvp => kvp.Key == dbParc))
            {
                db = _relationsBetweenDB.Find(kvp => kvp.Key == dbParc).Value;
            }
            // Main connection through the relation cache, as for the other saves.
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);
            //-----------------------Fin Test

            return VehicleParcProcesses.SaveVehicleParcListOnlySpecifiedPropertiesInDb(appConnParc, appConnSolid, vehList, propSavedLst);
        }

        /// <summary>
        /// Resolves only the fleet connection and forwards the semester bounds, the byte parameter
        /// and both id/object pairs unchanged; no catch.
        /// </summary>
        public bool IsVehicleTIPPActivated(string dbParc, DateTime dtBeginSemester, DateTime dtEndSemester, byte tIPPParameter, string iD_Financing, IFinancing iFinancing, string iD_GrayCard, IGrayCard iGrayCard)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Returns the processor's bool as is.
            return VehicleParcProcesses.IsVehicleTIPPActivated(appConnParc, dtBeginSemester, dtEndSemester, tIPPParameter, iD_Financing, iFinancing, iD_GrayCard, iGrayCard);
        }

        /// <summary>
        /// Fleet connection only; returns nothing, so the outcome is visible only through later
        /// reads.
        /// </summary>
        public void SetTIPPActivatedFromListVehicleID(string dbParc, DateTime dtBeginSemester, DateTime dtEndSemester, List<string> listVehicleID)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // listVehicleID and the semester bounds go through unchecked.
            VehicleParcProcesses.SetTIPPActivatedFromListVehicleID(appConnParc, dtBeginSemester, dtEndSemester, listVehicleID);
        }

        
        #endregion

        /// <summary>
        /// Complete les messages de la carte grise et la matque photo
        /// </summary>
        /// <param name="appConnParc">Chaine de connexion à la base parc</param>
        /// <param name="appConnSolid">Chaine de connexion à la base principale</param>
        /// <param name="listIVehicleParc">Dictionnaire de vehicules</param>
        private void CompleteAllVehicleParcBadgeInfo(AppConnectionString appConnParc, AppConnectionString appConnSolid, List<IVehicleParc> listIVehicleParc)
        {
            // Every local starts null. The lambdas below reuse grayCard and pBrandTrp as shared
            // scratch variables, which works because ForEach runs them one after another.
            List<string> listIdGrayCard = null;
            VehicleParcProcesses vehicleParcProc = null;
            List<GrayCard> listGrayCard = null;
            GrayCard grayCard = null;
            List<string> listIdBrand = null;
            VehicleTrpProcesses vehicleTrpProc = null;
            List<PBrandTrp> listPBrandTrp = null;
            PBrandTrp pBrandTrp = null;
            try
            {
                // Private helper that edits BadgesInfo2 and BadgesInfo3 on the objects passed in
                // and writes nothing to either database.
                if (listIVehicleParc != null && listIVehicleParc.Count > 0)
                {
                    // Only non-empty gray-card ids are gathered; duplicates stay in the list sent
                    // to the query.
                    listIdGrayCard = listIVehicleParc.Select(t => t.ID_GrayCard).Where(t => !string.IsNullOrEmpty(t)).ToList();
                    //Compléter le message de la carte grise
                    if (listIdGrayCard != null && listIdGrayCard.Count > 0)
                    {
                        // A dedicated VehicleParcProcesses is created and disposed here,
                        // independent of the shared static one and of the instance count.
                        using (vehicleParcProc = new VehicleParcProcesses())
                        {
                            // One batched query for all gray cards, through the fleet connection.
                            listGrayCard = vehicleParcProc.GetAllGrayCardPartialByIdListOfDb(appConnParc, listIdGrayCard);
                            if (listGrayCard != null && listGrayCard.Count > 0)
                            {
                                // Each vehicle is matched by a linear Find, so the work grows with
                                // vehicles times cards.
                                listIVehicleParc.ForEach(vehi =>
                                {
                                    if (!string.IsNullOrEmpty(vehi.ID_GrayCard))
                                    {
                                        grayCard = listGrayCard.Find(g => g.PkId == vehi.ID_GrayCard);
                                        if (grayCard != null)
                                        {
                                            // BadgesInfo2 receives the card's
                                            // IdentificationNumberMaterial.
                                            vehi.BadgesInfo2 = grayCard.IdentificationNumberMaterial;
                                            //Dans le cas où la SDB est de Solid Parc, la marque photo est dans la carte grise, 
                                            // et dans ce cas, écrasé la valeur IdBrand appartenant dans ce véhicule
                                            if (appConnSolid != null)
                                            {
                                                // With a main connection, BadgesInfo3 temporarily
                                                // holds the card's brand id, to be turned into a
                                                // label in the second pass.
                                                vehi.BadgesInfo3 = grayCard.ID_Brand;
                                            }
                                        }
                                    }
                                });
                            }
                        }
                    }

                    //Compléter le message de marque. Ceci dans le cas où la SDB est Solid Parc, la marque photo est dans la carte grise, 
                    //et dans ce cas le IdBrand du véhicule est écrasé
                    if (appConnSolid != null)
                    {
                        // Every non-empty BadgesInfo3 is taken as a brand id, whether it came from
                        // a gray card above or was already on the vehicle.
                        listIdBrand = listIVehicleParc.Select(t => t.BadgesInfo3).Where(t => !string.IsNullOrEmpty(t)).ToList();
                        if (listIdBrand != null && listIdBrand.Count > 0)
                        {
                            // Another dedicated processor, this time VehicleTrpProcesses, disposed
                            // at block end.
                            using (vehicleTrpProc = new VehicleTrpProcesses())
                            {
                                // Brands are fetched through the main connection, with equipment
                                // type 0 passed as a byte.
                                listPBrandTrp = vehicleTrpProc.GetAllBrandByEquipmentTypeAndIdListOfDb(appConnSolid, listIdBrand, (byte)0);
                                if (listPBrandTrp != null && listPBrandTrp.Count > 0)
                                {
                                    listIVehicleParc.ForEach(vehi =>
                                    {
                                        if (!string.IsNullOrEmpty(vehi.BadgesInfo3))
                                        {
                                            pBrandTrp = listPBrandTrp.Find(g => g.PkId == vehi.BadgesInfo3);
                                            if (pBrandTrp != null)
                                            {
                                                // Example: a vehicle with card G1 whose ID_Brand is
                                                // B7 ends with BadgesInfo3 set to B7's label. If B7
                                                // is not among the loaded brands, BadgesInfo3 stays
                                                // B7.
                                                vehi.BadgesInfo3 = pBrandTrp.Label;
                                            }
                                        }
                                    });
                                }
                            }
                        }
                    } 
                }
            }
            catch (Exception ex)
            {
                // A failure midway is logged and leaves the edits already made in place.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Insert/Update unique pour éviter les INSERT à 0 de GPI et GPI DB
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="iVehicle"></param>
        /// <returns></returns>
        public bool UpdateOrCreateGPIDBVehicle(string solidDatabaseId, IVehicle iVehicle)
        {
            // false unless solidDatabaseId is set and the processor returns true.
            bool retour = false;
            try
            {
                // iVehicle itself is not checked here and is forwarded as is.
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);

                    // Main first, fleet second.
                    retour = VehicleTrpProcesses.UpdateOrCreateGPIDBVehicle(appConnSolid, appConnParc, iVehicle);
                }
            }
            catch (Exception ex)
            {
                // Logged; false is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// Set le véhicule sur le propriétaire spécifié en paramètre et dt entry et dt leave.
        /// </summary>
        /// <param name="solidDatabaseId"></param>
        /// <param name="vehicleId">Dans ce cas, prioritaire sur le vrn</param>
        /// <param name="vrn"></param>
        /// <param name="enterpriseCode"></param>
        /// <param name="dtEntry"></param>
        /// <param name="dtLeave"></param>
        /// <returns></returns>
        public bool SetVehicleEnterprise(string solidDatabaseId, string vehicleId, string vrn, string enterpriseCode, DateTime dtEntry, DateTime dtLeave)
        {
            // false unless the guard passes and the processor returns true.
            bool retour = false;
            try
            {
                // Needs the database id, the enterprise code and at least one of vehicleId or vrn;
                // per the parameter doc, vehicleId wins when both are given.
                if (!string.IsNullOrEmpty(solidDatabaseId) && (!string.IsNullOrEmpty(vehicleId) || !string.IsNullOrEmpty(vrn)) && !string.IsNullOrEmpty(enterpriseCode))
                {
                    // Main is resolved before fleet here, the reverse of most methods; both come
                    // from solidDatabaseId.
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);

                    // The dates are forwarded unchecked, so dtEntry may be later than dtLeave.
                    retour = VehicleTrpProcesses.SetVehicleEnterprise(appConnSolid, appConnParc, vehicleId, vrn, enterpriseCode, dtEntry, dtLeave);
                }
            }
            catch (Exception ex)
            {
                // Logged; false is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// Hands a new and an old vehicle to the transport processor's DoVehicleFusion. The result
        /// is false when either vehicle is null or lacks a PkId, or when a step throws.
        /// </summary>
        public bool DoVehicleFusion(string dbSolid, string dbParc, IVehicle iVehicleNew, IVehicle iVehicleOld)
        {
            bool retour = false;
            Vehicle vehicleNew = null;
            Vehicle vehicleOld = null;
            try
            {
                // Two objects with the same PkId are not rejected here.
                if (iVehicleNew!=null && !string.IsNullOrEmpty(iVehicleNew.PkId) && iVehicleOld != null && !string.IsNullOrEmpty(iVehicleOld.PkId))
                {
                    // Three connections: main and a FenvaRo-type connection, both from dbSolid,
                    // and fleet from the separate dbParc argument.
                    AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, EDatabaseType.SolidDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                        ref _connDBList, ref _relationsBetweenDB);
                    // The only FenvaRo resolution in this class.
                    AppConnectionString appConnCnt = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, EDatabaseType.FenvaRo,
                        ref _connDBList, ref _relationsBetweenDB);

                    // Both interface objects are converted to concrete Vehicle before the call.
                    vehicleNew = ObjectConverter.GetOutObjectFromInObject<Vehicle, IVehicle>(iVehicleNew);
                    vehicleOld = ObjectConverter.GetOutObjectFromInObject<Vehicle, IVehicle>(iVehicleOld);

                    // Connection order is main, fleet, then FenvaRo, followed by the new and the
                    // old vehicle.
                    retour = VehicleTrpProcesses.DoVehicleFusion(appConnSolid, appConnParc, appConnCnt, vehicleNew, vehicleOld);
                }
            }
            catch (Exception ex)
            {
                // Logged; false is returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retour;
        }

        /// <summary>
        /// The hardware-control wrappers from here on use only the fleet connection, have no catch,
        /// and return processor results, converted to IHardwareControl where they are objects.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlOfDb(string dbParc)
        {
            List<HardwareControl> listSinister = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // All controls of the database.
            listSinister = VehicleParcProcesses.GetAllHardwareControlOfDb(appConnParc);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(listSinister);
        }

        public IHardwareControl GetHardwareControlById(string dbParc, string idCtrl)
        {
            HardwareControl ctrl = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idCtrl forwarded unchecked.
            ctrl = VehicleParcProcesses.GetHardwareControlById(appConnParc, idCtrl);

            // Single-object conversion.
            return ObjectConverter.GetOutObjectFromInObject<IHardwareControl, HardwareControl>(ctrl);
        }

        public List<IHardwareControl> GetAllHardwareControlByControlTypeIdOfDb(string dbParc, string ctrlParcId)
        {
            List<HardwareControl> listCtrl = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // ctrlParcId forwarded unchecked.
            listCtrl = VehicleParcProcesses.GetAllHardwareControlByControlTypeIdOfDb(appConnParc, ctrlParcId);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(listCtrl);
        }

        public List<IHardwareControl> GetAllHardwareControlOfVehicle(string dbParc, string vehicleId)
        {
            List<HardwareControl> listCtrl = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // vehicleId forwarded unchecked.
            listCtrl = VehicleParcProcesses.GetAllHardwareControlOfVehicle(appConnParc, vehicleId);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(listCtrl);
        }

        public List<IHardwareControl> GetAllHardwareControlByControlTypeIdListOfDb(string dbParc, List<string> ctrlParcId)
        {
            List<HardwareControl> listCtrl = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // The id list is forwarded as given.
            listCtrl = VehicleParcProcesses.GetAllHardwareControlByControlTypeIdListOfDb(appConnParc, ctrlParcId);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(listCtrl);
        }

        public List<IHardwareControl> GetAllActivatedHardwareControlByControlTypeIdListInPeriodOfDb(string dbParc, List<string> ctrlParcId, DateTime begin, DateTime end)
        {
            List<HardwareControl> listCtrl = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // begin and end are forwarded without an order check.
            listCtrl = VehicleParcProcesses.GetAllActivatedHardwareControlByControlTypeIdListInPeriodOfDb(appConnParc, ctrlParcId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(listCtrl);
        }

        public List<IHardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdOfDb(string dbParc, string ctrlParcId)
        {
            List<HardwareControl> listCtrl = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Single control-type id forwarded unchecked.
            listCtrl = VehicleParcProcesses.GetAllNotPerformedHardwareControlByControlTypeIdOfDb(appConnParc, ctrlParcId);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(listCtrl);
        }

        public List<IHardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdInPeriodOfDb(string dbParc, string ctrlParcId, DateTime begin, DateTime end)
        {
            List<HardwareControl> listCtrl = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Period bounds forwarded unchecked.
            listCtrl = VehicleParcProcesses.GetAllNotPerformedHardwareControlByControlTypeIdInPeriodOfDb(appConnParc, ctrlParcId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(listCtrl);
        }

        public List<IHardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdListOfDb(string dbParc, List<string> ctrlParcId)
        {
            List<HardwareControl> listCtrl = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Id list forwarded as given.
            listCtrl = VehicleParcProcesses.GetAllNotPerformedHardwareControlByControlTypeIdListOfDb(appConnParc, ctrlParcId);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(listCtrl);
        }

        public List<IHardwareControl> GetAllNotPerformedHardwareControlByControlTypeIdListInPeriodOfDb(string dbParc, List<string> ctrlParcId, DateTime begin, DateTime end)
        {
            List<HardwareControl> listCtrl = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Id list and period bounds forwarded unchecked.
            listCtrl = VehicleParcProcesses.GetAllNotPerformedHardwareControlByControlTypeIdListInPeriodOfDb(appConnParc, ctrlParcId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(listCtrl);
        }

        public string SaveHardwareControlInDb(string dbParc, IHardwareControl hardCtrl, bool replaceExisting)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // replaceExisting is forwarded; the id string from the processor is returned.
            return VehicleParcProcesses.SaveHardwareControlInDb(appConnParc, hardCtrl, replaceExisting);
        }

        public List<string> SaveHardwareControlListInDb(string dbParc, List<IHardwareControl> hardCtrlLst, bool replaceExisting)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // List save; returns the processor's id list.
            return VehicleParcProcesses.SaveHardwareControlListInDb(appConnParc, hardCtrlLst, replaceExisting);
        }

        public bool DeleteHardwareControlInDb(string dbParc, string hardCtrlId)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's bool unchanged.
            return VehicleParcProcesses.DeleteHardwareControlInDb(appConnParc, hardCtrlId);
        }

        public bool DeleteHardwareControlListInDb(string dbParc, List<IHardwareControl> hardCtrlLst)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Whole list forwarded in one call.
            return VehicleParcProcesses.DeleteHardwareControlListInDb(appConnParc, hardCtrlLst);
        }

        public bool DeleteHardwareControlForMaterialIdInDb(string dbParc, string materialId)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Deletes by material id through the processor.
            return VehicleParcProcesses.DeleteHardwareControlForMaterialIdInDb(appConnParc, materialId);
        }

        /// <summary>
        /// Fleet connection; returns the processor's int unchanged.
        /// </summary>
        public int DDoubleVehicleHardwareControlInDb(string dbParc)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            return VehicleParcProcesses.DDoubleVehicleHardwareControlInDb(appConnParc);
        }

        /// <summary>
        /// Sinister wrappers also use only the fleet connection and have no catch.
        /// </summary>
        public List<ISinister> GetAllSinisterByVehicleIdInDB(string dbParc, string idVeh)
        {
            List<Sinister> listSinister = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idVeh forwarded unchecked.
            listSinister = VehicleParcProcesses.GetAllSinisterByVehicleIdInDB(appConnParc, idVeh);

            return ObjectConverter.GetListObjectsOutListFromInList<ISinister, Sinister>(listSinister);
        }

        public List<ISinister> GetAllSinisterByVehicleIdListInDB(string dbParc, List<string> idVeh)
        {
            List<Sinister> listSinister = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Id list forwarded as given.
            listSinister = VehicleParcProcesses.GetAllSinisterByVehicleIdListInDB(appConnParc, idVeh);

            return ObjectConverter.GetListObjectsOutListFromInList<ISinister, Sinister>(listSinister);
        }

        public string SaveSinisterInDB(string dbParc, ISinister sinister)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's id string.
            return VehicleParcProcesses.SaveSinisterInDB(appConnParc, sinister);
        }

        /// <summary>
        /// Unlike its neighbours, this list read catches, logs and returns null on failure.
        /// </summary>
        public List<IFinancing> GetAllFinancingOfDb(string dbParc)
        {
            List<Financing> listFinc = null;

            List<IFinancing> listReturn = null;
            try
            {
                AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
                // Fleet connection, all financing records.
                listFinc = VehicleParcProcesses.GetAllFinancingOfDb(appConnParc);

                // Converted inside the try, so a conversion failure is caught too.
                listReturn = ObjectConverter.GetListObjectsOutListFromInList<IFinancing, Financing>(listFinc);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            
            // Null after a logged failure.
            return listReturn;
        }

        public List<IFinancing> GetAllFinancingByThirdIdInDB(string dbParc, string idThird)
        {
            List<Financing> listFinc = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idThird forwarded unchecked; no catch.
            listFinc = VehicleParcProcesses.GetAllFinancingByThirdIdInDB(appConnParc, idThird);

            return ObjectConverter.GetListObjectsOutListFromInList<IFinancing, Financing>(listFinc);
        }

        public List<string> GetAllMaterialIDListByFinancingIdListAndMaterialModelInDB(string dbParc, List<string> idFinancing, byte materialModel)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns raw id strings; idFinancing and materialModel are forwarded unchecked.
            return VehicleParcProcesses.GetAllMaterialIDListByFinancingIdListAndMaterialModelInDB(appConnParc, idFinancing, materialModel);
        }

        public List<IFinancing> GetFinancingByIdListInDB(string dbParc, List<string> idFinancing)
        {
            List<Financing> listFinc = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Id list forwarded as given.
            listFinc = VehicleParcProcesses.GetFinancingByIdListInDB(appConnParc, idFinancing);

            return ObjectConverter.GetListObjectsOutListFromInList<IFinancing, Financing>(listFinc);
        }

        public IFinancing GetFinancingOfVehicleByIdInDB(string dbParc, string idFinancing)
        {
            // Null unless the processor finds a financing.
            IFinancing iFinancing = null;
            Financing financing = null;

            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            financing = VehicleParcProcesses.GetFinancingOfVehicleByIdInDB(appConnParc, idFinancing);
            // Conversion and ControlFields run only for a found record, so a null passes straight
            // back.
            if(financing != null)
            {
                iFinancing = ObjectConverter.GetOutObjectFromInObject<IFinancing, Financing>(financing);
                // IFinancing.ControlFields takes a list, so the single result is wrapped in a
                // one-element list.
                IFinancing.ControlFields(new List<IFinancing>() { iFinancing });
            }

            return iFinancing;
        }

        /// <summary>
        /// An empty materialId returns an empty id before any connection is resolved.
        /// </summary>
        public string LoadIFinancingIdFromMaterialIdAndMaterialModel(string dbParc, string materialId, byte materialModel)
        {
            string financingId = string.Empty;
            if (!string.IsNullOrEmpty(materialId))
            {
                AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                                ref _connDBList, ref _relationsBetweenDB);
                financingId = VehicleParcProcesses.LoadIFinancingIdFromMaterialIdAndMaterialModel(appConnParc, materialId, materialModel);
            }
            return financingId;
        }

        public string SaveFinancingInDB(string dbParc, IFinancing financing)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Fleet connection; returns the processor's id.
            return VehicleParcProcesses.SaveFinancingInDB(appConnParc, financing);
        }

        public bool DeleteFinancingInDB(string dbParc, string idFinancing)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's bool.
            return VehicleParcProcesses.DeleteFinancingInDB(appConnParc, idFinancing);
        }

        public List<ITacho> GetAllTachoOfDb(string db)
        {
            // Tachographs are listed from the main connection, where the unit files put them.
            List<FTacho> listTacho = null;

            // SolidDB, unlike the fleet-based reads around it.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            listTacho = VehicleTrpProcesses.GetAllTachoOfDb(appConn);

            // FTacho results are converted to ITacho.
            return ObjectConverter.GetListObjectsOutListFromInList<ITacho, FTacho>(listTacho);
        }

        public ITacho GetTachoById(string db, string idTacho)
        {
            FTacho tacho = null;

            // Main connection.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idTacho forwarded unchecked; no catch.
            tacho = VehicleTrpProcesses.GetTachoById(appConn, idTacho);

            return ObjectConverter.GetOutObjectFromInObject<ITacho, FTacho>(tacho);
        }

        public ITacho GetTachoByVehicleId(string db, string idVehicle)
        {
            FTacho tacho = null;

            // Main connection.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Looks up by vehicle id on the main connection.
            tacho = VehicleTrpProcesses.GetTachoByVehicleId(appConn, idVehicle);

            return ObjectConverter.GetOutObjectFromInObject<ITacho, FTacho>(tacho);
        }

        public string SaveTachoInDb(string db, ITacho tacho)
        {
            // Main connection.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Save on the main connection; returns the processor's id.
            return VehicleTrpProcesses.SaveTachoInDb(appConn, tacho);
        }

        public bool DeleteTachoInDb(string db, string tachoId)
        {
            // Main connection.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Delete on the main connection; returns the processor's bool.
            return VehicleTrpProcesses.DeleteTachoInDb(appConn, tachoId);
        }

        /// <summary>
        /// Retourner tous les objets cartes grises de la base spécifiée en paramètre
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IGrayCard> GetAllGrayCardOfDb(string dbParc)
        {
            // Grey cards use the EBaseParc connection.
            List<GrayCard> listGrayCard = null;

            // appConnSolid holds the SolidParcDB connection in every gray-card method.
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            listGrayCard = VehicleParcProcesses.GetAllGrayCardOfDb(appConnSolid);

            // Converted to IGrayCard.
            return ObjectConverter.GetListObjectsOutListFromInList<IGrayCard, GrayCard>(listGrayCard);
        }

        public List<IGrayCard> GetAllGrayCardByIdListOfDb(string dbParc, List<string> idLst)
        {
            List<GrayCard> listGrayCard = null;

            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Id list forwarded as given.
            listGrayCard = VehicleParcProcesses.GetAllGrayCardByIdListOfDb(appConnSolid, idLst);

            return ObjectConverter.GetListObjectsOutListFromInList<IGrayCard, GrayCard>(listGrayCard);
        }

        public IGrayCard GetGrayCardById(string dbParc, string idGrayCard)
        {
            GrayCard grayCard = null;
            
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idGrayCard forwarded unchecked.
            grayCard = VehicleParcProcesses.GetGrayCardById(appConnSolid, idGrayCard);

            return ObjectConverter.GetOutObjectFromInObject<IGrayCard, GrayCard>(grayCard);
        }

        public string SaveGrayCardInDb(string dbParc, IGrayCard grayCard)
        {
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's id.
            return VehicleParcProcesses.SaveGrayCardInDb(appConnSolid, grayCard);
        }

        public bool DeleteGrayCardInDb(string dbParc, string grayCardId)
        {
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's bool.
            return VehicleParcProcesses.DeleteGrayCardInDb(appConnSolid, grayCardId);
        }

        public string GetGrayCardIdFromMaterialIdAndMaterialModelInDB(string dbParc, string materialId, byte materialModel)
        {
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the gray-card id string from the processor.
            return VehicleParcProcesses.GetGrayCardIdFromMaterialIdAndMaterialModelInDB(appConnSolid, materialId, materialModel);
        }

        /// <summary>
        /// Type d'energie
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idGrayCard"></param>
        /// <returns></returns>
        public byte GetEnergyTypeFromIdGrayCard(string dbParc, string idGrayCard)
        {
            // Returns the processor's byte unchanged; no catch.
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            return VehicleParcProcesses.GetEnergyTypeFromIdGrayCard(appConnSolid, idGrayCard);
        }

        public List<IInsurance> GetAllInsuranceOfDb(string dbParc)
        {
            // Insurances use the EBaseParc connection.
            List<Insurance> listInsurance = null;

            // Fleet connection, stored in appConnSolid, as in every insurance method.
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            listInsurance = VehicleParcProcesses.GetAllInsuranceOfDb(appConnSolid);

            return ObjectConverter.GetListObjectsOutListFromInList<IInsurance, Insurance>(listInsurance);
        }

        public List<IInsurance> GetAllInsuranceOfThirdDb(string dbParc, string idThird)
        {
            List<Insurance> listInsurance = null;

            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idThird forwarded unchecked.
            listInsurance = VehicleParcProcesses.GetAllInsuranceOfThirdDb(appConnSolid, idThird);

            return ObjectConverter.GetListObjectsOutListFromInList<IInsurance, Insurance>(listInsurance);
        }

        public List<IInsurance> GetAllInsuranceInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            List<Insurance> listInsurance = null;

            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Period bounds forwarded without an order check.
            listInsurance = VehicleParcProcesses.GetAllInsuranceInPeriodOfDb(appConnSolid, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IInsurance, Insurance>(listInsurance);
        }



        public List<IInsurance> GetAllInsuranceByMaterialModelOfDb(string dbParc, byte materialModel)
        {
            List<Insurance> listInsurance = null;

            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // materialModel forwarded as given.
            listInsurance = VehicleParcProcesses.GetAllInsuranceByMaterialModelOfDb(appConnSolid, materialModel);

            return ObjectConverter.GetListObjectsOutListFromInList<IInsurance, Insurance>(listInsurance);
        }

        public List<IInsurance> GetAllInsuranceByMaterialIdOfDb(string dbParc, string idMaterial)
        {
            List<Insurance> listInsurance = null;

            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idMaterial forwarded unchecked.
            listInsurance = VehicleParcProcesses.GetAllInsuranceByMaterialIdOfDb(appConnSolid, idMaterial);

            return ObjectConverter.GetListObjectsOutListFromInList<IInsurance, Insurance>(listInsurance);
        }

        public List<IInsurance> GetAllInsuranceByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end)
        {
            List<Insurance> listInsurance = null;

            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Material id and period forwarded unchecked.
            listInsurance = VehicleParcProcesses.GetAllInsuranceByMaterialIdInPeriodOfDb(appConnSolid, idMaterial, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IInsurance, Insurance>(listInsurance);
        }

        public List<IInsurance> GetAllInsuranceByMaterialIdListOfDb(string dbParc, List<string> idMaterials)
        {
            List<Insurance> listInsurance = null;

            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Id list forwarded as given.
            listInsurance = VehicleParcProcesses.GetAllInsuranceByMaterialIdListOfDb(appConnSolid, idMaterials);

            return ObjectConverter.GetListObjectsOutListFromInList<IInsurance, Insurance>(listInsurance);
        }

        public List<IInsurance> GetInsuranceByIdListInDB(string dbParc, List<string> idInsurance)
        {
            List<Insurance> listInsurance = null;

            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Id list forwarded as given.
            listInsurance = VehicleParcProcesses.GetInsuranceByIdListInDB(appConnSolid, idInsurance);

            return ObjectConverter.GetListObjectsOutListFromInList<IInsurance, Insurance>(listInsurance);
        }

        public IInsurance GetInsuranceOfVehicleByIdInDB(string dbParc, string idInsurance)
        {
            Insurance insurance = null;

            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Single insurance converted to IInsurance.
            insurance = VehicleParcProcesses.GetInsuranceOfVehicleByIdInDB(appConnSolid, idInsurance);

            return ObjectConverter.GetOutObjectFromInObject<IInsurance, Insurance>(insurance);
        }

        public string SaveInsuranceInDB(string dbParc, IInsurance insurance)
        {
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's id.
            return VehicleParcProcesses.SaveInsuranceInDB(appConnSolid, insurance);
        }

        public List<string> SaveInsuranceListInDb(string dbParc, List<IInsurance> insuranceLst)
        {
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's id list.
            return VehicleParcProcesses.SaveInsuranceListInDb(appConnSolid, insuranceLst);
        }

        public bool DeleteInsuranceInDb(string dbParc, string idInsurance)
        {
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's bool.
            return VehicleParcProcesses.DeleteInsuranceInDb(appConnSolid, idInsurance);
        }

        public bool DeleteInsuranceListInDb(string dbParc, List<IInsurance> idInsuranceLst)
        {
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // The whole list goes in one call.
            return VehicleParcProcesses.DeleteInsuranceListInDb(appConnSolid, idInsuranceLst);
        }

        public List<IPBrandTrp> GetAllBrandOfDb(string db)
        {
            List<PBrandTrp> listBrand = null;

            // Brand and model methods resolve the fleet connection.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            listBrand = VehicleTrpProcesses.GetAllBrandOfDb(appConn);

            return ObjectConverter.GetListObjectsOutListFromInList<IPBrandTrp, PBrandTrp>(listBrand);
        }

        public IPBrandTrp GetBrandById(string db, string idBrand)
        {
            PBrandTrp brand = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idBrand forwarded unchecked.
            brand = VehicleTrpProcesses.GetBrandById(appConn, idBrand);

            return ObjectConverter.GetOutObjectFromInObject<IPBrandTrp, PBrandTrp>(brand);
        }

        /// <summary>
        /// Resolves main as appConnSolidTrp and fleet as appConnSolid from the same solidDb id and
        /// passes them in that order.
        /// </summary>
        public string GetListMaterialUsingModel(string solidDb, byte equipmentType, string pModelId, bool fromSolidParc)
        {
            string retour = string.Empty;
            AppConnectionString appConnSolidTrp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDb, EDatabaseType.SolidDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // The fleet connection is resolved alongside.
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDb, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // equipmentType and fromSolidParc are forwarded; the string result is returned as is.
            retour = VehicleTrpProcesses.GetListMaterialUsingModel(appConnSolidTrp, appConnSolid, equipmentType, pModelId, fromSolidParc);
            return retour;
        }

        public string GetListMaterialUsingBrand(string solidDb, byte equipmentType, string pBrandId, bool fromSolidParc)
        {
            string retour = string.Empty;
            AppConnectionString appConnSolidTrp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDb, EDatabaseType.SolidDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // The fleet connection is resolved alongside.
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDb, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Same pairing as the model variant, keyed by brand id.
            retour = VehicleTrpProcesses.GetListMaterialUsingBrand(appConnSolidTrp, appConnSolid, equipmentType, pBrandId, fromSolidParc);
            return retour;
        }

        public List<IPBrandTrp> GetAllBrandByEquipmentTypeIdOfDb(string db, byte equipmentType)
        {
            List<PBrandTrp> listBrand = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // equipmentType forwarded as given.
            listBrand = VehicleTrpProcesses.GetAllBrandByEquipmentTypeIdOfDb(appConn, equipmentType);

            return ObjectConverter.GetListObjectsOutListFromInList<IPBrandTrp, PBrandTrp>(listBrand);
        }

        public List<IPBrandTrp> GetAllBrandByEquipmentTypeAndIdListOfDb(string db, List<string> idBrandLst, byte equipmentType)
        {
            List<PBrandTrp> listBrand = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // The same processor call the badge helper makes, but here through the fleet
            // connection rather than the main one.
            listBrand = VehicleTrpProcesses.GetAllBrandByEquipmentTypeAndIdListOfDb(appConn, idBrandLst, equipmentType);

            return ObjectConverter.GetListObjectsOutListFromInList<IPBrandTrp, PBrandTrp>(listBrand);
        }

        public string SaveBrandInDb(string db, IPBrandTrp brand)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's id.
            return VehicleTrpProcesses.SaveBrandInDb(appConn, brand);
        }

        public List<string> SaveBrandListInDb(string db, List<IPBrandTrp> brand)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's id list.
            return VehicleTrpProcesses.SaveBrandListInDb(appConn, brand);
        }

        public List<IPModelTrp> GetAllModelOfDb(string db)
        {
            List<PModelTrp> listModel = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // All models on the fleet connection.
            listModel = VehicleTrpProcesses.GetAllModelOfDb(appConn);

            return ObjectConverter.GetListObjectsOutListFromInList<IPModelTrp, PModelTrp>(listModel);
        }

        public IPModelTrp GetModelById(string db, string idModel)
        {
            PModelTrp model = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idModel forwarded unchecked.
            model = VehicleTrpProcesses.GetModelById(appConn, idModel);

            return ObjectConverter.GetOutObjectFromInObject<IPModelTrp, PModelTrp>(model);
        }

        public List<IPModelTrp> GetAllModelByBrandIdOfDb(string db, string brandId)
        {
            List<PModelTrp> listModel = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // brandId forwarded unchecked.
            listModel = VehicleTrpProcesses.GetAllModelByBrandIdOfDb(appConn, brandId);

            return ObjectConverter.GetListObjectsOutListFromInList<IPModelTrp, PModelTrp>(listModel);
        }

        public List<IPModelTrp> GetAllModelByBrandIdListOfDb(string db, List<string> brandIdList)
        {
            List<PModelTrp> listModel = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Id list forwarded as given.
            listModel = VehicleTrpProcesses.GetAllModelByBrandIdListOfDb(appConn, brandIdList);

            return ObjectConverter.GetListObjectsOutListFromInList<IPModelTrp, PModelTrp>(listModel);
        }

        public string SaveModelInDb(string db, IPModelTrp model)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's id.
            return VehicleTrpProcesses.SaveModelInDb(appConn, model);
        }

        public List<string> SaveModelListInDb(string db, List<IPModelTrp> model)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's id list.
            return VehicleTrpProcesses.SaveModelListInDb(appConn, model);
        }

        public bool DeleteModelListInDb(string dbSolid, List<IPModelTrp> listIPModelTrp)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // The parameter is named dbSolid but is resolved as SolidParcDB.
            return VehicleTrpProcesses.DeleteModelListInDb(appConn, listIPModelTrp);
        }

        public bool DeleteBrandListInDb(string dbSolid, List<IPBrandTrp> listIPBrandTrp)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Same naming and resolution as the model delete.
            return VehicleTrpProcesses.DeleteBrandListInDb(appConn, listIPBrandTrp);
        }

        /// <summary>
        /// Resolves both connections from solidDB and returns nothing.
        /// </summary>
        public void SaveBrandModelVehicle(string solidDB, string vehicleId, string brandId, string modelId)
        {
            AppConnectionString appConnParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDB, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            AppConnectionString appConnSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDB, EDatabaseType.SolidDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Main first, fleet second, then the three ids, all unchecked.
            VehicleTrpProcesses.SaveBrandModelVehicle(appConnSolid, appConnParc, vehicleId, brandId, modelId);
        }

        public List<IAssociatedMaterial> GetAllAssociatedMaterialOfDb(string db)
        {
            // Associated equipment uses the EBaseParc connection.
            List<AssociatedMaterial> listAssoc;

            // Associated-material methods resolve the fleet connection.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            listAssoc = VehicleTrpProcesses.GetAllAssociatedMaterialOfDb(appConn);

            return ObjectConverter.GetListObjectsOutListFromInList<IAssociatedMaterial, AssociatedMaterial>(listAssoc);
        }

        public List<IAssociatedMaterial> GetAllAssociatedMaterialInPeriod(string db, DateTime begin, DateTime end)
        {
            List<AssociatedMaterial> listAssoc;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Period bounds forwarded unchecked.
            listAssoc = VehicleTrpProcesses.GetAllAssociatedMaterialInPeriod(appConn, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IAssociatedMaterial, AssociatedMaterial>(listAssoc);
        }

        public List<IAssociatedMaterial> GetAllAssociatedMaterialByIdHardwareInPeriod(string db, string materialId, DateTime begin, DateTime end)
        {
            List<AssociatedMaterial> listAssoc;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Filters by hardware id within the period.
            listAssoc = VehicleTrpProcesses.GetAllAssociatedMaterialByIdHardwareInPeriod(appConn, materialId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IAssociatedMaterial, AssociatedMaterial>(listAssoc);
        }

        public List<IAssociatedMaterial> GetAllAssociatedMaterialByID_AttachedHardwareInPeriod(string db, string materialId, DateTime begin, DateTime end)
        {
            List<AssociatedMaterial> listAssoc;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Filters by attached-hardware id within the period.
            listAssoc = VehicleTrpProcesses.GetAllAssociatedMaterialByID_AttachedHardwareInPeriod(appConn, materialId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IAssociatedMaterial, AssociatedMaterial>(listAssoc);
        }

        public List<IAssociatedMaterial> GetAllAssociatedMaterialByIDHardware(string db, string idhardware)
        {
            List<AssociatedMaterial> listAssoc;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idhardware forwarded unchecked.
            listAssoc = VehicleTrpProcesses.GetAllAssociatedMaterialByIDHardware(appConn, idhardware);

            return ObjectConverter.GetListObjectsOutListFromInList<IAssociatedMaterial, AssociatedMaterial>(listAssoc);
        }

        public List<IAssociatedMaterial> GetAllMainAssociatedMaterialByIDHardware(string db, string idhardware)
        {
            List<AssociatedMaterial> listAssoc;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Main-association variant of the same lookup.
            listAssoc = VehicleTrpProcesses.GetAllMainAssociatedMaterialByIDHardware(appConn, idhardware);

            return ObjectConverter.GetListObjectsOutListFromInList<IAssociatedMaterial, AssociatedMaterial>(listAssoc);
        }

        public List<IAssociatedMaterial> GetAllMainAndAttachedMaterialByIDHarware(string db, string idhardware)
        {
            List<AssociatedMaterial> listAssoc;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Main and attached materials for one hardware id.
            listAssoc = VehicleTrpProcesses.GetAllMainAndAttachedMaterialByIDHarware(appConn, idhardware);
            return ObjectConverter.GetListObjectsOutListFromInList<IAssociatedMaterial, AssociatedMaterial>(listAssoc);
        }

        public List<IAssociatedMaterial> GetAllAssociatedMaterialByIDHardwareListWithoutEndDateAndInputSourceType(string db, List<string> idhardwareLst, byte inputSource)
        {
            List<AssociatedMaterial> listAssoc;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // The id list and inputSource byte go through unchecked.
            listAssoc = VehicleTrpProcesses.GetAllAssociatedMaterialByIDHardwareListWithoutEndDateAndInputSourceType(appConn, idhardwareLst, inputSource);
            return ObjectConverter.GetListObjectsOutListFromInList<IAssociatedMaterial, AssociatedMaterial>(listAssoc);
        }

        public string SaveAssociatedMaterialInDb(string db, IAssociatedMaterial associatedMaterial)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's id.
            return VehicleTrpProcesses.SaveAssociatedMaterialInDb(appConn, associatedMaterial);
        }

        public bool DeleteAssociatedMaterialInDb(string db, string associatedMaterialId)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's bool.
            return VehicleTrpProcesses.DeleteAssociatedMaterialInDb(appConn, associatedMaterialId);
        }

        public bool DeleteAssociatedMaterialForMaterialIdInDb(string db, string materialId)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Deletes by material id.
            return VehicleTrpProcesses.DeleteAssociatedMaterialForMaterialIdInDb(appConn, materialId);
        }

        public List<string> SaveAssociatedMaterialListInDb(string db, List<IAssociatedMaterial> associatedMaterialsLst)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's id list.
            return VehicleTrpProcesses.SaveAssociatedMaterialListInDb(appConn, associatedMaterialsLst);
        }

        public List<IBusinessLine> GetAllBusinessLineOfDb(string db)
        {
            // Business lines use the EBaseParc connection.
            List<BusinessLine> listAssoc;

            // Business-line methods resolve the fleet connection.
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            listAssoc = VehicleTrpProcesses.GetAllBusinessLineOfDb(appConn);

            return ObjectConverter.GetListObjectsOutListFromInList<IBusinessLine, BusinessLine>(listAssoc);
        }

        public List<IBusinessLine> GetAllBusinessLineByIdHardwareOfDb(string db, string idhardware)
        {
            List<BusinessLine> listAssoc;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // idhardware forwarded unchecked.
            listAssoc = VehicleTrpProcesses.GetAllBusinessLineByIdHardwareOfDb(appConn, idhardware);

            return ObjectConverter.GetListObjectsOutListFromInList<IBusinessLine, BusinessLine>(listAssoc);
        }

        public List<IBusinessLine> GetAllBusinessLineByIdHardwareAndYearOfDb(string db, string idhardware, int year)
        {
            List<BusinessLine> listAssoc;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // year is forwarded as a plain int, with no range check.
            listAssoc = VehicleTrpProcesses.GetAllBusinessLineByIdHardwareAndYearOfDb(appConn, idhardware, year);

            return ObjectConverter.GetListObjectsOutListFromInList<IBusinessLine, BusinessLine>(listAssoc);
        }

        public string SaveBusinessLineInDb(string db, IBusinessLine businessLine)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);

            // Returns the processor's id.
            return VehicleTrpProcesses.SaveBusinessLineInDb(appConn, businessLine);
        }

        public List<string> SaveBusinessLineListInDb(string db, List<IBusinessLine> businessLinesLst)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);

            // Returns the processor's id list.
            return VehicleTrpProcesses.SaveBusinessLineListInDb(appConn, businessLinesLst);
        }

        public bool DeleteBusinessLineInDb(string db, string businessLineId)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Returns the processor's bool.
            return VehicleTrpProcesses.DeleteBusinessLineInDb(appConn, businessLineId);
        }

        public bool DeleteBusinessLineForMaterialIdInDb(string db, string materialId)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, EDatabaseType.SolidParcDB,
                                                                                            ref _connDBList, ref _relationsBetweenDB);
            // Deletes by material id.
            return VehicleTrpProcesses.DeleteBusinessLineForMaterialIdInDb(appConn, materialId);
        }

        /// <summary>
        /// Nombre d'instances de service non libérées partageant les processus statiques
        /// </summary>
        private static int _instanceCount = 0;

        /// <summary>
        /// Indique si cette instance a déjà été libérée
        /// </summary>
        private bool _isDisposed = false;

        /// <summary>
        /// Constructeur
        /// </summary>
        public VehicleTrpService()
        {
            // Atomic increment, so concurrent constructions each count once.
            System.Threading.Interlocked.Increment(ref _instanceCount);
        }

        /// <summary>
        /// Libère les processus de manipulation des véhicules
        /// </summary>
        public void Dispose()
        {
            // A second Dispose of the same instance returns here, so the shared count is
            // decremented at most once per instance.
            if (_isDisposed)
            {
                return;
            }
            // Marked before the decrement, so a re-entrant call also returns early.
            _isDisposed = true;
            // The processors are static and shared, so they are released only when the last
            // service instance is disposed. The next call on any instance creates new ones.
            if (System.Threading.Interlocked.Decrement(ref _instanceCount) > 0)
            {
                // Other live instances still use the processors, so nothing is released. Example:
                // three instances, two disposed, leaves the count at 1 with processors alive; the
                // third Dispose drops it to 0.
                return;
            }
            // The fleet processor is released first, then the transport one. SessionProcesses and
            // the cached connections stay.
            if (_vehParcProc != null)
            {
                _vehParcProc.Dispose();
                // Nulling the field lets the lazy getter build a new processor on the next call.
                _vehParcProc = null;
            }
            if (_vehProc != null)
            {
                _vehProc.Dispose();
                // Nulled for the same reason as the fleet processor.
                _vehProc = null;
            }
        }
    }
}
