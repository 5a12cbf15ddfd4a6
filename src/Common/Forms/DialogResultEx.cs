namespace Common.Forms
{
	/// <summary>
	/// A DialogResult of MessageBoxCheckable together with the state of its check box: the value
	/// is the DialogResult, plus Checked (4096) when the box was ticked.
	/// </summary>
	public enum DialogResultEx
	{
		None = System.Windows.Forms.DialogResult.None,
		OK = System.Windows.Forms.DialogResult.OK,
		Cancel = System.Windows.Forms.DialogResult.Cancel,
		Abort = System.Windows.Forms.DialogResult.Abort,
		Retry = System.Windows.Forms.DialogResult.Retry,
		Ignore = System.Windows.Forms.DialogResult.Ignore,
		Yes = System.Windows.Forms.DialogResult.Yes,
		No = System.Windows.Forms.DialogResult.No,
		Checked = 4096,
		OK_Checked = OK | Checked,
		Cancel_Checked = Cancel | Checked,
		Abort_Checked = Abort | Checked,
		Retry_Checked = Retry | Checked,
		Ignore_Checked = Ignore | Checked,
		Yes_Checked = Yes | Checked,
		No_Checked = No | Checked
	}
}
