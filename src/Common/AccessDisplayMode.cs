namespace Common
{
  // ----------------------------------------------------------------------
  /// <summary>
  /// Provides options what should be displayed if the users isn't
  /// authorized to perform a certain for which an access right is required
  /// </summary>
  public enum AccessDisplayMode
  {
    /// <summary>
    /// Presents a control disabled
    /// </summary>
    Disable,
    /// <summary>
    /// present a control hidden
    /// </summary>
    Hide
  }
}
