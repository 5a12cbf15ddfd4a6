/*
 * Shows a hold setting as an HH:mm:ss duration in a read-only box laid over the inherited spin
 * box, whose range the constructor sets to 0..255. SetValueRange stores the Common.ValueRange and
 * copies its state and bounds. The private ToString turns them into text, colors and enabled flags
 * through thread-marshalling SET helpers. The duration of a step depends on the step, a frequency
 * freq and a factor appl; FSelect and AppSelect change these and then invalidate, so
 * TimePickerBase re-runs ToString. LightValue and DefaultWert clamp to MinLevel..MaxLevel, which
 * also bound the spin box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYROVIO.Windows.Forms;

namespace SYROVIO.Windows.Forms
{
	/// <summary>
	/// Time picker for hold times.
	/// </summary>
	public class HoldTimePicker : TimePickerBase, INotifyPropertyChanged
	{
		/// <summary>
		/// Divisor and multiplier of the duration formula in ToString. With the defaults 50 and
		/// 5.889, step 1 lasts 30 s.
		/// </summary>
		protected double freq = 50d, appl = 5.889;

		private int minValue;
		/// <summary>
		/// Upper clamp for LightValue and DefaultWert. It stays at 254 until MaxLevel is set, while
		/// the spin box itself starts with a maximum of 255.
		/// </summary>
		private int maxLevel = 254;
		private int lightvalue;
		private LevelTypes levelType;
		private System.Drawing.Color textBackColor = Color.White;
		private System.Drawing.Color clearTextBackColor = Color.DarkGray;
		/// <summary>
		/// Starts as Clear, so the ToString call made from the base constructor greys and disables
		/// the controls. SetValueRange and SetValueState change it.
		/// </summary>
		private Common.Controls.ComboBoxByteDictionaryControl.TypeState state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear;
		private Common.ValueRange valueRange;

		/// <summary>
		/// Value that LightValue reports while the state is Clear, Invalid or MultiPort.
		/// </summary>
		private int defaultWert = 1;

		public HoldTimePicker()
		{
			InitializeComponent();
			// Replaces the default spin box range after TimePickerBase has built the spin box;
			// setting MaxLevel later narrows the maximum.
			numericUpDown1.Minimum = 0;
			numericUpDown1.Maximum = 255;
		}

		#region

		/// <summary>
		/// Event handler for property change.
		/// Is called when a limit of this picker changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Defined lower level.
		/// </summary>
		public int MinLevel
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
					PropertyChanged(this, new PropertyChangedEventArgs("MinLevel"));
				}
			}
		}

		/// <summary>
		/// Defined upper level.
		/// </summary>
		public int MaxLevel
		{
			get
			{
				return this.maxLevel;
			}
			set
			{
				// Also narrows the spin box, and NumericUpDown lowers its Value when the new
				// Maximum falls below it.
				this.maxLevel = value;
				this.numericUpDown1.Maximum = maxLevel;
				if (PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs("MaxLevel"));
				}
			}
		}

		/// <summary>
		/// Defined levelType.
		/// </summary>
		[DesignOnly(false)]
		public LevelTypes LevelType
		{
			get
			{
				return this.levelType;
			}
			set
			{
				if ( !this.levelType.Equals(value) )
				{
					this.levelType = value;
				}
			}
		}

		/// <summary>
		/// give the light value back
		/// </summary>
		[Browsable(false)]
		public int LightValue
		{
			get
			{
				// Reading in Clear, Invalid or MultiPort overwrites lightvalue with DefaultWert,
				// so the earlier value is lost even if the state later becomes Value.
				if ((state == Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear) || 
					(state == Common.Controls.ComboBoxByteDictionaryControl.TypeState.Invalid) ||
					(state == Common.Controls.ComboBoxByteDictionaryControl.TypeState.MultiPort))
				{
					lightvalue = defaultWert;
				}

				return lightvalue;
			}
			set
			{
				// Clamps to MinLevel..MaxLevel: under the default MaxLevel, 255 becomes 254. The
				// value is stored before UpdateText runs.
				lightvalue = value;
				if (lightvalue > maxLevel) { lightvalue = maxLevel; }
				if (lightvalue < minValue) { lightvalue = minValue; }
				UpdateText();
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
				// Same clamp as LightValue: with limits 1..254, 0 becomes 1 and 255 becomes 254.
				defaultWert = (value < minValue) ? minValue : (value > maxLevel) ? maxLevel : value;
			}
		}

		/// <summary>
		/// Start value.
		/// </summary>
		[Browsable(false)]
		public virtual int StartValue
		{
			get
			{
				// Fixed at 1 here; it is virtual, so a subclass can supply another start step.
				return 1;
			}
		}

		#endregion

		#region [FAPS] select Methods

		/// <summary>
		/// Sets the frequency and refreshes the display.
		/// </summary>
		/// <param name="f"></param>
		public void FSelect(double f)
		{
			freq = f;
			// Invalidate(true) reaches TimePickerBase.OnInvalidated, which rebuilds the text with
			// the new frequency.
			this.Invalidate(true);
		}

		/// <summary>
		/// Sets the application factor and refreshes the display.
		/// </summary>
		/// <param name="a"></param>
		public void AppSelect(double a)
		{
			appl = a;
			// Same refresh path as FSelect, so the displayed durations follow the new factor at
			// once.
			this.Invalidate(true);
		}
		#endregion

		#region help methods
		/// <summary>
		/// Returns the display text for the current state.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return ToString(state, minRangeValue, maxRangeValue);
		}

		public override string SetValueRange(Common.ValueRange setValueRange)
		{
			// Keeps the whole range in valueRange, then maps each of the four states to the
			// matching display state. Any other state leaves the previous one in place.
			this.valueRange = setValueRange;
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
        /// TimePickerBase calls this on mouse or key down in the spin box. Switching to Value makes
        /// LightValue return the stored value instead of DefaultWert while the user edits.
        /// </summary>
        public override string SetValueState(string xstate)
        {
            if (xstate == "Value")
            {
                state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Value;
            }
            return base.SetValueState(xstate);
        }
        /// <summary>
		/// Builds the display text for the given state and range.
		/// </summary>
		/// <returns></returns>
		private string ToString(Common.Controls.ComboBoxByteDictionaryControl.TypeState vState, decimal minValue, decimal maxValue)
		{
			string result = string.Empty;
			// Normalises the state from the bounds: equal ends are shown as one Value and
			// differing ends as a Range. Only the local copy changes.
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
					// The upper bound becomes LightValue, clamped to MinLevel..MaxLevel. The
					// getter used below yields DefaultWert while the state field is Clear, Invalid
					// or MultiPort.
					LightValue = (byte)maxValue;
					// Seconds = round(((step - 1) * 256 + 255) * appl / freq). With the defaults,
					// step 1 gives 255 * 5.889 / 50 = 30.03, so 30 s, and step 2 gives 511 * 5.889
					// / 50 = 60.19, so 60 s.
					int time = (LightValue - 1) * 256;
					TimeSpan ts = new TimeSpan();
					TimeSpan a = new TimeSpan(0, 0, Convert.ToInt32(Math.Round((Convert.ToDouble(time) + 255) * this.appl / this.freq)));
					ts = ts.Add(a);
					// Adding the span to DateTime.MinValue and formatting as HH:mm:ss wraps at 24
					// hours. Step 254 with the defaults is 7658 s, shown as 02:07:38.
					string p = DateTime.MinValue.Add(a).ToString("HH:mm:ss");

					// Step 255 shows the IDS_Infinite resource text. Since LightValue was clamped
					// first, this needs MaxLevel of at least 255.
					result = Convert.ToInt32(LightValue) == 255 ? Common.Resource.GetString("IDS_Infinite") : p;
					SETValue((uint)lightvalue, numericUpDown1);
					break;
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Range:
					SETBackColor(textBackColor, valueBox);
					SETBackColor(textBackColor, numericUpDown1);

					numericUpDown1.Enabled = true;
					valueBox.Enabled = true;

					// Both ends use the same formula on the raw bounds, without clamping: bounds 1
					// and 2 give "00:00:30 ... 00:01:00". An end of 255 shows IDS_Infinite
					// instead.
					decimal min = (minValue - 1) * 256;
					decimal max = (maxValue - 1) * 256;
					TimeSpan tsmin = new TimeSpan(0, 0, Convert.ToInt32(Math.Round((Convert.ToDouble(min) + 255) * this.appl / this.freq)));
					TimeSpan tsmax = new TimeSpan(0, 0, Convert.ToInt32(Math.Round((Convert.ToDouble(max) + 255) * this.appl / this.freq)));
					string minp = DateTime.MinValue.Add(tsmin).ToString("HH:mm:ss");
					string maxp = DateTime.MinValue.Add(tsmax).ToString("HH:mm:ss");

					result = (Convert.ToInt32(minValue) == 255 ? Common.Resource.GetString("IDS_Infinite") : minp) + " ... " + (Convert.ToInt32(maxValue) == 255 ? Common.Resource.GetString("IDS_Infinite") : maxp);
					// The spin box takes the upper end; SETValue swallows the exception for an end
					// outside the spin box range.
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
			// DlgUpdateText1 is meant to touch valueBox, so off the UI thread it runs through a
			// synchronous Invoke.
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
		}
		#endregion
	

		#region delegate methods

		private delegate void SetValue(uint value, NumericUpDown name);
		/// <summary>
		/// Re-enters itself on the UI thread through Invoke when needed. Any exception is
		/// swallowed, including NumericUpDown rejecting an out-of-range value, so the call never
		/// throws.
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

		#region [Dispose] InitializeComponent

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Releases the designer container when disposing, then passes on to TimePickerBase.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// HoldTimePicker
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Name = "HoldTimePicker";
			this.Size = new System.Drawing.Size(100, 20);
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion
		#endregion
	}
}
