namespace Common
{
    /// <summary>
    /// State of a value read from the bus: Clear (not asked yet), Valid, Invalid (no or a bad
    /// reply) and Port (more than one device answered, a collision).
    /// </summary>
    public enum TypeValidState
    {
        Clear = 0,
        Valid = 1,
        Invalid = 2,
        Port = 3,
    }
}
