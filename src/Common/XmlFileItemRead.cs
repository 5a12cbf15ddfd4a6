namespace Common
{
    /// <summary>
    /// One item a settings file is read for: the method that reads it, a tag for that method, the
    /// name of the item's xml element and the version the program writes. After reading,
    /// Found tells whether the file held the item and FileVersion gives the version stored.
    /// </summary>
    public class XmlFileItemRead
    {
        public delegate void ReadHandler(XmlReader reader, XmlFileItemRead parItemRead);

        private readonly ReadHandler dlgRead;
        private readonly object tag;
        private readonly string name;
        private readonly int version;

        public bool Found;
        public int FileVersion;

        public XmlFileItemRead(ReadHandler dlgRead, object tag, string name, int version)
        {
            this.dlgRead = dlgRead;
            this.tag = tag;
            this.name = name;
            this.version = version;
        }

        public ReadHandler DlgRead
        {
            get { return this.dlgRead; }
        }

        public object Tag
        {
            get { return this.tag; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public int Version
        {
            get { return this.version; }
        }
    }
}
