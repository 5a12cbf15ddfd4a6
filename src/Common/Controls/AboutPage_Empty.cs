/*
 * A placeholder page derived from AboutPage_Base with no controls of its own; its tab caption is
 * the IDS_About resource string.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Common.Controls
{
    public class AboutPage_Empty : AboutPage_Base
    {
        private System.ComponentModel.IContainer components = null;

        public AboutPage_Empty()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Nothing to set up; the handler exists only because the designer code wires it up.
        /// </summary>
        private void AboutPage_Empty_Load(object sender, EventArgs e)
        {

        }

        public override string GetTabText()
        {
            // The caption is looked up each time it is requested, so it follows the current
            // resource culture.
            return Resource.GetString("IDS_About");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // UserControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UserControl1";
            this.Size = new System.Drawing.Size(690, 373);
            this.Load += new System.EventHandler(this.AboutPage_Empty_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
