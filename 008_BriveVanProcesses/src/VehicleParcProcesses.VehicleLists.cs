/*
 * Builds lists of VehicleParc objects by joining vehicle records read through dbConn with fleet
 * rows read through parcConn that share the same PkId. Each method first loads vehicle records
 * with a chosen set of columns, runs VehicleTrp.ControlEmptyImage on them and converts them into
 * the VehicleParc list that is returned. The distinct vehicle keys then become a quoted IN list in
 * a text predicate for the fleet query. Each fleet row is matched back by key to pass its values
 * to the returned vehicle and to take values from the vehicle record. Every method returns a
 * non-null list, empty when no vehicle is found.
 */
using SL_DAL;
using SL_Tools.Connection;
using SL_Business.Objects;
using SoltaRix.Objects;

using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Resources;
using SL_Tools.Conversion;


namespace BriveVan.Processes
{
    /// <summary>
    /// VehicleParcProcesses
    /// </summary>
    public partial class VehicleParcProcesses : IDisposable
    {
        #region Methods

        /// <summary>
        /// Loads the vehicles whose key is in idVehicleList and whose inactive flag is false, then
        /// enriches them with three fleet columns. A null or empty idVehicleList returns an empty
        /// list without querying either connection.
        /// </summary>
        public List<VehicleParc> GetAllActivatedVehicleParcByIdListOfDbWithVRNAndVIN(AppConnectionString dbConn, AppConnectionString parcConn, List<string> idVehicleList)
        {
            // Only these six vehicle columns are requested from dbConn; the fleet query below asks
            // for its own three columns.
            List<string> propertiesList = new List<string>
                {
                     Vehicle.CodeFullStr, Vehicle.VRNFullStr, Vehicle.ID_VMFullStr, Vehicle.VINFullStr, 
                     Vehicle.VehicleImgFullStr, Vehicle.ID_FE_EnterpriseFullStr
                };
            // The DAO receives the filter as a single entry under the key " where " whose value is
            // the whole predicate text; the same variable is rebuilt for the fleet query.
            var paramListComposed = new Dictionary<string, object>();

            var predicate = new System.Text.StringBuilder();
            predicate.Append(" where F_Vehicle.PK_FV in ( ");
                            
            // The separator is empty for the first id and "," afterwards, so ids A and B give
            // 'A','B' with no leading or trailing comma.
            string comma = string.Empty;
            List<VehicleTrp> vehicleTrpList = null;

            // This guard avoids sending an empty IN list; with no ids vehicleTrpList stays null
            // and the method falls through to the empty-list return.
            if (idVehicleList != null && idVehicleList.Count > 0)
            {
                foreach (string id in idVehicleList)
                {
                    predicate.Append(comma);
                    predicate.Append("'");                    
                    // Single quotes are doubled so an id such as O'B becomes 'O''B' inside the
                    // literal; a null id appends nothing and yields the empty literal ''.
                    predicate.Append(id == null ? null : id.Replace("'", "''"));
                    predicate.Append("'");
                    if (string.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }

                // For ids A1 and O'B this produces " where F_Vehicle.PK_FV in ( 'A1','O''B'_)_and
                // (" followed by the inactive column, " = 'False'" and "_)_", since false
                // concatenates as False.
                predicate.Append("_)_and (");
                predicate.Append(Vehicle.InactiveFullStr + " = '" + false + "'");
                predicate.Append("_)_");

                paramListComposed.Add(" where ", predicate.ToString());

                // No order-by list is passed here, so the VRN ordering of the returned list comes
                // only from this in-memory sort; it also decides which record FirstOrDefault finds
                // first when keys repeat.
                vehicleTrpList = VehicleDao.GetByParams<VehicleTrp>(dbConn, propertiesList, null, paramListComposed, null, null).OrderBy(veh => veh.VRN).ToList();    
            }
            
            List<VehicleParc> parcList = null;

            if (vehicleTrpList != null && vehicleTrpList.Count > 0)
            {         
                // ControlEmptyImage runs on every loaded record before conversion, so whatever it
                // changes is already in place when the records are converted.
                vehicleTrpList.ForEach(v => VehicleTrp.ControlEmptyImage(v));
                // The returned list is built from these vehicle records at this point; the fleet
                // rows loaded below are separate objects, whose columns read are copied onto it.
                parcList = ObjectConverter.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>(vehicleTrpList);

                // This list drives both the columns read from parcConn and, as an array, the
                // columns passed on by SetParcPropertiesFromOtherObject, so adding a column here
                // changes both.
                List<string> propertiesListParc = new List<string>
                {
                    VehicleParc.IdentifiantParcFullStr,VehicleParc.ID_SubFamilyFullStr, VehicleParc.ID_UnitFullStr
                };
                // Distinct keeps each key once in the IN list, so two vehicle records with the
                // same PkId produce a single entry.
                var parcIdList = vehicleTrpList.Select(veh => veh.PkId).Distinct().ToList();
                paramListComposed = new Dictionary<string, object>();

                predicate = new System.Text.StringBuilder();
                predicate.Append(" where F_VehicleParc.PK_FV in ( ");


                comma = string.Empty;
                List<VehicleParc> vehicleParcList = null;
                // The list cannot be empty here because at least one vehicle record was loaded, so
                // the IN list always has one value or more.
                if (parcIdList != null && parcIdList.Count > 0)
                {
                    foreach (string id in parcIdList)
                    {
                        predicate.Append(comma);
                        predicate.Append("'");
                        predicate.Append(id == null ? null : id.Replace("'", "''"));
                        predicate.Append("'");
                        if (string.IsNullOrEmpty(comma))
                        {
                            comma = ",";
                        }
                    }

                    predicate.Append("_)_");

                    paramListComposed.Add(" where ", predicate.ToString());

                    vehicleParcList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, propertiesListParc, null, paramListComposed, null, null).OrderBy(veh => veh.VRN).ToList();
                }

                // When no fleet row comes back, the returned list holds the converted vehicle
                // records with no fleet columns added.
                if (vehicleParcList != null && vehicleParcList.Count > 0)
                {
                    vehicleParcList.ForEach(parcTmp =>
                    {
                        // Fleet rows are matched on the vehicle key they share (F_VehicleParc.PK_FV =
                        // F_Vehicle.PK_FV); a row with no match is left unchanged.
                        var vehicleToGetProperties = vehicleTrpList.FirstOrDefault(veh => veh.PkId == parcTmp.PkId);

                        if(vehicleToGetProperties != null)
                        {
                            // The vehicle values are copied onto the fleet row before the row is
                            // handed to SetParcPropertiesFromOtherObject below.
                            parcTmp.Comments = vehicleToGetProperties.Comments;
                            parcTmp.AquisitionDate = vehicleToGetProperties.AquisitionDate;
                            parcTmp.Capacity = vehicleToGetProperties.Capacity;  
                            parcTmp.DatePurchased = vehicleToGetProperties.DatePurchased;
                            parcTmp.DemarrageDate = vehicleToGetProperties.DemarrageDate;  

                            parcTmp.InitialPurchasedPrice = vehicleToGetProperties.InitialPurchasedPrice;  
                            parcTmp.InstallationCard = vehicleToGetProperties.InstallationCard;  
                            parcTmp.IssueDataOfRegistration = vehicleToGetProperties.IssueDataOfRegistration;  
                            parcTmp.OldVRN = vehicleToGetProperties.OldVRN;  

                            parcTmp.OperationNumber = vehicleToGetProperties.OperationNumber;  
                            parcTmp.PlaceOFRegistration = vehicleToGetProperties.PlaceOFRegistration;
                            parcTmp.Trapping = vehicleToGetProperties.Trapping;
                            parcTmp.VIN = vehicleToGetProperties.VIN;  
                            parcTmp.VrnDate = vehicleToGetProperties.VrnDate;

                            parcTmp.ID_VM = vehicleToGetProperties.ID_VM;
                            parcTmp.VehicleImg = vehicleToGetProperties.VehicleImg;
                            parcTmp.HasVehicleInRepository = vehicleToGetProperties.HasVehicleInRepository;  
                            parcTmp.ID_FE_Enterprise = vehicleToGetProperties.ID_FE_Enterprise; 
                        }                    
                        // The fleet columns read reach the returned vehicle of the same key.
                        ActivatedVehicles.SetParcPropertiesFromOtherObject(parcList, parcTmp, propertiesListParc.ToArray());
                    });                    
                }
            }

            // Callers get an empty list, not null, when either the id list or the vehicle query
            // gives nothing.
            if (parcList == null)
            {
                parcList = new List<VehicleParc>();
            }           

            return parcList;
        }

        /// <summary>
        /// Loads every vehicle whose inactive flag is false and enriches each with the fleet row of
        /// the same key, read with no column list. Unlike the method above, it takes no id list, so
        /// the fleet IN list holds the key of every active vehicle loaded.
        /// </summary>
        public List<VehicleParc> GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNAndVIN(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            List<string> propertiesList = new List<string>
                {
                     Vehicle.CodeFullStr, Vehicle.VRNFullStr, Vehicle.ID_VMFullStr, Vehicle.VINFullStr, 
                     Vehicle.VehicleImgFullStr, Vehicle.ID_FE_EnterpriseFullStr
                };

            // The database is asked to sort by VRN ascending, and the result is sorted by VRN
            // again in memory below.
            var orderBy = new List<string>
                {
                     Vehicle.VRNFullStr+" asc"
                };
            

            var paramListComposed = new Dictionary<string, object>();           

            // Here the inactive filter is passed as a column and value pair, not as predicate
            // text, so no " where " entry is built for this query.
            paramListComposed.Add(Vehicle.InactiveFullStr, false);

            var vehicleTrpList = VehicleDao.GetByParams<VehicleTrp>(dbConn, propertiesList, null, paramListComposed, null, orderBy, false).OrderBy(veh => veh.VRN).ToList();

            List<VehicleParc> parcList = null;

            if (vehicleTrpList != null && vehicleTrpList.Count > 0)
            {
                vehicleTrpList.ForEach(v => VehicleTrp.ControlEmptyImage(v));
                parcList = ObjectConverter.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>(vehicleTrpList);

                // Distinct removes repeated keys before they are quoted into the IN list.
                var parcIdList = vehicleTrpList.Select(veh => veh.PkId).Distinct().ToList();             

                paramListComposed = new Dictionary<string, object>();
                var predicate = new System.Text.StringBuilder();
                predicate.Append(" where F_VehicleParc.PK_FV in ( ");
                

                string comma = string.Empty;
                // No emptiness check is needed because this block only runs when at least one
                // vehicle record was loaded.
                foreach (string id in parcIdList)
                {
                    predicate.Append(comma);
                    predicate.Append("'");                    
                    predicate.Append(id == null ? null : id.Replace("'", "''"));
                    predicate.Append("'");
                    if (string.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }

                predicate.Append("_)_");

                paramListComposed.Add(" where ", predicate.ToString());    

                // No column list is passed for the fleet rows here, unlike the first method, which
                // names three fleet columns.
                var vehicleParcList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, null, null, paramListComposed, null, null).OrderBy(veh => veh.VRN).ToList();

                if (vehicleParcList != null && vehicleParcList.Count > 0)
                {
                    vehicleParcList.ForEach(parcTmp =>
                    {
                        // The fleet row's own columns reach the returned vehicle of the same key.
                        VehicleParc returnedVehicle = parcList.FirstOrDefault(veh => veh.PkId == parcTmp.PkId);
                        if (returnedVehicle != null)
                        {
                            // LoadPropertiesOfVehicle runs before the vehicle values are copied
                            // onto parcTmp, so the returned vehicle receives the fleet row as it
                            // was read from parcConn.
                            LoadPropertiesOfVehicle(ref returnedVehicle, parcTmp);
                        }
                        // Matching is on the shared key; a fleet row with no matching vehicle
                        // keeps its own values.
                        var vehicleToGetProperties = vehicleTrpList.FirstOrDefault(veh => veh.PkId == parcTmp.PkId);

                        if (vehicleToGetProperties != null)
                        {
                            // These assignments change only the fleet row object; the returned
                            // vehicle has already been loaded from it above.
                            parcTmp.Comments = vehicleToGetProperties.Comments;
                            parcTmp.AquisitionDate = vehicleToGetProperties.AquisitionDate;
                            parcTmp.Capacity = vehicleToGetProperties.Capacity;
                            parcTmp.DatePurchased = vehicleToGetProperties.DatePurchased;
                            parcTmp.DemarrageDate = vehicleToGetProperties.DemarrageDate;

                            parcTmp.InitialPurchasedPrice = vehicleToGetProperties.InitialPurchasedPrice;
                            parcTmp.InstallationCard = vehicleToGetProperties.InstallationCard;
                            parcTmp.IssueDataOfRegistration = vehicleToGetProperties.IssueDataOfRegistration;
                            parcTmp.OldVRN = vehicleToGetProperties.OldVRN;

                            parcTmp.OperationNumber = vehicleToGetProperties.OperationNumber;
                            parcTmp.PlaceOFRegistration = vehicleToGetProperties.PlaceOFRegistration;
                            parcTmp.Trapping = vehicleToGetProperties.Trapping;
                            parcTmp.VIN = vehicleToGetProperties.VIN;
                            parcTmp.VrnDate = vehicleToGetProperties.VrnDate;

                            parcTmp.ID_VM = vehicleToGetProperties.ID_VM;
                            parcTmp.VehicleImg = vehicleToGetProperties.VehicleImg;
                            parcTmp.HasVehicleInRepository = vehicleToGetProperties.HasVehicleInRepository;
                            parcTmp.ID_FE_Enterprise = vehicleToGetProperties.ID_FE_Enterprise;
                        }
                    });
                }
            }

            // An empty list replaces null when no active vehicle was found.
            if (parcList == null)
            {
                parcList = new List<VehicleParc>();
            }

            return parcList;
        }

        /// <summary>
        /// Same join as the VRN and VIN version, but the vehicle query also reads the old VRN and
        /// the odometer columns, and the final list is re-sorted by VRN after the fleet values are
        /// loaded.
        /// </summary>
        public List<VehicleParc> GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            // Unlike the other methods, this list has no vehicle image column but adds the old VRN
            // and three odometer columns.
            List<string> propertiesList = new List<string>
                {
                     Vehicle.CodeFullStr, Vehicle.VRNFullStr, Vehicle.OldVRNFullStr, Vehicle.ID_VMFullStr, Vehicle.VINFullStr,
                     Vehicle.OdometerKmFullStr, Vehicle.DateUpdateOdometerFullStr, Vehicle.ID_FE_EnterpriseFullStr, 
                     Vehicle.OdometerInDayFullStr
                };
            var orderBy = new List<string>
                {
                     Vehicle.VRNFullStr+" asc"
                };

            var paramListComposed = new Dictionary<string, object>();

            paramListComposed.Add(Vehicle.InactiveFullStr, false);

            // The in-memory VRN sort repeats the database order and fixes which record
            // FirstOrDefault finds first for a repeated key.
            var vehicleTrpList = VehicleDao.GetByParams<VehicleTrp>(dbConn, propertiesList, null, paramListComposed, null, orderBy, false).OrderBy(veh => veh.VRN).ToList();

            List<VehicleParc> parcList = null;

            if (vehicleTrpList != null && vehicleTrpList.Count > 0)
            {
                vehicleTrpList.ForEach(v => VehicleTrp.ControlEmptyImage(v));
                parcList = ObjectConverter.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>(vehicleTrpList);

                var parcIdList = vehicleTrpList.Select(veh => veh.PkId).Distinct().ToList();

                paramListComposed = new Dictionary<string, object>();
                var predicate = new System.Text.StringBuilder();
                predicate.Append(" where F_VehicleParc.PK_FV in ( ");


                string comma = string.Empty;
                foreach (string id in parcIdList)
                {
                    predicate.Append(comma);
                    predicate.Append("'");
                    predicate.Append(id == null ? null : id.Replace("'", "''"));
                    predicate.Append("'");
                    if (string.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }

                // For keys K1 and K2 the predicate text is " where F_VehicleParc.PK_FV in (
                // 'K1','K2'_)_".
                predicate.Append("_)_");

                paramListComposed.Add(" where ", predicate.ToString());                
                // The fleet rows are not sorted here; their order only affects which row reaches a
                // returned vehicle last when several share a key.
                var vehicleParcList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, null, null, paramListComposed, null, null);

                if (vehicleParcList != null && vehicleParcList.Count > 0)
                {
                    vehicleParcList.ForEach(vehicleParcTmp =>
                    {
                        // The fleet row's own columns reach the returned vehicle of the same key.
                        VehicleParc returnedVehicle = parcList.FirstOrDefault(veh => veh.PkId == vehicleParcTmp.PkId);
                        if (returnedVehicle != null)
                        {
                            // This call happens before the vehicle values overwrite the fleet row
                            // below, so the returned vehicle gets the fleet values as read.
                            LoadPropertiesOfVehicle(ref returnedVehicle, vehicleParcTmp);
                        }
                        // Matching is on the shared key, first match wins.
                        var vehicleToGetProperties = vehicleTrpList.FirstOrDefault(veh => veh.PkId == vehicleParcTmp.PkId);

                        if (vehicleToGetProperties != null)
                        {
                            // This copy does not include the old VRN, unlike the other methods,
                            // but adds the odometer fields at the end.
                            vehicleParcTmp.Comments = vehicleToGetProperties.Comments;
                            vehicleParcTmp.AquisitionDate = vehicleToGetProperties.AquisitionDate;
                            vehicleParcTmp.Capacity = vehicleToGetProperties.Capacity;
                            vehicleParcTmp.DatePurchased = vehicleToGetProperties.DatePurchased;
                            vehicleParcTmp.DemarrageDate = vehicleToGetProperties.DemarrageDate;

                            vehicleParcTmp.InitialPurchasedPrice = vehicleToGetProperties.InitialPurchasedPrice;
                            vehicleParcTmp.InstallationCard = vehicleToGetProperties.InstallationCard;
                            vehicleParcTmp.IssueDataOfRegistration = vehicleToGetProperties.IssueDataOfRegistration;                        
                            vehicleParcTmp.OperationNumber = vehicleToGetProperties.OperationNumber;
                            vehicleParcTmp.PlaceOFRegistration = vehicleToGetProperties.PlaceOFRegistration;
                            vehicleParcTmp.Trapping = vehicleToGetProperties.Trapping;
                            vehicleParcTmp.VIN = vehicleToGetProperties.VIN;
                            vehicleParcTmp.VrnDate = vehicleToGetProperties.VrnDate;

                            vehicleParcTmp.ID_VM = vehicleToGetProperties.ID_VM;
                            vehicleParcTmp.VehicleImg = vehicleToGetProperties.VehicleImg;
                            vehicleParcTmp.HasVehicleInRepository = vehicleToGetProperties.HasVehicleInRepository;
                            vehicleParcTmp.ID_FE_Enterprise = vehicleToGetProperties.ID_FE_Enterprise;

                            // The odometer values come from the vehicle record, so after this the
                            // fleet row carries the vehicle's reading and its update date.
                            vehicleParcTmp.DateUpdateOdometer = vehicleToGetProperties.DateUpdateOdometer;
                            vehicleParcTmp.InitialKm = vehicleToGetProperties.InitialKm;
                            vehicleParcTmp.OdometerInDay = vehicleToGetProperties.OdometerInDay;
                            vehicleParcTmp.OdometerKm = vehicleToGetProperties.OdometerKm;
                        }                        
                    });     
                }
            }

            if (parcList == null)
            {
                parcList = new List<VehicleParc>();
            }
            else
            {
                // The fleet values may change VRN on the returned objects, so the list is
                // re-sorted here; OrderBy is stable, so vehicles with equal VRN keep their earlier
                // order.
                parcList = parcList.OrderBy(veh => veh.VRN).ToList();
            }

            return parcList;
        }

        /// <summary>
        /// Light load for the treatment screen: only code, VRN, model id and enterprise id are
        /// read, with the sub family, unit and fleet identifier of the fleet rows.
        /// </summary>
        public List<VehicleParc> GetAllActivatedVehicleParcOfDbForTreatmentSection(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            // Only four vehicle columns are read, none of them the VIN or the image.
            List<string> propertiesList = new List<string>
                {
                     Vehicle.CodeFullStr, Vehicle.VRNFullStr,  Vehicle.ID_VMFullStr, Vehicle.ID_FE_EnterpriseFullStr
                };

            var orderBy = new List<string>
                {
                     Vehicle.VRNFullStr+" asc"
                };

            var paramListComposed = new Dictionary<string, object>();

            paramListComposed.Add(Vehicle.InactiveFullStr, false);

            // No in-memory sort follows, so the returned order is the one the database gives for
            // the VRN ascending order-by.
            var vehicleTrpList = VehicleDao.GetByParams<VehicleTrp>(dbConn, propertiesList, null, paramListComposed, null, orderBy, false).ToList();

            List<VehicleParc> parcList = null;

            if (vehicleTrpList != null && vehicleTrpList.Count > 0)
            {
                vehicleTrpList.ForEach(v => VehicleTrp.ControlEmptyImage(v));
                parcList = ObjectConverter.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>(vehicleTrpList);

                // The same three fleet columns as the first method, in a different order; they are
                // both read and passed on below.
                List<string> propertiesListParc = new List<string>
                {
                    VehicleParc.ID_SubFamilyFullStr, VehicleParc.ID_UnitFullStr, VehicleParc.IdentifiantParcFullStr
                };

                // Each vehicle key appears once in the fleet IN list even when several records
                // share it.
                var parcIdList = vehicleTrpList.Select(veh => veh.PkId).Distinct().ToList();

                paramListComposed = new Dictionary<string, object>();
                var predicate = new System.Text.StringBuilder();
                predicate.Append(" where F_VehicleParc.PK_FV in ( ");


                string comma = string.Empty;
                // The loop always has at least one key here, since vehicle records were loaded, so
                // the IN list is never empty.
                foreach (string id in parcIdList)
                {
                    predicate.Append(comma);
                    predicate.Append("'");
                    predicate.Append(id == null ? null : id.Replace("'", "''"));
                    predicate.Append("'");
                    if (string.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }

                predicate.Append("_)_");

                paramListComposed.Add(" where ", predicate.ToString());

                // The fleet rows are read with just the three columns above and are not sorted.
                var vehicleTrpListtTmp = VehicleParcDao.GetByParams<VehicleParc>(parcConn, propertiesListParc, null, paramListComposed, null, null).ToList();

                if (vehicleTrpListtTmp != null && vehicleTrpListtTmp.Count > 0)
                {
                    vehicleTrpListtTmp.ForEach(parcTmp =>
                    {
                        // A fleet row with no vehicle whose PkId equals its PkId keeps
                        // its own model and enterprise ids.
                        var vehicleToGetProperties = vehicleTrpList.FirstOrDefault(veh => veh.PkId == parcTmp.PkId);

                        if (vehicleToGetProperties != null)
                        {
                            // Only the model id and enterprise id are taken from the vehicle
                            // record; no other field is copied onto the fleet row.
                            parcTmp.ID_VM = vehicleToGetProperties.ID_VM;
                            
                            parcTmp.ID_FE_Enterprise = vehicleToGetProperties.ID_FE_Enterprise;
                        }
                        // The fleet columns read reach the returned vehicle of the same key.
                        ActivatedVehicles.SetParcPropertiesFromOtherObject(parcList, parcTmp, propertiesListParc.ToArray());
                    });
                }
            }

            // An empty list is returned, not null, when no active vehicle exists.
            if (parcList == null)
            {
                parcList = new List<VehicleParc>();
            }

            return parcList;
        }

        /// <summary>
        /// Loads every vehicle with no inactive filter, so inactive vehicles are returned as well,
        /// and enriches each with its fleet row read with no column list.
        /// </summary>
        public List<VehicleParc> GetAllVehicleParcOfDbWithParcPropertiesVRNAndVIN(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            List<string> propertiesList = new List<string>
                {
                     Vehicle.CodeFullStr, Vehicle.VRNFullStr, Vehicle.ID_VMFullStr, Vehicle.VINFullStr, 
                     Vehicle.VehicleImgFullStr, Vehicle.ID_FE_EnterpriseFullStr
                };

            var orderBy = new List<string>
                {
                     Vehicle.VRNFullStr+" asc"
                };
 
            // The parameter dictionary is null here, which is what drops the inactive filter used
            // by the other methods; the result is sorted by VRN in the database and again in
            // memory.
            var vehicleTrpList = VehicleDao.GetByParams<VehicleTrp>(dbConn, propertiesList, null, null, null, orderBy, false).OrderBy(veh => veh.VRN).ToList();           

            List<VehicleParc> parcList = null;

            if (vehicleTrpList != null && vehicleTrpList.Count > 0)
            {
                vehicleTrpList.ForEach(v => VehicleTrp.ControlEmptyImage(v));
                parcList = ObjectConverter.GetListObjectsOutListFromInList<VehicleParc, VehicleTrp>(vehicleTrpList);

                // Keys are taken from every vehicle loaded, active or not, and repeated keys are
                // removed.
                var parcIdList = vehicleTrpList.Select(veh => veh.PkId).Distinct().ToList();
                var paramListComposed = new Dictionary<string, object>();

                var predicate = new System.Text.StringBuilder();
                predicate.Append(" where F_VehicleParc.PK_FV in ( ");


                string comma = string.Empty;
                // The same quoting rule as above applies: embedded single quotes are doubled and a
                // null key becomes ''.
                foreach (string id in parcIdList)
                {
                    predicate.Append(comma);
                    predicate.Append("'");
                    predicate.Append(id == null ? null : id.Replace("'", "''"));
                    predicate.Append("'");
                    if (string.IsNullOrEmpty(comma))
                    {
                        comma = ",";
                    }
                }

                predicate.Append("_)_");
                paramListComposed.Add(" where ", predicate.ToString());

                // The fleet rows are sorted by VRN, so when several rows share a key the one
                // sorted last is loaded into the returned vehicle last.
                var parcTmpList = VehicleParcDao.GetByParams<VehicleParc>(parcConn, null, null, paramListComposed, null, null).OrderBy(veh => veh.VRN).ToList();

                if (parcTmpList != null && parcTmpList.Count > 0)
                {
                    parcTmpList.ForEach(parcTmp =>
                    {
                        // The fleet row's own columns reach the returned vehicle of the same key.
                        VehicleParc returnedVehicle = parcList.FirstOrDefault(veh => veh.PkId == parcTmp.PkId);
                        if (returnedVehicle != null)
                        {
                            // The returned vehicle is loaded before the vehicle values are copied
                            // onto the fleet row below, so it receives the fleet values as read.
                            LoadPropertiesOfVehicle(ref returnedVehicle, parcTmp);
                        }
                        // First vehicle whose PkId matches wins; unmatched fleet rows
                        // are left as read.
                        var vehicleToGetProperties = vehicleTrpList.FirstOrDefault(veh => veh.PkId == parcTmp.PkId);
                             

                        if (vehicleToGetProperties != null)
                        {
                            parcTmp.Comments = vehicleToGetProperties.Comments;
                            parcTmp.AquisitionDate = vehicleToGetProperties.AquisitionDate;
                            parcTmp.Capacity = vehicleToGetProperties.Capacity;
                            parcTmp.DatePurchased = vehicleToGetProperties.DatePurchased;
                            parcTmp.DemarrageDate = vehicleToGetProperties.DemarrageDate;

                            parcTmp.InitialPurchasedPrice = vehicleToGetProperties.InitialPurchasedPrice;
                            parcTmp.InstallationCard = vehicleToGetProperties.InstallationCard;
                            parcTmp.IssueDataOfRegistration = vehicleToGetProperties.IssueDataOfRegistration;
                            parcTmp.OldVRN = vehicleToGetProperties.OldVRN;

                            parcTmp.OperationNumber = vehicleToGetProperties.OperationNumber;
                            parcTmp.PlaceOFRegistration = vehicleToGetProperties.PlaceOFRegistration;
                            parcTmp.Trapping = vehicleToGetProperties.Trapping;
                            parcTmp.VIN = vehicleToGetProperties.VIN;
                            parcTmp.VrnDate = vehicleToGetProperties.VrnDate;

                            parcTmp.ID_VM = vehicleToGetProperties.ID_VM;
                            parcTmp.VehicleImg = vehicleToGetProperties.VehicleImg;
                            parcTmp.HasVehicleInRepository = vehicleToGetProperties.HasVehicleInRepository;
                            parcTmp.ID_FE_Enterprise = vehicleToGetProperties.ID_FE_Enterprise;
                        }
                    });
                }
            }

            // Callers receive an empty list when the vehicle table returns no record.
            if (parcList == null)
            {
                parcList = new List<VehicleParc>();
            }

            return parcList;
        }

        #endregion
    }
}
