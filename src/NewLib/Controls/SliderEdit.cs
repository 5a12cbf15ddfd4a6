using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NewLib.Controls {
  /// <summary>
  /// Carries the current value and the "don't change" state to ValueChanged listeners.
  /// </summary>
  public class SliderEditValueChangedEventArgs : EventArgs {
    public double sliderValue;
    public CheckState dontChange;

    public SliderEditValueChangedEventArgs(double parValue, CheckState parDontChange) {
      sliderValue = parValue;
      dontChange = parDontChange;
    }
  }

  public class SliderEdit : UserControl {
    #region Event
    /// <summary>
    /// value changed event
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void SliderEditValueChangedEventHandler(object sender, SliderEditValueChangedEventArgs e);   // eventbased

    /// <summary>
    /// This event will be triggered if a value has changed
    /// </summary>
    public event SliderEditValueChangedEventHandler ValueChanged;   // eventbased

    /// <summary>
    /// Calls the current value changed event handler
    /// </summary>
    private void CallValueChanged() {
      // Any exception thrown by a listener is swallowed here, so a faulty handler cannot break the
      // control's update.
      try {
        if(ValueChanged != null)
          ValueChanged(this, new SliderEditValueChangedEventArgs(dataDouble, checkBox_DontChange.CheckState));   // eventbased
      } catch { }
    }
    #endregion

    #region Definitions

    private delegate void TypDlgUpdateColorValue(double parValue);
    #endregion

    #region Members

    // determines, wether the user is able to change the Value through the UI elements
    private Boolean ignoreChange;
    private double dataDouble;
    private Boolean selected;
    private bool showColor = true;
    private bool flagDynamicLevelDecimals;
    #endregion

    #region Constructor/Destructor
    /// <summary>
    /// Constructor SliderEdit
    /// </summary>
    public SliderEdit() {
      try {
        // dataDouble is reset before the child controls exist. Value is read from it, not from
        // numericValue.
        InitData();
        InitializeComponent();
        slider.Enabled = true;
        slider.Visible = true;
        Minimum = 0;
        Maximum = 100;
        ColorMin = Color.Black;
        ColorMax = Color.White;
        // The numericValue handler is attached only after these defaults are set, so setting them
        // does not run DlgUpdateColorInfo.
        Value = 0;

        // attach event before update connection
        numericValue.ValueChanged += new EventHandler(numericValue_ValueChanged);
      }
      catch 
       { }
    }
    # endregion

    #region Events
    /// <summary>
    /// Handles the ValueChanged event of the numericValue control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void numericValue_ValueChanged(object sender, EventArgs e) {
      try {
        // The number box can be changed from another thread, so the update is marshalled to the UI
        // thread through Invoke.
        if(numericValue.InvokeRequired)
          this.Invoke(new TypDlgUpdateColorValue(DlgUpdateColorInfo), (double)numericValue.Value);     // invoke needed, because of MultiThreading
        else
          DlgUpdateColorInfo((double)numericValue.Value);
      }
      catch { }
    }

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      if(disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Init the data.
    /// </summary>
    private void InitData() {
      this.dataDouble = 0;
    }
    # endregion

    #region Properties

    /// <summary>
    /// Gets or sets the decimal points.
    /// </summary>
    /// <value>The decimal points.</value>
    [Description("Set decimals"), Category("SliderEdit"), DefaultValue(typeof(int), "1")]
    public int Decimals {
      set {
        numericValue.DecimalPlaces = value;
      }
      get {
        return numericValue.DecimalPlaces;
      }
    }

    /// <summary>
    /// Gets or sets the minimum.
    /// </summary>
    /// <value>The minimum.</value>
    [Description("Set minimum"), Category("SliderEdit"), DefaultValue(typeof(double), "0.0")]
    public double Minimum {
      set {
        slider.Minimum = value;
        numericValue.Minimum = (decimal)value;
        this.Invalidate();
      }
      get {
        return slider.Minimum;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [show color].
    /// </summary>
    /// <value><c>true</c> if [show color]; otherwise, <c>false</c>.</value>
    [Description("Show color field"), Category("SliderEdit"), DefaultValue(typeof(bool), "true")]
    public bool ShowColor {
      set {
        this.showColor = value;
        this.Invalidate();
      }
      get {
        return this.showColor;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [show don`t change].
    /// </summary>
    /// <value><c>true</c> if [show don`t change]; otherwise, <c>false</c>.</value>
    [Description("Show don`t change field"), Category("SliderEdit"), DefaultValue(typeof(bool), "true")]
    public bool ShowDontChange {
      set {
        checkBox_DontChange.Visible = value;
        if(value == false) {
          checkBox_DontChange.CheckState = CheckState.Unchecked;
          SetControls();
        }
        this.Invalidate();
      }
      get {
        return checkBox_DontChange.Visible;
      }
    }

    #region Title
    /// <summary>
    /// Gets or sets the title.
    /// </summary>
    /// <value>The title.</value>
    public String Title {
      set {
        title.Text = value;
      }
      get {
        return title.Text;
      }
    }
    # endregion

    /// <summary>
    /// Gets or sets the value (Will fire an event).
    /// </summary>
    /// <value>The value.</value>
    [Description("Set value"), Category("SliderEdit"), DefaultValue(0.0)]
    public double Value {
      set {
        value = GetValidValue(value);
        this.SetValue(value, true, true);
      }
      get {
        return dataDouble;
      }
    }

    /// <summary>
    /// gets or sets the value without fireing events
    /// </summary>
    public double ValueNoEvent {
      set {
        value = GetValidValue(value);
        // Clamped like Value, but ValueChanged is not raised.
        SetValue(value, true, false);
      }
      get {
        return dataDouble;
      }
    }

    public CheckState DontChange   // eventbased
{
      set {
        checkBox_DontChange.CheckState = value;
        SetControls();
      }
      get {
        return checkBox_DontChange.CheckState;
      }
    }

    /// <summary>
    /// Checks the value and sets it to min or max if the value is out of range
    /// </summary>
    /// <param name="val"></param>
    /// <returns></returns>
    public double GetValidValue(double val) {
      // Clamps to the current slider range. For Minimum 0 and Maximum 100, -5 becomes 0 and 150
      // becomes 100.
      if(val < Minimum) val = Minimum;
      if(val > Maximum) val = Maximum;
      return val;
    }

    /// <summary>
    /// Gets or sets the maximum.
    /// </summary>
    /// <value>The maximum.</value>
    [Description("Set maximum"), Category("SliderEdit"), DefaultValue(typeof(double), "1000000000.0")]
    public double Maximum {
      set {
        slider.Maximum = value;
        numericValue.Maximum = (decimal)value;
        this.Invalidate();
      }
      get {
        return slider.Maximum;
      }
    }

    /// <summary>
    /// Gets or sets the color min.
    /// </summary>
    /// <value>The color min.</value>
    [Description("Set minimum color"), Category("SliderEdit"), DefaultValue(typeof(Color), "Black")]
    public Color ColorMin {
      set {
        slider.BarStartColor = value;
        // The swatch colour depends on both end colours, so the current value is set again to
        // recolour it. This also raises ValueChanged.
        this.SetValue((double)numericValue.Value, true, true);
        this.Invalidate();
      }
      get {
        return slider.BarStartColor;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="SliderEdit"/> is selected.
    /// </summary>
    /// <value><c>true</c> if selected; otherwise, <c>false</c>.</value>
    public bool Selected {
      set {
        selected = value;
        if(selected) {
          // The border marks the selected control.
          this.BorderStyle = BorderStyle.FixedSingle;
        } else {
          this.BorderStyle = BorderStyle.None;
        }
      }
      get {
        return selected;
      }
    }

    /// <summary>
    /// Gets or sets the color max.
    /// </summary>
    /// <value>The color max.</value>
    [Description("Set maximum color"), Category("SliderEdit"), DefaultValue(typeof(Color), "White")]
    public Color ColorMax {
      set {
        slider.BarEndColor = value;
        // Same as ColorMin: this recolours the swatch for the current value and raises
        // ValueChanged.
        this.SetValue((double)numericValue.Value, true, true);
        this.Invalidate();
      }
      get {
        return slider.BarEndColor;
      }
    }

    /// <summary>
    /// Gets or sets a value indicating whether [flag dynamic level decimals].
    /// </summary>
    /// <value>
    /// 	<c>true</c> if [flag dynamic level decimals]; otherwise, <c>false</c>.
    /// </value>
    public bool FlagDynamicLevelDecimals {
      set {
        flagDynamicLevelDecimals = value;
      }
      get {
        return flagDynamicLevelDecimals;
      }
    }
    #endregion

    #region Functions

    /// <summary>
    /// Handles the ValueChanged event of the slider control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void Slider_ValueChanged(object sender, EventArgs e) {
      try {
        Slider s = sender as Slider;
        if(s != null) {
          double val = GetValidValue(s.Value);
          // setSlider is false because the value came from the slider itself, so writing it back
          // is not needed.
          this.SetValue(val, false, true);
        }
      } catch { }
    }

    /// <summary>
    /// Sets the value to all the field of the control.
    /// </summary>
    /// <param name="val">The value.</param>
    /// <param name="setSlider">if set to <c>true</c> [set slider].</param>
    /// <param name="callEvent">if set to <c>true</c> [call event].</param>
    private void SetValue(double val, bool setSlider, bool callEvent) {
      try {
        // The number of decimals follows the value. 0 gives 2, 0.2 gives 3, 2.5 gives 2 and 10
        // gives 1. Any negative value is below 0.3 and so gets 3.
        if(flagDynamicLevelDecimals) {
          int dec = 1;
          if(val == 0) {
            dec = 2;
          } else if(val < 0.3) {
            dec = 3;
          } else if(val < 4.0) {
            dec = 2;
          }
          if(numericValue.DecimalPlaces != dec) {
            numericValue.DecimalPlaces = dec;
          }
        }
        // For Minimum 0 and Maximum 100, a val of 25 gives a fraction of 0.25. It is clamped to
        // the range 0 to 1 after dataDouble is stored.
        double fraction = (val - Minimum) / (Maximum - Minimum);
        // This must stay before the numericValue assignment below. Moving it after would let the
        // set come back through numericValue_ValueChanged and fire ValueChanged again.
        ignoreChange = true;
        this.dataDouble = val;
        fraction = fraction < 0 ? 0 : fraction > 1 ? 1 : fraction;

        // ignoreChange is set just above, before this assignment, because assigning numericValue
        // raises its ValueChanged. DlgUpdateColorInfo then sees ignoreChange and
        // does not set the value again or notify listeners. The equality check also avoids raising
        // that event when the box already shows the value.
        if((double)numericValue.Value != val) numericValue.Value = (decimal)val;   // eventbased
        if(setSlider && slider.ValueNoEvent != val) slider.ValueNoEvent = val;

        ///////////////////////////////////////////////////////////////////////////////////
        ////////////////// LABEL COLOR ////////////////////////////////////////////////////
        int difR = (int)((ColorMax.R - ColorMin.R) * fraction);
        int difG = (int)((ColorMax.G - ColorMin.G) * fraction);
        int difB = (int)((ColorMax.B - ColorMin.B) * fraction);

        int red = ColorMin.R + difR;
        int green = ColorMin.G + difG;
        int blue = ColorMin.B + difB;
        // These clamps keep Color.FromArgb within 0 to 255. It throws on any channel outside that
        // range.
        red = Math.Min(Math.Max(red, 0), 255);
        green = Math.Max(green, 0); green = Math.Min(green, 255);
        blue = Math.Max(blue, 0); blue = Math.Min(blue, 255);

        Color newColor = Color.FromArgb(red, green, blue);
        if(colorSelected.BackColor != newColor) colorSelected.BackColor = newColor;
        // Listeners are told only after the box, the slider and the swatch all show the new value.
        if(callEvent) this.CallValueChanged();
        // This is reset here so that a later change made by the user is handled again.
        ignoreChange = false;
      } catch { }
    }
    /// <summary>
    /// Applies a value typed into the number box. It clamps the value and pushes it to the slider
    /// and the swatch, unless SetValue itself caused the change.
    /// </summary>
    private void DlgUpdateColorInfo(double parValue) {
      try {
        if(!ignoreChange) {
          parValue = GetValidValue(parValue);
          this.SetValue(parValue, true, true);
        }
        // This clears the flag whether or not the change was skipped, so a set from SetValue suppresses
        // only the single numericValue event it caused.
        ignoreChange = false;
      } catch { }
    }
    private void checkBox_DontChange_CheckedChanged(object sender, EventArgs e) {
      try {
        // Listeners are told the new check state before the inputs are enabled or disabled.
        this.CallValueChanged();
        SetControls();
      } catch { }
    }
    private void SetControls() {
      try {
        // Only Checked locks the inputs. Both Unchecked and Indeterminate leave them active.
        bool active = !(checkBox_DontChange.CheckState == CheckState.Checked);
        slider.Enabled = active;
        colorSelected.Enabled = active;
        numericValue.Enabled = active;
        title.Enabled = active;
      } catch { }
    }
    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.colorSelected = new System.Windows.Forms.Label();
      this.checkBox_DontChange = new System.Windows.Forms.CheckBox();
      this.title = new System.Windows.Forms.Label();
      this.numericValue = new System.Windows.Forms.NumericUpDown();
      this.slider = new NewLib.Controls.Slider();
      ((System.ComponentModel.ISupportInitialize)(this.numericValue)).BeginInit();
      this.SuspendLayout();
      //
      // colorSelected
      //
      this.colorSelected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.colorSelected.BackColor = System.Drawing.Color.Red;
      this.colorSelected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.colorSelected.Location = new System.Drawing.Point(13, 29);
      this.colorSelected.Name = "colorSelected";
      this.colorSelected.Size = new System.Drawing.Size(156, 20);
      this.colorSelected.TabIndex = 8;
      //
      // checkBox_DontChange
      //
      this.checkBox_DontChange.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.checkBox_DontChange.AutoSize = true;
      this.checkBox_DontChange.Location = new System.Drawing.Point(13, 376);
      this.checkBox_DontChange.Name = "checkBox_DontChange";
      this.checkBox_DontChange.Size = new System.Drawing.Size(90, 17);
      this.checkBox_DontChange.TabIndex = 11;
      this.checkBox_DontChange.Text = "Don\'t change";
      this.checkBox_DontChange.UseVisualStyleBackColor = true;
      this.checkBox_DontChange.CheckedChanged += new System.EventHandler(this.checkBox_DontChange_CheckedChanged);
      //
      // title
      //
      this.title.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.title.BackColor = System.Drawing.Color.Transparent;
      this.title.Location = new System.Drawing.Point(0, 0);
      this.title.Name = "title";
      this.title.Size = new System.Drawing.Size(179, 23);
      this.title.TabIndex = 10;
      this.title.Text = "Title";
      this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      //
      // numericValue
      //
      this.numericValue.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.numericValue.DecimalPlaces = 1;
      this.numericValue.Location = new System.Drawing.Point(49, 348);
      this.numericValue.MaximumSize = new System.Drawing.Size(300, 0);
      this.numericValue.MinimumSize = new System.Drawing.Size(20, 0);
      this.numericValue.Name = "numericValue";
      this.numericValue.Size = new System.Drawing.Size(80, 20);
      this.numericValue.TabIndex = 9;
      this.numericValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      //
      // slider
      //
      this.slider.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
      this.slider.BackColor = System.Drawing.Color.Transparent;
      this.slider.BarColorMode = NewLib.Controls.Slider.ColorMode.LinearBar;
      this.slider.BarEndColor = System.Drawing.Color.Red;
      this.slider.BarStartColor = System.Drawing.Color.Black;
      this.slider.BorderRoundRectSize = new System.Drawing.Size(8, 8);
      this.slider.Decimals = 1;
      this.slider.Enabled = false;
      this.slider.LargeChange = ((uint)(5u));
      this.slider.Location = new System.Drawing.Point(77, 53);
      this.slider.Maximum = 255;
      this.slider.Name = "slider";
      this.slider.Orientation = System.Windows.Forms.Orientation.Vertical;
      this.slider.Size = new System.Drawing.Size(28, 289);
      this.slider.SmallChange = ((uint)(1u));
      this.slider.TabIndex = 6;
      this.slider.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
      this.slider.ThumbSlider = NewLib.Controls.Slider.SliderType.Default;
      this.slider.ThumpSliderOverlap = -1;
      this.slider.Value = 50.1;
      this.slider.ValueNoEvent = 50.1;
      this.slider.Visible = false;
      this.slider.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
      //
      // SliderEdit
      //
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.checkBox_DontChange);
      this.Controls.Add(this.title);
      this.Controls.Add(this.numericValue);
      this.Controls.Add(this.colorSelected);
      this.Controls.Add(this.slider);
      this.MinimumSize = new System.Drawing.Size(100, 150);
      this.Name = "SliderEdit";
      this.Size = new System.Drawing.Size(179, 396);
      ((System.ComponentModel.ISupportInitialize)(this.numericValue)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private Slider slider;
    private Label colorSelected;
    private NumericUpDown numericValue;
    private Label title;
    private System.ComponentModel.IContainer components;
    private CheckBox checkBox_DontChange;

    #endregion
  }
}
