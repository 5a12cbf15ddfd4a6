/*
 * Extends the base translation of a control tree with menu strips and docked tab captions.
 * RecurseThroughText handles each control before its children, sends children of exact type
 * ToolStrip to the base tool-strip handler and recurses into all others. After a MenuStrip's
 * children, its menu items and their nested drop-down items are translated too. The private
 * SetTextItem hides the base version for controls and also translates a DockContent's tab text.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Common.Interfaces.LogbookTypes;

namespace Common
{
	public class ResourceHelper : SimpleResourceHelper
	{
		public static void RecurseThroughText(Control self)
		{
			SetTextItem(self);
			foreach (Control control in self.Controls)
			{
				Type type = control.GetType();
				if (type == typeof(ToolStrip))
				{
					SetTextToolStrip(control as ToolStrip);
				}
				else
				{
					RecurseThroughText(control);
				}
			}
				// Runs after the children loop; an exception while walking the items is logged as
				// an error and leaves the remaining items untranslated.
				if (self is System.Windows.Forms.MenuStrip) {
					try {
					foreach (object _item in ((MenuStrip)(self as MenuStrip)).Items) {
						if (_item is System.Windows.Forms.ToolStripMenuItem) {
							RecurseThroughText((System.Windows.Forms.ToolStripMenuItem)(_item as System.Windows.Forms.ToolStripMenuItem));
						}
					}
				} catch (Exception e) {
					ProtocolCenter.Add(RaiseCategory.ERROR, Logging.FILE, e.Message);
					return;
				}
			}
		}

		private static void SetTextItem(Control self)
		{
			// Only exact DateTimePicker instances are skipped; the caller still visits their
			// children.
			if (typeof(DateTimePicker) != self.GetType())
			{
				SimpleResourceHelper.SetTextItem(self);
				DockContent dockContent = self as DockContent;
				if (dockContent != null)
				{
					if (dockContent.TabText.Length >= IdsPrefix.Length && IdsPrefix == dockContent.TabText.Substring(0, IdsPrefix.Length))
					{
						dockContent.TabText = Resource.GetString(dockContent.TabText);
					}
					else if (dockContent.TabText != string.Empty)
					{
						dockContent.TabText = Resource.GetStringFromText(dockContent.TabText);
					}
				}
			}
		}

		private static void RecurseThroughText(ToolStripDropDownItem self)
		{
			// This resolves to the base ToolStripItem overload, so Text and ToolTipText both go to
			// GetString without a prefix check; only drop-down items below are visited further.
			SetTextItem(self);
			foreach (ToolStripItem _item in (self).DropDownItems)
			{
				ToolStripItem toolStripItem = (ToolStripItem)_item;
				if (toolStripItem is ToolStripDropDownItem)
				{
					RecurseThroughText(toolStripItem as ToolStripDropDownItem);
				}
			}
		}

		private static void RecurseThroughText(ToolStripMenuItem self)
		{
			SetTextItem(self);
			foreach (ToolStripItem _item in (self).DropDownItems)
			{
				ToolStripItem toolStripItem = (ToolStripItem)_item;
				if (toolStripItem is ToolStripDropDownItem)
				{
					RecurseThroughText(toolStripItem as ToolStripDropDownItem);
				}
			}
		}
	}
}
