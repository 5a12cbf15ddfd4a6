namespace DaliControlGear.Controls
{
    public partial class Part206ConfigurationControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Part206ConfigurationControl));
            this.groupBox_SetOutputRange = new System.Windows.Forms.GroupBox();
            this.btn_Send_P206_SetOutputRange0 = new System.Windows.Forms.Button();
            this.btn_Send_P206_SetOutputRange1 = new System.Windows.Forms.Button();
            this.label_SetOutputRange1 = new System.Windows.Forms.Label();
            this.label_SetOutputRange0 = new System.Windows.Forms.Label();
            this.groupBox_InternalPullUp = new System.Windows.Forms.GroupBox();
            this.btn_Send_P206_SwitchOffInternalPullUp = new System.Windows.Forms.Button();
            this.btn_Send_P206_SwitchOnInternalPullUp = new System.Windows.Forms.Button();
            this.label_SwitchOn = new System.Windows.Forms.Label();
            this.label_SwitchOff = new System.Windows.Forms.Label();
            this.groupBox_DimmingCurve = new System.Windows.Forms.GroupBox();
            this.btn_Send_p206_DimmingCurve = new System.Windows.Forms.Button();
            this.radioButton_DimmingCurve2 = new System.Windows.Forms.RadioButton();
            this.radioButton_DimmingCurve1 = new System.Windows.Forms.RadioButton();
            this.radioButton_DimmingCurve0 = new System.Windows.Forms.RadioButton();
            this.btn_Query_p206_DimmingCurve = new System.Windows.Forms.Button();
            this.byteControl_p206_DimmingCurve = new Common.Controls.ByteControl();
            this.groupBox_AllValues = new System.Windows.Forms.GroupBox();
            this.labelRequestAllValues = new System.Windows.Forms.Label();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.groupBox_ResetConverter = new System.Windows.Forms.GroupBox();
            this.btn_Send_P206_ResetConverterSettings = new System.Windows.Forms.Button();
            this.label_Reset = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btn_Query_p206_PhysicalMinimum = new System.Windows.Forms.Button();
            this.Label_PhysicalMinimum = new System.Windows.Forms.Label();
            this.byteControl_p206_PhysicalMinimum = new Common.Controls.ByteControl();
            this.btn_Send_p206_PhysicalMinimum = new System.Windows.Forms.Button();
            this.groupBox_SetOutputRange.SuspendLayout();
            this.groupBox_InternalPullUp.SuspendLayout();
            this.groupBox_DimmingCurve.SuspendLayout();
            this.groupBox_AllValues.SuspendLayout();
            this.groupBox_ResetConverter.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_SetOutputRange
            // 
            this.groupBox_SetOutputRange.Controls.Add(this.btn_Send_P206_SetOutputRange0);
            this.groupBox_SetOutputRange.Controls.Add(this.btn_Send_P206_SetOutputRange1);
            this.groupBox_SetOutputRange.Controls.Add(this.label_SetOutputRange1);
            this.groupBox_SetOutputRange.Controls.Add(this.label_SetOutputRange0);
            this.groupBox_SetOutputRange.Location = new System.Drawing.Point(4, 198);
            this.groupBox_SetOutputRange.Name = "groupBox_SetOutputRange";
            this.groupBox_SetOutputRange.Size = new System.Drawing.Size(375, 66);
            this.groupBox_SetOutputRange.TabIndex = 160;
            this.groupBox_SetOutputRange.TabStop = false;
            this.groupBox_SetOutputRange.Text = "IDS_OutputRange";
            // 
            // btn_Send_P206_SetOutputRange0
            // 
            this.btn_Send_P206_SetOutputRange0.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_P206_SetOutputRange0.Image")));
            this.btn_Send_P206_SetOutputRange0.Location = new System.Drawing.Point(347, 39);
            this.btn_Send_P206_SetOutputRange0.Name = "btn_Send_P206_SetOutputRange0";
            this.btn_Send_P206_SetOutputRange0.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_P206_SetOutputRange0.TabIndex = 172;
            this.btn_Send_P206_SetOutputRange0.Tag = "160";
            this.btn_Send_P206_SetOutputRange0.Text = " ";
            this.btn_Send_P206_SetOutputRange0.UseVisualStyleBackColor = true;
            this.btn_Send_P206_SetOutputRange0.Click += new System.EventHandler(this.btn_Send_P206_SetOutputRange0_Click);
            // 
            // btn_Send_P206_SetOutputRange1
            // 
            this.btn_Send_P206_SetOutputRange1.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_P206_SetOutputRange1.Image")));
            this.btn_Send_P206_SetOutputRange1.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_P206_SetOutputRange1.Name = "btn_Send_P206_SetOutputRange1";
            this.btn_Send_P206_SetOutputRange1.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_P206_SetOutputRange1.TabIndex = 171;
            this.btn_Send_P206_SetOutputRange1.Tag = "160";
            this.btn_Send_P206_SetOutputRange1.Text = " ";
            this.btn_Send_P206_SetOutputRange1.UseVisualStyleBackColor = true;
            this.btn_Send_P206_SetOutputRange1.Click += new System.EventHandler(this.btn_Send_P206_SetOutputRange1_Click);
            // 
            // label_SetOutputRange1
            // 
            this.label_SetOutputRange1.AutoSize = true;
            this.label_SetOutputRange1.Location = new System.Drawing.Point(8, 16);
            this.label_SetOutputRange1.Name = "label_SetOutputRange1";
            this.label_SetOutputRange1.Size = new System.Drawing.Size(169, 17);
            this.label_SetOutputRange1.TabIndex = 159;
            this.label_SetOutputRange1.Text = "IDS_SetOutputRangeTo1";
            this.label_SetOutputRange1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SetOutputRange0
            // 
            this.label_SetOutputRange0.AutoSize = true;
            this.label_SetOutputRange0.Location = new System.Drawing.Point(8, 39);
            this.label_SetOutputRange0.Name = "label_SetOutputRange0";
            this.label_SetOutputRange0.Size = new System.Drawing.Size(169, 17);
            this.label_SetOutputRange0.TabIndex = 158;
            this.label_SetOutputRange0.Text = "IDS_SetOutputRangeTo0";
            this.label_SetOutputRange0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_InternalPullUp
            // 
            this.groupBox_InternalPullUp.Controls.Add(this.btn_Send_P206_SwitchOffInternalPullUp);
            this.groupBox_InternalPullUp.Controls.Add(this.btn_Send_P206_SwitchOnInternalPullUp);
            this.groupBox_InternalPullUp.Controls.Add(this.label_SwitchOn);
            this.groupBox_InternalPullUp.Controls.Add(this.label_SwitchOff);
            this.groupBox_InternalPullUp.Location = new System.Drawing.Point(4, 267);
            this.groupBox_InternalPullUp.Name = "groupBox_InternalPullUp";
            this.groupBox_InternalPullUp.Size = new System.Drawing.Size(375, 66);
            this.groupBox_InternalPullUp.TabIndex = 161;
            this.groupBox_InternalPullUp.TabStop = false;
            this.groupBox_InternalPullUp.Text = "IDS_InternalPullUp";
            // 
            // btn_Send_P206_SwitchOffInternalPullUp
            // 
            this.btn_Send_P206_SwitchOffInternalPullUp.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_P206_SwitchOffInternalPullUp.Image")));
            this.btn_Send_P206_SwitchOffInternalPullUp.Location = new System.Drawing.Point(347, 39);
            this.btn_Send_P206_SwitchOffInternalPullUp.Name = "btn_Send_P206_SwitchOffInternalPullUp";
            this.btn_Send_P206_SwitchOffInternalPullUp.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_P206_SwitchOffInternalPullUp.TabIndex = 172;
            this.btn_Send_P206_SwitchOffInternalPullUp.Tag = "160";
            this.btn_Send_P206_SwitchOffInternalPullUp.Text = " ";
            this.btn_Send_P206_SwitchOffInternalPullUp.UseVisualStyleBackColor = true;
            this.btn_Send_P206_SwitchOffInternalPullUp.Click += new System.EventHandler(this.btn_Send_P206_SwitchOffInternalPullUp_Click);
            // 
            // btn_Send_P206_SwitchOnInternalPullUp
            // 
            this.btn_Send_P206_SwitchOnInternalPullUp.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_P206_SwitchOnInternalPullUp.Image")));
            this.btn_Send_P206_SwitchOnInternalPullUp.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_P206_SwitchOnInternalPullUp.Name = "btn_Send_P206_SwitchOnInternalPullUp";
            this.btn_Send_P206_SwitchOnInternalPullUp.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_P206_SwitchOnInternalPullUp.TabIndex = 171;
            this.btn_Send_P206_SwitchOnInternalPullUp.Tag = "160";
            this.btn_Send_P206_SwitchOnInternalPullUp.Text = " ";
            this.btn_Send_P206_SwitchOnInternalPullUp.UseVisualStyleBackColor = true;
            this.btn_Send_P206_SwitchOnInternalPullUp.Click += new System.EventHandler(this.btn_Send_P206_SwitchOnInternalPullUp_Click);
            // 
            // label_SwitchOn
            // 
            this.label_SwitchOn.AutoSize = true;
            this.label_SwitchOn.Location = new System.Drawing.Point(8, 16);
            this.label_SwitchOn.Name = "label_SwitchOn";
            this.label_SwitchOn.Size = new System.Drawing.Size(185, 17);
            this.label_SwitchOn.TabIndex = 159;
            this.label_SwitchOn.Text = "IDS_SwitchOnInternalPullUp";
            this.label_SwitchOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SwitchOff
            // 
            this.label_SwitchOff.AutoSize = true;
            this.label_SwitchOff.Location = new System.Drawing.Point(8, 39);
            this.label_SwitchOff.Name = "label_SwitchOff";
            this.label_SwitchOff.Size = new System.Drawing.Size(185, 17);
            this.label_SwitchOff.TabIndex = 158;
            this.label_SwitchOff.Text = "IDS_SwitchOffInternalPullUp";
            this.label_SwitchOff.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_DimmingCurve
            // 
            this.groupBox_DimmingCurve.Controls.Add(this.btn_Send_p206_DimmingCurve);
            this.groupBox_DimmingCurve.Controls.Add(this.radioButton_DimmingCurve2);
            this.groupBox_DimmingCurve.Controls.Add(this.radioButton_DimmingCurve1);
            this.groupBox_DimmingCurve.Controls.Add(this.radioButton_DimmingCurve0);
            this.groupBox_DimmingCurve.Controls.Add(this.btn_Query_p206_DimmingCurve);
            this.groupBox_DimmingCurve.Controls.Add(this.byteControl_p206_DimmingCurve);
            this.groupBox_DimmingCurve.Location = new System.Drawing.Point(4, 94);
            this.groupBox_DimmingCurve.Name = "groupBox_DimmingCurve";
            this.groupBox_DimmingCurve.Size = new System.Drawing.Size(375, 102);
            this.groupBox_DimmingCurve.TabIndex = 164;
            this.groupBox_DimmingCurve.TabStop = false;
            this.groupBox_DimmingCurve.Text = "IDS_DimmingCurve";
            // 
            // btn_Send_p206_DimmingCurve
            // 
            this.btn_Send_p206_DimmingCurve.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p206_DimmingCurve.Image")));
            this.btn_Send_p206_DimmingCurve.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_p206_DimmingCurve.Name = "btn_Send_p206_DimmingCurve";
            this.btn_Send_p206_DimmingCurve.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p206_DimmingCurve.TabIndex = 171;
            this.btn_Send_p206_DimmingCurve.Tag = "160";
            this.btn_Send_p206_DimmingCurve.Text = " ";
            this.btn_Send_p206_DimmingCurve.UseVisualStyleBackColor = true;
            this.btn_Send_p206_DimmingCurve.Click += new System.EventHandler(this.btn_Send_p206_DimmingCurve_Click);
            // 
            // radioButton_DimmingCurve2
            // 
            this.radioButton_DimmingCurve2.AutoSize = true;
            this.radioButton_DimmingCurve2.Location = new System.Drawing.Point(8, 63);
            this.radioButton_DimmingCurve2.Name = "radioButton_DimmingCurve2";
            this.radioButton_DimmingCurve2.Size = new System.Drawing.Size(95, 21);
            this.radioButton_DimmingCurve2.TabIndex = 165;
            this.radioButton_DimmingCurve2.TabStop = true;
            this.radioButton_DimmingCurve2.Text = "IDS_Other";
            this.radioButton_DimmingCurve2.UseVisualStyleBackColor = true;
            this.radioButton_DimmingCurve2.CheckedChanged += new System.EventHandler(this.radioButton_DimmingCurve2_CheckedChanged);
            // 
            // radioButton_DimmingCurve1
            // 
            this.radioButton_DimmingCurve1.AutoSize = true;
            this.radioButton_DimmingCurve1.Location = new System.Drawing.Point(8, 39);
            this.radioButton_DimmingCurve1.Name = "radioButton_DimmingCurve1";
            this.radioButton_DimmingCurve1.Size = new System.Drawing.Size(99, 21);
            this.radioButton_DimmingCurve1.TabIndex = 164;
            this.radioButton_DimmingCurve1.TabStop = true;
            this.radioButton_DimmingCurve1.Text = "IDS_Linear";
            this.radioButton_DimmingCurve1.UseVisualStyleBackColor = true;
            this.radioButton_DimmingCurve1.CheckedChanged += new System.EventHandler(this.radioButton_DimmingCurve1_CheckedChanged);
            // 
            // radioButton_DimmingCurve0
            // 
            this.radioButton_DimmingCurve0.AutoSize = true;
            this.radioButton_DimmingCurve0.Location = new System.Drawing.Point(8, 15);
            this.radioButton_DimmingCurve0.Name = "radioButton_DimmingCurve0";
            this.radioButton_DimmingCurve0.Size = new System.Drawing.Size(190, 21);
            this.radioButton_DimmingCurve0.TabIndex = 163;
            this.radioButton_DimmingCurve0.TabStop = true;
            this.radioButton_DimmingCurve0.Text = "IDS_StandardLogarithmic";
            this.radioButton_DimmingCurve0.UseVisualStyleBackColor = true;
            this.radioButton_DimmingCurve0.CheckedChanged += new System.EventHandler(this.radioButton_DimmingCurve0_CheckedChanged);
            // 
            // btn_Query_p206_DimmingCurve
            // 
            this.btn_Query_p206_DimmingCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p206_DimmingCurve.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p206_DimmingCurve.Location = new System.Drawing.Point(323, 15);
            this.btn_Query_p206_DimmingCurve.Name = "btn_Query_p206_DimmingCurve";
            this.btn_Query_p206_DimmingCurve.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p206_DimmingCurve.TabIndex = 160;
            this.btn_Query_p206_DimmingCurve.Tag = "p206_DimmingCurve";
            this.btn_Query_p206_DimmingCurve.Text = "?";
            this.btn_Query_p206_DimmingCurve.UseVisualStyleBackColor = true;
            this.btn_Query_p206_DimmingCurve.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // byteControl_p206_DimmingCurve
            // 
            this.byteControl_p206_DimmingCurve.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p206_DimmingCurve.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p206_DimmingCurve.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p206_DimmingCurve.DefaultWert = 0;
            this.byteControl_p206_DimmingCurve.IgnoreInvalidValues = true;
            this.byteControl_p206_DimmingCurve.InputFilter = Common.Controls.TypByteFormatInputFilter.Decimal;
            this.byteControl_p206_DimmingCurve.InputMask = true;
            this.byteControl_p206_DimmingCurve.InputMaskEnable = true;
            this.byteControl_p206_DimmingCurve.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_p206_DimmingCurve.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p206_DimmingCurve.Location = new System.Drawing.Point(219, 60);
            this.byteControl_p206_DimmingCurve.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p206_DimmingCurve.MaxWert = 255;
            this.byteControl_p206_DimmingCurve.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p206_DimmingCurve.MinWert = 0;
            this.byteControl_p206_DimmingCurve.Name = "byteControl_p206_DimmingCurve";
            this.byteControl_p206_DimmingCurve.ReadOnly = false;
            this.byteControl_p206_DimmingCurve.ShowDisableForMask = false;
            this.byteControl_p206_DimmingCurve.ShowInvalid = false;
            this.byteControl_p206_DimmingCurve.Size = new System.Drawing.Size(96, 20);
            this.byteControl_p206_DimmingCurve.StartWithOne = false;
            this.byteControl_p206_DimmingCurve.TabIndex = 159;
            this.byteControl_p206_DimmingCurve.Tag = "p206_DimmingCurve";
            this.byteControl_p206_DimmingCurve.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p206_DimmingCurve.Valid = false;
            this.byteControl_p206_DimmingCurve.ValidEnable = true;
            this.byteControl_p206_DimmingCurve.Wert = 0;
            this.byteControl_p206_DimmingCurve.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p206_OnKeyEnter);
            // 
            // groupBox_AllValues
            // 
            this.groupBox_AllValues.Controls.Add(this.labelRequestAllValues);
            this.groupBox_AllValues.Controls.Add(this.btn_QueryAll);
            this.groupBox_AllValues.Location = new System.Drawing.Point(4, 4);
            this.groupBox_AllValues.Name = "groupBox_AllValues";
            this.groupBox_AllValues.Size = new System.Drawing.Size(375, 44);
            this.groupBox_AllValues.TabIndex = 173;
            this.groupBox_AllValues.TabStop = false;
            // 
            // labelRequestAllValues
            // 
            this.labelRequestAllValues.AutoSize = true;
            this.labelRequestAllValues.Location = new System.Drawing.Point(8, 18);
            this.labelRequestAllValues.Name = "labelRequestAllValues";
            this.labelRequestAllValues.Size = new System.Drawing.Size(149, 17);
            this.labelRequestAllValues.TabIndex = 263;
            this.labelRequestAllValues.Text = "IDS_RequestAllValues";
            // 
            // btn_QueryAll
            // 
            this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryAll.Location = new System.Drawing.Point(323, 15);
            this.btn_QueryAll.Name = "btn_QueryAll";
            this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryAll.TabIndex = 169;
            this.btn_QueryAll.Tag = "";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.UseVisualStyleBackColor = true;
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_Click);
            // 
            // groupBox_ResetConverter
            // 
            this.groupBox_ResetConverter.Controls.Add(this.btn_Send_P206_ResetConverterSettings);
            this.groupBox_ResetConverter.Controls.Add(this.label_Reset);
            this.groupBox_ResetConverter.Location = new System.Drawing.Point(4, 336);
            this.groupBox_ResetConverter.Name = "groupBox_ResetConverter";
            this.groupBox_ResetConverter.Size = new System.Drawing.Size(375, 44);
            this.groupBox_ResetConverter.TabIndex = 174;
            this.groupBox_ResetConverter.TabStop = false;
            // 
            // btn_Send_P206_ResetConverterSettings
            // 
            this.btn_Send_P206_ResetConverterSettings.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_P206_ResetConverterSettings.Image")));
            this.btn_Send_P206_ResetConverterSettings.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_P206_ResetConverterSettings.Name = "btn_Send_P206_ResetConverterSettings";
            this.btn_Send_P206_ResetConverterSettings.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_P206_ResetConverterSettings.TabIndex = 170;
            this.btn_Send_P206_ResetConverterSettings.Tag = "160";
            this.btn_Send_P206_ResetConverterSettings.Text = " ";
            this.btn_Send_P206_ResetConverterSettings.UseVisualStyleBackColor = true;
            this.btn_Send_P206_ResetConverterSettings.Click += new System.EventHandler(this.btn_Send_P206_ResetConverterSettings_Click);
            // 
            // label_Reset
            // 
            this.label_Reset.AutoSize = true;
            this.label_Reset.Location = new System.Drawing.Point(8, 18);
            this.label_Reset.Name = "label_Reset";
            this.label_Reset.Size = new System.Drawing.Size(188, 17);
            this.label_Reset.TabIndex = 163;
            this.label_Reset.Text = "IDS_ResetConverterSettings";
            this.label_Reset.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btn_Query_p206_PhysicalMinimum);
            this.groupBox3.Controls.Add(this.Label_PhysicalMinimum);
            this.groupBox3.Controls.Add(this.byteControl_p206_PhysicalMinimum);
            this.groupBox3.Controls.Add(this.btn_Send_p206_PhysicalMinimum);
            this.groupBox3.Location = new System.Drawing.Point(4, 49);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(375, 44);
            this.groupBox3.TabIndex = 175;
            this.groupBox3.TabStop = false;
            // 
            // btn_Query_p206_PhysicalMinimum
            // 
            this.btn_Query_p206_PhysicalMinimum.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p206_PhysicalMinimum.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p206_PhysicalMinimum.Location = new System.Drawing.Point(323, 15);
            this.btn_Query_p206_PhysicalMinimum.Name = "btn_Query_p206_PhysicalMinimum";
            this.btn_Query_p206_PhysicalMinimum.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p206_PhysicalMinimum.TabIndex = 172;
            this.btn_Query_p206_PhysicalMinimum.Tag = "p206_PhysicalMinimum";
            this.btn_Query_p206_PhysicalMinimum.Text = "?";
            this.btn_Query_p206_PhysicalMinimum.UseVisualStyleBackColor = true;
            this.btn_Query_p206_PhysicalMinimum.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Label_PhysicalMinimum
            // 
            this.Label_PhysicalMinimum.AutoSize = true;
            this.Label_PhysicalMinimum.Location = new System.Drawing.Point(8, 18);
            this.Label_PhysicalMinimum.Name = "Label_PhysicalMinimum";
            this.Label_PhysicalMinimum.Size = new System.Drawing.Size(146, 17);
            this.Label_PhysicalMinimum.TabIndex = 173;
            this.Label_PhysicalMinimum.Text = "IDS_PhysicalMinLevel";
            this.Label_PhysicalMinimum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // byteControl_p206_PhysicalMinimum
            // 
            this.byteControl_p206_PhysicalMinimum.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p206_PhysicalMinimum.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p206_PhysicalMinimum.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p206_PhysicalMinimum.DefaultWert = 254;
            this.byteControl_p206_PhysicalMinimum.IgnoreInvalidValues = false;
            this.byteControl_p206_PhysicalMinimum.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_p206_PhysicalMinimum.InputMask = false;
            this.byteControl_p206_PhysicalMinimum.InputMaskEnable = true;
            this.byteControl_p206_PhysicalMinimum.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_p206_PhysicalMinimum.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p206_PhysicalMinimum.Location = new System.Drawing.Point(219, 15);
            this.byteControl_p206_PhysicalMinimum.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p206_PhysicalMinimum.MaxWert = 255;
            this.byteControl_p206_PhysicalMinimum.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p206_PhysicalMinimum.MinWert = 0;
            this.byteControl_p206_PhysicalMinimum.Name = "byteControl_p206_PhysicalMinimum";
            this.byteControl_p206_PhysicalMinimum.ReadOnly = false;
            this.byteControl_p206_PhysicalMinimum.ShowDisableForMask = false;
            this.byteControl_p206_PhysicalMinimum.ShowInvalid = false;
            this.byteControl_p206_PhysicalMinimum.Size = new System.Drawing.Size(96, 20);
            this.byteControl_p206_PhysicalMinimum.StartWithOne = false;
            this.byteControl_p206_PhysicalMinimum.TabIndex = 171;
            this.byteControl_p206_PhysicalMinimum.Tag = "p206_PhysicalMinimum";
            this.byteControl_p206_PhysicalMinimum.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p206_PhysicalMinimum.Valid = false;
            this.byteControl_p206_PhysicalMinimum.ValidEnable = true;
            this.byteControl_p206_PhysicalMinimum.Wert = 0;
            this.byteControl_p206_PhysicalMinimum.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p206_OnKeyEnter);
            // 
            // btn_Send_p206_PhysicalMinimum
            // 
            this.btn_Send_p206_PhysicalMinimum.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p206_PhysicalMinimum.Image")));
            this.btn_Send_p206_PhysicalMinimum.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_p206_PhysicalMinimum.Name = "btn_Send_p206_PhysicalMinimum";
            this.btn_Send_p206_PhysicalMinimum.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p206_PhysicalMinimum.TabIndex = 170;
            this.btn_Send_p206_PhysicalMinimum.Tag = "160";
            this.btn_Send_p206_PhysicalMinimum.Text = " ";
            this.btn_Send_p206_PhysicalMinimum.UseVisualStyleBackColor = true;
            this.btn_Send_p206_PhysicalMinimum.Click += new System.EventHandler(this.btn_Send_p206_PhysicalMinimum_Click);
            // 
            // Part206ConfigurationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox_ResetConverter);
            this.Controls.Add(this.groupBox_AllValues);
            this.Controls.Add(this.groupBox_DimmingCurve);
            this.Controls.Add(this.groupBox_InternalPullUp);
            this.Controls.Add(this.groupBox_SetOutputRange);
            this.Name = "Part206ConfigurationControl";
            this.Size = new System.Drawing.Size(413, 412);
            this.Load += new System.EventHandler(this.Part206ConfigurationControl_Load);
            this.groupBox_SetOutputRange.ResumeLayout(false);
            this.groupBox_SetOutputRange.PerformLayout();
            this.groupBox_InternalPullUp.ResumeLayout(false);
            this.groupBox_InternalPullUp.PerformLayout();
            this.groupBox_DimmingCurve.ResumeLayout(false);
            this.groupBox_DimmingCurve.PerformLayout();
            this.groupBox_AllValues.ResumeLayout(false);
            this.groupBox_AllValues.PerformLayout();
            this.groupBox_ResetConverter.ResumeLayout(false);
            this.groupBox_ResetConverter.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_SetOutputRange;
        private System.Windows.Forms.Label label_SetOutputRange1;
        private System.Windows.Forms.Label label_SetOutputRange0;
        private System.Windows.Forms.Button btn_Send_P206_SetOutputRange0;
        private System.Windows.Forms.Button btn_Send_P206_SetOutputRange1;
        private System.Windows.Forms.GroupBox groupBox_InternalPullUp;
        private System.Windows.Forms.Label label_SwitchOn;
        private System.Windows.Forms.Label label_SwitchOff;
        private System.Windows.Forms.Button btn_Send_P206_SwitchOffInternalPullUp;
        private System.Windows.Forms.Button btn_Send_P206_SwitchOnInternalPullUp;
        private System.Windows.Forms.GroupBox groupBox_DimmingCurve;
        private System.Windows.Forms.Button btn_Query_p206_DimmingCurve;
        private Common.Controls.ByteControl byteControl_p206_DimmingCurve;
        private System.Windows.Forms.RadioButton radioButton_DimmingCurve2;
        private System.Windows.Forms.RadioButton radioButton_DimmingCurve1;
        private System.Windows.Forms.RadioButton radioButton_DimmingCurve0;
        private System.Windows.Forms.Button btn_Send_p206_DimmingCurve;
        private System.Windows.Forms.GroupBox groupBox_AllValues;
        private System.Windows.Forms.Label labelRequestAllValues;
        private System.Windows.Forms.Button btn_QueryAll;
        private System.Windows.Forms.GroupBox groupBox_ResetConverter;
        private System.Windows.Forms.Label label_Reset;
        private System.Windows.Forms.Button btn_Send_P206_ResetConverterSettings;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btn_Query_p206_PhysicalMinimum;
        private System.Windows.Forms.Label Label_PhysicalMinimum;
        private Common.Controls.ByteControl byteControl_p206_PhysicalMinimum;
        private System.Windows.Forms.Button btn_Send_p206_PhysicalMinimum;
    }
}
