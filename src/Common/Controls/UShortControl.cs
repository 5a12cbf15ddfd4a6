/*
 * Edits a 16 bit value in a text box. Values arrive through Wert, SetValidUInt16 or SetValueRange,
 * which set the state, stored value and valid flag and then call UpdateText. UpdateText runs
 * DlgUpdate on the UI thread, which turns the state into text and a background colour and
 * remembers that text in lastText. When the user presses Return or leaves the box, ParseText
 * parses only text that differs from lastText, then stores the result through Wert or marks the
 * field invalid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A text field for a 16 bit value, shown and typed as decimal or hex ("0x1234"). With
	/// InputMask the value 0xFFFF is shown and typed as "MASK". The bytes to send are Low (DTR0)
	/// and High (DTR1). A text that does not parse or lies outside MinWert..MaxWert turns the
	/// field invalid.
	/// </summary>
	public class UShortControl : UserControl
	{
		private delegate void TypeDlgUpdate();

		private TextBox text;
		private TypUShortFormatInputMode inputMode = TypUShortFormatInputMode.Decimal;
		/// <summary>
		/// Wert returns the stored value only in Value or Range state.
		/// </summary>
		private TypeByteState state = TypeByteState.Clear;
		private uint wert;
		private uint defaultWert;
		private uint minWert;
		private uint maxWert = 0xffff;
		private uint rangeMin;
		private uint rangeMax;
		private byte dtr2;
		private bool inputMask = true;
		private bool inputMaskEnable = true;
		private bool readOnly;
		private bool valid;
		private bool validEnable;
		private Color textBackColor = Color.White;
		private Color clearTextBackColor = Color.DarkGray;
		private Color invalidTextBackColor = Color.LightBlue;
		/// <summary>
		/// Text written by the last DlgUpdate; ParseText ignores the box while its text still
		/// equals this.
		/// </summary>
		private string lastText = "";

		public event EnterEventHandler OnKeyEnter;

		public UShortControl()
		{
			this.text = new TextBox();
			this.text.Dock = DockStyle.Fill;
			this.text.Name = "text";
			this.text.TextAlign = HorizontalAlignment.Right;
			this.text.KeyDown += new KeyEventHandler(this.text_KeyDown);
			this.text.Leave += new EventHandler(this.text_Leave);
			this.Controls.Add(this.text);
			this.Size = new Size(96, 20);
			// Called directly because no handle exists yet; the initial Clear state gives an empty
			// box in ClearTextBackColor.
			DlgUpdate();
		}

		#region Properties
		[Browsable(false)]
		public uint Wert
		{
			get
			{
				// Clear and Invalid report DefaultWert, so callers always get a number.
				if ((state != TypeByteState.Value) && (state != TypeByteState.Range))
					return defaultWert;
				return wert;
			}
			set
			{
				// Clamped into MinWert..MaxWert; for example, with limits 10..100, setting 200
				// stores 100. A typed mask value 0xFFFF is clamped here too, so it stays 0xFFFF
				// only when MaxWert is 0xFFFF.
				wert = Math.Min(Math.Max(value, minWert), maxWert);
				rangeMin = rangeMax = wert;
				state = TypeByteState.Value;
				valid = true;
				UpdateText();
			}
		}

		public uint DefaultWert
		{
			get { return defaultWert; }
			set { defaultWert = Math.Min(value, 0xffff); }
		}

		public uint MinWert
		{
			get { return minWert; }
			set { minWert = Math.Min(value, 0xffff); }
		}

		public uint MaxWert
		{
			get { return maxWert; }
			set { maxWert = Math.Min(value, 0xffff); }
		}

		/// <summary>
		/// The low byte of the value (sent through DTR0).
		/// </summary>
		public byte Low
		{
			get { return (byte)(wert & 0xff); }
			// Replaces one byte of the stored value; for example, 0x1234 with Low = 0xAB gives
			// 0x12AB. State and text stay as they are until the next UpdateText.
			set { wert = (wert & 0xff00) | value; }
		}

		/// <summary>
		/// The high byte of the value (sent through DTR1).
		/// </summary>
		public byte High
		{
			get { return (byte)(wert >> 8); }
			set { wert = (wert & 0x00ff) | ((uint)value << 8); }
		}

		public byte Dtr1
		{
			get { return High; }
			set { High = value; }
		}

		/// <summary>
		/// The byte sent through DTR2 along with the value.
		/// </summary>
		public byte Dtr2
		{
			get { return dtr2; }
			set { dtr2 = value; }
		}

		public TypUShortFormatInputMode InputMode
		{
			get { return inputMode; }
			set
			{
				inputMode = value;
				UpdateText();
			}
		}

		public bool InputMask
		{
			get { return inputMask; }
			set
			{
				inputMask = value && inputMaskEnable;
				UpdateText();
			}
		}

		public bool InputMaskEnable
		{
			get { return inputMaskEnable; }
			set
			{
				inputMaskEnable = value;
				if (!value)
					inputMask = false;
			}
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				text.ReadOnly = value;
			}
		}

		public bool Valid
		{
			get { return valid; }
			set
			{
				valid = value;
				UpdateText();
			}
		}

		public bool ValidEnable
		{
			get { return validEnable; }
			set
			{
				validEnable = value;
				UpdateText();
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

		[Browsable(false)]
		public ValidUInt16 SetValidUInt16
		{
			set
			{
				// A null or invalid value shows the field as invalid.
				if ((value != null) && value.Valid)
					Wert = value.Wert;
				else
					Invalid();
			}
		}
		#endregion

		#region Methods
		public void Clear()
		{
			state = TypeByteState.Clear;
			valid = false;
			UpdateText();
		}

		public void Invalid()
		{
			state = TypeByteState.Invalid;
			valid = false;
			UpdateText();
		}

		public string SetValueRange(ValueRange setValueRange)
		{
			if (setValueRange == null)
			{
				Clear();
				return text.Text;
			}
			switch (setValueRange.State)
			{
				case ValueRange.TypeValueRangeState.Value:
				case ValueRange.TypeValueRangeState.Range:
					// Each end is capped at 0xFFFF but not at MinWert or MaxWert, and the upper
					// end becomes the stored value. For example, 5..9 shows "5...9" in decimal and
					// Wert returns 9, while 7..7 becomes plain Value state.
					rangeMin = Math.Min(setValueRange.wertMin, 0xffff);
					rangeMax = Math.Min(setValueRange.wertMax, 0xffff);
					wert = rangeMax;
					state = (rangeMin == rangeMax) ? TypeByteState.Value : TypeByteState.Range;
					valid = true;
					break;
				case ValueRange.TypeValueRangeState.Invalid:
					state = TypeByteState.Invalid;
					valid = false;
					break;
				default:
					state = TypeByteState.Clear;
					valid = false;
					break;
			}
			UpdateText();
			return text.Text;
		}

		public string Format(uint value)
		{
			// The mask is checked before the mode, so 0xFFFF reads "MASK" in both modes. Otherwise
			// hex uses four digits; for example, 255 becomes "0x00FF".
			if (inputMask && (value == 0xffff))
				return "MASK";
			if (inputMode == TypUShortFormatInputMode.Hex)
				return "0x" + value.ToString("X4");
			return value.ToString();
		}

		/// <summary>
		/// Parses a text in the current mode; false for a text that does not parse or lies
		/// outside MinWert..MaxWert (the mask value aside).
		/// </summary>
		public bool Parse(string textStr, out uint result)
		{
			result = 0;
			textStr = (textStr == null) ? "" : textStr.Trim();
			long value = -1;
			// With the mask on, any text containing m or M means 0xFFFF, so the "MASK" written by
			// Format reads back.
			if (inputMask && (textStr.IndexOf('m') >= 0 || textStr.IndexOf('M') >= 0))
			{
				value = 0xffff;
			}
			else if (textStr.StartsWith("0x", StringComparison.OrdinalIgnoreCase) || (inputMode == TypUShortFormatInputMode.Hex))
			{
				// A 0x prefix selects hex in either mode, and in hex mode bare digits are hex too,
				// so "10" reads as 16 there.
				string digits = textStr.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? textStr.Substring(2) : textStr;
				long parsed;
				if (long.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out parsed))
					value = parsed;
			}
			else
			{
				long parsed;
				if (long.TryParse(textStr, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed))
					value = parsed;
			}
			// Value stays -1 when parsing failed, so empty or non-numeric text lands here, as do
			// negative numbers and anything above 0xFFFF.
			if ((value < 0) || (value > 0xffff))
				return false;
			// The mask value skips the MinWert..MaxWert check; for example, with MaxWert 254 the
			// text "255" is rejected.
			if (!(inputMask && (value == 0xffff)) && ((value < minWert) || (value > maxWert)))
				return false;
			result = (uint)value;
			return true;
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
			switch (state)
			{
				case TypeByteState.Value:
					text.Text = Format(wert);
					// A single value shows the invalid colour only when ValidEnable is set and
					// Valid was cleared; a range always uses the normal colour.
					text.BackColor = (validEnable && !valid) ? invalidTextBackColor : textBackColor;
					break;
				case TypeByteState.Range:
					text.Text = Format(rangeMin) + "..." + Format(rangeMax);
					text.BackColor = textBackColor;
					break;
				case TypeByteState.Invalid:
					text.Text = "";
					text.BackColor = invalidTextBackColor;
					break;
				default:
					text.Text = "";
					text.BackColor = clearTextBackColor;
					break;
			}
			lastText = text.Text;
		}

		private bool ParseText()
		{
			// Unchanged text is not parsed, so leaving a field that shows a range or an empty
			// Clear state keeps that state.
			if (readOnly || (text.Text == lastText))
				return false;
			uint parsed;
			if (Parse(text.Text, out parsed))
			{
				Wert = parsed;
				return true;
			}
			// Invalid empties the text, so a rejected entry is not left in the box.
			Invalid();
			return false;
		}

		private void text_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				ParseText();
				// OnKeyEnter fires only when the field now holds a single value, including when
				// the text was unchanged.
				if ((state == TypeByteState.Value) && (OnKeyEnter != null))
					OnKeyEnter(this);
			}
		}

		private void text_Leave(object sender, EventArgs e)
		{
			ParseText();
		}
		#endregion
	}
}
