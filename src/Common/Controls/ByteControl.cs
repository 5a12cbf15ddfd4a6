using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A text field for one byte of a DALI value. The value is shown and typed as decimal, hex
	/// ("0x7F"), binary ("0b0101"), percent of the logarithmic dimming curve ("50%"), short
	/// address ("0a05"), fade time or fade rate; the context menu offers the modes InputFilter
	/// allows. A typed text is taken over on Enter or when the field is left: a text that does
	/// not parse, or lies outside MinWert..MaxWert, turns the field invalid and raises nothing.
	/// </summary>
	public class ByteControl : UserControl
	{
		#region Enumerations
		/// <summary>
		/// Defines the behavior of a change of a value to another display unit.
		/// </summary>
		public enum TypeChangeByOption
		{
			/// <summary>
			/// Display-mode changes from the options are ignored.
			/// </summary>
			nothing,
			/// <summary>
			/// The display mode follows the byte-control level option through the option helper.
			/// </summary>
			byteControlLevelShow
		}

		/// <summary>
		/// The values of the option "byteControlLevelShow": the input mode levels are shown in.
		/// </summary>
		public static class ByteShowLevel
		{
			public const byte dec = (byte)TypByteFormatInputMode.Decimal;
			public const byte hex = (byte)TypByteFormatInputMode.Hex;
			public const byte percent = (byte)TypByteFormatInputMode.Percent;
		}
		#endregion

		#region Delegates
		private delegate void TypeDlgUpdate();
		#endregion

		#region Fields
		private System.ComponentModel.IContainer components = null;
		private TextBox text;
		private ContextMenuStrip contextMenuStrip;
		private ToolStripMenuItem menuItemDecimal;
		private ToolStripMenuItem menuItemHex;
		private ToolStripMenuItem menuItemPercent;
		private ToolStripMenuItem menuItemBinary;
		private ToolStripMenuItem menuItemAddress;
		private ToolStripMenuItem menuItemFadeTime;
		private ToolStripMenuItem menuItemFadeRate;
		private ToolStripSeparator toolStripSeperator;
		private ToolStripMenuItem menuItemMask;

		private TypByteFormatInputMode inputMode = TypByteFormatInputMode.Decimal;
		private TypByteFormatInputFilter inputFilter = TypByteFormatInputFilter.DecimalHexBinary;
		private TypeByteState state = TypeByteState.Clear;
		private TypeChangeByOption changeByOption = TypeChangeByOption.nothing;
		private OptionControlHelper optionControlHelper;

		private Color textBackColor = Color.White;
		private Color clearTextBackColor = Color.DarkGray;
		private Color invalidTextBackColor = Color.LightBlue;

		private byte wert;
		private byte defaultWert;
		private byte minWert;
		private byte maxWert = 0xff;
		private uint rangeMin;
		private uint rangeMax;
		private bool inputMask = true;
		private bool inputMaskEnable = true;
		private bool readOnly;
		private bool startWithOne;
		private bool showDisableForMask;
		private bool valid;
		private bool validEnable;
		private bool showInvalid;
		private bool ignoreInvalidValues;
		/// <summary>
		/// The text last shown by the control; a text the user did not edit is not parsed again.
		/// </summary>
		private string lastText = "";

		/// <summary>
		/// Set by the screens when a typed value counts as valid at once (it is written to the
		/// element directly, without a query of the device).
		/// </summary>
		public bool inputValid;
		#endregion

		#region Events
		public event WertByteChangeEventHandler OnWertChange;
		public event EnterEventHandler OnKeyEnter;
		#endregion

		public ByteControl()
		{
			InitializeComponent();
			UpdateMenu();
			DlgUpdate();
		}

		#region Properties
		public Color TextBackColor
		{
			get { return textBackColor; }
			set
			{
				textBackColor = value;
				DlgUpdate();
			}
		}

		public Color ClearTextBackColor
		{
			get { return clearTextBackColor; }
			set
			{
				clearTextBackColor = value;
				DlgUpdate();
			}
		}

		public Color InvalidTextBackColor
		{
			get { return invalidTextBackColor; }
			set
			{
				invalidTextBackColor = value;
				DlgUpdate();
			}
		}

		/// <summary>
		/// A read-only field shows the value but takes no typed text.
		/// </summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set
			{
				readOnly = value;
				text.ReadOnly = value;
			}
		}

		/// <summary>
		/// Addresses are shown and typed counting from one instead of zero.
		/// </summary>
		public bool StartWithOne
		{
			get { return startWithOne; }
			set
			{
				startWithOne = value;
				DlgUpdate();
			}
		}

		public bool ShowDisableForMask
		{
			get { return showDisableForMask; }
			set
			{
				showDisableForMask = value;
				DlgUpdate();
			}
		}

		[Browsable(false)]
		public string MaskText
		{
			get { return showDisableForMask ? "Disabled" : "MASK"; }
		}

		public TypByteFormatInputMode InputMode
		{
			get { return inputMode; }
			set
			{
				// A mode the filter does not offer falls back to the first one it offers.
				if (((byte)value & (byte)inputFilter) == 0)
					value = FirstModeOfFilter();
				inputMode = value;
				CheckMenu();
				DlgUpdate();
			}
		}

		public TypByteFormatInputFilter InputFilter
		{
			get { return inputFilter; }
			set
			{
				inputFilter = value;
				UpdateMenu();
				if (((byte)inputMode & (byte)inputFilter) == 0)
					inputMode = FirstModeOfFilter();
				CheckMenu();
				DlgUpdate();
			}
		}

		/// <summary>
		/// With InputMask the value 0xFF is shown and typed as "MASK".
		/// </summary>
		public bool InputMask
		{
			get { return inputMask; }
			set
			{
				inputMask = value;
				UpdateMenu();
				DlgUpdate();
			}
		}

		public bool InputMaskEnable
		{
			get { return inputMaskEnable; }
			set
			{
				inputMaskEnable = value;
				// Disabling mask input also turns mask input off.
				if (!inputMaskEnable)
					inputMask = false;
				UpdateMenu();
				DlgUpdate();
			}
		}

		public byte DefaultWert
		{
			get { return defaultWert; }
			set { defaultWert = (value < minWert) ? minWert : ((value > maxWert) ? maxWert : value); }
		}

		public byte MinWert
		{
			get { return minWert; }
			set
			{
				minWert = value;
				if (maxWert < minWert)
					maxWert = minWert;
				if (wert < minWert)
					wert = minWert;
			}
		}

		public byte MaxWert
		{
			get { return maxWert; }
			set
			{
				maxWert = value;
				if (minWert > maxWert)
					minWert = maxWert;
				if (wert > maxWert)
					wert = maxWert;
			}
		}

		/// <summary>
		/// The byte the control holds. Reading a cleared or invalid field gives DefaultWert.
		/// Setting it shows the value (clamped to MinWert..MaxWert) as valid.
		/// </summary>
		[Browsable(false)]
		public byte Wert
		{
			get
			{
				if ((state == TypeByteState.Clear) || (state == TypeByteState.Invalid) ||
					(state == TypeByteState.Unknown) || (state == TypeByteState.MultiPort))
					return defaultWert;
				return wert;
			}
			set
			{
				wert = (value < minWert) ? minWert : ((value > maxWert) ? maxWert : value);
				rangeMin = rangeMax = wert;
				state = TypeByteState.Value;
				valid = true;
				UpdateText();
			}
		}

		[Browsable(false)]
		public TypeByteState State
		{
			get { return state; }
		}

		/// <summary>
		/// Shows the value of a ValidByte: its byte when valid, else the field turns invalid.
		/// </summary>
		[Browsable(false)]
		public ValidByte SetValidByte
		{
			set
			{
				if ((value != null) && value.Valid)
				{
					Wert = value.Wert;
				}
				else
				{
					Invalid();
				}
			}
		}

		public bool ValidEnable
		{
			get { return validEnable; }
			set
			{
				validEnable = value;
				DlgUpdate();
			}
		}

		/// <summary>
		/// With ValidEnable, a field whose value is not valid is shown in InvalidTextBackColor.
		/// </summary>
		public bool Valid
		{
			get { return valid; }
			set
			{
				valid = value;
				DlgUpdate();
			}
		}

		/// <summary>
		/// An invalid field shows the text "invalid" instead of staying empty.
		/// </summary>
		public bool ShowInvalid
		{
			get { return showInvalid; }
			set
			{
				showInvalid = value;
				DlgUpdate();
			}
		}

		/// <summary>
		/// Defines if invalid values should be ignored when read from the control: a text that
		/// does not parse then keeps the previous value instead of turning the field invalid.
		/// </summary>
		[Browsable(true)]
		[DisplayName("Ignore invalid input values")]
		public bool IgnoreInvalidValues
		{
			get { return ignoreInvalidValues; }
			set { ignoreInvalidValues = value; }
		}

		public TypeChangeByOption ChangeByOption
		{
			get { return changeByOption; }
			set
			{
				changeByOption = value;
				switch (changeByOption)
				{
					case TypeChangeByOption.nothing:
						if (optionControlHelper != null)
							optionControlHelper.SetOptionData(null);
						break;
					case TypeChangeByOption.byteControlLevelShow:
						// The helper and its event subscription are created only once.
						if (optionControlHelper == null)
						{
							optionControlHelper = new OptionControlHelper(this);
							optionControlHelper.ChangeByteControlLevelShow += new OptionByteControlLevelShowEventHandler(this.DlgOptionByteControlLevelShow);
						}
						optionControlHelper.SetOptionData(Options.optionData);
						break;
				}
			}
		}

		public override string Text
		{
			get { return text.Text; }
			set { text.Text = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// Empties the field: no value is shown and reading Wert gives DefaultWert.
		/// </summary>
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

		public void Unknown()
		{
			state = TypeByteState.Unknown;
			valid = false;
			UpdateText();
		}

		public void MultiPort()
		{
			state = TypeByteState.MultiPort;
			UpdateText();
		}

		/// <summary>
		/// Shows the combined value of the selected elements: one value, a range, nothing or
		/// invalid. Returns the text shown.
		/// </summary>
		public string SetValueRange(ValueRange setValueRange)
		{
			if (setValueRange == null)
			{
				Clear();
				return text.Text;
			}
			switch (setValueRange.State)
			{
				case ValueRange.TypeValueRangeState.Clear:
					state = TypeByteState.Clear;
					valid = false;
					break;
				case ValueRange.TypeValueRangeState.Invalid:
					state = TypeByteState.Invalid;
					valid = false;
					break;
				case ValueRange.TypeValueRangeState.Unknown:
					state = TypeByteState.Unknown;
					valid = false;
					break;
				case ValueRange.TypeValueRangeState.Value:
					state = TypeByteState.Value;
					wert = (byte)Math.Min(setValueRange.wertMax, 0xff);
					rangeMin = rangeMax = wert;
					valid = true;
					break;
				case ValueRange.TypeValueRangeState.Range:
					state = TypeByteState.Range;
					rangeMin = setValueRange.wertMin;
					rangeMax = setValueRange.wertMax;
					wert = (byte)Math.Min(rangeMax, 0xff);
					valid = true;
					break;
				default:
					break;
			}
			UpdateText();
			return text.Text;
		}

		/// <summary>
		/// Implementation of the callback by option for the inputMode.
		/// </summary>
		public void DlgOptionByteControlLevelShow(byte byteControlLevelShow)
		{
			switch (byteControlLevelShow)
			{
				case ByteShowLevel.dec:
				case ByteShowLevel.hex:
				case ByteShowLevel.percent:
					InputMode = (TypByteFormatInputMode)byteControlLevelShow;
					break;
				default:
					break;
			}
		}

		public override string ToString()
		{
			return FormatByte(wert);
		}

		/// <summary>
		/// Redraws the text; from another thread the call is posted to the UI thread.
		/// </summary>
		public void UpdateText()
		{
			if (this.InvokeRequired)
			{
				this.Invoke(new TypeDlgUpdate(this.DlgUpdate), new object[] { });
			}
			else
			{
				this.DlgUpdate();
			}
		}

		/// <summary>
		/// Formats one byte in the current input mode.
		/// </summary>
		public string FormatByte(byte value)
		{
			if ((value == 0xff) && inputMask)
				return MaskText;
			switch (inputMode)
			{
				case TypByteFormatInputMode.Hex:
					return "0x" + value.ToString("X2");
				case TypByteFormatInputMode.Binary:
					StringBuilder strBuild = new StringBuilder("0b");
					for (byte mask = 0x80; mask != 0; mask >>= 1)
						strBuild.Append(((value & mask) == 0) ? '0' : '1');
					return strBuild.ToString();
				case TypByteFormatInputMode.Percent:
					if (value == 0xff)
						return MaskText;
					return DaliUtil.DimmkurveDaliToPercentString(value);
				case TypByteFormatInputMode.Address:
					// A short address byte has bit 0 set and bit 7 clear: 0x05 is "0a02".
					if ((value & 0x81) != 1)
						return "Error";
					return "0a" + ((value >> 1) + (startWithOne ? 1 : 0)).ToString("00");
				case TypByteFormatInputMode.FadeTime:
					return value.ToString() + " (" + DaliUtil.FadeTimeToSecondsString(value) + ")";
				case TypByteFormatInputMode.FadeRate:
					return value.ToString() + " (" + DaliUtil.FadeRateToStepsString(value) + ")";
				default:
					return value.ToString();
			}
		}

		/// <summary>
		/// Parses a text in the current input mode. Returns false for a text that does not
		/// parse or whose value lies outside MinWert..MaxWert.
		/// </summary>
		public bool ParseByte(string textStr, out byte result)
		{
			result = 0;
			if (textStr == null)
				return false;
			textStr = textStr.Trim();
			if (textStr.Length == 0)
				return false;

			int value = -1;
			if (inputMask && (textStr.IndexOf('m') >= 0 || textStr.IndexOf('M') >= 0 ||
				textStr == MaskText))
			{
				value = 0xff;
			}
			else
			{
				switch (inputMode)
				{
					case TypByteFormatInputMode.Hex:
						{
							string digits = textStr.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? textStr.Substring(2) : textStr;
							int parsed;
							if (int.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out parsed))
								value = parsed;
						}
						break;
					case TypByteFormatInputMode.Binary:
						{
							string digits = textStr.StartsWith("0b", StringComparison.OrdinalIgnoreCase) ? textStr.Substring(2) : textStr;
							if ((digits.Length > 0) && (digits.Length <= 8) && (digits.Trim('0', '1').Length == 0))
								value = Convert.ToInt32(digits, 2);
						}
						break;
					case TypByteFormatInputMode.Percent:
						{
							string number = textStr.TrimEnd('%', ' ').Replace(',', '.');
							double percent;
							if (double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out percent) &&
								(percent >= 0) && (percent <= 100))
								value = DaliUtil.InverseDimmkurvePercentToDali(percent);
							else if (textStr == DaliUtil.DimmkurveDaliToPercentString(0))
								value = 0;
						}
						break;
					case TypByteFormatInputMode.Address:
						{
							string digits = textStr.StartsWith("0a", StringComparison.OrdinalIgnoreCase) ? textStr.Substring(2) : textStr;
							int address;
							if (int.TryParse(digits, NumberStyles.Integer, CultureInfo.InvariantCulture, out address))
							{
								if (startWithOne)
									address--;
								if ((address >= 0) && (address <= 63))
									value = (address << 1) | 0x01;
							}
						}
						break;
					default:
						{
							// Decimal, fade time and fade rate: the leading number counts.
							string number = textStr;
							int end = number.IndexOf(' ');
							if (end > 0)
								number = number.Substring(0, end);
							int parsed;
							if (int.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed))
								value = parsed;
						}
						break;
				}
			}

			if ((value < 0) || (value > 0xff))
				return false;
			// The mask value 0xFF is accepted even above MaxWert.
			if (!((value == 0xff) && inputMask) && ((value < minWert) || (value > maxWert)))
				return false;
			result = (byte)value;
			return true;
		}

		/// <summary>
		/// Takes over the typed text. A valid text becomes the value and raises OnWertChange; an
		/// invalid one turns the field invalid (or, with IgnoreInvalidValues, shows the previous
		/// value again). Returns true when a new value was taken.
		/// </summary>
		public bool ParseText()
		{
			if (readOnly)
				return false;
			if (text.Text == lastText)
				return false;

			byte parsed;
			if (ParseByte(text.Text, out parsed))
			{
				wert = parsed;
				rangeMin = rangeMax = wert;
				state = TypeByteState.Value;
				if (inputValid || !validEnable)
					valid = true;
				DlgUpdate();
				if (OnWertChange != null)
					OnWertChange(this, wert);
				return true;
			}

			if (ignoreInvalidValues && (state == TypeByteState.Value))
			{
				DlgUpdate();
				return false;
			}
			Invalid();
			return false;
		}

		private TypByteFormatInputMode FirstModeOfFilter()
		{
			foreach (TypByteFormatInputMode mode in new TypByteFormatInputMode[] {
				TypByteFormatInputMode.Decimal, TypByteFormatInputMode.Percent, TypByteFormatInputMode.FadeRate,
				TypByteFormatInputMode.FadeTime, TypByteFormatInputMode.Hex, TypByteFormatInputMode.Binary,
				TypByteFormatInputMode.Address })
			{
				if (((byte)mode & (byte)inputFilter) != 0)
					return mode;
			}
			return TypByteFormatInputMode.Decimal;
		}

		private void DlgUpdate()
		{
			if (text == null)
				return;
			switch (state)
			{
				case TypeByteState.Clear:
					text.Text = "";
					text.BackColor = clearTextBackColor;
					break;
				case TypeByteState.Invalid:
					text.Text = showInvalid ? Resource.GetString("IDS_Invalid") : "";
					text.BackColor = invalidTextBackColor;
					break;
				case TypeByteState.Unknown:
					text.Text = Resource.GetString("IDS_Unknown");
					text.BackColor = clearTextBackColor;
					break;
				case TypeByteState.MultiPort:
					text.Text = "Ports!";
					text.BackColor = invalidTextBackColor;
					break;
				case TypeByteState.Range:
					if (rangeMin == rangeMax)
						text.Text = FormatByte(wert);
					else
						text.Text = FormatByte((byte)Math.Min(rangeMin, 0xff)) + "..." + FormatByte((byte)Math.Min(rangeMax, 0xff));
					text.BackColor = textBackColor;
					break;
				default:
					text.Text = FormatByte(wert);
					text.BackColor = (validEnable && !valid) ? invalidTextBackColor : textBackColor;
					break;
			}
			lastText = text.Text;
		}

		/// <summary>
		/// Shows only the menu items allowed by InputFilter and the mask flags.
		/// </summary>
		public void UpdateMenu()
		{
			menuItemMask.Visible = inputMaskEnable;
			toolStripSeperator.Visible = inputMaskEnable;
			menuItemMask.Checked = inputMask;
			menuItemDecimal.Visible = (inputFilter & TypByteFormatInputFilter.Decimal) != 0;
			menuItemHex.Visible = (inputFilter & TypByteFormatInputFilter.Hex) != 0;
			menuItemPercent.Visible = (inputFilter & TypByteFormatInputFilter.Percent) != 0;
			menuItemBinary.Visible = (inputFilter & TypByteFormatInputFilter.Binary) != 0;
			menuItemAddress.Visible = (inputFilter & TypByteFormatInputFilter.Address) != 0;
			menuItemFadeTime.Visible = (inputFilter & TypByteFormatInputFilter.FadeTime) != 0;
			menuItemFadeRate.Visible = (inputFilter & TypByteFormatInputFilter.FadeRate) != 0;
		}

		private void CheckMenu()
		{
			menuItemDecimal.Checked = inputMode == TypByteFormatInputMode.Decimal;
			menuItemHex.Checked = inputMode == TypByteFormatInputMode.Hex;
			menuItemPercent.Checked = inputMode == TypByteFormatInputMode.Percent;
			menuItemBinary.Checked = inputMode == TypByteFormatInputMode.Binary;
			menuItemAddress.Checked = inputMode == TypByteFormatInputMode.Address;
			menuItemFadeTime.Checked = inputMode == TypByteFormatInputMode.FadeTime;
			menuItemFadeRate.Checked = inputMode == TypByteFormatInputMode.FadeRate;
		}

		private void MenuItemMode_Click(object sender, EventArgs e)
		{
			// A typed, not yet taken text is parsed in the old mode first.
			ParseText();
			InputMode = (TypByteFormatInputMode)((ToolStripMenuItem)sender).Tag;
		}

		private void MenuItemMask_Click(object sender, EventArgs e)
		{
			inputMask = menuItemMask.Checked;
			DlgUpdate();
		}

		private void text_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				if (readOnly)
					return;
				// Enter also reports an unchanged text, so the value can be sent again.
				if (text.Text != lastText)
					ParseText();
				if ((state == TypeByteState.Value) && (OnKeyEnter != null))
					OnKeyEnter(this);
			}
		}

		private void text_Leave(object sender, EventArgs e)
		{
			ParseText();
		}
		#endregion

		#region Designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private ToolStripMenuItem NewModeItem(string name, string caption, TypByteFormatInputMode mode)
		{
			ToolStripMenuItem item = new ToolStripMenuItem(caption);
			item.Name = name;
			item.Tag = mode;
			item.Click += new EventHandler(this.MenuItemMode_Click);
			return item;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.text = new TextBox();
			this.contextMenuStrip = new ContextMenuStrip(this.components);
			this.menuItemDecimal = NewModeItem("menuItemDecimal", "Decimal", TypByteFormatInputMode.Decimal);
			this.menuItemHex = NewModeItem("menuItemHex", "Hex", TypByteFormatInputMode.Hex);
			this.menuItemPercent = NewModeItem("menuItemPercent", "Percent", TypByteFormatInputMode.Percent);
			this.menuItemBinary = NewModeItem("menuItemBinary", "Binary", TypByteFormatInputMode.Binary);
			this.menuItemAddress = NewModeItem("menuItemAddress", "Address", TypByteFormatInputMode.Address);
			this.menuItemFadeTime = NewModeItem("menuItemFadeTime", "Fade Time", TypByteFormatInputMode.FadeTime);
			this.menuItemFadeRate = NewModeItem("menuItemFadeRate", "Fade Rate", TypByteFormatInputMode.FadeRate);
			this.toolStripSeperator = new ToolStripSeparator();
			this.menuItemMask = new ToolStripMenuItem("MASK");
			this.SuspendLayout();
			this.menuItemMask.Name = "menuItemMask";
			this.menuItemMask.CheckOnClick = true;
			this.menuItemMask.Click += new EventHandler(this.MenuItemMask_Click);
			this.contextMenuStrip.Items.AddRange(new ToolStripItem[] {
				this.menuItemDecimal, this.menuItemHex, this.menuItemPercent, this.menuItemBinary,
				this.menuItemAddress, this.menuItemFadeTime, this.menuItemFadeRate,
				this.toolStripSeperator, this.menuItemMask });
			this.contextMenuStrip.Name = "contextMenuStrip";
			// 
			// text
			// 
			this.text.ContextMenuStrip = this.contextMenuStrip;
			this.text.Dock = DockStyle.Fill;
			this.text.Name = "text";
			this.text.TabIndex = 0;
			this.text.TextAlign = HorizontalAlignment.Right;
			this.text.KeyDown += new KeyEventHandler(this.text_KeyDown);
			this.text.Leave += new EventHandler(this.text_Leave);
			// 
			// ByteControl
			// 
			this.Controls.Add(this.text);
			this.Name = "ByteControl";
			this.Size = new Size(96, 20);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
