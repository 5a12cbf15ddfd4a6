using System;
using System.IO;
using Common;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// The settings file is read with the key MainForm gives, so a plain file written by
	/// hand is no settings file and grants nothing.
	/// </summary>
	[Collection("Bus stand-in")]
	public class SettingsFileTests
	{
		[Fact]
		public void APlainSettingsFileWrittenByHandGrantsNoAccessRight()
		{
			string file = Path.Combine(Path.GetTempPath(), "settings" + Guid.NewGuid().ToString("N") + ".osrxml");
			AccessRight before = GlobalAccessValue.Access;
			MainWindowTests.Start();
			MainForm form = new MainForm();
			try
			{
				File.WriteAllText(file, "<MirolorXmlFile><Options ItemVersion=\"1\"><OptionData userAccessRight=\"16\" /></Options></MirolorXmlFile>");
				GlobalAccessValue.Access = AccessRight.None;
				Options.PropOptionData.userAccessRight.ValidWert = 0;

				Assert.False(form.LoadSettings(file, XmlMode.Backup));
				Assert.False(GlobalAccessValue.CheckAccess(AccessRight.ExpertIII));
			}
			finally
			{
				GlobalAccessValue.Access = before;
				MainWindowTests.Dispose(form);
				File.Delete(file);
			}
		}
	}
}
