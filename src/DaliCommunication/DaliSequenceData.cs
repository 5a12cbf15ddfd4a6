namespace DaliCommunication
{
	/// <summary>
	/// Result of a sequence handed from the receive path to a waiting DaliPort.SendSequenceSync.
	/// </summary>
	public class DaliSequenceData
	{
		public byte port;
		public TypeSequenceResult result;
		public DaliSequence daliSequence;
	}
}
