namespace DaliCommunication.Adapter
{
	/// <summary>
	/// Kind of interface DaliUnitCenter.ReadDevices looks for.
	/// </summary>
	public enum AdapterDevice
	{
		Magic,
		Lan
	}
}
