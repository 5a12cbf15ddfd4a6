using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// One command of a ControlMenu: image, text, tool tip, where it shows (the tool bar),
	/// whether it is enabled and visible, and the handler called with its data when clicked.
	/// </summary>
	public class ControlMenuEntry
	{
		public enum Destination
		{
			ToolBar
		}

		public enum displayType
		{
			enabled,
			disabled
		}

		public delegate void MenuHandler(ControlMenuEntry parControlMenuEntry, object parData, object parSender);

		public string imageName;
		public string description;
		public string toolTip;
		public Destination destination;
		public displayType display;
		public MenuHandler handler;
		public object data;
		public bool visible = true;
		/// <summary>
		/// The tool bar item shown for the entry, once ControlMenu.FillToolBar has run.
		/// </summary>
		public ToolStripItem toolStripItem;

		public ControlMenuEntry(string imageName, string description, string toolTip, Destination destination,
			displayType display, MenuHandler handler, object data)
		{
			this.imageName = imageName;
			this.description = description;
			this.toolTip = toolTip;
			this.destination = destination;
			this.display = display;
			this.handler = handler;
			this.data = data;
		}

		/// <summary>
		/// Calls the handler with the entry's data.
		/// </summary>
		public void Execute(object sender)
		{
			if ((handler != null) && (display == displayType.enabled))
				handler(this, data, sender);
		}

		/// <summary>
		/// A new tool bar button for the entry (image from the library resources, text when there
		/// is no image).
		/// </summary>
		public ToolStripItem CreateToolStripItem()
		{
			ToolStripButton button = new ToolStripButton();
			Bitmap image = string.IsNullOrEmpty(imageName) ? null : Resource.GetBitmap(imageName, "LibrarySyrovio");
			if (image != null)
			{
				button.Image = image;
				button.DisplayStyle = ToolStripItemDisplayStyle.Image;
			}
			else
			{
				button.DisplayStyle = ToolStripItemDisplayStyle.Text;
			}
			button.Text = description;
			button.ToolTipText = toolTip;
			button.Enabled = (display == displayType.enabled);
			button.Visible = visible;
			button.Tag = this;
			button.Click += delegate (object sender, System.EventArgs e) { Execute(sender); };
			toolStripItem = button;
			return button;
		}
	}
}
