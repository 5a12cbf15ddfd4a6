/*
 * Draws a chart panel for Windows Forms. Each paint renders into an off-screen bitmap whose origin
 * is moved to the bottom-left corner, so stored Y values are negated to point upward. OnPaint
 * first fills the background with the color of the nearest non-transparent ancestor. When the
 * control exceeds the minimum size, it then paints gradient fills under every path, then the axes
 * and their labels, then each path's lines, points, guide lines, labels and icons on top. Path
 * objects carry the data in pixel coordinates along with per-path switches. Panel fields such as
 * the axis offsets, the selected point and the sum label are read by several draw methods during
 * one paint.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Drawing.Design;

#endregion USING DIRECTIVES

namespace Canvas {
	public class Panel : System.Windows.Forms.Panel {
		#region FIELDS

			private const float Radius = 6f;

			// Offsetfields
			private float offset = 40f;
			/// <summary>
			/// offsetRight is how far the X-axis arrow stops short of the right edge; offset above
			/// sets the distance of both axes from the left and bottom edges, and also how far
			/// below the top the Y axis ends.
			/// </summary>
			private float offsetRight = 80f;

			// Offsetfields
			private float offsetSelectionImage = 35f;
			/// <summary>
			/// Only used to derive height at each paint (Height - offsetTop - offset), the span
			/// against which FillPolygon scales fill brightness; the Y axis itself does not use it.
			/// </summary>
			private float offsetTop = 70f;
			/// <summary>
			/// Subtracted from offset to place the rotated Y-axis title left of the axis; 0 puts
			/// the title against the axis line.
			/// </summary>
			private float offsetLabelAxisY = 0f;

			// Offsetfields
			private float offsetLabelX = 18f;
			/// <summary>
			/// Recomputed at the start of every paint; with the initial size of 456 by 285 it is
			/// 285 - 70 - 40 = 175.
			/// </summary>
			private float height;

			/// <summary>
			/// May be null; the draw call in FillPolygon then throws and its catch simply omits the
			/// marker.
			/// </summary>
			private Image selectionImage = null;
			private bool infinite = false;
			private System.ComponentModel.IContainer components;
			/// <summary>
			/// The sum label appears only when infinite is false, sumPoint is not (0, 0) and
			/// sumString is not empty; sumSign adds a leading symbol character.
			/// </summary>
			private bool sumSign = true;
			private PointF sumPoint = Point.Empty;
			private string sumString = String.Empty;

			private bool showSelection = true;
			private Color coordinateSystemColor = Color.Blue;

			private int coordinateSystemDiameter = 2;
			private List<Byte> levels = new List<Byte>();
			private string labelAxisX = String.Empty;
			private string labelAxisY = String.Empty;
			/// <summary>
			/// Held with Y already negated, so FillPolygon can compare it directly with a segment's
			/// first corner in drawing coordinates; SelectedPoint converts in both directions.
			/// </summary>
			private PointF selectedPoint = new PointF();
			private Font drawFontInfinite = new Font("Microsoft Sans Serif", 14);
			private SolidBrush drawBrush = new SolidBrush(Color.Black);

			
			private List<Path> paths = new List<Path>();

    			/// <summary>
    			/// Shared by the axis titles, XLabels, the sum label and the deluxe labels.
    			/// </summary>
    			private Font drawFont = new Font("Microsoft Sans Serif", 8);
			/// <summary>
			/// OnPaint draws only the background unless Height &gt; CanvasMinHeight and Width &gt;
			/// CanvasMinWidth both hold.
			/// </summary>
			private ushort canvasMinWidth = 280;
			private ushort canvasMinHeight = 130;
		#endregion

		#region CONSTRUCTORS

			public Panel() {
				// UserPaint together with AllPaintingInWmPaint routes all drawing through OnPaint,
				// and ResizeRedraw repaints after every resize. SupportsTransparentBackColor must
				// be set before InitializeComponent assigns Color.Transparent, which WinForms
				// otherwise rejects.
				SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.UserMouse, true);
				InitializeComponent();
			}
		#endregion

		#region PROPERTIES

			#region APPEARANCE
				/// <summary>
				/// The designer serializes the list's contents; the setter accepts null, and both
				/// OnPaint and FillPolygon check for it.
				/// </summary>
				[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
				public List<Path> Paths {
					get { return paths; }
					set { paths = value; }
				}
			#endregion

			#region APPEARANCE
				public Color ColorCoordinateSystem {
					get { return coordinateSystemColor; }
					set { coordinateSystemColor = value; }
				}

				public ushort CanvasMinWidth {
					get { return canvasMinWidth; }
					set { canvasMinWidth = value; }
				}


				public ushort CanvasMinHeight {
					get { return canvasMinHeight; }
					set { canvasMinHeight = value; }
				}

				public float OffsetSelectionImage {
					get { return offsetSelectionImage; }
					set { offsetSelectionImage = value; }
				}

				public Image SelectionImage {
					get { return selectionImage; }
					set { selectionImage = value; }
				}

				public bool ShowSelection {
					get { return showSelection; }
					set { showSelection = value; }
				}

				public int CoordinateSystemDiameter {
					get { return coordinateSystemDiameter; }
					set { coordinateSystemDiameter = value; }
				}


				public float CoordinateOffset {
					get { return offset; }
					set { offset = value; }
				}

				public float CoordinateOffsetRight {
					get { return offsetRight; }
					set { offsetRight = value; }
				}

				public float CoordinateOffsetTop {
					get { return offsetTop; }
					set { offsetTop = value; }
				}

				public string LabelAxisX {
					get { return labelAxisX; }
					set { labelAxisX = value; }
				}

				public float OffsetLabelAxisX {
					get { return offsetLabelX; }
					set { offsetLabelX = value; }
				}

				public string LabelAxisY {
					get { return labelAxisY; }
					set { labelAxisY = value; }
				}

				public float OffsetLabelAxisY {
					get { return offsetLabelAxisY; }
					set { offsetLabelAxisY = value; }
				}

				public bool Infinite {
					get { return infinite; }
					set { infinite = value; }
				}

				/// <summary>
				/// Setting (50, 30) stores (50, -30), which matches the fill segment that starts at
				/// point (50, 30); reading returns (50, 30) again.
				/// </summary>
				public PointF SelectedPoint {
					get {
						PointF selected = selectedPoint;
						selected.Y = -selectedPoint.Y;
						return selected;
					}
					set {
						selectedPoint = value;
						selectedPoint.Y = -selectedPoint.Y;
					}
				}

				public bool SumSign {
					get { return sumSign; }
					set { sumSign = value; }
				}

				public PointF SumPoint {
					get { return sumPoint; }
					set { sumPoint = value; }
				}

				public string SumString {
					get { return sumString; }
					set { sumString = value; }
				}

				public Font DrawFont {
					get { return drawFont; }
					set { drawFont = value; }
				}
			#endregion

			#region VISUAL DESIGNER SUPPORT

				/// <summary>
				/// Hides the inherited DesignMode. It asks the containing form's site first, then
				/// the direct parent's, then the control's own, so a control nested in a designed
				/// form reports design mode even if its own site is null.
				/// </summary>
				[Browsable(false)]
				public bool DesignMode {
					get {
						Form mainForm = FindForm();
						Control parentControl = Parent;
						if (mainForm != null) {
							return (mainForm.Site != null && mainForm.Site.DesignMode);
						}
						else if (parentControl != null) {
							return (parentControl.Site != null && parentControl.Site.DesignMode);
						}
						return (this.Site != null && this.Site.DesignMode);
					}
				}
			#endregion

		#endregion

		#region Sonstiges
			/// <summary>
			/// Each text is centered horizontally on its point, and the point is used as given in
			/// drawing coordinates, so a label below the X axis needs a Y between -offset and 0.
			/// The sum label is also drawn only when this array is not null.
			/// </summary>
			public KeyValuePair<PointF, string>[] XLabels {
				get; set;
			}


			/// <summary>
			/// DefaultValue only guides what the designer serializes; as auto-properties, these
			/// four limits start at 0.
			/// </summary>
			[DefaultValue(100f)]
			[DisplayName("HMax")]
			public float HorizontalMax {
				get; set;
			}


			[DefaultValue(0f)]
			[DisplayName("HMin")]
			public float HorizontalMin {
				get; set;
			}


			[DisplayName("VMax")]
			[DefaultValue(100f)]
			public float VerticalMax {
				get; set;
			}


			[DisplayName("VMin")]
			[DefaultValue(0f)]
			public float VerticalMin {
				get; set;
			}



			/// <summary>
			/// Span between the limits: Max 100 and Min 0 give 100, and the result is negative when
			/// Min exceeds Max.
			/// </summary>
			private float HorizontalRange {
				get { return HorizontalMax - HorizontalMin; }
			}
			private float VerticalRange {
				get { return VerticalMax - VerticalMin; }
			}
		#endregion

		#region METHODS

			#region INTERFACE:STANDARD


				protected override void OnPaint(PaintEventArgs e) {
					if (e != null) {
						if (DesignMode == true){
							base.OnPaint(e);
							return;
						}
					

						// Everything is drawn into a bitmap of the control's size and then copied
						// with a single DrawImage call, so the screen never shows a half-drawn
						// chart.
						using (Image images = new System.Drawing.Bitmap(this.Width, this.Height)) {
							using (Graphics imageGraphics = Graphics.FromImage(images)) {
								Control parent = Parent;
								Color parentColor = this.BackColor;
								// The control is Transparent by default, so the loop walks up the
								// parents to the first opaque BackColor; if every ancestor is
								// transparent, the fill stays transparent.
								while (parent != null && parentColor == Color.Transparent) {
									parentColor = parent.BackColor;
									parent = parent.Parent;
								}
								using (SolidBrush brush = new SolidBrush(parentColor)) {
									imageGraphics.FillRectangle(brush, 0, 0, Width, Height);
								}

								//Ab hier neue Koordinaten
								imageGraphics.TranslateTransform(0, Height);
								// Must be set before FillPolygon runs, because that method reads
								// this field to scale its colors.
								height = Height - offsetTop - offset;
								if (Height > CanvasMinHeight && Width > canvasMinWidth){
									// Fills are drawn first so the axes and lines painted
									// afterwards stay visible on top of them.
									FillPolygon(imageGraphics, paths);
									DrawCoordinateSystem(imageGraphics);

									if (Paths != null) {
										foreach (Path path in Paths) {
											DrawPath(imageGraphics, path);
										}
									}
								}
								e.Graphics.DrawImage(images, 0, 0);
							}
						}
					}
				}

				/// <summary>
				/// Outside the designer the background step is skipped, since OnPaint covers the
				/// whole client area with its bitmap anyway.
				/// </summary>
				protected override void OnPaintBackground(PaintEventArgs e) {
					if (DesignMode) {
						base.OnPaintBackground(e);
					}
				}

				/// <summary>
				/// Draws a dash-dot line at each point's X, from the X axis (y = -offset) up to
				/// offset pixels below the top. FirstVerticalLine false skips the first point, and
				/// an exception from any point silently ends the loop.
				/// </summary>
				private void DrawVerticalLines(Graphics g, Path p) {
					using (Pen pen = new Pen(p.ColorVerticalLines, 1)) {
						int first = p.FirstVerticalLine == true ? 0 : 1;
						try {
							for (int i = first; i < p.Points.Count; i++) {
								pen.DashStyle = DashStyle.DashDotDot;
								g.DrawLine(pen, p.Points[i].X, -offset, p.Points[i].X, -(Height - offset));
							}
						}catch {
						}
					}
				}

				/// <summary>
				/// Places the symbol 1 pixel right of and 11 pixels above the last point; for
				/// example, last point (200, 80) draws at (201, -91).
				/// </summary>
				private void DrawInfiniteSymbol(Graphics g, Path p) {
					if (p != null && p.Points != null && p.Points.Count != 0) {
						PointF point;
						point = p.Points[p.Points.Count - 1];
						point = new PointF(point.X + 1, -p.Points[p.Points.Count - 1].Y - 11);
						g.DrawString("∞", drawFontInfinite, drawBrush, point);
					}
				}


				/// <summary>
				/// Each text is centered horizontally and bottom-aligned, so it sits just above its
				/// point; it uses its own 8-point font rather than DrawFont.
				/// </summary>
				private void DrawPointsWithInformation(Graphics g, Path p) {
					// Beschriftung
					foreach (KeyValuePair<PointF, string> pair in p.PointsWithInformation) {
						using (Font drawFont = new Font("Microsoft Sans Serif", 8)) {
							using (StringFormat drawFormat = new StringFormat()) {
								drawFormat.Alignment = StringAlignment.Center;
								drawFormat.LineAlignment = StringAlignment.Far;
								PointF point = pair.Key;
								point.Y = -point.Y;
								string drawString = pair.Value;
								g.DrawString(drawString, drawFont, drawBrush, point, drawFormat);
							}
						}
					}
				}


				/// <summary>
				/// Restores the caller's smoothing mode at the end. Lines, point circles, vertical
				/// lines, the infinity symbol and the simple labels need at least two points, while
				/// the deluxe series and the icons are drawn independently of Points.
				/// </summary>
				private void DrawPath(Graphics graphics, Path p) {
					SmoothingMode smoothingMode = graphics.SmoothingMode;
					graphics.SmoothingMode = SmoothingMode.AntiAlias;

					if (p.Points != null && p.Points.Count > 1) {
						// Lines
						DrawLines(graphics, p);

						// Points
						if (p.PaintPoints == true && p.DiameterPoints != 0) {
							DrawPoints(graphics, p);
						}

						if (p.VerticalLines == true) {
							DrawVerticalLines(graphics, p);
						}

						// Infinite-symbol
						if (infinite == true && p.InfiniteSymbol == true) {
							DrawInfiniteSymbol(graphics, p);
						}


						// Beschriftung
						if (p.PointsWithInformation != null) {
							DrawPointsWithInformation(graphics, p);
						}
					}

					// mit verschiedenen Labels
					if(p.PointsWithInformationDeluxe != null && p.PointsWithInformationDeluxe.Count > 1) {
						DrawLinesWithInformationDeluxe(graphics, p);
					}


					// Icons
					if (p.ListOfIconsAtPoints != null) {
						DrawIcons(graphics, p);
					}
					graphics.SmoothingMode = smoothingMode;
				}

				/// <summary>
				/// Joins consecutive points, so n points give n - 1 segments; an exception stops
				/// the remaining segments.
				/// </summary>
				private void DrawLines(Graphics graphics, Path p) {
					using (Pen pen = new Pen(p.Color, p.Diameter)) {
						int i = 0;
						try {
							for (; i < p.Points.Count - 1; i++) {
								graphics.DrawLine(pen, p.Points[i].X, -p.Points[i].Y, p.Points[i + 1].X, -p.Points[i + 1].Y);
							}
						}
						catch {
						}
					}
				}

				/// <summary>
				/// Draws a second polyline through the keys, then one label per entry using that
				/// entry's own StringFormat, which must not be null. Entries whose value is null
				/// get no label.
				/// </summary>
				private void DrawLinesWithInformationDeluxe(Graphics graphics, Path p) {
				// zunächst Linien:

					using (Pen pen = new Pen(p.Color, p.Diameter)) {
						for (int i = 0; i < p.PointsWithInformationDeluxe.Count - 1; i++) {
							graphics.DrawLine(pen, 	p.PointsWithInformationDeluxe[i].Key.X,
										-p.PointsWithInformationDeluxe[i].Key.Y,
										p.PointsWithInformationDeluxe[i + 1].Key.X,
										-p.PointsWithInformationDeluxe[i + 1].Key.Y);
						}
					}

				// dann Beschriftungen:
					foreach (KeyValuePair<PointF, Path.InformationDeluxe> pair in p.PointsWithInformationDeluxe) {
						PointF point = pair.Key;
						if(pair.Value != null){
						using (StringFormat drawFormat = new StringFormat()) {
								// Ausrichtung StringFormat-Objekt
									drawFormat.Alignment = pair.Value.Informationformat.Alignment;
									drawFormat.LineAlignment = pair.Value.Informationformat.LineAlignment;

								// Ausgabepunkt festlegen
										if(pair.Value.InformationPoint.X != 0 && pair.Value.InformationPoint.Y != 0){
											PointF drawPoint = pair.Value.InformationPoint;
											drawPoint.Y = -pair.Value.InformationPoint.Y;
											string drawString = pair.Value.Information;
											graphics.DrawString(drawString, drawFont, drawBrush, drawPoint, drawFormat);
										}
										else {
											PointF drawPoint = pair.Key;
											drawPoint.Y = -pair.Key.Y;
											string drawString = pair.Value.Information;
											graphics.DrawString(drawString, drawFont, drawBrush, drawPoint, drawFormat);
										}
							}
						 }
					}
				}


				/// <summary>
				/// Circles of DiameterPoints are placed using integer corners: point (100, 40) with
				/// diameter 6 gives corner (97, -43), which centers the circle on (100, -40).
				/// Convert.ToInt16 rounds .5 to even and throws outside the Int16 range, which ends
				/// drawing through the catch.
				/// </summary>
				private void DrawPoints(Graphics graphics, Path p) {
					using (Pen pen = new Pen(p.ColorPoints, p.Diameter)) {
						try {
							Rectangle cursor = new Rectangle();
							cursor.Height = p.DiameterPoints;
							cursor.Width = p.DiameterPoints;
							
							if (infinite == false) {
								// Punkt für Punkt gezeichnet
								for (int i = 0; i < p.Points.Count; i++) {
									cursor.X = Convert.ToInt16(p.Points[i].X) - p.DiameterPoints / 2;
									cursor.Y = -(Convert.ToInt16(p.Points[i].Y) + p.DiameterPoints / 2);

									graphics.DrawEllipse(pen, cursor);
								}
							}
							else {	// Bei unendlicher Liste wird der letzte Punkt leergelassen:
								// In infinite mode the last point gets no circle, because the
								// infinity symbol marks it instead.
								for (int i = 0; i < p.Points.Count - 1; i++) {	// ACHTUNG: "p.Points.Count - 1"  !
									cursor.X = Convert.ToInt16(p.Points[i].X) - p.DiameterPoints / 2;
									cursor.Y = -(Convert.ToInt16(p.Points[i].Y) + p.DiameterPoints / 2);

									graphics.DrawEllipse(pen, cursor);
								}
							}
						}
						catch {
						}
					}
				}

				/// <summary>
				/// Icon rectangles are used as given in drawing coordinates without negating Y, so
				/// they need negative Y values to appear above the bottom edge; any failure skips
				/// the remaining icons.
				/// </summary>
				private void DrawIcons(Graphics g, Path p) {
					try {
						foreach (KeyValuePair<Icon, RectangleF> pair in p.ListOfIconsAtPoints) {
							Rectangle cursor = new Rectangle();
							cursor.X = (int)Convert.ToInt16(pair.Value.X);
							cursor.Y = (int)Convert.ToInt16(pair.Value.Y);
							cursor.Width = (int)Convert.ToInt16(pair.Value.Width);
							cursor.Height = (int)Convert.ToInt16(pair.Value.Height);
							
							g.DrawIcon(pair.Key, cursor);
						}
					}
					catch {
					}
				}

				/// <summary>
				/// For each segment, a quadrilateral is closed down to the X axis and filled with a
				/// horizontal gradient.
				/// </summary>
				private void FillPolygon(Graphics g, List<Path> paths) {
					if (paths != null) {
						foreach (Path p in paths) {
							if (p.FillPolygon == true) {
								//gradient
								try {
									for (int i = 0; i < p.Points.Count - 1; i++) {
										PointF first = new PointF(p.Points[i].X, -p.Points[i].Y);
										PointF second = new PointF(p.Points[i + 1].X, -p.Points[i + 1].Y);
										PointF third = new PointF(p.Points[i + 1].X, -offset);
										PointF fourth = new PointF(p.Points[i].X, -offset);
										// Skipping zero-width segments also keeps
										// LinearGradientBrush from receiving two equal points.
										if (third.X == fourth.X) {
											// Rechteck überspringen
											continue;
										}

										// Each end's color is FillColor1 scaled by the point's
										// height above the axis divided by height. With height
										// 175, a point at Y 127.5 gives (127.5 - 40) / 175 = 0.5,
										// so a red value of 200 becomes 100. A point below the
										// axis or above offset + height yields a channel outside
										// 0–255; Color.FromArgb then throws, and the outer catch
										// abandons the rest of this path's fill.
										Color Farbe1 = Color.FromArgb(p.FillColor1.A, Convert.ToInt16(p.FillColor1.R * (Invert(first.Y) - offset) / height), Convert.ToInt16(p.FillColor1.G * (Invert(first.Y) - offset) / height), Convert.ToInt16(p.FillColor1.B * (Invert(first.Y) - offset) / height));
										Color Farbe2 = Color.FromArgb(p.FillColor1.A, Convert.ToInt16(p.FillColor1.R * (Invert(second.Y) - offset) / height), Convert.ToInt16(p.FillColor1.G * (Invert(second.Y) - offset) / height), Convert.ToInt16(p.FillColor1.B * (Invert(second.Y) - offset) / height));


										PointF[] points = new PointF[] { first, second, third, fourth };
										// The brush runs from the baseline under the second point
										// to the baseline under the first, so each end of the fill
										// takes its own point's color; alpha is forced to 254.
										using (Brush gradient = new LinearGradientBrush(points[2], points[3], Color.FromArgb(254, Farbe2), Color.FromArgb(254, Farbe1))) {
											g.FillPolygon(gradient, points);
										}
										// Only the segment whose starting point equals the
										// selected point gets the marker. It is centered
										// horizontally on that segment and placed
										// offsetSelectionImage pixels below the top edge.
										if (selectedPoint == points[0] && showSelection == true) {	// nur der erste Wert wird verwendet
											try {
												g.DrawImage(selectionImage, (points[2].X - points[3].X) / 2 + points[3].X - selectionImage.Width / 2, -(Height - offsetSelectionImage));
											}
											catch {
											}
										}
									}
								}
								catch { }
							}
						}
					}
				}

				private void DrawCoordinateSystem(Graphics g) {
					SmoothingMode smoothingMode = g.SmoothingMode;
					g.SmoothingMode = SmoothingMode.AntiAlias;
					using (SolidBrush brush = new SolidBrush(Color.Black)) {
						using (StringFormat format2 = new StringFormat()) {
							format2.Alignment = StringAlignment.Center;
							using (Pen pen = new Pen(coordinateSystemColor, coordinateSystemDiameter)) {
								if (XLabels != null){
									foreach (KeyValuePair<PointF, string> pair in XLabels){
										g.DrawString(pair.Value, drawFont, Brushes.Black, pair.Key, format2);
									}

									if (infinite == false && sumPoint != Point.Empty && sumString != string.Empty) {
										using (StringFormat format = new StringFormat()) {
											format.Alignment = StringAlignment.Near;
											if (sumSign == true) {
												// The single character is drawn in the Symbol font,
												// centered on sumPoint; sumString then starts at
												// sumPoint.X plus that character's measured width.
												using (Font font = new Font("Symbol", 8f)) {
													string str = "S";
													g.DrawString(str, font, Brushes.Black, sumPoint, format2);
													PointF pt = new PointF();
													pt.X = sumPoint.X + g.MeasureString(str, font).Width;
													pt.Y = sumPoint.Y;
													format.Alignment = StringAlignment.Near;
													g.DrawString(sumString, drawFont, Brushes.Black, pt, format);
												}
											}
											else {
												g.DrawString(sumString, drawFont, Brushes.Black, sumPoint, format);
											}
										}
									}
								}

								// Draw Arrows
								using (GraphicsPath graphicsPath = new GraphicsPath()) {
									// A small open chevron from (-2, -4) through (0, 0) to (2,
									// -4), used as the pen's end cap so each axis ends in an
									// arrowhead.
									graphicsPath.AddLines(new PointF[]{new PointF(-2F, -4F), new PointF(0, 0), new PointF(2, -4)});
									CustomLineCap cap = new CustomLineCap(null, graphicsPath);
									pen.CustomEndCap = cap;
									// The Y axis runs from (offset, -offset) up to offset pixels
									// below the top; the X axis runs from the same origin to
									// offsetRight pixels short of the right edge.
									g.DrawLine(pen, new PointF(offset, Invert(offset)), new PointF(offset, Invert(Height - offset)));
									g.DrawLine(pen, new PointF(offset, Invert(offset)), new PointF(Width - offsetRight, Invert(offset)));
								}

								// Labels
								PointF point2 = new PointF((Width - CoordinateOffset - offsetRight) / 2 + CoordinateOffset, -offset + offsetLabelX);
								g.DrawString(labelAxisX, drawFont, brush, point2, format2);	// X-Achse

								// Y-Achse:
								point2.X = (Height - offset - offset) / 2 + offset;
								point2.Y = offset - offsetLabelAxisY;
								float angle = -90F;
								g.RotateTransform(angle);
								format2.Alignment = StringAlignment.Center;
								format2.LineAlignment = StringAlignment.Far;
								g.DrawString(labelAxisY, drawFont, brush, point2, format2);
								// Rotating back restores the transform for anything drawn later on
								// the same Graphics.
								g.RotateTransform(-angle);
							}
						}
						g.SmoothingMode = smoothingMode;
					}
				}

				/// <summary>
				/// Converts between upward Y values and the flipped drawing coordinates.
				/// </summary>
				private float Invert(float digit) {
					return -digit;
				}


				/// <summary>
				/// Releases the infinity-symbol font and the label brush together with the
				/// components container, and only on explicit disposal.
				/// </summary>
				protected override void Dispose(bool disposing) {
					if (disposing && (components != null)) {
						components.Dispose();
						drawBrush.Dispose();
						drawFontInfinite.Dispose();
					}
					base.Dispose(disposing);
				}
			#endregion
		#endregion

			/// <summary>
			/// Sets the Transparent background that OnPaint resolves by walking up the parent
			/// chain, plus the initial 456 by 285 size.
			/// </summary>
			private void InitializeComponent() {
				this.SuspendLayout();
            this.BackColor = System.Drawing.Color.Transparent;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Name = "Panel";
            this.Size = new System.Drawing.Size(456, 285);
				this.ResumeLayout(false);
			}
		

		/// <summary>
		/// One data series with its drawing switches. Points, labels and deluxe keys are pixels
		/// from the bottom-left corner with Y upward, unlike XLabels and the icon rectangles.
		/// </summary>
		[Serializable]
		public class Path {
			#region STANDARD
				public List<PointF> Points {
					get; set;
				}

				public List<KeyValuePair<PointF, string>> PointsWithInformation {
					get; set;
				}

				public List<KeyValuePair<PointF, InformationDeluxe>> PointsWithInformationDeluxe {
					get; set;
				}
			#endregion

			#region APPEARANCE

				///<summary>
				/// Gilt für die Linie
				///</summary>
					public Color Color {
						get; set;
					}

					public int Diameter {
						get; set;
					}

				/// <summary>
				/// Gilt für die Information
				/// </summary>
				public string Information {
					get; set;
				}

				public Point InformationPoint {
					 get; set;
				 }

				public bool FillPolygon {
					get; set;
				}

				/// <summary>
				/// Base color of the fill gradient; FillPolygon scales its channels by point height
				/// and overrides its alpha with 254.
				/// </summary>
				public Color FillColor1 {
					get; set;
				}

				// Gilt für den Punkt
				public bool PaintPoints {
					get; set;
				}

				public Color ColorPoints {
					 get; set;
				 }

				 /// <summary>
				 /// A value of 0 turns off the point circles even when PaintPoints is set.
				 /// </summary>
				 public int DiameterPoints {
					 get; set;
				 }

				 // vertical lines
				 public bool VerticalLines{
					 get; set;
				 }

				 public Color ColorVerticalLines {
					 get; set;
				 }

				 public bool FirstVerticalLine {
					 get; set;
				 }

				 public bool InfiniteSymbol {
					 get; set;
				 }

				 public List<KeyValuePair<Icon, RectangleF>> ListOfIconsAtPoints {
					 get; set;
				 }
			#endregion
			
			/// <summary>
			/// A label for one deluxe point, with its own alignment and an optional position; a
			/// position with a zero X or Y makes the label fall back to the point itself.
			/// </summary>
			public class InformationDeluxe {
				
				public string Information {
				get; set;
				}

				public StringFormat Informationformat {
				get; set;
				}

				public PointF InformationPoint {
				 get; set;
				 }
			}		 
		}
	}
}
