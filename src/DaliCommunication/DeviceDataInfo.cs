namespace DaliCommunication
{
	/// <summary>
	/// Summary of one GTIN of the device catalogue (DeviceDataProvider.GetList).
	/// </summary>
	public class DeviceDataInfo
	{
		public string gtin;
		public string category;
		public string shortName;
	}
}
