/*
 * Shows a fade setting as seconds in a read-only box laid over the inherited spin box, whose steps
 * run from 0 to MaxFadeTime. A caller passes a Common.ValueRange to SetValueRange, which copies
 * its state and bounds. The private ToString then turns them into the text, colors and enabled
 * flags, pushing each change through the SET helpers so it can be called from any thread.
 * Invalidate and user edits handled in TimePickerBase also end in that ToString. FadeValue and
 * DefaultWert clamp to the MinValue..MaxValue limits, which also bound the spin box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYROVIO.Windows.Forms;

namespace SYROVIO.Windows.Forms
{
	/// <summary>
	/// Time picker for fade times.
	/// </summary>
	public class FadeTimePicker : TimePickerBase
	{
		/// <summary>
		/// Highest fade step, used both as the spin box maximum and as the cap in the seconds
		/// formula, so a step above it is shown with the seconds of step 15.
		/// </summary>
		const int MaxFadeTime = 15;

		private IContainer components;
		/// <summary>
		/// Display state read by FadeValue, IsClear and the private ToString. It starts as Clear,
		/// so the ToString call made from the base constructor greys and disables the controls
		/// until SetValueRange changes the state.
		/// </summary>
		private Common.Controls.ComboBoxByteDictionaryControl.TypeState state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear;
		private Common.ValueRange valueRange;
		/// <summary>
		/// Releases the designer container when disposing, then passes on to TimePickerBase, which
		/// releases its own.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// FadeTimePicker
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Name = "HoldTimePicker";
			this.Size = new System.Drawing.Size(100, 20);
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		private Color textBackColor = Color.White;
		private Color clearTextBackColor = Color.DarkGray;
		/// <summary>
		/// Upper clamp for FadeValue and DefaultWert; the default of 15 matches the spin box
		/// maximum set in the constructor.
		/// </summary>
		private int maxValue = 15;
		private int minValue;

		/// <summary>
		/// Value that FadeValue reports while the state is Clear, Invalid or MultiPort.
		/// </summary>
		private int defaultWert = 1;

		public FadeTimePicker()
		{
			InitializeComponent();

			// The TimePickerBase constructor has already built the spin box, so these lines
			// replace its default range with 0..MaxFadeTime.
			numericUpDown1.Minimum = 0;
			numericUpDown1.Maximum = MaxFadeTime;
		}



		#region

		private int fadeValue;

		/// <summary>
		/// Event handler for property change.
		/// Is called when a limit of this picker changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Lower fade time limit.
		/// </summary>
		public int MinValue
		{
			get
			{
				return this.minValue;
			}
			set
			{
				// Also narrows the spin box, and NumericUpDown raises its Value when the new
				// Minimum exceeds it. PropertyChanged is raised only when a handler is attached.
				this.minValue = value;
				this.numericUpDown1.Minimum = minValue;
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs("Min FadeTime"));
				}
			}
		}

		/// <summary>
		/// Upper fade time limit.
		/// </summary>
		public int MaxValue
		{
			get
			{
				return this.maxValue;
			}
			set
			{
				this.maxValue = value;
				this.numericUpDown1.Maximum = maxValue;
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs("Max FadeTime"));
				}
			}
		}

		/// <summary>
		/// give the fade value back
		/// </summary>
		[Browsable(false)]
		public int FadeValue
		{
			get
			{
				// Reading in Clear, Invalid or MultiPort overwrites the stored value with
				// DefaultWert. A read made before the state becomes Value therefore still yields
				// the default until something sets FadeValue again.
				if ((state == Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear) || 
					(state == Common.Controls.ComboBoxByteDictionaryControl.TypeState.Invalid) ||
					(state == Common.Controls.ComboBoxByteDictionaryControl.TypeState.MultiPort))
				{
					fadeValue = defaultWert;
				}
				return fadeValue;
			}
			set
			{
				// Clamps to MinValue..MaxValue: with limits 0 and 15, setting 20 stores 15 and
				// setting -3 stores 0. The spin box is not touched here.
				fadeValue = value;
				if (fadeValue > maxValue) fadeValue = maxValue;
				if (fadeValue < minValue) fadeValue = minValue;
			}
		}

		/// <summary>
		/// give the default value back
		/// </summary>
		[Browsable(false)]
		public int DefaultWert
		{
			get
			{
				return defaultWert;
			}
			set
			{
				// Same clamp as FadeValue: with limits 2..10, 1 becomes 2 and 12 becomes 10.
				// Changing the limits later does not re-clamp the stored default.
				defaultWert = (value < minValue) ? minValue : (value > maxValue) ? maxValue : value;
			}
		}

		public bool IsClear
		{
			get
			{
				if (state == Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		#endregion

		#region help methods
		/// <summary>
		/// Uses the current state and the range stored by SetValueRange or by user edits. Besides
		/// returning the text, it recolors, enables or disables and fills the controls.
		/// </summary>
		public override string ToString()
		{
			return ToString(state, minRangeValue, maxRangeValue);
		}

		/// <summary>
		/// Clears the display.
		/// </summary>
		public void Clear()
		{
			this.state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear;
			// Setting the spin box raises its ValueChanged, but OnValueChanged in TimePickerBase
			// ignores it because no key or mouse button is down.
			numericUpDown1.Value = minValue;
			// Writes the controls directly without marshalling, so this expects the UI thread.
			// Unlike the Clear branch of ToString, it leaves the controls enabled.
			valueBox.BackColor = clearTextBackColor;
		    valueBox.Text = string.Empty;
		}

		/// <summary>
		/// Marks the value as invalid.
		/// </summary>
		public void Invalid()
		{
			this.state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Invalid;
			// UpdateText shows the IDS_Invalid resource text on a grey box. A later ToString call
			// in the Invalid state replaces it with an empty string.
			UpdateText();
		}

		/// <summary>
		/// Maps each of the four range states to the matching display state; any other state leaves
		/// the previous one in place. Returns the same text it writes to valueBox.
		/// </summary>
		public override string SetValueRange(Common.ValueRange setValueRange)
		{
			switch(setValueRange.State)
			{
				case Common.ValueRange.TypeValueRangeState.Clear:
					state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear;
					break;
				case Common.ValueRange.TypeValueRangeState.Invalid:
					state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Invalid;
					break;
				case Common.ValueRange.TypeValueRangeState.Value:
					state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Value;
					break;
				case Common.ValueRange.TypeValueRangeState.Range:
					state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Range;
					break;
			}
			this.minRangeValue = setValueRange.wertMin;
			this.maxRangeValue = setValueRange.wertMax;
			return ToString(state, minRangeValue, maxRangeValue);

		}
		/// <summary>
		/// Builds the display text for the given state and range.
		/// </summary>
		/// <returns></returns>
		private string ToString(Common.Controls.ComboBoxByteDictionaryControl.TypeState vState, decimal minValue, decimal maxValue)
		{
			string result = string.Empty;
			// Normalises the state from the bounds: a Range whose ends match is shown as one
			// Value, and a Value whose ends differ is shown as a Range. Only the local copy
			// changes; the state field keeps its value.
			if (vState == Common.Controls.ComboBoxByteDictionaryControl.TypeState.Range)
			{
				if (minValue == maxValue)
				{
					vState = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Value;
				}
			}
			else if (vState == Common.Controls.ComboBoxByteDictionaryControl.TypeState.Value)
			{
				if (minValue != maxValue)
				{
					vState = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Range;
				}
			}
			switch (vState)
			{
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear:
					SETBackColor(clearTextBackColor, valueBox);
					SETBackColor(clearTextBackColor, numericUpDown1);

					numericUpDown1.Enabled = false;
					valueBox.Enabled = false;
					result = string.Empty;
					break;
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Invalid:
					SETBackColor(clearTextBackColor, valueBox);
					SETBackColor(clearTextBackColor, numericUpDown1);

					numericUpDown1.Enabled = false;
					valueBox.Enabled = false;
					result = string.Empty;
					break;
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Value:

					SETBackColor(textBackColor, valueBox);
					SETBackColor(textBackColor, numericUpDown1);

					numericUpDown1.Enabled = true;
					valueBox.Enabled = true;
					// The upper bound is the value shown. The byte cast throws OverflowException
					// for a bound outside 0..255, and the FadeValue setter then clamps to
					// MinValue..MaxValue.
					this.FadeValue = (byte)maxValue;

					// Seconds = 0.5 * sqrt(2^step), with 0 for step 0 and the step capped at
					// MaxFadeTime. Step 1 gives 0.707, shown as "0.7 s"; step 4 gives "2.0 s";
					// step 15 gives about "90.5 s".
					double s = this.FadeValue == 0 ? 0 : MaxFadeTime < this.FadeValue ? 0.5 * Math.Sqrt(Math.Pow(2, MaxFadeTime)) : 0.5 * Math.Sqrt(Math.Pow(2, this.FadeValue));
					result = s.ToString("F1") + " s";
					// Moves the spin box to the clamped step. SETValue swallows exceptions, so a
					// step outside the spin box range leaves the spin box unchanged.
					SETValue((uint)fadeValue, numericUpDown1);
					break;
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Range:
					SETBackColor(textBackColor, valueBox);
					SETBackColor(textBackColor, numericUpDown1);

					numericUpDown1.Enabled = true;
					valueBox.Enabled = true;

					// Each end uses the same formula on the raw bounds, without the
					// MinValue..MaxValue clamp: bounds 2 and 6 give "1.0 s...4.0 s".
					double minf = 0 == minValue ? 0 : MaxFadeTime < minValue ? 0.5 * Math.Sqrt(Math.Pow(2, MaxFadeTime)) : 0.5 * Math.Sqrt(Math.Pow(2, (double)minValue));
					double maxf = 0 == maxValue ? 0 : MaxFadeTime < maxValue ? 0.5 * Math.Sqrt(Math.Pow(2, MaxFadeTime)) : 0.5 * Math.Sqrt(Math.Pow(2, (double)maxValue));

					result = minf.ToString("F1") + " s..." + maxf.ToString("F1") + " s";
					SETValue((uint)maxValue, numericUpDown1);
					break;
			}
			SETText(result, valueBox);
			return result;
		}

		private delegate void TypeDlgUpdateText();
		/// <summary>
		/// Updates the display text, marshalling to the UI thread if required.
		/// </summary>
		private void UpdateText()
		{
			// DlgUpdateText1 writes valueBox directly, so off the UI thread it runs through a
			// synchronous Invoke, and this call waits for it.
			if (valueBox.InvokeRequired)
			{
				TypeDlgUpdateText DE = new TypeDlgUpdateText(DlgUpdateText1);
				this.Invoke(DE);
				return;
			}

			this.DlgUpdateText1();
		}


		private void DlgUpdateText1()
		{
			switch (this.state)
			{
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear:
					valueBox.BackColor = clearTextBackColor;
					valueBox.Text = string.Empty;
					break;
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Invalid:
					valueBox.BackColor = clearTextBackColor;
					valueBox.Text = Common.Resource.GetString("IDS_Invalid");
					break;
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Value:
					valueBox.BackColor = textBackColor;
					// Formats the spin box value through DaliUtil rather than through the formula
					// in ToString.
					valueBox.Text = Common.DaliUtil.FadeTimeToSecondsString((byte)this.Value);
					break;
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Range:
					valueBox.BackColor = textBackColor;
					valueBox.Text = Common.DaliUtil.FadeTimeToSecondsString((byte)this.valueRange.wertMin) + "..." + Common.DaliUtil.FadeTimeToSecondsString((byte)this.valueRange.wertMax);
					break;
				default:
					break;
			}
		}
		#endregion

		#region delegate methods

		private delegate void SetValue(uint value, NumericUpDown name);
		/// <summary>
		/// Re-enters itself on the UI thread through Invoke when needed. Any exception is
		/// swallowed, such as NumericUpDown rejecting a value outside Minimum..Maximum, so the call
		/// never throws.
		/// </summary>
		private void SETValue(uint value, NumericUpDown name)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new SetValue(this.SETValue), new object[] { value, name });
				}
				else 
				{
					name.Value = value;
				}
			}
			catch
			{
			}
		}

		private delegate void SetBackColor(Color color, Control name);
		/// <summary>
		/// Same marshal-and-swallow pattern as SETValue, applied to a control's BackColor.
		/// </summary>
		private void SETBackColor(Color color, Control name)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new SetBackColor(this.SETBackColor), new object[] { color, name });
				}
				else 
				{
					name.BackColor = color;
				}
			}
			catch
			{
			}
		}

		private delegate void SetText(string text, TextBox name);
		/// <summary>
		/// Same marshal-and-swallow pattern as SETValue, applied to a TextBox's text.
		/// </summary>
		private void SETText(string text, TextBox name)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new SetText(this.SETText), new object[] { text, name });
				}
				else 
				{
					name.Text = text;
				}
			}
			catch
			{
			}
		}
		#endregion
	}
}
