/*
 * A Windows Forms control that keeps a vertical Slider2, a NumericUpDown box and a color swatch
 * label in step around one double value. The Value and ValueNoEvent setters and the slider and box
 * handlers clamp input to Minimum..Maximum and pass it to SetValue. SetValue stores the value,
 * updates the other widgets, blends the swatch color between ColorMin and ColorMax and can raise
 * OnValueChange. The ignoreChange flag absorbs the box's ValueChanged echo caused by SetValue's
 * own write, and Minimum and Maximum must be set before Value because clamping reads them.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Common.Controls
{
    public class SliderEdit2 : UserControl
    {
        /// <summary>
        /// The Double value changed event handler
        /// </summary>
        /// <param name="parValue"></param>
        public delegate void SliderValueEventHandler(double parValue);

        /// <summary>
        /// Lets numericValue_ValueChanged pass the box value to DlgUpdateColorInfo through
        /// Control.Invoke when the change arrives on another thread.
        /// </summary>
        private delegate void TypDlgUpdateColorValue(double parValue);

        /// <summary>
        /// Set while SetValue writes the box. Writing numericValue.Value raises the box's
        /// ValueChanged, and this flag stops that from re-running SetValue and raising
        /// OnValueChange.
        /// </summary>
        private bool ignoreChange = false;

        // Property assignments
        private double dataDouble = (double)0;
        private bool selected = false;   // Is the control selected or not

        /// <summary>
        /// When true, SetValue picks the box's DecimalPlaces from the size of each new value and
        /// overrides whatever Decimals set.
        /// </summary>
        private bool flagDynamicLevelDecimals = false;

        /// <summary>
        /// The new double value handler that must be used to get informed of any change of the control value
        /// </summary>
        public event SliderValueEventHandler OnValueChange;

        #region Designer

        private IContainer components;

        private Slider2 slider;
        private Label colorSelected;
        private NumericUpDown numericValue;
        private Label title;

        #endregion Designer

        #region ctor

        /// <summary>
        /// Any exception during setup is swallowed, so a failing step leaves the control partly
        /// initialized.
        /// </summary>
        public SliderEdit2()
        {
            try
            {
                this.InitData();

                // This call is required by the Windows.Forms Designer.
                this.InitializeComponent();

                // The designer creates the slider disabled and hidden, and this turns it on.
                this.slider.Enabled = true;
                this.slider.Visible = true;

                // Init Min Max
                this.Minimum = 0;
                this.Maximum = 100;
                // Each color setter also calls SetValue with the box's current value, which paints
                // the swatch, so the swatch is already colored before Value is set.
                this.ColorMin = Color.Black;
                this.ColorMax = Color.White;

                // Set value after Max and Min
                this.Value = 0;
                // Subscribed last, so the box writes made while SetValue runs during setup never
                // reach DlgUpdateColorInfo.
                this.numericValue.ValueChanged += this.numericValue_ValueChanged;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on every change of the box, whether typed by the user or written by SetValue, and
        /// forwards the value as a double to DlgUpdateColorInfo.
        /// </summary>
        private void numericValue_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                TypDlgUpdateColorValue tdrm = new TypDlgUpdateColorValue(this.DlgUpdateColorInfo);
                if (this.numericValue.InvokeRequired)
                {
                    this.Invoke(tdrm, new Object[] { (double)this.numericValue.Value });
                }
                else
                {
                    this.DlgUpdateColorInfo((double)this.numericValue.Value);
                }
            }
            catch
            {
            }
        }

        #endregion ctor

        #region Overrides

        /// <summary>
        /// Disposes the component container when there is one, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Overrides

        #region Local functions

        /// <summary>
        /// Resets the stored value to 0 before any child control exists.
        /// </summary>
        private void InitData()
        {
            this.dataDouble = (double)0;
        }

        #endregion Local functions

        #region Public properties

        /// <summary>
        /// Set decimals
        /// </summary>
        [Description("Set decimals"),
            Category("SliderEdit"),
            DefaultValue(typeof(int), "1")]
        public int Decimals
        {
            // Affects only the box's display precision. The slider keeps its own Decimals from the
            // designer.
            get
            {
                return this.numericValue.DecimalPlaces;
            }
            set
            {
                this.numericValue.DecimalPlaces = value;
            }
        }

        /// <summary>
        /// Set minimum
        /// </summary>
        [Description("Set minimum"),
        Category("SliderEdit"),
        DefaultValue(typeof(Double), "0.0")]
        public double Minimum
        {
            get
            {
                return this.slider.Minimum;
            }
            set
            {
                // Updates the slider and box limits but not the stored value. Call Value
                // afterwards to re-clamp it. The decimal cast throws for doubles outside decimal's
                // range or NaN.
                this.slider.Minimum = value;
                this.numericValue.Minimum = (decimal)value;
                Invalidate();
            }
        }

        private bool showColor = true;
        /// <summary>
        /// Show color field
        /// </summary>
        [Description("Show color field"),
        Category("SliderEdit"),
        DefaultValue(typeof(bool), "true")]
        public bool ShowColor
        {
            get
            {
                return this.showColor;
            }
            set
            {
                this.showColor = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Show numeric value field
        /// </summary>
        [Description("ShowNumericValue"),
        Category("SliderEdit"),
        DefaultValue(typeof(bool), "true")]
        public bool ShowNumericValue
        {
            get
            {
                return this.numericValue.Visible;
            }
            set
            {
                // Hiding the box does not stop SetValue from writing it, so the echo handling
                // still applies.
                this.numericValue.Visible = value;
            }
        }

        public string Title
        {
            get
            {
                return this.title.Text;
            }
            set
            {
                this.title.Text = value;
            }
        }

        /// <summary>
        /// Set value
        /// </summary>
        [Description("Set value"),
        Category("SliderEdit"),
        DefaultValue(0d)]
        public double Value
        {
            get
            {
                return this.dataDouble;
            }
            set
            {
                // Example: with range 0..100, Value = 150 stores 100, moves the slider and box,
                // and raises OnValueChange(100).
                value = this.GetValidValue(value);

                this.SetValue(value, true, true);
            }
        }

        /// <summary>
        /// Same clamping and widget updates as Value, but OnValueChange is not raised.
        /// </summary>
        public double ValueNoEvent
        {
            get
            {
                return this.dataDouble;
            }
            set
            {
                value = this.GetValidValue(value);
                this.SetValue(value, true, false);
            }
        }

        /// <summary>
        /// Minimum is tested before Maximum, so if Minimum exceeds Maximum the result is Maximum.
        /// NaN fails both comparisons and is returned unchanged.
        /// </summary>
        public double GetValidValue(double val)
        {
            if (val < this.Minimum)
            {
                val = this.Minimum;
            }
            if (val > this.Maximum)
            {
                val = this.Maximum;
            }

            return val;
        }

        /// <summary>
        /// Set maximum
        /// </summary>
        [Description("Set maximum"),
        Category("SliderEdit"),
        DefaultValue(typeof(System.Double), "1000000000.0")]
        public double Maximum
        {
            get
            {
                return this.slider.Maximum;
            }
            set
            {
                // As with Minimum, the stored value is not re-clamped, and the decimal cast throws
                // for doubles out of decimal range.
                this.slider.Maximum = value;
                this.numericValue.Maximum = (decimal)value;
                Invalidate();
            }
        }

        /// <summary>
        /// Set minimum color
        /// </summary>
        [Description("Set minimum color"),
        Category("SliderEdit"),
        DefaultValue(typeof(Color), "Black")]
        public Color ColorMin
        {
            get
            {
                return slider.BarStartColor;
            }
            set
            {
                slider.BarStartColor = value;
                // Recomputes the swatch for the current box value. Because callEvent is true,
                // OnValueChange fires even though the value did not change.
                this.SetValue((double)this.numericValue.Value, true, true);
                Invalidate();
            }
        }

        public bool Selected
        {
            get
            {
                return this.selected;
            }
            set
            {
                // A single-line border marks the selected state. Nothing else changes.
                this.selected = value;
                if (this.selected)
                {
                    this.BorderStyle = BorderStyle.FixedSingle;
                }
                else
                {
                    this.BorderStyle = BorderStyle.None;
                }
            }
        }

        /// <summary>
        /// Set maximum color
        /// </summary>
        [Description("Set maximum color"),
        Category("SliderEdit"),
        DefaultValue(typeof(Color), "White")]
        public Color ColorMax
        {
            get
            {
                return slider.BarEndColor;
            }
            set
            {
                slider.BarEndColor = value;
                // Same recompute as ColorMin, including the OnValueChange call with an unchanged
                // value.
                this.SetValue((double)this.numericValue.Value, true, true);
                Invalidate();
            }
        }

        public bool FlagDynamicLevelDecimals
        {
            get
            {
                return this.flagDynamicLevelDecimals;
            }
            set
            {
                this.flagDynamicLevelDecimals = value;
            }
        }

        #endregion Public properties

        #region Events sliders

        /// <summary>
        /// Handles slider movement. setSlider is false so the value is not written back to the
        /// slider that raised the change.
        /// </summary>
        private void Slider_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                Slider2 bar = sender as Slider2;
                if (bar != null)
                {
                    double val = bar.Value;

                    val = this.GetValidValue(val);

                    this.SetValue(val, false, true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// All value paths meet here. setSlider chooses whether the slider is moved, and callEvent
        /// chooses whether OnValueChange is raised.
        /// </summary>
        private void SetValue(double val, bool setSlider, bool callEvent)
        {
            try
            {
                // Dynamic decimals
                if (this.flagDynamicLevelDecimals)
                {
                    // Example values: 0 gives 2 decimals, 0.1 gives 3, 2.5 gives 2, and 10 gives
                    // 1. Negative values fall into the below-0.3 branch and get 3.
                    int newDec = 1;
                    if (val == 0)
                    {
                        newDec = 2;
                    }
                    else if (val < 0.3)
                    {
                        newDec = 3;
                    }
                    else if (val < 4)
                    {
                        newDec = 2;
                    }

                    if (this.numericValue.DecimalPlaces != newDec)
                    {
                        this.numericValue.DecimalPlaces = newDec;
                    }
                }

                // Calculate new values
                double ratio = (val - Minimum) / (Maximum - Minimum);
                // Set before the box is written because the box raises ValueChanged at once, and
                // DlgUpdateColorInfo must see the flag to skip re-entry.
                this.ignoreChange = true;
                this.dataDouble = val;

                // The ratio is the value's position in the range, for example 25 in 0..100 gives
                // 0.25. It is held to 0..1 so the blended color stays between the two end colors.
                if (ratio < 0)
                {
                    ratio = 0;
                }
                if (ratio > 1)
                {
                    ratio = 1;
                }

                // Anzeigen
                if ((double)this.numericValue.Value != val)
                {
                    // The write is skipped when the box already holds the value, so no
                    // ValueChanged is raised in that case.
                    this.numericValue.Value = (decimal)val;
                }

                // Writes through the slider's ValueNoEvent property, not Value.
                if (setSlider && this.slider.ValueNoEvent != val)
                {
                    this.slider.ValueNoEvent = val;
                }

                // Berechne die FUNCtion Color

                int deltaR = (int)((this.ColorMax.R - this.ColorMin.R) * ratio);
                int deltaG = (int)((this.ColorMax.G - this.ColorMin.G) * ratio);
                int deltaB = (int)((this.ColorMax.B - this.ColorMin.B) * ratio);

                // For write
                int red = this.ColorMin.R + deltaR;
                int green = this.ColorMin.G + deltaG;
                int blue = this.ColorMin.B + deltaB;

                // Check
                red = Math.Min(Math.Max(red, 0), 255);
                green = Math.Max(green, 0);
                green = Math.Min(green, 255);
                blue = Math.Max(blue, 0);
                blue = Math.Min(blue, 255);

                Color col = Color.FromArgb(red, green, blue);
                // Assigns only on change, so the label is not repainted needlessly.
                if (this.colorSelected.BackColor != col)
                {
                    this.colorSelected.BackColor = col;
                }

                if (callEvent && this.OnValueChange != null)
                {
                    // Handlers receive the clamped, stored value, not the raw input.
                    this.OnValueChange(this.dataDouble);
                }

                // If an exception skips this line, the flag stays set, and the next box change is
                // ignored once while DlgUpdateColorInfo clears it.
                this.ignoreChange = false;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Receives box changes. A set ignoreChange flag means the change is SetValue's own write.
        /// </summary>
        private void DlgUpdateColorInfo(double parValue)
        {
            try
            {
                if (!ignoreChange)
                {
                    // Handles a value typed into the box and is skipped while SetValue writes the
                    // box.
                    parValue = this.GetValidValue(parValue);

                    this.SetValue(parValue, true, true);
                }

                // Cleared in both branches, so each SetValue write absorbs exactly one echo.
                this.ignoreChange = false;
            }
            catch
            {
            }
        }

        #endregion Events sliders

        #region GUI Helpers

        private void SetControls()
        {
            try
            {
                // flagEnable is always true here, so all four child controls end up enabled.
                bool flagEnable = true;
                this.slider.Enabled = flagEnable;
                this.colorSelected.Enabled = flagEnable;
                this.numericValue.Enabled = flagEnable;
                this.title.Enabled = flagEnable;
            }
            catch
            {
            }
        }

        #endregion GUI Helpers

        #region Designer

        /// <summary>
        /// Designer defaults such as slider Maximum 255, value 50.1, a red swatch and a disabled,
        /// hidden slider are replaced by the constructor. BeginInit and EndInit bracket the box's
        /// property setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.colorSelected = new System.Windows.Forms.Label();
            this.title = new System.Windows.Forms.Label();
            this.numericValue = new System.Windows.Forms.NumericUpDown();
            this.slider = new Slider2();
            ((System.ComponentModel.ISupportInitialize)(this.numericValue)).BeginInit();
            this.SuspendLayout();
            // 
            // colorSelected
            // 
            this.colorSelected.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.colorSelected.BackColor = System.Drawing.Color.Red;
            this.colorSelected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.colorSelected.Location = new System.Drawing.Point(13, 29);
            this.colorSelected.Name = "colorSelected";
            this.colorSelected.Size = new System.Drawing.Size(156, 20);
            this.colorSelected.TabIndex = 8;
            // 
            // title
            // 
            this.title.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.numericValue.Location = new System.Drawing.Point(49, 317);
            this.numericValue.MaximumSize = new System.Drawing.Size(300, 0);
            this.numericValue.MinimumSize = new System.Drawing.Size(20, 0);
            this.numericValue.Name = "numericValue";
            this.numericValue.Size = new System.Drawing.Size(80, 20);
            this.numericValue.TabIndex = 9;
            this.numericValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // slider
            // 
            this.slider.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.slider.BackColor = System.Drawing.Color.Transparent;
            this.slider.BarColorMode = Slider2.ColorMode.LinearBar;
            this.slider.BarEndColor = System.Drawing.Color.Red;
            this.slider.BarStartColor = System.Drawing.Color.Black;
            this.slider.BorderRoundRectSize = new System.Drawing.Size(8, 8);
            this.slider.Decimals = 1;
            this.slider.Enabled = false;
            this.slider.LargeChange = ((uint)(5u));
            this.slider.Location = new System.Drawing.Point(77, 63);
            this.slider.Maximum = 255D;
            this.slider.Name = "slider";
            this.slider.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.slider.Resolution = Slider2.TypeResoultion.ZeroDotOne;
            this.slider.Size = new System.Drawing.Size(28, 240);
            this.slider.SmallChange = ((uint)(1u));
            this.slider.TabIndex = 6;
            this.slider.ThumbRoundRectSize = new System.Drawing.Size(8, 8);
            this.slider.ThumbSlider = Slider2.SliderType.Default;
            this.slider.ThumpSliderOverlap = -1;
            this.slider.Value = 50.1D;
            this.slider.ValueNoEvent = 50.1D;
            this.slider.Visible = false;
            this.slider.ValueChanged += new System.EventHandler(this.Slider_ValueChanged);
            // 
            // SliderEdit2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.title);
            this.Controls.Add(this.numericValue);
            this.Controls.Add(this.colorSelected);
            this.Controls.Add(this.slider);
            this.MinimumSize = new System.Drawing.Size(100, 150);
            this.Name = "SliderEdit2";
            this.Size = new System.Drawing.Size(179, 344);
            ((System.ComponentModel.ISupportInitialize)(this.numericValue)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer
    }
}
