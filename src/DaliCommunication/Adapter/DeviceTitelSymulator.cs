using System;

namespace DaliCommunication.Adapter
{
    /// <summary>
    /// One simulated bus device holding its short address, 24-bit random address, search address,
    /// data transfer registers and last command for repeat detection. As control gear
    /// (IEC 62386-102, 16-bit frames) it keeps the state the commands write: arc level, min/max/
    /// power-on/failure level, fade time/rate, scenes, groups, device type and memory banks 0 and
    /// 1. As coupler it answers the 24-bit coupler command table. The IEC 62386-103 control
    /// devices are DaliControlDevice.ControlDeviceSimulator.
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
        bool storeValid;

        ushort inputValue;
        static System.Random random;

        #region control gear state (102)
        const byte physicalMinLevel = 1;
        const byte gearDeviceType = 6;
        const byte versionNumber = 0x08;
        byte lastActiveLevel = 0xFE;
        byte minLevel = physicalMinLevel;
        byte maxLevel = 0xFE;
        byte powerOnLevel = 0xFE;
        byte systemFailureLevel = 0xFE;
        byte fadeTime;
        byte fadeRate = 7;
        byte extendedFadeTime;
        byte operatingMode;
        byte[] scenes = new byte[16];
        ushort groups;
        bool powerCycleSeen = true;
        bool resetState = true;
        bool limitError;
        bool writeEnabled;
        /// <summary>
        /// Device type enabled by ENABLE DEVICE TYPE for the next command only; 0xFF for none.
        /// </summary>
        byte enabledDeviceType = 0xFF;
        byte[] bank0 = new byte[0x1B];
        byte[] bank1 = new byte[0x10];
        #endregion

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
            for (int i = 0; i < scenes.Length; i++)
                scenes[i] = 0xFF;
            InitMemoryBanks();
        }

        public byte Address
        {
            get { return address; }
        }

        public byte Level
        {
            get { return level; }
        }

        /// <summary>
        /// Bank 0 (read only): identity of the device; bank 1: the OEM bank, writable behind its
        /// lock byte (location 2, 0x55 unlocks).
        /// </summary>
        void InitMemoryBanks()
        {
            bank0[0x00] = (byte)(bank0.Length - 1);
            bank0[0x02] = 1;
            // GTIN 0 (unknown product), firmware 1.0, identification number from the random address
            bank0[0x09] = 1;
            bank0[0x0A] = 0;
            bank0[0x10] = randomHigh;
            bank0[0x11] = randomMid;
            bank0[0x12] = randomLow;
            bank0[0x13] = 1;
            bank0[0x15] = versionNumber;
            bank0[0x16] = versionNumber;
            bank0[0x17] = 0xFF;
            bank0[0x18] = 0;
            bank0[0x19] = 1;
            bank0[0x1A] = 0;
            bank1[0x00] = (byte)(bank1.Length - 1);
            bank1[0x02] = 0xFF;
        }

        /// <summary>
        /// Returns null when this device does not answer; the caller merges replies from all
        /// devices.
        /// </summary>
        public SimulatorAnswer TwoByteCommand(byte highByte, byte lowByte)
        {
            bool twice = false;

            // ENABLE DEVICE TYPE only prepares the next command; it does not break a pair.
            if (highByte == 0xC1)
            {
                enabledDeviceType = lowByte;
                return null;
            }

            // A command counts as "twice" only when it repeats the immediately previous command to
            // this device, three-byte commands included.
            if (storeValid && highByte == storeHighByte && lowByte == storeLowByte && storeThirdByte == 0)
            {
                twice = true;
            }

            storeHighByte = highByte;
            storeLowByte = lowByte;
            storeThirdByte = 0;
            storeValid = true;

            byte deviceType = enabledDeviceType;
            // ENABLE DEVICE TYPE applies to the next command only.
            enabledDeviceType = 0xFF;

            if ((highByte & 0xF0) == 0xA0 || (highByte & 0xF0) == 0xB0 || (highByte >= 0xC0 && highByte <= 0xCB))
            {
                // Special commands reach every device; only odd bytes are defined.
                if ((highByte & 0x01) == 0x01)
                    return SpecialCommand(highByte, lowByte, twice);
                return null;
            }
            if (!IsAddressed(highByte))
                return null;
            if ((highByte & 0x01) == 0x00)
            {
                // Even address byte: direct arc power; 0xFF stops a fade and keeps the level.
                DirectArcPower(lowByte);
                return null;
            }
            return TwoByteAddressedCommands(lowByte, twice, deviceType);
        }

        /// <summary>
        /// Short address (0AAAAAAx), group (100GGGGx), broadcast (1111111x) or broadcast to
        /// devices without short address (1111110x).
        /// </summary>
        bool IsAddressed(byte highByte)
        {
            if (highByte >= 0xFE)
                return true;
            if (highByte >= 0xFC)
                return address == 0xFF;
            if ((highByte & 0x80) == 0)
                return (highByte >> 1) == address;
            if ((highByte & 0xE0) == 0x80)
                return (groups & (1 << ((highByte >> 1) & 0x0F))) != 0;
            return false;
        }

        byte ClampLevel(byte value)
        {
            if (value == 0)
                return 0;
            if (value < minLevel)
            {
                limitError = true;
                return minLevel;
            }
            if (value > maxLevel)
            {
                limitError = true;
                return maxLevel;
            }
            limitError = false;
            return value;
        }

        void SetLevel(byte value)
        {
            level = ClampLevel(value);
            if (level != 0)
                lastActiveLevel = level;
            powerCycleSeen = false;
            resetState = false;
        }

        void DirectArcPower(byte value)
        {
            if (value == 0xFF)
                return;
            SetLevel(value);
        }

        /// <summary>
        /// Commands with an address; the configuration commands (0x20..0x81) act only on the
        /// second identical frame in a row. Queries answer from the state.
        /// </summary>
        SimulatorAnswer TwoByteAddressedCommands(byte lastByte, bool twice, byte deviceType)
        {
            if (lastByte >= 0x10 && lastByte <= 0x1F)
            {
                byte scene = scenes[lastByte - 0x10];
                if (scene != 0xFF)
                    SetLevel(scene);
                return null;
            }
            if (lastByte >= 0x20 && lastByte <= 0x81)
            {
                if (!twice)
                    return null;
                // A command of a pair is used up, a third frame starts a new pair.
                storeValid = false;
                ConfigurationCommand(lastByte);
                return null;
            }
            if (lastByte >= 0xB0 && lastByte <= 0xBF)
                return new SimulatorAnswer(scenes[lastByte - 0xB0]);
            if (lastByte >= 0xE0)
                return ExtendedCommand(lastByte, deviceType);

            switch (lastByte)
            {
                case 0x00:
                    SetLevel(0);
                    break;
                case 0x01:
                case 0x03:
                    if (level != 0 && level < maxLevel)
                        SetLevel((byte)(level + 1));
                    break;
                case 0x02:
                case 0x04:
                    if (level > minLevel)
                        SetLevel((byte)(level - 1));
                    break;
                case 0x05:
                    SetLevel(maxLevel);
                    break;
                case 0x06:
                    SetLevel(minLevel);
                    break;
                case 0x07:
                    if (level != 0)
                        SetLevel(level <= minLevel ? (byte)0 : (byte)(level - 1));
                    break;
                case 0x08:
                    if (level == 0)
                        SetLevel(minLevel);
                    else if (level < maxLevel)
                        SetLevel((byte)(level + 1));
                    break;
                case 0x09:
                    break;
                case 0x0A:
                    SetLevel(lastActiveLevel);
                    break;
                case 0x90:
                    return new SimulatorAnswer(Status);
                case 0x91:
                    return new SimulatorAnswer(0xFF);
                case 0x92:
                    return null;
                case 0x93:
                    return level != 0 ? new SimulatorAnswer(0xFF) : null;
                case 0x94:
                    return limitError ? new SimulatorAnswer(0xFF) : null;
                case 0x95:
                    return resetState ? new SimulatorAnswer(0xFF) : null;
                case 0x96:
                    return address == 0xFF ? new SimulatorAnswer(0xFF) : null;
                case 0x97:
                    return new SimulatorAnswer(versionNumber);
                case 0x98:
                    return new SimulatorAnswer(dtr);
                case 0x99:
                    return new SimulatorAnswer(gearDeviceType);
                case 0x9A:
                    return new SimulatorAnswer(physicalMinLevel);
                case 0x9B:
                    return powerCycleSeen ? new SimulatorAnswer(0xFF) : null;
                case 0x9C:
                    return new SimulatorAnswer(dtr1);
                case 0x9D:
                    return new SimulatorAnswer(dtr2);
                case 0x9E:
                    return new SimulatorAnswer(operatingMode);
                case 0x9F:
                    // light source type 6: LED
                    return new SimulatorAnswer(6);
                case 0xA0:
                    return new SimulatorAnswer(level);
                case 0xA1:
                    return new SimulatorAnswer(maxLevel);
                case 0xA2:
                    return new SimulatorAnswer(minLevel);
                case 0xA3:
                    return new SimulatorAnswer(powerOnLevel);
                case 0xA4:
                    return new SimulatorAnswer(systemFailureLevel);
                case 0xA5:
                    return new SimulatorAnswer((byte)((fadeTime << 4) | fadeRate));
                case 0xA8:
                    return new SimulatorAnswer(extendedFadeTime);
                case 0xC0:
                    return new SimulatorAnswer((byte)(groups & 0xFF));
                case 0xC1:
                    return new SimulatorAnswer((byte)(groups >> 8));
                case 0xC2:
                    return new SimulatorAnswer(randomHigh);
                case 0xC3:
                    return new SimulatorAnswer(randomMid);
                case 0xC4:
                    return new SimulatorAnswer(randomLow);
                case 0xC5:
                    return ReadMemory();
            }
            return null;
        }

        /// <summary>
        /// QUERY STATUS: gear failure, lamp failure, lamp on, limit error, fade running, reset
        /// state, short address missing, power cycle seen (bits 0..7).
        /// </summary>
        byte Status
        {
            get
            {
                byte status = 0;
                if (level != 0) status |= 0x04;
                if (limitError) status |= 0x08;
                if (resetState) status |= 0x20;
                if (address == 0xFF) status |= 0x40;
                if (powerCycleSeen) status |= 0x80;
                return status;
            }
        }

        void ConfigurationCommand(byte lastByte)
        {
            if (lastByte >= 0x40 && lastByte <= 0x4F)
            {
                scenes[lastByte - 0x40] = dtr;
            }
            else if (lastByte >= 0x50 && lastByte <= 0x5F)
            {
                scenes[lastByte - 0x50] = 0xFF;
            }
            else if (lastByte >= 0x60 && lastByte <= 0x6F)
            {
                groups |= (ushort)(1 << (lastByte - 0x60));
            }
            else if (lastByte >= 0x70 && lastByte <= 0x7F)
            {
                groups &= (ushort)~(1 << (lastByte - 0x70));
            }
            else
            {
                switch (lastByte)
                {
                    case 0x20:
                        Reset();
                        return;
                    case 0x21:
                        dtr = level;
                        break;
                    case 0x23:
                        operatingMode = dtr;
                        break;
                    case 0x24:
                        bank1[0x02] = 0xFF;
                        break;
                    case 0x2A:
                        maxLevel = dtr < minLevel ? minLevel : (dtr > 0xFE ? (byte)0xFE : dtr);
                        if (level > maxLevel) level = maxLevel;
                        break;
                    case 0x2B:
                        minLevel = dtr < physicalMinLevel ? physicalMinLevel : (dtr > maxLevel ? maxLevel : dtr);
                        if (level != 0 && level < minLevel) level = minLevel;
                        break;
                    case 0x2C:
                        systemFailureLevel = dtr;
                        break;
                    case 0x2D:
                        powerOnLevel = dtr;
                        break;
                    case 0x2E:
                        fadeTime = dtr > 15 ? (byte)15 : dtr;
                        break;
                    case 0x2F:
                        fadeRate = dtr < 1 ? (byte)1 : (dtr > 15 ? (byte)15 : dtr);
                        break;
                    case 0x30:
                        extendedFadeTime = dtr > 0x4F ? (byte)0 : dtr;
                        break;
                    case 0x80:
                        // DTR 0xFF removes the short address; odd bytes set it, even bytes are ignored.
                        if (dtr == 0xFF)
                            this.address = 0xFF;
                        else if ((dtr & 0x81) == 0x01)
                            address = (byte)(dtr >> 1);
                        break;
                    case 0x81:
                        writeEnabled = true;
                        break;
                }
            }
            resetState = false;
        }

        /// <summary>
        /// RESET: the configuration goes back to its defaults; short and random address, DTRs and
        /// the memory banks stay.
        /// </summary>
        void Reset()
        {
            level = 0xFE;
            lastActiveLevel = 0xFE;
            minLevel = physicalMinLevel;
            maxLevel = 0xFE;
            powerOnLevel = 0xFE;
            systemFailureLevel = 0xFE;
            fadeTime = 0;
            fadeRate = 7;
            extendedFadeTime = 0;
            operatingMode = 0;
            groups = 0;
            for (int i = 0; i < scenes.Length; i++)
                scenes[i] = 0xFF;
            limitError = false;
            resetState = true;
        }

        /// <summary>
        /// Application extended commands; the LED gear (device type 6) answers its queries after
        /// ENABLE DEVICE TYPE 6.
        /// </summary>
        SimulatorAnswer ExtendedCommand(byte lastByte, byte deviceType)
        {
            if (deviceType != gearDeviceType)
                return null;
            switch (lastByte)
            {
                case 0xED:
                    // gear type: LED module integrated power supply
                    return new SimulatorAnswer((byte)0x01);
                case 0xEE:
                    // dimming curve: standard
                    return new SimulatorAnswer((byte)0x00);
                case 0xEF:
                    // possible operating modes: PWM
                    return new SimulatorAnswer((byte)0x01);
                case 0xF0:
                case 0xF1:
                case 0xF2:
                    return new SimulatorAnswer((byte)0x00);
                case 0xFF:
                    // extended version number of device type 6
                    return new SimulatorAnswer((byte)0x02);
            }
            return null;
        }

        /// <summary>
        /// READ MEMORY LOCATION: bank DTR1, location DTR0 (which then counts up); no answer
        /// beyond the last location of the bank.
        /// </summary>
        SimulatorAnswer ReadMemory()
        {
            byte[] bank = GetBank(dtr1);
            if (bank == null || dtr >= bank.Length)
                return null;
            byte value = bank[dtr];
            if (dtr < 0xFF)
                dtr++;
            return new SimulatorAnswer(value);
        }

        /// <summary>
        /// WRITE MEMORY LOCATION: after ENABLE WRITE MEMORY, bank 1 from location 2 on, beyond the
        /// lock byte only when it is 0x55. Answers the written value when parReply is set.
        /// </summary>
        SimulatorAnswer WriteMemory(byte value, bool parReply)
        {
            byte[] bank = GetBank(dtr1);
            if (!writeEnabled || bank == null || dtr1 == 0 || dtr >= bank.Length || dtr < 2)
                return null;
            if (dtr > 2 && bank[0x02] != 0x55)
                return null;
            bank[dtr] = value;
            if (dtr < 0xFF)
                dtr++;
            return parReply ? new SimulatorAnswer(value) : null;
        }

        byte[] GetBank(byte number)
        {
            switch (number)
            {
                case 0: return bank0;
                case 1: return bank1;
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

            if (storeValid && highByte == storeHighByte && lowByte == storeLowByte && thirdByte== storeThirdByte)
            {
                twice = true;
            }

            storeHighByte = highByte;
            storeLowByte = lowByte;
            storeThirdByte = thirdByte;
            storeValid = true;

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
        /// Replies to query opcodes of the coupler table; 0xC2..0xC4 expose the random address bytes.
        /// </summary>
        SimulatorAnswer ThreeByteAddressedCommands(byte lastByte, bool twice)
        {
            switch (lastByte)
            {
                case 0x80:
                    if (twice)
                    {
                        storeValid = false;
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
                    return new SimulatorAnswer((byte)0x00);
                case 0x98:
                    return new SimulatorAnswer(dtr);
                case 0x99:
                    return new SimulatorAnswer((byte)0x01);
                case 0x9A:
                    return new SimulatorAnswer((byte)0x02);
                case 0x9B:
                    return new SimulatorAnswer((byte)0x0A);
                case 0x9E:
                    // 0x9E also leaves 0x49 in DTR as a side effect.
                    dtr = 0x49;
                    return new SimulatorAnswer((byte)0x01);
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
                    return new SimulatorAnswer((byte)0x01);
                default:
                    break;
            }
            return null;
        }

        uint RandomAddress
        {
            get { return (uint)((randomHigh << 16) | (randomMid << 8) | randomLow); }
        }

        uint SearchAddress
        {
            get { return (uint)((searchHigh << 16) | (searchMid << 8) | searchLow); }
        }

        bool RandomMatchesSearch
        {
            get { return RandomAddress == SearchAddress; }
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
                        storeValid = false;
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
                        if (select)
                            withdraw = false;
                    }
                    break;
                case 0xA7:
                    if (select)
                        if (twice)
                        {
                            storeValid = false;
                            // 0xA7 draws a new random address, again in 0..254 per byte.
                            this.randomHigh = (byte)random.Next(0xFF);
                            this.randomMid = (byte)random.Next(0xFF);
                            this.randomLow = (byte)random.Next(0xFF);
                        }
                    break;
                case 0xA9:
                    // Answers while its random address, as one 24-bit number, is at or below the
                    // search address; withdrawn devices stay silent.
                    if (select && !withdraw && RandomAddress <= SearchAddress)
                        return new SimulatorAnswer((byte)0xFF);
                    break;
                case 0xAB:
                    if (select && RandomMatchesSearch)
                        withdraw = true;
                    break;
                case 0xB1: searchHigh = lastByte; break;
                case 0xB3: searchMid = lastByte; break;
                case 0xB5: searchLow = lastByte; break;
                case 0xB7:
                    if (select && RandomMatchesSearch)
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
                case 0xB9:
                    if (select && (lastByte & 0x81) == 0x01 && (lastByte >> 1) == address)
                        return new SimulatorAnswer((byte)0xFF);
                    break;
                case 0xBB:
                    if (select && RandomMatchesSearch)
                    {
                        // Reply is the address in bus form, e.g. short address 5 answers 0x0B;
                        // 0xFF if none.
                        if (address == 0xFF)
                        {
                            return new SimulatorAnswer((byte)0xFF);
                        }
                        else
                            return new SimulatorAnswer((byte)((address << 1) | 0x01));

                    }
                    break;
                case 0xC1: enabledDeviceType = lastByte; break;
                case 0xC3: dtr1 = lastByte; break;
                case 0xC5: dtr2 = lastByte; break;
                case 0xC7: return WriteMemory(lastByte, true);
                case 0xC9: return WriteMemory(lastByte, false);

            }
            return null;
        }
    }
}
