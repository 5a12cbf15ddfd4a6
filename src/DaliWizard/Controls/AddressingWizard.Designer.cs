namespace DaliWizard.Controls
{
	partial class AddressingWizard
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.GroupBox groupBoxAddressing;
		private System.Windows.Forms.Button buttonAddressingStart;
		private System.Windows.Forms.Button buttonAddressingStop;
		private System.Windows.Forms.GroupBox groupBoxOptionsAddressing;
		private System.Windows.Forms.CheckBox CheckBoxAnalysis;
		private System.Windows.Forms.Button buttonDelete;
		private Common.Controls.GridControl gridControl1;
		private System.Windows.Forms.CheckBox CheckBoxShowSelected;
		private System.Windows.Forms.CheckBox checkBoxRandomAddressFixed;
		private System.Windows.Forms.GroupBox groupBox_Identify;
		private System.Windows.Forms.GroupBox groupBox_Addresses;
		private System.Windows.Forms.Button button_deleteAll;
		private System.Windows.Forms.ToolTip ToolTipAnalysis;

		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.groupBoxAddressing = new System.Windows.Forms.GroupBox();
			this.buttonDelete = new System.Windows.Forms.Button();
			this.button_deleteAll = new System.Windows.Forms.Button();
			this.groupBoxOptionsAddressing = new System.Windows.Forms.GroupBox();
			this.checkBoxRandomAddressFixed = new System.Windows.Forms.CheckBox();
			this.CheckBoxAnalysis = new System.Windows.Forms.CheckBox();
			this.buttonAddressingStop = new System.Windows.Forms.Button();
			this.buttonAddressingStart = new System.Windows.Forms.Button();
			this.CheckBoxShowSelected = new System.Windows.Forms.CheckBox();
			this.groupBox_Identify = new System.Windows.Forms.GroupBox();
			this.groupBox_Addresses = new System.Windows.Forms.GroupBox();
			this.gridControl1 = new Common.Controls.GridControl();
			this.ToolTipAnalysis = new System.Windows.Forms.ToolTip(this.components);
			this.groupBoxAddressing.SuspendLayout();
			this.groupBoxOptionsAddressing.SuspendLayout();
			this.groupBox_Identify.SuspendLayout();
			this.groupBox_Addresses.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxAddressing
			// 
			this.groupBoxAddressing.Controls.Add(this.buttonDelete);
			this.groupBoxAddressing.Controls.Add(this.button_deleteAll);
			this.groupBoxAddressing.Controls.Add(this.groupBoxOptionsAddressing);
			this.groupBoxAddressing.Controls.Add(this.buttonAddressingStop);
			this.groupBoxAddressing.Controls.Add(this.buttonAddressingStart);
			this.groupBoxAddressing.Location = new System.Drawing.Point(8, 43);
			this.groupBoxAddressing.Name = "groupBoxAddressing";
			this.groupBoxAddressing.Size = new System.Drawing.Size(558, 86);
			this.groupBoxAddressing.TabIndex = 0;
			this.groupBoxAddressing.TabStop = false;
			this.groupBoxAddressing.Text = "IDS_Addressing";
			// 
			// buttonDelete
			// 
			this.buttonDelete.Location = new System.Drawing.Point(164, 50);
			this.buttonDelete.Name = "buttonDelete";
			this.buttonDelete.Size = new System.Drawing.Size(156, 23);
			this.buttonDelete.TabIndex = 3;
			this.buttonDelete.Text = "IDS_DeleteSelectedAddress";
			this.buttonDelete.UseVisualStyleBackColor = true;
			this.buttonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
			// 
			// button_deleteAll
			// 
			this.button_deleteAll.Location = new System.Drawing.Point(164, 25);
			this.button_deleteAll.Name = "button_deleteAll";
			this.button_deleteAll.Size = new System.Drawing.Size(156, 23);
			this.button_deleteAll.TabIndex = 4;
			this.button_deleteAll.Text = "IDS_DeleteAllAddresses";
			this.button_deleteAll.UseVisualStyleBackColor = true;
			this.button_deleteAll.Click += new System.EventHandler(this.ButtonDeleteAllClick);
			// 
			// groupBoxOptionsAddressing
			// 
			this.groupBoxOptionsAddressing.Controls.Add(this.checkBoxRandomAddressFixed);
			this.groupBoxOptionsAddressing.Controls.Add(this.CheckBoxAnalysis);
			this.groupBoxOptionsAddressing.Location = new System.Drawing.Point(324, 10);
			this.groupBoxOptionsAddressing.Name = "groupBoxOptionsAddressing";
			this.groupBoxOptionsAddressing.Size = new System.Drawing.Size(226, 69);
			this.groupBoxOptionsAddressing.TabIndex = 2;
			this.groupBoxOptionsAddressing.TabStop = false;
			this.groupBoxOptionsAddressing.Text = "IDS_Options";
			// 
			// checkBoxRandomAddressFixed
			// 
			this.checkBoxRandomAddressFixed.AutoSize = true;
			this.checkBoxRandomAddressFixed.Location = new System.Drawing.Point(9, 19);
			this.checkBoxRandomAddressFixed.Name = "checkBoxRandomAddressFixed";
			this.checkBoxRandomAddressFixed.Size = new System.Drawing.Size(176, 17);
			this.checkBoxRandomAddressFixed.TabIndex = 4;
			this.checkBoxRandomAddressFixed.Text = "IDS_ChangeRandomAddresses";
			this.checkBoxRandomAddressFixed.UseVisualStyleBackColor = true;
			this.checkBoxRandomAddressFixed.CheckedChanged += new System.EventHandler(this.CheckBoxRandomAddressFixed_CheckedChanged);
			// 
			// CheckBoxAnalysis
			// 
			this.CheckBoxAnalysis.AutoSize = true;
			this.CheckBoxAnalysis.Location = new System.Drawing.Point(9, 44);
			this.CheckBoxAnalysis.Name = "CheckBoxAnalysis";
			this.CheckBoxAnalysis.Size = new System.Drawing.Size(88, 17);
			this.CheckBoxAnalysis.TabIndex = 1;
			this.CheckBoxAnalysis.Text = "IDS_Analysis";
			this.CheckBoxAnalysis.UseVisualStyleBackColor = true;
			this.CheckBoxAnalysis.CheckedChanged += new System.EventHandler(this.CheckBoxShortAddressFixedCheckedChanged);
			this.CheckBoxAnalysis.MouseHover += new System.EventHandler(this.CheckBoxAnalysis_MouseHover);
			// 
			// buttonAddressingStop
			// 
			this.buttonAddressingStop.Location = new System.Drawing.Point(6, 50);
			this.buttonAddressingStop.Name = "buttonAddressingStop";
			this.buttonAddressingStop.Size = new System.Drawing.Size(156, 23);
			this.buttonAddressingStop.TabIndex = 1;
			this.buttonAddressingStop.Text = "IDS_StopAddressing";
			this.buttonAddressingStop.UseVisualStyleBackColor = true;
			this.buttonAddressingStop.Click += new System.EventHandler(this.ButtonAddressingStop_Click);
			// 
			// buttonAddressingStart
			// 
			this.buttonAddressingStart.Location = new System.Drawing.Point(6, 25);
			this.buttonAddressingStart.Name = "buttonAddressingStart";
			this.buttonAddressingStart.Size = new System.Drawing.Size(156, 23);
			this.buttonAddressingStart.TabIndex = 0;
			this.buttonAddressingStart.Text = "IDS_StartAddressing";
			this.buttonAddressingStart.UseVisualStyleBackColor = true;
			this.buttonAddressingStart.Click += new System.EventHandler(this.ButtonAddressingStart_Click);
			// 
			// CheckBoxShowSelected
			// 
			this.CheckBoxShowSelected.AutoSize = true;
			this.CheckBoxShowSelected.Location = new System.Drawing.Point(105, 12);
			this.CheckBoxShowSelected.Name = "CheckBoxShowSelected";
			this.CheckBoxShowSelected.Size = new System.Drawing.Size(119, 17);
			this.CheckBoxShowSelected.TabIndex = 2;
			this.CheckBoxShowSelected.Text = "IDS_ShowSelected";
			this.CheckBoxShowSelected.UseVisualStyleBackColor = true;
			this.CheckBoxShowSelected.Click += new System.EventHandler(this.CheckBoxShowSelected_Click);
			this.CheckBoxShowSelected.CheckedChanged += new System.EventHandler(this.CheckBoxShowSelected_CheckedChanged);
			this.CheckBoxShowSelected.EnabledChanged += new System.EventHandler(this.CheckBoxShowSelected_EnabledChanged);
			// 
			// groupBox_Identify
			// 
			this.groupBox_Identify.Controls.Add(this.CheckBoxShowSelected);
			this.groupBox_Identify.Location = new System.Drawing.Point(8, 135);
			this.groupBox_Identify.Name = "groupBox_Identify";
			this.groupBox_Identify.Size = new System.Drawing.Size(558, 30);
			this.groupBox_Identify.TabIndex = 4;
			this.groupBox_Identify.TabStop = false;
			this.groupBox_Identify.Text = "IDS_Identify";
			// 
			// groupBox_Addresses
			// 
			this.groupBox_Addresses.Controls.Add(this.gridControl1);
			this.groupBox_Addresses.Location = new System.Drawing.Point(8, 170);
			this.groupBox_Addresses.Name = "groupBox_Addresses";
			this.groupBox_Addresses.Size = new System.Drawing.Size(558, 167);
			this.groupBox_Addresses.TabIndex = 5;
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
			this.gridControl1.GridEvent += new Common.Controls.GridControl.GridEventHandler(this.GridControl1_GridEvent);
			// 
			// AddressingWizard
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.groupBox_Addresses);
			this.Controls.Add(this.groupBox_Identify);
			this.Controls.Add(this.groupBoxAddressing);
			this.Name = "AddressingWizard";
			this.Size = new System.Drawing.Size(573, 344);
			this.Load += new System.EventHandler(this.AddressingWizard_Load);
			this.groupBoxAddressing.ResumeLayout(false);
			this.groupBoxOptionsAddressing.ResumeLayout(false);
			this.groupBoxOptionsAddressing.PerformLayout();
			this.groupBox_Identify.ResumeLayout(false);
			this.groupBox_Identify.PerformLayout();
			this.groupBox_Addresses.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
