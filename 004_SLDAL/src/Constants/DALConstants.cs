namespace SL_DAL.Constants
{
    /// <summary>
    /// Sql Language Constants.
    /// </summary>
	public class DALConstants
	{
        /// <summary>
        /// Primary key key.
        /// </summary>
        public const string PK_KEY = "PK";
        /// <summary>
        /// Table key.
        /// </summary>
        public const string TABLE_KEY = "_TABLE";
        /// <summary>
        /// Hook key.
        /// </summary>
        public const string HOOK_KEY = "[]";
	}
}
