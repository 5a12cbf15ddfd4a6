using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A ProgressControl as an item of a ToolStrip or StatusStrip.
	/// </summary>
	public class ToolStripProgressControl : ToolStripControlHost
	{
		public ToolStripProgressControl()
			: base(new ProgressControl())
		{
			this.ProgressControl.HideCancelButton = true;
		}

		public ProgressControl ProgressControl
		{
			get { return (ProgressControl)this.Control; }
		}
	}
}
