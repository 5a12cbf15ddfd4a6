/*
 * Static drawing helpers for the docking UI. They mirror points and rectangles for right-to-left
 * controls, build a tab outline with rounded corners, and turn a bitmap into a path that covers
 * its non-transparent pixels.
 */
namespace WeifenLuo.WinFormsUI.Docking
{
	using System.Windows.Forms;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Drawing.Imaging;

	internal static class DrawHelper
	{
		/// <summary>
		/// In right-to-left mode X is measured back from control.Right and Y is kept. For example,
		/// Right 200 and X 30 give X 170.
		/// </summary>
		public static Point RtlTransform(Control control, Point point)
		{
			if (control.RightToLeft == RightToLeft.Yes)
				return new Point(control.Right - point.X, point.Y);
			else
				return point;
		}

		/// <summary>
		/// Mirrors against the client area's right edge and keeps the size. With
		/// ClientRectangle.Right 300 and a rectangle spanning X 20 to 70, the result starts at X
		/// 230.
		/// </summary>
		public static Rectangle RtlTransform(Control control, Rectangle rectangle)
		{
			if (control.RightToLeft == RightToLeft.Yes)
				return new Rectangle(control.ClientRectangle.Right-rectangle.Right,
					rectangle.Y, rectangle.Width, rectangle.Height);
			else
				return rectangle;
		}

        /// <summary>
        /// Resets and reuses the given path if one is passed, and otherwise creates one. The
        /// outline is open: it has three sides, and the side opposite the rounded corners is not
        /// added.
        /// </summary>
        public static GraphicsPath GetRoundedCornerTab(GraphicsPath path, Rectangle rect, bool upCorner)
        {
            if (path == null)
                path = new GraphicsPath();
            else
                path.Reset();

            // The arcs use a 6x6 box, so each straight line stops 3 pixels short of a corner.
            int arcSize = 6;
            // With upCorner the outline runs from bottom-left up, across the top and down the
            // right side. Otherwise it is the mirrored shape, starting top-right with the bottom
            // corners rounded.
            if (upCorner)
            {
                path.AddLine(rect.Left, rect.Bottom, rect.Left, rect.Top + arcSize / 2);
                path.AddArc(new Rectangle(rect.Left, rect.Top, arcSize, arcSize), 180, 90);
                path.AddLine(rect.Left + arcSize / 2, rect.Top, rect.Right - arcSize / 2, rect.Top);
                path.AddArc(new Rectangle(rect.Right - arcSize, rect.Top, arcSize, arcSize), -90, 90);
                path.AddLine(rect.Right, rect.Top + arcSize / 2, rect.Right, rect.Bottom);
            }
            else
            {
                path.AddLine(rect.Right, rect.Top, rect.Right, rect.Bottom - arcSize / 2);
                path.AddArc(new Rectangle(rect.Right - arcSize, rect.Bottom - arcSize, arcSize, arcSize), 0, 90);
                path.AddLine(rect.Right - arcSize / 2, rect.Bottom, rect.Left + arcSize / 2, rect.Bottom);
                path.AddArc(new Rectangle(rect.Left, rect.Bottom - arcSize, arcSize, arcSize), 90, 90);
                path.AddLine(rect.Left, rect.Bottom - arcSize / 2, rect.Left, rect.Top);
            }
            return path;
        }

		public static GraphicsPath CalculateGraphicsPathFromBitmap(Bitmap bitmap)
		{
			return CalculateGraphicsPathFromBitmap(bitmap, Color.Empty);
		}

		public static GraphicsPath CalculateGraphicsPathFromBitmap(Bitmap bitmap, Color colorTransparent)
		{
			GraphicsPath graphicsPath = new GraphicsPath();
			// Color.Empty means the colour of the top-left pixel is taken as transparent.
			if (colorTransparent == Color.Empty)
				colorTransparent = bitmap.GetPixel(0, 0);
			
			// Scans rows from the top and turns each run of opaque pixels into one rectangle 1
			// pixel high. For example, a row T O O T O yields width 2 at X 1 and width 1 at X 4.
			for (int i = 0; i < bitmap.Height; i++)
				for (int j = 0; j < bitmap.Width; j++)
					if (bitmap.GetPixel(j, i) != colorTransparent){
						int x0 = j;
						for (x0 = j; x0 < bitmap.Width; ++x0)
							if (bitmap.GetPixel(x0, i)==colorTransparent)
								break;
						graphicsPath.AddRectangle( new Rectangle (j, i, x0-j, 1) );
						// Setting j to the end of the run lets the loop increment step past the
						// transparent pixel that ended it.
						j = x0;
					}			
			return graphicsPath;
		}

	}
}
