namespace DaliCommunication
{
	/// <summary>
	/// Why a configuration transfer to a unit failed.
	/// </summary>
	public enum TypeConfigurationError
	{
		Nothing,
		NoConnection,
		TimeOut,
		WrongCode,
		TransferError,
		NotSupported
	}
}
