/*
 * Writes a single vehicle attribute into one of two LINQ to SQL databases and reports the outcome
 * as an EResultProcess code. The general database is reached through solidConn and the fleet
 * database through parcConn. SetDataTypeFileInfoVehicle first sorts the requested field into a
 * solid-side or parc-side update and loads the matching vehicle row. It then fetches any related
 * gray card, financing or free-field value row, assigns the value and submits only the contexts
 * that hold loaded rows, closing their connections before returning.
 * GetRFreeFieldByMaterialIdAndPFreeFieldCode serves the free-field branch: it finds or queues the
 * value row in the caller's parc context, and the caller's SubmitChanges saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;

using SL_IContainers.IObjectsDAL;
using SL_IContainers.IObjects;
using Solid.Tools.Logs;

using SL_DAL;

using SL_Tools.Connection;
using SL_ToolsSLV.Constants;
using SL_Tools.Enums;
using SL_Tools.Enums.ParcEnums;
using SL_Tools.Misc;


using SL_Processes;


using SL_ToolsSLV;

namespace BriveVan.Processes
{
    public partial class VehicleTrpProcesses: IDisposable
    {
        /// <summary>
        /// Updates one field of a vehicle, picked by eSSDataFieldVehicle, in the general (solid) or
        /// fleet (parc) database, and returns a EResultProcess code as an int. Nothing is
        /// written when vehicleId or the trimmed value is empty, and the method then returns r as
        /// it was initialised.
        /// </summary>
        public int SetDataTypeFileInfoVehicle(AppConnectionString solidConn, AppConnectionString parcConn,
            string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string valueStr, string dataFieldInfo)
        {
            // r holds the code handed back to the caller. A successful update never reassigns it,
            // so the method then returns its initial 0.
            int r;
            DataClasses1SolidParcDB1DataContext daoParc;
            DataClasses1SolidDB1DataContext daoSolid;
            string connectionStringSolid;
            string connectionStringParc;

            F_Vehicle vehicle;
            F_VehicleParc vehicleParc;
            F_GrayCard grayCard;
            R_FreeField rFreeField;
            F_Financing financing;

            bool isGeneral;
            bool isParc;
            bool isUpdated;

            // Never reassigned, so the 0 it holds is what reaches the materialModel parameter of
            // GetRFreeFieldByMaterialIdAndPFreeFieldCode in the free-field branch.
            byte pFreeFieldCode;

            bool isCCL;
            C_VehicleInOut viCCL;
            List<C_VehicleInOut> lviCCL;
            F_Enterprise enterprise;

            r = 0;

            daoParc = null;
            daoSolid = null;
            connectionStringSolid = String.Empty;
            connectionStringParc = String.Empty;

            vehicle = null;
            vehicleParc = null;
            grayCard = null;
            rFreeField = null;
            financing = null;

            isGeneral = false;
            isParc = false;
            isUpdated = false;

            pFreeFieldCode = 0;

            isCCL = false;
            viCCL = null;
            lviCCL = null;
            enterprise = null;

            try
            {
                // The outer check keeps Trim from running on a null valueStr. The inner check
                // repeats it after trimming, so a value made only of spaces, such as "   ",
                // becomes empty and nothing is written.
                if (!String.IsNullOrEmpty(vehicleId) && !String.IsNullOrEmpty(valueStr))
                {
                    valueStr = valueStr.Trim();

                    if (!String.IsNullOrEmpty(vehicleId) && !String.IsNullOrEmpty(valueStr)) {
                        // A null connection descriptor leaves its connection string empty, so the
                        // matching data context stays null. A field routed to that side then finds
                        // no row and the method returns Person_Select.
                        if (solidConn != null)
                            connectionStringSolid = DbConnectionManager.GetConnectionString(solidConn);

                            if (parcConn != null)
                                connectionStringParc = DbConnectionManager.GetConnectionString(parcConn);

                        if (!String.IsNullOrEmpty(connectionStringSolid))
                            daoSolid = new DataClasses1SolidDB1DataContext(connectionStringSolid); //solidModule
                        if (!String.IsNullOrEmpty(connectionStringParc))
                            daoParc = new DataClasses1SolidParcDB1DataContext(connectionStringParc); //vehicle

                        // Routes the field to the database whose row must be loaded: isGeneral
                        // means F_Vehicle in the solid context, and isParc means F_VehicleParc in
                        // the parc context. Each recognised field sets exactly one of the two
                        // flags.
                        switch (eSSDataFieldVehicle)
                        {
                            //Vehicle (solid)
                            case ESSDataFieldVehicle.VIN:
                            case ESSDataFieldVehicle.VRN:
                            case ESSDataFieldVehicle.OldVRN:
                            case ESSDataFieldVehicle.Code:
                            case ESSDataFieldVehicle.Telephone:
                            case ESSDataFieldVehicle.Description:
                            case ESSDataFieldVehicle.CommunityLicense:
                            case ESSDataFieldVehicle.InOutEnterprise:
                                isGeneral = true;
                                break;
                            //VehicleParc (parc)
                            case ESSDataFieldVehicle.BoardComputerId:
                            case ESSDataFieldVehicle.IdentifierParc:
                            case ESSDataFieldVehicle.GCEuroStandard:
                            case ESSDataFieldVehicle.GCIdenficationNumberE:
                            case ESSDataFieldVehicle.Comments:
                            case ESSDataFieldVehicle.GCGenre:
                            // GCAdministrativePower, GCPTAC and GCSeatingNumber load the parc row,
                            // but no case of the assignment switch below handles them. isUpdated
                            // therefore stays false and the method returns
                            // PersonFieldData_ErrorFormatedData_Save.
                            case ESSDataFieldVehicle.GCAdministrativePower:
                            case ESSDataFieldVehicle.GCPTAC:
                            case ESSDataFieldVehicle.GCSeatingNumber:
                            case ESSDataFieldVehicle.GCEquipmentType:
                            case ESSDataFieldVehicle.FFChampsCLT1:
                            case ESSDataFieldVehicle.FFChampsCLT2:
                            case ESSDataFieldVehicle.FFChampsCLT3:
                            case ESSDataFieldVehicle.FFChampsCLT4:
                            case ESSDataFieldVehicle.FFChampsCLT5:
                            case ESSDataFieldVehicle.FFChampsCLT6:
                            case ESSDataFieldVehicle.FFChampsCLT7:
                            case ESSDataFieldVehicle.FFChampsCLT8:
                            case ESSDataFieldVehicle.Financing_RentalContractNumber:
                                isParc = true;
                                break;
                            // Brand is routed by which context exists: the parc side whenever a
                            // parc connection was given, the solid side only when it was not.
                            case ESSDataFieldVehicle.Brand:
                                //A) PARC AVAILABLE: UPDATE IN PARC
                                if (daoParc != null)
                                    isParc = true;
                                //B) OTHERWISE: UPDATE IN SOLID
                                else
                                    isGeneral = true;
                                break;
                            // For an unknown field r becomes ErrorType. The update condition below
                            // then fails, and its else branch replaces r with Person_Select, which
                            // is the value the caller receives.
                            default:
                                r = (int)EResultProcess.ErrorType; //incorrect dataField value
                                break;
                        }

                        if (isParc) {
                            if (daoParc!=null) {
                                // Single throws when no F_VehicleParc row, or more than one, has
                                // this key. The catch then turns the call into ErrorExecuting
                                // rather than Person_Select.
                                vehicleParc = daoParc.F_VehicleParcs.Single(fP => fP.PK_FV == vehicleId);
                            }
                        }

                        if (isGeneral) {
                            if (daoSolid!=null) {
                                // Same rule on the solid side: a missing or duplicated F_Vehicle
                                // key throws and ends in ErrorExecuting.
                                vehicle = daoSolid.F_Vehicles.Single(fP => fP.PK_FV == vehicleId);
                            }
                        }

                        //BEGIN UPDATING THE VALUE REQUESTED
                        if (r==(int)EResultProcess.Ok &&
                            ((isGeneral && vehicle!=null) || isParc && vehicleParc!=null))
                        {
                            // This block runs only when the chosen side's row was loaded. For the
                            // fields listed here, the sentinel EmptyValues.STRING_TO_NULL becomes
                            // an empty string so the stored value is cleared. VIN, VRN, Code and
                            // IdentifierParc are not listed, so they receive the sentinel text
                            // like any other value.
                            switch (eSSDataFieldVehicle)
                            {
                                case ESSDataFieldVehicle.OldVRN:
                                case ESSDataFieldVehicle.BoardComputerId:
                                case ESSDataFieldVehicle.Brand:
                                case ESSDataFieldVehicle.Telephone:
                                case ESSDataFieldVehicle.Description:
                                case ESSDataFieldVehicle.CommunityLicense:
                                case ESSDataFieldVehicle.GCEuroStandard:
                                case ESSDataFieldVehicle.GCIdenficationNumberE:
                                case ESSDataFieldVehicle.Financing_RentalContractNumber:
                                case ESSDataFieldVehicle.GCGenre:
                                case ESSDataFieldVehicle.GCEquipmentType:
                                case ESSDataFieldVehicle.Comments:
                                case ESSDataFieldVehicle.FFChampsCLT1:
                                case ESSDataFieldVehicle.FFChampsCLT2:
                                case ESSDataFieldVehicle.FFChampsCLT3:
                                case ESSDataFieldVehicle.FFChampsCLT4:
                                case ESSDataFieldVehicle.FFChampsCLT5:
                                case ESSDataFieldVehicle.FFChampsCLT6:
                                case ESSDataFieldVehicle.FFChampsCLT7:
                                case ESSDataFieldVehicle.FFChampsCLT8:
                                case ESSDataFieldVehicle.InOutEnterprise:
                                    if(valueStr == EmptyValues.STRING_TO_NULL)
                                            valueStr = string.Empty;
                                    break;
                            }

                            // The five gray-card fields need that row before assignment. Brand
                            // fetches it on either route, but only its parc branch writes to it.
                            switch (eSSDataFieldVehicle)
                            {
                                case ESSDataFieldVehicle.Brand:
                                case ESSDataFieldVehicle.GCEuroStandard:
                                case ESSDataFieldVehicle.GCIdenficationNumberE:
                                case ESSDataFieldVehicle.GCGenre:
                                case ESSDataFieldVehicle.GCEquipmentType:
                                    grayCard = GetGrayCardByMaterialId(daoParc, daoSolid, vehicleId, true, false, true);
                                    break;
                            }

                            switch (eSSDataFieldVehicle) {
                                case ESSDataFieldVehicle.FFChampsCLT1:
                                case ESSDataFieldVehicle.FFChampsCLT2:
                                case ESSDataFieldVehicle.FFChampsCLT3:
                                case ESSDataFieldVehicle.FFChampsCLT4:
                                case ESSDataFieldVehicle.FFChampsCLT5:
                                case ESSDataFieldVehicle.FFChampsCLT6:
                                case ESSDataFieldVehicle.FFChampsCLT7:
                                case ESSDataFieldVehicle.FFChampsCLT8:
                                    // The enum member is mapped to a free-field code that
                                    // overwrites the dataFieldInfo argument, so the value the
                                    // caller passed is never read. The byte passed next lands in
                                    // materialModel and is always 0.
                                    dataFieldInfo = GetPFreeFieldCodeFromESSDataFieldVehicle(eSSDataFieldVehicle);

                                    if (!String.IsNullOrEmpty(dataFieldInfo)) {
                                        // With createIfNotExist true, a missing value row is
                                        // created and queued on daoParc. Even the first write of
                                        // this field for a vehicle therefore has a row to hold
                                        // DataText.
                                        rFreeField = GetRFreeFieldByMaterialIdAndPFreeFieldCode(daoParc, vehicleId, pFreeFieldCode, dataFieldInfo, true);
                                    }
                                    break;
                            }

                            switch (eSSDataFieldVehicle)
                            {
                                case ESSDataFieldVehicle.Financing_RentalContractNumber:
                                    // The financing row comes from the parc context. Without it
                                    // the rental contract branch writes nothing and the result is
                                    // PersonFieldData_ErrorFormatedData_Save.
                                    financing = GetFFinancingByMaterialId(daoParc, vehicleId,true, false);
                                    break;
                            }

                            // Each branch writes the trimmed value into its column and sets
                            // isUpdated, and most also stamp AuditTimeStamp with local time. The
                            // integer given to ControlStringLength differs per field: 17 for VIN,
                            // 14 for both registration numbers, 20 for Code, 250 for free-field
                            // text. InOutEnterprise and the free-field branches set no timestamp.
                            switch (eSSDataFieldVehicle) {
                                case ESSDataFieldVehicle.VIN:
                                    vehicle.VIN = Misc.ControlStringLength(valueStr, 17);
                                    isUpdated = true;
                                    vehicle.AuditTimeStamp = DateTime.Now;
                                    break;
                                case ESSDataFieldVehicle.VRN:
                                    vehicle.VRN = Misc.ControlStringLength(valueStr, 14);
                                    isUpdated = true;
                                    vehicle.AuditTimeStamp = DateTime.Now;
                                    break;
                                case ESSDataFieldVehicle.OldVRN:
                                    vehicle.OldVRN = Misc.ControlStringLength(valueStr, 14);
                                    isUpdated = true;
                                    vehicle.AuditTimeStamp = DateTime.Now;
                                    break;
                                case ESSDataFieldVehicle.Code:
                                    vehicle.Code = Misc.ControlStringLength(valueStr, 20);
                                    isUpdated = true;
                                    vehicle.AuditTimeStamp = DateTime.Now;
                                    break;
                                case ESSDataFieldVehicle.BoardComputerId:
                                    vehicleParc.BoardComputerId = Misc.ControlStringLength(valueStr, 50);
                                    isUpdated = true;
                                    vehicleParc.AuditTimeStamp = DateTime.Now;
                                    break;
                                case ESSDataFieldVehicle.IdentifierParc:
                                    vehicleParc.IdentifiantParc = Misc.ControlStringLength(valueStr, 20);
                                    isUpdated = true;
                                    vehicleParc.AuditTimeStamp = DateTime.Now;
                                    break;
                                case ESSDataFieldVehicle.Telephone:
                                    vehicle.Telephone = Misc.ControlStringLength(valueStr, 15);
                                    isUpdated = true;
                                    vehicle.AuditTimeStamp = DateTime.Now;
                                    break;
                                case ESSDataFieldVehicle.Description:
                                    // Description and Comments are stored without passing through
                                    // ControlStringLength, unlike the other text fields.
                                    vehicle.Description = valueStr;
                                    isUpdated = true;
                                    vehicle.AuditTimeStamp = DateTime.Now;
                                    break;
                                case ESSDataFieldVehicle.Comments:
                                    vehicleParc.Comments = valueStr;
                                    isUpdated = true;
                                    vehicleParc.AuditTimeStamp = DateTime.Now;
                                    break;
                                case ESSDataFieldVehicle.InOutEnterprise:
                                    if (!String.IsNullOrEmpty(valueStr)) {
                                        // Matches the enterprise on its code with both sides
                                        // lowered, so "ab1" finds "AB1". SingleOrDefault throws if
                                        // two codes match that way, which ends in ErrorExecuting.
                                        // daoSolid is not null here because vehicle was loaded
                                        // from it.
                                        enterprise = daoSolid.F_Enterprises.SingleOrDefault(fe => fe.Code.ToLower() == valueStr.ToLower());
                                        // An unknown code leaves isUpdated false, and so does an
                                        // empty value, including a cleared sentinel. The
                                        // enterprise link cannot be removed through this method,
                                        // and such calls return
                                        // PersonFieldData_ErrorFormatedData_Save.
                                        if (enterprise != null && !string.IsNullOrEmpty(enterprise.PK_FE)) {
                                            vehicle.ID_FE_Enterprise = enterprise.PK_FE;
                                            isUpdated = true;
                                        }
                                    }
                                    break;
                                case ESSDataFieldVehicle.CommunityLicense:
                                    vehicle.CommunityLicenses = Misc.ControlStringLength(valueStr, 50);
                                    isUpdated = true;
                                    vehicle.AuditTimeStamp = DateTime.Now;
                                    break;
                                case ESSDataFieldVehicle.Brand:
                                    // The label is resolved to a brand id on the solid context for
                                    // both routes. The id goes to the vehicle row on the solid
                                    // route and to the gray card on the parc route.
                                    string brandId = GetBrandIdFromLabel(daoSolid, valueStr, true, false);
                                    if (isGeneral && vehicle != null)
                                    {
                                        vehicle.ID_P_VehicleBrand = brandId;
                                        vehicle.AuditTimeStamp = DateTime.Now;
                                        isUpdated = true;
                                    } 
                                    // On the parc route, a missing gray card leaves isUpdated
                                    // false, so the brand change is reported as not saved.
                                    if (isParc && vehicleParc != null && grayCard!=null) {
                                        grayCard.ID_Brand = brandId;
                                        grayCard.AuditTimeStamp = DateTime.Now;
                                        isUpdated = true;
                                    }
                                    break;
                                case ESSDataFieldVehicle.Financing_RentalContractNumber:
                                    if (isParc && vehicleParc != null && financing != null) {
                                        financing.RentalContractNumber = Misc.ControlStringLength(valueStr, 50);
                                        financing.AuditTimeStamp = DateTime.Now;
                                        isUpdated = true;
                                    }
                                    break;
                                case ESSDataFieldVehicle.GCIdenficationNumberE:
                                    if (isParc && vehicleParc != null && grayCard!=null) {
                                        grayCard.IdentificationNumberMaterial = Misc.ControlStringLength(valueStr, 150);
                                        grayCard.AuditTimeStamp = DateTime.Now;
                                        isUpdated = true;
                                    }
                                    break;
                                case ESSDataFieldVehicle.GCGenre:
                                    if (isParc && vehicleParc != null && grayCard!=null) {
                                        grayCard.EquipmentKind = Misc.ControlStringLength(valueStr, 10);
                                        grayCard.AuditTimeStamp = DateTime.Now;
                                        isUpdated = true;
                                    }
                                    break;
                                case ESSDataFieldVehicle.GCEquipmentType:
                                    if (isParc && vehicleParc != null && grayCard!=null) {
                                        grayCard.EquipmentType = Misc.ControlStringLength(valueStr, 40);
                                        grayCard.AuditTimeStamp = DateTime.Now;
                                        isUpdated = true;
                                    }
                                    break;
                                case ESSDataFieldVehicle.GCEuroStandard:
                                    if (isParc && vehicleParc != null && grayCard!=null) {
                                        // Turns the label into an EEuroStandard and stores it as a
                                        // byte. A label mapping to None writes nothing and yields
                                        // PersonFieldData_ErrorFormatedData_Save.
                                        EEuroStandard eEuroStandard = EnumGeneralToolSL.GetEEuroStandardFromLabel(valueStr);
                                        if (eEuroStandard != EEuroStandard.None) {
                                            grayCard.EuroStandard = (byte)eEuroStandard;
                                            isUpdated = true;
                                            grayCard.AuditTimeStamp = DateTime.Now;
                                        }
                                    }
                                    break;
                                case ESSDataFieldVehicle.FFChampsCLT1:
                                case ESSDataFieldVehicle.FFChampsCLT2:
                                case ESSDataFieldVehicle.FFChampsCLT3:
                                case ESSDataFieldVehicle.FFChampsCLT4:
                                case ESSDataFieldVehicle.FFChampsCLT5:
                                case ESSDataFieldVehicle.FFChampsCLT6:
                                case ESSDataFieldVehicle.FFChampsCLT7:
                                case ESSDataFieldVehicle.FFChampsCLT8:
                                    // rFreeField is null when the mapped code was empty or matched
                                    // no P_FreeField, and then nothing is written.
                                    if (rFreeField!=null) {
                                        rFreeField.DataText = Misc.ControlStringLength(valueStr, 250);
                                        isUpdated = true;
                                    }
                                    break;
                            }
                            // Saving follows what was loaded: the solid context is submitted when
                            // a vehicle row exists, the parc context when any parc-side object
                            // does. The two submits run separately. If the parc one throws after
                            // the solid one succeeded, the solid change stays saved while r
                            // becomes ErrorExecuting.
                            if (isUpdated)
                            {
                                if (vehicle != null)
                                    daoSolid.SubmitChanges();
                                if (vehicleParc != null || grayCard != null || financing != null || rFreeField != null)
                                    daoParc.SubmitChanges();
                            }
                            else
                                r = (int)EResultProcess.PersonFieldData_ErrorFormatedData_Save;
                        }
                        else
                            r = (int)EResultProcess.Person_Select; //vehicle is not exists in some databases
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions raised above, including those from Single, SingleOrDefault and
                // SubmitChanges, are logged with the failing method's type, name, message and
                // stack trace. They are turned into ErrorExecuting instead of reaching the caller.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
                r = (int)EResultProcess.ErrorExecuting;
            }
            finally
            {
                // Runs whatever the outcome and closes a connection only when it is not already
                // closed. A context that never opened its connection is left alone.
                if (daoParc != null && daoParc.Connection != null && daoParc.Connection.State != ConnectionState.Closed)
                    daoParc.Connection.Close();
                if (daoSolid != null && daoSolid.Connection != null && daoSolid.Connection.State != ConnectionState.Closed)
                    daoSolid.Connection.Close();
            }
            // Example: VRN with "  AB-123-CD " trims to "AB-123-CD" and loads F_Vehicle by
            // vehicleId. The bounded value and AuditTimeStamp are then set, the solid context is
            // submitted, and 0 is returned.
            return r;
        }

        /// <summary>
        /// Retourne la valeur de champ libre (R_FreeField) du matériel pour le champ libre
        /// (P_FreeField) de code pFreeFieldCode, code comparé sans tenir compte de la casse. Si elle
        /// n'existe pas et que createIfNotExist est vrai, elle est créée et ajoutée au contexte
        /// (InsertOnSubmit) : c'est le SubmitChanges de l'appelant qui l'enregistre, avec sa valeur.
        /// materialModel est le type du matériel (EMaterialModel, 0 pour un véhicule). Null si le
        /// champ libre n'existe pas.
        /// </summary>
        internal R_FreeField GetRFreeFieldByMaterialIdAndPFreeFieldCode(DataClasses1SolidParcDB1DataContext dbParc, string materialId, byte materialModel, string pFreeFieldCode, bool createIfNotExist)
        {
            // Stays null when the context is null, the material id or code is empty, or no
            // P_FreeField carries the code.
            R_FreeField rFreeField = null;

            if (dbParc != null && !String.IsNullOrEmpty(materialId) && !String.IsNullOrEmpty(pFreeFieldCode))
            {
                // The code is compared through String.Compare with ignoreCase set to true. With no
                // ordering on the query, which row FirstOrDefault picks when several match is not
                // fixed.
                string pK_PF = dbParc.P_FreeFields.Where(pFreeFields => String.Compare(pFreeFields.Code, pFreeFieldCode, true) == 0)
                                                  .Select(pFreeFields => pFreeFields.PK_PF).FirstOrDefault();
                if (!String.IsNullOrEmpty(pK_PF))
                {
                    // Looks for this material's existing value for that free field; only the first
                    // match is used.
                    rFreeField = dbParc.R_FreeFields.Where(rFreeFields => rFreeFields.ID_PFF == pK_PF && rFreeFields.ID_Material == materialId).FirstOrDefault();

                    // The new row is only queued, not saved. Its key is a fresh GUID string, and
                    // its DataText is left for the caller to fill before SubmitChanges.
                    if (rFreeField == null && createIfNotExist)
                    {
                        rFreeField = new R_FreeField();
                        rFreeField.PK_RFF = Guid.NewGuid().ToString();
                        rFreeField.ID_PFF = pK_PF;
                        rFreeField.ID_Material = materialId;
                        // If SubmitChanges is never called on this context, the queued row is lost
                        // with it.
                        dbParc.R_FreeFields.InsertOnSubmit(rFreeField);
                    }
                }
            }

            return rFreeField;
        }
    }
}
