namespace Common
{
    /// <summary>
    /// How a value is turned into text: Direct shows the value, ByList looks the value up in the
    /// descriptor's DataItemEditor_ListToByte.
    /// </summary>
    public enum TypeTranslation
    {
        Direct = 0,
        ByList = 1,
    }
}
