using System;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// Parsing and formatting of the texts the program reads and shows. Numbers are decimal or,
    /// with "0x", hex.
    /// </summary>
    public static class StringUtil
    {
        private static bool ParseUInt64(string text, out ulong value)
        {
            value = 0;
            if (text == null)
            {
                return false;
            }
            string t = text.Trim();
            if (t.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return ulong.TryParse(t.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
            }
            return ulong.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }

        /// <summary>
        /// The byte of the text; 0 when the text is no number from 0 to 255.
        /// </summary>
        public static byte StringToByte(string text)
        {
            byte value = 0;
            StringToByte(text, ref value);
            return value;
        }

        public static bool StringToByte(string text, ref byte value)
        {
            ulong l;
            if (ParseUInt64(text, out l) && l <= byte.MaxValue)
            {
                value = (byte)l;
                return true;
            }
            return false;
        }

        /// <summary>
        /// The number of the text; 0 when it is none.
        /// </summary>
        public static ulong StringToUInt64(string text)
        {
            ulong value;
            return ParseUInt64(text, out value) ? value : 0;
        }

        /// <summary>
        /// Hex digits (with or without "0x"); 0 when they are none.
        /// </summary>
        public static uint HexStringToUInt32(string text)
        {
            if (text == null)
            {
                return 0;
            }
            string t = text.Trim();
            if (t.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                t = t.Substring(2);
            }
            uint value;
            return uint.TryParse(t, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        /// <summary>
        /// A number in the current or the invariant culture; 0 when the text is none (e.g. empty
        /// list cells, which then sort first).
        /// </summary>
        public static double StringToDouble(string text)
        {
            if (text == null)
            {
                return 0;
            }
            string t = text.Trim();
            int end = 0;
            while (end < t.Length && (char.IsDigit(t[end]) || t[end] == '.' || t[end] == ',' || t[end] == '-' || t[end] == '+'))
            {
                end++;
            }
            t = t.Substring(0, end);
            double value;
            if (double.TryParse(t, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ||
                double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return 0;
        }

        /// <summary>
        /// A percent text ("50", "50 %", "12,5%") as number. withCheck: the value must lie in
        /// 0..100. Throws FormatException for a text that is no percent value.
        /// </summary>
        public static double ProzentStringToDouble(string text, bool withCheck)
        {
            string t = (text ?? string.Empty).Trim();
            if (t.EndsWith("%"))
            {
                t = t.Substring(0, t.Length - 1).Trim();
            }
            double value;
            if (!double.TryParse(t, NumberStyles.Float, CultureInfo.CurrentCulture, out value) &&
                !double.TryParse(t.Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                throw new FormatException("No percent value: " + text);
            }
            if (withCheck && (value < 0 || value > 100))
            {
                throw new FormatException("Percent value out of 0..100: " + text);
            }
            return value;
        }

        /// <summary>
        /// Dotted IPv4 text into 4 bytes.
        /// </summary>
        public static bool StringToIpAddress(string text, ref byte[] address)
        {
            System.Net.IPAddress ip;
            if (text != null && System.Net.IPAddress.TryParse(text.Trim(), out ip) &&
                ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
            {
                address = ip.GetAddressBytes();
                return true;
            }
            return false;
        }

        /// <summary>
        /// A colour temperature in mired as kelvin text, e.g. 250 gives "4000 K"; empty for 0.
        /// </summary>
        public static string DoubleMiredToColourTemperaturString(double mired)
        {
            if (mired <= 0)
            {
                return string.Empty;
            }
            return Math.Round(1000000.0 / mired).ToString(CultureInfo.InvariantCulture) + " K";
        }
    }
}
