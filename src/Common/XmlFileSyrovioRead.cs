using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;

namespace Common
{
    /// <summary>
    /// Reads a settings file written by XmlFileSyrovioWrite. Each item element the file holds is
    /// handed to the method of the item with that name, through a reader of its own that stands
    /// on the item's element (its attributes can be read at once; reading on ends at the item's
    /// end, see XmlReader.isItemEnd). A method that fails does not stop the others. In
    /// XmlMode.Backup a missing or broken file is replaced by "*.bak". State tells the outcome. A file
    /// that does not decrypt with the key the callers give is a format error: nothing of it is read.
    /// </summary>
    public class XmlFileSyrovioRead
    {
        [Flags]
        public enum ReadState
        {
            Nothing = 0,
            /// The file was read and is a settings file.
            MirolorXmlFile = 1,
            /// It was read from the backup file.
            Backup = 2,
            /// No file was there.
            FileNotFound = 4,
            /// The file is no settings file or broken.
            FormatError = 8,
            /// The method of an item failed.
            ItemError = 16,
        }

        private readonly string fileName;
        private readonly XmlMode mode;
        private readonly string key;
        private readonly List<XmlFileItemRead> items = new List<XmlFileItemRead>();
        private ReadState state = ReadState.Nothing;

        public XmlFileSyrovioRead(string fileName, XmlMode mode, string key)
        {
            this.fileName = fileName;
            this.mode = mode;
            this.key = key;
        }

        public ReadState State
        {
            get { return this.state; }
        }

        public void AddItem(XmlFileItemRead item)
        {
            if (item != null)
            {
                this.items.Add(item);
            }
        }

        /// <summary>
        /// Reads the file; true when a settings file was read.
        /// </summary>
        public bool Read()
        {
            this.state = ReadState.Nothing;
            foreach (XmlFileItemRead item in this.items)
            {
                item.Found = false;
                item.FileVersion = 0;
            }

            List<KeyValuePair<string, string>> fragments = this.Load(this.fileName);
            if (fragments == null && this.mode == XmlMode.Backup)
            {
                fragments = this.Load(this.fileName + XmlFileSyrovioWrite.ConBackupExtension);
                if (fragments != null)
                {
                    this.state |= ReadState.Backup;
                }
            }
            if (fragments == null)
            {
                return false;
            }
            this.state |= ReadState.MirolorXmlFile;

            foreach (KeyValuePair<string, string> fragment in fragments)
            {
                XmlFileItemRead item = this.items.Find(i => i.Name == fragment.Key);
                if (item == null)
                {
                    continue;
                }
                try
                {
                    XmlReader reader = new XmlReader(new StringReader(fragment.Value));
                    reader.Xml.MoveToContent();
                    reader.SetItemStart();
                    item.Found = true;
                    item.FileVersion = reader.Xml.ReadAttrInt(XmlFileSyrovioWrite.ConVersionAttribute, 0);
                    if (item.DlgRead != null)
                    {
                        item.DlgRead(reader, item);
                    }
                    reader.Close();
                }
                catch (Exception)
                {
                    this.state |= ReadState.ItemError;
                }
            }
            return true;
        }

        /// <summary>
        /// The item elements of a file as (name, xml text), or null when the file is missing or
        /// not a settings file.
        /// </summary>
        private List<KeyValuePair<string, string>> Load(string path)
        {
            if (!File.Exists(path))
            {
                this.state |= ReadState.FileNotFound;
                return null;
            }
            try
            {
                List<KeyValuePair<string, string>> result = new List<KeyValuePair<string, string>>();
                using (XmlTextReaderEx xml = new XmlTextReaderEx(this.Decrypt(File.ReadAllBytes(path))))
                {
                    xml.MoveToContent();
                    if (xml.NodeType != System.Xml.XmlNodeType.Element || xml.Name != XmlFileSyrovioWrite.ConRootName)
                    {
                        this.state |= ReadState.FormatError;
                        return null;
                    }
                    if (xml.IsEmptyElement)
                    {
                        return result;
                    }
                    xml.Read();
                    while (!xml.EOF && !(xml.NodeType == System.Xml.XmlNodeType.EndElement && xml.Depth == 0))
                    {
                        if (xml.NodeType == System.Xml.XmlNodeType.Element && xml.Depth == 1)
                        {
                            string name = xml.Name;
                            result.Add(new KeyValuePair<string, string>(name, xml.ReadOuterXml()));
                        }
                        else
                        {
                            xml.Read();
                        }
                    }
                }
                return result;
            }
            catch (Exception ex) when (ex is System.Xml.XmlException || ex is CryptographicException)
            {
                this.state |= ReadState.FormatError;
                return null;
            }
        }

        /// <summary>
        /// The plain text of a file XmlFileSyrovioWrite wrote: the IV at its start, then the data.
        /// </summary>
        private Stream Decrypt(byte[] data)
        {
            using (Aes aes = XmlFileSyrovioWrite.CreateAes(this.key))
            {
                // the IV and at least one whole block of data
                byte[] iv = new byte[aes.IV.Length];
                if (data.Length < 2 * iv.Length || data.Length % iv.Length != 0)
                {
                    throw new CryptographicException();
                }
                Array.Copy(data, iv, iv.Length);
                using (ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, iv))
                {
                    return new MemoryStream(decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length));
                }
            }
        }
    }
}
