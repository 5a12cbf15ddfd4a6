namespace DaliWizard
{
    partial class Panel_CorridorFunctionality
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Common.BroadcastMessageCenter.ReceiveEventHandler -= new System.EventHandler(DlgReceiveBroadcastMessage);
                if (messageListenerOptions != null)
                    messageListenerOptions.Disconnect();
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

        private void InitializeComponent()
        {
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient8 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient9 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_CorridorFunctionality));
            this.tableLayoutPanelCorridorFunctionality = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutButtons = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.controlGearSelectionInfoControl = new DaliControlGear.Controls.ControlGearSelectionInfoControl();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxMainsFrequency = new System.Windows.Forms.ComboBox();
            this.corridorDockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.tableLayoutPanelCorridorFunctionality.SuspendLayout();
            this.tableLayoutButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelCorridorFunctionality
            // 
            this.tableLayoutPanelCorridorFunctionality.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelCorridorFunctionality.ColumnCount = 1;
            this.tableLayoutPanelCorridorFunctionality.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCorridorFunctionality.Controls.Add(this.tableLayoutButtons, 0, 0);
            this.tableLayoutPanelCorridorFunctionality.Controls.Add(this.corridorDockPanel, 0, 1);
            this.tableLayoutPanelCorridorFunctionality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelCorridorFunctionality.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelCorridorFunctionality.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelCorridorFunctionality.Name = "tableLayoutPanelCorridorFunctionality";
            this.tableLayoutPanelCorridorFunctionality.RowCount = 2;
            this.tableLayoutPanelCorridorFunctionality.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelCorridorFunctionality.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelCorridorFunctionality.Size = new System.Drawing.Size(768, 570);
            this.tableLayoutPanelCorridorFunctionality.TabIndex = 0;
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
            this.tableLayoutButtons.Controls.Add(this.label1, 1, 0);
            this.tableLayoutButtons.Controls.Add(this.comboBoxMainsFrequency, 2, 0);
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
            this.buttonRead.Tag = "buttonRead";
            this.buttonRead.Text = "IDS_Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.ButtonRead_Click);
            // 
            // buttonWrite
            // 
            this.buttonWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonWrite.Location = new System.Drawing.Point(419, 3);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(83, 23);
            this.buttonWrite.TabIndex = 1;
            this.buttonWrite.Tag = "buttonWrite";
            this.buttonWrite.Text = "IDS_Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.ButtonWrite_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonReset.Location = new System.Drawing.Point(508, 3);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(88, 23);
            this.buttonReset.TabIndex = 2;
            this.buttonReset.Tag = "buttonReset";
            this.buttonReset.Text = "IDS_PreSET";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.ButtonReset_Click);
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
            this.controlGearSelectionInfoControl.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Location = new System.Drawing.Point(170, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 29);
            this.label1.TabIndex = 6;
            this.label1.Text = "IDS_MainsFrequency";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxMainsFrequency
            // 
            this.comboBoxMainsFrequency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxMainsFrequency.FormattingEnabled = true;
            this.comboBoxMainsFrequency.Items.AddRange(new object[] {
            "50Hz",
            "60Hz"});
            this.comboBoxMainsFrequency.Location = new System.Drawing.Point(247, 3);
            this.comboBoxMainsFrequency.Name = "comboBoxMainsFrequency";
            this.comboBoxMainsFrequency.Size = new System.Drawing.Size(77, 21);
            this.comboBoxMainsFrequency.TabIndex = 7;
            this.comboBoxMainsFrequency.SelectedIndexChanged += new System.EventHandler(this.ComboBoxMainsFrequency_SelectedIndexChanged);
            // 
            // corridorDockPanel
            // 
            this.corridorDockPanel.ActiveAutoHideContent = null;
            this.corridorDockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.corridorDockPanel.DockBackColor = System.Drawing.Color.WhiteSmoke;
            this.corridorDockPanel.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingSdi;
            this.corridorDockPanel.Location = new System.Drawing.Point(0, 35);
            this.corridorDockPanel.Margin = new System.Windows.Forms.Padding(0);
            this.corridorDockPanel.Name = "corridorDockPanel";
            this.corridorDockPanel.Size = new System.Drawing.Size(768, 535);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient4.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient4.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient4.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient4;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            tabGradient5.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient5.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient5.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient5.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient5;
            tabGradient6.EndColor = System.Drawing.SystemColors.Control;
            tabGradient6.StartColor = System.Drawing.SystemColors.Control;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.SystemColors.Control;
            tabGradient7.StartColor = System.Drawing.SystemColors.Control;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlText;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient8.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient8.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient8.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient8.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient8;
            tabGradient9.EndColor = System.Drawing.Color.Transparent;
            tabGradient9.StartColor = System.Drawing.Color.Transparent;
            tabGradient9.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient9;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.corridorDockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.DockTheme();
            this.corridorDockPanel.TabIndex = 3;
            // 
            // Panel_CorridorFunctionality
            // 
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(768, 570);
            this.Controls.Add(this.tableLayoutPanelCorridorFunctionality);
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Panel_CorridorFunctionality";
            this.TabText = "";
            this.Text = "IDS_CorridorFunctionality";
            this.tableLayoutPanelCorridorFunctionality.ResumeLayout(false);
            this.tableLayoutButtons.ResumeLayout(false);
            this.tableLayoutButtons.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelCorridorFunctionality;
        private System.Windows.Forms.TableLayoutPanel tableLayoutButtons;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Button buttonReset;
        private DaliControlGear.Controls.ControlGearSelectionInfoControl controlGearSelectionInfoControl;
        private WeifenLuo.WinFormsUI.Docking.DockPanel corridorDockPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxMainsFrequency;
    }
}
