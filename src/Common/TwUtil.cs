namespace Common
{
    /// <summary>
    /// Tunable white helpers.
    /// </summary>
    public static class TwUtil
    {
        /// <summary>
        /// Kelvin of a colour temperature in mired (1,000,000 / mired, rounded); 0 for 0.
        /// </summary>
        public static int HelperMiredToKelvin(int mired)
        {
            if (mired <= 0)
            {
                return 0;
            }
            return (int)System.Math.Round(1000000.0 / mired);
        }

        public static int HelperKelvinToMired(int kelvin)
        {
            if (kelvin <= 0)
            {
                return 0;
            }
            return (int)System.Math.Round(1000000.0 / kelvin);
        }
    }
}
