using System.Collections.Generic;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// The commands of a control, shown as buttons of a tool bar (UseToolBar, FillToolBar).
	/// </summary>
	public class ControlMenu
	{
		private List<ControlMenuEntry> entries = new List<ControlMenuEntry>();
		private ToolStrip toolStrip;

		/// <summary>
		/// The tool bar FillToolBar puts the entries on.
		/// </summary>
		public void UseToolBar(ToolStrip parToolStrip)
		{
			toolStrip = parToolStrip;
		}

		/// <summary>
		/// Removes every entry (the tool bar keeps its buttons until FillToolBar).
		/// </summary>
		public void Clear()
		{
			entries.Clear();
		}

		public ControlMenuEntry AddMenuEntry(string imageName, string description, string toolTip,
			ControlMenuEntry.Destination destination, ControlMenuEntry.displayType display,
			ControlMenuEntry.MenuHandler handler, object data)
		{
			ControlMenuEntry entry = new ControlMenuEntry(imageName, description, toolTip, destination, display, handler, data);
			entries.Add(entry);
			return entry;
		}

		/// <summary>
		/// Puts a button for every tool bar entry on the tool bar, replacing the ones there.
		/// </summary>
		public void FillToolBar()
		{
			if (toolStrip == null)
				return;
			toolStrip.SuspendLayout();
			toolStrip.Items.Clear();
			foreach (ControlMenuEntry entry in entries)
			{
				if (entry.destination == ControlMenuEntry.Destination.ToolBar)
					toolStrip.Items.Add(entry.CreateToolStripItem());
			}
			toolStrip.ResumeLayout();
		}

		/// <summary>
		/// Shows or hides the tool bar button of entry.
		/// </summary>
		public void SetToolStripVisibility(ControlMenuEntry entry, bool visible)
		{
			if (entry == null)
				return;
			entry.visible = visible;
			if (entry.toolStripItem != null)
				entry.toolStripItem.Visible = visible;
		}
	}
}
