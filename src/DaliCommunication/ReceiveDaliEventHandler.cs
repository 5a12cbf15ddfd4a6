namespace DaliCommunication
{
	/// <summary>
	/// Reply to a DaliEvent sent through DaliPort.SendDaliEvent; data is the object given there.
	/// </summary>
	public delegate void ReceiveDaliEventHandler(DaliEvent daliEvent, object data);
}
