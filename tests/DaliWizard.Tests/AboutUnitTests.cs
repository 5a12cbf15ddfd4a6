using System.Linq;
using System.Windows.Forms;
using Common;
using Common.Controls;
using Common.Forms;
using Xunit;
using Window = DaliWizard.Tests.MainWindowTests.Window;

namespace DaliWizard.Tests
{
	/// <summary>
	/// The About box of the main window with the connected interface (on the bus stand-in, so it
	/// shares its collection).
	/// </summary>
	[Collection("Bus stand-in")]
	public class AboutUnitTests
	{
		[Fact]
		public void AboutShowsTheFirmwareOfTheConnectedUnitAndTheAccessLevel()
		{
			using (Window window = new Window(GlobalAccessValue.Access))
			{
				string firmware = null, level = null;
				using (MainWindowTests.Drive<AboutForm>(about =>
				{
					firmware = MainWindowTests.Find<Control>(about, "label_AboutDaliUnitFirmwareVersion").Text;
					// the service page only shows the level of this session
					level = MainWindowTests.All(MainWindowTests.All(about).OfType<AboutPage_ServiceMode>().Single()).Last().Text;
					about.Close();
					return true;
				}))
				{
					MainWindowTests.Click(window.Form, "toolStripButton_Help_About_Click");
				}
				Assert.Equal(window.Unit.daliUnitProperties.Version, firmware);
				Assert.Equal(GlobalAccessValue.Access.ToString(), level);
			}
		}
	}
}
