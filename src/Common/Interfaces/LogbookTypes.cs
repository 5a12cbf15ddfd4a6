namespace Common.Interfaces.LogbookTypes
{
	/// <summary>
	/// Weight of a logged entry.
	/// </summary>
	public enum RaiseCategory
	{
		INFO,
		WARNING,
		ERROR,
		FATAL
	}

	/// <summary>
	/// Where a logged entry goes: FILE only into the log file, DISPLAY also to the user.
	/// </summary>
	public enum Logging
	{
		FILE,
		DISPLAY
	}
}
