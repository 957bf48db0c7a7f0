/*
 * Maps a row of C_VehicleGroup onto an FkBusinessObject subclass; each row pairs a group id with a
 * vehicle id and carries an audit timestamp. Column names exist both as table-qualified constants
 * and as bare property names. The bare names, minus the primary key, are what InitCVehicleGroup
 * passes to the inherited _allPropertiesSaving list. The properties are plain getters and setters
 * over private fields seeded from EmptyValues, so a new instance holds those empty values until
 * something assigns them.
 */
using System;
using System.Collections.Generic;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using Languages;
using SL_Business.Objects;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classe métier des véhicules affectés à un groupe
    /// </summary>
    /// <remarks></remarks>
    public class CVehicleGroup: FkBusinessObject, IDisposable
    {
    #region Static
    public const string DatatableName = "C_VehicleGroup";
    private const string PrimaryKeyColumn = "PK_VG";
    public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

    
    // Static Full String
    public static readonly string ID_FG_GroupFullStr = DatatableName + ".ID_FG_Group";
    public static readonly string ID_FV_VehicleFullStr = DatatableName + ".ID_FV_Vehicle";
    public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
     
    /// <summary>
    /// This list is declared after the three FullStr fields because static initializers run top to
    /// bottom; moving it above them would fill the list with nulls.
    /// </summary>
    public static readonly List<string> AllPropertiesFullStr = new List<string>() {
    	ID_FG_GroupFullStr,
    	ID_FV_VehicleFullStr,
    	AuditTimeStampFullStr};
    
    // Static Property Name
    public static readonly string ID_FG_GroupTsl = "ID_FG_Group";
    public static readonly string ID_FV_VehicleTsl = "ID_FV_Vehicle";
    public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
     
    /// <summary>
    /// Holds the same three columns as AllPropertiesFullStr, in the same order, but preceded by the
    /// inherited PkIdPropertyName. So index i+1 here matches index i in AllPropertiesFullStr.
    /// </summary>
    public static readonly List<string> AllPropertiesTsl = new List<string>() {
    	PkIdPropertyName,
    	ID_FG_GroupTsl,
    	ID_FV_VehicleTsl,
    	AuditTimeStampTsl};
     
    #endregion
    #region "Attributs"

        #region Public Fields

        private string _ID_FG_Group = EmptyValues.STRING;
        private string _ID_FV_Vehicle = EmptyValues.STRING;
        /// <summary>
        /// Starts at EmptyValues.DATETIME rather than a real time. Nothing in this class stamps it,
        /// so it changes only when AuditTimeStamp is set.
        /// </summary>
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        #endregion
    #endregion

    #region "Constructeur - Destructeur"
        public CVehicleGroup()
        {
            InitCVehicleGroup();
        }
        #region InitCVehicleGroup

    /// <summary>
    /// Each call builds a new _allPropertiesSaving list. Adding a column therefore means adding its
    /// Tsl name here as well as to both static lists.
    /// </summary>
    public void InitCVehicleGroup()
    {
        TableName = DatatableName;
        PrimaryKey = PrimaryKeyColumn;
        _allPropertiesSaving = new List<string>() {
    	ID_FG_GroupTsl,
    	ID_FV_VehicleTsl,
    	AuditTimeStampTsl
        };
    }
    #endregion
        
    #region IDisposable 

    // IDisposable
    public void Dispose()
    {
    }

    #endregion
    #endregion

	#region "Proprétés"
		        ///<summary>
        /// Get or Set the string that represent ID_FG_Group
        ///</summary>
		public string  ID_FG_Group
			{
				get { return _ID_FG_Group; }
				set { _ID_FG_Group = value; }
			}
		        ///<summary>
        /// Get or Set the string that represent ID_FV_Vehicle
        ///</summary>
		public string  ID_FV_Vehicle
			{
				get { return _ID_FV_Vehicle; }
				set { _ID_FV_Vehicle = value; }
			}
		        ///<summary>
        /// Get or Set the value that represent AuditTimeStamp
        ///</summary>
		public DateTime  AuditTimeStamp
			{
				get { return _AuditTimeStamp; }
				set { _AuditTimeStamp = value; }
			}
	#endregion
    }
}
