namespace DaliWizard.Controls
{
    partial class WizardControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.ReleaseLevGB = new System.Windows.Forms.GroupBox();
            this.Release2RB = new System.Windows.Forms.RadioButton();
            this.Release1RB = new System.Windows.Forms.RadioButton();
            this.Release0RB = new System.Windows.Forms.RadioButton();
            this.StartWith0GB = new System.Windows.Forms.GroupBox();
            this.Start1RB = new System.Windows.Forms.RadioButton();
            this.Start0RB = new System.Windows.Forms.RadioButton();
            this.groupBoxDiagnosticOptions = new System.Windows.Forms.GroupBox();
            this.ButtonReset = new System.Windows.Forms.Button();
            this.CheckBoxCommProb = new System.Windows.Forms.CheckBox();
            this.groupBoxMemoryBankConfig = new System.Windows.Forms.GroupBox();
            this.TransmitConfigCheckBox = new System.Windows.Forms.CheckBox();
            this.ReleaseLevGB.SuspendLayout();
            this.StartWith0GB.SuspendLayout();
            this.groupBoxDiagnosticOptions.SuspendLayout();
            this.groupBoxMemoryBankConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReleaseLevGB
            // 
            this.ReleaseLevGB.Controls.Add(this.Release2RB);
            this.ReleaseLevGB.Controls.Add(this.Release1RB);
            this.ReleaseLevGB.Controls.Add(this.Release0RB);
            this.ReleaseLevGB.Location = new System.Drawing.Point(8, 43);
            this.ReleaseLevGB.Name = "ReleaseLevGB";
            this.ReleaseLevGB.Size = new System.Drawing.Size(292, 111);
            this.ReleaseLevGB.TabIndex = 2;
            this.ReleaseLevGB.TabStop = false;
            this.ReleaseLevGB.Text = "IDS_AllowedCommands";
            // 
            // Release2RB
            // 
            this.Release2RB.AutoSize = true;
            this.Release2RB.Location = new System.Drawing.Point(19, 76);
            this.Release2RB.Name = "Release2RB";
            this.Release2RB.Size = new System.Drawing.Size(155, 21);
            this.Release2RB.TabIndex = 2;
            this.Release2RB.TabStop = true;
            this.Release2RB.Text = "IDS_all_changeable";
            this.Release2RB.UseVisualStyleBackColor = true;
            this.Release2RB.Click += new System.EventHandler(this.SendAllowed_Click);
            // 
            // Release1RB
            // 
            this.Release1RB.AutoSize = true;
            this.Release1RB.Location = new System.Drawing.Point(19, 53);
            this.Release1RB.Name = "Release1RB";
            this.Release1RB.Size = new System.Drawing.Size(254, 21);
            this.Release1RB.TabIndex = 1;
            this.Release1RB.TabStop = true;
            this.Release1RB.Text = "IDS_queries_only_no_configuration";
            this.Release1RB.UseVisualStyleBackColor = true;
            this.Release1RB.Click += new System.EventHandler(this.SendAllowed_Click);
            // 
            // Release0RB
            // 
            this.Release0RB.AutoSize = true;
            this.Release0RB.Location = new System.Drawing.Point(19, 30);
            this.Release0RB.Name = "Release0RB";
            this.Release0RB.Size = new System.Drawing.Size(93, 21);
            this.Release0RB.TabIndex = 0;
            this.Release0RB.TabStop = true;
            this.Release0RB.Text = "IDS_None";
            this.Release0RB.UseVisualStyleBackColor = true;
            this.Release0RB.Click += new System.EventHandler(this.SendAllowed_Click);
            // 
            // StartWith0GB
            // 
            this.StartWith0GB.Controls.Add(this.Start1RB);
            this.StartWith0GB.Controls.Add(this.Start0RB);
            this.StartWith0GB.Location = new System.Drawing.Point(8, 160);
            this.StartWith0GB.Name = "StartWith0GB";
            this.StartWith0GB.Size = new System.Drawing.Size(292, 73);
            this.StartWith0GB.TabIndex = 3;
            this.StartWith0GB.TabStop = false;
            this.StartWith0GB.Text = "IDS_StartCounter";
            // 
            // Start1RB
            // 
            this.Start1RB.AutoSize = true;
            this.Start1RB.Location = new System.Drawing.Point(19, 42);
            this.Start1RB.Name = "Start1RB";
            this.Start1RB.Size = new System.Drawing.Size(137, 21);
            this.Start1RB.TabIndex = 1;
            this.Start1RB.TabStop = true;
            this.Start1RB.Text = "IDS_Start_with_1";
            this.Start1RB.UseVisualStyleBackColor = true;
            this.Start1RB.Click += new System.EventHandler(this.StartWithOne_Click);
            // 
            // Start0RB
            // 
            this.Start0RB.AutoSize = true;
            this.Start0RB.Location = new System.Drawing.Point(19, 19);
            this.Start0RB.Name = "Start0RB";
            this.Start0RB.Size = new System.Drawing.Size(137, 21);
            this.Start0RB.TabIndex = 0;
            this.Start0RB.TabStop = true;
            this.Start0RB.Text = "IDS_Start_with_0";
            this.Start0RB.UseVisualStyleBackColor = true;
            this.Start0RB.Click += new System.EventHandler(this.StartWithOne_Click);
            // 
            // groupBoxDiagnosticOptions
            // 
            this.groupBoxDiagnosticOptions.Controls.Add(this.ButtonReset);
            this.groupBoxDiagnosticOptions.Controls.Add(this.CheckBoxCommProb);
            this.groupBoxDiagnosticOptions.Location = new System.Drawing.Point(8, 240);
            this.groupBoxDiagnosticOptions.Name = "groupBoxDiagnosticOptions";
            this.groupBoxDiagnosticOptions.Size = new System.Drawing.Size(292, 83);
            this.groupBoxDiagnosticOptions.TabIndex = 4;
            this.groupBoxDiagnosticOptions.TabStop = false;
            this.groupBoxDiagnosticOptions.Text = "IDS_DiagnosticOptions";
            // 
            // ButtonReset
            // 
            this.ButtonReset.Enabled = false;
            this.ButtonReset.Location = new System.Drawing.Point(19, 44);
            this.ButtonReset.Name = "ButtonReset";
            this.ButtonReset.Size = new System.Drawing.Size(130, 23);
            this.ButtonReset.TabIndex = 1;
            this.ButtonReset.Text = "IDS_Reset";
            this.ButtonReset.UseVisualStyleBackColor = true;
            this.ButtonReset.Click += new System.EventHandler(this.ButtonReset_Click);
            // 
            // CheckBoxCommProb
            // 
            this.CheckBoxCommProb.AutoSize = true;
            this.CheckBoxCommProb.Location = new System.Drawing.Point(19, 20);
            this.CheckBoxCommProb.Name = "CheckBoxCommProb";
            this.CheckBoxCommProb.Size = new System.Drawing.Size(151, 21);
            this.CheckBoxCommProb.TabIndex = 0;
            this.CheckBoxCommProb.Text = "IDS_KeepComProb";
            this.CheckBoxCommProb.UseVisualStyleBackColor = true;
            this.CheckBoxCommProb.CheckedChanged += new System.EventHandler(this.CheckBoxCommProb_CheckedChanged);
            this.CheckBoxCommProb.Click += new System.EventHandler(this.CheckBoxCommProb_Click);
            // 
            // groupBoxMemoryBankConfig
            // 
            this.groupBoxMemoryBankConfig.Controls.Add(this.TransmitConfigCheckBox);
            this.groupBoxMemoryBankConfig.Location = new System.Drawing.Point(8, 329);
            this.groupBoxMemoryBankConfig.Name = "groupBoxMemoryBankConfig";
            this.groupBoxMemoryBankConfig.Size = new System.Drawing.Size(292, 59);
            this.groupBoxMemoryBankConfig.TabIndex = 5;
            this.groupBoxMemoryBankConfig.TabStop = false;
            this.groupBoxMemoryBankConfig.Text = "IDS_MemoryBankOptions";
            // 
            // TransmitConfigCheckBox
            // 
            this.TransmitConfigCheckBox.AutoSize = true;
            this.TransmitConfigCheckBox.Location = new System.Drawing.Point(18, 19);
            this.TransmitConfigCheckBox.Name = "TransmitConfigCheckBox";
            this.TransmitConfigCheckBox.Size = new System.Drawing.Size(257, 21);
            this.TransmitConfigCheckBox.TabIndex = 9;
            this.TransmitConfigCheckBox.Text = "IDS_TransmitConfigToFurtherGears";
            this.TransmitConfigCheckBox.UseVisualStyleBackColor = true;
            this.TransmitConfigCheckBox.CheckedChanged += new System.EventHandler(this.TransmitConfigCheckBox_CheckedChanged);
            this.TransmitConfigCheckBox.Click += new System.EventHandler(this.TransmitConfigCheckBox_Click);
            // 
            // WizardControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxMemoryBankConfig);
            this.Controls.Add(this.groupBoxDiagnosticOptions);
            this.Controls.Add(this.StartWith0GB);
            this.Controls.Add(this.ReleaseLevGB);
            this.Name = "WizardControl";
            this.Size = new System.Drawing.Size(757, 535);
            this.Load += new System.EventHandler(this.WizardControl_Load);
            this.ReleaseLevGB.ResumeLayout(false);
            this.ReleaseLevGB.PerformLayout();
            this.StartWith0GB.ResumeLayout(false);
            this.StartWith0GB.PerformLayout();
            this.groupBoxDiagnosticOptions.ResumeLayout(false);
            this.groupBoxDiagnosticOptions.PerformLayout();
            this.groupBoxMemoryBankConfig.ResumeLayout(false);
            this.groupBoxMemoryBankConfig.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox ReleaseLevGB;
        private System.Windows.Forms.RadioButton Release2RB;
        private System.Windows.Forms.RadioButton Release1RB;
        private System.Windows.Forms.RadioButton Release0RB;
        private System.Windows.Forms.GroupBox StartWith0GB;
        private System.Windows.Forms.RadioButton Start1RB;
        private System.Windows.Forms.RadioButton Start0RB;
        private System.Windows.Forms.GroupBox groupBoxDiagnosticOptions;
        private System.Windows.Forms.CheckBox CheckBoxCommProb;
        private System.Windows.Forms.Button ButtonReset;
        private System.Windows.Forms.GroupBox groupBoxMemoryBankConfig;
        private System.Windows.Forms.CheckBox TransmitConfigCheckBox;
    }
}
