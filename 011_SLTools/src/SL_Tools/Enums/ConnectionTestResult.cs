namespace SL_Tools.Enums
{
	/// <summary>
	/// Check if connection is ok, and if it's the right version of database
	/// </summary>
	public enum ConnectionTestResult : byte
	{
		/// <summary>
		/// Impossible to connect data server with Login & Password
		/// </summary>
		ServerNok = 0,
		/// <summary>
		/// Connection with data server done
		/// </summary>
		ConnectionOk = 1,
		/// <summary>
		/// Connection with data server done
		/// but impossible to connect database with Login & Password
		/// </summary>
		ServerOk_DatabaseNoExist = 2,
		/// <summary>
		/// Connection with data server done
		/// but impossible to connect database with Login & Password
		/// </summary>
		ServerOk_DatabaseNoExistConnectNok = 3,
		/// <summary>
		/// Connection with data server done
		/// but impossible to connect database with Login & Password
		/// </summary>
		ServerOk_DatabaseExist_AndNok = 4,
		/// <summary>
		/// Connection with data server done
		/// and connection with database done
		/// but failed to get data in table "Licence"
		/// </summary>
		ServerOk_DatabaseExist_TableNoExist = 5,
		/// <summary>
		/// Connection with data server done
		/// and connection with database done
		/// but version of database is too old
		/// </summary>
		ServerOk_DatabaseExist_TableOk_VersionNok = 6,
	}
}
