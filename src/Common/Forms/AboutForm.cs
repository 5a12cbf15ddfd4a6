/*
 * Builds a fixed dialog whose tab control fills everything except a bottom strip that holds one
 * close button. AddPage wraps each page in a new tab and keeps that tab's caption in step with the
 * page's Text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common.Controls;

namespace Common.Forms
{
	/// <summary>
	/// The About box: one tab per added page, in the order added.
	/// </summary>
	public class AboutForm : Form
	{
		private readonly TabControl tabControl = new TabControl();
		private readonly Button button_Close = new Button();

		public AboutForm()
		{
			Text = Resource.GetString("IDS_About");
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = false;
			MaximizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(640, 480);

			button_Close.Text = Resource.GetString("IDS_OK");
			button_Close.DialogResult = DialogResult.OK;
			button_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			// 87 and 33 place the button at the bottom-right corner; its anchor keeps it there
			// when the form is resized.
			button_Close.Location = new Point(ClientSize.Width - 87, ClientSize.Height - 33);

			tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			tabControl.Location = new Point(6, 6);
			// This leaves a 6-pixel margin on each side and 45 pixels at the bottom for the
			// button.
			tabControl.Size = new Size(ClientSize.Width - 12, ClientSize.Height - 45);

			Controls.Add(tabControl);
			Controls.Add(button_Close);
			// The same button handles both Enter and Esc, and either one closes the dialog with
			// OK.
			AcceptButton = button_Close;
			CancelButton = button_Close;
		}

		public void AddPage(AboutPage_Base page)
		{
			if (page == null)
			{
				return;
			}
			// The tab starts with GetTabText; an empty page Text never replaces it.
			TabPage tabPage = new TabPage(page.GetTabText());
			page.Dock = DockStyle.Fill;
			// A page sets its Text to its tab text when it loads.
			page.TextChanged += delegate { if (page.Text.Length != 0) tabPage.Text = page.Text; };
			tabPage.Controls.Add(page);
			tabControl.TabPages.Add(tabPage);
		}
	}
}
