/*
 * All four check boxes always exist; PortSize only hides the ones beyond it. Whenever either
 * property is set, UpdateBoxes redraws visibility and checks from portSize and portMask. A user
 * click changes one bit of portMask and raises PortMaskChanged; setting the properties in code
 * raises nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DaliCommunication.Controls
{
	/// <summary>
	/// Check boxes for the ports A..D of a unit; PortSize shows that many, PortMask holds the
	/// checked ones (bit 0 = port A).
	/// </summary>
	public class DaliPortSelector : UserControl
	{
		private const int MaxPorts = 4;
		private CheckBox[] checkBoxes = new CheckBox[MaxPorts];
		private byte portSize = 1;
		private uint portMask = 1;

		public event EventHandler PortMaskChanged;

		public DaliPortSelector()
		{
			for (int i = 0; i < MaxPorts; i++)
			{
				CheckBox checkBox = new CheckBox();
				checkBox.Text = ((char)('A' + i)).ToString();
				checkBox.AutoSize = true;
				checkBox.Location = new Point(4 + i * 50, 4);
				checkBox.Tag = i;
				checkBox.CheckedChanged += CheckBox_CheckedChanged;
				checkBoxes[i] = checkBox;
				Controls.Add(checkBox);
			}
			Size = new Size(208, 44);
			UpdateBoxes();
		}

		public byte PortSize
		{
			get { return portSize; }
			set
			{
				portSize = value > MaxPorts ? (byte)MaxPorts : value;
				// Clears the bits of hidden ports. PortSize 2 keeps bits 0 and 1 (mask & 3), so a
				// mask of 4 becomes 0 and is then reset to 1, port A. PortSize 0 leaves the mask
				// at 0.
				portMask &= (uint)((1 << portSize) - 1);
				if (portMask == 0 && portSize > 0)
					portMask = 1;
				UpdateBoxes();
			}
		}

		public uint PortMask
		{
			get { return portMask; }
			set
			{
				portMask = value;
				UpdateBoxes();
			}
		}

		/// <summary>
		/// True when port index is shown and checked.
		/// </summary>
		public bool GetPort(int index)
		{
			return index >= 0 && index < portSize && (portMask & (1u << index)) != 0;
		}

		private bool updating;

		private void UpdateBoxes()
		{
			// Setting Checked below fires CheckedChanged; this flag keeps those calls from
			// rewriting portMask or raising the event.
			updating = true;
			for (int i = 0; i < MaxPorts; i++)
			{
				checkBoxes[i].Visible = i < portSize;
				checkBoxes[i].Checked = (portMask & (1u << i)) != 0;
			}
			updating = false;
		}

		private void CheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			CheckBox checkBox = (CheckBox)sender;
			int index = (int)checkBox.Tag;
			if (checkBox.Checked)
				portMask |= 1u << index;
			else
				portMask &= ~(1u << index);
			if (PortMaskChanged != null)
				PortMaskChanged(this, EventArgs.Empty);
		}
	}
}
