/*
 * Seven check boxes in Monday-to-Sunday order collect a set of weekdays for a drop-down editor,
 * and each day property reads or writes one box by its fixed index in the days array. OK and
 * Cancel both go through Close, which first records which button was pressed and then asks the
 * editor service in _wfes to close the drop-down. DialogResult stays None until one of the two
 * buttons is clicked, so a drop-down closed any other way reports neither OK nor Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace PropertyGridEx
{
	/// <summary>
	/// The drop-down of UIWeekDayEditor: one check box per weekday, OK and Cancel. DialogResult
	/// tells which button closed it.
	/// </summary>
	public class frmWeekDay : UserControl
	{
		/// <summary>
		/// The editor service that shows this drop-down; OK and Cancel close it through it.
		/// </summary>
		public IWindowsFormsEditorService _wfes;

		/// <summary>
		/// Index 0 is Monday and index 6 is Sunday, matching the day properties below; this is not
		/// the DayOfWeek order, where Sunday is 0.
		/// </summary>
		private CheckBox[] days = new CheckBox[7];
		private Button buttonOk;
		private Button buttonCancel;
		private DialogResult dialogResult = DialogResult.None;

		public frmWeekDay()
		{
			// The labels come from the current UI culture, so the day names are localized, while
			// the OK and Cancel texts stay fixed.
			string[] names = System.Globalization.CultureInfo.CurrentUICulture.DateTimeFormat.DayNames;
			this.SuspendLayout();
			for (int i = 0; i < 7; i++)
			{
				// For example, i = 0 gets names[1] (Monday) and i = 6 gets names[7 % 7] = names[0]
				// (Sunday).
				days[i] = new CheckBox();
				// Monday first; DayNames starts with Sunday.
				days[i].Text = names[(i + 1) % 7];
				// The rows are 22 px apart from y = 4, so the last box spans y 136 to 156, just
				// above the buttons at y 160.
				days[i].Location = new Point(4, 4 + i * 22);
				days[i].Size = new Size(130, 20);
				this.Controls.Add(days[i]);
			}
			this.buttonOk = new Button();
			this.buttonOk.Text = "OK";
			this.buttonOk.Location = new Point(4, 160);
			this.buttonOk.Size = new Size(60, 23);
			this.buttonOk.Click += new EventHandler(this.buttonOk_Click);
			this.buttonCancel = new Button();
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Location = new Point(70, 160);
			this.buttonCancel.Size = new Size(60, 23);
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.Controls.Add(this.buttonOk);
			this.Controls.Add(this.buttonCancel);
			this.Size = new Size(138, 188);
			this.ResumeLayout(false);
		}

		public DialogResult DialogResult
		{
			get { return dialogResult; }
		}

		public bool Monday { get { return days[0].Checked; } set { days[0].Checked = value; } }
		public bool Tuesday { get { return days[1].Checked; } set { days[1].Checked = value; } }
		public bool Wednesday { get { return days[2].Checked; } set { days[2].Checked = value; } }
		public bool Thursday { get { return days[3].Checked; } set { days[3].Checked = value; } }
		public bool Friday { get { return days[4].Checked; } set { days[4].Checked = value; } }
		public bool Saturday { get { return days[5].Checked; } set { days[5].Checked = value; } }
		public bool Sunday { get { return days[6].Checked; } set { days[6].Checked = value; } }

		/// <summary>
		/// The result is stored before closing, so DialogResult already holds it once the drop-down
		/// is gone; without _wfes only the result is recorded.
		/// </summary>
		private void Close(DialogResult result)
		{
			dialogResult = result;
			if (_wfes != null)
				_wfes.CloseDropDown();
		}

		private void buttonOk_Click(object sender, EventArgs e)
		{
			Close(DialogResult.OK);
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			Close(DialogResult.Cancel);
		}
	}
}
