/*
 * A page derived from AboutPage_Base that shows and prints the license text from an RTF file.
 * Unless EulaFile is set before Load, the file name is read from the IDS_EulaFileName resource in
 * the current culture and looked for in the Doc folder next to the executable. If that file is
 * missing, the en-us name is tried next. If neither exists, the page removes itself.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace Common.Controls
{
    public class AboutPage_EULA : AboutPage_Base
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_EULA;
        private RichTextBoxEx richTextBox_EULA;
        private System.Windows.Forms.Button printEula;

        /// <summary>
        /// Empty selects the resource-based lookup in Load; any other value is used as a full path
        /// as it is.
        /// </summary>
        private string eulaFile = string.Empty;
        public string EulaFile { 
            get { return this.eulaFile; } 
            set { this.eulaFile = value; } 
        }

        public AboutPage_EULA()
        {
            try
            {
                InitializeComponent();
            }
            catch (Exception)
            {
            }
        }

        private void AboutPage_EULA_Load(object sender, EventArgs e)
        {
            try
            {
                // First lookup uses the current UI culture's file name, for example
                // C:\App\Doc\<localized name>.
                if (eulaFile.Length == 0)
                {                  
                    eulaFile = Path.GetDirectoryName(Application.ExecutablePath);
                    eulaFile = Path.Combine(eulaFile, "Doc");
                    eulaFile = Path.Combine(eulaFile, Resource.GetString("IDS_EulaFileName"));
                    // Falls back to the name stored in the en-us resources, in the same Doc
                    // folder.
                    if (!File.Exists(eulaFile))
                    {
                        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-us");
                        eulaFile = Path.GetDirectoryName(Application.ExecutablePath);
                        eulaFile = Path.Combine(eulaFile, "Doc");
                        eulaFile = Path.Combine(eulaFile, Resource.GetString("IDS_EulaFileName", ci));
                    }
                }

                // Checks again, because the fallback file may also be missing, or a preset
                // EulaFile may point nowhere.
                if(!File.Exists(eulaFile))
                {
                    RemovePage();
                }
                else
                {
                    // After the load, eulaFile holds the resolved path, so later loads skip the
                    // lookup.
                    richTextBox_EULA.LoadFile(eulaFile);
                }

                this.Text = GetTabText();
                printEula.Text = Resource.GetString("IDS_Print");

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Prints only when the user confirms the dialog; the rich text box does its own page
        /// layout.
        /// </summary>
        private void OnPrintEulaPressed(object sender, EventArgs e)
        {
            try
            {
                PrintDialog printDialog = new PrintDialog();
                printDialog.Document = new PrintDocument();
                printDialog.UseEXDialog = true;

                if (DialogResult.OK == printDialog.ShowDialog())
                {
                    richTextBox_EULA.PrintRichTextContents(printDialog.Document);
                }
            }
            catch (Exception)
            {
            }
        }

        public override string GetTabText()
        {
            return Resource.GetString("IDS_EULA");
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
            this.richTextBox_EULA = new Common.Controls.RichTextBoxEx();
            this.printEula = new System.Windows.Forms.Button();
            this.tableLayoutPanel_EULA.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_EULA
            // 
            this.tableLayoutPanel_EULA.ColumnCount = 1;
            this.tableLayoutPanel_EULA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel_EULA.Controls.Add(this.richTextBox_EULA, 0, 0);
            this.tableLayoutPanel_EULA.Controls.Add(this.printEula, 0, 1);
            this.tableLayoutPanel_EULA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_EULA.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_EULA.Name = "tableLayoutPanel_EULA";
            this.tableLayoutPanel_EULA.RowCount = 2;
            this.tableLayoutPanel_EULA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100.0F));
            this.tableLayoutPanel_EULA.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel_EULA.Size = new System.Drawing.Size(690, 373);
            this.tableLayoutPanel_EULA.TabIndex = 2;
            // 
            // richTextBox_EULA
            // 
            this.richTextBox_EULA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_EULA.Location = new System.Drawing.Point(3, 3);
            this.richTextBox_EULA.Name = "richTextBox_EULA";
            this.richTextBox_EULA.ReadOnly = true;
            this.richTextBox_EULA.Size = new System.Drawing.Size(684, 338);
            this.richTextBox_EULA.TabIndex = 0;
            this.richTextBox_EULA.Text = "";
            // 
            // printEula
            // 
            this.printEula.Location = new System.Drawing.Point(3, 347);
            this.printEula.Name = "printEula";
            this.printEula.Size = new System.Drawing.Size(75, 23);
            this.printEula.TabIndex = 1;
            this.printEula.Text = "IDS_Print";
            this.printEula.UseVisualStyleBackColor = true;
            this.printEula.Click += new System.EventHandler(this.OnPrintEulaPressed);
            // 
            // AboutPage_EULA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel_EULA);
            this.Name = "AboutPage_EULA";
            this.Size = new System.Drawing.Size(690, 373);
            this.Load += new System.EventHandler(this.AboutPage_EULA_Load);
            this.tableLayoutPanel_EULA.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
