namespace DaliControlGear.Controls
{
    partial class Part102LightLevelControl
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

        private void InitializeComponent()
        {
            this.btn_Max = new System.Windows.Forms.Button();
            this.btn_Min = new System.Windows.Forms.Button();
            this.btn_Off = new System.Windows.Forms.Button();
            this.btn_QueryLevelMin = new System.Windows.Forms.Button();
            this.btn_QueryLevelMax = new System.Windows.Forms.Button();
            this.btn_Up = new System.Windows.Forms.Button();
            this.btn_Down = new System.Windows.Forms.Button();
            this.btn_QueryLevel = new System.Windows.Forms.Button();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_QueryFadeRate = new System.Windows.Forms.Button();
            this.btn_QueryFadeTime = new System.Windows.Forms.Button();
            this.comboBoxByteDictionaryControl_FadeRate = new Common.Controls.ComboBoxByteDictionaryControl();
            this.comboBoxByteDictionaryControl_FadeTime = new Common.Controls.ComboBoxByteDictionaryControl();
            this.labelControl1 = new Common.Controls.LabelControl();
            this.byteControl_Level = new Common.Controls.ByteControl();
            this.labelControl_Count = new Common.Controls.LabelControl();
            this.byteControl_LevelMax = new Common.Controls.ByteControl();
            this.byteControl_LevelMin = new Common.Controls.ByteControl();
            this.SuspendLayout();
            // 
            // btn_Max
            // 
            this.btn_Max.Location = new System.Drawing.Point(20, 24);
            this.btn_Max.Name = "btn_Max";
            this.btn_Max.Size = new System.Drawing.Size(75, 23);
            this.btn_Max.TabIndex = 0;
            this.btn_Max.Text = "Max";
            this.btn_Max.UseVisualStyleBackColor = true;
            this.btn_Max.Click += new System.EventHandler(this.btn_Max_Click);
            // 
            // btn_Min
            // 
            this.btn_Min.Location = new System.Drawing.Point(20, 204);
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.Size = new System.Drawing.Size(75, 23);
            this.btn_Min.TabIndex = 1;
            this.btn_Min.Text = "Min";
            this.btn_Min.UseVisualStyleBackColor = true;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
            // 
            // btn_Off
            // 
            this.btn_Off.Location = new System.Drawing.Point(20, 232);
            this.btn_Off.Name = "btn_Off";
            this.btn_Off.Size = new System.Drawing.Size(75, 23);
            this.btn_Off.TabIndex = 2;
            this.btn_Off.Text = "Off";
            this.btn_Off.UseVisualStyleBackColor = true;
            this.btn_Off.Click += new System.EventHandler(this.btn_Off_Click);
            // 
            // btn_QueryLevelMin
            // 
            this.btn_QueryLevelMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLevelMin.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLevelMin.Location = new System.Drawing.Point(200, 204);
            this.btn_QueryLevelMin.Name = "btn_QueryLevelMin";
            this.btn_QueryLevelMin.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryLevelMin.TabIndex = 144;
            this.btn_QueryLevelMin.Tag = "levelMin";
            this.btn_QueryLevelMin.Text = "?";
            this.btn_QueryLevelMin.UseVisualStyleBackColor = true;
            this.btn_QueryLevelMin.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_QueryLevelMax
            // 
            this.btn_QueryLevelMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLevelMax.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLevelMax.Location = new System.Drawing.Point(200, 24);
            this.btn_QueryLevelMax.Name = "btn_QueryLevelMax";
            this.btn_QueryLevelMax.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryLevelMax.TabIndex = 146;
            this.btn_QueryLevelMax.Tag = "levelMax";
            this.btn_QueryLevelMax.Text = "?";
            this.btn_QueryLevelMax.UseVisualStyleBackColor = true;
            this.btn_QueryLevelMax.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_Up
            // 
            this.btn_Up.Location = new System.Drawing.Point(20, 52);
            this.btn_Up.Name = "btn_Up";
            this.btn_Up.Size = new System.Drawing.Size(75, 23);
            this.btn_Up.TabIndex = 151;
            this.btn_Up.Text = "IDS_Up";
            this.btn_Up.UseVisualStyleBackColor = true;
            this.btn_Up.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_DimUp_MouseDown);
            this.btn_Up.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_DimUp_MouseUp);
            // 
            // btn_Down
            // 
            this.btn_Down.Location = new System.Drawing.Point(20, 176);
            this.btn_Down.Name = "btn_Down";
            this.btn_Down.Size = new System.Drawing.Size(75, 23);
            this.btn_Down.TabIndex = 152;
            this.btn_Down.Text = "IDS_Down";
            this.btn_Down.UseVisualStyleBackColor = true;
            this.btn_Down.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_DimDown_MouseDown);
            this.btn_Down.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btn_DimDown_MouseUp);
            // 
            // btn_QueryLevel
            // 
            this.btn_QueryLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLevel.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLevel.Location = new System.Drawing.Point(200, 116);
            this.btn_QueryLevel.Name = "btn_QueryLevel";
            this.btn_QueryLevel.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryLevel.TabIndex = 154;
            this.btn_QueryLevel.Tag = "level";
            this.btn_QueryLevel.Text = "?";
            this.btn_QueryLevel.UseVisualStyleBackColor = true;
            this.btn_QueryLevel.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_QueryAll
            // 
            this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryAll.Location = new System.Drawing.Point(200, 0);
            this.btn_QueryAll.Name = "btn_QueryAll";
            this.btn_QueryAll.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryAll.TabIndex = 156;
            this.btn_QueryAll.Tag = "";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.UseVisualStyleBackColor = true;
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(28, 296);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(66, 19);
            this.label2.TabIndex = 176;
            this.label2.Text = "Fade Rate:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(32, 272);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 19);
            this.label1.TabIndex = 175;
            this.label1.Text = "Fade Time:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_QueryFadeRate
            // 
            this.btn_QueryFadeRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryFadeRate.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryFadeRate.Location = new System.Drawing.Point(200, 296);
            this.btn_QueryFadeRate.Name = "btn_QueryFadeRate";
            this.btn_QueryFadeRate.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryFadeRate.TabIndex = 174;
            this.btn_QueryFadeRate.Tag = "fadeRate";
            this.btn_QueryFadeRate.Text = "?";
            this.btn_QueryFadeRate.UseVisualStyleBackColor = true;
            this.btn_QueryFadeRate.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_QueryFadeTime
            // 
            this.btn_QueryFadeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryFadeTime.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryFadeTime.Location = new System.Drawing.Point(200, 272);
            this.btn_QueryFadeTime.Name = "btn_QueryFadeTime";
            this.btn_QueryFadeTime.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryFadeTime.TabIndex = 173;
            this.btn_QueryFadeTime.Tag = "fadeTime";
            this.btn_QueryFadeTime.Text = "?";
            this.btn_QueryFadeTime.UseVisualStyleBackColor = true;
            this.btn_QueryFadeTime.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // comboBoxByteDictionaryControl_FadeRate
            // 
            this.comboBoxByteDictionaryControl_FadeRate.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.comboBoxByteDictionaryControl_FadeRate.DefaultWert = 0;
            this.comboBoxByteDictionaryControl_FadeRate.InputMode = Common.Controls.ComboBoxByteDictionaryControl.TypeInputMode.Dictonary;
            this.comboBoxByteDictionaryControl_FadeRate.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.comboBoxByteDictionaryControl_FadeRate.Location = new System.Drawing.Point(100, 296);
            this.comboBoxByteDictionaryControl_FadeRate.MaximumSize = new System.Drawing.Size(200, 21);
            this.comboBoxByteDictionaryControl_FadeRate.MaxWert = 255;
            this.comboBoxByteDictionaryControl_FadeRate.MenueItemDictonaryText = "Dictionary";
            this.comboBoxByteDictionaryControl_FadeRate.MinimumSize = new System.Drawing.Size(20, 21);
            this.comboBoxByteDictionaryControl_FadeRate.MinWert = 0;
            this.comboBoxByteDictionaryControl_FadeRate.Name = "comboBoxByteDictionaryControl_FadeRate";
            this.comboBoxByteDictionaryControl_FadeRate.ReadOnly = false;
            this.comboBoxByteDictionaryControl_FadeRate.Size = new System.Drawing.Size(96, 21);
            this.comboBoxByteDictionaryControl_FadeRate.TabIndex = 178;
            this.comboBoxByteDictionaryControl_FadeRate.TextBackColor = System.Drawing.Color.White;
            this.comboBoxByteDictionaryControl_FadeRate.UnitText = "";
            this.comboBoxByteDictionaryControl_FadeRate.Wert = 0;
            // 
            // comboBoxByteDictionaryControl_FadeTime
            // 
            this.comboBoxByteDictionaryControl_FadeTime.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.comboBoxByteDictionaryControl_FadeTime.DefaultWert = 0;
            this.comboBoxByteDictionaryControl_FadeTime.InputMode = Common.Controls.ComboBoxByteDictionaryControl.TypeInputMode.Dictonary;
            this.comboBoxByteDictionaryControl_FadeTime.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.comboBoxByteDictionaryControl_FadeTime.Location = new System.Drawing.Point(100, 272);
            this.comboBoxByteDictionaryControl_FadeTime.MaximumSize = new System.Drawing.Size(200, 21);
            this.comboBoxByteDictionaryControl_FadeTime.MaxWert = 255;
            this.comboBoxByteDictionaryControl_FadeTime.MenueItemDictonaryText = "Dictionary";
            this.comboBoxByteDictionaryControl_FadeTime.MinimumSize = new System.Drawing.Size(20, 21);
            this.comboBoxByteDictionaryControl_FadeTime.MinWert = 0;
            this.comboBoxByteDictionaryControl_FadeTime.Name = "comboBoxByteDictionaryControl_FadeTime";
            this.comboBoxByteDictionaryControl_FadeTime.ReadOnly = false;
            this.comboBoxByteDictionaryControl_FadeTime.Size = new System.Drawing.Size(96, 21);
            this.comboBoxByteDictionaryControl_FadeTime.TabIndex = 177;
            this.comboBoxByteDictionaryControl_FadeTime.TextBackColor = System.Drawing.Color.White;
            this.comboBoxByteDictionaryControl_FadeTime.UnitText = "";
            this.comboBoxByteDictionaryControl_FadeTime.Wert = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Location = new System.Drawing.Point(28, 120);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Size = new System.Drawing.Size(70, 13);
            this.labelControl1.TabIndex = 155;
            this.labelControl1.Text = "Level:";
            this.labelControl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // byteControl_Level
            // 
            this.byteControl_Level.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_Level.DefaultWert = 254;
            this.byteControl_Level.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_Level.InputMask = false;
            this.byteControl_Level.InputMaskEnable = true;
            this.byteControl_Level.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_Level.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_Level.Location = new System.Drawing.Point(100, 116);
            this.byteControl_Level.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_Level.MaxWert = 255;
            this.byteControl_Level.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_Level.MinWert = 0;
            this.byteControl_Level.Name = "byteControl_Level";
            this.byteControl_Level.ReadOnly = true;
            this.byteControl_Level.ShowDisableForMask = false;
            this.byteControl_Level.ShowInvalid = false;
            this.byteControl_Level.Size = new System.Drawing.Size(96, 20);
            this.byteControl_Level.StartWithOne = false;
            this.byteControl_Level.TabIndex = 153;
            this.byteControl_Level.TextBackColor = System.Drawing.Color.White;
            this.byteControl_Level.Valid = false;
            this.byteControl_Level.ValidEnable = true;
            this.byteControl_Level.Wert = 0;
            // 
            // labelControl_Count
            // 
            this.labelControl_Count.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_Count.Location = new System.Drawing.Point(12, 336);
            this.labelControl_Count.Name = "labelControl_Count";
            this.labelControl_Count.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelControl_Count.Size = new System.Drawing.Size(312, 13);
            this.labelControl_Count.TabIndex = 150;
            this.labelControl_Count.Text = "0";
            // 
            // byteControl_LevelMax
            // 
            this.byteControl_LevelMax.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_LevelMax.DefaultWert = 254;
            this.byteControl_LevelMax.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_LevelMax.InputMask = false;
            this.byteControl_LevelMax.InputMaskEnable = true;
            this.byteControl_LevelMax.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_LevelMax.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_LevelMax.Location = new System.Drawing.Point(100, 24);
            this.byteControl_LevelMax.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_LevelMax.MaxWert = 255;
            this.byteControl_LevelMax.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_LevelMax.MinWert = 0;
            this.byteControl_LevelMax.Name = "byteControl_LevelMax";
            this.byteControl_LevelMax.ReadOnly = true;
            this.byteControl_LevelMax.ShowDisableForMask = false;
            this.byteControl_LevelMax.ShowInvalid = false;
            this.byteControl_LevelMax.Size = new System.Drawing.Size(96, 20);
            this.byteControl_LevelMax.StartWithOne = false;
            this.byteControl_LevelMax.TabIndex = 145;
            this.byteControl_LevelMax.TextBackColor = System.Drawing.Color.White;
            this.byteControl_LevelMax.Valid = false;
            this.byteControl_LevelMax.ValidEnable = true;
            this.byteControl_LevelMax.Wert = 0;
            // 
            // byteControl_LevelMin
            // 
            this.byteControl_LevelMin.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_LevelMin.DefaultWert = 254;
            this.byteControl_LevelMin.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_LevelMin.InputMask = false;
            this.byteControl_LevelMin.InputMaskEnable = true;
            this.byteControl_LevelMin.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_LevelMin.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_LevelMin.Location = new System.Drawing.Point(100, 204);
            this.byteControl_LevelMin.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_LevelMin.MaxWert = 255;
            this.byteControl_LevelMin.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_LevelMin.MinWert = 0;
            this.byteControl_LevelMin.Name = "byteControl_LevelMin";
            this.byteControl_LevelMin.ReadOnly = true;
            this.byteControl_LevelMin.ShowDisableForMask = false;
            this.byteControl_LevelMin.ShowInvalid = false;
            this.byteControl_LevelMin.Size = new System.Drawing.Size(96, 20);
            this.byteControl_LevelMin.StartWithOne = false;
            this.byteControl_LevelMin.TabIndex = 143;
            this.byteControl_LevelMin.TextBackColor = System.Drawing.Color.White;
            this.byteControl_LevelMin.Valid = false;
            this.byteControl_LevelMin.ValidEnable = true;
            this.byteControl_LevelMin.Wert = 0;
            // 
            // Part102LightLevelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.comboBoxByteDictionaryControl_FadeRate);
            this.Controls.Add(this.comboBoxByteDictionaryControl_FadeTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_QueryFadeRate);
            this.Controls.Add(this.btn_QueryFadeTime);
            this.Controls.Add(this.btn_QueryAll);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.byteControl_Level);
            this.Controls.Add(this.btn_QueryLevel);
            this.Controls.Add(this.btn_Down);
            this.Controls.Add(this.btn_Up);
            this.Controls.Add(this.labelControl_Count);
            this.Controls.Add(this.byteControl_LevelMax);
            this.Controls.Add(this.byteControl_LevelMin);
            this.Controls.Add(this.btn_QueryLevelMin);
            this.Controls.Add(this.btn_QueryLevelMax);
            this.Controls.Add(this.btn_Off);
            this.Controls.Add(this.btn_Min);
            this.Controls.Add(this.btn_Max);
            this.Name = "Part102LightLevelControl";
            this.Size = new System.Drawing.Size(341, 378);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_Max;
        private System.Windows.Forms.Button btn_Min;
        private System.Windows.Forms.Button btn_Off;
        private Common.Controls.ByteControl byteControl_LevelMax;
        private Common.Controls.ByteControl byteControl_LevelMin;
        private System.Windows.Forms.Button btn_QueryLevelMin;
        private System.Windows.Forms.Button btn_QueryLevelMax;
        private Common.Controls.LabelControl labelControl_Count;
        private System.Windows.Forms.Button btn_Up;
        private System.Windows.Forms.Button btn_Down;
        private Common.Controls.ByteControl byteControl_Level;
        private System.Windows.Forms.Button btn_QueryLevel;
        private Common.Controls.LabelControl labelControl1;
        private System.Windows.Forms.Button btn_QueryAll;
        private Common.Controls.ComboBoxByteDictionaryControl comboBoxByteDictionaryControl_FadeRate;
        private Common.Controls.ComboBoxByteDictionaryControl comboBoxByteDictionaryControl_FadeTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_QueryFadeRate;
        private System.Windows.Forms.Button btn_QueryFadeTime;
    }
}
