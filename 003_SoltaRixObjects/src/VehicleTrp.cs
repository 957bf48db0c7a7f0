using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Colonnes du transport de la table F_Vehicle (disque, scanner, archivage, lecture du
    /// chronotachygraphe), ajoutées à Vehicle. Même table et même clé que Vehicle.
    /// </summary>
    public class VehicleTrp : Vehicle, IDisposable
    {
        #region Properties

        public string ID_PDT_DiskType { get { return _ID_PDT_DiskType; } set { _ID_PDT_DiskType = value; } }
        private string _ID_PDT_DiskType = EmptyValues.STRING;

        public int DiskKm { get { return _DiskKm; } set { _DiskKm = value; } }
        private int _DiskKm = EmptyValues.INT32;

        public byte ScannerThreshold { get { return _ScannerThreshold; } set { _ScannerThreshold = value; } }
        private byte _ScannerThreshold = EmptyValues.BYTE;

        public byte ArchiveStatut { get { return _ArchiveStatut; } set { _ArchiveStatut = value; } }
        private byte _ArchiveStatut = EmptyValues.BYTE;

        public DateTime DateLastReadingTachy { get { return _DateLastReadingTachy; } set { _DateLastReadingTachy = value; } }
        private DateTime _DateLastReadingTachy = EmptyValues.DATETIME;
        #endregion

        #region Constructeurs

        public VehicleTrp()
        {
            InitVehicleTrp();
        }

        #endregion

        #region Méthodes

        /// <summary>
        /// Colonnes écrites à l'enregistrement : celles de Vehicle puis celles du transport
        /// </summary>
        public void InitVehicleTrp()
        {
            this._allPropertiesSaving = new List<string>
            {
                CodeTsl,
                DescriptionTsl,
                VINTsl,
                VRNTsl,
                OldVRNTsl,
                OldVRNDateTsl,
                ID_VMTsl,
                TelephoneTsl,
                OdometerKmTsl,
                VehicleImgTsl,
                AuditTimeStampTsl,
                VULocationTsl,
                VUPlateLocationTsl,
                VehicleVignetteTsl,
                DateCreateTsl,
                InactiveTsl,
                DateEntryTsl,
                DateLeaveTsl,
                ID_FE_EnterpriseTsl,
                OdometerKmEntryTsl,
                OdometerKmLeaveTsl,
                CommunityLicensesTsl,
                NbEnterpriseInOutTsl,
                DateUpdateOdometerTsl,
                OdometerInDayTsl,
                ID_PDT_DiskTypeTsl,
                DiskKmTsl,
                ScannerThresholdTsl,
                ArchiveStatutTsl,
                DateLastReadingTachyTsl
            };
        }

        /// <summary>
        /// Une image dont la taille est celle d'une image vide connue est remplacée par null
        /// </summary>
        public static void ControlEmptyImage(VehicleTrp vehTrp)
        {
            if (vehTrp.VehicleImg != null &&
                SL_Tools.Constants.Generals.ListVehicleImgEmptySizes.Contains(vehTrp.VehicleImg.Length))
            {
                vehTrp.VehicleImg = null;
            }
            if (vehTrp.VehicleVignette != null &&
                SL_Tools.Constants.Generals.ListVehicleVignetteEmptySizes.Contains(vehTrp.VehicleVignette.Length))
            {
                vehTrp.VehicleVignette = null;
            }
        }

        #endregion

        #region Noms completes des proprietes

        public static readonly string ID_PDT_DiskTypeFullStr = "F_Vehicle" + "." + "ID_PDT_DiskType";
        public static readonly string DiskKmFullStr = "F_Vehicle" + "." + "DiskKm";
        public static readonly string ScannerThresholdFullStr = "F_Vehicle" + "." + "ScannerThreshold";
        public static readonly string ArchiveStatutFullStr = "F_Vehicle" + "." + "ArchiveStatut";
        public static readonly string DateLastReadingTachyFullStr = "F_Vehicle" + "." + "DateLastReadingTachy";

        #endregion

        #region All full name properties as a string list for queries

        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            CodeFullStr,
            DescriptionFullStr,
            VINFullStr,
            VRNFullStr,
            OldVRNFullStr,
            OldVRNDateFullStr,
            ID_VMFullStr,
            TelephoneFullStr,
            ID_PDT_DiskTypeFullStr,
            OdometerKmFullStr,
            VehicleImgFullStr,
            AuditTimeStampFullStr,
            VULocationFullStr,
            VUPlateLocationFullStr,
            DiskKmFullStr,
            ScannerThresholdFullStr,
            VehicleVignetteFullStr,
            DateCreateFullStr,
            InactiveFullStr,
            DateEntryFullStr,
            DateLeaveFullStr,
            ID_FE_EnterpriseFullStr,
            OdometerKmEntryFullStr,
            OdometerKmLeaveFullStr,
            ArchiveStatutFullStr,
            DateLastReadingTachyFullStr,
            CommunityLicensesFullStr,
            NbEnterpriseInOutFullStr,
            DateUpdateOdometerFullStr,
            OdometerInDayFullStr
        };

        #endregion

        #region Noms des proprietes (Tsl)

        public static readonly string ID_PDT_DiskTypeTsl = "ID_PDT_DiskType";
        public static readonly string DiskKmTsl = "DiskKm";
        public static readonly string ScannerThresholdTsl = "ScannerThreshold";
        public static readonly string ArchiveStatutTsl = "ArchiveStatut";
        public static readonly string DateLastReadingTachyTsl = "DateLastReadingTachy";

        #endregion

        #region All property names as a string list for queries

        public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            FkBusinessObject.PkIdPropertyName,
            CodeTsl,
            DescriptionTsl,
            VINTsl,
            VRNTsl,
            OldVRNTsl,
            OldVRNDateTsl,
            ID_VMTsl,
            TelephoneTsl,
            ID_PDT_DiskTypeTsl,
            OdometerKmTsl,
            VehicleImgTsl,
            AuditTimeStampTsl,
            VULocationTsl,
            VUPlateLocationTsl,
            DiskKmTsl,
            ScannerThresholdTsl,
            VehicleVignetteTsl,
            DateCreateTsl,
            InactiveTsl,
            DateEntryTsl,
            DateLeaveTsl,
            ID_FE_EnterpriseTsl,
            OdometerKmEntryTsl,
            OdometerKmLeaveTsl,
            ArchiveStatutTsl,
            DateLastReadingTachyTsl,
            CommunityLicensesTsl,
            NbEnterpriseInOutTsl,
            DateUpdateOdometerTsl,
            OdometerInDayTsl
        };

        #endregion
    }
}
