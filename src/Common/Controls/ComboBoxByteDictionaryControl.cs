/*
 * Shows a byte, or a range of bytes, in an owner-drawn drop-down list. UpdateMenu builds the
 * entries from the public dictionary, and comboBox_DrawItem draws them. The current state lives in
 * typeState, wert and rangeMin/rangeMax. It is set by Wert, Clear, Invalid, SetValueRange or a
 * user pick, after which DlgUpdate selects the matching entry and colours the box. The updating
 * flag is raised while the code itself changes the items or the selection. UpdateMenu and
 * UpdateText marshal to the thread owning the handle.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A drop-down list for one byte whose meaning comes from a dictionary (byte -> value, e.g.
	/// fade time index -> seconds). In mode Dictonary each entry shows its value with UnitText
	/// ("0.7 s"), in mode Decimal the byte itself; the context menu switches the mode. Only keys
	/// within MinWert..MaxWert are offered. Picking an entry sets Wert and raises
	/// OnValueSelected with the byte as text.
	/// </summary>
	public class ComboBoxByteDictionaryControl : UserControl
	{
		/// <summary>
		/// Decides how DlgUpdate colours the box: Value and Range use TextBackColor, Invalid and
		/// MultiPort use InvalidTextBackColor, and Clear and Unknown use ClearTextBackColor.
		/// </summary>
		public enum TypeState
		{
			Clear,
			Value,
			Range,
			Invalid,
			MultiPort,
			Unknown
		}

		public enum TypeInputMode
		{
			Dictonary,
			Decimal
		}

		public delegate void ValueSelected(string value);

		private delegate void TypeDlgUpdate();

		private ComboBox comboBox;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem menuItemDictionary;
		private ToolStripMenuItem menuItemDecimal;

		/// <summary>
		/// The entries: byte -> value shown with UnitText. Call UpdateMenu after a change.
		/// </summary>
		public Dictionary<byte, double> dictionary = new Dictionary<byte, double>();
		/// <summary>
		/// Set by the screens when a picked value counts as valid at once.
		/// </summary>
		public bool inputValid;

		private TypeState typeState = TypeState.Clear;
		private TypeInputMode inputMode = TypeInputMode.Dictonary;
		private byte wert;
		private byte defaultWert;
		private byte minWert;
		private byte maxWert = 0xff;
		/// <summary>
		/// The bounds of a Range, kept as full uint so values above 255 survive; they are clamped
		/// to 255 only when drawn.
		/// </summary>
		private uint rangeMin;
		private uint rangeMax;
		private string unitText = "";
		private bool readOnly;
		/// <summary>
		/// True while UpdateMenu or DlgUpdate changes the items or the selection, so
		/// comboBox_SelectionChangeCommitted ignores those changes.
		/// </summary>
		private bool updating;
		private StringAlignment textAlignment = StringAlignment.Near;
		private Color textBackColor = Color.White;
		private Color clearTextBackColor = Color.DarkGray;
		private Color invalidTextBackColor = Color.LightBlue;

		public event ValueSelected OnValueSelected;

		public ComboBoxByteDictionaryControl()
		{
			this.comboBox = new ComboBox();
			this.contextMenuStrip = new ContextMenuStrip();
			this.menuItemDictionary = new ToolStripMenuItem("Dictionary");
			this.menuItemDecimal = new ToolStripMenuItem("Decimal");
			this.menuItemDictionary.Click += new EventHandler(this.menuItemDictionary_Click);
			this.menuItemDecimal.Click += new EventHandler(this.menuItemDecimal_Click);
			this.contextMenuStrip.Items.AddRange(new ToolStripItem[] { this.menuItemDictionary, this.menuItemDecimal });
			this.comboBox.Dock = DockStyle.Fill;
			this.comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboBox.DrawMode = DrawMode.OwnerDrawFixed;
			this.comboBox.ContextMenuStrip = this.contextMenuStrip;
			this.comboBox.DrawItem += new DrawItemEventHandler(this.comboBox_DrawItem);
			this.comboBox.SelectionChangeCommitted += new EventHandler(this.comboBox_SelectionChangeCommitted);
			this.comboBox.Click += new EventHandler(this.comboBox_Click);
			this.Controls.Add(this.comboBox);
			this.Size = new Size(100, 21);
			// Ticks the Dictionary menu item for the default mode.
			CheckMenu();
		}

		#region Properties
		[Browsable(false)]
		public TypeState State
		{
			get { return typeState; }
		}

		/// <summary>
		/// The byte shown; a cleared or invalid list gives DefaultWert. Setting it selects the
		/// entry of the byte.
		/// </summary>
		public byte Wert
		{
			get
			{
				// Clear, Invalid, MultiPort and Unknown all report DefaultWert.
				if ((typeState == TypeState.Value) || (typeState == TypeState.Range))
					return wert;
				return defaultWert;
			}
			set
			{
				wert = value;
				// A single value is also a range of one, so rangeMin equals rangeMax.
				rangeMin = rangeMax = value;
				typeState = TypeState.Value;
				UpdateText();
			}
		}

		public byte DefaultWert
		{
			get { return defaultWert; }
			set { defaultWert = value; }
		}

		/// <summary>
		/// MinWert and MaxWert only limit which keys UpdateMenu offers; Wert can still be set
		/// outside them.
		/// </summary>
		public byte MinWert
		{
			get { return minWert; }
			set { minWert = value; }
		}

		public byte MaxWert
		{
			get { return maxWert; }
			set { maxWert = value; }
		}

		public string UnitText
		{
			get { return unitText; }
			// null is stored as an empty string so EntryText can append it.
			set { unitText = (value == null) ? "" : value; }
		}

		/// <summary>
		/// The text of the context menu item of the dictionary mode.
		/// </summary>
		public string MenueItemDictonaryText
		{
			get { return menuItemDictionary.Text; }
			set { menuItemDictionary.Text = value; }
		}

		public TypeInputMode InputMode
		{
			get { return inputMode; }
			set
			{
				inputMode = value;
				CheckMenu();
				// The entries are rebuilt so that every text follows the new mode.
				UpdateMenu();
			}
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				// ReadOnly disables the combo box, and comboBox_SelectionChangeCommitted also
				// checks readOnly.
				comboBox.Enabled = !value;
			}
		}

		public StringAlignment TextAlignment
		{
			get { return textAlignment; }
			set
			{
				textAlignment = value;
				comboBox.Invalidate();
			}
		}

		public Color TextBackColor
		{
			get { return textBackColor; }
			set
			{
				textBackColor = value;
				UpdateText();
			}
		}

		public Color ClearTextBackColor
		{
			get { return clearTextBackColor; }
			set { clearTextBackColor = value; }
		}

		public Color InvalidTextBackColor
		{
			get { return invalidTextBackColor; }
			set { invalidTextBackColor = value; }
		}

		#endregion

		#region Methods
		/// <summary>
		/// Rebuilds the entries from the dictionary (keys within MinWert..MaxWert) in the current
		/// mode and selects the value again.
		/// </summary>
		public void UpdateMenu()
		{
			if (this.InvokeRequired)
			{
				// Reruns itself on the owning thread and returns, so the rebuild below runs only
				// there.
				this.Invoke(new TypeDlgUpdate(UpdateMenu));
				return;
			}
			updating = true;
			comboBox.BeginUpdate();
			comboBox.Items.Clear();
			// Keys are copied and sorted so the entries appear in ascending byte order, whatever
			// the dictionary's order.
			List<byte> keys = new List<byte>(dictionary.Keys);
			keys.Sort();
			foreach (byte key in keys)
			{
				// With MinWert 2 and MaxWert 5, keys 0, 1 and 6 and above are left out.
				if ((key >= minWert) && (key <= maxWert))
					comboBox.Items.Add(new Entry(key, EntryText(key)));
			}
			comboBox.EndUpdate();
			updating = false;
			// Reselects wert among the new entries; if its key was filtered out, nothing is
			// selected.
			DlgUpdate();
		}

		/// <summary>
		/// The text of one entry in the current mode.
		/// </summary>
		public string EntryText(byte key)
		{
			double value;
			// In Dictonary mode a key 3 mapped to 0.7 with UnitText " s" gives "0.7 s", with the
			// number in the current culture's format. A key missing from the dictionary, or
			// Decimal mode, gives the byte itself.
			if ((inputMode == TypeInputMode.Dictonary) && dictionary.TryGetValue(key, out value))
				return value.ToString() + unitText;
			return key.ToString();
		}

		public void Clear()
		{
			typeState = TypeState.Clear;
			UpdateText();
		}

		public void Invalid()
		{
			typeState = TypeState.Invalid;
			UpdateText();
		}

		public string SetValueRange(ValueRange setValueRange)
		{
			if (setValueRange == null)
			{
				Clear();
				// A null range clears the list; the return value is the box's text after the
				// update.
				return comboBox.Text;
			}
			switch (setValueRange.State)
			{
				case ValueRange.TypeValueRangeState.Value:
					typeState = TypeState.Value;
					// A value above 255 is cut to 255 rather than wrapping.
					wert = (byte)Math.Min(setValueRange.wertMax, 0xff);
					rangeMin = rangeMax = wert;
					break;
				case ValueRange.TypeValueRangeState.Range:
					typeState = TypeState.Range;
					rangeMin = setValueRange.wertMin;
					rangeMax = setValueRange.wertMax;
					// For a range, wert takes the upper bound, which Wert returns. The list
					// selects nothing, and comboBox_DrawItem writes both bounds.
					wert = (byte)Math.Min(rangeMax, 0xff);
					break;
				case ValueRange.TypeValueRangeState.Invalid:
					typeState = TypeState.Invalid;
					break;
				case ValueRange.TypeValueRangeState.Unknown:
					typeState = TypeState.Unknown;
					break;
				default:
					typeState = TypeState.Clear;
					break;
			}
			UpdateText();
			// comboBox.Text is the selected entry's text through Entry.ToString, or empty when
			// nothing is selected.
			return comboBox.Text;
		}

		public void UpdateText()
		{
			if (this.InvokeRequired)
				this.Invoke(new TypeDlgUpdate(DlgUpdate));
			else
				DlgUpdate();
		}

		private void DlgUpdate()
		{
			updating = true;
			int index = -1;
			// Only state Value selects an entry. In every other state index stays -1, so
			// comboBox_DrawItem draws the edit area from the state.
			if (typeState == TypeState.Value)
			{
				for (int i = 0; i < comboBox.Items.Count; i++)
				{
					if (((Entry)comboBox.Items[i]).key == wert)
					{
						index = i;
						break;
					}
				}
			}
			comboBox.SelectedIndex = index;
			switch (typeState)
			{
				case TypeState.Value:
				case TypeState.Range:
					comboBox.BackColor = textBackColor;
					break;
				case TypeState.Invalid:
				case TypeState.MultiPort:
					comboBox.BackColor = invalidTextBackColor;
					break;
				default:
					comboBox.BackColor = clearTextBackColor;
					break;
			}
			updating = false;
			comboBox.Invalidate();
		}

		private void CheckMenu()
		{
			menuItemDictionary.Checked = (inputMode == TypeInputMode.Dictonary);
			menuItemDecimal.Checked = (inputMode == TypeInputMode.Decimal);
		}

		private void menuItemDictionary_Click(object sender, EventArgs e)
		{
			InputMode = TypeInputMode.Dictonary;
		}

		private void menuItemDecimal_Click(object sender, EventArgs e)
		{
			InputMode = TypeInputMode.Decimal;
		}

		private void comboBox_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// Ignores selections made during code updates, in read-only mode, or with no entry
			// picked.
			if (updating || readOnly || (comboBox.SelectedIndex < 0))
				return;
			wert = ((Entry)comboBox.Items[comboBox.SelectedIndex]).key;
			rangeMin = rangeMax = wert;
			typeState = TypeState.Value;
			DlgUpdate();
			// The event carries the byte in decimal, whatever InputMode shows.
			if (OnValueSelected != null)
				OnValueSelected(wert.ToString());
		}

		private void comboBox_Click(object sender, EventArgs e)
		{
			// Forwards the click so that handlers on the UserControl's Click also fire for clicks
			// on the inner list.
			this.OnClick(e);
		}

		private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			string itemText;
			// e.Index is -1 for the edit area when no entry is selected. There a Range shows both
			// bounds, e.g. "2...5" in Decimal mode.
			if (e.Index >= 0)
				itemText = ((Entry)comboBox.Items[e.Index]).text;
			else if (typeState == TypeState.Range)
				itemText = EntryText((byte)Math.Min(rangeMin, 0xff)) + "..." + EntryText((byte)Math.Min(rangeMax, 0xff));
			else if (typeState == TypeState.MultiPort)
				itemText = "Ports!";
			else
				itemText = "";
			using (StringFormat format = new StringFormat())
			using (SolidBrush brush = new SolidBrush(e.ForeColor))
			{
				format.Alignment = textAlignment;
				format.LineAlignment = StringAlignment.Center;
				e.Graphics.DrawString(itemText, e.Font != null ? e.Font : this.Font, brush, e.Bounds, format);
			}
			e.DrawFocusRectangle();
		}

		protected override void Dispose(bool disposing)
		{
			// The context menu is not in Controls, so it is disposed here; the combo box is
			// disposed by the base class with the other child controls.
			if (disposing)
				contextMenuStrip.Dispose();
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// One entry of the list: the byte and its text.
		/// </summary>
		private class Entry
		{
			public readonly byte key;
			public readonly string text;

			public Entry(byte key, string text)
			{
				this.key = key;
				this.text = text;
			}

			/// <summary>
			/// The combo box's Text comes from this, and that text is what SetValueRange returns.
			/// </summary>
			public override string ToString()
			{
				return text;
			}
		}
	}
}
