namespace DaliCommunication
{
	/// <summary>
	/// Priority a DaliSequence is sent with (first block, param_1, bits 0..6). Several names are
	/// used by the callers for the same levels.
	/// </summary>
	public enum TypePriority : byte
	{
		Send = 1,
		seSingleCommand = 1,
		PROGRAM = 2,
		Priority3 = 3,
		Priority4 = 4,
		priority4 = 4,
		initialising = 5
	}
}
