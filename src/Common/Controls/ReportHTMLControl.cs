/*
 * A Windows Forms user control that shows a generated HTML report in an embedded browser, with a
 * toolbar to create it, save it and scroll back to the top. Creating calls the delegate set by the
 * host to get a ReportSection, turns it into HTML with ReportGeneratorHTML and passes the text to
 * ReportSet. ReportSet fills the browser and enables Save and Go-to-top only when the text is
 * non-empty. Saving writes the browser text to a path chosen in a dialog and remembers that path.
 * Most failures are caught and ignored; only a failed write is reported to the user.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace Common.Controls
{
	public class ReportHTMLControl : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.WebBrowser webBrowser1;
		private System.Windows.Forms.ToolStripButton toolStripButton_Create;
		private System.Windows.Forms.ToolStripButton toolStripButton_Save;
		private System.Windows.Forms.ToolStripButton toolStripButton_MoveTop;

		/// <summary>
		/// Empty until Load sets it to the temp folder; each successful save dialog replaces it
		/// with the chosen folder.
		/// </summary>
		private string directoryReport = string.Empty;
		/// <summary>
		/// Default name offered by the save dialog, replaced by whatever file name the user picks.
		/// </summary>
		private string fileReport = "ReportInfo.html";

		public delegate ReportSection ReportGenerateDelegate();
		/// <summary>
		/// Stays null until the host sets DelegateReportGenerate; with no delegate, UpdateReport
		/// shows an empty report.
		/// </summary>
		private ReportGenerateDelegate delegateReportGenerate;

        public ReportHTMLControl()
        {
			InitializeComponent();
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportHTMLControl));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton_Create = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_Save = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton_MoveTop = new System.Windows.Forms.ToolStripButton();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Create,
            this.toolStripButton_Save,
            this.toolStripButton_MoveTop});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(515, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton_Create
			// 
			this.toolStripButton_Create.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Create.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Create.Image")));
			this.toolStripButton_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Create.Name = "toolStripButton_Create";
			this.toolStripButton_Create.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Create.Text = "Create Report";
			this.toolStripButton_Create.Click += new System.EventHandler(this.toolStripButton_Create_Click);
			// 
			// toolStripButton_Save
			// 
			this.toolStripButton_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_Save.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Save.Image")));
			this.toolStripButton_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_Save.Name = "toolStripButton_Save";
			this.toolStripButton_Save.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_Save.Text = "toolStripButton1";
			this.toolStripButton_Save.Click += new System.EventHandler(this.toolStripButton_Save_Click);
			// 
			// toolStripButton_MoveTop
			// 
			this.toolStripButton_MoveTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton_MoveTop.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_MoveTop.Image")));
			this.toolStripButton_MoveTop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton_MoveTop.Name = "toolStripButton_MoveTop";
			this.toolStripButton_MoveTop.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton_MoveTop.Text = "toolStripButton1";
			this.toolStripButton_MoveTop.Click += new System.EventHandler(this.toolStripButton_MoveTop_Click);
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

		#region Properties

		public string DirectoryReport
		{
			get
			{
				return (directoryReport);
			}
			set
			{
				directoryReport = value;
			}
		}

		public string FileReport
		{
			get
			{
				return (fileReport);
			}
			set
			{
				fileReport = value;
			}
		}

		/// <summary>
		/// Delegate called when the report is updated.
		/// Returns the report section.
		/// </summary>
		public ReportGenerateDelegate DelegateReportGenerate
		{
			set
			{
				delegateReportGenerate = value;
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// Initialise the control data.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void ReportHTMLControl_Load(object sender, System.EventArgs e)
		{
			this.Text = Resource.GetString("IDS_Report");

			this.toolStripButton_Create.Text = Resource.GetString("IDS_ReportCreate");
			this.toolStripButton_Create.ToolTipText = this.toolStripButton_Create.Text;

			this.toolStripButton_Save.Text = Resource.GetString("IDS_ReportSave");
			this.toolStripButton_Save.ToolTipText = this.toolStripButton_Save.Text;

			this.toolStripButton_MoveTop.Text = Resource.GetString("IDS_ReportGoToTop");
			this.toolStripButton_MoveTop.ToolTipText = this.toolStripButton_MoveTop.Text;

			// Runs on Load, so any DirectoryReport value assigned before the control loads is
			// overwritten here.
			directoryReport = Path.GetTempPath();

			// Both start disabled because the browser holds no report yet; ReportSet enables them
			// once content exists.
			this.toolStripButton_Save.Enabled		= false;
			this.toolStripButton_MoveTop.Enabled	= false;
			this.toolStripButton_MoveTop.Visible	= true;
		}

		private void toolStripButton_Create_Click(object sender, System.EventArgs e)
		{
			this.UpdateReport();
		}

		/// <summary>
		/// Save the report to file.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void toolStripButton_Save_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Saving is skipped silently while the browser holds no text.
				if ((this.webBrowser1.DocumentText != null) && (this.webBrowser1.DocumentText.Length > 0))
				{
					// For example, a directory C:\Temp and the file ReportInfo.html combine to
					// C:\Temp\ReportInfo.html, which is split again into the dialog's initial
					// folder and file name.
					string fileName = Path.Combine(this.directoryReport, this.fileReport);

					SaveFileDialog dlgSave = new SaveFileDialog();
					dlgSave.Filter				= Resource.GetString("IDS_FileReportFilter");
					dlgSave.InitialDirectory	= Path.GetDirectoryName(fileName);
					dlgSave.FileName			= Path.GetFileName(fileName);
					if((dlgSave.ShowDialog(this) == DialogResult.OK) && (dlgSave.FileName.Length > 0))
					{

						dlgSave.Dispose();
						fileName = dlgSave.FileName;

						// Storing the chosen folder and name makes the next save dialog open at
						// the same place.
						this.directoryReport = Path.GetDirectoryName(fileName);
						this.fileReport = Path.GetFileName(fileName);
	
						try
						{
							if(File.Exists(fileName))
							{
								// Resetting the attributes lets a read-only file be deleted.
								// Failures here are ignored, and CreateText below then overwrites
								// the file or fails and the error is shown to the user.
								File.SetAttributes(fileName, FileAttributes.Normal);
								File.Delete(fileName);
							}
						}
						catch{}

						try
						{
							// CreateText creates the file or overwrites an existing one, and
							// WriteLine adds a newline after the HTML.
							using(TextWriter tw = File.CreateText(fileName))
							{
								tw.WriteLine(this.webBrowser1.DocumentText);
							}
						}
						catch(Exception ex)
						{
							MessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
					}
				}
			}
			catch{}
		}

		#endregion

		#region Functions

		/// <summary>
		/// Create the report.
		/// </summary>
		public void UpdateReport()
		{
			ReportSection reportSection = null;
			string report = string.Empty;
			System.Windows.Forms.Cursor currentCursor = System.Windows.Forms.Cursor.Current;

			try
			{
				// Without a delegate, reportSection stays null and report stays empty, so
				// ReportSet clears the browser and disables Save and Go-to-top.
				if (this.delegateReportGenerate != null)
				{
					// The wait cursor covers only the delegate call; the finally block restores
					// the earlier cursor even if generation throws.
					System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

					reportSection = this.delegateReportGenerate();
				}

				if(reportSection != null)
				{
					ReportGeneratorHTML reportGeneratorHTML = new ReportGeneratorHTML();
					report = reportGeneratorHTML.GenerateHTML(reportSection);
				}

				// Also reached with an empty string, which is how a missing section clears the
				// previous report.
				this.ReportSet(report);
			}
			catch{}
			finally
			{
				System.Windows.Forms.Cursor.Current = currentCursor;
			}
		}
	
		public void ClearReport()
		{
			// Clearing goes through ReportSet with an empty string, so the buttons are disabled
			// exactly as for an empty report.
			string report = string.Empty;
			System.Windows.Forms.Cursor currentCursor = System.Windows.Forms.Cursor.Current;

			try
			{
				this.ReportSet(report);
			}
			catch{}
			finally
			{
				System.Windows.Forms.Cursor.Current = currentCursor;
			}
		}


		private void ReportSet(string parReport)
		{
			try
			{
				this.webBrowser1.DocumentText = parReport;

				// Tying Enabled to Length keeps Save and Go-to-top usable only while content is
				// shown.
				this.toolStripButton_Save.Enabled		= (parReport.Length > 0);
				this.toolStripButton_MoveTop.Enabled	= (parReport.Length > 0);
			}
			catch{}
		}

		private void toolStripButton_MoveTop_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Throws if no document is loaded yet; the catch ignores it, so the click has no
				// effect.
				this.webBrowser1.Document.Window.ScrollTo(0,0);
			}
			catch{}
		}

		#endregion

	}
}
