using System;

namespace DaliCommunication.Adapter
{
    /// <summary>
    /// One simulated bus device holding its short address, 24-bit random address, search address,
    /// data transfer registers and last command for repeat detection.
    /// </summary>
    public class DeviceTitelSymulator
    {
        /// <summary>
        /// 0xFF means no short address; valid short addresses are 0..63 and sit in bits 1..6 of an
        /// address byte.
        /// </summary>
        byte address = 0xFF;
        byte randomHigh = 0xFF;
        byte randomMid = 0xFF;
        byte randomLow = 0xFF;
        byte searchHigh = 0xFF;
        byte searchMid = 0xFF;
        byte searchLow = 0xFF;
        bool select;
        bool withdraw;

        byte level = 0xFE;
        byte dtr;
        byte dtr1;
        byte dtr2;

        byte storeHighByte;
        byte storeLowByte;
        byte storeThirdByte;

        ushort inputValue;
        static System.Random random;

        /// <summary>
        /// The Random instance is shared by all devices so devices built in quick succession do not
        /// get identical random addresses.
        /// </summary>
        public DeviceTitelSymulator(byte address)
        {
            if (random == null)
            {
                random = new System.Random();
            }
            this.address = address;
            // Next(0xFF) yields 0..254, so a random byte never equals 0xFF.
            this.randomHigh = (byte)random.Next(0xFF);
            this.randomMid = (byte)random.Next(0xFF);
            this.randomLow = (byte)random.Next(0xFF);
        }

        /// <summary>
        /// Returns null when this device does not answer; the caller merges replies from all
        /// devices.
        /// </summary>
        public SimulatorAnswer TwoByteCommand(byte highByte, byte lowByte)
        {
            bool twice = false;

            // A command counts as "twice" only when it repeats the immediately previous command to
            // this device, three-byte commands included.
            if (highByte == storeHighByte && lowByte == storeLowByte)
            {
                twice = true;
            }

            storeHighByte = highByte;
            storeLowByte = lowByte;

            // Broadcast 0xFF or an odd address byte whose short address matches selects a
            // query/config command; e.g. short address 5 is 0x0B.
            if (highByte == 0xFF || (highByte & 0x81)==0x01 && highByte >> 1 == address)
            {
                return TwoByteAddressedCommands(lowByte, twice);
            }
            else if (highByte == 0xFE || (highByte & 0x81) == 0x00 && highByte >> 1 == address)
            {
                // Even address byte selects direct level; 0xFE broadcast also sets the level here.
                level = lowByte;
            }
            else if ( (highByte & 0xF0) == 0xA0 || ((highByte & 0xF0) == 0xB0 || (highByte & 0xF0) == 0xC0))
            {
                return SpecialCommand(highByte, lowByte, twice);
            }
            return null;
        }



        /// <summary>
        /// Address 0x80 takes the new short address from DTR and only acts on the second identical
        /// command in a row.
        /// </summary>
        SimulatorAnswer TwoByteAddressedCommands(byte lastByte, bool twice)
        {
            switch (lastByte)
            {
                case 0x80:
                    if (twice)
                    {
                        if (dtr == 0xFF)
                        {
                            // DTR 0xFF removes the short address.
                            this.address = 0xFF;
                        }
                        else if ((dtr & 0x81) == 0x01)
                        {
                                address = (byte)(dtr >> 1);
                        }
                    }
                    break;
                case 0x90:
                    return new SimulatorAnswer(20);
                case 0x92:
                    return new SimulatorAnswer(0xFF);
                case 0x98:
                    return new SimulatorAnswer(dtr);
                case 0x9C:
                    return new SimulatorAnswer(dtr1);
                case 0x9D:
                    return new SimulatorAnswer(dtr2);
                case 0xA0:
                    return new SimulatorAnswer(level);
                case 0xA1:
                    return new SimulatorAnswer(250);
                case 0xA2:
                    return new SimulatorAnswer(89);
                case 0xA3:
                    return new SimulatorAnswer(120);
                case 0xA4:
                    return new SimulatorAnswer(220);
                case 0xA5:
                    return new SimulatorAnswer(39);
                case 0xC0:
                    return new SimulatorAnswer(19);
                case 0xC1:
                    return new SimulatorAnswer(133);
                case 0xC2:
                    return new SimulatorAnswer(22);
                case 0xC3:
                    return new SimulatorAnswer(33);
                case 0xC4:
                    return new SimulatorAnswer(44);
            }
            return null;
        }
        /// <summary>
        /// Same address rules as TwoByteCommand; second byte 0xC0 selects the device command table,
        /// other values a channel command.
        /// </summary>
        public SimulatorAnswer TreeByteCommand(byte highByte, byte lowByte, byte thirdByte)
        {
            bool twice = false;

            if (highByte == storeHighByte && lowByte == storeLowByte && thirdByte== storeThirdByte)
            {
                twice = true;
            }

            storeHighByte = highByte;
            storeLowByte = lowByte;
            storeThirdByte = thirdByte;

            // Both 0xFF and a matching odd address byte take this path.
            if (highByte == 0xFF || (highByte & 0x81) == 0x01 && highByte >> 1 == address)
            {
                if (lowByte == 0xC0)
                    return ThreeByteAddressedCommands(thirdByte, twice);
                else
                    return TreeByteCommandChannel(lowByte, thirdByte);
            }
            else if ((highByte & 0xF0) == 0xA0 || ((highByte & 0xF0) == 0xB0 || (highByte & 0xF0) == 0xC0))
            {
                // The third byte, not the second, carries the special command's data here.
                return SpecialCommand(highByte, thirdByte, twice);
            }
            return null;
        }


        /// <summary>
        /// Replies to query opcodes with fixed values; 0xC2..0xC4 expose the random address bytes.
        /// </summary>
        SimulatorAnswer ThreeByteAddressedCommands(byte lastByte, bool twice)
        {
            switch (lastByte)
            {
                case 0x80:
                    if (twice)
                    {
                        if (dtr == 0xFF)
                        {
                            this.address = 0xFF;
                        }
                        else if ((dtr & 0x81) == 0x01)
                        {
                            address = (byte)(dtr >> 1);
                        }
                    }
                    break;
                case 0x97:
                    return new SimulatorAnswer(0x00);
                case 0x98:
                    return new SimulatorAnswer(dtr);
                case 0x99:
                    return new SimulatorAnswer(0x01);
                case 0x9A:
                    return new SimulatorAnswer(0x02);
                case 0x9B:
                    return new SimulatorAnswer(0x0A);
                case 0x9E:
                    // 0x9E also leaves 0x49 in DTR as a side effect.
                    dtr = 0x49;
                    return new SimulatorAnswer(0x01);
                case 0xC2:
                    return new SimulatorAnswer(randomHigh);
                case 0xC3:
                    return new SimulatorAnswer(randomMid);
                case 0xC4:
                    return new SimulatorAnswer(randomLow);
            }
            return null;
        }
        /// <summary>
        /// Third bytes 0x80 and above get no reply.
        /// </summary>
        SimulatorAnswer TreeByteCommandChannel(byte lowByte, byte thirdByte)
        {
            if (thirdByte >= 0x80)
                return null;

            switch (lowByte)
            {
                case 0xc1:
                    // 0xC1 draws a new 10-bit reading and left-aligns it in 16 bits; e.g. 1023 <<
                    // 6 = 0xFFC0, high byte 0xFF.
                    inputValue = (ushort)random.Next(1024);
                    inputValue <<= 6;
                    return new SimulatorAnswer((byte)(inputValue >> 8));
                case 0xc2:
                    // 0xC2 returns the low byte of the value drawn by the last 0xC1, so it must
                    // follow that command.
                    return new SimulatorAnswer((byte)(inputValue & 0xFF));
                case 0xc4:
                    return new SimulatorAnswer(Common.TypeReply.Invalid);
                case 0xc6:
                    dtr = 9;
                    return new SimulatorAnswer(0x01);
                default:
                    break;
            }
            return null;
        }

        /// <summary>
        /// Address assignment and search; select gates everything from 0xA7 on except the
        /// search-address and DTR writes.
        /// </summary>
        SimulatorAnswer SpecialCommand(byte highByte, byte lastByte, bool twice)
        {
            switch (highByte)
            {
                // 0xA1 ends selection and clears withdraw for this device.
                case 0xA1: select = false; withdraw = false; break;
                case 0xA3: dtr = lastByte; break;
                case 0xA5:
                    // Selecting requires the command repeated twice; 0x00 selects all, 0xFF only
                    // devices without a short address.
                    if (twice)
                    {
                        switch (lastByte)
                        {
                            case 0x00:
                                select = true;
                                break;
                            case 0xFF:
                                if (address == 0xFF)
                                    select = true;
                                break;
                            default:
                                // Otherwise only the device whose odd address byte matches is
                                // selected.
                                if ((lastByte & 0x81) == 0x01 && lastByte >> 1 == address)
                                    select = true;
                                break;
                        }
                    }
                    break;
                case 0xA7:
                    if (select)
                        if (twice)
                        {
                            // 0xA7 draws a new random address, again in 0..254 per byte.
                            this.randomHigh = (byte)random.Next(0xFF);
                            this.randomMid = (byte)random.Next(0xFF);
                            this.randomLow = (byte)random.Next(0xFF);
                        }
                    break;
                case 0xA9:
                    // Answers while its random address is at or below the search address byte by
                    // byte, not as one 24-bit number; withdrawn devices stay silent.
                    if (select && !withdraw && randomHigh <= searchHigh && randomMid <= searchMid && randomLow <= searchLow)
                        return new SimulatorAnswer((byte)0xFF);
                    break;
                case 0xAB:
                    if (select && randomHigh == searchHigh && randomMid == searchMid && randomLow == searchLow)
                        withdraw = true;
                    break;
                case 0xB1: searchHigh = lastByte; break;
                case 0xB3: searchMid = lastByte; break;
                case 0xB5: searchLow = lastByte; break;
                case 0xB7:
                    if (select && randomHigh == searchHigh && randomMid == searchMid && randomLow == searchLow)
                    {
                        // Same address rules as the DTR path: 0xFF clears, odd bytes set, even
                        // bytes are ignored.
                        if (lastByte == 0xFF)
                        {
                            address = 0xFF;
                        }
                        else if ((lastByte & 0x81) == 0x01)
                        {
                            address = (byte)(lastByte >> 1);
                        }
                    }
                    break;
                case 0xBB:
                    if (select && randomHigh == searchHigh && randomMid == searchMid && randomLow == searchLow)
                    {
                        // Reply is the address in bus form, e.g. short address 5 answers 0x0B;
                        // 0xFF if none.
                        if (address == 0xFF)
                        {
                            return new SimulatorAnswer(0xFF);
                        }
                        else
                            return new SimulatorAnswer((byte)((address << 1) | 0x01));

                    }
                    break;
                case 0xC3: dtr1 = lastByte; break;
                case 0xC5: dtr2 = lastByte; break;

            }
            return null;
        }
    }
}
