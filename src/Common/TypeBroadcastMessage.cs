namespace Common
{
    /// <summary>
    /// A broadcast as a call: type and up to four data objects, the arguments of
    /// BroadcastMessageCenter.Send.
    /// </summary>
    public delegate void TypeBroadcastMessage(string type, object data1, object data2, object data3, object data4);
}
