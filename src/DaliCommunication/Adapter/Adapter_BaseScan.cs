namespace DaliCommunication.Adapter
{
	/// <summary>
	/// An interface found by a scan, handed to Adapter_Base.Open; connectData holds what the
	/// adapter needs to reach it (an address text for the LAN adapter).
	/// </summary>
	public class Adapter_BaseScan
	{
		public string name;
		public object connectData;

		public Adapter_BaseScan(string name, object connectData)
		{
			this.name = name;
			this.connectData = connectData;
		}

		public override string ToString()
		{
			return name;
		}
	}
}
