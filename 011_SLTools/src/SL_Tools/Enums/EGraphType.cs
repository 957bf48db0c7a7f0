/*
 * Byte chart styles in two ranges with no member at 0: basic kinds Area to XYPlot take 1 to 13,
 * and the variants LineSimple to Point take 200 to 214.
 */
namespace SL_Tools.Enums
{
	public enum EGraphType : byte
	{
		Area = 1,
		Bar = 2,
		Bubble = 3,
		Candle = 4,
		Gantt = 5,
		HiLo = 6,
		HiLoOpenClose = 7,
		Histogram = 8,
		Pie = 9,
		Polar = 10,
		Radar = 11,
		Step = 12,
		XYPlot = 13,
		/// <summary>
		/// The variant range restarts at 200, so 14 to 199 carry no member.
		/// </summary>
		LineSimple = 200,
		LineSmooth = 201,
		ColumnSimple = 202,
		ColumnStacked = 203,
		ColumnPercentStacked = 204,
		BarSimple = 205,
		BarStacked = 206,
		BarPercentStacked = 207,
		PieSimple = 208,
		PieExploded = 209,
		DoughnutSimple = 210,
		DoughnutExploded = 211,
		AreaStacked = 212,
		AreaPercentStacked = 213,
		Point = 214
	}
}
