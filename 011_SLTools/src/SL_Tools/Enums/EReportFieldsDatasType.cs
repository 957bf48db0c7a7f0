/*
 * Int field data types, String = 0 through Boolean = 5.
 */
using System;

namespace SL_Tools.Enums
{
	public enum EReportFieldsDatasType:int
	{
		String = 0,
		DateOnly = 1,
		TimeOnly = 2,
		DateTime = 3,
		Numeric = 4,
		Boolean = 5
	}
}
