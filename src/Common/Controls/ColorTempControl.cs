/*
 * Keeps a colour temperature as a Mired number and mirrors it in an inner TextBox. Values set in
 * code go through the Mired setter, which clamps them and refreshes the text through UpdateText
 * and DlgUpdate. Typed text is read back only on Return or when focus leaves, by ParseText and
 * Parse. A failed parse marks the value invalid, so Mired falls back to DefaultMired. The fields
 * mired, valid and lastText are shared by these paths, and UpdateText may be called from any
 * thread.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A text field for a colour temperature, held in Mired (the DALI unit) and shown and typed
	/// in Kelvin ("2500 K") or Mired ("400 mired"). Kelvin = 1,000,000 / Mired. The bytes to
	/// send are Low (Dtr, DTR0) and High (Dtr1, DTR1). A text outside MinMired..MaxMired turns
	/// the field invalid.
	/// </summary>
	public class ColorTempControl : UserControl
	{
		private delegate void TypeDlgUpdate();

		private TextBox text;
		private TypColorTempControlInputMode inputMode = TypColorTempControlInputMode.ColorTemperature;
		private ushort mired = 400;
		private ushort defaultMired = 400;
		private ushort minMired = 1;
		private ushort maxMired = 65534;
		private byte dtr2;
		private bool valid = true;
		private bool inputMask = true;
		private bool inputMaskEnable = true;
		private bool readOnly;
		private Color textBackColor = Color.White;
		private Color clearTextBackColor = Color.DarkGray;
		private Color invalidTextBackColor = Color.LightBlue;
		private string lastText = "";

		public event EnterEventHandler OnKeyEnter;

		public ColorTempControl()
		{
			this.text = new TextBox();
			this.text.Dock = DockStyle.Fill;
			this.text.Name = "text";
			this.text.TextAlign = HorizontalAlignment.Right;
			this.text.KeyDown += new KeyEventHandler(this.text_KeyDown);
			this.text.Leave += new EventHandler(this.text_Leave);
			this.Controls.Add(this.text);
			this.Size = new Size(111, 20);
			// Fills the text box with the initial 400 mired, shown as "2500 K" in the default
			// Kelvin mode.
			DlgUpdate();
		}

		#region Properties
		/// <summary>
		/// The colour temperature in Mired; an invalid entry gives DefaultMired.
		/// </summary>
		[Browsable(false)]
		public ushort Mired
		{
			// While the typed text is invalid, mired keeps its last good value, but the getter
			// reports defaultMired instead.
			get { return valid ? mired : defaultMired; }
			set
			{
				// Clamped to MinMired..MaxMired, so with the default limits 0 becomes 1 and 65535
				// becomes 65534.
				mired = Math.Min(Math.Max(value, minMired), maxMired);
				valid = true;
				UpdateText();
			}
		}

		/// <summary>
		/// The colour temperature in Kelvin.
		/// </summary>
		public int ColorTemperatur
		{
			get { return MiredToKelvin(Mired); }
			set
			{
				// Zero or negative Kelvin is ignored. Otherwise 2700 K gives 1,000,000 / 2700 =
				// 370.37, rounded to 370 mired, and the Mired setter then clamps it to the limits.
				if (value > 0)
					Mired = (ushort)Math.Min(Math.Max(Math.Round(1000000.0 / value), 1), 0xffff);
			}
		}

		public ushort DefaultMired
		{
			get { return defaultMired; }
			set { defaultMired = value; }
		}

		public ushort MinMired
		{
			get { return minMired; }
			set { minMired = value; }
		}

		public ushort MaxMired
		{
			get { return maxMired; }
			set { maxMired = value; }
		}

		/// <summary>
		/// Low and High write straight into mired: nothing is clamped to the limits, valid is left
		/// as it is, and the text is not refreshed.
		/// </summary>
		public byte Low
		{
			get { return (byte)(mired & 0xff); }
			set { mired = (ushort)((mired & 0xff00) | value); }
		}

		public byte High
		{
			get { return (byte)(mired >> 8); }
			set { mired = (ushort)((mired & 0x00ff) | (value << 8)); }
		}

		public byte Dtr
		{
			get { return Low; }
			set { Low = value; }
		}

		public byte Dtr1
		{
			get { return High; }
			set { High = value; }
		}

		/// <summary>
		/// The byte sent through DTR2 along with the value (the colour type).
		/// </summary>
		public byte Dtr2
		{
			get { return dtr2; }
			set { dtr2 = value; }
		}

		public TypColorTempControlInputMode InputMode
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
				// InputMask stays false while InputMaskEnable is false.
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
				// Turning InputMaskEnable off also clears InputMask, but it does not refresh the
				// text.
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
		public static int MiredToKelvin(ushort parMired)
		{
			// 0 mired gives 0 instead of a division by zero; 400 mired gives 2500 K.
			return (parMired == 0) ? 0 : (int)Math.Round(1000000.0 / parMired);
		}

		public string Format(ushort parMired)
		{
			// 0xffff is the mask value that Parse returns for a masked text, and it is shown as
			// MASK only while InputMask is on.
			if (inputMask && (parMired == 0xffff))
				return "MASK";
			if (inputMode == TypColorTempControlInputMode.Mired)
				return parMired.ToString() + " mired";
			return MiredToKelvin(parMired).ToString() + " K";
		}

		/// <summary>
		/// Parses a text in the current unit into Mired; false for a text that does not parse or
		/// lies outside MinMired..MaxMired.
		/// </summary>
		public bool Parse(string textStr, out ushort result)
		{
			result = 0;
			textStr = (textStr == null) ? "" : textStr.Trim();
			// With InputMask on, any text containing m or M, except one containing "mired", counts
			// as a mask. So "MASK" gives 0xffff and skips the range check below.
			if (inputMask && (textStr.IndexOf('m') >= 0 || textStr.IndexOf('M') >= 0) &&
				(textStr.IndexOf("mired", StringComparison.OrdinalIgnoreCase) < 0))
			{
				result = 0xffff;
				return true;
			}
			int end = 0;
			// Only the leading run of digits, '.' and ',' is read, so a unit suffix is ignored and
			// the number is always taken in the current InputMode. An empty or non-numeric start
			// fails TryParse.
			while ((end < textStr.Length) && (char.IsDigit(textStr[end]) || textStr[end] == '.' || textStr[end] == ','))
				end++;
			double number;
			if (!double.TryParse(textStr.Substring(0, end).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out number) || (number <= 0))
				return false;
			// In Kelvin mode "2700 K" gives 1,000,000 / 2700 = 370.37, rounded to 370 before the
			// range check. A very small Kelvin number gives a large Mired value that fails the
			// MaxMired check.
			double value = (inputMode == TypColorTempControlInputMode.Mired) ? number : 1000000.0 / number;
			value = Math.Round(value);
			if ((value < minMired) || (value > maxMired))
				return false;
			result = (ushort)value;
			return true;
		}

		public void UpdateText()
		{
			// Marshals to the thread owning the handle, so the property setters can be used from
			// worker threads.
			if (this.InvokeRequired)
				this.Invoke(new TypeDlgUpdate(DlgUpdate));
			else
				DlgUpdate();
		}

		private void DlgUpdate()
		{
			if (valid)
			{
				text.Text = Format(mired);
				text.BackColor = textBackColor;
			}
			else
			{
				text.Text = "";
				text.BackColor = invalidTextBackColor;
			}
			lastText = text.Text;
		}

		private void ParseText()
		{
			// Text left unchanged since DlgUpdate last wrote it is not reparsed. Otherwise leaving
			// the field would convert the rounded Kelvin text back: 30000 mired shows "33 K",
			// which would read back as 30303.
			if (readOnly || (text.Text == lastText))
				return;
			ushort parsed;
			if (Parse(text.Text, out parsed))
			{
				mired = parsed;
				valid = true;
			}
			else
			{
				// mired keeps its old value, and DlgUpdate then empties the text and paints it
				// with InvalidTextBackColor.
				valid = false;
			}
			DlgUpdate();
		}

		private void text_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				// Stops the Return key press from reaching the text box.
				e.SuppressKeyPress = true;
				ParseText();
				// OnKeyEnter is raised only for a text that parsed; after an invalid entry nothing
				// is raised.
				if (valid && (OnKeyEnter != null))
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
