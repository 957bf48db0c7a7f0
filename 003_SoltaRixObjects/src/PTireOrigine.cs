/*
 * Maps one row of the P_TireOrigine table onto an object built on FkBusinessObject. Each column
 * gets a property over a private field, plus two static names for it: one prefixed with the table
 * name and one bare. The constructor calls InitTireOrigine, which sets the inherited TableName,
 * PrimaryKey and _allPropertiesSaving members. The static lists give callers the same column names
 * without an instance.
 */
using SoltaRix.Objects;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    public class PTireOrigine : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_TireOrigine";
        /// <summary>
        /// Private, so outside code sees the key column only through PrimaryKeyWithTableName, whose
        /// literal must be kept equal to DatatableName, a dot and this value.
        /// </summary>
        const string PrimaryKeyColumn = "PK_PTO";
        public const string PrimaryKeyWithTableName = "P_TireOrigine.PK_PTO";

        /// <summary>
        /// Built as table name, dot and property name, giving "P_TireOrigine.Label"; the other
        /// FullStr fields follow the same pattern.
        /// </summary>
        public static readonly string LabelFullStr = PTireOrigine.DatatableName + ".Label";
        public string Label
        {
            get { return _Label;}
            set { _Label = value;}
        }
        /// <summary>
        /// Each backing field starts at the shared EmptyValues constant for its type rather than
        /// the language default, so a new object returns that value until the setter runs.
        /// </summary>
        string _Label = EmptyValues.STRING;

        public static readonly string NbKmRedFullStr = PTireOrigine.DatatableName + ".NbKmRed";
        public int NbKmRed
        {
            get { return _NbKmRed;}
            set { _NbKmRed = value;}
        }
        int _NbKmRed = EmptyValues.INT32;

        public static readonly string NbKmOrangeFullStr = PTireOrigine.DatatableName + ".NbKmOrange";
        public int NbKmOrange
        {
            get { return _NbKmOrange;}
            set { _NbKmOrange = value;}
        }
        int _NbKmOrange = EmptyValues.INT32;

        public static readonly string NbDayRedFullStr = PTireOrigine.DatatableName + ".NbDayRed";
        public int NbDayRed
        {
            get { return _NbDayRed;}
            set { _NbDayRed = value;}
        }
        int _NbDayRed = EmptyValues.INT32;

        public static readonly string NbDayOrangeFullStr = PTireOrigine.DatatableName + ".NbDayOrange";
        public int NbDayOrange
        {
            get { return _NbDayOrange;}
            set { _NbDayOrange = value;}
        }
        int _NbDayOrange = EmptyValues.INT32;

        public static readonly string AuditTimeStampFullStr = PTireOrigine.DatatableName + ".AuditTimeStamp";
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp;}
            set { _AuditTimeStamp = value;}
        }
        DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        /// <summary>
        /// Static field initializers run in the order they are written, so this list must stay
        /// below the FullStr fields it reads; moved above them, it would hold six nulls. It has no
        /// primary key entry.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>(){LabelFullStr,
                                                                                       NbKmRedFullStr,
                                                                                       NbKmOrangeFullStr,
                                                                                       NbDayRedFullStr,
                                                                                       NbDayOrangeFullStr,
                                                                                       AuditTimeStampFullStr};

        public static readonly string LabelTsl = "Label";
        public static readonly string NbKmRedTsl = "NbKmRed";
        public static readonly string NbKmOrangeTsl = "NbKmOrange";
        public static readonly string NbDayRedTsl = "NbDayRed";
        public static readonly string NbDayOrangeTsl = "NbDayOrange";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        /// <summary>
        /// These are bare property names led by the base class's key property name, so this list
        /// has seven entries against six in AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                       LabelTsl,
                                                                                       NbKmRedTsl,
                                                                                       NbKmOrangeTsl,
                                                                                       NbDayRedTsl,
                                                                                       NbDayOrangeTsl,
                                                                                       AuditTimeStampTsl};

        /// <summary>
        /// Runs the base constructor first and then InitTireOrigine, so every instance made here
        /// leaves construction with its table name, key column and save list already set.
        /// </summary>
        public PTireOrigine():base()
        {
         InitTireOrigine();
        }
        /// <summary>
        /// This method is public and can be called again; each call assigns a new list to
        /// _allPropertiesSaving, dropping any entries added to the old one. The save list is
        /// AllPropertiesTsl without the key property name.
        /// </summary>
        public void InitTireOrigine()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){LabelTsl,
                                                   NbKmRedTsl,
                                                   NbKmOrangeTsl,
                                                   NbDayRedTsl,
                                                   NbDayOrangeTsl,
                                                   AuditTimeStampTsl};
        }

        /// <summary>
        /// Empty body: disposing this object changes none of its fields.
        /// </summary>
        public void Dispose()
        {

        }
    }
}
