namespace Common.Controls
{
	/// <summary>
	/// The tab control of the device type screens, with its own page type.
	/// </summary>
	public class TabControlM : System.Windows.Forms.TabControl
	{
		/// <summary>
		/// A page of a TabControlM.
		/// </summary>
		public class TabPage : System.Windows.Forms.TabPage
		{
		}
	}
}
