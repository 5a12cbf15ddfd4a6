using System;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Texts: the tables register through the start step (Program.RunInitOnLoad) and are looked
	/// up through Resource, as MainForm connects them.
	/// </summary>
	[Collection("Texts and options")]
	public class TextsTests
	{
		private static readonly CultureInfo English = new CultureInfo("en-US");
		private static readonly CultureInfo German = new CultureInfo("de-DE");

		internal static void StartTexts()
		{
			Assembly program = typeof(Resource).Assembly;
			Type start = program.GetType("DaliWizard.Program");
			if (start != null)
			{
				start.GetMethod("RunInitOnLoad", BindingFlags.Public | BindingFlags.Static).Invoke(null, new object[] { program });
			}
			else
			{
				// the same start step while Program is not in the build
				foreach (Type type in program.GetTypes())
				{
					if (type.IsDefined(typeof(InitOnLoadAttribute), false))
					{
						System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
					}
				}
			}
			Resource.Connect("", "DaliProfessional_v3.Resource.Dali_Text", "ResText");
		}

		[Fact]
		public void GetStringGivesTheTableTextsOfBothTableStylesInEnglishAndGerman()
		{
			StartTexts();
			// instance-style table (DaliWizard_Generated)
			Assert.Equal("Device type 0", Resource.GetString("DeviceType0_", English));
			Assert.Equal("Gerätetyp 0", Resource.GetString("DeviceType0_", German));
			// static table with a resolver (DaliProfessional_Generated)
			Assert.Equal("Restart the program to use the selected language", Resource.GetString("IDS_RestartSoftwareLanguage", English));
			Assert.Equal("Zur Verwendung der selektierten Sprache ist ein Neustart notwendig", Resource.GetString("IDS_RestartSoftwareLanguage", German));
			Assert.Equal("Lichtwert", Resource.GetString("IDS_LightLevel", German));
			Assert.Equal("IDS_NoSuchTextAnywhere", Resource.GetString("IDS_NoSuchTextAnywhere", German));
		}

		[Fact]
		public void TextsMissingInALanguageFallBackToEnglish()
		{
			StartTexts();
			// the docking table holds English only; French has no table at all
			Assert.Equal("Window List", Resource.GetString("IDS_DockPaneStrip_ToolTipWindowList", German));
			// a German text of one table wins over the English fallback of the other
			Assert.Equal("Interne DALI Versorgung", Resource.GetString("IDS_Internal_DALI_Supply", German));
			Assert.Equal("Device type 0", Resource.GetString("DeviceType0_", new CultureInfo("fr-FR")));
			Assert.Equal("Restart the program to use the selected language", Resource.GetString("IDS_RestartSoftwareLanguage", new CultureInfo("fr-FR")));
		}

		[Fact]
		public void ALanguageOfNoAddedEntryLeavesTheChoiceUnchanged()
		{
			LanguageSelectorGui selector = new LanguageSelectorGui();
			selector.AddLanguage(Common.Languages.Language.English);
			selector.AddLanguage(Common.Languages.Language.German);
			selector.CurrentLanguage = "de-AT";
			Assert.Equal("de-DE", selector.CurrentLanguage);
			selector.CurrentLanguage = "fr-FR";
			Assert.Equal("de-DE", selector.CurrentLanguage);
		}
	}
}
