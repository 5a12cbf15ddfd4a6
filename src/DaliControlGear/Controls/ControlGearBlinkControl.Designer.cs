namespace DaliControlGear.Controls
{
    partial class ControlGearBlinkControl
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
            this.btn_StopBlinking = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btn_StopBlinking
            // 
            this.btn_StopBlinking.Enabled = false;
            this.btn_StopBlinking.Location = new System.Drawing.Point(-1, 0);
            this.btn_StopBlinking.Name = "btn_StopBlinking";
            this.btn_StopBlinking.Size = new System.Drawing.Size(75, 23);
            this.btn_StopBlinking.TabIndex = 0;
            this.btn_StopBlinking.Text = "IDS_Stop";
            this.btn_StopBlinking.UseVisualStyleBackColor = true;
            this.btn_StopBlinking.Click += new System.EventHandler(this.btn_StopBlinking_Click);
            // 
            // ControlGearBlinkControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btn_StopBlinking);
            this.Name = "ControlGearBlinkControl";
            this.Size = new System.Drawing.Size(77, 25);
            this.Load += new System.EventHandler(this.ControlGearBlinkControl_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btn_StopBlinking;
    }
}
