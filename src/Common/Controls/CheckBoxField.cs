using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A CheckBox that shows one bit of the selected elements and whose state can be set from
	/// any thread. Each *Save setter hands the work to the thread that owns the control's handle.
	/// </summary>
	public class CheckBoxField : CheckBox
	{
		private delegate void TypeDlgFlag(bool flag);
		private delegate void TypeDlgCheckState(System.Windows.Forms.CheckState state);

		public bool CheckedSave
		{
			get { return this.Checked; }
			set
			{
				if (this.InvokeRequired)
					this.Invoke(new TypeDlgFlag(DlgChecked), new object[] { value });
				else
					this.Checked = value;
			}
		}
		private void DlgChecked(bool flag)
		{
			this.Checked = flag;
		}

		public System.Windows.Forms.CheckState CheckStateSave
		{
			get { return this.CheckState; }
			set
			{
				if (this.InvokeRequired)
					this.Invoke(new TypeDlgCheckState(DlgCheckState), new object[] { value });
				else
					this.CheckState = value;
			}
		}
		private void DlgCheckState(System.Windows.Forms.CheckState state)
		{
			this.CheckState = state;
		}

		public bool EnabledSave
		{
			get { return this.Enabled; }
			set
			{
				if (this.InvokeRequired)
					this.Invoke(new TypeDlgFlag(DlgEnabled), new object[] { value });
				else
					this.Enabled = value;
			}
		}
		private void DlgEnabled(bool flag)
		{
			this.Enabled = flag;
		}

		/// <summary>
		/// Shows one bit of a bitmap value range (wertMin: bits set in every element, wertMax:
		/// bits set in any): set in all checks the box, in none clears it, in some shows it
		/// indeterminate. No valid data clears it.
		/// </summary>
		public void SetField(ValueRange valueRange, byte bit)
		{
			System.Windows.Forms.CheckState newState = System.Windows.Forms.CheckState.Unchecked;
			if ((valueRange != null) && ((valueRange.State == ValueRange.TypeValueRangeState.Value) ||
				(valueRange.State == ValueRange.TypeValueRangeState.Range)))
			{
				uint mask = 1u << bit;
				if ((valueRange.wertMin & mask) != 0)
					newState = System.Windows.Forms.CheckState.Checked;
				else if ((valueRange.wertMax & mask) != 0)
					newState = System.Windows.Forms.CheckState.Indeterminate;
			}
			CheckStateSave = newState;
		}
	}
}
