namespace DaliWizard.Forms
{
    partial class InfoWriteForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.InfoBox = new System.Windows.Forms.GroupBox();
            this.InfoTextLabel = new System.Windows.Forms.Label();
            this.InfoBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // InfoBox
            // 
            this.InfoBox.Controls.Add(this.InfoTextLabel);
            this.InfoBox.Location = new System.Drawing.Point(5, 3);
            this.InfoBox.Name = "InfoBox";
            this.InfoBox.Size = new System.Drawing.Size(574, 125);
            this.InfoBox.TabIndex = 0;
            this.InfoBox.TabStop = false;
            // 
            // InfoTextLabel
            // 
            this.InfoTextLabel.Location = new System.Drawing.Point(23, 39);
            this.InfoTextLabel.Name = "InfoTextLabel";
            this.InfoTextLabel.Size = new System.Drawing.Size(533, 57);
            this.InfoTextLabel.TabIndex = 0;
            this.InfoTextLabel.Text = "label1";
            // 
            // InfoWriteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 132);
            this.Controls.Add(this.InfoBox);
            this.Name = "InfoWriteForm";
            this.InfoBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox InfoBox;
        private System.Windows.Forms.Label InfoTextLabel;
    }
}
