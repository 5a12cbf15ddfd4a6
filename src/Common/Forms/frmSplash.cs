using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Forms
{
	/// <summary>
	/// The splash screen SplashScreen shows while the program starts: title, a progress label and
	/// an icon. It runs its own message loop on SplashScreen's worker, so the setters and CloseForm
	/// may be called from any thread.
	/// </summary>
	public class frmSplash : Form
	{
		private readonly Label label_Title = new Label();
		private readonly Label label_Status = new Label();
		private readonly PictureBox pictureBox_Icon = new PictureBox();
		private readonly object sync = new object();
		private bool closeRequested;

		public frmSplash()
		{
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			TopMost = true;
			BackColor = Color.White;
			ClientSize = new Size(420, 120);

			pictureBox_Icon.Location = new Point(16, 16);
			pictureBox_Icon.Size = new Size(48, 48);
			pictureBox_Icon.SizeMode = PictureBoxSizeMode.Zoom;

			label_Title.Location = new Point(80, 16);
			label_Title.Size = new Size(324, 40);
			label_Title.Font = new Font(Font.FontFamily, 12F, FontStyle.Bold);

			label_Status.Location = new Point(80, 72);
			label_Status.Size = new Size(324, 32);

			Controls.Add(pictureBox_Icon);
			Controls.Add(label_Title);
			Controls.Add(label_Status);
		}

		public string TitleText
		{
			get { return label_Title.Text; }
		}

		public string StatusText
		{
			get { return label_Status.Text; }
		}

		public void SetTitle(string parTitle)
		{
			OnUiThread(delegate { label_Title.Text = parTitle; });
		}

		public void SetLabel(string parLabel)
		{
			OnUiThread(delegate { label_Status.Text = parLabel; label_Status.Refresh(); });
		}

		public void SetIcon(Icon parIcon)
		{
			OnUiThread(delegate
			{
				pictureBox_Icon.Image = parIcon == null ? null : parIcon.ToBitmap();
				if (parIcon != null)
				{
					Icon = parIcon;
				}
			});
		}

		/// <summary>
		/// Closes the splash; a close asked for before the form is shown closes it as soon as it
		/// shows.
		/// </summary>
		public void CloseForm()
		{
			lock (sync)
			{
				closeRequested = true;
				if (!IsHandleCreated)
				{
					return;
				}
			}
			OnUiThread(delegate { Close(); });
		}

		protected override void OnShown(EventArgs e)
		{
			base.OnShown(e);
			lock (sync)
			{
				if (!closeRequested)
				{
					return;
				}
			}
			Close();
		}

		private void OnUiThread(MethodInvoker action)
		{
			if (IsDisposed)
			{
				return;
			}
			if (IsHandleCreated && InvokeRequired)
			{
				try
				{
					BeginInvoke(action);
				}
				catch (InvalidOperationException)
				{
					// The form closed meanwhile.
				}
			}
			else
			{
				action();
			}
		}
	}
}
