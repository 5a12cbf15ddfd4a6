/*
 * Converts KNX group addresses between the text form "a/b/c" and a packed 16-bit value. The
 * packing uses 5 bits for the first part, 3 for the second and 8 for the third. ToString reverses
 * it, and ToAddressString reads the 16 bits as a 4/4/8 split joined by dots.
 */
using System;
using DaliDataModel;

namespace Common
{
    public class KnxUtil
    {
        /// <summary>
        /// KNX-String (1/2/3) to ushort
        /// </summary>
        /// <param name="parText"></param>
        /// <returns></returns>
        public static ValidUInt16 FromString(string parText)
        {
            ValidUInt16 result = new ValidUInt16();

            // Null, empty and "-" return the untouched result; "-" is also what
            // ToString(ValidUInt16) prints for a null or invalid address.
            if (parText == null || parText == string.Empty || parText == "-")
            {
                return result;
            }

            // Every dash is removed before splitting, so "1-/2/3" is split like "1/2/3".
            parText = parText.Replace("-", "");

            string[] addressArray = parText.Split(new char[] { '/' });

            byte buildingBlock = 0;
            byte groupAddress = 0;
            byte groupMember = 0;

            // With fewer than three parts the leading parts stay 0: "5" is member 5, and "2/5" is
            // middle part 2, member 5; parts after the third are ignored.
            if (addressArray.Length == 1)
            {
                groupMember = StringUtil.StringToByte(addressArray[0]);
            }

            if (addressArray.Length == 2)
            {
                groupAddress = StringUtil.StringToByte(addressArray[0]);
                groupMember = StringUtil.StringToByte(addressArray[1]);
            }

            if (addressArray.Length >= 3)
            {
                buildingBlock = StringUtil.StringToByte(addressArray[0]);
                groupAddress = StringUtil.StringToByte(addressArray[1]);
                groupMember = StringUtil.StringToByte(addressArray[2]);
            }

            // The first two parts are clamped to their bit widths (31 and 7) so they cannot spill
            // into the neighbouring field; the member already fits its 8 bits as a byte.
            if (buildingBlock > 31) buildingBlock = 31;
            ushort wert = (ushort)(buildingBlock << 11);

            if (groupAddress > 7) groupAddress = 7;
            wert |= (ushort)(groupAddress << 8);

            // Example: "1/2/3" packs to (1 << 11) | (2 << 8) | 3 = 2048 + 512 + 3 = 2563.
            wert |= groupMember;

            result.ValidWert = wert;

            return result;
        }

        /// <summary>
        /// ushort to KNX-String (1/2/3)
        /// </summary>
        /// <param name="parGroupAddress"></param>
        /// <returns></returns>
        public static string ToString(ValidUInt16 parGroupAddress)
        {
            if (parGroupAddress == null || !parGroupAddress.Valid)
            {
                return "-";
            }

            return ToString(parGroupAddress.Wert);

        }
        /// <summary>
        /// ushort to KNX-String (1/2/3)
        /// </summary>
        /// <param name="parGroupAddress"></param>
        /// <returns></returns>
        public static string ToString(ushort parGroupAddress)
        {
            // Inverse of the FromString packing: 2563 splits back into "1/2/3".
            ushort buildingBlock = (UInt16)((0xf800 & parGroupAddress) >> 11);
            ushort groupAddress = (UInt16)((0x0700 & parGroupAddress) >> 8);
            ushort groupMemder = (UInt16)((0x00ff) & parGroupAddress);

            return buildingBlock.ToString() + "/" + groupAddress.ToString() + "/" + groupMemder.ToString();
        }

        /// <summary>
        /// ushort to KNX-Address-String (1.2.3)
        /// </summary>
        /// <param name="parGroupAddress"></param>
        /// <returns></returns>
        public static string ToAddressString(ushort parGroupAddress)
        {
            // Uses a different bit layout from ToString: 0x1203 gives "1.2.3".
            ushort buildingBlock = (UInt16)((0xf000 & parGroupAddress) >> 12);
            ushort groupBereich = (UInt16)((0x0f00 & parGroupAddress) >> 8);
            ushort groupMemder = (UInt16)((0x00ff) & parGroupAddress);

            return buildingBlock.ToString() + "." + groupBereich.ToString() + "." + groupMemder.ToString();
        }
    }
}
