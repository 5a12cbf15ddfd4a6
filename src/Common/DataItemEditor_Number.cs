/*
 * Converts between raw numbers and shown numbers. NumberToString multiplies by factor, formats
 * with a fixed number of decimals and appends the unit. CheckText reverses this: it strips the
 * unit, parses the number, checks it against min and max, and divides by factor to give the raw
 * value as text. The five readonly fields are set only by the constructors.
 */
using System.Globalization;

namespace Common
{
    /// <summary>
    /// Editor of a number: the shown value is the raw value times factor, with decimals places
    /// and the unit behind it (e.g. factor 0.1, 1 decimal, "s": 25 gives "2.5 s").
    /// </summary>
    public class DataItemEditor_Number : DataItemEditor
    {
        /// <summary>
        /// Defaults: factor 1, no decimals, no unit and no effective limits.
        /// </summary>
        private readonly double factor = 1;
        private readonly int decimals = 0;
        private readonly string unit = string.Empty;
        private readonly double min = double.MinValue;
        private readonly double max = double.MaxValue;

        public DataItemEditor_Number()
        {
        }

        public DataItemEditor_Number(string unit)
        {
            this.unit = unit ?? string.Empty;
        }

        public DataItemEditor_Number(double factor, int decimals, string unit)
        {
            this.factor = factor;
            this.decimals = decimals;
            this.unit = unit ?? string.Empty;
        }

        /// <summary>
        /// min and max bound the shown value, since CheckText compares the parsed text before
        /// dividing by factor.
        /// </summary>
        public DataItemEditor_Number(double factor, int decimals, string unit, double min, double max)
            : this(factor, decimals, unit)
        {
            this.min = min;
            this.max = max;
        }

        public string NumberToString(uint value)
        {
            return this.NumberToString((double)value);
        }

        public string NumberToString(double value)
        {
            // "F" plus decimals gives fixed-point text with the current culture's separator:
            // factor 0.1, 1 decimal, value 25 gives "2.5" (or "2,5").
            string text = (value * this.factor).ToString("F" + this.decimals.ToString(), CultureInfo.CurrentCulture);
            if (this.unit.Length > 0)
            {
                text += " " + this.unit;
            }
            return text;
        }

        public override StringObject ToStringObject(ValueRange range)
        {
            if (range == null)
            {
                return null;
            }
            // Range states join the two ends with "..."; the Double states read the double fields;
            // any other state gives null.
            switch (range.State)
            {
                case ValueRange.TypeValueRangeState.Value:
                    return new StringObject(this.NumberToString(range.wertMin), true);
                case ValueRange.TypeValueRangeState.Range:
                    return new StringObject(this.NumberToString(range.wertMin) + "..." + this.NumberToString(range.wertMax), true);
                case ValueRange.TypeValueRangeState.ValueDouble:
                    return new StringObject(this.NumberToString(range.wertMinDouble), true);
                case ValueRange.TypeValueRangeState.RangeDouble:
                    return new StringObject(this.NumberToString(range.wertMinDouble) + "..." + this.NumberToString(range.wertMaxDouble), true);
            }
            return null;
        }

        /// <summary>
        /// Accepts a number (the unit may follow) within min..max of the shown value and gives the
        /// raw value back as text.
        /// </summary>
        public override bool CheckText(ref string text, ref string message)
        {
            // Null is treated as empty text, which then fails to parse.
            string t = (text ?? string.Empty).Trim();
            // The unit is removed only when it stands exactly at the end, so "2.5 s" becomes
            // "2.5".
            if (this.unit.Length > 0 && t.EndsWith(this.unit))
            {
                t = t.Substring(0, t.Length - this.unit.Length).Trim();
            }
            double value;
            // The current culture is tried first and the invariant culture second, so "2.5" is
            // still accepted where the comma is the decimal sign.
            if (!double.TryParse(t, NumberStyles.Float, CultureInfo.CurrentCulture, out value) &&
                !double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                message = "No number: " + text;
                return false;
            }
            if (value < this.min || value > this.max)
            {
                message = "Out of range " + this.min.ToString() + "..." + this.max.ToString();
                return false;
            }
            // A zero factor leaves the value undivided. With factor 0.1, "2.5 s" gives 25.
            double raw = this.factor != 0 ? value / this.factor : value;
            // Math.Round rounds midpoints to even (0.5 gives 0, 1.5 gives 2); invariant formatting
            // keeps the raw text free of culture separators.
            text = System.Math.Round(raw).ToString(CultureInfo.InvariantCulture);
            return true;
        }
    }
}
