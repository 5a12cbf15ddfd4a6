/*
 * Translates the texts of a Windows Forms control tree through Resource. Each control is handled
 * before its children: a text starting with IDS_ is used as a key for GetString, and any other
 * non-empty text is looked up with GetStringFromText. Children of exact type ToolStrip are not
 * recursed as controls but go through SetTextToolStrip, which passes each item's Text and
 * ToolTipText to GetString as keys and reaches only one level into drop-down buttons.
 */
using System;
using System.Windows.Forms;

namespace Common
{
	public class SimpleResourceHelper
	{
		protected const string IdsPrefix = "IDS_";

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
		}

		protected static void SetTextItem(Control self)
		{
			if (self.Text != null && self.Text.Length != 0)
			{
				// The length test keeps Substring from throwing on texts shorter than the prefix,
				// such as "OK" (2 < 4); "IDS_SAVE" passes and is sent to GetString.
				if (self.Text.Length >= IdsPrefix.Length && IdsPrefix == self.Text.Substring(0, IdsPrefix.Length))
				{
					self.Text = Resource.GetString(self.Text);
					return;
				}
				// Other text is the English wording of a table text: it is looked up by that text.
				self.Text = Resource.GetStringFromText(self.Text);
			}
		}

		protected static void SetTextItem(ToolStripItem item)
		{
			if (item.Text != null && item.Text.Length != 0)
			{
				item.Text = Resource.GetString(item.Text);
			}
			if (item.ToolTipText != null && item.ToolTipText.Length != 0)
			{
				item.ToolTipText = Resource.GetString(item.ToolTipText);
			}
		}

		protected static void SetTextToolStrip(ToolStrip toolStrip)
		{
			SetTextItem(toolStrip);
			foreach (ToolStripItem _item in ((ToolStrip)toolStrip).Items)
			{
				ToolStripItem toolStripItem = (ToolStripItem)_item;
				if (toolStripItem.GetType() == typeof(ToolStripDropDownButton))
				{
					SetTextItem((ToolStripItem)toolStripItem);
					ToolStripDropDownButton toolStripDropDownButton = (toolStripItem as ToolStripDropDownButton);
					foreach (ToolStripItem _item2 in toolStripDropDownButton.DropDownItems)
					{
						ToolStripItem item = (ToolStripItem)_item2;
						SetTextItem(item);
					}
				}
				else
				{
					SetTextItem((ToolStripItem)toolStripItem);
				}
			}
		}

		/// <summary>
		/// Only the strip's own text is translated; its items are left as they are.
		/// </summary>
		protected static void SetTextMenuStrip(MenuStrip menuStrip)
		{
			SetTextItem(menuStrip);
		}
	}
}
