using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Common.Controls
{
	/// <summary>
	/// A status lamp, round or rectangular. With a check state (ChkState) it shows ColorChecked,
	/// ColorUnchecked or both halves (Indeterminate); with ChkState Unknown it shows LedColor, or
	/// ForeColor when no LedColor is set. State Off shows BlinkColorOff, Blink switches between
	/// the colour and BlinkColorOff every BlinkInterval milliseconds. LedTxt is drawn in its
	/// middle.
	/// </summary>
	public class Led : Control
	{
		public enum CheckState
		{
			Unchecked,
			Checked,
			Indeterminate,
			Unknown
		}

		public enum LedState
		{
			On,
			Off,
			Blink
		}

		public enum LedStyle
		{
			Circular,
			Rectangular
		}

		private delegate void TypeDlgInvalidate();

		private CheckState chkState = CheckState.Unknown;
		private LedState state = LedState.On;
		private LedStyle style = LedStyle.Circular;
		private LedColorType ledColor = new LedColorType();
		private Color colorChecked = Color.Blue;
		private Color colorUnchecked = Color.LightGray;
		private Color blinkColorOff = Color.Gray;
		private Color rightSideColor = Color.Empty;
		private string ledTxt = "";
		private Timer blinkTimer;
		/// <summary>
		/// While blinking: true in the phase the colour is shown.
		/// </summary>
		private bool blinkPhaseOn = true;

		public Led()
		{
			this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
			this.blinkTimer = new Timer();
			this.blinkTimer.Interval = 400;
			this.blinkTimer.Tick += new EventHandler(this.blinkTimer_Tick);
			this.Size = new Size(15, 15);
		}

		#region Properties
		public CheckState ChkState
		{
			get { return chkState; }
			set
			{
				if (chkState != value)
				{
					chkState = value;
					Redraw();
				}
			}
		}

		public LedState State
		{
			get { return state; }
			set
			{
				state = value;
				blinkPhaseOn = true;
				if (!this.IsDisposed)
					blinkTimer.Enabled = (state == LedState.Blink);
				OnStateChanged();
				Redraw();
			}
		}

		public LedStyle Style
		{
			get { return style; }
			set
			{
				style = value;
				Redraw();
			}
		}

		[Browsable(false)]
		public LedColorType LedColor
		{
			get { return ledColor; }
			set
			{
				ledColor = new LedColorType(value);
				Redraw();
			}
		}

		public Color ColorChecked
		{
			get { return colorChecked; }
			set
			{
				colorChecked = value;
				Redraw();
			}
		}

		public Color ColorUnchecked
		{
			get { return colorUnchecked; }
			set
			{
				colorUnchecked = value;
				Redraw();
			}
		}

		public Color BlinkColorOff
		{
			get { return blinkColorOff; }
			set
			{
				blinkColorOff = value;
				Redraw();
			}
		}

		/// <summary>
		/// Milliseconds of each blink phase.
		/// </summary>
		public int BlinkInterval
		{
			get { return blinkTimer.Interval; }
			set { blinkTimer.Interval = Math.Max(1, value); }
		}

		/// <summary>
		/// A second colour for the right half of the lamp; Empty draws the whole lamp in one colour.
		/// </summary>
		public Color RightSideColor
		{
			get { return rightSideColor; }
			set
			{
				rightSideColor = value;
				Redraw();
			}
		}

		public string LedTxt
		{
			get { return ledTxt; }
			set
			{
				ledTxt = (value == null) ? "" : value;
				Redraw();
			}
		}

		public override Color ForeColor
		{
			get { return base.ForeColor; }
			set
			{
				base.ForeColor = value;
				Redraw();
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Checked when the bit of value is set, else Unchecked.
		/// </summary>
		public void SetField(UInt32 value, Byte bit)
		{
			ChkState = ((value & (1u << bit)) != 0) ? CheckState.Checked : CheckState.Unchecked;
		}

		/// <summary>
		/// Writes the check state into the bit of value: Checked sets it, Unchecked clears it,
		/// other states leave it.
		/// </summary>
		public void GetField(ref UInt32 value, Byte bit)
		{
			if (chkState == CheckState.Checked)
				value |= (1u << bit);
			else if (chkState == CheckState.Unchecked)
				value &= ~(1u << bit);
		}

		/// <summary>
		/// Shows one bit of a bitmap value range (wertMin holds the bits set in every element,
		/// wertMax those set in any): set in all is Checked, in none Unchecked, in some
		/// Indeterminate. No valid data shows Unknown.
		/// </summary>
		public void SetField(ValueRange valueRange, byte bit)
		{
			if ((valueRange == null) || ((valueRange.State != ValueRange.TypeValueRangeState.Value) &&
				(valueRange.State != ValueRange.TypeValueRangeState.Range)))
			{
				ChkState = CheckState.Unknown;
				return;
			}
			uint mask = 1u << bit;
			if ((valueRange.wertMin & mask) != 0)
				ChkState = CheckState.Checked;
			else if ((valueRange.wertMax & mask) == 0)
				ChkState = CheckState.Unchecked;
			else
				ChkState = CheckState.Indeterminate;
		}

		/// <summary>
		/// Shows a boolean value range: all true Checked, all false Unchecked, mixed Indeterminate.
		/// </summary>
		public void SetField(ValueRange valueRange)
		{
			SetField(valueRange, 0);
		}

		/// <summary>
		/// True when the point (in screen coordinates, as drag and drop reports it) lies on the
		/// lamp.
		/// </summary>
		public bool IsHit(Point point)
		{
			Point local = this.PointToClient(point);
			if (style == LedStyle.Rectangular)
				return this.ClientRectangle.Contains(local);
			double rx = this.Width / 2.0, ry = this.Height / 2.0;
			if ((rx <= 0) || (ry <= 0))
				return false;
			double dx = (local.X - rx) / rx, dy = (local.Y - ry) / ry;
			return (dx * dx + dy * dy) <= 1.0;
		}

		/// <summary>
		/// Called whenever State is set; derived lamps report it.
		/// </summary>
		protected virtual void OnStateChanged()
		{
		}

		/// <summary>
		/// Called on each blink phase change; on tells if the colour is shown now.
		/// </summary>
		protected virtual void OnBlink(bool on)
		{
		}

		private void GetColors(out Color left, out Color right)
		{
			right = Color.Empty;
			if ((state == LedState.Off) || ((state == LedState.Blink) && !blinkPhaseOn))
			{
				left = blinkColorOff;
				return;
			}
			switch (chkState)
			{
				case CheckState.Checked:
					left = colorChecked;
					break;
				case CheckState.Unchecked:
					left = colorUnchecked;
					break;
				case CheckState.Indeterminate:
					left = colorChecked;
					right = colorUnchecked;
					break;
				default:
					if ((ledColor != null) && !ledColor.color.IsEmpty)
					{
						left = ledColor.color;
						right = ledColor.rightSideColor;
					}
					else
					{
						left = this.ForeColor;
					}
					if (!rightSideColor.IsEmpty)
						right = rightSideColor;
					break;
			}
		}

		private void Redraw()
		{
			if (this.IsDisposed)
				return;
			if (this.InvokeRequired)
			{
				this.BeginInvoke(new TypeDlgInvalidate(this.Invalidate));
			}
			else
			{
				this.Invalidate();
			}
		}

		private void blinkTimer_Tick(object sender, EventArgs e)
		{
			blinkPhaseOn = !blinkPhaseOn;
			OnBlink(blinkPhaseOn);
			this.Invalidate();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Color left, right;
			GetColors(out left, out right);
			Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
			if ((rect.Width <= 0) || (rect.Height <= 0))
				return;
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			using (GraphicsPath path = new GraphicsPath())
			{
				if (style == LedStyle.Circular)
					path.AddEllipse(rect);
				else
					path.AddRectangle(rect);

				if (!left.IsEmpty && (left.A != 0))
				{
					using (SolidBrush brush = new SolidBrush(left))
						g.FillPath(brush, path);
				}
				if (!right.IsEmpty && (right.A != 0))
				{
					Region old = g.Clip;
					g.SetClip(new Rectangle(rect.Width / 2 + 1, 0, rect.Width, rect.Height + 1), CombineMode.Intersect);
					using (SolidBrush brush = new SolidBrush(right))
						g.FillPath(brush, path);
					g.Clip = old;
				}
				using (Pen pen = new Pen(Color.DimGray))
					g.DrawPath(pen, path);
			}
			if (ledTxt.Length > 0)
			{
				TextRenderer.DrawText(g, ledTxt, this.Font, this.ClientRectangle, Color.Black,
					TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				blinkTimer.Stop();
				blinkTimer.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion
	}
}
