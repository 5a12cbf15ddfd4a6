namespace DaliControlDevice.Controls
{
    partial class ControlDeviceIntance303Control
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_SetDeadtimeTimer = new System.Windows.Forms.Button();
            this.btn_QueryDeadtimeTimer = new System.Windows.Forms.Button();
            this.label74 = new System.Windows.Forms.Label();
            this.btn_SetHoldTimer = new System.Windows.Forms.Button();
            this.btn_QueryHoldTimer = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_SetReportTimer = new System.Windows.Forms.Button();
            this.btn_QueryReportTimer = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label_ReportTimer = new Common.Controls.LabelControl();
            this.byteControl_ReportTimer = new Common.Controls.ByteControl();
            this.label_HoldTimer = new Common.Controls.LabelControl();
            this.byteControl_HoldTimer = new Common.Controls.ByteControl();
            this.label_DeadtimeTimer = new Common.Controls.LabelControl();
            this.byteControl_DeadtimeTimer = new Common.Controls.ByteControl();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_SetReportTimer);
            this.groupBox1.Controls.Add(this.btn_QueryReportTimer);
            this.groupBox1.Controls.Add(this.label_ReportTimer);
            this.groupBox1.Controls.Add(this.byteControl_ReportTimer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btn_SetHoldTimer);
            this.groupBox1.Controls.Add(this.btn_QueryHoldTimer);
            this.groupBox1.Controls.Add(this.label_HoldTimer);
            this.groupBox1.Controls.Add(this.byteControl_HoldTimer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_SetDeadtimeTimer);
            this.groupBox1.Controls.Add(this.btn_QueryDeadtimeTimer);
            this.groupBox1.Controls.Add(this.label_DeadtimeTimer);
            this.groupBox1.Controls.Add(this.byteControl_DeadtimeTimer);
            this.groupBox1.Controls.Add(this.label74);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(232, 192);
            this.groupBox1.TabIndex = 287;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Occupancy";
            // 
            // btn_SetDeadtimeTimer
            // 
            this.btn_SetDeadtimeTimer.Location = new System.Drawing.Point(194, 28);
            this.btn_SetDeadtimeTimer.Name = "btn_SetDeadtimeTimer";
            this.btn_SetDeadtimeTimer.Size = new System.Drawing.Size(32, 20);
            this.btn_SetDeadtimeTimer.TabIndex = 289;
            this.btn_SetDeadtimeTimer.Tag = "160";
            this.btn_SetDeadtimeTimer.Text = "->";
            this.btn_SetDeadtimeTimer.UseVisualStyleBackColor = true;
            this.btn_SetDeadtimeTimer.Click += new System.EventHandler(this.btn_SetDeadtimeTimer_Click);
            // 
            // btn_QueryDeadtimeTimer
            // 
            this.btn_QueryDeadtimeTimer.Location = new System.Drawing.Point(178, 28);
            this.btn_QueryDeadtimeTimer.Name = "btn_QueryDeadtimeTimer";
            this.btn_QueryDeadtimeTimer.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryDeadtimeTimer.TabIndex = 288;
            this.btn_QueryDeadtimeTimer.Tag = "p303_TimerDeadtime";
            this.btn_QueryDeadtimeTimer.Text = "?";
            this.btn_QueryDeadtimeTimer.UseVisualStyleBackColor = true;
            this.btn_QueryDeadtimeTimer.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label74
            // 
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(6, 28);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(88, 20);
            this.label74.TabIndex = 284;
            this.label74.Text = "Deadtime Timer:";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SetHoldTimer
            // 
            this.btn_SetHoldTimer.Location = new System.Drawing.Point(194, 73);
            this.btn_SetHoldTimer.Name = "btn_SetHoldTimer";
            this.btn_SetHoldTimer.Size = new System.Drawing.Size(32, 20);
            this.btn_SetHoldTimer.TabIndex = 294;
            this.btn_SetHoldTimer.Tag = "160";
            this.btn_SetHoldTimer.Text = "->";
            this.btn_SetHoldTimer.UseVisualStyleBackColor = true;
            this.btn_SetHoldTimer.Click += new System.EventHandler(this.btn_SetHoldTimer_Click);
            // 
            // btn_QueryHoldTimer
            // 
            this.btn_QueryHoldTimer.Location = new System.Drawing.Point(178, 73);
            this.btn_QueryHoldTimer.Name = "btn_QueryHoldTimer";
            this.btn_QueryHoldTimer.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryHoldTimer.TabIndex = 293;
            this.btn_QueryHoldTimer.Tag = "p303_TimerHold";
            this.btn_QueryHoldTimer.Text = "?";
            this.btn_QueryHoldTimer.UseVisualStyleBackColor = true;
            this.btn_QueryHoldTimer.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 20);
            this.label1.TabIndex = 290;
            this.label1.Text = "Hold Timer:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SetReportTimer
            // 
            this.btn_SetReportTimer.Location = new System.Drawing.Point(194, 118);
            this.btn_SetReportTimer.Name = "btn_SetReportTimer";
            this.btn_SetReportTimer.Size = new System.Drawing.Size(32, 20);
            this.btn_SetReportTimer.TabIndex = 299;
            this.btn_SetReportTimer.Tag = "160";
            this.btn_SetReportTimer.Text = "->";
            this.btn_SetReportTimer.UseVisualStyleBackColor = true;
            this.btn_SetReportTimer.Click += new System.EventHandler(this.btn_SetReportTimer_Click);
            // 
            // btn_QueryReportTimer
            // 
            this.btn_QueryReportTimer.Location = new System.Drawing.Point(178, 118);
            this.btn_QueryReportTimer.Name = "btn_QueryReportTimer";
            this.btn_QueryReportTimer.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryReportTimer.TabIndex = 298;
            this.btn_QueryReportTimer.Tag = "p303_TimerReport";
            this.btn_QueryReportTimer.Text = "?";
            this.btn_QueryReportTimer.UseVisualStyleBackColor = true;
            this.btn_QueryReportTimer.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 118);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 295;
            this.label2.Text = "Report Timer:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ReportTimer
            // 
            this.label_ReportTimer.BackColor = System.Drawing.SystemColors.Control;
            this.label_ReportTimer.Location = new System.Drawing.Point(100, 141);
            this.label_ReportTimer.Name = "label_ReportTimer";
            this.label_ReportTimer.SaveBackColor = System.Drawing.SystemColors.Control;
            this.label_ReportTimer.SaveEnabled = true;
            this.label_ReportTimer.Size = new System.Drawing.Size(76, 19);
            this.label_ReportTimer.TabIndex = 297;
            this.label_ReportTimer.Text = "?";
            this.label_ReportTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // byteControl_ReportTimer
            // 
            this.byteControl_ReportTimer.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_ReportTimer.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_ReportTimer.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_ReportTimer.DefaultWert = 0;
            this.byteControl_ReportTimer.IgnoreInvalidValues = false;
            this.byteControl_ReportTimer.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
            this.byteControl_ReportTimer.InputMask = true;
            this.byteControl_ReportTimer.InputMaskEnable = true;
            this.byteControl_ReportTimer.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_ReportTimer.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_ReportTimer.Location = new System.Drawing.Point(100, 118);
            this.byteControl_ReportTimer.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_ReportTimer.MaxWert = 255;
            this.byteControl_ReportTimer.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_ReportTimer.MinWert = 0;
            this.byteControl_ReportTimer.Name = "byteControl_ReportTimer";
            this.byteControl_ReportTimer.ReadOnly = false;
            this.byteControl_ReportTimer.ShowDisableForMask = false;
            this.byteControl_ReportTimer.ShowInvalid = false;
            this.byteControl_ReportTimer.Size = new System.Drawing.Size(76, 20);
            this.byteControl_ReportTimer.StartWithOne = false;
            this.byteControl_ReportTimer.TabIndex = 296;
            this.byteControl_ReportTimer.TextBackColor = System.Drawing.Color.White;
            this.byteControl_ReportTimer.Valid = false;
            this.byteControl_ReportTimer.ValidEnable = false;
            this.byteControl_ReportTimer.Wert = ((byte)(0));
            // 
            // label_HoldTimer
            // 
            this.label_HoldTimer.BackColor = System.Drawing.SystemColors.Control;
            this.label_HoldTimer.Location = new System.Drawing.Point(100, 96);
            this.label_HoldTimer.Name = "label_HoldTimer";
            this.label_HoldTimer.SaveBackColor = System.Drawing.SystemColors.Control;
            this.label_HoldTimer.SaveEnabled = true;
            this.label_HoldTimer.Size = new System.Drawing.Size(76, 19);
            this.label_HoldTimer.TabIndex = 292;
            this.label_HoldTimer.Text = "?";
            this.label_HoldTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // byteControl_HoldTimer
            // 
            this.byteControl_HoldTimer.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_HoldTimer.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_HoldTimer.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_HoldTimer.DefaultWert = 0;
            this.byteControl_HoldTimer.IgnoreInvalidValues = false;
            this.byteControl_HoldTimer.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
            this.byteControl_HoldTimer.InputMask = true;
            this.byteControl_HoldTimer.InputMaskEnable = true;
            this.byteControl_HoldTimer.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_HoldTimer.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_HoldTimer.Location = new System.Drawing.Point(100, 73);
            this.byteControl_HoldTimer.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_HoldTimer.MaxWert = 255;
            this.byteControl_HoldTimer.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_HoldTimer.MinWert = 0;
            this.byteControl_HoldTimer.Name = "byteControl_HoldTimer";
            this.byteControl_HoldTimer.ReadOnly = false;
            this.byteControl_HoldTimer.ShowDisableForMask = false;
            this.byteControl_HoldTimer.ShowInvalid = false;
            this.byteControl_HoldTimer.Size = new System.Drawing.Size(76, 20);
            this.byteControl_HoldTimer.StartWithOne = false;
            this.byteControl_HoldTimer.TabIndex = 291;
            this.byteControl_HoldTimer.TextBackColor = System.Drawing.Color.White;
            this.byteControl_HoldTimer.Valid = false;
            this.byteControl_HoldTimer.ValidEnable = false;
            this.byteControl_HoldTimer.Wert = ((byte)(0));
            // 
            // label_DeadtimeTimer
            // 
            this.label_DeadtimeTimer.BackColor = System.Drawing.SystemColors.Control;
            this.label_DeadtimeTimer.Location = new System.Drawing.Point(100, 51);
            this.label_DeadtimeTimer.Name = "label_DeadtimeTimer";
            this.label_DeadtimeTimer.SaveBackColor = System.Drawing.SystemColors.Control;
            this.label_DeadtimeTimer.SaveEnabled = true;
            this.label_DeadtimeTimer.Size = new System.Drawing.Size(76, 19);
            this.label_DeadtimeTimer.TabIndex = 287;
            this.label_DeadtimeTimer.Text = "?";
            this.label_DeadtimeTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // byteControl_DeadtimeTimer
            // 
            this.byteControl_DeadtimeTimer.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_DeadtimeTimer.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_DeadtimeTimer.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_DeadtimeTimer.DefaultWert = 0;
            this.byteControl_DeadtimeTimer.IgnoreInvalidValues = false;
            this.byteControl_DeadtimeTimer.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
            this.byteControl_DeadtimeTimer.InputMask = true;
            this.byteControl_DeadtimeTimer.InputMaskEnable = true;
            this.byteControl_DeadtimeTimer.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_DeadtimeTimer.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_DeadtimeTimer.Location = new System.Drawing.Point(100, 28);
            this.byteControl_DeadtimeTimer.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_DeadtimeTimer.MaxWert = 255;
            this.byteControl_DeadtimeTimer.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_DeadtimeTimer.MinWert = 0;
            this.byteControl_DeadtimeTimer.Name = "byteControl_DeadtimeTimer";
            this.byteControl_DeadtimeTimer.ReadOnly = false;
            this.byteControl_DeadtimeTimer.ShowDisableForMask = false;
            this.byteControl_DeadtimeTimer.ShowInvalid = false;
            this.byteControl_DeadtimeTimer.Size = new System.Drawing.Size(76, 20);
            this.byteControl_DeadtimeTimer.StartWithOne = false;
            this.byteControl_DeadtimeTimer.TabIndex = 285;
            this.byteControl_DeadtimeTimer.TextBackColor = System.Drawing.Color.White;
            this.byteControl_DeadtimeTimer.Valid = false;
            this.byteControl_DeadtimeTimer.ValidEnable = false;
            this.byteControl_DeadtimeTimer.Wert = ((byte)(0));
            // 
            // ControlDeviceIntance303Control
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox1);
            this.Name = "ControlDeviceIntance303Control";
            this.Size = new System.Drawing.Size(235, 197);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.GroupBox groupBox1;
        private Common.Controls.ByteControl byteControl_DeadtimeTimer;
        private System.Windows.Forms.Label label74;
        private Common.Controls.LabelControl label_DeadtimeTimer;
        private System.Windows.Forms.Button btn_QueryDeadtimeTimer;
        private System.Windows.Forms.Button btn_SetDeadtimeTimer;
        private System.Windows.Forms.Button btn_SetReportTimer;
        private System.Windows.Forms.Button btn_QueryReportTimer;
        private Common.Controls.LabelControl label_ReportTimer;
        private Common.Controls.ByteControl byteControl_ReportTimer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_SetHoldTimer;
        private System.Windows.Forms.Button btn_QueryHoldTimer;
        private Common.Controls.LabelControl label_HoldTimer;
        private Common.Controls.ByteControl byteControl_HoldTimer;
        private System.Windows.Forms.Label label1;

        #endregion
    }
}
