namespace DaliCommunication
{
	/// <summary>
	/// Frame kind of one command step (DaliSequenceStep.param_0 of a Data step).
	/// </summary>
	public enum TypeDaliSequenceCommandType : byte
	{
		Nothing = 0,
		TwoByte = 1,
		ThreeByte = 2
	}
}
