using System.Globalization;

namespace Common
{
	/// <summary>
	/// One language the user can choose: its culture name (e.g. "de-DE") and the name shown.
	/// </summary>
	public class LanguageEntry
	{
		private readonly string cultureName;
		private readonly string displayName;

		public LanguageEntry(string cultureName, string displayName)
		{
			this.cultureName = cultureName;
			this.displayName = displayName;
		}

		public string CultureName
		{
			get { return cultureName; }
		}

		public string DisplayName
		{
			get { return displayName; }
		}

		/// <summary>
		/// The two-letter ISO name ("en", "de").
		/// </summary>
		public string TwoLetterName
		{
			get { return new CultureInfo(cultureName).TwoLetterISOLanguageName; }
		}

		/// <summary>
		/// True for this culture name or any culture of the same language ("de", "de-AT").
		/// </summary>
		public bool Matches(string name)
		{
			if (string.IsNullOrEmpty(name))
			{
				return false;
			}
			if (string.Compare(name, cultureName, true, CultureInfo.InvariantCulture) == 0)
			{
				return true;
			}
			try
			{
				return new CultureInfo(name).TwoLetterISOLanguageName == TwoLetterName;
			}
			catch (CultureNotFoundException)
			{
				return false;
			}
		}

		public override string ToString()
		{
			return displayName;
		}
	}
}
