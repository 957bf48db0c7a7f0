namespace SL_Tools.Enums
{
	public enum ELanguage : byte
	{
		/// <summary>
		/// French is 0 and is the default value; the numbers skip 12 to 14, 16, 17, 19 and 21.
		/// </summary>
		French = 0,
		English = 1,
		Deutsch = 2,
		Swedish = 3,
		Spanish = 4,
		Italian = 5,
		Netherlander = 6,
		Polish = 7,
		Roman = 8,
		Czech = 9,
		Finnish = 10,
		Grec = 11,
		Portuguese = 15,
		Hungary = 18, // "Hongrois" tags... HU for Hungary
		Latvija = 20, // "Lettonie" tags... LV for Latvija
		Flemish = 22, // "Flamand" tags... BE for Belgium
		Brazil = 23, // "Brésilien" tags... BR for Brazil
		/// <summary>
		/// Constant is 99, apart from the language values.
		/// </summary>
		Constant=99
	}
}
