/*
 * A page derived from AboutPage_Base that shows a read-only RTF document and can print it. The
 * file comes from FolderFileName or, when that is empty, from the Doc folder next to the
 * executable combined with the name given to the constructor. If the file does not exist, the page
 * removes itself. The tab caption is the title passed to the constructor.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace Common.Controls
{
    public class AboutPage_Document_rtf : AboutPage_Base
    {
        private string fileName;
        private string titleLabel;

        /// <summary>
        /// Empty means the default Doc-folder path is used; a value set before Load is used exactly
        /// as given.
        /// </summary>
        private string folderFileName = string.Empty;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_EULA;
        private RichTextBoxEx richTextBox;
        private System.Windows.Forms.Button btn_print;

        /// <summary>
        /// Full file name must be specified
        ///    example C:\Program Files\Common\Doc\htmlHelpSearch.rtf
        /// </summary>
        public string FolderFileName 
        {
            get { return this.folderFileName; }
            set { this.folderFileName = value; }
        }

        /// <summary>
        /// Stores the bare file name and caption; the path is only resolved in Load.
        /// </summary>
        public AboutPage_Document_rtf(string parFileName, string parTitleLabel)
        {
            fileName = parFileName;
            titleLabel = parTitleLabel;

            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Resolves the path on first load. For example, an executable C:\App\app.exe with the name
        /// help.rtf gives C:\App\Doc\help.rtf. The result is saved in folderFileName, so it is not
        /// worked out again.
        /// </summary>
        private void AboutPage_Document_rtf_Load(object sender, EventArgs e)
        {
            try
            {
                string folderEula = string.Empty;
                if (folderFileName.Length == 0)
                { 
                    folderEula = Path.GetDirectoryName(Application.ExecutablePath);
                    folderEula = Path.Combine(folderEula, "Doc");
                    folderFileName = Path.Combine(folderEula, fileName);
                }

                if (!File.Exists(folderFileName))
                {
                    // RemovePage does not stop this method, so the caption and button text are
                    // still set.
                    RemovePage();
                }
                else
                {
                    richTextBox.LoadFile(folderFileName);
                }

                this.Text = GetTabText();
                btn_print.Text = Resource.GetString("IDS_Print");

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The rich text is printed only when the user confirms the dialog; if it is cancelled,
        /// nothing is printed.
        /// </summary>
        private void OnPrintPressed(object sender, EventArgs e)
        {
            try
            {
                PrintDialog printDialog = new PrintDialog();
                printDialog.Document = new PrintDocument();
                printDialog.UseEXDialog = true;

                if (DialogResult.OK == printDialog.ShowDialog())
                {
                    richTextBox.PrintRichTextContents(printDialog.Document);
                }
            }
            catch (Exception)
            {
            }
        }

        public override string GetTabText()
        {
            // Returns the caption given to the constructor as it is, with no resource lookup.
            return titleLabel;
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
            this.tableLayoutPanel_EULA = new System.Windows.Forms.TableLayoutPanel();
            this.richTextBox = new Common.Controls.RichTextBoxEx();
            this.btn_print = new System.Windows.Forms.Button();
            this.tableLayoutPanel_EULA.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_EULA
            // 
            this.tableLayoutPanel_EULA.ColumnCount = 1;
            this.tableLayoutPanel_EULA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_EULA.Controls.Add(this.richTextBox, 0, 0);
            this.tableLayoutPanel_EULA.Controls.Add(this.btn_print, 0, 1);
            this.tableLayoutPanel_EULA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_EULA.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_EULA.Name = "tableLayoutPanel_EULA";
            this.tableLayoutPanel_EULA.RowCount = 2;
            this.tableLayoutPanel_EULA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_EULA.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_EULA.Size = new System.Drawing.Size(690, 373);
            this.tableLayoutPanel_EULA.TabIndex = 2;
            // 
            // richTextBox
            // 
            this.richTextBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox.Location = new System.Drawing.Point(3, 3);
            this.richTextBox.Name = "richTextBox";
            this.richTextBox.ReadOnly = true;
            this.richTextBox.Size = new System.Drawing.Size(684, 338);
            this.richTextBox.TabIndex = 0;
            this.richTextBox.Text = "";
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(3, 347);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(75, 23);
            this.btn_print.TabIndex = 1;
            this.btn_print.Text = "IDS_Print";
            this.btn_print.UseVisualStyleBackColor = true;
            this.btn_print.Click += new System.EventHandler(this.OnPrintPressed);
            // 
            // AboutPage_Document_rtf
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel_EULA);
            this.Name = "AboutPage_Document_rtf";
            this.Size = new System.Drawing.Size(690, 373);
            this.Load += new System.EventHandler(this.AboutPage_Document_rtf_Load);
            this.tableLayoutPanel_EULA.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
