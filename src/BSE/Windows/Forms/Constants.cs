namespace BSE.Windows.Forms
{
    // -----------------------------------------------------------------------
    /// <summary>
    /// Provides constants to determine panel and border size
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// Presents the height of the smallest caption
        /// </summary>
        public const int CaptionMinHeight = 18;


        /// <summary>
        /// Presents the width of the border of each panel
        /// </summary>
        public const int BorderThickness = 1;
    }
}
