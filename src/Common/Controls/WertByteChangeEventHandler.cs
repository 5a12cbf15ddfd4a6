namespace Common.Controls
{
	/// <summary>
	/// Raised by the byte entry controls when the user has changed the value; wert is the new byte.
	/// </summary>
	public delegate void WertByteChangeEventHandler(object sender, byte wert);
}
