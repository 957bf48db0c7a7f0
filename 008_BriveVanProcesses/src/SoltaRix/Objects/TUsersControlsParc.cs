using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
namespace SoltaRix.Objects
{
    /// <summary>
    /// Data record for one running application instance counted on the fleet database, mapped to the
    /// T_UsersControlsParc table; the twin of TUsersControlsP (T_UsersControlsP) on the main database.
    /// IdentUC is the identity string built from serial number, user, session, host and application name.
    /// </summary>
    public class TUsersControlsParc : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "T_UsersControlsParc";
        private const string PrimaryKeyColumn = "PK_TUC";
        public const string PrimaryKeyWithTableName = "T_UsersControlsParc.PK_TUC";

        public static readonly string IdentUCFullStr = TUsersControlsParc.DatatableName + ".IdentUC";
        public string IdentUC
        {
            get { return _IdentUC;}
            set { _IdentUC = value;}
        }
        string _IdentUC = EmptyValues.STRING;

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){IdentUCFullStr};

        public static readonly string IdentUCTsl = "IdentUC";
        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                                   IdentUCTsl};

        public TUsersControlsParc():base()
        {
         InitTUsersControlsParc();
        }
        /// <summary>
        /// Sets the table, the key column and the columns to write.
        /// </summary>
        public void InitTUsersControlsParc()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){IdentUCTsl};
        }

        public void Dispose()
        {

        }
    }
}
