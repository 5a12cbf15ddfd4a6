namespace DaliCommunication
{
	/// <summary>
	/// How far a device's identity (GTIN, firmware) could be read.
	/// </summary>
	public enum TypeDeviceDataState
	{
		Nothing,
		Valid,
		InvalidGtin,
		NoGtinSupport,
		MissingData,
		Virtual
	}
}
