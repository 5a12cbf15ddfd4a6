using System;

namespace Common
{
    /// <summary>
    /// DayOfWeek helper (DayOfWeek to byte, DayOfWeek to string)
    /// </summary>
    public class DayOfWeekHelper
    {
        /// <summary>
        /// DayOfWeek to Byte (1 = Montag...7 Sontag)
        /// </summary>
        /// <param name="parDayOfWeek"></param>
        /// <returns></returns>
        public static byte DayOfWeekToByte(System.DayOfWeek parDayOfWeek)
        {
            // Counts Monday as 1 through Sunday as 7, unlike DayOfWeek where Sunday is 0. A value
            // outside the enum gives 1.
            switch (parDayOfWeek)
            {
                case DayOfWeek.Monday: return 1;
                case DayOfWeek.Tuesday: return 2;
                case DayOfWeek.Wednesday: return 3;
                case DayOfWeek.Thursday: return 4;
                case DayOfWeek.Friday: return 5;
                case DayOfWeek.Saturday: return 6;
                case DayOfWeek.Sunday: return 7;
            }

            return 1;
        }

        /// <summary>
        /// Byte to DayOfWeek (1 = Montag...7 Sontag)
        /// </summary>
        /// <param name="parDayOfWeekByte"></param>
        /// <returns></returns>
        public static DayOfWeek ByteTDayOfWeek(byte parDayOfWeekByte)
        {
            switch (parDayOfWeekByte)
            {
                // default shares the Monday case, so 0 and anything above 7 give Monday.
                default: 
                case 1: return DayOfWeek.Monday;
                case 2: return DayOfWeek.Tuesday;
                case 3: return DayOfWeek.Wednesday;
                case 4: return DayOfWeek.Thursday;
                case 5: return DayOfWeek.Friday;
                case 6: return DayOfWeek.Saturday;
                case 7: return DayOfWeek.Sunday;
            }
        }


    }
}
