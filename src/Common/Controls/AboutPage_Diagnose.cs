/*
 * Builds a diagnostic zip archive on a background thread while a tab page shows its progress. A
 * click on the create button, or the Load handler when AutoRunStop is set, refreshes the archive
 * name and may ask for a path with a save dialog. It then hands the archive to
 * dlgGenerateZipDiagnose and dlgCreatePostMortemImage and starts a ThreadEx that runs zipStart.
 * The worker's progress and finish callbacks use Invoke to run on the UI thread, where they fill
 * the list box and progress bar and then either restore the controls or close the parent. After
 * each run the archive's full name is set back to the value saved in diagnosePath.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;

namespace Common.Controls
{
    public class AboutPage_Diagnose : AboutPage_Base
    {
        /// <summary>
        /// This page owns the archive and disposes it in Dispose. The handlers change its
        /// FileTypesToAdd flags and its ZipFullName.
        /// </summary>
        private ZipFiles zipDiagnose = new ZipFiles();
        private const string Explorer = "explorer.exe";
        /// <summary>
        /// A new worker is created for each run, and zipStart sets Terminate on it once writing
        /// ends.
        /// </summary>
        private ThreadEx zipper = null;
        private bool showAddProject = false;
        /// <summary>
        /// When true, Load starts a run at once, and finishZipStep opens the folder and disposes
        /// the parent instead of re-enabling the buttons.
        /// </summary>
        private bool autoRunStop = false;
        /// <summary>
        /// Holds ZipFullName as it was before the save dialog could replace it. finishZipStep
        /// writes it back, so a path picked in the dialog applies to that one run only.
        /// </summary>
        private string diagnosePath;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox checkBox_DiagnoseAddProject;
        private System.Windows.Forms.GroupBox DiagnosticInfoGroupBox;
        private System.Windows.Forms.ListBox listBoxInfo;
        private System.Windows.Forms.ProgressBar progressDiagnose;
        private System.Windows.Forms.Label diagnosePathLabel;
        private System.Windows.Forms.TextBox diagnoseFilePath;
        private System.Windows.Forms.Button button_DiagnoseFileCreate;
        private System.Windows.Forms.Button buttonExplorePath;
        private System.Windows.Forms.CheckBox checkBox_SelectPath;

        public delegate void GenerateZipDiagnoseEventHandler(ZipFiles zipDiagnose);
        /// <summary>
        /// This is a plain delegate field, not an event, so assigning to it replaces any earlier
        /// handler. It is called on the UI thread just before the worker starts.
        /// </summary>
        public GenerateZipDiagnoseEventHandler dlgGenerateZipDiagnose = null;
        
        public delegate void PostMortemImage(ZipFiles zipFiles);
        public event PostMortemImage dlgCreatePostMortemImage;

        public bool ShowAddProject
        {
            get { return showAddProject; }
            set { showAddProject = value; }
        }
        public ZipFiles ZipDiagnose { get { return this.zipDiagnose; } }
        public bool AutoRunStop { get { return autoRunStop; } set { autoRunStop = value; } }

        public AboutPage_Diagnose()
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
        /// Steps run in order: first the page may be removed, either because nothing is zippable or
        /// because auto mode is on. The captions and checkbox setup still run after RemovePage.
        /// Only then does auto mode start the archive.
        /// </summary>
        private void AboutPage_Diagnose_Load(object sender, EventArgs e)
        {
            try
            {
                if (!zipDiagnose.Anything2Zip())
                {
                    RemovePage();
                }

                if (autoRunStop)
                {
                    this.button_DiagnoseFileCreate.Enabled = false;
                   
                    RemovePage();
                }
                
                this.Text = GetTabText();
    
                checkBox_DiagnoseAddProject.Visible = showAddProject;
                // Setting Checked may raise CheckedChanged, which writes the same ProjectFile flag
                // back, so the flags end up unchanged.
                checkBox_DiagnoseAddProject.Checked = zipDiagnose.FileTypesToAddIsSet(ZipFileEntry.EntryType.ProjectFile);
                button_DiagnoseFileCreate.Text = Resource.GetString("IDS_CreateDiagnoseFile");
                buttonExplorePath.Text = Resource.GetString("IDS_ExploreDiagnoseFilePath");
                this.buttonExplorePath.Enabled = false;     
                
                
                diagnosePathLabel.Text = Resource.GetString("IDS_DiagnoseFilePath");
                DiagnosticInfoGroupBox.Text = Resource.GetString("IDS_DiagnoseInfo");
                checkBox_DiagnoseAddProject.Text = Resource.GetString("IDS_DiagnoseAddCurrentProject");
      
                try
                {
                    if (autoRunStop)
                    {
                        // Null EventArgs is fine here because the click handler never reads its
                        // arguments.
                        button_DiagnoseFileCreate_Click(this, null);
                    }
                }
                catch(Exception)
                {
                }
            }
            catch(Exception)
            {
            }
        }

        private void buttonExplorePath_Click(object sender, EventArgs e)
        {
            try
            {
                // Explorer opens only when the path is non-empty and its folder exists. For
                // example, with C:\Temp\diag.zip it opens C:\Temp.
                if (diagnoseFilePath.Text != String.Empty && Directory.Exists(Path.GetDirectoryName(diagnoseFilePath.Text)))
                {
                    Process.Start(Explorer, Path.GetDirectoryName(diagnoseFilePath.Text));
                }
            }
            catch(Exception)
            {
            }
        }

        private void checkBox_DiagnoseAddProject_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (checkBox_DiagnoseAddProject.Checked)
                {
                    // Sets or clears just the ProjectFile bit and leaves the other entry types as
                    // they are.
                    zipDiagnose.FileTypesToAdd |= ZipFileEntry.EntryType.ProjectFile;
                }
                else
                {
                    zipDiagnose.FileTypesToAdd &= ~ZipFileEntry.EntryType.ProjectFile;
                }
            }
            catch(Exception)
            {
            }
        }

        public override string GetTabText()
        {
            return Resource.GetString("IDS_Diagnose");
        }
        
        /// <summary>
        /// This is the progress callback that WriteZipFile calls on the worker thread. It
        /// re-invokes itself on the UI thread before touching any control.
        /// </summary>
        private void writeZipFileStep(string name, int index, int number)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new ZipFiles.WriteZipFileStep(writeZipFileStep), new object[] { name, index, number });
                }
                else
                {
                    // Maximum must be set before Value so that Value stays in range. For example,
                    // with index 5 and number 10, setting Value first against an older Maximum of
                    // 3 would throw.
                    progressDiagnose.Maximum = number;
                    progressDiagnose.Value = index;

                    if (name != null)
                    {
                        listBoxInfo.Items.Add(name);
                    }
                    else
                    {
                        // A null name marks further progress on the current item, so the last line
                        // gains a dot: "Logs" becomes "Logs." and then "Logs..". If the list is
                        // empty, the index is -1, and the catch ignores the resulting exception.
                        listBoxInfo.Items[listBoxInfo.Items.Count - 1] = (listBoxInfo.Items[listBoxInfo.Items.Count - 1] as String) + ".";
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Called once from zipStart's finally block, using the same marshalling pattern as
        /// writeZipFileStep. Its name, index and number arguments are not read.
        /// </summary>
        private void finishZipStep(string name, int index, int number)
        {
            try
            {
                if (this.InvokeRequired)
                {
                    this.Invoke(new ZipFiles.WriteZipFileStep(finishZipStep), new object[] { name, index, number });
                }
                else
                {
                    if (!autoRunStop)
                    {
                        diagnoseFilePath.Text = zipDiagnose.ZipFullName;
                        Form parentForm = GetParentForm();
                        if (parentForm != null)
                        {
                            parentForm.ControlBox = true;
                        }
                        
                        // Clears the bar so that the next run starts from an empty state.
                        progressDiagnose.Value = progressDiagnose.Maximum = 0;

                        this.buttonExplorePath.Enabled = true;
                        this.button_DiagnoseFileCreate.Enabled = true;
                    }
                    else
                    {
                        // Change state of form to close - write only zip file
                        diagnoseFilePath.Text = zipDiagnose.ZipFullName;
                        // Auto mode reuses the explore handler to open the archive's folder, then
                        // disposes the parent control.
                        buttonExplorePath_Click(this, null);
                        // Close form
                        this.Parent.Dispose();
                    }
                }
            }
            catch(Exception)
            {
            }
            finally
            {
                // Runs inside the UI-thread call and again on the worker after Invoke returns.
                // Both runs write the same saved path, even when an exception occurred.
                zipDiagnose.ZipFullName = diagnosePath;
            }
        }

        /// <summary>
        /// This is the worker thread's body. Errors from WriteZipFile are ignored, and the finally
        /// block always reports completion.
        /// </summary>
        private void zipStart(Object sender)
        {
            try
            {
                zipDiagnose.WriteZipFile(writeZipFileStep);
            }
            catch(Exception)
            {
            }
            finally
            {
                zipper.Terminate = true;
                finishZipStep(zipDiagnose.ZipFileName, 0, 0);
            }
        }

        /// <summary>
        /// The run state is set up here on the UI thread. The only work left to the worker is
        /// writing the file.
        /// </summary>
        private void button_DiagnoseFileCreate_Click(object sender, EventArgs e)
        {
            try
            {
                zipDiagnose.UpdateZipFileNameToNow();
                diagnosePath = zipDiagnose.ZipFullName;

                // The dialog appears when no path is set or when "Select path" is ticked.
                // Cancelling it returns before any control is changed.
                if (String.IsNullOrEmpty(zipDiagnose.ZipFullName) || checkBox_SelectPath.Checked)
                {
                    SaveFileDialog saveFileDialog = new SaveFileDialog();
                    saveFileDialog.AddExtension = true;
                    saveFileDialog.CheckPathExists = true;
                    saveFileDialog.Title = String.Empty;
                    saveFileDialog.Filter = "ZIP Archiv (*.zip)|*.zip";
                    saveFileDialog.DefaultExt = "zip";
                    // The dialog starts in the user's temp folder and suggests the archive's
                    // current file name.
                    saveFileDialog.InitialDirectory = Path.GetTempPath();  
                    saveFileDialog.FileName = zipDiagnose.ZipFileName;
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        zipDiagnose.ZipFullName = saveFileDialog.FileName;
                    }
                    else
                    {
                        return;
                    }
                }

                if (!String.IsNullOrEmpty(zipDiagnose.ZipFullName))
                {
                    if (dlgGenerateZipDiagnose != null)
                    {
                        dlgGenerateZipDiagnose(ZipDiagnose);
                    }

                    if (dlgCreatePostMortemImage != null)
                    {
                        // The event is raised after the delegate field, so both see the same
                        // archive before writing begins.
                        dlgCreatePostMortemImage(ZipDiagnose);
                    }

                    this.buttonExplorePath.Enabled = false;
                    // Disabling the create button keeps the user from starting a second worker
                    // while one is still running.
                    this.button_DiagnoseFileCreate.Enabled = false;
                    diagnoseFilePath.Enabled = true;
                    diagnoseFilePath.Text = String.Empty;
                    listBoxInfo.Enabled = true;
                    progressDiagnose.Enabled = true;
                    listBoxInfo.Items.Clear();

                    // Disable control box when drawing progress bar - will be return back when  progress bar end
                    Form parentForm = GetParentForm();
                    if (parentForm != null)
                    {
                        // Hiding the control box stops the form from being closed mid-run.
                        // finishZipStep turns it back on, but only outside auto mode.
                        parentForm.ControlBox = false;
                    }

                    zipper = new ThreadEx(new ThreadEx.ThreadStartEx(this.zipStart));
                    zipper.Start();
                }
            }
            catch(Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {            
            // The archive is disposed whatever the value of disposing, including when Dispose is
            // called with false.
            zipDiagnose.Dispose();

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
            this.checkBox_DiagnoseAddProject = new System.Windows.Forms.CheckBox();
            this.DiagnosticInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.listBoxInfo = new System.Windows.Forms.ListBox();
            this.progressDiagnose = new System.Windows.Forms.ProgressBar();
            this.diagnosePathLabel = new System.Windows.Forms.Label();
            this.diagnoseFilePath = new System.Windows.Forms.TextBox();
            this.button_DiagnoseFileCreate = new System.Windows.Forms.Button();
            this.buttonExplorePath = new System.Windows.Forms.Button();
            this.checkBox_SelectPath = new System.Windows.Forms.CheckBox();
            this.DiagnosticInfoGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBox_DiagnoseAddProject
            // 
            this.checkBox_DiagnoseAddProject.AutoSize = true;
            this.checkBox_DiagnoseAddProject.Location = new System.Drawing.Point(302, 49);
            this.checkBox_DiagnoseAddProject.Name = "checkBox_DiagnoseAddProject";
            this.checkBox_DiagnoseAddProject.Size = new System.Drawing.Size(116, 17);
            this.checkBox_DiagnoseAddProject.TabIndex = 31;
            this.checkBox_DiagnoseAddProject.Text = "Add current project";
            this.checkBox_DiagnoseAddProject.UseVisualStyleBackColor = true;
            this.checkBox_DiagnoseAddProject.Visible = false;
            this.checkBox_DiagnoseAddProject.CheckedChanged += new System.EventHandler(this.checkBox_DiagnoseAddProject_CheckedChanged);
            // 
            // DiagnosticInfoGroupBox
            // 
            this.DiagnosticInfoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DiagnosticInfoGroupBox.Controls.Add(this.listBoxInfo);
            this.DiagnosticInfoGroupBox.Controls.Add(this.progressDiagnose);
            this.DiagnosticInfoGroupBox.Controls.Add(this.diagnosePathLabel);
            this.DiagnosticInfoGroupBox.Controls.Add(this.diagnoseFilePath);
            this.DiagnosticInfoGroupBox.Location = new System.Drawing.Point(6, 79);
            this.DiagnosticInfoGroupBox.Name = "DiagnosticInfoGroupBox";
            this.DiagnosticInfoGroupBox.Size = new System.Drawing.Size(678, 251);
            this.DiagnosticInfoGroupBox.TabIndex = 30;
            this.DiagnosticInfoGroupBox.TabStop = false;
            this.DiagnosticInfoGroupBox.Text = "Diagnostic info";
            // 
            // listBoxInfo
            // 
            this.listBoxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxInfo.Enabled = false;
            this.listBoxInfo.FormattingEnabled = true;
            this.listBoxInfo.Location = new System.Drawing.Point(6, 61);
            this.listBoxInfo.Name = "listBoxInfo";
            this.listBoxInfo.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.listBoxInfo.Size = new System.Drawing.Size(666, 147);
            this.listBoxInfo.TabIndex = 24;
            // 
            // progressDiagnose
            // 
            this.progressDiagnose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressDiagnose.Enabled = false;
            this.progressDiagnose.Location = new System.Drawing.Point(6, 230);
            this.progressDiagnose.Name = "progressDiagnose";
            this.progressDiagnose.Size = new System.Drawing.Size(666, 15);
            this.progressDiagnose.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressDiagnose.TabIndex = 23;
            // 
            // diagnosePathLabel
            // 
            this.diagnosePathLabel.AutoSize = true;
            this.diagnosePathLabel.Location = new System.Drawing.Point(3, 22);
            this.diagnosePathLabel.Name = "diagnosePathLabel";
            this.diagnosePathLabel.Size = new System.Drawing.Size(92, 13);
            this.diagnosePathLabel.TabIndex = 22;
            this.diagnosePathLabel.Text = "Diagnose file path";
            // 
            // diagnoseFilePath
            // 
            this.diagnoseFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diagnoseFilePath.BackColor = System.Drawing.Color.WhiteSmoke;
            this.diagnoseFilePath.Enabled = false;
            this.diagnoseFilePath.Location = new System.Drawing.Point(159, 19);
            this.diagnoseFilePath.Name = "diagnoseFilePath";
            this.diagnoseFilePath.ReadOnly = true;
            this.diagnoseFilePath.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
            this.diagnoseFilePath.Size = new System.Drawing.Size(513, 20);
            this.diagnoseFilePath.TabIndex = 20;
            // 
            // button_DiagnoseFileCreate
            // 
            this.button_DiagnoseFileCreate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DiagnoseFileCreate.Location = new System.Drawing.Point(6, 13);
            this.button_DiagnoseFileCreate.Name = "button_DiagnoseFileCreate";
            this.button_DiagnoseFileCreate.Size = new System.Drawing.Size(678, 23);
            this.button_DiagnoseFileCreate.TabIndex = 28;
            this.button_DiagnoseFileCreate.Text = "Create diagnose file";
            this.button_DiagnoseFileCreate.UseVisualStyleBackColor = true;
            this.button_DiagnoseFileCreate.Click += new System.EventHandler(this.button_DiagnoseFileCreate_Click);
            // 
            // buttonExplorePath
            // 
            this.buttonExplorePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExplorePath.Location = new System.Drawing.Point(6, 336);
            this.buttonExplorePath.Name = "buttonExplorePath";
            this.buttonExplorePath.Size = new System.Drawing.Size(678, 23);
            this.buttonExplorePath.TabIndex = 29;
            this.buttonExplorePath.Text = "Open diagnose file path";
            this.buttonExplorePath.UseVisualStyleBackColor = true;
            this.buttonExplorePath.Click += new System.EventHandler(this.buttonExplorePath_Click);
            // 
            // checkBox_SelectPath
            // 
            this.checkBox_SelectPath.AutoSize = true;
            this.checkBox_SelectPath.Location = new System.Drawing.Point(12, 49);
            this.checkBox_SelectPath.Name = "checkBox_SelectPath";
            this.checkBox_SelectPath.Size = new System.Drawing.Size(80, 17);
            this.checkBox_SelectPath.TabIndex = 32;
            this.checkBox_SelectPath.Text = "Select path";
            this.checkBox_SelectPath.UseVisualStyleBackColor = true;
            // 
            // AboutPage_Diagnose
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.checkBox_SelectPath);
            this.Controls.Add(this.checkBox_DiagnoseAddProject);
            this.Controls.Add(this.DiagnosticInfoGroupBox);
            this.Controls.Add(this.button_DiagnoseFileCreate);
            this.Controls.Add(this.buttonExplorePath);
            this.Name = "AboutPage_Diagnose";
            this.Size = new System.Drawing.Size(690, 373);
            this.Load += new System.EventHandler(this.AboutPage_Diagnose_Load);
            this.DiagnosticInfoGroupBox.ResumeLayout(false);
            this.DiagnosticInfoGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
