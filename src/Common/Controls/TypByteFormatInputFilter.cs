namespace Common.Controls
{
	/// <summary>
	/// The set of input modes a byte control offers in its context menu (bits of
	/// TypByteFormatInputMode).
	/// </summary>
	[System.Flags]
	public enum TypByteFormatInputFilter : byte
	{
		Decimal = 0x01,
		Hex = 0x02,
		Percent = 0x04,
		Binary = 0x08,
		Address = 0x10,
		FadeTime = 0x20,
		FadeRate = 0x40,
		DecimalPercent = Decimal | Percent,
		DecimalHexPercent = Decimal | Hex | Percent,
		DecimalHexBinary = Decimal | Hex | Binary
	}
}
