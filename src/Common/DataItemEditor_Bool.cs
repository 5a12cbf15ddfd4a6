/*
 * Provides the yes/no editor of a data item. IsYes and IsNo recognise typed text, CheckText uses
 * them to put accepted text into one of the two constants, and the ToStringObject overloads build
 * display text from a merged range or from a single ValidBool.
 */
namespace Common
{
    /// <summary>
    /// Editor of a yes/no data item. ConValueYes and ConValueNo are the texts SetDataItem and
    /// CheckDataItem take for the two values.
    /// </summary>
    public class DataItemEditor_Bool : DataItemEditor
    {
        public const string ConValueYes = "Yes";
        public const string ConValueNo = "No";

        /// <summary>
        /// Trims the text and compares it case-insensitively with "Yes" or "true", or exactly with
        /// "1"; null gives false, so " TRUE " passes.
        /// </summary>
        public static bool IsYes(string text)
        {
            return text != null && (string.Compare(text.Trim(), ConValueYes, true) == 0 || text.Trim() == "1"
                || string.Compare(text.Trim(), "true", true) == 0);
        }

        /// <summary>
        /// Mirrors IsYes with "No", "false" and "0".
        /// </summary>
        public static bool IsNo(string text)
        {
            return text != null && (string.Compare(text.Trim(), ConValueNo, true) == 0 || text.Trim() == "0"
                || string.Compare(text.Trim(), "false", true) == 0);
        }

        public static string ToText(bool value)
        {
            return value ? ConValueYes : ConValueNo;
        }

        /// <summary>
        /// A merged bool: one value gives its yes/no text, both values give "Yes/No".
        /// </summary>
        public override StringObject ToStringObject(ValueRange range)
        {
            if (range == null)
            {
                return null;
            }
            // Value state: any nonzero wertMin counts as yes, so 1 or 5 both give the IDS_Yes
            // text. Range gives both texts; any other state gives null.
            switch (range.State)
            {
                case ValueRange.TypeValueRangeState.Value:
                    return new StringObject(Resource.GetString(range.wertMin != 0 ? "IDS_Yes" : "IDS_No"), true);
                case ValueRange.TypeValueRangeState.Range:
                    return new StringObject(Resource.GetString("IDS_Yes") + "/" + Resource.GetString("IDS_No"), true);
            }
            return null;
        }

        public StringObject ToStringObject(ValidBool value)
        {
            // A missing or invalid ValidBool gets its own text, or empty text when null, with
            // false as the second argument.
            if (value == null || !value.Valid)
            {
                return new StringObject(value == null ? "" : value.ToString(), false);
            }
            return new StringObject(Resource.GetString(value.Wert ? "IDS_Yes" : "IDS_No"), true);
        }

        public override bool CheckText(ref string text, ref string message)
        {
            // Yes is tested before No; text that is neither stays unchanged and only message is
            // set.
            if (IsYes(text))
            {
                text = ConValueYes;
                return true;
            }
            if (IsNo(text))
            {
                text = ConValueNo;
                return true;
            }
            message = "Expected " + ConValueYes + " or " + ConValueNo;
            return false;
        }
    }
}
