namespace Common.Forms
{
	/// <summary>
	/// The icons MessageBoxCheckable can show.
	/// </summary>
	public enum MessageBoxIconEx
	{
		None,
		Information,
		Error,
		Question,
		Exclamation,
		Checkmark
	}
}
