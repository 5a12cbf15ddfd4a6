/*
 * Runs the configuration and state panels against simulated gear of several device types. Each
 * test connects and searches through ControlGearTests, reads the device types the way the device
 * search does, and selects one gear by broadcast. The page for that type must then appear. The
 * test presses its buttons and waits, through Shows, for the controls to reflect what the gear
 * answers. Shows delivers the change messages itself in each poll, so the controls update without
 * relying on a running window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common;
using Common.Controls;
using DaliCommunication;
using DaliControlGear;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// The device type pages on the bus stand-in: a searched gear of another type than the LED
	/// gear opens its page in the configuration panel, and what the page writes reads back.
	/// </summary>
	[Collection("Bus stand-in")]
	public class DeviceTypePagesTests
	{
		/// <summary>
		/// Pumps the screens' change messages (the main window's timer does it) until it holds.
		/// </summary>
		private static bool Shows(Func<bool> condition)
		{
			// Each poll first delivers any pending change messages and then tests the condition,
			// for up to 10 s in all.
			return MainWindowTests.WaitFor(delegate() { ChangeMessageCenter.Action(); return condition(); }, 10000);
		}

		/// <summary>
		/// Find with true also searches nested controls; Single fails the test if the name is
		/// missing or appears twice.
		/// </summary>
		private static void Click(Control page, string name)
		{
			((Button)page.Controls.Find(name, true).Single()).PerformClick();
		}

		[Fact]
		public void SwitchingGear_OpensItsPart208Page_AndAThresholdItWritesReadsBack()
		{
			MainWindowTests.Start();
			DaliUnit_BaseExtended unit = ControlGearTests.Connect();
			List<ControlGear> gear = ControlGearTests.Search(unit);
			// the device types, read as the device search reads them (MASK, QUERY NEXT DEVICE TYPE)
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			list.AddItem("deviceType");
			ManualResetEvent done = new ManualResetEvent(false);
			// Scan on port 1 reads deviceType for the searched gear; only completion is awaited,
			// not the ok flag.
			Assert.True(unit.controlGearContainer.Scan(1, list, delegate(bool ok, object tag) { done.Set(); }));
			Assert.True(done.WaitOne(60000));
			// Single also proves that exactly one searched gear reports device type 7.
			ControlGear switching = gear.Single(g => g.ExistDeviceType(7));
			Assert.False(switching.ExistDeviceType(6));

			using (Panel_ControlGear_Configuration panel = new Panel_ControlGear_Configuration())
			{
				panel.Show();
				BroadcastMessageCenter.Send(null, "selectControlGear", unit, switching);
				// The page for type 7 must appear and the page for type 6 must not; the message
				// names the page on failure.
				Assert.True(Shows(() => panel.tabControl_DeviceType.TabPages.Contains(panel.tabPage_DeviceType7)), "Part 208 page");
				Assert.False(panel.tabControl_DeviceType.TabPages.Contains(panel.tabPage_DeviceType6));

				TabPage page = panel.tabPage_DeviceType7;
				panel.tabControl_DeviceType.SelectedTab = page;
				ByteControl upSwitchOn = (ByteControl)page.Controls.Find("byteControl_p208_UpSwitchOnThreshold", true).Single();
				// Reads all of the page's items; the simulated gear answers 1 for the up switch-on
				// threshold.
				Click(page, "btn_QueryAll");
				Assert.True(Shows(() => upSwitchOn.Valid && upSwitchOn.Wert == 1), "the gear's up switch-on threshold");

				// the program hands selections on through its broadcast thread: the page's reads end first
				Assert.True(Shows(() => unit.controlGearContainer.Progress.IsFree()));
				// The value is set in the control before Send, so the send carries 100.
				upSwitchOn.Wert = 100;
				Click(page, "btn_Send_p208_UpSwitchOnThreshold");
				((ControlGearDeviceType)switching.GetDeviceTypeElement(7))["p208_UpSwitchOnThreshold"].Clear();
				Assert.True(Shows(() => !upSwitchOn.Valid));
				Click(page, "btn_Query_p208_UpSwitchOnThreshold");
				Assert.True(Shows(() => upSwitchOn.Valid && upSwitchOn.Wert == 100), "written threshold read back");
			}
		}

		/// <summary>
		/// Searches the gear, reads what the device search reads of their types (device types,
		/// colour type features) and selects the gear of deviceType in the panel.
		/// </summary>
		private static ControlGear SelectGearOf(byte deviceType, DaliWizard.Panels.Panel_DeviceType_Base panel, out DaliUnit_BaseExtended unit)
		{
			MainWindowTests.Start();
			unit = ControlGearTests.Connect();
			List<ControlGear> gear = ControlGearTests.Search(unit);
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			list.AddItem("deviceType");
			// Read together with the device types, so colour gear carry their type features when
			// selected.
			list.AddItem("p209_ColourTypeFeature");
			ManualResetEvent done = new ManualResetEvent(false);
			Assert.True(unit.controlGearContainer.Scan(1, list, delegate(bool ok, object tag) { done.Set(); }));
			Assert.True(done.WaitOne(60000));
			// Single fails unless exactly one searched gear reports the requested device type.
			ControlGear found = gear.Single(g => g.ExistDeviceType(deviceType));
			panel.Show();
			BroadcastMessageCenter.Send(null, "selectControlGear", unit, found);
			return found;
		}

		[Fact]
		public void ColourGear_Part102PageOffersItsColourModes_AndAPowerOnColourItSendsShowsAgain()
		{
			using (Panel_ControlGear_Configuration panel = new Panel_ControlGear_Configuration())
			{
				DaliUnit_BaseExtended unit;
				ControlGear colourGear = SelectGearOf(8, panel, out unit);
				LevelDT8Control powerOn = (LevelDT8Control)panel.Controls.Find("levelDT8Control_PowerOn", true).Single();
				// The power-on control must offer TW for the type 8 gear before its TW radio is
				// clicked.
				Assert.True(Shows(() => (powerOn.SupportedMode & ColorUtil.TypeSupportedMode.TW) != 0), "TW radio of a colour temperature gear");

				((System.Windows.Forms.RadioButton)powerOn.Controls.Find("radioButton_Tw", true).Single()).PerformClick();
				Click(panel, "btn_SendLevelPowerOn");
				ValidColour stored = ((ControlGear209)colourGear.GetDeviceTypeElement(8)).p209_ColourPowerOn;
				// Sending with TW picked stores the power-on colour in the gear's ControlGear209
				// part in MIRED mode.
				Assert.Equal(ValidColour.TypeColourMode.MIRED, stored.ColourMode);

				// Selecting a gear without type 8 must reset the modes to Nothing, so the final
				// check cannot pass on values left over from before.
				BroadcastMessageCenter.Send(null, "selectControlGear", unit, unit.controlGearContainer.GetDevices(1).First(g => !g.ExistDeviceType(8)));
				Assert.True(Shows(() => powerOn.SupportedMode == ColorUtil.TypeSupportedMode.Nothing), "no colour part for a gear without colour control");
				BroadcastMessageCenter.Send(null, "selectControlGear", unit, colourGear);
				Assert.True(Shows(() => powerOn.Colour != null && powerOn.Colour.ColourMode == ValidColour.TypeColourMode.MIRED && powerOn.Colour.mired.Wert == stored.mired.Wert), "the stored power-on colour shown again");
			}
		}

		[Fact]
		public void EmergencyGear_Part202SendAllKeepsTheFunctionTestInterval_WhenNoneIsPicked()
		{
			using (Panel_ControlGear_Configuration panel = new Panel_ControlGear_Configuration())
			{
				DaliUnit_BaseExtended unit;
				SelectGearOf(1, panel, out unit);
				Assert.True(Shows(() => panel.tabControl_DeviceType.TabPages.Contains(panel.tabPage_DeviceType1)), "Part 202 page");
				TabPage page = panel.tabPage_DeviceType1;
				panel.tabControl_DeviceType.SelectedTab = page;
				ComboBox interval = (ComboBox)page.Controls.Find("comboBox_p202_FunctionTestInterval", true).Single();
				// No interval is picked (-1) when Send All is pressed.
				Assert.Equal(-1, interval.SelectedIndex);
				// Waits for the reads started by the selection to end so they do not mix with the
				// send and query.
				Assert.True(Shows(() => unit.controlGearContainer.Progress.IsFree()));
				Click(page, "Send_p202_All");
				Click(page, "btn_QueryAll");
				// Index 7 is what the gear holds, so Send All with nothing picked left the gear's
				// interval unchanged.
				Assert.True(Shows(() => interval.SelectedIndex == 7), "the gear's own function test interval read back");
			}
		}

		[Fact]
		public void DimmerGear_Part205PageShowsYes_ForAReferenceRunning()
		{
			using (Panel_ControlGear_Configuration panel = new Panel_ControlGear_Configuration())
			{
				DaliUnit_BaseExtended unit;
				SelectGearOf(4, panel, out unit);
				Assert.True(Shows(() => panel.tabControl_DeviceType.TabPages.Contains(panel.tabPage_DeviceType4)), "Part 205 page");
				TabPage page = panel.tabPage_DeviceType4;
				panel.tabControl_DeviceType.SelectedTab = page;
				TextBox running = (TextBox)page.Controls.Find("Box_P205_ReferenceRunning", true).Single();
				Click(page, "btn_Send_p205_ReferenceSystemPower");
				Click(page, "btn_Query_p205_ReferenceRunning");
				// The expected text comes from the resources, so the check holds in any interface
				// language.
				Assert.True(Shows(() => running.Text == Resource.GetString("IDS_Yes")), "reference running (the gear answered yes)");
			}
		}

		[Fact]
		public void DimmerGear_Part205StatePageShowsItsDimmingMethodAndItsLoadRating()
		{
			using (DaliWizard.Panels.Panel_ControlGear_State panel = new DaliWizard.Panels.Panel_ControlGear_State())
			{
				DaliUnit_BaseExtended unit;
				ControlGear dimmer = SelectGearOf(4, panel, out unit);
				Assert.True(Shows(() => panel.tabControl_DeviceType.TabPages.Contains(panel.tabPage_DeviceType4)), "Part 205 page");
				TabPage page = panel.tabPage_DeviceType4;
				panel.tabControl_DeviceType.SelectedTab = page;
				// the gear reports trailing edge only (bit 1 of feature byte 3), read as the gear
				// list reads a column, and a load rating of 10 steps
				Label method = (Label)page.Controls.Find("label_DimmingMethod", true).Single();
				TextBox rating = (TextBox)page.Controls.Find("Box_LoadRating", true).Single();
				DataItemDiscriptorList list = new DataItemDiscriptorList();
				list.AddItem("p205_DimmerFeaturesByte3");
				ManualResetEvent done = new ManualResetEvent(false);
				// Reads feature byte 3 of the one dimmer only; the callback just signals
				// completion.
				Assert.True(unit.controlGearContainer.ScanDevices(new List<ControlGear> { dimmer }, list, null, delegate { done.Set(); }));
				Assert.True(done.WaitOne(20000));
				Click(page, "btn_QueryLoadRating");
				// EndsWith leaves the label's leading text out of the check.
				Assert.True(Shows(() => method.Text.EndsWith(": " + Resource.GetString("IDS_TrailingOnly"))), "dimming method: " + method.Text);
				// Convert.ToString(1.5) uses the current culture, so the expected text matches the
				// culture's decimal separator; 10 steps of 0.15 A give 1.5 A.
				Assert.True(Shows(() => rating.Text == Convert.ToString(1.5) + " A"), "load rating in 0.15 A steps: " + rating.Text);
			}
		}
	}
}
