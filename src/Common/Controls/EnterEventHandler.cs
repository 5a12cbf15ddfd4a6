namespace Common.Controls
{
	/// <summary>
	/// Raised when the Enter key has been pressed in an entry control and its text was taken over.
	/// </summary>
	public delegate void EnterEventHandler(object sender);
}
