namespace DaliWizard
{
    partial class Panel_Addressing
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_Addressing));
            this.addressingConfiguration1 = new DaliWizard.Controls.AddressingConfiguration();
            this.addressingWizard1 = new DaliWizard.Controls.AddressingWizard();
            this.SuspendLayout();
            // 
            // addressingConfiguration1
            // 
            this.addressingConfiguration1.BackColor = System.Drawing.Color.Transparent;
            this.addressingConfiguration1.Location = new System.Drawing.Point(0, 172);
            this.addressingConfiguration1.Name = "addressingConfiguration1";
            this.addressingConfiguration1.Size = new System.Drawing.Size(573, 169);
            this.addressingConfiguration1.TabIndex = 1;
            // 
            // addressingWizard1
            // 
            this.addressingWizard1.AutoScroll = true;
            this.addressingWizard1.BackColor = System.Drawing.Color.Transparent;
            this.addressingWizard1.Dock = System.Windows.Forms.DockStyle.Top;
            this.addressingWizard1.Location = new System.Drawing.Point(0, 0);
            this.addressingWizard1.Name = "addressingWizard1";
            this.addressingWizard1.Size = new System.Drawing.Size(1262, 758);
            this.addressingWizard1.TabIndex = 0;
            // 
            // Panel_Addressing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1262, 758);
            this.Controls.Add(this.addressingConfiguration1);
            this.Controls.Add(this.addressingWizard1);
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Panel_Addressing";
            this.TabText = "";
            this.Text = "Addressing";
            this.ResumeLayout(false);

        }

        #endregion

        private DaliWizard.Controls.AddressingWizard addressingWizard1;

        private DaliWizard.Controls.AddressingConfiguration addressingConfiguration1;
    }
}
