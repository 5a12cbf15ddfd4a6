namespace DaliCommunication
{
	/// <summary>
	/// Outcome of a random addressing run on one port.
	/// </summary>
	public enum TypeAddressingResult
	{
		Ok = 0,
		/// <summary>
		/// Several gear share one random address and could not be told apart.
		/// </summary>
		ErrorMultiRandom,
		/// <summary>
		/// More gear than free short addresses.
		/// </summary>
		ErrorNoFreeAddress,
		/// <summary>
		/// The bus did not take the commands or the run was aborted.
		/// </summary>
		ErrorCommunication,
		Aborted
	}
}
