using System;

namespace Common
{
    /// <summary>
    /// Klassen zur Unterstützung bei der Arbeit mit Strings
    /// </summary>
    public class StringHelpy
    {
        /// <summary>
        /// Returns true when wort is exactly the decimal text of some integer from 0 to zahl, so
        /// "7" with zahl 10 is true, but "07" is false because Convert.ToString writes no leading
        /// zero.
        /// </summary>
        public static bool CheckStringByte(string wort, byte zahl)// zahl wird nicht verändert
        {
            for (int i = 0; i <= zahl; i++)
            {
                if (Convert.ToString(i) == wort)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true only for a non-null string of 1 to 49 characters where every character is
        /// printable ASCII (32 to 126) and none is a backslash (92).
        /// </summary>
        public static bool Check_string_for_control_character(string new_string)
        {
            if(new_string == null) return false;


            int length = new_string.Length;
            if (50 <= length || 0 == length) return false;
            for (int i = 0; i < length; i++)
            {
                int buffer_temp = new_string[i];
                if (32 > buffer_temp || 126 < buffer_temp || 92 == buffer_temp) 
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the 8-bit binary text of a value from 0 to 255 by testing the lowest bit and
        /// shifting right, prepending each digit, so 5 gives "00000101"; any value outside that
        /// range returns null.
        /// </summary>
        public static string Convert_Integer_To_BinString(int group)
        {
            string bitstring = null;
            if (group >= 0 && group < 256)
            {
                int maske = 1;
                for (int count = 0; count < 8; count++)
                {
                    if ((group & maske) == 1) bitstring = "1" + bitstring;
                    else bitstring = "0" + bitstring;

                    group = group >> 1;
                }
                return bitstring;
            }
            else
                return bitstring;
        }

        /// <summary>
        /// aus Strings die Zahlen in einem String overbleiben
        /// </summary>
        public static string StringToNumber(string dataString)
        {

            string dataString1 = "";
            // Keeps only the characters that Char.IsNumber accepts, in their order, so "a1b2"
            // gives "12".
            for (int i = 0; i != dataString.Length; i++)
            {
                if (Char.IsNumber(Convert.ToChar(dataString.Substring(i, 1))))
                {
                    dataString1 = dataString1 + dataString.Substring(i, 1);
                }
            }
            return dataString1;
        }

        /// <summary>
        /// Meant for KeyPress handlers: accepts numeric characters plus Backspace and Enter, so
        /// editing and confirming still work in a numbers-only field.
        /// </summary>
        public static bool KeyIsNumber(System.Windows.Forms.KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar))
                return true;
            switch (e.KeyChar)
            {
                case (char)(8):    // Backspace
                case (char)(13):   // Enter
                    return true;
                default:
                    return false;
            }
        }

        public Boolean BitGet(byte dataByte, byte bit)
        {

            // Pads the binary text to 8 characters so that string positions map to fixed bit
            // positions.
            string hBuffer = Convert.ToString(dataByte, 2);
            if (hBuffer.Length < 8)
            {
                for (int i = hBuffer.Length; i < 8; i++) hBuffer = "0" + hBuffer;
            }

            // Bit 0 is the least significant bit here, at string index 7.
            if (hBuffer.Substring(7 - bit, 1)=="1")
                return true;
            else
                return false; 

        }

        public int BitValueGet(byte dataByte, int bit)
        {

            string hBuffer = Convert.ToString(dataByte, 2);
            if (hBuffer.Length < 8)
            {
                for (int i = hBuffer.Length; i < 8; i++) hBuffer = "0" + hBuffer;
            }

            // Unlike BitGet and BitSet, bit indexes the string from the left, so bit 0 is the most
            // significant bit.
            return Convert.ToInt16(hBuffer.Substring(bit, 1));

        }



        public byte BitSet(byte dataByte, byte bit, bool value)
        {
            
            string hBuffer = Convert.ToString(dataByte, 2);
            
            if (hBuffer.Length < 8)
            {
                for (int i = hBuffer.Length; i < 8; i++) hBuffer = "0" + hBuffer;
            }


            // Replaces the character at index 7 - bit, so bit 0 is the least significant bit; for
            // 5 ("00000101") with bit 1 set, the text becomes "00000111".
            if (value)
                hBuffer = hBuffer.Substring(0, 7 - bit) + "1" + hBuffer.Substring(8 - bit, bit);
            else
                hBuffer = hBuffer.Substring(0, 7 - bit) + "0" + hBuffer.Substring(8 - bit, bit);

            // Rebuilds the byte by weighting each character by its power of two, so "00000111"
            // gives 7.
            return Convert.ToByte(Convert.ToByte(hBuffer.Substring(7, 1)) + (Convert.ToByte(hBuffer.Substring(6, 1)) * 2) + (Convert.ToByte(hBuffer.Substring(5, 1)) * 4) + (Convert.ToByte(hBuffer.Substring(4, 1)) * 8)
                + (Convert.ToByte(hBuffer.Substring(3, 1)) * 16) + (Convert.ToByte(hBuffer.Substring(2, 1)) * 32) + (Convert.ToByte(hBuffer.Substring(1, 1)) * 64) + (Convert.ToByte(hBuffer.Substring(0, 1)) * 128));
        }
        /// <summary>
        /// liefert den Wert eines Bitbereichs aus einem Byte
        /// </summary>
        public static byte BinSubValue(byte dataByte, byte startbit, byte bitzahl)
        {
            string bin_value;
            Int32 value = 0;
            bin_value = Convert.ToString(dataByte, 2);
            if (bin_value.Length < 8)
            {
                for (int i = bin_value.Length; i < 8; i++) bin_value = "0" + bin_value;
            }
            // startbit counts from the most significant bit; for 0xB4 ("10110100") with startbit 2
            // and bitzahl 3, the slice is "110".
            if (bin_value.Length >= (startbit + bitzahl)) bin_value = bin_value.Substring(startbit, bitzahl);
            else value = 0;
            // Weights every slice digit except the last by its power of two; for "110" this gives
            // 4 + 2 = 6.
            for (int i = 1; i < bitzahl; i++)
            {
                value = Convert.ToByte(bin_value.Substring(i - 1, 1)) * (1 << (bitzahl - i)) + value;

            }
            // The last digit has weight 1, so "110" ends at 6 + 0 = 6.
            value = value + Convert.ToByte(bin_value.Substring(bitzahl - 1, 1));
            return Convert.ToByte(value);
        }
    }
}
