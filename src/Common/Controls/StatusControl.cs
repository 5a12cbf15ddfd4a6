/*
 * Shows user-facing log messages in a read-only rich text box. The constructor subscribes to
 * ProtocolCenter.OnRaised. Each raised entry marked DISPLAY is passed to AddLine on the UI thread,
 * which keeps a newest-first list of at most twenty lines and redraws it through ShowLines. A
 * one-second timer prunes lines whose time is more than ten seconds old. Terminate or Dispose
 * unsubscribes and stops the timer, after which incoming entries are ignored.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Common.Interfaces.LogbookTypes;

namespace Common.Controls
{
	/// <summary>
	/// The status area of the main window: shows the log entries meant for the user
	/// (ProtocolCenter entries with Logging.DISPLAY), coloured by their category, with their
	/// additional text. Static shows only the newest entry, else the newest entries top down.
	/// AutoClean removes an entry after ten seconds; FilterForDoubleMessages drops an entry
	/// equal to the newest one. Terminate ends the subscription.
	/// </summary>
	public class StatusControl : UserControl
	{
		/// <summary>
		/// Signature of AddLine, used to post a raised entry to the UI thread with BeginInvoke.
		/// </summary>
		private delegate void TypeDlgAdd(DateTime time, RaiseCategory category, string message, string display);

		/// <summary>
		/// One shown entry; AddLine never stores null in message or display, so ShowLines can read
		/// display.Length.
		/// </summary>
		private class StatusLine
		{
			public DateTime time;
			public RaiseCategory category;
			public string message;
			public string display;
		}

		private RichTextBox text;
		private Timer cleanTimer;
		/// <summary>
		/// Newest first: index 0 is the latest entry, the one a static control shows and the one a
		/// new entry is compared with for duplicates.
		/// </summary>
		private List<StatusLine> lines = new List<StatusLine>();
		/// <summary>
		/// Set once by Terminate; ProtocolCenter_OnRaised checks it so events arriving afterwards
		/// add nothing.
		/// </summary>
		private bool terminated;

		private Color colorStatusTxt = Color.CornflowerBlue;
		private Color colorWarningTxt = Color.Orange;
		private Color colorErrorTxt = Color.Red;
		private Color colorFatalTxt = Color.Black;
		private Color colorAdditionalTxt = Color.Black;
		private bool autoClean = true;
		private bool isStatic = true;
		private bool filterForDoubleMessages = true;
		private const int cleanSeconds = 10;
		private const int maxLines = 20;

		public StatusControl()
		{
			this.text = new RichTextBox();
			this.text.Dock = DockStyle.Fill;
			this.text.ReadOnly = true;
			this.text.BorderStyle = BorderStyle.None;
			this.text.ScrollBars = RichTextBoxScrollBars.Vertical;
			this.text.Name = "text";
			this.Controls.Add(this.text);
			this.cleanTimer = new Timer();
			// Ticks every second, so a line goes within about a second after its time is ten
			// seconds old.
			this.cleanTimer.Interval = 1000;
			this.cleanTimer.Tick += new EventHandler(this.cleanTimer_Tick);
			this.cleanTimer.Start();
			ProtocolCenter.OnRaised += new Common.Interfaces.Raised(this.ProtocolCenter_OnRaised);
		}

		#region Properties
		public Color ColorStatusTxt { get { return colorStatusTxt; } set { colorStatusTxt = value; } }
		public Color ColorWarningTxt { get { return colorWarningTxt; } set { colorWarningTxt = value; } }
		public Color ColorErrorTxt { get { return colorErrorTxt; } set { colorErrorTxt = value; } }
		public Color ColorFatalTxt { get { return colorFatalTxt; } set { colorFatalTxt = value; } }
		public Color ColorAdditionalTxt { get { return colorAdditionalTxt; } set { colorAdditionalTxt = value; } }

		public bool AutoClean
		{
			get { return autoClean; }
			set { autoClean = value; }
		}

		/// <summary>
		/// Show only the newest entry.
		/// </summary>
		public bool Static
		{
			get { return isStatic; }
			set
			{
				isStatic = value;
				// Redraws at once, so switching between one line and the full list takes effect
				// without waiting for a new entry.
				ShowLines();
			}
		}

		public bool FilterForDoubleMessages
		{
			get { return filterForDoubleMessages; }
			set { filterForDoubleMessages = value; }
		}

		#endregion

		#region Methods
		/// <summary>
		/// Releases the subscription to the log and stops the clean timer.
		/// </summary>
		public void Terminate()
		{
			if (!terminated)
			{
				terminated = true;
				// A new delegate for the same method and target compares equal, so this removes
				// the handler added in the constructor.
				ProtocolCenter.OnRaised -= new Common.Interfaces.Raised(this.ProtocolCenter_OnRaised);
				cleanTimer.Stop();
			}
		}

		private void ProtocolCenter_OnRaised(DateTime time, RaiseCategory category, Logging logging, string message, string display)
		{
			if ((logging != Logging.DISPLAY) || terminated || this.IsDisposed)
				return;
			// ProtocolCenter may raise from any thread. BeginInvoke queues AddLine on the UI
			// thread without blocking the raising thread, and throws InvalidOperationException
			// when the control has no window handle.
			if (this.InvokeRequired)
			{
				try
				{
					this.BeginInvoke(new TypeDlgAdd(this.AddLine), new object[] { time, category, message, display });
				}
				catch (InvalidOperationException)
				{
					// No handle yet or already gone: the entry stays in the log only.
				}
			}
			else
			{
				AddLine(time, category, message, display);
			}
		}

		private void AddLine(DateTime time, RaiseCategory category, string message, string display)
		{
			// A repeat of the newest entry (same category, message and display) only takes the new
			// time, which restarts its ten seconds under AutoClean instead of adding a line.
			if (filterForDoubleMessages && (lines.Count > 0))
			{
				StatusLine newest = lines[0];
				if ((newest.category == category) && (newest.message == message) && (newest.display == display))
				{
					newest.time = time;
					return;
				}
			}
			StatusLine line = new StatusLine();
			line.time = time;
			line.category = category;
			line.message = (message == null) ? "" : message;
			line.display = (display == null) ? "" : display;
			// Inserts at the front, then drops the oldest once the list exceeds twenty; for
			// example, a 21st entry pushes out lines[20].
			lines.Insert(0, line);
			if (lines.Count > maxLines)
				lines.RemoveAt(lines.Count - 1);
			ShowLines();
		}

		private Color CategoryColor(RaiseCategory category)
		{
			switch (category)
			{
				case RaiseCategory.WARNING:
					return colorWarningTxt;
				case RaiseCategory.ERROR:
					return colorErrorTxt;
				case RaiseCategory.FATAL:
					return colorFatalTxt;
				default:
					return colorStatusTxt;
			}
		}

		private void ShowLines()
		{
			if (text == null)
				return;
			text.Clear();
			// Static shows only lines[0], or nothing when the list is empty.
			int count = isStatic ? Math.Min(1, lines.Count) : lines.Count;
			for (int i = 0; i < count; i++)
			{
				StatusLine line = lines[i];
				if (i > 0)
					text.AppendText(Environment.NewLine);
				// Setting SelectionColor before AppendText colours the appended text; the
				// additional text then gets its own colour after a space.
				text.SelectionColor = CategoryColor(line.category);
				text.AppendText(line.message);
				if (line.display.Length > 0)
				{
					text.SelectionColor = colorAdditionalTxt;
					text.AppendText(" " + line.display);
				}
			}
		}

		private void cleanTimer_Tick(object sender, EventArgs e)
		{
			if (!autoClean || (lines.Count == 0))
				return;
			// The entry's own time is compared, not the time it was added. For example, an entry
			// stamped 12:00:00 is removed at the first tick after 12:00:10.
			DateTime limit = DateTime.Now.AddSeconds(-cleanSeconds);
			int before = lines.Count;
			lines.RemoveAll(delegate (StatusLine line) { return line.time < limit; });
			// Redraws only when something was removed, so idle ticks leave the text box alone.
			if (lines.Count != before)
				ShowLines();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unsubscribes first, so the static ProtocolCenter event keeps no reference to
				// this control once it is disposed.
				Terminate();
				cleanTimer.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
