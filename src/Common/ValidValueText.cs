/*
 * Check normalises the text in place to the form Set parses back: trimmed, then rewritten as
 * yes/no text, an invariant double, or a decimal integer. Set runs Check on a copy of the text and
 * only then parses and stores the value. Limits gives each integer type its range, and
 * ParseInteger reads plain decimal or "0x" hex into a long before that range is checked.
 */
using System;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// Turns the text of an edited data item into the value of its Valid* object
    /// (ElementDataItems.CheckDataItem/SetDataItem). Numbers are decimal or "0x" hex; bools take
    /// the texts of DataItemEditor_Bool; the descriptor's editor checks first when it has one.
    /// </summary>
    public static class ValidValueText
    {
        public static bool Check(ValidBase vb, ref string text, ref string message)
        {
            // Null counts as empty text, and trimming happens before the editor sees the text, so
            // the editor's CheckText may rewrite t further through ref.
            string t = (text ?? string.Empty).Trim();
            DataItemEditor editor = vb.DataItem != null ? vb.DataItem.DataItemEditor : null;
            // The bool editor is skipped here because bools are matched below through IsYes/IsNo
            // instead.
            if (editor != null && !(editor is DataItemEditor_Bool) && !editor.CheckText(ref t, ref message))
            {
                return false;
            }
            if (vb is ValidString)
            {
                text = t;
                return true;
            }
            if (vb is ValidBool)
            {
                if (DataItemEditor_Bool.IsYes(t) || DataItemEditor_Bool.IsNo(t))
                {
                    // Storing the canonical yes/no text lets Set decide with a plain comparison
                    // against ConValueYes.
                    text = DataItemEditor_Bool.IsYes(t) ? DataItemEditor_Bool.ConValueYes : DataItemEditor_Bool.ConValueNo;
                    return true;
                }
                message = "Expected " + DataItemEditor_Bool.ConValueYes + " or " + DataItemEditor_Bool.ConValueNo;
                return false;
            }
            if (vb is ValidDouble)
            {
                double d;
                // Invariant parsing is tried first, then the current culture: under a culture with
                // a decimal comma, "1,5" fails the first parse, the second gives 1.5, and the text
                // becomes "1.5".
                if (double.TryParse(t, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ||
                    double.TryParse(t, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                {
                    text = d.ToString(CultureInfo.InvariantCulture);
                    return true;
                }
                message = "No number: " + t;
                return false;
            }
            // Every integer type is checked as a long, so ValidUInt64 accepts at most
            // long.MaxValue.
            long min, max;
            if (!Limits(vb, out min, out max))
            {
                message = "Not editable";
                return false;
            }
            long value;
            if (!ParseInteger(t, out value))
            {
                message = "No number: " + t;
                return false;
            }
            // Example: "0xFF" parses to 255, which fits ValidByte (0...255) but is out of range
            // for ValidSByte (-128...127).
            if (value < min || value > max)
            {
                message = "Out of range " + min.ToString() + "..." + max.ToString();
                return false;
            }
            // Hex input comes back as decimal, so "0x10" becomes "16", the form Set reads with
            // long.Parse.
            text = value.ToString(CultureInfo.InvariantCulture);
            return true;
        }

        /// <summary>
        /// Sets a checked text as valid value; false when the text does not fit.
        /// </summary>
        public static bool Set(ValidBase vb, string text)
        {
            string message = string.Empty;
            // Set checks a local copy, so the caller's text is never rewritten.
            string t = text;
            if (!Check(vb, ref t, ref message))
            {
                return false;
            }
            if (vb is ValidString) { ((ValidString)vb).ValidText = t; return true; }
            if (vb is ValidBool) { ((ValidBool)vb).ValidWert = t == DataItemEditor_Bool.ConValueYes; return true; }
            if (vb is ValidDouble) { ((ValidDouble)vb).ValidWert = double.Parse(t, CultureInfo.InvariantCulture); return true; }
            // Check has already made t a decimal within the type's range, so this parse and the
            // casts below neither fail nor wrap.
            long value = long.Parse(t, CultureInfo.InvariantCulture);
            if (vb is ValidByte) { ((ValidByte)vb).ValidWert = (byte)value; return true; }
            if (vb is ValidSByte) { ((ValidSByte)vb).ValidWert = (sbyte)value; return true; }
            if (vb is ValidInt16) { ((ValidInt16)vb).ValidWert = (short)value; return true; }
            if (vb is ValidUInt16) { ((ValidUInt16)vb).ValidWert = (ushort)value; return true; }
            if (vb is ValidUInt32) { ((ValidUInt32)vb).ValidWert = (uint)value; return true; }
            if (vb is ValidUInt64) { ((ValidUInt64)vb).ValidWert = (ulong)value; return true; }
            return false;
        }

        /// <summary>
        /// Any type not listed here returns false, and Check reports it as not editable.
        /// </summary>
        private static bool Limits(ValidBase vb, out long min, out long max)
        {
            min = 0;
            max = 0;
            if (vb is ValidByte) { max = byte.MaxValue; return true; }
            if (vb is ValidSByte) { min = sbyte.MinValue; max = sbyte.MaxValue; return true; }
            if (vb is ValidInt16) { min = short.MinValue; max = short.MaxValue; return true; }
            if (vb is ValidUInt16) { max = ushort.MaxValue; return true; }
            if (vb is ValidUInt32) { max = uint.MaxValue; return true; }
            if (vb is ValidUInt64) { max = long.MaxValue; return true; }
            return false;
        }

        private static bool ParseInteger(string t, out long value)
        {
            // The prefix matches case-insensitively, so "0X1a" reads as 26.
            if (t.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return long.TryParse(t.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
            }
            return long.TryParse(t, NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
        }
    }
}
