namespace Common
{
    /// <summary>
    /// Kind of a data item change as the change log records it.
    /// </summary>
    public enum TypeDataChange
    {
        Nothing = 0,
        Set = 1,            // first valid value
        Change = 2,         // valid value changed
        Unchange = 3,       // same valid value read again
        Invalid = 4,        // value became invalid
        Simulated = 5,      // value set without a bus answer
        ReplyHighByte = 6,  // high byte of a two byte value arrived
        LostReplyLowByte = 7, // low byte of a two byte value is missing
    }
}
