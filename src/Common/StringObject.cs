namespace Common
{
    /// <summary>
    /// A value as text for a display, with the information whether the value behind it is valid.
    /// status carries an optional note for the display (e.g. a tool tip); empty when there is none.
    /// </summary>
    public class StringObject
    {
        public string text;
        public bool isValid;
        public string status = string.Empty;

        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        public bool IsValid
        {
            get { return this.isValid; }
            set { this.isValid = value; }
        }

        /// <summary>
        /// A text without validity information counts as valid.
        /// </summary>
        public StringObject(string text)
        {
            this.text = text;
            this.isValid = true;
        }

        public StringObject(string text, bool isValid)
        {
            this.text = text;
            this.isValid = isValid;
        }

        public StringObject(string text, bool isValid, string status)
        {
            this.text = text;
            this.isValid = isValid;
            this.status = status;
        }

        public override string ToString()
        {
            return this.text;
        }
    }
}
