/*
 * Dialog with one counter (0 to 64) per gear kind, laid out in rows 28 pixels apart. OK passes the
 * seven counts, in kind order, to DaliUnitSimulator.MakeControlGear for the unit given through
 * SetData.
 */
using System;
using System.Windows.Forms;

using DaliCommunication;
using DaliControlGear;

namespace DaliWizard.Forms
{
	/// <summary>
	/// Test tool of the main window: fills the current unit with simulated control gear through
	/// DaliUnitSimulator, one count per kind (plain, TW, RGB, RGBW, TW+RGB, TW+RGBW, PMD).
	/// </summary>
	public class MakeTestDaliDevicesForm : Form
	{
		private static readonly string[] kinds = { "Normal", "TW", "RGB", "RGBW", "TW + RGB", "TW + RGBW", "PMD" };

		/// <summary>
		/// Index i of this array matches kinds[i] and the i-th count argument in MakeDevices.
		/// </summary>
		private NumericUpDown[] counts = new NumericUpDown[kinds.Length];
		private Button buttonOk;
		private Button buttonCancel;
		private DaliUnit_BaseExtended daliUnit;

		public MakeTestDaliDevicesForm()
		{
			this.InitializeComponent();
		}

		public void SetData(DaliUnit_BaseExtended parDaliUnit)
		{
			this.daliUnit = parDaliUnit;
		}

		/// <summary>
		/// Number of gear to make of kind i (index into the order above).
		/// </summary>
		public void SetCount(int kind, byte count)
		{
			// A count above the counter's Maximum of 64 makes NumericUpDown throw
			// ArgumentOutOfRangeException.
			this.counts[kind].Value = count;
		}

		/// <summary>
		/// Makes the gear; true when at least one was made.
		/// </summary>
		public bool MakeDevices()
		{
			DaliUnitSimulator simulator = new DaliUnitSimulator();
			return simulator.MakeControlGear(this.daliUnit,
				(byte)this.counts[0].Value, (byte)this.counts[1].Value, (byte)this.counts[2].Value, (byte)this.counts[3].Value,
				(byte)this.counts[4].Value, (byte)this.counts[5].Value, (byte)this.counts[6].Value);
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			// The dialog closes with OK whether or not any gear was made.
			this.MakeDevices();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			for (int i = 0; i < kinds.Length; i++)
			{
				Label label = new Label();
				label.AutoSize = true;
				label.Location = new System.Drawing.Point(12, 15 + i * 28);
				label.Text = kinds[i];
				this.Controls.Add(label);

				this.counts[i] = new NumericUpDown();
				this.counts[i].Location = new System.Drawing.Point(120, 12 + i * 28);
				this.counts[i].Maximum = 64;
				this.counts[i].Name = "numericUpDown" + i;
				this.counts[i].Size = new System.Drawing.Size(60, 20);
				this.Controls.Add(this.counts[i]);
			}
			this.buttonOk = new Button();
			this.buttonOk.Location = new System.Drawing.Point(12, 20 + kinds.Length * 28);
			this.buttonOk.Name = "buttonOk";
			this.buttonOk.Text = "OK";
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			this.buttonCancel = new Button();
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(105, 20 + kinds.Length * 28);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancel";
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.AcceptButton = this.buttonOk;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(200, 60 + kinds.Length * 28);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MakeTestDaliDevicesForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Test devices";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
