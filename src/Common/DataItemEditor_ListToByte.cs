/*
 * Maps byte values to texts for a data item. AddItem fills the table, ByteToString reads it for
 * display, and StringToByte searches it backwards for CheckText, which hands the matched byte back
 * as decimal text.
 */
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Editor of a byte that stands for one of a list of texts (e.g. 1 = "Error"). Texts that
    /// are text ids ("IDS_...") are translated.
    /// </summary>
    public class DataItemEditor_ListToByte : DataItemEditor
    {
        /// <summary>
        /// Sorted by byte, so StringToByte walks the keys in ascending order and the lowest
        /// matching key wins when two texts are equal.
        /// </summary>
        private readonly SortedDictionary<byte, string> items = new SortedDictionary<byte, string>();

        public void AddItem(byte value, string text)
        {
            // Indexer assignment: adding a value twice replaces its text instead of failing.
            this.items[value] = text;
        }

        public int Count
        {
            get { return this.items.Count; }
        }

        /// <summary>
        /// The text of value, or null when the list has none.
        /// </summary>
        public string ByteToString(byte value)
        {
            string text;
            if (this.items.TryGetValue(value, out text))
            {
                // Only texts beginning with "IDS_" go through Resource.GetString; a stored null
                // text returns null, the same as a missing key.
                if (text != null && text.StartsWith("IDS_"))
                {
                    return Resource.GetString(text);
                }
                return text;
            }
            return null;
        }

        public bool StringToByte(string text, ref byte value)
        {
            foreach (KeyValuePair<byte, string> item in this.items)
            {
                // Matches either the stored text or its resolved text, exactly and without
                // trimming; with 1 = "IDS_Error", both "IDS_Error" and the text looked up for it
                // give 1.
                if (item.Value == text || this.ByteToString(item.Key) == text)
                {
                    value = item.Key;
                    return true;
                }
            }
            return false;
        }

        public override StringObject ToStringObject(ValueRange range)
        {
            // Only a single value gets text; ranges, other states and bytes missing from the list
            // give null.
            if (range != null && range.State == ValueRange.TypeValueRangeState.Value)
            {
                string text = this.ByteToString((byte)range.wertMin);
                if (text != null)
                {
                    return new StringObject(text, true);
                }
            }
            return null;
        }

        public override bool CheckText(ref string text, ref string message)
        {
            byte value = 0;
            if (this.StringToByte(text, ref value))
            {
                // Replaces the text with the byte's decimal form, e.g. "IDS_Error" becomes "1"; on
                // failure text is left unchanged.
                text = value.ToString();
                return true;
            }
            message = "Unknown value: " + text;
            return false;
        }
    }
}
