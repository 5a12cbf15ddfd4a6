namespace DaliWizard.Controls
{
    partial class LightLevelControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LightLevelControl));
            this.LightLevelNeuGB = new System.Windows.Forms.GroupBox();
            this.Numeric_LightLevel = new System.Windows.Forms.NumericUpDown();
            this.btn_directArcPower = new System.Windows.Forms.Button();
            this.btn_QueryLevel = new System.Windows.Forms.Button();
            this.byteControl_LightLevel = new Common.Controls.ByteControl();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.LevelBar = new System.Windows.Forms.TrackBar();
            this.LightLevelNeuGB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_LightLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevelBar)).BeginInit();
            this.SuspendLayout();
            // 
            // LightLevelNeuGB
            // 
            this.LightLevelNeuGB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LightLevelNeuGB.BackColor = System.Drawing.Color.Transparent;
            this.LightLevelNeuGB.Controls.Add(this.Numeric_LightLevel);
            this.LightLevelNeuGB.Controls.Add(this.btn_directArcPower);
            this.LightLevelNeuGB.Controls.Add(this.btn_QueryLevel);
            this.LightLevelNeuGB.Controls.Add(this.byteControl_LightLevel);
            this.LightLevelNeuGB.Controls.Add(this.label12);
            this.LightLevelNeuGB.Controls.Add(this.label11);
            this.LightLevelNeuGB.Controls.Add(this.LevelBar);
            this.LightLevelNeuGB.Location = new System.Drawing.Point(5, 5);
            this.LightLevelNeuGB.Name = "LightLevelNeuGB";
            this.LightLevelNeuGB.Size = new System.Drawing.Size(384, 338);
            this.LightLevelNeuGB.TabIndex = 0;
            this.LightLevelNeuGB.TabStop = false;
            this.LightLevelNeuGB.Text = "IDS_LightLevel";
            // 
            // Numeric_LightLevel
            // 
            this.Numeric_LightLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Numeric_LightLevel.Location = new System.Drawing.Point(127, 312);
            this.Numeric_LightLevel.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.Numeric_LightLevel.Name = "Numeric_LightLevel";
            this.Numeric_LightLevel.Size = new System.Drawing.Size(18, 20);
            this.Numeric_LightLevel.TabIndex = 337;
            this.Numeric_LightLevel.Tag = "";
            this.Numeric_LightLevel.ValueChanged += new System.EventHandler(this.Numeric_LightLevel_ValueChanged);
            this.Numeric_LightLevel.Scroll += new System.Windows.Forms.ScrollEventHandler(this.Numeric_LightLevel_Scroll);
            this.Numeric_LightLevel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Numeric_LightLevel_KeyDown);
            this.Numeric_LightLevel.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Numeric_LightLevel_KeyUp);
            this.Numeric_LightLevel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Numeric_LightLevel_MouseDown);
            this.Numeric_LightLevel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Numeric_LightLevel_MouseUp);
            // 
            // btn_directArcPower
            // 
            this.btn_directArcPower.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_directArcPower.ForeColor = System.Drawing.Color.Transparent;
            this.btn_directArcPower.Image = ((System.Drawing.Image)(resources.GetObject("btn_directArcPower.Image")));
            this.btn_directArcPower.Location = new System.Drawing.Point(145, 312);
            this.btn_directArcPower.Name = "btn_directArcPower";
            this.btn_directArcPower.Size = new System.Drawing.Size(20, 20);
            this.btn_directArcPower.TabIndex = 336;
            this.btn_directArcPower.Tag = "directArcPower";
            this.btn_directArcPower.UseVisualStyleBackColor = true;
            this.btn_directArcPower.Click += new System.EventHandler(this.btn_directArcPower_Click);
            // 
            // btn_QueryLevel
            // 
            this.btn_QueryLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_QueryLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLevel.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLevel.Location = new System.Drawing.Point(6, 312);
            this.btn_QueryLevel.Name = "btn_QueryLevel";
            this.btn_QueryLevel.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryLevel.TabIndex = 287;
            this.btn_QueryLevel.Tag = "level";
            this.btn_QueryLevel.Text = "?";
            this.btn_QueryLevel.UseVisualStyleBackColor = true;
            this.btn_QueryLevel.Click += new System.EventHandler(this.btn_QueryLevel_Click);
            // 
            // byteControl_LightLevel
            // 
            this.byteControl_LightLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.byteControl_LightLevel.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_LightLevel.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_LightLevel.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_LightLevel.DefaultWert = 254;
            this.byteControl_LightLevel.IgnoreInvalidValues = false;
            this.byteControl_LightLevel.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_LightLevel.InputMask = false;
            this.byteControl_LightLevel.InputMaskEnable = true;
            this.byteControl_LightLevel.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_LightLevel.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_LightLevel.Location = new System.Drawing.Point(26, 312);
            this.byteControl_LightLevel.MaxWert = 255;
            this.byteControl_LightLevel.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_LightLevel.MinWert = 0;
            this.byteControl_LightLevel.Name = "byteControl_LightLevel";
            this.byteControl_LightLevel.ReadOnly = false;
            this.byteControl_LightLevel.ShowDisableForMask = false;
            this.byteControl_LightLevel.ShowInvalid = false;
            this.byteControl_LightLevel.Size = new System.Drawing.Size(100, 20);
            this.byteControl_LightLevel.StartWithOne = false;
            this.byteControl_LightLevel.TabIndex = 276;
            this.byteControl_LightLevel.TextBackColor = System.Drawing.Color.White;
            this.byteControl_LightLevel.Valid = false;
            this.byteControl_LightLevel.ValidEnable = true;
            this.byteControl_LightLevel.Wert = 0;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(33, 282);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 17);
            this.label12.TabIndex = 15;
            this.label12.Text = "0";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(33, 23);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(28, 21);
            this.label11.TabIndex = 14;
            this.label11.Text = "254";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LevelBar
            // 
            this.LevelBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.LevelBar.BackColor = System.Drawing.Color.WhiteSmoke;
            this.LevelBar.LargeChange = 1;
            this.LevelBar.Location = new System.Drawing.Point(1, 20);
            this.LevelBar.Margin = new System.Windows.Forms.Padding(4);
            this.LevelBar.Maximum = 254;
            this.LevelBar.Name = "LevelBar";
            this.LevelBar.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.LevelBar.Size = new System.Drawing.Size(45, 283);
            this.LevelBar.TabIndex = 13;
            this.LevelBar.Value = 85;
            this.LevelBar.Scroll += new System.EventHandler(this.LevelBar_Scroll);
            this.LevelBar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LevelBar_KeyDown);
            this.LevelBar.KeyUp += new System.Windows.Forms.KeyEventHandler(this.LevelBar_KeyUp);
            this.LevelBar.Leave += new System.EventHandler(this.LevelBar_Leave);
            this.LevelBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LevelBar_MouseDown);
            this.LevelBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.LevelBar_MouseUp);
            // 
            // LightLevelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.LightLevelNeuGB);
            this.Name = "LightLevelControl";
            this.Size = new System.Drawing.Size(393, 345);
            this.LightLevelNeuGB.ResumeLayout(false);
            this.LightLevelNeuGB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Numeric_LightLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LevelBar)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox LightLevelNeuGB;
        private System.Windows.Forms.TrackBar LevelBar;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private Common.Controls.ByteControl byteControl_LightLevel;
        private System.Windows.Forms.Button btn_QueryLevel;
        private System.Windows.Forms.Button btn_directArcPower;
        private System.Windows.Forms.NumericUpDown Numeric_LightLevel;
    }
}
