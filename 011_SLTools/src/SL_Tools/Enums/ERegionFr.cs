/*
 * Int region codes with None = 0, then two-digit values with gaps; ENewRegionFr reuses several of
 * them unchanged, for example 11, 24, 52, 53, 93 and 94.
 */
namespace SL_Tools.Enums
{
	public enum ERegionFr : int
	{
		None = 0,
		Ile_de_France = 11,
		Champagne_Ardenne = 21,
		Picardie = 22,
		Haute_Normandie = 23,
		Centre = 24,
		Basse_Normandie = 25,
		Bourgogne = 26,
		Nord_Pas_de_Calais = 31,
		Lorraine = 41,
		Alsace = 42,
		Franche_Comte = 43,
		Pays_de_Loire = 52,
		Bretagne = 53,
		Poitou_Charente = 54,
		Aquitaine = 72,
		Midi_Pyrenees = 73,
		Limousin = 74,
		Rhone_Alpes = 82,
		Auvergne = 83,
		Languedoc_Roussillon = 91,
		Provence_Alpes_Cote_Azur = 93,
		Corse = 94
	}
}
