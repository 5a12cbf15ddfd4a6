/*
 * A Windows Forms user control that shows an HTML report in an embedded browser below a toolbar of
 * report actions. Report content comes from two delegates the host sets, one for the general
 * report and one for DALI scene configuration data. Each delegate returns a report section and can
 * also return a file name. ReportGeneratorHTML turns that section into HTML, and ReportSet loads
 * it into the browser and rebuilds the toolbar so that Save, Go to top and Delete are enabled only
 * when there is content. Init or the Load handler must build the toolbar first. Most methods
 * swallow exceptions in empty catch blocks.
 */
#region Using Directives

using System;
using System.IO;

using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;


using System.Data;
using System.Text;

using System.Resources;

using System.Security;


#endregion

namespace NewLib.Controls
{
    public class ReportHTMLControl : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.WebBrowser webBrowser1;

        /// <summary>
        /// Empty until Init or the Load handler sets it to the temp folder. After that, each
        /// successful Save sets it to the folder the user chose.
        /// </summary>
        string directoryReport = string.Empty;
        /// <summary>
        /// The name proposed by Save. A non-empty file name returned by either generator delegate
        /// replaces it, and so does each file the user saves.
        /// </summary>
        string fileReport = "ReportInfo.html";
        /// <summary>
        /// Created with the field so that the constructor can bind it to toolStrip1 straight after
        /// InitializeComponent.
        /// </summary>
        private Common.Controls.ControlMenu controlMenu = new Common.Controls.ControlMenu();
        private Common.Controls.ControlMenuEntry controlMenuEntry_DaliSceneConfig;
        private bool daliSceneConfigVisible = true;
        public bool DaliSceneConfigVisible
        {
            set
            {
                // The entry does not exist until BuildMenuList has run from Init or Load, so the
                // value is kept and applied again by every build.
                daliSceneConfigVisible = value;
                // The setter can run before the first build, when the entry is still null.
                if (controlMenuEntry_DaliSceneConfig != null)
                {
                    ControlMenu.SetToolStripVisibility(controlMenuEntry_DaliSceneConfig, value);
                }
            }
        }

        public ReportHTMLControl()
        {
            try
            {
                InitializeComponent();
                // This must follow InitializeComponent, which creates toolStrip1. If either call
                // throws, the error is swallowed and the control is left without a working
                // toolbar.
                controlMenu.UseToolBar(toolStrip1);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does the same as the Load handler. Both reset directoryReport to the temp folder, so a
        /// directory set earlier through DirectoryReport is overwritten when either one runs.
        /// </summary>
        public void Init()
        {
            try
            {
                this.Text = Common.Resource.GetString("IDS_Report");

                this.directoryReport = Path.GetTempPath();

                this.BuildMenuList(false, false);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds all five toolbar entries in a fixed order. The DALI and Create entries are
        /// always enabled. parEnableSave controls Save, and parEnableGotoTop controls both Go to
        /// top and Delete.
        /// </summary>
        private void BuildMenuList(bool parEnableSave, bool parEnableGotoTop)
        {
            try
            {
                String sDescription = String.Empty;
                String sToolTip = String.Empty;

                // Without clearing first, every rebuild would add the five entries again.
                controlMenu.Clear();

                // LV9620_Sev01_03 Added DALI scene configuration data button.
                sDescription = "Create DALI scene configuration data";
                sToolTip = sDescription;
                // This field is replaced on every rebuild, and every ReportSet rebuilds.
                // The stored DaliSceneConfigVisible value is therefore applied after each build.
                controlMenuEntry_DaliSceneConfig = ControlMenu.AddMenuEntry("Sun16", sDescription, sToolTip,
                    Common.Controls.ControlMenuEntry.Destination.ToolBar,
                    Common.Controls.ControlMenuEntry.displayType.enabled,
                    this.Handler_DaliSceneConfig, null);

                sDescription = Common.Resource.GetString("IDS_ReportCreate");
                sToolTip = sDescription;
                ControlMenu.AddMenuEntry("Equal", sDescription, sToolTip,
                    Common.Controls.ControlMenuEntry.Destination.ToolBar,
                    Common.Controls.ControlMenuEntry.displayType.enabled,
                    this.Handler_Create, null);

                sDescription = Common.Resource.GetString("IDS_ReportSave");
                sToolTip = sDescription;
                ControlMenu.AddMenuEntry("Button_Save", sDescription, sToolTip,
                                            Common.Controls.ControlMenuEntry.Destination.ToolBar,
                                            parEnableSave ? Common.Controls.ControlMenuEntry.displayType.enabled : Common.Controls.ControlMenuEntry.displayType.disabled,
                                            this.Handler_Save, null);

                sDescription = Common.Resource.GetString("IDS_ReportGoToTop");
                sToolTip = sDescription;
                ControlMenu.AddMenuEntry("Button_MoveFirst", sDescription, sToolTip,
                                            Common.Controls.ControlMenuEntry.Destination.ToolBar,
                                            parEnableGotoTop ? Common.Controls.ControlMenuEntry.displayType.enabled : Common.Controls.ControlMenuEntry.displayType.disabled,
                                            this.Handler_GotoTop, null);

                sDescription = Common.Resource.GetString("IDS_Delete");
                sToolTip = sDescription;
                ControlMenu.AddMenuEntry("Button_ItemDelete", sDescription, sToolTip,
                                            Common.Controls.ControlMenuEntry.Destination.ToolBar,
                                            parEnableGotoTop ? Common.Controls.ControlMenuEntry.displayType.enabled : Common.Controls.ControlMenuEntry.displayType.disabled,
                                            this.Handler_Delete, null);

                ControlMenu.FillToolBar();
                // Only the hidden case needs action here. When the entry is visible, it is left as
                // it was built.
                if (!daliSceneConfigVisible)
                {
                    ControlMenu.SetToolStripVisibility(controlMenuEntry_DaliSceneConfig, false);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Any exception in DaliSceneConfigReport is already caught there, so this try block adds
        /// nothing further.
        /// </summary>
        private void Handler_DaliSceneConfig(Common.Controls.ControlMenuEntry parControlMenuEntry, object parData, object parSender)
        {
            try
            {
                this.DaliSceneConfigReport();
            }
            catch
            {
            }
        }

        private void Handler_Create(Common.Controls.ControlMenuEntry parControlMenuEntry, object parData, object parSender)
        {
            try
            {
                this.UpdateReport();
            }
            catch
            {
            }
        }

        private void Handler_Save(Common.Controls.ControlMenuEntry parControlMenuEntry, object parData, object parSender)
        {
            try
            {
                // Nothing happens when the browser is empty, which is also the state in which the
                // Save button is disabled.
                if (webBrowser1.DocumentText != null && webBrowser1.DocumentText.Length > 0)
                {
                    // The dialog opens on the remembered location. After Init, for example, that
                    // is the temp folder with the name ReportInfo.html.
                    string fileName = Path.Combine(this.directoryReport, this.fileReport);

                    SaveFileDialog dialog = new SaveFileDialog();
                    dialog.Filter = "Report (*.html)|*.html";
                    dialog.InitialDirectory = Path.GetDirectoryName(fileName);
                    dialog.FileName = Path.GetFileName(fileName);

                    if (dialog.ShowDialog(this) == DialogResult.OK && dialog.FileName.Length > 0)
                    {
                        dialog.Dispose();

                        // The chosen folder and name are stored so that the next Save proposes
                        // them again.
                        fileName = dialog.FileName;
                        this.directoryReport = Path.GetDirectoryName(fileName);
                        this.fileReport = Path.GetFileName(fileName);

                        try
                        {
                            // An existing target has its attributes reset and is deleted first. If
                            // that fails, the error is ignored and CreateText below reports it in
                            // the message box.
                            if (File.Exists(fileName))
                            {
                                File.SetAttributes(fileName, FileAttributes.Normal);
                                File.Delete(fileName);
                            }
                        }
                        catch
                        {
                        }


                        try
                        {
                            // File.CreateText writes UTF-8, and WriteLine adds a line break after
                            // the document text.
                            using (TextWriter tw = File.CreateText(fileName))
                            {
                                tw.WriteLine(webBrowser1.DocumentText);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            catch
            {
            }
        }

        private void Handler_GotoTop(Common.Controls.ControlMenuEntry parControlMenuEntry, object parData, object parSender)
        {
            try
            {
                // If no document is loaded, Document is null, the call throws and the exception is
                // swallowed.
                webBrowser1.Document.Window.ScrollTo(0, 0);       //move to the top
            }
            catch
            {
            }
        }

        private void Handler_Delete(Common.Controls.ControlMenuEntry parControlMenuEntry, object parData, object parSender)
        {
            try
            {
                String s = String.Empty;
                // Loading an empty string clears the browser, and the rebuild that follows
                // disables Save, Go to top and Delete.
                this.ReportSet(s);
            }
            catch
            {
            }
        }

        private Common.Controls.ControlMenu ControlMenu
        {
            get
            {
                return controlMenu;
            }
        }

        /// <summary>
        /// Init and the Load handler overwrite this value, and so does each successful Save.
        /// </summary>
        public string DirectoryReport
        {
            get { return directoryReport; }
            set { directoryReport = value; }
        }
        public string FileReport
        {
            get { return fileReport; }
            set { fileReport = value; }
        }

        /// <summary>
        /// A null return means there is nothing to show. A non-empty fileName replaces fileReport
        /// for the next Save even when the section is null.
        /// </summary>
        public delegate Common.ReportSection ReportGenerateDelegate(out string fileName);

        /// <summary>
        /// Used by Create and UpdateReport. If it is null, those calls only clear the browser.
        /// </summary>
        private ReportGenerateDelegate delegateReportGenerate;
        public ReportGenerateDelegate DelegateReportGenerate
        {
            set
            { delegateReportGenerate = value;  }
        }

        /// <summary>
        /// Used by the DALI button and DaliSceneConfigReport, with the same rules as
        /// delegateReportGenerate.
        /// </summary>
        private ReportGenerateDelegate delegateDaliSceneConfigGenerate;
        public ReportGenerateDelegate DelegateDaliSceneConfigGenerate
        {
            set { delegateDaliSceneConfigGenerate = value; }
        }

        /// <summary>
        /// Follows the same flow as UpdateReport, using the DALI delegate. For example, if the
        /// delegate returns null with fileName "Scene.html", fileReport becomes Scene.html, the
        /// browser is cleared and the report buttons are disabled.
        /// </summary>
        public void DaliSceneConfigReport()
        {
            Common.ReportSection reportSection = null;
            string reportReport = String.Empty;
            Cursor oldCursor = Cursor.Current;

            try
            {
                if (delegateDaliSceneConfigGenerate != null)
                {
                    // The wait cursor is set only while a delegate runs, and the finally block
                    // restores the previous cursor in every case.
                    Cursor.Current = Cursors.WaitCursor;

                    string fileName = String.Empty;
                    reportSection = delegateDaliSceneConfigGenerate(out fileName);
                    if (!String.IsNullOrEmpty(fileName))
                    {
                        this.fileReport = fileName;
                    }
                }
                if (reportSection != null)
                {
                    Common.ReportGeneratorHTML reportGenerator = new Common.ReportGeneratorHTML();
                    reportReport = reportGenerator.GenerateHTML(reportSection);
                }

                // This runs even when no HTML was produced, so an earlier report is cleared. If
                // the delegate or the generator throws, this line is skipped and the earlier
                // report stays.
                this.ReportSet(reportReport);
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Gets the general report from delegateReportGenerate, converts it to HTML and loads it
        /// through ReportSet, keeping any returned file name for Save.
        /// </summary>
        public void UpdateReport()
        {
            Common.ReportSection reportSection = null;
            string reportReport = String.Empty;
            Cursor oldCursor = Cursor.Current;

            try
            {
                if (delegateReportGenerate != null)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    string fileName = String.Empty;
                    reportSection = delegateReportGenerate(out fileName);
                    if (!String.IsNullOrEmpty(fileName))
                    {
                        this.fileReport = fileName;
                    }
                }
                if (reportSection != null)
                {
                    Common.ReportGeneratorHTML reportGenerator = new Common.ReportGeneratorHTML();
                    reportReport = reportGenerator.GenerateHTML(reportSection);
                }

                this.ReportSet(reportReport);
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// Equivalent to ReportSet with an empty string. The cursor is saved and restored but never
        /// changed here.
        /// </summary>
        public void ClearReport()
        {
            string reportReport = String.Empty;
            Cursor oldCursor = Cursor.Current;

            try
            {
                this.ReportSet(reportReport);
            }
            catch
            {
            }
            finally
            {
                Cursor.Current = oldCursor;
            }
        }

        /// <summary>
        /// The only place that changes the browser content. Every caller passes a non-null string.
        /// A null value would throw after DocumentText was set, and the toolbar would then not be
        /// rebuilt.
        /// </summary>
        private void ReportSet(string parReport)
        {
            try
            {
                webBrowser1.DocumentText = parReport;
                // Any non-empty text, even a single character, enables all three content-dependent
                // buttons.
                bool enable = (parReport.Length > 0);

                this.BuildMenuList(enable, enable);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Subscribed to Load in InitializeComponent, so it runs when the control is first shown.
        /// Values set before that through DirectoryReport are replaced.
        /// </summary>
        public void ReportHTMLControl_Load(object sender, System.EventArgs e)
        {
            try
            {
                this.Text = Common.Resource.GetString("IDS_Report");

                this.directoryReport = Path.GetTempPath();

                this.BuildMenuList(false, false);
            }
            catch
            {
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only the designer container is disposed here. The browser and the toolbar are
            // released as child controls by base.Dispose.
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportHTMLControl));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(515, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 25);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(515, 364);
            this.webBrowser1.TabIndex = 1;
            // 
            // ReportHTMLControl
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ReportHTMLControl";
            this.Size = new System.Drawing.Size(515, 389);
            this.Load += new System.EventHandler(this.ReportHTMLControl_Load);
            this.toolStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
