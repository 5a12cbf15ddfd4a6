/*
 * Draws a percent bar for a Progress object and offers a cancel button that passes clicks on to
 * it. One 200 ms timer drives both the polling of Percent and the bouncing activity block.
 * UpdateState turns that timer on or off and shows or hides the button, based on AutoUpdate,
 * HideCancelButton, whether a Progress is set and whether the activity display is on. Each setter
 * that changes one of these calls UpdateState. The last drawn percent is cached, so the bar
 * repaints only when the value changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A progress bar for a Common.Progress: with AutoUpdate (or while a Progress is set) a timer
	/// polls its Percent and redraws the bar; the cancel button calls CancelAction. Without a
	/// Progress, StartShowDefaultActivity lets a block run to and fro until
	/// StopShowDefaultActivity.
	/// </summary>
	public class ProgressControl : UserControl
	{
		/// <summary>
		/// Width in pixels of the activity block; the bounce test uses it to turn the block around
		/// before it runs past the bar's right edge.
		/// </summary>
		private const int activityBlock = 20;

		private Panel bar;
		private Button buttonCancel;
		private Timer updateTimer;
		private Progress progress;
		private bool autoUpdate;
		private bool hideCancelButton;
		private bool showDefaultActivity;
		private int activityPosition;
		private int activityStep = 4;
		/// <summary>
		/// Last clamped value drawn. It starts at 0, so a null Progress needs no repaint.
		/// </summary>
		private int percent;
		private Color borderColor = Color.Gray;
		private Color progressBackColor = Color.White;
		private Color valueColor = Color.LimeGreen;

		public ProgressControl()
		{
			this.bar = new Panel();
			this.buttonCancel = new Button();
			this.updateTimer = new Timer();
			this.SuspendLayout();
			this.buttonCancel.Dock = DockStyle.Right;
			this.buttonCancel.Width = 20;
			this.buttonCancel.Text = "X";
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.bar.Dock = DockStyle.Fill;
			this.bar.Name = "bar";
			this.bar.Paint += new PaintEventHandler(this.bar_Paint);
			// DoubleBuffered is protected on Panel, so it is set through reflection; this stops
			// the bar flickering when it repaints on each tick.
			typeof(Panel).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(this.bar, true, null);
			this.Controls.Add(this.bar);
			this.Controls.Add(this.buttonCancel);
			this.updateTimer.Interval = 200;
			this.updateTimer.Tick += new EventHandler(this.updateTimer_Tick);
			this.Size = new Size(100, 20);
			this.ResumeLayout(false);
			// Starts with the button hidden and the timer stopped, because no Progress or flag is
			// set yet.
			UpdateState();
		}

		#region Properties
		/// <summary>
		/// The progress shown; null shows an empty bar.
		/// </summary>
		[Browsable(false)]
		public Progress Progress
		{
			get { return progress; }
			set
			{
				progress = value;
				UpdatePercent();
				UpdateState();
			}
		}

		/// <summary>
		/// Keeps the timer running even without a Progress, so a Progress set later shows at once.
		/// </summary>
		public bool AutoUpdate
		{
			get { return autoUpdate; }
			set
			{
				autoUpdate = value;
				UpdateState();
			}
		}

		public bool HideCancelButton
		{
			get { return hideCancelButton; }
			set
			{
				hideCancelButton = value;
				UpdateState();
			}
		}

		public Color BorderColor
		{
			get { return borderColor; }
			set
			{
				borderColor = value;
				bar.Invalidate();
			}
		}

		public Color ProgressBackColor
		{
			get { return progressBackColor; }
			set
			{
				progressBackColor = value;
				bar.Invalidate();
			}
		}

		public Color ValueColor
		{
			get { return valueColor; }
			set
			{
				valueColor = value;
				bar.Invalidate();
			}
		}
		#endregion

		#region Methods
		public void StartShowDefaultActivity()
		{
			showDefaultActivity = true;
			activityPosition = 0;
			UpdateState();
		}

		public void StopShowDefaultActivity()
		{
			showDefaultActivity = false;
			UpdateState();
			bar.Invalidate();
		}

		private void UpdateState()
		{
			buttonCancel.Visible = !hideCancelButton && (progress != null);
			// The timer runs while any one of the three reasons holds.
			updateTimer.Enabled = autoUpdate || (progress != null) || showDefaultActivity;
		}

		private void UpdatePercent()
		{
			// Clamps to 0..100; for example 130 gives 100 and -5 gives 0.
			int newPercent = (progress == null) ? 0 : Math.Max(0, Math.Min(100, progress.Percent));
			if (newPercent != percent)
			{
				percent = newPercent;
				bar.Invalidate();
			}
		}

		private void updateTimer_Tick(object sender, EventArgs e)
		{
			UpdatePercent();
			if (showDefaultActivity)
			{
				activityPosition += activityStep;
				// On a 100 px bar with step 4, the position climbs to 80 (80 + 20 >= 100), the
				// step becomes -4, and the block walks back to 0, where the step flips again.
				if ((activityPosition <= 0) || (activityPosition + activityBlock >= bar.Width))
					activityStep = -activityStep;
				bar.Invalidate();
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			if (progress != null)
				progress.CancelAction();
		}

		private void bar_Paint(object sender, PaintEventArgs e)
		{
			// DrawRectangle covers one pixel more than the rectangle's size, hence the -1. A bar 1
			// px wide or less draws nothing.
			Rectangle rect = new Rectangle(0, 0, bar.Width - 1, bar.Height - 1);
			if ((rect.Width <= 0) || (rect.Height <= 0))
				return;
			if (progressBackColor.A != 0)
			{
				using (SolidBrush back = new SolidBrush(progressBackColor))
					e.Graphics.FillRectangle(back, rect);
			}
			using (SolidBrush value = new SolidBrush(valueColor))
			{
				// The block is shown only while percent is 0; once the Progress reports a value,
				// the filled bar takes over.
				if (showDefaultActivity && (percent == 0))
					e.Graphics.FillRectangle(value, Math.Max(0, activityPosition), 1, activityBlock, rect.Height - 1);
				else
					e.Graphics.FillRectangle(value, 1, 1, (rect.Width - 1) * percent / 100, rect.Height - 1);
			}
			using (Pen border = new Pen(borderColor))
				e.Graphics.DrawRectangle(border, rect);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The timer is stopped first so no Tick reaches the disposed bar.
				updateTimer.Stop();
				updateTimer.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
