using System;

namespace Common
{
	/// <summary>
	/// Colour helpers of the DT8 screens: the supported colour modes and the "colour number",
	/// the components of an RGB(W) colour packed into one value (RGB: r &lt;&lt; 16 | g &lt;&lt; 8 | b,
	/// RGBW: r &lt;&lt; 24 | g &lt;&lt; 16 | b &lt;&lt; 8 | w), read from texts like "254:128:0 - E".
	/// 255 (typed "MASK", or "?" for an unknown part) leaves a component unchanged.
	/// </summary>
	public static class ColorUtil
	{
		/// <summary>
		/// The colour control modes a DT8 gear supports (bits): tunable white, RGB, RGBW.
		/// </summary>
		[Flags]
		public enum TypeSupportedMode
		{
			Nothing = 0x00,
			TW = 0x01,
			RGB = 0x02,
			RGBW = 0x04
		}

		public static uint StringToLongColorNumber(string text, ref bool extended)
		{
			return Pack(ParseComponents(text, 3, ref extended));
		}

		public static uint StringToLongColorNumberRgbw(string text, ref bool extended)
		{
			return Pack(ParseComponents(text, 4, ref extended));
		}

		/// <summary>
		/// Limits every component of an RGB number to max; 255 (MASK) stays.
		/// </summary>
		public static void LongColorNumberNorm(ref uint data, byte max)
		{
			data = Norm(data, 3, max);
		}

		public static void LongColorNumberNormRgbw(ref uint data, byte max)
		{
			data = Norm(data, 4, max);
		}

		public static void LongColorNumberToRgb(uint data, ref int r, ref int g, ref int b)
		{
			r = (int)((data >> 16) & 0xff);
			g = (int)((data >> 8) & 0xff);
			b = (int)(data & 0xff);
		}

		public static void LongColorNumberToRgbw(uint data, ref int r, ref int g, ref int b, ref int w)
		{
			r = (int)((data >> 24) & 0xff);
			g = (int)((data >> 16) & 0xff);
			b = (int)((data >> 8) & 0xff);
			w = (int)(data & 0xff);
		}

		/// <summary>
		/// Reads count components separated by ':' (a text "MASK" alone masks them all); a
		/// trailing " - E" sets extended, " - N" clears it. Missing or unreadable parts give 255.
		/// </summary>
		private static int[] ParseComponents(string text, int count, ref bool extended)
		{
			int[] values = new int[count];
			for (int i = 0; i < count; i++)
				values[i] = 0xff;
			if (text == null)
				return values;
			string body = text.Trim();
			int dash = body.LastIndexOf('-');
			if (dash >= 0)
			{
				string flag = body.Substring(dash + 1).Trim().ToUpperInvariant();
				if (flag == "E")
					extended = true;
				else if (flag == "N")
					extended = false;
				body = body.Substring(0, dash).Trim();
			}
			string[] parts = body.Split(':');
			for (int i = 0; (i < count) && (i < parts.Length); i++)
			{
				int value;
				if (int.TryParse(parts[i].Trim(), out value))
					values[i] = Math.Max(0, Math.Min(0xff, value));
			}
			return values;
		}

		private static uint Pack(int[] values)
		{
			uint data = 0;
			foreach (int value in values)
				data = (data << 8) | (uint)value;
			return data;
		}

		private static uint Norm(uint data, int count, byte max)
		{
			uint result = 0;
			for (int i = count - 1; i >= 0; i--)
			{
				uint value = (data >> (8 * i)) & 0xff;
				if ((value != 0xff) && (value > max))
					value = max;
				result = (result << 8) | value;
			}
			return result;
		}
	}
}
