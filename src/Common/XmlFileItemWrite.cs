namespace Common
{
    /// <summary>
    /// One item of a settings file: the method that writes it, a tag for that method, the name of
    /// the item's xml element and its version.
    /// </summary>
    public class XmlFileItemWrite
    {
        public delegate void WriteHandler(XmlWriter writer, XmlFileItemWrite parInfo);

        private readonly WriteHandler dlgWrite;
        private readonly object tag;
        private readonly string name;
        private readonly int version;

        public XmlFileItemWrite(WriteHandler dlgWrite, object tag, string name, int version)
        {
            this.dlgWrite = dlgWrite;
            this.tag = tag;
            this.name = name;
            this.version = version;
        }

        public WriteHandler DlgWrite
        {
            get { return this.dlgWrite; }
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
