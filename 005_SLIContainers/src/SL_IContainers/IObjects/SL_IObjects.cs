/*
 * Three plain data holders: a report-list settings record, an item shown on a WPF calendar day,
 * and a connection-host record. The two DataContract classes expose each property as a DataMember
 * under an explicit contract namespace and name, so serializers match them by those strings rather
 * than by the CLR type. The calendar item is not a data contract and holds WPF types
 * (BitmapSource, Brush); its constructor fills its core values, while some display settings stay
 * at their defaults unless set afterwards. None of the classes shares state with another.
 */
using System;
using System.Windows.Media.Imaging;
using System.Windows.Media;
using System.Windows;

// localisation
using Languages;
using SL_Tools;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// The Namespace and Name strings fix the serialized identity, so moving or renaming the class
    /// keeps the wire format, but editing these strings breaks reading data written under the old
    /// contract.
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IPReportCustomList")]
    public class IPReportCustomList
    {
        /// <summary>
        /// Only the properties carry DataMember, so the serialized element names come from the
        /// property names; the private backing fields can be renamed freely, but renaming a
        /// property changes the contract.
        /// </summary>
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        bool p_ReadOnlySolid;
        [DataMember]
        public bool ReadOnlySolid { get { return p_ReadOnlySolid; } set { p_ReadOnlySolid = value; } }

        string p_FieldsSeparator;
        [DataMember]
        public string FieldsSeparator { get { return p_FieldsSeparator; } set { p_FieldsSeparator = value; } }

        string p_TextDelimiteur;
        [DataMember]
        public string TextDelimiteur { get { return p_TextDelimiteur; } set { p_TextDelimiteur = value; } }

        int p_ShowLevel;
        [DataMember]
        public int ShowLevel { get { return p_ShowLevel; } set { p_ShowLevel = value; } }

        bool p_ShowLevelTotal;
        [DataMember]
        public bool ShowLevelTotal { get { return p_ShowLevelTotal; } set { p_ShowLevelTotal = value; } }

        bool p_ShowSubTotalLines;
        [DataMember]
        public bool ShowSubTotalLines { get { return p_ShowSubTotalLines; } set { p_ShowSubTotalLines = value; } }

        bool p_Landscape;
        [DataMember]
        public bool Landscape { get { return p_Landscape; } set { p_Landscape = value; } }

        /// <summary>
        /// Held as a byte, so values run from 0 to 255 and nothing here limits them further.
        /// </summary>
        byte p_InsertMemo;
        [DataMember]
        public byte InsertMemo { get { return p_InsertMemo; } set { p_InsertMemo = value; } }

        string p_ID_T_LetterModel;
        [DataMember]
        public string ID_T_LetterModel { get { return p_ID_T_LetterModel; } set { p_ID_T_LetterModel = value; } }

        bool p_ShowLetterModelHearder;
        [DataMember]
        public bool ShowLetterModelHearder { get { return p_ShowLetterModelHearder; } set { p_ShowLetterModelHearder = value; } }

        bool p_ShowLetterModelFooter;
        [DataMember]
        public bool ShowLetterModelFooter { get { return p_ShowLetterModelFooter; } set { p_ShowLetterModelFooter = value; } }

        byte p_HourMinuteDecimal;
        [DataMember]
        public byte HourMinuteDecimal { get { return p_HourMinuteDecimal; } set { p_HourMinuteDecimal = value; } }

        byte p_FontSize;
        [DataMember]
        public byte FontSize { get { return p_FontSize; } set { p_FontSize = value; } }

        bool p_ExportColumnsHeaders;
        [DataMember]
        public bool ExportColumnsHeaders { get { return p_ExportColumnsHeaders; } set { p_ExportColumnsHeaders = value; } }

        bool p_ShowPagination;
        [DataMember]
        public bool ShowPagination { get { return p_ShowPagination; } set { p_ShowPagination = value; } }

        byte p_ExportEncodingTextFile;
        [DataMember]
        public byte ExportEncodingTextFile { get { return p_ExportEncodingTextFile; } set { p_ExportEncodingTextFile = value; } }
    }

    public class ICalendarDayItem
    {
        /// <summary>
        /// These initializers run before the constructor body, which overwrites every field except
        /// ShowDetail, EnableState and the two brushes, so those four keep the defaults shown
        /// unless a caller sets them later.
        /// </summary>
        bool _allowDragDrop = false;
        public bool AllowDragDrop { get { return _allowDragDrop; } set { _allowDragDrop = value; } }

        /// <summary>
        /// The constructor always assigns both dates, so MinValue remains only if a caller passes
        /// it; nothing checks that ItemEndDate falls on or after ItemDate.
        /// </summary>
        DateTime _itemDate = DateTime.MinValue;
        public DateTime ItemDate { get { return _itemDate; } set { _itemDate = value; } }

        DateTime _itemEndDate = DateTime.MinValue;
        public DateTime ItemEndDate { get { return _itemEndDate; } set { _itemEndDate = value; } }

        int _itemType = 0;
        public int ItemType { get { return _itemType; } set { _itemType = value; } }

        string _itemID = string.Empty;
        public string ItemID { get { return _itemID; } set { _itemID = value; } }

        BitmapSource _itemSrc = null;
        public BitmapSource ItemBitmapSource { get { return _itemSrc; } set { _itemSrc = value; } }

        string _itemTooltip = string.Empty;
        public string ItemTooltip { get { return _itemTooltip; } set { _itemTooltip = value; } }

        bool _showDetail = false;
        public bool ShowDetail { get { return _showDetail; } set { _showDetail = value; } }

        bool _enableState = false;
        public bool EnableState { get { return _enableState; } set { _enableState = value; } }        

        /// <summary>
        /// Brushes.Brown and Brushes.OldLace are shared frozen WPF brushes, so change the colour by
        /// assigning a new brush rather than modifying the default.
        /// </summary>
        Brush _itemBorderBrush = Brushes.Brown;
        public Brush ItemBorderBrush { get { return _itemBorderBrush; } set { _itemBorderBrush = value; } }

        Brush _itemBackgroundBrush = Brushes.OldLace;
        public Brush ItemBackgroundBrush { get { return _itemBackgroundBrush; } set { _itemBackgroundBrush = value; } }

        /// <summary>
        /// No argument is validated: a null id, tooltip or src is stored as given, replacing the
        /// string.Empty or null defaults, and the type value is kept as passed.
        /// </summary>
        public ICalendarDayItem(bool allowDragDrop, int type, string id, BitmapSource src, string tooltip, DateTime dt, DateTime dtEnd)
        {
            _allowDragDrop = allowDragDrop;

            _itemType = type;
            _itemID = id;
            _itemSrc = src;
            _itemTooltip = tooltip;
            _itemDate = dt;
            _itemEndDate = dtEnd;
        }
    }

    /// <summary>
    /// Same contract scheme as the report list: the serialized identity rests on these two strings,
    /// not on the class name.
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IConnectionHost")]
    public class IConnectionHost
    {
        string p_PkId;
        [DataMember]
        public string PkId { get { return p_PkId; } set { p_PkId = value; } }

        string p_ID_F_Host;
        [DataMember]
        public string ID_F_Host { get { return p_ID_F_Host; } set { p_ID_F_Host = value; } }

        string p_ID_F_Database;
        [DataMember]
        public string ID_F_Database { get { return p_ID_F_Database; } set { p_ID_F_Database = value; } }

        /// <summary>
        /// When never set, this stays default(DateTime), which equals DateTime.MinValue, and is
        /// serialized as that value.
        /// </summary>
        DateTime p_CreationTimeStamp;
        [DataMember]
        public DateTime CreationTimeStamp { get { return p_CreationTimeStamp; } set { p_CreationTimeStamp = value; } }
    }
}
