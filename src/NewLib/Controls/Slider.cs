/*
 * A double-valued slider control that paints itself and handles its own mouse, wheel and keyboard
 * input. Every change of the stored value goes through SetValue, which clamps to Minimum..Maximum,
 * rounds with RoundValue and repaints only when the result differs from the current value.
 * Painting derives all geometry from the control size: ThumbLength sets how far the bar is inset,
 * BarRectangle gives the track, and ThumbRectangle places the thumb at the value's fraction of the
 * range. SetValueFromPoint inverts that mapping for clicks and drags. The bound setters keep
 * minimum <= maximum, and Decimals stays within 0..15.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace NewLib.Controls
{
	/// <summary>
	/// A slider for a double value between Minimum and Maximum, drawn as a rounded bar with a
	/// thumb. The bar is filled in one colour, or (ColorMode.LinearBar) with a gradient from
	/// BarStartColor to BarEndColor. Mouse, wheel and arrow/page keys move the value by
	/// SmallChange and LargeChange. Value raises ValueChanged, ValueNoEvent does not.
	/// </summary>
	public class Slider : Control
	{
		public enum ColorMode
		{
			Solid,
			LinearBar
		}

		public enum SliderType
		{
			Default,
			Round
		}

		private double minimum;
		private double maximum = 100;
		private double value;
		private uint smallChange = 1;
		private uint largeChange = 5;
		private int decimals;
		private Orientation orientation = Orientation.Horizontal;
		private ColorMode barColorMode = ColorMode.Solid;
		private SliderType thumbSlider = SliderType.Default;
		private Color barStartColor = Color.Black;
		private Color barEndColor = Color.White;
		private Size borderRoundRectSize = new Size(8, 8);
		private Size thumbRoundRectSize = new Size(8, 8);
		/// <summary>
		/// The default of -1 is treated as 0 by BarRectangle.
		/// </summary>
		private int thumpSliderOverlap = -1;
		/// <summary>
		/// Set by a left button press and cleared by any button release; while it is set, each
		/// mouse move repositions the value.
		/// </summary>
		private bool dragging;

		public event EventHandler ValueChanged;

		public Slider()
		{
			this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
				ControlStyles.Selectable, true);
			this.Size = new Size(200, 28);
		}

		#region Properties
		public double Minimum
		{
			get { return minimum; }
			set
			{
				minimum = value;
				// Raising Minimum past Maximum drags Maximum along, so range 0..100 with Minimum =
				// 150 becomes 150..150. The value is then re-clamped without raising ValueChanged.
				if (maximum < minimum)
					maximum = minimum;
				SetValue(this.value, false);
			}
		}

		public double Maximum
		{
			get { return maximum; }
			set
			{
				maximum = value;
				// Mirror of the Minimum setter: lowering Maximum below Minimum pulls Minimum down
				// to it.
				if (minimum > maximum)
					minimum = maximum;
				SetValue(this.value, false);
			}
		}

		/// <summary>
		/// The value, rounded to Decimals and limited to Minimum..Maximum; a change raises
		/// ValueChanged.
		/// </summary>
		public double Value
		{
			get { return value; }
			set { SetValue(value, true); }
		}

		/// <summary>
		/// Sets the value without raising ValueChanged.
		/// </summary>
		[Browsable(false)]
		public double ValueNoEvent
		{
			get { return value; }
			set { SetValue(value, false); }
		}

		public uint SmallChange
		{
			get { return smallChange; }
			set { smallChange = value; }
		}

		public uint LargeChange
		{
			get { return largeChange; }
			set { largeChange = value; }
		}

		public int Decimals
		{
			get { return decimals; }
			set
			{
				// Math.Round accepts only 0..15 digits, so the clamp keeps RoundValue from
				// throwing. The current value is then re-rounded silently.
				decimals = Math.Max(0, Math.Min(15, value));
				SetValue(this.value, false);
			}
		}

		public Orientation Orientation
		{
			get { return orientation; }
			set
			{
				orientation = value;
				Invalidate();
			}
		}

		public ColorMode BarColorMode
		{
			get { return barColorMode; }
			set
			{
				barColorMode = value;
				Invalidate();
			}
		}

		public SliderType ThumbSlider
		{
			get { return thumbSlider; }
			set
			{
				thumbSlider = value;
				Invalidate();
			}
		}

		public Color BarStartColor
		{
			get { return barStartColor; }
			set
			{
				barStartColor = value;
				Invalidate();
			}
		}

		public Color BarEndColor
		{
			get { return barEndColor; }
			set
			{
				barEndColor = value;
				Invalidate();
			}
		}

		public Size BorderRoundRectSize
		{
			get { return borderRoundRectSize; }
			set
			{
				borderRoundRectSize = value;
				Invalidate();
			}
		}

		public Size ThumbRoundRectSize
		{
			get { return thumbRoundRectSize; }
			set
			{
				thumbRoundRectSize = value;
				Invalidate();
			}
		}

		/// <summary>
		/// How far the thumb reaches over the bar on each side; negative: the thumb is as wide as
		/// the bar.
		/// </summary>
		public int ThumpSliderOverlap
		{
			get { return thumpSliderOverlap; }
			set
			{
				thumpSliderOverlap = value;
				Invalidate();
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Rounds a value the way the slider stores it.
		/// </summary>
		protected virtual double RoundValue(double parValue)
		{
			// SetValue calls this on the already clamped value; with Decimals 0, 42.6 is stored as
			// 43.
			return Math.Round(parValue, decimals);
		}

		private void SetValue(double parValue, bool raiseEvent)
		{
			// Clamp first, then round: with range 0..100 and Decimals 1, 123.45 becomes 100 and
			// 12.34 becomes 12.3.
			double newValue = RoundValue(Math.Max(minimum, Math.Min(maximum, parValue)));
			// A value equal to the stored one causes no repaint and no ValueChanged, so handlers
			// run only on a real change.
			if (newValue == value)
				return;
			value = newValue;
			Invalidate();
			if (raiseEvent && (ValueChanged != null))
				ValueChanged(this, EventArgs.Empty);
		}

		private int ThumbLength
		{
			// Half the cross size, at least 8 px: a horizontal slider 28 px high gets a 14 px
			// thumb.
			get { return (orientation == Orientation.Horizontal) ? Math.Max(8, Height / 2) : Math.Max(8, Width / 2); }
		}

		private Rectangle BarRectangle
		{
			get
			{
				// The bar is inset by half a thumb along its axis, so the thumb centre can reach
				// both ends while staying inside the control. The -1 keeps the right or bottom
				// edge drawable. Max(1, ...) keeps sizes positive on tiny controls. Example:
				// 200x28 horizontal with overlap 0 gives (7, 0, 185, 27).
				int overlap = Math.Max(0, thumpSliderOverlap);
				if (orientation == Orientation.Horizontal)
					return new Rectangle(ThumbLength / 2, overlap, Math.Max(1, Width - ThumbLength - 1), Math.Max(1, Height - 2 * overlap - 1));
				return new Rectangle(overlap, ThumbLength / 2, Math.Max(1, Width - 2 * overlap - 1), Math.Max(1, Height - ThumbLength - 1));
			}
		}

		private double Fraction
		{
			// An empty range gives 0, which avoids 0/0; value 25 in 0..100 gives 0.25.
			get { return (maximum > minimum) ? (value - minimum) / (maximum - minimum) : 0; }
		}

		private Rectangle ThumbRectangle
		{
			get
			{
				Rectangle bar = BarRectangle;
				if (orientation == Orientation.Horizontal)
				{
					// The thumb is centred on the point at that fraction of the bar: with the bar
					// above and fraction 0.25, 7 + round(46.25) - 7 = 46.
					int x = bar.Left + (int)Math.Round(bar.Width * Fraction) - ThumbLength / 2;
					return new Rectangle(x, 0, ThumbLength, Height - 1);
				}
				// Vertical sliders grow upwards.
				int y = bar.Bottom - (int)Math.Round(bar.Height * Fraction) - ThumbLength / 2;
				return new Rectangle(0, y, Width - 1, ThumbLength);
			}
		}

		private void SetValueFromPoint(Point point)
		{
			Rectangle bar = BarRectangle;
			// This is the inverse of ThumbRectangle. A point beyond either end clamps to 0 or 1,
			// and assigning through Value raises ValueChanged. Example: x = 100 on the bar above
			// gives 93/185, about 0.503, or 50 with Decimals 0.
			double fraction = (orientation == Orientation.Horizontal) ?
				(point.X - bar.Left) / (double)bar.Width :
				(bar.Bottom - point.Y) / (double)bar.Height;
			Value = minimum + Math.Max(0, Math.Min(1, fraction)) * (maximum - minimum);
		}

		private static GraphicsPath RoundRect(Rectangle rect, Size corner)
		{
			GraphicsPath path = new GraphicsPath();
			// The corner size is the arc's ellipse size, capped to the rectangle. A zero or
			// negative corner falls back to a plain rectangle.
			int w = Math.Min(corner.Width, rect.Width), h = Math.Min(corner.Height, rect.Height);
			if ((w <= 0) || (h <= 0))
			{
				path.AddRectangle(rect);
				return path;
			}
			// The arcs run clockwise from the top-left corner. Within one figure they are joined
			// by straight edges, and CloseFigure adds the last one.
			path.AddArc(rect.Left, rect.Top, w, h, 180, 90);
			path.AddArc(rect.Right - w, rect.Top, w, h, 270, 90);
			path.AddArc(rect.Right - w, rect.Bottom - h, w, h, 0, 90);
			path.AddArc(rect.Left, rect.Bottom - h, w, h, 90, 90);
			path.CloseFigure();
			return path;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			Rectangle bar = BarRectangle;
			using (GraphicsPath path = RoundRect(bar, borderRoundRectSize))
			{
				// Disabled sliders use fixed grays; OnEnabledChanged invalidates so the change
				// shows at once.
				Color start = this.Enabled ? barStartColor : Color.LightGray;
				Color end = this.Enabled ? barEndColor : Color.Gray;
				if (barColorMode == ColorMode.LinearBar)
				{
					// At 0° the gradient runs left to right, and at 270° bottom to top. In both
					// orientations the start colour therefore sits at the minimum end.
					float angle = (orientation == Orientation.Horizontal) ? 0f : 270f;
					using (LinearGradientBrush brush = new LinearGradientBrush(bar, start, end, angle))
						g.FillPath(brush, path);
				}
				else
				{
					using (SolidBrush brush = new SolidBrush(start))
						g.FillPath(brush, path);
				}
				g.DrawPath(Pens.DimGray, path);
			}
			Rectangle thumb = ThumbRectangle;
			// A round thumb starts from an empty path and gets an ellipse; the others use a
			// rounded rectangle. The using block disposes either one.
			using (GraphicsPath path = (thumbSlider == SliderType.Round) ? new GraphicsPath() : RoundRect(thumb, thumbRoundRectSize))
			{
				if (thumbSlider == SliderType.Round)
					path.AddEllipse(thumb);
				g.FillPath(this.Focused ? Brushes.WhiteSmoke : Brushes.Gainsboro, path);
				g.DrawPath(Pens.Black, path);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button == MouseButtons.Left)
			{
				// Taking focus here lets the arrow and page keys act on this slider afterwards and
				// switches the thumb to its focused colour.
				this.Focus();
				dragging = true;
				SetValueFromPoint(e.Location);
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (dragging)
				SetValueFromPoint(e.Location);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			// Releasing any button ends the drag.
			dragging = false;
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			// Only the sign of Delta counts, so each wheel event moves one SmallChange however far
			// it scrolled.
			Value = value + Math.Sign(e.Delta) * (double)smallChange;
		}

		protected override bool IsInputKey(Keys keyData)
		{
			// Arrow keys would otherwise move the focus between controls. Marking them as input
			// keys delivers them to OnKeyDown.
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			switch (e.KeyCode)
			{
				// Up raises the value like Right, matching vertical sliders that grow upwards.
				// Every step goes through Value, so it is clamped and raises ValueChanged.
				case Keys.Up:
				case Keys.Right:
					Value = value + smallChange;
					break;
				case Keys.Down:
				case Keys.Left:
					Value = value - smallChange;
					break;
				case Keys.PageUp:
					Value = value + largeChange;
					break;
				case Keys.PageDown:
					Value = value - largeChange;
					break;
				case Keys.Home:
					Value = minimum;
					break;
				case Keys.End:
					Value = maximum;
					break;
			}
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			base.OnEnabledChanged(e);
			// A repaint is needed so OnPaint switches between the normal and the disabled colours.
			Invalidate();
		}
		#endregion
	}
}
