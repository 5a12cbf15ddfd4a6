namespace Common
{
    /// <summary>
    /// Which change messages pass a link (child to container, element to listener).
    /// Nothing: all pass. OnlyAddRemove: only AddElement and RemoveElement.
    /// OnlyChangeMessageFilterPositiv: every structural message passes, a ChangeValue only when
    /// its name is in the filter list.
    /// </summary>
    public enum TypeMessageFilter
    {
        Nothing = 0,
        OnlyAddRemove = 1,
        OnlyChangeMessageFilterPositiv = 2,
    }
}
