/*
 * Shows a spin-box value as text by laying a read-only TextBox over the inner edit area of a
 * NumericUpDown: the spin box holds the number and the text box shows this control's ToString().
 * Key or mouse-button presses on the spin box set a flag, and while it is set each spin-box value
 * change raises DisplayChanged and ValueChanged. Wheel turns and clicks raise ValueChanged on
 * their own paths. After each of these user changes both range fields take the current value and
 * the text is refreshed. Subclasses override the virtual SetValueRange and SetValueState hooks.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SYROVIO.Windows.Forms
{
	/// <summary>
	/// Time picker for movements.
	/// </summary>
	public abstract class TimePickerBase : UserControl
	{
		#region construction
		private const int WHEEL_DELTA = 120;
		/// <summary>
		/// Child 1 of the NumericUpDown's Controls is treated as its edit box; valueBox copies that
		/// child's size and location so it covers the edit box.
		/// </summary>
		private const int NumericUpDownTextBoxControlIndex = 1;
		private IContainer components;
		protected NumericUpDown numericUpDown1;
		protected TextBox valueBox;

		protected decimal minRangeValue;
		protected decimal maxRangeValue;

		/// <summary>
		/// Set on key or mouse down and cleared on the matching up. OnValueChanged raises events
		/// only while it is true, so changes made through Value at other times stay silent.
		/// </summary>
		bool UpDownChanged;
		
		/// <summary>
		/// Clean up any resources being used.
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
			numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			valueBox = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(numericUpDown1)).BeginInit();
			SuspendLayout();
			// 
			// numericUpDown1
			// 
			numericUpDown1.Dock = System.Windows.Forms.DockStyle.Fill;
			numericUpDown1.Location = new System.Drawing.Point(0, 0);
			numericUpDown1.Margin = new System.Windows.Forms.Padding(0);
			numericUpDown1.Name = "numericUpDown1";
			numericUpDown1.Size = new System.Drawing.Size(150, 20);
			numericUpDown1.TabIndex = 0;
			numericUpDown1.ValueChanged += new System.EventHandler(OnValueChanged);
			numericUpDown1.Click += new System.EventHandler(OnNumericUpDown_Click);
			numericUpDown1.KeyDown += new System.Windows.Forms.KeyEventHandler(numericUpDown1_KeyDown);
			numericUpDown1.KeyUp += new System.Windows.Forms.KeyEventHandler(numericUpDown1_KeyUp);
			numericUpDown1.MouseDown += new System.Windows.Forms.MouseEventHandler(numericUpDown1_MouseDown);
			numericUpDown1.MouseUp += new System.Windows.Forms.MouseEventHandler(numericUpDown1_MouseUp);
			// 
			// valueBox
			// 
			valueBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			valueBox.BackColor = System.Drawing.Color.White;
			valueBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			valueBox.Location = new System.Drawing.Point(0, 0);
			valueBox.Name = "valueBox";
			valueBox.ReadOnly = true;
			valueBox.Size = new System.Drawing.Size(134, 13);
			valueBox.TabIndex = 1;
			valueBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// TimePickerBase
			// 
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			AutoSize = true;
			BackColor = System.Drawing.Color.Transparent;
			Controls.Add(valueBox);
			Controls.Add(numericUpDown1);
			Name = "TimePickerBase";
			Size = new System.Drawing.Size(150, 20);
			((System.ComponentModel.ISupportInitialize)(numericUpDown1)).EndInit();
			ResumeLayout(false);
			PerformLayout();

		}

		public TimePickerBase()
		{
			InitializeComponent();


			// Aligning valueBox with the inner edit box and matching its background hides the raw
			// number behind the ToString() text.
			valueBox.Size = numericUpDown1.Controls[NumericUpDownTextBoxControlIndex].Size;
			valueBox.Location = numericUpDown1.Controls[NumericUpDownTextBoxControlIndex].Location;
			valueBox.BackColor = numericUpDown1.Controls[NumericUpDownTextBoxControlIndex].BackColor;
			valueBox.Text = ToString();
			valueBox.ReadOnly = true;
			// Both controls get the wheel handler, so scrolling works whichever one has the
			// pointer.
			valueBox.MouseWheel += new MouseEventHandler(OnMouseWheel);

			valueBox.Invalidate();
			numericUpDown1.MouseWheel += new MouseEventHandler(OnMouseWheel);

		}
		#endregion

		#region methods & functions

		private delegate void SetWert(string text, TextBox tag);
		/// <summary>
		/// Sets the display text, marshalling to the UI thread if required.
		/// </summary>
		private void setAnzeige(string text, TextBox name)
		{
			try
			{
				if (this.InvokeRequired)
				{
					// Invoke calls this same overload again on the UI thread, where InvokeRequired
					// is false and the else branch runs.
					this.Invoke(new SetWert(this.setAnzeige), new object[] { text, name });
				}
				else 
				{
					valueBox.Text = text;
				}
			}
			catch
			{
			}
		}

		private delegate void SetWertCallback(decimal wert, NumericUpDown tag);
		/// <summary>
		/// Sets the spin box value, marshalling to the UI thread if required.
		/// </summary>
		private void setAnzeige(decimal wert, NumericUpDown tag)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new SetWertCallback(this.setAnzeige), new object[] { wert, tag });
				}
				else
				{
					tag.Value = wert;
				}
			}
			catch
			{
				// If the assignment throws and the current value is at or above Maximum, it is set
				// to Maximum.
				if (tag.Value >= tag.Maximum) tag.Value = tag.Maximum;  
			}
		}	

		public enum LevelTypes
		{
			Light_Level,
			DC_Level
		}
		#endregion
		
		#region properties 
		
		[DesignOnly(false)]
		public bool ReadOnly
		{
			get{return valueBox.ReadOnly;}
			set
			{
				valueBox.ReadOnly = value;
			}
		}

		public string NumericUpDownTag
		{
			get{return numericUpDown1.Tag as string;}
			set{numericUpDown1.Tag = value;}
		}

		
		public decimal UpDownChange
		{
			get{return numericUpDown1.Value;}
			set{numericUpDown1.Value = value;}
		}
		/// <summary>
		/// Timespan value. 
		/// </summary>
		public Decimal Value
		{
			get
			{
				return numericUpDown1.Value;
			}
			set
			{//performance optimization
				// Values outside the limits are clamped to Minimum or Maximum. Fractions round to
				// the nearest integer, halves to even.
				if (!value.Equals(numericUpDown1.Value))
				{
					// With Minimum 0 and Maximum 100: -3 becomes 0, 150 becomes 100, 2.5 becomes 2
					// and 3.5 becomes 4.
					if (numericUpDown1.Minimum > value)
					{
						setAnzeige(Math.Round(numericUpDown1.Minimum), numericUpDown1);
					}
					else if (numericUpDown1.Maximum < value)
					{
						setAnzeige(Math.Round(numericUpDown1.Maximum), numericUpDown1);
					}
					else 
					{
					setAnzeige(Math.Round(value), numericUpDown1);
					}
				}
			}
		}

		/// <summary>
		/// Both hooks return an empty string here; SetValueState is called with "Value" whenever a
		/// key or mouse button goes down on the spin box.
		/// </summary>
		public virtual string SetValueRange(Common.ValueRange setValueRange)
		{
			return string.Empty;
		}
        public virtual string SetValueState(string state)
        {
            return string.Empty;
        }
		#endregion
		#region event methods
		protected override void OnInvalidated(InvalidateEventArgs e)
		{
			base.OnInvalidated(e);
			// Any Invalidate() of this control also rebuilds the displayed text from ToString().
			valueBox.Text = ToString();
			valueBox.Invalidate();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			valueBox.Size = numericUpDown1.Controls[NumericUpDownTextBoxControlIndex].Size;
			valueBox.Location = numericUpDown1.Controls[NumericUpDownTextBoxControlIndex].Location;
			valueBox.Invalidate();
		}

		protected void OnValueChanged(object sender, EventArgs e)
		{
			if (UpDownChanged)
			{
				if (displayChanged != null)
				{
					displayChanged(sender, e);
				}
				if (valueChanged != null)
				{
					valueChanged(sender, e);
				}
				// Both range bounds collapse to the single current value.
				minRangeValue = maxRangeValue = numericUpDown1.Value;
				setAnzeige(this.ToString(), valueBox); 
			}
		}

		private void OnMouseWheel(object sender, MouseEventArgs e)
		{
			// Each wheel notch reports 120, so a Delta of 240 gives 2 steps and -120 gives -1;
			// integer division turns partial deltas under 120 into 0.
			int wert = e.Delta / WHEEL_DELTA;
			HandledMouseEventArgs hme = e as HandledMouseEventArgs;
			// Marking the event handled skips the spin box's default wheel handling, so only the
			// step computed here is applied.
			if (hme != null) hme.Handled = true;
            // For Maximum above 256 each step is 10 units, so one notch down with Maximum 1000
            // subtracts 10; the result is then clamped into Minimum..Maximum.
            wert = numericUpDown1.Maximum <= 256 ? wert : wert * 10;
            numericUpDown1.Value = Math.Max(numericUpDown1.Minimum, Math.Min(numericUpDown1.Maximum, numericUpDown1.Value + wert));
			// The text refresh and range update happen only when a ValueChanged subscriber exists.
			if (valueChanged != null)
			{
				valueChanged(sender, e);
				minRangeValue = maxRangeValue = numericUpDown1.Value;
				setAnzeige(this.ToString(), valueBox);
			}
		}

		/// <summary>
		/// Private backing delegate; the public ValueChanged event forwards add and remove to it.
		/// </summary>
		private event EventHandler valueChanged = null;
		/// <summary>
		/// Fires when the value of the timepicker has been modified.
		/// </summary>
		public event EventHandler ValueChanged
		{
			add
			{
				valueChanged += value;
			}
			remove 
			{
				valueChanged -= value;
			}
		}

		private event EventHandler displayChanged = null;
		/// <summary>
		/// Fires when the displayed value of the timepicker has been modified.
		/// </summary>
		public event EventHandler DisplayChanged
		{
			add
			{
				displayChanged += value;
			}
			remove 
			{
				displayChanged -= value;
			}
		}

		private void Test_Click(object sender, EventArgs e)
		{
			
		}

		private void OnNumericUpDown_Click(object sender, EventArgs e)
		{
		    // A click raises ValueChanged even when the value did not change.
		    if (valueChanged != null)
			{
				valueChanged(sender, e);
				minRangeValue = maxRangeValue = numericUpDown1.Value;
				setAnzeige(this.ToString(), valueBox);
			}
		}

		private void numericUpDown1_MouseDown(object sender, MouseEventArgs e)
		{
            SetValueState("Value");
			// Setting the flag on the press lets the value change that the press triggers raise
			// events.
			UpDownChanged = true;
		}

		private void numericUpDown1_KeyDown(object sender, KeyEventArgs e)
		{
            SetValueState("Value");
			UpDownChanged = true;
		}

		private void numericUpDown1_KeyUp(object sender, KeyEventArgs e)
		{
			UpDownChanged = false;
		}

		private void numericUpDown1_MouseUp(object sender, MouseEventArgs e)
		{
			UpDownChanged = false;
		}
		#endregion
	}
}
