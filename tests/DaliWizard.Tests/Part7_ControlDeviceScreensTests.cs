using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Common;
using DaliCommunication;
using DaliControlDevice.Controls;
using DaliControlDevice.Panels;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Part 7 (control devices): the expert panels on the bus stand-in's unit.
	/// </summary>
	[Collection("Bus stand-in")]
	public class Part7_ControlDeviceScreensTests
	{
		[Fact]
		public void PanelsShowTheUnit()
		{
			DaliUnit_BaseExtended unit = Part7_ControlDeviceBusTests.Connect();
			using (Panel_ControlDevice devices = new Panel_ControlDevice())
			using (Panel_ControlDeviceInstances instances = new Panel_ControlDeviceInstances())
			using (Panel_ControlDeviceTerminal terminal = new Panel_ControlDeviceTerminal())
			{
				Assert.Equal("Control Device - No Connection", devices.TabText);
				devices.SetDaliUnit(unit);
				instances.SetDaliUnit(unit);
				terminal.SetDaliUnit(unit);
				Assert.Equal("Control Device - " + unit.Name, devices.TabText);
				Assert.Equal("Control Instances - " + unit.Name, instances.TabText);
				Assert.Equal("Control Device Terminal - " + unit.Name, terminal.TabText);

				// let go of the unit, so no screen of this test listens to the bus any more
				devices.SetDaliUnit(null);
				instances.SetDaliUnit(null);
				terminal.SetDaliUnit(null);
			}
		}

		[Fact]
		public void InstanceScreenDisablesTheInstanceAndSetsQuiescentMode()
		{
			DaliUnit_BaseExtended unit = Part7_ControlDeviceBusTests.Prepare();
			DaliControlDevice.ControlInstance instance = Part7_ControlDeviceBusTests.FindInstance(unit, DaliControlDevice.ControlInstance.InstanceTypePushButton);
			DaliPort port = instance.controlDevice.DaliPort;
			using (Form form = new Form())
			{
				ControlInstanceControl control = new ControlInstanceControl();
				form.Controls.Add(control);
				form.Show();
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
			Click(control, "btn_SignalDisable");
			Click(control, "btn_QuiescentEnable");
			Part7_ControlDeviceBusTests.ScanItem(instance, port, "signalMode");
			Part7_ControlDeviceBusTests.ScanItem(instance.controlDevice, port, "quiescentMode");
			Assert.True(instance.signalMode.Valid);
			Assert.False(instance.signalMode.Wert);
			Assert.True(instance.controlDevice.quiescentMode.Wert);

			Click(control, "btn_SignalEnable");
			Click(control, "btn_QuiescentDisable");
			Part7_ControlDeviceBusTests.ScanItem(instance, port, "signalMode");
			Part7_ControlDeviceBusTests.ScanItem(instance.controlDevice, port, "quiescentMode");
			Assert.True(instance.signalMode.Wert);
			Assert.False(instance.controlDevice.quiescentMode.Wert);
		}

		private static void Click(Control control, string name)
		{
			((Button)control.Controls.Find(name, true)[0]).PerformClick();
		}

		[Fact]
		public void TerminalSendsAFrameAndShowsTheReply()
		{
			DaliUnit_BaseExtended unit = Part7_ControlDeviceBusTests.Connect();
			using (Form form = new Form())
			{
				ControlDeviceTerminalControl terminal = new ControlDeviceTerminalControl();
				form.Controls.Add(terminal);
				form.Show();
				terminal.DaliPortContainer = unit.daliPortContainer;

				// QUERY VERSION NUMBER to all control devices: both answer 2.0 (0x08)
				TextBox[] boxes = terminal.Controls.OfType<TextBox>().ToArray();
				boxes[0].Text = "FF";
				boxes[1].Text = "FE";
				boxes[2].Text = "34";
				terminal.Controls.OfType<Button>().First(b => b.Text == "Send").PerformClick();

				ListBox history = terminal.Controls.OfType<ListBox>().First();
				for (int i = 0; i < 200 && history.Items.Count == 0; i++)
				{
					Application.DoEvents();
					Thread.Sleep(50);
				}
				Assert.Equal(1, history.Items.Count);
				Assert.Contains("FF FE 34 : 0x08", history.Items[0].ToString());
			}
		}
	}
}
