namespace DaliCommunication
{
	/// <summary>
	/// Frame kind a bus command is sent in.
	/// </summary>
	public enum ForwardFrameType
	{
		DaliTwoByte,
		DaliThreeByte,
		Syrovio
	}
}
