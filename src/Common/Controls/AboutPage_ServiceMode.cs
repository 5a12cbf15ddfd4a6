/*
 * Shows the session's access level on a tab of the About form: a title label above a label that
 * holds GlobalAccessValue.Access as text. RefreshAccessLevel fills both labels from the resources
 * and that global value, and it may be called again whenever the level changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// Shows the access level of this session (GlobalAccessValue.Access). It only shows it: the
	/// page changes no right.
	/// </summary>
	public class AboutPage_ServiceMode : AboutPage_Base
	{
		private readonly Label label_AccessLevelTitle = new Label();
		private readonly Label label_AccessLevel = new Label();

		public AboutPage_ServiceMode()
		{
			label_AccessLevelTitle.Location = new Point(12, 12);
			label_AccessLevelTitle.AutoSize = true;
			label_AccessLevel.Location = new Point(12, 36);
			label_AccessLevel.AutoSize = true;
			Controls.Add(label_AccessLevelTitle);
			Controls.Add(label_AccessLevel);
			Text = GetTabText();
			RefreshAccessLevel();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Read again on load, so a level changed after construction is shown.
			RefreshAccessLevel();
		}

		public void RefreshAccessLevel()
		{
			label_AccessLevelTitle.Text = Resource.GetString("IDS_ActualAccessLevel");
			label_AccessLevel.Text = GlobalAccessValue.Access.ToString();
		}

		public override string GetTabText()
		{
			return Resource.GetString("IDS_ServiceMode");
		}
	}
}
