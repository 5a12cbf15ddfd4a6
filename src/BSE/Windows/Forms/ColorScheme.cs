namespace BSE.Windows.Forms
{
    /// <summary>
    /// Provides constants to indicate the color scheme
    /// </summary>
    public enum ColorScheme
    {
        /// <summary>
        /// Gets or sets a value indicating if color scheme should be professional
        /// </summary>
        Professional,
        /// <summary>
        /// Gets or sets a value indicating if color scheme should be custom
        /// </summary>
        Custom
    }
}
