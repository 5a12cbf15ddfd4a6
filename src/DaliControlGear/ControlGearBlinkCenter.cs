namespace DaliControlGear
{
	/// <summary>
	/// Holds the one blink sequence of the program, shared by all screens.
	/// </summary>
	public static class ControlGearBlinkCenter
	{
		public static readonly ControlGearBlink controlGearBlink = new ControlGearBlink();
	}
}
