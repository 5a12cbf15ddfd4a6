/*
 * Reproduces faults in single panels and controls without opening the main window. Each test
 * builds the control directly, hands it a selection through broadcast messages, a helper or
 * reflection, and drives a connected unit's bus. It then checks what the control shows or keeps.
 * MainWindowTests.Start runs the program's load-time set-up where a panel needs it, and
 * ControlGearTests.Connect and Search supply a unit and its gear. Tests that change shared state,
 * such as bus power, the startWithOne option or the blink sequence, set it back before they end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using DaliCommunication;
using DaliControlGear;
using DaliWizard.Controls;
using DaliWizard.Forms;
using Spy.Panels;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Faults seen in the panels: the level display after a blink, the state panel's
	/// random address and firmware, the monitoring panel's lamp identification, the group
	/// grid's numbering, and Cancel in the spy filter dialog.
	/// </summary>
	[Collection("Bus stand-in")]
	public class PanelFaultsTests
	{
		/// <summary>
		/// Unlike MainWindowTests.Field, this does not walk the base types, so it reaches only
		/// fields that the runtime type itself declares.
		/// </summary>
		private static T Field<T>(object owner, string name)
		{
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		/// <summary>
		/// Reads the items from the gear, as the gear list's Read button does.
		/// </summary>
		private static void Scan(DaliUnit_BaseExtended unit, List<ControlGear> gear, params string[] names)
		{
			// Each name becomes one item of the descriptor list, and ScanDevices reads those items
			// for the given gear only.
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			foreach (string name in names)
				list.AddItem(name);
			bool done = false;
			// A false return means the scan was not started. The callback sets done, which WaitFor
			// polls while pumping messages.
			Assert.True(unit.controlGearContainer.ScanDevices(gear, list, null, delegate { done = true; }));
			Assert.True(MainWindowTests.WaitFor(() => done, 20000), "scanned");
		}

		[Fact]
		public void AfterABlinkStopTheBroadcastLevelDisplayShowsTheLevelTheGearAnswered()
		{
			MainWindowTests.Start();
			DaliUnit_BaseExtended unit = ControlGearTests.Connect();
			List<ControlGear> gear = ControlGearTests.Search(unit);
			using (LightControllerControl light = new LightControllerControl())
			{
				// Reading Handle creates the window handle, which calls marshalled to the UI
				// thread need, although the control is never shown.
				IntPtr handle = light.Handle;
				// the tree selects a gear, then broadcast
				light.DlgReceiveBroadcastMessage(new BroadcastMessage(null, "selectControlGear", unit, gear[0], null, null), EventArgs.Empty);
				light.DlgReceiveBroadcastMessage(new BroadcastMessage(null, "selectControlGearContainer", unit, unit.controlGearContainer, null, null), EventArgs.Empty);
				BlinkControl blink = Field<BlinkControl>(light, "blinkControl2");
				// Waiting until blinkControl2 reports on shows that the control follows the shared
				// sequence before it is stopped.
				ControlGearBlinkCenter.controlGearBlink.BlinkStart(unit.controlGearContainer);
				Assert.True(MainWindowTests.WaitFor(() => blink.blinkChange == ControlGearBlink.Blinkstate.on, 5000), "blinking");
				ControlGearBlinkCenter.controlGearBlink.BlinkStop();

				// all gear are set to 170 and answer it
				DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM, true);
				sequence.AddTwoByteCommand(0xFE, 170);
				((DaliPort)unit.daliPortContainer.GetElement(0)).SendSequence(sequence);
				// The condition never holds, so this always pumps messages for the full 500 ms,
				// giving the unwaited sequence time on the bus.
				MainWindowTests.WaitFor(() => false, 500);
				Scan(unit, gear, "level");
				Assert.All(gear, g => Assert.Equal(170, g.level.Wert));
				// After this update, lightLevelNeu1 must show the 170 read back from the gear.
				light.UpdateElement("level");
				Assert.Equal(170, Field<LightLevelControl>(light, "lightLevelNeu1").GetValue());
			}
		}

		[Fact]
		public void ADisposedBlinkControlNoLongerFollowsTheBlinkSequence()
		{
			BlinkControl blink = new BlinkControl();
			// The control is disposed before the stop. Afterwards its state stays noState and its
			// listener helper has no element.
			blink.Dispose();
			// the sequence stops, as the Stop button does
			ControlGearBlinkCenter.controlGearBlink.BlinkStop();
			Assert.Equal(ControlGearBlink.Blinkstate.noState, blink.blinkChange);
			Assert.Null(Field<MessageListenerHelper>(blink, "messageListenerHelper").Element);
		}

		[Fact]
		public void TheStatePanelShowsTheRandomAddressAndFirmwareOfASearchedGear()
		{
			MainWindowTests.Start();
			DaliUnit_BaseExtended unit = ControlGearTests.Connect();
			ControlGear gear = ControlGearTests.Search(unit)[0];
			// The random address and firmware are read first, so the panel has values to show once
			// the gear is selected.
			Scan(unit, new List<ControlGear> { gear }, "randomAddress", "firmwareVersion");
			using (DaliWizard.Panels.Panel_ControlGear_State state = new DaliWizard.Panels.Panel_ControlGear_State())
			{
				// Reading Handle creates the panel's window handle without showing the panel.
				IntPtr handle = state.Handle;
				Control part102 = Field<Control>(state, "part102StatusControl");
				TextBox randomAddress = Field<TextBox>(part102, "labelControl_RandomAddress");
				TextBox firmware = Field<TextBox>(part102, "labelControl_FirmwareVersion");
				// The panel fills its text boxes after the message arrives, hence the wait below.
				BroadcastMessageCenter.Send(null, "selectControlGear", unit, gear);

				// The 24-bit address is built from three bytes: for example high 0x12, mid 0x34
				// and low 0x56 give 0x123456, which RandomAddressToString formats.
				uint random = (uint)(gear.randomHigh.Wert << 16 | gear.randomMid.Wert << 8 | gear.randomLow.Wert);
				Assert.True(MainWindowTests.WaitFor(() => randomAddress.Text == DaliHelper.RandomAddressToString(random), 5000), "random address: " + randomAddress.Text);
				Assert.NotEqual(string.Empty, firmware.Text);
				// The firmware text must not be empty and must equal the gear's own string form of
				// firmwareVersion.
				Assert.Equal(gear.GetDataItemStringObject("firmwareVersion").text, firmware.Text);
			}
		}

		/// <summary>
		/// The lamp identification item of a gear's monitoring memory bank.
		/// </summary>
		private class MonitoringItem : ElementDataItems
		{
			public ValidBool lampIdentification;

			public MonitoringItem()
			{
				// The descriptor name equals the item name that the change handler below passes,
				// so the panel writes into this item.
				lampIdentification = new ValidBool(new DataItemDiscriptor("gMB_Mpc7LampIdentification"), this);
				dataItems.Add(lampIdentification);
			}
		}

		[Fact]
		public void TheMonitoringPanelKeepsTheLampIdentificationTheUserChose()
		{
			MainWindowTests.Start();
			MonitoringItem item = new MonitoringItem();
			using (Panel_Monitoring panel = new Panel_Monitoring())
			{
				// The element is set on the selection helper directly, with no bus or tree
				// involved.
				panel.ControlGearSelectionHelper.SelectElement = item;
				// Invokes the private value-changed handler with the item name, the new value and
				// false.
				Action<int> change = value => typeof(Panel_Monitoring).GetMethod("monitoringControl1_OnValueChanged", BindingFlags.NonPublic | BindingFlags.Instance)
					.Invoke(panel, new object[] { "gMB_Mpc7LampIdentification", value, false });
				// switching on, the warning answered with the button given, the tick set
				Action<string> answer = button =>
				{
					// Drive answers the message box from a timer while change waits for the box to
					// close. The timer is disposed when change returns.
					using (MainWindowTests.Drive<Common.Forms.MessageBoxCheckable>(box =>
					{
						// The tick is set in both answers, so later switch-ons need no warning.
						MainWindowTests.All(box).OfType<CheckBox>().Single().Checked = true;
						MainWindowTests.All(box).OfType<Button>().First(b => b.Text == Resource.GetString(button)).PerformClick();
						return true;
					}))
					{
						change(1);
					}
				};

				answer("IDS_No");
				Assert.True(item.lampIdentification.Valid && !item.lampIdentification.Wert, "No leaves it off");
				answer("IDS_Yes");
				Assert.True(item.lampIdentification.Wert, "Yes switches it on");
				// no warning after don't-ask-again
				change(0);
				Assert.False(item.lampIdentification.Wert, "switched off");
			}
		}

		[Fact]
		public void AScanWhileTheBusIsPoweredOffPutsItsFailureWithTheGearIntoTheErrorContainer()
		{
			DaliUnit_BaseExtended unit = ControlGearTests.Connect();
			ControlGear gear = ControlGearTests.Search(unit)[0];
			DaliPort port = (DaliPort)unit.daliPortContainer.GetElement(0);
			// The unit's supply is switched off, and the scan starts only once the voltage is
			// known to be off.
			port.SupplyOff();
			try
			{
				Assert.True(MainWindowTests.WaitFor(() => port.daliVoltage.Valid && !port.daliVoltage.Wert, 3000), "power off");
				// as the gear list's Scan button does
				ErrorContainer errors = new ErrorContainer(true);
				DataItemDiscriptorList list = new DataItemDiscriptorList();
				list.AddItem(new DataItemDiscriptor("levelMin"));
				bool done = false, result = true;
				// The callback records the overall result, which must be false, while failures are
				// collected per source in errors.
				Assert.True(unit.controlGearContainer.Scan(1, list, errors, delegate(bool ok, object tag) { result = ok; done = true; }));
				Assert.True(MainWindowTests.WaitFor(() => done, 20000), "scanned");
				Assert.False(result);
				// Exactly one error item must name this gear as its source, carrying the
				// read-parameters text.
				ErrorContainer.ErrorItem error = Assert.Single(errors.Items, e => e.source == gear);
				Assert.Equal(Resource.GetString("IDS_ReadParametersFailed"), error.text);
			}
			finally
			{
				// Power is restored, with a wait of up to 3 s, so the next tests in the collection
				// find the bus powered.
				port.SupplyOn();
				MainWindowTests.WaitFor(() => port.daliVoltage.Wert, 3000);
			}
		}

		[Fact]
		public void ShowSelectedInTheAddressingPanelBlinksTheGroupsNodeChosenInTheTree()
		{
			MainWindowTests.Start();
			DaliUnit_BaseExtended unit = ControlGearTests.Connect();
			Scan(unit, ControlGearTests.Search(unit), "groups");
			using (AddressingWizard wizard = new AddressingWizard())
			{
				// The group container selection goes straight to the wizard's private broadcast
				// handler.
				typeof(AddressingWizard).GetMethod("DlgReceiveBroadcastMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] {
					new BroadcastMessage(null, "selectControlGearGroupContainer", unit, unit.controlGearGroupContainer, null, null), EventArgs.Empty });
				Field<CheckBox>(wizard, "CheckBoxShowSelected").Checked = true;
				// Setting Checked does not raise Click, so the click handler is invoked by hand.
				typeof(AddressingWizard).GetMethod("CheckBoxShowSelected_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, new object[] { null, EventArgs.Empty });
				Assert.True(ControlGearBlinkCenter.controlGearBlink.active.Wert, "blinking");
				// The shared blink sequence is stopped at once, so no other test sees it running.
				ControlGearBlinkCenter.controlGearBlink.BlinkStop();
			}
		}

		[Fact]
		public void CancelInTheFilterDialogLeavesTheSpyFilterAsItWas()
		{
			using (Panel_Spy spy = new Panel_Spy())
			{
				// The reference is kept so that Assert.Same can show the panel still holds the
				// same filter object.
				DaliSpyFilter before = spy.Filter;
				bool edited = false;
				// while the dialog is open: switch the address filter on, then Cancel
				EventHandler idle = null;
				// The Idle handler runs inside the dialog's modal message loop. It removes itself
				// first, so it acts only once.
				idle = delegate
				{
					FilterPropertiesForm form = Application.OpenForms.OfType<FilterPropertiesForm>().FirstOrDefault();
					if (form == null || !form.Visible) return;
					Application.Idle -= idle;
					Field<CheckBox>(Field<SpyFilterControl>(form, "spyFilterSelectControl"), "checkBoxAddressFilter").Checked = true;
					// This records that the dialog's copy took the change, so the unchanged panel
					// filter comes from Cancel and not from a lost click.
					edited = form.SpyFilter.FilterAddressByte;
					Field<Button>(form, "ButtonCancel").PerformClick();
				};
				Application.Idle += idle;
				Field<ToolStripButton>(spy, "buttonFilter").PerformClick();
				// It is removed again in case the dialog never became visible.
				Application.Idle -= idle;

				Assert.True(edited, "the dialog took the edit");
				Assert.Same(before, spy.Filter);
				Assert.False(spy.Filter.FilterAddressByte);
			}
		}

		[Fact]
		public void ClosingTheFilterDialogWithoutOkLeavesTheSpyColumnsAsTheyWere()
		{
			using (Panel_Spy spy = new Panel_Spy())
			{
				// The panel's own column list is counted before and after, to see whether the
				// dialog's edit reached it.
				DataItemDiscriptorList columns = Field<DataItemDiscriptorList>(spy, "columns");
				int before = columns.list.Count;
				bool removed = false;
				// while the dialog is open: remove the first column, then close the window as its
				// close button does
				EventHandler idle = null;
				idle = delegate
				{
					FilterPropertiesForm form = Application.OpenForms.OfType<FilterPropertiesForm>().FirstOrDefault();
					if (form == null || !form.Visible) return;
					Application.Idle -= idle;
					Common.Controls.DataItemDescriptorListControl list = Field<Common.Controls.DataItemDescriptorListControl>(form, "dataItemDescriptorListControlColumns");
					Field<ListBox>(list, "listSelected").SelectedIndex = 0;
					Field<Button>(list, "buttonRemove").PerformClick();
					removed = columns.list.Count < before;
					// Closing without OK, as the window's close button does, must discard the
					// removal.
					form.Close();
				};
				Application.Idle += idle;
				Field<ToolStripButton>(spy, "buttonFilter").PerformClick();
				Application.Idle -= idle;

				Assert.True(removed, "the dialog took the edit");
				Assert.Equal(before, columns.list.Count);
			}
		}

		[Fact]
		public void TheDcLevelLockReadsBackAsItWasSetWhateverLevelThePickerHolds()
		{
			MainWindowTests.Start();
			using (EmergencyPowerToLamp lamp = new EmergencyPowerToLamp())
			{
				// the picker holds its starting level 254
				ValueRange locked = new ValueRange();
				locked.CaptureUInt32(1);
				lamp.DcLevelLockOnChange = locked;

				ValueRange read = lamp.DcLevelLockOnChange;
				Assert.Equal(1u, read.wertMin);
				Assert.Equal(1u, read.wertMax);
			}
		}

		[Fact]
		public void TheEnergySaverFlagShowsEnergySavingAsRangeAndAsValueAndReadsBackSet()
		{
			MainWindowTests.Start();
			using (EmergencyPowerToLamp lamp = new EmergencyPowerToLamp())
			{
				ValueRange range = new ValueRange();
				// A Range with min and max both 1 must check the energy-saving LED and leave the
				// boost LED unchecked.
				range.wertMin = range.wertMax = 1;
				range.State = ValueRange.TypeValueRangeState.Range;
				lamp.EnaEnergySaverLamps = range;
				Assert.Equal(Common.Controls.LedBox.CheckState.Checked, Field<Common.Controls.LedBox>(lamp, "ledBoxEnergySaving").ChkState);
				Assert.Equal(Common.Controls.LedBox.CheckState.Unchecked, Field<Common.Controls.LedBox>(lamp, "ledBoxBoost").ChkState);

				ValueRange value = new ValueRange();
				value.CaptureUInt32(1);
				// A plain captured value of 1 must read back with wertMax 1.
				lamp.EnaEnergySaverLamps = value;
				Assert.Equal(1u, lamp.EnaEnergySaverLamps.wertMax);
			}
		}

		[Fact]
		public void TheGroupGridOfTheConfigurationPageCountsFromOneWhenTheOptionIsOn()
		{
			OptionData options = Options.PropOptionData;
			bool startWithOne = options.startWithOne.Wert;
			// The option is set before the panel is built. With it on, the grid's first and
			// sixteenth LEDs read 1 and 16.
			options.startWithOne.ValidWert = true;
			try
			{
				using (Panel_ControlGear_Configuration panel = new Panel_ControlGear_Configuration())
				{
					Control grid = panel.Controls.Find("gridControl", true).Single();
					Assert.Equal("1", ((Common.Controls.Led)grid.Controls[0]).LedTxt);
					Assert.Equal("16", ((Common.Controls.Led)grid.Controls[15]).LedTxt);
				}
			}
			finally
			{
				// The user's setting is put back, so later tests see the original numbering.
				options.startWithOne.ValidWert = startWithOne;
			}
		}
	}
}
