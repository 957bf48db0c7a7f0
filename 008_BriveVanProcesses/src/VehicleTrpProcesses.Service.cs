using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Solid.Tools.Logs;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_Tools.Misc;

namespace BriveVan.Processes
{
    public partial class VehicleTrpProcesses : IDisposable
    {
        #region GetVehicleId

        /// <summary>
        /// Resolves a vehicle key from free text by trying, in order, VIN, VRN, old VRN, code,
        /// parc identifier and board computer id (ESSDataFieldVehicle values). Only the fields in
        /// listESSDataField are tried; null means all. The text and the stored values are compared
        /// without separators and without regard to case (Misc.GetVRNToCompare), as the other
        /// material searches do. Returns an empty string when nothing matches or on a logged
        /// exception.
        /// </summary>
        public string GetVehicleId(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleIdentity, List<int> listESSDataField)
        {
            string vehicleId = string.Empty;

            DataClasses1SolidDB1DataContext solidDC = null;
            DataClasses1SolidParcDB1DataContext parcDC = null;

            string solidConnString = string.Empty;
            string parcConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(vehicleIdentity))
                {
                    vehicleIdentity = Misc.GetVRNToCompare(vehicleIdentity);
                }

                if (!string.IsNullOrEmpty(vehicleIdentity))
                {
                    if (solidConn != null)
                    {
                        solidConnString = DbConnectionManager.GetConnectionString(solidConn);
                    }

                    if (parcConn != null)
                    {
                        parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (!string.IsNullOrEmpty(solidConnString))
                    {
                        solidDC = new DataClasses1SolidDB1DataContext(solidConnString);

                        // vin
                        if (IsESSDataFieldAsked(listESSDataField, ESSDataFieldVehicle.VIN))
                        {
                            vehicleId = (from fVehicles in solidDC.F_Vehicles
                                         where (fVehicles.VIN != null && string.Compare(fVehicles.VIN.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), vehicleIdentity, true) == 0)
                                         select fVehicles.PK_FV).FirstOrDefault();
                        }

                        // vrn
                        if (string.IsNullOrEmpty(vehicleId) && IsESSDataFieldAsked(listESSDataField, ESSDataFieldVehicle.VRN))
                        {
                            vehicleId = (from fVehicles in solidDC.F_Vehicles
                                         where (fVehicles.VRN != null && string.Compare(fVehicles.VRN.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), vehicleIdentity, true) == 0)
                                         select fVehicles.PK_FV).FirstOrDefault();
                        }

                        // old vrn
                        if (string.IsNullOrEmpty(vehicleId) && IsESSDataFieldAsked(listESSDataField, ESSDataFieldVehicle.OldVRN))
                        {
                            vehicleId = (from fVehicles in solidDC.F_Vehicles
                                         where (fVehicles.OldVRN != null && string.Compare(fVehicles.OldVRN.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), vehicleIdentity, true) == 0)
                                         select fVehicles.PK_FV).FirstOrDefault();
                        }

                        // code
                        if (string.IsNullOrEmpty(vehicleId) && IsESSDataFieldAsked(listESSDataField, ESSDataFieldVehicle.Code))
                        {
                            vehicleId = (from fVehicles in solidDC.F_Vehicles
                                         where (fVehicles.Code != null && string.Compare(fVehicles.Code.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), vehicleIdentity, true) == 0)
                                         select fVehicles.PK_FV).FirstOrDefault();
                        }
                    }

                    if (string.IsNullOrEmpty(vehicleId) && !string.IsNullOrEmpty(parcConnString))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);

                        // parc identifier
                        if (IsESSDataFieldAsked(listESSDataField, ESSDataFieldVehicle.IdentifierParc))
                        {
                            vehicleId = (from fVehicleParcs in parcDC.F_VehicleParcs
                                         where (fVehicleParcs.IdentifiantParc != null && string.Compare(fVehicleParcs.IdentifiantParc.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), vehicleIdentity, true) == 0)
                                         select fVehicleParcs.PK_FV).FirstOrDefault();
                        }

                        // board computer
                        if (string.IsNullOrEmpty(vehicleId) && IsESSDataFieldAsked(listESSDataField, ESSDataFieldVehicle.BoardComputerId))
                        {
                            vehicleId = (from fVehicleParcs in parcDC.F_VehicleParcs
                                         where (fVehicleParcs.BoardComputerId != null && string.Compare(fVehicleParcs.BoardComputerId.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), vehicleIdentity, true) == 0)
                                         select fVehicleParcs.PK_FV).FirstOrDefault();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (solidDC != null && solidDC.Connection != null && solidDC.Connection.State != ConnectionState.Closed)
                {
                    solidDC.Connection.Close();
                }

                if (parcDC != null && parcDC.Connection != null && parcDC.Connection.State != ConnectionState.Closed)
                {
                    parcDC.Connection.Close();
                }
            }

            return vehicleId ?? string.Empty;
        }

        /// <summary>
        /// A null field list means every field is searched.
        /// </summary>
        private static bool IsESSDataFieldAsked(List<int> listESSDataField, ESSDataFieldVehicle eSSDataFieldVehicle)
        {
            return listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == (int)eSSDataFieldVehicle);
        }

        #endregion GetVehicleId
    }
}
