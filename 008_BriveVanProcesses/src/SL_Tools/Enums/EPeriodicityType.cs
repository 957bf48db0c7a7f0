namespace SL_Tools.Enums
{
	/// <summary>
	/// Periodicity of a parc control (OdometerPeriodicityType, TimePeriodicityType, HourPeriodicityType, read as
	/// EAlertMileageType / EAlertPeriodType / EAlertHourType): NotPeriodic is a value none of them has, so no next
	/// deadline is added once the control is done.
	/// </summary>
	public enum EPeriodicityType : byte
	{
		NotPeriodic = 255
	}
}
