namespace DaliWizard
{
    partial class Panel_EmergencyPowerToLamp
    {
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
            if (disposing)
            {
                Common.BroadcastMessageCenter.ReceiveEventHandler -= new System.EventHandler(DlgReceiveBroadcastMessage);
                if (messageListenerHelper != null)
                    messageListenerHelper.Disconnect();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Common.ValueRange valueRange1 = new Common.ValueRange();
            Common.ValueRange valueRange2 = new Common.ValueRange();
            Common.ValueRange valueRange3 = new Common.ValueRange();
            Common.ValueRange valueRange4 = new Common.ValueRange();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_EmergencyPowerToLamp));
            this.tableLayoutPanelEmergencyPowerToLamp = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.controlGearSelectionInfoControl = new DaliControlGear.Controls.ControlGearSelectionInfoControl();
            this.emergencyPowerToLamp1 = new EmergencyPowerToLamp();
            this.tableLayoutPanelEmergencyPowerToLamp.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelEmergencyPowerToLamp
            // 
            this.tableLayoutPanelEmergencyPowerToLamp.AutoScroll = true;
            this.tableLayoutPanelEmergencyPowerToLamp.AutoSize = true;
            this.tableLayoutPanelEmergencyPowerToLamp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelEmergencyPowerToLamp.ColumnCount = 1;
            this.tableLayoutPanelEmergencyPowerToLamp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelEmergencyPowerToLamp.Controls.Add(this.tableLayoutButtons, 0, 0);
            this.tableLayoutPanelEmergencyPowerToLamp.Controls.Add(this.emergencyPowerToLamp1, 0, 1);
            this.tableLayoutPanelEmergencyPowerToLamp.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelEmergencyPowerToLamp.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelEmergencyPowerToLamp.Name = "tableLayoutPanelEmergencyPowerToLamp";
            this.tableLayoutPanelEmergencyPowerToLamp.RowCount = 2;
            this.tableLayoutPanelEmergencyPowerToLamp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelEmergencyPowerToLamp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelEmergencyPowerToLamp.Size = new System.Drawing.Size(605, 372);
            this.tableLayoutPanelEmergencyPowerToLamp.TabIndex = 0;            
            // 
            // tableLayoutButtons
            // 
            this.tableLayoutButtons.ColumnCount = 6;
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutButtons.Controls.Add(this.buttonRead, 3, 0);
            this.tableLayoutButtons.Controls.Add(this.buttonWrite, 4, 0);
            this.tableLayoutButtons.Controls.Add(this.buttonReset, 5, 0);
            this.tableLayoutButtons.Controls.Add(this.controlGearSelectionInfoControl, 0, 0);
            this.tableLayoutButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutButtons.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutButtons.Name = "tableLayoutButtons";
            this.tableLayoutButtons.RowCount = 1;
            this.tableLayoutButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutButtons.Size = new System.Drawing.Size(599, 29);
            this.tableLayoutButtons.TabIndex = 2;
            // 
            // buttonRead
            // 
            this.buttonRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRead.Location = new System.Drawing.Point(330, 3);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(83, 23);
            this.buttonRead.TabIndex = 0;
            this.buttonRead.Text = "IDS_Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonWrite
            // 
            this.buttonWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonWrite.Enabled = false;
            this.buttonWrite.Location = new System.Drawing.Point(419, 3);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(83, 23);
            this.buttonWrite.TabIndex = 1;
            this.buttonWrite.Text = "IDS_Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Visible = false;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonReset.Location = new System.Drawing.Point(508, 3);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(88, 23);
            this.buttonReset.TabIndex = 2;
            this.buttonReset.Text = "IDS_PreSET";
            this.buttonReset.UseVisualStyleBackColor = true;            
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // controlGearSelectionInfoControl
            // 
            this.controlGearSelectionInfoControl.BackColor = System.Drawing.Color.Transparent;
            this.controlGearSelectionInfoControl.ControlGearSelectionHelper = null;
            this.controlGearSelectionInfoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlGearSelectionInfoControl.Location = new System.Drawing.Point(0, 0);
            this.controlGearSelectionInfoControl.Margin = new System.Windows.Forms.Padding(0);
            this.controlGearSelectionInfoControl.Name = "controlGearSelectionInfoControl";
            this.controlGearSelectionInfoControl.Size = new System.Drawing.Size(167, 29);
            this.controlGearSelectionInfoControl.TabIndex = 3;
            // 
            // emergencyPowerToLamp1
            // 
            this.emergencyPowerToLamp1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.emergencyPowerToLamp1.AutoScroll = true;
            this.emergencyPowerToLamp1.AutoSize = true;
            this.emergencyPowerToLamp1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.emergencyPowerToLamp1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.emergencyPowerToLamp1.ControlGearSelectionHelper = null;
            valueRange1.Count = ((byte)(0));
            valueRange1.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.emergencyPowerToLamp1.DaliParamLockOnChange = valueRange1;
            valueRange2.Count = ((byte)(0));
            valueRange2.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.emergencyPowerToLamp1.DcLevelLockOnChange = valueRange2;
            valueRange3.Count = ((byte)(0));
            valueRange3.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.emergencyPowerToLamp1.DcLevelOnChange = valueRange3;
            this.emergencyPowerToLamp1.DcLevelValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            valueRange4.Count = ((byte)(0));
            valueRange4.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.emergencyPowerToLamp1.EnaEnergySaverLamps = valueRange4;
            this.emergencyPowerToLamp1.Location = new System.Drawing.Point(3, 38);
            this.emergencyPowerToLamp1.Name = "emergencyPowerToLamp1";
            this.emergencyPowerToLamp1.Size = new System.Drawing.Size(599, 331);
            this.emergencyPowerToLamp1.TabIndex = 3;
            this.emergencyPowerToLamp1.OnValueChanged += new EmergencyPowerToLamp.ValueChanged(this.emergencyPowerToLamp1_OnValueChanged);
            // 
            // Panel_EmergencyPowerToLamp
            // 
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(606, 408);
            this.Controls.Add(this.tableLayoutPanelEmergencyPowerToLamp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Panel_EmergencyPowerToLamp";
            this.TabText = "";
            this.Text = "IDS_Panel_EmergencyPowerToLamp";
            this.tableLayoutPanelEmergencyPowerToLamp.ResumeLayout(false);
            this.tableLayoutPanelEmergencyPowerToLamp.PerformLayout();
            this.tableLayoutButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelEmergencyPowerToLamp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Button buttonReset;
        private EmergencyPowerToLamp emergencyPowerToLamp1; 
        private DaliControlGear.Controls.ControlGearSelectionInfoControl controlGearSelectionInfoControl;
    }
}
