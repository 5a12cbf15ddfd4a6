/*
 * Tests of the control device screens. Most tests open the main window with ExpertIII rights, open
 * an expert panel through its menu item and click its buttons. They then poll until the model or
 * the controls show the result from the bus. The instance screen test hosts ControlInstanceControl
 * on a form of its own, using devices readied by ControlDeviceBusTests.Prepare. Window, Find and
 * WaitFor come from MainWindowTests.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common;
using Common.Controls;
using DaliCommunication;
using DaliControlDevice;
using DaliControlDevice.Controls;
using DaliControlDevice.Panels;
using Xunit;
using Window = DaliWizard.Tests.MainWindowTests.Window;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Control devices: the expert panels in the main window, behind the ExpertIII
	/// right, and the instance screen, on the bus stand-in's unit.
	/// </summary>
	[Collection("Bus stand-in")]
	public class ControlDeviceScreensTests
	{
		private static T Find<T>(Control parent, string name) where T : Control
		{
			return MainWindowTests.Find<T>(parent, name);
		}

		[Fact]
		public void TheDeviceListAddressesAndScansTheControlDevices()
		{
			using (Window window = new Window(AccessRight.ExpertIII))
			{
				Control panel = window.Expert<Panel_ControlDevice>("toolStripMenuItem_ControlDeviceListDevices", "Control_Device");
				ControlDeviceContainer devices = window.Unit.controlDeviceContainer;
				Find<Button>(panel, "btn_Addressing").PerformClick();
				// The message passed to Assert.True names the stage that failed.
				Assert.True(MainWindowTests.WaitFor(() => devices.Progress.IsFree() && devices.Count == 2, 60000), "addressed");

				// the scan reads the instance count of each device into its row
				foreach (ControlDevice device in devices.GetDevices(1)) device.instanceSize.Clear();
				Find<Button>(panel, "btn_Scan").PerformClick();
				ListView rows = Find<ListView>(panel, "listView");
				// Column 3 holds the instance count. Sorting makes the check pass for either row
				// order: 2 for one device, 4 for the other.
				Assert.True(MainWindowTests.WaitFor(() => devices.Progress.IsFree()
					&& rows.Items.Cast<ListViewItem>().Select(r => r.SubItems[3].Text).OrderBy(t => t).SequenceEqual(new[] { "2", "4" }), 60000), "scanned");
			}
		}

		[Fact]
		public void AShortTimerWrittenFromTheInstanceListReadsBack()
		{
			// Addressing and instance reading come first, so FindInstance finds the push button
			// once the window is open.
			ControlDeviceBusTests.Prepare();
			using (Window window = new Window(AccessRight.ExpertIII))
			{
				Control panel = window.Expert<Panel_ControlDeviceInstances>("toolStripMenuItem_ControlDeviceListInstances", "Control_Device_Instances");
				ControlInstance instance = ControlDeviceBusTests.FindInstance(window.Unit, ControlInstance.InstanceTypePushButton);
				ListView rows = Find<ListView>(panel, "listView");
				ListViewItem row = null;
				// Waits up to 3 s for the row whose Tag is the instance, then selects it.
				Assert.True(MainWindowTests.WaitFor(() => (row = rows.Items.Cast<ListViewItem>().FirstOrDefault(r => r.Tag == instance)) != null, 3000));
				row.Selected = true;
				Find<TabControl>(panel, "tabControl").SelectedTab = Find<TabPage>(panel, "tabPage_Configuration");

				ByteControl shortTimer = Find<ByteControl>(panel, "byteControl_ShortTimer");
				shortTimer.Text = "40";
				// ParseText must turn the text 40 into the control's value.
				Assert.True(shortTimer.ParseText());
				Find<Button>(panel, "btn_SetShortTimer").PerformClick();
				((ControlInstance301)instance.deviceTypeInstance).p301_tShort.Clear();
				Find<Button>(panel, "btn_QueryShortTimer").PerformClick();
				// 40 steps of 20 ms
				Assert.True(MainWindowTests.WaitFor(() => Find<Control>(panel, "label_ShortTimer").Text == "800 ms", 10000), "read back");
			}
		}

		[Fact]
		public void InstanceScreenDisablesTheInstanceAndSetsQuiescentMode()
		{
			DaliUnit_BaseExtended unit = ControlDeviceBusTests.Prepare();
			DaliControlDevice.ControlInstance instance = ControlDeviceBusTests.FindInstance(unit, DaliControlDevice.ControlInstance.InstanceTypePushButton);
			DaliPort port = instance.controlDevice.DaliPort;
			using (Form form = new Form())
			{
				ControlInstanceControl control = new ControlInstanceControl();
				form.Controls.Add(control);
				form.Show();
				// Selecting the instance connects the screen to it. The finally block selects null
				// again, even when an assert fails.
				control.Container_OnSelectionChange(instance);
				try
				{
					SwitchInstanceAndQuiescentMode(control, instance, port);
				}
				finally
				{
					// the screen stops listening to the instance, as when the selection goes
					control.Container_OnSelectionChange(null);
				}
			}
		}

		private static void SwitchInstanceAndQuiescentMode(ControlInstanceControl control, DaliControlDevice.ControlInstance instance, DaliPort port)
		{
			// After the clicks, both single items are scanned again, so the asserts read what the
			// bus now reports.
			Click(control, "btn_SignalDisable");
			Click(control, "btn_QuiescentEnable");
			ControlDeviceBusTests.ScanItem(instance, port, "signalMode");
			ControlDeviceBusTests.ScanItem(instance.controlDevice, port, "quiescentMode");
			Assert.True(instance.signalMode.Valid);
			Assert.False(instance.signalMode.Wert);
			Assert.True(instance.controlDevice.quiescentMode.Wert);

			// The opposite buttons: signal on, quiescent mode off, checked the same way.
			Click(control, "btn_SignalEnable");
			Click(control, "btn_QuiescentDisable");
			ControlDeviceBusTests.ScanItem(instance, port, "signalMode");
			ControlDeviceBusTests.ScanItem(instance.controlDevice, port, "quiescentMode");
			Assert.True(instance.signalMode.Wert);
			Assert.False(instance.controlDevice.quiescentMode.Wert);
		}

		private static void Click(Control control, string name)
		{
			((Button)control.Controls.Find(name, true)[0]).PerformClick();
		}

		[Fact]
		public void TheDeviceTerminalSendsAFrameAndShowsTheReply()
		{
			using (Window window = new Window(AccessRight.ExpertIII))
			{
				Control terminal = Find<ControlDeviceTerminalControl>(window.Expert<Panel_ControlDeviceTerminal>("toolStripMenuItem_ControlDeviceTerminal", "Control_Device_Terminal"), "controlDeviceTerminalControl");

				// QUERY VERSION NUMBER to all control devices: both answer 2.0 (0x08)
				TextBox[] boxes = terminal.Controls.OfType<TextBox>().ToArray();
				// The first three text boxes, in child order, take the three bytes of the frame.
				boxes[0].Text = "FF";
				boxes[1].Text = "FE";
				boxes[2].Text = "34";
				terminal.Controls.OfType<Button>().First(b => b.Text == "Send").PerformClick();

				ListBox history = terminal.Controls.OfType<ListBox>().First();
				Assert.True(MainWindowTests.WaitFor(() => history.Items.Count > 0, 10000));
				// Exactly one history line, holding the frame and the reply shown in hex.
				Assert.Equal(1, history.Items.Count);
				Assert.Contains("FF FE 34 : 0x08", history.Items[0].ToString());
			}
		}
	}
}
