/*
 * Writes XML through the base XmlTextWriter, adding helpers that write a bool as "True" or "False"
 * and an enum by its member name, which XmlTextReaderEx reads back without regard to case.
 */
using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// XmlTextWriter with helpers for typed attributes (read back by XmlTextReaderEx).
    /// </summary>
    public class XmlTextWriterEx : System.Xml.XmlTextWriter
    {
        public XmlTextWriterEx(Stream stream, Encoding encoding)
            : base(stream, encoding)
        {
        }

        public XmlTextWriterEx(TextWriter writer)
            : base(writer)
        {
        }

        public XmlTextWriterEx(string fileName, Encoding encoding)
            : base(fileName, encoding)
        {
        }

        public void WriteAttrBool(string name, bool value)
        {
            this.WriteAttributeString(name, value ? "True" : "False");
        }

        public void WriteAttrEnum(string name, System.Enum value)
        {
            // ToString gives the member name, or a comma-separated list for a combination of
            // flags.
            this.WriteAttributeString(name, value.ToString());
        }
    }
}
