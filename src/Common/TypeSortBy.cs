namespace Common
{
    /// <summary>
    /// How a list column of a data item is sorted.
    /// </summary>
    public enum TypeSortBy
    {
        Text = 0,
        Number = 1,
        Time = 2,
        DateTime = 3,
    }
}
