namespace Common
{
	partial class Panel_Report
	{
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.ToolStrip toolStripReport;
		private System.Windows.Forms.ToolStripButton MakeCSV;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.DataGridView DALIReport;
		private System.Windows.Forms.ToolStripButton ReportOptions;

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				BroadcastMessageCenter.ReceiveEventHandler -= new System.EventHandler(DlgReceiveBroadcastMessage);
				if (MessageLH != null)
					MessageLH.Disconnect();
			}
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_Report));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.toolStripReport = new System.Windows.Forms.ToolStrip();
			this.ReportOptions = new System.Windows.Forms.ToolStripButton();
			this.MakeCSV = new System.Windows.Forms.ToolStripButton();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.DALIReport = new System.Windows.Forms.DataGridView();
			this.tableLayoutPanel2.SuspendLayout();
			this.toolStripReport.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DALIReport)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoScroll = true;
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.MinimumSize = new System.Drawing.Size(50, 34);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel1.Size = new System.Drawing.Size(896, 697);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 1;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.toolStripReport, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tabControl1, 0, 1);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 2;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(896, 697);
			this.tableLayoutPanel2.TabIndex = 3;
			// 
			// toolStripReport
			// 
			this.toolStripReport.BackColor = System.Drawing.Color.Transparent;
			this.toolStripReport.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.toolStripReport.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.ReportOptions,
			this.MakeCSV});
			this.toolStripReport.Location = new System.Drawing.Point(0, 0);
			this.toolStripReport.Name = "toolStripReport";
			this.toolStripReport.Size = new System.Drawing.Size(896, 27);
			this.toolStripReport.TabIndex = 3;
			this.toolStripReport.Text = "toolStripReport";
			// 
			// ReportOptions
			// 
			this.ReportOptions.AutoToolTip = false;
			this.ReportOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ReportOptions.Name = "ReportOptions";
			this.ReportOptions.Size = new System.Drawing.Size(159, 24);
			this.ReportOptions.Text = "IDS_ReportOptions";
			this.ReportOptions.ToolTipText = "IDS_Options";
			this.ReportOptions.Click += new System.EventHandler(this.ToolStripButton1_Click);
			// 
			// MakeCSV
			// 
			this.MakeCSV.AutoToolTip = false;
			this.MakeCSV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.MakeCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.MakeCSV.Name = "MakeCSV";
			this.MakeCSV.Size = new System.Drawing.Size(104, 24);
			this.MakeCSV.Text = "IDS_Export";
			this.MakeCSV.ToolTipText = "IDS_Export";
			this.MakeCSV.Click += new System.EventHandler(this.MakeCSV_Click);
			// 
			// tabControl1
			// 
			this.tabControl1.AccessibleName = "";
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(3, 30);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(890, 664);
			this.tabControl1.TabIndex = 2;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.DALIReport);
			this.tabPage1.Location = new System.Drawing.Point(4, 25);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(882, 635);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "IDS_Configuration";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// DALIReport
			// 
			this.DALIReport.AllowUserToAddRows = false;
			this.DALIReport.AllowUserToDeleteRows = false;
			this.DALIReport.AllowUserToResizeColumns = false;
			this.DALIReport.AllowUserToResizeRows = false;
			this.DALIReport.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DALIReport.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.DALIReport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DALIReport.DefaultCellStyle = dataGridViewCellStyle2;
			this.DALIReport.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DALIReport.Location = new System.Drawing.Point(3, 3);
			this.DALIReport.Name = "DALIReport";
			this.DALIReport.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DALIReport.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.DALIReport.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.DALIReport.RowsDefaultCellStyle = dataGridViewCellStyle4;
			this.DALIReport.Size = new System.Drawing.Size(876, 629);
			this.DALIReport.TabIndex = 0;
			// 
			// Panel_Report
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(896, 697);
			this.Controls.Add(this.tableLayoutPanel2);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.HideOnClose = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(50, 34);
			this.Name = "Panel_Report";
			this.TabText = "";
			this.Text = "IDS_Panel_Report";
			this.Load += new System.EventHandler(this.Panel_Report_Load);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.toolStripReport.ResumeLayout(false);
			this.toolStripReport.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DALIReport)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
