using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using DaliCommunication;
using DaliControlGear;
using DaliWizard;
using DaliWizard.Panels;
using Spy.Panels;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Part 8: the address tree and what its selection reaches, and the spy (live list, filter,
	/// spy files).
	/// </summary>
	[Collection("Bus stand-in")]
	public class Part8_PanelsTests
	{
		/// <summary>
		/// The configuration panel as AddPanels creates it; only its selection is read out.
		/// </summary>
		private class ConfigurationProbe : Panel_ControlGear_Configuration
		{
			public object Selected
			{
				get { return this.controlGearSelectionHelper.SelectElement; }
			}
		}

		private static DaliUnit_BaseExtended UnitWithGear(int count)
		{
			DaliUnit_BaseExtended unit = new DaliUnit.Magic.DaliUnit_MagicLight();
			Assert.True(new DaliUnitSimulator().MakeControlGear(unit, (byte)count, 0, 0, 0, 0, 0, 0), "simulated gear");
			return unit;
		}

		private static TreeNode FindNode(TreeNodeCollection nodes, object tag)
		{
			foreach (TreeNode node in nodes)
			{
				if (node.Tag == tag) return node;
				TreeNode child = FindNode(node.Nodes, tag);
				if (child != null) return child;
			}
			return null;
		}

		[Fact]
		public void SelectingAGearInTheTreeReachesTheConfigurationPanel()
		{
			Part8_MainWindowTests.Start();
			DaliUnit_BaseExtended unit = UnitWithGear(3);
			ControlGear gear = (ControlGear)unit.controlGearContainer.GetElement(1);

			using (Panel_DaliUnitTree treePanel = new Panel_DaliUnitTree())
			using (ConfigurationProbe configuration = new ConfigurationProbe())
			{
				IntPtr handle = configuration.Handle;
				DaliUnitTreeControl tree = (DaliUnitTreeControl)typeof(Panel_DaliUnitTree).GetField("daliUnitTreeControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(treePanel);
				handle = tree.TreeView.Handle;
				tree.SetDaliUnit(unit);

				// every gear of the unit has its node under the broadcast node
				TreeNode gearNode = FindNode(tree.TreeView.Nodes, gear);
				Assert.NotNull(gearNode);
				Assert.Same(unit.controlGearContainer, gearNode.Parent.Tag);
				Assert.Equal(3, gearNode.Parent.Nodes.Count);

				// the user's click is broadcast, and the configuration panel selects that gear
				tree.TreeView.SelectedNode = gearNode;
				Assert.True(Part8_MainWindowTests.WaitFor(() => configuration.Selected == gear, 3000), "selection reached the panel");

				// a selection made elsewhere moves the tree without being sent back
				ControlGear other = (ControlGear)unit.controlGearContainer.GetElement(2);
				tree.SelectElement = other;
				Assert.Same(other, tree.SelectElement);
				Part8_MainWindowTests.WaitFor(() => false, 200);
				Assert.Same(gear, configuration.Selected);
			}
		}

		private static DaliItem Forward(byte b0, byte b1, int second)
		{
			return new DaliItem(new DaliEvent(b0, b1), new DateTime(2026, 1, 2, 3, 4, second), false);
		}

		[Fact]
		public void ARecordedSpyFileLoadsBackAsTheSameItems()
		{
			string folder = Path.Combine(Path.GetTempPath(), "part8spy" + Guid.NewGuid().ToString("N"));
			try
			{
				using (Panel_Spy spy = new Panel_Spy())
				{
					spy.SpyFileManager.FilePath = folder;
					DaliEvent answer = new DaliEvent(TypeDaliEventType.Answer);
					answer.b0 = 0x7F;
					List<DaliItem> sent = new List<DaliItem>
					{
						Forward(0x07, 0xA0, 1),
						new DaliItem(answer, new DateTime(2026, 1, 2, 3, 4, 2), false),
						Forward(0xFE, 0x80, 3),
					};

					spy.Record = true;
					foreach (DaliItem item in sent) spy.AddLiveItem(item);
					spy.Record = false;

					Assert.Equal(sent.Select(i => i.ToString()), spy.ShownItems.Select(i => i.ToString()));
					Assert.StartsWith(folder, MainForm.SpyFilePath);

					spy.Items.Clear();
					spy.UpdateList();
					spy.LoadSpyFile(MainForm.SpyFilePath);
					Assert.Equal(sent.Select(i => i.ToString()), spy.Items.Select(i => i.ToString()));
					Assert.Equal(sent.Select(i => i.addressByte), spy.Items.Select(i => i.addressByte));
					// a file analysis does not take live items
					spy.AddLiveItem(Forward(0x01, 0x00, 4));
					Assert.Equal(3, spy.Items.Count);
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
				Assert.Equal(new[] { toA3, toG2, reply }, spy.ShownItems);
				Assert.Equal(6, spy.Items.Count);

				filter.Broadcast = true;
				spy.Filter = filter;
				Assert.Equal(new[] { toA3, toG2, broadcast, reply }, spy.ShownItems);

				// the command filter keeps only the chosen command (QUERY STATUS)
				Assert.NotNull(toA3.description);
				filter.FilterCommand = true;
				filter.Command.Add(toA3.description);
				spy.Filter = filter;
				Assert.Equal(new[] { toA3, toG2, reply }, spy.ShownItems);

				// filter off: everything
				spy.Filter = new DaliSpyFilter();
				Assert.Equal(6, spy.ShownItems.Count);
			}
		}
	}
}
