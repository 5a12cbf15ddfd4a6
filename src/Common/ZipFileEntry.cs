using System;

namespace Common
{
    /// <summary>
    /// A file for a diagnose zip: its path, the name it gets in the zip and its kind.
    /// </summary>
    public class ZipFileEntry
    {
        [Flags]
        public enum EntryType
        {
            None = 0,
            LogFile = 1,
            SettingsFile = 2,
            ProjectFile = 4,
            Other = 8,
            All = LogFile | SettingsFile | ProjectFile | Other,
        }

        public string path;
        public string nameInZip;
        public EntryType type;

        public ZipFileEntry(string path, string nameInZip, EntryType type)
        {
            this.path = path;
            this.nameInZip = string.IsNullOrEmpty(nameInZip) ? System.IO.Path.GetFileName(path) : nameInZip;
            this.type = type;
        }
    }
}
