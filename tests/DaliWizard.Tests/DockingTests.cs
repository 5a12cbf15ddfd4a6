/*
 * Checks ToolWindowManager on a shown form with a DockPanel. Two panels added to DockLeft with the
 * same arguments share one pane as tabs, ActivatePanelById switches the active tab, and Hide and
 * Show toggle a panel together with the check mark on its AddMenu entry.
 */
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace DaliWizard.Tests
{
	public class DockingTests
	{
		[Fact]
		public void ManagerShowsRegisteredPanelsAsTabsOfOnePaneAndSwitchesAndHidesThem()
		{
			using (Form form = new Form())
			{
				DockPanel dockPanel = new DockPanel { Dock = DockStyle.Fill, Theme = new DockTheme() };
				form.Controls.Add(dockPanel);
				form.Show();

				ToolWindowManager manager = new ToolWindowManager();
				manager.SetPanel(dockPanel);
				ToolWindow first = new ToolWindow();
				ToolWindow second = new ToolWindow();
				manager.AddPanel(first, "IDS_First", "First", DockState.DockLeft, true, 1);
				manager.AddPanel(second, "IDS_Second", "Second", DockState.DockLeft, true, 1);
				manager.ShowPanels();

				Assert.Same(first.Pane, second.Pane);
				Assert.Equal(2, first.Pane.Contents.Count);
				Assert.Equal("First", first.TabText);

				manager.ActivatePanelById("IDS_First");
				Assert.Same(first, first.Pane.ActiveContent);
				manager.ActivatePanelById("IDS_Second");
				Assert.Same(second, first.Pane.ActiveContent);

				ToolStripMenuItem menu = new ToolStripMenuItem();
				manager.AddMenu(menu);
				Assert.Equal(2, menu.DropDownItems.Count);
				manager.Hide("IDS_Second");
				Assert.True(second.IsHidden);
				// Menu entries follow the order the panels were added, so index 1 belongs to the
				// second panel.
				Assert.False(((ToolStripMenuItem)menu.DropDownItems[1]).Checked);
				manager.Show("IDS_Second");
				Assert.False(second.IsHidden);
				Assert.True(((ToolStripMenuItem)menu.DropDownItems[1]).Checked);
			}
		}
	}
}
