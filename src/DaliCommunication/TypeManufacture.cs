namespace DaliCommunication
{
	/// <summary>
	/// Maker a GTIN belongs to, as far as the statistics tell them apart.
	/// </summary>
	public enum TypeManufacture
	{
		Unknown,
		SYROVIO,
		Jaldetia
	}
}
