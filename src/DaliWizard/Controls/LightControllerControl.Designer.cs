namespace DaliWizard.Controls
{
    partial class LightControllerControl
    {
        private System.ComponentModel.IContainer components;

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
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.blinkControl2 = new BlinkControl();
            this.daliCommandControl2 = new DaliCommandControl();
            this.lightLevelNeu1 = new LightLevelControl();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DecimalPlaces = 3;
            this.numericUpDown2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numericUpDown2.Location = new System.Drawing.Point(156, 82);
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(77, 20);
            this.numericUpDown2.TabIndex = 14;
            this.numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label14.Enabled = false;
            this.label14.Location = new System.Drawing.Point(118, 82);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 26);
            this.label14.TabIndex = 13;
            this.label14.Text = "%";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Enabled = false;
            this.label13.Location = new System.Drawing.Point(100, 44);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(50, 26);
            this.label13.TabIndex = 12;
            this.label13.Text = "DALI";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.CausesValidation = false;
            this.numericUpDown1.Location = new System.Drawing.Point(158, 44);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(75, 20);
            this.numericUpDown1.TabIndex = 11;
            this.numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown1.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(118, 195);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(67, 25);
            this.button3.TabIndex = 9;
            this.button3.Text = "Off";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(118, 164);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(67, 25);
            this.button2.TabIndex = 8;
            this.button2.Text = "Min";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(118, 133);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(67, 25);
            this.button1.TabIndex = 7;
            this.button1.Text = "Max";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Enabled = false;
            this.label12.Location = new System.Drawing.Point(6, 259);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 20);
            this.label12.TabIndex = 6;
            this.label12.Text = "0";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Enabled = false;
            this.label11.Location = new System.Drawing.Point(6, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(40, 20);
            this.label11.TabIndex = 5;
            this.label11.Text = "254";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // trackBar1
            // 
            this.trackBar1.Location = new System.Drawing.Point(52, 16);
            this.trackBar1.Maximum = 254;
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar1.Size = new System.Drawing.Size(45, 271);
            this.trackBar1.TabIndex = 0;
            this.trackBar1.Value = 50;
            // 
            // blinkControl2
            // 
            this.blinkControl2.AutoScroll = true;
            this.blinkControl2.BackColor = System.Drawing.Color.Transparent;
            this.blinkControl2.Location = new System.Drawing.Point(368, 2);
            this.blinkControl2.Name = "blinkControl2";
            this.blinkControl2.Size = new System.Drawing.Size(215, 370);
            this.blinkControl2.TabIndex = 28;
            this.blinkControl2.OnBlinkValueChange += new BlinkControl.BlinkChanged(this.blinkControl2_OnBlinkValueChange);
            // 
            // daliCommandControl2
            // 
            this.daliCommandControl2.BackColor = System.Drawing.Color.Transparent;
            this.daliCommandControl2.Location = new System.Drawing.Point(75, 28);
            this.daliCommandControl2.Name = "daliCommandControl2";
            this.daliCommandControl2.Size = new System.Drawing.Size(287, 303);
            this.daliCommandControl2.TabIndex = 26;
            this.daliCommandControl2.OnValueChanged += new DaliCommandControl.DaliCommandClickChanged(this.befehleUC21_OnWertChange);
            // 
            // lightLevelNeu1
            // 
            this.lightLevelNeu1.BackColor = System.Drawing.Color.Transparent;
            this.lightLevelNeu1.Location = new System.Drawing.Point(3, 2);
            this.lightLevelNeu1.Name = "lightLevelNeu1";
            this.lightLevelNeu1.Size = new System.Drawing.Size(367, 370);
            this.lightLevelNeu1.TabIndex = 29;
            this.lightLevelNeu1.OnLightCommand += new LightLevelControl.LightLevelControlCommand(this.lightLevelNeu1_OnLightCommand);
            this.lightLevelNeu1.OnTimerStart += new LightLevelControl.TimerStart(this.lightLevelNeu1_OnTimerStart);
            // 
            // LightControllerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.blinkControl2);
            this.Controls.Add(this.daliCommandControl2);
            this.Controls.Add(this.lightLevelNeu1);
            this.Name = "LightControllerControl";
            this.Size = new System.Drawing.Size(587, 378);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TrackBar trackBar1;
        private DaliCommandControl daliCommandControl2;
        private BlinkControl blinkControl2;
        private LightLevelControl lightLevelNeu1;
    }
}
