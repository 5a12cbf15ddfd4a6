using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// Base of the pages of AboutForm: each page is shown on its own tab, titled by GetTabText.
	/// </summary>
	public class AboutPage_Base : UserControl
	{
		/// <summary>
		/// The title of the page's tab.
		/// </summary>
		public virtual string GetTabText()
		{
			return Text;
		}

		/// <summary>
		/// Takes the page's tab out of the form (e.g. when its document is missing).
		/// </summary>
		public void RemovePage()
		{
			TabPage tabPage = Parent as TabPage;
			if (tabPage != null && tabPage.Parent is TabControl)
			{
				((TabControl)tabPage.Parent).TabPages.Remove(tabPage);
			}
		}

		/// <summary>
		/// The form that shows the page; null while it is shown nowhere.
		/// </summary>
		public Form GetParentForm()
		{
			return FindForm();
		}
	}
}
