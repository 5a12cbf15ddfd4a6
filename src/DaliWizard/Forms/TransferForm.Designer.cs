using System.Windows.Forms;
using Common;

using DaliControlGear;

namespace DaliWizard.Forms
{
	partial class TransferForm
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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.transferControl1 = new DaliWizard.Controls.TransferControl();
            this.SuspendLayout();
            // 
            // transferControl1
            // 
            this.transferControl1.BackColor = System.Drawing.Color.Transparent;
            this.transferControl1.Location = new System.Drawing.Point(6, 4);
            this.transferControl1.Name = "transferControl1";
            this.transferControl1.Size = new System.Drawing.Size(336, 393);
            this.transferControl1.TabIndex = 0;
            // 
            // TransferForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(349, 394);
            this.Controls.Add(this.transferControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "TransferForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "IDS_TransmitDALIConfiguration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TransferForm_FormClosing);
            this.ResumeLayout(false);

        }

		#endregion

        private Controls.TransferControl transferControl1;
	}
}
