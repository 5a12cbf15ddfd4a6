/*
 * A Windows Forms user control for setting up a blink sequence on DALI control gear and starting
 * or stopping it. The settings are two levels, an interval, an optional background level and a
 * min/max checkbox. Every setting change goes out as a (Blinkstate, value) pair through
 * OnBlinkValueChange. The gear side reports back in two ways: through the static
 * ControlGearContainer.OnBlinkLedChange event into LedState, which drives the LED, the button and
 * the on flag, and through "active" messages from ControlGearBlinkCenter.controlGearBlink, which
 * lock the inputs. Each level exists both as a NumericUpDown and as a ByteControl. The up-down's
 * ValueChanged copies its value to the byte control, and the byte control's Leave copies back.
 * Each value handler also writes the current values into the persistent data object once
 * SetPersitentData has supplied one.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using Common;
using DaliCommunication;
using DaliControlGear;
using static Common.Controls.Led;
#endregion


namespace DaliWizard.Controls
{
	public class BlinkControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The interval list runs from this bound up to MaximumBlinkTime in DifferenceBlinkTime
		/// steps. With 1.0, 10.0 and 0.5 that gives 19 entries, "1.0 s" through "10.0 s", and index
		/// 2 is "2.0 s".
		/// </summary>
		private const double MinimumBlinkTime = 1.0;
		private const double MaximumBlinkTime = 10.0;
		private const double DifferenceBlinkTime =  0.5;
		/// <summary>
		/// When custom levels are used and they differ by less than this many percent after the
		/// dim-curve conversion, starting logs an info message. The blink is still started.
		/// </summary>
		private const double MinimalDifferenceInPercent = 5.0;
		private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox BlinkgroupBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_Highlevel;
        private System.Windows.Forms.NumericUpDown blinklowUD;
        private System.Windows.Forms.NumericUpDown blinkhighUD;
        private System.Windows.Forms.Button blinkButton;
        private System.Windows.Forms.Label label3;
        private Common.Controls.MagicLed led1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label_Background;
        private System.Windows.Forms.NumericUpDown BackLightUD;
        private CheckBox BackLevelCheckBox;
        private Common.Controls.ByteControl backLightByteControl;
        private CheckBox LevelMinMaxCheckBox;
        private Common.Controls.ByteControl blinkHighByteControl;
        private Common.Controls.ByteControl blinkLowByteControl;
        private DaliControlGear.Controls.ControlGearBlinkControl controlGearBlinkControl1;
        private ComboBox comboBoxByteDictionaryControl_BlinkTime;

		/// <summary>
		/// Holds the last state LedState received. It is reset to noState just before an
		/// unsupported state throws.
		/// </summary>
		public DaliControlGear.ControlGearBlink.Blinkstate blinkChange = DaliControlGear.ControlGearBlink.Blinkstate.noState;

		/// <summary>
		/// True while this control considers a blink running. BlinkBut_Click and the start and stop
		/// reports in LedState set it. BlinkStop and BlinkAdressChange only act while it is true.
		/// </summary>
		private bool on = false;
		private RightManagementChecker access = new RightManagementChecker();

        /// <summary>
        /// Stays null until SetPersitentData accepts an object. GetDataFromControls skips its
        /// writes while it is null.
        /// </summary>
        private BlinkControl_PersistentData dataPersistent = null;

        private DaliCommunication.DaliUnit_Base daliUnit;

		#region Constructor/Dispose
		public BlinkControl()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
            InitializeComponent();
            // The event is static, so it holds a reference to this instance until Dispose removes
            // the handler.
            DaliControlGear.ControlGearContainer.OnBlinkLedChange += new DaliControlGear.ControlGearContainer.BlinkLedChanged(LedState);

            led1.blinkDelegation += new Common.Controls.MagicLed.BlinkDelegation(BlinkDelegation);
            led1.State = Common.Controls.Led.LedState.Off;
            // This fires LevelMinMaxCheckBox_CheckedChanged, which disables the level inputs.
            // Nothing is sent because no listener exists yet.
            this.LevelMinMaxCheckBox.Checked = true;
            this.label3.Text = Common.Resource.GetString("IDS_IntervalTime") + " [s]";
            // The byte control gets 170 first, so the following ValueChanged on BackLightUD
            // (designer value 1 to 170) finds both equal and copies nothing. blinkhighUD and
            // blinklowUD start at 0, so their handlers copy 254 and 85 into their byte controls.
            this.backLightByteControl.Wert = 170;
            this.BackLightUD.Value = 170;
            this.blinkhighUD.Value = 254;
            this.blinklowUD.Value = 85;

            // Routes change messages from the shared blink object into DlgChangeMessage. Dispose
            // disconnects it.
            this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "BlinkControl");
            this.messageListenerHelper.SingleConnect(ControlGearBlinkCenter.controlGearBlink);

            for (double i = MinimumBlinkTime; i <= MaximumBlinkTime; i += DifferenceBlinkTime)
            {
                this.comboBoxByteDictionaryControl_BlinkTime.Items.Add((i).ToString("F1") + " s");
            }
            // Selects "2.0 s". The resulting timeChanged reaches nobody because no one has
            // subscribed yet.
            this.comboBoxByteDictionaryControl_BlinkTime.SelectedIndex = 2;
		}

		#endregion

		#region Controls
		/// <summary>
		/// Removing with a new delegate works because delegate equality compares target and method.
		/// Without this the static event would keep the disposed control alive.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				DaliControlGear.ControlGearContainer.OnBlinkLedChange -= new DaliControlGear.ControlGearContainer.BlinkLedChanged(LedState);
				if (messageListenerHelper != null)
					messageListenerHelper.Disconnect();
			}
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. BackLightUD starts disabled with value 1, the up-downs allow 0 to 254,
		/// and the byte controls take percent input over 0 to 254.
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Common.Controls.LedColorType ledColorType1 = new Common.Controls.LedColorType();
            this.BlinkgroupBox = new System.Windows.Forms.GroupBox();
            this.comboBoxByteDictionaryControl_BlinkTime = new System.Windows.Forms.ComboBox();
            this.led1 = new Common.Controls.MagicLed();
            this.controlGearBlinkControl1 = new DaliControlGear.Controls.ControlGearBlinkControl();
            this.blinkHighByteControl = new Common.Controls.ByteControl();
            this.blinkLowByteControl = new Common.Controls.ByteControl();
            this.LevelMinMaxCheckBox = new System.Windows.Forms.CheckBox();
            this.backLightByteControl = new Common.Controls.ByteControl();
            this.BackLevelCheckBox = new System.Windows.Forms.CheckBox();
            this.label_Background = new System.Windows.Forms.Label();
            this.BackLightUD = new System.Windows.Forms.NumericUpDown();
            this.blinkButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_Highlevel = new System.Windows.Forms.Label();
            this.blinklowUD = new System.Windows.Forms.NumericUpDown();
            this.blinkhighUD = new System.Windows.Forms.NumericUpDown();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BlinkgroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BackLightUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blinklowUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blinkhighUD)).BeginInit();
            this.SuspendLayout();
            // 
            // BlinkgroupBox
            // 
            this.BlinkgroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BlinkgroupBox.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BlinkgroupBox.BackColor = System.Drawing.Color.Transparent;
            this.BlinkgroupBox.Controls.Add(this.comboBoxByteDictionaryControl_BlinkTime);
            this.BlinkgroupBox.Controls.Add(this.led1);
            this.BlinkgroupBox.Controls.Add(this.controlGearBlinkControl1);
            this.BlinkgroupBox.Controls.Add(this.blinkHighByteControl);
            this.BlinkgroupBox.Controls.Add(this.blinkLowByteControl);
            this.BlinkgroupBox.Controls.Add(this.LevelMinMaxCheckBox);
            this.BlinkgroupBox.Controls.Add(this.backLightByteControl);
            this.BlinkgroupBox.Controls.Add(this.BackLevelCheckBox);
            this.BlinkgroupBox.Controls.Add(this.label_Background);
            this.BlinkgroupBox.Controls.Add(this.BackLightUD);
            this.BlinkgroupBox.Controls.Add(this.blinkButton);
            this.BlinkgroupBox.Controls.Add(this.label3);
            this.BlinkgroupBox.Controls.Add(this.label2);
            this.BlinkgroupBox.Controls.Add(this.label_Highlevel);
            this.BlinkgroupBox.Controls.Add(this.blinklowUD);
            this.BlinkgroupBox.Controls.Add(this.blinkhighUD);
            this.BlinkgroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BlinkgroupBox.Location = new System.Drawing.Point(5, 5);
            this.BlinkgroupBox.Name = "BlinkgroupBox";
            this.BlinkgroupBox.Size = new System.Drawing.Size(204, 269);
            this.BlinkgroupBox.TabIndex = 0;
            this.BlinkgroupBox.TabStop = false;
            this.BlinkgroupBox.Text = "IDS_BlinkSequence";
            // 
            // comboBoxByteDictionaryControl_BlinkTime
            // 
            this.comboBoxByteDictionaryControl_BlinkTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxByteDictionaryControl_BlinkTime.FormattingEnabled = true;
            this.comboBoxByteDictionaryControl_BlinkTime.Location = new System.Drawing.Point(9, 171);
            this.comboBoxByteDictionaryControl_BlinkTime.Name = "comboBoxByteDictionaryControl_BlinkTime";
            this.comboBoxByteDictionaryControl_BlinkTime.Size = new System.Drawing.Size(62, 21);
            this.comboBoxByteDictionaryControl_BlinkTime.TabIndex = 17;
            this.comboBoxByteDictionaryControl_BlinkTime.SelectedIndexChanged += new System.EventHandler(this.comboBoxByteDictionaryControl_BlinkTime_SelectedIndexChanged);
            // 
            // led1
            // 
            this.led1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.led1.BackColor = System.Drawing.Color.Transparent;
            this.led1.BlinkColorOff = System.Drawing.Color.DeepSkyBlue;
            this.led1.BlinkInterval = 400;
            this.led1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.led1.ForeColor = System.Drawing.Color.Lime;
            this.led1.LedColor = ledColorType1;
            this.led1.LedTxt = "";
            this.led1.Location = new System.Drawing.Point(164, 233);
            this.led1.Name = "led1";
            this.led1.RightSideColor = System.Drawing.Color.Empty;
            this.led1.Size = new System.Drawing.Size(21, 21);
            this.led1.State = Common.Controls.Led.LedState.On;
            this.led1.Style = Common.Controls.Led.LedStyle.Circular;
            this.led1.TabIndex = 7;
            // 
            // controlGearBlinkControl1
            // 
            this.controlGearBlinkControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlGearBlinkControl1.BackColor = System.Drawing.Color.Transparent;
            this.controlGearBlinkControl1.Location = new System.Drawing.Point(87, 232);
            this.controlGearBlinkControl1.Name = "controlGearBlinkControl1";
            this.controlGearBlinkControl1.Size = new System.Drawing.Size(73, 25);
            this.controlGearBlinkControl1.TabIndex = 15;
            // 
            // blinkHighByteControl
            // 
            this.blinkHighByteControl.BackColor = System.Drawing.Color.Transparent;
            this.blinkHighByteControl.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.blinkHighByteControl.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.blinkHighByteControl.DefaultWert = ((byte)(254));
            this.blinkHighByteControl.IgnoreInvalidValues = false;
            this.blinkHighByteControl.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.blinkHighByteControl.InputMask = true;
            this.blinkHighByteControl.InputMaskEnable = true;
            this.blinkHighByteControl.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.blinkHighByteControl.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.blinkHighByteControl.Location = new System.Drawing.Point(9, 81);
            this.blinkHighByteControl.MaximumSize = new System.Drawing.Size(150, 20);
            this.blinkHighByteControl.MaxWert = ((byte)(254));
            this.blinkHighByteControl.MinimumSize = new System.Drawing.Size(20, 20);
            this.blinkHighByteControl.MinWert = ((byte)(0));
            this.blinkHighByteControl.Name = "blinkHighByteControl";
            this.blinkHighByteControl.ReadOnly = false;
            this.blinkHighByteControl.ShowDisableForMask = false;
            this.blinkHighByteControl.ShowInvalid = false;
            this.blinkHighByteControl.Size = new System.Drawing.Size(45, 20);
            this.blinkHighByteControl.StartWithOne = false;
            this.blinkHighByteControl.TabIndex = 14;
            this.blinkHighByteControl.TextBackColor = System.Drawing.Color.White;
            this.blinkHighByteControl.Valid = false;
            this.blinkHighByteControl.ValidEnable = false;
            this.blinkHighByteControl.Wert = ((byte)(0));
            this.blinkHighByteControl.Leave += new System.EventHandler(this.blinkHighByteControl_Leave);
            // 
            // blinkLowByteControl
            // 
            this.blinkLowByteControl.BackColor = System.Drawing.Color.Transparent;
            this.blinkLowByteControl.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.blinkLowByteControl.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.blinkLowByteControl.DefaultWert = ((byte)(254));
            this.blinkLowByteControl.IgnoreInvalidValues = false;
            this.blinkLowByteControl.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.blinkLowByteControl.InputMask = true;
            this.blinkLowByteControl.InputMaskEnable = true;
            this.blinkLowByteControl.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.blinkLowByteControl.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.blinkLowByteControl.Location = new System.Drawing.Point(9, 111);
            this.blinkLowByteControl.MaximumSize = new System.Drawing.Size(150, 20);
            this.blinkLowByteControl.MaxWert = ((byte)(254));
            this.blinkLowByteControl.MinimumSize = new System.Drawing.Size(20, 20);
            this.blinkLowByteControl.MinWert = ((byte)(0));
            this.blinkLowByteControl.Name = "blinkLowByteControl";
            this.blinkLowByteControl.ReadOnly = false;
            this.blinkLowByteControl.ShowDisableForMask = false;
            this.blinkLowByteControl.ShowInvalid = false;
            this.blinkLowByteControl.Size = new System.Drawing.Size(45, 20);
            this.blinkLowByteControl.StartWithOne = false;
            this.blinkLowByteControl.TabIndex = 13;
            this.blinkLowByteControl.TextBackColor = System.Drawing.Color.White;
            this.blinkLowByteControl.Valid = false;
            this.blinkLowByteControl.ValidEnable = false;
            this.blinkLowByteControl.Wert = ((byte)(0));
            this.blinkLowByteControl.Leave += new System.EventHandler(this.blinkLowByteControl_Leave);
            // 
            // LevelMinMaxCheckBox
            // 
            this.LevelMinMaxCheckBox.AutoSize = true;
            this.LevelMinMaxCheckBox.Location = new System.Drawing.Point(9, 19);
            this.LevelMinMaxCheckBox.Name = "LevelMinMaxCheckBox";
            this.LevelMinMaxCheckBox.Size = new System.Drawing.Size(113, 17);
            this.LevelMinMaxCheckBox.TabIndex = 12;
            this.LevelMinMaxCheckBox.Text = "IDS_LevelMinMax";
            this.LevelMinMaxCheckBox.UseVisualStyleBackColor = true;
            this.LevelMinMaxCheckBox.CheckedChanged += new System.EventHandler(this.LevelMinMaxCheckBox_CheckedChanged);
            // 
            // backLightByteControl
            // 
            this.backLightByteControl.BackColor = System.Drawing.Color.Transparent;
            this.backLightByteControl.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.backLightByteControl.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.backLightByteControl.DefaultWert = ((byte)(85));
            this.backLightByteControl.IgnoreInvalidValues = false;
            this.backLightByteControl.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.backLightByteControl.InputMask = true;
            this.backLightByteControl.InputMaskEnable = true;
            this.backLightByteControl.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.backLightByteControl.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.backLightByteControl.Location = new System.Drawing.Point(9, 141);
            this.backLightByteControl.MaximumSize = new System.Drawing.Size(150, 20);
            this.backLightByteControl.MaxWert = ((byte)(254));
            this.backLightByteControl.MinimumSize = new System.Drawing.Size(20, 20);
            this.backLightByteControl.MinWert = ((byte)(0));
            this.backLightByteControl.Name = "backLightByteControl";
            this.backLightByteControl.ReadOnly = false;
            this.backLightByteControl.ShowDisableForMask = false;
            this.backLightByteControl.ShowInvalid = false;
            this.backLightByteControl.Size = new System.Drawing.Size(45, 20);
            this.backLightByteControl.StartWithOne = false;
            this.backLightByteControl.TabIndex = 11;
            this.backLightByteControl.TextBackColor = System.Drawing.Color.White;
            this.backLightByteControl.Valid = false;
            this.backLightByteControl.ValidEnable = false;
            this.backLightByteControl.Wert = ((byte)(0));
            this.backLightByteControl.Leave += new System.EventHandler(this.BackLightByteControl_Leave);
            // 
            // BackLevelCheckBox
            // 
            this.BackLevelCheckBox.AutoSize = true;
            this.BackLevelCheckBox.Location = new System.Drawing.Point(9, 42);
            this.BackLevelCheckBox.Name = "BackLevelCheckBox";
            this.BackLevelCheckBox.Size = new System.Drawing.Size(98, 17);
            this.BackLevelCheckBox.TabIndex = 10;
            this.BackLevelCheckBox.Text = "IDS_BackLight";
            this.BackLevelCheckBox.UseVisualStyleBackColor = true;
            this.BackLevelCheckBox.CheckedChanged += new System.EventHandler(this.BackLevelCheckBox_CheckedChanged);
            // 
            // label_Background
            // 
            this.label_Background.AutoSize = true;
            this.label_Background.Location = new System.Drawing.Point(78, 144);
            this.label_Background.Name = "label_Background";
            this.label_Background.Size = new System.Drawing.Size(82, 13);
            this.label_Background.TabIndex = 9;
            this.label_Background.Text = "IDS_BackLevel";
            // 
            // BackLightUD
            // 
            this.BackLightUD.Enabled = false;
            this.BackLightUD.Location = new System.Drawing.Point(53, 141);
            this.BackLightUD.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.BackLightUD.Name = "BackLightUD";
            this.BackLightUD.Size = new System.Drawing.Size(18, 20);
            this.BackLightUD.TabIndex = 8;
            this.BackLightUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.BackLightUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.BackLightUD.ValueChanged += new System.EventHandler(this.BackLightUD_ValueChanged);
            // 
            // blinkButton
            // 
            this.blinkButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.blinkButton.Location = new System.Drawing.Point(9, 232);
            this.blinkButton.Name = "blinkButton";
            this.blinkButton.Size = new System.Drawing.Size(73, 23);
            this.blinkButton.TabIndex = 6;
            this.blinkButton.Tag = "blinkButton";
            this.blinkButton.Text = "IDS_WizardStart";
            this.blinkButton.UseVisualStyleBackColor = true;
            this.blinkButton.Click += new System.EventHandler(this.BlinkBut_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(78, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "IDS_IntervalTime [s]";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(78, 114);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "IDS_LevelOne";
            // 
            // label_Highlevel
            // 
            this.label_Highlevel.AutoSize = true;
            this.label_Highlevel.Location = new System.Drawing.Point(78, 84);
            this.label_Highlevel.Name = "label_Highlevel";
            this.label_Highlevel.Size = new System.Drawing.Size(78, 13);
            this.label_Highlevel.TabIndex = 2;
            this.label_Highlevel.Text = "IDS_LevelTwo";
            // 
            // blinklowUD
            // 
            this.blinklowUD.Location = new System.Drawing.Point(53, 111);
            this.blinklowUD.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.blinklowUD.Name = "blinklowUD";
            this.blinklowUD.Size = new System.Drawing.Size(18, 20);
            this.blinklowUD.TabIndex = 1;
            this.blinklowUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.blinklowUD.ValueChanged += new System.EventHandler(this.blinklowUD_ValueChanged);
            // 
            // blinkhighUD
            // 
            this.blinkhighUD.Location = new System.Drawing.Point(53, 81);
            this.blinkhighUD.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.blinkhighUD.Name = "blinkhighUD";
            this.blinkhighUD.Size = new System.Drawing.Size(18, 20);
            this.blinkhighUD.TabIndex = 0;
            this.blinkhighUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.blinkhighUD.ValueChanged += new System.EventHandler(this.blinkhighUD_ValueChanged);
            // 
            // BlinkControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.BlinkgroupBox);
            this.Name = "BlinkControl";
            this.Size = new System.Drawing.Size(215, 276);
            this.BlinkgroupBox.ResumeLayout(false);
            this.BlinkgroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BackLightUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blinklowUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blinkhighUD)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

		#region Properties / Methods
		/// <summary>
		/// After storing the unit, replays both checkbox handlers so the current min/max and
		/// background choices reach listeners and the input enable states match the checkboxes.
		/// </summary>
		public DaliCommunication.DaliUnit_Base DaliUnit
		{
			set
			{
				daliUnit = value;
				this.LevelMinMaxCheckBox_CheckedChanged(this.LevelMinMaxCheckBox, null);
				this.BackLevelCheckBox_CheckedChanged(this.BackLevelCheckBox, null);
			}
		}

		//Access-System
		public RightManagementChecker Access
		{
			get { return access; }
		}

		public decimal MaxValue
		{
			get { return blinkhighUD.Value;}
		}

		public decimal MinValue
		{
			get { return blinklowUD.Value; }
		}

		public decimal Blinktime
		{
            get
            {
                // Requires a selected item. The entry text ends in the two characters " s", so
                // "2.5 s" becomes "2.5" and parses to 2.5.
                string time = this.comboBoxByteDictionaryControl_BlinkTime.Items[this.comboBoxByteDictionaryControl_BlinkTime.SelectedIndex] as string;
                return decimal.Parse(time.Substring(0, time.Length - 2));
            }
		}

		public decimal BackLevel
		{
			get { return BackLightUD.Value; }
		}

		public bool LevelMinMaxActive
		{
			get { if (LevelMinMaxCheckBox.Checked) return true; else return false; ; }
		}

		/// <summary>
		/// The meaning of wert depends on the state: a 0 to 254 level, an interval in seconds, a
		/// 1/0 flag, or an address.
		/// </summary>
		public delegate void BlinkChanged(DaliControlGear.ControlGearBlink.Blinkstate sender, decimal wert);
		public delegate void BlinkDelegate(bool on);

		/// <summary>
		/// Public accessor over the private event, which this class raises directly.
		/// </summary>
		public event BlinkChanged OnBlinkValueChange
		{
			add { m_OnBlinkValueChange += value; }
			remove { m_OnBlinkValueChange -= value; }
		}
		private event BlinkChanged m_OnBlinkValueChange;

		/// <summary>
		/// Forwards each on/off toggle reported by led1 to outside subscribers.
		/// </summary>
		public event BlinkDelegate blinkDelegation;

		/// <summary>
		/// Handler for ControlGearContainer.OnBlinkLedChange. on and off only switch the LED. start
		/// and stop set the on flag and toggle the button through setBlinkButton. The *Changed,
		/// backSet and sendMinMax states re-send the value this control currently shows. blink is
		/// only recorded. Any other state throws NotSupportedException.
		/// </summary>
		public void LedState(DaliControlGear.ControlGearBlink.Blinkstate state)
		{
			switch (state)
			{
				case DaliControlGear.ControlGearBlink.Blinkstate.on:
					{
						led1.State = Common.Controls.Led.LedState.Blink;
						blinkChange = state;
						break;
					}

				case DaliControlGear.ControlGearBlink.Blinkstate.off:
					{
						led1.State = Common.Controls.Led.LedState.Off;
						blinkChange = state;
						break;
					}
				case DaliControlGear.ControlGearBlink.Blinkstate.start:
					{
						on = true;
						setBlinkButton(false, blinkButton);
						blinkChange = state;
						break;
					}
				case DaliControlGear.ControlGearBlink.Blinkstate.stop:
					{
						on = false;
						setBlinkButton(true, blinkButton);
						led1.State = Common.Controls.Led.LedState.Off;
						blinkChange = state;
						break;
					}
                case DaliControlGear.ControlGearBlink.Blinkstate.maxChanged:
					{
						if (m_OnBlinkValueChange != null)
						{
							m_OnBlinkValueChange(state, blinkhighUD.Value);
						}
						blinkChange = state;
						break;
					}
				case DaliControlGear.ControlGearBlink.Blinkstate.minChanged:
					{
						if (m_OnBlinkValueChange != null)
						{
							m_OnBlinkValueChange(state, blinklowUD.Value);
						}
						blinkChange = state;
						break;
					}
				case DaliControlGear.ControlGearBlink.Blinkstate.timeChanged:
					{
						if (m_OnBlinkValueChange != null)
						{
                            string time = this.comboBoxByteDictionaryControl_BlinkTime.Items[this.comboBoxByteDictionaryControl_BlinkTime.SelectedIndex] as string;

                            m_OnBlinkValueChange(state, decimal.Parse(time.Substring(0, time.Length - 2)));
						}
						blinkChange = state;
						break;
					}
				case DaliControlGear.ControlGearBlink.Blinkstate.backSet:
					{
						if (m_OnBlinkValueChange != null)
						{
							if (BackLevelCheckBox.Checked)
							{
								// Same order as BackLevelCheckBox_CheckedChanged: the flag 1
								// first, then the level.
								m_OnBlinkValueChange(state, (decimal)1.0);
								m_OnBlinkValueChange(DaliControlGear.ControlGearBlink.Blinkstate.backChanged, BackLightUD.Value);
							}
							else
								m_OnBlinkValueChange(state, (decimal)0.0);
						}
						blinkChange = state;
						break;
					}
				case DaliControlGear.ControlGearBlink.Blinkstate.sendMinMax:
					{
						if (m_OnBlinkValueChange != null)
						{
							if (LevelMinMaxCheckBox.Checked)
							{
								m_OnBlinkValueChange(state, (decimal)1.0);
							}
							else
								m_OnBlinkValueChange(state, 0);
						}
						blinkChange = state;
						break;
					}
				case DaliControlGear.ControlGearBlink.Blinkstate.blink:
					{
						blinkChange = state;
						break;
					}
				default:
					{
						blinkChange = DaliControlGear.ControlGearBlink.Blinkstate.noState;
						throw new NotSupportedException(string.Format("Parameter request: {0} not implemented!", state.ToString()));
					}
			}
		}

		private MessageListenerHelper messageListenerHelper;

		/// <summary>
		/// Only "active" is handled. While active.Wert is true, the button, both checkboxes and the
		/// interval are disabled. The background and level inputs are changed only if they are
		/// currently enabled or their checkbox allows them. For example, with min/max checked the
		/// level inputs are already disabled and stay disabled when active turns false.
		/// </summary>
		public void DlgChangeMessage(ChangeMessage message)
        {
			switch (message.name)
			{
				case "active":
                    this.blinkButton.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
                    this.LevelMinMaxCheckBox.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
                    this.BackLevelCheckBox.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
                    this.comboBoxByteDictionaryControl_BlinkTime.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
					if(this.backLightByteControl.Enabled)
					{
						this.backLightByteControl.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
						this.BackLightUD.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
					}
					else if(this.BackLevelCheckBox.Checked)
					{
						this.backLightByteControl.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
						this.BackLightUD.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
					}
					if (this.blinkHighByteControl.Enabled)
					{
						this.blinkHighByteControl.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
						this.blinkLowByteControl.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
						this.blinklowUD.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
						this.blinkhighUD.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
					}
					else
					if(!this.LevelMinMaxCheckBox.Checked)
					{
						this.blinkHighByteControl.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
						this.blinkLowByteControl.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
						this.blinklowUD.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
						this.blinkhighUD.Enabled = !ControlGearBlinkCenter.controlGearBlink.active.Wert;
					}
					break;
			}
		}

		/// <summary>
		/// Sends the stop click with value 0 only while on is true, then clears on.
		/// </summary>
		public void BlinkStop()
		{
			if (on == true)
			{
				if (m_OnBlinkValueChange != null)
				{
					m_OnBlinkValueChange(ControlGearBlink.Blinkstate.startStopClick, (decimal)0);
				}
				on = false;
			}
		}

		/// <summary>
		/// Sends the address only while a blink runs. Values other than 255 are sent plus one, so 4
		/// becomes 5, while 255 is passed unchanged.
		/// </summary>
		public void BlinkAdressChange(byte adr)
		{
			if (on == true)
				if (m_OnBlinkValueChange != null)
				{
					if (adr != 255)
						adr = Convert.ToByte(adr+1);
					m_OnBlinkValueChange(ControlGearBlink.Blinkstate.adrChanged, (decimal)adr);
				}
		}
		#endregion

        /// <summary>
        /// Registers the whole group box with the helper, as either a configuration command control
        /// or a command control. The choice decides under which option the box is enabled.
        /// </summary>
        public void SetOptionControlHelper(Common.OptionControlHelper optionControlHelper, bool sendButtonIsConfigurationCommand)
        {
            if (sendButtonIsConfigurationCommand)
            {
                optionControlHelper.AddConfigurationCommandControl(this.BlinkgroupBox, Common.OptionControlBehaviour.Enabled);
            }
            else
            {
                optionControlHelper.AddCommandControl(this.BlinkgroupBox, Common.OptionControlBehaviour.Enabled);
            }
        }


        /// <summary>
        /// Only the first list element is looked at, and it must have exactly this type (subclasses
        /// fail the GetType check). Any exception is swallowed.
        /// </summary>
        public void SetPersitentData(List<object> parDataList)
        {
            try
            {
                //Set PersistentData
                if ((parDataList != null) && (parDataList.Count > 0))
                {
                    if (parDataList[0].GetType() == typeof(BlinkControl_PersistentData))
                    {
                        dataPersistent = (BlinkControl_PersistentData)parDataList[0];
                        this.SetData2Controls();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads every value into locals first. Each assignment below fires a handler that calls
        /// GetDataFromControls, which would overwrite dataPersistent with the controls' old values
        /// before they are applied. Interval is a combo index, not seconds.
        /// </summary>
        public void SetData2Controls()
        {
            try
            {
                int low = (int)dataPersistent.Low;
                int high = (int)dataPersistent.High;
                int level = dataPersistent.BackLevel;
                bool active = dataPersistent.BackLevelActive;

                this.comboBoxByteDictionaryControl_BlinkTime.SelectedIndex = Convert.ToByte(dataPersistent.Interval);
                this.blinklowUD.Value = (decimal)low;
                this.blinkhighUD.Value = (decimal)high;
                this.BackLightUD.Value = (decimal)level;
                this.BackLevelCheckBox.Checked = active;               
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirrors SetData2Controls: the levels are rounded to int and the interval is stored as
        /// the selected index. Exceptions are swallowed.
        /// </summary>
        public void GetDataFromControls()
        {
            try
            {
                if (dataPersistent != null)
                {
                    dataPersistent.Low = (int)Math.Round(blinklowUD.Value);
                    dataPersistent.High = (int)Math.Round(blinkhighUD.Value);
                    dataPersistent.Interval = Convert.ToInt32(this.comboBoxByteDictionaryControl_BlinkTime.SelectedIndex);
                    dataPersistent.BackLevel = (int)Math.Round(this.BackLevel);
                    dataPersistent.BackLevelActive = BackLevelCheckBox.Checked;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unchecking fires the checkbox handler only if the box was checked, so listeners get
        /// backSet 0 either once or twice. The box's inputs stay visible but disabled.
        /// </summary>
        public void BackLevelDefault()
        {
            this.BackLevelCheckBox.Checked = false;
            this.backLightByteControl.Enabled = false;
            this.backLightByteControl.Visible = true;
            this.BackLightUD.Enabled = false;
            this.BackLightUD.Visible = true;
            this.label_Background.Visible = true;
            if (m_OnBlinkValueChange != null)
            {
                m_OnBlinkValueChange(DaliControlGear.ControlGearBlink.Blinkstate.backSet, (decimal)0);
            }
        }

		// Methods
		private void BlinkDelegation(bool on)
		{
			if (blinkDelegation != null)
			{
				blinkDelegation(on);
			}
		}

		/// <summary>
		/// Toggles. Stopping clears on and sends startStopClick 0 without needing a unit. Starting
		/// needs daliUnit and its "sendCommandsAllowed" option. on is set even if nobody listens.
		/// </summary>
		private void BlinkBut_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (on)
				{
					on = false;
					if (m_OnBlinkValueChange != null)
						m_OnBlinkValueChange(ControlGearBlink.Blinkstate.startStopClick, 0);
                }
                else if (daliUnit != null)
                {
                    // Prefix used only for the file log entry, which is written in en-us while the
                    // display entry uses the current culture.
                    string unitName = daliUnit.Name + " " + daliUnit.DaliUnitSerialNumber.Text + " " + daliUnit.titel.Text + ": ";

                    if (daliUnit.optionData.GetOptionBool("sendCommandsAllowed"))
                    {
                        on = true;
                        if (m_OnBlinkValueChange != null)
                        {
                            if (!LevelMinMaxCheckBox.Checked)
                            {
                                // Reads the byte controls, which the ValueChanged and Leave
                                // handlers keep equal to the up-downs.
                                double actHighDaliWert = Common.DaliUtil.DimmkurveDaliToPercent(blinkHighByteControl.Wert);
                                double actLowDaliWert = Common.DaliUtil.DimmkurveDaliToPercent(blinkLowByteControl.Wert);

                                if (Math.Abs(actHighDaliWert - actLowDaliWert) < BlinkControl.MinimalDifferenceInPercent)
                                {
                                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, string.Format(Common.Resource.GetString("IDS_BlinkDifferenceWarning"), BlinkControl.MinimalDifferenceInPercent));
                                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format(unitName + Common.Resource.GetString("IDS_BlinkDifferenceWarning", new System.Globalization.CultureInfo("en-us")), BlinkControl.MinimalDifferenceInPercent));
                                }
                            }
                            // The shown interval (set before anyone listened) goes out first, so
                            // the blink runs at it. startStopClick carries 1 for start and 0 for stop.
                            this.comboBoxByteDictionaryControl_BlinkTime_SelectedIndexChanged(this.comboBoxByteDictionaryControl_BlinkTime, null);
                            m_OnBlinkValueChange(ControlGearBlink.Blinkstate.startStopClick, (decimal)1);
                        }
                    }
                }
            }
            catch
            {
            }
		}

		/// <summary>
		/// Saves the new index to persistent data, then sends timeChanged with the seconds parsed
		/// from the entry, e.g. index 3 gives 2.5.
		/// </summary>
		private void comboBoxByteDictionaryControl_BlinkTime_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
			    GetDataFromControls();
                if (m_OnBlinkValueChange != null)
                {
                    string time = this.comboBoxByteDictionaryControl_BlinkTime.Items[this.comboBoxByteDictionaryControl_BlinkTime.SelectedIndex] as string;
                    m_OnBlinkValueChange(ControlGearBlink.Blinkstate.timeChanged, decimal.Parse(time.Substring(0, time.Length - 2)));
                }
			}
			catch
			{
			}
		}

		/// <summary>
		/// The equality check stops a loop with blinkHighByteControl_Leave. That handler sets the
		/// up-down, which lands here, finds both equal and stops. Values are at most 254, so ToByte
		/// fits.
		/// </summary>
		private void blinkhighUD_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				GetDataFromControls();
                if (m_OnBlinkValueChange != null)
				{
					m_OnBlinkValueChange(ControlGearBlink.Blinkstate.maxChanged, blinkhighUD.Value);
                }
                if (blinkhighUD.Value != (decimal)blinkHighByteControl.Wert)
                    this.blinkHighByteControl.Wert = Convert.ToByte(blinkhighUD.Value);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Same pattern as blinkhighUD_ValueChanged, for the low level with minChanged.
		/// </summary>
		private void blinklowUD_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				GetDataFromControls();
                if (m_OnBlinkValueChange != null)
				{
					m_OnBlinkValueChange(ControlGearBlink.Blinkstate.minChanged, blinklowUD.Value);
                }
                if (blinklowUD.Value != (decimal)blinkLowByteControl.Wert)
                    this.blinkLowByteControl.Wert = Convert.ToByte(blinklowUD.Value);
			}
			catch
			{
			}
		}

		private delegate void SetBlinkButtonOn(bool on, System.Windows.Forms.Button tag);

		/// <summary>
		/// If called off the UI thread, re-invokes itself synchronously on the UI thread, then sets
		/// Enabled. Exceptions are swallowed.
		/// </summary>
		private void setBlinkButton(bool on, System.Windows.Forms.Button tag)
		{
			try
			{
				if (this.InvokeRequired)
				{
					this.Invoke(new SetBlinkButtonOn(setBlinkButton), new object[] { on, tag });
				}
				else
					tag.Enabled = on;
			}
			catch
			{
			}
		}

		/// <summary>
		/// When checked, the inputs take the checkbox's own Enabled, so they stay locked while an
		/// active blink has disabled the checkbox. Listeners get backSet 1 and then the level. When
		/// unchecked, the inputs are disabled but stay visible, and backSet 0 is sent.
		/// </summary>
		private void BackLevelCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
            GetDataFromControls();

			if (BackLevelCheckBox.Checked)
			{
				backLightByteControl.Enabled = BackLevelCheckBox.Enabled;
				this.backLightByteControl.Visible = true;
				BackLightUD.Enabled = BackLevelCheckBox.Enabled;
				this.BackLightUD.Visible = true;
				this.label_Background.Visible = true;
				if (m_OnBlinkValueChange != null)
				{
					m_OnBlinkValueChange(DaliControlGear.ControlGearBlink.Blinkstate.backSet, 1);
					m_OnBlinkValueChange(DaliControlGear.ControlGearBlink.Blinkstate.backChanged, BackLightUD.Value);
				}
            }
			else
			{
				backLightByteControl.Enabled = false;
				BackLightUD.Enabled = false;
				if (m_OnBlinkValueChange != null)
				{
					m_OnBlinkValueChange(DaliControlGear.ControlGearBlink.Blinkstate.backSet, 0);
				}
			}
		}

		/// <summary>
		/// Sends backChanged, then copies the value into the byte control if it differs. The check
		/// stops a loop with BackLightByteControl_Leave.
		/// </summary>
		private void BackLightUD_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				GetDataFromControls();
                if (m_OnBlinkValueChange != null)
				{
					m_OnBlinkValueChange(DaliControlGear.ControlGearBlink.Blinkstate.backChanged, BackLightUD.Value);
                }
                if (BackLightUD.Value != (decimal)backLightByteControl.Wert)
                    this.backLightByteControl.Wert = Convert.ToByte(BackLightUD.Value);
			}
			catch
			{
			}
		}

        /// <summary>
        /// Setting the up-down fires BackLightUD_ValueChanged, which saves and sends backChanged.
        /// </summary>
        private void BackLightByteControl_Leave(object sender, EventArgs e)
        {
            if ((decimal)backLightByteControl.Wert != BackLightUD.Value)
                this.BackLightUD.Value = (decimal)backLightByteControl.Wert;
        }

        /// <summary>
        /// Checked disables all four level inputs and sends sendMinMax 1. Unchecked enables them
        /// and sends 0. The active state is not consulted here.
        /// </summary>
        private void LevelMinMaxCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (LevelMinMaxCheckBox.Checked)
            {
                blinkhighUD.Enabled = false;
                blinklowUD.Enabled = false;
                blinkLowByteControl.Enabled = false;
                blinkHighByteControl.Enabled = false;
                if (m_OnBlinkValueChange != null)
                {
                    m_OnBlinkValueChange(DaliControlGear.ControlGearBlink.Blinkstate.sendMinMax, 1);
                }
            }
            else
            {
                blinkhighUD.Enabled = true;
                blinklowUD.Enabled = true;
                blinkLowByteControl.Enabled = true;
                blinkHighByteControl.Enabled = true;
                if (m_OnBlinkValueChange != null)
                {
                    m_OnBlinkValueChange(DaliControlGear.ControlGearBlink.Blinkstate.sendMinMax, 0);
                }
            }
        }

        /// <summary>
        /// Setting the up-down fires blinklowUD_ValueChanged, which saves and sends minChanged.
        /// </summary>
        private void blinkLowByteControl_Leave(object sender, EventArgs e)
        {
            if ((decimal)blinkLowByteControl.Wert != blinklowUD.Value)
                this.blinklowUD.Value = (decimal)blinkLowByteControl.Wert;
        }

        /// <summary>
        /// Setting the up-down fires blinkhighUD_ValueChanged, which saves and sends maxChanged.
        /// </summary>
        private void blinkHighByteControl_Leave(object sender, EventArgs e)
        {
            if ((decimal)blinkHighByteControl.Wert != blinkhighUD.Value)
                this.blinkhighUD.Value = (decimal)blinkHighByteControl.Wert;

        }    

	}
}
