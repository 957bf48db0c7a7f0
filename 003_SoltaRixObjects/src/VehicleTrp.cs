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

        public string Comments { get { return _Comments; } set { _Comments = value; } }
        private string _Comments = EmptyValues.STRING;

        public DateTime AquisitionDate { get { return _AquisitionDate; } set { _AquisitionDate = value; } }
        private DateTime _AquisitionDate = EmptyValues.DATETIME;

        public double Capacity { get { return _Capacity; } set { _Capacity = value; } }
        private double _Capacity = EmptyValues.DOUBLE;

        public DateTime DatePurchased { get { return _DatePurchased; } set { _DatePurchased = value; } }
        private DateTime _DatePurchased = EmptyValues.DATETIME;

        public DateTime DemarrageDate { get { return _DemarrageDate; } set { _DemarrageDate = value; } }
        private DateTime _DemarrageDate = EmptyValues.DATETIME;

        public double InitialPurchasedPrice { get { return _InitialPurchasedPrice; } set { _InitialPurchasedPrice = value; } }
        private double _InitialPurchasedPrice = EmptyValues.DOUBLE;

        public string InstallationCard { get { return _InstallationCard; } set { _InstallationCard = value; } }
        private string _InstallationCard = EmptyValues.STRING;

        public DateTime IssueDataOfRegistration { get { return _IssueDataOfRegistration; } set { _IssueDataOfRegistration = value; } }
        private DateTime _IssueDataOfRegistration = EmptyValues.DATETIME;

        public string OperationNumber { get { return _OperationNumber; } set { _OperationNumber = value; } }
        private string _OperationNumber = EmptyValues.STRING;

        public string PlaceOFRegistration { get { return _PlaceOFRegistration; } set { _PlaceOFRegistration = value; } }
        private string _PlaceOFRegistration = EmptyValues.STRING;

        public string Trapping { get { return _Trapping; } set { _Trapping = value; } }
        private string _Trapping = EmptyValues.STRING;

        public DateTime VrnDate { get { return _VrnDate; } set { _VrnDate = value; } }
        private DateTime _VrnDate = EmptyValues.DATETIME;

        public bool HasVehicleInRepository { get { return _HasVehicleInRepository; } set { _HasVehicleInRepository = value; } }
        private bool _HasVehicleInRepository = false;

        public int InitialKm { get { return _InitialKm; } set { _InitialKm = value; } }
        private int _InitialKm = EmptyValues.INT32;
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
                DateLastReadingTachyTsl,
                CommentsTsl,
                AquisitionDateTsl,
                CapacityTsl,
                DatePurchasedTsl,
                DemarrageDateTsl,
                InitialPurchasedPriceTsl,
                InstallationCardTsl,
                IssueDataOfRegistrationTsl,
                OperationNumberTsl,
                PlaceOFRegistrationTsl,
                TrappingTsl,
                VrnDateTsl,
                HasVehicleInRepositoryTsl,
                InitialKmTsl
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
        public static readonly string CommentsFullStr = "F_Vehicle" + "." + "Comments";
        public static readonly string AquisitionDateFullStr = "F_Vehicle" + "." + "AquisitionDate";
        public static readonly string CapacityFullStr = "F_Vehicle" + "." + "Capacity";
        public static readonly string DatePurchasedFullStr = "F_Vehicle" + "." + "DatePurchased";
        public static readonly string DemarrageDateFullStr = "F_Vehicle" + "." + "DemarrageDate";
        public static readonly string InitialPurchasedPriceFullStr = "F_Vehicle" + "." + "InitialPurchasedPrice";
        public static readonly string InstallationCardFullStr = "F_Vehicle" + "." + "InstallationCard";
        public static readonly string IssueDataOfRegistrationFullStr = "F_Vehicle" + "." + "IssueDataOfRegistration";
        public static readonly string OperationNumberFullStr = "F_Vehicle" + "." + "OperationNumber";
        public static readonly string PlaceOFRegistrationFullStr = "F_Vehicle" + "." + "PlaceOFRegistration";
        public static readonly string TrappingFullStr = "F_Vehicle" + "." + "Trapping";
        public static readonly string VrnDateFullStr = "F_Vehicle" + "." + "VrnDate";
        public static readonly string HasVehicleInRepositoryFullStr = "F_Vehicle" + "." + "HasVehicleInRepository";
        public static readonly string InitialKmFullStr = "F_Vehicle" + "." + "InitialKm";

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
            OdometerInDayFullStr,
            CommentsFullStr,
            AquisitionDateFullStr,
            CapacityFullStr,
            DatePurchasedFullStr,
            DemarrageDateFullStr,
            InitialPurchasedPriceFullStr,
            InstallationCardFullStr,
            IssueDataOfRegistrationFullStr,
            OperationNumberFullStr,
            PlaceOFRegistrationFullStr,
            TrappingFullStr,
            VrnDateFullStr,
            HasVehicleInRepositoryFullStr,
            InitialKmFullStr
        };

        #endregion

        #region Noms des proprietes (Tsl)

        public static readonly string ID_PDT_DiskTypeTsl = "ID_PDT_DiskType";
        public static readonly string DiskKmTsl = "DiskKm";
        public static readonly string ScannerThresholdTsl = "ScannerThreshold";
        public static readonly string ArchiveStatutTsl = "ArchiveStatut";
        public static readonly string DateLastReadingTachyTsl = "DateLastReadingTachy";
        public static readonly string CommentsTsl = "Comments";
        public static readonly string AquisitionDateTsl = "AquisitionDate";
        public static readonly string CapacityTsl = "Capacity";
        public static readonly string DatePurchasedTsl = "DatePurchased";
        public static readonly string DemarrageDateTsl = "DemarrageDate";
        public static readonly string InitialPurchasedPriceTsl = "InitialPurchasedPrice";
        public static readonly string InstallationCardTsl = "InstallationCard";
        public static readonly string IssueDataOfRegistrationTsl = "IssueDataOfRegistration";
        public static readonly string OperationNumberTsl = "OperationNumber";
        public static readonly string PlaceOFRegistrationTsl = "PlaceOFRegistration";
        public static readonly string TrappingTsl = "Trapping";
        public static readonly string VrnDateTsl = "VrnDate";
        public static readonly string HasVehicleInRepositoryTsl = "HasVehicleInRepository";
        public static readonly string InitialKmTsl = "InitialKm";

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
            OdometerInDayTsl,
            CommentsTsl,
            AquisitionDateTsl,
            CapacityTsl,
            DatePurchasedTsl,
            DemarrageDateTsl,
            InitialPurchasedPriceTsl,
            InstallationCardTsl,
            IssueDataOfRegistrationTsl,
            OperationNumberTsl,
            PlaceOFRegistrationTsl,
            TrappingTsl,
            VrnDateTsl,
            HasVehicleInRepositoryTsl,
            InitialKmTsl
        };

        #endregion
    }
}
