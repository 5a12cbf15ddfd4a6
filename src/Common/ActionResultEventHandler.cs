namespace Common
{
    // -----------------------------------------------------------------------
    /// <summary>
    /// Eventhandler for action result events
    /// </summary>
    /// <param name="parOk">Value indicating whether the action was OK (true) or not (false)</param>
    /// <param name="parErrorContainer">Container with all kind of error infos</param>
    public delegate void ActionResultEventHandler(bool parOk, ErrorContainer parErrorContainer);

} // end_namespace Common
