namespace DaliWizard
{
    partial class Panel_LightLevelControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_LightLevelControl));
            this.lightControllerControl1 = new DaliWizard.Controls.LightControllerControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.controlGearSelectionInfoControl = new DaliControlGear.Controls.ControlGearSelectionInfoControl();
            this.tabControl_DeviceType.SuspendLayout();
            this.splitContainer_DeviceType.Panel1.SuspendLayout();
            this.splitContainer_DeviceType.Panel2.SuspendLayout();
            this.splitContainer_DeviceType.SuspendLayout();
            this.panel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Size = new System.Drawing.Size(768, 570);
            // 
            // lightControllerControl1
            // 
            this.lightControllerControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lightControllerControl1.AutoScroll = true;
            this.lightControllerControl1.AutoSize = true;
            this.lightControllerControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lightControllerControl1.BackColor = System.Drawing.Color.Transparent;
            this.lightControllerControl1.Location = new System.Drawing.Point(3, 43);
            this.lightControllerControl1.MinimumSize = new System.Drawing.Size(50, 34);
            this.lightControllerControl1.Name = "lightControllerControl1";
            this.lightControllerControl1.Size = new System.Drawing.Size(586, 524);
            this.lightControllerControl1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.controlGearSelectionInfoControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lightControllerControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(50, 34);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(768, 570);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // controlGearSelectionInfoControl
            // 
            this.controlGearSelectionInfoControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlGearSelectionInfoControl.AutoScroll = true;
            this.controlGearSelectionInfoControl.AutoSize = true;
            this.controlGearSelectionInfoControl.BackColor = System.Drawing.Color.Transparent;
            this.controlGearSelectionInfoControl.ControlGearSelectionHelper = null;
            this.controlGearSelectionInfoControl.Location = new System.Drawing.Point(3, 3);
            this.controlGearSelectionInfoControl.MinimumSize = new System.Drawing.Size(50, 34);
            this.controlGearSelectionInfoControl.Name = "controlGearSelectionInfoControl";
            this.controlGearSelectionInfoControl.Size = new System.Drawing.Size(586, 34);
            this.controlGearSelectionInfoControl.TabIndex = 3;
            // 
            // Panel_LightLevelControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(768, 570);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(50, 34);
            this.Name = "Panel_LightLevelControl";
            this.TabText = "";
            this.Text = "Dali Lichtsteuerung";
            this.Controls.SetChildIndex(this.panel, 0);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.tabControl_DeviceType.ResumeLayout(false);
            this.splitContainer_DeviceType.Panel1.ResumeLayout(false);
            this.splitContainer_DeviceType.Panel2.ResumeLayout(false);
            this.splitContainer_DeviceType.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private DaliWizard.Controls.LightControllerControl lightControllerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DaliControlGear.Controls.ControlGearSelectionInfoControl controlGearSelectionInfoControl;
    }
}
