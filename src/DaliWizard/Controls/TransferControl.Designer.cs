namespace DaliWizard.Controls
{
  partial class TransferControl
  {
    /// <summary>
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.ListView listViewTransfer;
    private System.Windows.Forms.Button ButtonOK;
    private System.Windows.Forms.Button ButtonCancel;
    private System.Windows.Forms.Button ButtonMerge;
        private System.Windows.Forms.ColumnHeader columnHeaderName;
        private System.Windows.Forms.ColumnHeader columnHeaderNumber;
        private System.Windows.Forms.ImageList imageListTransferForm;

    /// <summary> 
    /// Alle verwendeten Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransferControl));
            this.listViewTransfer = new System.Windows.Forms.ListView();
            this.columnHeaderName = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderNumber = new System.Windows.Forms.ColumnHeader();
            this.imageListTransferForm = new System.Windows.Forms.ImageList(this.components);
            this.ButtonOK = new System.Windows.Forms.Button();
            this.ButtonCancel = new System.Windows.Forms.Button();
            this.ButtonMerge = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewTransfer
            // 
            this.listViewTransfer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderName,
            this.columnHeaderNumber});
            this.listViewTransfer.Location = new System.Drawing.Point(11, 10);
            this.listViewTransfer.Name = "listViewTransfer";
            this.listViewTransfer.Size = new System.Drawing.Size(318, 345);
            this.listViewTransfer.SmallImageList = this.imageListTransferForm;
            this.listViewTransfer.TabIndex = 0;
            this.listViewTransfer.UseCompatibleStateImageBehavior = false;
            this.listViewTransfer.View = System.Windows.Forms.View.SmallIcon;
            // 
            // columnHeaderName
            // 
            this.columnHeaderName.Text = "";
            this.columnHeaderName.Width = 237;
            // 
            // columnHeaderNumber
            // 
            this.columnHeaderNumber.Text = "";
            this.columnHeaderNumber.Width = 227;
            // 
            // imageListTransferForm
            // 
            this.imageListTransferForm.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTransferForm.ImageStream")));
            this.imageListTransferForm.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTransferForm.Images.SetKeyName(0, "Syrovio.png");
            this.imageListTransferForm.Images.SetKeyName(1, "DID_farbe.png");
            this.imageListTransferForm.Images.SetKeyName(2, "DID_farbe_not_connected.png");
            this.imageListTransferForm.Images.SetKeyName(3, "TreeLeaf.png");
            this.imageListTransferForm.Images.SetKeyName(4, "Leuchtstofflampe_gr.png");
            this.imageListTransferForm.Images.SetKeyName(5, "Gluehlampe_f.png");
            this.imageListTransferForm.Images.SetKeyName(6, "Gluehlampe_fr.png");
            this.imageListTransferForm.Images.SetKeyName(7, "Gluehlampe_g.png");
            this.imageListTransferForm.Images.SetKeyName(8, "Gluehlampe_gr.png");
            this.imageListTransferForm.Images.SetKeyName(9, "Halogenlampe_f.png");
            this.imageListTransferForm.Images.SetKeyName(10, "Halogenlampe_fr.png");
            this.imageListTransferForm.Images.SetKeyName(11, "Halogenlampe_g.png");
            this.imageListTransferForm.Images.SetKeyName(12, "Halogenlampe_gr.png");
            this.imageListTransferForm.Images.SetKeyName(13, "Hochdrucklampe_f.png");
            this.imageListTransferForm.Images.SetKeyName(14, "Hochdrucklampe_fr.png");
            this.imageListTransferForm.Images.SetKeyName(15, "Hochdrucklampe_g.png");
            this.imageListTransferForm.Images.SetKeyName(16, "Hochdrucklampe_gr.png");
            this.imageListTransferForm.Images.SetKeyName(17, "LED_f.png");
            this.imageListTransferForm.Images.SetKeyName(18, "LED_fr.png");
            this.imageListTransferForm.Images.SetKeyName(19, "LED_g.png");
            this.imageListTransferForm.Images.SetKeyName(20, "LED_gr.png");
            this.imageListTransferForm.Images.SetKeyName(21, "Leuchtstofflampe_f.png");
            this.imageListTransferForm.Images.SetKeyName(22, "Leuchtstofflampe_fr.png");
            this.imageListTransferForm.Images.SetKeyName(23, "Leuchtstofflampe_g.png");
            this.imageListTransferForm.Images.SetKeyName(24, "Gruppe_Kim5.PNG");
            this.imageListTransferForm.Images.SetKeyName(25, "DID_fr.png");
            this.imageListTransferForm.Images.SetKeyName(26, "DID_fr_nc.png");
            this.imageListTransferForm.Images.SetKeyName(27, "DAC_gr.png");
            this.imageListTransferForm.Images.SetKeyName(28, "DAC_fr.png");
            this.imageListTransferForm.Images.SetKeyName(29, "Sequenzer_gr.png");
            this.imageListTransferForm.Images.SetKeyName(30, "Sequenzer_fr.png");
            this.imageListTransferForm.Images.SetKeyName(31, "Schaltfunktion_gr.png");
            this.imageListTransferForm.Images.SetKeyName(32, "Schaltfunktion_fr.png");
            this.imageListTransferForm.Images.SetKeyName(33, "Farbsteuerung_gr.png");
            this.imageListTransferForm.Images.SetKeyName(34, "Farbsteuerung_fr.png");
            this.imageListTransferForm.Images.SetKeyName(35, "Optisches_System_gr.png");
            this.imageListTransferForm.Images.SetKeyName(36, "Optisches_System_fr.png");
            this.imageListTransferForm.Images.SetKeyName(37, "Leuchtstofflampe_fr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(38, "Leuchtstofflampe_gr_mr.png");

            //Fragezeichen
            this.imageListTransferForm.Images.SetKeyName(39, "FRAGEZEICHEN_mr.png");
            this.imageListTransferForm.Images.SetKeyName(40, "FRAGEZEICHEN.png");
            //Notbel_mit_Einzelbatterie
            this.imageListTransferForm.Images.SetKeyName(41, "Notbel_mit_Einzelbatterie_fr.png");
            this.imageListTransferForm.Images.SetKeyName(42, "Notbel_mit_Einzelbatterie_fr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(43, "Notbel_mit_Einzelbatterie_gr.png");
            this.imageListTransferForm.Images.SetKeyName(44, "Notbel_mit_Einzelbatterie_gr_mr.png");

            this.imageListTransferForm.Images.SetKeyName(45, "Hochdrucklampe_gr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(46, "Hochdrucklampe_fr_mr.png");

            this.imageListTransferForm.Images.SetKeyName(47, "Sequenzer_gr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(48, "DAC_fr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(49, "DAC_gr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(50, "Farbsteuerung_fr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(51, "Farbsteuerung_gr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(52, "Gluehlampe_fr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(53, "Gluehlampe_gr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(54, "Halogenlampe_fr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(55, "Halogenlampe_gr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(56, "LED_fr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(57, "LED_gr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(58, "Optisches_System_fr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(59, "Optisches_System_gr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(60, "Schaltfunktion_fr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(61, "Schaltfunktion_gr_mr.png");
            this.imageListTransferForm.Images.SetKeyName(62, "Sequenzer_fr_mr.png");
            // 
            // ButtonOK
            // 
            this.ButtonOK.Location = new System.Drawing.Point(11, 361);
            this.ButtonOK.Name = "ButtonOK";
            this.ButtonOK.Size = new System.Drawing.Size(100, 23);
            this.ButtonOK.TabIndex = 1;
            this.ButtonOK.Text = "IDS_Transfer";
            this.ButtonOK.UseVisualStyleBackColor = true;
            this.ButtonOK.Click += new System.EventHandler(this.ButtonOK_Click);
            // 
            // ButtonCancel
            // 
            this.ButtonCancel.Location = new System.Drawing.Point(120, 361);
            this.ButtonCancel.Name = "ButtonCancel";
            this.ButtonCancel.Size = new System.Drawing.Size(100, 23);
            this.ButtonCancel.TabIndex = 2;
            this.ButtonCancel.Text = "IDS_Cancel";
            this.ButtonCancel.UseVisualStyleBackColor = true;
            this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // ButtonMerge
            // 
            this.ButtonMerge.Location = new System.Drawing.Point(230, 361);
            this.ButtonMerge.Name = "ButtonMerge";
            this.ButtonMerge.Size = new System.Drawing.Size(100, 23);
            this.ButtonMerge.TabIndex = 3;
            this.ButtonMerge.Text = "IDS_Merge";
            this.ButtonMerge.UseVisualStyleBackColor = true;
            this.ButtonMerge.Click += new System.EventHandler(this.ButtonMerge_Click);
            // 
            // TransferControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.ButtonMerge);
            this.Controls.Add(this.ButtonCancel);
            this.Controls.Add(this.ButtonOK);
            this.Controls.Add(this.listViewTransfer);
            this.Name = "TransferControl";
            this.Size = new System.Drawing.Size(339, 392);
            this.ResumeLayout(false);

    }

        #endregion
    }
}
