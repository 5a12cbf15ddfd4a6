namespace Common.Controls
{
	/// <summary>
	/// The unit a colour temperature is shown and typed in: Kelvin or Mired.
	/// </summary>
	public enum TypColorTempControlInputMode
	{
		ColorTemperature,
		Mired
	}
}
