/*
 * Drives the simulated control gear on the first port of the unit whose adapter is Adapter_Test.
 * Connect finds that unit, brings it online and switches its bus supply on. Search runs a fresh
 * search on port 1 and returns the gear it found, and Select builds a ControlGearSelectionHelper
 * from a broadcast message. Query and Search both go through Run, which waits until the
 * container's progress is free, starts the job with a callback, and then waits for that callback
 * and for the container to be free again. The tests send commands, levels and memory bank changes,
 * read items back, and check groups, blinking and gear the bus no longer answers for.
 */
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
	/// Control gear on the bus stand-in: DaliUnitCenter's unit with Adapter_Test and its
	/// four simulated control gear on port A, driven through ControlGearContainer and
	/// ControlGearSelectionHelper as the screens drive them.
	/// </summary>
	[Collection("Bus stand-in")]
	public class ControlGearTests
	{
		/// <summary>
		/// Upper bound in milliseconds for the completion callback in Run; a job still running
		/// after 60 s fails the test there.
		/// </summary>
		private const int Wait = 60000;

		/// <summary>
		/// Shared with DeviceTypePagesTests, which relies on getting the unit back online and with
		/// the supply on port 0 reporting voltage; nothing here closes it again.
		/// </summary>
		internal static DaliUnit_BaseExtended Connect()
		{
			DaliUnitCenter.ReadDevices(AdapterDevice.Magic);
			DaliUnit_BaseExtended unit = null;
			// The unit == null condition stops the loop at the first Adapter_Test unit, and any
			// later units are ignored.
			for (int i = 0; i < DaliUnitCenter.daliUnitContainer.Count && unit == null; i++)
			{
				DaliUnit_BaseExtended u = DaliUnitCenter.daliUnitContainer.GetElement(i) as DaliUnit_BaseExtended;
				if (u != null && u.adapter is Adapter_Test)
					unit = u;
			}
			Assert.NotNull(unit);
			// The adapter is opened only when the unit is offline, so repeated calls from several
			// tests reuse one connection.
			if (!unit.IsOnline())
				unit.adapter.Open();
			WaitFor(() => unit.IsOnline());
			DaliPort port = (DaliPort)unit.daliPortContainer.GetElement(0);
			// Waiting for a valid reading first keeps a not-yet-read voltage from being taken as
			// off and the supply being switched on needlessly.
			WaitFor(() => port.daliVoltage.Valid);
			if (!port.daliVoltage.Wert)
			{
				port.SupplyOn();
				WaitFor(() => port.daliVoltage.Wert);
			}
			return unit;
		}

		/// <summary>
		/// Polls up to 300 times with 20 ms sleeps, about 6 s, and returns as soon as the condition
		/// holds; the final assert evaluates the condition once more, so a condition that becomes
		/// true during the last sleep still passes.
		/// </summary>
		private static void WaitFor(Func<bool> condition)
		{
			for (int i = 0; i < 300 && !condition(); i++)
				Thread.Sleep(20);
			Assert.True(condition());
		}

		/// <summary>
		/// A free progress means the container runs no job, and Run checks this both before and
		/// after each job so every job starts and ends with the container idle.
		/// </summary>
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
			// The event lets this thread block until the callback has run, however the job calls
			// it; the captured result carries the callback's ok flag back out.
			ManualResetEvent done = new ManualResetEvent(false);
			bool result = false;
			// start must accept the job by returning true; the callback stores ok and releases the
			// wait.
			Assert.True(start(delegate(bool ok, object tag) { result = ok; done.Set(); }));
			Assert.True(done.WaitOne(Wait));
			// Waiting for free again means the next Run or assert finds the container idle.
			WaitFree(container);
			return result;
		}

		/// <summary>
		/// The gear found on port A by a fresh search.
		/// </summary>
		internal static List<ControlGear> Search(DaliUnit_BaseExtended unit)
		{
			// Port 1 is port A here. The true flag asks for a fresh search, and
			// GearMissingOnTheBus shows how this differs from false for gear that do not answer.
			Assert.True(Run(unit.controlGearContainer, dlg => unit.controlGearContainer.Search(1, true, dlg)));
			return unit.controlGearContainer.GetDevices(1);
		}

		private static ControlGearSelectionHelper Select(DaliUnit_BaseExtended unit, string type, Element element)
		{
			ControlGearSelectionHelper helper = new ControlGearSelectionHelper();
			// The helper is used only for its selection; sends and reads are started explicitly by
			// the tests through SendCommand, SendLevel and ScanProperties.
			helper.EnableCommunication = false;
			// The type string decides what the element stands for: one gear, a group, or the whole
			// container. AnalysingBroadcastMessage must accept it.
			Assert.True(helper.AnalysingBroadcastMessage(new BroadcastMessage(null, type, unit, element, null, null)));
			return helper;
		}

		private static void Query(DaliUnit_BaseExtended unit, ControlGearSelectionHelper helper, params string[] names)
		{
			// Each name becomes one data item, and ScanProperties reads them for the helper's
			// selection and reports through Run's callback.
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			foreach (string name in names)
				list.AddItem(name);
			Assert.True(Run(unit.controlGearContainer, dlg => helper.ScanProperties(list, dlg)));
		}

		[Fact]
		public void AddingToGroup3_ShowsInTheGroupQueryAndTheGroupList()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			ControlGearSelectionHelper helper = Select(unit, "selectControlGear", gear);
			// Sends 0x63 to the single selected gear; the following read of groups is what shows
			// the effect, gear.group[3] being set.
			helper.SendCommand(0x63, true);
			Query(unit, helper, "groups");
			Assert.True(gear.group[3].Wert);
			// After that read, GetGroup(0, 3) returns a group that contains the gear.
			ControlGearGroup group = unit.controlGearGroupContainer.GetGroup(0, 3);
			Assert.NotNull(group);
			Assert.True(group.Contains(gear));

			// The group selection reaches its member, and removing it empties the group.
			ControlGearSelectionHelper groupHelper = Select(unit, "selectControlGearGroup", group);
			Assert.Equal("selectControlGearGroup", groupHelper.SelectType);
			Assert.Same(gear, groupHelper.GetFirstDevice());
			// 0x73 goes out through the group selection; the test then expects the group 3 flag to
			// be cleared on the gear.
			groupHelper.SendCommand(0x73, true);
			// Only the one group flag is read, through the single-gear helper.
			Query(unit, helper, "group_3");
			Assert.False(gear.group[3].Wert);
			// A group with no members left is no longer returned by the group container.
			Assert.Null(unit.controlGearGroupContainer.GetGroup(0, 3));
		}

		[Fact]
		public void MemoryBank1_ChangedBytesAreWritten_AndReadBack()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			ControlGearSelectionHelper helper = Select(unit, "selectControlGear", gear);
			MemoryBank_ControlGear bank = gear.GetMemoryBank(1);
			// The descriptor for location 5 is added only when the bank lacks it, so the item
			// oemByte5 can be queried by name below.
			if (bank.GetMemoryDescriptorByName("oemByte5") == null)
				bank.AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("oemByte5"), 5));
			// Location 2 unlocks the bank (0x55), then location 5 takes the new byte.
			bank.ChangeValue(2, 0x55);
			bank.ChangeValue(5, 0x42);
			// The two changes mark the bank as changed; writeChangeData writes them and clears
			// that mark.
			Assert.True(gear.CheckIfMemoryBankChanged());
			Query(unit, helper, "writeChangeData");
			Assert.False(gear.CheckIfMemoryBankChanged());

			// The stored reply is replaced by a timeout, so a valid 0x42 afterwards can only come
			// from the new read of oemByte5.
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
			// The container selection covers all four simulated gear.
			Assert.Equal(4, helper.GetAllDevices().Count);
			helper.SendLevel(120, true);
			// Reading status as well as level fills lampPowerOn for each gear.
			Query(unit, helper, "level", "status");
			foreach (ControlGear g in gear)
			{
				Assert.Equal(120, g.level.Wert);
				Assert.True(g.lampPowerOn.Wert);
			}

			// A single gear selection reaches that gear only.
			ControlGearSelectionHelper single = Select(unit, "selectControlGear", gear[1]);
			single.SendLevel(80, true);
			// The read goes through the container helper so every gear is refreshed: gear 1 must
			// show 80 while gear 0 keeps 120.
			Query(unit, helper, "level");
			Assert.Equal(80, gear[1].level.Wert);
			Assert.Equal(120, gear[0].level.Wert);
		}

		[Fact]
		public void Blinking_WithMinMaxCommands_SwitchesTheGear_AndStopLeavesItOn()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGear gear = Search(unit)[0];
			ControlGearSelectionHelper helper = Select(unit, "selectControlGear", gear);
			// levelMin is read first because the off phase with min/max commands is checked
			// against it.
			Query(unit, helper, "levelMin");
			ControlGearBlink.Blinkstate last = ControlGearBlink.Blinkstate.noState;
			// Records the last state the static event reports; it is removed in finally because a
			// static handler would otherwise outlive the test.
			ControlGearContainer.BlinkLedChanged record = delegate(ControlGearBlink.Blinkstate state) { last = state; };
			ControlGearContainer.OnBlinkLedChange += record;
			try
			{
				// Blink parameters are static: 1.5 s and min/max sending on (1). Both are set back
				// to 0 and 1 s in finally so later tests do not inherit them.
				ControlGearContainer.BlinkParamChange(ControlGearBlink.Blinkstate.timeChanged, 1.5m);
				ControlGearContainer.BlinkParamChange(ControlGearBlink.Blinkstate.sendMinMax, 1);
				ControlGearBlinkCenter.controlGearBlink.BlinkStart(gear);
				Assert.True(ControlGearBlinkCenter.controlGearBlink.active.Wert);
				// Waiting for on and then off proves at least one full switch has taken place.
				WaitFor(() => last == ControlGearBlink.Blinkstate.on);
				WaitFor(() => last == ControlGearBlink.Blinkstate.off);
				// RECALL MIN LEVEL: the gear is at its min level, not switched off
				Query(unit, helper, "level");
				Assert.Equal(gear.levelMin.Wert, gear.level.Wert);
				Assert.NotEqual(0, gear.level.Wert);
				ControlGearContainer.BlinkStop();
				Assert.False(ControlGearBlinkCenter.controlGearBlink.active.Wert);
				// After the stop the gear must read 254, the level the test expects stopping to
				// leave.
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
		public void GearMissingOnTheBus_IsMarked_ThenRemoved()
		{
			DaliUnit_BaseExtended unit = Connect();
			ControlGearContainer container = unit.controlGearContainer;
			Search(unit);
			// Makes a gear entry for (0, 60), which no simulated gear answers for.
			ControlGear ghost = container.GetMakeControlGear(0, 60);
			// A search with false keeps the unanswered gear but sets missingReply on it; the
			// container still returns the same object.
			Assert.True(Run(container, dlg => container.Search(1, false, dlg)));
			Assert.True(ghost.missingReply.Wert);
			Assert.Same(ghost, container.GetDevice(0, 60));

			// Clears the mark without removing the gear.
			container.ResetInvalidMissingReply();
			Assert.False(ghost.missingReply.Wert);

			// A fresh search (true) drops the gear that did not answer.
			Assert.True(Run(container, dlg => container.Search(1, true, dlg)));
			Assert.Null(container.GetDevice(0, 60));
		}
	}
}

namespace DaliWizard.Tests
{
	using System.Linq;
	using System.Windows.Forms;
	using DaliControlGear.Panels;
	using Window = MainWindowTests.Window;

	/// <summary>
	/// Control gear expert panels in the main window, behind the ExpertIII right: the gear list and
	/// the command terminal.
	/// </summary>
	[Collection("Bus stand-in")]
	public class ControlGearScreensTests
	{
		/// <summary>
		/// Looks the control up by name below parent, using the lookup in MainWindowTests.
		/// </summary>
		private static T Find<T>(Control parent, string name) where T : Control
		{
			return MainWindowTests.Find<T>(parent, name);
		}

		[Fact]
		public void TheGearListsSearchListsTheGearTheBusAnswersFor()
		{
			using (Window window = new Window(AccessRight.ExpertIII))
			{
				// Opens the gear list panel through its menu item and panel name.
				Control panel = window.Expert<Panel_ControlGear>("toolStripMenuItem_ControlGearList", "Control_Gears");
				// a gear the project holds but the bus does not answer for
				ControlGear ghost = window.Unit.controlGearContainer.GetMakeControlGear(0, 60);
				ListView rows = Find<ListView>(panel, "listView");
				// Before any search, the list already has a row for the gear that exists only in
				// the project, matched through the row's Tag; the screen has up to 3 s to fill.
				Assert.True(MainWindowTests.WaitFor(() => rows.Items.Cast<ListViewItem>().Any(r => r.Tag == ghost), 3000));

				Find<Button>(panel, "btn_Search").PerformClick();
				// The expected rows are the addresses of the simulator's ballasts, sorted so that
				// the comparison does not depend on order.
				byte[] bus = ((DaliCommunication.Adapter.Adapter_Test)window.Unit.adapter).simulator.ballastContainer.Select(b => b.Address).OrderBy(a => a).ToArray();
				// Passes only once the container is idle and the rows are exactly the answering
				// gear, so the row of the gear the bus does not answer for must have gone.
				Assert.True(MainWindowTests.WaitFor(() => window.Unit.controlGearContainer.Progress.IsFree()
					&& rows.Items.Cast<ListViewItem>().Select(r => ((ControlGear)r.Tag).shortAddress.Wert).OrderBy(a => a).SequenceEqual(bus), 30000), "listed");
			}
		}

		[Fact]
		public void TheEd2TerminalLoadsDtr0AndShowsTheAnswerOfTheQuery()
		{
			using (Window window = new Window(AccessRight.ExpertIII))
			{
				// Opens the Edition 2 terminal panel; the three boxes are then filled with hex
				// text.
				Control panel = window.Expert<Panel_ControlGearEd2Terminal>("toolStripMenuItem_ControlGearTerminalEd2", "Control_Gear_Terminal_Ed2");
				// DTR0 = 0x2A, then QUERY CONTENT DTR0 to all gear: every gear answers 0x2A
				Find<TextBox>(panel, "textBox_Dtr0").Text = "2A";
				Find<TextBox>(panel, "textBox_Address").Text = "FF";
				Find<TextBox>(panel, "textBox_Command").Text = "98";
				Find<Button>(panel, "btn_Send").PerformClick();

				ListBox replies = Find<ListBox>(panel, "listBox_Reply");
				Assert.True(MainWindowTests.WaitFor(() => replies.Items.Count > 0, 10000));
				// The first reply line must contain the address, the command and the 0x2A answer;
				// Contains leaves room for any other text on the line.
				Assert.Contains("FF 98: Ok [1] 0x2A", replies.Items[0].ToString());
			}
		}
	}
}
