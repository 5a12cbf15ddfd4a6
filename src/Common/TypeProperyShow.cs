namespace Common
{
    /// <summary>
    /// What a property view shows of an element: its own data items, those of its container
    /// children, or both.
    /// </summary>
    public enum TypeProperyShow
    {
        OnlyElement = 0,
        OnlyContainer = 1,
        ContainerAndElement = 2,
    }
}
