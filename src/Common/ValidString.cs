/*
 * Holds a text with a validity state and moves it between device replies, display strings, XML
 * attributes and JSON properties, all keyed by the data item's name. The text field is kept
 * non-null by every setter, so comparisons and writes never see null. Setters differ in when they
 * send a change message: ValidText only on a real change, SetValidString every time.
 */
namespace Common
{
    /// <summary>
    /// Text value (title, guid, serial number, gtin...) with a validity state.
    /// </summary>
    public class ValidString : ValidBase
    {
        private string text = string.Empty;

        /// <summary>
        /// The text whatever the state; never null.
        /// </summary>
        public string Text
        {
            get { return this.text; }
            set { this.text = value ?? string.Empty; }
        }

        /// <summary>
        /// Sets the text and makes it valid; a change message goes out when text or state changed.
        /// </summary>
        public string ValidText
        {
            get { return this.text; }
            set
            {
                string newText = value ?? string.Empty;
                // A state change counts too: setting "" on a cleared object still sends a message,
                // because the state moves to Valid.
                bool change = this.text != newText || this.validState != TypeValidState.Valid;
                this.text = newText;
                this.validState = TypeValidState.Valid;
                if (change)
                {
                    this.SendChangeMessage();
                }
            }
        }

        /// <summary>
        /// Takes over the state as well, so an invalid source makes this one invalid; the value
        /// must not be null, since its fields are read directly.
        /// </summary>
        public ValidString SetValidString
        {
            set
            {
                this.text = value.text;
                this.validState = value.validState;
                this.SendChangeMessage();
            }
        }

        public override bool Copy(ValidBase parVb)
        {
            ValidString source = parVb as ValidString;
            if (source != null && source.Valid)
            {
                // Going through ValidText means a copy of identical valid text sends no message.
                this.ValidText = source.text;
                return true;
            }
            return false;
        }

        public override StringObject ToStringObject()
        {
            return new StringObject(this.ToString(), this.Valid);
        }

        public override string ToString()
        {
            // Clear and any unlisted state fall through to the empty string.
            switch (this.validState)
            {
                case TypeValidState.Valid: return this.text;
                case TypeValidState.Invalid: return "??";
                case TypeValidState.Port: return "Ports!";
            }
            return "";
        }

        public override void Clear()
        {
            // Empties only the text; the state reset is left to base.Clear.
            this.text = string.Empty;
            base.Clear();
        }

        public override bool WriteXml(XmlWriter writer)
        {
            // A valid empty text is still written as an empty attribute, which ReadXml reads back
            // as valid text.
            if (writer != null && this.dataItem != null && this.validState == TypeValidState.Valid)
            {
                writer.Xml.WriteAttributeString(this.dataItem.Name, this.text);
                return true;
            }
            return false;
        }

        public override bool ReadXml(XmlReader reader)
        {
            if (reader != null && this.dataItem != null)
            {
                // Unwraps the project's reader to its inner System.Xml reader.
                return this.ReadXml(reader.Xml);
            }
            return false;
        }

        /// <summary>
        /// A present attribute (also an empty one) makes the text valid.
        /// </summary>
        public override bool ReadXml(System.Xml.XmlReader parXml)
        {
            if (parXml != null && this.dataItem != null)
            {
                string value = parXml.GetAttribute(this.dataItem.Name);
                if (value != null)
                {
                    this.ValidText = value;
                    return true;
                }
            }
            return false;
        }

        public override bool WriteJson(JsonItem parJsonItem)
        {
            if (parJsonItem != null && this.dataItem != null && this.validState == TypeValidState.Valid)
            {
                // Returns whatever BuildAddProperty reports.
                return parJsonItem.BuildAddProperty(this.dataItem.Name, this.text);
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj is ValidString)
            {
                // Uses ordinal string equality; the hash below ignores the text, so objects
                // differing only in text may share a hash code.
                return this.text == (obj as ValidString).text && base.Equals(obj);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Starts with empty text and the state given by the base constructor.
        /// </summary>
        public ValidString(DataItemDiscriptor dataItem, Element element)
            : base(dataItem, element)
        {
        }

        /// <summary>
        /// Starts valid, without descriptor or element.
        /// </summary>
        public ValidString(string text)
        {
            this.text = text ?? string.Empty;
            this.validState = TypeValidState.Valid;
        }

        public ValidString()
        {
        }
    }
}
