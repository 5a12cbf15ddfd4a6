namespace DaliCommunication
{
	/// <summary>
	/// Type of a DaliSequenceStep package. DaliPort sends AnswerBlock packages (blocks of command
	/// steps; the first carries the sequence number and priority, the last has bit 0x80 of param_1)
	/// and Abort; the interface answers Start_Ok/Data_Ack per block, Finish (number, trials),
	/// AnswerBlock (the replies), Start_Cancel (number, result), Cancel (resend) and FreeBufferSize.
	/// TwoByte/ThreeByte-steps inside a sequence are Data steps; Answer carries one reply.
	/// Start, Nr, Index, Send and Stop are the older single-step handshake.
	/// </summary>
	public enum TypeDaliSequenceStepType : byte
	{
		Nothing = 0,
		Data = 1,
		Answer = 2,
		AnswerBlock = 3,
		Start_Ok = 4,
		Start_Cancel = 5,
		Data_Ack = 6,
		Finish = 7,
		Cancel = 8,
		Abort = 9,
		FreeBufferSize = 10,
		Start = 16,
		Nr = 17,
		Index = 18,
		Send = 19,
		Stop = 20
	}
}
