/*
 * Fills a DaliUnit_BaseExtended with simulated control gear and input devices for testing or
 * demonstration. Each control gear is placed in the first free port and short-address slot of the
 * unit's control gear container. It gets random address bytes, fixed levels, a random version and
 * a device type shaped by the DT8 colour option, the PMD flag and an emergency type letter. Its
 * memory bank 0 is then filled with random GTIN and serial bytes, and the gear is registered with
 * the unit's title container. The public overloads repeat that single-gear step and report whether
 * at least one gear was made. All random values come from one lazily created Random.
 */
using System;

using DaliCommunication;

namespace DaliControlGear
{
    public class DaliUnitSimulator
    {
        /// <summary>
        /// Values behave like bit flags: TW_RGB is TW plus RGB (0x01 + 0x02), while TW_RGBW is TW
        /// plus RGBW (0x01 + 0x04).
        /// </summary>
        public enum TypeGearDT8Property: byte
        {
            Nothing = 0x00,
            TW = 0x01,
            RGB = 0x02,
            RGBW = 0x04,
            TW_RGB = 0x03,
            TW_RGBW = 0x05
        }

        /// <summary>
        /// Cursor shared by both creation paths: the control gear slot search overwrites it, and
        /// MakeSingleInputDevice writes at it and then advances it.
        /// </summary>
        private byte nextPort;
        private byte nextShortAddress;

        /// <summary>
        /// Created on first use by MakeRandomByte, so each simulator instance draws from its own
        /// sequence.
        /// </summary>
        private System.Random rnd;

        /// <summary>
        /// Must be set before any gear is made, either by the constructor or by the second
        /// MakeControlGear overload.
        /// </summary>
        private DaliUnit_BaseExtended daliUnit;

        public DaliUnitSimulator(DaliUnit_BaseExtended parDaliUnit)
        {
            this.daliUnit = parDaliUnit;
        }

        /// <summary>
        /// Leaves daliUnit null, so the first MakeControlGear overload returns false until the
        /// second overload has assigned a unit.
        /// </summary>
        public DaliUnitSimulator()
        {
        }

        /// <summary>
        /// Creates up to parCount gear of one kind on the stored unit; parEmergencyType is passed
        /// through unchanged, and any non-empty value turns each gear into emergency gear.
        /// </summary>
        public bool MakeControlGear(TypeGearDT8Property parGearType, byte parCount, bool parFlagPMD, string parEmergencyType)
        {
            byte countControlGear = 0;

            if (this.daliUnit == null)
            {
                return false;
            }

            // A parCount of 0 runs no iterations and leads to a false result.
            for (int i = 0; i < parCount; i++)
            {
                // Stops at the first failure, which happens when no free slot is left, so the
                // count can be lower than requested.
                if (!MakeSingleControlGear(parGearType, parFlagPMD, parEmergencyType))
                {
                    break;
                }
                countControlGear++;
            }

            // Partial success still returns true; the caller cannot tell how many gear were
            // actually made.
            if (countControlGear > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Binds the simulator to parDaliUnit and then creates the groups in a fixed order: normal,
        /// TW, RGB, RGBW, TW+RGB, TW+RGBW and PMD. For example, counts 2, 1 and then zeros give two
        /// LED gear followed by one TW gear.
        /// </summary>
        public bool MakeControlGear(DaliUnit_BaseExtended parDaliUnit, byte parCountNormal, byte parCountTw, byte parCountRgb, byte parCountRgbw, byte parCountTwRgb, byte parCountTwRgbw, byte parCountPmd)
        {
            byte countControlGear = 0;

            if (parDaliUnit == null)
            {
                return false;
            }

            // Replaces any unit given to the constructor, so later calls to the first overload
            // also use this unit.
            this.daliUnit = parDaliUnit;

            // The control gear search overwrites both cursors with the slot it finds, so this
            // reset mainly affects the input-device helpers that read the cursors directly.
            this.nextPort = 0;
            this.nextShortAddress = 0;

            for (int i = 0; i < parCountNormal; i++)
            {
                if (!MakeSingleControlGear(TypeGearDT8Property.Nothing, false, string.Empty))
                {
                    break;
                }

                countControlGear++;
            }

            // A full unit makes each later loop fail on its first attempt, so all groups still run
            // but add nothing.
            for (int i = 0; i < parCountTw; i++)
            {
                if (!MakeSingleControlGear(TypeGearDT8Property.TW, false, string.Empty))
                {
                    break;
                }

                countControlGear++;
            }

            for (int i = 0; i < parCountRgb; i++)
            {
                if (!MakeSingleControlGear(TypeGearDT8Property.RGB, false, string.Empty))
                {
                    break;
                }

                countControlGear++;
            }

            for (int i = 0; i < parCountRgbw; i++)
            {
                if (!MakeSingleControlGear(TypeGearDT8Property.RGBW, false, string.Empty))
                {
                    break;
                }

                countControlGear++;
            }

            for (int i = 0; i < parCountTwRgb; i++)
            {
                if (!MakeSingleControlGear(TypeGearDT8Property.TW_RGB, false, string.Empty))
                {
                    break;
                }

                countControlGear++;
            }

            for (int i = 0; i < parCountTwRgbw; i++)
            {
                if (!MakeSingleControlGear(TypeGearDT8Property.TW_RGBW, false, string.Empty))
                {
                    break;
                }

                countControlGear++;
            }

            // PMD gear start as plain LED gear and are then switched to device type 255 by the PMD
            // flag.
            for (int i = 0; i < parCountPmd; i++)
            {
                if (!MakeSingleControlGear(TypeGearDT8Property.Nothing, true, string.Empty))
                {
                    break;
                }

                countControlGear++;
            }

            // The count is a byte, so more than 255 successful creations would wrap it, and a wrap
            // to exactly 0 would make this test false.
            if (countControlGear > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Erzeugung des Control Gear
        /// </summary>
        /// <param name="parGearType">versionstyp der Control Gear</param>
        /// <param name="parFlagPMD">true, wenn das PMD Device type support vorhanden sein soll</param>
        /// <returns></returns>
        private bool MakeSingleControlGear(TypeGearDT8Property parGearType, bool parFlagPMD, string parEmergencyType)
        {
            bool flagSlot = false;
            ControlGear tmpGear;
            ControlGear209 gear209;
            ControlGear202 tmpconfig202;
            MemoryBank_ControlGear tmpMemoryBank_CG;

            
            // finden einer freien Adresse
            for (byte i = 0; i < this.daliUnit.PortSize; i++)
            {
                // Scans port by port and then addresses 0 to 63, taking the first empty slot; for
                // example, with port 0 full and port 1 address 0 empty, the gear goes to port 1,
                // address 0.
                for (byte j = 0; j < 64; j++)
                {
                    if (this.daliUnit.controlGearContainer.GetDevice(i, j) == null)
                    {
                        this.nextShortAddress = j;
                        this.nextPort = i;

                        flagSlot = true;
                        break;
                    }
                }

                if (flagSlot)
                {
                    break;
                }
            }

            // No free slot on any port means nothing is created and the unit is left unchanged.
            if (flagSlot == false)
            {
                return false;
            }

            // anlegen des ControlGear
            tmpGear = this.daliUnit.controlGearContainer.GetMakeControlGear(this.nextPort, this.nextShortAddress);
            // The three random bytes together form the gear's random address.
            tmpGear.randomHigh.ValidWert = MakeRandomByte();
            tmpGear.randomMid.ValidWert = MakeRandomByte();
            tmpGear.randomLow.ValidWert = MakeRandomByte();

            // Physical minimum and minimum level both start at 85; emergency type A or B later
            // overrides levelPhysMin.
            tmpGear.levelPhysMin.ValidWert = 85;
            tmpGear.levelMin.ValidWert = 85;
            tmpGear.levelMax.ValidWert = 254;

            // MakeRandomByte returns 0 to 253, so 128 of the 254 possible values give version 1,
            // slightly more than half.
            if (MakeRandomByte() < 128)
            {
                tmpGear.version.ValidWert = 1;
            }
            else
            {
                tmpGear.version.ValidWert = 2;
            }

        // Device type anlegen
            gear209 = null;

            switch (parGearType)
            {
                // Plain gear get device type 6. The PMD and emergency steps below can still
                // overwrite this value.
                case TypeGearDT8Property.Nothing:
                    // LED - Control Gear
                    tmpGear.deviceType.ValidWert = 6;
                    break;

                case TypeGearDT8Property.TW:
                    // Control Gear TW
                    tmpGear.deviceType.ValidWert = 8;

                    // If the element for type 8 is not a ControlGear209, the colour settings are
                    // skipped silently and the gear keeps device type 8.
                    gear209 = tmpGear.GetDeviceTypeElement(8) as ControlGear209;

                    if (gear209 != null)
                    {
                        // The combined cases reuse these numbers: 98 is the RGB value 96 plus this
                        // TW value 2, and 130 is the RGBW value 128 plus 2.
                        gear209.p209_ColourTypeFeature.ValidWert = 2;
                        // The mired limits are set only in cases that include TW; pure RGB and
                        // RGBW gear leave them unset.
                        gear209.p209_PhysMaxMired.ValidWert = 400;
                        gear209.p209_PhysMinMired.ValidWert = 200;
                    }

                    break;

                case TypeGearDT8Property.RGB:
                    // Control Gear RGB
                    tmpGear.deviceType.ValidWert = 8;

                    gear209 = tmpGear.GetDeviceTypeElement(8) as ControlGear209;

                    if (gear209 != null)
                    {
                        gear209.p209_ColourTypeFeature.ValidWert = 96;
                    }
                    
                    break;

                case TypeGearDT8Property.RGBW:
                    // Control Gear RGBW
                    tmpGear.deviceType.ValidWert = 8;

                    gear209 = tmpGear.GetDeviceTypeElement(8) as ControlGear209;

                    if (gear209 != null)
                    {
                        gear209.p209_ColourTypeFeature.ValidWert = 128;
                    }

                    break;

                case TypeGearDT8Property.TW_RGB:
                    // Control Gear TW + RGB
                    tmpGear.deviceType.ValidWert = 8;

                    gear209 = tmpGear.GetDeviceTypeElement(8) as ControlGear209;

                    if (gear209 != null)
                    {
                        gear209.p209_ColourTypeFeature.ValidWert = 98;

                        gear209.p209_PhysMaxMired.ValidWert = 400;
                        gear209.p209_PhysMinMired.ValidWert = 200;
                    }

                    break;

                case TypeGearDT8Property.TW_RGBW:
                    // Control Gear TW + RGBW
                    tmpGear.deviceType.ValidWert = 8;

                    gear209 = tmpGear.GetDeviceTypeElement(8) as ControlGear209;

                    if (gear209 != null)
                    {
                        gear209.p209_ColourTypeFeature.ValidWert = 130;

                        gear209.p209_PhysMaxMired.ValidWert = 400;
                        gear209.p209_PhysMinMired.ValidWert = 200;
                    }

                    break;
            }


            // PMD overrides the device type chosen in the switch with 255, but any colour element
            // already configured stays in place.
            if (parFlagPMD)
            {
                tmpGear.deviceType.ValidWert = 255;

                // Elements 50, 51 and 52 are cast to the 251, 252 and 253 classes; each block is
                // skipped when the cast fails.
                ControlGear251 gear251 = tmpGear.GetDeviceTypeElement(50) as ControlGear251;
                if (gear251 != null)
                {
                    gear251.p251_Detected.ValidWert = true;
                    gear251.p251_ExtendedVersionNumber.ValidWert = 1;
                    gear251.CheckMemoryBankConnection(33025, true);
                }

                ControlGear252 gear252 = tmpGear.GetDeviceTypeElement(51) as ControlGear252;
                if (gear252 != null)
                {
                    gear252.p252_Detected.ValidWert = true;
                    gear252.p252_ExtendedVersionNumber.ValidWert = 1;
                    gear252.p252_Bank203Exist.ValidWert = true;
                    gear252.p252_Bank204Exist.ValidWert = true;
                    gear252.CheckMemoryBankConnection(33226, true);
                    gear252.UpdateMemoryBank();
                }

                ControlGear253 gear253 = tmpGear.GetDeviceTypeElement(52) as ControlGear253;
                if (gear253 != null)
                {
                    gear253.p253_Detected.ValidWert = true;
                    gear253.p253_ExtendedVersionNumber.ValidWert = 1;
                    gear253.p253_Bank207Exist.ValidWert = true;
                    gear253.CheckMemoryBankConnection(33229, true);
                    gear253.CheckMemoryBankConnection(33230, true);
                    gear253.CheckMemoryBankConnection(33231, true);
                    gear253.UpdateMemoryBank();
                }
            }


            // Sonderfall Emergency
            if (!string.IsNullOrEmpty(parEmergencyType))
            {
                // Applied after the DT8 and PMD steps, so an emergency type letter always wins
                // over both for the stored device type.
                tmpGear.deviceType.ValidWert = 1;
            }

            // Runs only after the final device type value is settled by the three steps above.
            tmpGear.CheckDeviceType();

            // setzen der Memory Bank
            tmpMemoryBank_CG = tmpGear.GetMemoryBank(0);

            // Setzen der GTIN
            Byte[] gtinArray = new Byte[6];
            for (int i = 0; i < 6; i++)
            {
                gtinArray[i] = MakeRandomByte();
            }
            // The GTIN occupies six bytes starting at offset 3, which ends just before the
            // single-byte values at offsets 9 and 10.
            tmpMemoryBank_CG.SetMemoryValue(3, gtinArray);

            // Setzen der ItemNumber und DeviceIndex
            tmpMemoryBank_CG.SetMemoryValue(9, MakeRandomByte(), false);
            tmpMemoryBank_CG.SetMemoryValue(10, MakeRandomByte(), false);

            // Setzen der Seriennummer
            if (tmpGear.version.Wert == 2)
            {
                byte[] tmpID = new byte[8];
                for (int i = 0; i < tmpID.Length; i++)
                {
                    tmpID[i] = MakeRandomByte();
                }

                tmpMemoryBank_CG.SetMemoryValue(11, tmpID);
            }
            else
            {
                byte[] tmpID = new byte[4];
                for (int i = 0; i < tmpID.Length; i++)
                {
                    tmpID[i] = MakeRandomByte();
                }

                tmpMemoryBank_CG.SetMemoryValue(11, tmpID);
            }

            // Emergency Konfiguration
            if (!string.IsNullOrEmpty(parEmergencyType))
            {
                // Element 1 is cast to ControlGear202; if that cast fails, the emergency settings
                // are skipped but device type 1 remains.
                tmpconfig202 = tmpGear.GetDeviceTypeElement(1) as ControlGear202;

                if (tmpconfig202 != null)
                {
                    // These defaults stay in place for a letter other than A to D, and D changes
                    // only levelPhysMin on top of them.
                    tmpconfig202.p202_Features.ValidWert = 0;
                    tmpconfig202.p202_RatedDuration.ValidWert = 90;

                    switch (parEmergencyType)
                    {
                        case "A":
                            // Rated Average Emergency Light Level ist ein Wert
                            tmpconfig202.p202_Features.ValidWert = 4;

                            // Type A is the only case that lowers the physical minimum to 1, and
                            // its emergency levels span 1 to 100.
                            tmpGear.levelPhysMin.ValidWert = 1;
                            tmpconfig202.p202_EmergencyMinLevel.ValidWert = 1;
                            tmpconfig202.p202_EmergencyMaxLevel.ValidWert = 100;
                            break;

                        case "B":
                            // Rated Average Emergency Light Level ist ein Wert
                            tmpconfig202.p202_Features.ValidWert = 4;

                            // Types B, C and D raise the physical minimum to 254, above the
                            // maximum of 254 set earlier only in that the two are equal.
                            tmpGear.levelPhysMin.ValidWert = 254;
                            tmpconfig202.p202_EmergencyMinLevel.ValidWert = 100;
                            tmpconfig202.p202_EmergencyMaxLevel.ValidWert = 100;
                            break;

                        case "C":
                            // Rated Average Emergency Light Level ist ein Bereich
                            tmpconfig202.p202_Features.ValidWert = 2;

                            tmpGear.levelPhysMin.ValidWert = 254;
                            break;

                        case "D":
                            tmpGear.levelPhysMin.ValidWert = 254;
                            break;
                    }
                }
            }

            // Registration happens last, after every property and memory value is set.
            this.daliUnit.deviceTitelContainer.UpdateControlGear(tmpGear);

            return true;
        }

        /// <summary>
        /// Creates four input-device instances (device index 0 to 3) that share one fixed GTIN and
        /// one random 4-byte serial, each with type 1 and configuration feature 201.
        /// </summary>
        private void MakeSingleButtonCoupler()
        {
            byte[] gtinArray = new byte[6] { 3, 0xA5, 0x42, 0x94, 0x35, 0x8D };
            byte[] serialNumber = new Byte[4];
            for (int i = 0; i < serialNumber.Length; i++)
            {
                serialNumber[i] = MakeRandomByte();
            }

            MakeSingleInputDevice(gtinArray, serialNumber, 0, 1, 201);
            MakeSingleInputDevice(gtinArray, serialNumber, 1, 1, 201);
            MakeSingleInputDevice(gtinArray, serialNumber, 2, 1, 201);
            MakeSingleInputDevice(gtinArray, serialNumber, 3, 1, 201);
        }

        /// <summary>
        /// Two instances share the fixed GTIN and one random serial; they differ by index and by
        /// plug-and-play type, 2 and 3.
        /// </summary>
        private void MakeSingleSensorCoupler()
        {
            byte[] gtinArray = new byte[6] { 3, 0xAF, 0x43, 0x9B, 0x9A, 0x72 };
            byte[] serialNumber = new byte[4];
            for (int i = 0; i < serialNumber.Length; i++)
            {
                serialNumber[i] = MakeRandomByte();
            }

            MakeSingleInputDevice(gtinArray, serialNumber, 0, 2, 0x0000);
            MakeSingleInputDevice(gtinArray, serialNumber, 1, 3, 0x0000);
        }

        /// <summary>
        /// Erstellt einen einzelnen Input device channel
        /// </summary>
        /// <param name="parGtinArray"></param>
        /// <param name="parSerialNumberArray"></param>
        /// <param name="parDeviceIndex"></param>
        private void MakeSingleInputDevice(Byte[] parGtinArray, Byte[] parSerialNumberArray, byte parDeviceIndex, byte parType, UInt16 parConfigurationFeature)
        {
            DaliInputDevice.InputChannel tmpInputDeviceChannel;
            DaliInputDevice.InputDevice tmpInputDevice;
            DaliInputDevice.MemoryBank_InputDevice tmpMemoryBank_ID;

            // anlegen des inputDevice
            tmpInputDeviceChannel = this.daliUnit.inputDeviceContainer.GetMakeInputDeviceChannel(this.nextPort, this.nextShortAddress, 1);
            // Each call takes the current cursor slot without checking whether it is already
            // occupied.
            tmpInputDevice = tmpInputDeviceChannel.inputDevice;


            // Moves the cursor to the next address and wraps to the next port after 63; for
            // example, port 0 address 63 becomes port 1 address 0.
            this.nextShortAddress++;

            if (this.nextShortAddress >= 64)
            {
                this.nextShortAddress = 0;
                this.nextPort++;
            }

            // setzen der Random Adresse
            tmpInputDevice.randomHigh.ValidWert = MakeRandomByte();
            tmpInputDevice.randomMid.ValidWert = MakeRandomByte();
            tmpInputDevice.randomLow.ValidWert = MakeRandomByte();

            // Version and channel count are fixed at 1 for every simulated input device.
            tmpInputDevice.version.ValidWert = 0x01;

            tmpInputDevice.channelSize.ValidWert = 0x01;

            // setzen der memory bank
            tmpMemoryBank_ID = tmpInputDevice.GetMemoryBank(0);

            // Setzen der GTIN
            tmpMemoryBank_ID.SetMemoryValue(3, parGtinArray);

            // Offsets 9 and 10 get fixed values here, unlike the random values used for control
            // gear.
            tmpMemoryBank_ID.SetMemoryValue(9, (byte)1, false);
            tmpMemoryBank_ID.SetMemoryValue(10, (byte)2, false);

            tmpMemoryBank_ID.SetMemoryValue(17, (byte)4, false);

            // Offset 18 holds the instance index passed by the coupler helpers, which tells apart
            // devices that share a GTIN and serial.
            tmpMemoryBank_ID.SetMemoryValue(18, parDeviceIndex, false);


            // Setzen der Seriennummer
            tmpMemoryBank_ID.SetMemoryValue(11, parSerialNumberArray);

            // Both channel properties come from the caller; the coupler helpers pass the type and
            // feature values for their device kind.
            tmpInputDeviceChannel.configurationFeature.ValidWert = parConfigurationFeature;
            tmpInputDeviceChannel.plugPlayType.ValidWert = parType;

            // Unit aktualisieren
            this.daliUnit.deviceTitelContainer.UpdateInputDevice(tmpInputDevice);
            // The device is registered before its channel.
            this.daliUnit.deviceTitelContainer.UpdateInputDeviceChannel(tmpInputDeviceChannel);
        }

        /// <summary>
        /// Generiert eine Pseudo Zufallszahl
        /// </summary>
        /// <returns></returns>
        private Byte MakeRandomByte()
        {
            // Lazy creation keeps the parameterless constructor free of setup.
            if (this.rnd == null)
            {
                this.rnd = new System.Random();
            }

            // The upper bound of Next is exclusive, so results range from 0 to 253; the values 254
            // and 255 are never produced.
            return (byte)this.rnd.Next(0, 254);
        }
    }
}
