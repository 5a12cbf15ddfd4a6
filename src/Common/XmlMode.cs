namespace Common
{
    /// <summary>
    /// Normal writes and reads the file alone. Backup keeps the previous file as "*.bak" when
    /// writing, and falls back to it when reading finds the file missing or broken.
    /// </summary>
    public enum XmlMode
    {
        Normal = 0,
        Backup = 1,
    }
}
