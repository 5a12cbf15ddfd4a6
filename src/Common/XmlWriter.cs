using System.IO;
using System.Text;

namespace Common
{
    /// <summary>
    /// The writer the program's WriteXml methods get; Xml is the underlying text writer.
    /// </summary>
    public class XmlWriter
    {
        private readonly XmlTextWriterEx xml;

        public XmlTextWriterEx Xml
        {
            get { return this.xml; }
        }

        public XmlWriter(XmlTextWriterEx xml)
        {
            this.xml = xml;
        }

        /// <summary>
        /// Indented xml written to writer.
        /// </summary>
        public XmlWriter(TextWriter writer)
        {
            this.xml = new XmlTextWriterEx(writer);
            this.xml.Formatting = System.Xml.Formatting.Indented;
        }

        public XmlWriter(Stream stream)
        {
            this.xml = new XmlTextWriterEx(stream, new UTF8Encoding(false));
            this.xml.Formatting = System.Xml.Formatting.Indented;
        }

        public void Flush()
        {
            this.xml.Flush();
        }

        public void Close()
        {
            this.xml.Close();
        }
    }
}
