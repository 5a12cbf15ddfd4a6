/*
 * A WinForms user control that edits a level byte alongside an optional colour value, which is a
 * mired colour temperature, RGB or RGBW components, or a MASK state. A single ValidColour instance
 * is the shared working state: the radio buttons, the mired editor, the RGB text box and the
 * dialog all write into it, and UpdateRealColour repaints the preview swatch from it after each
 * change. The supported-mode flags decide which radio buttons UpdateMode shows, and SetColor
 * widens those flags when it is handed a colour the current mode cannot display. The Load handler
 * resets the mode to Nothing, so a mode set before the control loads does not survive. While the
 * mode is Nothing, GetColor returns null and SetColorValueRange does nothing.
 */
namespace Common.Controls
{
    #region Using directives

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    public class LevelDT8Control : UserControl
    {
        public enum TypeSelectMode
        {
            Nothing = 0,
            TW = 0x1,
            RGB = 0x2,
        }

        /// <summary>
        /// Supported colour kinds held as flags and tested bitwise, so TW together with RGB or RGBW
        /// can be active at once.
        /// </summary>
        ColorUtil.TypeSupportedMode mode = ColorUtil.TypeSupportedMode.Nothing;
        public ColorUtil.TypeSupportedMode SupportedMode { get { return mode; } }

        /// <summary>
        /// Working colour that every handler reads and writes. The Colour property hands out this
        /// same instance.
        /// </summary>
        ValidColour colour = new ValidColour();
        /// <summary>
        /// Reads go through GetColor, so a read can switch the view back to MASK, and it yields
        /// null while the mode is Nothing.
        /// </summary>
        public ValidColour Colour { get { return GetColor(); } }

        /// <summary>
        /// The mired limits are only forwarded to the dialog in btn_OpenControl_Click. The inline
        /// mired editor keeps the 1..65534 limits set in InitializeComponent.
        /// </summary>
        int miredMin = 100;
        public int MiredMin
        {
            get { return miredMin; }
            set { miredMin = value; }
        }
        int miredMax = 500;
        public int MiredMax
        {
            get { return miredMax; }
            set { miredMax = value; }
        }


        #region component initialisation
        public LevelDT8Control()
        {
            InitializeComponent();
        }
        #endregion

        #region Public function

        private void LevelDT8Control_Load(object sender, EventArgs e)
        {
            // Goes through SetSupportedColorMode and then forces UpdateMode, so every colour
            // widget is hidden even when the mode was already Nothing.
            SetSupportedColorMode(ColorUtil.TypeSupportedMode.Nothing);
            mode = ColorUtil.TypeSupportedMode.Nothing;
            UpdateMode();
        }

        /// <summary>
        /// Acts only on a real change, so a repeated call with the same flags does not reset the
        /// radio selection to MASK.
        /// </summary>
        public void SetSupportedColorMode(ColorUtil.TypeSupportedMode parMode)
        {
            if (mode != parMode)
            {
                mode = parMode;
                UpdateMode();
            }
        }

        /// <summary>
        /// Hides the editors and the swatch first. With any flag set, MASK is shown and checked, TW
        /// is shown only for the TW flag, and RGB(W) for either RGB or RGBW. For example, TW|RGBW
        /// shows all three radio buttons.
        /// </summary>
        private void UpdateMode()
        {
            colorTempControl_Tw.Visible = false;
            textBoxControl_Rgb.Visible = false;
            labelControl_Colour.Visible = false;
            if (mode == ColorUtil.TypeSupportedMode.Nothing)
            {
                radioButton_MASK.Visible = false;
                btn_OpenControl.Visible = false;
                radioButton_Tw.Visible = false;
                radioButton_Rgb.Visible = false;
                btn_OpenControl.Visible = false;
                labelContro_Mask.Visible = false;
            }
            else
            {
                radioButton_MASK.Visible = true;
                radioButton_MASK.Checked = true;
                labelContro_Mask.Visible = true;
                btn_OpenControl.Visible = true;
                if ((mode & ColorUtil.TypeSupportedMode.TW) == ColorUtil.TypeSupportedMode.TW)
                {
                    radioButton_Tw.Visible = true;
                }
                else
                {
                    radioButton_Tw.Visible = false;
                }
                if (((mode & ColorUtil.TypeSupportedMode.RGB) == ColorUtil.TypeSupportedMode.RGB) || ((mode & ColorUtil.TypeSupportedMode.RGBW) == ColorUtil.TypeSupportedMode.RGBW))
                {
                    radioButton_Rgb.Visible = true;
                }
                else
                {
                    radioButton_Rgb.Visible = false;
                }
            }
        }

        #endregion

        #region UI Event handler

        /// <summary>
        /// Choosing MASK discards the components of the working colour before marking it MASK, so
        /// the swatch falls back to transparent.
        /// </summary>
        private void radioButton_MASK_Click(object sender, EventArgs e)
        {
            labelContro_Mask.Visible = true;
            colorTempControl_Tw.Visible = false;
            textBoxControl_Rgb.Visible = false;
            labelControl_Colour.Visible = false;
            colour.Clear();
            colour.SetColourMode(ValidColour.TypeColourMode.MASK);
            labelContro_Mask.Text = "MASK";
            UpdateRealColour();
        }

        private void radioButton_Tw_Click(object sender, EventArgs e)
        {
            labelContro_Mask.Visible = false;
            colorTempControl_Tw.Visible = true;
            textBoxControl_Rgb.Visible = false;
            labelControl_Colour.Visible = true;
            // decide how to set mired value
            if (colour.ColourMode == ValidColour.TypeColourMode.MIRED)
            {
                colorTempControl_Tw.Mired = colour.mired.Wert;
            }
            else
            {
                colour.SetMired(colorTempControl_Tw.Mired);
            }
            UpdateRealColour();
        }

        private void radioButton_Rgb_Click(object sender, EventArgs e)
        {
            labelContro_Mask.Visible = false;
            colorTempControl_Tw.Visible = false;
            textBoxControl_Rgb.Visible = true;
            labelControl_Colour.Visible = true;
            // decide how to set rgb values
            if (colour.ColourMode == ValidColour.TypeColourMode.RGB)
            {
                textBoxControl_Rgb.Text = ToRgbString(colour);
            }
            else
            {
                CheckRgbTextInput();
            }
            UpdateRealColour();
        }

        #endregion

        #region Get/Set
        /// <summary>
        /// Clears the level and hides all colour UI by dropping the mode to Nothing. The working
        /// colour object itself is not cleared.
        /// </summary>
        public void Clear()
        {
            byteControl_Level.Clear();
            SetSupportedColorMode(ColorUtil.TypeSupportedMode.Nothing);
        }

        public void SetLevel(ValidByte parLevel)
        {
            // A null level is ignored and the current value stays.
            if (parLevel != null)
            {
                byteControl_Level.SetValidByte = parLevel;
            }
        }

        public void SetLevelValueRange(ValueRange parValueRange)
        {
            // A null range is ignored.
            if (parValueRange != null)
            {
                byteControl_Level.SetValueRange(parValueRange);
            }
        }

        public byte GetLevel()
        {
            return byteControl_Level.Wert;
        }


        /// <summary>
        /// Copies the given colour into the working instance, then shows the matching editor. A
        /// MIRED or RGB colour adds its flag to the mode when missing, so the right radio button
        /// appears.
        /// </summary>
        public void SetColor(ValidColour parColour)
        {
            // We try to switch to the needed tab and set the value
            colour.SetValidColour = parColour;
            if ((colour != null) && colour.Valid)
            {
                switch (colour.ColourMode)
                {
                    case ValidColour.TypeColourMode.MIRED:
                        {
                            // we need to switch to TW mode
                            if ((mode & ColorUtil.TypeSupportedMode.TW) == 0)
                            {
                                mode |= ColorUtil.TypeSupportedMode.TW;
                                // UpdateMode checks MASK and hides the editors, so the lines after
                                // it must rebuild the TW view. Doing them first would let
                                // UpdateMode undo them.
                                UpdateMode();
                            }
                            radioButton_Tw.Checked = true;
                            labelContro_Mask.Visible = false;
                            colorTempControl_Tw.Visible = true;
                            textBoxControl_Rgb.Visible = false;
                            labelControl_Colour.Visible = true;
                            colorTempControl_Tw.Mired = colour.mired.Wert;
                        }
                        break;
                    case ValidColour.TypeColourMode.RGB:
                        {
                            // we need to switch to RGB(W) mode
                            if ((((mode & ColorUtil.TypeSupportedMode.RGB) == 0) && ((mode & ColorUtil.TypeSupportedMode.RGBW) == 0)))
                            {
                                mode |= ColorUtil.TypeSupportedMode.RGB;
                                UpdateMode();
                            }
                            radioButton_Rgb.Checked = true;
                            labelContro_Mask.Visible = false;
                            colorTempControl_Tw.Visible = false;
                            textBoxControl_Rgb.Visible = true;
                            labelControl_Colour.Visible = true;
                            textBoxControl_Rgb.Text = ToRgbString(colour);
                        }
                        break;

                    case ValidColour.TypeColourMode.MASK:
                        {
                            radioButton_MASK.Checked = true;
                            labelContro_Mask.Visible = true;
                            colorTempControl_Tw.Visible = false;
                            textBoxControl_Rgb.Visible = false;
                            labelControl_Colour.Visible = false;
                            labelContro_Mask.Text = "MASK";
                        }
                        break;
                    // Unknown and Differing are shown like MASK but with their own label text, so
                    // the user can tell them apart.
                    case ValidColour.TypeColourMode.Unknown:
                        {
                            radioButton_MASK.Checked = true;
                            labelContro_Mask.Visible = true;
                            colorTempControl_Tw.Visible = false;
                            textBoxControl_Rgb.Visible = false;
                            labelControl_Colour.Visible = false;
                            labelContro_Mask.Text = "Unknown";
                        }
                        break;
                    case ValidColour.TypeColourMode.Differing:
                        {
                            radioButton_MASK.Checked = true;
                            labelContro_Mask.Visible = true;
                            colorTempControl_Tw.Visible = false;
                            textBoxControl_Rgb.Visible = false;
                            labelControl_Colour.Visible = false;
                            labelContro_Mask.Text = "Differing";
                        }
                        break;
                }
            }
            else
            {
                // An invalid colour also gets the MASK view, labelled Invalid.
                radioButton_MASK.Checked = true;
                labelContro_Mask.Visible = true;
                colorTempControl_Tw.Visible = false;
                textBoxControl_Rgb.Visible = false;
                labelControl_Colour.Visible = false;
                labelContro_Mask.Text = "Invalid";

            }
            UpdateRealColour();
        }

        public ValidColour GetColor()
        {
            // With a mode set, a colour that is neither MIRED nor RGB resets the view to MASK as a
            // side effect of reading it. The same working instance is returned, not a copy.
            if (mode != ColorUtil.TypeSupportedMode.Nothing)
            {
                if ((colour.ColourMode != ValidColour.TypeColourMode.MIRED) && (colour.ColourMode != ValidColour.TypeColourMode.RGB))
                {
                    radioButton_MASK.Checked = true;
                    labelContro_Mask.Visible = true;
                    colorTempControl_Tw.Visible = false;
                    textBoxControl_Rgb.Visible = false;
                    labelControl_Colour.Visible = false;
                    labelContro_Mask.Text = "MASK";
                }
                return colour;
            }
            return null;
        }
        /// <summary>
        /// A null range is replaced by a fresh ValidColour before it goes to SetColor, which then
        /// shows whatever state a new instance has. The call is ignored entirely while the mode is
        /// Nothing.
        /// </summary>
        public void SetColorValueRange(ValueRange_Colour parValueRangeColour)
        {
            if (mode != ColorUtil.TypeSupportedMode.Nothing)
            {
                ValidColour vr = null;
                if (parValueRangeColour != null)
                {
                    vr = parValueRangeColour.Colour;
                }
                else
                {
                    vr = new ValidColour();
                }
                SetColor(vr);
            }
        }

        private void colorTempControl_Tw_Leave(object sender, EventArgs e)
        {
            // The mired value is committed only while TW is selected, so leaving the editor after
            // switching to another mode does not overwrite the colour.
            if (radioButton_Tw.Checked)
            {
                colour.SetMired(colorTempControl_Tw.Mired);
                UpdateRealColour();
            }
        }

        private void colorTempControl_Tw_OnKeyEnter(object sender)
        {
            // Enter inside the mired editor commits the same way that leaving it does.
            if (radioButton_Tw.Checked)
            {
                colour.SetMired(colorTempControl_Tw.Mired);
                UpdateRealColour();
            }
        }

        #endregion

        #region RGB TextBox

        /// <summary>
        /// Formats components as text, using three values, or four when RGBW is supported, each
        /// separated by a colon, followed by " - E" or " - N".
        /// </summary>
        string ToRgbString(ValidColour parColour)
        {
            // determine the number of supported values
            int num = 3;
            if ((mode & ColorUtil.TypeSupportedMode.RGBW) != 0)
            {
                num = 4;
            }
            // checking
            bool invalid = true;
            bool mask = true;
            // The loop decides the whole-string shortcuts. Any valid component clears invalid. A
            // valid component other than 255 clears mask and stops the loop, and an invalid
            // component also clears mask. For example, 255,255,255 all valid gives "MASK", and all
            // invalid gives "invalid".
            for (int i = 0; i < num; i++)
            {
                // one value has a valid value
                if (parColour.rgb[i].Valid == true)
                {
                    invalid = false;
                    // needs to be Mask
                    if (parColour.rgb[i].Wert != 255)
                    {
                        mask = false;
                        break;
                    }
                }
                else
                {
                    mask = false;
                }
            }
            if (invalid)
            {
                return "invalid";
            }
            else
            {
                if (mask)
                {
                    return "MASK";
                }
            }

            // Otherwise each component is written on its own: 255 shows as MASK, an invalid one as
            // "?", and any other value as its ToString text. For example, valid 255, invalid, and
            // a valid non-255 value give "MASK:?:" followed by that value's text.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (parColour.rgb[0].Valid)
            {
                if (parColour.rgb[0].Wert == 0xff)
                {
                    sb.Append("MASK");
                }
                else
                {
                    sb.Append(parColour.rgb[0].ToString());
                }
            }
            else
            {
                sb.Append("?");
            }
            sb.Append(":");

            if (parColour.rgb[1].Valid)
            {
                if (parColour.rgb[1].Wert == 0xff)
                {
                    sb.Append("MASK");
                }
                else
                {
                    sb.Append(parColour.rgb[1].ToString());
                }
            }
            else
            {
                sb.Append("?");
            }
            sb.Append(":");

            if (parColour.rgb[2].Valid)
            {
                if (parColour.rgb[2].Wert == 0xff)
                {
                    sb.Append("MASK");
                }
                else
                {
                    sb.Append(parColour.rgb[2].ToString());
                }
            }
            else
            {
                sb.Append("?");
            }

            if ((mode & ColorUtil.TypeSupportedMode.RGBW) != 0)
            {
                sb.Append(":");
                if (parColour.rgb[3].Valid)
                {
                    if (parColour.rgb[3].Wert == 0xff)
                    {
                        sb.Append("MASK");
                    }
                    else
                    {
                        sb.Append(parColour.rgb[3].ToString());
                    }
                }
                else
                {
                    sb.Append("?");
                }
            }
            // The suffix comes from the extended flag of the working colour: E when it is set, N
            // when it is not.
            if (colour.rgb_extended.Wert)
            {
                sb.Append(" - E");
            }
            else
            {
                sb.Append(" - N");
            }

            return sb.ToString();
        }

        private void textBoxControl_Rgb_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return commits here. Other keys keep the text editable until focus leaves the
            // box.
            if (e.KeyCode == Keys.Return)
            {
                CheckRgbTextInput();
            }
        }

        private void textBoxControl_Rgb_Leave(object sender, EventArgs e)
        {
            CheckRgbTextInput();
        }

        /// <summary>
        /// Parses the text box through ColorUtil into a packed number plus an extended flag,
        /// normalises it with 0xfe, and unpacks it into components. The RGBW variants are used when
        /// that flag is supported.
        /// </summary>
        private void CheckRgbTextInput()
        {
            string text = string.Empty;
            text = textBoxControl_Rgb.Text;
            UInt32 data = 0;
            bool ext = false;
            // check if RGB or RGBW
            if ((mode & ColorUtil.TypeSupportedMode.RGBW) != 0)
            {
                data = ColorUtil.StringToLongColorNumberRgbw(text, ref ext);
                ColorUtil.LongColorNumberNormRgbw(ref data, 0xfe);
            }
            else
            {
                data = ColorUtil.StringToLongColorNumber(text, ref ext);
                ColorUtil.LongColorNumberNorm(ref data, 0xfe);
            }
            // Components are cast to byte before they are stored, so the colour receives only the
            // low eight bits of each unpacked value.
            int r = 0, g = 0, b = 0, w = 0;
            if ((mode & ColorUtil.TypeSupportedMode.RGBW) != 0)
            {
                ColorUtil.LongColorNumberToRgbw(data, ref r, ref g, ref b, ref w);
                colour.SetRgbw((byte)r, (byte)g, (byte)b, (byte)w, ext);
            }
            else
            {
                ColorUtil.LongColorNumberToRgb(data, ref r, ref g, ref b);
                colour.SetRgb((byte)r, (byte)g, (byte)b, ext);
            }

            // Rewrites the box in the canonical ToRgbString form, so the user sees how the input
            // was understood.
            textBoxControl_Rgb.Text = ToRgbString(colour);
            UpdateRealColour();
        }
        #endregion

        /// <summary>
        /// Only a valid MIRED or RGB colour gets a swatch colour. Everything else, including MASK,
        /// leaves it transparent.
        /// </summary>
        private void UpdateRealColour()
        {
            Color usedColour = Color.Transparent;
            if ((colour != null) && colour.Valid)
            {
                switch (colour.ColourMode)
                {
                    case ValidColour.TypeColourMode.MIRED:
                        // The mired value goes through TwUtil.HelperMiredToKelvin and then
                        // ColorTemperature2RGB.GetColor to produce the swatch colour.
                        usedColour = ColorTemperature2RGB.GetColor(TwUtil.HelperMiredToKelvin(colour.mired.Wert));
                        break;
                    case ValidColour.TypeColourMode.RGB:
                        {
                            bool ok = true;
                            for (int i = 0; i < 3; i++)
                            {
                                // A component that is invalid or equal to 255 counts as masked, so
                                // the swatch stays transparent. For example, 10,20,255 shows no
                                // colour, while 10,20,254 does. A fourth component is not looked
                                // at.
                                if ((colour.rgb[i].Valid == false) || (colour.rgb[i].Wert == 255))
                                    ok = false;
                            }
                            if (ok == true)
                                usedColour = Color.FromArgb(colour.rgb[0].Wert, colour.rgb[1].Wert, colour.rgb[2].Wert);
                        }
                        break;
                }
            }
            labelControl_Colour.BackColor = usedColour;
        }

        private void btn_OpenControl_Click(object sender, EventArgs e)
        {
            // The dialog receives the current mode, the working colour and the mired limits. Only
            // an OK result is applied through SetColor, which may widen the mode.
            LevelDT8ControlForm frm = new LevelDT8ControlForm();
            frm.SetData(mode, colour, miredMin, miredMax);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                SetColor(frm.Colour);
            }
        }

        #region component designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposes the designer container when managed resources are being released.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Child controls created and placed by InitializeComponent. Their visibility is driven at
        /// run time by UpdateMode and the click handlers.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ByteControl byteControl_Level;
        private ColorTempControl colorTempControl_Tw;
        private TextBoxControl textBoxControl_Rgb;
        private System.Windows.Forms.RadioButton radioButton_Tw;
        private System.Windows.Forms.RadioButton radioButton_Rgb;
        private Button btn_OpenControl;
        private System.Windows.Forms.RadioButton radioButton_MASK;
        private LabelControl labelContro_Mask;
        private LabelControl labelControl_Colour;

        /// <summary>
        /// Builds the child controls and attaches the click, key, leave and Load handlers that the
        /// logic above relies on. The initial text and mired values here show until the code first
        /// writes to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.radioButton_Tw = new System.Windows.Forms.RadioButton();
            this.radioButton_Rgb = new System.Windows.Forms.RadioButton();
            this.btn_OpenControl = new System.Windows.Forms.Button();
            this.radioButton_MASK = new System.Windows.Forms.RadioButton();
            this.labelControl_Colour = new Common.Controls.LabelControl();
            this.labelContro_Mask = new Common.Controls.LabelControl();
            this.textBoxControl_Rgb = new Common.Controls.TextBoxControl();
            this.colorTempControl_Tw = new Common.Controls.ColorTempControl();
            this.byteControl_Level = new Common.Controls.ByteControl();
            this.SuspendLayout();
            // 
            // radioButton_Tw
            // 
            this.radioButton_Tw.AutoSize = true;
            this.radioButton_Tw.Location = new System.Drawing.Point(165, 0);
            this.radioButton_Tw.Name = "radioButton_Tw";
            this.radioButton_Tw.Size = new System.Drawing.Size(43, 17);
            this.radioButton_Tw.TabIndex = 4;
            this.radioButton_Tw.TabStop = true;
            this.radioButton_Tw.Text = "TW";
            this.radioButton_Tw.UseVisualStyleBackColor = true;
            this.radioButton_Tw.Click += new System.EventHandler(this.radioButton_Tw_Click);
            // 
            // radioButton_Rgb
            // 
            this.radioButton_Rgb.AutoSize = true;
            this.radioButton_Rgb.Location = new System.Drawing.Point(214, 0);
            this.radioButton_Rgb.Name = "radioButton_Rgb";
            this.radioButton_Rgb.Size = new System.Drawing.Size(65, 17);
            this.radioButton_Rgb.TabIndex = 5;
            this.radioButton_Rgb.TabStop = true;
            this.radioButton_Rgb.Text = "RGB(W)";
            this.radioButton_Rgb.UseVisualStyleBackColor = true;
            this.radioButton_Rgb.Click += new System.EventHandler(this.radioButton_Rgb_Click);
            // 
            // btn_OpenControl
            // 
            this.btn_OpenControl.Location = new System.Drawing.Point(283, 23);
            this.btn_OpenControl.Name = "btn_OpenControl";
            this.btn_OpenControl.Size = new System.Drawing.Size(25, 20);
            this.btn_OpenControl.TabIndex = 6;
            this.btn_OpenControl.Text = "X";
            this.btn_OpenControl.UseVisualStyleBackColor = true;
            this.btn_OpenControl.Click += new System.EventHandler(this.btn_OpenControl_Click);
            // 
            // radioButton_MASK
            // 
            this.radioButton_MASK.AutoSize = true;
            this.radioButton_MASK.Location = new System.Drawing.Point(104, 0);
            this.radioButton_MASK.Name = "radioButton_MASK";
            this.radioButton_MASK.Size = new System.Drawing.Size(55, 17);
            this.radioButton_MASK.TabIndex = 7;
            this.radioButton_MASK.TabStop = true;
            this.radioButton_MASK.Text = "MASK";
            this.radioButton_MASK.UseVisualStyleBackColor = true;
            this.radioButton_MASK.Click += new System.EventHandler(this.radioButton_MASK_Click);
            // 
            // labelControl_Colour
            // 
            this.labelControl_Colour.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_Colour.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelControl_Colour.Location = new System.Drawing.Point(88, 23);
            this.labelControl_Colour.Name = "labelControl_Colour";
            this.labelControl_Colour.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelControl_Colour.SaveEnabled = true;
            this.labelControl_Colour.Size = new System.Drawing.Size(30, 20);
            this.labelControl_Colour.TabIndex = 9;
            // 
            // labelContro_Mask
            // 
            this.labelContro_Mask.AutoSize = true;
            this.labelContro_Mask.BackColor = System.Drawing.Color.Transparent;
            this.labelContro_Mask.Location = new System.Drawing.Point(149, 27);
            this.labelContro_Mask.Name = "labelContro_Mask";
            this.labelContro_Mask.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelContro_Mask.SaveEnabled = true;
            this.labelContro_Mask.Size = new System.Drawing.Size(37, 13);
            this.labelContro_Mask.TabIndex = 8;
            this.labelContro_Mask.Text = "MASK";
            // 
            // textBoxControl_Rgb
            // 
            this.textBoxControl_Rgb.EnabledSave = true;
            this.textBoxControl_Rgb.Location = new System.Drawing.Point(125, 23);
            this.textBoxControl_Rgb.Name = "textBoxControl_Rgb";
            this.textBoxControl_Rgb.Size = new System.Drawing.Size(154, 20);
            this.textBoxControl_Rgb.TabIndex = 2;
            this.textBoxControl_Rgb.Text = "255:255:255:0 - N";
            this.textBoxControl_Rgb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxControl_Rgb.VisibleSave = true;
            this.textBoxControl_Rgb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxControl_Rgb_KeyDown);
            this.textBoxControl_Rgb.Leave += new System.EventHandler(this.textBoxControl_Rgb_Leave);
            // 
            // colorTempControl_Tw
            // 
            this.colorTempControl_Tw.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.colorTempControl_Tw.ColorTemperatur = 2500;
            this.colorTempControl_Tw.DefaultMired = 400;
            this.colorTempControl_Tw.Dtr = ((byte)(144));
            this.colorTempControl_Tw.Dtr1 = ((byte)(1));
            this.colorTempControl_Tw.Dtr2 = ((byte)(0));
            this.colorTempControl_Tw.High = ((byte)(1));
            this.colorTempControl_Tw.InputMask = true;
            this.colorTempControl_Tw.InputMaskEnable = true;
            this.colorTempControl_Tw.InputMode = Common.Controls.TypColorTempControlInputMode.ColorTemperature;
            this.colorTempControl_Tw.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.colorTempControl_Tw.Location = new System.Drawing.Point(150, 23);
            this.colorTempControl_Tw.Low = ((byte)(144));
            this.colorTempControl_Tw.MaximumSize = new System.Drawing.Size(150, 200);
            this.colorTempControl_Tw.MaxMired = 65534;
            this.colorTempControl_Tw.MinimumSize = new System.Drawing.Size(20, 20);
            this.colorTempControl_Tw.MinMired = 1;
            this.colorTempControl_Tw.Mired = 400;
            this.colorTempControl_Tw.Name = "colorTempControl_Tw";
            this.colorTempControl_Tw.ReadOnly = false;
            this.colorTempControl_Tw.Size = new System.Drawing.Size(111, 20);
            this.colorTempControl_Tw.TabIndex = 1;
            this.colorTempControl_Tw.TextBackColor = System.Drawing.Color.White;
            this.colorTempControl_Tw.OnKeyEnter += new Common.Controls.EnterEventHandler(this.colorTempControl_Tw_OnKeyEnter);
            this.colorTempControl_Tw.Leave += new System.EventHandler(this.colorTempControl_Tw_Leave);
            // 
            // byteControl_Level
            // 
            this.byteControl_Level.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_Level.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_Level.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_Level.DefaultWert = ((byte)(0));
            this.byteControl_Level.IgnoreInvalidValues = false;
            this.byteControl_Level.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_Level.InputMask = true;
            this.byteControl_Level.InputMaskEnable = true;
            this.byteControl_Level.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_Level.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_Level.Location = new System.Drawing.Point(2, 23);
            this.byteControl_Level.MaxWert = ((byte)(255));
            this.byteControl_Level.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_Level.MinWert = ((byte)(0));
            this.byteControl_Level.Name = "byteControl_Level";
            this.byteControl_Level.ReadOnly = false;
            this.byteControl_Level.ShowDisableForMask = false;
            this.byteControl_Level.ShowInvalid = false;
            this.byteControl_Level.Size = new System.Drawing.Size(80, 20);
            this.byteControl_Level.StartWithOne = false;
            this.byteControl_Level.TabIndex = 0;
            this.byteControl_Level.TextBackColor = System.Drawing.Color.White;
            this.byteControl_Level.Valid = false;
            this.byteControl_Level.ValidEnable = false;
            this.byteControl_Level.Wert = ((byte)(0));
            // 
            // LevelDT8Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.Controls.Add(this.labelControl_Colour);
            this.Controls.Add(this.labelContro_Mask);
            this.Controls.Add(this.radioButton_MASK);
            this.Controls.Add(this.btn_OpenControl);
            this.Controls.Add(this.radioButton_Rgb);
            this.Controls.Add(this.radioButton_Tw);
            this.Controls.Add(this.textBoxControl_Rgb);
            this.Controls.Add(this.colorTempControl_Tw);
            this.Controls.Add(this.byteControl_Level);
            this.MinimumSize = new System.Drawing.Size(310, 48);
            this.Name = "LevelDT8Control";
            this.Size = new System.Drawing.Size(310, 48);
            this.Load += new System.EventHandler(this.LevelDT8Control_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
