using System;
using System.Collections.Generic;
using System.Threading;
using Common;
using DaliCommunication;
using DaliCommunication.Adapter;
using DaliControlGear;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Part 6 (control gear) on the bus stand-in: DaliUnitCenter's unit with Adapter_Test and its
	/// four simulated control gear on port A, driven through ControlGearContainer and
	/// ControlGearSelectionHelper as the screens drive them.
	/// </summary>
	[Collection("Bus stand-in")]
	public class Part6_ControlGearTests
	{
		private const int Wait = 60000;

		internal static DaliUnit_BaseExtended Connect()
		{
			DaliUnitCenter.ReadDevices(AdapterDevice.Magic);
			DaliUnit_BaseExtended unit = null;
			for (int i = 0; i < DaliUnitCenter.daliUnitContainer.Count && unit == null; i++)
			{
				DaliUnit_BaseExtended u = DaliUnitCenter.daliUnitContainer.GetElement(i) as DaliUnit_BaseExtended;
				if (u != null && u.adapter is Adapter_Test)
					unit = u;
			}
			Assert.NotNull(unit);
			if (!unit.IsOnline())
				unit.adapter.Open();
			WaitFor(() => unit.IsOnline());
			DaliPort port = (DaliPort)unit.daliPortContainer.GetElement(0);
			WaitFor(() => port.daliVoltage.Valid);
			if (!port.daliVoltage.Wert)
			{
				port.SupplyOn();
				WaitFor(() => port.daliVoltage.Wert);
			}
			return unit;
		}

		private static void WaitFor(Func<bool> condition)
		{
			for (int i = 0; i < 300 && !condition(); i++)
				Thread.Sleep(20);
			Assert.True(condition());
		}

		private static void WaitFree(ControlGearContainer container)
		{
			WaitFor(() => container.Progress.IsFree());
		}

		/// <summary>
		/// Runs a job of the container that reports through a ScanResultEventHandler and waits for
		/// its end.
		/// </summary>
		private static bool Run(ControlGearContainer container, Func<ScanResultEventHandler, bool> start)
		{
			WaitFree(container);
			ManualResetEvent done = new ManualResetEvent(false);
			bool result = false;
			Assert.True(start(delegate(bool ok, object tag) { result = ok; done.Set(); }));
			Assert.True(done.WaitOne(Wait));
			WaitFree(container);
			return result;
		}

		/// <summary>
		/// The gear found on port A by a fresh search.
		/// </summary>
		internal static List<ControlGear> Search(DaliUnit_BaseExtended unit)
		{
			Assert.True(Run(unit.controlGearContainer, dlg => unit.controlGearContainer.Search(1, true, dlg)));
			return unit.controlGearContainer.GetDevices(1);
		}

		private static ControlGearSelectionHelper Select(DaliUnit_BaseExtended unit, string type, Element element)
		{
			ControlGearSelectionHelper helper = new ControlGearSelectionHelper();
			helper.EnableCommunication = false;
			Assert.True(helper.AnalysingBroadcastMessage(new BroadcastMessage(null, type, unit, element, null, null)));
			return helper;
		}

		private static void Query(DaliUnit_BaseExtended unit, ControlGearSelectionHelper helper, params string[] names)
		{
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			foreach (string name in names)
				list.AddItem(name);
			Assert.True(Run(unit.controlGearContainer, dlg => helper.ScanProperties(list, dlg)));
		}

		[Fact]
		public void Search_FindsTheSimulatedGear()
		{
			DaliUnit_BaseExtended unit = Connect();
			List<ControlGear> gear = Search(unit);
			Assert.Equal(4, gear.Count);
			foreach (ControlGear g in gear)
				Assert.False(g.missingReply.Wert);
		}

		[Fact]
		public void Addressing_GivesEveryGearItsOwnShortAddress()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGearContainer container = unit.controlGearContainer;
			Search(unit);
			// Delete all short addresses first (DTR0 = 0xFF stored as short address, broadcast).
			Select(unit, "selectControlGearContainer", container).SendSetParameter(0x80, 0xFF);
			Assert.Empty(Search(unit));
			WaitFree(container);
			ManualResetEvent done = new ManualResetEvent(false);
			bool result = false;
			bool scanStarted = false;
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			list.AddItem("deviceType");
			// As the device search does: the result handler starts the scan of the found gear.
			Assert.True(container.AddressingStart(1, true, TypeAddressingProtocol.DEPRECATED, false, false, delegate(bool ok, object tag, ErrorContainer errors)
			{
				result = ok;
				scanStarted = container.Scan(1, list, new ErrorContainer(), delegate(bool scanOk, object scanTag) { done.Set(); });
				if (!scanStarted)
					done.Set();
			}));
			Assert.True(done.WaitOne(Wait));
			Assert.True(result);
			Assert.True(scanStarted);
			Assert.Equal(4, container.addressingArray[0].result_DeviceCount);

			List<ControlGear> gear = Search(unit);
			Assert.Equal(4, gear.Count);
			HashSet<byte> addresses = new HashSet<byte>();
			HashSet<string> randoms = new HashSet<string>();
			foreach (ControlGear g in gear)
			{
				Assert.True(addresses.Add(g.shortAddress.Wert));
				Assert.True(randoms.Add(g.GetDataItemString("randomAddress")));
			}
		}

		[Fact]
		public void WritingMaxLevel_ThenQuerying_ReadsTheNewValue()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			ControlGearSelectionHelper helper = Select(unit, "selectControlGear", gear);
			helper.SendSetParameter(0x2A, 200);
			Query(unit, helper, "levelMax");
			Assert.True(gear.levelMax.Valid);
			Assert.Equal(200, gear.levelMax.Wert);

			helper.SendSetParameter(0x2A, 254);
			Query(unit, helper, "levelMax");
			Assert.Equal(254, gear.levelMax.Wert);
		}

		[Fact]
		public void StoredScene_ReadsBack()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			ControlGearSelectionHelper helper = Select(unit, "selectControlGear", gear);
			helper.SendSetParameter(0x43, 100);
			Query(unit, helper, "scene_3");
			Assert.Equal(100, gear.scenes[3].Wert);
			ValueRange range = new ValueRange();
			helper.SelectElement.CaptureValueRange("sceneNoDt8_3", ref range);
			Assert.Equal(100u, range.wertMax);
		}

		[Fact]
		public void AddingToGroup3_ShowsInTheGroupQueryAndTheGroupList()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			ControlGearSelectionHelper helper = Select(unit, "selectControlGear", gear);
			helper.SendCommand(0x63, true);
			Query(unit, helper, "groups");
			Assert.True(gear.group[3].Wert);
			ControlGearGroup group = unit.controlGearGroupContainer.GetGroup(0, 3);
			Assert.NotNull(group);
			Assert.True(group.Contains(gear));

			// The group selection reaches its member, and removing it empties the group.
			ControlGearSelectionHelper groupHelper = Select(unit, "selectControlGearGroup", group);
			Assert.Equal("selectControlGearGroup", groupHelper.SelectType);
			Assert.Same(gear, groupHelper.GetFirstDevice());
			groupHelper.SendCommand(0x73, true);
			Query(unit, helper, "group_3");
			Assert.False(gear.group[3].Wert);
			Assert.Null(unit.controlGearGroupContainer.GetGroup(0, 3));
		}

		[Fact]
		public void MemoryBank0_GivesGtinAndIdentificationNumber()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			ControlGearSelectionHelper helper = Select(unit, "selectControlGear", gear);
			Query(unit, helper, "randomAddress", "gtin", "serialNumber", "firmwareVersion");
			StringObject gtin = gear.GetDataItemStringObject("gtin");
			Assert.True(gtin.IsValid);
			Assert.Equal("0", gtin.Text);
			Assert.Equal(gtin.Text, gear.XGtin.Text);
			Assert.Equal("1.0", gear.GetDataItemString("firmwareVersion"));
			// The simulated gear keep their random address in the last identification bytes.
			string random = gear.GetDataItemString("randomAddress").Substring(2);
			Assert.EndsWith(random, gear.GetDataItemString("serialNumber"));
			Assert.True(gear.GetMemoryBank(0).bankExisting.Wert);
		}

		[Fact]
		public void MemoryBank1_ChangedBytesAreWritten_AndReadBack()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			ControlGearSelectionHelper helper = Select(unit, "selectControlGear", gear);
			MemoryBank_ControlGear bank = gear.GetMemoryBank(1);
			if (bank.GetMemoryDescriptorByName("oemByte5") == null)
				bank.AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("oemByte5"), 5));
			// Location 2 unlocks the bank (0x55), then location 5 takes the new byte.
			bank.ChangeValue(2, 0x55);
			bank.ChangeValue(5, 0x42);
			Assert.True(gear.CheckIfMemoryBankChanged());
			Query(unit, helper, "writeChangeData");
			Assert.False(gear.CheckIfMemoryBankChanged());

			bank.SetMemoryReply(5, TypeReply.Timeout, 0);
			Query(unit, helper, "oemByte5");
			Assert.True(bank.GetValue(5).Valid);
			Assert.Equal(0x42, bank.GetValue(5).Wert);
		}

		[Fact]
		public void ContainerSelection_SendsBroadcast_ToEveryGear()
		{
			DaliUnit_BaseExtended unit = Connect();
			List<ControlGear> gear = Search(unit);
			ControlGearSelectionHelper helper = Select(unit, "selectControlGearContainer", unit.controlGearContainer);
			Assert.Equal(4, helper.GetAllDevices().Count);
			helper.SendLevel(120, true);
			Query(unit, helper, "level", "status");
			foreach (ControlGear g in gear)
			{
				Assert.Equal(120, g.level.Wert);
				Assert.True(g.lampPowerOn.Wert);
			}

			// A single gear selection reaches that gear only.
			ControlGearSelectionHelper single = Select(unit, "selectControlGear", gear[1]);
			single.SendLevel(80, true);
			Query(unit, helper, "level");
			Assert.Equal(80, gear[1].level.Wert);
			Assert.Equal(120, gear[0].level.Wert);
		}

		[Fact]
		public void LedGear_ReportsDeviceType6_AndItsPart207ValuesReachTheStatusPage()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			ControlGearSelectionHelper helper = Select(unit, "selectControlGear", gear);
			Query(unit, helper, "deviceType", "p207_ExtendedVersionNumber");
			Assert.True(gear.ExistDeviceType(6));
			Assert.False(gear.ExistDeviceType(8));
			ControlGearDeviceType part207 = (ControlGearDeviceType)gear.GetDeviceTypeElement(6);
			Assert.True(part207.detected.Wert);
			ValueRange range = new ValueRange();
			helper.SelectElement.CaptureValueRange("p207_ExtendedVersionNumber", ref range);
			Assert.Equal(ValueRange.TypeValueRangeState.Value, range.State);
			Assert.Equal(2u, range.wertMax);
		}

		[Fact]
		public void Blinking_WithMinMaxCommands_SwitchesTheGear_AndStopLeavesItOn()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			ControlGearSelectionHelper helper = Select(unit, "selectControlGear", gear);
			Query(unit, helper, "levelMin");
			ControlGearBlink.Blinkstate last = ControlGearBlink.Blinkstate.noState;
			ControlGearContainer.BlinkLedChanged record = delegate(ControlGearBlink.Blinkstate state) { last = state; };
			ControlGearContainer.OnBlinkLedChange += record;
			try
			{
				ControlGearContainer.BlinkParamChange(ControlGearBlink.Blinkstate.timeChanged, 1.5m);
				ControlGearContainer.BlinkParamChange(ControlGearBlink.Blinkstate.sendMinMax, 1);
				ControlGearBlinkCenter.controlGearBlink.BlinkStart(gear);
				Assert.True(ControlGearBlinkCenter.controlGearBlink.active.Wert);
				WaitFor(() => last == ControlGearBlink.Blinkstate.on);
				WaitFor(() => last == ControlGearBlink.Blinkstate.off);
				// RECALL MIN LEVEL: the gear is at its min level, not switched off
				Query(unit, helper, "level");
				Assert.Equal(gear.levelMin.Wert, gear.level.Wert);
				Assert.NotEqual(0, gear.level.Wert);
				ControlGearContainer.BlinkStop();
				Assert.False(ControlGearBlinkCenter.controlGearBlink.active.Wert);
				Query(unit, helper, "level");
				Assert.Equal(254, gear.level.Wert);
			}
			finally
			{
				ControlGearContainer.OnBlinkLedChange -= record;
				ControlGearContainer.BlinkParamChange(ControlGearBlink.Blinkstate.sendMinMax, 0);
				ControlGearContainer.BlinkParamChange(ControlGearBlink.Blinkstate.timeChanged, 1m);
			}
		}

		[Fact]
		public void SavedGear_LoadBackWithValuesGroupsAndDeviceType()
		{
			DaliUnit_BaseExtended unit = new DaliUnit.Magic.DaliUnit_MagicLight();
			ControlGear gear = unit.controlGearContainer.GetMakeControlGear(0, 7);
			gear.levelMax.ValidWert = 200;
			gear.deviceType.ValidWert = 6;
			string member = "true", message = string.Empty;
			Assert.True(gear.SetDataItem("group_3", null, ref member, ref message));
			Assert.NotNull(unit.controlGearGroupContainer.GetGroup(0, 3));

			System.IO.StringWriter text = new System.IO.StringWriter();
			Common.XmlWriter writer = new Common.XmlWriter(text);
			unit.controlGearContainer.WriteXml(writer);
			writer.Flush();

			DaliUnit_BaseExtended loaded = new DaliUnit.Magic.DaliUnit_MagicLight();
			Common.XmlReader reader = new Common.XmlReader(new System.IO.StringReader(text.ToString()));
			reader.Xml.MoveToContent();
			loaded.controlGearContainer.ReadXml(reader);
			ControlGear back = loaded.controlGearContainer.GetDevice(0, 7);
			Assert.NotNull(back);
			Assert.Equal(200, back.levelMax.Wert);
			Assert.True(back.ExistDeviceType(6));
			Assert.True(back.group[3].Wert);
			Assert.True(loaded.controlGearGroupContainer.GetGroup(0, 3).Contains(back));
		}

		[Fact]
		public void ShortAddressSentToAGear_IsTakenIntoTheProject()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			byte old = gear.shortAddress.Wert;
			foreach (byte target in new byte[] { 20, old })
			{
				DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM);
				sequence.AddTwoByteCommand(0xA3, (byte)((target << 1) | 1));
				sequence.AddTwoByteCommand(gear.HighByteEins, 0x80);
				sequence.AddTwoByteCommand(gear.HighByteEins, 0x80);
				Assert.True(gear.SendSequence(sequence));
				Assert.Equal(target, gear.shortAddress.Wert);
				Assert.Contains(gear, Search(unit));
				Assert.Same(gear, unit.controlGearContainer.GetDevice(0, target));
			}
		}

		[Fact]
		public void GearMissingOnTheBus_IsMarked_ThenRemoved()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGearContainer container = unit.controlGearContainer;
			Search(unit);
			ControlGear ghost = container.GetMakeControlGear(0, 60);
			Assert.True(Run(container, dlg => container.Search(1, false, dlg)));
			Assert.True(ghost.missingReply.Wert);
			Assert.Same(ghost, container.GetDevice(0, 60));

			container.ResetInvalidMissingReply();
			Assert.False(ghost.missingReply.Wert);

			Assert.True(Run(container, dlg => container.Search(1, true, dlg)));
			Assert.Null(container.GetDevice(0, 60));
		}
	}
}

namespace DaliWizard.Tests
{
	using System.Linq;
	using System.Windows.Forms;
	using Common.Controls;
	using DaliControlGear.Controls;

	/// <summary>
	/// Part 6 screens on the bus stand-in: the raw command terminal and the Part 102 configuration
	/// page.
	/// </summary>
	[Collection("Bus stand-in")]
	public class Part6_ControlGearScreensTests
	{
		private static void Pump(Func<bool> condition)
		{
			for (int i = 0; i < 200 && !condition(); i++)
			{
				// The main window's timer hands the change messages to the screens.
				ChangeMessageCenter.Action();
				Application.DoEvents();
				Thread.Sleep(50);
			}
			Assert.True(condition());
		}

		private static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true).Single();
		}

		[Fact]
		public void Ed2Terminal_LoadsDtr0_AndShowsTheReplyOfTheQuery()
		{
			DaliUnit_BaseExtended unit = Part6_ControlGearTests.Connect();
			using (Form form = new Form())
			{
				ControlGearEd2TerminalControl terminal = new ControlGearEd2TerminalControl();
				form.Controls.Add(terminal);
				form.Show();
				terminal.DaliPortContainer = unit.daliPortContainer;
				// DTR0 = 0x2A, then QUERY CONTENT DTR0 to all gear: every gear answers 0x2A.
				Find<TextBox>(terminal, "textBox_Dtr0").Text = "2A";
				Find<TextBox>(terminal, "textBox_Address").Text = "FF";
				Find<TextBox>(terminal, "textBox_Command").Text = "98";
				Find<Button>(terminal, "btn_Send").PerformClick();

				ListBox replies = Find<ListBox>(terminal, "listBox_Reply");
				Pump(() => replies.Items.Count > 0);
				Assert.Contains("FF 98: Ok [1] 0x2A", replies.Items[0].ToString());
			}
		}

		[Fact]
		public void Part102Configuration_QueryButton_ShowsTheGearsMaxLevel()
		{
			DaliUnit_BaseExtended unit = Part6_ControlGearTests.Connect();
			ControlGear gear = Part6_ControlGearTests.Search(unit)[0];
			using (Form form = new Form())
			{
				Part102ConfigurationControl page = new Part102ConfigurationControl();
				form.Controls.Add(page);
				form.Show();
				ControlGearSelectionHelper helper = new ControlGearSelectionHelper();
				helper.EnableCommunication = false;
				helper.IndependetCommunicationModeSupported = true;
				page.ControlGearSelectionHelper = helper;
				helper.AnalysingBroadcastMessage(new BroadcastMessage(null, "selectControlGear", unit, gear, null, null));
				page.UpdateSelection();
				// With the unit online the page's edits go to the bus, not only into the project.
				Assert.False(helper.OptionControlHelper.IndependetCommunicationMode);
				gear.levelMax.Clear();

				Find<Button>(page, "btn_QueryLevelMax").PerformClick();
				ByteControl levelMax = Find<ByteControl>(page, "byteControl_LevelMax");
				Pump(() => gear.levelMax.Valid && levelMax.Valid);
				Assert.Equal(gear.levelMax.Wert, levelMax.Wert);
			}
		}

		[Fact]
		public void ExpertPanels_OpenWithTheirResources_AndShowTheUnit()
		{
			DaliUnit_BaseExtended unit = Part6_ControlGearTests.Connect();
			using (DaliControlGear.Panels.Panel_ControlGear gearList = new DaliControlGear.Panels.Panel_ControlGear())
			using (DaliControlGear.Panels.Panel_ControlGearTerminal terminal = new DaliControlGear.Panels.Panel_ControlGearTerminal())
			using (DaliControlGear.Panels.Panel_ControlGearEd2Terminal ed2Terminal = new DaliControlGear.Panels.Panel_ControlGearEd2Terminal())
			{
				gearList.SetDaliUnit(unit);
				terminal.SetDaliUnit2(unit);
				ed2Terminal.SetDaliUnit2(unit);
				Assert.Equal("Ballast - " + unit.Name, gearList.TabText);
				Assert.Equal("Ballast Terminal - " + unit.Name, terminal.TabText);
				Assert.Same(unit.daliPortContainer, Find<ControlGearEd2TerminalControl>(ed2Terminal, "controlGearTerminalControl").DaliPortContainer);
			}
		}
	}
}
