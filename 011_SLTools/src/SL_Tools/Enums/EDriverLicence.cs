namespace SL_Tools.Enums
{
	/// <summary>
	/// No explicit values: C1 is 0 and BE is 10, so inserting a licence shifts every later number.
	/// </summary>
	public enum EDriverLicence: byte
	{
		C1,
		C1E,
		C,
		CE,
		D1,
		D1E,
		D, //DE et/ou D ?
		DE,
		B,
		B1,
		BE
	}
}
