/*
 * Keeps three or four colour channels in step across two inputs per channel, a vertical slider and
 * a number box, and shows their mix in a swatch. The slider holds the value: the getters read and
 * round the slider values. A change in either control is copied into the other control of the same
 * channel, found through the channel index stored in each control's Tag. The shared updating flag
 * mutes the change handlers while one side is written from the other or from SetChannels, so the
 * copy does not bounce back. UpdateView applies the display options and runs after each of them
 * changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// Picks an RGB or (RgbwMode) RGBW colour: one slider per channel, a swatch of the mixed
	/// colour and, with ShowTextEdit, a number box per channel. Mode254 limits the channels to
	/// 254 (255 is the DALI MASK). TextInColor and TextEditInColor draw the channel captions and
	/// boxes in their channel's colour.
	/// </summary>
	public class SliderRGBWCircle2 : UserControl
	{
		/// <summary>
		/// Indexed by channel, 0 red, 1 green, 2 blue and 3 white; these arrays and the per-channel
		/// control arrays share the same index.
		/// </summary>
		private static readonly string[] channelNames = new string[] { "R", "G", "B", "W" };
		private static readonly Color[] channelColors = new Color[] { Color.Red, Color.Green, Color.Blue, Color.Gray };

		private Label title;
		private Label swatch;
		private TableLayoutPanel layout;
		private Slider2[] sliders = new Slider2[4];
		private Label[] captions = new Label[4];
		private NumericUpDown[] edits = new NumericUpDown[4];
		private bool rgbwMode;
		private bool mode254;
		private bool showTextEdit;
		private bool textInColor;
		private bool textEditInColor;
		private bool flagTitleExist = true;
		/// <summary>
		/// True while code writes slider or box values, so their ValueChanged handlers skip and do
		/// not copy back.
		/// </summary>
		private bool updating;

		public SliderRGBWCircle2()
		{
			this.SuspendLayout();
			this.title = new Label();
			this.title.Dock = DockStyle.Top;
			this.title.Height = 23;
			this.title.TextAlign = ContentAlignment.MiddleCenter;
			this.swatch = new Label();
			this.swatch.Dock = DockStyle.Bottom;
			this.swatch.Height = 30;
			this.swatch.BorderStyle = BorderStyle.FixedSingle;
			this.layout = new TableLayoutPanel();
			this.layout.Dock = DockStyle.Fill;
			this.layout.ColumnCount = 4;
			this.layout.RowCount = 3;
			this.layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));
			this.layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100));
			this.layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 26));
			// Builds one column per channel: the caption in row 0, the slider in the stretching
			// row 1 and the number box in row 2. All four columns are created even in RGB mode;
			// UpdateView only hides the white one.
			for (int i = 0; i < 4; i++)
			{
				this.layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
				captions[i] = new Label();
				captions[i].Text = channelNames[i];
				captions[i].TextAlign = ContentAlignment.MiddleCenter;
				captions[i].Dock = DockStyle.Fill;
				sliders[i] = new Slider2();
				sliders[i].Orientation = Orientation.Vertical;
				sliders[i].BarColorMode = NewLib.Controls.Slider.ColorMode.LinearBar;
				sliders[i].BarStartColor = Color.Black;
				sliders[i].BarEndColor = channelColors[i];
				sliders[i].Maximum = 255;
				sliders[i].Dock = DockStyle.Fill;
				// The channel index in Tag lets one handler serve all four sliders.
				sliders[i].Tag = i;
				sliders[i].ValueChanged += new EventHandler(this.slider_ValueChanged);
				edits[i] = new NumericUpDown();
				edits[i].Maximum = 255;
				edits[i].Dock = DockStyle.Fill;
				edits[i].Tag = i;
				edits[i].ValueChanged += new EventHandler(this.edit_ValueChanged);
				this.layout.Controls.Add(captions[i], i, 0);
				this.layout.Controls.Add(sliders[i], i, 1);
				this.layout.Controls.Add(edits[i], i, 2);
			}
			this.Controls.Add(this.layout);
			this.Controls.Add(this.swatch);
			this.Controls.Add(this.title);
			this.Size = new Size(305, 344);
			this.ResumeLayout(false);
			UpdateView();
		}

		#region Properties
		public string Title
		{
			get { return title.Text; }
			set { title.Text = value; }
		}

		/// <summary>
		/// Shows the title line.
		/// </summary>
		public bool FlagTitleExist
		{
			get { return flagTitleExist; }
			set
			{
				flagTitleExist = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Offers the white channel as well.
		/// </summary>
		public bool RgbwMode
		{
			get { return rgbwMode; }
			set
			{
				rgbwMode = value;
				UpdateView();
			}
		}

		/// <summary>
		/// Channels reach 254 at most.
		/// </summary>
		public bool Mode254
		{
			get { return mode254; }
			set
			{
				mode254 = value;
				for (int i = 0; i < 4; i++)
				{
					// Slider and box get the same limit, so a value copied from one fits the
					// other.
					sliders[i].Maximum = value ? 254 : 255;
					edits[i].Maximum = value ? 254 : 255;
				}
			}
		}

		public bool ShowTextEdit
		{
			get { return showTextEdit; }
			set
			{
				showTextEdit = value;
				UpdateView();
			}
		}

		public bool TextInColor
		{
			get { return textInColor; }
			set
			{
				textInColor = value;
				UpdateView();
			}
		}

		public bool TextEditInColor
		{
			get { return textEditInColor; }
			set
			{
				textEditInColor = value;
				UpdateView();
			}
		}
		#endregion

		#region Methods
		public void SetRGB(int r, int g, int b)
		{
			// Keeps the white slider at its current value, so setting RGB in RGBW mode does not
			// reset white.
			SetChannels(new int[] { r, g, b, (int)sliders[3].Value });
		}

		public void SetRGBW(int r, int g, int b, int w)
		{
			SetChannels(new int[] { r, g, b, w });
		}

		public void GetRgb(ref int r, ref int g, ref int b)
		{
			r = Channel(0);
			g = Channel(1);
			b = Channel(2);
		}

		public void GetRgbw(ref int r, ref int g, ref int b, ref int w)
		{
			GetRgb(ref r, ref g, ref b);
			w = Channel(3);
		}

		private int Channel(int index)
		{
			// Slider values are doubles; rounding gives whole channel values, so 127.6 gives 128.
			return (int)Math.Round(sliders[index].Value);
		}

		private void SetChannels(int[] values)
		{
			updating = true;
			for (int i = 0; i < 4; i++)
			{
				sliders[i].ValueNoEvent = values[i];
				// The box takes whatever value the slider holds after the write, clamped to the
				// box range, so both show the same number.
				edits[i].Value = Math.Max(edits[i].Minimum, Math.Min(edits[i].Maximum, (decimal)sliders[i].Value));
			}
			updating = false;
			// The swatch is refreshed once, after all four channels are set.
			UpdateSwatch();
		}

		private void UpdateView()
		{
			title.Visible = flagTitleExist;
			for (int i = 0; i < 4; i++)
			{
				// Channel 3 is white and shows only in RGBW mode; the number boxes also need
				// ShowTextEdit.
				bool shown = (i < 3) || rgbwMode;
				captions[i].Visible = shown;
				sliders[i].Visible = shown;
				edits[i].Visible = shown && showTextEdit;
				captions[i].ForeColor = textInColor ? channelColors[i] : this.ForeColor;
				edits[i].ForeColor = textEditInColor ? channelColors[i] : SystemColors.WindowText;
			}
			UpdateSwatch();
		}

		private void UpdateSwatch()
		{
			// White is added to each of R, G and B and capped at 255: R 200, G 50, B 0, W 100
			// gives 255, 150, 100. In RGB mode white adds nothing, even if its slider holds a
			// value.
			int w = rgbwMode ? Channel(3) : 0;
			swatch.BackColor = Color.FromArgb(Math.Min(255, Channel(0) + w), Math.Min(255, Channel(1) + w), Math.Min(255, Channel(2) + w));
		}

		private void slider_ValueChanged(object sender, EventArgs e)
		{
			// Ignores changes made by code, including the copy from edit_ValueChanged.
			if (updating)
				return;
			int i = (int)((Control)sender).Tag;
			updating = true;
			// Clamped because NumericUpDown throws on a Value outside its range, and the slider's
			// double value may lie outside it.
			edits[i].Value = Math.Max(edits[i].Minimum, Math.Min(edits[i].Maximum, (decimal)sliders[i].Value));
			updating = false;
			UpdateSwatch();
		}

		private void edit_ValueChanged(object sender, EventArgs e)
		{
			if (updating)
				return;
			int i = (int)((Control)sender).Tag;
			updating = true;
			// The box value is already within its range, so it is written into the slider
			// directly.
			sliders[i].ValueNoEvent = (double)edits[i].Value;
			updating = false;
			UpdateSwatch();
		}
		#endregion
	}
}
