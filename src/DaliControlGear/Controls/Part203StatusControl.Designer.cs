namespace DaliControlGear.Controls
{
    partial class Part203StatusControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.groupBox_HidFeatures = new System.Windows.Forms.GroupBox();
            this.btn_QueryHidFeatures = new System.Windows.Forms.Button();
            this.groupBox_ActualHidFailure = new System.Windows.Forms.GroupBox();
            this.btn_QueryActualHidFailure = new System.Windows.Forms.Button();
            this.groupBox_StoredHidFailure = new System.Windows.Forms.GroupBox();
            this.btn_ResetStoredHidFailure = new System.Windows.Forms.Button();
            this.btn_QueryStoredHidFailure = new System.Windows.Forms.Button();
            this.groupBox_HidStatus = new System.Windows.Forms.GroupBox();
            this.btn_QueryHidStatus = new System.Windows.Forms.Button();
            this.groupBox_ThermalBytes = new System.Windows.Forms.GroupBox();
            this.btn_QueryThermalOverloadTime = new System.Windows.Forms.Button();
            this.Box_ThermalOverloadTime = new System.Windows.Forms.TextBox();
            this.label_ThermalOverloadTime = new System.Windows.Forms.Label();
            this.label_ThermalLoad = new System.Windows.Forms.Label();
            this.btn_QueryThermalLoad = new System.Windows.Forms.Button();
            this.Box_ThermalLoad = new System.Windows.Forms.TextBox();
            this.groupBox_P203_ExtendedVersionNumber = new System.Windows.Forms.GroupBox();
            this.btn_QueryExtendedVersionNumber = new System.Windows.Forms.Button();
            this.Box_P203_ExtendedVersionNumber = new System.Windows.Forms.TextBox();
            this.label_ExtendedVersionNumber = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelRequestAllValues = new System.Windows.Forms.Label();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.check_Status6 = new Common.Controls.LedBox();
            this.check_Status2 = new Common.Controls.LedBox();
            this.check_Status1 = new Common.Controls.LedBox();
            this.check_Status0 = new Common.Controls.LedBox();
            this.check_StoredFailure7 = new Common.Controls.LedBox();
            this.check_StoredFailure6 = new Common.Controls.LedBox();
            this.check_StoredFailure4 = new Common.Controls.LedBox();
            this.check_StoredFailure2 = new Common.Controls.LedBox();
            this.check_StoredFailure1 = new Common.Controls.LedBox();
            this.check_StoredFailure0 = new Common.Controls.LedBox();
            this.check_ActualFailure7 = new Common.Controls.LedBox();
            this.check_ActualFailure6 = new Common.Controls.LedBox();
            this.check_ActualFailure4 = new Common.Controls.LedBox();
            this.check_ActualFailure2 = new Common.Controls.LedBox();
            this.check_ActualFailure1 = new Common.Controls.LedBox();
            this.check_ActualFailure0 = new Common.Controls.LedBox();
            this.check_Features7 = new Common.Controls.LedBox();
            this.check_Features6 = new Common.Controls.LedBox();
            this.check_Features2 = new Common.Controls.LedBox();
            this.check_Features1 = new Common.Controls.LedBox();
            this.check_Features0 = new Common.Controls.LedBox();
            this.groupBox_HidFeatures.SuspendLayout();
            this.groupBox_ActualHidFailure.SuspendLayout();
            this.groupBox_StoredHidFailure.SuspendLayout();
            this.groupBox_HidStatus.SuspendLayout();
            this.groupBox_ThermalBytes.SuspendLayout();
            this.groupBox_P203_ExtendedVersionNumber.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_HidFeatures
            // 
            this.groupBox_HidFeatures.Controls.Add(this.check_Features7);
            this.groupBox_HidFeatures.Controls.Add(this.check_Features6);
            this.groupBox_HidFeatures.Controls.Add(this.check_Features2);
            this.groupBox_HidFeatures.Controls.Add(this.check_Features1);
            this.groupBox_HidFeatures.Controls.Add(this.check_Features0);
            this.groupBox_HidFeatures.Controls.Add(this.btn_QueryHidFeatures);
            this.groupBox_HidFeatures.Location = new System.Drawing.Point(4, 94);
            this.groupBox_HidFeatures.Name = "groupBox_HidFeatures";
            this.groupBox_HidFeatures.Size = new System.Drawing.Size(408, 166);
            this.groupBox_HidFeatures.TabIndex = 160;
            this.groupBox_HidFeatures.TabStop = false;
            this.groupBox_HidFeatures.Text = "IDS_Features";
            // 
            // btn_QueryHidFeatures
            // 
            this.btn_QueryHidFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryHidFeatures.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryHidFeatures.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryHidFeatures.Name = "btn_QueryHidFeatures";
            this.btn_QueryHidFeatures.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryHidFeatures.TabIndex = 125;
            this.btn_QueryHidFeatures.Tag = "p203_HidFeatures";
            this.btn_QueryHidFeatures.Text = "?";
            this.btn_QueryHidFeatures.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_ActualHidFailure
            // 
            this.groupBox_ActualHidFailure.Controls.Add(this.check_ActualFailure7);
            this.groupBox_ActualHidFailure.Controls.Add(this.check_ActualFailure6);
            this.groupBox_ActualHidFailure.Controls.Add(this.check_ActualFailure4);
            this.groupBox_ActualHidFailure.Controls.Add(this.check_ActualFailure2);
            this.groupBox_ActualHidFailure.Controls.Add(this.check_ActualFailure1);
            this.groupBox_ActualHidFailure.Controls.Add(this.check_ActualFailure0);
            this.groupBox_ActualHidFailure.Controls.Add(this.btn_QueryActualHidFailure);
            this.groupBox_ActualHidFailure.Location = new System.Drawing.Point(4, 261);
            this.groupBox_ActualHidFailure.Name = "groupBox_ActualHidFailure";
            this.groupBox_ActualHidFailure.Size = new System.Drawing.Size(408, 188);
            this.groupBox_ActualHidFailure.TabIndex = 161;
            this.groupBox_ActualHidFailure.TabStop = false;
            this.groupBox_ActualHidFailure.Text = "IDS_ActualHidFailure";
            // 
            // btn_QueryActualHidFailure
            // 
            this.btn_QueryActualHidFailure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryActualHidFailure.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryActualHidFailure.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryActualHidFailure.Name = "btn_QueryActualHidFailure";
            this.btn_QueryActualHidFailure.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryActualHidFailure.TabIndex = 125;
            this.btn_QueryActualHidFailure.Tag = "p203_ActualHidFailure";
            this.btn_QueryActualHidFailure.Text = "?";
            this.btn_QueryActualHidFailure.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_StoredHidFailure
            // 
            this.groupBox_StoredHidFailure.Controls.Add(this.btn_ResetStoredHidFailure);
            this.groupBox_StoredHidFailure.Controls.Add(this.check_StoredFailure7);
            this.groupBox_StoredHidFailure.Controls.Add(this.check_StoredFailure6);
            this.groupBox_StoredHidFailure.Controls.Add(this.check_StoredFailure4);
            this.groupBox_StoredHidFailure.Controls.Add(this.check_StoredFailure2);
            this.groupBox_StoredHidFailure.Controls.Add(this.check_StoredFailure1);
            this.groupBox_StoredHidFailure.Controls.Add(this.check_StoredFailure0);
            this.groupBox_StoredHidFailure.Controls.Add(this.btn_QueryStoredHidFailure);
            this.groupBox_StoredHidFailure.Location = new System.Drawing.Point(419, 321);
            this.groupBox_StoredHidFailure.Name = "groupBox_StoredHidFailure";
            this.groupBox_StoredHidFailure.Size = new System.Drawing.Size(408, 220);
            this.groupBox_StoredHidFailure.TabIndex = 162;
            this.groupBox_StoredHidFailure.TabStop = false;
            this.groupBox_StoredHidFailure.Text = "IDS_StoredHidFailure";
            // 
            // btn_ResetStoredHidFailure
            // 
            this.btn_ResetStoredHidFailure.Location = new System.Drawing.Point(166, 187);
            this.btn_ResetStoredHidFailure.Name = "btn_ResetStoredHidFailure";
            this.btn_ResetStoredHidFailure.Size = new System.Drawing.Size(75, 23);
            this.btn_ResetStoredHidFailure.TabIndex = 146;
            this.btn_ResetStoredHidFailure.Tag = "p203_ResetStoredHidFailure";
            this.btn_ResetStoredHidFailure.Text = "IDS_Reset";
            this.btn_ResetStoredHidFailure.UseVisualStyleBackColor = true;
            this.btn_ResetStoredHidFailure.Click += new System.EventHandler(this.btn_ResetStoredHidFailure_Click);
            // 
            // btn_QueryStoredHidFailure
            // 
            this.btn_QueryStoredHidFailure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryStoredHidFailure.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryStoredHidFailure.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryStoredHidFailure.Name = "btn_QueryStoredHidFailure";
            this.btn_QueryStoredHidFailure.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryStoredHidFailure.TabIndex = 125;
            this.btn_QueryStoredHidFailure.Tag = "p203_StoredHidFailure";
            this.btn_QueryStoredHidFailure.Text = "?";
            this.btn_QueryStoredHidFailure.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_HidStatus
            // 
            this.groupBox_HidStatus.Controls.Add(this.check_Status6);
            this.groupBox_HidStatus.Controls.Add(this.check_Status2);
            this.groupBox_HidStatus.Controls.Add(this.check_Status1);
            this.groupBox_HidStatus.Controls.Add(this.check_Status0);
            this.groupBox_HidStatus.Controls.Add(this.btn_QueryHidStatus);
            this.groupBox_HidStatus.Location = new System.Drawing.Point(419, 173);
            this.groupBox_HidStatus.Name = "groupBox_HidStatus";
            this.groupBox_HidStatus.Size = new System.Drawing.Size(408, 147);
            this.groupBox_HidStatus.TabIndex = 163;
            this.groupBox_HidStatus.TabStop = false;
            this.groupBox_HidStatus.Text = "IDS_HidStatus";
            // 
            // btn_QueryHidStatus
            // 
            this.btn_QueryHidStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryHidStatus.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryHidStatus.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryHidStatus.Name = "btn_QueryHidStatus";
            this.btn_QueryHidStatus.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryHidStatus.TabIndex = 125;
            this.btn_QueryHidStatus.Tag = "p203_HidStatus";
            this.btn_QueryHidStatus.Text = "?";
            this.btn_QueryHidStatus.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_ThermalBytes
            // 
            this.groupBox_ThermalBytes.Controls.Add(this.btn_QueryThermalOverloadTime);
            this.groupBox_ThermalBytes.Controls.Add(this.Box_ThermalOverloadTime);
            this.groupBox_ThermalBytes.Controls.Add(this.label_ThermalOverloadTime);
            this.groupBox_ThermalBytes.Controls.Add(this.label_ThermalLoad);
            this.groupBox_ThermalBytes.Controls.Add(this.btn_QueryThermalLoad);
            this.groupBox_ThermalBytes.Controls.Add(this.Box_ThermalLoad);
            this.groupBox_ThermalBytes.Location = new System.Drawing.Point(419, 94);
            this.groupBox_ThermalBytes.Name = "groupBox_ThermalBytes";
            this.groupBox_ThermalBytes.Size = new System.Drawing.Size(408, 77);
            this.groupBox_ThermalBytes.TabIndex = 164;
            this.groupBox_ThermalBytes.TabStop = false;
            this.groupBox_ThermalBytes.Text = "IDS_ThermalBytes";
            this.groupBox_ThermalBytes.Enter += new System.EventHandler(this.groupBox_ThermalBytes_Enter);
            // 
            // btn_QueryThermalOverloadTime
            // 
            this.btn_QueryThermalOverloadTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryThermalOverloadTime.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryThermalOverloadTime.Location = new System.Drawing.Point(381, 43);
            this.btn_QueryThermalOverloadTime.Name = "btn_QueryThermalOverloadTime";
            this.btn_QueryThermalOverloadTime.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryThermalOverloadTime.TabIndex = 130;
            this.btn_QueryThermalOverloadTime.Tag = "p203_ThermalOverloadTime";
            this.btn_QueryThermalOverloadTime.Text = "?";
            this.btn_QueryThermalOverloadTime.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_ThermalOverloadTime
            // 
            this.Box_ThermalOverloadTime.BackColor = System.Drawing.SystemColors.Window;
            this.Box_ThermalOverloadTime.Location = new System.Drawing.Point(207, 43);
            this.Box_ThermalOverloadTime.Name = "Box_ThermalOverloadTime";
            this.Box_ThermalOverloadTime.ReadOnly = true;
            this.Box_ThermalOverloadTime.Size = new System.Drawing.Size(165, 20);
            this.Box_ThermalOverloadTime.TabIndex = 129;
            this.Box_ThermalOverloadTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_ThermalOverloadTime
            // 
            this.label_ThermalOverloadTime.AutoSize = true;
            this.label_ThermalOverloadTime.Location = new System.Drawing.Point(5, 47);
            this.label_ThermalOverloadTime.Name = "label_ThermalOverloadTime";
            this.label_ThermalOverloadTime.Size = new System.Drawing.Size(135, 13);
            this.label_ThermalOverloadTime.TabIndex = 128;
            this.label_ThermalOverloadTime.Text = "IDS_ThermalOverloadTime";
            // 
            // label_ThermalLoad
            // 
            this.label_ThermalLoad.AutoSize = true;
            this.label_ThermalLoad.Location = new System.Drawing.Point(4, 19);
            this.label_ThermalLoad.Name = "label_ThermalLoad";
            this.label_ThermalLoad.Size = new System.Drawing.Size(93, 13);
            this.label_ThermalLoad.TabIndex = 127;
            this.label_ThermalLoad.Text = "IDS_ThermalLoad";
            // 
            // btn_QueryThermalLoad
            // 
            this.btn_QueryThermalLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryThermalLoad.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryThermalLoad.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryThermalLoad.Name = "btn_QueryThermalLoad";
            this.btn_QueryThermalLoad.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryThermalLoad.TabIndex = 126;
            this.btn_QueryThermalLoad.Tag = "p203_ThermalLoad";
            this.btn_QueryThermalLoad.Text = "?";
            this.btn_QueryThermalLoad.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_ThermalLoad
            // 
            this.Box_ThermalLoad.BackColor = System.Drawing.SystemColors.Window;
            this.Box_ThermalLoad.Location = new System.Drawing.Point(207, 15);
            this.Box_ThermalLoad.Name = "Box_ThermalLoad";
            this.Box_ThermalLoad.ReadOnly = true;
            this.Box_ThermalLoad.Size = new System.Drawing.Size(165, 20);
            this.Box_ThermalLoad.TabIndex = 0;
            this.Box_ThermalLoad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox_P203_ExtendedVersionNumber
            // 
            this.groupBox_P203_ExtendedVersionNumber.Controls.Add(this.btn_QueryExtendedVersionNumber);
            this.groupBox_P203_ExtendedVersionNumber.Controls.Add(this.Box_P203_ExtendedVersionNumber);
            this.groupBox_P203_ExtendedVersionNumber.Controls.Add(this.label_ExtendedVersionNumber);
            this.groupBox_P203_ExtendedVersionNumber.Location = new System.Drawing.Point(4, 49);
            this.groupBox_P203_ExtendedVersionNumber.Name = "groupBox_P203_ExtendedVersionNumber";
            this.groupBox_P203_ExtendedVersionNumber.Size = new System.Drawing.Size(408, 44);
            this.groupBox_P203_ExtendedVersionNumber.TabIndex = 165;
            this.groupBox_P203_ExtendedVersionNumber.TabStop = false;
            // 
            // btn_QueryExtendedVersionNumber
            // 
            this.btn_QueryExtendedVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryExtendedVersionNumber.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryExtendedVersionNumber.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryExtendedVersionNumber.Name = "btn_QueryExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryExtendedVersionNumber.TabIndex = 126;
            this.btn_QueryExtendedVersionNumber.Tag = "p203_ExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Text = "?";
            this.btn_QueryExtendedVersionNumber.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_P203_ExtendedVersionNumber
            // 
            this.Box_P203_ExtendedVersionNumber.BackColor = System.Drawing.SystemColors.Window;
            this.Box_P203_ExtendedVersionNumber.Location = new System.Drawing.Point(261, 15);
            this.Box_P203_ExtendedVersionNumber.Name = "Box_P203_ExtendedVersionNumber";
            this.Box_P203_ExtendedVersionNumber.ReadOnly = true;
            this.Box_P203_ExtendedVersionNumber.Size = new System.Drawing.Size(114, 20);
            this.Box_P203_ExtendedVersionNumber.TabIndex = 1;
            this.Box_P203_ExtendedVersionNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_ExtendedVersionNumber
            // 
            this.label_ExtendedVersionNumber.AutoSize = true;
            this.label_ExtendedVersionNumber.Location = new System.Drawing.Point(8, 18);
            this.label_ExtendedVersionNumber.Name = "label_ExtendedVersionNumber";
            this.label_ExtendedVersionNumber.Size = new System.Drawing.Size(148, 13);
            this.label_ExtendedVersionNumber.TabIndex = 0;
            this.label_ExtendedVersionNumber.Text = "IDS_ExtendedVersionNumber";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelRequestAllValues);
            this.groupBox1.Controls.Add(this.btn_QueryAll);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 44);
            this.groupBox1.TabIndex = 168;
            this.groupBox1.TabStop = false;
            // 
            // labelRequestAllValues
            // 
            this.labelRequestAllValues.Location = new System.Drawing.Point(8, 16);
            this.labelRequestAllValues.Name = "labelRequestAllValues";
            this.labelRequestAllValues.Size = new System.Drawing.Size(150, 19);
            this.labelRequestAllValues.TabIndex = 264;
            this.labelRequestAllValues.Text = "IDS_RequestAllValues";
            this.labelRequestAllValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_QueryAll
            // 
            this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryAll.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryAll.Name = "btn_QueryAll";
            this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryAll.TabIndex = 126;
            this.btn_QueryAll.Tag = "";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_Click);
            // 
            // check_Status6
            // 
            this.check_Status6.AutoSize = true;
            this.check_Status6.BackColor = System.Drawing.Color.Transparent;
            this.check_Status6.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status6.Location = new System.Drawing.Point(8, 111);
            this.check_Status6.Name = "check_Status6";
            this.check_Status6.Size = new System.Drawing.Size(368, 18);
            this.check_Status6.TabIndex = 156;
            this.check_Status6.Text = "IDS_IdentificationActive";
            this.check_Status6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_Status2
            // 
            this.check_Status2.AutoSize = true;
            this.check_Status2.BackColor = System.Drawing.Color.Transparent;
            this.check_Status2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status2.Location = new System.Drawing.Point(8, 87);
            this.check_Status2.Name = "check_Status2";
            this.check_Status2.Size = new System.Drawing.Size(368, 18);
            this.check_Status2.TabIndex = 139;
            this.check_Status2.Text = "IDS_WaitingForIgnition";
            this.check_Status2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_Status1
            // 
            this.check_Status1.AutoSize = true;
            this.check_Status1.BackColor = System.Drawing.Color.Transparent;
            this.check_Status1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status1.Location = new System.Drawing.Point(8, 63);
            this.check_Status1.Name = "check_Status1";
            this.check_Status1.Size = new System.Drawing.Size(368, 18);
            this.check_Status1.TabIndex = 138;
            this.check_Status1.Text = "IDS_ArcPowerAtRequestedValue";
            this.check_Status1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_Status0
            // 
            this.check_Status0.AutoSize = true;
            this.check_Status0.BackColor = System.Drawing.Color.Transparent;
            this.check_Status0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status0.Location = new System.Drawing.Point(8, 35);
            this.check_Status0.Name = "check_Status0";
            this.check_Status0.Size = new System.Drawing.Size(368, 18);
            this.check_Status0.TabIndex = 137;
            this.check_Status0.Text = "IDS_RunUpTimeReady";
            this.check_Status0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_StoredFailure7
            // 
            this.check_StoredFailure7.AutoSize = true;
            this.check_StoredFailure7.BackColor = System.Drawing.Color.Transparent;
            this.check_StoredFailure7.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_StoredFailure7.Location = new System.Drawing.Point(8, 159);
            this.check_StoredFailure7.Name = "check_StoredFailure7";
            this.check_StoredFailure7.Size = new System.Drawing.Size(368, 18);
            this.check_StoredFailure7.TabIndex = 145;
            this.check_StoredFailure7.Text = "IDS_LampCyclingFailure";
            this.check_StoredFailure7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_StoredFailure6
            // 
            this.check_StoredFailure6.AutoSize = true;
            this.check_StoredFailure6.BackColor = System.Drawing.Color.Transparent;
            this.check_StoredFailure6.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_StoredFailure6.Location = new System.Drawing.Point(8, 135);
            this.check_StoredFailure6.Name = "check_StoredFailure6";
            this.check_StoredFailure6.Size = new System.Drawing.Size(368, 18);
            this.check_StoredFailure6.TabIndex = 144;
            this.check_StoredFailure6.Text = "IDS_LampVoltageOutOfSpecification";
            this.check_StoredFailure6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_StoredFailure4
            // 
            this.check_StoredFailure4.AutoSize = true;
            this.check_StoredFailure4.BackColor = System.Drawing.Color.Transparent;
            this.check_StoredFailure4.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_StoredFailure4.Location = new System.Drawing.Point(8, 111);
            this.check_StoredFailure4.Name = "check_StoredFailure4";
            this.check_StoredFailure4.Size = new System.Drawing.Size(368, 18);
            this.check_StoredFailure4.TabIndex = 143;
            this.check_StoredFailure4.Text = "IDS_IgnitionTimeOut";
            this.check_StoredFailure4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_StoredFailure2
            // 
            this.check_StoredFailure2.AutoSize = true;
            this.check_StoredFailure2.BackColor = System.Drawing.Color.Transparent;
            this.check_StoredFailure2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_StoredFailure2.Location = new System.Drawing.Point(8, 87);
            this.check_StoredFailure2.Name = "check_StoredFailure2";
            this.check_StoredFailure2.Size = new System.Drawing.Size(368, 18);
            this.check_StoredFailure2.TabIndex = 139;
            this.check_StoredFailure2.Text = "IDS_ConverterThermalOverload ";
            this.check_StoredFailure2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_StoredFailure1
            // 
            this.check_StoredFailure1.AutoSize = true;
            this.check_StoredFailure1.BackColor = System.Drawing.Color.Transparent;
            this.check_StoredFailure1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_StoredFailure1.Location = new System.Drawing.Point(8, 63);
            this.check_StoredFailure1.Name = "check_StoredFailure1";
            this.check_StoredFailure1.Size = new System.Drawing.Size(368, 18);
            this.check_StoredFailure1.TabIndex = 138;
            this.check_StoredFailure1.Text = "IDS_MainsVoltageTooHigh";
            this.check_StoredFailure1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_StoredFailure0
            // 
            this.check_StoredFailure0.AutoSize = true;
            this.check_StoredFailure0.BackColor = System.Drawing.Color.Transparent;
            this.check_StoredFailure0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_StoredFailure0.Location = new System.Drawing.Point(8, 39);
            this.check_StoredFailure0.Name = "check_StoredFailure0";
            this.check_StoredFailure0.Size = new System.Drawing.Size(368, 18);
            this.check_StoredFailure0.TabIndex = 137;
            this.check_StoredFailure0.Text = "IDS_MainsVoltageTooLow";
            this.check_StoredFailure0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_ActualFailure7
            // 
            this.check_ActualFailure7.AutoSize = true;
            this.check_ActualFailure7.BackColor = System.Drawing.Color.Transparent;
            this.check_ActualFailure7.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_ActualFailure7.Location = new System.Drawing.Point(8, 159);
            this.check_ActualFailure7.Name = "check_ActualFailure7";
            this.check_ActualFailure7.Size = new System.Drawing.Size(368, 18);
            this.check_ActualFailure7.TabIndex = 142;
            this.check_ActualFailure7.Text = "IDS_LampCyclingFailure";
            this.check_ActualFailure7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_ActualFailure6
            // 
            this.check_ActualFailure6.AutoSize = true;
            this.check_ActualFailure6.BackColor = System.Drawing.Color.Transparent;
            this.check_ActualFailure6.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_ActualFailure6.Location = new System.Drawing.Point(8, 135);
            this.check_ActualFailure6.Name = "check_ActualFailure6";
            this.check_ActualFailure6.Size = new System.Drawing.Size(368, 18);
            this.check_ActualFailure6.TabIndex = 141;
            this.check_ActualFailure6.Text = "IDS_LampVoltageOutOfSpecification";
            this.check_ActualFailure6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_ActualFailure4
            // 
            this.check_ActualFailure4.AutoSize = true;
            this.check_ActualFailure4.BackColor = System.Drawing.Color.Transparent;
            this.check_ActualFailure4.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_ActualFailure4.Location = new System.Drawing.Point(8, 111);
            this.check_ActualFailure4.Name = "check_ActualFailure4";
            this.check_ActualFailure4.Size = new System.Drawing.Size(368, 18);
            this.check_ActualFailure4.TabIndex = 140;
            this.check_ActualFailure4.Text = "IDS_IgnitionTimeOut";
            this.check_ActualFailure4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_ActualFailure2
            // 
            this.check_ActualFailure2.AutoSize = true;
            this.check_ActualFailure2.BackColor = System.Drawing.Color.Transparent;
            this.check_ActualFailure2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_ActualFailure2.Location = new System.Drawing.Point(8, 87);
            this.check_ActualFailure2.Name = "check_ActualFailure2";
            this.check_ActualFailure2.Size = new System.Drawing.Size(368, 18);
            this.check_ActualFailure2.TabIndex = 139;
            this.check_ActualFailure2.Text = "IDS_ConverterThermalOverload ";
            this.check_ActualFailure2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_ActualFailure1
            // 
            this.check_ActualFailure1.AutoSize = true;
            this.check_ActualFailure1.BackColor = System.Drawing.Color.Transparent;
            this.check_ActualFailure1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_ActualFailure1.Location = new System.Drawing.Point(8, 63);
            this.check_ActualFailure1.Name = "check_ActualFailure1";
            this.check_ActualFailure1.Size = new System.Drawing.Size(368, 18);
            this.check_ActualFailure1.TabIndex = 138;
            this.check_ActualFailure1.Text = "IDS_MainsVoltageTooHigh";
            this.check_ActualFailure1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_ActualFailure0
            // 
            this.check_ActualFailure0.AutoSize = true;
            this.check_ActualFailure0.BackColor = System.Drawing.Color.Transparent;
            this.check_ActualFailure0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_ActualFailure0.Location = new System.Drawing.Point(8, 39);
            this.check_ActualFailure0.Name = "check_ActualFailure0";
            this.check_ActualFailure0.Size = new System.Drawing.Size(368, 18);
            this.check_ActualFailure0.TabIndex = 137;
            this.check_ActualFailure0.Text = "IDS_MainsVoltageTooLow";
            this.check_ActualFailure0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_Features7
            // 
            this.check_Features7.AutoSize = true;
            this.check_Features7.BackColor = System.Drawing.Color.Transparent;
            this.check_Features7.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features7.Location = new System.Drawing.Point(8, 135);
            this.check_Features7.Name = "check_Features7";
            this.check_Features7.Size = new System.Drawing.Size(368, 18);
            this.check_Features7.TabIndex = 157;
            this.check_Features7.Text = "IDS_PhysicalSelectionSupported";
            this.check_Features7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_Features6
            // 
            this.check_Features6.AutoSize = true;
            this.check_Features6.BackColor = System.Drawing.Color.Transparent;
            this.check_Features6.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features6.Location = new System.Drawing.Point(8, 111);
            this.check_Features6.Name = "check_Features6";
            this.check_Features6.Size = new System.Drawing.Size(368, 18);
            this.check_Features6.TabIndex = 156;
            this.check_Features6.Text = "IDS_LampVoltageOutOfSpecificationCanBeQueried";
            this.check_Features6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_Features2
            // 
            this.check_Features2.AutoSize = true;
            this.check_Features2.BackColor = System.Drawing.Color.Transparent;
            this.check_Features2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features2.Location = new System.Drawing.Point(8, 87);
            this.check_Features2.Name = "check_Features2";
            this.check_Features2.Size = new System.Drawing.Size(368, 18);
            this.check_Features2.TabIndex = 139;
            this.check_Features2.Text = "IDS_ConverterThermalLoad_OverloadTimeCanBeQueried";
            this.check_Features2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_Features1
            // 
            this.check_Features1.AutoSize = true;
            this.check_Features1.BackColor = System.Drawing.Color.Transparent;
            this.check_Features1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features1.Location = new System.Drawing.Point(8, 63);
            this.check_Features1.Name = "check_Features1";
            this.check_Features1.Size = new System.Drawing.Size(368, 18);
            this.check_Features1.TabIndex = 138;
            this.check_Features1.Text = "IDS_MainsVoltageTooHighCanBeQueried";
            this.check_Features1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // check_Features0
            // 
            this.check_Features0.AutoSize = true;
            this.check_Features0.BackColor = System.Drawing.Color.Transparent;
            this.check_Features0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features0.Location = new System.Drawing.Point(8, 35);
            this.check_Features0.Name = "check_Features0";
            this.check_Features0.Size = new System.Drawing.Size(368, 18);
            this.check_Features0.TabIndex = 137;
            this.check_Features0.Text = "IDS_MainsVoltageTooLowCanBeQueried";
            this.check_Features0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            // 
            // Part203StatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_P203_ExtendedVersionNumber);
            this.Controls.Add(this.groupBox_ThermalBytes);
            this.Controls.Add(this.groupBox_HidStatus);
            this.Controls.Add(this.groupBox_StoredHidFailure);
            this.Controls.Add(this.groupBox_ActualHidFailure);
            this.Controls.Add(this.groupBox_HidFeatures);
            this.Name = "Part203StatusControl";
            this.Size = new System.Drawing.Size(832, 648);
            this.groupBox_HidFeatures.ResumeLayout(false);
            this.groupBox_HidFeatures.PerformLayout();
            this.groupBox_ActualHidFailure.ResumeLayout(false);
            this.groupBox_ActualHidFailure.PerformLayout();
            this.groupBox_StoredHidFailure.ResumeLayout(false);
            this.groupBox_StoredHidFailure.PerformLayout();
            this.groupBox_HidStatus.ResumeLayout(false);
            this.groupBox_HidStatus.PerformLayout();
            this.groupBox_ThermalBytes.ResumeLayout(false);
            this.groupBox_ThermalBytes.PerformLayout();
            this.groupBox_P203_ExtendedVersionNumber.ResumeLayout(false);
            this.groupBox_P203_ExtendedVersionNumber.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox_HidFeatures;
        private Common.Controls.LedBox check_Features2;
        private Common.Controls.LedBox check_Features1;
        private Common.Controls.LedBox check_Features0;
        private System.Windows.Forms.Button btn_QueryHidFeatures;
        private Common.Controls.LedBox check_Features7;
        private Common.Controls.LedBox check_Features6;
        private System.Windows.Forms.GroupBox groupBox_ActualHidFailure;
        private Common.Controls.LedBox check_ActualFailure0;
        private System.Windows.Forms.Button btn_QueryActualHidFailure;
        private System.Windows.Forms.GroupBox groupBox_StoredHidFailure;
        private Common.Controls.LedBox check_StoredFailure2;
        private Common.Controls.LedBox check_StoredFailure1;
        private Common.Controls.LedBox check_StoredFailure0;
        private System.Windows.Forms.Button btn_QueryStoredHidFailure;
        private Common.Controls.LedBox check_ActualFailure7;
        private Common.Controls.LedBox check_ActualFailure6;
        private Common.Controls.LedBox check_ActualFailure4;
        private Common.Controls.LedBox check_ActualFailure2;
        private Common.Controls.LedBox check_ActualFailure1;
        private Common.Controls.LedBox check_StoredFailure4;
        private Common.Controls.LedBox check_StoredFailure7;
        private Common.Controls.LedBox check_StoredFailure6;
        private System.Windows.Forms.GroupBox groupBox_HidStatus;
        private Common.Controls.LedBox check_Status6;
        private Common.Controls.LedBox check_Status2;
        private Common.Controls.LedBox check_Status1;
        private Common.Controls.LedBox check_Status0;
        private System.Windows.Forms.Button btn_QueryHidStatus;
        private System.Windows.Forms.GroupBox groupBox_ThermalBytes;
        private System.Windows.Forms.Button btn_QueryThermalOverloadTime;
        private System.Windows.Forms.TextBox Box_ThermalOverloadTime;
        private System.Windows.Forms.Label label_ThermalOverloadTime;
        private System.Windows.Forms.Label label_ThermalLoad;
        private System.Windows.Forms.Button btn_QueryThermalLoad;
        private System.Windows.Forms.TextBox Box_ThermalLoad;
        private System.Windows.Forms.Button btn_ResetStoredHidFailure;
        private System.Windows.Forms.GroupBox groupBox_P203_ExtendedVersionNumber;
        private System.Windows.Forms.Button btn_QueryExtendedVersionNumber;
        private System.Windows.Forms.TextBox Box_P203_ExtendedVersionNumber;
        private System.Windows.Forms.Label label_ExtendedVersionNumber;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelRequestAllValues;
        private System.Windows.Forms.Button btn_QueryAll;
    }
}
