namespace DaliWizard
{
    partial class Panel_ControlGear_Configuration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_ControlGear_Configuration));
            this.part208ConfigurationControl = new DaliControlGear.Controls.Part208ConfigurationControl();
            this.part207ConfigurationControl = new DaliControlGear.Controls.Part207ConfigurationControl();
            this.part206ConfigurationControl = new DaliControlGear.Controls.Part206ConfigurationControl();
            this.part205ConfigurationControl = new DaliControlGear.Controls.Part205ConfigurationControl();
            this.part203ConfigurationControl = new DaliControlGear.Controls.Part203ConfigurationControl();
            this.part202ConfigurationControl = new DaliControlGear.Controls.Part202ConfigurationControl();
            this.part204ConfigurationControl = new DaliControlGear.Controls.Part204ConfigurationControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.part102ConfigurationControl = new DaliControlGear.Controls.Part102ConfigurationControl();
            this.controlGearSelectionInfoControl = new DaliControlGear.Controls.ControlGearSelectionInfoControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.devType0Info = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabPage_DeviceType0.SuspendLayout();
            this.panel_Data.SuspendLayout();
            this.tabPage_DeviceType1.SuspendLayout();
            this.tabPage_DeviceType2.SuspendLayout();
            this.tabPage_DeviceType3.SuspendLayout();
            this.tabPage_DeviceType4.SuspendLayout();
            this.tabPage_DeviceType5.SuspendLayout();
            this.tabPage_DeviceType6.SuspendLayout();
            this.tabPage_DeviceType7.SuspendLayout();
            this.tabPage_DeviceType8.SuspendLayout();
            this.splitContainer_DeviceType.Panel1.SuspendLayout();
            this.splitContainer_DeviceType.Panel2.SuspendLayout();
            this.splitContainer_DeviceType.SuspendLayout();
            this.panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_DeviceType
            // 
            this.tabControl_DeviceType.Size = new System.Drawing.Size(304, 1181);
            // 
            // tabPage_DeviceType0
            // 
            this.tabPage_DeviceType0.AutoScroll = true;
            this.tabPage_DeviceType0.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_DeviceType0.Controls.Add(this.panel1);
            this.tabPage_DeviceType0.Size = new System.Drawing.Size(478, 793);
            this.tabPage_DeviceType0.UseVisualStyleBackColor = false;
            // 
            // panel_Data
            // 
            this.panel_Data.Controls.Add(this.tableLayoutPanel1);
            this.panel_Data.Size = new System.Drawing.Size(540, 1181);
            // 
            // tabPage_DeviceType1
            // 
            this.tabPage_DeviceType1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_DeviceType1.Controls.Add(this.part202ConfigurationControl);
            this.tabPage_DeviceType1.UseVisualStyleBackColor = false;
            // 
            // tabPage_DeviceType2
            // 
            this.tabPage_DeviceType2.AutoScroll = true;
            this.tabPage_DeviceType2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_DeviceType2.Controls.Add(this.part203ConfigurationControl);
            this.tabPage_DeviceType2.UseVisualStyleBackColor = false;
            // 
            // tabPage_DeviceType3
            // 
            this.tabPage_DeviceType3.AutoScroll = true;
            this.tabPage_DeviceType3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_DeviceType3.Controls.Add(this.part204ConfigurationControl);
            this.tabPage_DeviceType3.UseVisualStyleBackColor = false;
            // 
            // tabPage_DeviceType4
            // 
            this.tabPage_DeviceType4.AutoScroll = true;
            this.tabPage_DeviceType4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_DeviceType4.Controls.Add(this.part205ConfigurationControl);
            this.tabPage_DeviceType4.UseVisualStyleBackColor = false;
            // 
            // tabPage_DeviceType5
            // 
            this.tabPage_DeviceType5.AutoScroll = true;
            this.tabPage_DeviceType5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_DeviceType5.Controls.Add(this.part206ConfigurationControl);
            this.tabPage_DeviceType5.UseVisualStyleBackColor = false;
            // 
            // tabPage_DeviceType6
            // 
            this.tabPage_DeviceType6.AutoScroll = true;
            this.tabPage_DeviceType6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_DeviceType6.Controls.Add(this.part207ConfigurationControl);
            this.tabPage_DeviceType6.UseVisualStyleBackColor = false;
            // 
            // tabPage_DeviceType7
            // 
            this.tabPage_DeviceType7.AutoScroll = true;
            this.tabPage_DeviceType7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_DeviceType7.Controls.Add(this.part208ConfigurationControl);
            this.tabPage_DeviceType7.UseVisualStyleBackColor = false;
            // 
            // tabPage_DeviceType8
            // 
            this.tabPage_DeviceType8.AutoScroll = true;
            this.tabPage_DeviceType8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage_DeviceType8.Controls.Add(this.panel3);
            this.tabPage_DeviceType8.UseVisualStyleBackColor = false;
            // 
            // splitContainer_DeviceType
            // 
            this.splitContainer_DeviceType.Panel1MinSize = 355;
            this.splitContainer_DeviceType.Size = new System.Drawing.Size(848, 1181);
            this.splitContainer_DeviceType.SplitterDistance = 540;
            // 
            // panel
            // 
            this.panel.Size = new System.Drawing.Size(848, 1181);
            // 
            // part208ConfigurationControl
            // 
            this.part208ConfigurationControl.AutoScroll = true;
            this.part208ConfigurationControl.BackColor = System.Drawing.Color.Transparent;
            this.part208ConfigurationControl.ControlGearSelectionHelper = null;
            this.part208ConfigurationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.part208ConfigurationControl.Location = new System.Drawing.Point(3, 3);
            this.part208ConfigurationControl.Name = "part208ConfigurationControl";
            this.part208ConfigurationControl.Size = new System.Drawing.Size(467, 540);
            this.part208ConfigurationControl.TabIndex = 0;
            // 
            // part207ConfigurationControl
            // 
            this.part207ConfigurationControl.AutoScroll = true;
            this.part207ConfigurationControl.BackColor = System.Drawing.Color.Transparent;
            this.part207ConfigurationControl.ControlGearSelectionHelper = null;
            this.part207ConfigurationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.part207ConfigurationControl.Location = new System.Drawing.Point(3, 3);
            this.part207ConfigurationControl.Name = "part207ConfigurationControl";
            this.part207ConfigurationControl.Size = new System.Drawing.Size(467, 540);
            this.part207ConfigurationControl.TabIndex = 0;
            // 
            // part206ConfigurationControl
            // 
            this.part206ConfigurationControl.AutoScroll = true;
            this.part206ConfigurationControl.BackColor = System.Drawing.Color.Transparent;
            this.part206ConfigurationControl.ControlGearSelectionHelper = null;
            this.part206ConfigurationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.part206ConfigurationControl.Location = new System.Drawing.Point(3, 3);
            this.part206ConfigurationControl.Name = "part206ConfigurationControl";
            this.part206ConfigurationControl.Size = new System.Drawing.Size(467, 540);
            this.part206ConfigurationControl.TabIndex = 0;
            // 
            // part205ConfigurationControl
            // 
            this.part205ConfigurationControl.AutoScroll = true;
            this.part205ConfigurationControl.BackColor = System.Drawing.Color.Transparent;
            this.part205ConfigurationControl.ControlGearSelectionHelper = null;
            this.part205ConfigurationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.part205ConfigurationControl.Location = new System.Drawing.Point(3, 3);
            this.part205ConfigurationControl.Name = "part205ConfigurationControl";
            this.part205ConfigurationControl.Size = new System.Drawing.Size(467, 540);
            this.part205ConfigurationControl.TabIndex = 0;
            // 
            // part203ConfigurationControl
            // 
            this.part203ConfigurationControl.BackColor = System.Drawing.Color.Transparent;
            this.part203ConfigurationControl.ControlGearSelectionHelper = null;
            this.part203ConfigurationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.part203ConfigurationControl.Location = new System.Drawing.Point(3, 3);
            this.part203ConfigurationControl.Name = "part203ConfigurationControl";
            this.part203ConfigurationControl.Size = new System.Drawing.Size(467, 540);
            this.part203ConfigurationControl.TabIndex = 0;
            // 
            // part202ConfigurationControl
            // 
            this.part202ConfigurationControl.BackColor = System.Drawing.Color.Transparent;
            this.part202ConfigurationControl.ControlGearSelectionHelper = null;
            this.part202ConfigurationControl.Location = new System.Drawing.Point(0, 0);
            this.part202ConfigurationControl.Name = "part202ConfigurationControl";
            this.part202ConfigurationControl.Size = new System.Drawing.Size(830, 770);
            this.part202ConfigurationControl.TabIndex = 0;
            // 
            // part204ConfigurationControl
            // 
            this.part204ConfigurationControl.AutoScroll = true;
            this.part204ConfigurationControl.BackColor = System.Drawing.Color.Transparent;
            this.part204ConfigurationControl.ControlGearSelectionHelper = null;
            this.part204ConfigurationControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.part204ConfigurationControl.Location = new System.Drawing.Point(3, 3);
            this.part204ConfigurationControl.Name = "part204ConfigurationControl";
            this.part204ConfigurationControl.Size = new System.Drawing.Size(467, 540);
            this.part204ConfigurationControl.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.part102ConfigurationControl, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.controlGearSelectionInfoControl, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(540, 1181);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // part102ConfigurationControl
            // 
            this.part102ConfigurationControl.AutoScroll = true;
            this.part102ConfigurationControl.BackColor = System.Drawing.Color.Transparent;
            this.part102ConfigurationControl.ControlGearSelectionHelper = null;
            this.part102ConfigurationControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            this.part102ConfigurationControl.Location = new System.Drawing.Point(3, 40);
            this.part102ConfigurationControl.Name = "part102ConfigurationControl";
            this.part102ConfigurationControl.Size = new System.Drawing.Size(534, 1600);
            this.part102ConfigurationControl.TabIndex = 3;
            // 
            // controlGearSelectionInfoControl
            // 
            this.controlGearSelectionInfoControl.BackColor = System.Drawing.Color.Transparent;
            this.controlGearSelectionInfoControl.ControlGearSelectionHelper = null;
            this.controlGearSelectionInfoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlGearSelectionInfoControl.Location = new System.Drawing.Point(3, 3);
            this.controlGearSelectionInfoControl.Name = "controlGearSelectionInfoControl";
            this.controlGearSelectionInfoControl.Size = new System.Drawing.Size(534, 31);
            this.controlGearSelectionInfoControl.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.devType0Info);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 787);
            this.panel1.TabIndex = 0;
            // 
            // devType0Info
            // 
            this.devType0Info.AutoSize = true;
            this.devType0Info.Location = new System.Drawing.Point(15, 23);
            this.devType0Info.Name = "devType0Info";
            this.devType0Info.Size = new System.Drawing.Size(99, 13);
            this.devType0Info.TabIndex = 1;
            this.devType0Info.Text = "IDS_DevType0Info";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(467, 540);
            this.panel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(467, 540);
            this.panel3.TabIndex = 0;
            // 
            // Panel_ControlGear_Configuration
            // 
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(848, 1181);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Panel_ControlGear_Configuration";
            this.TabText = "IDS_Panel_ControlGear_Configuration";
            this.Text = "IDS_Panel_ControlGear_Configuration";
            this.tabPage_DeviceType0.ResumeLayout(false);
            this.panel_Data.ResumeLayout(false);
            this.tabPage_DeviceType1.ResumeLayout(false);
            this.tabPage_DeviceType2.ResumeLayout(false);
            this.tabPage_DeviceType3.ResumeLayout(false);
            this.tabPage_DeviceType4.ResumeLayout(false);
            this.tabPage_DeviceType5.ResumeLayout(false);
            this.tabPage_DeviceType6.ResumeLayout(false);
            this.tabPage_DeviceType7.ResumeLayout(false);
            this.tabPage_DeviceType8.ResumeLayout(false);
            this.splitContainer_DeviceType.Panel1.ResumeLayout(false);
            this.splitContainer_DeviceType.Panel2.ResumeLayout(false);
            this.splitContainer_DeviceType.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DaliControlGear.Controls.Part208ConfigurationControl part208ConfigurationControl;
        private DaliControlGear.Controls.Part206ConfigurationControl part206ConfigurationControl;
        private DaliControlGear.Controls.Part207ConfigurationControl part207ConfigurationControl;
        private DaliControlGear.Controls.Part205ConfigurationControl part205ConfigurationControl;
        private DaliControlGear.Controls.Part203ConfigurationControl part203ConfigurationControl;
        private DaliControlGear.Controls.Part204ConfigurationControl part204ConfigurationControl;
        private DaliControlGear.Controls.Part202ConfigurationControl part202ConfigurationControl;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DaliControlGear.Controls.Part102ConfigurationControl part102ConfigurationControl;
        private DaliControlGear.Controls.ControlGearSelectionInfoControl controlGearSelectionInfoControl;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label devType0Info;
    }
}
