namespace DaliControlGear.Controls
{
    partial class Part206StatusControl
    {
        /// <summary> 
        /// Desainer - Variabel yang diperlukan.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Membersihkan semua sumber daya yang digunakan.
        /// </summary>
        /// <param name="disposing">true jika sumber daya terkelola harus dibuang; false jika tidak.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponen Desainer

        /// <summary> 
        /// Metode yang diperlukan untuk dukungan Desainer - Jangan ubah 
        /// konten metode ini dengan editor kode.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_ConverterFeatures = new System.Windows.Forms.GroupBox();
            this.check_Features7 = new Common.Controls.LedBox();
            this.check_Features6 = new Common.Controls.LedBox();
            this.check_Features5 = new Common.Controls.LedBox();
            this.check_Features4 = new Common.Controls.LedBox();
            this.check_Features3 = new Common.Controls.LedBox();
            this.check_Features2 = new Common.Controls.LedBox();
            this.check_Features1 = new Common.Controls.LedBox();
            this.check_Features0 = new Common.Controls.LedBox();
            this.btn_QueryConverterFeatures = new System.Windows.Forms.Button();
            this.groupBox_FailureStatus = new System.Windows.Forms.GroupBox();
            this.check_Failure0 = new Common.Controls.LedBox();
            this.btn_QueryFailureStatus = new System.Windows.Forms.Button();
            this.groupBox_ConverterStatus = new System.Windows.Forms.GroupBox();
            this.check_ConverterStatus2 = new Common.Controls.LedBox();
            this.check_ConverterStatus1 = new Common.Controls.LedBox();
            this.check_ConverterStatus0 = new Common.Controls.LedBox();
            this.btn_QueryConverterStatus = new System.Windows.Forms.Button();
            this.groupBox_P206_ExtendedVersionNumber = new System.Windows.Forms.GroupBox();
            this.btn_QueryExtendedVersionNumber = new System.Windows.Forms.Button();
            this.Box_P206_ExtendedVersionNumber = new System.Windows.Forms.TextBox();
            this.label_ExtendedVersionNumber = new System.Windows.Forms.Label();
            this.groupBox_OutputLevel = new System.Windows.Forms.GroupBox();
            this.btn_Query_P206_OutputLevel = new System.Windows.Forms.Button();
            this.Box_P206_OutputLevel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_RequestAllValues = new System.Windows.Forms.GroupBox();
            this.labelRequestAllValues = new System.Windows.Forms.Label();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.groupBox_ConverterFeatures.SuspendLayout();
            this.groupBox_FailureStatus.SuspendLayout();
            this.groupBox_ConverterStatus.SuspendLayout();
            this.groupBox_P206_ExtendedVersionNumber.SuspendLayout();
            this.groupBox_OutputLevel.SuspendLayout();
            this.groupBox_RequestAllValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_ConverterFeatures
            // 
            this.groupBox_ConverterFeatures.Controls.Add(this.check_Features7);
            this.groupBox_ConverterFeatures.Controls.Add(this.check_Features6);
            this.groupBox_ConverterFeatures.Controls.Add(this.check_Features5);
            this.groupBox_ConverterFeatures.Controls.Add(this.check_Features4);
            this.groupBox_ConverterFeatures.Controls.Add(this.check_Features3);
            this.groupBox_ConverterFeatures.Controls.Add(this.check_Features2);
            this.groupBox_ConverterFeatures.Controls.Add(this.check_Features1);
            this.groupBox_ConverterFeatures.Controls.Add(this.check_Features0);
            this.groupBox_ConverterFeatures.Controls.Add(this.btn_QueryConverterFeatures);
            this.groupBox_ConverterFeatures.Location = new System.Drawing.Point(4, 94);
            this.groupBox_ConverterFeatures.Name = "groupBox_ConverterFeatures";
            this.groupBox_ConverterFeatures.Size = new System.Drawing.Size(408, 238);
            this.groupBox_ConverterFeatures.TabIndex = 160;
            this.groupBox_ConverterFeatures.TabStop = false;
            this.groupBox_ConverterFeatures.Text = "IDS_ConverterFeatures";
            // 
            // check_Features7
            // 
            this.check_Features7.BackColor = System.Drawing.Color.Transparent;
            this.check_Features7.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features7.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features7.Location = new System.Drawing.Point(8, 207);
            this.check_Features7.Name = "check_Features7";
            this.check_Features7.Size = new System.Drawing.Size(368, 20);
            this.check_Features7.TabIndex = 157;
            this.check_Features7.Text = "IDS_PhysicalSelectionSwitchSupported";
            this.check_Features7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features7.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features6
            // 
            this.check_Features6.BackColor = System.Drawing.Color.Transparent;
            this.check_Features6.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features6.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features6.Location = new System.Drawing.Point(8, 183);
            this.check_Features6.Name = "check_Features6";
            this.check_Features6.Size = new System.Drawing.Size(368, 20);
            this.check_Features6.TabIndex = 156;
            this.check_Features6.Text = "IDS_PhysicalSelectionLampFailDetectionByLossOfOutputSupported";
            this.check_Features6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features6.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features5
            // 
            this.check_Features5.BackColor = System.Drawing.Color.Transparent;
            this.check_Features5.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features5.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features5.Location = new System.Drawing.Point(8, 159);
            this.check_Features5.Name = "check_Features5";
            this.check_Features5.Size = new System.Drawing.Size(368, 20);
            this.check_Features5.TabIndex = 155;
            this.check_Features5.Text = "IDS_NonLogarithmicDimmingCurveSupported";
            this.check_Features5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features5.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features4
            // 
            this.check_Features4.BackColor = System.Drawing.Color.Transparent;
            this.check_Features4.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features4.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features4.Location = new System.Drawing.Point(8, 135);
            this.check_Features4.Name = "check_Features4";
            this.check_Features4.Size = new System.Drawing.Size(368, 20);
            this.check_Features4.TabIndex = 144;
            this.check_Features4.Text = "IDS_OutputLevelCanBeQueried";
            this.check_Features4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features4.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features3
            // 
            this.check_Features3.BackColor = System.Drawing.Color.Transparent;
            this.check_Features3.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features3.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features3.Location = new System.Drawing.Point(8, 111);
            this.check_Features3.Name = "check_Features3";
            this.check_Features3.Size = new System.Drawing.Size(368, 20);
            this.check_Features3.TabIndex = 140;
            this.check_Features3.Text = "IDS_TheGearContainsAMainsRelayForPowerSwitching";
            this.check_Features3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features3.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features2
            // 
            this.check_Features2.BackColor = System.Drawing.Color.Transparent;
            this.check_Features2.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features2.Location = new System.Drawing.Point(8, 87);
            this.check_Features2.Name = "check_Features2";
            this.check_Features2.Size = new System.Drawing.Size(368, 20);
            this.check_Features2.TabIndex = 139;
            this.check_Features2.Text = "IDS_DetectionOfOutputFaultSupported";
            this.check_Features2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features2.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features1
            // 
            this.check_Features1.BackColor = System.Drawing.Color.Transparent;
            this.check_Features1.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features1.Location = new System.Drawing.Point(8, 63);
            this.check_Features1.Name = "check_Features1";
            this.check_Features1.Size = new System.Drawing.Size(368, 20);
            this.check_Features1.TabIndex = 138;
            this.check_Features1.Text = "IDS_InternalPullUpSelectable";
            this.check_Features1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features1.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features0
            // 
            this.check_Features0.BackColor = System.Drawing.Color.Transparent;
            this.check_Features0.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features0.Location = new System.Drawing.Point(7, 39);
            this.check_Features0.Name = "check_Features0";
            this.check_Features0.Size = new System.Drawing.Size(368, 20);
            this.check_Features0.TabIndex = 137;
            this.check_Features0.Text = "IDS_0_10VOutputSelectable";
            this.check_Features0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features0.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryConverterFeatures
            // 
            this.btn_QueryConverterFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryConverterFeatures.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryConverterFeatures.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryConverterFeatures.Name = "btn_QueryConverterFeatures";
            this.btn_QueryConverterFeatures.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryConverterFeatures.TabIndex = 125;
            this.btn_QueryConverterFeatures.Tag = "p206_ConverterFeatures";
            this.btn_QueryConverterFeatures.Text = "?";
            this.btn_QueryConverterFeatures.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_FailureStatus
            // 
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure0);
            this.groupBox_FailureStatus.Controls.Add(this.btn_QueryFailureStatus);
            this.groupBox_FailureStatus.Location = new System.Drawing.Point(4, 334);
            this.groupBox_FailureStatus.Name = "groupBox_FailureStatus";
            this.groupBox_FailureStatus.Size = new System.Drawing.Size(408, 44);
            this.groupBox_FailureStatus.TabIndex = 161;
            this.groupBox_FailureStatus.TabStop = false;
            this.groupBox_FailureStatus.Text = "IDS_FailureStatus";
            // 
            // check_Failure0
            // 
            this.check_Failure0.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure0.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure0.Location = new System.Drawing.Point(8, 15);
            this.check_Failure0.Name = "check_Failure0";
            this.check_Failure0.Size = new System.Drawing.Size(368, 20);
            this.check_Failure0.TabIndex = 137;
            this.check_Failure0.Text = "IDS_OutputFaultDetected";
            this.check_Failure0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure0.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryFailureStatus
            // 
            this.btn_QueryFailureStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryFailureStatus.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryFailureStatus.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryFailureStatus.Name = "btn_QueryFailureStatus";
            this.btn_QueryFailureStatus.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryFailureStatus.TabIndex = 125;
            this.btn_QueryFailureStatus.Tag = "p206_FailureStatus";
            this.btn_QueryFailureStatus.Text = "?";
            this.btn_QueryFailureStatus.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_ConverterStatus
            // 
            this.groupBox_ConverterStatus.Controls.Add(this.check_ConverterStatus2);
            this.groupBox_ConverterStatus.Controls.Add(this.check_ConverterStatus1);
            this.groupBox_ConverterStatus.Controls.Add(this.check_ConverterStatus0);
            this.groupBox_ConverterStatus.Controls.Add(this.btn_QueryConverterStatus);
            this.groupBox_ConverterStatus.Location = new System.Drawing.Point(4, 384);
            this.groupBox_ConverterStatus.Name = "groupBox_ConverterStatus";
            this.groupBox_ConverterStatus.Size = new System.Drawing.Size(408, 122);
            this.groupBox_ConverterStatus.TabIndex = 162;
            this.groupBox_ConverterStatus.TabStop = false;
            this.groupBox_ConverterStatus.Text = "IDS_ConverterStatus";
            // 
            // check_ConverterStatus2
            // 
            this.check_ConverterStatus2.BackColor = System.Drawing.Color.Transparent;
            this.check_ConverterStatus2.CheckedColor = System.Drawing.Color.Blue;
            this.check_ConverterStatus2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_ConverterStatus2.Location = new System.Drawing.Point(8, 87);
            this.check_ConverterStatus2.Name = "check_ConverterStatus2";
            this.check_ConverterStatus2.Size = new System.Drawing.Size(368, 20);
            this.check_ConverterStatus2.TabIndex = 139;
            this.check_ConverterStatus2.Text = "IDS_NonLogarithmicDimmingCurveActive";
            this.check_ConverterStatus2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_ConverterStatus2.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_ConverterStatus1
            // 
            this.check_ConverterStatus1.BackColor = System.Drawing.Color.Transparent;
            this.check_ConverterStatus1.CheckedColor = System.Drawing.Color.Blue;
            this.check_ConverterStatus1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_ConverterStatus1.Location = new System.Drawing.Point(8, 63);
            this.check_ConverterStatus1.Name = "check_ConverterStatus1";
            this.check_ConverterStatus1.Size = new System.Drawing.Size(368, 20);
            this.check_ConverterStatus1.TabIndex = 138;
            this.check_ConverterStatus1.Text = "IDS_InternalPullUpOn";
            this.check_ConverterStatus1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_ConverterStatus1.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_ConverterStatus0
            // 
            this.check_ConverterStatus0.BackColor = System.Drawing.Color.Transparent;
            this.check_ConverterStatus0.CheckedColor = System.Drawing.Color.Blue;
            this.check_ConverterStatus0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_ConverterStatus0.Location = new System.Drawing.Point(8, 39);
            this.check_ConverterStatus0.Name = "check_ConverterStatus0";
            this.check_ConverterStatus0.Size = new System.Drawing.Size(368, 20);
            this.check_ConverterStatus0.TabIndex = 137;
            this.check_ConverterStatus0.Text = "IDS_0_10VOperation";
            this.check_ConverterStatus0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_ConverterStatus0.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryConverterStatus
            // 
            this.btn_QueryConverterStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryConverterStatus.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryConverterStatus.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryConverterStatus.Name = "btn_QueryConverterStatus";
            this.btn_QueryConverterStatus.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryConverterStatus.TabIndex = 125;
            this.btn_QueryConverterStatus.Tag = "p206_ConverterStatus";
            this.btn_QueryConverterStatus.Text = "?";
            this.btn_QueryConverterStatus.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_P206_ExtendedVersionNumber
            // 
            this.groupBox_P206_ExtendedVersionNumber.Controls.Add(this.btn_QueryExtendedVersionNumber);
            this.groupBox_P206_ExtendedVersionNumber.Controls.Add(this.Box_P206_ExtendedVersionNumber);
            this.groupBox_P206_ExtendedVersionNumber.Controls.Add(this.label_ExtendedVersionNumber);
            this.groupBox_P206_ExtendedVersionNumber.Location = new System.Drawing.Point(4, 49);
            this.groupBox_P206_ExtendedVersionNumber.Name = "groupBox_P206_ExtendedVersionNumber";
            this.groupBox_P206_ExtendedVersionNumber.Size = new System.Drawing.Size(408, 44);
            this.groupBox_P206_ExtendedVersionNumber.TabIndex = 166;
            this.groupBox_P206_ExtendedVersionNumber.TabStop = false;
            // 
            // btn_QueryExtendedVersionNumber
            // 
            this.btn_QueryExtendedVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryExtendedVersionNumber.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryExtendedVersionNumber.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryExtendedVersionNumber.Name = "btn_QueryExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryExtendedVersionNumber.TabIndex = 126;
            this.btn_QueryExtendedVersionNumber.Tag = "p206_ExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Text = "?";
            this.btn_QueryExtendedVersionNumber.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_P206_ExtendedVersionNumber
            // 
            this.Box_P206_ExtendedVersionNumber.BackColor = System.Drawing.SystemColors.Window;
            this.Box_P206_ExtendedVersionNumber.Location = new System.Drawing.Point(261, 15);
            this.Box_P206_ExtendedVersionNumber.Name = "Box_P206_ExtendedVersionNumber";
            this.Box_P206_ExtendedVersionNumber.ReadOnly = true;
            this.Box_P206_ExtendedVersionNumber.Size = new System.Drawing.Size(114, 22);
            this.Box_P206_ExtendedVersionNumber.TabIndex = 1;
            this.Box_P206_ExtendedVersionNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_ExtendedVersionNumber
            // 
            this.label_ExtendedVersionNumber.AutoSize = true;
            this.label_ExtendedVersionNumber.Location = new System.Drawing.Point(8, 18);
            this.label_ExtendedVersionNumber.Name = "label_ExtendedVersionNumber";
            this.label_ExtendedVersionNumber.Size = new System.Drawing.Size(195, 17);
            this.label_ExtendedVersionNumber.TabIndex = 0;
            this.label_ExtendedVersionNumber.Text = "IDS_ExtendedVersionNumber";
            // 
            // groupBox_OutputLevel
            // 
            this.groupBox_OutputLevel.Controls.Add(this.btn_Query_P206_OutputLevel);
            this.groupBox_OutputLevel.Controls.Add(this.Box_P206_OutputLevel);
            this.groupBox_OutputLevel.Controls.Add(this.label1);
            this.groupBox_OutputLevel.Location = new System.Drawing.Point(4, 512);
            this.groupBox_OutputLevel.Name = "groupBox_OutputLevel";
            this.groupBox_OutputLevel.Size = new System.Drawing.Size(408, 44);
            this.groupBox_OutputLevel.TabIndex = 167;
            this.groupBox_OutputLevel.TabStop = false;
            // 
            // btn_Query_P206_OutputLevel
            // 
            this.btn_Query_P206_OutputLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_P206_OutputLevel.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_P206_OutputLevel.Location = new System.Drawing.Point(381, 15);
            this.btn_Query_P206_OutputLevel.Name = "btn_Query_P206_OutputLevel";
            this.btn_Query_P206_OutputLevel.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_P206_OutputLevel.TabIndex = 126;
            this.btn_Query_P206_OutputLevel.Tag = "p206_OutputLevel";
            this.btn_Query_P206_OutputLevel.Text = "?";
            this.btn_Query_P206_OutputLevel.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_P206_OutputLevel
            // 
            this.Box_P206_OutputLevel.BackColor = System.Drawing.SystemColors.Window;
            this.Box_P206_OutputLevel.Location = new System.Drawing.Point(261, 15);
            this.Box_P206_OutputLevel.Name = "Box_P206_OutputLevel";
            this.Box_P206_OutputLevel.ReadOnly = true;
            this.Box_P206_OutputLevel.Size = new System.Drawing.Size(114, 22);
            this.Box_P206_OutputLevel.TabIndex = 1;
            this.Box_P206_OutputLevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "IDS_OutputLevel";
            // 
            // groupBox_RequestAllValues
            // 
            this.groupBox_RequestAllValues.Controls.Add(this.labelRequestAllValues);
            this.groupBox_RequestAllValues.Controls.Add(this.btn_QueryAll);
            this.groupBox_RequestAllValues.Location = new System.Drawing.Point(4, 4);
            this.groupBox_RequestAllValues.Name = "groupBox_RequestAllValues";
            this.groupBox_RequestAllValues.Size = new System.Drawing.Size(408, 44);
            this.groupBox_RequestAllValues.TabIndex = 172;
            this.groupBox_RequestAllValues.TabStop = false;
            // 
            // labelRequestAllValues
            // 
            this.labelRequestAllValues.AutoSize = true;
            this.labelRequestAllValues.Location = new System.Drawing.Point(8, 16);
            this.labelRequestAllValues.Name = "labelRequestAllValues";
            this.labelRequestAllValues.Size = new System.Drawing.Size(149, 17);
            this.labelRequestAllValues.TabIndex = 263;
            this.labelRequestAllValues.Text = "IDS_RequestAllValues";
            // 
            // btn_QueryAll
            // 
            this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryAll.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryAll.Name = "btn_QueryAll";
            this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryAll.TabIndex = 169;
            this.btn_QueryAll.Tag = "";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.UseVisualStyleBackColor = true;
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_Click);
            // 
            // Part206StatusControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_RequestAllValues);
            this.Controls.Add(this.groupBox_OutputLevel);
            this.Controls.Add(this.groupBox_P206_ExtendedVersionNumber);
            this.Controls.Add(this.groupBox_ConverterStatus);
            this.Controls.Add(this.groupBox_FailureStatus);
            this.Controls.Add(this.groupBox_ConverterFeatures);
            this.Name = "Part206StatusControl";
            this.Size = new System.Drawing.Size(456, 576);
            this.Load += new System.EventHandler(this.Part206StatusControl_Load);
            this.groupBox_ConverterFeatures.ResumeLayout(false);
            this.groupBox_ConverterFeatures.PerformLayout();
            this.groupBox_FailureStatus.ResumeLayout(false);
            this.groupBox_FailureStatus.PerformLayout();
            this.groupBox_ConverterStatus.ResumeLayout(false);
            this.groupBox_ConverterStatus.PerformLayout();
            this.groupBox_P206_ExtendedVersionNumber.ResumeLayout(false);
            this.groupBox_P206_ExtendedVersionNumber.PerformLayout();
            this.groupBox_OutputLevel.ResumeLayout(false);
            this.groupBox_OutputLevel.PerformLayout();
            this.groupBox_RequestAllValues.ResumeLayout(false);
            this.groupBox_RequestAllValues.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_ConverterFeatures;
        private Common.Controls.LedBox check_Features4;
        private Common.Controls.LedBox check_Features3;
        private Common.Controls.LedBox check_Features2;
        private Common.Controls.LedBox check_Features1;
        private Common.Controls.LedBox check_Features0;
        private System.Windows.Forms.Button btn_QueryConverterFeatures;
        private Common.Controls.LedBox check_Features7;
        private Common.Controls.LedBox check_Features6;
        private Common.Controls.LedBox check_Features5;
        private System.Windows.Forms.GroupBox groupBox_FailureStatus;
        private Common.Controls.LedBox check_Failure0;
        private System.Windows.Forms.Button btn_QueryFailureStatus;
        private System.Windows.Forms.GroupBox groupBox_ConverterStatus;
        private Common.Controls.LedBox check_ConverterStatus2;
        private Common.Controls.LedBox check_ConverterStatus1;
        private Common.Controls.LedBox check_ConverterStatus0;
        private System.Windows.Forms.Button btn_QueryConverterStatus;
        private System.Windows.Forms.GroupBox groupBox_P206_ExtendedVersionNumber;
        private System.Windows.Forms.Button btn_QueryExtendedVersionNumber;
        private System.Windows.Forms.TextBox Box_P206_ExtendedVersionNumber;
        private System.Windows.Forms.Label label_ExtendedVersionNumber;
        private System.Windows.Forms.GroupBox groupBox_OutputLevel;
        private System.Windows.Forms.Button btn_Query_P206_OutputLevel;
        private System.Windows.Forms.TextBox Box_P206_OutputLevel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox_RequestAllValues;
        private System.Windows.Forms.Label labelRequestAllValues;
        private System.Windows.Forms.Button btn_QueryAll;
    }
}
