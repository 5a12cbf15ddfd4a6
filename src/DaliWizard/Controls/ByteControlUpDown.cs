/*
 * A WinForms user control that edits and shows one byte. It lays a text box over a NumericUpDown
 * so the value can be shown as decimal, hex, binary, percent or address, or as a state text for
 * clear, invalid, unknown, multi-port or range. Callers set the state through SetValueRange or
 * Wert. ToString(state, min, max) then moves the spinner and writes the text, and DlgUpdate
 * redraws the text from state, wert, the range bounds and inputMode. Typed text is filtered key by
 * key and turned back into wert by ParseText, while spinner and wheel actions raise OnWertChange
 * and DisplayChanged. The context menu picks the input mode inside the set allowed by inputFilter.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DaliWizard.DaliWizard_Properties;
using DaliWizard;
namespace DaliWizard.Controls
{
    public partial class ByteControlUpDown : UserControl
    {

        /// <summary>
        /// Puts the text box exactly over the spinner's own edit area by copying the size and
        /// location of the child at NumericUpDownTextBoxControlIndex. Only the overlay's text is
        /// then visible, while the spinner buttons still work. The wheel handler is attached to
        /// both the overlay and the spinner, so scrolling over either one steps the value.
        /// </summary>
        public ByteControlUpDown()
        {
            InitializeComponent();
            this.text.Size = this.numericUpDown.Controls[NumericUpDownTextBoxControlIndex].Size;
            this.text.Location = this.numericUpDown.Controls[NumericUpDownTextBoxControlIndex].Location;
            this.text.MouseWheel += new MouseEventHandler(OnMouseWheel);
            this.text.Invalidate();
            // Takes whatever minWert holds at this point, which is the field default unless
            // InitializeComponent changed it. The field is written directly, so state is not
            // touched.
            wert = minWert;
            this.numericUpDown.MouseWheel += new MouseEventHandler(OnMouseWheel);
        }

        /// <summary>
        /// Works only on the spinner. It neither reads nor writes wert or state, so a caller that
        /// needs both in step must also set Wert or call SetValueRange.
        /// </summary>
        public decimal Value
        {
            get
            {
                return this.numericUpDown.Value;
            }
            set
            {
                // Equal values are ignored. An out-of-range value is replaced by the spinner's
                // Minimum or Maximum. For example, with Minimum 10, assigning 3 shows 10.
                if (!value.Equals(this.numericUpDown.Value))
                {
                    if (this.numericUpDown.Minimum > value)
                    {
                        setAnzeige(Convert.ToByte(this.numericUpDown.Minimum), this.numericUpDown);
                        return;
                    }
                    if (this.numericUpDown.Maximum < value)
                    {
                        setAnzeige(Convert.ToByte(this.numericUpDown.Maximum), this.numericUpDown);
                        return;
                    }
                    // Convert.ToByte on a decimal rounds to the nearest whole number, with halves
                    // going to the even number. For example, 12.5 becomes 12 and 13.5 becomes 14.
                    setAnzeige(Convert.ToByte(value), this.numericUpDown);
                }
            }

        }




        #region Enumerations

        /// <summary>
        /// Defines the behavior of a change of a value to another display unit.
        /// </summary>
        public enum TypeChangeByOption
        {
            nothing,
            /// <summary>
            /// Selecting this through ChangeByOption makes an OptionControlHelper push a level-show
            /// byte into DlgOptionByteControlLevelShow, which switches inputMode.
            /// </summary>
            byteControlLevelShow
        }
        #endregion

        #region Delegates

        /// <summary>
        /// These delegates carry calls back to the UI thread through Invoke. SetValueCallback is
        /// used by setAnzeige, SetText by SETText, TypeDlgUpdate by UpdateText and TypeDlgVisible
        /// by SetVisible.
        /// </summary>
        private delegate void SetValueCallback(byte value, System.Windows.Forms.NumericUpDown tag);
        private delegate void SetText(string text, System.Windows.Forms.TextBox name);
        private delegate void TypeDlgUpdate();
        private delegate void TypeDlgVisible(bool flag);
        #endregion

        #region Events

        /// <summary>
        /// Raised by numericUpDown_ValueChanged with the string form of the control's Tag and the
        /// spinner value cut to a byte.
        /// </summary>
        public delegate void DisplayEventHandler(string senderTag, byte value);
        #endregion

        #region Fields
        private ContextMenuStrip contextMenuStrip;
        /// <summary>
        /// The wheel delta of one notch. OnMouseWheel divides e.Delta by it with integer division,
        /// so a delta of 240 gives 2 steps and a delta of 60 gives 0.
        /// </summary>
        private const int WHEEL_DELTA = 120;
        /// <summary>
        /// Holds the text written by the last Value or Range redraw in DlgUpdate. ParseText returns
        /// early while the text box still equals it, so unedited text is not parsed again.
        /// </summary>
        private string lastText = "";
        private const int NumericUpDownTextBoxControlIndex = 1;
        /// <summary>
        /// inputMode picks the format used to show and parse. inputFilter is a bit set of the modes
        /// the menu may offer. The InputMode setter ANDs the two byte values together to decide
        /// whether a mode is allowed.
        /// </summary>
        private Common.Controls.TypByteFormatInputMode inputMode = Common.Controls.TypByteFormatInputMode.Decimal;
        private Common.Controls.TypByteFormatInputFilter inputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
        /// <summary>
        /// invalidKey is set in text_KeyDown and read in text_KeyPress to swallow the character.
        /// keyHit records that typing happened, so that a later mouse click in the box parses the
        /// text.
        /// </summary>
        private bool invalidKey;
        private bool keyHit;

        private System.Drawing.Color textBackColor = System.Drawing.Color.White;
        /// <summary>
        /// clearTextBackColor is used for the clear, invalid and unknown looks.
        /// invalidTextBackColor is used only for the multi-port text in DlgUpdate.
        /// </summary>
        private System.Drawing.Color clearTextBackColor = System.Drawing.Color.DarkGray;
        private System.Drawing.Color invalidTextBackColor = System.Drawing.Color.LightBlue;
        /// <summary>
        /// This is true only between a key or mouse press on the spinner and its release.
        /// numericUpDown_ValueChanged reacts only in that window, so values set through setAnzeige
        /// or the wheel do not raise DisplayChanged.
        /// </summary>
        private bool UpDownChanged = false;
        /// <summary>
        /// When true, ToString shows a value of 0, or a range lower bound of 0, as the IDS_Off
        /// resource text instead of a number.
        /// </summary>
        private bool showOffText = true;
        /// <summary>
        /// These are the bounds of the shown range. They are equal when a single value is shown,
        /// and the Value paths of ToString and the spinner handlers collapse both to one number.
        /// </summary>
        private decimal rangeMin;
        private decimal rangeMax;
        /// <summary>
        /// Holds the range last passed to SetValueRange. The Range branch of ToString builds its
        /// text from this object's wertMin and wertMax rather than from its own parameters.
        /// </summary>
        private Common.ValueRange valueRange;
        /// <summary>
        /// Selects the rendering branch in ToString and DlgUpdate. It also decides whether reading
        /// Wert resets the value to defaultWert.
        /// </summary>
        private Common.Controls.TypeByteState state;
        private Common.OptionControlHelper optionControlHelper;
        #endregion

        #region the most important Events

        /// <summary>
        /// OnWertChange fires with the spinner value after a wheel step, a spinner click, or a key
        /// or mouse release on the spinner. OnKeyEnter fires after Enter in the text box has been
        /// parsed.
        /// </summary>
        public event Common.Controls.WertByteChangeEventHandler OnWertChange;
        public event ByteControlUpDown.DisplayEventHandler DisplayChanged;
        public event Common.Controls.EnterEventHandler OnKeyEnter;

        #endregion


        #region Properties
        /// <summary>
        /// Applies the colour to both subcontrols at once. The colour is also reapplied whenever
        /// ToString or DlgUpdate enables the control for a value or a range.
        /// </summary>
        public System.Drawing.Color TextBackColor
         {
             get
             {
                 return this.textBackColor;
             }
             set
             {
                 this.textBackColor = value;
                 this.text.BackColor = value;
                 this.numericUpDown.BackColor = value;

             }
         }
        /// <summary>
        /// Setting this only stores the colour. It appears once Clear, Invalid, Unknown or a
        /// matching DlgUpdate branch runs.
        /// </summary>
        [Browsable(false)]
        public System.Drawing.Color ClearTextBackColor
        {
            get
            {
                return this.clearTextBackColor;
            }
            set
            {
                this.clearTextBackColor = value;
            }
        }
        [Browsable(false)]
        public System.Drawing.Color InvalidTextBackColor
        {
            get
            {
                return this.invalidTextBackColor;
            }
            set
            {
                this.invalidTextBackColor = value;
            }
        }
        /// <summary>
        /// When inputMask is true, the keys M, A, S and K pass the key filter, any m in typed text
        /// parses as 0xFF, and 0xFF is shown as MaskText. inputMaskEnable controls whether the mask
        /// menu item is shown. maxWert is the upper clamp for every write through Wert, DefaultWert
        /// and ParseText.
        /// </summary>
        private bool inputMask = true;
        private bool inputMaskEnable = true;
        private byte maxWert = 0xff;

        /// <summary>
        /// Defines the readonly import of the fields.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }
            set
            {
                this.readOnly = value;
            }
        }

        /// <summary>
        /// When true, text_KeyDown marks every key invalid and ParseText returns at once. The
        /// spinner, the wheel and the programmatic setters still change the value.
        /// </summary>
        private bool readOnly = false;


        /// <summary>
        /// Used by address mode. The shown address is one higher than the stored address, and
        /// parsing subtracts one. For example, wert 0x05 shows as 0a02, or 0a03 when this is set.
        /// </summary>
        private bool startWithOne;

        public bool StartWithOne
        {
            get
            {
                return startWithOne;
            }
            set
            {
                if (startWithOne != value)
                    startWithOne = value;
            }
        }

        /// <summary>
        /// Makes MaskText return "Disabled" instead of "MASK" wherever the mask value is shown.
        /// </summary>
        [Browsable(false)]
        public bool ShowDisableForMask
        {
            get
            {
                return showDisableForMask;
            }
            set
            {
                if (showDisableForMask != value)
                {
                    showDisableForMask = value;
                }
            }
        }
        private bool showDisableForMask;

        public bool ShowOffText
        {
            get
            {
                return showOffText;
            }
            set
            {
                showOffText = value;
            }
        }
        /// <summary>
        /// If the mode's bits do not meet the filter, Decimal is used instead. The setter then
        /// rebuilds the menu check marks so that only the chosen item is checked.
        /// </summary>
        public Common.Controls.TypByteFormatInputMode InputMode
        {
            set
            {
                if (((byte)value & (byte)inputFilter) == 0)
                    value = Common.Controls.TypByteFormatInputMode.Decimal;
                inputMode = value;

                menuItemHex.Checked = false;
                menuItemBinary.Checked = false;
                menuItemAddress.Checked = false;
                menuItemDecimal.Checked = false;
                menuItemFadeTime.Checked = false;
                menuItemFadeRate.Checked = false;

                switch (inputMode)
                {
                    case Common.Controls.TypByteFormatInputMode.Hex:
                        {
                            menuItemHex.Checked = true;
                            break;
                        }
                    case Common.Controls.TypByteFormatInputMode.Binary:
                        {
                            menuItemBinary.Checked = true;
                            break;
                        }
                    case Common.Controls.TypByteFormatInputMode.Address:
                        {
                            menuItemAddress.Checked = true;
                            break;
                        }
                    case Common.Controls.TypByteFormatInputMode.Percent:
                        {
                            menuItemPercent.Checked = true;
                            break;
                        }
                    case Common.Controls.TypByteFormatInputMode.FadeTime:
                        {
                            menuItemFadeTime.Checked = true;
                            break;
                        }
                    case Common.Controls.TypByteFormatInputMode.FadeRate:
                        {
                            menuItemFadeRate.Checked = true;
                            break;
                        }
                    default:
                        {
                            menuItemDecimal.Checked = true;
                            break;
                        }
                }

                // The override re-renders the text and spinner from the current state. The
                // returned string is not used here.
                this.ToString();
            }
            get
            {
                return inputMode;
            }
        }

        /// <summary>
        /// UpdateMenu also resets inputMode to the first allowed mode. The order is Decimal,
        /// Percent, FadeRate, FadeTime, Hex, Binary, Address, so changing the filter can change the
        /// mode. The text is not redrawn by this setter.
        /// </summary>
        public Common.Controls.TypByteFormatInputFilter InputFilter
        {
            set
            {
                inputFilter = value;
                UpdateMenu();
            }
            get
            {
                return inputFilter;
            }
        }

        /// <summary>
        /// This goes through UpdateMenu too, so changing the mask setting also resets inputMode to
        /// the first mode the filter allows.
        /// </summary>
        public bool InputMask
        {
            set
            {
                inputMask = value;
                UpdateMenu();
            }
            get
            {
                return inputMask;
            }
        }


        /// <summary>
        /// Turning this off also clears inputMask before UpdateMenu runs, so the mask item's check
        /// mark follows the cleared value.
        /// </summary>
        public bool InputMaskEnable
        {
            set
            {
                inputMaskEnable = value;
                if (!inputMaskEnable)
                    inputMask = false;
                UpdateMenu();
            }
            get
            {
                return inputMaskEnable;
            }
        }
        /// <summary>
        /// defaultWert is returned by Wert after a clear, invalid or multi-port state, and used by
        /// ParseText when the typed text yields no digit. minWert is the lower clamp and the
        /// spinner's Minimum.
        /// </summary>
        private byte defaultWert;
        private byte minWert;

        /// <summary>
        /// The value is clamped against the limits in force at the time of writing. For example,
        /// with min 10 and max 200, writing 5 stores 10. Later limit changes do not re-clamp it, so
        /// set the limits first.
        /// </summary>
        public byte DefaultWert
        {
            set
            {
                defaultWert = (value < minWert) ? minWert : ((value > maxWert) ? maxWert : value);
            }
            get
            {
                return defaultWert;
            }
        }

        /// <summary>
        /// This keeps minWert no greater than maxWert by raising maxWert. It pulls the current
        /// value up through the Wert setter, which also switches state to Value. Only the spinner's
        /// Minimum is written here.
        /// </summary>
        public byte MinWert
        {
            set
            {
                minWert = value;
                this.numericUpDown.Minimum = (decimal)value; 
                if (maxWert < minWert)
                    maxWert = minWert;
                if (wert < minWert)
                    Wert = minWert;
            }
            get
            {
                return minWert;
            }
        }

        /// <summary>
        /// This mirrors MinWert. It lowers minWert if needed and pulls the current value down
        /// through the Wert setter, which sets state to Value. Only the spinner's Maximum is
        /// written here.
        /// </summary>
        public byte MaxWert
        {
            set
            {
                maxWert = value;
                this.numericUpDown.Maximum = (decimal)value; 
                if (minWert > maxWert)
                    minWert = maxWert;
                if (wert > maxWert)
                    Wert = maxWert;
            }
            get
            {
                return maxWert;
            }
        }
        /// <summary>
        /// The stored byte. It is written directly by ParseText, SetValidByte and the constructor,
        /// and through clamping by Wert. DlgUpdate formats it for display.
        /// </summary>
        private byte wert;

        /// <summary>
        /// Reading this has side effects. In the Clear, Invalid or MultiPort state it replaces wert
        /// with defaultWert and sets state to Value. The Unknown and Range states return wert
        /// unchanged. Writing always clamps between minWert and maxWert and sets state to Value.
        /// </summary>
        [Browsable(false)]
        public byte Wert
        {
            get
            {
                // if value is clear or invalid we set it to the 
                // default value and set it to valid
                if ((state == Common.Controls.TypeByteState.Clear) || (state == Common.Controls.TypeByteState.Invalid) || (state == Common.Controls.TypeByteState.MultiPort))
                {
                    state = Common.Controls.TypeByteState.Value;
                    wert = defaultWert;
                }

                return wert;
            }

            set
            {
                state = Common.Controls.TypeByteState.Value;
                wert = (value < minWert) ? minWert : ((value > maxWert) ? maxWert : value);
            }
        }
        /// <summary>
        /// Returns the raw byte with no clamping and no state change, unlike reading Wert.
        /// </summary>
        [Browsable(false)]
        public byte WertIntern
        {
            get
            {
                return wert;
            }
        }
        /// <summary>
        /// Write-only. A valid byte is stored as it is, without clamping. An invalid one stores
        /// minWert. state and the display are left unchanged.
        /// </summary>
        [Browsable(false)]
        public Common.ValidByte SetValidByte
        {
            set
            {
                if (value.Valid)
                    wert = value.Wert;
                else
                    wert = minWert;
            }
        }

        /// <summary>
        /// Uses an as cast, so a Tag that is not a string reads back as null. This is the spinner's
        /// Tag, separate from the control Tag used by DisplayChanged.
        /// </summary>
        public string NumericUpDownTag
        {
            get
            {
                if (this.numericUpDown.Tag != null)
                {
                    return this.numericUpDown.Tag as string;
                }
                else
                    return null;
                

            }
            set
            {

                this.numericUpDown.Tag = value;

            }

        }


        /// <summary>
        /// True only for the Clear state. Invalid, Unknown and MultiPort do not count as clear.
        /// </summary>
        public bool IsClear
        {
            get
            {
                return state == Common.Controls.TypeByteState.Clear;

            }
        }

        [Browsable(false)]
        public string MaskText
        {
            get
            {
                if (showDisableForMask)
                {
                    return "Disabled";
                }
                else
                {
                    return "MASK";
                }
            }
        }
       

        private bool validEnable;
        [Browsable(false)]
        public bool ValidEnable
        {
            set
            {
                validEnable = value;

            }
            get
            {
                return validEnable;
            }
        }

        /// <summary>
        /// Writing false calls Invalid(), which blanks and disables the control. Writing true only
        /// stores the flag, so a later ToString or SetValueRange call has to bring the display
        /// back.
        /// </summary>
        private bool valid;
        [Browsable(false)]
        public bool Valid
        {
            set
            {
                valid = value;
                if (!valid)
                {
                    Invalid();
                    
                }
                    
            }
            get
            {
                return valid;
            }
        }

        private bool showInvalid = false;
        [Browsable(false)]
        public bool ShowInvalid
        {
            set
            {
                showInvalid = value;

            }
            get
            {
                return showInvalid;
            }
        }
         
        /// <summary>
        /// Selecting nothing keeps any existing helper and only clears its option data. Selecting
        /// byteControlLevelShow creates and subscribes the helper the first time only, so repeated
        /// sets do not add handlers. It then hands the helper the shared option data.
        /// </summary>
        public TypeChangeByOption ChangeByOption
        {
            get
            {
                return changeByOption;
            }
            set
            {

                this.changeByOption = value;
                switch (this.changeByOption)
                {
                    case TypeChangeByOption.nothing:
                        {
                            if (optionControlHelper != null)
                                optionControlHelper.SetOptionData(null);
                        }
                        break;
                    case TypeChangeByOption.byteControlLevelShow:
                        {
                            if (optionControlHelper == null)
                            {
                                optionControlHelper = new Common.OptionControlHelper(this);
                                optionControlHelper.ChangeByteControlLevelShow += new Common.OptionByteControlLevelShowEventHandler(this.DlgOptionByteControlLevelShow);
                            }

                            optionControlHelper.SetOptionData(Common.Options.optionData);
                        }
                        break;
                    default:
                        break;
                }

            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// When called off the UI thread, Invoke blocks until DlgVisible has run on the control's
        /// thread.
        /// </summary>
        public void SetVisible(bool flag)
        {

            if (this.InvokeRequired)
            {
                this.Invoke(new TypeDlgVisible(this.DlgVisible), new object[] { flag });
            }
            else
            {
                this.DlgVisible(flag);
            }
        }
        public void DlgVisible(bool flag)
        {
            this.Visible = flag;
        }


        /// <summary>
        /// Blanks the text, greys and disables both parts, and leaves state unchanged. Invalid and
        /// Unknown below also set the state.
        /// </summary>
        public void Clear()
        {
            this.text.Text = "";
            this.text.BackColor = clearTextBackColor;
            this.numericUpDown.BackColor = clearTextBackColor;
            this.numericUpDown.Enabled = false;
            this.text.Enabled = false;

        }
        public void Invalid()
        {
            this.state = Common.Controls.TypeByteState.Invalid;

            this.text.Text = "";
            this.text.BackColor = clearTextBackColor;
            this.numericUpDown.BackColor = clearTextBackColor;
            this.numericUpDown.Enabled = false;
            this.text.Enabled = false;
            
        }
        /// <summary>
        /// This leaves the text empty. DlgUpdate shows the IDS_Unknown resource text for the same
        /// state instead.
        /// </summary>
        public void Unknown()
        {
            this.state = Common.Controls.TypeByteState.Unknown;

            this.text.Text = "";
            this.text.BackColor = clearTextBackColor;
            this.numericUpDown.BackColor = clearTextBackColor;
            this.numericUpDown.Enabled = false;
            this.text.Enabled = false;
            
        }
        /// <summary>
        /// Only records the state. The "Ports!" text and its colours appear on the next DlgUpdate,
        /// and reading Wert then resets to defaultWert.
        /// </summary>
        public void MultiPort()
        {
            this.state = Common.Controls.TypeByteState.MultiPort;
            
        }

        #region ByteControl Level Show Option
        private TypeChangeByOption changeByOption = TypeChangeByOption.nothing;

        /// <summary>
        /// Implementation of the callback by option for the inputMode.
        /// </summary>
        /// <param name="byteControlLevelShow"></param>
        public void DlgOptionByteControlLevelShow(byte byteControlLevelShow)
        {
            // Accepts only the Decimal, Hex and Percent values and ignores any other byte. It
            // writes the field directly, so the menu check marks are not updated and the text is
            // not redrawn.
            switch (byteControlLevelShow)
            {
                case (byte)Common.Controls.TypByteFormatInputMode.Decimal:
                    this.inputMode = (Common.Controls.TypByteFormatInputMode)byteControlLevelShow;
                    break;

                case (byte)Common.Controls.TypByteFormatInputMode.Hex:
                    this.inputMode = (Common.Controls.TypByteFormatInputMode)byteControlLevelShow;

                    break;

                case (byte)Common.Controls.TypByteFormatInputMode.Percent:
                    this.inputMode = (Common.Controls.TypByteFormatInputMode)byteControlLevelShow;

                    break;
                default:
                    break;

            }
        }
        /// <summary>
        /// Applies only to decimal parsing. When byte.Parse fails and this is set, the failed text
        /// still counts as in range, so wert keeps its previous value, which is then clamped,
        /// instead of falling back to defaultWert.
        /// </summary>
        private bool ignoreInvalidValues;
        /// <summary>
        /// defines if invalid values should be ignored when read from the control.
        /// </summary>
        [Browsable(true)]
        [DisplayName("Ignore invalid input values")]
        public bool IgnoreInvalidValues
        {
            get
            {
                return ignoreInvalidValues;
            }
            set
            {
                this.ignoreInvalidValues = value;
            }
        }

        /// <summary>
        /// Defines the Dim-Level type <see cref="LevelType"/>
        /// </summary>
        private LevelTypes levelType;

        /// <summary>
        /// DC_Level makes a value of 255 show as the IDS_DCDetectionOff resource text in ToString
        /// and in DlgUpdate's Value branch.
        /// </summary>
        [DesignOnly(false)]
        public LevelTypes LevelType
        {
            set
            {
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

        /// <summary>
        /// Defines the LevelTypes
        /// Dimlevel or DC-Level.
        /// </summary>
        public enum LevelTypes
        {
            Light_Level,
            DC_Level
        };
        #endregion

        /// <summary>
        /// Maps the range state onto the byte state and leaves state unchanged for any other value.
        /// It stores the bounds and the range object, then renders through ToString and returns the
        /// text. A single value must be passed in wertMax, because the Value path uses the upper
        /// bound. For example, wertMin 0, wertMax 40 and state Value give wert 40 and the text
        /// "40".
        /// </summary>
        public string SetValueRange(Common.ValueRange setValueRange)
        {
            valueRange = setValueRange;
            switch (setValueRange.State)
            {
                case Common.ValueRange.TypeValueRangeState.Clear:
                    state = Common.Controls.TypeByteState.Clear;
                    break;
                case Common.ValueRange.TypeValueRangeState.Invalid:
                    state = Common.Controls.TypeByteState.Invalid;

                    break;
                case Common.ValueRange.TypeValueRangeState.Value:
                    state = Common.Controls.TypeByteState.Value;
                    break;
                case Common.ValueRange.TypeValueRangeState.Range:
                    state = Common.Controls.TypeByteState.Range;
                    break;
                default:
                    break;
            }
            this.rangeMin = setValueRange.wertMin;
            this.rangeMax = setValueRange.wertMax;
            return ToString(state, rangeMin, rangeMax);
        }
        /// <summary>
        /// This override is not side-effect free. Each call re-renders the text and, for the Value
        /// and Range states, also moves the spinner.
        /// </summary>
        public override string ToString()
        {
            return ToString(state, rangeMin, rangeMax);

        }
        /// <summary>
        /// For the Clear, Unknown and Invalid states the matching method blanks the control, and an
        /// empty string is written and returned. Value and Range enable the control and build text
        /// in decimal or percent format. Every other input mode falls through to decimal here,
        /// because hex, binary and address output lives only in DlgUpdate.
        /// </summary>
        string ToString(Common.Controls.TypeByteState vState, decimal minValue, decimal maxValue)
        {
            string returnStr = "";
            switch (vState)
            {
                case Common.Controls.TypeByteState.Clear:
                    {
                        this.Clear();
                    }
                    break;
                case Common.Controls.TypeByteState.Unknown:
                    {
                        this.Unknown();
                    }
                    break;
                case Common.Controls.TypeByteState.Invalid:
                    {
                        this.Invalid();
                    }
                    break;
                case Common.Controls.TypeByteState.Value:
                    {
                        // maxValue must lie between 0 and 255, since the explicit decimal-to-byte
                        // cast throws outside that range and drops any fraction. Going through the
                        // Wert setter clamps to minWert and maxWert and sets state to Value.
                        this.Wert = (byte)maxValue;
                       

                        // This collapses the range to the single shown value, so later redraws
                        // treat it as one number.
                        this.rangeMax = this.rangeMin = maxValue;
                        this.setAnzeige((byte)maxValue, this.numericUpDown);

                        this.text.BackColor = textBackColor;
                        this.numericUpDown.BackColor = textBackColor;
                        this.numericUpDown.Enabled = true;
                        this.text.Enabled = true;
                       
                        // This checks the clamped wert, not maxValue. For example, with minWert 5
                        // and maxValue 0, wert becomes 5 and the off text is not used.
                        if ((showOffText == true) && (wert == 0))
                        {
                            returnStr = Common.Resource.GetString("IDS_Off");
                        }
                        else if ((this.levelType == LevelTypes.DC_Level) && (wert == 255))
                        {
                            returnStr = Common.Resource.GetString("IDS_DCDetectionOff");
                        }
                        else
                        {
                            switch (inputMode)
                            {

                                case Common.Controls.TypByteFormatInputMode.Decimal:
                                default:
                                    returnStr = wert.ToString();
                                    break;

                                case Common.Controls.TypByteFormatInputMode.Percent:
                                    returnStr = Common.DaliUtil.DimmkurveDaliToPercentString(wert);
                                    break;
                                    
                            }



                        }
                    }
                    break;

                case Common.Controls.TypeByteState.Range:
                    {
                        this.rangeMax = maxValue;
                        this.rangeMin = minValue;

                        this.text.BackColor = textBackColor;
                        this.numericUpDown.BackColor = textBackColor;
                        this.numericUpDown.Enabled = true;
                        this.text.Enabled = true;

                        string min, max;

                        // The lower bound of the range becomes the off text only when showOffText
                        // is set and wertMin is 0. Otherwise it is formatted by inputMode.
                        if ((showOffText == true) && (valueRange.wertMin == 0))
                        {
                            min = Common.Resource.GetString("IDS_Off");
                        }
                        else
                        {
                            switch (inputMode)
                            {
                                case Common.Controls.TypByteFormatInputMode.Decimal:
                                default:
                                    min = Convert.ToString(valueRange.wertMin);
                                    break;
                                case Common.Controls.TypByteFormatInputMode.Percent:
                                    min = Common.DaliUtil.DimmkurveDaliToPercentString(valueRange.wertMin);
                                    break;

                            }

                        }

                        // Under DC_Level, an upper bound of 255 shows the detection-off text, and
                        // any other bound is plain decimal whatever the input mode. For example, 0
                        // to 254 in Percent mode with showOffText gives the off text, then " ...
                        // ", then the percent string for 254.
                        if (levelType == LevelTypes.DC_Level)
                        {
                            max = (valueRange.wertMax == 255) ? Common.Resource.GetString("IDS_DCDetectionOff") : valueRange.wertMax.ToString();
                        }
                        else
                        {
                            switch (inputMode)
                            {
                                case Common.Controls.TypByteFormatInputMode.Decimal:
                                default:
                                    max = Convert.ToString(valueRange.wertMax);
                                    break;
                                case Common.Controls.TypByteFormatInputMode.Percent:
                                    max = Common.DaliUtil.DimmkurveDaliToPercentString(valueRange.wertMax);
                                    break;

                            }

                        }
                        returnStr = min + " ... " + max;
                        // The spinner shows the upper bound of the range.
                        this.setAnzeige((byte)maxValue, this.numericUpDown);

                    }
                    break;
            }
            // The text is written even when it is empty, so the blanking done by Clear, Unknown or
            // Invalid stays in place.
            SETText(returnStr, this.text);
            return returnStr;
        }

        /// <summary>
        /// This checks InvokeRequired on the text box and then marshals through the control's own
        /// Invoke, so DlgUpdate always runs on the UI thread.
        /// </summary>
        public void UpdateText()
        {
            if (this.text.InvokeRequired)
            {
                this.Invoke(new TypeDlgUpdate(this.DlgUpdate), new object[] { });
            }
            else
            {
                this.DlgUpdate();
            }
        }

        /// <summary>
        /// Redraws only the text and its enabled look from the current state. It never changes
        /// state, wert or the spinner. Fade modes have no format of their own and fall to decimal.
        /// The Address format exists only in the Range branch.
        /// </summary>
        void DlgUpdate()
        {

            switch (state)
            {
                case Common.Controls.TypeByteState.Clear:
                    text.Text = "";
                    text.BackColor = clearTextBackColor;
                    this.numericUpDown.BackColor = clearTextBackColor;
                    this.numericUpDown.Enabled = false;
                    this.text.Enabled = false;
                    break;

                case Common.Controls.TypeByteState.Invalid:
                    text.Text = "";
                    text.BackColor = clearTextBackColor;
                    this.numericUpDown.BackColor = clearTextBackColor;
                    this.numericUpDown.Enabled = false;
                    this.text.Enabled = false;
                    break;

                case Common.Controls.TypeByteState.Unknown:
                    text.Text = Common.Resource.GetString("IDS_Unknown");
                    text.BackColor = clearTextBackColor;
                    this.numericUpDown.BackColor = clearTextBackColor;

                    this.numericUpDown.Enabled = false;
                    this.text.Enabled = false;
                    break;

                case Common.Controls.TypeByteState.MultiPort:
                    text.Text = "Ports!";
                    // The colours and the disabling are applied only when the text is not already
                    // in the invalid colour. The "Ports!" text is rewritten on every call.
                    if (text.BackColor != invalidTextBackColor)
                    {
                        text.BackColor = invalidTextBackColor;
                        this.numericUpDown.BackColor = clearTextBackColor;
                        this.numericUpDown.Enabled = false;
                        this.text.Enabled = false;
                    }
                    break;
                case Common.Controls.TypeByteState.Range:
                    text.BackColor = textBackColor;
                    this.numericUpDown.BackColor = textBackColor;
                    this.numericUpDown.Enabled = true;
                    this.text.Enabled = true;
                    switch (this.inputMode)
                    {
                        case Common.Controls.TypByteFormatInputMode.Decimal:
                        default:
                            // Equal bounds show wert alone. An upper bound of 255 with the mask on
                            // shows the lower bound followed by MaskText, so 10 and 255 give
                            // "10...MASK". Otherwise both numbers are shown.
                            if (rangeMax == rangeMin)
                                text.Text = wert.ToString();
                            else if (rangeMax == 255 && inputMask)
                                text.Text = rangeMin.ToString() + "..." + MaskText;
                            else
                                text.Text = rangeMin.ToString() + "..." + rangeMax.ToString();
                            break;

                        // X2 prints two upper-case hex digits. For example, a lower bound of 10
                        // and an upper bound of 200 give "0x0A...0xC8".
                        case Common.Controls.TypByteFormatInputMode.Hex:
                            if (state == Common.Controls.TypeByteState.Value)
                                text.Text = "0x" + wert.ToString("X2");
                            else if (rangeMax == 255 && inputMask)
                                text.Text = "0x" + ((byte)rangeMin).ToString("X2") + "..." + MaskText;
                            else
                                text.Text = "0x" + ((byte)rangeMin).ToString("X2") + "...0x" + ((byte)rangeMax).ToString("X2");

                            break;

                        // Walks the mask from 0x80 down to 0x01, so the most significant bit comes
                        // first. For example, wert 5 gives "0b00000101". Only wert is shown here,
                        // not the range bounds.
                        case Common.Controls.TypByteFormatInputMode.Binary:
                            byte mask = 0x80;
                            StringBuilder strBuild = new StringBuilder();
                            for (int i = 0; i < 8; i++)
                            {
                                if ((wert & mask) == 0)
                                    strBuild.Append("0");
                                else
                                    strBuild.Append("1");
                                mask >>= 1;
                            }
                            text.Text = "0b" + strBuild.ToString();
                            break;

                        // Unlike the decimal branch, an upper bound of 255 shows MaskText here
                        // whether or not inputMask is set. A single value of 0xFF also shows
                        // MaskText.
                        case Common.Controls.TypByteFormatInputMode.Percent:
                            if (rangeMax == rangeMin)
                            {
                                if (wert < 0xff)
                                    text.Text = Common.DaliUtil.DimmkurveDaliToPercentString(wert);
                                else
                                    text.Text = MaskText;
                            }
                            else if (rangeMax == 255)
                                text.Text = Common.DaliUtil.DimmkurveDaliToPercentString((byte)rangeMin) + "..." + MaskText;
                            else
                                text.Text = Common.DaliUtil.DimmkurveDaliToPercentString((byte)rangeMin) + "..." + Common.DaliUtil.DimmkurveDaliToPercentString((byte)rangeMax);
                            break;

                        case Common.Controls.TypByteFormatInputMode.Address:
                            // Only bytes with bit 0 set and bit 7 clear are shown as addresses,
                            // and the address is the remaining bits shifted right by one. For
                            // example, 0x0B gives 0a05, or 0a06 with startWithOne. 0x0A has bit 0
                            // clear and shows "Error".
                            if ((wert & 0x81) != 1)
                            {
                                text.Text = "Error";
                            }
                            else
                            {
                                byte addressWert = (byte)(wert >> 1);
                                if (startWithOne)
                                    addressWert++;
                                text.Text = "0a" + addressWert.ToString("00");
                            }
                            break;
                    }
                    // Places the caret after the last character so that typing continues at the
                    // end of the shown text.
                    text.Select(text.Text.Length, 1);
                    lastText = text.Text;
                    break;
                case Common.Controls.TypeByteState.Value:
                    text.BackColor = textBackColor;
                    this.numericUpDown.BackColor = textBackColor;
                    this.numericUpDown.Enabled = true;
                    this.text.Enabled = true;
                    // 0xFF with the mask on shows the DC detection-off text under DC_Level, and
                    // MaskText otherwise. Without the mask, 0xFF is formatted normally, except in
                    // Percent, which still shows MaskText.
                    if ((wert == 0xff) && (inputMask == true))
                    {

                        if (levelType == LevelTypes.DC_Level)
                        {
                            text.Text = Common.Resource.GetString("IDS_DCDetectionOff");
                        }
                        else
                        {
                            text.Text = MaskText;
                        }
                    }
                    else
                    {
                        switch (inputMode)
                        {
                            case Common.Controls.TypByteFormatInputMode.Decimal:
                            default:
                                text.Text = wert.ToString();
                                break;

                            case Common.Controls.TypByteFormatInputMode.Hex:
                                text.Text = "0x" + wert.ToString("X2");
                                break;

                            case Common.Controls.TypByteFormatInputMode.Binary:
                                byte mask = 0x80;
                                StringBuilder strBuild = new StringBuilder();
                                for (int i = 0; i < 8; i++)
                                {
                                    if ((wert & mask) == 0)
                                        strBuild.Append("0");
                                    else
                                        strBuild.Append("1");
                                    mask >>= 1;
                                }
                                text.Text = "0b" + strBuild.ToString();
                                break;

                            case Common.Controls.TypByteFormatInputMode.Percent:
                                if (wert < 0xff)
                                    text.Text = Common.DaliUtil.DimmkurveDaliToPercentString(wert);
                                else
                                    text.Text = MaskText;
                                break;
                        }
                    }
                    text.Select(text.Text.Length, 1);
                    lastText = text.Text;
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Only decides whether the coming character is allowed. The value is parsed only on Enter,
        /// on Leave, or on a click after typing.
        /// </summary>
        private void text_KeyDown(object sender, KeyEventArgs e)
        {
            if (readOnly)
            {
                invalidKey = true;
                return;
            }

            keyHit = true;
            invalidKey = false;

            // Enter parses at once and raises OnKeyEnter. It then falls through the filters below
            // and ends as an invalid key, so text_KeyPress swallows its carriage-return character.
            if (e.KeyCode == Keys.Return)
            {
                ParseText();
                if (OnKeyEnter != null)
                {
                    OnKeyEnter(this);
                }
            }

            // All modi can use MASK
            if (inputMask)
            {
                // Lets the letters of "MASK" through in every mode. ParseText looks only for an m
                // to choose the mask value.
                if (e.KeyCode == Keys.M || e.KeyCode == Keys.A || e.KeyCode == Keys.S ||
                    e.KeyCode == Keys.K)
                    return;
            }

            // Binary allows only 0, 1, the B of the 0b prefix, and Backspace. Keys that produce no
            // character, such as arrows and Delete, raise no KeyPress, so marking them invalid
            // does not block them.
            if (inputMode == Common.Controls.TypByteFormatInputMode.Binary)
            {
                if (e.KeyCode == Keys.D0 || e.KeyCode == Keys.D1 || e.KeyCode == Keys.NumPad0 ||
                    e.KeyCode == Keys.NumPad1 || e.KeyCode == Keys.B || e.KeyCode == Keys.Back)
                    return;

                invalidKey = true;
                return;
            }

            // Every mode apart from Binary accepts digits from the top row and the number pad, and
            // Backspace.
            if ((e.KeyValue >= (int)Keys.D0 && e.KeyValue <= (int)Keys.D9) ||
                (e.KeyValue >= (int)Keys.NumPad0 && e.KeyValue <= (int)Keys.NumPad9) ||
                e.KeyCode == Keys.Back)
                return;

            // Hex adds the letters A to F and the X of the 0x prefix.
            if (inputMode == Common.Controls.TypByteFormatInputMode.Hex)
            {
                if ((e.KeyValue >= (int)Keys.A && e.KeyValue <= (int)Keys.F) ||
                    e.KeyCode == Keys.X)
                    return;
            }

            // Percent adds the decimal separator keys so fractions can be typed.
            if (inputMode == Common.Controls.TypByteFormatInputMode.Percent)
            {
                if (e.KeyCode == Keys.OemPeriod ||	// Europe only
                    e.KeyCode == Keys.Oemcomma ||	// Europe only
                    e.KeyCode == Keys.Decimal)		// US only
                    return;
            }

            invalidKey = true;
        }

        private void text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (invalidKey)
            {
                e.Handled = true; // ihre Zeichenanschlagbehandlung ausgeführt wurde
            }
        }

        /// <summary>
        /// Losing focus commits whatever was typed.
        /// </summary>
        private void text_Leave(object sender, EventArgs e)
        {
            ParseText();
        }

        private void text_MouseDown(object sender, MouseEventArgs e)
        {
            // Parses only if a key was typed since the last parse by this handler. keyHit is
            // cleared only here.
            if (keyHit)
            {
                ParseText();
                keyHit = false;
            }
        }

        /// <summary>
        /// Turns the typed text into wert and sets state to Value. It neither redraws the text nor
        /// raises OnWertChange. It returns early when readOnly is set, when a clear or invalid
        /// control still shows empty or IDS_Invalid text, or when the text equals the last render.
        /// </summary>
        private void ParseText()
        {
            if (readOnly)
                return;

            if ((state == Common.Controls.TypeByteState.Clear) ||
                (state == Common.Controls.TypeByteState.Invalid))
            {
                if (text.Text.Length == 0 ||
                    text.Text == Common.Resource.GetString("IDS_Invalid"))
                    return;
            }

            if (lastText == text.Text)
                return;

            string textStr = text.Text;
            int offset = 0;
            bool maskFlag = false;

            // Change to MASK
            if (inputMask)
            {
                if (textStr.IndexOf('m') >= 0 || textStr.IndexOf('M') >= 0)
                {
                    // The mask value skips the clamp below, so 0xFF is stored even when maxWert is
                    // lower.
                    wert = 0xff;
                    maskFlag = true;
                }
            }

            if (!maskFlag)
            {
                bool IsTextInRange = false;
                switch (inputMode)
                {
                    case Common.Controls.TypByteFormatInputMode.Decimal:
                        try
                        {
                            // Accepts only whole decimal numbers from 0 to 255. Text such as
                            // "256", "0x10" or "" throws and takes the catch path.
                            wert = byte.Parse(text.Text);
                            IsTextInRange = true;
                        }
                        catch
                        {
                            if (ignoreInvalidValues)
                            {
                                IsTextInRange = true;
                            }
                        }
                        break;

                    // Each character shifts the byte four bits left before its digit is added, and
                    // the shift is cut to eight bits. So "0x1A" gives 26 and "123" keeps only its
                    // last two digits, 0x23. Characters that are not hex digits add nothing but
                    // still shift.
                    case Common.Controls.TypByteFormatInputMode.Hex:
                        if (textStr.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                            offset = 2;

                        wert = 0;
                        for (int i = offset; i < textStr.Length; i++)
                        {
                            wert <<= 4;

                            if (textStr[i] >= '0' && textStr[i] <= '9')
                            {
                                wert += (byte)(textStr[i] - '0');
                                IsTextInRange = true;
                            }
                            else if (textStr[i] >= 'a' && textStr[i] <= 'f')
                            {
                                wert += (byte)(textStr[i] - 'a');
                                wert += 10;
                                IsTextInRange = true;
                            }
                            else if (textStr[i] >= 'A' && textStr[i] <= 'F')
                            {
                                wert += (byte)(textStr[i] - 'A');
                                wert += 10;
                                IsTextInRange = true;
                            }
                        }
                        break;

                    // Each character shifts the byte one bit left, and a 1 sets the low bit. So
                    // "0b101" gives 5, and only the last eight characters affect the result.
                    case Common.Controls.TypByteFormatInputMode.Binary:
                        if (textStr.StartsWith("0b", StringComparison.OrdinalIgnoreCase))
                            offset = 2;

                        wert = 0;
                        for (int i = offset; i < textStr.Length; i++)
                        {
                            wert <<= 1;

                            if (textStr[i] == '0')
                                IsTextInRange = true;

                            if (textStr[i] == '1')
                            {
                                wert |= 0x01;
                                IsTextInRange = true;
                            }
                        }
                        break;

                    // The percent text is turned into a number and then mapped to a byte through
                    // the inverse curve. Any exception leaves the flag false, so defaultWert is
                    // used.
                    case Common.Controls.TypByteFormatInputMode.Percent:
                        try
                        {

                            double prozent = Common.StringUtil.ProzentStringToDouble(text.Text, true);
                            wert = Common.DaliUtil.InverseDimmkurvePercentToDali(prozent);
                            IsTextInRange = true;
                        }
                        catch
                        { }
                        break;

                    // After the optional 0a prefix, the decimal address is parsed. With
                    // startWithOne it is lowered by one, then shifted left with bit 0 set. For
                    // example, "0a05" gives 0x0B, and with startWithOne "0a01" gives 0x01.
                    case Common.Controls.TypByteFormatInputMode.Address:
                        if (textStr.StartsWith("0a", StringComparison.OrdinalIgnoreCase))
                            offset = 2;
                        wert = 0;

                        try
                        {
                            wert = byte.Parse(text.Text.Substring(offset));
                            IsTextInRange = true;

                            if (startWithOne)
                                wert--;
                            wert <<= 1;
                            wert |= 0x01;

                        }
                        catch { }


                        break;
                }

                // No recognised digit gives defaultWert. Otherwise the result is clamped between
                // minWert and maxWert.
                if (!IsTextInRange)
                    wert = defaultWert;
                else
                    wert = (wert < minWert) ? minWert : ((wert > maxWert) ? maxWert : wert);
            }
            state = Common.Controls.TypeByteState.Value;

        }

        /// <summary>
        /// Shows or hides the mask item and separator, and copies inputMask into its check mark.
        /// Each allowed mode then becomes visible in a fixed order, and the first one allowed is
        /// checked and becomes inputMode. Check marks on items that are not chosen are not cleared
        /// here. With no filter bit set, inputMode stays as it was.
        /// </summary>
        void UpdateMenu()
        {

            menuItemMask.Visible = inputMaskEnable;
            toolStripSeperator.Visible = inputMaskEnable;
            menuItemMask.Checked = inputMask;

            bool validMode = false;

            if ((inputFilter & Common.Controls.TypByteFormatInputFilter.Decimal) != 0)
            {
                menuItemDecimal.Visible = true;
                validMode = true;
                menuItemDecimal.Checked = true;
                inputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            }
            else
                menuItemDecimal.Visible = false;

            if ((inputFilter & Common.Controls.TypByteFormatInputFilter.Percent) != 0)
            {
                menuItemPercent.Visible = true;
                if (!validMode)
                {
                    validMode = true;
                    menuItemPercent.Checked = true;
                    inputMode = Common.Controls.TypByteFormatInputMode.Percent;
                }
            }
            else
                menuItemPercent.Visible = false;

            if ((inputFilter & Common.Controls.TypByteFormatInputFilter.FadeRate) != 0)
            {
                menuItemFadeRate.Visible = true;
                if (!validMode)
                {
                    validMode = true;
                    menuItemFadeRate.Checked = true;
                    inputMode = Common.Controls.TypByteFormatInputMode.FadeRate;
                }
            }
            else
                menuItemFadeRate.Visible = false;

            if ((inputFilter & Common.Controls.TypByteFormatInputFilter.FadeTime) != 0)
            {
                menuItemFadeTime.Visible = true;
                if (!validMode)
                {
                    validMode = true;
                    menuItemFadeTime.Checked = true;
                    inputMode = Common.Controls.TypByteFormatInputMode.FadeTime;
                }
            }
            else
                menuItemFadeTime.Visible = false;

            if ((inputFilter & Common.Controls.TypByteFormatInputFilter.Hex) != 0)
            {
                menuItemHex.Visible = true;
                if (!validMode)
                {
                    validMode = true;
                    menuItemHex.Checked = true;
                    inputMode = Common.Controls.TypByteFormatInputMode.Hex;
                }
            }
            else
                menuItemHex.Visible = false;

            if ((inputFilter & Common.Controls.TypByteFormatInputFilter.Binary) != 0)
            {
                menuItemBinary.Visible = true;
                if (!validMode)
                {
                    validMode = true;
                    menuItemBinary.Checked = true;
                    inputMode = Common.Controls.TypByteFormatInputMode.Binary;
                }
            }
            else
                menuItemBinary.Visible = false;

            if ((inputFilter & Common.Controls.TypByteFormatInputFilter.Address) != 0)
            {
                menuItemAddress.Visible = true;
                if (!validMode)
                {
                    validMode = true;
                    menuItemAddress.Checked = true;

                    // When Address is the first allowed mode, the mask item is forced visible and
                    // checked even if inputMaskEnable is false. inputMask itself is not changed.
                    menuItemMask.Visible = true;
                    menuItemMask.Checked = true;

                    inputMode = Common.Controls.TypByteFormatInputMode.Address;
                }
            }
            else
                menuItemAddress.Visible = false;
        }

        /// <summary>
        /// Checks the decimal item first, so MenuItemDecimal_Click takes its branch that unchecks
        /// every other mode and then re-renders.
        /// </summary>
        void SetDefaultInputMode()
        {
            menuItemDecimal.Checked = true;
            MenuItemDecimal_Click(null, null);
        }

        /// <summary>
        /// Copies the item's check mark into inputMask and redraws, so a stored 0xFF switches
        /// between MaskText and a number.
        /// </summary>
        void MenuItemMask_Click(object sender, System.EventArgs e)
        {
            inputMask = menuItemMask.Checked;
            DlgUpdate();
        }
        #endregion

        #region Komponente
        /// <summary>
        /// Off the UI thread, the method calls itself through Invoke. Setting Value raises the
        /// spinner's ValueChanged event, which numericUpDown_ValueChanged ignores unless
        /// UpDownChanged is true. When the assignment throws, the catch only pulls a spinner value
        /// at or above Maximum back to Maximum.
        /// </summary>
        void setAnzeige(byte wert, System.Windows.Forms.NumericUpDown tag)
        {
            try // this is a temp solution
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new SetValueCallback(this.setAnzeige), new object[] { wert, tag });
                }
                else
                {
                    tag.Value = (decimal)wert;
                }
            }
            catch
            {
                if (tag.Value >= tag.Maximum)
                    tag.Value = tag.Maximum;
            }
        }


        /// <summary>
        /// Inside this method, text is the string parameter and hides the text box field. Any
        /// exception is swallowed, so a failed write leaves the old text in place.
        /// </summary>
        void SETText(string text, System.Windows.Forms.TextBox name)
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
            { }
        }
        #endregion

        /// <summary>
        /// Percent re-renders through ToString. That also reassigns Wert and the spinner in the
        /// Value state. The hex, binary, address and fade handlers redraw through DlgUpdate
        /// instead. Unchecking Percent returns to Decimal.
        /// </summary>
        void MenuItemPercent_Click(object sender, System.EventArgs e)
        {
            if (menuItemPercent.Checked)
            {
                menuItemFadeRate.Checked = false;
                menuItemFadeTime.Checked = false;
                menuItemDecimal.Checked = false;
                menuItemHex.Checked = false;
                menuItemBinary.Checked = false;
                menuItemAddress.Checked = false;
            inputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.ToString();
            }
            else
                SetDefaultInputMode();
        }

        /// <summary>
        /// FadeTime has no format of its own in DlgUpdate, so the value is shown as decimal.
        /// </summary>
        void menuItemFadeTime_Click(object sender, EventArgs e)
        {
            if (menuItemFadeTime.Checked)
            {
                menuItemPercent.Checked = false;
                menuItemFadeRate.Checked = false;
                menuItemDecimal.Checked = false;
                menuItemHex.Checked = false;
                menuItemBinary.Checked = false;
                menuItemAddress.Checked = false;
                inputMode = Common.Controls.TypByteFormatInputMode.FadeTime;
                DlgUpdate();
            }
            else
            {
                SetDefaultInputMode();
            }
        }

        void menuItemFadeRate_Click(object sender, EventArgs e)
        {
            if (menuItemFadeRate.Checked)
            {
                menuItemPercent.Checked = false;
                menuItemFadeTime.Checked = false;
                menuItemDecimal.Checked = false;
                menuItemHex.Checked = false;
                menuItemBinary.Checked = false;
                menuItemAddress.Checked = false;
                inputMode = Common.Controls.TypByteFormatInputMode.FadeRate;
                DlgUpdate();
            }
            else
            {
                SetDefaultInputMode();
            }
        }

        /// <summary>
        /// Decimal cannot be left unchecked: a click that cleared it checks it again. When it was
        /// already checked, as through SetDefaultInputMode, every other mode is unchecked. Either
        /// way the mode becomes Decimal and the text is rendered through ToString.
        /// </summary>
        void MenuItemDecimal_Click(object sender, EventArgs e)
        {
            if (!menuItemDecimal.Checked)
            {
                menuItemDecimal.Checked = true;
            }
            else
            {
                menuItemPercent.Checked = false;
                menuItemFadeRate.Checked = false;
                menuItemFadeTime.Checked = false;
                menuItemHex.Checked = false;
                menuItemBinary.Checked = false;
                menuItemAddress.Checked = false;
            }
            this.inputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.ToString();
        }

        void MenuItemHex_Click(object sender, System.EventArgs e)
        {
            if (menuItemHex.Checked)
            {
                menuItemPercent.Checked = false;
                menuItemFadeRate.Checked = false;
                menuItemFadeTime.Checked = false;
                menuItemDecimal.Checked = false;
                menuItemBinary.Checked = false;
                menuItemAddress.Checked = false;
                inputMode = Common.Controls.TypByteFormatInputMode.Hex;
                DlgUpdate();
            }
            else
                SetDefaultInputMode();
        }

        void MenuItemBinary_Click(object sender, System.EventArgs e)
        {

            if (menuItemBinary.Checked)
            {
                menuItemPercent.Checked = false;
                menuItemFadeRate.Checked = false;
                menuItemFadeTime.Checked = false;
                menuItemDecimal.Checked = false;
                menuItemHex.Checked = false;
                menuItemAddress.Checked = false;
                inputMode = Common.Controls.TypByteFormatInputMode.Binary;
                DlgUpdate();
            }
            else
                SetDefaultInputMode();
        }

        void MenuItemAddress_Click(object sender, System.EventArgs e)
        {

            if (menuItemAddress.Checked)
            {
                menuItemPercent.Checked = false;
                menuItemFadeRate.Checked = false;
                menuItemFadeTime.Checked = false;
                menuItemDecimal.Checked = false;
                menuItemHex.Checked = false;
                menuItemBinary.Checked = false;
                inputMode = Common.Controls.TypByteFormatInputMode.Address;
                DlgUpdate();
            }
            else
                SetDefaultInputMode();
        }

        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Reacts only while a key or mouse button is held on the spinner. It collapses the
            // range to the spinner value and re-renders. DisplayChanged fires only when the
            // control's Tag is set.
            if (UpDownChanged)
            {
                this.rangeMax = this.rangeMin = this.numericUpDown.Value;
                SETText(this.ToString(), this.text);
                if ((DisplayChanged != null) && (this.Tag != null))
                {

                    DisplayChanged(this.Tag.ToString(), (byte)this.rangeMin);
                }
            }
        }



        /// <summary>
        /// Steps by whole notches regardless of the spinner's Increment. For example, a delta of
        /// -120 gives -1. The result is clamped to the spinner's Minimum and Maximum. Marking the
        /// event handled stops the wheel from also scrolling a parent. readOnly is not checked
        /// here.
        /// </summary>
        void OnMouseWheel(object sender, MouseEventArgs e)
        {
            int nCount = (e.Delta / WHEEL_DELTA);
            HandledMouseEventArgs hme = e as HandledMouseEventArgs;
            if (hme != null) hme.Handled = true;

            this.numericUpDown.Value = Math.Max(
                this.numericUpDown.Minimum,
                Math.Min(
                    this.numericUpDown.Maximum,
                    this.numericUpDown.Value + nCount));

            // The event, the range collapse and the text redraw happen only when OnWertChange has
            // a subscriber. Without one, the spinner moves but the overlay text keeps its old
            // value.
            if (OnWertChange != null)
            {
                OnWertChange(this, (byte)(this.numericUpDown.Value));
                this.rangeMax = this.rangeMin = this.numericUpDown.Value;
                SETText(this.ToString(), this.text);
            }

        }



        void numericUpDown_Click(object sender, EventArgs e)
        {

            // A click on the spinner reports its current value and redraws the text, but only when
            // OnWertChange has a subscriber.
            if (OnWertChange != null)
            {
                OnWertChange(this, (byte)(this.numericUpDown.Value));
                this.rangeMax = this.rangeMin = this.numericUpDown.Value;
                SETText(this.ToString(), this.text);
            }
        }

        private void numericUpDown_KeyDown(object sender, KeyEventArgs e)
        {
            // Opens the window in which spinner value changes raise DisplayChanged. Key or mouse
            // release closes it again.
            this.UpDownChanged = true;
        }

        private void numericUpDown_KeyUp(object sender, KeyEventArgs e)
        {
            // This runs on the release of any key, not only the arrow keys, and reports the
            // spinner's current value.
            this.UpDownChanged = false;
            if (OnWertChange != null)
            {
                OnWertChange(this, (byte)(this.numericUpDown.Value));
            }
        }

        private void numericUpDown_MouseDown(object sender, MouseEventArgs e)
        {
            this.UpDownChanged = true;
        }

        private void numericUpDown_MouseUp(object sender, MouseEventArgs e)
        {
            // Closes the change window and reports the value left after the mouse interaction.
            this.UpDownChanged = false;
            if (OnWertChange != null)
            {
                OnWertChange(this, (byte)(this.numericUpDown.Value));
            }
        }
        



    }
}
