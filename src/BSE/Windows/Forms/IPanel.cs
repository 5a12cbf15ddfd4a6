namespace BSE.Windows.Forms
{
  /// <summary>
  /// Provides access to panel properties
  /// </summary>
  public interface IPanel
  {
    /// <summary>
    /// Gets or sets a value indicating the panelstyle
    /// </summary>
    PanelStyle PanelStyle { get; set; }


    /// <summary>
    /// Gets or sets a value indicating the color scheme
    /// </summary>
    ColorScheme ColorScheme { get; set; }


    /// <summary>
    /// Gets or sets a value indicating if the border should be visibible
    /// </summary>
    bool ShowBorder { get; set; }


    /// <summary>
    /// Gets or sets a value indicating if showing the expand icon is enabled
    /// </summary>
    bool ShowExpandIcon { get; set; }


    /// <summary>
    /// Gets or sets a value indicating if showing the close icon is enabled
    /// </summary>
    bool ShowCloseIcon { get; set; }


    /// <summary>
    /// Gets or sets a value indicating if the panel should be expanded
    /// </summary>
    bool Expand { get; set; }
  }
}
