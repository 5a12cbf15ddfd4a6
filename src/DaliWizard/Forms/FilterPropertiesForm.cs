/*
 * A dialog for choosing which data columns to show and for editing a spy filter. The caller passes
 * the full and selected column lists to SetColumnLists, which saves a copy of the selection; the
 * column control then works on the caller's selected list itself. Ok reads the filter back from
 * its control and records an OK result. Cancel, or any other way of closing, refills the selected
 * list from the saved copy, so the caller only sees column changes after Ok.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DaliCommunication;
using Common;
using Common.Controls;
using DaliWizard.Controls;

namespace DaliWizard.Forms
{
	public class FilterPropertiesForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl FilterDialogTabControl;
		private System.Windows.Forms.TabPage tabPage1;
		private Common.Controls.DataItemDescriptorListControl dataItemDescriptorListControlColumns;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.Button ButtonOkay;
		private System.Windows.Forms.Button ButtonCancel;
		private DaliWizard.Controls.SpyFilterControl spyFilterControl;
		private DaliWizard.Controls.SpyFilterControl spyFilterSelectControl;

		/// <summary>
		/// These are the caller's own list objects, not copies. They stay null until SetColumnLists
		/// is called.
		/// </summary>
		private DataItemDiscriptorList	allItems=null;
		private DataItemDiscriptorList	selectedItems=null;

		private bool	startCounting=false;
		private	bool	syrovioSpecific=false;

// window maintenance stuff
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			DaliCommunication.DaliSpyFilter daliSpyFilter1 = new DaliCommunication.DaliSpyFilter();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPropertiesForm));
			DaliCommunication.DaliSpyFilter daliSpyFilter2 = new DaliCommunication.DaliSpyFilter();
			this.FilterDialogTabControl = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.dataItemDescriptorListControlColumns = new Common.Controls.DataItemDescriptorListControl();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.spyFilterSelectControl = new DaliWizard.Controls.SpyFilterControl();
			this.spyFilterControl = new DaliWizard.Controls.SpyFilterControl();
			this.ButtonOkay = new System.Windows.Forms.Button();
			this.ButtonCancel = new System.Windows.Forms.Button();
			this.FilterDialogTabControl.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.SuspendLayout();
			// 
			// FilterDialogTabControl
			// 
			this.FilterDialogTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.FilterDialogTabControl.Controls.Add(this.tabPage1);
			this.FilterDialogTabControl.Controls.Add(this.tabPage2);
			this.FilterDialogTabControl.Location = new System.Drawing.Point(0, 0);
			this.FilterDialogTabControl.Name = "FilterDialogTabControl";
			this.FilterDialogTabControl.SelectedIndex = 0;
			this.FilterDialogTabControl.Size = new System.Drawing.Size(705, 430);
			this.FilterDialogTabControl.TabIndex = 1;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage1.Controls.Add(this.dataItemDescriptorListControlColumns);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(697, 404);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "IDS_Columns";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// dataItemDescriptorListControlColumns
			// 
			this.dataItemDescriptorListControlColumns.AllItems = null;
			this.dataItemDescriptorListControlColumns.AutoScroll = true;
			this.dataItemDescriptorListControlColumns.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dataItemDescriptorListControlColumns.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataItemDescriptorListControlColumns.Location = new System.Drawing.Point(3, 3);
			this.dataItemDescriptorListControlColumns.Name = "dataItemDescriptorListControlColumns";
			this.dataItemDescriptorListControlColumns.SelectedItems = null;
			this.dataItemDescriptorListControlColumns.Size = new System.Drawing.Size(691, 398);
			this.dataItemDescriptorListControlColumns.TabIndex = 0;
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
			this.tabPage2.Controls.Add(this.spyFilterSelectControl);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(697, 404);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "IDS_Filter";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// spyFilterSelectControl
			// 
			this.spyFilterSelectControl.BackColor = System.Drawing.Color.Transparent;
			this.spyFilterSelectControl.Dock = System.Windows.Forms.DockStyle.Fill;
			daliSpyFilter1.Broadcast = false;
			daliSpyFilter1.Command = ((System.Collections.ArrayList)(resources.GetObject("daliSpyFilter1.Command")));
			daliSpyFilter1.FilterAddressByte = false;
			daliSpyFilter1.FilterCommand = false;
			daliSpyFilter1.FilterReply = DaliCommunication.DaliSpyFilter.DaliSpyFilterReply.Disabled;
			daliSpyFilter1.FilterReplyValue = ((byte)(0));
			daliSpyFilter1.Special = false;
			this.spyFilterSelectControl.Filter = daliSpyFilter1;
			this.spyFilterSelectControl.Location = new System.Drawing.Point(3, 3);
			this.spyFilterSelectControl.Name = "spyFilterSelectControl";
			this.spyFilterSelectControl.SyrovioSpecific = false;
			this.spyFilterSelectControl.Size = new System.Drawing.Size(691, 398);
			this.spyFilterSelectControl.TabIndex = 0;
			// 
			// spyFilterControl
			// 
			this.spyFilterControl.AutoScroll = true;
			this.spyFilterControl.BackColor = System.Drawing.Color.Transparent;
			this.spyFilterControl.Dock = System.Windows.Forms.DockStyle.Fill;
			daliSpyFilter2.Broadcast = false;
			daliSpyFilter2.Command = ((System.Collections.ArrayList)(resources.GetObject("daliSpyFilter2.Command")));
			daliSpyFilter2.FilterAddressByte = false;
			daliSpyFilter2.FilterCommand = false;
			daliSpyFilter2.FilterReply = DaliCommunication.DaliSpyFilter.DaliSpyFilterReply.Disabled;
			daliSpyFilter2.FilterReplyValue = ((byte)(0));
			daliSpyFilter2.Special = false;
			this.spyFilterControl.Filter = daliSpyFilter2;
			this.spyFilterControl.Location = new System.Drawing.Point(3, 3);
			this.spyFilterControl.Name = "spyFilterControl";
			this.spyFilterControl.SyrovioSpecific = false;
			this.spyFilterControl.Size = new System.Drawing.Size(691, 398);
			this.spyFilterControl.TabIndex = 0;
			// 
			// ButtonOkay
			// 
			this.ButtonOkay.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.ButtonOkay.Location = new System.Drawing.Point(220, 440);
			this.ButtonOkay.Name = "ButtonOkay";
			this.ButtonOkay.Size = new System.Drawing.Size(75, 23);
			this.ButtonOkay.TabIndex = 2;
			this.ButtonOkay.Text = "IDS_OK";
			this.ButtonOkay.UseVisualStyleBackColor = true;
			this.ButtonOkay.Click += new System.EventHandler(this.ButtonOkay_Click);
			// 
			// ButtonCancel
			// 
			this.ButtonCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.ButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.ButtonCancel.Location = new System.Drawing.Point(410, 440);
			this.ButtonCancel.Name = "ButtonCancel";
			this.ButtonCancel.Size = new System.Drawing.Size(75, 23);
			this.ButtonCancel.TabIndex = 3;
			this.ButtonCancel.Text = "IDS_Cancel";
			this.ButtonCancel.UseVisualStyleBackColor = true;
			this.ButtonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
			// 
			// FilterPropertiesForm
			// 
			this.AcceptButton = this.ButtonOkay;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.ButtonCancel;
			this.ClientSize = new System.Drawing.Size(704, 466);
			this.Controls.Add(this.ButtonCancel);
			this.Controls.Add(this.ButtonOkay);
			this.Controls.Add(this.FilterDialogTabControl);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(712, 500);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(20, 34);
			this.Name = "FilterPropertiesForm";
			this.Text = "IDS_SpyOptions";
			this.FilterDialogTabControl.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// A snapshot of the selected items, taken in SetColumnLists and used to undo column edits
		/// when the dialog is not confirmed.
		/// </summary>
		private DataItemDiscriptorList	backupItems=new DataItemDiscriptorList();
		/// <summary>
		/// Starts as Cancel, so any close that does not go through Ok counts as not confirmed.
		/// </summary>
		private DialogResult			Result=DialogResult.Cancel;

		public FilterPropertiesForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// get Visual language
			ResourceHelper.RecurseThroughText(this);


			// connect to the event
			dataItemDescriptorListControlColumns.AvailableItemsEvent+=new DataItemDescriptorListControl.AvailableItemsEventHandler(HandleAvailableItemsEvent);
		}

		/// <summary>
		/// The column control raises this to say whether Ok should be usable, and the Ok button is
		/// enabled to match.
		/// </summary>
		public void HandleAvailableItemsEvent(bool buttonOK)
		{
			if(buttonOK==true)
			{
				ButtonOkay.Enabled=true;
			}
			else
			{
				ButtonOkay.Enabled=false;
			}
		}

		// return selected items
		public DataItemDiscriptorList SelectedItems
		{
			get
			{
				return dataItemDescriptorListControlColumns.SelectedItems;
			}
		}

		/// <summary>
		/// Returns the form's own Result field, not the base Form value.
		/// </summary>
		public DialogResult DialogResult
		{
			get
			{
				return Result;
			}
		}

		/// 
		/// returns the dali spy filter (for filter tab)
		/// 
		public DaliSpyFilter SpyFilter
		{
			get
			{
				return spyFilterSelectControl.Filter;
			}
			set
			{
				// first initiailze the value to turn off change messages
				spyFilterSelectControl.FilterInit();

				// now it we can send the change event
				spyFilterSelectControl.Filter=value;
			}
		}

		/// 
		/// sets the start counting pass-through flag
		/// 
		public bool StartCounting
		{
			get
			{
				return startCounting;
			}
			set
			{
				startCounting=value;
				// Passed on to the filter control as well, so the control and the getter stay in
				// step.
				spyFilterSelectControl.StartCounting=value;
			}
		}

		/// 
		/// sets the syrovio control filter dialog
		/// 
		public bool SyrovioSpecific
		{
			get
			{
				return syrovioSpecific;
			}
			set
			{
				syrovioSpecific=value;
				spyFilterSelectControl.SyrovioSpecific=value;
			}
		}
		/// 
		/// updates the dali spy column lists
		/// 
		private void UpdateColumnLists()
		{
			// SetLists hands over the references first. UpdateLists then refreshes the display
			// from those lists.
			dataItemDescriptorListControlColumns.SetLists(allItems,selectedItems);
			dataItemDescriptorListControlColumns.UpdateLists();
		}

		private void ButtonOkay_Click(object sender, System.EventArgs e)
		{
			// recover the filter from the dialog
			spyFilterSelectControl.RecoverFilter();
			// Result must be set before Close, so that OnFormClosing sees OK and keeps the user's
			// column edits.
			Result=DialogResult.OK;
			Close();
		}

		/// 
		/// sets the current column list
		/// 
		public void SetColumnLists(DataItemDiscriptorList allItems, DataItemDiscriptorList selectedItems)
		{
			// save pointers to the list
			this.allItems=allItems;
			this.selectedItems=selectedItems;

			// clear out backup list
			backupItems.Clear();
			
			// copy current list to lists
			foreach(DataItemDiscriptor disc in selectedItems.list)
			{
				backupItems.AddItem(disc);
			}
			UpdateColumnLists();
		}

		/// 
		/// reset old current column list
		/// 
		private void ButtonCancel_Click(object sender, System.EventArgs e)
		{
			// copy current list to lists
			selectedItems.Clear();
			// Adds back every item from the snapshot, so the caller's list matches what it held
			// when the dialog opened.
			foreach(DataItemDiscriptor disc in backupItems.list)
			{
				selectedItems.AddItem(disc);
			}
			Result=DialogResult.Cancel;
			Close();
		}

		/// 
		/// reset old current column list when closed any way other than Ok
		/// 
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Handles closes that skip both buttons, such as the window's close box. After a
			// Cancel click the same restore runs again from the same snapshot, which gives the
			// same list. The null check covers a dialog closed before SetColumnLists was ever
			// called.
			if(Result!=DialogResult.OK && selectedItems!=null)
			{
				selectedItems.Clear();
				foreach(DataItemDiscriptor disc in backupItems.list)
				{
					selectedItems.AddItem(disc);
				}
			}
			base.OnFormClosing(e);
		}
	}
}
