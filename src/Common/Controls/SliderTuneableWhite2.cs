/*
 * Selects a white colour temperature in Kelvin with one slider and shows the value as text and as
 * a colour from ColorTemperature2RGB. The slider's value is the only stored state and is read back
 * through GetValueKelvin. UpdateColors redraws the bar ends, the swatch and the text from it, and
 * runs after each change of range or value. While Selected is true, slider change events are
 * ignored and the timer calls UpdateColors at its interval instead, so fast dragging redraws at
 * most once per tick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// Picks a tunable white colour temperature: a vertical slider in Kelvin between Minimum
	/// and Maximum, the value as text and a swatch of its colour. GetValueMired gives the value
	/// in Mired (1,000,000 / Kelvin). While Selected, a timer (TimerInterval ms) redraws the
	/// swatch as the slider moves.
	/// </summary>
	public class SliderTuneableWhite2 : UserControl
	{
		private Label title;
		private Slider2 slider;
		private Label valueText;
		private Label swatch;
		private Timer timer;
		private bool selected;

		public SliderTuneableWhite2()
		{
			this.title = new Label();
			this.slider = new Slider2();
			this.valueText = new Label();
			this.swatch = new Label();
			this.timer = new Timer();
			this.SuspendLayout();
			this.title.Dock = DockStyle.Top;
			this.title.TextAlign = ContentAlignment.MiddleCenter;
			this.title.Height = 23;
			this.title.Text = "Title";
			this.valueText.Dock = DockStyle.Bottom;
			this.valueText.TextAlign = ContentAlignment.MiddleCenter;
			this.valueText.Height = 20;
			this.swatch.Dock = DockStyle.Right;
			this.swatch.Width = 30;
			this.swatch.BorderStyle = BorderStyle.FixedSingle;
			this.slider.Dock = DockStyle.Fill;
			this.slider.Orientation = Orientation.Vertical;
			this.slider.BarColorMode = NewLib.Controls.Slider.ColorMode.LinearBar;
			this.slider.Minimum = 2000;
			this.slider.Maximum = 10000;
			this.slider.SmallChange = 50;
			this.slider.LargeChange = 500;
			// Starts at 4000 K within the 2000 to 10000 K range, with steps of 50 K and 500 K.
			this.slider.ValueNoEvent = 4000;
			this.slider.ValueChanged += new EventHandler(this.slider_ValueChanged);
			this.timer.Interval = 180;
			this.timer.Tick += new EventHandler(this.timer_Tick);
			this.Controls.Add(this.slider);
			this.Controls.Add(this.swatch);
			this.Controls.Add(this.valueText);
			this.Controls.Add(this.title);
			this.Size = new Size(179, 344);
			this.ResumeLayout(false);
			UpdateColors();
		}

		public string Title
		{
			get { return title.Text; }
			set
			{
				title.Text = value;
				// An empty title hides the title line, which leaves its height to the slider.
				title.Visible = !string.IsNullOrEmpty(value);
			}
		}

		/// <summary>
		/// The lowest colour temperature in Kelvin.
		/// </summary>
		public int Minimum
		{
			get { return (int)slider.Minimum; }
			set
			{
				slider.Minimum = value;
				UpdateColors();
			}
		}

		/// <summary>
		/// The highest colour temperature in Kelvin.
		/// </summary>
		public int Maximum
		{
			get { return (int)slider.Maximum; }
			set
			{
				slider.Maximum = value;
				UpdateColors();
			}
		}

		public bool Selected
		{
			get { return selected; }
			set
			{
				selected = value;
				// The timer runs only while selected; redraws then come from the timer and not
				// from slider events.
				timer.Enabled = value;
			}
		}

		public int TimerInterval
		{
			get { return timer.Interval; }
			// Kept at 1 ms or more, because a Timer interval must be positive.
			set { timer.Interval = Math.Max(1, value); }
		}

		public void SetValueKelvin(int kelvin)
		{
			// Calls UpdateColors directly, so the swatch follows even while Selected.
			slider.ValueNoEvent = kelvin;
			UpdateColors();
		}

		public int GetValueKelvin()
		{
			return (int)Math.Round(slider.Value);
		}

		public int GetValueMired()
		{
			int kelvin = GetValueKelvin();
			// Mired is 1,000,000 divided by Kelvin, rounded: 4000 K gives 250, and 6500 K gives
			// 153.8, which rounds to 154. A value of zero or below returns 0 instead of dividing.
			return (kelvin <= 0) ? 0 : (int)Math.Round(1000000.0 / kelvin);
		}

		private void UpdateColors()
		{
			// The bar ends take the colours of the range limits, so the bar previews the span of
			// temperatures.
			slider.BarStartColor = ColorTemperature2RGB.GetColor(Minimum);
			slider.BarEndColor = ColorTemperature2RGB.GetColor(Maximum);
			swatch.BackColor = ColorTemperature2RGB.GetColor(GetValueKelvin());
			valueText.Text = GetValueKelvin().ToString() + " K";
		}

		private void slider_ValueChanged(object sender, EventArgs e)
		{
			// While selected the timer does the redraw, so the slider steps are not redrawn one by
			// one here.
			if (!selected)
				UpdateColors();
		}

		private void timer_Tick(object sender, EventArgs e)
		{
			UpdateColors();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				timer.Dispose();
			base.Dispose(disposing);
		}
	}
}
