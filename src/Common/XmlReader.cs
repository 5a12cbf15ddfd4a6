using System.IO;

namespace Common
{
    /// <summary>
    /// The reader the program's ReadXml methods get; Xml is the underlying text reader. When the
    /// reader was opened for one item of a settings file (XmlFileSyrovioRead), isItemEnd() tells
    /// that the item is read to its end.
    /// </summary>
    public class XmlReader
    {
        private readonly XmlTextReaderEx xml;
        private int itemDepth = -1;

        public XmlTextReaderEx Xml
        {
            get { return this.xml; }
        }

        public XmlReader(XmlTextReaderEx xml)
        {
            this.xml = xml;
        }

        /// <summary>
        /// Reads the whole text; it may hold several elements side by side (e.g. one per line),
        /// with or without an xml declaration.
        /// </summary>
        public XmlReader(TextReader reader)
        {
            string text = reader.ReadToEnd().TrimStart();
            if (text.StartsWith("<?xml"))
            {
                int end = text.IndexOf("?>");
                text = end < 0 ? string.Empty : text.Substring(end + 2);
            }
            this.xml = new XmlTextReaderEx(text, System.Xml.XmlNodeType.Element, null);
        }

        public XmlReader(Stream stream)
        {
            this.xml = new XmlTextReaderEx(stream);
        }

        /// <summary>
        /// Marks the element the reader stands on as the item isItemEnd() looks for.
        /// </summary>
        public void SetItemStart()
        {
            this.itemDepth = this.xml.Depth;
        }

        /// <summary>
        /// True at the end of the item: its end tag, the end of the input, or (for an empty item)
        /// any node after it.
        /// </summary>
        public bool isItemEnd()
        {
            if (this.xml.EOF || this.xml.ReadState != System.Xml.ReadState.Interactive)
            {
                return true;
            }
            if (this.itemDepth < 0)
            {
                return this.xml.NodeType == System.Xml.XmlNodeType.EndElement && this.xml.Depth == 0;
            }
            if (this.xml.Depth < this.itemDepth)
            {
                return true;
            }
            return this.xml.Depth == this.itemDepth &&
                (this.xml.NodeType == System.Xml.XmlNodeType.EndElement || this.xml.NodeType == System.Xml.XmlNodeType.Element);
        }

        /// <summary>
        /// True on the end tag of the element named name.
        /// </summary>
        public bool isItemEnd(string name)
        {
            if (this.xml.EOF)
            {
                return true;
            }
            return this.xml.NodeType == System.Xml.XmlNodeType.EndElement && this.xml.Name == name;
        }

        public void Close()
        {
            this.xml.Close();
        }
    }
}
