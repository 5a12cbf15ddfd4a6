namespace DaliCommunication
{
	/// <summary>
	/// Outcome of a DaliSequence, handed to its DaliSequenceResultEventHandler. The adapter reports
	/// the error values in Start_Cancel (param_1); DaliPort adds ErrorMissingResult and
	/// ErrorNoBusAccess itself.
	/// </summary>
	public enum TypeSequenceResult : byte
	{
		Ok = 0,
		ErrorUnknown = 1,
		ErrorNoBusAccess = 2,
		ErrorMissingResult = 3,
		ErrorBufferFull = 4,
		ErrorNoVoltage = 5,
		ErrorAbort = 6
	}
}
