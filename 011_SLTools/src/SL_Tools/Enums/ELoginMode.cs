/*
 * Byte login modes, None = 0, then Active Directory and login-password variants at 1 to 5.
 */
namespace SL_Tools.Enums
{
	public enum ELoginMode : byte
	{
		None = 0,
		FullActiveDirectoryConnected = 1,
		FullActiveDirectoryDisconnected = 2,
		ActiveDirectoryConnected = 3,
		LoginPasswordConnected = 4,
		LoginPasswordDisconnected = 5
	}
}
