/*
 * Presents a modal colour picker in which the user selects tuneable white, RGB(W) or MASK for one
 * colour value. The caller must call SetData before the form loads: it stores the supported-mode
 * flags, takes in the colour and sets the white slider's range. Load then shows only the mode
 * buttons that those flags allow and presets the slider that matches the colour's current mode.
 * Clicking a mode button calls UpdateMode, which swaps the visible slider. OK writes the slider
 * values back into the colour, and the caller reads the result through Colour.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Common.Controls
{
    public partial class LevelDT8ControlForm : Form
    {
        /// <summary>
        /// Bit flags of the supported modes, tested with AND masks. SetData may add TW or RGB so
        /// that the incoming colour's own mode is always selectable.
        /// </summary>
        private ColorUtil.TypeSupportedMode mode;
        
        private Button btn_Cancel;
        private Button btn_Ok;
        private System.Windows.Forms.RadioButton radioButton_MASK;
        private System.Windows.Forms.RadioButton radioButton_Rgb;
        private System.Windows.Forms.RadioButton radioButton_Tw;
        private SliderTuneableWhite2 sliderTuneableWhite;
        private SliderRGBWCircle2 sliderRGBWCircle;
        private GroupBox groupBox_ColourMode;
        private System.Windows.Forms.RadioButton radioButton_ColourMode_Normal;
        private System.Windows.Forms.RadioButton radioButton_ColourMode_Extended;

        /// <summary>
        /// Working colour: SetData fills it from the caller's colour and OK overwrites it, so
        /// Colour returns the edited value.
        /// </summary>
        private ValidColour colour = new ValidColour();

        public ValidColour Colour
        {
            get { return this.colour; }
        }

        public LevelDT8ControlForm()
        {
            InitializeComponent();
            // Overrides designer defaults: an empty slider title, and 254 mode with the text edit
            // shown on the circle.
            sliderTuneableWhite.Title = string.Empty;
            sliderRGBWCircle.Mode254 = true;
            sliderRGBWCircle.ShowTextEdit = true;
        }
        private void LevelDT8ControlForm_Load(object sender, EventArgs e)
        {
            btn_Ok.Text = Resource.GetString("IDS_OK");
            btn_Cancel.Text = Resource.GetString("IDS_Cancel");

            if ((this.mode & ColorUtil.TypeSupportedMode.TW) == ColorUtil.TypeSupportedMode.TW)
            {
                this.radioButton_Tw.Visible = true;
            }
            else
            {
                this.radioButton_Tw.Visible = false;
            }

            // RGBW alone is enough to show the RGB button, and it also switches the circle to four
            // channels.
            if (((this.mode & ColorUtil.TypeSupportedMode.RGB) == ColorUtil.TypeSupportedMode.RGB) || ((this.mode & ColorUtil.TypeSupportedMode.RGBW) == ColorUtil.TypeSupportedMode.RGBW))
            {
                this.radioButton_Rgb.Visible = true;
                if ((this.mode & ColorUtil.TypeSupportedMode.RGBW) == ColorUtil.TypeSupportedMode.RGBW)
                {
                    this.sliderRGBWCircle.RgbwMode = true;
                }
            }
            else
            {
                this.radioButton_Rgb.Visible = false;
            }

            // Presets red so that the circle has a starting value when the colour is not RGB.
            // UpdateMode then hides every panel, because only the designer's MASK button is
            // checked at this point.
            this.sliderRGBWCircle.SetRGB(254, 0, 0);
            this.UpdateMode();

            // Setting Checked in code does not raise Click, so each case shows its slider itself.
            // Any other colour mode leaves MASK checked and nothing visible.
            switch (this.colour.ColourMode)
            {
                case ValidColour.TypeColourMode.TC://tw
                    {
                        int Kelvin = TwUtil.HelperMiredToKelvin(this.colour.mired.Wert);
                        this.radioButton_Tw.Checked = true;
                        this.sliderTuneableWhite.SetValueKelvin(Kelvin);
                        this.sliderTuneableWhite.Visible = true;
                    }
                    break;

                case ValidColour.TypeColourMode.RGBWAF://rgb
                    {
                        this.radioButton_Rgb.Checked = true;
                        if ((this.mode & ColorUtil.TypeSupportedMode.RGBW) == ColorUtil.TypeSupportedMode.RGBW)
                        {
                            // In RGBW mode, index 3 of rgb holds the white channel.
                            this.sliderRGBWCircle.SetRGBW(this.colour.rgb[0].Wert, this.colour.rgb[1].Wert, this.colour.rgb[2].Wert, this.colour.rgb[3].Wert);
                        }
                        else
                        {
                            this.sliderRGBWCircle.SetRGB(this.colour.rgb[0].Wert, this.colour.rgb[1].Wert, this.colour.rgb[2].Wert);
                        }

                        this.sliderRGBWCircle.Visible = true;

                        this.groupBox_ColourMode.Visible = true;
                        if (this.colour.rgb_extended.Wert)
                        {
                            this.radioButton_ColourMode_Extended.Checked = true;
                        }
                        else
                        {
                            this.radioButton_ColourMode_Normal.Checked = true;
                        }
                    }
                    break;
            }
        }
        public void SetData(ColorUtil.TypeSupportedMode parMode, ValidColour parColour, int parMiredMin, int parMiredMax)
        {
            this.mode = parMode;
            this.colour.SetValidColour = parColour;

            // Makes the colour's own mode selectable. TC adds TW. RGBWAF adds RGB only when
            // neither RGB nor RGBW is set, so an RGBW device keeps its white channel.
            switch (colour.ColourMode)
            {
                case ValidColour.TypeColourMode.TC: this.mode |= ColorUtil.TypeSupportedMode.TW; break;
                case ValidColour.TypeColourMode.RGBWAF: if (((this.mode & ColorUtil.TypeSupportedMode.RGB) == 0x00) && ((this.mode & ColorUtil.TypeSupportedMode.RGBW) == 0x00)) this.mode |= ColorUtil.TypeSupportedMode.RGB; break;
            }

            if ((this.mode & ColorUtil.TypeSupportedMode.TW) == ColorUtil.TypeSupportedMode.TW)
            {
                // Non-positive bounds fall back to 100 and 500 mired, and reversed bounds are
                // swapped. For example, (0, 370) becomes 100..370.
                if (parMiredMin <= 0)
                {
                    parMiredMin = 100;
                }
                if (parMiredMax <= 0)
                {
                    parMiredMax = 500;
                }
                if (parMiredMax < parMiredMin)
                {
                    int temp = parMiredMax;
                    parMiredMax = parMiredMin;
                    parMiredMin = temp;
                }

                // A higher mired value is a lower colour temperature, so the minimum mired sets
                // the Kelvin maximum and the maximum mired sets the Kelvin minimum.
                this.sliderTuneableWhite.Maximum = TwUtil.HelperMiredToKelvin(parMiredMin);
                this.sliderTuneableWhite.Minimum = TwUtil.HelperMiredToKelvin(parMiredMax);
            }
        }

        private void radioButton_Click(object sender, EventArgs e)
        {
            this.UpdateMode();
        }
        /// <summary>
        /// Hides all three panels first, so that only the checked mode's controls stay visible;
        /// with MASK, nothing does. It also resets RgbwMode from the flags on every RGB selection.
        /// </summary>
        public void UpdateMode()
        {
            this.sliderTuneableWhite.Visible = false;
            this.sliderRGBWCircle.Visible = false;
            this.groupBox_ColourMode.Visible = false;

            if (this.radioButton_Tw.Checked)
            {
                this.sliderTuneableWhite.Visible = true;
            }
            else if (this.radioButton_Rgb.Checked)
            {
                this.sliderRGBWCircle.Visible = true;//RGB(W)
                this.groupBox_ColourMode.Visible = true;

                if ((this.mode & ColorUtil.TypeSupportedMode.RGBW) == ColorUtil.TypeSupportedMode.RGBW)
                {
                    this.sliderRGBWCircle.RgbwMode = true;
                }
                else
                {
                    this.sliderRGBWCircle.RgbwMode = false;
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Stores only the checked mode: mired for TW; three or four channels plus the extended
            // flag for RGB(W); otherwise the colour is cleared.
            if (this.radioButton_Tw.Checked)
            {
                int Mired = this.sliderTuneableWhite.GetValueMired();

                this.colour.SetMired((ushort)Mired);
            }
            else if (this.radioButton_Rgb.Checked)
            {
                int R = 0;
                int G = 0;
                int B = 0;
                int W = 0;

                if ((this.mode & ColorUtil.TypeSupportedMode.RGBW) == ColorUtil.TypeSupportedMode.RGBW)
                {
                    this.sliderRGBWCircle.GetRgbw(ref R, ref G, ref B, ref W);
                    this.colour.SetRgbw((byte)R, (byte)G, (byte)B, (byte)W, this.radioButton_ColourMode_Extended.Checked);
                }
                else
                {
                    this.sliderRGBWCircle.GetRgb(ref R, ref G, ref B);
                    this.colour.SetRgb((byte)R, (byte)G, (byte)B, this.radioButton_ColourMode_Extended.Checked);
                }
            }
            else
            {
                // Choosing MASK empties the colour.
                this.colour.Clear();
            }

            // Set here because btn_Ok, unlike btn_Cancel, has no DialogResult in the designer.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Left empty because the designer gives btn_Cancel DialogResult.Cancel, which closes the
        /// modal dialog and leaves the colour unchanged.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
        }
    }
}
