namespace Common.Controls
{
	/// <summary>
	/// What a byte entry control shows: nothing (Clear), a single value, a range of values,
	/// an invalid or unknown value, or values from several ports.
	/// </summary>
	public enum TypeByteState
	{
		Clear,
		Value,
		Range,
		Invalid,
		Unknown,
		MultiPort
	}
}
