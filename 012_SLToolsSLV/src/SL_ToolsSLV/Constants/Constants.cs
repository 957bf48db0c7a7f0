/*
 * Holds shared string constants: a provider invariant name and a property name.
 */
namespace SL_ToolsSLV.Constants
{
    public class Constants
    {
        public const string SQLSERVER_DBPROVIDER_FACTORY="System.Data.SqlClient";
		public const string UPDATE_REQUIRED_PROPERTY = "UpdateRequired";
       
    
    }
}
