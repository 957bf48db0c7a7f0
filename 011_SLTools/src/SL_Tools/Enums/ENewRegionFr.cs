/*
 * Int region codes with gaps and None = 0; several members keep ERegionFr's numbers, such as 11,
 * 24, 52, 53, 93 and 94.
 */
namespace SL_Tools.Enums
{
	public enum ENewRegionFr : int
	{
		None = 0,
		Ile_De_France = 11,
		Centre_Val_De_Loire = 24,
		Bourgogne_Franche_Comte = 27,
		Normandie = 28,
		Hauts_De_France = 32,
		Grand_Est = 44,
		Pays_De_Loire = 52,
		Bretagne = 53,
		Nouvelle_Aquitaine = 75,
		Occitanie = 76,
		Auvergne_Rhone_Alpes = 84,
		Provence_Alpes_Cote_Azur = 93,
		Corse = 94
	}
}
