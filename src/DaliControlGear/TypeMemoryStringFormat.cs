namespace DaliCommunication
{
	/// <summary>
	/// How the bytes of a MemoryDescriptor are shown as text.
	/// </summary>
	public enum TypeMemoryStringFormat
	{
		/// <summary>
		/// One byte as number, several bytes as one big-endian number.
		/// </summary>
		Nothing = 0,
		/// <summary>
		/// A 48-bit GTIN as 13-digit number text.
		/// </summary>
		GtinText,
		/// <summary>
		/// Two bytes as "major.minor".
		/// </summary>
		Version,
		/// <summary>
		/// Serial number bytes as hex text, most significant first.
		/// </summary>
		DPSerial
	}
}
