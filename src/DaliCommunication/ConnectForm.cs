/*
 * Shows a modal list of units. The caller sets useUnitCenter before showing the dialog and reads
 * indexList after it returns OK. OK and a double-click both go through Choose.
 */
using System;
using System.Windows.Forms;

namespace DaliCommunication
{
	/// <summary>
	/// Lists the units of DaliUnitCenter.daliUnitContainer; indexList is the one chosen, -1 when
	/// the dialog was cancelled.
	/// </summary>
	public class ConnectForm : Form
	{
		public bool useUnitCenter;
		public int indexList = -1;
		private ListBox listBox;
		private Button buttonOk;
		private Button buttonCancel;

		public ConnectForm()
		{
			Text = "Connect";
			StartPosition = FormStartPosition.CenterParent;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MinimizeBox = false;
			MaximizeBox = false;
			ClientSize = new System.Drawing.Size(360, 200);

			listBox = new ListBox();
			listBox.SetBounds(10, 10, 340, 140);
			listBox.DoubleClick += delegate { Choose(); };
			buttonOk = new Button();
			buttonOk.Text = Common.Resource.GetString("IDS_OK");
			buttonOk.SetBounds(190, 160, 75, 28);
			buttonOk.Click += delegate { Choose(); };
			buttonCancel = new Button();
			buttonCancel.Text = Common.Resource.GetString("IDS_Cancel");
			buttonCancel.SetBounds(275, 160, 75, 28);
			// Cancel closes through DialogResult alone, leaving indexList at -1.
			buttonCancel.DialogResult = DialogResult.Cancel;
			Controls.Add(listBox);
			Controls.Add(buttonOk);
			Controls.Add(buttonCancel);
			AcceptButton = buttonOk;
			CancelButton = buttonCancel;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			listBox.Items.Clear();
			// Without useUnitCenter the list stays empty, so OK is disabled.
			if (useUnitCenter)
			{
				for (int i = 0; i < DaliUnitCenter.daliUnitContainer.Count; i++)
				{
					listBox.Items.Add(DaliUnitCenter.daliUnitContainer.GetElement(i).ToString());
				}
			}
			// Preselecting the first entry lets Enter confirm at once.
			if (listBox.Items.Count > 0)
				listBox.SelectedIndex = 0;
			buttonOk.Enabled = listBox.Items.Count > 0;
		}

		private void Choose()
		{
			// Double-clicking with nothing selected gives -1, which is ignored.
			if (listBox.SelectedIndex < 0)
				return;
			indexList = listBox.SelectedIndex;
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
