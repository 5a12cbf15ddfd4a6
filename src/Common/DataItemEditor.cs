namespace Common
{
    /// <summary>
    /// Base of the editors a DataItemDiscriptor can carry: they turn a value into text and check
    /// a text typed for the value.
    /// </summary>
    public class DataItemEditor
    {
        /// <summary>
        /// Text of a merged value; null when the editor has no text for it.
        /// </summary>
        public virtual StringObject ToStringObject(ValueRange range)
        {
            return null;
        }

        /// <summary>
        /// True when text is a value the editor accepts; text may be put into its normal form.
        /// </summary>
        public virtual bool CheckText(ref string text, ref string message)
        {
            return true;
        }
    }
}
