namespace BSE.Windows.Forms
{
  // -----------------------------------------------------------------------
  /// <summary>
  /// Provides constants to indicate the panel style
  /// </summary>
  public enum PanelStyle
  {
    /// <summary>
    /// Gets or sets a value indicating if panel should be professional
    /// </summary>
    Default,
    /// <summary>
    /// Gets or sets a value indicating if panel should be office2007
    /// </summary>
    Office2007
  }
}
