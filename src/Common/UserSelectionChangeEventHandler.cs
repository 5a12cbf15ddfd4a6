namespace Common
{
    /// <summary>
    /// A selection made by the user, in the form of a broadcast (type and data objects).
    /// </summary>
    public delegate void UserSelectionChangeEventHandler(string type, object data1, object data2, object data3, object data4);
}
