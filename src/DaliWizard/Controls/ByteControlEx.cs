/*
 * A WinForms user control that pairs a ByteControl text field with a narrow NumericUpDown spinner
 * (0–255) and small Query, Send and Recall buttons. It reports user actions through
 * OnValueChanged, passing the spinner value as a byte and a ButtonClicked tag. The two inputs
 * mirror each other: ByteControl changes are copied into the spinner, and spinner changes are
 * copied back into the ByteControl. The view flag marks a spinner change as coming from code or
 * from the ByteControl, so that change is not reported as IntWert. StartValue's sendDirect flag
 * decides whether spinner edits and releases are reported at all.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Common.Controls;

namespace DaliWizard.Controls
{
    public class ByteControlEx : UserControl
    {
        private IContainer components;
        public Button button_Query;
        public Button button_Send;
        private Button button_Recall;
        private NumericUpDown numeric_Input;
        private ByteControl byteControl_Input;
        private ToolTip toolTipButtons;

        public ByteControlEx()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Raised with true on spinner MouseDown and KeyDown, and with false on the matching
        /// MouseUp and KeyUp, so subscribers can bracket a press.
        /// </summary>
        public event BTimerStart OnBTimerStart;
        /// <summary>
        /// Subscribers receive Convert.ToByte of the spinner value together with the action that
        /// produced it.
        /// </summary>
        public event ByteControlExValueChanged OnValueChanged;

        public delegate void ByteControlExValueChanged(byte wert, ButtonClicked button);
        public delegate void BTimerStart(Boolean timerStart);

        /// <summary>
        /// Set before the spinner value is changed from code or from the ByteControl, so
        /// numeric_Input_ValueChanged skips one IntWert notification and then clears the flag.
        /// </summary>
        private bool view;
        /// <summary>
        /// Assigned only by StartValue; gates IntWert notifications and the SendBut sent on spinner
        /// mouse or key release.
        /// </summary>
        private bool sendDirect2;

        public Button Button_Send => this.button_Send;

        public Button Button_Recall => this.button_Recall;

        public Button Button_Query => this.button_Query;

        public NumericUpDown Numeric_Input => this.numeric_Input;

        public ByteControl ByteControl_Input => this.byteControl_Input;

        /// <summary>
        /// Each flag sets both Enabled and Visible, so a hidden button is also disabled;
        /// ControlEnable can later re-enable it without showing it.
        /// </summary>
        public void StartValue(string minus, bool query, bool store, bool recall, bool sendDirect)
        {
            this.button_Query.Enabled = query;
            this.button_Query.Visible = query;
            this.button_Send.Enabled = store;
            this.button_Send.Visible = store;
            this.button_Recall.Enabled = recall;
            this.button_Recall.Visible = recall;
            this.sendDirect2 = sendDirect;
        }

        public enum ButtonClicked
        {
            QueryBut,
            IntWert,
            SendBut,
            RecallBut,
            Command
        }

        /// <summary>
        /// Placeholder texts leave the spinner untouched. Any other text must parse as a decimal,
        /// because this conversion is outside a try. Values above Maximum are clamped, e.g. "300"
        /// with Maximum 255 displays 255. A value below Minimum is rejected by the spinner, and
        /// setAnzeige discards the exception.
        /// </summary>
        public void Vorbelegung(string wert)
        {
            if ((wert != "---") &&
            (wert != "--") &&
            (wert != "-") &&
            (wert != string.Empty) &&
            (wert != "MASK") &&
            (wert != "??"))
            {

                if (Convert.ToDecimal(wert) > (Decimal)this.numeric_Input.Maximum)
                {
                    this.setAnzeige(Convert.ToString(this.numeric_Input.Maximum), this.numeric_Input);
                }
                else
                {
                    this.setAnzeige(wert, this.numeric_Input);
                }
            }
        }

        /// <summary>
        /// view is set before Value is assigned, so a viewOnly update does not echo back as
        /// IntWert. When valid is false, only the ByteControl is marked invalid and the spinner
        /// keeps its old value.
        /// </summary>
        public void SendValidByte(ValidByte validwert, bool valid, bool viewOnly)
        {
            this.view = viewOnly;
            if (valid)
            {
                this.byteControl_Input.SetValidByte = (ValidByte)validwert;
                this.numeric_Input.Value = validwert.Wert;
            }
            else
                this.byteControl_Input.Invalid();
        }


        /// <summary>
        /// The spinner is updated through setAnzeige, so it is marshalled onto the UI thread. When
        /// valid is false the ByteControl is cleared rather than marked invalid.
        /// </summary>
        public void SendValidByte(Byte wert, bool valid, bool viewOnly)
        {
            this.view = viewOnly;
            if (valid)
            {
                this.byteControl_Input.Wert = wert;
                this.setAnzeige(Convert.ToString(wert), numeric_Input);
            }
            else
                byteControl_Input.Clear();
        }

        /// <summary>
        /// Only Enabled changes here; Visible stays as StartValue left it. parInput governs both
        /// input controls together.
        /// </summary>
        public void ControlEnable(bool parQuery, bool parSend, bool parRecall, bool parInput)
        {
            this.button_Query.Enabled = parQuery;
            this.button_Send.Enabled = parSend;
            this.button_Recall.Enabled = parRecall;
            this.numeric_Input.Enabled = parInput;
            this.byteControl_Input.Enabled = parInput;
        }

        /// <summary>
        /// Each value names the buttons that are left out of the option helper: Send_N_Recall (5 =
        /// Send 4 + Recall 1) registers only Query, and All registers all three buttons.
        /// </summary>
        public enum EnableType
        {
            All = 0,
            Recall = 1,
            Query = 2,
            Send = 4,
            Send_N_Recall = 5
        }
        /// <summary>
        /// Only the Send button can be registered as a configuration command; Query and Recall are
        /// always registered as ordinary commands. A value outside EnableType matches no case and
        /// registers nothing.
        /// </summary>
        public void SetOptionControlHelper(OptionControlHelper optionControlHelper, bool sendButtonIsConfigurationCommand, EnableType enableRecall)
        {
            switch (enableRecall)
            {
                case EnableType.All:
                    if (sendButtonIsConfigurationCommand)
                    {
                        optionControlHelper.AddConfigurationCommandControl(this.button_Send, OptionControlBehaviour.Enabled);
                    }
                    else
                    {
                        optionControlHelper.AddCommandControl(this.button_Send, OptionControlBehaviour.Enabled);
                    }
                    optionControlHelper.AddCommandControl(this.button_Query, OptionControlBehaviour.Enabled);
                    optionControlHelper.AddCommandControl(this.button_Recall, OptionControlBehaviour.Enabled);
                    break;
                case EnableType.Send_N_Recall:
                    optionControlHelper.AddCommandControl(this.button_Query, OptionControlBehaviour.Enabled);
                    break;
                case EnableType.Recall:
                    if (sendButtonIsConfigurationCommand)
                    {
                        optionControlHelper.AddConfigurationCommandControl(this.button_Send, OptionControlBehaviour.Enabled);
                        optionControlHelper.AddCommandControl(this.button_Query, OptionControlBehaviour.Enabled);
                    }
                    else
                    {
                        optionControlHelper.AddCommandControl(this.button_Send, OptionControlBehaviour.Enabled);
                        optionControlHelper.AddCommandControl(this.button_Query, OptionControlBehaviour.Enabled);
                    }
                    break;
                case EnableType.Query:
                    if (sendButtonIsConfigurationCommand)
                    {
                        optionControlHelper.AddConfigurationCommandControl(this.button_Send, OptionControlBehaviour.Enabled);
                        optionControlHelper.AddCommandControl(this.button_Recall, OptionControlBehaviour.Enabled);
                    }
                    else
                    {
                        optionControlHelper.AddCommandControl(this.button_Send, OptionControlBehaviour.Enabled);
                        optionControlHelper.AddCommandControl(this.button_Recall, OptionControlBehaviour.Enabled);
                    }
                    break;
                case EnableType.Send:
                    optionControlHelper.AddCommandControl(this.button_Query, OptionControlBehaviour.Enabled);
                    optionControlHelper.AddCommandControl(this.button_Recall, OptionControlBehaviour.Enabled);
                    break;
            }
        }

        /// <summary>
        /// Any exception from the byte conversion or from a subscriber is discarded by the empty
        /// catch.
        /// </summary>
        void button_Query_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.OnValueChanged != null)
                    this.OnValueChanged(Convert.ToByte(this.numeric_Input.Value), ButtonClicked.QueryBut);
            }
            catch { }
        }

        /// <summary>
        /// The ByteControl is updated first. Its OnWertChange then finds both values equal and does
        /// nothing, so the two inputs do not loop. An IntWert is sent only when sendDirect is on
        /// and the change did not come with view set.
        /// </summary>
        private void numeric_Input_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                this.byteControl_Input.Wert = Convert.ToByte(this.numeric_Input.Value);

                if (this.sendDirect2 && this.OnValueChanged != null)
                {
                    if (!this.view)
                        this.OnValueChanged(Convert.ToByte(this.numeric_Input.Value), ButtonClicked.IntWert);
                    this.view = false;
                }
            }
            catch { }
        }



        void button_Send_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.OnValueChanged != null)
                    this.OnValueChanged(Convert.ToByte(this.numeric_Input.Value), ButtonClicked.SendBut);
            }
            catch { }
        }



        void button_Recall_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.OnValueChanged != null)
                    this.OnValueChanged(Convert.ToByte(this.numeric_Input.Value), ButtonClicked.RecallBut);
            }
            catch { }
        }


        private delegate void SetWertCallback(string wert, ByteControl tag);
        private void setAnzeige(string wert, ByteControl tag)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetWertCallback d = new SetWertCallback(this.setAnzeige);
                    this.Invoke(d, new object[] { wert, tag });
                }
            }
            catch { }
        }

        private delegate void SetWertCallback3(string wert, NumericUpDown tag);
        /// <summary>
        /// Off the UI thread this calls itself through Invoke. On the UI thread it parses the text;
        /// parse errors and out-of-range values are swallowed, leaving Value unchanged.
        /// </summary>
        private void setAnzeige(string wert, NumericUpDown tag)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetWertCallback3 d = new SetWertCallback3(this.setAnzeige);
                    this.Invoke(d, new object[] { wert, tag });
                }
                else
                {
                    tag.Value = Convert.ToDecimal(wert);
                }
            }
            catch { }
        }

        private delegate void SetWertCallbackmin(int min, NumericUpDown tag);
        /// <summary>
        /// Same marshalling pattern for Minimum. Per NumericUpDown, raising Minimum above the
        /// current Value moves Value up, which raises ValueChanged.
        /// </summary>
        private void setEingabemin(int wert, NumericUpDown tag)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetWertCallbackmin d = new SetWertCallbackmin(this.setEingabemin);
                    this.Invoke(d, new object[] { wert, tag });
                }
                else
                {
                    tag.Minimum = wert;
                }
            }
            catch { }
        }

        private delegate void SetWertCallbackmax(int max, NumericUpDown tag);
        /// <summary>
        /// Same marshalling pattern for Maximum. A maximum above 255 lets Value exceed a byte, and
        /// Convert.ToByte in the handlers then throws inside their catch, so no event is sent.
        /// </summary>
        private void setEingabemax(int wert, NumericUpDown tag)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    SetWertCallbackmax d = new SetWertCallbackmax(this.setEingabemax);
                    this.Invoke(d, new object[] { wert, tag });
                }
                else
                {
                    tag.Maximum = wert;
                }
            }
            catch { }
        }

        /// <summary>
        /// Clears view so the next spinner change is treated as a user edit. The assignment raises
        /// ValueChanged only if the two inputs still differ.
        /// </summary>
        private void byteControl_Input_Leave(object sender, EventArgs e)
        {
            this.view = false;
            this.numeric_Input.Value = Convert.ToDecimal(this.byteControl_Input.Wert);
        }

        /// <summary>
        /// The comparison stops the spinner-to-ByteControl echo. view marks the resulting spinner
        /// change so it is not reported as IntWert.
        /// </summary>
        private void byteControl_Input_OnWertChange_1(object sender, Byte wert)
        {
            if (Convert.ToDecimal(this.byteControl_Input.Wert) != this.numeric_Input.Value)
            {
                this.view = true;
                this.numeric_Input.Value = Convert.ToDecimal(this.byteControl_Input.Wert);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the tooltip, before the base control
        /// releases its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The spinner's Maximum of 255 and its default Minimum of 0 keep Value in byte range, so
        /// the Convert.ToByte calls in the handlers succeed. The 18-pixel-wide spinner sits between
        /// the ByteControl and the Send button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.button_Query = new Button();
            this.button_Recall = new Button();
            this.button_Send = new Button();
            this.numeric_Input = new NumericUpDown();
            this.toolTipButtons = new System.Windows.Forms.ToolTip(this.components);
            this.byteControl_Input = new ByteControl();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Input)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Query
            // 
            this.button_Query.BackColor = SystemColors.Window;
            this.button_Query.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.button_Query.ForeColor = Color.Green;
            this.button_Query.Location = new Point(1, 3);
            this.button_Query.Name = "button_Query";
            this.button_Query.Size = new Size(20, 20);
            this.button_Query.TabIndex = 62;
            this.button_Query.Tag = "Query";
            this.button_Query.Text = "?";
            this.button_Query.UseVisualStyleBackColor = false;
            this.button_Query.Click += new System.EventHandler(this.button_Query_Click);
            // 
            // button_Recall
            // 
            this.button_Recall.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button_Recall.BackColor = Color.Transparent;
            this.button_Recall.Location = new Point(106, 3);
            this.button_Recall.Name = "button_Recall";
            this.button_Recall.Size = new Size(20, 20);
            this.button_Recall.TabIndex = 65;
            this.button_Recall.Tag = "Recall";
            this.button_Recall.UseVisualStyleBackColor = false;
            this.button_Recall.Visible = false;
            this.button_Recall.Click += new System.EventHandler(this.button_Recall_Click);
            // 
            // button_Send
            // 
            this.button_Send.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.button_Send.Location = new Point(87, 3);
            this.button_Send.Name = "button_Send";
            this.button_Send.Size = new Size(20, 20);
            this.button_Send.TabIndex = 64;
            this.button_Send.Tag = "Send";
            this.button_Send.Text = " ";
            this.button_Send.UseVisualStyleBackColor = true;
            this.button_Send.Click += new System.EventHandler(this.button_Send_Click);
            // 
            // numeric_Input
            // 
            this.numeric_Input.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.numeric_Input.Location = new Point(69, 3);
            this.numeric_Input.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numeric_Input.Name = "numeric_Input";
            this.numeric_Input.Size = new Size(18, 22);
            this.numeric_Input.TabIndex = 63;
            this.numeric_Input.Tag = "Eingabe";
            this.numeric_Input.ValueChanged += new System.EventHandler(this.numeric_Input_ValueChanged);
            this.numeric_Input.KeyDown += new KeyEventHandler(numeric_Input_KeyDown);
            this.numeric_Input.KeyUp += new KeyEventHandler(numeric_Input_KeyUp);
            this.numeric_Input.MouseDown += new MouseEventHandler(numeric_Input_MouseDown);
            this.numeric_Input.MouseUp += new MouseEventHandler(numeric_Input_MouseUp);
            // 
            // toolTipButtons
            // 
            this.toolTipButtons.Popup += toolTipButtons_Popup;
            // 
            // byteControl_Input
            // 
            this.byteControl_Input.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.byteControl_Input.BackColor = Color.Transparent;
            this.byteControl_Input.ChangeByOption = ByteControl.TypeChangeByOption.nothing;
            this.byteControl_Input.ClearTextBackColor = Color.DarkGray;
            this.byteControl_Input.DefaultWert = ((byte)(255));
            this.byteControl_Input.IgnoreInvalidValues = true;
            this.byteControl_Input.InputFilter = TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_Input.InputMask = true;
            this.byteControl_Input.InputMaskEnable = true;
            this.byteControl_Input.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_Input.InvalidTextBackColor = Color.LightBlue;
            this.byteControl_Input.Location = new Point(21, 3);
            this.byteControl_Input.MaxWert = 255;
            this.byteControl_Input.MinimumSize = new Size(20, 20);
            this.byteControl_Input.MinWert = 0;
            this.byteControl_Input.Name = "byteControl_Input";
            this.byteControl_Input.ReadOnly = false;
            this.byteControl_Input.ShowDisableForMask = false;
            this.byteControl_Input.ShowInvalid = true;
            this.byteControl_Input.Size = new Size(47, 20);
            this.byteControl_Input.StartWithOne = false;
            this.byteControl_Input.TabIndex = 0;
            this.byteControl_Input.Tag = "Eingabe";
            this.byteControl_Input.TextBackColor = Color.White;
            this.byteControl_Input.Valid = false;
            this.byteControl_Input.ValidEnable = false;
            this.byteControl_Input.Wert = ((byte)(0));
            this.byteControl_Input.OnWertChange += new WertByteChangeEventHandler(this.byteControl_Input_OnWertChange_1);
            this.byteControl_Input.Leave += new System.EventHandler(this.byteControl_Input_Leave);
            // 
            // ByteControlEx
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.button_Recall);
            this.Controls.Add(this.button_Send);
            this.Controls.Add(this.numeric_Input);
            this.Controls.Add(this.button_Query);
            this.Controls.Add(this.byteControl_Input);
            this.Name = "ByteControlEx";
            this.Size = new Size(129, 26);
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Input)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Starts the external timer while a mouse button is held on the spinner.
        /// </summary>
        private void numeric_Input_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.OnBTimerStart != null)
                this.OnBTimerStart(true);
        }

        /// <summary>
        /// On release, the final value is sent as SendBut, but only when the Query button is
        /// visible and sendDirect is on. Both of these come from StartValue.
        /// </summary>
        private void numeric_Input_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.OnBTimerStart != null)
                this.OnBTimerStart(false);

            if (this.OnValueChanged != null && this.button_Query.Visible && this.sendDirect2)
                this.OnValueChanged(Convert.ToByte(this.numeric_Input.Value), ButtonClicked.SendBut);
        }

        /// <summary>
        /// Starts the external timer while a key is held in the spinner.
        /// </summary>
        private void numeric_Input_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.OnBTimerStart != null)
                this.OnBTimerStart(true);
        }

        /// <summary>
        /// Mirrors MouseUp: stops the timer, then sends SendBut under the same Query-visible and
        /// sendDirect condition.
        /// </summary>
        private void numeric_Input_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.OnBTimerStart != null)
                this.OnBTimerStart(false);

            if (this.OnValueChanged != null && this.button_Query.Visible && this.sendDirect2)
                this.OnValueChanged(Convert.ToByte(this.numeric_Input.Value), ButtonClicked.SendBut);
        }

        /// <summary>
        /// Chooses the title by control name prefix. Popups for any other control return without
        /// changing the title, so they keep the last title set.
        /// </summary>
        private void toolTipButtons_Popup(object sender, PopupEventArgs e)
        {
            if (e.AssociatedControl.Name.StartsWith("button_Query"))
                (sender as ToolTip).ToolTipTitle = Resource.GetString("IDS_DescriptionRequestValue");
            else if (e.AssociatedControl.Name.StartsWith("button_Send"))
                (sender as ToolTip).ToolTipTitle = Resource.GetString("IDS_DescriptionSendValue");
            else return;
        }

    }
}
