namespace DaliControlDevice.Controls
{
    partial class ControlDeviceIntance301Control
    {
        private ControlInstance301 controlInstance301;
        private Common.MessageListenerHelper messageListener;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_SetStuckTimer = new System.Windows.Forms.Button();
            this.btn_QueryStuckTimer = new System.Windows.Forms.Button();
            this.label_StuckTimer = new Common.Controls.LabelControl();
            this.byteControl_StuckTimer = new Common.Controls.ByteControl();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_QueryShortTimerMin = new System.Windows.Forms.Button();
            this.label_ShortTimerMin = new Common.Controls.LabelControl();
            this.byteControl_ShortTimerMin = new Common.Controls.ByteControl();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_QueryDoubleTimerMin = new System.Windows.Forms.Button();
            this.label_DoubleTimerMin = new Common.Controls.LabelControl();
            this.byteControl_DoubleTimerMin = new Common.Controls.ByteControl();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_SetRepeatTimer = new System.Windows.Forms.Button();
            this.btn_QueryRepeatTimer = new System.Windows.Forms.Button();
            this.label_RepeatTimer = new Common.Controls.LabelControl();
            this.byteControl_RepeatTimer = new Common.Controls.ByteControl();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_SetDoubleTimer = new System.Windows.Forms.Button();
            this.btn_QueryDoubleTimer = new System.Windows.Forms.Button();
            this.label_DoubleTimer = new Common.Controls.LabelControl();
            this.byteControl_DoubleTimer = new Common.Controls.ByteControl();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_SetShortTimer = new System.Windows.Forms.Button();
            this.btn_QueryShortTimer = new System.Windows.Forms.Button();
            this.label_ShortTimer = new Common.Controls.LabelControl();
            this.byteControl_ShortTimer = new Common.Controls.ByteControl();
            this.label74 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btn_SetStuckTimer);
            this.groupBox1.Controls.Add(this.btn_QueryStuckTimer);
            this.groupBox1.Controls.Add(this.label_StuckTimer);
            this.groupBox1.Controls.Add(this.byteControl_StuckTimer);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.btn_QueryShortTimerMin);
            this.groupBox1.Controls.Add(this.label_ShortTimerMin);
            this.groupBox1.Controls.Add(this.byteControl_ShortTimerMin);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.btn_QueryDoubleTimerMin);
            this.groupBox1.Controls.Add(this.label_DoubleTimerMin);
            this.groupBox1.Controls.Add(this.byteControl_DoubleTimerMin);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btn_SetRepeatTimer);
            this.groupBox1.Controls.Add(this.btn_QueryRepeatTimer);
            this.groupBox1.Controls.Add(this.label_RepeatTimer);
            this.groupBox1.Controls.Add(this.byteControl_RepeatTimer);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btn_SetDoubleTimer);
            this.groupBox1.Controls.Add(this.btn_QueryDoubleTimer);
            this.groupBox1.Controls.Add(this.label_DoubleTimer);
            this.groupBox1.Controls.Add(this.byteControl_DoubleTimer);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_SetShortTimer);
            this.groupBox1.Controls.Add(this.btn_QueryShortTimer);
            this.groupBox1.Controls.Add(this.label_ShortTimer);
            this.groupBox1.Controls.Add(this.byteControl_ShortTimer);
            this.groupBox1.Controls.Add(this.label74);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(232, 305);
            this.groupBox1.TabIndex = 287;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Push Button";
            // 
            // btn_SetStuckTimer
            // 
            this.btn_SetStuckTimer.Location = new System.Drawing.Point(194, 253);
            this.btn_SetStuckTimer.Name = "btn_SetStuckTimer";
            this.btn_SetStuckTimer.Size = new System.Drawing.Size(32, 20);
            this.btn_SetStuckTimer.TabIndex = 314;
            this.btn_SetStuckTimer.Tag = "160";
            this.btn_SetStuckTimer.Text = "->";
            this.btn_SetStuckTimer.UseVisualStyleBackColor = true;
            this.btn_SetStuckTimer.Click += new System.EventHandler(this.btn_SetStuckTimer_Click);
            // 
            // btn_QueryStuckTimer
            // 
            this.btn_QueryStuckTimer.Location = new System.Drawing.Point(178, 253);
            this.btn_QueryStuckTimer.Name = "btn_QueryStuckTimer";
            this.btn_QueryStuckTimer.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryStuckTimer.TabIndex = 313;
            this.btn_QueryStuckTimer.Tag = "p301_tStuck";
            this.btn_QueryStuckTimer.Text = "?";
            this.btn_QueryStuckTimer.UseVisualStyleBackColor = true;
            this.btn_QueryStuckTimer.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label_StuckTimer
            // 
            this.label_StuckTimer.BackColor = System.Drawing.SystemColors.Control;
            this.label_StuckTimer.Location = new System.Drawing.Point(100, 276);
            this.label_StuckTimer.Name = "label_StuckTimer";
            this.label_StuckTimer.SaveBackColor = System.Drawing.SystemColors.Control;
            this.label_StuckTimer.SaveEnabled = true;
            this.label_StuckTimer.Size = new System.Drawing.Size(76, 19);
            this.label_StuckTimer.TabIndex = 312;
            this.label_StuckTimer.Text = "?";
            this.label_StuckTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // byteControl_StuckTimer
            // 
            this.byteControl_StuckTimer.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_StuckTimer.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_StuckTimer.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_StuckTimer.DefaultWert = ((byte)(0));
            this.byteControl_StuckTimer.IgnoreInvalidValues = false;
            this.byteControl_StuckTimer.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
            this.byteControl_StuckTimer.InputMask = true;
            this.byteControl_StuckTimer.InputMaskEnable = true;
            this.byteControl_StuckTimer.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_StuckTimer.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_StuckTimer.Location = new System.Drawing.Point(100, 253);
            this.byteControl_StuckTimer.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_StuckTimer.MaxWert = ((byte)(255));
            this.byteControl_StuckTimer.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_StuckTimer.MinWert = ((byte)(0));
            this.byteControl_StuckTimer.Name = "byteControl_StuckTimer";
            this.byteControl_StuckTimer.ReadOnly = false;
            this.byteControl_StuckTimer.ShowDisableForMask = false;
            this.byteControl_StuckTimer.ShowInvalid = false;
            this.byteControl_StuckTimer.Size = new System.Drawing.Size(76, 20);
            this.byteControl_StuckTimer.StartWithOne = false;
            this.byteControl_StuckTimer.TabIndex = 311;
            this.byteControl_StuckTimer.TextBackColor = System.Drawing.Color.White;
            this.byteControl_StuckTimer.Valid = false;
            this.byteControl_StuckTimer.ValidEnable = false;
            this.byteControl_StuckTimer.Wert = ((byte)(0));
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 253);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(88, 20);
            this.label6.TabIndex = 310;
            this.label6.Text = "Stuck Timer:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_QueryShortTimerMin
            // 
            this.btn_QueryShortTimerMin.Location = new System.Drawing.Point(178, 73);
            this.btn_QueryShortTimerMin.Name = "btn_QueryShortTimerMin";
            this.btn_QueryShortTimerMin.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryShortTimerMin.TabIndex = 308;
            this.btn_QueryShortTimerMin.Tag = "p301_tShortMin";
            this.btn_QueryShortTimerMin.Text = "?";
            this.btn_QueryShortTimerMin.UseVisualStyleBackColor = true;
            this.btn_QueryShortTimerMin.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label_ShortTimerMin
            // 
            this.label_ShortTimerMin.BackColor = System.Drawing.SystemColors.Control;
            this.label_ShortTimerMin.Location = new System.Drawing.Point(100, 96);
            this.label_ShortTimerMin.Name = "label_ShortTimerMin";
            this.label_ShortTimerMin.SaveBackColor = System.Drawing.SystemColors.Control;
            this.label_ShortTimerMin.SaveEnabled = true;
            this.label_ShortTimerMin.Size = new System.Drawing.Size(76, 19);
            this.label_ShortTimerMin.TabIndex = 307;
            this.label_ShortTimerMin.Text = "?";
            this.label_ShortTimerMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // byteControl_ShortTimerMin
            // 
            this.byteControl_ShortTimerMin.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_ShortTimerMin.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_ShortTimerMin.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_ShortTimerMin.DefaultWert = ((byte)(0));
            this.byteControl_ShortTimerMin.IgnoreInvalidValues = false;
            this.byteControl_ShortTimerMin.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
            this.byteControl_ShortTimerMin.InputMask = true;
            this.byteControl_ShortTimerMin.InputMaskEnable = true;
            this.byteControl_ShortTimerMin.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_ShortTimerMin.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_ShortTimerMin.Location = new System.Drawing.Point(100, 73);
            this.byteControl_ShortTimerMin.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_ShortTimerMin.MaxWert = ((byte)(255));
            this.byteControl_ShortTimerMin.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_ShortTimerMin.MinWert = ((byte)(0));
            this.byteControl_ShortTimerMin.Name = "byteControl_ShortTimerMin";
            this.byteControl_ShortTimerMin.ReadOnly = false;
            this.byteControl_ShortTimerMin.ShowDisableForMask = false;
            this.byteControl_ShortTimerMin.ShowInvalid = false;
            this.byteControl_ShortTimerMin.Size = new System.Drawing.Size(76, 20);
            this.byteControl_ShortTimerMin.StartWithOne = false;
            this.byteControl_ShortTimerMin.TabIndex = 306;
            this.byteControl_ShortTimerMin.TextBackColor = System.Drawing.Color.White;
            this.byteControl_ShortTimerMin.Valid = false;
            this.byteControl_ShortTimerMin.ValidEnable = false;
            this.byteControl_ShortTimerMin.Wert = ((byte)(0));
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(6, 73);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 20);
            this.label7.TabIndex = 305;
            this.label7.Text = "Short Timer Min:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_QueryDoubleTimerMin
            // 
            this.btn_QueryDoubleTimerMin.Location = new System.Drawing.Point(178, 163);
            this.btn_QueryDoubleTimerMin.Name = "btn_QueryDoubleTimerMin";
            this.btn_QueryDoubleTimerMin.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryDoubleTimerMin.TabIndex = 303;
            this.btn_QueryDoubleTimerMin.Tag = "p301_tDoubleMin";
            this.btn_QueryDoubleTimerMin.Text = "?";
            this.btn_QueryDoubleTimerMin.UseVisualStyleBackColor = true;
            this.btn_QueryDoubleTimerMin.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label_DoubleTimerMin
            // 
            this.label_DoubleTimerMin.BackColor = System.Drawing.SystemColors.Control;
            this.label_DoubleTimerMin.Location = new System.Drawing.Point(100, 186);
            this.label_DoubleTimerMin.Name = "label_DoubleTimerMin";
            this.label_DoubleTimerMin.SaveBackColor = System.Drawing.SystemColors.Control;
            this.label_DoubleTimerMin.SaveEnabled = true;
            this.label_DoubleTimerMin.Size = new System.Drawing.Size(76, 19);
            this.label_DoubleTimerMin.TabIndex = 302;
            this.label_DoubleTimerMin.Text = "?";
            this.label_DoubleTimerMin.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // byteControl_DoubleTimerMin
            // 
            this.byteControl_DoubleTimerMin.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_DoubleTimerMin.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_DoubleTimerMin.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_DoubleTimerMin.DefaultWert = ((byte)(0));
            this.byteControl_DoubleTimerMin.IgnoreInvalidValues = false;
            this.byteControl_DoubleTimerMin.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
            this.byteControl_DoubleTimerMin.InputMask = true;
            this.byteControl_DoubleTimerMin.InputMaskEnable = true;
            this.byteControl_DoubleTimerMin.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_DoubleTimerMin.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_DoubleTimerMin.Location = new System.Drawing.Point(100, 163);
            this.byteControl_DoubleTimerMin.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_DoubleTimerMin.MaxWert = ((byte)(255));
            this.byteControl_DoubleTimerMin.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_DoubleTimerMin.MinWert = ((byte)(0));
            this.byteControl_DoubleTimerMin.Name = "byteControl_DoubleTimerMin";
            this.byteControl_DoubleTimerMin.ReadOnly = false;
            this.byteControl_DoubleTimerMin.ShowDisableForMask = false;
            this.byteControl_DoubleTimerMin.ShowInvalid = false;
            this.byteControl_DoubleTimerMin.Size = new System.Drawing.Size(76, 20);
            this.byteControl_DoubleTimerMin.StartWithOne = false;
            this.byteControl_DoubleTimerMin.TabIndex = 301;
            this.byteControl_DoubleTimerMin.TextBackColor = System.Drawing.Color.White;
            this.byteControl_DoubleTimerMin.Valid = false;
            this.byteControl_DoubleTimerMin.ValidEnable = false;
            this.byteControl_DoubleTimerMin.Wert = ((byte)(0));
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(0, 163);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 20);
            this.label3.TabIndex = 300;
            this.label3.Text = "Double Timer Min:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SetRepeatTimer
            // 
            this.btn_SetRepeatTimer.Location = new System.Drawing.Point(194, 208);
            this.btn_SetRepeatTimer.Name = "btn_SetRepeatTimer";
            this.btn_SetRepeatTimer.Size = new System.Drawing.Size(32, 20);
            this.btn_SetRepeatTimer.TabIndex = 299;
            this.btn_SetRepeatTimer.Tag = "160";
            this.btn_SetRepeatTimer.Text = "->";
            this.btn_SetRepeatTimer.UseVisualStyleBackColor = true;
            this.btn_SetRepeatTimer.Click += new System.EventHandler(this.btn_SetRepeatTimer_Click);
            // 
            // btn_QueryRepeatTimer
            // 
            this.btn_QueryRepeatTimer.Location = new System.Drawing.Point(178, 208);
            this.btn_QueryRepeatTimer.Name = "btn_QueryRepeatTimer";
            this.btn_QueryRepeatTimer.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryRepeatTimer.TabIndex = 298;
            this.btn_QueryRepeatTimer.Tag = "p301_tRepeat";
            this.btn_QueryRepeatTimer.Text = "?";
            this.btn_QueryRepeatTimer.UseVisualStyleBackColor = true;
            this.btn_QueryRepeatTimer.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label_RepeatTimer
            // 
            this.label_RepeatTimer.BackColor = System.Drawing.SystemColors.Control;
            this.label_RepeatTimer.Location = new System.Drawing.Point(100, 231);
            this.label_RepeatTimer.Name = "label_RepeatTimer";
            this.label_RepeatTimer.SaveBackColor = System.Drawing.SystemColors.Control;
            this.label_RepeatTimer.SaveEnabled = true;
            this.label_RepeatTimer.Size = new System.Drawing.Size(76, 19);
            this.label_RepeatTimer.TabIndex = 297;
            this.label_RepeatTimer.Text = "?";
            this.label_RepeatTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // byteControl_RepeatTimer
            // 
            this.byteControl_RepeatTimer.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_RepeatTimer.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_RepeatTimer.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_RepeatTimer.DefaultWert = ((byte)(0));
            this.byteControl_RepeatTimer.IgnoreInvalidValues = false;
            this.byteControl_RepeatTimer.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
            this.byteControl_RepeatTimer.InputMask = true;
            this.byteControl_RepeatTimer.InputMaskEnable = true;
            this.byteControl_RepeatTimer.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_RepeatTimer.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_RepeatTimer.Location = new System.Drawing.Point(100, 208);
            this.byteControl_RepeatTimer.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_RepeatTimer.MaxWert = ((byte)(255));
            this.byteControl_RepeatTimer.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_RepeatTimer.MinWert = ((byte)(0));
            this.byteControl_RepeatTimer.Name = "byteControl_RepeatTimer";
            this.byteControl_RepeatTimer.ReadOnly = false;
            this.byteControl_RepeatTimer.ShowDisableForMask = false;
            this.byteControl_RepeatTimer.ShowInvalid = false;
            this.byteControl_RepeatTimer.Size = new System.Drawing.Size(76, 20);
            this.byteControl_RepeatTimer.StartWithOne = false;
            this.byteControl_RepeatTimer.TabIndex = 296;
            this.byteControl_RepeatTimer.TextBackColor = System.Drawing.Color.White;
            this.byteControl_RepeatTimer.Valid = false;
            this.byteControl_RepeatTimer.ValidEnable = false;
            this.byteControl_RepeatTimer.Wert = ((byte)(0));
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 20);
            this.label2.TabIndex = 295;
            this.label2.Text = "Repeat Timer:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SetDoubleTimer
            // 
            this.btn_SetDoubleTimer.Location = new System.Drawing.Point(194, 118);
            this.btn_SetDoubleTimer.Name = "btn_SetDoubleTimer";
            this.btn_SetDoubleTimer.Size = new System.Drawing.Size(32, 20);
            this.btn_SetDoubleTimer.TabIndex = 294;
            this.btn_SetDoubleTimer.Tag = "160";
            this.btn_SetDoubleTimer.Text = "->";
            this.btn_SetDoubleTimer.UseVisualStyleBackColor = true;
            this.btn_SetDoubleTimer.Click += new System.EventHandler(this.btn_SetDoubleTimer_Click);
            // 
            // btn_QueryDoubleTimer
            // 
            this.btn_QueryDoubleTimer.Location = new System.Drawing.Point(178, 118);
            this.btn_QueryDoubleTimer.Name = "btn_QueryDoubleTimer";
            this.btn_QueryDoubleTimer.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryDoubleTimer.TabIndex = 293;
            this.btn_QueryDoubleTimer.Tag = "p301_tDouble";
            this.btn_QueryDoubleTimer.Text = "?";
            this.btn_QueryDoubleTimer.UseVisualStyleBackColor = true;
            this.btn_QueryDoubleTimer.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label_DoubleTimer
            // 
            this.label_DoubleTimer.BackColor = System.Drawing.SystemColors.Control;
            this.label_DoubleTimer.Location = new System.Drawing.Point(100, 141);
            this.label_DoubleTimer.Name = "label_DoubleTimer";
            this.label_DoubleTimer.SaveBackColor = System.Drawing.SystemColors.Control;
            this.label_DoubleTimer.SaveEnabled = true;
            this.label_DoubleTimer.Size = new System.Drawing.Size(76, 19);
            this.label_DoubleTimer.TabIndex = 292;
            this.label_DoubleTimer.Text = "?";
            this.label_DoubleTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // byteControl_DoubleTimer
            // 
            this.byteControl_DoubleTimer.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_DoubleTimer.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_DoubleTimer.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_DoubleTimer.DefaultWert = ((byte)(0));
            this.byteControl_DoubleTimer.IgnoreInvalidValues = false;
            this.byteControl_DoubleTimer.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
            this.byteControl_DoubleTimer.InputMask = true;
            this.byteControl_DoubleTimer.InputMaskEnable = true;
            this.byteControl_DoubleTimer.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_DoubleTimer.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_DoubleTimer.Location = new System.Drawing.Point(100, 118);
            this.byteControl_DoubleTimer.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_DoubleTimer.MaxWert = ((byte)(255));
            this.byteControl_DoubleTimer.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_DoubleTimer.MinWert = ((byte)(0));
            this.byteControl_DoubleTimer.Name = "byteControl_DoubleTimer";
            this.byteControl_DoubleTimer.ReadOnly = false;
            this.byteControl_DoubleTimer.ShowDisableForMask = false;
            this.byteControl_DoubleTimer.ShowInvalid = false;
            this.byteControl_DoubleTimer.Size = new System.Drawing.Size(76, 20);
            this.byteControl_DoubleTimer.StartWithOne = false;
            this.byteControl_DoubleTimer.TabIndex = 291;
            this.byteControl_DoubleTimer.TextBackColor = System.Drawing.Color.White;
            this.byteControl_DoubleTimer.Valid = false;
            this.byteControl_DoubleTimer.ValidEnable = false;
            this.byteControl_DoubleTimer.Wert = ((byte)(0));
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 118);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(88, 20);
            this.label1.TabIndex = 290;
            this.label1.Text = "Double Timer:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_SetShortTimer
            // 
            this.btn_SetShortTimer.Location = new System.Drawing.Point(194, 28);
            this.btn_SetShortTimer.Name = "btn_SetShortTimer";
            this.btn_SetShortTimer.Size = new System.Drawing.Size(32, 20);
            this.btn_SetShortTimer.TabIndex = 289;
            this.btn_SetShortTimer.Tag = "";
            this.btn_SetShortTimer.Text = "->";
            this.btn_SetShortTimer.UseVisualStyleBackColor = true;
            this.btn_SetShortTimer.Click += new System.EventHandler(this.btn_SetShortTimer_Click);
            // 
            // btn_QueryShortTimer
            // 
            this.btn_QueryShortTimer.Location = new System.Drawing.Point(178, 28);
            this.btn_QueryShortTimer.Name = "btn_QueryShortTimer";
            this.btn_QueryShortTimer.Size = new System.Drawing.Size(16, 20);
            this.btn_QueryShortTimer.TabIndex = 288;
            this.btn_QueryShortTimer.Tag = "p301_tShort";
            this.btn_QueryShortTimer.Text = "?";
            this.btn_QueryShortTimer.UseVisualStyleBackColor = true;
            this.btn_QueryShortTimer.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label_ShortTimer
            // 
            this.label_ShortTimer.BackColor = System.Drawing.SystemColors.Control;
            this.label_ShortTimer.Location = new System.Drawing.Point(100, 51);
            this.label_ShortTimer.Name = "label_ShortTimer";
            this.label_ShortTimer.SaveBackColor = System.Drawing.SystemColors.Control;
            this.label_ShortTimer.SaveEnabled = true;
            this.label_ShortTimer.Size = new System.Drawing.Size(76, 19);
            this.label_ShortTimer.TabIndex = 287;
            this.label_ShortTimer.Text = "?";
            this.label_ShortTimer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // byteControl_ShortTimer
            // 
            this.byteControl_ShortTimer.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_ShortTimer.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_ShortTimer.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_ShortTimer.DefaultWert = ((byte)(0));
            this.byteControl_ShortTimer.IgnoreInvalidValues = false;
            this.byteControl_ShortTimer.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
            this.byteControl_ShortTimer.InputMask = true;
            this.byteControl_ShortTimer.InputMaskEnable = true;
            this.byteControl_ShortTimer.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_ShortTimer.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_ShortTimer.Location = new System.Drawing.Point(100, 28);
            this.byteControl_ShortTimer.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_ShortTimer.MaxWert = ((byte)(255));
            this.byteControl_ShortTimer.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_ShortTimer.MinWert = ((byte)(0));
            this.byteControl_ShortTimer.Name = "byteControl_ShortTimer";
            this.byteControl_ShortTimer.ReadOnly = false;
            this.byteControl_ShortTimer.ShowDisableForMask = false;
            this.byteControl_ShortTimer.ShowInvalid = false;
            this.byteControl_ShortTimer.Size = new System.Drawing.Size(76, 20);
            this.byteControl_ShortTimer.StartWithOne = false;
            this.byteControl_ShortTimer.TabIndex = 285;
            this.byteControl_ShortTimer.TextBackColor = System.Drawing.Color.White;
            this.byteControl_ShortTimer.Valid = false;
            this.byteControl_ShortTimer.ValidEnable = false;
            this.byteControl_ShortTimer.Wert = ((byte)(0));
            // 
            // label74
            // 
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.Location = new System.Drawing.Point(6, 28);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(88, 20);
            this.label74.TabIndex = 284;
            this.label74.Text = "Short Timer:";
            this.label74.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ControlDeviceIntance301Control
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox1);
            this.Name = "ControlDeviceIntance301Control";
            this.Size = new System.Drawing.Size(235, 309);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.GroupBox groupBox1;
        private Common.Controls.ByteControl byteControl_ShortTimer;
        private System.Windows.Forms.Label label74;
        private Common.Controls.LabelControl label_ShortTimer;
        private System.Windows.Forms.Button btn_QueryShortTimer;
        private System.Windows.Forms.Button btn_SetShortTimer;
        private System.Windows.Forms.Button btn_SetRepeatTimer;
        private System.Windows.Forms.Button btn_QueryRepeatTimer;
        private Common.Controls.LabelControl label_RepeatTimer;
        private Common.Controls.ByteControl byteControl_RepeatTimer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_SetDoubleTimer;
        private System.Windows.Forms.Button btn_QueryDoubleTimer;
        private Common.Controls.LabelControl label_DoubleTimer;
        private Common.Controls.ByteControl byteControl_DoubleTimer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_SetStuckTimer;
        private System.Windows.Forms.Button btn_QueryStuckTimer;
        private Common.Controls.LabelControl label_StuckTimer;
        private Common.Controls.ByteControl byteControl_StuckTimer;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_QueryShortTimerMin;
        private Common.Controls.LabelControl label_ShortTimerMin;
        private Common.Controls.ByteControl byteControl_ShortTimerMin;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn_QueryDoubleTimerMin;
        private Common.Controls.LabelControl label_DoubleTimerMin;
        private Common.Controls.ByteControl byteControl_DoubleTimerMin;
        private System.Windows.Forms.Label label3;
    }
}
