/*
 * Reads typed attribute values of the element the reader stands on, using GetAttribute. The
 * value-returning forms start from the default and call their ref or "X" form, which only writes
 * the value on success. The int and byte forms parse through ReadAttrLong, then check the range of
 * the target type. Every constructor turns off whitespace nodes, so a caller's Read calls skip the
 * indentation between elements.
 */
using System;
using System.Globalization;
using System.IO;

namespace Common
{
    /// <summary>
    /// XmlTextReader with helpers that read typed attributes of the current element. The "X"
    /// forms and the forms with a ref value return whether the attribute was there and readable,
    /// and leave the value alone otherwise; the other forms return the value or the default.
    /// </summary>
    public class XmlTextReaderEx : System.Xml.XmlTextReader
    {
        public XmlTextReaderEx(Stream stream)
            : base(stream)
        {
            this.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
        }

        public XmlTextReaderEx(TextReader reader)
            : base(reader)
        {
            this.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
        }

        /// <summary>
        /// Reads xml text that may hold several elements side by side (fragment).
        /// </summary>
        public XmlTextReaderEx(string xmlFragment, System.Xml.XmlNodeType fragmentType, System.Xml.XmlParserContext context)
            : base(xmlFragment, fragmentType, context)
        {
            this.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
        }

        public XmlTextReaderEx(string fileName)
            : base(fileName)
        {
            this.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
        }

        #region string

        public bool ReadAttrString(string name, ref string value)
        {
            string text = this.GetAttribute(name);
            // An empty attribute counts as present here, so value becomes "", whereas ReadAttrLong
            // and ReadAttrEnum treat an empty attribute as missing.
            if (text != null)
            {
                value = text;
                return true;
            }
            return false;
        }

        public bool ReadAttrString(string name, ref string value, string defaultValue)
        {
            if (this.ReadAttrString(name, ref value))
            {
                return true;
            }
            // Unlike the two-argument form, a missing attribute overwrites value with
            // defaultValue, so the caller never keeps its old value.
            value = defaultValue;
            return false;
        }

        public string ReadAttrString(string name, string defaultValue)
        {
            string value = defaultValue;
            this.ReadAttrString(name, ref value);
            return value;
        }

        #endregion

        #region bool

        public bool ReadAttrBoolX(string name, ref bool value)
        {
            string text = this.GetAttribute(name);
            if (text == null)
            {
                return false;
            }
            text = text.Trim();
            // The words are compared ignoring case after trimming, so " TRUE " and "False" both
            // parse; "1" and "0" must match exactly, and anything else, such as "yes", returns
            // false with value unchanged.
            if (string.Compare(text, "true", true) == 0 || text == "1")
            {
                value = true;
                return true;
            }
            if (string.Compare(text, "false", true) == 0 || text == "0")
            {
                value = false;
                return true;
            }
            return false;
        }

        public bool ReadAttrBool(string name, bool defaultValue)
        {
            bool value = defaultValue;
            this.ReadAttrBoolX(name, ref value);
            return value;
        }

        #endregion

        #region int

        public bool ReadAttrIntX(string name, ref int value)
        {
            long l = 0;
            // Parsing as long first lets out-of-range text fail cleanly: "3000000000" parses as a
            // long but is above int.MaxValue, so the method returns false and value keeps its old
            // content.
            if (this.ReadAttrLong(name, ref l) && l >= int.MinValue && l <= int.MaxValue)
            {
                value = (int)l;
                return true;
            }
            return false;
        }

        public int ReadAttrInt(string name, int defaultValue)
        {
            int value = defaultValue;
            this.ReadAttrIntX(name, ref value);
            return value;
        }

        public bool ReadAttrInt(string name, ref int value, int defaultValue)
        {
            if (this.ReadAttrIntX(name, ref value))
            {
                return true;
            }
            value = defaultValue;
            return false;
        }

        public bool ReadAttrByteX(string name, ref byte value)
        {
            long l = 0;
            // Same range check for a byte: "0x1FF" parses to 511 and "-1" parses to -1, and both
            // are rejected, leaving value unchanged.
            if (this.ReadAttrLong(name, ref l) && l >= byte.MinValue && l <= byte.MaxValue)
            {
                value = (byte)l;
                return true;
            }
            return false;
        }

        public byte ReadAttrByte(string name, byte defaultValue)
        {
            byte value = defaultValue;
            this.ReadAttrByteX(name, ref value);
            return value;
        }

        /// <summary>
        /// Decimal, or hex with "0x".
        /// </summary>
        private bool ReadAttrLong(string name, ref long value)
        {
            string text = this.GetAttribute(name);
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            text = text.Trim();
            long l;
            // Hex text has its "0x" or "0X" stripped and is parsed without a sign, so "0x1A" gives
            // 26; any other text is parsed as a decimal integer that may carry a sign. Both parses
            // use the invariant culture.
            bool ok = text.StartsWith("0x", StringComparison.OrdinalIgnoreCase)
                ? long.TryParse(text.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out l)
                : long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out l);
            if (ok)
            {
                value = l;
            }
            return ok;
        }

        #endregion

        /// <summary>
        /// An enum written by name (or number); gives the number of the value, defaultValue when
        /// the attribute is missing or not a value of enumType.
        /// </summary>
        public int ReadAttrEnum(string name, Type enumType, int defaultValue)
        {
            string text = this.GetAttribute(name);
            if (string.IsNullOrEmpty(text))
            {
                return defaultValue;
            }
            try
            {
                // Enum.Parse accepts member names in any case as well as plain numbers; a number
                // parses even when no member has it, so the IsDefined check below sends values
                // like "99" to the default. Unknown names throw ArgumentException, which is
                // caught.
                object value = Enum.Parse(enumType, text.Trim(), true);
                if (Enum.IsDefined(enumType, value))
                {
                    // Convert.ToInt32 on the boxed enum gives its underlying number, which callers
                    // cast back to their enum type.
                    return Convert.ToInt32(value);
                }
            }
            catch (ArgumentException)
            {
            }
            return defaultValue;
        }
    }
}
