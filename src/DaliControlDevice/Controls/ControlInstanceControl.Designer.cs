namespace DaliControlDevice.Controls {
    partial class ControlInstanceControl {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && controlInstance != null) {
                controlInstance.changeMessageListener.OnChangeMessage -= on_ChangeMessage;
            }
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.label55 = new System.Windows.Forms.Label();
			this.btn_QueryDeviceType = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.btn_QueryResolution = new System.Windows.Forms.Button();
			this.label7 = new System.Windows.Forms.Label();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPage_Data = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.uShortControl_InputValue = new Common.Controls.UShortControl();
			this.btn_QuerySignalQuiescent = new System.Windows.Forms.Button();
			this.label10 = new System.Windows.Forms.Label();
			this.jaNeinControl_SignalQuiescent = new Common.Controls.JaNeinControl();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.btn_SignalEnable = new System.Windows.Forms.Button();
			this.btn_QuiescentDisable = new System.Windows.Forms.Button();
			this.btn_QueryInputValue = new System.Windows.Forms.Button();
			this.btn_SignalDisable = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.btn_QuiescentEnable = new System.Windows.Forms.Button();
			this.btn_QuerySignal = new System.Windows.Forms.Button();
			this.label_DeviceType = new Common.Controls.LabelControl();
			this.label4 = new System.Windows.Forms.Label();
			this.jaNeinControl_Signal = new Common.Controls.JaNeinControl();
			this.byteControl_DeviceType = new Common.Controls.ByteControl();
			this.byteControl_Resolution = new Common.Controls.ByteControl();
			this.label12 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.tabPage_Configuration = new System.Windows.Forms.TabPage();
			this.panel2 = new System.Windows.Forms.Panel();
			this.controlDeviceIntance303Control = new DaliControlDevice.Controls.ControlDeviceIntance303Control();
			this.btn_UpdateTitel = new System.Windows.Forms.Button();
			this.label26 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.btn_QueryConfiguration = new System.Windows.Forms.Button();
			this.textBox_Titel = new Common.Controls.TextBoxControl();
			this.label_DeviceType2 = new Common.Controls.LabelControl();
			this.byteControl_DeviceType2 = new Common.Controls.ByteControl();
			this.label22 = new System.Windows.Forms.Label();
			this.btn_QueryDeviceType2 = new System.Windows.Forms.Button();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.tabPage_Misk = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel5 = new System.Windows.Forms.Panel();
			this.checkBox_AutoIdentify = new System.Windows.Forms.CheckBox();
			this.btn_Terminate = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.btn_IdentifyDevice = new System.Windows.Forms.Button();
			this.comboBox_Delay = new System.Windows.Forms.ComboBox();
			this.label18 = new System.Windows.Forms.Label();
			this.btn_PollStop = new System.Windows.Forms.Button();
			this.btn_PollValue = new System.Windows.Forms.Button();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.label_Titel = new Common.Controls.LabelControl();
			this.controlDeviceIntance301Control = new DaliControlDevice.Controls.ControlDeviceIntance301Control();
			this.tabControl.SuspendLayout();
			this.tabPage_Data.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tabPage_Configuration.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabPage_Misk.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label55.Location = new System.Drawing.Point(3, 117);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(200, 1);
			this.label55.TabIndex = 153;
			this.label55.Visible = false;
			// 
			// btn_QueryDeviceType
			// 
			this.btn_QueryDeviceType.Location = new System.Drawing.Point(176, 24);
			this.btn_QueryDeviceType.Name = "btn_QueryDeviceType";
			this.btn_QueryDeviceType.Size = new System.Drawing.Size(16, 20);
			this.btn_QueryDeviceType.TabIndex = 169;
			this.btn_QueryDeviceType.Tag = "deviceType";
			this.btn_QueryDeviceType.Text = "?";
			this.btn_QueryDeviceType.UseVisualStyleBackColor = true;
			this.btn_QueryDeviceType.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(4, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(92, 19);
			this.label6.TabIndex = 170;
			this.label6.Text = "Device Type:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_QueryResolution
			// 
			this.btn_QueryResolution.Location = new System.Drawing.Point(176, 72);
			this.btn_QueryResolution.Name = "btn_QueryResolution";
			this.btn_QueryResolution.Size = new System.Drawing.Size(16, 20);
			this.btn_QueryResolution.TabIndex = 172;
			this.btn_QueryResolution.Tag = "resolution";
			this.btn_QueryResolution.Text = "?";
			this.btn_QueryResolution.UseVisualStyleBackColor = true;
			this.btn_QueryResolution.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(4, 72);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(92, 19);
			this.label7.TabIndex = 173;
			this.label7.Text = "Resolution:";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tabControl
			// 
			this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl.Controls.Add(this.tabPage_Data);
			this.tabControl.Controls.Add(this.tabPage_Configuration);
			this.tabControl.Controls.Add(this.tabPage_Misk);
			this.tabControl.Location = new System.Drawing.Point(0, 20);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(252, 708);
			this.tabControl.TabIndex = 187;
			// 
			// tabPage_Data
			// 
			this.tabPage_Data.Controls.Add(this.panel1);
			this.tabPage_Data.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Data.Name = "tabPage_Data";
			this.tabPage_Data.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Data.Size = new System.Drawing.Size(244, 682);
			this.tabPage_Data.TabIndex = 0;
			this.tabPage_Data.Text = "Data";
			this.tabPage_Data.UseVisualStyleBackColor = true;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.SystemColors.Control;
			this.panel1.Controls.Add(this.label5);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.label8);
			this.panel1.Controls.Add(this.label25);
			this.panel1.Controls.Add(this.uShortControl_InputValue);
			this.panel1.Controls.Add(this.btn_QuerySignalQuiescent);
			this.panel1.Controls.Add(this.label10);
			this.panel1.Controls.Add(this.jaNeinControl_SignalQuiescent);
			this.panel1.Controls.Add(this.label14);
			this.panel1.Controls.Add(this.label15);
			this.panel1.Controls.Add(this.btn_SignalEnable);
			this.panel1.Controls.Add(this.btn_QuiescentDisable);
			this.panel1.Controls.Add(this.btn_QueryInputValue);
			this.panel1.Controls.Add(this.btn_SignalDisable);
			this.panel1.Controls.Add(this.label20);
			this.panel1.Controls.Add(this.btn_QuiescentEnable);
			this.panel1.Controls.Add(this.btn_QuerySignal);
			this.panel1.Controls.Add(this.label_DeviceType);
			this.panel1.Controls.Add(this.label4);
			this.panel1.Controls.Add(this.jaNeinControl_Signal);
			this.panel1.Controls.Add(this.byteControl_DeviceType);
			this.panel1.Controls.Add(this.label6);
			this.panel1.Controls.Add(this.btn_QueryDeviceType);
			this.panel1.Controls.Add(this.label7);
			this.panel1.Controls.Add(this.btn_QueryResolution);
			this.panel1.Controls.Add(this.byteControl_Resolution);
			this.panel1.Controls.Add(this.label12);
			this.panel1.Controls.Add(this.label11);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 3);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(238, 676);
			this.panel1.TabIndex = 0;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(4, 48);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(92, 19);
			this.label5.TabIndex = 212;
			this.label5.Text = "Text:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label1.Location = new System.Drawing.Point(116, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(52, 19);
			this.label1.TabIndex = 210;
			this.label1.Text = "Type";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label8.Location = new System.Drawing.Point(0, 8);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(200, 1);
			this.label8.TabIndex = 209;
			// 
			// label25
			// 
			this.label25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label25.Location = new System.Drawing.Point(0, 375);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(200, 1);
			this.label25.TabIndex = 202;
			this.label25.Visible = false;
			// 
			// uShortControl_InputValue
			// 
			this.uShortControl_InputValue.DefaultWert = ((ushort)(0));
			this.uShortControl_InputValue.Dtr1 = ((byte)(0));
			this.uShortControl_InputValue.Dtr2 = ((byte)(0));
			this.uShortControl_InputValue.High = ((byte)(0));
			this.uShortControl_InputValue.InputMask = true;
			this.uShortControl_InputValue.InputMaskEnable = true;
			this.uShortControl_InputValue.InputMode = Common.Controls.TypUShortFormatInputMode.Hex;
			this.uShortControl_InputValue.Location = new System.Drawing.Point(100, 127);
			this.uShortControl_InputValue.Low = ((byte)(0));
			this.uShortControl_InputValue.MaximumSize = new System.Drawing.Size(150, 20);
			this.uShortControl_InputValue.MaxWert = ((ushort)(65535));
			this.uShortControl_InputValue.MinimumSize = new System.Drawing.Size(20, 20);
			this.uShortControl_InputValue.MinWert = ((ushort)(0));
			this.uShortControl_InputValue.Name = "uShortControl_InputValue";
			this.uShortControl_InputValue.ReadOnly = false;
			this.uShortControl_InputValue.Size = new System.Drawing.Size(76, 20);
			this.uShortControl_InputValue.TabIndex = 204;
			this.uShortControl_InputValue.TextBackColor = System.Drawing.Color.White;
			this.uShortControl_InputValue.Valid = false;
			this.uShortControl_InputValue.ValidEnable = true;
			this.uShortControl_InputValue.Wert = ((ushort)(0));
			// 
			// btn_QuerySignalQuiescent
			// 
			this.btn_QuerySignalQuiescent.Location = new System.Drawing.Point(164, 311);
			this.btn_QuerySignalQuiescent.Name = "btn_QuerySignalQuiescent";
			this.btn_QuerySignalQuiescent.Size = new System.Drawing.Size(16, 20);
			this.btn_QuerySignalQuiescent.TabIndex = 203;
			this.btn_QuerySignalQuiescent.Tag = "quiescentMode";
			this.btn_QuerySignalQuiescent.Text = "?";
			this.btn_QuerySignalQuiescent.UseVisualStyleBackColor = true;
			this.btn_QuerySignalQuiescent.Click += new System.EventHandler(this.btn_QueryControlDevice_Click);
			// 
			// label10
			// 
			this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label10.Location = new System.Drawing.Point(124, 103);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(44, 19);
			this.label10.TabIndex = 188;
			this.label10.Text = "Data";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// jaNeinControl_SignalQuiescent
			// 
			this.jaNeinControl_SignalQuiescent.Location = new System.Drawing.Point(100, 311);
			this.jaNeinControl_SignalQuiescent.MaximumSize = new System.Drawing.Size(140, 21);
			this.jaNeinControl_SignalQuiescent.MinimumSize = new System.Drawing.Size(20, 21);
			this.jaNeinControl_SignalQuiescent.Name = "jaNeinControl_SignalQuiescent";
			this.jaNeinControl_SignalQuiescent.Size = new System.Drawing.Size(60, 21);
			this.jaNeinControl_SignalQuiescent.TabIndex = 202;
			this.jaNeinControl_SignalQuiescent.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.jaNeinControl_SignalQuiescent.Valid = false;
			this.jaNeinControl_SignalQuiescent.ValidEnable = true;
			this.jaNeinControl_SignalQuiescent.Wert = false;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(7, 255);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(89, 19);
			this.label14.TabIndex = 196;
			this.label14.Text = "Instance Enable:";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(0, 311);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(96, 19);
			this.label15.TabIndex = 201;
			this.label15.Text = "Signal Quiescent:";
			this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_SignalEnable
			// 
			this.btn_SignalEnable.Location = new System.Drawing.Point(100, 279);
			this.btn_SignalEnable.Name = "btn_SignalEnable";
			this.btn_SignalEnable.Size = new System.Drawing.Size(52, 21);
			this.btn_SignalEnable.TabIndex = 192;
			this.btn_SignalEnable.Text = "Enable";
			this.btn_SignalEnable.Click += new System.EventHandler(this.btn_SignalEnable_Click);
			// 
			// btn_QuiescentDisable
			// 
			this.btn_QuiescentDisable.Location = new System.Drawing.Point(156, 335);
			this.btn_QuiescentDisable.Name = "btn_QuiescentDisable";
			this.btn_QuiescentDisable.Size = new System.Drawing.Size(52, 21);
			this.btn_QuiescentDisable.TabIndex = 200;
			this.btn_QuiescentDisable.Text = "Disable";
			this.btn_QuiescentDisable.Click += new System.EventHandler(this.btn_QuiescentDisable_Click);
			// 
			// btn_QueryInputValue
			// 
			this.btn_QueryInputValue.Location = new System.Drawing.Point(176, 127);
			this.btn_QueryInputValue.Name = "btn_QueryInputValue";
			this.btn_QueryInputValue.Size = new System.Drawing.Size(16, 20);
			this.btn_QueryInputValue.TabIndex = 183;
			this.btn_QueryInputValue.Tag = "inputValue";
			this.btn_QueryInputValue.Text = "?";
			this.btn_QueryInputValue.UseVisualStyleBackColor = true;
			this.btn_QueryInputValue.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// btn_SignalDisable
			// 
			this.btn_SignalDisable.Location = new System.Drawing.Point(156, 279);
			this.btn_SignalDisable.Name = "btn_SignalDisable";
			this.btn_SignalDisable.Size = new System.Drawing.Size(52, 21);
			this.btn_SignalDisable.TabIndex = 193;
			this.btn_SignalDisable.Text = "Disable";
			this.btn_SignalDisable.Click += new System.EventHandler(this.btn_SignalDisable_Click);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(20, 127);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(76, 19);
			this.label20.TabIndex = 181;
			this.label20.Text = "Input Value:";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_QuiescentEnable
			// 
			this.btn_QuiescentEnable.Location = new System.Drawing.Point(100, 335);
			this.btn_QuiescentEnable.Name = "btn_QuiescentEnable";
			this.btn_QuiescentEnable.Size = new System.Drawing.Size(52, 21);
			this.btn_QuiescentEnable.TabIndex = 199;
			this.btn_QuiescentEnable.Text = "Enable";
			this.btn_QuiescentEnable.Click += new System.EventHandler(this.btn_QuiescentEnable_Click);
			// 
			// btn_QuerySignal
			// 
			this.btn_QuerySignal.Location = new System.Drawing.Point(164, 255);
			this.btn_QuerySignal.Name = "btn_QuerySignal";
			this.btn_QuerySignal.Size = new System.Drawing.Size(16, 20);
			this.btn_QuerySignal.TabIndex = 198;
			this.btn_QuerySignal.Tag = "signalMode";
			this.btn_QuerySignal.Text = "?";
			this.btn_QuerySignal.UseVisualStyleBackColor = true;
			this.btn_QuerySignal.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// label_DeviceType
			// 
			this.label_DeviceType.BackColor = System.Drawing.Color.White;
			this.label_DeviceType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_DeviceType.Location = new System.Drawing.Point(100, 44);
			this.label_DeviceType.Name = "label_DeviceType";
			this.label_DeviceType.SaveBackColor = System.Drawing.Color.White;
			this.label_DeviceType.SaveEnabled = true;
			this.label_DeviceType.Size = new System.Drawing.Size(76, 20);
			this.label_DeviceType.TabIndex = 179;
			this.label_DeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label4.Location = new System.Drawing.Point(116, 231);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(52, 19);
			this.label4.TabIndex = 195;
			this.label4.Text = "Signal";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// jaNeinControl_Signal
			// 
			this.jaNeinControl_Signal.Location = new System.Drawing.Point(100, 255);
			this.jaNeinControl_Signal.MaximumSize = new System.Drawing.Size(140, 21);
			this.jaNeinControl_Signal.MinimumSize = new System.Drawing.Size(20, 21);
			this.jaNeinControl_Signal.Name = "jaNeinControl_Signal";
			this.jaNeinControl_Signal.Size = new System.Drawing.Size(60, 21);
			this.jaNeinControl_Signal.TabIndex = 197;
			this.jaNeinControl_Signal.TextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.jaNeinControl_Signal.Valid = false;
			this.jaNeinControl_Signal.ValidEnable = true;
			this.jaNeinControl_Signal.Wert = false;
			// 
			// byteControl_DeviceType
			// 
			this.byteControl_DeviceType.BackColor = System.Drawing.Color.Transparent;
			this.byteControl_DeviceType.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
			this.byteControl_DeviceType.ClearTextBackColor = System.Drawing.Color.DarkGray;
			this.byteControl_DeviceType.DefaultWert = ((byte)(0));
			this.byteControl_DeviceType.IgnoreInvalidValues = false;
			this.byteControl_DeviceType.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
			this.byteControl_DeviceType.InputMask = true;
			this.byteControl_DeviceType.InputMaskEnable = true;
			this.byteControl_DeviceType.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
			this.byteControl_DeviceType.InvalidTextBackColor = System.Drawing.Color.LightBlue;
			this.byteControl_DeviceType.Location = new System.Drawing.Point(100, 24);
			this.byteControl_DeviceType.MaximumSize = new System.Drawing.Size(150, 20);
			this.byteControl_DeviceType.MaxWert = ((byte)(255));
			this.byteControl_DeviceType.MinimumSize = new System.Drawing.Size(20, 20);
			this.byteControl_DeviceType.MinWert = ((byte)(0));
			this.byteControl_DeviceType.Name = "byteControl_DeviceType";
			this.byteControl_DeviceType.ReadOnly = true;
			this.byteControl_DeviceType.ShowDisableForMask = false;
			this.byteControl_DeviceType.ShowInvalid = false;
			this.byteControl_DeviceType.Size = new System.Drawing.Size(76, 20);
			this.byteControl_DeviceType.StartWithOne = false;
			this.byteControl_DeviceType.TabIndex = 171;
			this.byteControl_DeviceType.TextBackColor = System.Drawing.Color.White;
			this.byteControl_DeviceType.Valid = false;
			this.byteControl_DeviceType.ValidEnable = true;
			this.byteControl_DeviceType.Wert = ((byte)(0));
			// 
			// byteControl_Resolution
			// 
			this.byteControl_Resolution.BackColor = System.Drawing.Color.Transparent;
			this.byteControl_Resolution.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
			this.byteControl_Resolution.ClearTextBackColor = System.Drawing.Color.DarkGray;
			this.byteControl_Resolution.DefaultWert = ((byte)(0));
			this.byteControl_Resolution.IgnoreInvalidValues = false;
			this.byteControl_Resolution.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
			this.byteControl_Resolution.InputMask = true;
			this.byteControl_Resolution.InputMaskEnable = true;
			this.byteControl_Resolution.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
			this.byteControl_Resolution.InvalidTextBackColor = System.Drawing.Color.LightBlue;
			this.byteControl_Resolution.Location = new System.Drawing.Point(100, 72);
			this.byteControl_Resolution.MaximumSize = new System.Drawing.Size(150, 20);
			this.byteControl_Resolution.MaxWert = ((byte)(255));
			this.byteControl_Resolution.MinimumSize = new System.Drawing.Size(20, 20);
			this.byteControl_Resolution.MinWert = ((byte)(0));
			this.byteControl_Resolution.Name = "byteControl_Resolution";
			this.byteControl_Resolution.ReadOnly = true;
			this.byteControl_Resolution.ShowDisableForMask = false;
			this.byteControl_Resolution.ShowInvalid = false;
			this.byteControl_Resolution.Size = new System.Drawing.Size(76, 20);
			this.byteControl_Resolution.StartWithOne = false;
			this.byteControl_Resolution.TabIndex = 174;
			this.byteControl_Resolution.TextBackColor = System.Drawing.Color.White;
			this.byteControl_Resolution.Valid = false;
			this.byteControl_Resolution.ValidEnable = true;
			this.byteControl_Resolution.Wert = ((byte)(0));
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label12.Location = new System.Drawing.Point(0, 111);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(200, 1);
			this.label12.TabIndex = 190;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label11.Location = new System.Drawing.Point(0, 239);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(200, 1);
			this.label11.TabIndex = 194;
			// 
			// tabPage_Configuration
			// 
			this.tabPage_Configuration.Controls.Add(this.panel2);
			this.tabPage_Configuration.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Configuration.Name = "tabPage_Configuration";
			this.tabPage_Configuration.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Configuration.Size = new System.Drawing.Size(244, 682);
			this.tabPage_Configuration.TabIndex = 1;
			this.tabPage_Configuration.Text = "Configuration";
			this.tabPage_Configuration.UseVisualStyleBackColor = true;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.SystemColors.Control;
			this.panel2.Controls.Add(this.controlDeviceIntance301Control);
			this.panel2.Controls.Add(this.controlDeviceIntance303Control);
			this.panel2.Controls.Add(this.btn_UpdateTitel);
			this.panel2.Controls.Add(this.label26);
			this.panel2.Controls.Add(this.label28);
			this.panel2.Controls.Add(this.label29);
			this.panel2.Controls.Add(this.btn_QueryConfiguration);
			this.panel2.Controls.Add(this.textBox_Titel);
			this.panel2.Controls.Add(this.label_DeviceType2);
			this.panel2.Controls.Add(this.byteControl_DeviceType2);
			this.panel2.Controls.Add(this.label22);
			this.panel2.Controls.Add(this.btn_QueryDeviceType2);
			this.panel2.Controls.Add(this.label16);
			this.panel2.Controls.Add(this.label17);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 3);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(238, 676);
			this.panel2.TabIndex = 0;
			// 
			// controlDeviceIntance303Control
			// 
			this.controlDeviceIntance303Control.Location = new System.Drawing.Point(3, 172);
			this.controlDeviceIntance303Control.Name = "controlDeviceIntance303Control";
			this.controlDeviceIntance303Control.SaveVisible = true;
			this.controlDeviceIntance303Control.Size = new System.Drawing.Size(235, 197);
			this.controlDeviceIntance303Control.TabIndex = 216;
			// 
			// btn_UpdateTitel
			// 
			this.btn_UpdateTitel.Location = new System.Drawing.Point(180, 12);
			this.btn_UpdateTitel.Name = "btn_UpdateTitel";
			this.btn_UpdateTitel.Size = new System.Drawing.Size(25, 20);
			this.btn_UpdateTitel.TabIndex = 215;
			this.btn_UpdateTitel.Tag = "160";
			this.btn_UpdateTitel.Text = "->";
			this.btn_UpdateTitel.UseVisualStyleBackColor = true;
			this.btn_UpdateTitel.Visible = false;
			this.btn_UpdateTitel.Click += new System.EventHandler(this.btn_UpdateTitel_Click);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(52, 12);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(44, 19);
			this.label26.TabIndex = 214;
			this.label26.Text = "Titel:";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label26.Visible = false;
			// 
			// label28
			// 
			this.label28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label28.Location = new System.Drawing.Point(116, 44);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(52, 19);
			this.label28.TabIndex = 212;
			this.label28.Text = "Type";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label29
			// 
			this.label29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label29.Location = new System.Drawing.Point(0, 52);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(200, 1);
			this.label29.TabIndex = 211;
			// 
			// btn_QueryConfiguration
			// 
			this.btn_QueryConfiguration.Location = new System.Drawing.Point(176, 124);
			this.btn_QueryConfiguration.Name = "btn_QueryConfiguration";
			this.btn_QueryConfiguration.Size = new System.Drawing.Size(16, 20);
			this.btn_QueryConfiguration.TabIndex = 204;
			this.btn_QueryConfiguration.Tag = "masterInputValue";
			this.btn_QueryConfiguration.Text = "?";
			this.btn_QueryConfiguration.UseVisualStyleBackColor = true;
			this.btn_QueryConfiguration.Visible = false;
			this.btn_QueryConfiguration.Click += new System.EventHandler(this.btn_QueryConfiguration_Click);
			// 
			// textBox_Titel
			// 
			this.textBox_Titel.EnabledSave = true;
			this.textBox_Titel.Location = new System.Drawing.Point(100, 12);
			this.textBox_Titel.Name = "textBox_Titel";
			this.textBox_Titel.Size = new System.Drawing.Size(76, 20);
			this.textBox_Titel.TabIndex = 213;
			this.textBox_Titel.VisibleSave = false;
			// 
			// label_DeviceType2
			// 
			this.label_DeviceType2.BackColor = System.Drawing.Color.White;
			this.label_DeviceType2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label_DeviceType2.Location = new System.Drawing.Point(100, 88);
			this.label_DeviceType2.Name = "label_DeviceType2";
			this.label_DeviceType2.SaveBackColor = System.Drawing.Color.White;
			this.label_DeviceType2.SaveEnabled = true;
			this.label_DeviceType2.Size = new System.Drawing.Size(76, 20);
			this.label_DeviceType2.TabIndex = 201;
			this.label_DeviceType2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// byteControl_DeviceType2
			// 
			this.byteControl_DeviceType2.BackColor = System.Drawing.Color.Transparent;
			this.byteControl_DeviceType2.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
			this.byteControl_DeviceType2.ClearTextBackColor = System.Drawing.Color.DarkGray;
			this.byteControl_DeviceType2.DefaultWert = ((byte)(0));
			this.byteControl_DeviceType2.IgnoreInvalidValues = false;
			this.byteControl_DeviceType2.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexBinary;
			this.byteControl_DeviceType2.InputMask = true;
			this.byteControl_DeviceType2.InputMaskEnable = true;
			this.byteControl_DeviceType2.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
			this.byteControl_DeviceType2.InvalidTextBackColor = System.Drawing.Color.LightBlue;
			this.byteControl_DeviceType2.Location = new System.Drawing.Point(100, 68);
			this.byteControl_DeviceType2.MaximumSize = new System.Drawing.Size(150, 20);
			this.byteControl_DeviceType2.MaxWert = ((byte)(255));
			this.byteControl_DeviceType2.MinimumSize = new System.Drawing.Size(20, 20);
			this.byteControl_DeviceType2.MinWert = ((byte)(0));
			this.byteControl_DeviceType2.Name = "byteControl_DeviceType2";
			this.byteControl_DeviceType2.ReadOnly = true;
			this.byteControl_DeviceType2.ShowDisableForMask = false;
			this.byteControl_DeviceType2.ShowInvalid = false;
			this.byteControl_DeviceType2.Size = new System.Drawing.Size(76, 20);
			this.byteControl_DeviceType2.StartWithOne = false;
			this.byteControl_DeviceType2.TabIndex = 200;
			this.byteControl_DeviceType2.TextBackColor = System.Drawing.Color.White;
			this.byteControl_DeviceType2.Valid = false;
			this.byteControl_DeviceType2.ValidEnable = true;
			this.byteControl_DeviceType2.Wert = ((byte)(0));
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(4, 68);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(92, 19);
			this.label22.TabIndex = 199;
			this.label22.Text = "Device Type:";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_QueryDeviceType2
			// 
			this.btn_QueryDeviceType2.Location = new System.Drawing.Point(176, 68);
			this.btn_QueryDeviceType2.Name = "btn_QueryDeviceType2";
			this.btn_QueryDeviceType2.Size = new System.Drawing.Size(16, 20);
			this.btn_QueryDeviceType2.TabIndex = 198;
			this.btn_QueryDeviceType2.Tag = "plugPlayType";
			this.btn_QueryDeviceType2.Text = "?";
			this.btn_QueryDeviceType2.UseVisualStyleBackColor = true;
			this.btn_QueryDeviceType2.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// label16
			// 
			this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label16.Location = new System.Drawing.Point(92, 124);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(79, 19);
			this.label16.TabIndex = 191;
			this.label16.Text = "Configuration";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.label16.Visible = false;
			// 
			// label17
			// 
			this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label17.Location = new System.Drawing.Point(3, 132);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(200, 1);
			this.label17.TabIndex = 192;
			this.label17.Visible = false;
			// 
			// tabPage_Misk
			// 
			this.tabPage_Misk.Controls.Add(this.panel3);
			this.tabPage_Misk.Location = new System.Drawing.Point(4, 22);
			this.tabPage_Misk.Name = "tabPage_Misk";
			this.tabPage_Misk.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage_Misk.Size = new System.Drawing.Size(244, 682);
			this.tabPage_Misk.TabIndex = 2;
			this.tabPage_Misk.Text = "Misk";
			this.tabPage_Misk.UseVisualStyleBackColor = true;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.SystemColors.Control;
			this.panel3.Controls.Add(this.panel5);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 3);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(238, 676);
			this.panel3.TabIndex = 0;
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.checkBox_AutoIdentify);
			this.panel5.Controls.Add(this.btn_Terminate);
			this.panel5.Controls.Add(this.label13);
			this.panel5.Controls.Add(this.label55);
			this.panel5.Controls.Add(this.label19);
			this.panel5.Controls.Add(this.btn_IdentifyDevice);
			this.panel5.Controls.Add(this.comboBox_Delay);
			this.panel5.Controls.Add(this.label18);
			this.panel5.Controls.Add(this.btn_PollStop);
			this.panel5.Controls.Add(this.btn_PollValue);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(238, 676);
			this.panel5.TabIndex = 0;
			// 
			// checkBox_AutoIdentify
			// 
			this.checkBox_AutoIdentify.AutoSize = true;
			this.checkBox_AutoIdentify.Location = new System.Drawing.Point(40, 194);
			this.checkBox_AutoIdentify.Name = "checkBox_AutoIdentify";
			this.checkBox_AutoIdentify.Size = new System.Drawing.Size(85, 17);
			this.checkBox_AutoIdentify.TabIndex = 203;
			this.checkBox_AutoIdentify.Text = "Auto Identify";
			this.checkBox_AutoIdentify.UseVisualStyleBackColor = true;
			this.checkBox_AutoIdentify.CheckedChanged += new System.EventHandler(this.checkBox_AutoIdentify_CheckedChanged);
			// 
			// btn_Terminate
			// 
			this.btn_Terminate.Location = new System.Drawing.Point(122, 139);
			this.btn_Terminate.Name = "btn_Terminate";
			this.btn_Terminate.Size = new System.Drawing.Size(76, 36);
			this.btn_Terminate.TabIndex = 202;
			this.btn_Terminate.Text = "Terminate";
			this.btn_Terminate.Click += new System.EventHandler(this.btn_Terminate_Click);
			// 
			// label13
			// 
			this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label13.Location = new System.Drawing.Point(32, 12);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(132, 19);
			this.label13.TabIndex = 197;
			this.label13.Text = "Polling of the Input Value";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label19
			// 
			this.label19.BackColor = System.Drawing.Color.Transparent;
			this.label19.Location = new System.Drawing.Point(52, 36);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(64, 21);
			this.label19.TabIndex = 201;
			this.label19.Text = "Delay [ms]:";
			this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btn_IdentifyDevice
			// 
			this.btn_IdentifyDevice.Location = new System.Drawing.Point(40, 139);
			this.btn_IdentifyDevice.Name = "btn_IdentifyDevice";
			this.btn_IdentifyDevice.Size = new System.Drawing.Size(76, 36);
			this.btn_IdentifyDevice.TabIndex = 194;
			this.btn_IdentifyDevice.Text = "Identify Device";
			this.btn_IdentifyDevice.Click += new System.EventHandler(this.btn_IdentifyDevice_Click);
			// 
			// comboBox_Delay
			// 
			this.comboBox_Delay.FormattingEnabled = true;
			this.comboBox_Delay.Items.AddRange(new object[] {
            "200",
            "400",
            "800",
            "1000",
            "2000",
            "4000"});
			this.comboBox_Delay.Location = new System.Drawing.Point(116, 36);
			this.comboBox_Delay.Name = "comboBox_Delay";
			this.comboBox_Delay.Size = new System.Drawing.Size(80, 21);
			this.comboBox_Delay.TabIndex = 200;
			this.comboBox_Delay.Text = "500";
			this.comboBox_Delay.Click += new System.EventHandler(this.comboBox_Delay_Click);
			// 
			// label18
			// 
			this.label18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label18.Location = new System.Drawing.Point(0, 20);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(200, 1);
			this.label18.TabIndex = 196;
			// 
			// btn_PollStop
			// 
			this.btn_PollStop.Location = new System.Drawing.Point(136, 72);
			this.btn_PollStop.Name = "btn_PollStop";
			this.btn_PollStop.Size = new System.Drawing.Size(60, 24);
			this.btn_PollStop.TabIndex = 199;
			this.btn_PollStop.Text = "Stop";
			this.btn_PollStop.Click += new System.EventHandler(this.btn_PollStop_Click);
			// 
			// btn_PollValue
			// 
			this.btn_PollValue.Location = new System.Drawing.Point(72, 72);
			this.btn_PollValue.Name = "btn_PollValue";
			this.btn_PollValue.Size = new System.Drawing.Size(60, 24);
			this.btn_PollValue.TabIndex = 198;
			this.btn_PollValue.Text = "Start";
			this.btn_PollValue.Click += new System.EventHandler(this.btn_PollValue_Click);
			// 
			// timer
			// 
			this.timer.Interval = 1000;
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// label_Titel
			// 
			this.label_Titel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label_Titel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.label_Titel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.label_Titel.Location = new System.Drawing.Point(0, 0);
			this.label_Titel.Name = "label_Titel";
			this.label_Titel.SaveBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.label_Titel.SaveEnabled = true;
			this.label_Titel.Size = new System.Drawing.Size(251, 17);
			this.label_Titel.TabIndex = 186;
			this.label_Titel.Text = "Input - Addresse: 0";
			this.label_Titel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// controlDeviceIntance301Control
			// 
			this.controlDeviceIntance301Control.Location = new System.Drawing.Point(0, 172);
			this.controlDeviceIntance301Control.Name = "controlDeviceIntance301Control";
			this.controlDeviceIntance301Control.SaveVisible = true;
			this.controlDeviceIntance301Control.Size = new System.Drawing.Size(238, 317);
			this.controlDeviceIntance301Control.TabIndex = 217;
			// 
			// ControlInstanceControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.label_Titel);
			this.Name = "ControlInstanceControl";
			this.Size = new System.Drawing.Size(251, 728);
			this.tabControl.ResumeLayout(false);
			this.tabPage_Data.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.tabPage_Configuration.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.tabPage_Misk.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private Common.Controls.LabelControl label_Titel;
		private System.Windows.Forms.Label label55;
		private Common.Controls.ByteControl byteControl_DeviceType;
		private System.Windows.Forms.Button btn_QueryDeviceType;
		private System.Windows.Forms.Label label6;
		private Common.Controls.ByteControl byteControl_Resolution;
		private System.Windows.Forms.Button btn_QueryResolution;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage tabPage_Data;
		private System.Windows.Forms.TabPage tabPage_Configuration;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TabPage tabPage_Misk;
		private System.Windows.Forms.Panel panel3;
		private Common.Controls.LabelControl label_DeviceType;
		private System.Windows.Forms.Button btn_QueryInputValue;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Button btn_SignalEnable;
		private System.Windows.Forms.Button btn_SignalDisable;
		private System.Windows.Forms.Button btn_QuerySignalQuiescent;
		private Common.Controls.JaNeinControl jaNeinControl_SignalQuiescent;
		private System.Windows.Forms.Button btn_QuiescentDisable;
		private System.Windows.Forms.Button btn_QuiescentEnable;
		private System.Windows.Forms.Button btn_QuerySignal;
		private Common.Controls.JaNeinControl jaNeinControl_Signal;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label11;
		private Common.Controls.UShortControl uShortControl_InputValue;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private Common.Controls.LabelControl label_DeviceType2;
		private Common.Controls.ByteControl byteControl_DeviceType2;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Button btn_QueryDeviceType2;
		private System.Windows.Forms.Button btn_QueryConfiguration;
		private System.Windows.Forms.Button btn_IdentifyDevice;
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.Button btn_PollStop;
		private System.Windows.Forms.Button btn_PollValue;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.ComboBox comboBox_Delay;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btn_Terminate;
		private System.Windows.Forms.Button btn_UpdateTitel;
		private System.Windows.Forms.Label label26;
		private Common.Controls.TextBoxControl textBox_Titel;
		private System.Windows.Forms.CheckBox checkBox_AutoIdentify;
		private System.Windows.Forms.Label label15;
		private ControlDeviceIntance303Control controlDeviceIntance303Control;
        private ControlDeviceIntance301Control controlDeviceIntance301Control;
	}
}
