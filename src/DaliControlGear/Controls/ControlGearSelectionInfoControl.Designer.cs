namespace DaliControlGear.Controls
{
    partial class ControlGearSelectionInfoControl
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
            this.labelControl_Info = new Common.Controls.LabelControl();
            this.SuspendLayout();
            // 
            // labelControl_Info
            // 
            this.labelControl_Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_Info.BackColor = System.Drawing.Color.Transparent;
            this.labelControl_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl_Info.Location = new System.Drawing.Point(4, 4);
            this.labelControl_Info.Name = "labelControl_Info";
            this.labelControl_Info.SaveBackColor = System.Drawing.Color.Transparent;
            this.labelControl_Info.SaveEnabled = true;
            this.labelControl_Info.Size = new System.Drawing.Size(376, 23);
            this.labelControl_Info.TabIndex = 0;
            this.labelControl_Info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlGearSelectionInfoControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelControl_Info);
            this.Name = "ControlGearSelectionInfoControl";
            this.Size = new System.Drawing.Size(384, 31);
            this.ResumeLayout(false);
        }

        private Common.Controls.LabelControl labelControl_Info;
    }
}
