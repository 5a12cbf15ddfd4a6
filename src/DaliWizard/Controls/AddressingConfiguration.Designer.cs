using System.Windows.Forms;
using Common;
using Common.Controls;
using static Common.Controls.Led;

namespace DaliWizard.Controls
{
    public partial class AddressingConfiguration
    {
        public delegate void GridSelectEventHandler(DaliControlGear.ControlGearConfig102 gear);
        private event GridSelectEventHandler GridSelectEvent;
        public event GridSelectEventHandler GridSelectEventhandler
        {
            add { GridSelectEvent += value; }
            remove { GridSelectEvent -= value; }
        }

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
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
            this.groupBox_Addresses = new System.Windows.Forms.GroupBox();
            this.gridControl1 = new GridControl();
            this.groupBox_Addresses.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_Addresses
            // 
            this.groupBox_Addresses.Controls.Add(this.gridControl1);
            this.groupBox_Addresses.Location = new System.Drawing.Point(8, -2);
            this.groupBox_Addresses.Name = "groupBox_Addresses";
            this.groupBox_Addresses.Size = new System.Drawing.Size(558, 167);
            this.groupBox_Addresses.TabIndex = 6;
            this.groupBox_Addresses.TabStop = false;
            this.groupBox_Addresses.Text = "IDS_Addresses";
            // 
            // gridControl1
            // 
            this.gridControl1.AllowDrop = true;
            this.gridControl1.AutoScroll = true;
			this.gridControl1.BlockSizeX = 16;
			this.gridControl1.BlockSizeY = 4;
			this.gridControl1.GridSizeX = 16;
			this.gridControl1.GridSizeY = 4;
            this.gridControl1.GridSpacing = 28;
            this.gridControl1.Location = new System.Drawing.Point(41, 16);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(482, 145);
			this.gridControl1.TabIndex = 1;
            this.gridControl1.GridEvent += new Common.Controls.GridControl.GridEventHandler(this.gridControl1_GridEvent_1);
            // 
            // AddressingConfiguration
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_Addresses);
            this.Name = "AddressingConfiguration";
            this.Size = new System.Drawing.Size(573, 344);
            this.Load += new System.EventHandler(this.AddressingConfiguration_Load);
            this.groupBox_Addresses.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private GroupBox groupBox_Addresses;
        private GridControl gridControl1;
    }
}
