/*
 * Holds one error, warning or info entry raised while searching for or uploading devices, as typed
 * data items that the base ElementDataItems machinery lists and formats. A static descriptor list,
 * built once by Init, supplies the names, captions and byte-to-text editors that every instance
 * binds its ValidByte and ValidString fields to. SetData_DeviceSearch and SetData_Upload turn a
 * type string, a numeric message id and integer parameters into an error type, a device location
 * and a readable comment, using the two private id enums. GetDataItemStringObject then renders
 * port, short address and a device title. It gets the title by resolving the device through the
 * unit of the owning DeviceErrorContainer.
 */
using System;
using Common;

namespace DaliCommunication
{
    /// <summary>
    /// An entry's location is device class, port, short address and, for uploads, instance. Each
    /// location field is written only when the SetData_ method receives non-negative parameters for
    /// it.
    /// </summary>
    public class DeviceErrorItem : ElementDataItems
    {
        #region constanten

        /// <summary>
        /// Byte codes stored in deviceClass and errorType. Init maps them to display captions, and
        /// GetDataItemStringObject switches on the device class codes to choose the container that
        /// holds the device.
        /// </summary>
        public class ErrorConstants
        {
            public const int DeviceClass_Nothing = 0;
            public const int DeviceClass_Ballast = 1;
            public const int DeviceClass_SyrovioInputDevice = 2;
            public const int DeviceClass_IecInputDevice = 3;

            /// <summary>
            /// HelperSetType stores ErrorType_Unknown for any type string other than the three
            /// known ones.
            /// </summary>
            public const int ErrorType_Unknown = 0;
            public const int ErrorType_Error = 1;
            public const int ErrorType_Warning = 2;
            public const int ErrorType_Info  = 3;
        }

        /// <summary>
        /// Property ids that SetData_Upload receives in parParam_1 for message 1200.
        /// HelperGetInfoText_Upload maps each named value to a label and any gap in the numbering
        /// to "Unknown".
        /// </summary>
        private enum ConfigData
        {
            Nothing = 0,
            /// <summary>
            /// Group_n is n + 1, which leaves 0 for Nothing; for example, id 16 is Group_15.
            /// </summary>
            Group_0 = 1,
            Group_1 = 2,
            Group_2 = 3,
            Group_3 = 4,
            Group_4 = 5,
            Group_5 = 6,
            Group_6 = 7,
            Group_7 = 8,
            Group_8 = 9,
            Group_9 = 10,
            Group_10 = 11,
            Group_11 = 12,
            Group_12 = 13,
            Group_13 = 14,
            Group_14 = 15,
            Group_15 = 16,

            /// <summary>
            /// No member has the value 17, so that id is reported as "Unknown".
            /// </summary>
            LevelMin = 18,
            LevelMax = 19,
            LevelPowerOn = 20,
            LevelSysFailure = 21,
            OperationMode = 22,

            /// <summary>
            /// Scene_n is 30 + n, covering 30 to 45.
            /// </summary>
            Scene_0 = 30,
            Scene_1 = 31,
            Scene_2 = 32,
            Scene_3 = 33,
            Scene_4 = 34,
            Scene_5 = 35,
            Scene_6 = 36,
            Scene_7 = 37,
            Scene_8 = 38,
            Scene_9 = 39,
            Scene_10 = 40,
            Scene_11 = 41,
            Scene_12 = 42,
            Scene_13 = 43,
            Scene_14 = 44,
            Scene_15 = 45,

            /// <summary>
            /// The P202, P207, P208 and P209 entries start at 100, 110, 120 and 130 respectively.
            /// </summary>
            P202_EmergencyLevel = 100,
            P202_FunctionTestInterval = 101,
            P202_DurationTestInterval = 102,
            P202_TestExecutionTimeout = 103,
            P202_PrologTime = 104,

            P207_DimmingCurve = 110,

            P208_UpSwitchOnThreshold = 120,
            P208_UpSwitchOffThreshold = 121,
            P208_DownSwitchOnThreshold = 122,
            P208_DownSwitchOffThreshold = 123,

            /// <summary>
            /// Colour scene n uses 132 + n for Mired and 148 + n for RGB; for example, 140 is scene
            /// 8 Mired and 163 is scene 15 RGB.
            /// </summary>
            P209_MinMired = 130,
            P209_MaxMired = 131,
            P209_ColourScene_0_Mired = 132,
            P209_ColourScene_1_Mired = 133,
            P209_ColourScene_2_Mired = 134,
            P209_ColourScene_3_Mired = 135,
            P209_ColourScene_4_Mired = 136,
            P209_ColourScene_5_Mired = 137,
            P209_ColourScene_6_Mired = 138,
            P209_ColourScene_7_Mired = 139,
            P209_ColourScene_8_Mired = 140,
            P209_ColourScene_9_Mired = 141,
            P209_ColourScene_10_Mired = 142,
            P209_ColourScene_11_Mired = 143,
            P209_ColourScene_12_Mired = 144,
            P209_ColourScene_13_Mired = 145,
            P209_ColourScene_14_Mired = 146,
            P209_ColourScene_15_Mired = 147,
            P209_ColourScene_0_Rgb = 148,
            P209_ColourScene_1_Rgb = 149,
            P209_ColourScene_2_Rgb = 150,
            P209_ColourScene_3_Rgb = 151,
            P209_ColourScene_4_Rgb = 152,
            P209_ColourScene_5_Rgb = 153,
            P209_ColourScene_6_Rgb = 154,
            P209_ColourScene_7_Rgb = 155,
            P209_ColourScene_8_Rgb = 156,
            P209_ColourScene_9_Rgb = 157,
            P209_ColourScene_10_Rgb = 158,
            P209_ColourScene_11_Rgb = 159,
            P209_ColourScene_12_Rgb = 160,
            P209_ColourScene_13_Rgb = 161,
            P209_ColourScene_14_Rgb = 162,
            P209_ColourScene_15_Rgb = 163,
            /// <summary>
            /// WAF entries jump to 300 + n instead of continuing after 163; SyncGroup and
            /// CheckGroup then take 316 and 317.
            /// </summary>
            P209_ColourScene_0_Waf = 300,
            P209_ColourScene_1_Waf = 301,
            P209_ColourScene_2_Waf = 302,
            P209_ColourScene_3_Waf = 303,
            P209_ColourScene_4_Waf = 304,
            P209_ColourScene_5_Waf = 305,
            P209_ColourScene_6_Waf = 306,
            P209_ColourScene_7_Waf = 307,
            P209_ColourScene_8_Waf = 308,
            P209_ColourScene_9_Waf = 309,
            P209_ColourScene_10_Waf = 310,
            P209_ColourScene_11_Waf = 311,
            P209_ColourScene_12_Waf = 312,
            P209_ColourScene_13_Waf = 313,
            P209_ColourScene_14_Waf = 314,
            P209_ColourScene_15_Waf = 315,

            SyncGroup = 316,
            CheckGroup = 317,

            /// <summary>
            /// Ids from 500 on cover configuration and event settings. This ConfigurationId is 500
            /// and has no numeric link to ScanDeviceData.ConfigurationId, which is 32.
            /// </summary>
            ConfigurationId = 500,
            SignalEnable = 501,
            EventScheme = 502,
            EventFilter = 503,
            EventPriority = 504,
            P301_tShort = 505,
            P301_tDouble = 506,
            P302_TimerDeadtime = 507,
            P302_TimerReport = 508,
            P303_TimerDeadtime = 509,
            P303_TimerHold = 510,
            P303_TimerReport = 511,
        }

        /// <summary>
        /// Property ids that SetData_DeviceSearch receives in parParam_1 for message 1100.
        /// HelperGetInfoText_DeviceSearch maps them to coarser labels, with several ids sharing one
        /// label.
        /// </summary>
        private enum ScanDeviceData
        {
            DaliVersion = 1,
            Gtin = 2,
            Serial = 3,
            Serial4Byte = 4,
            FirmwareVersion = 5,
            DeviceIndex = 6,
            DeviceCount = 7,
            DeviceCountIndex = 8,
            DeviceType = 9,
            DeviceTypeLed = 10,
            DeviceTypeColour = 11,
            DeviceTypeColourProperties = 12,

            /// <summary>
            /// Ids 13 to 18 all report as "Part 251 Memory Banks" and 19 to 27 as "Part 252 Memory
            /// Banks".
            /// </summary>
            DeviceTypeP251 = 13,
            DeviceTypeP251_OemGtin = 14,
            DeviceTypeP251_NominalInputPower = 15,
            DeviceTypeP251_ColourRenderingIndex = 16,
            DeviceTypeP251_ColourTemperature = 17,
            DeviceTypeP251_LuminaireIdentification = 18,

            DeviceTypeP252 = 19,
            DeviceTypeP252_Bank203 = 20,
            DeviceTypeP252_Bank204 = 21,

            DeviceTypeP252_DriverEnergyConsumptionScale = 22,
            DeviceTypeP252_DriverInputPowerScale = 23,
            DeviceTypeP252_DriverApparentEnergyConsumptionScale = 24,
            DeviceTypeP252_DriverInputApparentPowerScale = 25,
            DeviceTypeP252_LoadEnergyConsumptionScale = 26,
            DeviceTypeP252_LoadOutputPowerScale = 27,

            DeviceTypeP253 = 28,
            LevelPhysMin = 29,


            /// <summary>
            /// The numbering skips 33 to 39, so those ids report as "Unknown".
            /// </summary>
            ChannelSize = 30,

            ConfigurationFeature = 31,
            ConfigurationId = 32,

            InstanceSize = 40,

            /// <summary>
            /// Both halves of this pair report as "Device Type", the same label as ids 9 to 11.
            /// </summary>
            DeviceType_0_15 = 41,
            DeviceType_16_31 = 42,

            P301_tShortMin_0_15 = 43,
            P301_tShortMin_16_31 = 44,
            P301_tDoubleMin_0_15 = 45,
            P301_tDoubleMin_16_31 = 46,

        }

        #endregion

        #region alle member

        /// <summary>
        /// Severity code from ErrorConstants, overwritten by HelperSetType on every SetData_ call.
        /// </summary>
        public ValidByte errorType;
        /// <summary>
        /// Together with port and shortAddress this locates the device; GetDataItemStringObject
        /// needs all three to find the device for the "titel" item.
        /// </summary>
        public ValidByte deviceClass;
        public ValidByte port;
        public ValidByte shortAddress;

        /// <summary>
        /// Written only by SetData_Upload, and only when parParam_2 and the other location
        /// parameters are non-negative.
        /// </summary>
        public ValidByte instance;

        public ValidString deviceGuid;
        /// <summary>
        /// Readable message text chosen from the message id by the SetData_ methods.
        /// </summary>
        public ValidString comment;

        #endregion

        /// <summary>
        /// Shared by all instances and built once by Init. The constructor reads descriptors from
        /// it by name, so it has to exist before any field is created.
        /// </summary>
        private static DataItemDiscriptorList dataItemList = null;

        /// <summary>
        /// Looks up the element with XML name "DeviceErrorContainer" and returns its unit. Returns
        /// null when no such element is found or when it is not a DeviceErrorContainer.
        /// </summary>
        public DaliUnit_BaseExtended PropDaliUnit
        {
            get
            {
                DeviceErrorContainer container;
                container = UserGetElementByXmlName("DeviceErrorContainer") as DeviceErrorContainer;
                if (container != null)
                {
                    return container.PropDaliUnit;
                }

                return null;
            }
        }


        /// <summary>
        /// Builds the descriptor list only on the first call; every later call returns at once. It
        /// registers errorType and deviceClass with byte-to-text list editors, then port,
        /// shortAddress, instance, deviceGuid and comment.
        /// </summary>
        public static void Init()
        {
            if (dataItemList == null)
            {
                DataItemDiscriptor discriptor;
                DataItemEditor_ListToByte list;

                dataItemList = new DataItemDiscriptorList();

                // The list maps the stored byte to a caption. The literal 0 has the same value as
                // ErrorConstants.ErrorType_Unknown.
                discriptor = new DataItemDiscriptor("errorType", "Type", "IDS_C_Default", TypeTranslation.ByList);
                list = new DataItemEditor_ListToByte();
                list.AddItem(0, "Unknown");
                list.AddItem(ErrorConstants.ErrorType_Error, "Error");
                list.AddItem(ErrorConstants.ErrorType_Warning, "Warning");
                list.AddItem(ErrorConstants.ErrorType_Info, "Info");
                discriptor.DataItemEditor = list;
                dataItemList.AddItem(discriptor);

                // Captions follow ErrorConstants: 0 shows "Unknown", 1 "ECG", 2 "SYROVIO Input"
                // and 3 "DALI 2 Input".
                discriptor = new DataItemDiscriptor("deviceClass", "Device class", "IDS_C_Default", TypeTranslation.ByList);
                list = new DataItemEditor_ListToByte();
                list.AddItem(ErrorConstants.DeviceClass_Nothing, "Unknown");
                list.AddItem(ErrorConstants.DeviceClass_Ballast, "ECG");
                list.AddItem(ErrorConstants.DeviceClass_SyrovioInputDevice, "SYROVIO Input");
                list.AddItem(ErrorConstants.DeviceClass_IecInputDevice, "DALI 2 Input");
                discriptor.DataItemEditor = list;
                dataItemList.AddItem(discriptor);

                // These descriptors use resource-style caption keys instead of list editors. Their
                // last argument is true for the location and guid items and false for comment.
                dataItemList.AddItem(new DataItemDiscriptor("port", "IDS_Port", "IDS_C_Default", true));
                dataItemList.AddItem(new DataItemDiscriptor("shortAddress", "IDS_Shortaddress", "IDS_C_Default", true));
                dataItemList.AddItem(new DataItemDiscriptor("instance", "IDS_P_Instance", "IDS_C_Default", true));
                dataItemList.AddItem(new DataItemDiscriptor("deviceGuid", "IDS_P_ValidGuid", "IDS_C_Default", true));

                discriptor = new DataItemDiscriptor("comment", "IDS_P_Comment", "IDS_C_Default", false);
                dataItemList.AddItem(discriptor);
            }
        }

        public DeviceErrorItem()
        {
            // Calls Init lazily, so creating an item works even if Init was never called.
            if (dataItemList == null)
            {
                Init();
            }

            this.xmlName = "DeviceErrorItem";
            this.name = "DeviceErrorItem";

            // Each field is bound to its descriptor by name and added to the base dataItems
            // collection, in the order errorType, deviceClass, port, shortAddress, instance,
            // comment.
            errorType = new ValidByte(dataItemList.GetDataItemByName("errorType"), this);
            dataItems.Add(errorType);

            deviceClass = new ValidByte(dataItemList.GetDataItemByName("deviceClass"), this);
            dataItems.Add(deviceClass);

            port = new ValidByte(dataItemList.GetDataItemByName("port"), this);
            dataItems.Add(port);

            shortAddress = new ValidByte(dataItemList.GetDataItemByName("shortAddress"), this);
            dataItems.Add(shortAddress);

            instance = new ValidByte(dataItemList.GetDataItemByName("instance"), this);
            dataItems.Add(instance);

            comment = new ValidString(dataItemList.GetDataItemByName("comment"), this);
            dataItems.Add(comment);
        }

        /// <summary>
        /// Adds this class's descriptors only when deep is between 1 and deepMax. With onlyDefault
        /// it adds the three default ones (errorType, deviceGuid, comment); otherwise it adds the
        /// whole static list. The base call runs at every depth, so inherited descriptors are added
        /// even when this level is skipped.
        /// </summary>
        public override void FillDataItemDiscriptorList(DataItemDiscriptorList list, bool onlyDefault, int deep, int deepMax)
        {
            if (deep <= deepMax && deep > 0)
            {
                if (onlyDefault)
                {
                    list.AddItem(dataItemList.GetDataItemByName("errorType"));
                    list.AddItem(dataItemList.GetDataItemByName("deviceGuid"));
                    list.AddItem(dataItemList.GetDataItemByName("comment"));
                }
                else
                {
                    list.AddList(dataItemList);
                }
            }

            base.FillDataItemDiscriptorList(list, onlyDefault, deep, deepMax);
        }
        /// <summary>
        /// Formats port, shortAddress and "titel" here and passes every other descriptor name to
        /// the base class. A recognised name whose data is not valid returns null, not the base
        /// result.
        /// </summary>
        public override StringObject GetDataItemStringObject(DataItemDiscriptor parDiscriptor)
        {
            string name;

            name = parDiscriptor.Name;
            switch (name)
            {
                case "port":
                    if (this.port.Valid)
                    {
                        return new StringObject(DaliHelper.PortToString(port.Wert));
                    }
                    break;
                case "shortAddress":
                    if (this.shortAddress.Valid)
                    {
                        // With the startWithOne option the stored zero-based address is shown one
                        // higher: stored 0 shows "1" and stored 63 shows "64". The sum is an int,
                        // so a stored 255 shows "256" instead of wrapping.
                        if (Options.GetOptionBool("startWithOne"))
                        {
                            int geaenderterWert;
                            geaenderterWert = this.shortAddress.Wert + 1;
                            return new StringObject(geaenderterWert.ToString());
                        }
                        else
                        {
                            return new StringObject(this.shortAddress.Wert.ToString());
                        }
                    }
                    break;
                case "titel":
                    // Port and short address must both be valid, and the owning container must
                    // provide a unit, before the device is looked up.
                    if (this.port.Valid && this.shortAddress.Valid)
                    {
                        Element element;
                        DaliUnit_BaseExtended unit;
                        unit = this.PropDaliUnit;
                        if (unit != null)
                        {
                            element = null;
                            // The device class selects which of the unit's three containers holds
                            // the device. Class Nothing, or any other unlisted code, leaves
                            // element null, so the result is null.
                            switch (deviceClass.Wert)
                            {
                                case ErrorConstants.DeviceClass_Ballast:
                                    element = unit.controlGearContainer.GetDevice((int)this.port.Wert, (int)this.shortAddress.Wert);
                                    break;
                                case ErrorConstants.DeviceClass_SyrovioInputDevice:
                                    element = unit.inputDeviceContainer.GetDevice((int)this.port.Wert, (int)this.shortAddress.Wert);
                                    break;
                                case ErrorConstants.DeviceClass_IecInputDevice:
                                    element = unit.controlDeviceContainer.GetDevice((int)this.port.Wert, (int)this.shortAddress.Wert);
                                    break;
                            }

                            if (element != null)
                            {
                                // The title is the found device's own ToString text.
                                return new StringObject(element.ToString());
                            }
                        }
                    }
                    break;
                default:
                    return base.GetDataItemStringObject(parDiscriptor);
            }

            return null;
        }
        /// <summary>
        /// Fills an entry from a device search message. It runs HelperSetType first, then stores
        /// the location fields for the ids that carry them, then sets a comment for the known ids.
        /// An id outside the listed ones changes only errorType.
        /// </summary>
        public void SetData_DeviceSearch(string parType, int parId, int parDeviceClass, int parPort, int parParam_0, int parParam_1)
        {
            this.HelperSetType(parType);

            switch (parId)
            {
                case 1001: // IDS_SearchMessage_RepeatAddressing
                case 1002: // IDS_SearchMessage_AbortAddressing
                case 1003: // IDS_SearchMessage_MoreThan64Devices

                case 1006: // IDS_SearchMessage_MultiRandomAddress

                    // For these ids only class and port are stored. A negative value skips the
                    // location as a whole, not field by field. Unless arithmetic is checked, a
                    // value above 255 keeps only its low byte, so 257 becomes 1.
                    if (parDeviceClass >= 0 && parPort >= 0)
                    {
                        this.deviceClass.ValidWert = (byte)parDeviceClass;
                        this.port.ValidWert = (byte)parPort;
                    }
                    break;

                case 1004: // IDS_SearchMessage_RemoveMultiAddress
                case 1005: // IDS_SearchMessage_MultiAddress
                case 1007: // IDS_SearchMessage_MissingDevice
                case 1100: // IDS_SearchMessage_InvalidDaliData

                    // These ids also carry a short address in parParam_0. All three values must be
                    // non-negative, or none of them is written.
                    if (parDeviceClass >= 0 && parPort >= 0 && parParam_0 >= 0)
                    {
                        this.deviceClass.ValidWert = (byte)parDeviceClass;
                        this.port.ValidWert = (byte)parPort;
                        this.shortAddress.ValidWert = (byte)parParam_0;
                    }
                    break;
            }

            // Runs independently of the location checks above, so the comment is set even when
            // negative parameters skipped the location.
            switch (parId)
            {
                case 1001: // IDS_SearchMessage_RepeatAddressing
                    this.comment.ValidText = "Repeat addressing";
                    break;
                case 1002: // IDS_SearchMessage_AbortAddressing
                    this.comment.ValidText = "Abort addressing";
                    break;
                case 1003: // IDS_SearchMessage_MoreThan64Devices
                    this.comment.ValidText = "More than 64 devices";
                    break;

                case 1004: // IDS_SearchMessage_RemoveMultiAddress
                    this.comment.ValidText = "Remove multi short address";
                    break;
                case 1005: // IDS_SearchMessage_MultiAddress
                    this.comment.ValidText = "Multi addressing";
                    break;
                case 1006: // IDS_SearchMessage_MultiRandomAddress
                    this.comment.ValidText = "Multi random addressing";
                    break;
                case 1007: // IDS_SearchMessage_MissingDevice
                    this.comment.ValidText = "Missing device";
                    break;
                // parParam_1 names the property that failed. For example, 2 gives "Invalid DALI
                // replay for GTIN", and an unlisted id gives "Invalid DALI replay for Unknown".
                case 1100: // IDS_SearchMessage_InvalidDaliData
                    this.comment.ValidText = "Invalid DALI replay for " + this.HelperGetInfoText_DeviceSearch(parParam_1);
                    break;
            }
        }
        /// <summary>
        /// Maps a ScanDeviceData id to a label, with related ids collapsing onto one label. For
        /// example, 3 and 4 both give "SerialNumber", and 9, 10, 11, 41 and 42 all give "Device
        /// Type". Any other value, including 0, returns "Unknown".
        /// </summary>
        private string HelperGetInfoText_DeviceSearch(int parPropertyId)
        {
            switch (parPropertyId)
            {
                case (int)ScanDeviceData.DaliVersion:
                    return "DALI Version";
                case (int)ScanDeviceData.Gtin:
                    return "GTIN";
                case (int)ScanDeviceData.Serial:
                case (int)ScanDeviceData.Serial4Byte:
                    return "SerialNumber";
                case (int)ScanDeviceData.FirmwareVersion:
                    return "Firmware Version";
                case (int)ScanDeviceData.DeviceIndex:
                    return "Device Index";
                case (int)ScanDeviceData.DeviceCount:
                    return "Device Count";
                case (int)ScanDeviceData.DeviceCountIndex:
                    return "Device Count/Index";

                case (int)ScanDeviceData.DeviceType:
                case (int)ScanDeviceData.DeviceTypeLed:
                case (int)ScanDeviceData.DeviceTypeColour:
                    return "Device Type";

                case (int)ScanDeviceData.DeviceTypeColourProperties:
                    return "Colour Properties";

                case (int)ScanDeviceData.DeviceTypeP251:
                case (int)ScanDeviceData.DeviceTypeP251_OemGtin:
                case (int)ScanDeviceData.DeviceTypeP251_NominalInputPower:
                case (int)ScanDeviceData.DeviceTypeP251_ColourRenderingIndex:
                case (int)ScanDeviceData.DeviceTypeP251_ColourTemperature:
                case (int)ScanDeviceData.DeviceTypeP251_LuminaireIdentification:
                    return "Part 251 Memory Banks";

                case (int)ScanDeviceData.DeviceTypeP252:
                case (int)ScanDeviceData.DeviceTypeP252_Bank203:
                case (int)ScanDeviceData.DeviceTypeP252_Bank204:

                case (int)ScanDeviceData.DeviceTypeP252_DriverEnergyConsumptionScale:
                case (int)ScanDeviceData.DeviceTypeP252_DriverInputPowerScale:
                case (int)ScanDeviceData.DeviceTypeP252_DriverApparentEnergyConsumptionScale:
                case (int)ScanDeviceData.DeviceTypeP252_DriverInputApparentPowerScale:
                case (int)ScanDeviceData.DeviceTypeP252_LoadEnergyConsumptionScale:
                case (int)ScanDeviceData.DeviceTypeP252_LoadOutputPowerScale:
                    return "Part 252 Memory Banks";

                case (int)ScanDeviceData.DeviceTypeP253:
                    return "Part 253 Memory Banks";

                case (int)ScanDeviceData.LevelPhysMin:
                    return "Physical Min Level";

                case (int)ScanDeviceData.ChannelSize:
                    return "Channel Size";

                case (int)ScanDeviceData.ConfigurationFeature:
                    return "Configuration Feature";
                case (int)ScanDeviceData.ConfigurationId:
                    return "Configuration Value";

                case (int)ScanDeviceData.InstanceSize:
                    return "Instance Size";

                case (int)ScanDeviceData.DeviceType_0_15:
                case (int)ScanDeviceData.DeviceType_16_31:
                    return "Device Type";

                case (int)ScanDeviceData.P301_tShortMin_0_15:
                case (int)ScanDeviceData.P301_tShortMin_16_31:
                case (int)ScanDeviceData.P301_tDoubleMin_0_15:
                case (int)ScanDeviceData.P301_tDoubleMin_16_31:
                    return "Part 301 Properties";
                default:
                    return "Unknown";
            }
        }
        /// <summary>
        /// Fills an entry from an upload message, running HelperSetType first. Only ids 1200 and
        /// 1201 touch the location, and any other id changes only errorType.
        /// </summary>
        public void SetData_Upload(string parType, int parId, int parDeviceClass, int parPort, int parParam_0, int parParam_1, int parParam_2)
        {
            this.HelperSetType(parType);

            if (parId == 1200 /* Invalid value for get */
                ||
                parId == 1201 /*  Device not exist */ )
            {
                // Class, port and short address are stored together or not at all.
                if (parDeviceClass >= 0 && parPort >= 0 && parParam_0 >= 0)
                {
                    this.deviceClass.ValidWert = (byte)parDeviceClass;
                    this.port.ValidWert = (byte)parPort;
                    this.shortAddress.ValidWert = (byte)parParam_0;

                    // Instance is nested inside the location check, so it is never stored without
                    // a location.
                    if (parParam_2 >= 0)
                    {
                        this.instance.ValidWert = (byte)parParam_2;
                    }
                }
            }

            // For 1200 the comment names the offending property from parParam_1; for example, 19
            // gives "Wrong parameter value in the device - Max Level". Any id other than 1200 and
            // 1201 leaves the comment unchanged.
            switch (parId)
            {
                case 1200: // IDS_SearchMessage_InvalidGetValue 
                    this.comment.ValidText = "Wrong parameter value in the device - " + this.HelperGetInfoText_Upload(parParam_1);
                    break;
                case 1201: // IDS_SearchMessage_WrongDALIDevice_Header
                    this.comment.ValidText = "Device not exist";
                    break;
            }
        }
        /// <summary>
        /// Maps a ConfigData id to a label through one explicit case per member. For example, 1
        /// gives "Group 0", 45 gives "Scene 15" and 305 gives "P209 ColourScene 5 WAF". An id of 0
        /// or 17, or any unnamed id, gives "Unknown".
        /// </summary>
        private string HelperGetInfoText_Upload(int parPropertyId)
        {
            switch (parPropertyId)
            {
                case (int)ConfigData.Group_0:
                    return "Group 0";
                case (int)ConfigData.Group_1:
                    return "Group 1";
                case (int)ConfigData.Group_2:
                    return "Group 2";
                case (int)ConfigData.Group_3:
                    return "Group 3";
                case (int)ConfigData.Group_4:
                    return "Group 4";
                case (int)ConfigData.Group_5:
                    return "Group 5";
                case (int)ConfigData.Group_6:
                    return "Group 6";
                case (int)ConfigData.Group_7:
                    return "Group 7";
                case (int)ConfigData.Group_8:
                    return "Group 8";
                case (int)ConfigData.Group_9:
                    return "Group 9";
                case (int)ConfigData.Group_10:
                    return "Group 10";
                case (int)ConfigData.Group_11:
                    return "Group 11";
                case (int)ConfigData.Group_12:
                    return "Group 12";
                case (int)ConfigData.Group_13:
                    return "Group 13";
                case (int)ConfigData.Group_14:
                    return "Group 14";
                case (int)ConfigData.Group_15:
                    return "Group 15";

                case (int)ConfigData.LevelMin:
                    return "Min Level";
                case (int)ConfigData.LevelMax:
                    return "Max Level";
                case (int)ConfigData.LevelPowerOn:
                    return "Power On Level";
                case (int)ConfigData.LevelSysFailure:
                    return "System Failure Level";
                case (int)ConfigData.OperationMode:
                    return "Operation Mode";
                case (int)ConfigData.Scene_0:
                    return "Scene 0";
                case (int)ConfigData.Scene_1:
                    return "Scene 1";
                case (int)ConfigData.Scene_2:
                    return "Scene 2";
                case (int)ConfigData.Scene_3:
                    return "Scene 3";
                case (int)ConfigData.Scene_4:
                    return "Scene 4";
                case (int)ConfigData.Scene_5:
                    return "Scene 5";
                case (int)ConfigData.Scene_6:
                    return "Scene 6";
                case (int)ConfigData.Scene_7:
                    return "Scene 7";
                case (int)ConfigData.Scene_8:
                    return "Scene 8";
                case (int)ConfigData.Scene_9:
                    return "Scene 9";
                case (int)ConfigData.Scene_10:
                    return "Scene 10";
                case (int)ConfigData.Scene_11:
                    return "Scene 11";
                case (int)ConfigData.Scene_12:
                    return "Scene 12";
                case (int)ConfigData.Scene_13:
                    return "Scene 13";
                case (int)ConfigData.Scene_14:
                    return "Scene 14";
                case (int)ConfigData.Scene_15:
                    return "Scene 15";

                case (int)ConfigData.P202_EmergencyLevel:
                    return "P202 Emergency Level";
                case (int)ConfigData.P202_FunctionTestInterval:
                    return "P202 Function Test Interval";
                case (int)ConfigData.P202_DurationTestInterval:
                    return "P202 Duration Test Interval";
                case (int)ConfigData.P202_TestExecutionTimeout:
                    return "P202 Test Execution Timeout";
                case (int)ConfigData.P202_PrologTime:
                    return "P202 Prolog Time";

                case (int)ConfigData.P207_DimmingCurve:
                    return "P207 Dimming Curve";

                case (int)ConfigData.P208_UpSwitchOnThreshold:
                    return "P208 Up Switch On Threshold";
                case (int)ConfigData.P208_UpSwitchOffThreshold:
                    return "P208 Up Switch Off Threshold";
                case (int)ConfigData.P208_DownSwitchOnThreshold:
                    return "P208 Down Switch On Threshold";
                case (int)ConfigData.P208_DownSwitchOffThreshold:
                    return "P208 Down Switch Off Threshold";

                case (int)ConfigData.P209_MinMired:
                    return "P209 Min Mired";
                case (int)ConfigData.P209_MaxMired:
                    return "P209 Max Mired";
                case (int)ConfigData.P209_ColourScene_0_Mired:
                    return "P209 ColourScene 0 Mired";
                case (int)ConfigData.P209_ColourScene_1_Mired:
                    return "P209 ColourScene 1 Mired";
                case (int)ConfigData.P209_ColourScene_2_Mired:
                    return "P209 ColourScene 2 Mired";
                case (int)ConfigData.P209_ColourScene_3_Mired:
                    return "P209 ColourScene 3 Mired";
                case (int)ConfigData.P209_ColourScene_4_Mired:
                    return "P209 ColourScene 4 Mired";
                case (int)ConfigData.P209_ColourScene_5_Mired:
                    return "P209 ColourScene 5 Mired";
                case (int)ConfigData.P209_ColourScene_6_Mired:
                    return "P209 ColourScene 6 Mired";
                case (int)ConfigData.P209_ColourScene_7_Mired:
                    return "P209 ColourScene 7 Mired";
                case (int)ConfigData.P209_ColourScene_8_Mired:
                    return "P209 ColourScene 8 Mired";
                case (int)ConfigData.P209_ColourScene_9_Mired:
                    return "P209 ColourScene 9 Mired";
                case (int)ConfigData.P209_ColourScene_10_Mired:
                    return "P209 ColourScene 10 Mired";
                case (int)ConfigData.P209_ColourScene_11_Mired:
                    return "P209 ColourScene 11 Mired";
                case (int)ConfigData.P209_ColourScene_12_Mired:
                    return "P209 ColourScene 12 Mired";
                case (int)ConfigData.P209_ColourScene_13_Mired:
                    return "P209 ColourScene 13 Mired";
                case (int)ConfigData.P209_ColourScene_14_Mired:
                    return "P209 ColourScene 14 Mired";
                case (int)ConfigData.P209_ColourScene_15_Mired:
                    return "P209 ColourScene 15 Mired";

                case (int)ConfigData.P209_ColourScene_0_Rgb:
                    return "P209 ColourScene 0 RGB";
                case (int)ConfigData.P209_ColourScene_1_Rgb:
                    return "P209 ColourScene 1 RGB";
                case (int)ConfigData.P209_ColourScene_2_Rgb:
                    return "P209 ColourScene 2 RGB";
                case (int)ConfigData.P209_ColourScene_3_Rgb:
                    return "P209 ColourScene 3 RGB";
                case (int)ConfigData.P209_ColourScene_4_Rgb:
                    return "P209 ColourScene 4 RGB";
                case (int)ConfigData.P209_ColourScene_5_Rgb:
                    return "P209 ColourScene 5 RGB";
                case (int)ConfigData.P209_ColourScene_6_Rgb:
                    return "P209 ColourScene 6 RGB";
                case (int)ConfigData.P209_ColourScene_7_Rgb:
                    return "P209 ColourScene 7 RGB";
                case (int)ConfigData.P209_ColourScene_8_Rgb:
                    return "P209 ColourScene 8 RGB";
                case (int)ConfigData.P209_ColourScene_9_Rgb:
                    return "P209 ColourScene 9 RGB";
                case (int)ConfigData.P209_ColourScene_10_Rgb:
                    return "P209 ColourScene 10 RGB";
                case (int)ConfigData.P209_ColourScene_11_Rgb:
                    return "P209 ColourScene 11 RGB";
                case (int)ConfigData.P209_ColourScene_12_Rgb:
                    return "P209 ColourScene 12 RGB";
                case (int)ConfigData.P209_ColourScene_13_Rgb:
                    return "P209 ColourScene 13 RGB";
                case (int)ConfigData.P209_ColourScene_14_Rgb:
                    return "P209 ColourScene 14 RGB";
                case (int)ConfigData.P209_ColourScene_15_Rgb:
                    return "P209 ColourScene 15 RGB";

                case (int)ConfigData.P209_ColourScene_0_Waf:
                    return "P209 ColourScene 0 WAF";
                case (int)ConfigData.P209_ColourScene_1_Waf:
                    return "P209 ColourScene 1 WAF";
                case (int)ConfigData.P209_ColourScene_2_Waf:
                    return "P209 ColourScene 2 WAF";
                case (int)ConfigData.P209_ColourScene_3_Waf:
                    return "P209 ColourScene 3 WAF";
                case (int)ConfigData.P209_ColourScene_4_Waf:
                    return "P209 ColourScene 4 WAF";
                case (int)ConfigData.P209_ColourScene_5_Waf:
                    return "P209 ColourScene 5 WAF";
                case (int)ConfigData.P209_ColourScene_6_Waf:
                    return "P209 ColourScene 6 WAF";
                case (int)ConfigData.P209_ColourScene_7_Waf:
                    return "P209 ColourScene 7 WAF";
                case (int)ConfigData.P209_ColourScene_8_Waf:
                    return "P209 ColourScene 8 WAF";
                case (int)ConfigData.P209_ColourScene_9_Waf:
                    return "P209 ColourScene 9 WAF";
                case (int)ConfigData.P209_ColourScene_10_Waf:
                    return "P209 ColourScene 10 WAF";
                case (int)ConfigData.P209_ColourScene_11_Waf:
                    return "P209 ColourScene 11 WAF";
                case (int)ConfigData.P209_ColourScene_12_Waf:
                    return "P209 ColourScene 12 WAF";
                case (int)ConfigData.P209_ColourScene_13_Waf:
                    return "P209 ColourScene 13 WAF";
                case (int)ConfigData.P209_ColourScene_14_Waf:
                    return "P209 ColourScene 14 WAF";
                case (int)ConfigData.P209_ColourScene_15_Waf:
                    return "P209 ColourScene 15 WAF";

                // 316 and 317 come right after the last WAF entry, 315.
                case (int)ConfigData.SyncGroup:
                    return "Synch Group";
                case (int)ConfigData.CheckGroup:
                    return "Check Group";

                // Same label as ScanDeviceData.ConfigurationId in the search mapping, although the
                // ids differ: 500 here, 32 there.
                case (int)ConfigData.ConfigurationId:
                    return "Configuration Value";
                case (int)ConfigData.SignalEnable:
                    return "Signal Enable";
                case (int)ConfigData.EventScheme:
                    return "Event Scheme";
                case (int)ConfigData.EventFilter:
                    return "Event Filter";
                case (int)ConfigData.EventPriority:
                    return "Event Priority";

                case (int)ConfigData.P301_tShort:
                    return "P301 tShort";
                case (int)ConfigData.P301_tDouble:
                    return "P301 tDouble";

                case (int)ConfigData.P302_TimerDeadtime:
                    return "P302 TimerDeadtime";
                case (int)ConfigData.P302_TimerReport:
                    return "P302_TimerReport";
                
                case (int)ConfigData.P303_TimerDeadtime:
                    return "P303 TimerDeadtime";
                case (int)ConfigData.P303_TimerHold:
                    return "P303 TimerHold";
                case (int)ConfigData.P303_TimerReport:
                    return "P303 TimerReport";

                default:
                    return "Unknown";
            }	
        }
        /// <summary>
        /// Matches the type text exactly and case-sensitively. "error", or a null string, falls to
        /// the default and stores Unknown (0). Both SetData_ methods call this before anything
        /// else, so every call overwrites the error type.
        /// </summary>
        private void HelperSetType(string parType)
        {
            switch (parType)
            {
                case "Error":
                    this.errorType.ValidWert = ErrorConstants.ErrorType_Error;
                    break;
                case "Warning":
                    this.errorType.ValidWert = ErrorConstants.ErrorType_Warning;
                    break;
                case "Info":
                    this.errorType.ValidWert = ErrorConstants.ErrorType_Info;
                    break;
                default:
                    this.errorType.ValidWert = ErrorConstants.ErrorType_Unknown;
                    break;
            }
        }
    }
}
