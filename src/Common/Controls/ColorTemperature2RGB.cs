using System;
using System.Drawing;

namespace Common
{
	/// <summary>
	/// The colour of a black body at a colour temperature, for the colour swatch of tunable
	/// white values (an approximation of the Planck curve, 1000 K to 40000 K).
	/// </summary>
	public static class ColorTemperature2RGB
	{
		public static Color GetColor(int kelvin)
		{
			double temp = Math.Min(Math.Max(kelvin, 1000), 40000) / 100.0;
			double red, green, blue;

			if (temp <= 66)
			{
				red = 255;
				green = 99.4708025861 * Math.Log(temp) - 161.1195681661;
			}
			else
			{
				red = 329.698727446 * Math.Pow(temp - 60, -0.1332047592);
				green = 288.1221695283 * Math.Pow(temp - 60, -0.0755148492);
			}

			if (temp >= 66)
				blue = 255;
			else if (temp <= 19)
				blue = 0;
			else
				blue = 138.5177312231 * Math.Log(temp - 10) - 305.0447927307;

			return Color.FromArgb(Clamp(red), Clamp(green), Clamp(blue));
		}

		private static int Clamp(double value)
		{
			return (int)Math.Round(Math.Min(Math.Max(value, 0), 255));
		}
	}
}
