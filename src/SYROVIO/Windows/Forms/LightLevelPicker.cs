/*
 * Shows a light level as read-only text beside a NumericUpDown. The text can be a single value, a
 * min...max range, a cleared field or an invalid marker. SetValueRange is the main entry: it turns
 * a ValueRange state into one of the control's own states, then the private ToString(state, min,
 * max) sets colours, enabled flags, the up-down value and the box text. LightValue, InputMode and
 * Clear change the shared state, lightvalue and valueRange fields, and redraw through
 * UpdateText/DlgUpdateText. All control writes go through helpers that marshal to the UI thread
 * with Control.Invoke.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using Common.Controls;
using Common;

namespace SYROVIO.Windows.Forms
{
  /// <summary>
  /// User control for displaying and selecting light level values.
  /// Inherited from TimePickerBase.
  /// </summary>
  public partial class LightLevelPicker : TimePickerBase , INotifyPropertyChanged
  {
    public bool inputValid;
    
    public Dictionary<byte, double> dictionary = new Dictionary<byte, double>();
    /// <summary>
    /// Current display mode. Set by SetValueRange and Clear; read by LightValue, IsClear, both
    /// ToString overloads and DlgUpdateText.
    /// </summary>
    private Common.Controls.ComboBoxByteDictionaryControl.TypeState state;

    /// <summary>
    /// Last range passed to SetValueRange. The public ToString() and the Range branch of
    /// DlgUpdateText read its wertMin and wertMax.
    /// </summary>
    private Common.ValueRange valueRange;
    private System.Drawing.Color textBackColor = System.Drawing.Color.White;
    private System.Drawing.Color clearTextBackColor = System.Drawing.Color.DarkGray;

    /// <summary>
    /// minValue starts at 0 and maxLevel at 254. LightValue and DefaultWert clamp against these
    /// bounds, and they also become the NumericUpDown limits.
    /// </summary>
    private int minValue, maxLevel = 254;

    private TimePickerBase.LevelTypes levelType;
    private int lightvalue;
    private int defaultWert;

    #region CONTRUCTOR-STUFF
    public LightLevelPicker()
    {
      InitializeComponent();
      // The box is read-only, so its text changes only when the code writes it, never by typing.
      valueBox.ReadOnly = true;
    }
    private System.Drawing.Color invalidTextBackColor = System.Drawing.Color.LightBlue;
    private Common.Controls.ComboBoxByteDictionaryControl.TypeInputMode inputMode =
      Common.Controls.ComboBoxByteDictionaryControl.TypeInputMode.Dictonary;
    private string unitText = string.Empty;
    private string boxString = string.Empty;

    #endregion CONTRUCTOR-STUFF

    #region EVENTS
    /// <summary>
    /// Occurs when a property value changes.
    /// (Inherited from INotifyPropertyChanged.)
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    #endregion

    #region PROPERTIES
    /// <summary>
    /// Each set raises PropertyChanged, even when the value is unchanged, and copies the bound into
    /// NumericUpDown.Minimum.
    /// </summary>
    public int MinLevel
    {
      set
      {
        minValue = value;
        this.numericUpDown1.Minimum = minValue;
        
        // Event PropertyChanged en
        if (this.PropertyChanged != null)
        {
          this.PropertyChanged(this, new PropertyChangedEventArgs("MinLevel"));
        }

      }
      get { return minValue; }
    }
    /// <summary>
    /// Mirrors MinLevel for the upper bound, and the LightValue setter clamps to it. Example: with
    /// MaxLevel 200, setting LightValue to 230 stores 200.
    /// </summary>
    public int MaxLevel
    {
      set
      {
        maxLevel = value;
        this.numericUpDown1.Maximum = maxLevel;

        // Event PropertyChanged en
        if (this.PropertyChanged != null)
        {
          this.PropertyChanged(this, new PropertyChangedEventArgs("MaxLevel"));
        }
      }
      get { return maxLevel; }
    }
    [DesignOnly(false)]
    public TimePickerBase.LevelTypes LevelType
    {
      set
      {
        // LevelType is stored only when it differs, and no PropertyChanged is raised. DC_Level
        // changes how 0 and 255 are shown by the private ToString.
        if (!levelType.Equals(value))
        {
          levelType = value;
        }
      }
      get
      {
        return levelType;
      }
    }
    [System.ComponentModel.Browsable(false)]
    public int LightValue
    {
      // Set
      set
      {
        lightvalue = value;
        // Only the upper bound is clamped here. A value below MinLevel is stored as given.
        if (lightvalue > maxLevel)
        {
          lightvalue = maxLevel;
        }
        UpdateText();
      }
      // Get
      get
      {
        // In the Value, Invalid and MultiPort states, reading the property overwrites lightvalue
        // with DefaultWert and redraws the box. A read therefore has a side effect, and it returns
        // DefaultWert rather than the last value set.
        if (state == ComboBoxByteDictionaryControl.TypeState.Value
            || state == ComboBoxByteDictionaryControl.TypeState.Invalid
            || state == ComboBoxByteDictionaryControl.TypeState.MultiPort)
        {
          lightvalue = defaultWert;
          UpdateText();
        }
        return lightvalue;

      }
    }
    [System.ComponentModel.Browsable(false)]
    public int DefaultWert
    {
      set
      {
        // The value is clamped to [MinLevel, MaxLevel] as they stand when it is set, and later
        // bound changes do not re-clamp it. Example: with 0..254, setting 300 stores 254 and
        // setting -5 stores 0.
        defaultWert = value < minValue ? minValue : value > maxLevel ? maxLevel : value;
      }
      get
      {
        return defaultWert;
      }
    }
    [System.ComponentModel.Browsable(false)]
    public string UnitText
    {
      get { return unitText; }
      set { unitText = value; }
    }
    public bool IsClear
    {
      // True only after Clear, or after a Clear range has passed through SetValueRange.
      get { return state == ComboBoxByteDictionaryControl.TypeState.Clear; }
    }
    [System.ComponentModel.Browsable(false)]
    public Color InvalidTextBackColor
    {
      get { return invalidTextBackColor; }
      set { invalidTextBackColor = value; }
    }
    [System.ComponentModel.Browsable(false)]
    public ComboBoxByteDictionaryControl.TypeInputMode InputMode
    {
      get
      {
        return inputMode;
      }
      set
      {
        inputMode = value;
        // Neither branch acts, so the redraw below shows text chosen by state, not by mode.
        switch (inputMode)
        {
          case Common.Controls.ComboBoxByteDictionaryControl.TypeInputMode.Decimal:
            {
              break;
            }
          case Common.Controls.ComboBoxByteDictionaryControl.TypeInputMode.Dictonary:
            {
              break;
            }
        }
        UpdateText();
      }
    }
    public void Clear()
    {
      // lightvalue is assigned directly, bypassing the setter and its redraw. Unlike the Clear
      // branch of the private ToString, the controls stay enabled.
      lightvalue = MinLevel;

      state = ComboBoxByteDictionaryControl.TypeState.Clear;
      valueBox.Text = String.Empty;
      valueBox.BackColor = clearTextBackColor;

    }
    public override string ToString()
    {
      // A non-empty boxString takes priority over everything derived from state.
      if (boxString != String.Empty)
      {
        return boxString;
      }
      else
      {
        string returnText = String.Empty;
        switch (state)
        {
          case ComboBoxByteDictionaryControl.TypeState.Range:
            {
              // A maximum of 255 is shown as IDS_DCDetectionOff here whatever LevelType is, while
              // the private ToString applies that only for DC_Level. Example: 10..255 gives
              // "10..." followed by that resource string.
              string valueDoneMax = valueRange.wertMax == 255 ? Common.Resource.GetString("IDS_DCDetectionOff") : valueRange.wertMax.ToString();
              returnText = valueRange.wertMin + "..." + valueDoneMax;
              break;
            }

          case ComboBoxByteDictionaryControl.TypeState.Value:
            {
              returnText = numericUpDown1.Value.ToString();
              // Reads the NumericUpDown, not lightvalue. 0 becomes IDS_Off, and 255 becomes
              // IDS_DCDetectionOff for DC_Level. Clear, Invalid and MultiPort all yield an empty
              // string.
              if (numericUpDown1.Value == 0)
              {
                returnText = Common.Resource.GetString("IDS_Off");
              }
              else if (this.LevelType.Equals(LevelTypes.DC_Level) && numericUpDown1.Value == 255)
              {
                returnText = Common.Resource.GetString("IDS_DCDetectionOff");
              }
              break;
            }
          case ComboBoxByteDictionaryControl.TypeState.Clear:
            {
              break;
            }
          case ComboBoxByteDictionaryControl.TypeState.Invalid:
            {
              break;
            }
          case ComboBoxByteDictionaryControl.TypeState.MultiPort:
            {
              break;
            }
        }
        return returnText;
      }
    }
    /// <summary>
    /// 
    /// </summary>
    /// <param name="setValueRange"></param>
    public override string SetValueRange(Common.ValueRange setValueRange)
    {
      // The range is stored before mapping, so later redraws and the public ToString() see the new
      // bounds. Any ValueRange state not listed below leaves state as it was.
      valueRange = setValueRange;
      switch (setValueRange.State)
      {
        case Common.ValueRange.TypeValueRangeState.Clear:
          {
            state = ComboBoxByteDictionaryControl.TypeState.Clear;
            break;
          }
        case Common.ValueRange.TypeValueRangeState.Invalid:
          {
            state = ComboBoxByteDictionaryControl.TypeState.Invalid;
            break;
          }
        case Common.ValueRange.TypeValueRangeState.Value:
          {
            state = ComboBoxByteDictionaryControl.TypeState.Value;
            break;
          }
        case Common.ValueRange.TypeValueRangeState.Range:
          {
            state = ComboBoxByteDictionaryControl.TypeState.Range;
            break;
          }
      }
      minRangeValue = setValueRange.wertMin;
      maxRangeValue = setValueRange.wertMax;
      // Returns the same text that has just been written into the box.
      return ToString(state, minRangeValue, maxRangeValue);
    }
    private string ToString(ComboBoxByteDictionaryControl.TypeState vState, decimal minValue, decimal maxValue)
    {
      string newText = String.Empty;
      // The state is reclassified by its bounds: a Range with equal ends is shown as a Value, and
      // a Value with unequal ends as a Range. Example: Range 40..40 displays "40" and sets the
      // up-down to 40.
      if (vState == ComboBoxByteDictionaryControl.TypeState.Range)
      {
        if (minValue == maxValue)
        {
          vState = ComboBoxByteDictionaryControl.TypeState.Value;
        }
      }
      else if (vState == ComboBoxByteDictionaryControl.TypeState.Value
          && minValue != maxValue)
      {
        vState = ComboBoxByteDictionaryControl.TypeState.Range;

      }
      string maxValueString, minValueString;
      switch (vState)
      {
        case ComboBoxByteDictionaryControl.TypeState.Clear:
          {
            // Clear and Invalid both grey and disable the up-down and the box, and leave the text
            // empty.
            this.state = ComboBoxByteDictionaryControl.TypeState.Clear;
            newText = String.Empty;
            this.SETBackColor(clearTextBackColor, this.valueBox);
            this.SETBackColor(clearTextBackColor, this.numericUpDown1);
            this.numericUpDown1.Enabled = false;
            this.valueBox.Enabled = false;
            break;
          }
        case ComboBoxByteDictionaryControl.TypeState.Invalid:
          {
            this.state = ComboBoxByteDictionaryControl.TypeState.Invalid;
            this.SETBackColor(clearTextBackColor, this.valueBox);
            this.SETBackColor(clearTextBackColor, this.numericUpDown1);
            this.numericUpDown1.Enabled = false;
            this.valueBox.Enabled = false;
            newText = String.Empty;
            break;
          }
        case ComboBoxByteDictionaryControl.TypeState.Value:
          {
            // state must be Value before LightValue is set, because its setter redraws through
            // DlgUpdateText. SETText at the end then replaces that text with newText.
            this.state = ComboBoxByteDictionaryControl.TypeState.Value;
            this.SETBackColor(textBackColor, this.valueBox);
            this.SETBackColor(textBackColor, this.numericUpDown1);
            this.numericUpDown1.Enabled = true;
            this.valueBox.Enabled = true;
            // For a Value, the max bound is taken as the level. The setter caps it at MaxLevel, so
            // with the default 254 a value of 255 becomes 254 and the DC off text is not reached.
            this.LightValue = (byte)maxValue;
            if (lightvalue == 0)
            {
              newText = Common.Resource.GetString("IDS_Off");
            }
            else if (this.LevelType.Equals(LevelTypes.DC_Level) && lightvalue == 255)
            {
              newText = Common.Resource.GetString("IDS_DCDetectionOff");
            }
            else
            {
              newText = lightvalue.ToString();
              // The up-down is moved only for ordinary numbers. For 0, or 255 on DC_Level, it
              // keeps its previous value.
              SETValue((uint)lightvalue, this.numericUpDown1);
            }
            break;
          }
        case ComboBoxByteDictionaryControl.TypeState.Range:
          {
            this.state = ComboBoxByteDictionaryControl.TypeState.Range;
            this.SETBackColor(textBackColor, this.valueBox);
            this.SETBackColor(textBackColor, this.numericUpDown1);
            this.numericUpDown1.Enabled = true;
            this.valueBox.Enabled = true;
            if (levelType == LevelTypes.DC_Level)
            {
              // For DC_Level, 0 and 255 at the ends become resource strings. Example: 0..255 gives
              // IDS_Off + "..." + IDS_DCDetectionOff, while other level types show "0...255".
              maxValueString = maxValue == 255 ? Common.Resource.GetString("IDS_DCDetectionOff") : maxValue.ToString();
              minValueString = minValue == 0 ? Common.Resource.GetString("IDS_Off") : minValue.ToString();
              newText = minValueString + "..." + maxValueString;
            }
            else
            {
              newText = minValue.ToString() + "..." + maxValue.ToString();
            }
            // The up-down follows the upper bound. If that is outside Minimum/Maximum,
            // NumericUpDown throws, SETValue swallows the exception, and the control keeps its old
            // value.
            SETValue((uint)maxValue, this.numericUpDown1);
            break;
          }
      }
      this.SETText(newText, this.valueBox);
      return newText;
    }
    private void UpdateText()
    {
      // DlgUpdateText touches valueBox, so a call from a worker thread is run synchronously on the
      // UI thread.
      if (valueBox.InvokeRequired)
      {
        TypeDlgUpdateText tempDlg = new TypeDlgUpdateText(DlgUpdateText);
        this.Invoke(tempDlg);
      }
      else
      {
        DlgUpdateText();
      }
    }
    private void DlgUpdateText()
    {
      // Unlike the private ToString, this shows raw numbers with no Off substitution. Invalid and
      // MultiPort get resource texts, and MultiPort uses invalidTextBackColor.
      switch (state)
      {
        case ComboBoxByteDictionaryControl.TypeState.Clear:
          {
            valueBox.Text = String.Empty;
            valueBox.BackColor = clearTextBackColor;
            return;
          }
        case ComboBoxByteDictionaryControl.TypeState.Invalid:
          {
            valueBox.Text = Common.Resource.GetString("IDS_Invalid");
            valueBox.BackColor = clearTextBackColor;
            return;
          }
        case ComboBoxByteDictionaryControl.TypeState.MultiPort:
          {
            valueBox.Text = Common.Resource.GetString("IDS_Ports");
            valueBox.BackColor = invalidTextBackColor;
            return;
          }
        case ComboBoxByteDictionaryControl.TypeState.Range:
          {
            valueBox.BackColor = textBackColor;
            valueBox.Text = valueRange.wertMin.ToString() + "..." + valueRange.wertMax.ToString();
            return;

          }
        case ComboBoxByteDictionaryControl.TypeState.Value:
          {
            valueBox.BackColor = textBackColor;
            valueBox.Text = lightvalue.ToString();
            return;
          }
        default:
          // A state outside the five handled values throws rather than leaving stale text.
          throw new System.NotSupportedException(state.ToString());
      }
    }

    #endregion PROPERTIES

    #region CROSSTHREAD

    delegate void TypeDlgUpdateText();
    delegate void SetValue(uint value, NumericUpDown name);
    delegate void SetBackColor(Color color, Control name);
    delegate void SetText(string text, TextBox name);
    /// <summary>
    /// Off the UI thread, this re-invokes itself through Control.Invoke with the same arguments and
    /// blocks until done. Any exception, including an out-of-range value, is discarded.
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
          name.Value = (decimal)value;
        }
      }
      catch { }
    }
    /// <summary>
    /// Same marshalling and exception swallowing as SETValue, applied to BackColor of any control.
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
      catch { }
    }
    /// <summary>
    /// Same pattern as SETValue for the box text. It is the last write in the private ToString, so
    /// its text overrides what an earlier UpdateText drew.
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
      catch { }
    }
    #endregion CROSSTHREAD
  }
}
