/*
 * Byte actions on favourites, AddFavourite = 0 and RemoveFavourite = 1.
 */
namespace SL_Tools.Enums
{
	public enum EFavouritesActions : byte
	{
		AddFavourite,
		RemoveFavourite
	}
}
