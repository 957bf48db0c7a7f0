/*
 * Holds one record of host settings as a plain data contract for DataContractSerializer and WCF: a
 * PC identity pair, a set of scan flags and integers, numbered coordinate and range pairs, DBox
 * bytes, device and path strings, keep-data flags, SolidScan choices and window state. Each public
 * property reads and writes its own private field, with no validation, events or cross-property
 * logic. The serializer reads and writes the properties, not the fields, so a value moves between
 * the wire and a field only through its property. There is no ordering of calls: a new or
 * deserialized object starts with strings null, bools false and numbers 0.
 */
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
  /// <summary>
  /// The explicit contract Namespace and Name fix the XML root and namespace of the serialized
  /// data. Renaming the class or its namespace therefore leaves the wire format unchanged, and
  /// changing either string breaks compatibility with data and peers that use the old contract.
  /// </summary>
  [DataContract(Namespace = "SL_IContainers.IObjects", Name="IHost")]
  public class IHost
  {
    /// <summary>
    /// Every DataMember here sets no Name, Order or IsRequired. Each element is therefore named
    /// after its property, and the elements are written in alphabetical order, not declaration
    /// order. A member missing from incoming data is not an error; its field keeps its default.
    /// Renaming a property renames its element, and old data for that member is then dropped.
    /// </summary>
    [DataMember]
    public string PkId { get { return attr_PkId; } set { attr_PkId = value; } }
    [DataMember]
    public string PCName { get { return attr_PCName; } set { attr_PCName = value; } }

    /// <summary>
    /// These boolean members default to false. Because EmitDefaultValue is left at true, a false
    /// value is still written out, so a reader can tell an explicit false from a missing element
    /// only by checking the raw data.
    /// </summary>
    [DataMember]
    public bool ShowInterface { get { return attr_ShowInterface; } set { attr_ShowInterface = value; } }
    [DataMember]
    public bool AutoCalibration { get { return attr_AutoCalibration; } set { attr_AutoCalibration = value; } }
    [DataMember]
    public bool BOLID { get { return attr_BOLID; } set { attr_BOLID = value; } }
    [DataMember]
    public bool SaveBmpCentre { get { return attr_SaveBmpCentre; } set { attr_SaveBmpCentre = value; } }
    [DataMember]
    public bool DiskBeginsAfterBreak { get { return attr_DiskBeginsAfterBreak; } set { attr_DiskBeginsAfterBreak = value; } }
    [DataMember]
    public bool CompleteDiskImage { get { return attr_CompleteDiskImage; } set { attr_CompleteDiskImage = value; } }
    [DataMember]
    public bool InvertScan { get { return attr_InvertScan; } set { attr_InvertScan = value; } }
    [DataMember]
    public int ScanThreshold { get { return attr_ScanThreshold; } set { attr_ScanThreshold = value; } }
    [DataMember]
    public int xp1 { get { return attr_xp1; } set { attr_xp1 = value; } }
    [DataMember]
    public int yp1 { get { return attr_yp1; } set { attr_yp1 = value; } }
    [DataMember]
    public int xs1 { get { return attr_xs1; } set { attr_xs1 = value; } }
    [DataMember]
    public int ys1 { get { return attr_ys1; } set { attr_ys1 = value; } }
    [DataMember]
    public int x1 { get { return attr_x1; } set { attr_x1 = value; } }
    [DataMember]
    public int y1 { get { return attr_y1; } set { attr_y1 = value; } }
    [DataMember]
    public int x2 { get { return attr_x2; } set { attr_x2 = value; } }
    [DataMember]
    public int y2 { get { return attr_y2; } set { attr_y2 = value; } }
    [DataMember]
    public int x3 { get { return attr_x3; } set { attr_x3 = value; } }
    [DataMember]
    public int y3 { get { return attr_y3; } set { attr_y3 = value; } }
    [DataMember]
    public int x4 { get { return attr_x4; } set { attr_x4 = value; } }
    [DataMember]
    public int y4 { get { return attr_y4; } set { attr_y4 = value; } }
    [DataMember]
    public int x5 { get { return attr_x5; } set { attr_x5 = value; } }
    [DataMember]
    public int y5 { get { return attr_y5; } set { attr_y5 = value; } }
    [DataMember]
    public int x6 { get { return attr_x6; } set { attr_x6 = value; } }
    [DataMember]
    public int y6 { get { return attr_y6; } set { attr_y6 = value; } }
    /// <summary>
    /// ALow and AHigh come in pairs numbered 1 to 10. The setters accept any int and make no check
    /// between the two values of a pair, so a low value greater than its high value is stored as
    /// given.
    /// </summary>
    [DataMember]
    public int ALow1 { get { return attr_ALow1; } set { attr_ALow1 = value; } }
    [DataMember]
    public int AHigh1 { get { return attr_AHigh1; } set { attr_AHigh1 = value; } }
    [DataMember]
    public int ALow2 { get { return attr_ALow2; } set { attr_ALow2 = value; } }
    [DataMember]
    public int AHigh2 { get { return attr_AHigh2; } set { attr_AHigh2 = value; } }
    [DataMember]
    public int ALow3 { get { return attr_ALow3; } set { attr_ALow3 = value; } }
    [DataMember]
    public int AHigh3 { get { return attr_AHigh3; } set { attr_AHigh3 = value; } }
    [DataMember]
    public int ALow4 { get { return attr_ALow4; } set { attr_ALow4 = value; } }
    [DataMember]
    public int AHigh4 { get { return attr_AHigh4; } set { attr_AHigh4 = value; } }
    [DataMember]
    public int ALow5 { get { return attr_ALow5; } set { attr_ALow5 = value; } }
    [DataMember]
    public int AHigh5 { get { return attr_AHigh5; } set { attr_AHigh5 = value; } }
    [DataMember]
    public int ALow6 { get { return attr_ALow6; } set { attr_ALow6 = value; } }
    [DataMember]
    public int AHigh6 { get { return attr_AHigh6; } set { attr_AHigh6 = value; } }
    [DataMember]
    public int ALow7 { get { return attr_ALow7; } set { attr_ALow7 = value; } }
    [DataMember]
    public int AHigh7 { get { return attr_AHigh7; } set { attr_AHigh7 = value; } }
    [DataMember]
    public int ALow8 { get { return attr_ALow8; } set { attr_ALow8 = value; } }
    [DataMember]
    public int AHigh8 { get { return attr_AHigh8; } set { attr_AHigh8 = value; } }
    [DataMember]
    public int ALow9 { get { return attr_ALow9; } set { attr_ALow9 = value; } }
    [DataMember]
    public int AHigh9 { get { return attr_AHigh9; } set { attr_AHigh9 = value; } }
    [DataMember]
    public int ALow10 { get { return attr_ALow10; } set { attr_ALow10 = value; } }
    [DataMember]
    public int AHigh10 { get { return attr_AHigh10; } set { attr_AHigh10 = value; } }

    /// <summary>
    /// The byte-typed members hold only 0 to 255. Incoming data with a number outside that range
    /// fails to deserialize the whole object rather than being clamped. DBoxSpeed, unlike its
    /// neighbours, is an int.
    /// </summary>
    [DataMember]
    public byte DBoxPort { get { return attr_DBoxPort; } set { attr_DBoxPort = value; } }
    [DataMember]
    public int DBoxSpeed { get { return attr_DBoxSpeed; } set { attr_DBoxSpeed = value; } }
    [DataMember]
    public byte DBoxTypeDownload { get { return attr_DBoxTypeDownload; } set { attr_DBoxTypeDownload = value; } }
    [DataMember]
    public byte DBoxLanguage { get { return attr_DBoxLanguage; } set { attr_DBoxLanguage = value; } }
    [DataMember]
    public byte DBoxOption1 { get { return attr_DBoxOption1; } set { attr_DBoxOption1 = value; } }
    [DataMember]
    public byte DBoxOption2 { get { return attr_DBoxOption2; } set { attr_DBoxOption2 = value; } }
    [DataMember]
    public byte DBoxOption3 { get { return attr_DBoxOption3; } set { attr_DBoxOption3 = value; } }
    [DataMember]
    public byte DBoxOption4 { get { return attr_DBoxOption4; } set { attr_DBoxOption4 = value; } }
    [DataMember]
    public byte DBoxOption5 { get { return attr_DBoxOption5; } set { attr_DBoxOption5 = value; } }
    [DataMember]
    public byte DBoxKeepData { get { return attr_DBoxKeepData; } set { attr_DBoxKeepData = value; } }

    /// <summary>
    /// The string members default to null, not an empty string, when unset or absent from incoming
    /// data. Code that reads them must handle null.
    /// </summary>
    [DataMember]
    public string DKeyName { get { return attr_DKeyName; } set { attr_DKeyName = value; } }
    [DataMember]
    public string OptacKeyName { get { return attr_OptacKeyName; } set { attr_OptacKeyName = value; } }
    [DataMember]
    public string ID_PK_Lg { get { return attr_ID_PK_Lg; } set { attr_ID_PK_Lg = value; } }
    [DataMember]
    public string ID_PK_LgParc { get { return attr_ID_PK_LgParc; } set { attr_ID_PK_LgParc = value; } }
    [DataMember]
    public string Path1B { get { return attr_Path1B; } set { attr_Path1B = value; } }
    [DataMember]
    public string PathMDTP { get { return attr_PathMDTP; } set { attr_PathMDTP = value; } }
    [DataMember]
    public string PCSCReadersUsed { get { return attr_PCSCReadersUsed; } set { attr_PCSCReadersUsed = value; } }

    /// <summary>
    /// Each KeepDataIn flag is a separate bool with its own field, and no code here relates them to
    /// the byte DBoxKeepData. Setting one does not change the other.
    /// </summary>
    [DataMember]
    public bool KeepDataInDBox { get { return attr_KeepDataInDBox; } set { attr_KeepDataInDBox = value; } }
    [DataMember]
    public bool KeepDataInDKey { get { return attr_KeepDataInDKey; } set { attr_KeepDataInDKey = value; } }
    [DataMember]
    public bool KeepDataInOptac { get { return attr_KeepDataInOptac; } set { attr_KeepDataInOptac = value; } }
    [DataMember]
    public bool KeepDataIn1B { get { return attr_KeepDataIn1B; } set { attr_KeepDataIn1B = value; } }
    [DataMember]
    public bool KeepDataInMDTP { get { return attr_KeepDataInMDTP; } set { attr_KeepDataInMDTP = value; } }

    /// <summary>
    /// The plain and Parc SolidScan pairs are separate members with separate fields. Changing one
    /// pair never affects the other.
    /// </summary>
    [DataMember]
    public bool SolidScanUsed { get { return attr_SolidScanUsed; } set { attr_SolidScanUsed = value; } }
    [DataMember]
    public int SolidScanIndex { get { return attr_SolidScanIndex; } set { attr_SolidScanIndex = value; } }

    [DataMember]
    public bool SolidScanUsedParc { get { return attr_SolidScanUsedParc; } set { attr_SolidScanUsedParc = value; } }
    [DataMember]
    public int SolidScanIndexParc { get { return attr_SolidScanIndexParc; } set { attr_SolidScanIndexParc = value; } }

    /// <summary>
    /// MainWindowState is stored as a raw byte, with no enum or range check in this class.
    /// WindowSize is stored as free text and is never parsed here.
    /// </summary>
    [DataMember]
    public byte MainWindowState { get { return attr_MainWindowState; } set { attr_MainWindowState = value; } }

    [DataMember]
    public string WindowSize { get { return attr_WindowSize; } set { attr_WindowSize = value; } }

    /// <summary>
    /// The backing fields carry no DataMember attribute, so the serializer ignores them and works
    /// only through the public properties. A new property needs both a field and a
    /// DataMember-marked property, or it will not be serialized.
    /// </summary>
    private string attr_PkId;
    private string attr_PCName;

    private bool attr_ShowInterface;
    private bool attr_AutoCalibration;
    private bool attr_BOLID;
    private bool attr_SaveBmpCentre;
    private bool attr_DiskBeginsAfterBreak;
    private bool attr_CompleteDiskImage;
    private bool attr_InvertScan;
    private int attr_ScanThreshold;
    private int attr_xp1;
    private int attr_yp1;
    private int attr_xs1;
    private int attr_ys1;
    private int attr_x1;
    private int attr_y1;
    private int attr_x2;
    private int attr_y2;
    private int attr_x3;
    private int attr_y3;
    private int attr_x4;
    private int attr_y4;
    private int attr_x5;
    private int attr_y5;
    private int attr_x6;
    private int attr_y6;
    private int attr_ALow1;
    private int attr_AHigh1;
    private int attr_ALow2;
    private int attr_AHigh2;
    private int attr_ALow3;
    private int attr_AHigh3;
    private int attr_ALow4;
    private int attr_AHigh4;
    private int attr_ALow5;
    private int attr_AHigh5;
    private int attr_ALow6;
    private int attr_AHigh6;
    private int attr_ALow7;
    private int attr_AHigh7;
    private int attr_ALow8;
    private int attr_AHigh8;
    private int attr_ALow9;
    private int attr_AHigh9;
    private int attr_ALow10;
    private int attr_AHigh10;

    /// <summary>
    /// DBox fields mirror the property types above. Changing a field type without changing the
    /// property type, or the other way round, does not compile, because each getter and setter
    /// passes the field straight through.
    /// </summary>
    private byte attr_DBoxPort;
    private int attr_DBoxSpeed;
    private byte attr_DBoxTypeDownload;
    private byte attr_DBoxLanguage;
    private byte attr_DBoxOption1;
    private byte attr_DBoxOption2;
    private byte attr_DBoxOption3;
    private byte attr_DBoxOption4;
    private byte attr_DBoxOption5;
    private byte attr_DBoxKeepData;

    private string attr_DKeyName;
    private string attr_OptacKeyName;
    private string attr_ID_PK_Lg;
    private string attr_Path1B;
    private string attr_PathMDTP;

    private bool attr_KeepDataInDBox;
    private bool attr_KeepDataInDKey;
    private bool attr_KeepDataInOptac;
    private bool attr_KeepDataIn1B;
    private bool attr_KeepDataInMDTP;

    private bool attr_SolidScanUsed;
    private int attr_SolidScanIndex;
    /// <summary>
    /// The fields for ID_PK_LgParc and PCSCReadersUsed are declared apart from the other string
    /// fields. Field order has no effect on the serialized layout, which follows the sorted
    /// property names.
    /// </summary>
    private string attr_ID_PK_LgParc;
    private string attr_PCSCReadersUsed;

    private byte attr_MainWindowState;

    private bool attr_SolidScanUsedParc;
    private int attr_SolidScanIndexParc;

    /// <summary>
    /// DataContractSerializer does not run constructors or field initializers when it creates this
    /// object. An initializer added to this or any other field would apply to objects built with
    /// new, but not to deserialized ones missing that member.
    /// </summary>
    private  string attr_WindowSize;
  }
}
