namespace DaliCommunication.Adapter.Lan
{
	/// <summary>
	/// What ClientTcp reports through EventClientTcp (passed as the sender).
	/// </summary>
	public class ClientTcpEvent
	{
		public ClientTcp.EventType eventType;
		public object data;

		public ClientTcpEvent(ClientTcp.EventType eventType, object data)
		{
			this.eventType = eventType;
			this.data = data;
		}
	}
}
