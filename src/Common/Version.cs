using System.Reflection;

namespace Common
{
	/// <summary>
	/// The version of the running program.
	/// </summary>
	public static class Version
	{
		/// <summary>
		/// "major.minor", with ".build" when withBuild and ".revision" when withRevision as well.
		/// </summary>
		public static string GetProgVersion(bool withBuild, bool withRevision)
		{
			Assembly assembly = Assembly.GetEntryAssembly() ?? typeof(Version).Assembly;
			System.Version v = assembly.GetName().Version;
			string text = v.Major + "." + v.Minor;
			if (withBuild)
			{
				text += "." + v.Build;
				if (withRevision)
				{
					text += "." + v.Revision;
				}
			}
			return text;
		}
	}
}
