using System;
using System.Text;

namespace Common
{
    /// <summary>
    /// Static helpers that turn DALI values into display text. Values they do not know give a
    /// placeholder such as "?", "??" or "-" instead of throwing.
    /// </summary>
    public class DaliHelper
    {
        /// <summary>
        /// Convert port to port address string
        /// 0    -> A
        /// 1    -> B
        /// 2    -> C
        /// 3    -> D
        /// else -> ?
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        public static string PortToString(byte port)
        {
            // Only ports 0 to 3 have a letter. Any other byte still renders, as "?".
            switch (port)
            {
                case 0: return "A";
                case 1: return "B";
                case 2: return "C";
                case 3: return "D";
                default: return "?";
            }
        }

        /// <summary>
        /// Convert port to long port address string
        /// 0    -> Port A
        /// 1    -> Port B
        /// 2    -> Port C
        /// 3    -> Port D
        /// else -> Port ?
        /// </summary>
        /// <param name="port"></param>
        /// <returns></returns>
        public static string PortToLongString(byte port)
        {
            string str;
            switch (port)
            {
                case 0: str = "A"; break;
                case 1: str = "B"; break;
                case 2: str = "C"; break;
                case 3: str = "D"; break;
                default: str = "?"; break;
            }

            // Uses the same mapping as PortToString, with a prefix: 2 gives "Port C", 7 gives
            // "Port ?".
            return "Port " + str;
        }

        /// <summary>
        /// Port, ADDR - Titel
        /// </summary>
        /// <param name="parPort"></param>
        /// <param name="parAddress"></param>
        /// <param name="parTitel"></param>
        /// <returns></returns>
        public static string PortAddressTitelToString(byte parPort, byte parAddress, ValidString parTitel)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(PortToString(parPort));
            // "D2" pads the address to two digits. Port 1, address 5, title "Hall" gives "B05 -
            // Hall". An invalid title is shown as "?".
            sb.Append(parAddress.ToString("D2"));
            sb.Append(" - ");
            if (parTitel.Valid)
            {
                sb.Append(parTitel.Text);
            }
            else
            {
                sb.Append("?");
            }
            return sb.ToString();
        }
 
        /// <summary>
        /// Convert device type (e.g. 00h) to text description (e.g. Fluorescent Lamp)
        /// </summary>
        /// <param name="deviceType"></param>
        /// <returns></returns>
        public static string DeviceTypeToString(byte deviceType)
        {
            // Types 0 to 9 have their own text, and 255 maps to the IDS_Mix text. Every other
            // value falls to IDS_Unknown. The resource lookup runs on every call.
            switch (deviceType)
            {
                case 0: return Resource.GetString("IDS_FluorescentLamp");
                case 1: return Resource.GetString("IDS_EmergencyLight");
                case 2: return Resource.GetString("IDS_DischargeLamp");
                case 3: return Resource.GetString("IDS_HalogenLamp");
                case 4: return Resource.GetString("IDS_IncandescentLamp");
                case 5: return Resource.GetString("IDS_Converter");
                case 6: return Resource.GetString("IDS_Led");
                case 7: return Resource.GetString("IDS_Switch");
                case 8: return Resource.GetString("IDS_ColorControl");
                case 9: return Resource.GetString("IDS_Sequencer");
                case 255: return Resource.GetString("IDS_Mix");
                default: return Resource.GetString("IDS_Unknown");
            }
        }

        /// <summary>
        /// Convert 2 bytes (16 Bits) - each maps 1 bit to a group to groupnumbers, e.g 1,2,3 oder 5,9,15
        /// </summary>
        /// <param name="group0_7"></param>
        /// <param name="group8_15"></param>
        /// <returns></returns>
        public static string HelperGroupString(byte group0_7, byte group8_15)
        {
            StringBuilder sb = new StringBuilder();

            byte i;
            // Bit i of group0_7 is group i, and bit i of group8_15 is group i+8, so groups come
            // out in ascending order. Example: 0x05 and 0x01 give groups 0, 2 and 8. That shows as
            // "0, 2, 8", or as "1, 3, 9" when startWithOne is set.
            for (i = 0; i < 8; i++)
            {
                if ((group0_7 & (1 << i)) != 0)
                {
                    HelperGroupStringAddGroup(sb, (byte)(i + 0));
                }
            }

            for (i = 0; i < 8; i++)
            {
                if ((group8_15 & (1 << i)) != 0)
                {
                    HelperGroupStringAddGroup(sb, (byte)(i + 8));
                }
            }


            // When no bit is set the result is "-", never an empty string.
            if (sb.Length == 0)
            {
                sb.Append("-");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Convert bool flags - each maps 1 bit to a group to groupnumbers, e.g 1,2,3 oder 5,9,15
        /// </summary>
        /// <param name="parGroups"></param>
        /// <returns></returns>
        public static string HelperGroupString(ValidBool[] parGroups)
        {
            StringBuilder sb = new StringBuilder();

            for (byte i = 0; i < parGroups.Length; i++)
            {
                // Only the first 16 entries count and the rest are ignored. Null or invalid
                // entries count as not in the group.
                if (i >= 16)
                {
                    break;
                }
                if (parGroups[i] != null && parGroups[i].Valid && parGroups[i].Wert)
                {
                    HelperGroupStringAddGroup(sb, (byte)(i));
                }
            }

            if (sb.Length == 0)
            {
                sb.Append("-");
            }
            
            return sb.ToString();
        }

        /// <summary>
        /// Add group to stringbuilder
        /// </summary>
        /// <param name="sb"></param>
        /// <param name="group"></param>
        private static void HelperGroupStringAddGroup(StringBuilder sb, byte group)
        {
            // The separator depends on the builder length. Callers must pass a builder that holds
            // only group numbers.
            if (sb.Length != 0)
            {
                sb.Append(", ");
            }
            // The option is read again for each group. It changes only the shown number, not the
            // group index.
            if (Options.GetOptionBool("startWithOne"))
            {
                sb.Append((group + 1).ToString());
            }
            else
            {
                sb.Append(group.ToString());
            }
        }

        /// <summary>
        /// Convert random address to string
        /// </summary>
        /// <param name="randomHigh"></param>
        /// <param name="randomMid"></param>
        /// <param name="randomLow"></param>
        /// <returns></returns>
        public static StringObject RandomAddressToStringObject(ValidByte randomHigh, ValidByte randomMid, ValidByte randomLow)
        {
            // --- empty
            if (!randomHigh.Valid && !randomMid.Valid && !randomLow.Valid)
            {
                // --- empty
                return new StringObject("", false);
            }

            // Text is built even when only some bytes are known. Each missing byte shows as "??"
            // and the result is still flagged valid. Only when all three are invalid is the result
            // empty and flagged false.
            StringBuilder sb = new StringBuilder();

            // --- High
            if (randomHigh.Valid)
            {
                sb.Append(randomHigh.ToString());
            }
            else
            {
                sb.Append("??");
            }

            // --- -
            sb.Append("-");

            // --- Mid
            if (randomMid.Valid)
            {
                sb.Append(randomMid.ToString());
            }
            else
            {
                sb.Append("??");
            }

            // --- -
            sb.Append("-");

            // --- Low
            if (randomLow.Valid)
            {
                sb.Append(randomLow.ToString());
            }
            else
            {
                sb.Append("??");
            }


            // --- OK
            return new StringObject(sb.ToString(), true);
        }

        /// <summary>
        /// Convert valid random address to string
        /// </summary>
        /// <param name="randomAddress"></param>
        /// <returns></returns>
        public static StringObject RandomAddressToStringObject(ValidUInt32 randomAddress)
        {
            // An invalid address gives empty text with the flag set to false.
            if (randomAddress.Valid)
            {
                return new StringObject(RandomAddressToString(randomAddress.Wert), true);
            }

            // --- empty
            return new StringObject("", false);
        }


        /// <summary>
        /// Convert random address value (24 Bit) to string
        /// </summary>
        /// <param name="randomAddress"></param>
        /// <returns></returns>
        public static string RandomAddressToString(uint randomAddress)
        {
            // Only bits 16 to 23 are used, and the top byte is ignored. Parts are decimal with no
            // padding: 0x12AB05 gives "18-171-5".
            StringBuilder sb = new StringBuilder();

            // --- High
            sb.Append(((Byte)((randomAddress & 0x00FF0000) >> 16)).ToString());
            sb.Append("-");

            // --- Mid
            sb.Append(((Byte)((randomAddress & 0x0000FF00) >> 8)).ToString());
            sb.Append("-");

            // --- Low
            sb.Append(((Byte)((randomAddress & 0x000000FF))).ToString());

            return sb.ToString();
        }
    }
}
