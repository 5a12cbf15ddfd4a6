/*
 * Drives the panels of the main window against the simulated DALI bus reached through
 * Adapter_Test, and checks what each panel does to the simulated gear or shows itself. Most tests
 * open a Window from MainWindowTests, take a gear from window.Gear() and select it into a panel
 * with window.Select. They then press buttons by control name and poll with WaitFor, because bus
 * traffic and selection broadcasts complete asynchronously. One test changes the shared option
 * flags and restores them in a finally block. The spy file and filter tests build Panel_Spy
 * directly and feed it DaliItems without a bus.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common.Controls;
using DaliCommunication;
using DaliControlGear;
using DaliWizard;
using DaliWizard.Panels;
using Spy.Panels;
using Xunit;
using Window = DaliWizard.Tests.MainWindowTests.Window;

namespace DaliWizard.Tests
{
	/// <summary>
	/// The panels AddPanels registers, driven by their buttons in the main window on the
	/// bus stand-in: address tree, wizard options, light level, control gear configuration and
	/// state, addressing, and the spy (live list, filter, spy files).
	/// </summary>
	[Collection("Bus stand-in")]
	public class PanelsTests
	{
		/// <summary>
		/// The configuration panel as AddPanels creates it; only its selection is read out.
		/// </summary>
		private class ConfigurationProbe : Panel_ControlGear_Configuration
		{
			/// <summary>
			/// Exposes the protected selection helper's SelectElement, so the test can see which
			/// element the panel has taken as selected.
			/// </summary>
			public object Selected
			{
				get { return this.controlGearSelectionHelper.SelectElement; }
			}
		}

		/// <summary>
		/// Builds a MagicLight unit and lets DaliUnitSimulator fill it with count control gears.
		/// The assert fails the test at once if the simulator refuses, so callers can index into
		/// controlGearContainer without checking.
		/// </summary>
		private static DaliUnit_BaseExtended UnitWithGear(int count)
		{
			DaliUnit_BaseExtended unit = new DaliUnit.Magic.DaliUnit_MagicLight();
			Assert.True(new DaliUnitSimulator().MakeControlGear(unit, (byte)count, 0, 0, 0, 0, 0, 0), "simulated gear");
			return unit;
		}

		private static T Find<T>(Control parent, string name) where T : Control
		{
			return MainWindowTests.Find<T>(parent, name);
		}

		/// <summary>
		/// Polls for up to 10000 ms and returns false on timeout, which callers either assert true
		/// or, to prove something did not happen, assert false.
		/// </summary>
		private static bool WaitFor(Func<bool> condition)
		{
			return MainWindowTests.WaitFor(condition, 10000);
		}

		private static void Click(Control parent, string name)
		{
			Find<Button>(parent, name).PerformClick();
		}

		/// <summary>
		/// The simulated gear on the bus that holds this gear's short address.
		/// </summary>
		private static DaliCommunication.Adapter.DeviceTitelSymulator OnTheBus(Window window, ControlGear gear)
		{
			// Finds the simulated ballast by matching its address to the gear model's short
			// address, and yields null when no simulated gear holds that address.
			return ((DaliCommunication.Adapter.Adapter_Test)window.Unit.adapter).simulator.ballastContainer.FirstOrDefault(b => b.Address == gear.shortAddress.Wert);
		}

		[Fact]
		public void SelectingAGearInTheTreeReachesTheConfigurationPanel()
		{
			MainWindowTests.Start();
			DaliUnit_BaseExtended unit = UnitWithGear(3);
			ControlGear gear = (ControlGear)unit.controlGearContainer.GetElement(1);

			using (Panel_DaliUnitTree treePanel = new Panel_DaliUnitTree())
			using (ConfigurationProbe configuration = new ConfigurationProbe())
			{
				// Reading Handle creates the native windows of the panel and the tree view; only
				// that side effect is wanted, so handle-dependent behaviour such as tree selection
				// events works outside a shown form.
				IntPtr handle = configuration.Handle;
				DaliUnitTreeControl tree = MainWindowTests.Field<DaliUnitTreeControl>(treePanel, "daliUnitTreeControl");
				TreeView treeView = Find<TreeView>(tree, "treeView");
				handle = treeView.Handle;
				tree.SetDaliUnit(unit);

				// every gear of the unit has its node under the broadcast node
				TreeNode gearNode = MainWindowTests.FindNode(treeView.Nodes, gear);
				Assert.NotNull(gearNode);
				// The parent node's Tag is the gear container itself, and with the three simulated
				// gears it must hold exactly three children.
				Assert.Same(unit.controlGearContainer, gearNode.Parent.Tag);
				Assert.Equal(3, gearNode.Parent.Nodes.Count);

				// the user's click is broadcast, and the configuration panel selects that gear
				treeView.SelectedNode = gearNode;
				// The selection reaches the panel asynchronously, hence polling for up to three
				// seconds instead of checking at once.
				Assert.True(MainWindowTests.WaitFor(() => configuration.Selected == gear, 3000), "selection reached the panel");

				// a selection made elsewhere moves the tree without being sent back
				ControlGear other = (ControlGear)unit.controlGearContainer.GetElement(2);
				tree.SelectElement = other;
				Assert.Same(other, tree.SelectElement);
				// A wait whose condition never holds is a fixed 200 ms pause, giving any echoed
				// broadcast time to arrive before checking that the panel still holds the first
				// gear.
				MainWindowTests.WaitFor(() => false, 200);
				Assert.Same(gear, configuration.Selected);
			}
		}

		[Fact]
		public void TheWizardsAllowedCommandsEnableAndDisableTheConfigurationButtonsAndSelectionQueries()
		{
			// PropOptionData is shared global state, so both flags are saved here and written back
			// in the finally block for the tests that follow.
			OptionData options = Options.PropOptionData;
			bool commands = options.sendCommandsAllowed.Wert, configuration = options.sendConfigurationCommandsAllowed.Wert;
			// the choice is open from the ExpertI right up
			using (Window window = new Window(AccessRight.ExpertI))
			{
				try
				{
					List<ControlGear> gear = window.Gear();
					Control wizard = window.Panel<Panel_Wizard>("IDS_Panel_Wizard");
					// "none": a selection sends no query
					Find<System.Windows.Forms.RadioButton>(wizard, "Release0RB").PerformClick();
					ListBox spy = Find<ListBox>(window.Panel<Panel_Spy>("Spy"), "listBoxItems");
					// The spy list count before the selection is the baseline; a larger count
					// within two seconds would mean the selection sent a frame.
					int listed = spy.Items.Count;
					window.Select(gear[1], window.Panel<Panel_LightLevelControl>("IDS_Panel_LightLevelSimpleControl"));
					Assert.False(MainWindowTests.WaitFor(() => spy.Items.Count > listed, 2000), "a frame went out");

					Control page = window.Panel<Panel_ControlGear_Configuration>("IDS_Panel_ControlGear_Configuration");
					window.Select(window.Gear()[0], page);

					// "queries only": the page still queries, but sends no configuration
					Find<System.Windows.Forms.RadioButton>(wizard, "Release1RB").PerformClick();
					// The button is disabled asynchronously after the option changes, so the check
					// polls, while the query button must stay enabled because queries are still
					// allowed.
					Assert.True(WaitFor(() => !Find<Button>(page, "btn_SendLevelMax").Enabled));
					Assert.True(Find<Button>(page, "btn_QueryLevelMax").Enabled);

					Find<System.Windows.Forms.RadioButton>(wizard, "Release2RB").PerformClick();
					Assert.True(WaitFor(() => Find<Button>(page, "btn_SendLevelMax").Enabled));
				}
				finally
				{
					// ValidWert is used to restore both flags as valid values, whatever the radio
					// buttons left behind.
					options.sendCommandsAllowed.ValidWert = commands;
					options.sendConfigurationCommandsAllowed.ValidWert = configuration;
				}
			}
		}

		[Fact]
		public void TheLightLevelPanelSetsTheLevelRecallsASceneAndBlinksTheGear()
		{
			using (Window window = new Window(GlobalAccessValue.Access))
			{
				ControlGear gear = window.Gear()[0];
				Control panel = window.Panel<Panel_LightLevelControl>("IDS_Panel_LightLevelSimpleControl");
				window.Select(gear, panel);

				// direct arc power of the typed level
				ByteControl level = Find<ByteControl>(panel, "byteControl_LightLevel");
				level.Text = "50%";
				Assert.True(level.ParseText());
				Click(panel, "btn_directArcPower");
				// The gear's level is compared with the byte the control produced rather than a
				// fixed number, so the check holds whatever the percent conversion yields.
				Assert.True(WaitFor(() => OnTheBus(window, gear).Level == level.Wert), "level reached the gear");

				// scene 3 holds 100 (DTR0, STORE DTR AS SCENE 3 twice); its button goes to it
				window.Send(0xA3, 100, gear.HighByteEins, 0x43, gear.HighByteEins, 0x43);
				Click(panel, "activateScene3");
				Assert.True(WaitFor(() => OnTheBus(window, gear).Level == 100), "scene recalled");

				// blink: the gear goes between two levels until Stop
				Click(panel, "blinkButton");
				// More than two distinct levels must be seen, so one change away from the starting
				// level is not enough; the level has to keep changing.
				HashSet<byte> levels = new HashSet<byte>();
				Assert.True(MainWindowTests.WaitFor(() => { levels.Add(OnTheBus(window, gear).Level); return levels.Count > 2; }, 10000), "blinking");
				Click(panel, "btn_StopBlinking");
				// Stopping is checked through the shared blink state, not through the gear's
				// level.
				Assert.True(WaitFor(() => !ControlGearBlinkCenter.controlGearBlink.active.Wert), "blink stopped");
			}
		}

		[Fact]
		public void APart102ValueWrittenFromTheConfigurationPageReadsBackFromTheGear()
		{
			using (Window window = new Window(GlobalAccessValue.Access))
			{
				ControlGear gear = window.Gear()[0];
				Control page = window.Panel<Panel_ControlGear_Configuration>("IDS_Panel_ControlGear_Configuration");
				window.Select(gear, page);
				ByteControl levelMax = Find<ByteControl>(page, "byteControl_LevelMax");
				levelMax.Text = "50%";
				Assert.True(levelMax.ParseText());
				byte written = levelMax.Wert;
				Click(page, "btn_SendLevelMax");
				// The gear model's value and the control are both cleared after sending, so a
				// valid value afterwards can only come from the query's answer.
				gear.levelMax.Clear();
				levelMax.Clear();
				Click(page, "btn_QueryLevelMax");
				Assert.True(WaitFor(() => gear.levelMax.Valid && levelMax.Valid), "read back");
				Assert.Equal(written, levelMax.Wert);
			}
		}

		[Fact]
		public void TheStatePageShowsWhetherTheGearsLampIsOn()
		{
			using (Window window = new Window(GlobalAccessValue.Access))
			{
				ControlGear gear = window.Gear()[0];
				Panel_ControlGear_State page = window.Panel<Panel_ControlGear_State>("IDS_Panel_ControlGear_State");
				window.Select(gear, page);
				Control part102 = Find<Control>(page, "part102StatusControl");
				LedBox lampOn = Find<LedBox>(part102, "check_Status2");
				// Each pass sets the arc level directly and then queries the status: 0 must leave
				// the lamp-on LED unchecked and 254 must check it, so both LED states are
				// exercised in order.
				foreach (byte arc in new byte[] { 0, 254 })
				{
					window.Send(gear.HighByte, arc);
					Click(part102, "btn_QueryStatus");
					Assert.True(WaitFor(() => lampOn.ChkState == (arc == 0 ? Led.CheckState.Unchecked : Led.CheckState.Checked)), "lamp " + arc);
				}
			}
		}

		[Fact]
		public void DeleteAndAddressingFromTheAddressingPanelChangeTheGearsShortAddress()
		{
			using (Window window = new Window(GlobalAccessValue.Access))
			{
				ControlGear gear = window.Gear()[0];
				byte address = gear.shortAddress.Wert;
				Control panel = window.Panel<Panel_Addressing>("IDS_Panel_Addressing");
				// No panel is passed; the addressing wizard receives the gear through the
				// selection broadcast, which is read back from its private lastselectedGear.
				window.Select(gear, null);
				object wizard = MainWindowTests.Field<object>(panel, "addressingWizard1");
				Assert.True(WaitFor(() => MainWindowTests.Field<ControlGear>(wizard, "lastselectedGear") == gear), "gear selected");

				// delete the selected address, confirming the question, once the selection is read
				Assert.True(WaitFor(() => window.Unit.controlGearContainer.Progress.IsFree()));
				// The question is modal and blocks inside Click, so Drive answers it from its
				// callback, finding the Yes button by its localized text.
				using (MainWindowTests.Drive<Common.Forms.MessageBoxCheckable>(box =>
				{
					MainWindowTests.All(box).OfType<Button>().First(b => b.Text == Resource.GetString("IDS_Yes")).PerformClick();
					return true;
				}))
				{
					Click(panel, "buttonDelete");
				}
				DaliCommunication.Adapter.SystemSimulator bus = ((DaliCommunication.Adapter.Adapter_Test)window.Unit.adapter).simulator;
				// After the delete, no simulated ballast may still carry the old short address.
				Assert.True(WaitFor(() => bus.ballastContainer.All(b => b.Address != address)), "address deleted");

				// addressing gives every gear on the bus its own short address again
				Click(panel, "buttonAddressingStart");
				// Full addressing runs long, hence the two-minute limit. Addresses below 64 are
				// assigned short addresses, and a free Progress shows the run has finished.
				Assert.True(MainWindowTests.WaitFor(() => bus.ballastContainer.All(b => b.Address < 64) && window.Unit.controlGearContainer.Progress.IsFree(), 120000), "addressed");
				// Any two gears sharing an address would lower this distinct count below the
				// expected four.
				Assert.Equal(4, bus.ballastContainer.Select(b => b.Address).Distinct().Count());
			}
		}

		[Fact]
		public void TheDeleteQuestionHasNoAsItsFocusedDefault()
		{
			using (Window window = new Window(GlobalAccessValue.Access))
			{
				ControlGear gear = window.Gear()[0];
				Control panel = window.Panel<Panel_Addressing>("IDS_Panel_Addressing");
				window.Select(gear, null);
				object wizard = MainWindowTests.Field<object>(panel, "addressingWizard1");
				Assert.True(WaitFor(() => MainWindowTests.Field<ControlGear>(wizard, "lastselectedGear") == gear), "gear selected");

				// the question is answered with the focused button, as Enter does
				string focused = null;
				using (MainWindowTests.Drive<Common.Forms.MessageBoxCheckable>(box =>
				{
					// ActiveControl is the focused button, the one Enter would press. Its text is
					// recorded, then it is clicked so the box closes and Click can return.
					focused = box.ActiveControl.Text;
					((Button)box.ActiveControl).PerformClick();
					return true;
				}))
				{
					Click(panel, "buttonDelete");
				}
				Assert.Equal(Resource.GetString("IDS_No"), focused);
			}
		}

		private static DaliItem Forward(byte b0, byte b1, int second)
		{
			// Builds a forward frame with a fixed timestamp that differs only in its second, so
			// the text of the items is repeatable and their order is visible.
			return new DaliItem(new DaliEvent(b0, b1), new DateTime(2026, 1, 2, 3, 4, second), false);
		}

		/// <summary>
		/// The items the spy's list shows.
		/// </summary>
		private static List<DaliItem> Shown(Panel_Spy spy)
		{
			// Casts every list entry to DaliItem, so the helper expects the list to hold only
			// DaliItems.
			return Find<ListBox>(spy, "listBoxItems").Items.Cast<DaliItem>().ToList();
		}

		[Fact]
		public void TheSpyListsTheFramesOfTheConnectedUnit()
		{
			using (Window window = new Window(GlobalAccessValue.Access))
			{
				Panel_Spy spy = window.Panel<Panel_Spy>("Spy");
				// DAPC 120 to all gear, then QUERY ACTUAL LEVEL to all: one answer of 120
				window.Send(0xFE, 120, 0xFF, 0xA0);
				// The answer to the query comes after both forward frames, so once it is listed
				// the frames to compare are there too.
				Assert.True(WaitFor(() => Shown(spy).Any(i => i.daliEvent.type == TypeDaliEventType.Answer && i.daliEvent.b0 == 120)), "answer listed");
				// Last picks the newest matching frame, as other traffic of the window may be
				// listed before it.
				DaliItem dapc = Shown(spy).Last(i => i.IsForwardFrame && i.daliEvent.b0 == 0xFE);
				Assert.Equal(TypeCmdNr.G_DirectArcPower, dapc.description.id);
				Assert.Equal(TypeCmdNr.G_Query_Actual_Level, Shown(spy).Last(i => i.IsForwardFrame && i.daliEvent.b0 == 0xFF).description.id);
			}
		}

		[Fact]
		public void ARecordedSpyFileLoadsBackAsTheSameItems()
		{
			// A unique temporary folder keeps the recorded file apart from other runs; the finally
			// block deletes it even when an assert fails.
			string folder = Path.Combine(Path.GetTempPath(), "spy" + Guid.NewGuid().ToString("N"));
			try
			{
				using (Panel_Spy spy = new Panel_Spy())
				{
					// Points the private file manager at the temporary folder, so recording writes
					// there and MainForm.SpyFilePath ends up inside it.
					MainWindowTests.Field<SpyFileManager>(spy, "spyFileManager").FilePath = folder;
					DaliEvent answer = new DaliEvent(TypeDaliEventType.Answer);
					answer.b0 = 0x7F;
					List<DaliItem> sent = new List<DaliItem>
					{
						Forward(0x07, 0xA0, 1),
						new DaliItem(answer, new DateTime(2026, 1, 2, 3, 4, 2), false),
						Forward(0xFE, 0x80, 3),
					};

					// Only items added while Record is on are written to the file; turning it off
					// afterwards ends the recording.
					spy.Record = true;
					foreach (DaliItem item in sent) spy.AddLiveItem(item);
					spy.Record = false;

					Assert.Equal(sent.Select(i => i.ToString()), Shown(spy).Select(i => i.ToString()));
					Assert.StartsWith(folder, MainForm.SpyFilePath);

					Find<ToolStrip>(spy, "toolStrip").Items["buttonClear"].PerformClick();
					Assert.Empty(Shown(spy));
					// Reloading from the file must give back the same items after Clear emptied
					// the list.
					spy.LoadSpyFile(MainForm.SpyFilePath);
					Assert.Equal(sent.Select(i => i.ToString()), Shown(spy).Select(i => i.ToString()));
					// The address byte is compared as well as the text form of each item.
					Assert.Equal(sent.Select(i => i.addressByte), Shown(spy).Select(i => i.addressByte));
					// a file analysis does not take live items
					spy.AddLiveItem(Forward(0x01, 0x00, 4));
					Assert.Equal(3, Shown(spy).Count);
				}
			}
			finally
			{
				if (Directory.Exists(folder)) Directory.Delete(folder, true);
			}
		}

		[Fact]
		public void TheSpyFilterShowsOnlyTheChosenAddressesAndCommands()
		{
			using (Panel_Spy spy = new Panel_Spy())
			{
				DaliSpyFilter filter = new DaliSpyFilter();
				filter.FilterAddressByte = true;
				// With FilterAddressByte on, an addressed frame stays only if its short address or
				// group is marked in these arrays.
				filter.Address[3] = true;		// short address 3
				filter.Group[2] = true;			// group 2
				spy.Filter = filter;

				DaliEvent answer = new DaliEvent(TypeDaliEventType.Answer);
				DaliItem toA3 = Forward(0x07, 0x90, 1);			// 0AAAAAAS, A3
				DaliItem toA4 = Forward(0x09, 0x90, 2);			// A4
				DaliItem toG2 = Forward(0x85, 0x90, 3);			// 100GGGGS, G2
				DaliItem toG5 = Forward(0x8B, 0x90, 4);			// G5
				DaliItem broadcast = Forward(0xFF, 0x05, 5);		// RECALL MAX LEVEL to all
				DaliItem reply = new DaliItem(answer, DateTime.Now, false);
				foreach (DaliItem item in new[] { toA3, toA4, toG2, toG5, broadcast, reply }) spy.AddLiveItem(item);

				// a reply has no address byte and stays
				Assert.Equal(new[] { toA3, toG2, reply }, Shown(spy));

				// Reassigning Filter makes the spy apply the changed filter to the items it
				// already holds; the broadcast frame now shows.
				filter.Broadcast = true;
				spy.Filter = filter;
				Assert.Equal(new[] { toA3, toG2, broadcast, reply }, Shown(spy));

				// the command filter keeps only the chosen command (QUERY STATUS)
				Assert.NotNull(toA3.description);
				filter.FilterCommand = true;
				// toA3's description is the only command kept. toG2 carries the same command byte
				// and stays, while the broadcast RECALL MAX LEVEL drops out.
				filter.Command.Add(toA3.description);
				spy.Filter = filter;
				Assert.Equal(new[] { toA3, toG2, reply }, Shown(spy));

				// filter off: everything
				spy.Filter = new DaliSpyFilter();
				// A fresh filter brings back all six items, so filtering hides items rather than
				// discarding them.
				Assert.Equal(6, Shown(spy).Count);
			}
		}
	}
}
