/*
 * Byte family situations: Maried = 0, Pacs = 1, Single = 2.
 */
using System;

namespace SL_Tools.Enums
{
	public enum EFamilySituation:byte
	{
		Maried = 0,
		Pacs = 1,
		Single = 2
	}
}
