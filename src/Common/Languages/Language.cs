namespace Common.Languages
{
	/// <summary>
	/// The languages the text tables hold.
	/// </summary>
	public static class Language
	{
		public static readonly LanguageEntry English = new LanguageEntry("en-US", "English");
		public static readonly LanguageEntry German = new LanguageEntry("de-DE", "Deutsch");
	}
}
