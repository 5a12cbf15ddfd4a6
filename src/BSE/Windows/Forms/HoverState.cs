namespace BSE.Windows.Forms
{
  // -----------------------------------------------------------------------
  /// <summary>
  /// Provides constants to indicate the hover state of the caption icons
  /// </summary>
  public enum HoverState
  {
    /// <summary>
    /// Gets or sets a value indicating if hover state should be none
    /// </summary>
    None,
    /// <summary>
    /// Gets or sets a value indicating if hover state should be hover
    /// </summary>
    Hover
  }
}
