/*
 * Int glossary categories 0 to 8: seven Sinister lists take 0 to 6, then Order = 7 and
 * RequestRepair = 8.
 */
namespace SL_Tools.Enums
{
	public enum EGlossaryParc : int
	{
		SinisterLocalisation = 0,
		SinisterConfiguration = 1,
		SinisterCircumstances = 2,
		SinisterPeriod = 3,
		SinisterCause = 4,
		SinisterDamageInternalType = 5,
		SinisterDamageThirdPartyNature = 6,
		Order = 7,
		RequestRepair = 8
	}
}
