namespace Common
{
    /// <summary>
    /// Result of a long running job (addressing, search): ok, the tag given at the start and the
    /// errors collected on the way.
    /// </summary>
    public delegate void ResultEventHandler(bool ok, object tag, ErrorContainer parErrorContainer);
}
