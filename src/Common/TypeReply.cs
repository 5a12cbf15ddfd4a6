namespace Common
{
    /// <summary>
    /// Kind of answer a DALI query got: a value, no answer (Timeout), a frame error (Invalid) or
    /// several answers at once (Multi). Nothing means no query was made.
    /// </summary>
    public enum TypeReply
    {
        Nothing = 0,
        Value = 1,
        Timeout = 2,
        Invalid = 3,
        Multi = 4,
    }
}
