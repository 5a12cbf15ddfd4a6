/*
 * Makes four Label properties settable from a thread other than the one owning the handle. Each
 * setter uses Invoke when InvokeRequired, which blocks the caller until the owning thread has run
 * the matching Dlg method, and otherwise sets the property directly. The getters read straight
 * from the control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A Label whose Text, BackColor, Enabled and Visible can be set from any thread. Each
	/// setter hands the work to the thread that owns the control's handle.
	/// </summary>
	public class LabelControl : Label
	{
		private delegate void TypeDlgText(string text);
		private delegate void TypeDlgColor(Color color);
		private delegate void TypeDlgFlag(bool flag);

		public override string Text
		{
			get { return base.Text; }
			set
			{
				if (this.InvokeRequired)
					this.Invoke(new TypeDlgText(DlgText), new object[] { value });
				else
					base.Text = value;
			}
		}
		/// <summary>
		/// Target of the Invoke in Text; it sets base.Text so the overriding setter is not entered
		/// again.
		/// </summary>
		private void DlgText(string text)
		{
			base.Text = text;
		}

		public Color SaveBackColor
		{
			get { return this.BackColor; }
			set
			{
				if (this.InvokeRequired)
					this.Invoke(new TypeDlgColor(DlgBackColor), new object[] { value });
				else
					this.BackColor = value;
			}
		}
		private void DlgBackColor(Color color)
		{
			this.BackColor = color;
		}

		public bool SaveEnabled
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

		public bool SaveVisible
		{
			get { return this.Visible; }
			set
			{
				if (this.InvokeRequired)
					this.Invoke(new TypeDlgFlag(DlgVisible), new object[] { value });
				else
					this.Visible = value;
			}
		}
		private void DlgVisible(bool flag)
		{
			this.Visible = flag;
		}
	}
}
