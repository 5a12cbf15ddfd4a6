using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace Common
{
    /// <summary>
    /// Builds a diagnose zip from the files added to it, of the kinds chosen in FileTypesToAdd.
    /// ZipFullName is where it is written; UpdateZipFileNameToNow gives it a name with the time.
    /// </summary>
    public class ZipFiles : IDisposable
    {
        public delegate void WriteZipFileStep(string name, int index, int number);

        public const string ConZipPrefix = "Diagnose_";

        private readonly List<ZipFileEntry> entries = new List<ZipFileEntry>();
        private string zipFullName = string.Empty;
        private ZipFileEntry.EntryType fileTypesToAdd = ZipFileEntry.EntryType.All & ~ZipFileEntry.EntryType.ProjectFile;

        public ZipFileEntry.EntryType FileTypesToAdd
        {
            get { return this.fileTypesToAdd; }
            set { this.fileTypesToAdd = value; }
        }

        public bool FileTypesToAddIsSet(ZipFileEntry.EntryType type)
        {
            return (this.fileTypesToAdd & type) == type;
        }

        public string ZipFullName
        {
            get { return this.zipFullName; }
            set { this.zipFullName = value ?? string.Empty; }
        }

        public string ZipFileName
        {
            get { return Path.GetFileName(this.zipFullName); }
        }

        /// <summary>
        /// New name "Diagnose_yyyyMMdd_HHmmss.zip" in the folder of the last name (or the temp
        /// folder).
        /// </summary>
        public void UpdateZipFileNameToNow()
        {
            string folder = string.IsNullOrEmpty(this.zipFullName) ? Path.GetTempPath() : Path.GetDirectoryName(this.zipFullName);
            this.zipFullName = Path.Combine(folder, ConZipPrefix + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".zip");
        }

        public void AddFile(string path, ZipFileEntry.EntryType type)
        {
            this.AddFile(path, null, type);
        }

        public void AddFile(string path, string nameInZip, ZipFileEntry.EntryType type)
        {
            if (!string.IsNullOrEmpty(path))
            {
                this.entries.Add(new ZipFileEntry(path, nameInZip, type));
            }
        }

        private List<ZipFileEntry> Selected()
        {
            return this.entries.FindAll(e => (e.type & this.fileTypesToAdd) != 0 && File.Exists(e.path));
        }

        /// <summary>
        /// True when a file of a chosen kind is there to be zipped.
        /// </summary>
        public bool Anything2Zip()
        {
            return this.Selected().Count > 0;
        }

        /// <summary>
        /// Writes the zip to ZipFullName; step is called before each file (name, index, count).
        /// Files in use are read shared.
        /// </summary>
        public void WriteZipFile(WriteZipFileStep step)
        {
            List<ZipFileEntry> selected = this.Selected();
            if (File.Exists(this.zipFullName))
            {
                File.Delete(this.zipFullName);
            }
            using (ZipArchive archive = ZipFile.Open(this.zipFullName, ZipArchiveMode.Create))
            {
                for (int i = 0; i < selected.Count; i++)
                {
                    if (step != null)
                    {
                        step(selected[i].nameInZip, i, selected.Count);
                    }
                    ZipArchiveEntry entry = archive.CreateEntry(selected[i].nameInZip);
                    using (FileStream input = new FileStream(selected[i].path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    using (Stream output = entry.Open())
                    {
                        input.CopyTo(output);
                    }
                }
            }
        }

        public void Dispose()
        {
            this.entries.Clear();
        }
    }
}
