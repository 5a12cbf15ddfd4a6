namespace DaliCommunication
{
	/// <summary>
	/// A frame seen on the bus; iecInputDeviceMode tells how its 24-bit frames were read.
	/// </summary>
	public delegate void ReceiveDaliItemEventHandler(DaliItem daliItem, bool iecInputDeviceMode);
}
