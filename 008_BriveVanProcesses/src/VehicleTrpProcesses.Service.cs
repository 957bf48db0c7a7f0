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

        #region GetVehicleInfoByESSDataField

        /// <summary>
        /// Gets the vehicle info (text) by ESS data field: the F_Vehicle columns (SOLID base), the
        /// parc columns of the vehicle (F_VehicleParc), its gray card (F_GrayCard, brand label read
        /// from P_VehicleBrand) and its financing (F_Financing). Empty for an empty vehicle id, a
        /// field without a text value, a missing row or a logged exception.
        /// </summary>
        public string GetVehicleInfoByESSDataField(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            string result = string.Empty;
            try
            {
                VehicleInfoRecords records = GetVehicleInfoRecords(solidConn, parcConn, vehicleId);
                if (records != null)
                {
                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.VIN: result = records.Vehicle != null ? records.Vehicle.VIN : null; break;
                        case ESSDataFieldVehicle.VRN: result = records.Vehicle != null ? records.Vehicle.VRN : null; break;
                        case ESSDataFieldVehicle.OldVRN: result = records.Vehicle != null ? records.Vehicle.OldVRN : null; break;
                        case ESSDataFieldVehicle.Code: result = records.Vehicle != null ? records.Vehicle.Code : null; break;
                        case ESSDataFieldVehicle.Telephone: result = records.Vehicle != null ? records.Vehicle.Telephone : null; break;
                        case ESSDataFieldVehicle.Description: result = records.Vehicle != null ? records.Vehicle.Description : null; break;
                        case ESSDataFieldVehicle.CommunityLicense: result = records.Vehicle != null ? records.Vehicle.CommunityLicenses : null; break;
                        case ESSDataFieldVehicle.InOutEnterprise: result = records.Vehicle != null ? records.Vehicle.ID_FE_Enterprise : null; break;
                        case ESSDataFieldVehicle.IdentifierParc: result = records.VehicleParc != null ? records.VehicleParc.IdentifiantParc : null; break;
                        case ESSDataFieldVehicle.BoardComputerId: result = records.VehicleParc != null ? records.VehicleParc.BoardComputerId : null; break;
                        case ESSDataFieldVehicle.Comments: result = records.VehicleParc != null ? records.VehicleParc.Comments : null; break;
                        case ESSDataFieldVehicle.GCIdenficationNumberE: result = records.GrayCard != null ? records.GrayCard.IdentificationNumberMaterial : null; break;
                        case ESSDataFieldVehicle.GCGenre: result = records.GrayCard != null ? records.GrayCard.EquipmentKind : null; break;
                        case ESSDataFieldVehicle.GCEquipmentType: result = records.GrayCard != null ? records.GrayCard.EquipmentType : null; break;
                        case ESSDataFieldVehicle.GCEuroStandard:
                            result = records.GrayCard != null && records.GrayCard.EuroStandard.HasValue ? records.GrayCard.EuroStandard.Value.ToString() : null;
                            break;
                        case ESSDataFieldVehicle.Brand:
                            if (records.GrayCard != null && !string.IsNullOrEmpty(records.GrayCard.ID_Brand))
                            {
                                SoltaRix.Objects.PBrandTrp brand = GetBrandById(parcConn, records.GrayCard.ID_Brand);
                                result = brand != null ? brand.Label : null;
                            }
                            break;
                        case ESSDataFieldVehicle.Financing_RentalContractNumber: result = records.Financing != null ? records.Financing.RentalContractNumber : null; break;
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return result ?? string.Empty;
        }

        /// <summary>
        /// Gets the vehicle info (integer) by ESS data field; 0 when there is no value.
        /// </summary>
        public int GetVehicleInfoByESSDataFieldInt(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            int? result = null;
            try
            {
                VehicleInfoRecords records = GetVehicleInfoRecords(solidConn, parcConn, vehicleId);
                if (records != null)
                {
                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.OdometerKm: result = records.Vehicle != null ? records.Vehicle.OdometerKm : (int?)null; break;
                        case ESSDataFieldVehicle.KmEntree: result = records.Vehicle != null ? records.Vehicle.OdometerKmEntry : (int?)null; break;
                        case ESSDataFieldVehicle.UsingHour: result = records.VehicleParc != null ? records.VehicleParc.UsingHour : null; break;
                        case ESSDataFieldVehicle.NbrEssieu: result = records.VehicleParc != null ? records.VehicleParc.NbAxles : (int?)null; break;
                        case ESSDataFieldVehicle.GCAdministrativePower: result = records.GrayCard != null ? records.GrayCard.AdministrativePower : null; break;
                        case ESSDataFieldVehicle.GCSeatingNumber: result = records.GrayCard != null ? records.GrayCard.SeatingNumber : null; break;
                        case ESSDataFieldVehicle.GCPTRA: result = records.GrayCard != null ? records.GrayCard.PTRA : null; break;
                        case ESSDataFieldVehicle.GCPTAC: result = records.GrayCard != null ? records.GrayCard.PTAC : null; break;
                        case ESSDataFieldVehicle.GCPVN: result = records.GrayCard != null ? records.GrayCard.PVN : null; break;
                        case ESSDataFieldVehicle.Financing_MonthlyNumber: result = records.Financing != null ? records.Financing.MonthlyNumber : null; break;
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return result.HasValue && result.Value != SL_ToolsSLV.Constants.EmptyValues.INT32 ? result.Value : 0;
        }

        /// <summary>
        /// Gets the vehicle info (yes / no) by ESS data field: whether the vehicle is inactive.
        /// </summary>
        public bool GetVehicleInfoByESSDataFieldBool(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            bool result = false;
            try
            {
                VehicleInfoRecords records = GetVehicleInfoRecords(solidConn, parcConn, vehicleId);
                if (records != null)
                {
                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.Inactive: result = records.Vehicle != null && records.Vehicle.Inactive; break;
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return result;
        }

        /// <summary>
        /// Gets the vehicle info (amount, rate) by ESS data field: the financing values; 0 when
        /// there is no value.
        /// </summary>
        public double GetVehicleInfoByESSDataFieldDouble(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            double? result = null;
            try
            {
                VehicleInfoRecords records = GetVehicleInfoRecords(solidConn, parcConn, vehicleId);
                if (records != null && records.Financing != null)
                {
                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.Financing_PurchasePrice: result = records.Financing.PurchasePrice; break;
                        case ESSDataFieldVehicle.Financing_BorrowedAmount: result = records.Financing.BorrowedAmount; break;
                        case ESSDataFieldVehicle.Financing_YearRate: result = records.Financing.YearRate; break;
                        case ESSDataFieldVehicle.Financing_MonthAmount: result = records.Financing.MonthAmount; break;
                        case ESSDataFieldVehicle.Financing_ResaleValue: result = records.Financing.ResaleValue; break;
                    }
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return result.HasValue ? result.Value : 0;
        }

        /// <summary>
        /// The rows the ESS data field getters read for one vehicle.
        /// </summary>
        private class VehicleInfoRecords
        {
            public SoltaRix.Objects.VehicleTrp Vehicle;
            public F_VehicleParc VehicleParc;
            public F_GrayCard GrayCard;
            public F_Financing Financing;
        }

        /// <summary>
        /// Reads the vehicle (SOLID base) and its parc, gray card and financing rows (PARC base);
        /// null for an empty vehicle id. A base whose connection is missing leaves its rows null.
        /// </summary>
        private VehicleInfoRecords GetVehicleInfoRecords(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId)
        {
            VehicleInfoRecords records = null;
            string connStrParc = string.Empty;

            if (!string.IsNullOrEmpty(vehicleId))
            {
                records = new VehicleInfoRecords();
                if (solidConn != null)
                {
                    records.Vehicle = GetById(solidConn, vehicleId);
                }

                if (parcConn != null)
                {
                    connStrParc = DbConnectionManager.GetConnectionString(parcConn);
                }

                if (!string.IsNullOrEmpty(connStrParc))
                {
                    using (DataClasses1SolidParcDB1DataContext dbParc = new DataClasses1SolidParcDB1DataContext(connStrParc))
                    {
                        records.VehicleParc = dbParc.F_VehicleParcs.FirstOrDefault(fVehicleParc => fVehicleParc.PK_FV == vehicleId);
                        if (records.VehicleParc != null && !string.IsNullOrEmpty(records.VehicleParc.ID_GrayCard))
                        {
                            records.GrayCard = dbParc.F_GrayCards.FirstOrDefault(fGrayCard => fGrayCard.PK_FGC == records.VehicleParc.ID_GrayCard);
                        }
                        if (records.VehicleParc != null && !string.IsNullOrEmpty(records.VehicleParc.ID_Financing))
                        {
                            records.Financing = dbParc.F_Financings.FirstOrDefault(fFinancing => fFinancing.PK_FF == records.VehicleParc.ID_Financing);
                        }
                    }
                }
            }

            return records;
        }

        #endregion GetVehicleInfoByESSDataField
    }
}
