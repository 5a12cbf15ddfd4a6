using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common
{
    /// <summary>
    /// Writes a settings file: XML with the root element "MirolorXmlFile", one child element per
    /// item, named after the item, written by the item's method (attributes first, then child
    /// elements). An item whose method fails is left out; the others are still written. The file
    /// is written to a temporary file first and then put in place; in XmlMode.Backup the previous
    /// file is kept as "*.bak". The file is encrypted with the key the callers give: AES, its key
    /// the SHA-256 of the key text (UTF-8), a random IV at the start of the file.
    /// </summary>
    public class XmlFileSyrovioWrite
    {
        public const string ConRootName = "MirolorXmlFile";
        public const string ConVersionAttribute = "ItemVersion";
        public const string ConBackupExtension = ".bak";

        private readonly string fileName;
        private readonly XmlMode mode;
        private readonly string key;
        private readonly List<XmlFileItemWrite> items = new List<XmlFileItemWrite>();
        private readonly List<string> failedItems = new List<string>();

        public XmlFileSyrovioWrite(string fileName, XmlMode mode, string key)
        {
            this.fileName = fileName;
            this.mode = mode;
            this.key = key;
        }

        public string FileName
        {
            get { return this.fileName; }
        }

        /// <summary>
        /// Names of the items whose method failed in the last Write.
        /// </summary>
        public List<string> FailedItems
        {
            get { return this.failedItems; }
        }

        public void AddItem(XmlFileItemWrite item)
        {
            if (item != null)
            {
                this.items.Add(item);
            }
        }

        /// <summary>
        /// Writes the file; true when it was written. IO errors are passed to the caller.
        /// </summary>
        public bool Write()
        {
            this.failedItems.Clear();
            string directory = Path.GetDirectoryName(Path.GetFullPath(this.fileName));
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            string tempFile = this.fileName + ".tmp";
            using (Aes aes = CreateAes(this.key))
            using (FileStream file = new FileStream(tempFile, FileMode.Create))
            using (CryptoStream crypto = WriteIV(aes, file))
            using (StreamWriter stream = new StreamWriter(crypto, new UTF8Encoding(false)))
            {
                XmlTextWriterEx xml = new XmlTextWriterEx(stream);
                xml.Formatting = System.Xml.Formatting.Indented;
                xml.WriteStartDocument();
                xml.WriteStartElement(ConRootName);
                foreach (XmlFileItemWrite item in this.items)
                {
                    string fragment = this.WriteItem(item);
                    if (fragment != null)
                    {
                        xml.WriteRaw(Environment.NewLine + fragment);
                    }
                }
                xml.WriteRaw(Environment.NewLine);
                xml.WriteEndElement();
                xml.WriteEndDocument();
                xml.Flush();
            }

            if (File.Exists(this.fileName))
            {
                if (this.mode == XmlMode.Backup)
                {
                    File.Copy(this.fileName, this.fileName + ConBackupExtension, true);
                }
                File.Delete(this.fileName);
            }
            File.Move(tempFile, this.fileName);
            return true;
        }

        /// <summary>
        /// AES with its key derived from the key text and a random IV (XmlFileSyrovioRead uses the
        /// same key).
        /// </summary>
        internal static Aes CreateAes(string key)
        {
            Aes aes = Aes.Create();
            using (SHA256 sha = SHA256.Create())
            {
                aes.Key = sha.ComputeHash(Encoding.UTF8.GetBytes(key));
            }
            return aes;
        }

        private static CryptoStream WriteIV(Aes aes, Stream file)
        {
            file.Write(aes.IV, 0, aes.IV.Length);
            return new CryptoStream(file, aes.CreateEncryptor(), CryptoStreamMode.Write);
        }

        /// <summary>
        /// The item's element as text, or null when its method failed.
        /// </summary>
        private string WriteItem(XmlFileItemWrite item)
        {
            try
            {
                StringWriter text = new StringWriter();
                XmlWriter writer = new XmlWriter(text);
                writer.Xml.WriteStartElement(item.Name);
                writer.Xml.WriteAttributeString(ConVersionAttribute, item.Version.ToString());
                if (item.DlgWrite != null)
                {
                    item.DlgWrite(writer, item);
                }
                writer.Xml.WriteEndElement();
                writer.Xml.Flush();
                return text.ToString();
            }
            catch (Exception)
            {
                this.failedItems.Add(item.Name);
                return null;
            }
        }
    }
}
