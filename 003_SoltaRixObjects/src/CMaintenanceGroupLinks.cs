/*
 * Maps one row of the C_MaintenanceGroupLinks table, holding a maintenance ID, a maintenance group
 * ID and an audit timestamp. The constructor passes the table name and primary key column to the
 * base object and lists which properties are saved. Static strings give each column name both bare
 * and qualified with the table name.
 */
using System;
using System.Collections.Generic;

using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
  /// <summary>
  /// Class CMaintenanceGroupLinks (objekt für Datatable C_MaintenanceGroupLinks)
  /// </summary>
  public class CMaintenanceGroupLinks : FkBusinessObject, IDisposable
  {
    #region Fields
    /// <summary>
    /// Fields hold the EmptyValues defaults until they are set.
    /// </summary>
    private string _ID_Maintenance = EmptyValues.STRING;
    private string _ID_MaintenanceGroup = EmptyValues.STRING;
    private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
    #endregion

    #region Properties
    public string ID_Maintenance
    {
      get { return _ID_Maintenance; }
      set { _ID_Maintenance = value; }
    }
    public string ID_MaintenanceGroup
    {
      get { return _ID_MaintenanceGroup; }
      set { _ID_MaintenanceGroup = value; }
    }
    public DateTime AuditTimeStamp
    {
      get { return _AuditTimeStamp; }
      set { _AuditTimeStamp = value; }
    }
    #endregion

    #region Constants
    public const string DatatableName = "C_MaintenanceGroupLinks";
    /// <summary>
    /// This must stay in step with PrimaryKeyWithTableName, which repeats it after DatatableName
    /// and a dot.
    /// </summary>
    private const string PrimaryKeyColumn = "PK_CMGL";
    public const string PrimaryKeyWithTableName = "C_MaintenanceGroupLinks.PK_CMGL";
    #endregion

    #region Constructors
    public CMaintenanceGroupLinks()
    {
      // The constructor calls this so that TableName and PrimaryKey are set before the object is
      // used.
      this.InitCMaintenanceGroupLinks();
    }

    public void InitCMaintenanceGroupLinks()
    {
      this.TableName = DatatableName;
      // The saving list holds only the three data columns and leaves out the key, while
      // AllPropertiesTsl also includes PkIdPropertyName.
      this.PrimaryKey = PrimaryKeyColumn;

      // nur Properties welche auch gespeichert werden sollen
      this._allPropertiesSaving = new List<string>()
        {
          ID_MaintenanceTsl,
          ID_MaintenanceGroupTsl,
          AuditTimeStampTsl,
        };

    }
    #endregion

    #region Destructor
    /// <summary>
    /// Empty, because the class holds no resources of its own.
    /// </summary>
    public void Dispose()
    {
    }
    #endregion

    #region property names
    /// <summary>
    /// Each value equals DatatableName, a dot, and the matching Tsl name.
    /// </summary>
    public static readonly string ID_MaintenanceFullStr = "C_MaintenanceGroupLinks.ID_Maintenance";
    public static readonly string ID_MaintenanceGroupFullStr = "C_MaintenanceGroupLinks.ID_MaintenanceGroup";
    public static readonly string AuditTimeStampFullStr = "C_MaintenanceGroupLinks.AuditTimeStamp";
    /// <summary>
    /// Daten Properties
    /// </summary>
    public static readonly List<string> AllPropertiesFullStr = new List<string>() { ID_MaintenanceFullStr, ID_MaintenanceGroupFullStr, AuditTimeStampFullStr };

    /// <summary>
    /// The saving list in InitCMaintenanceGroupLinks uses these names, so renaming one changes what
    /// is saved.
    /// </summary>
    public static readonly string ID_MaintenanceTsl = "ID_Maintenance";
    public static readonly string ID_MaintenanceGroupTsl = "ID_MaintenanceGroup";
    public static readonly string AuditTimeStampTsl = "AuditTimeStamp";    /// <summary>
    /// Daten Properties
    /// </summary>
    public static readonly List<string> AllPropertiesTsl = new List<string>() { PkIdPropertyName, ID_MaintenanceTsl, ID_MaintenanceGroupTsl, AuditTimeStampTsl };

    #endregion
  }
}
