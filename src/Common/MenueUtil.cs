/*
 * Builds context menus: MakeContextMenuStrip returns an empty strip owned by a new component
 * container, and AddContextMenuItem appends one item per call, using the given key as the item's
 * name and for its resource lookup, and routing its clicks to the handler.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;

namespace Common
{
	public class MenueUtil
	{
		public static ContextMenuStrip MakeContextMenuStrip()
		{
			System.ComponentModel.Container components = new System.ComponentModel.Container();
			ContextMenuStrip myContextMenuStrip = new ContextMenuStrip(components);
			return myContextMenuStrip;
		}
		public static void AddContextMenuItem(ContextMenuStrip parContextMenuStrip, string parText, object patTag, EventHandler parEventHandler)
		{
			ToolStripMenuItem myMenuItem = new ToolStripMenuItem();
			parContextMenuStrip.Items.Add(myMenuItem);
			myMenuItem.Name = parText;
			myMenuItem.Size = new System.Drawing.Size(152, 22);
			// The key stays in Name while the shown text comes from the resource lookup.
			myMenuItem.Text = Resource.GetString(parText);
			myMenuItem.Tag = patTag ;
			myMenuItem.Click += new System.EventHandler(parEventHandler.Invoke);
		}
	}
}
