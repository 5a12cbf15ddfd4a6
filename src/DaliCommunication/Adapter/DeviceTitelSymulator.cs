using System;

namespace DaliCommunication.Adapter
{
    /// <summary>
    /// One simulated bus device holding its short address, 24-bit random address, search address,
    /// data transfer registers and last command for repeat detection. As control gear
    /// (IEC 62386-102, 16-bit frames) it keeps the state the commands write: arc level, min/max/
    /// power-on/failure level, fade time/rate, scenes, groups, device type and memory banks 0 and
    /// 1, and the values of the parts 201..209 (device types 0..8) it implements. As coupler it
    /// answers the 24-bit coupler command table. The IEC 62386-103 control devices are
    /// DaliControlDevice.ControlDeviceSimulator.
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
        const byte versionNumber = 0x08;
        const byte extendedVersionNumber = 0x02;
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

        #region device types (IEC 62386-201..209)
        /// <summary>
        /// The device types of the gear; with more than one QUERY DEVICE TYPE answers MASK and
        /// QUERY NEXT DEVICE TYPE gives them one by one, then 0xFE.
        /// </summary>
        byte[] deviceTypes;
        /// <summary>
        /// Index of the type the next QUERY NEXT DEVICE TYPE gives; 0xFF: no answer.
        /// </summary>
        byte nextDeviceType = 0xFF;
        /// <summary>
        /// Answers of the application extended queries, by device type (0..8) and opcode, as the
        /// part's commands left them.
        /// </summary>
        byte[,] extended = new byte[9, 0x100];
        /// <summary>
        /// Part 202 QUERY TEST TIMING by the selector in DTR0: next function test (0, 1) and
        /// duration test (2, 3), function and duration test interval, test execution timeout,
        /// prolong time.
        /// </summary>
        byte[] testTiming = { 0, 0, 0, 0, 7, 52, 7, 0 };
        /// <summary>
        /// Part 209 QUERY COLOUR VALUE by the selector in DTR0 (0xFFFF: MASK); the temporary values
        /// 192.. go to 0.. on ACTIVATE.
        /// </summary>
        ushort[] colourValues = new ushort[0x100];
        /// <summary>
        /// End of the running reference measurement (parts 204, 205, 207, 208) and of the
        /// identification (parts 202, 203).
        /// </summary>
        DateTime referenceEnd;
        DateTime identifyEnd;
        /// <summary>
        /// First and last application extended query of each device type (QUERY EXTENDED VERSION
        /// NUMBER, 0xFF, for all).
        /// </summary>
        static readonly byte[] firstQuery = { 0xFF, 0xF1, 0xF2, 0xF0, 0xEE, 0xED, 0xED, 0xF1, 0xF9 };
        static readonly byte[] lastQuery = { 0xFF, 0xFD, 0xF7, 0xFB, 0xFA, 0xF2, 0xFE, 0xFA, 0xFA };
        #endregion

        /// <summary>
        /// The Random instance is shared by all devices so devices built in quick succession do not
        /// get identical random addresses.
        /// </summary>
        public DeviceTitelSymulator(byte address, params byte[] deviceTypes)
        {
            this.deviceTypes = deviceTypes;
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
            InitDeviceTypes();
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
        /// What a new gear of the parts reports: features, limits and the settings' defaults.
        /// </summary>
        void InitDeviceTypes()
        {
            for (int dt = 0; dt < 9; dt++)
                extended[dt, 0xFF] = extendedVersionNumber;
            // Part 202: battery full, normal mode; integral, auto test, adjustable emergency level,
            // re-light in rest mode; emergency level 85..254, rated duration 3 h (2 min steps)
            extended[1, 0xF1] = 254;
            extended[1, 0xF5] = 10;
            extended[1, 0xF6] = 254;
            extended[1, 0xF7] = 85;
            extended[1, 0xF8] = 254;
            extended[1, 0xF9] = 90;
            extended[1, 0xFA] = 0x02;
            extended[1, 0xFB] = 0x99;
            extended[1, 0xFD] = 0x08;
            // Part 203: mains voltage and thermal values, lamp voltage, physical selection; an
            // ignition time-out kept from earlier
            extended[2, 0xF2] = 0xC7;
            extended[2, 0xF4] = 0x10;
            extended[2, 0xF6] = 50;
            // Parts 204 and 207: load decrease/increase detection and current protector, enabled
            extended[3, 0xF0] = 0x1C;
            extended[3, 0xFB] = 0xFF;
            extended[6, 0xF0] = 0x1C;
            extended[6, 0xFB] = 0xFF;
            // Part 205: load and measuring features (DTR1, DTR2 in ExtendedQuery); 25 degrees,
            // 50 Hz, load rating 1.5 A
            extended[4, 0xF0] = 0x0C;
            extended[4, 0xF2] = 65;
            extended[4, 0xF4] = 100;
            extended[4, 0xF8] = 10;
            // Part 206: physical minimum 1; 0-10 V and pull-up selectable, output level, curves
            extended[5, 0xED] = physicalMinLevel;
            extended[5, 0xF0] = 0x33;
            // Part 207: LED module with integrated power supply, PWM; min fast fade time 1
            extended[6, 0xED] = 0x01;
            extended[6, 0xEF] = 0x01;
            extended[6, 0xFC] = 0x01;
            extended[6, 0xFE] = 1;
            // Part 208: up switch on at 1, down switch off at 0, the others off (0xFF)
            extended[7, 0xF2] = 1;
            extended[7, 0xF3] = 0xFF;
            extended[7, 0xF4] = 0xFF;
            // Part 209: colour temperature and four RGBWAF channels; 153..370 mirek (6500..2700 K)
            extended[8, 0xF9] = 0x82;
            for (int i = 0; i < colourValues.Length; i++)
                colourValues[i] = 0xFFFF;
            colourValues[128] = colourValues[129] = 153;
            colourValues[130] = colourValues[131] = 370;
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
                return ExtendedCommand(lastByte, deviceType, twice);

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
                    if (deviceTypes.Length == 1)
                        return new SimulatorAnswer(deviceTypes[0]);
                    nextDeviceType = 0;
                    return new SimulatorAnswer(0xFF);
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
                case 0xA7:
                    if (nextDeviceType == 0xFF)
                        return null;
                    if (nextDeviceType >= deviceTypes.Length)
                        return new SimulatorAnswer(0xFE);
                    return new SimulatorAnswer(deviceTypes[nextDeviceType++]);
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
        /// Application extended commands of the device type ENABLE DEVICE TYPE named, when the
        /// gear has it: commands change the part's values, stores (DTR0, sent twice) act on the
        /// second frame, queries answer from the values.
        /// </summary>
        SimulatorAnswer ExtendedCommand(byte lastByte, byte deviceType, bool twice)
        {
            if (deviceType > 8 || Array.IndexOf(deviceTypes, deviceType) < 0)
                return null;
            if (lastByte == 0xFF || (lastByte >= firstQuery[deviceType] && lastByte <= lastQuery[deviceType]))
                return ExtendedQuery(lastByte, deviceType);
            switch ((deviceType << 8) | lastByte)
            {
                // Part 202: REST, INHIBIT, RE-LIGHT/RESET INHIBIT; a test passes at once; STOP TEST,
                // RESET FUNCTION / DURATION TEST DONE FLAG, RESET LAMP TIME
                case 0x1E0: SetBits(1, 0xFA, 0x01, 0x02); break;
                case 0x1E1: SetBits(1, 0xFD, 0x01, 0); break;
                case 0x1E2: SetBits(1, 0xFD, 0, 0x01); SetBits(1, 0xFA, 0x02, 0x01); break;
                case 0x1E3: SetBits(1, 0xFD, 0x02, 0x10); SetBits(1, 0xFC, 0, 0x40); break;
                case 0x1E4:
                    extended[1, 0xF3] = extended[1, 0xF9];
                    SetBits(1, 0xFD, 0x04, 0x20);
                    SetBits(1, 0xFC, 0, 0x80);
                    break;
                case 0x1E5: SetBits(1, 0xFA, 0, 0x30); break;
                case 0x1E6: SetBits(1, 0xFD, 0, 0x02); break;
                case 0x1E7: SetBits(1, 0xFD, 0, 0x04); break;
                case 0x1E8: extended[1, 0xF4] = 0; extended[1, 0xF5] = 0; break;
                // Parts 202, 203: START IDENTIFICATION; 203: RESET STORED HID FAILURE
                case 0x1F0:
                case 0x2F0: identifyEnd = DateTime.Now.AddSeconds(10); break;
                case 0x2F1: extended[2, 0xF4] = extended[2, 0xF3]; break;
                // REFERENCE SYSTEM POWER starts the measurement, the pair removes it
                case 0x3E0:
                case 0x4E0:
                case 0x6E0:
                case 0x7E0:
                    referenceEnd = twice ? DateTime.MinValue : DateTime.Now.AddSeconds(5);
                    break;
                // ENABLE / DISABLE CURRENT PROTECTOR
                case 0x3E1:
                case 0x6E1: extended[deviceType, 0xFB] = 0xFF; break;
                case 0x3E2:
                case 0x6E2: extended[deviceType, 0xFB] = 0; break;
                // Part 206: output range 1-10 V / 0-10 V, internal pull-up on / off, reset settings
                case 0x5E0: SetBits(5, 0xF2, 0, 0x01); break;
                case 0x5E1: SetBits(5, 0xF2, 0x01, 0); break;
                case 0x5E2: SetBits(5, 0xF2, 0x02, 0); break;
                case 0x5E3: SetBits(5, 0xF2, 0, 0x02); break;
                case 0x5E6: extended[5, 0xED] = physicalMinLevel; extended[5, 0xEE] = 0; extended[5, 0xF2] = 0; break;
                // Part 209: temporary colour temperature (DTR1:DTR0), RGB, WAF, RGBWAF control; ACTIVATE
                case 0x8E7: colourValues[194] = (ushort)((dtr1 << 8) | dtr); break;
                case 0x8EB: SetTemporaryColour(201); break;
                case 0x8EC: SetTemporaryColour(204); break;
                case 0x8ED: colourValues[207] = dtr; break;
                case 0x8E2:
                    for (int i = 0; i < 16; i++)
                    {
                        if (colourValues[192 + i] != 0xFFFF)
                            colourValues[i] = colourValues[192 + i];
                        colourValues[192 + i] = 0xFFFF;
                    }
                    break;
                default:
                    if (twice)
                        StoreExtended(deviceType, lastByte);
                    break;
            }
            return null;
        }

        /// <summary>
        /// The parts' store and select commands: DTR0 on the second frame of the pair.
        /// </summary>
        void StoreExtended(byte deviceType, byte lastByte)
        {
            storeValid = false;
            switch ((deviceType << 8) | lastByte)
            {
                // Part 202: emergency level (within its limits), test delay (the next tests, 15 min
                // steps), function / duration test interval, test execution timeout, prolong time
                case 0x1E9: extended[1, 0xF6] = Math.Min(Math.Max(dtr, extended[1, 0xF7]), extended[1, 0xF8]); break;
                case 0x1EA: testTiming[0] = testTiming[2] = dtr; break;
                case 0x1EB: testTiming[1] = testTiming[3] = dtr; break;
                case 0x1EC:
                case 0x1ED:
                case 0x1EE:
                case 0x1EF: testTiming[lastByte - 0xE8] = dtr; break;
                // Parts 205, 206, 207: dimming curve; 206: physical minimum
                case 0x4E1: extended[4, 0xEE] = dtr; break;
                case 0x5E4: extended[5, 0xED] = dtr; break;
                case 0x5E5: extended[5, 0xEE] = dtr; break;
                case 0x6E3: extended[6, 0xEE] = dtr; break;
                // Part 207: fast fade time, 0 or min fast fade time..27
                case 0x6E4: extended[6, 0xFD] = dtr == 0 ? dtr : Math.Min(Math.Max(dtr, extended[6, 0xFE]), (byte)27); break;
                // Part 208: up switch on / off, down switch on / off threshold, error hold-off time
                case 0x7E1:
                case 0x7E2:
                case 0x7E3:
                case 0x7E4:
                case 0x7E5: extended[7, lastByte + 0x11] = dtr; break;
            }
        }

        /// <summary>
        /// The parts' queries, from their values with what runs (reference, identification) and
        /// the arc level taken in; a yes/no query answers yes or not at all.
        /// </summary>
        SimulatorAnswer ExtendedQuery(byte lastByte, byte deviceType)
        {
            bool identifying = DateTime.Now < identifyEnd;
            byte value = extended[deviceType, lastByte];
            switch ((deviceType << 8) | lastByte)
            {
                case 0x1F2:
                    return dtr < testTiming.Length ? new SimulatorAnswer(testTiming[dtr]) : null;
                case 0x1FD:
                    value |= (byte)(identifying ? 0x40 : 0);
                    break;
                case 0x2F5:
                    // HID status: run-up ready and arc power reached while on; identification
                    value = (byte)((level != 0 ? 0x03 : 0) | (identifying ? 0x40 : 0));
                    break;
                case 0x4EF:
                    // dimmer status: trailing edge while on, reference running, non-log curve
                    value = (byte)((level != 0 ? 0x02 : 0) | (ReferenceRunning ? 0x04 : 0) | (extended[4, 0xEE] != 0 ? 0x10 : 0));
                    break;
                case 0x4F0:
                    // feature bytes 2 and 3: all measurements; trailing edge only, curve selectable
                    dtr1 = 0x7F;
                    dtr2 = 0x0A;
                    break;
                case 0x4F3:
                case 0x4F5:
                case 0x4F6:
                case 0x4F7:
                    return Measured(lastByte);
                case 0x5EF:
                    value = level;
                    break;
                case 0x5F2:
                    value |= (byte)(extended[5, 0xEE] != 0 ? 0x04 : 0);
                    break;
                case 0x6FC:
                    value |= (byte)(extended[6, 0xEE] != 0 ? 0x10 : 0);
                    break;
                case 0x3F9:
                case 0x4F9:
                case 0x6F9:
                case 0x7F9:
                    value = (byte)(ReferenceRunning ? 0xFF : 0);
                    break;
                case 0x8FA:
                    ushort colour = colourValues[dtr];
                    dtr = (byte)colour;
                    return new SimulatorAnswer((byte)(colour >> 8));
            }
            if (((deviceType == 3 || deviceType == 6) && lastByte >= 0xF2 && lastByte <= 0xFB) || ((deviceType == 4 || deviceType == 7) && (lastByte == 0xF9 || lastByte == 0xFA)))
                return value != 0 ? new SimulatorAnswer(0xFF) : null;
            return new SimulatorAnswer(value);
        }

        bool ReferenceRunning
        {
            get { return DateTime.Now < referenceEnd; }
        }

        /// <summary>
        /// Part 205 measurements, 16 bit (high byte answered, low byte in DTR0): supply 230 V in
        /// 2 V steps; load voltage and current (0.15 A steps) follow the arc level; power in 1/4 W.
        /// </summary>
        SimulatorAnswer Measured(byte lastByte)
        {
            int loadVoltage = 115 * level / 254;
            int loadCurrent = extended[4, 0xF8] * level / 254;
            int value = lastByte == 0xF3 ? 115 : lastByte == 0xF5 ? loadVoltage : lastByte == 0xF6 ? loadCurrent : loadVoltage * loadCurrent * 6 / 5;
            dtr = (byte)value;
            return new SimulatorAnswer((byte)(value >> 8));
        }

        void SetBits(int deviceType, int opcode, int set, int clear)
        {
            extended[deviceType, opcode] = (byte)((extended[deviceType, opcode] & ~clear) | set);
        }

        /// <summary>
        /// Temporary dimlevels of three RGBWAF channels from DTR0..DTR2; MASK (0xFF) leaves one.
        /// </summary>
        void SetTemporaryColour(int selector)
        {
            byte[] values = { dtr, dtr1, dtr2 };
            for (int i = 0; i < 3; i++)
            {
                if (values[i] != 0xFF)
                    colourValues[selector + i] = values[i];
            }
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
