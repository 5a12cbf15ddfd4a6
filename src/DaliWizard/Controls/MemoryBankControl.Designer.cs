namespace DaliWizard.Controls
{
    partial class MemoryBankControl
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
                if (MessageLH != null)
                    MessageLH.Disconnect();
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewMemBank = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMemBank)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewMemBank
            // 
            this.dataGridViewMemBank.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMemBank.Location = new System.Drawing.Point(4, 4);
            this.dataGridViewMemBank.Name = "dataGridViewMemBank";
            this.dataGridViewMemBank.Size = new System.Drawing.Size(654, 493);
            this.dataGridViewMemBank.TabIndex = 0;
            // 
            // MemoryBankControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.dataGridViewMemBank);
            this.Name = "MemoryBankControl";
            this.Size = new System.Drawing.Size(661, 500);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMemBank)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridViewMemBank;

    }
}
