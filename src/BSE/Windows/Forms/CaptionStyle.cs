namespace BSE.Windows.Forms
{
    /// <summary>
    /// Provides constants to indicate the caption style
    /// </summary>
    public enum CaptionStyle
    {
        /// <summary>
        /// Gets or sets a value indicating if caption should be painted normal
        /// </summary>
        Normal,
        /// <summary>
        /// Gets or sets a value indicating if caption should be painted flat
        /// </summary>
        Flat
    }
}
