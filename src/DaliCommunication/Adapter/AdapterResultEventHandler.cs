namespace DaliCommunication.Adapter
{
	/// <summary>
	/// Reply to a package sent with OptionSendBuffered or LocalizationSend: its payload (behind the
	/// package type), or null when the interface did not answer in time.
	/// </summary>
	public delegate void AdapterResultEventHandler(byte[] data, object tag);

	/// <summary>
	/// Reply to SendPing with the number that came back.
	/// </summary>
	public delegate void PingResultEventHandler(byte number);
}
