namespace Common.Controls
{
	/// <summary>
	/// The format a 16 bit value is shown and typed in.
	/// </summary>
	public enum TypUShortFormatInputMode
	{
		Decimal,
		Hex
	}
}
