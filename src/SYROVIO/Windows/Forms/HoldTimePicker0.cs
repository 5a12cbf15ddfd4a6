/*
 * Hosts a WinForms control that turns a level into a hold-time text and shows it in the inherited
 * valueBox and numericUpDown1. SetValueRange copies a range's state and bounds into the control's
 * fields. The private ToString then sets the colours and enabled flags, computes one duration or a
 * min ... max pair from the inherited appl and freq, writes the text, and moves the spinner. UI
 * writes from other threads go through Invoke-based helpers that swallow exceptions. MinLevel and
 * MaxLevel raise PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SYROVIO.Windows.Forms
{
	public class HoldTimePicker0 : HoldTimePicker, INotifyPropertyChanged
	{
		/// <summary>
		/// Delegate signatures used to re-enter the SET helpers and DlgUpdateText1 on the UI thread
		/// through Control.Invoke.
		/// </summary>
		delegate void SetValue(uint value, NumericUpDown name);
		delegate void SetBackColor(Color color, Control name);
		delegate void TypeDlgUpdateText();
		delegate void SetText( string text, TextBox name );

		/// <summary>
		/// Picks the formatting branch in ToString, and decides whether reading LightValue resets
		/// it to defaultWert.
		/// </summary>
		Common.Controls.ComboBoxByteDictionaryControl.TypeState state;
		Common.ValueRange valueRange;
		TimePickerBase.LevelTypes levelType;

		bool ignoreInvalidValues;

		bool startWithOne;
		bool readOnly;
		bool enableInfinite;     // HoldTime kann unendlich sein
		bool showDisableForMask;
		Color invalidTextBackColor = Color.LightBlue;
		Color textBackColor = Color.White;
		Color clearTextBackColor = Color.DarkGray;

		int maxLevel=254;
		int minValue=0;
		int defaultWert=0;
		int lightvalue = 0;

		/// <summary>
		/// Backing delegate for PropertyChanged, swapped without locks by the event accessors.
		/// </summary>
		PropertyChangedEventHandler dm;

		private System.ComponentModel.IContainer components = null;

		public HoldTimePicker0()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The spinner starts at 0..255, which is wider than maxLevel's default of 254 until
			// MaxLevel is assigned.
			numericUpDown1.Minimum = 0;
			numericUpDown1.Maximum=255;
		}    
		
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler exch;
				PropertyChangedEventHandler comparand;
				// Delegate.Combine builds a new delegate, so if another thread replaced dm after
				// it was read, CompareExchange fails and the loop retries with the fresh value.
				do
				{
					comparand = dm;
					exch = (PropertyChangedEventHandler) 
						Delegate.Combine(comparand, value);
				} 
				while (System.Threading.Interlocked.CompareExchange(ref dm, exch, comparand) != comparand);
			}
			remove
			{
				PropertyChangedEventHandler exch;
				PropertyChangedEventHandler comparand;
				do
				{
					comparand = dm;
					exch = (PropertyChangedEventHandler) 
						Delegate.Remove(comparand, value);
				} 
				while (System.Threading.Interlocked.CompareExchange(ref dm, exch, comparand) != comparand);
			}
		}

		[Browsable(true), DisplayName("Ignore invalid input values")]
		public bool IgnoreInvalidValues
		{
			get
			{
				return ignoreInvalidValues;
			}
			set
			{
				ignoreInvalidValues = value;
			}
		}

		public Color TextBackColor
		{
			get
			{ 
				return textBackColor; 
			}
			set
			{ 
				textBackColor = value;
				// Applied at once. ToString also reapplies it in the Value and Range branches.
				valueBox.BackColor = value;
			}
		}
		[Browsable(false)]
		public Color ClearTextBackColor
		{
			get
			{ 
				return clearTextBackColor; 
			}
			set
			{ 
				// Only stored here. It takes effect on the next Clear call or the next
				// Clear/Invalid formatting.
				clearTextBackColor = value;
			}
		}
		[Browsable(false)]
		public Color InvalidTextBackColor
		{
			get
			{ 
				return invalidTextBackColor; 
			}
			set
			{ 
				invalidTextBackColor = value;
			}
		}

		public bool ReadOnly
		{
			get
			{ 
				return readOnly; 
			}
			set
			{ 
				readOnly = value;
			}
		}
		public bool EnableInfinite
		{
			get
			{ 
				return enableInfinite; 
			}
			set
			{ 
				enableInfinite = value;
			}
		}
		public bool StartWithOne
		{
			get
			{ 
				return startWithOne; 
			}
			set
			{ 
				if ( startWithOne != value )
				{
					startWithOne = value;
				}
			}
		}

		[Browsable(false)]
		public bool ShowDisableForMask
		{
			get
			{
				return showDisableForMask;
			}
			set
			{
				if ( showDisableForMask != value )
				{
					showDisableForMask = value;
				}
			}
		}

		public int MinLevel
		{
			get
			{
				return minValue;
			}
			set
			{
				minValue = value;
				
				// NumericUpDown raises Maximum and Value when they fall below the new Minimum.
				// lightvalue and defaultWert are not re-clamped here.
				numericUpDown1.Minimum = minValue;
				
				if ( dm != null )
				{
					dm( this, new PropertyChangedEventArgs( "MinLevel" ) );
				}
			}
		}

		public int MaxLevel
		{
			get
			{
				return maxLevel;
			}
			set
			{
				maxLevel = value;
				
				numericUpDown1.Maximum = maxLevel;
				
				if ( dm != null )
				{
					dm( this, new PropertyChangedEventArgs( "MaxLevel" ) );
				}
			}
		}
		[Browsable(false)]
		public int LightValue
		{
			get
			{
				// In Clear, Invalid or MultiPort state the getter has a side effect: it overwrites
				// lightvalue with defaultWert before returning it.
				if ( state == Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear ||
					state == Common.Controls.ComboBoxByteDictionaryControl.TypeState.Invalid ||
					state == Common.Controls.ComboBoxByteDictionaryControl.TypeState.MultiPort )
				{
					lightvalue = defaultWert;
					UpdateText();
				}
				return lightvalue;
			}
			set
			{
				lightvalue = value;

				// Maximum is checked first, then minimum. With maxLevel 254, 300 becomes 254 and
				// -5 becomes 0. If minValue exceeds maxLevel, the minimum wins.
				if ( lightvalue > maxLevel )
				{
					lightvalue = maxLevel;
				}
				if ( lightvalue < minValue )
				{
					lightvalue = minValue;
				}
				
				UpdateText();
			}
		}
		[Browsable(false)]
		public override int StartValue
		{
			// Zero, so the subtraction of StartValue in the duration formulas has no effect.
			get {return 0;}
		}

		[Browsable(false)]
		public int DefaultWert
		{
			get { return defaultWert; }
			set
			{
				// Minimum is tested first here. With range 0..254, 300 becomes 254 and -1 becomes
				// 0.
				defaultWert = ( value < minValue ) ? minValue : ( value > maxLevel ) ? maxLevel : value;
			}
		}

		[DesignOnly(false)]
		public TimePickerBase.LevelTypes LevelType
		{
			get
			{
				return levelType;
			}
			set
			{
				if ( ! levelType.Equals( value ) )
				{
					levelType = value;
				}
			}
		}

		public void Clear()
		{
			state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear;
			valueBox.Text = string.Empty;
			valueBox.BackColor = clearTextBackColor;
		}

		public void FSelect(double f)
		{
			// freq is the divisor in the duration formula. Invalidate only repaints, so the text
			// is recomputed at the next SetValueRange or ToString.
			freq = f;
			this.Invalidate(true);
		}
		
		public void AppSelect(double a)
		{
			appl = a;
			this.Invalidate(true);
		}

		/// <summary>
		/// Besides returning text, this also recolours, enables or disables, and updates both child
		/// controls.
		/// </summary>
		public override string ToString()
		{
			return ToString( state, minRangeValue, maxRangeValue );
		}

		public override string SetValueRange( Common.ValueRange setValueRange )
		{
			valueRange = setValueRange;
			// Any state not listed leaves the previous state unchanged. MultiPort is never set
			// from here.
			switch ( setValueRange.State )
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
			minRangeValue = setValueRange.wertMin;
			maxRangeValue = setValueRange.wertMax;
			
			// The same string is written into valueBox before it is returned.
			return ToString( state, minRangeValue, maxRangeValue );		// Text wird im ToString gesetzt
		}

		public override string SetValueState( string xstate )
		{
			// Only "Value" changes the local state; every other string is handled solely by the
			// base class.
			if ( xstate == "Value" )
			{
				state = Common.Controls.ComboBoxByteDictionaryControl.TypeState.Value;			
			}
			return base.SetValueState( xstate );
		}

		/// <summary>
		/// The minValue and maxValue parameters hide the fields of the same names.
		/// </summary>
		string ToString( Common.Controls.ComboBoxByteDictionaryControl.TypeState vState, decimal minValue, decimal maxValue )
		{

			string s = string.Empty;
			int val;
			TimeSpan timespan = new TimeSpan();
			TimeSpan increaseSpan;

			string value;
			decimal nminValue;
			decimal nmaxValue;
			TimeSpan dtspan;
			TimeSpan dtspan1;

			string time;
			string time1;

			switch (vState  )
			{
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Clear:
					s = string.Empty;
					SETBackColor( clearTextBackColor, valueBox );
					SETBackColor( clearTextBackColor, numericUpDown1 );
					numericUpDown1.Enabled = false;
					valueBox.Enabled = false;
					break;
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Invalid:
					SETBackColor( clearTextBackColor, valueBox );
					SETBackColor( clearTextBackColor, numericUpDown1 );
					numericUpDown1.Enabled = false;
					valueBox.Enabled = false;
					s = string.Empty;
					break;
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Value:
					SETBackColor( textBackColor, valueBox );
					SETBackColor( textBackColor, numericUpDown1 );
					numericUpDown1.Enabled = true;
					valueBox.Enabled = true;
					// An explicit decimal-to-byte conversion truncates fractions and throws
					// OverflowException outside 0..255. The LightValue setter then clamps to
					// minValue..maxLevel.
					LightValue = ( byte ) maxValue;

					// Seconds are round((level*256 + 255) * appl / freq). For example, level 10,
					// appl 1, freq 256 gives 2815/256 ≈ 11.0, so "00:00:11".
					val = (LightValue - StartValue) * 256;               // Wert der Wirkung (*256)
					timespan = new TimeSpan();
					
					increaseSpan =
						new TimeSpan(0, 0, Convert.ToInt32(Math.Round((Convert.ToDouble(val) + 255) * appl / freq)));
					
					timespan = timespan.Add(increaseSpan);
					
					// Adding to DateTime.MinValue and formatting as HH:mm:ss drops whole days, so
					// 90000 seconds shows as "01:00:00".
					System.DateTime dt = System.DateTime.MinValue + increaseSpan;
					value = dt.ToString("HH:mm:ss");

					if ( enableInfinite )
					{
						// The infinite text is chosen when the minValue argument converts to 255.
						s = (Convert.ToInt32(minValue) == 255) ? Common.Resource.GetString("IDS_Infinite") : value;
					}
					else
					{
						s = value;
					}

					// The spinner receives the clamped level, not the raw argument.
					SETValue( (uint)lightvalue, numericUpDown1 );
					break;
				
				case Common.Controls.ComboBoxByteDictionaryControl.TypeState.Range:
					SETBackColor( textBackColor, valueBox );
					SETBackColor( textBackColor, numericUpDown1 );
					numericUpDown1.Enabled = true;
					valueBox.Enabled = true;

					// Both bounds use the same formula as the Value branch, without clamping.
					nminValue = (minValue - (decimal)StartValue) * 256;
					nmaxValue = (maxValue - (decimal)StartValue) * 256;

					dtspan = new TimeSpan(0, 0, Convert.ToInt32(Math.Round((Convert.ToDouble(nminValue) + 255) * appl / freq)));
					dtspan1 = new TimeSpan(0, 0, Convert.ToInt32(Math.Round((Convert.ToDouble(nmaxValue) + 255) * appl / freq)));
					
					System.DateTime dt1 = System.DateTime.MinValue + dtspan;
					time = dt1.ToString("HH:mm:ss");
					
					System.DateTime dt2 = System.DateTime.MinValue + dtspan1;
					time1 = dt2.ToString("HH:mm:ss");

					if ( enableInfinite )
					{
						s =  ((Convert.ToInt32(minValue) == 255) ? Common.Resource.GetString("IDS_Infinite") : time) + " ... " + 
							((Convert.ToInt32(maxValue) == 255) ? Common.Resource.GetString("IDS_Infinite") : time1);
					}
					else
					{
						s = time + " ... " + time1;
					}

					// The spinner shows the upper bound of the range.
					SETValue( (uint)maxValue, numericUpDown1 );
					break;
			}
			
			// Clear and Invalid reach this point with an empty string, which blanks the box.
			SETText( s, valueBox );
            
			return s;
		}

		private void UpdateText()
		{
			// Invoke blocks until DlgUpdateText1 has run on the UI thread.
			if ( valueBox.InvokeRequired )
			{		
				TypeDlgUpdateText d = new TypeDlgUpdateText( DlgUpdateText1 );
				this.Invoke( d );
			}
			else
			{
				DlgUpdateText1();
			}
		}

		private void DlgUpdateText1()
		{
			Common.Controls.ComboBoxByteDictionaryControl.TypeState s = state;
		}

		private void SETValue( uint value, NumericUpDown name )
		{
			try
			{
				// Invoke re-enters this method on the UI thread with the same arguments. The catch
				// below also swallows NumericUpDown's ArgumentOutOfRangeException, so a value
				// outside Minimum..Maximum leaves the spinner unchanged.
				if ( this.InvokeRequired )
				{		
					SetValue d = new SetValue( SETValue );
					this.Invoke(d, new object[] { value, name } );
				}
				else
				{
					name.Value = (decimal)value;
				}
			}
			catch
			{
			}
		}

		private void SETBackColor( Color color, Control name )
		{
			try
			{
				// Same marshal-or-apply pattern as SETValue; failures are discarded.
				if ( this.InvokeRequired )
				{		
					SetBackColor d = new SetBackColor( SETBackColor );
					this.Invoke(d, new object[] { color, name } );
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

		private void SETText( string text, TextBox name )
		{
			try
			{
				// Same marshal-or-apply pattern; valueBox is written only on the UI thread.
				if ( this.InvokeRequired )
				{		
					SetText d = new SetText( SETText );
					this.Invoke(d, new object[] { text, name } );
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

		/// <summary>
		/// Only the designer container is disposed here; the child controls are left to the base
		/// class.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code 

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
	}
}
