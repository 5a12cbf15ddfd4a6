namespace DaliControlGear.Controls {
    partial class Part202ConfigurationControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btn_QueryAll;
		private System.Windows.Forms.Label label_Amount;
		private System.Windows.Forms.Button Query_ActualTime;
		private System.Windows.Forms.GroupBox groupBox_ApplicationExtendedControlCommands;
		private System.Windows.Forms.Label Label_Rest;
		private System.Windows.Forms.Button Send_p202_Rest;
		private System.Windows.Forms.Label Label_Inhibit;
		private System.Windows.Forms.GroupBox groupBox_AllValues;
		private System.Windows.Forms.Label labelRequestAllValues;
        private System.Windows.Forms.Label Label_ReLightResetInhibit;
        private System.Windows.Forms.Button Send_p202_Inhibit;
        private System.Windows.Forms.Button Send_p202_ReLightResetInhibit;
        private System.Windows.Forms.Label Label_StartIdentification;
        private System.Windows.Forms.Button Send_p202_StartIdentification;
        private System.Windows.Forms.GroupBox groupBox2;
        private Common.Controls.ByteControl byteControl_p202_EmergencyMaxLevel;
        private Common.Controls.ByteControl byteControl_p202_EmergencyMinLevel;
		private System.Windows.Forms.Label label_EmergencyMaxLevel;
		private System.Windows.Forms.Label label_EmergencyMinLevel;
        private System.Windows.Forms.Button Query_p202_EmergencyMaxLevel;
		private System.Windows.Forms.Button Query_p202_EmergencyMinLevel;
		private System.Windows.Forms.Label label_EmergencyLevel;
		private Common.Controls.ByteControl byteControl_p202_EmergencyLevel;
		private System.Windows.Forms.Button Send_p202_EmergencyLevel;
		private System.Windows.Forms.Button Query_p202_EmergencyLevel;
		private System.Windows.Forms.GroupBox groupBox_Tests;
		private System.Windows.Forms.Button Send_p202_StopTest;
		private System.Windows.Forms.GroupBox groupBox_CurrentProtector;
		private System.Windows.Forms.Button Send_p202_ResetFunctionTestDoneFlag;
		private System.Windows.Forms.Button Send_p202_StartFunctionTest;
		private System.Windows.Forms.GroupBox groupBox_P202_DurationTest;
		private System.Windows.Forms.Button Send_p202_ResetDurationTestDoneFlag;
		private System.Windows.Forms.Button Send_p202_StartDurationTest;
        private System.Windows.Forms.Button Send_p202_PerformDtrSelectedFunction;
        private System.Windows.Forms.Label Label_PerformDtrSelectedFunction;
		private Common.Controls.ByteControl byteControl_p202_PerformDtrSelectedFunction;
        private System.Windows.Forms.Label label_ProlongTime;
        private System.Windows.Forms.Label label_TestExecutionTimeout;
        private System.Windows.Forms.Button Query_p202_ProlongTime;
        private System.Windows.Forms.Button Query_p202_TestExecutionTimeout;
        private DaliWizard.Library.Syrovio.Common.Controls.DateTimePicker startDate;
        private System.Windows.Forms.Button Send_p202_FunctionTestInterval;
		private System.Windows.Forms.Label label_FunctionTestInterval;
        private System.Windows.Forms.Button Query_p202_FunctionTestInterval;
        private System.Windows.Forms.Button Query_p202_DurationTestInterval;
        private System.Windows.Forms.Button Send_p202_DurationTestInterval;
        private System.Windows.Forms.Label label_DurationTestInterval;
        private System.Windows.Forms.Button Send_p202_ProlongTime;
        private System.Windows.Forms.Button Send_p202_TestExecutionTimeout;
        private Common.Controls.ByteControl byteControl_p202_TestExecutionTimeout;
        private System.Windows.Forms.ComboBox comboBoxByteDictionaryControl_p202_ProlongTime;
        private System.Windows.Forms.ComboBox comboBox_p202_DurationTestInterval;
        private System.Windows.Forms.ComboBox comboBox_p202_FunctionTestInterval;
        private System.Windows.Forms.Label label_p202_DurationTestInterval;
        private System.Windows.Forms.Label label_p202_ProlongTime;
        private System.Windows.Forms.Label label_p202_FunctionTestInterval;
        private System.Windows.Forms.Button Send_p202_All;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Part202ConfigurationControl));
			this.btn_QueryAll = new System.Windows.Forms.Button();
			this.label_Amount = new System.Windows.Forms.Label();
			this.Query_ActualTime = new System.Windows.Forms.Button();
			this.groupBox_ApplicationExtendedControlCommands = new System.Windows.Forms.GroupBox();
			this.byteControl_p202_PerformDtrSelectedFunction = new Common.Controls.ByteControl();
			this.Send_p202_PerformDtrSelectedFunction = new System.Windows.Forms.Button();
			this.Label_PerformDtrSelectedFunction = new System.Windows.Forms.Label();
			this.Label_StartIdentification = new System.Windows.Forms.Label();
			this.Send_p202_StartIdentification = new System.Windows.Forms.Button();
			this.Send_p202_Rest = new System.Windows.Forms.Button();
			this.Send_p202_ReLightResetInhibit = new System.Windows.Forms.Button();
			this.Label_ReLightResetInhibit = new System.Windows.Forms.Label();
			this.Send_p202_Inhibit = new System.Windows.Forms.Button();
			this.Label_Rest = new System.Windows.Forms.Label();
			this.Label_Inhibit = new System.Windows.Forms.Label();
			this.groupBox_AllValues = new System.Windows.Forms.GroupBox();
			this.Send_p202_All = new System.Windows.Forms.Button();
			this.labelRequestAllValues = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.byteControl_p202_EmergencyLevel = new Common.Controls.ByteControl();
			this.Send_p202_EmergencyLevel = new System.Windows.Forms.Button();
			this.Query_p202_EmergencyLevel = new System.Windows.Forms.Button();
			this.byteControl_p202_EmergencyMaxLevel = new Common.Controls.ByteControl();
			this.byteControl_p202_EmergencyMinLevel = new Common.Controls.ByteControl();
			this.label_EmergencyMaxLevel = new System.Windows.Forms.Label();
			this.label_EmergencyMinLevel = new System.Windows.Forms.Label();
			this.Query_p202_EmergencyMaxLevel = new System.Windows.Forms.Button();
			this.Query_p202_EmergencyMinLevel = new System.Windows.Forms.Button();
			this.label_EmergencyLevel = new System.Windows.Forms.Label();
			this.groupBox_Tests = new System.Windows.Forms.GroupBox();
			this.label_p202_ProlongTime = new System.Windows.Forms.Label();
			this.startDate = new DaliWizard.Library.Syrovio.Common.Controls.DateTimePicker();
			this.Send_p202_StopTest = new System.Windows.Forms.Button();
			this.Send_p202_ProlongTime = new System.Windows.Forms.Button();
			this.groupBox_CurrentProtector = new System.Windows.Forms.GroupBox();
			this.label_p202_FunctionTestInterval = new System.Windows.Forms.Label();
			this.comboBox_p202_FunctionTestInterval = new System.Windows.Forms.ComboBox();
			this.Send_p202_FunctionTestInterval = new System.Windows.Forms.Button();
			this.label_FunctionTestInterval = new System.Windows.Forms.Label();
			this.Query_p202_FunctionTestInterval = new System.Windows.Forms.Button();
			this.Send_p202_ResetFunctionTestDoneFlag = new System.Windows.Forms.Button();
			this.Send_p202_StartFunctionTest = new System.Windows.Forms.Button();
			this.groupBox_P202_DurationTest = new System.Windows.Forms.GroupBox();
			this.label_p202_DurationTestInterval = new System.Windows.Forms.Label();
			this.comboBox_p202_DurationTestInterval = new System.Windows.Forms.ComboBox();
			this.Query_p202_DurationTestInterval = new System.Windows.Forms.Button();
			this.Send_p202_DurationTestInterval = new System.Windows.Forms.Button();
			this.label_DurationTestInterval = new System.Windows.Forms.Label();
			this.Send_p202_ResetDurationTestDoneFlag = new System.Windows.Forms.Button();
			this.Send_p202_StartDurationTest = new System.Windows.Forms.Button();
			this.Query_p202_ProlongTime = new System.Windows.Forms.Button();
			this.Send_p202_TestExecutionTimeout = new System.Windows.Forms.Button();
			this.label_ProlongTime = new System.Windows.Forms.Label();
			this.byteControl_p202_TestExecutionTimeout = new Common.Controls.ByteControl();
			this.label_TestExecutionTimeout = new System.Windows.Forms.Label();
			this.Query_p202_TestExecutionTimeout = new System.Windows.Forms.Button();
			this.comboBoxByteDictionaryControl_p202_ProlongTime = new System.Windows.Forms.ComboBox();
			this.groupBox_ApplicationExtendedControlCommands.SuspendLayout();
			this.groupBox_AllValues.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox_Tests.SuspendLayout();
			this.groupBox_CurrentProtector.SuspendLayout();
			this.groupBox_P202_DurationTest.SuspendLayout();
			this.SuspendLayout();
			// 
			// btn_QueryAll
			// 
			this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryAll.Location = new System.Drawing.Point(323, 15);
			this.btn_QueryAll.Name = "btn_QueryAll";
			this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryAll.TabIndex = 152;
			this.btn_QueryAll.Tag = "";
			this.btn_QueryAll.Text = "?";
			this.btn_QueryAll.UseVisualStyleBackColor = true;
			this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_Click);
			// 
			// label_Amount
			// 
			this.label_Amount.Location = new System.Drawing.Point(8, 4);
			this.label_Amount.Name = "label_Amount";
			this.label_Amount.Size = new System.Drawing.Size(162, 19);
			this.label_Amount.TabIndex = 154;
			this.label_Amount.Text = "Amount:";
			this.label_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Query_ActualTime
			// 
			this.Query_ActualTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Query_ActualTime.ForeColor = System.Drawing.Color.Black;
			this.Query_ActualTime.Location = new System.Drawing.Point(148, 50);
			this.Query_ActualTime.Name = "Query_ActualTime";
			this.Query_ActualTime.Size = new System.Drawing.Size(109, 23);
			this.Query_ActualTime.TabIndex = 167;
			this.Query_ActualTime.Tag = "p202_ActualTime";
			this.Query_ActualTime.Text = "IDS_TimeNow";
			this.Query_ActualTime.UseVisualStyleBackColor = true;
			this.Query_ActualTime.Click += new System.EventHandler(this.Query_ActualTime_Click);
			// 
			// groupBox_ApplicationExtendedControlCommands
			// 
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.byteControl_p202_PerformDtrSelectedFunction);
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.Send_p202_PerformDtrSelectedFunction);
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.Label_PerformDtrSelectedFunction);
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.Label_StartIdentification);
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.Send_p202_StartIdentification);
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.Send_p202_Rest);
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.Send_p202_ReLightResetInhibit);
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.Label_ReLightResetInhibit);
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.Send_p202_Inhibit);
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.Label_Rest);
			this.groupBox_ApplicationExtendedControlCommands.Controls.Add(this.Label_Inhibit);
			this.groupBox_ApplicationExtendedControlCommands.Location = new System.Drawing.Point(4, 54);
			this.groupBox_ApplicationExtendedControlCommands.Name = "groupBox_ApplicationExtendedControlCommands";
			this.groupBox_ApplicationExtendedControlCommands.Size = new System.Drawing.Size(375, 150);
			this.groupBox_ApplicationExtendedControlCommands.TabIndex = 168;
			this.groupBox_ApplicationExtendedControlCommands.TabStop = false;
			this.groupBox_ApplicationExtendedControlCommands.Text = "IDS_ApplicationExtendedControlCommands";
			// 
			// byteControl_p202_PerformDtrSelectedFunction
			// 
			this.byteControl_p202_PerformDtrSelectedFunction.BackColor = System.Drawing.Color.Transparent;
			this.byteControl_p202_PerformDtrSelectedFunction.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
			this.byteControl_p202_PerformDtrSelectedFunction.ClearTextBackColor = System.Drawing.Color.DarkGray;
			this.byteControl_p202_PerformDtrSelectedFunction.DefaultWert = 0;
			this.byteControl_p202_PerformDtrSelectedFunction.IgnoreInvalidValues = false;
			this.byteControl_p202_PerformDtrSelectedFunction.InputFilter = Common.Controls.TypByteFormatInputFilter.Decimal;
			this.byteControl_p202_PerformDtrSelectedFunction.InputMask = false;
			this.byteControl_p202_PerformDtrSelectedFunction.InputMaskEnable = true;
			this.byteControl_p202_PerformDtrSelectedFunction.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
			this.byteControl_p202_PerformDtrSelectedFunction.InvalidTextBackColor = System.Drawing.Color.LightBlue;
			this.byteControl_p202_PerformDtrSelectedFunction.Location = new System.Drawing.Point(283, 117);
			this.byteControl_p202_PerformDtrSelectedFunction.MaximumSize = new System.Drawing.Size(150, 20);
			this.byteControl_p202_PerformDtrSelectedFunction.MaxWert = 255;
			this.byteControl_p202_PerformDtrSelectedFunction.MinimumSize = new System.Drawing.Size(20, 20);
			this.byteControl_p202_PerformDtrSelectedFunction.MinWert = 0;
			this.byteControl_p202_PerformDtrSelectedFunction.Name = "byteControl_p202_PerformDtrSelectedFunction";
			this.byteControl_p202_PerformDtrSelectedFunction.ReadOnly = false;
			this.byteControl_p202_PerformDtrSelectedFunction.ShowDisableForMask = false;
			this.byteControl_p202_PerformDtrSelectedFunction.ShowInvalid = false;
			this.byteControl_p202_PerformDtrSelectedFunction.Size = new System.Drawing.Size(38, 20);
			this.byteControl_p202_PerformDtrSelectedFunction.StartWithOne = false;
			this.byteControl_p202_PerformDtrSelectedFunction.TabIndex = 175;
			this.byteControl_p202_PerformDtrSelectedFunction.Tag = "p202_PerformDtrSelectedFunction";
			this.byteControl_p202_PerformDtrSelectedFunction.TextBackColor = System.Drawing.Color.White;
			this.byteControl_p202_PerformDtrSelectedFunction.Valid = false;
			this.byteControl_p202_PerformDtrSelectedFunction.ValidEnable = true;
			this.byteControl_p202_PerformDtrSelectedFunction.Wert = 0;
			// 
			// Send_p202_PerformDtrSelectedFunction
			// 
			this.Send_p202_PerformDtrSelectedFunction.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_PerformDtrSelectedFunction.Image")));
			this.Send_p202_PerformDtrSelectedFunction.Location = new System.Drawing.Point(347, 117);
			this.Send_p202_PerformDtrSelectedFunction.Name = "Send_p202_PerformDtrSelectedFunction";
			this.Send_p202_PerformDtrSelectedFunction.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_PerformDtrSelectedFunction.TabIndex = 173;
			this.Send_p202_PerformDtrSelectedFunction.Tag = "160";
			this.Send_p202_PerformDtrSelectedFunction.Text = " ";
			this.Send_p202_PerformDtrSelectedFunction.UseVisualStyleBackColor = true;
			this.Send_p202_PerformDtrSelectedFunction.Click += new System.EventHandler(this.Send_p202_PerformDtrSelectedFunction_Click);
			// 
			// Label_PerformDtrSelectedFunction
			// 
			this.Label_PerformDtrSelectedFunction.Location = new System.Drawing.Point(12, 118);
			this.Label_PerformDtrSelectedFunction.Name = "Label_PerformDtrSelectedFunction";
			this.Label_PerformDtrSelectedFunction.Size = new System.Drawing.Size(265, 19);
			this.Label_PerformDtrSelectedFunction.TabIndex = 172;
			this.Label_PerformDtrSelectedFunction.Text = "IDS_PerformDtrSelectedFunction";
			this.Label_PerformDtrSelectedFunction.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label_StartIdentification
			// 
			this.Label_StartIdentification.Location = new System.Drawing.Point(7, 94);
			this.Label_StartIdentification.Name = "Label_StartIdentification";
			this.Label_StartIdentification.Size = new System.Drawing.Size(314, 19);
			this.Label_StartIdentification.TabIndex = 170;
			this.Label_StartIdentification.Text = "IDS_StartIdentification";
			this.Label_StartIdentification.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Send_p202_StartIdentification
			// 
			this.Send_p202_StartIdentification.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_StartIdentification.Image")));
			this.Send_p202_StartIdentification.Location = new System.Drawing.Point(347, 93);
			this.Send_p202_StartIdentification.Name = "Send_p202_StartIdentification";
			this.Send_p202_StartIdentification.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_StartIdentification.TabIndex = 169;
			this.Send_p202_StartIdentification.Tag = "160";
			this.Send_p202_StartIdentification.Text = " ";
			this.Send_p202_StartIdentification.UseVisualStyleBackColor = true;
			this.Send_p202_StartIdentification.Click += new System.EventHandler(this.Send_p202_StartIdentification_Click);
			// 
			// Send_p202_Rest
			// 
			this.Send_p202_Rest.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_Rest.Image")));
			this.Send_p202_Rest.Location = new System.Drawing.Point(347, 21);
			this.Send_p202_Rest.Name = "Send_p202_Rest";
			this.Send_p202_Rest.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_Rest.TabIndex = 142;
			this.Send_p202_Rest.Tag = "160";
			this.Send_p202_Rest.Text = " ";
			this.Send_p202_Rest.UseVisualStyleBackColor = true;
			this.Send_p202_Rest.Click += new System.EventHandler(this.Send_p202_Rest_Click);
			// 
			// Send_p202_ReLightResetInhibit
			// 
			this.Send_p202_ReLightResetInhibit.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_ReLightResetInhibit.Image")));
			this.Send_p202_ReLightResetInhibit.Location = new System.Drawing.Point(347, 69);
			this.Send_p202_ReLightResetInhibit.Name = "Send_p202_ReLightResetInhibit";
			this.Send_p202_ReLightResetInhibit.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_ReLightResetInhibit.TabIndex = 150;
			this.Send_p202_ReLightResetInhibit.Tag = "160";
			this.Send_p202_ReLightResetInhibit.Text = " ";
			this.Send_p202_ReLightResetInhibit.UseVisualStyleBackColor = true;
			this.Send_p202_ReLightResetInhibit.Click += new System.EventHandler(this.Send_p202_ReLightResetInhibit_Click);
			// 
			// Label_ReLightResetInhibit
			// 
			this.Label_ReLightResetInhibit.Location = new System.Drawing.Point(6, 70);
			this.Label_ReLightResetInhibit.Name = "Label_ReLightResetInhibit";
			this.Label_ReLightResetInhibit.Size = new System.Drawing.Size(315, 20);
			this.Label_ReLightResetInhibit.TabIndex = 149;
			this.Label_ReLightResetInhibit.Text = "IDS_ReLightResetInhibit";
			this.Label_ReLightResetInhibit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Send_p202_Inhibit
			// 
			this.Send_p202_Inhibit.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_Inhibit.Image")));
			this.Send_p202_Inhibit.Location = new System.Drawing.Point(347, 45);
			this.Send_p202_Inhibit.Name = "Send_p202_Inhibit";
			this.Send_p202_Inhibit.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_Inhibit.TabIndex = 148;
			this.Send_p202_Inhibit.Tag = "160";
			this.Send_p202_Inhibit.Text = " ";
			this.Send_p202_Inhibit.UseVisualStyleBackColor = true;
			this.Send_p202_Inhibit.Click += new System.EventHandler(this.Send_p202_Inhibit_Click);
			// 
			// Label_Rest
			// 
			this.Label_Rest.Location = new System.Drawing.Point(6, 22);
			this.Label_Rest.Name = "Label_Rest";
			this.Label_Rest.Size = new System.Drawing.Size(315, 20);
			this.Label_Rest.TabIndex = 145;
			this.Label_Rest.Text = "IDS_Rest";
			this.Label_Rest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Label_Inhibit
			// 
			this.Label_Inhibit.Location = new System.Drawing.Point(6, 46);
			this.Label_Inhibit.Name = "Label_Inhibit";
			this.Label_Inhibit.Size = new System.Drawing.Size(315, 20);
			this.Label_Inhibit.TabIndex = 141;
			this.Label_Inhibit.Text = "IDS_Inhibit";
			this.Label_Inhibit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox_AllValues
			// 
			this.groupBox_AllValues.Controls.Add(this.Send_p202_All);
			this.groupBox_AllValues.Controls.Add(this.labelRequestAllValues);
			this.groupBox_AllValues.Controls.Add(this.btn_QueryAll);
			this.groupBox_AllValues.Location = new System.Drawing.Point(4, 4);
			this.groupBox_AllValues.Name = "groupBox_AllValues";
			this.groupBox_AllValues.Size = new System.Drawing.Size(375, 44);
			this.groupBox_AllValues.TabIndex = 170;
			this.groupBox_AllValues.TabStop = false;
			// 
			// Send_p202_All
			// 
			this.Send_p202_All.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_All.Image")));
			this.Send_p202_All.Location = new System.Drawing.Point(347, 15);
			this.Send_p202_All.Name = "Send_p202_All";
			this.Send_p202_All.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_All.TabIndex = 263;
			this.Send_p202_All.Tag = "160";
			this.Send_p202_All.Text = " ";
			this.Send_p202_All.UseVisualStyleBackColor = true;
			this.Send_p202_All.Click += new System.EventHandler(this.Send_p202_All_Click);
			// 
			// labelRequestAllValues
			// 
			this.labelRequestAllValues.Location = new System.Drawing.Point(7, 16);
			this.labelRequestAllValues.Name = "labelRequestAllValues";
			this.labelRequestAllValues.Size = new System.Drawing.Size(150, 19);
			this.labelRequestAllValues.TabIndex = 262;
			this.labelRequestAllValues.Text = "IDS_RequestAllValues";
			this.labelRequestAllValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.byteControl_p202_EmergencyLevel);
			this.groupBox2.Controls.Add(this.Send_p202_EmergencyLevel);
			this.groupBox2.Controls.Add(this.Query_p202_EmergencyLevel);
			this.groupBox2.Controls.Add(this.byteControl_p202_EmergencyMaxLevel);
			this.groupBox2.Controls.Add(this.byteControl_p202_EmergencyMinLevel);
			this.groupBox2.Controls.Add(this.label_EmergencyMaxLevel);
			this.groupBox2.Controls.Add(this.label_EmergencyMinLevel);
			this.groupBox2.Controls.Add(this.Query_p202_EmergencyMaxLevel);
			this.groupBox2.Controls.Add(this.Query_p202_EmergencyMinLevel);
			this.groupBox2.Controls.Add(this.label_EmergencyLevel);
			this.groupBox2.Location = new System.Drawing.Point(4, 210);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(375, 98);
			this.groupBox2.TabIndex = 176;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "IDS_EmergencyLevels";
			// 
			// byteControl_p202_EmergencyLevel
			// 
			this.byteControl_p202_EmergencyLevel.BackColor = System.Drawing.Color.Transparent;
			this.byteControl_p202_EmergencyLevel.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
			this.byteControl_p202_EmergencyLevel.ClearTextBackColor = System.Drawing.Color.DarkGray;
			this.byteControl_p202_EmergencyLevel.DefaultWert = 255;
			this.byteControl_p202_EmergencyLevel.IgnoreInvalidValues = false;
			this.byteControl_p202_EmergencyLevel.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
			this.byteControl_p202_EmergencyLevel.InputMask = false;
			this.byteControl_p202_EmergencyLevel.InputMaskEnable = true;
			this.byteControl_p202_EmergencyLevel.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
			this.byteControl_p202_EmergencyLevel.InvalidTextBackColor = System.Drawing.Color.LightBlue;
			this.byteControl_p202_EmergencyLevel.Location = new System.Drawing.Point(173, 14);
			this.byteControl_p202_EmergencyLevel.MaximumSize = new System.Drawing.Size(150, 20);
			this.byteControl_p202_EmergencyLevel.MaxWert = 255;
			this.byteControl_p202_EmergencyLevel.MinimumSize = new System.Drawing.Size(20, 20);
			this.byteControl_p202_EmergencyLevel.MinWert = 0;
			this.byteControl_p202_EmergencyLevel.Name = "byteControl_p202_EmergencyLevel";
			this.byteControl_p202_EmergencyLevel.ReadOnly = false;
			this.byteControl_p202_EmergencyLevel.ShowDisableForMask = false;
			this.byteControl_p202_EmergencyLevel.ShowInvalid = false;
			this.byteControl_p202_EmergencyLevel.Size = new System.Drawing.Size(144, 20);
			this.byteControl_p202_EmergencyLevel.StartWithOne = false;
			this.byteControl_p202_EmergencyLevel.TabIndex = 191;
			this.byteControl_p202_EmergencyLevel.Tag = "p202_EmergencyLevel";
			this.byteControl_p202_EmergencyLevel.TextBackColor = System.Drawing.Color.White;
			this.byteControl_p202_EmergencyLevel.Valid = false;
			this.byteControl_p202_EmergencyLevel.ValidEnable = true;
			this.byteControl_p202_EmergencyLevel.Wert = 0;
			this.byteControl_p202_EmergencyLevel.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p202_OnKeyEnter);
			// 
			// Send_p202_EmergencyLevel
			// 
			this.Send_p202_EmergencyLevel.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_EmergencyLevel.Image")));
			this.Send_p202_EmergencyLevel.Location = new System.Drawing.Point(347, 15);
			this.Send_p202_EmergencyLevel.Name = "Send_p202_EmergencyLevel";
			this.Send_p202_EmergencyLevel.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_EmergencyLevel.TabIndex = 190;
			this.Send_p202_EmergencyLevel.Tag = "160";
			this.Send_p202_EmergencyLevel.Text = " ";
			this.Send_p202_EmergencyLevel.UseVisualStyleBackColor = true;
			this.Send_p202_EmergencyLevel.Click += new System.EventHandler(this.Send_p202_StoreDtrAsEmergencyLevel_Click);
			// 
			// Query_p202_EmergencyLevel
			// 
			this.Query_p202_EmergencyLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Query_p202_EmergencyLevel.ForeColor = System.Drawing.Color.Green;
			this.Query_p202_EmergencyLevel.Location = new System.Drawing.Point(323, 15);
			this.Query_p202_EmergencyLevel.Name = "Query_p202_EmergencyLevel";
			this.Query_p202_EmergencyLevel.Size = new System.Drawing.Size(20, 20);
			this.Query_p202_EmergencyLevel.TabIndex = 189;
			this.Query_p202_EmergencyLevel.Tag = "p202_EmergencyLevel";
			this.Query_p202_EmergencyLevel.Text = "?";
			this.Query_p202_EmergencyLevel.UseVisualStyleBackColor = true;
			this.Query_p202_EmergencyLevel.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// byteControl_p202_EmergencyMaxLevel
			// 
			this.byteControl_p202_EmergencyMaxLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.byteControl_p202_EmergencyMaxLevel.BackColor = System.Drawing.Color.Transparent;
			this.byteControl_p202_EmergencyMaxLevel.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
			this.byteControl_p202_EmergencyMaxLevel.ClearTextBackColor = System.Drawing.Color.DarkGray;
			this.byteControl_p202_EmergencyMaxLevel.DefaultWert = 0;
			this.byteControl_p202_EmergencyMaxLevel.IgnoreInvalidValues = false;
			this.byteControl_p202_EmergencyMaxLevel.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
			this.byteControl_p202_EmergencyMaxLevel.InputMask = false;
			this.byteControl_p202_EmergencyMaxLevel.InputMaskEnable = true;
			this.byteControl_p202_EmergencyMaxLevel.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
			this.byteControl_p202_EmergencyMaxLevel.InvalidTextBackColor = System.Drawing.Color.LightBlue;
			this.byteControl_p202_EmergencyMaxLevel.Location = new System.Drawing.Point(173, 65);
			this.byteControl_p202_EmergencyMaxLevel.MaxWert = 255;
			this.byteControl_p202_EmergencyMaxLevel.MinimumSize = new System.Drawing.Size(20, 20);
			this.byteControl_p202_EmergencyMaxLevel.MinWert = 0;
			this.byteControl_p202_EmergencyMaxLevel.Name = "byteControl_p202_EmergencyMaxLevel";
			this.byteControl_p202_EmergencyMaxLevel.ReadOnly = true;
			this.byteControl_p202_EmergencyMaxLevel.ShowDisableForMask = false;
			this.byteControl_p202_EmergencyMaxLevel.ShowInvalid = false;
			this.byteControl_p202_EmergencyMaxLevel.Size = new System.Drawing.Size(144, 20);
			this.byteControl_p202_EmergencyMaxLevel.StartWithOne = false;
			this.byteControl_p202_EmergencyMaxLevel.TabIndex = 188;
			this.byteControl_p202_EmergencyMaxLevel.TextBackColor = System.Drawing.Color.White;
			this.byteControl_p202_EmergencyMaxLevel.Valid = false;
			this.byteControl_p202_EmergencyMaxLevel.ValidEnable = false;
			this.byteControl_p202_EmergencyMaxLevel.Wert = 0;
			// 
			// byteControl_p202_EmergencyMinLevel
			// 
			this.byteControl_p202_EmergencyMinLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.byteControl_p202_EmergencyMinLevel.BackColor = System.Drawing.Color.Transparent;
			this.byteControl_p202_EmergencyMinLevel.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
			this.byteControl_p202_EmergencyMinLevel.ClearTextBackColor = System.Drawing.Color.DarkGray;
			this.byteControl_p202_EmergencyMinLevel.DefaultWert = 0;
			this.byteControl_p202_EmergencyMinLevel.IgnoreInvalidValues = false;
			this.byteControl_p202_EmergencyMinLevel.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
			this.byteControl_p202_EmergencyMinLevel.InputMask = false;
			this.byteControl_p202_EmergencyMinLevel.InputMaskEnable = true;
			this.byteControl_p202_EmergencyMinLevel.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
			this.byteControl_p202_EmergencyMinLevel.InvalidTextBackColor = System.Drawing.Color.LightBlue;
			this.byteControl_p202_EmergencyMinLevel.Location = new System.Drawing.Point(173, 39);
			this.byteControl_p202_EmergencyMinLevel.MaxWert = 255;
			this.byteControl_p202_EmergencyMinLevel.MinimumSize = new System.Drawing.Size(20, 20);
			this.byteControl_p202_EmergencyMinLevel.MinWert = 0;
			this.byteControl_p202_EmergencyMinLevel.Name = "byteControl_p202_EmergencyMinLevel";
			this.byteControl_p202_EmergencyMinLevel.ReadOnly = true;
			this.byteControl_p202_EmergencyMinLevel.ShowDisableForMask = false;
			this.byteControl_p202_EmergencyMinLevel.ShowInvalid = false;
			this.byteControl_p202_EmergencyMinLevel.Size = new System.Drawing.Size(144, 20);
			this.byteControl_p202_EmergencyMinLevel.StartWithOne = false;
			this.byteControl_p202_EmergencyMinLevel.TabIndex = 187;
			this.byteControl_p202_EmergencyMinLevel.TextBackColor = System.Drawing.Color.White;
			this.byteControl_p202_EmergencyMinLevel.Valid = false;
			this.byteControl_p202_EmergencyMinLevel.ValidEnable = false;
			this.byteControl_p202_EmergencyMinLevel.Wert = 0;
			// 
			// label_EmergencyMaxLevel
			// 
			this.label_EmergencyMaxLevel.Location = new System.Drawing.Point(6, 68);
			this.label_EmergencyMaxLevel.Name = "label_EmergencyMaxLevel";
			this.label_EmergencyMaxLevel.Size = new System.Drawing.Size(160, 15);
			this.label_EmergencyMaxLevel.TabIndex = 132;
			this.label_EmergencyMaxLevel.Text = "IDS_EmergencyMaxLevel";
			this.label_EmergencyMaxLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label_EmergencyMinLevel
			// 
			this.label_EmergencyMinLevel.Location = new System.Drawing.Point(6, 42);
			this.label_EmergencyMinLevel.Name = "label_EmergencyMinLevel";
			this.label_EmergencyMinLevel.Size = new System.Drawing.Size(160, 15);
			this.label_EmergencyMinLevel.TabIndex = 131;
			this.label_EmergencyMinLevel.Text = "IDS_EmergencyMinLevel";
			this.label_EmergencyMinLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Query_p202_EmergencyMaxLevel
			// 
			this.Query_p202_EmergencyMaxLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Query_p202_EmergencyMaxLevel.ForeColor = System.Drawing.Color.Green;
			this.Query_p202_EmergencyMaxLevel.Location = new System.Drawing.Point(323, 65);
			this.Query_p202_EmergencyMaxLevel.Name = "Query_p202_EmergencyMaxLevel";
			this.Query_p202_EmergencyMaxLevel.Size = new System.Drawing.Size(20, 21);
			this.Query_p202_EmergencyMaxLevel.TabIndex = 130;
			this.Query_p202_EmergencyMaxLevel.Tag = "p202_EmergencyMaxLevel";
			this.Query_p202_EmergencyMaxLevel.Text = "?";
			this.Query_p202_EmergencyMaxLevel.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// Query_p202_EmergencyMinLevel
			// 
			this.Query_p202_EmergencyMinLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Query_p202_EmergencyMinLevel.ForeColor = System.Drawing.Color.Green;
			this.Query_p202_EmergencyMinLevel.Location = new System.Drawing.Point(323, 39);
			this.Query_p202_EmergencyMinLevel.Name = "Query_p202_EmergencyMinLevel";
			this.Query_p202_EmergencyMinLevel.Size = new System.Drawing.Size(20, 21);
			this.Query_p202_EmergencyMinLevel.TabIndex = 128;
			this.Query_p202_EmergencyMinLevel.Tag = "p202_EmergencyMinLevel";
			this.Query_p202_EmergencyMinLevel.Text = "?";
			this.Query_p202_EmergencyMinLevel.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// label_EmergencyLevel
			// 
			this.label_EmergencyLevel.Location = new System.Drawing.Point(6, 16);
			this.label_EmergencyLevel.Name = "label_EmergencyLevel";
			this.label_EmergencyLevel.Size = new System.Drawing.Size(160, 15);
			this.label_EmergencyLevel.TabIndex = 0;
			this.label_EmergencyLevel.Text = "IDS_EmergencyLevel";
			this.label_EmergencyLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox_Tests
			// 
			this.groupBox_Tests.Controls.Add(this.label_p202_ProlongTime);
			this.groupBox_Tests.Controls.Add(this.startDate);
			this.groupBox_Tests.Controls.Add(this.Query_ActualTime);
			this.groupBox_Tests.Controls.Add(this.Send_p202_StopTest);
			this.groupBox_Tests.Controls.Add(this.Send_p202_ProlongTime);
			this.groupBox_Tests.Controls.Add(this.groupBox_CurrentProtector);
			this.groupBox_Tests.Controls.Add(this.groupBox_P202_DurationTest);
			this.groupBox_Tests.Controls.Add(this.Query_p202_ProlongTime);
			this.groupBox_Tests.Controls.Add(this.Send_p202_TestExecutionTimeout);
			this.groupBox_Tests.Controls.Add(this.label_ProlongTime);
			this.groupBox_Tests.Controls.Add(this.byteControl_p202_TestExecutionTimeout);
			this.groupBox_Tests.Controls.Add(this.label_TestExecutionTimeout);
			this.groupBox_Tests.Controls.Add(this.Query_p202_TestExecutionTimeout);
			this.groupBox_Tests.Controls.Add(this.comboBoxByteDictionaryControl_p202_ProlongTime);
			this.groupBox_Tests.Location = new System.Drawing.Point(382, 4);
			this.groupBox_Tests.Name = "groupBox_Tests";
			this.groupBox_Tests.Size = new System.Drawing.Size(408, 356);
			this.groupBox_Tests.TabIndex = 178;
			this.groupBox_Tests.TabStop = false;
			// 
			// label_p202_ProlongTime
			// 
			this.label_p202_ProlongTime.Location = new System.Drawing.Point(231, 289);
			this.label_p202_ProlongTime.Name = "label_p202_ProlongTime";
			this.label_p202_ProlongTime.Size = new System.Drawing.Size(98, 18);
			this.label_p202_ProlongTime.TabIndex = 203;
			this.label_p202_ProlongTime.Text = "IDS_Invalid";
			this.label_p202_ProlongTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// startDate
			// 
			this.startDate.CustomDateFormat = "dddd, d. MMMM yyyy";
			this.startDate.CustomFormat = "HH:mm";
			this.startDate.DateFormat = System.Windows.Forms.DateTimePickerFormat.Long;
			this.startDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.startDate.Location = new System.Drawing.Point(83, 23);
			this.startDate.Name = "startDate";
			this.startDate.Size = new System.Drawing.Size(239, 21);
			this.startDate.TabIndex = 183;
			this.startDate.ValueChanged += new System.EventHandler(this.startDate_ValueChanged);
			// 
			// Send_p202_StopTest
			// 
			this.Send_p202_StopTest.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Send_p202_StopTest.Location = new System.Drawing.Point(124, 323);
			this.Send_p202_StopTest.Name = "Send_p202_StopTest";
			this.Send_p202_StopTest.Size = new System.Drawing.Size(157, 23);
			this.Send_p202_StopTest.TabIndex = 193;
			this.Send_p202_StopTest.Tag = "160";
			this.Send_p202_StopTest.Text = "IDS_StopTests";
			this.Send_p202_StopTest.UseVisualStyleBackColor = true;
			this.Send_p202_StopTest.Click += new System.EventHandler(this.Send_p202_StopTest_Click);
			// 
			// Send_p202_ProlongTime
			// 
			this.Send_p202_ProlongTime.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_ProlongTime.Image")));
			this.Send_p202_ProlongTime.Location = new System.Drawing.Point(376, 288);
			this.Send_p202_ProlongTime.Name = "Send_p202_ProlongTime";
			this.Send_p202_ProlongTime.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_ProlongTime.TabIndex = 194;
			this.Send_p202_ProlongTime.Tag = "160";
			this.Send_p202_ProlongTime.Text = " ";
			this.Send_p202_ProlongTime.UseVisualStyleBackColor = true;
			this.Send_p202_ProlongTime.Click += new System.EventHandler(this.Send_p202_ProlongTime_Click);
			// 
			// groupBox_CurrentProtector
			// 
			this.groupBox_CurrentProtector.Controls.Add(this.label_p202_FunctionTestInterval);
			this.groupBox_CurrentProtector.Controls.Add(this.comboBox_p202_FunctionTestInterval);
			this.groupBox_CurrentProtector.Controls.Add(this.Send_p202_FunctionTestInterval);
			this.groupBox_CurrentProtector.Controls.Add(this.label_FunctionTestInterval);
			this.groupBox_CurrentProtector.Controls.Add(this.Query_p202_FunctionTestInterval);
			this.groupBox_CurrentProtector.Controls.Add(this.Send_p202_ResetFunctionTestDoneFlag);
			this.groupBox_CurrentProtector.Controls.Add(this.Send_p202_StartFunctionTest);
			this.groupBox_CurrentProtector.Location = new System.Drawing.Point(3, 171);
			this.groupBox_CurrentProtector.Name = "groupBox_CurrentProtector";
			this.groupBox_CurrentProtector.Size = new System.Drawing.Size(400, 83);
			this.groupBox_CurrentProtector.TabIndex = 169;
			this.groupBox_CurrentProtector.TabStop = false;
			this.groupBox_CurrentProtector.Text = "IDS_FunctionTest";
			// 
			// label_p202_FunctionTestInterval
			// 
			this.label_p202_FunctionTestInterval.Location = new System.Drawing.Point(232, 16);
			this.label_p202_FunctionTestInterval.Name = "label_p202_FunctionTestInterval";
			this.label_p202_FunctionTestInterval.Size = new System.Drawing.Size(95, 17);
			this.label_p202_FunctionTestInterval.TabIndex = 203;
			this.label_p202_FunctionTestInterval.Text = "IDS_Invalid";
			this.label_p202_FunctionTestInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox_p202_FunctionTestInterval
			// 
			this.comboBox_p202_FunctionTestInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_p202_FunctionTestInterval.FormattingEnabled = true;
			this.comboBox_p202_FunctionTestInterval.Location = new System.Drawing.Point(230, 14);
			this.comboBox_p202_FunctionTestInterval.Name = "comboBox_p202_FunctionTestInterval";
			this.comboBox_p202_FunctionTestInterval.Size = new System.Drawing.Size(116, 24);
			this.comboBox_p202_FunctionTestInterval.TabIndex = 201;
			this.comboBox_p202_FunctionTestInterval.Tag = "p202_FunctionTestInterval";
			this.comboBox_p202_FunctionTestInterval.SelectedIndexChanged += new System.EventHandler(this.comboBox_p202_FunctionTestInterval_SelectedIndexChanged);
			// 
			// Send_p202_FunctionTestInterval
			// 
			this.Send_p202_FunctionTestInterval.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_FunctionTestInterval.Image")));
			this.Send_p202_FunctionTestInterval.Location = new System.Drawing.Point(373, 14);
			this.Send_p202_FunctionTestInterval.Name = "Send_p202_FunctionTestInterval";
			this.Send_p202_FunctionTestInterval.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_FunctionTestInterval.TabIndex = 192;
			this.Send_p202_FunctionTestInterval.Tag = "160";
			this.Send_p202_FunctionTestInterval.Text = " ";
			this.Send_p202_FunctionTestInterval.UseVisualStyleBackColor = true;
			this.Send_p202_FunctionTestInterval.Click += new System.EventHandler(this.Send_p202_FunctionTestInterval_Click);
			// 
			// label_FunctionTestInterval
			// 
			this.label_FunctionTestInterval.Location = new System.Drawing.Point(4, 17);
			this.label_FunctionTestInterval.Name = "label_FunctionTestInterval";
			this.label_FunctionTestInterval.Size = new System.Drawing.Size(220, 15);
			this.label_FunctionTestInterval.TabIndex = 191;
			this.label_FunctionTestInterval.Text = "IDS_FunctionTestInterval";
			this.label_FunctionTestInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Query_p202_FunctionTestInterval
			// 
			this.Query_p202_FunctionTestInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Query_p202_FunctionTestInterval.ForeColor = System.Drawing.Color.Green;
			this.Query_p202_FunctionTestInterval.Location = new System.Drawing.Point(349, 14);
			this.Query_p202_FunctionTestInterval.Name = "Query_p202_FunctionTestInterval";
			this.Query_p202_FunctionTestInterval.Size = new System.Drawing.Size(20, 20);
			this.Query_p202_FunctionTestInterval.TabIndex = 190;
			this.Query_p202_FunctionTestInterval.Tag = "p202_FunctionTestInterval";
			this.Query_p202_FunctionTestInterval.Text = "?";
			this.Query_p202_FunctionTestInterval.UseVisualStyleBackColor = true;
			this.Query_p202_FunctionTestInterval.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// Send_p202_ResetFunctionTestDoneFlag
			// 
			this.Send_p202_ResetFunctionTestDoneFlag.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Send_p202_ResetFunctionTestDoneFlag.Location = new System.Drawing.Point(163, 46);
			this.Send_p202_ResetFunctionTestDoneFlag.Name = "Send_p202_ResetFunctionTestDoneFlag";
			this.Send_p202_ResetFunctionTestDoneFlag.Size = new System.Drawing.Size(227, 23);
			this.Send_p202_ResetFunctionTestDoneFlag.TabIndex = 161;
			this.Send_p202_ResetFunctionTestDoneFlag.Tag = "160";
			this.Send_p202_ResetFunctionTestDoneFlag.Text = "IDS_ResetFunctionTestDoneFlag";
			this.Send_p202_ResetFunctionTestDoneFlag.UseVisualStyleBackColor = true;
			this.Send_p202_ResetFunctionTestDoneFlag.Click += new System.EventHandler(this.Send_p202_ResetFunctionTestDoneFlag_Click);
			// 
			// Send_p202_StartFunctionTest
			// 
			this.Send_p202_StartFunctionTest.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Send_p202_StartFunctionTest.Location = new System.Drawing.Point(26, 46);
			this.Send_p202_StartFunctionTest.Name = "Send_p202_StartFunctionTest";
			this.Send_p202_StartFunctionTest.Size = new System.Drawing.Size(130, 23);
			this.Send_p202_StartFunctionTest.TabIndex = 160;
			this.Send_p202_StartFunctionTest.Tag = "160";
			this.Send_p202_StartFunctionTest.Text = "IDS_StartFunctionTest";
			this.Send_p202_StartFunctionTest.UseVisualStyleBackColor = true;
			this.Send_p202_StartFunctionTest.Click += new System.EventHandler(this.Send_p202_StartFunctionTest_Click);
			// 
			// groupBox_P202_DurationTest
			// 
			this.groupBox_P202_DurationTest.Controls.Add(this.label_p202_DurationTestInterval);
			this.groupBox_P202_DurationTest.Controls.Add(this.comboBox_p202_DurationTestInterval);
			this.groupBox_P202_DurationTest.Controls.Add(this.Query_p202_DurationTestInterval);
			this.groupBox_P202_DurationTest.Controls.Add(this.Send_p202_DurationTestInterval);
			this.groupBox_P202_DurationTest.Controls.Add(this.label_DurationTestInterval);
			this.groupBox_P202_DurationTest.Controls.Add(this.Send_p202_ResetDurationTestDoneFlag);
			this.groupBox_P202_DurationTest.Controls.Add(this.Send_p202_StartDurationTest);
			this.groupBox_P202_DurationTest.Location = new System.Drawing.Point(3, 78);
			this.groupBox_P202_DurationTest.Name = "groupBox_P202_DurationTest";
			this.groupBox_P202_DurationTest.Size = new System.Drawing.Size(400, 85);
			this.groupBox_P202_DurationTest.TabIndex = 168;
			this.groupBox_P202_DurationTest.TabStop = false;
			this.groupBox_P202_DurationTest.Text = "IDS_DurationTest";
			// 
			// label_p202_DurationTestInterval
			// 
			this.label_p202_DurationTestInterval.Location = new System.Drawing.Point(232, 17);
			this.label_p202_DurationTestInterval.Name = "label_p202_DurationTestInterval";
			this.label_p202_DurationTestInterval.Size = new System.Drawing.Size(95, 17);
			this.label_p202_DurationTestInterval.TabIndex = 202;
			this.label_p202_DurationTestInterval.Text = "IDS_Invalid";
			this.label_p202_DurationTestInterval.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// comboBox_p202_DurationTestInterval
			// 
			this.comboBox_p202_DurationTestInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox_p202_DurationTestInterval.FormattingEnabled = true;
			this.comboBox_p202_DurationTestInterval.Location = new System.Drawing.Point(229, 15);
			this.comboBox_p202_DurationTestInterval.Name = "comboBox_p202_DurationTestInterval";
			this.comboBox_p202_DurationTestInterval.Size = new System.Drawing.Size(116, 24);
			this.comboBox_p202_DurationTestInterval.TabIndex = 200;
			this.comboBox_p202_DurationTestInterval.Tag = "p202_DurationTestInterval";
			this.comboBox_p202_DurationTestInterval.SelectedIndexChanged += new System.EventHandler(this.comboBox_p202_DurationTestInterval_SelectedIndexChanged);
			// 
			// Query_p202_DurationTestInterval
			// 
			this.Query_p202_DurationTestInterval.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Query_p202_DurationTestInterval.ForeColor = System.Drawing.Color.Green;
			this.Query_p202_DurationTestInterval.Location = new System.Drawing.Point(349, 15);
			this.Query_p202_DurationTestInterval.Name = "Query_p202_DurationTestInterval";
			this.Query_p202_DurationTestInterval.Size = new System.Drawing.Size(20, 20);
			this.Query_p202_DurationTestInterval.TabIndex = 199;
			this.Query_p202_DurationTestInterval.Tag = "p202_DurationTestInterval";
			this.Query_p202_DurationTestInterval.Text = "?";
			this.Query_p202_DurationTestInterval.UseVisualStyleBackColor = true;
			this.Query_p202_DurationTestInterval.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// Send_p202_DurationTestInterval
			// 
			this.Send_p202_DurationTestInterval.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_DurationTestInterval.Image")));
			this.Send_p202_DurationTestInterval.Location = new System.Drawing.Point(373, 15);
			this.Send_p202_DurationTestInterval.Name = "Send_p202_DurationTestInterval";
			this.Send_p202_DurationTestInterval.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_DurationTestInterval.TabIndex = 198;
			this.Send_p202_DurationTestInterval.Tag = "160";
			this.Send_p202_DurationTestInterval.Text = " ";
			this.Send_p202_DurationTestInterval.UseVisualStyleBackColor = true;
			this.Send_p202_DurationTestInterval.Click += new System.EventHandler(this.Send_p202_DurationTestInterval_Click);
			// 
			// label_DurationTestInterval
			// 
			this.label_DurationTestInterval.Location = new System.Drawing.Point(6, 18);
			this.label_DurationTestInterval.Name = "label_DurationTestInterval";
			this.label_DurationTestInterval.Size = new System.Drawing.Size(218, 15);
			this.label_DurationTestInterval.TabIndex = 196;
			this.label_DurationTestInterval.Text = "IDS_DurationTestInterval";
			this.label_DurationTestInterval.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Send_p202_ResetDurationTestDoneFlag
			// 
			this.Send_p202_ResetDurationTestDoneFlag.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Send_p202_ResetDurationTestDoneFlag.Location = new System.Drawing.Point(163, 47);
			this.Send_p202_ResetDurationTestDoneFlag.Name = "Send_p202_ResetDurationTestDoneFlag";
			this.Send_p202_ResetDurationTestDoneFlag.Size = new System.Drawing.Size(227, 23);
			this.Send_p202_ResetDurationTestDoneFlag.TabIndex = 170;
			this.Send_p202_ResetDurationTestDoneFlag.Tag = "160";
			this.Send_p202_ResetDurationTestDoneFlag.Text = "IDS_ResetDurationTestDoneFlag";
			this.Send_p202_ResetDurationTestDoneFlag.UseVisualStyleBackColor = true;
			this.Send_p202_ResetDurationTestDoneFlag.Click += new System.EventHandler(this.Send_p202_ResetDurationTestDoneFlag_Click);
			// 
			// Send_p202_StartDurationTest
			// 
			this.Send_p202_StartDurationTest.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.Send_p202_StartDurationTest.Location = new System.Drawing.Point(27, 47);
			this.Send_p202_StartDurationTest.Name = "Send_p202_StartDurationTest";
			this.Send_p202_StartDurationTest.Size = new System.Drawing.Size(130, 23);
			this.Send_p202_StartDurationTest.TabIndex = 165;
			this.Send_p202_StartDurationTest.Tag = "160";
			this.Send_p202_StartDurationTest.Text = "IDS_StartDurationTest";
			this.Send_p202_StartDurationTest.UseVisualStyleBackColor = true;
			this.Send_p202_StartDurationTest.Click += new System.EventHandler(this.Send_p202_StartDurationTest_Click);
			// 
			// Query_p202_ProlongTime
			// 
			this.Query_p202_ProlongTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Query_p202_ProlongTime.ForeColor = System.Drawing.Color.Green;
			this.Query_p202_ProlongTime.Location = new System.Drawing.Point(352, 288);
			this.Query_p202_ProlongTime.Name = "Query_p202_ProlongTime";
			this.Query_p202_ProlongTime.Size = new System.Drawing.Size(20, 20);
			this.Query_p202_ProlongTime.TabIndex = 189;
			this.Query_p202_ProlongTime.Tag = "p202_ProlongTime";
			this.Query_p202_ProlongTime.Text = "?";
			this.Query_p202_ProlongTime.UseVisualStyleBackColor = true;
			this.Query_p202_ProlongTime.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// Send_p202_TestExecutionTimeout
			// 
			this.Send_p202_TestExecutionTimeout.Image = ((System.Drawing.Image)(resources.GetObject("Send_p202_TestExecutionTimeout.Image")));
			this.Send_p202_TestExecutionTimeout.Location = new System.Drawing.Point(376, 261);
			this.Send_p202_TestExecutionTimeout.Name = "Send_p202_TestExecutionTimeout";
			this.Send_p202_TestExecutionTimeout.Size = new System.Drawing.Size(20, 20);
			this.Send_p202_TestExecutionTimeout.TabIndex = 193;
			this.Send_p202_TestExecutionTimeout.Tag = "160";
			this.Send_p202_TestExecutionTimeout.Text = " ";
			this.Send_p202_TestExecutionTimeout.UseVisualStyleBackColor = true;
			this.Send_p202_TestExecutionTimeout.Click += new System.EventHandler(this.Send_p202_TestExecutionTimeout_Click);
			// 
			// label_ProlongTime
			// 
			this.label_ProlongTime.Location = new System.Drawing.Point(55, 291);
			this.label_ProlongTime.Name = "label_ProlongTime";
			this.label_ProlongTime.Size = new System.Drawing.Size(168, 15);
			this.label_ProlongTime.TabIndex = 185;
			this.label_ProlongTime.Text = "IDS_ProlongTime";
			this.label_ProlongTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// byteControl_p202_TestExecutionTimeout
			// 
			this.byteControl_p202_TestExecutionTimeout.BackColor = System.Drawing.Color.Transparent;
			this.byteControl_p202_TestExecutionTimeout.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
			this.byteControl_p202_TestExecutionTimeout.ClearTextBackColor = System.Drawing.Color.DarkGray;
			this.byteControl_p202_TestExecutionTimeout.DefaultWert = 255;
			this.byteControl_p202_TestExecutionTimeout.IgnoreInvalidValues = false;
			this.byteControl_p202_TestExecutionTimeout.InputFilter = Common.Controls.TypByteFormatInputFilter.Decimal;
			this.byteControl_p202_TestExecutionTimeout.InputMask = false;
			this.byteControl_p202_TestExecutionTimeout.InputMaskEnable = true;
			this.byteControl_p202_TestExecutionTimeout.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
			this.byteControl_p202_TestExecutionTimeout.InvalidTextBackColor = System.Drawing.Color.LightBlue;
			this.byteControl_p202_TestExecutionTimeout.Location = new System.Drawing.Point(229, 261);
			this.byteControl_p202_TestExecutionTimeout.MaximumSize = new System.Drawing.Size(150, 20);
			this.byteControl_p202_TestExecutionTimeout.MaxWert = 255;
			this.byteControl_p202_TestExecutionTimeout.MinimumSize = new System.Drawing.Size(20, 20);
			this.byteControl_p202_TestExecutionTimeout.MinWert = 0;
			this.byteControl_p202_TestExecutionTimeout.Name = "byteControl_p202_TestExecutionTimeout";
			this.byteControl_p202_TestExecutionTimeout.ReadOnly = false;
			this.byteControl_p202_TestExecutionTimeout.ShowDisableForMask = false;
			this.byteControl_p202_TestExecutionTimeout.ShowInvalid = false;
			this.byteControl_p202_TestExecutionTimeout.Size = new System.Drawing.Size(119, 20);
			this.byteControl_p202_TestExecutionTimeout.StartWithOne = false;
			this.byteControl_p202_TestExecutionTimeout.TabIndex = 191;
			this.byteControl_p202_TestExecutionTimeout.Tag = "p202_TestExecutionTimeout";
			this.byteControl_p202_TestExecutionTimeout.TextBackColor = System.Drawing.Color.White;
			this.byteControl_p202_TestExecutionTimeout.Valid = false;
			this.byteControl_p202_TestExecutionTimeout.ValidEnable = true;
			this.byteControl_p202_TestExecutionTimeout.Wert = 0;
			this.byteControl_p202_TestExecutionTimeout.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p202_OnKeyEnter);
			// 
			// label_TestExecutionTimeout
			// 
			this.label_TestExecutionTimeout.Location = new System.Drawing.Point(9, 264);
			this.label_TestExecutionTimeout.Name = "label_TestExecutionTimeout";
			this.label_TestExecutionTimeout.Size = new System.Drawing.Size(214, 15);
			this.label_TestExecutionTimeout.TabIndex = 184;
			this.label_TestExecutionTimeout.Text = "IDS_TestExecutionTimeout";
			this.label_TestExecutionTimeout.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Query_p202_TestExecutionTimeout
			// 
			this.Query_p202_TestExecutionTimeout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Query_p202_TestExecutionTimeout.ForeColor = System.Drawing.Color.Green;
			this.Query_p202_TestExecutionTimeout.Location = new System.Drawing.Point(352, 261);
			this.Query_p202_TestExecutionTimeout.Name = "Query_p202_TestExecutionTimeout";
			this.Query_p202_TestExecutionTimeout.Size = new System.Drawing.Size(20, 20);
			this.Query_p202_TestExecutionTimeout.TabIndex = 188;
			this.Query_p202_TestExecutionTimeout.Tag = "p202_TestExecutionTimeout";
			this.Query_p202_TestExecutionTimeout.Text = "?";
			this.Query_p202_TestExecutionTimeout.UseVisualStyleBackColor = true;
			this.Query_p202_TestExecutionTimeout.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// comboBoxByteDictionaryControl_p202_ProlongTime
			// 
			this.comboBoxByteDictionaryControl_p202_ProlongTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxByteDictionaryControl_p202_ProlongTime.FormattingEnabled = true;
			this.comboBoxByteDictionaryControl_p202_ProlongTime.Location = new System.Drawing.Point(229, 288);
			this.comboBoxByteDictionaryControl_p202_ProlongTime.Name = "comboBoxByteDictionaryControl_p202_ProlongTime";
			this.comboBoxByteDictionaryControl_p202_ProlongTime.Size = new System.Drawing.Size(119, 24);
			this.comboBoxByteDictionaryControl_p202_ProlongTime.TabIndex = 199;
			this.comboBoxByteDictionaryControl_p202_ProlongTime.Tag = "p202_ProlongTime";
			this.comboBoxByteDictionaryControl_p202_ProlongTime.SelectedIndexChanged += new System.EventHandler(this.comboBoxByteDictionaryControl_p202_ProlongTime_SelectedIndexChanged);
			// 
			// Part202ConfigurationControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.groupBox_Tests);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox_ApplicationExtendedControlCommands);
			this.Controls.Add(this.groupBox_AllValues);
			this.Controls.Add(this.label_Amount);
			this.Name = "Part202ConfigurationControl";
			this.Size = new System.Drawing.Size(880, 389);
			this.Load += new System.EventHandler(this.Part202ConfigurationControl_Load);
			this.groupBox_ApplicationExtendedControlCommands.ResumeLayout(false);
			this.groupBox_AllValues.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox_Tests.ResumeLayout(false);
			this.groupBox_CurrentProtector.ResumeLayout(false);
			this.groupBox_P202_DurationTest.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
