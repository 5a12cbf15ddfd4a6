using System;
using System.Threading;
using System.Windows.Forms;
using Common.Controls;
using Common.Forms;
using DaliCommunication;
using DaliCommunication.Adapter;
using DaliUnit.Magic;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// The About box of the connected interface (on the bus stand-in, so it shares its collection).
	/// </summary>
	[Collection("Bus stand-in")]
	public class Part3_AboutUnitTests
	{
		[Fact]
		public void TheAboutBoxShowsTheFirmwareOfTheConnectedUnit()
		{
			DaliUnitCenter.ReadDevices(AdapterDevice.Magic);
			DaliUnit_MagicLight unit = null;
			for (int i = 0; i < DaliUnitCenter.daliUnitContainer.Count && unit == null; i++)
				unit = DaliUnitCenter.daliUnitContainer.GetElement(i) as DaliUnit_MagicLight;
			Assert.NotNull(unit);
			if (!unit.IsOnline())
				Assert.True(unit.adapter.Open());
			for (int i = 0; i < 200 && !unit.daliUnitProperties.versionMajor.Valid; i++)
				Thread.Sleep(20);
			Assert.True(unit.daliUnitProperties.versionMajor.Valid);

			using (AboutForm about = new AboutForm())
			{
				AboutPage_AboutOnlyDaliUnit page = new AboutPage_AboutOnlyDaliUnit();
				page.DaliUnitAboutDaliUnit = unit;
				about.AddPage(page);
				page.RefreshAboutDaliUnitData();

				Control firmware = page.Controls.Find("label_AboutDaliUnitFirmwareVersion", true)[0];
				Assert.Equal(unit.daliUnitProperties.Version, firmware.Text);
				Assert.Equal(unit.daliUnitProperties.serialNumber.Text, page.Controls.Find("label_AboutDaliUnitSerial", true)[0].Text);
			}
		}
	}
}
