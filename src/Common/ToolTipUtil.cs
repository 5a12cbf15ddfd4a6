using System.Windows.Forms;

namespace Common
{
	public static class ToolTipUtil
	{
		/// <summary>
		/// Shows text as the tool tip of control, kept up for autoPopDelay milliseconds.
		/// </summary>
		public static void SetToolTip(ToolTip toolTip, Control control, int autoPopDelay, string text)
		{
			if (toolTip == null || control == null)
			{
				return;
			}
			toolTip.AutoPopDelay = autoPopDelay;
			toolTip.SetToolTip(control, text);
		}
	}
}
