using System;
using System.ComponentModel;
using System.Drawing;
using Common.Controls;

namespace SYROVIO.Windows.Forms
{
	/// <summary>
	/// A picker for a raw byte value shown in a physical unit: the text is Value * Factor with
	/// Unit (e.g. 10 * 0.5 = "5 lx"), the spin box steps the raw value between MinLevel and
	/// MaxLevel. A value range of several elements shows "min...max"; no data shows nothing.
	/// </summary>
	public class ValuePicker : TimePickerBase
	{
		private ComboBoxByteDictionaryControl.TypeState state = ComboBoxByteDictionaryControl.TypeState.Value;
		private decimal factor = 1;
		private string unit = string.Empty;
		private int minLevel;
		private int maxLevel = 255;
		private int defaultWert;
		private int lightValue;
		private LevelTypes levelType;
		private Color textBackColor = Color.White;
		private Color clearTextBackColor = Color.DarkGray;

		public ValuePicker()
		{
			numericUpDown1.Minimum = minLevel;
			numericUpDown1.Maximum = maxLevel;
			UpdateText();
		}

		#region Properties
		/// <summary>
		/// The unit value of one step of the raw value.
		/// </summary>
		public decimal Factor
		{
			get { return factor; }
			set
			{
				factor = value;
				UpdateText();
			}
		}

		public string Unit
		{
			get { return unit; }
			set
			{
				unit = (value == null) ? string.Empty : value;
				UpdateText();
			}
		}

		public int MinLevel
		{
			get { return minLevel; }
			set
			{
				minLevel = value;
				numericUpDown1.Minimum = value;
			}
		}

		public int MaxLevel
		{
			get { return maxLevel; }
			set
			{
				maxLevel = value;
				numericUpDown1.Maximum = value;
			}
		}

		[Browsable(false)]
		public int DefaultWert
		{
			get { return defaultWert; }
			set { defaultWert = Math.Max(minLevel, Math.Min(maxLevel, value)); }
		}

		/// <summary>
		/// The raw value as a number; at most MaxLevel.
		/// </summary>
		[Browsable(false)]
		public int LightValue
		{
			get { return lightValue; }
			set
			{
				lightValue = Math.Min(value, maxLevel);
				Value = Math.Max(lightValue, minLevel);
				UpdateText();
			}
		}

		[DesignOnly(false)]
		public LevelTypes LevelType
		{
			get { return levelType; }
			set { levelType = value; }
		}
		#endregion

		#region Methods
		/// <summary>
		/// A raw value as text in the unit.
		/// </summary>
		public string FormatValue(decimal raw)
		{
			string text = (raw * factor).ToString("0.###");
			return (unit.Length > 0) ? text + " " + unit : text;
		}

		public override string ToString()
		{
			switch (state)
			{
				case ComboBoxByteDictionaryControl.TypeState.Value:
					return FormatValue(numericUpDown1.Value);
				case ComboBoxByteDictionaryControl.TypeState.Range:
					return FormatValue(minRangeValue) + "..." + FormatValue(maxRangeValue);
				default:
					return string.Empty;
			}
		}

		public override string SetValueRange(Common.ValueRange setValueRange)
		{
			if (setValueRange == null)
			{
				state = ComboBoxByteDictionaryControl.TypeState.Clear;
			}
			else
			{
				switch (setValueRange.State)
				{
					case Common.ValueRange.TypeValueRangeState.Value:
						state = ComboBoxByteDictionaryControl.TypeState.Value;
						break;
					case Common.ValueRange.TypeValueRangeState.Range:
						state = ComboBoxByteDictionaryControl.TypeState.Range;
						break;
					case Common.ValueRange.TypeValueRangeState.Invalid:
						state = ComboBoxByteDictionaryControl.TypeState.Invalid;
						break;
					default:
						state = ComboBoxByteDictionaryControl.TypeState.Clear;
						break;
				}
				minRangeValue = setValueRange.wertMin;
				maxRangeValue = setValueRange.wertMax;
				if ((state == ComboBoxByteDictionaryControl.TypeState.Value) || (state == ComboBoxByteDictionaryControl.TypeState.Range))
				{
					lightValue = (int)Math.Min(setValueRange.wertMax, (uint)maxLevel);
					Value = Math.Max(minLevel, lightValue);
				}
			}
			UpdateText();
			return ToString();
		}

		public override string SetValueState(string xstate)
		{
			// The spin box was touched: the picker shows the single value from now on.
			if (xstate == "Value")
				state = ComboBoxByteDictionaryControl.TypeState.Value;
			return base.SetValueState(xstate);
		}

		private void UpdateText()
		{
			if (valueBox == null)
				return;
			bool hasValue = (state == ComboBoxByteDictionaryControl.TypeState.Value) || (state == ComboBoxByteDictionaryControl.TypeState.Range);
			valueBox.BackColor = hasValue ? textBackColor : clearTextBackColor;
			numericUpDown1.BackColor = valueBox.BackColor;
			valueBox.Text = ToString();
		}
		#endregion
	}
}
