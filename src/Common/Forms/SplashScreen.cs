using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Common.Forms
{
	/// <summary>
	/// Keeps at most one splash form, with its worker, in shared static fields. ShowSplashScreen
	/// runs the form in its own message loop on a worker thread and returns at once, and CloseForm
	/// later closes it. ShowSplashScreenByTheWay instead shows the form modally on the caller's
	/// thread while the worker runs a callback, and blocks until that finishes.
	/// </summary>
	public static class SplashScreen
	{
		/// <summary>
		/// Null means no splash is up. Both Show methods do nothing while it is set.
		/// </summary>
		private static frmSplash	splashForm;
		private static BackgroundWorker worker;

		/// <summary>
		/// Ready-made status texts for SetLabel.
		/// </summary>
		public	const	string	T_Starting = "Starting...";
		public	const	string	T_LoadingLanguages = "Loading languages...";
		public	const	string	T_Initializing = "Initializing...";

		/// <summary>
		/// Runs on the worker thread and receives the tag passed with it.
		/// </summary>
		public delegate void ShowSplashScreenUserProcessEventHandler(object parTag);
		private static ShowSplashScreenUserProcessEventHandler dlgShowSplashScreenUserProcess;
		private static object tag;

		public static void ShowSplashScreen(string parLabel, System.Drawing.Icon parIcon)
		{
			// The empty title makes the overload build the default title.
			ShowSplashScreen(	String.Empty, parLabel, parIcon);
		}

		public static void ShowSplashScreen(string parTitle, string parLabel, System.Drawing.Icon parIcon)
		{
			try
			{
				if (splashForm == null)
				{
					splashForm = new frmSplash();

					if (parTitle == null || parTitle.Length == 0)
					{
						// With product name Editor, this gives "Editor v" followed by the version
						// text.
						parTitle = System.Windows.Forms.Application.ProductName + " v" + Common.Version.GetProgVersion(true, true);
					}
					splashForm.SetTitle(parTitle);
					splashForm.SetLabel(parLabel);
					splashForm.SetIcon(parIcon);

					worker = new BackgroundWorker();

					if (worker != null)
					{
						worker.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
						worker.WorkerSupportsCancellation = true;
					}

					// Returns at once, and the form then lives on the worker thread.
					worker.RunWorkerAsync();
				}
			}
			catch
			{
			}
		}

		static void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				if (splashForm != null)
				{
					System.Windows.Forms.Application.EnableVisualStyles();
					// Starts a message loop on the worker thread for the form. It blocks there
					// until the form closes.
					System.Windows.Forms.Application.Run(splashForm);
				}
			}
			catch
			{
			}
		}

		public static void CloseForm()
		{
			try
			{
				if (splashForm != null)
				{
					splashForm.CloseForm();
				}

				if (worker != null)
				{
					worker.CancelAsync();
				}

				// Clearing the field lets a later Show call build a new form.
				splashForm = null;
			}
			catch
			{
			}
		}

		/// <summary>
		/// The callback and tag are kept in static fields so the worker can reach them.
		/// </summary>
		public static void ShowSplashScreenByTheWay(string parTitle, string parLabel, System.Drawing.Icon parIcon, ShowSplashScreenUserProcessEventHandler parDlgShowSplashScreenUserProcess, object parTag)
		{
			try
			{
				if (splashForm == null)
				{
					splashForm = new frmSplash();

					if (parTitle == null || parTitle.Length == 0)
					{
						parTitle = System.Windows.Forms.Application.ProductName + " v" + Common.Version.GetProgVersion(true, true);
					}

					splashForm.SetTitle(parTitle);
					splashForm.SetLabel(parLabel);
					splashForm.SetIcon(parIcon);

					dlgShowSplashScreenUserProcess = parDlgShowSplashScreenUserProcess;
					tag = parTag;

					worker = new BackgroundWorker();

					if (worker != null)
					{
						worker.DoWork += new DoWorkEventHandler(backgroundWorker2_DoWork);
						worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker2_RunWorkerCompleted);
						worker.WorkerSupportsCancellation = true;
					}

					// The worker starts before ShowDialog, so the callback runs while the modal
					// loop keeps the splash painted.
					worker.RunWorkerAsync();

					// Blocks until DialogResult is set, which closes the dialog.
					splashForm.ShowDialog();

					// All shared state is cleared afterwards so another splash can be shown.
					splashForm.Dispose();
					splashForm = null;
					worker = null;
				}
			}
			catch
			{
			}
		}

		static void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				if (splashForm != null)
				{
					// Aquí se ejecuta el proceso del usuario
					if (dlgShowSplashScreenUserProcess != null)
					{
						dlgShowSplashScreenUserProcess(tag);
					}

					splashForm.DialogResult = DialogResult.OK;
				}
			}
			catch
			{
			}
		}

		private static void backgroundWorker2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Runs on the dialog's thread inside the modal loop, so the splash closes however the process ended.
			if (splashForm != null)
			{
				splashForm.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Does nothing when no splash is shown, and any exception is swallowed.
		/// </summary>
		public static void SetTitle(string parTitle)
		{
			try
			{
				if (splashForm != null)
				{
					splashForm.SetTitle(parTitle);
				}
			}
			catch
			{
			}
		}

		public static void SetLabel(string parLabel)
		{
			try
			{
				if (splashForm != null)
				{
					splashForm.SetLabel(parLabel);
				}
			}
			catch
			{
			}
		}

	}

}
