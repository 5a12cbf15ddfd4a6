using System.Drawing;

namespace Common.Controls
{
	/// <summary>
	/// The colour of a Led: the colour of its left (or whole) face and, where set, a second
	/// colour for its right half.
	/// </summary>
	public class LedColorType
	{
		public Color color = Color.Empty;
		public Color rightSideColor = Color.Empty;

		public LedColorType()
		{
		}

		public LedColorType(Color parColor)
		{
			color = parColor;
		}

		public LedColorType(Color parColor, Color parRightSideColor)
		{
			color = parColor;
			rightSideColor = parRightSideColor;
		}

		public LedColorType(LedColorType parColor)
		{
			Set(parColor);
		}

		/// <summary>
		/// Copies both colours; a null source leaves them as they are.
		/// </summary>
		public void Set(LedColorType parColor)
		{
			if (parColor != null)
			{
				color = parColor.color;
				rightSideColor = parColor.rightSideColor;
			}
		}

		public void Set(Color parColor)
		{
			color = parColor;
			rightSideColor = Color.Empty;
		}

		/// <summary>
		/// Compares the colour by its ARGB value, and the right side colour only when
		/// checkRightColor is set.
		/// </summary>
		public bool isEqual(LedColorType parColor, bool checkRightColor)
		{
			if (parColor == null)
				return false;
			if (color.ToArgb() != parColor.color.ToArgb())
				return false;
			return !checkRightColor || (rightSideColor.ToArgb() == parColor.rightSideColor.ToArgb());
		}
	}
}
