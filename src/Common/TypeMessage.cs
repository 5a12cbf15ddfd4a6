namespace Common
{
    /// <summary>
    /// Kind of a change message: a value of the element changed (name gives the data item), an
    /// element was added to or removed from a container (element is the child, source the
    /// container), the container was emptied or its order changed.
    /// </summary>
    public enum TypeMessage
    {
        ChangeValue = 0,
        AddElement = 1,
        RemoveElement = 2,
        ClearContainer = 3,
        ChangeOrder = 4,
    }
}
