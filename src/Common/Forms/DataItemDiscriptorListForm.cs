using System.Drawing;
using System.Windows.Forms;

namespace Common.Forms
{
	/// <summary>
	/// A dialog to choose data items (the report columns) from a full list; the chosen items
	/// are written into the selected list given, in place. An item of the special list gives
	/// the text shown for the item of its name. OK is only possible with at least one item.
	/// </summary>
	public class DataItemDiscriptorListForm : Form
	{
		private Common.Controls.DataItemDescriptorListControl listControl;
		private Button buttonOk;
		private Button buttonCancel;
		private DataItemDiscriptorList selectedItems;
		private DataItemDiscriptorList workItems;

		public DataItemDiscriptorListForm(DataItemDiscriptorList fullItems, DataItemDiscriptorList selectedItems, DataItemDiscriptorList specialItems)
		{
			this.selectedItems = selectedItems;
			// The dialog works on a copy, so Cancel leaves the selected list as it was.
			this.workItems = (selectedItems == null) ? new DataItemDiscriptorList() : (DataItemDiscriptorList)selectedItems.CloneDataItemDiscriptorList();

			this.listControl = new Common.Controls.DataItemDescriptorListControl();
			this.buttonOk = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			this.listControl.Dock = DockStyle.Fill;
			this.listControl.AvailableItemsEvent += new Common.Controls.DataItemDescriptorListControl.AvailableItemsEventHandler(this.listControl_AvailableItemsEvent);
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.Dock = DockStyle.Bottom;
			buttons.FlowDirection = FlowDirection.RightToLeft;
			buttons.Height = 32;
			this.buttonCancel.Text = Resource.GetString("IDS_Cancel");
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonOk.Text = Resource.GetString("IDS_OK");
			this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
			buttons.Controls.Add(this.buttonCancel);
			buttons.Controls.Add(this.buttonOk);
			this.Controls.Add(this.listControl);
			this.Controls.Add(buttons);
			this.AcceptButton = this.buttonOk;
			this.CancelButton = this.buttonCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(520, 360);
			this.ResumeLayout(false);

			this.listControl.SetLists(fullItems, workItems, specialItems);
			this.listControl.UpdateLists();
		}

		private void listControl_AvailableItemsEvent(bool buttonOK)
		{
			buttonOk.Enabled = buttonOK;
		}

		private void buttonOk_Click(object sender, System.EventArgs e)
		{
			if (selectedItems != null)
			{
				selectedItems.Clear();
				selectedItems.AddList(workItems);
			}
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
