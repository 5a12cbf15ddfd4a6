namespace DaliControlGear.Controls
{
    partial class Part208StatusControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_SwitchStatus = new System.Windows.Forms.GroupBox();
            this.labelControl_SwitchStatus = new Common.Controls.LabelControl();
            this.check_Status7 = new Common.Controls.LedBox();
            this.check_Status3 = new Common.Controls.LedBox();
            this.check_Status2 = new Common.Controls.LedBox();
            this.check_Status1 = new Common.Controls.LedBox();
            this.check_Status0 = new Common.Controls.LedBox();
            this.btn_QueryStatus = new System.Windows.Forms.Button();
            this.groupBox_P208_ExtendedVersionNumber = new System.Windows.Forms.GroupBox();
            this.btn_QueryExtendedVersionNumber = new System.Windows.Forms.Button();
            this.Box_P208_ExtendedVersionNumber = new System.Windows.Forms.TextBox();
            this.label_ExtendedVersionNumber = new System.Windows.Forms.Label();
            this.groupBox_p208_QueryAll = new System.Windows.Forms.GroupBox();
            this.labelRequestAllValues = new System.Windows.Forms.Label();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.groupBox_SwitchStatus.SuspendLayout();
            this.groupBox_P208_ExtendedVersionNumber.SuspendLayout();
            this.groupBox_p208_QueryAll.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_SwitchStatus
            // 
            this.groupBox_SwitchStatus.Controls.Add(this.labelControl_SwitchStatus);
            this.groupBox_SwitchStatus.Controls.Add(this.check_Status7);
            this.groupBox_SwitchStatus.Controls.Add(this.check_Status3);
            this.groupBox_SwitchStatus.Controls.Add(this.check_Status2);
            this.groupBox_SwitchStatus.Controls.Add(this.check_Status1);
            this.groupBox_SwitchStatus.Controls.Add(this.check_Status0);
            this.groupBox_SwitchStatus.Controls.Add(this.btn_QueryStatus);
            this.groupBox_SwitchStatus.Location = new System.Drawing.Point(4, 94);
            this.groupBox_SwitchStatus.Name = "groupBox_SwitchStatus";
            this.groupBox_SwitchStatus.Size = new System.Drawing.Size(408, 115);
            this.groupBox_SwitchStatus.TabIndex = 160;
            this.groupBox_SwitchStatus.TabStop = false;
            this.groupBox_SwitchStatus.Text = "IDS_SwitchStatus";
            // 
            // labelControl_SwitchStatus
            // 
            this.labelControl_SwitchStatus.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_SwitchStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelControl_SwitchStatus.Location = new System.Drawing.Point(11, 63);
            this.labelControl_SwitchStatus.Name = "labelControl_SwitchStatus";
            this.labelControl_SwitchStatus.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelControl_SwitchStatus.SaveEnabled = true;
            this.labelControl_SwitchStatus.Size = new System.Drawing.Size(364, 20);
            this.labelControl_SwitchStatus.TabIndex = 145;
            this.labelControl_SwitchStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // check_Status7
            // 
            this.check_Status7.BackColor = System.Drawing.Color.Transparent;
            this.check_Status7.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status7.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status7.Location = new System.Drawing.Point(8, 86);
            this.check_Status7.Name = "check_Status7";
            this.check_Status7.Size = new System.Drawing.Size(367, 20);
            this.check_Status7.TabIndex = 144;
            this.check_Status7.Text = "IDS_ReferenceMeasurementFailed";
            this.check_Status7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status7.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status3
            // 
            this.check_Status3.BackColor = System.Drawing.Color.Transparent;
            this.check_Status3.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status3.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status3.Location = new System.Drawing.Point(290, 60);
            this.check_Status3.Name = "check_Status3";
            this.check_Status3.Size = new System.Drawing.Size(41, 20);
            this.check_Status3.TabIndex = 140;
            this.check_Status3.Text = "S3";
            this.check_Status3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.check_Status3.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status2
            // 
            this.check_Status2.BackColor = System.Drawing.Color.Transparent;
            this.check_Status2.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status2.Location = new System.Drawing.Point(245, 60);
            this.check_Status2.Name = "check_Status2";
            this.check_Status2.Size = new System.Drawing.Size(39, 20);
            this.check_Status2.TabIndex = 139;
            this.check_Status2.Text = "S2";
            this.check_Status2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.check_Status2.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status1
            // 
            this.check_Status1.BackColor = System.Drawing.Color.Transparent;
            this.check_Status1.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status1.Location = new System.Drawing.Point(8, 40);
            this.check_Status1.Name = "check_Status1";
            this.check_Status1.Size = new System.Drawing.Size(367, 20);
            this.check_Status1.TabIndex = 138;
            this.check_Status1.Text = "IDS_ErrorDetectionInHoldOff";
            this.check_Status1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status1.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status0
            // 
            this.check_Status0.BackColor = System.Drawing.Color.Transparent;
            this.check_Status0.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status0.Location = new System.Drawing.Point(8, 20);
            this.check_Status0.Name = "check_Status0";
            this.check_Status0.Size = new System.Drawing.Size(367, 20);
            this.check_Status0.TabIndex = 137;
            this.check_Status0.Text = "IDS_LoadErrorDetected";
            this.check_Status0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status0.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryStatus
            // 
            this.btn_QueryStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryStatus.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryStatus.Location = new System.Drawing.Point(381, 20);
            this.btn_QueryStatus.Name = "btn_QueryStatus";
            this.btn_QueryStatus.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryStatus.TabIndex = 125;
            this.btn_QueryStatus.Tag = "p208_SwitchStatus";
            this.btn_QueryStatus.Text = "?";
            this.btn_QueryStatus.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_P208_ExtendedVersionNumber
            // 
            this.groupBox_P208_ExtendedVersionNumber.Controls.Add(this.btn_QueryExtendedVersionNumber);
            this.groupBox_P208_ExtendedVersionNumber.Controls.Add(this.Box_P208_ExtendedVersionNumber);
            this.groupBox_P208_ExtendedVersionNumber.Controls.Add(this.label_ExtendedVersionNumber);
            this.groupBox_P208_ExtendedVersionNumber.Location = new System.Drawing.Point(4, 49);
            this.groupBox_P208_ExtendedVersionNumber.Name = "groupBox_P208_ExtendedVersionNumber";
            this.groupBox_P208_ExtendedVersionNumber.Size = new System.Drawing.Size(408, 44);
            this.groupBox_P208_ExtendedVersionNumber.TabIndex = 167;
            this.groupBox_P208_ExtendedVersionNumber.TabStop = false;
            // 
            // btn_QueryExtendedVersionNumber
            // 
            this.btn_QueryExtendedVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryExtendedVersionNumber.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryExtendedVersionNumber.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryExtendedVersionNumber.Name = "btn_QueryExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryExtendedVersionNumber.TabIndex = 126;
            this.btn_QueryExtendedVersionNumber.Tag = "p208_Version";
            this.btn_QueryExtendedVersionNumber.Text = "?";
            this.btn_QueryExtendedVersionNumber.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_P208_ExtendedVersionNumber
            // 
            this.Box_P208_ExtendedVersionNumber.BackColor = System.Drawing.SystemColors.Window;
            this.Box_P208_ExtendedVersionNumber.Location = new System.Drawing.Point(261, 15);
            this.Box_P208_ExtendedVersionNumber.Name = "Box_P208_ExtendedVersionNumber";
            this.Box_P208_ExtendedVersionNumber.ReadOnly = true;
            this.Box_P208_ExtendedVersionNumber.Size = new System.Drawing.Size(114, 22);
            this.Box_P208_ExtendedVersionNumber.TabIndex = 1;
            this.Box_P208_ExtendedVersionNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // groupBox_p208_QueryAll
            // 
            this.groupBox_p208_QueryAll.Controls.Add(this.labelRequestAllValues);
            this.groupBox_p208_QueryAll.Controls.Add(this.btn_QueryAll);
            this.groupBox_p208_QueryAll.Location = new System.Drawing.Point(4, 4);
            this.groupBox_p208_QueryAll.Name = "groupBox_p208_QueryAll";
            this.groupBox_p208_QueryAll.Size = new System.Drawing.Size(408, 44);
            this.groupBox_p208_QueryAll.TabIndex = 169;
            this.groupBox_p208_QueryAll.TabStop = false;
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
            // Part208StatusControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_p208_QueryAll);
            this.Controls.Add(this.groupBox_P208_ExtendedVersionNumber);
            this.Controls.Add(this.groupBox_SwitchStatus);
            this.Name = "Part208StatusControl";
            this.Size = new System.Drawing.Size(441, 241);
            this.Load += new System.EventHandler(this.Part208StatusControl_Load);
            this.groupBox_SwitchStatus.ResumeLayout(false);
            this.groupBox_SwitchStatus.PerformLayout();
            this.groupBox_P208_ExtendedVersionNumber.ResumeLayout(false);
            this.groupBox_P208_ExtendedVersionNumber.PerformLayout();
            this.groupBox_p208_QueryAll.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.GroupBox groupBox_SwitchStatus;
        private Common.Controls.LabelControl labelControl_SwitchStatus;
        private Common.Controls.LedBox check_Status7;
        private Common.Controls.LedBox check_Status3;
        private Common.Controls.LedBox check_Status2;
        private Common.Controls.LedBox check_Status1;
        private Common.Controls.LedBox check_Status0;
        private System.Windows.Forms.Button btn_QueryStatus;
        private System.Windows.Forms.GroupBox groupBox_P208_ExtendedVersionNumber;
        private System.Windows.Forms.Button btn_QueryExtendedVersionNumber;
        private System.Windows.Forms.TextBox Box_P208_ExtendedVersionNumber;
        private System.Windows.Forms.Label label_ExtendedVersionNumber;
        private System.Windows.Forms.GroupBox groupBox_p208_QueryAll;
        private System.Windows.Forms.Label labelRequestAllValues;
        private System.Windows.Forms.Button btn_QueryAll;
    }
}
