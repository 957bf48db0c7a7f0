/*
 * Maps one row of the F_Tank table onto an object built on FkBusinessObject, with one property per
 * column over a private field. Each column also has a static name prefixed with the table name and
 * a bare one. Constructing an instance runs the base constructor and then InitTank, which sets the
 * inherited TableName, PrimaryKey and _allPropertiesSaving members. The static lists let callers
 * name all columns without an instance.
 */
using SoltaRix.Objects;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    public class Tank : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "F_Tank";
         /// <summary>
         /// Private, so the key column is reachable outside only through PrimaryKeyWithTableName;
         /// that literal repeats "F_Tank" and "PK_FTA" and must change with them.
         /// </summary>
         private const string PrimaryKeyColumn = "PK_FTA";
         public const string PrimaryKeyWithTableName = "F_Tank.PK_FTA";

        /// <summary>
        /// Table name, a dot and the property name, so this holds "F_Tank.MaterialType".
        /// </summary>
        public static readonly string MaterialTypeFullStr = Tank.DatatableName + ".MaterialType";
        public byte MaterialType
        {
            get { return _MaterialType;}
            set { _MaterialType = value;}
        }
        /// <summary>
        /// Byte fields start at EmptyValues.BYTE, not 0 from the language default, and keep it
        /// until a setter runs.
        /// </summary>
        byte _MaterialType = EmptyValues.BYTE;

        public static readonly string ID_MaterialFullStr = Tank.DatatableName + ".ID_Material";
        public string ID_Material
        {
            get { return _ID_Material;}
            set { _ID_Material = value;}
        }
        string _ID_Material = EmptyValues.STRING;

        public static readonly string TankNumberFullStr = Tank.DatatableName + ".TankNumber";
        public int TankNumber
        {
            get { return _TankNumber;}
            set { _TankNumber = value;}
        }
        int _TankNumber = EmptyValues.INT32;

        public static readonly string VolumeFullStr = Tank.DatatableName + ".Volume";
        public double Volume
        {
            get { return _Volume;}
            set { _Volume = value;}
        }
        /// <summary>
        /// Volume is the only double column here, and it starts at EmptyValues.DOUBLE.
        /// </summary>
        double _Volume = EmptyValues.DOUBLE;

        public static readonly string EnergyTypeFullStr = Tank.DatatableName + ".EnergyType";
        public byte EnergyType
        {
            get { return _EnergyType;}
            set { _EnergyType = value;}
        }
        byte _EnergyType = EmptyValues.BYTE;

        public static readonly string AuditTimeStampFullStr = Tank.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        /// <summary>
        /// Static initializers run top to bottom, so this list must stay after the six FullStr
        /// fields it copies, or each of its entries would be null. Like the bare list, it keeps
        /// column order, but it leaves out the key.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>(){MaterialTypeFullStr,
                                                                                       ID_MaterialFullStr,
                                                                                       TankNumberFullStr,
                                                                                       VolumeFullStr,
                                                                                       EnergyTypeFullStr,
                                                                                       AuditTimeStampFullStr};

        public static readonly string MaterialTypeTsl = "MaterialType";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string TankNumberTsl = "TankNumber";
        public static readonly string VolumeTsl = "Volume";
        public static readonly string EnergyTypeTsl = "EnergyType";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        /// <summary>
        /// Starts with the base class's key property name and then lists the six bare names, giving
        /// seven entries.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                       MaterialTypeTsl,
                                                                                       ID_MaterialTsl,
                                                                                       TankNumberTsl,
                                                                                       VolumeTsl,
                                                                                       EnergyTypeTsl,
                                                                                       AuditTimeStampTsl};

        /// <summary>
        /// The base constructor runs before InitTank, so the table name, key column and save list
        /// are set by the time construction ends.
        /// </summary>
        public Tank():base()
        {
         InitTank();
        }
        /// <summary>
        /// This is public and can run more than once; each call builds a new save list, so entries
        /// added to _allPropertiesSaving after construction are lost. The list holds the six bare
        /// names without the key.
        /// </summary>
        public void InitTank()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){MaterialTypeTsl,
                                                   ID_MaterialTsl,
                                                   TankNumberTsl,
                                                   VolumeTsl,
                                                   EnergyTypeTsl,
                                                   AuditTimeStampTsl};
        }

        /// <summary>
        /// Empty body: Dispose leaves every field as it was.
        /// </summary>
        public void Dispose()
        {

        }
    }
}
