namespace DaliCommunication
{
	/// <summary>
	/// End of a DaliSequence on a port: Ok once every step has its reply.
	/// </summary>
	public delegate void DaliSequenceResultEventHandler(byte port, TypeSequenceResult result, DaliSequence sequence);

	/// <summary>
	/// Reply to one step of a DaliSequence (AddTwoByteCommand/AddThreeByteCommand with a handler);
	/// tag is the object given with the step.
	/// </summary>
	public delegate void DaliSequenceStepResultEventHandler(byte port, Common.TypeReply replyType, byte replyValue, object tag);
}
