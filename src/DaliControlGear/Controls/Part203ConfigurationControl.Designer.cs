namespace DaliControlGear.Controls
{
    partial class Part203ConfigurationControl
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox groupBox_StartIdentification;
        private System.Windows.Forms.Label Label_StartIdentification;
        private System.Windows.Forms.Button btn_Send_p203_StartIdentification;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Part203ConfigurationControl));
            this.groupBox_StartIdentification = new System.Windows.Forms.GroupBox();
            this.btn_Send_p203_StartIdentification = new System.Windows.Forms.Button();
            this.Label_StartIdentification = new System.Windows.Forms.Label();
            this.groupBox_StartIdentification.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_StartIdentification
            // 
            this.groupBox_StartIdentification.Controls.Add(this.btn_Send_p203_StartIdentification);
            this.groupBox_StartIdentification.Controls.Add(this.Label_StartIdentification);
            this.groupBox_StartIdentification.Location = new System.Drawing.Point(4, 4);
            this.groupBox_StartIdentification.Name = "groupBox_StartIdentification";
            this.groupBox_StartIdentification.Size = new System.Drawing.Size(375, 44);
            this.groupBox_StartIdentification.TabIndex = 171;
            this.groupBox_StartIdentification.TabStop = false;
            // 
            // btn_Send_p203_StartIdentification
            // 
            this.btn_Send_p203_StartIdentification.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p203_StartIdentification.Image")));
            this.btn_Send_p203_StartIdentification.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_p203_StartIdentification.Name = "btn_Send_p203_StartIdentification";
            this.btn_Send_p203_StartIdentification.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p203_StartIdentification.TabIndex = 159;
            this.btn_Send_p203_StartIdentification.Tag = "160";
            this.btn_Send_p203_StartIdentification.Text = " ";
            this.btn_Send_p203_StartIdentification.UseVisualStyleBackColor = true;
            this.btn_Send_p203_StartIdentification.Click += new System.EventHandler(this.btn_Send_p203_StartIdentification_Click);
            // 
            // Label_StartIdentification
            // 
            this.Label_StartIdentification.AutoSize = true;
            this.Label_StartIdentification.Location = new System.Drawing.Point(8, 18);
            this.Label_StartIdentification.Name = "Label_StartIdentification";
            this.Label_StartIdentification.Size = new System.Drawing.Size(113, 13);
            this.Label_StartIdentification.TabIndex = 158;
            this.Label_StartIdentification.Text = "IDS_StartIdentification";
            this.Label_StartIdentification.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Part203ConfigurationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_StartIdentification);
            this.Name = "Part203ConfigurationControl";
            this.Size = new System.Drawing.Size(407, 74);
            this.groupBox_StartIdentification.ResumeLayout(false);
            this.groupBox_StartIdentification.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
