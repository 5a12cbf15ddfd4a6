namespace Common.Controls
{
    partial class LevelDT8ControlForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.radioButton_MASK = new System.Windows.Forms.RadioButton();
            this.radioButton_Rgb = new System.Windows.Forms.RadioButton();
            this.radioButton_Tw = new System.Windows.Forms.RadioButton();
            this.sliderRGBWCircle = new Common.Controls.SliderRGBWCircle2();
            this.sliderTuneableWhite = new Common.Controls.SliderTuneableWhite2();
            this.groupBox_ColourMode = new System.Windows.Forms.GroupBox();
            this.radioButton_ColourMode_Normal = new System.Windows.Forms.RadioButton();
            this.radioButton_ColourMode_Extended = new System.Windows.Forms.RadioButton();
            this.groupBox_ColourMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(256, 437);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(88, 36);
            this.btn_Cancel.TabIndex = 7;
            this.btn_Cancel.Text = "IDS_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Ok.Location = new System.Drawing.Point(52, 437);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(88, 36);
            this.btn_Ok.TabIndex = 6;
            this.btn_Ok.Text = "IDS_OK";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // radioButton_MASK
            // 
            this.radioButton_MASK.AutoSize = true;
            this.radioButton_MASK.Checked = true;
            this.radioButton_MASK.Location = new System.Drawing.Point(64, 12);
            this.radioButton_MASK.Name = "radioButton_MASK";
            this.radioButton_MASK.Size = new System.Drawing.Size(55, 17);
            this.radioButton_MASK.TabIndex = 10;
            this.radioButton_MASK.TabStop = true;
            this.radioButton_MASK.Text = "MASK";
            this.radioButton_MASK.UseVisualStyleBackColor = true;
            this.radioButton_MASK.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // radioButton_Rgb
            // 
            this.radioButton_Rgb.AutoSize = true;
            this.radioButton_Rgb.Location = new System.Drawing.Point(267, 12);
            this.radioButton_Rgb.Name = "radioButton_Rgb";
            this.radioButton_Rgb.Size = new System.Drawing.Size(65, 17);
            this.radioButton_Rgb.TabIndex = 9;
            this.radioButton_Rgb.Text = "RGB(W)";
            this.radioButton_Rgb.UseVisualStyleBackColor = true;
            this.radioButton_Rgb.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // radioButton_Tw
            // 
            this.radioButton_Tw.AutoSize = true;
            this.radioButton_Tw.Location = new System.Drawing.Point(168, 12);
            this.radioButton_Tw.Name = "radioButton_Tw";
            this.radioButton_Tw.Size = new System.Drawing.Size(43, 17);
            this.radioButton_Tw.TabIndex = 8;
            this.radioButton_Tw.Text = "TW";
            this.radioButton_Tw.UseVisualStyleBackColor = true;
            this.radioButton_Tw.Click += new System.EventHandler(this.radioButton_Click);
            // 
            // sliderRGBWCircle
            // 
            this.sliderRGBWCircle.BackColor = System.Drawing.Color.Transparent;
            this.sliderRGBWCircle.FlagTitleExist = true;
            this.sliderRGBWCircle.Location = new System.Drawing.Point(52, 35);
            this.sliderRGBWCircle.Mode254 = false;
            this.sliderRGBWCircle.Name = "sliderRGBWCircle";
            this.sliderRGBWCircle.RgbwMode = false;
            this.sliderRGBWCircle.ShowTextEdit = false;
            this.sliderRGBWCircle.Size = new System.Drawing.Size(305, 344);
            this.sliderRGBWCircle.TabIndex = 12;
            this.sliderRGBWCircle.TextEditInColor = false;
            this.sliderRGBWCircle.TextInColor = false;
            this.sliderRGBWCircle.Title = "";
            this.sliderRGBWCircle.Visible = false;
            // 
            // sliderTuneableWhite
            // 
            this.sliderTuneableWhite.BackColor = System.Drawing.Color.Transparent;
            this.sliderTuneableWhite.Location = new System.Drawing.Point(100, 35);
            this.sliderTuneableWhite.MinimumSize = new System.Drawing.Size(100, 150);
            this.sliderTuneableWhite.Name = "sliderTuneableWhite";
            this.sliderTuneableWhite.Selected = false;
            this.sliderTuneableWhite.Size = new System.Drawing.Size(179, 344);
            this.sliderTuneableWhite.TabIndex = 11;
            this.sliderTuneableWhite.TimerInterval = 180;
            this.sliderTuneableWhite.Title = "Title";
            this.sliderTuneableWhite.Visible = false;
            // 
            // groupBox_ColourMode
            // 
            this.groupBox_ColourMode.Controls.Add(this.radioButton_ColourMode_Extended);
            this.groupBox_ColourMode.Controls.Add(this.radioButton_ColourMode_Normal);
            this.groupBox_ColourMode.Location = new System.Drawing.Point(78, 363);
            this.groupBox_ColourMode.Name = "groupBox_ColourMode";
            this.groupBox_ColourMode.Size = new System.Drawing.Size(231, 48);
            this.groupBox_ColourMode.TabIndex = 13;
            this.groupBox_ColourMode.TabStop = false;
            this.groupBox_ColourMode.Text = "Colour mode";
            this.groupBox_ColourMode.Visible = false;
            // 
            // radioButton_ColourMode_Normal
            // 
            this.radioButton_ColourMode_Normal.AutoSize = true;
            this.radioButton_ColourMode_Normal.Checked = true;
            this.radioButton_ColourMode_Normal.Location = new System.Drawing.Point(52, 19);
            this.radioButton_ColourMode_Normal.Name = "radioButton_ColourMode_Normal";
            this.radioButton_ColourMode_Normal.Size = new System.Drawing.Size(58, 17);
            this.radioButton_ColourMode_Normal.TabIndex = 0;
            this.radioButton_ColourMode_Normal.TabStop = true;
            this.radioButton_ColourMode_Normal.Text = "Normal";
            this.radioButton_ColourMode_Normal.UseVisualStyleBackColor = true;
            // 
            // radioButton_ColourMode_Extended
            // 
            this.radioButton_ColourMode_Extended.AutoSize = true;
            this.radioButton_ColourMode_Extended.Location = new System.Drawing.Point(146, 19);
            this.radioButton_ColourMode_Extended.Name = "radioButton_ColourMode_Extended";
            this.radioButton_ColourMode_Extended.Size = new System.Drawing.Size(70, 17);
            this.radioButton_ColourMode_Extended.TabIndex = 1;
            this.radioButton_ColourMode_Extended.Text = "Extended";
            this.radioButton_ColourMode_Extended.UseVisualStyleBackColor = true;
            // 
            // LevelDT8ControlForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 485);
            this.Controls.Add(this.groupBox_ColourMode);
            this.Controls.Add(this.sliderRGBWCircle);
            this.Controls.Add(this.sliderTuneableWhite);
            this.Controls.Add(this.radioButton_MASK);
            this.Controls.Add(this.radioButton_Rgb);
            this.Controls.Add(this.radioButton_Tw);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LevelDT8ControlForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "LevelDT8ControlForm";
            this.Load += new System.EventHandler(this.LevelDT8ControlForm_Load);
            this.groupBox_ColourMode.ResumeLayout(false);
            this.groupBox_ColourMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
