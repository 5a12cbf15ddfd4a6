using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Forms
{
	/// <summary>
	/// Tells the user that this build is a test version. With an ExpireDate that has passed, the
	/// version has expired: OK is disabled and the dialog can only be cancelled.
	/// </summary>
	public class frmVersionBeta : Form
	{
		private readonly Label label_Message = new Label();
		private readonly Button button_OK = new Button();
		private readonly Button button_Cancel = new Button();
		private DateTime? expireDate;

		public frmVersionBeta()
		{
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(400, 140);

			label_Message.Location = new Point(12, 12);
			label_Message.Size = new Size(376, 80);

			button_OK.Text = Resource.GetString("IDS_OK");
			button_OK.DialogResult = DialogResult.OK;
			button_OK.Location = new Point(232, 104);
			button_Cancel.Text = Resource.GetString("IDS_Cancel");
			button_Cancel.DialogResult = DialogResult.Cancel;
			button_Cancel.Location = new Point(313, 104);

			Controls.Add(label_Message);
			Controls.Add(button_OK);
			Controls.Add(button_Cancel);
			AcceptButton = button_OK;
			CancelButton = button_Cancel;
			UpdateMessage();
		}

		/// <summary>
		/// The day the version expires; null when it does not expire.
		/// </summary>
		public DateTime? ExpireDate
		{
			get { return expireDate; }
			set { expireDate = value; UpdateMessage(); }
		}

		public bool IsExpired
		{
			get { return expireDate != null && DateTime.Now.Date >= expireDate.Value.Date; }
		}

		private void UpdateMessage()
		{
			string text = "This is a test version and not released for productive use.";
			if (expireDate != null)
			{
				text += IsExpired
					? "\r\nThis version expired on " + expireDate.Value.ToShortDateString() + "."
					: "\r\nThis version expires on " + expireDate.Value.ToShortDateString() + ".";
			}
			label_Message.Text = text;
			button_OK.Enabled = !IsExpired;
			AcceptButton = IsExpired ? null : button_OK;
		}
	}
}
