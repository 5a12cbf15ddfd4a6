using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace PropertyGridEx
{
	/// <summary>
	/// The drop-down of UIWaitTimeEditor: a number box for a wait time (0..MaxValue) and an OK
	/// button that closes the drop-down.
	/// </summary>
	public class frmWaitTime : UserControl
	{
		/// <summary>
		/// The editor service that shows this drop-down; OK closes it through it.
		/// </summary>
		public IWindowsFormsEditorService _wfes;

		private NumericUpDown numericWait;
		private Button buttonOk;

		public frmWaitTime()
		{
			this.numericWait = new NumericUpDown();
			this.buttonOk = new Button();
			this.SuspendLayout();
			this.numericWait.Location = new Point(4, 4);
			this.numericWait.Size = new Size(90, 20);
			this.numericWait.Maximum = 65535;
			this.numericWait.Name = "numericWait";
			this.numericWait.KeyDown += new KeyEventHandler(this.numericWait_KeyDown);
			this.buttonOk.Location = new Point(98, 3);
			this.buttonOk.Size = new Size(40, 22);
			this.buttonOk.Text = "OK";
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			this.Controls.Add(this.numericWait);
			this.Controls.Add(this.buttonOk);
			this.Size = new Size(142, 29);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The largest wait time offered.
		/// </summary>
		public int MaxValue
		{
			get { return (int)numericWait.Maximum; }
			set
			{
				numericWait.Maximum = Math.Max(0, value);
			}
		}

		/// <summary>
		/// The wait time; values outside 0..MaxValue are limited to it.
		/// </summary>
		public int WaitValue
		{
			get { return (int)numericWait.Value; }
			set { numericWait.Value = Math.Max(numericWait.Minimum, Math.Min(numericWait.Maximum, value)); }
		}

		private void Close()
		{
			if (_wfes != null)
				_wfes.CloseDropDown();
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void numericWait_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
				Close();
		}
	}
}
