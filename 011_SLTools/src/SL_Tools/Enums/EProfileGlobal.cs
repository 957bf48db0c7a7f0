/*
 * Int global rights: 1 to 3 cover report favourites, and 4 to 6 the matching graph favourites.
 */
namespace SL_Tools.Enums
{
	public enum EProfileGlobal : int
	{
		ReportsAddFavorites = 1,
		ReportsAttachDetachFavoritesToGroupUser = 2,
		ReportsDeleteFavorites = 3,

		GraphAddFavorites = 4,
		GraphAttachDetachFavoritesToGroupUser = 5,
		GraphDeleteFavorites = 6
	}
}
