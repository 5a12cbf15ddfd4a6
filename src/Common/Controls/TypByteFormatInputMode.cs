namespace Common.Controls
{
	/// <summary>
	/// The format a byte is shown and typed in. Each mode is one bit, the same bit as in
	/// TypByteFormatInputFilter, so a filter tells which modes a control offers.
	/// </summary>
	public enum TypByteFormatInputMode : byte
	{
		Decimal = 0x01,
		Hex = 0x02,
		Percent = 0x04,
		Binary = 0x08,
		Address = 0x10,
		FadeTime = 0x20,
		FadeRate = 0x40
	}
}
