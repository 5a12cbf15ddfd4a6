namespace Common
{
	/// <summary>
	/// Texts in several languages. The lookup itself is Resource (GetString with or without a
	/// culture); this name is kept for the files that import it.
	/// </summary>
	public static class MultilingualResource
	{
	}
}
