namespace SoltaRix.Objects
{
using System;
using System.Collections.Generic;
using SL_Business.Objects;

    /// <summary>
    ///Desc: Πίνακας Λήψεων
    ///</summary>
    public class TAcquisition : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Record for one row of T_Acquisition. The table name, key column and column strings are
        /// all written out as literals, so renaming the table means changing DatatableName,
        /// PrimaryKeyWithTableName and every FullStr value together.
        /// </summary>
        public const string DatatableName = "T_Acquisition";
        /// <summary>
        /// The key column is handed to the base as PrimaryKey and is never part of the save list
        /// built in InitTAcquisition.
        /// </summary>
        private const string PrimaryKeyColumn = "Pk_TA";
        public const string PrimaryKeyWithTableName = "T_Acquisition.Pk_TA";

        /// <summary>
        /// Each backing field starts at the shared EmptyValues constant for its type, so a property
        /// that is never assigned still reads as that constant. For the bool and DateTime fields,
        /// callers can only detect "not set" by comparing against it.
        /// </summary>
        private bool _SaveInDB = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        /// <summary>
        ///"Desc: "Αποθηκευμένο στην β.δ"
        ///</summary>
        public bool SaveInDB
        {
            get { return _SaveInDB; }
            set { _SaveInDB = value; }
        }

        private bool _Signature = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        /// <summary>
        ///"Desc: "Διάβασμα υπογραφής"
        ///</summary>
        public bool Signature
        {
            get { return _Signature; }
            set { _Signature = value; }
        }

        private bool _FileType = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        /// <summary>
        ///"Desc: "Διάβασμα στοιχείων αρχείου καταγραφής"
        ///</summary>
        public bool FileType
        {
            get { return _FileType; }
            set { _FileType = value; }
        }

        private bool _Mdtp = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        /// <summary>
        ///"Desc: "Δεδομένα οδήγησης"
        ///</summary>
        public bool Mdtp
        {
            get { return _Mdtp; }
            set { _Mdtp = value; }
        }

        private string _FullName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Ονοματεπώνυμο οδηγού"
        ///</summary>
        public string FullName
        {
            get { return _FullName; }
            set { _FullName = value; }
        }

        private string _CardNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Αριθμό κάρτας οδηγού"
        ///</summary>
        public string CardNumber
        {
            get { return _CardNumber; }
            set { _CardNumber = value; }
        }

        /// <summary>
        /// Unlike every other field here, _Data has no initializer, so Data is null until assigned.
        /// It is still in the save list, so code that reads or saves it must allow for null.
        /// </summary>
        private byte[] _Data;
        /// <summary>
        ///"Desc: "Δεδομένα αρχείου λειτουργιών σήμανσης πλήκτρου" Alternative: *Μόνο (Binary Large Objects)"
        ///</summary>
        public byte[] Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private string _FileName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Ονομασία αρχείου λειτουργιών σήμανσης πλήκτρου"
        ///</summary>
        public string FileName
        {
            get { return _FileName; }
            set { _FileName = value; }
        }

        private DateTime _BeginDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        ///"Desc: "Από ημερομηνία"
        ///</summary>
        public DateTime BeginDate
        {
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        private DateTime _EndDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        ///"Desc: "Έως ημερομηνία"
        ///</summary>
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        private bool _IdentifyVehicle = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        /// <summary>
        ///"Desc: "Ταυτοποίηση οχήματος"
        ///</summary>
        public bool IdentifyVehicle
        {
            get { return _IdentifyVehicle; }
            set { _IdentifyVehicle = value; }
        }

        private DateTime _InOutDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        ///"Desc: "Ημερομηνία εισαγωγής"
        ///</summary>
        public DateTime InOutDate
        {
            get { return _InOutDate; }
            set { _InOutDate = value; }
        }

        private string _Username = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Όνομα χρήστη"
        ///</summary>
        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }

        private string _Host = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Σταθμός εργασίας"
        ///</summary>
        public string Host
        {
            get { return _Host; }
            set { _Host = value; }
        }

        private DateTime _ReadingDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        /// <summary>
        ///"Desc: "Ημερομηνία ανάγνωσης"
        ///</summary>
        public DateTime ReadingDate
        {
            get { return _ReadingDate; }
            set { _ReadingDate = value; }
        }

        private string _OriginalPath = SL_ToolsSLV.Constants.EmptyValues.STRING;
        /// <summary>
        ///"Desc: "Πραγματική διαδρομή για το αρχείο"
        ///</summary>
        public string OriginalPath
        {
            get { return _OriginalPath; }
            set { _OriginalPath = value; }
        }

        public TAcquisition()
        {
            // Runs on every construction, so each instance has its table, key and save list set
            // before any other member is used.
            InitTAcquisition();
        }

        /// <summary>
        /// Public, so it can be called again later. It only resets TableName, PrimaryKey and a
        /// fresh save list, and leaves every property value as it was.
        /// </summary>
        public void InitTAcquisition()
        {

            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;
            // Entries come from the Tsl constants and so match the property names exactly. A
            // property left off this list is not among the names given to the base for saving, and
            // the key is deliberately absent.
            this._allPropertiesSaving = new List<string>
            {
                SaveInDBTsl,
                SignatureTsl,
                FileTypeTsl,
                MdtpTsl,
                FullNameTsl,
                CardNumberTsl,
                DataTsl,
                FileNameTsl,
                BeginDateTsl,
                EndDateTsl,
                IdentifyVehicleTsl,
                InOutDateTsl,
                UsernameTsl,
                HostTsl,
                ReadingDateTsl,
                OriginalPathTsl
            };
        }

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IDisposable
        /// reference or a using block, not as a plain instance call. It releases nothing.
        /// </summary>
        void System.IDisposable.Dispose()
        {
        }

        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string SaveInDBFullStr = "T_Acquisition.SaveInDB";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string SignatureFullStr = "T_Acquisition.Signature";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string FileTypeFullStr = "T_Acquisition.FileType";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string MdtpFullStr = "T_Acquisition.Mdtp";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string FullNameFullStr = "T_Acquisition.FullName";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string CardNumberFullStr = "T_Acquisition.CardNumber";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string DataFullStr = "T_Acquisition.Data";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string FileNameFullStr = "T_Acquisition.FileName";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string BeginDateFullStr = "T_Acquisition.BeginDate";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string EndDateFullStr = "T_Acquisition.EndDate";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string IdentifyVehicleFullStr = "T_Acquisition.IdentifyVehicle";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string InOutDateFullStr = "T_Acquisition.InOutDate";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string UsernameFullStr = "T_Acquisition.Username";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string HostFullStr = "T_Acquisition.Host";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string ReadingDateFullStr = "T_Acquisition.ReadingDate";
        /// <summary>
        /// With format: Acquisition.Property
        /// </summary>
        public static readonly string OriginalPathFullStr = "T_Acquisition.OriginalPath";

        /// <summary>
        /// Each entry is DatatableName, a dot, then the property name, e.g.
        /// "T_Acquisition.SaveInDB". Static readonly fields initialize in textual order, so this
        /// list must stay below the FullStr fields or it would capture nulls. readonly fixes only
        /// the reference; changes to the list's contents are shared by all users of the class.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string> {
                SaveInDBFullStr,
                SignatureFullStr,
                FileTypeFullStr,
                MdtpFullStr,
                FullNameFullStr,
                CardNumberFullStr,
                DataFullStr,
                FileNameFullStr,
                BeginDateFullStr,
                EndDateFullStr,
                IdentifyVehicleFullStr,
                InOutDateFullStr,
                UsernameFullStr,
                HostFullStr,
                ReadingDateFullStr,
                OriginalPathFullStr
        };

        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string SaveInDBTsl = "SaveInDB";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string SignatureTsl = "Signature";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string FileTypeTsl = "FileType";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string MdtpTsl = "Mdtp";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string FullNameTsl = "FullName";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string CardNumberTsl = "CardNumber";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string DataTsl = "Data";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string FileNameTsl = "FileName";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string BeginDateTsl = "BeginDate";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string EndDateTsl = "EndDate";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string IdentifyVehicleTsl = "IdentifyVehicle";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string InOutDateTsl = "InOutDate";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string UsernameTsl = "Username";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string HostTsl = "Host";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string ReadingDateTsl = "ReadingDate";
        /// <summary>
        /// Property tsl
        /// </summary>
        public static readonly string OriginalPathTsl = "OriginalPath";

        /// <summary>
        /// Leads with the base class's key property name and then follows the save-list order.
        /// Index i here therefore matches index i-1 in AllPropertiesFullStr. The list must stay
        /// below the Tsl fields for the same initialization-order reason.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string> {
                //PkId
                SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
                SaveInDBTsl,
                SignatureTsl,
                FileTypeTsl,
                MdtpTsl,
                FullNameTsl,
                CardNumberTsl,
                DataTsl,
                FileNameTsl,
                BeginDateTsl,
                EndDateTsl,
                IdentifyVehicleTsl,
                InOutDateTsl,
                UsernameTsl,
                HostTsl,
                ReadingDateTsl,
                OriginalPathTsl
        };
    }
}
