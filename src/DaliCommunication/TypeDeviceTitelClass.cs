namespace DaliCommunication
{
	/// <summary>
	/// What a DeviceTitel names.
	/// </summary>
	public enum TypeDeviceTitelClass
	{
		ByPosition,
		ControlGear,
		InputCoupler,
		InputChannel,
		ControlCoupler,
		DaliUnit
	}
}
