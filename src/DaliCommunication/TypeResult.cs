namespace DaliCommunication
{
	/// <summary>
	/// Result of an interface-level action such as DaliUnit_Base.ApplicationStop.
	/// </summary>
	public enum TypeResult
	{
		Ok,
		Error,
		TimeOut,
		NotSupported
	}

	public delegate void TypeResultEventHandler(TypeResult parTypeResult, object parTag);
}
