namespace Common
{
    /// <summary>
    /// How the value of a data item is shown as text.
    /// </summary>
    public enum TypeDataItemFormat
    {
        Nothing = 0,
        Hex = 1,
        DaliProcent = 2,
        DaliFadeRate = 3,
        DaliFadeTime = 4,
        ColourTemperature = 5,
    }
}
