namespace SL_Tools.Enums
{
	/// <summary>
	/// Values are explicit from 0 to 5; AddInventory and DeleteInventory are a pair, 4 and 5.
	/// </summary>
	public enum EArticleMovingType:byte
	{
		Enter=0,   // Entrée en stock depuis fournisseur
		Exit = 1,  // Sortie de stock
		Order = 2, // Commande
		ExitPlanned = 3, // Sortie de stock Planifiée
		AddInventory = 4, // Inventaire Article
		DeleteInventory = 5, // Annuler Inventaire Article
	}
}
