/*
 * Builds a table of device properties keyed by product GTIN, answers lookups on it, and manages an
 * extra memory bank on input devices. Each entry is a DeviceDataProviderItem holding a device
 * class, xGtin, optional sub-GTIN, device index, number, propertyId and string value; the
 * constructor fills the table once through InitClass, which ends with the Gear names of
 * InitGenerated. GetInfoAsString overloads scan the container in order and return the first full
 * match, with omitted keys matching only 255 or a null sub-GTIN; GetInfoAsByte parses their
 * results and GetList groups category and shortName per GTIN. UpdateGtin creates or destroys bank
 * 2 by comparing a device's gtin with the gateway constant.
 */
using System;
using Common;
using DaliInputDevice;

namespace DaliCommunication
{
    /// <summary>
    /// Uses the container and Add inherited from Common.Element as the storage of the table.
    /// Entries are only ever appended, by InitClass, InitGenerated and HelperMakeDali2Sensor, and
    /// every lookup below walks that container from its first entry, so the order in which blocks
    /// are appended decides which entry wins when two share all their keys.
    /// </summary>
    public class DeviceDataProvider : Common.Element
    {
        /// <summary>
        /// Title strings exposed as public constants. Because they are const, their values are
        /// copied into any calling assembly when that assembly is built, so changing a title here
        /// only reaches such callers after they are rebuilt as well.
        /// </summary>
        public const string conTitle_DaliProCon4 = "DALI Professional";
        public const string conTitle_DaliProCon4Rtc = "DALI Professional RTC";

        public const string conTitle_DaliProClassic = "DALI PRO Con 4 (RTC)";

        public const string conTitle_DaliProIoT = "DALI PRO 2 IoT";
        public const string conTitle_DaliProIoT_Ldv = "DALI PRO 2 IoT LEDV";

        public const string conTitle_Magic = "DALI Magic";


        /// <summary>
        /// GTIN keys for the product blocks seeded in InitClass. The GetInfoAsString overloads
        /// compare them with an entry's xGtin case-insensitively, but the dictionary built by
        /// GetList and the switch in the DALI-2 check near the end compare them exactly, so each
        /// value has to be written in exactly the form callers pass in.
        /// </summary>
        public const string Gtin_DaliPro_PushbuttonCoupler = "4008321496461";
        public const string Gtin_DaliPro_SensorCoupler = "4008321379269";

        public const string Gtin_DaliPro_HighbayAdapter = "4008321774132";

        public const string Gtin_DaliPro_SensorLSPD_LI = "4052899043954";
        public const string Gtin_DaliPro_SensorCouplerHF = "4052899141728";
        public const string Gtin_DaliPro_SensorCouplerE = "4052899230491";
        public const string Gtin_DaliPro_SensorCouplerUF = "4052899984608";
        /// <summary>
        /// Seeded in InitClass with the same two-device Input layout as the real sensor GTINs next
        /// to it; no code in this class treats this GTIN differently from those.
        /// </summary>
        public const string Gtin_DaliPro_SensorDummy = "4052123456789";


        public const string Gtin_Wago_SensorCoupler = "4050821708407";
        public const string Gtin_Siemens_PushbuttonCoupler = "4001869417332";
        public const string Gtin_Siemens_SensorCoupler = "4001869428154";
        /// <summary>
        /// Of this group only Gtin_DaliPro_EcuGateway is used as an xGtin in InitClass. The four
        /// panel constants that follow appear only as sub-GTINs beneath the gateway, so passing one
        /// of them as xGtin to a lookup matches no table entry and only the productName fallback of
        /// the main overload can still produce text.
        /// </summary>
        public const string Gtin_DaliPro_EcuGateway = "4008321957085";
        public const string Gtin_Ecu_Glastouch_6 = "4008321957108";
        public const string Gtin_Ecu_Glastouch_6TR = "4008321957054";
        public const string Gtin_Ecu_Glastouch_12 = "4008321957115";
        public const string Gtin_Ecu_TouchPanel = "4008321957009";

        /// <summary>
        /// GTINs of the DALI-2 couplers. All twelve constants from here down to the end of the list
        /// are cases in the DALI-2 check near the end of the class. The first seven get both an
        /// Input and a Control block in InitClass. Numerically the 4062172 values lie outside every
        /// fallback range in the main GetInfoAsString, so a productName request under a class that
        /// has no entry for them returns null.
        /// </summary>
        public const string Gtin_Dali2_PushbuttonCoupler = "4062172087575";
        public const string Gtin_Dali2_DaliCouplerMulti3 = "4062172072113";
        public const string Gtin_Dali2_SensorLSPD_LI = "4062172072069";
        public const string Gtin_Dali2_HighbayAdapter = "4062172072137";
        public const string Gtin_Dali2_SensorCouplerE = "4062172072212";
        public const string Gtin_Dali2_SensorCouplerHF = "4062172072199";
        public const string Gtin_Dali2_SensorLSPD_UF = "4062172072045";

        /// <summary>
        /// The five GTINs from here on are seeded with Control entries only. An Input lookup for
        /// them finds nothing; for productName the main overload then parses the GTIN, for example
        /// 4052899630444, which falls inside one of the ranges that yield the first fixed label, so
        /// that label comes back instead of a name.
        /// </summary>
        public const string Gtin_Dali2_SensorLSPD_O_CI = "4052899630444";
        public const string Gtin_Dali2_SensorLSPD_C_CI = "4052899630451";
        public const string Gtin_Dali2_SensorLSPD_W_CM = "4052899630468";
        public const string Gtin_Dali2_SensorPD_HB_CM =  "4052899630475";
        public const string Gtin_Dali2_SensorLSPD_LI_HB = "4052899630482";

        /// <summary>
        /// Seeds the table only while the container is null or empty, so a second call after the
        /// constructor adds nothing. Because the test is on emptiness alone, a container that
        /// already holds even one entry is left as it is and never completed. Blocks are appended
        /// in a fixed order and every lookup returns the first match, so where two entries share
        /// all keys the one appended earlier is the one callers see.
        /// </summary>
        public void InitClass()
        {
            if (container == null || container.Count == 0)
            {
                // This touch-panel title is appended before everything else, and the TouchPanel
                // block further down appends another titelBase entry with the same class, gateway
                // GTIN and panel sub-GTIN. The sub-GTIN lookup returns the first match in
                // container order, so this entry is the one returned for the panel's titelBase.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_TouchPanel, "titelBase", Common.Resource.GetString("IDS_TouchpanelTP")));

                // A block for a GTIN written inline rather than as a constant. It sets only type,
                // titelBase and shortName: with no category, GetList creates a record that gets
                // only a shortName; with no deviceSize or channel entries, GetInfoAsByte for those
                // keys returns false; and with no productName, the main overload falls back to
                // parsing 4008321478948, which lies in the first range and yields the first fixed
                // label.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, "4008321478948", "type", TypeDeviceTitelClass.DaliUnit.ToString()));
                // titelBase and shortName receive the same literal text here, not a resource text,
                // so neither changes with the resource language set when the table is built.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, "4008321478948", "titelBase", "Professional"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, "4008321478948", "shortName", "Professional"));

                //Devices
                //Pushbutton coupler
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, "productName", "DALI PB Coupler"));
                // Start of the layout shared by the coupler blocks below: product-level type,
                // titelBase, shortName, category, deviceSize and existSubGtin, then one
                // channelSize entry for each device index from 0 to deviceSize-1, then per-device
                // entries with a second byte of 1 holding plugAndPlayType and titelBase. With
                // deviceSize 4 here, indices 0 to 3 each get channelSize 1 and one button title.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, "titelBase", Common.Resource.GetString("IDS_PushbuttonPb")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, "shortName", "DALI PB Coupler"));
                // The category text is one of the two properties GetList collects; both pushbutton
                // GTINs share this category, so a caller grouping GetList records by category puts
                // them together.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, "category", "PushButtonCoupler"));
                // Stored as text and read back with GetInfoAsByte, which yields 4 here. Any value
                // put in this table that a caller reads as a byte must be a decimal integer from 0
                // to 255, otherwise the parse fails and the caller gets false instead of a number.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, "deviceSize", "4"));
                // Among all entries only the gateway block stores 1 for this property, and the
                // gateway is also the only xGtin that has sub-GTIN entries in the table; every
                // coupler block stores 0.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, "existSubGtin", "0")); //0 ..false  1 ..true
                // Read back through the deviceIndex overloads: GetInfoAsByte("channelSize", Input,
                // this GTIN, 2, ref v) matches the entry added with byte 2, sets v to 1 and
                // returns true, while index 4 has no entry in this block, so the call returns
                // false and v keeps the caller's value.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 2, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 3, "channelSize", "1"));
                // Per-button entries carry two bytes: the first counts 0 to 3 like the channelSize
                // entries above, the second is 1 throughout. The two-byte overloads compare both
                // exactly, so asking this Input block with second byte 0 finds nothing, whereas
                // the DALI-2 Control blocks further down put all their channels under first byte 0
                // and count the second byte from 0.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 0, 1, "plugAndPlayType", "1"));
                // Titles are resolved through Common.Resource.GetString while InitClass runs, and
                // the returned string is what the entry stores. A later change of resource
                // language therefore does not alter entries already in the table; only a table
                // built afterwards would pick up other texts.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 0, 1, "titelBase", Common.Resource.GetString("IDS_Pushbutton_A")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 1, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 1, 1, "titelBase", Common.Resource.GetString("IDS_Pushbutton_B")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 2, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 2, 1, "titelBase", Common.Resource.GetString("IDS_Pushbutton_C")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 3, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_PushbuttonCoupler, 3, 1, "titelBase", Common.Resource.GetString("IDS_Pushbutton_D")));
                //Sensor coupler
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, "productName", "DALI PRO Sensor Coupler"));
                // Start of the two-device sensor layout repeated by many blocks below: deviceSize
                // 2, indices 0 and 1 with channelSize 1, index 0 titled as presence with
                // plugAndPlayType 2 and index 1 titled as light sensor with plugAndPlayType 3,
                // each under second byte 1.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, "shortName", "DALI PRO Sensor Coupler"));
                // All sensor GTINs, including the highbay and DALI-2 ones, share this category
                // text, so GetList cannot tell these product blocks apart by category and callers
                // must use the GTIN or shortName for that.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, 1, "channelSize", "1"));
                // In Input blocks the presence and light-sensor titles pair with plugAndPlayType 2
                // and 3; the Control blocks of the DALI-2 devices pair the same titles with 3 and
                // 4. A value read for one class therefore does not carry over to the other, and a
                // lookup must pass the class it means.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCoupler, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));



                //highbay
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, "productName", "DALI HIGHBAY ADAPTER"));
                // Same entries as the sensor coupler block above apart from GTIN and names. These
                // blocks are written out one by one rather than generated, so a change to the
                // sensor layout has to be repeated in every block that uses it.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, "shortName", "DALI HIGHBAY ADAPTER"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_HighbayAdapter, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                //Sensor LS/PB Li
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, "productName", "DALI LS/PD LI"));
                // Each two-device sensor block appends thirteen entries: seven product-level
                // properties, two channelSize entries and four per-channel entries.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, "shortName", "DALI LS/PD LI"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorLSPD_LI, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                // Sensor Coupler HF
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, "productName", "DALI PRO Sensor Coupler HF"));
                // Every GetInfoAsString call walks the container from the start, so each block
                // appended here lengthens the scan for all entries after it, including the Gear
                // names that InitGenerated adds last.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, "shortName", "DALI PRO Sensor Coupler HF"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerHF, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                // Sensor Coupler E
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, "productName", "DALI PRO Sensor Coupler E"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, "shortName", "DALI PRO Sensor Coupler E"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerE, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                // Sensor Coupler UF
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, "productName", "ULTRAFLAT SENSOR LS/PD DALI LI UF"));
                // productName and shortName hold the same text in this block; GetList reports
                // shortName, while the main GetInfoAsString returns whichever of the two the
                // propertyId names.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, "shortName", "ULTRAFLAT SENSOR LS/PD DALI LI UF"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorCouplerUF, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                // Sensor Coupler Dummy
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, "productName", "SYROVIO Input Device Sensor"));
                // In this block shortName is shorter than productName, so the name a caller gets
                // depends on which property it asks for; GetList reports the shorter shortName.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, "shortName", "SYROVIO Sensor"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_SensorDummy, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                //ECU Board Gateway
                //bus Gateway
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, "productName", "e:bus Gateway"));
                // The gateway block differs from the couplers: its category is Gateway, its
                // titelBase is a literal rather than a resource text, deviceSize is 8 and
                // existSubGtin is 1. It has channelSize entries for indices 0 to 7 but no
                // per-device titles or plugAndPlayType entries; the keyed entries live under the
                // panel sub-GTINs that follow.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, "titelBase", "Ecue"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, "shortName", "e:bus Gateway"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, "category", "Gateway"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, "deviceSize", "8"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, "existSubGtin", "1")); //0 ..false  1 ..true
                // Each of the eight device indices gets channelSize 32, so
                // GetInfoAsByte("channelSize", Input, gateway GTIN, 7, ref v) yields 32 and true,
                // while index 8 finds no entry and returns false.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, 0, "channelSize", "32"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, 1, "channelSize", "32"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, 2, "channelSize", "32"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, 3, "channelSize", "32"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, 4, "channelSize", "32"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, 5, "channelSize", "32"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, 6, "channelSize", "32"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, 7, "channelSize", "32"));

                //GlassTouch TR
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6TR")));
                // These entries carry both the gateway GTIN and a panel sub-GTIN, so only the
                // overloads that take a subGtin string can match them; the main, deviceIndex and
                // two-byte overloads demand a null sub-GTIN and pass over them.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, "category", "GlassTouch"));
                // In each panel block the channelSize value equals the highest key byte appended
                // after it, with keys starting at 1: 8 here, 7 and 14 in the next two blocks and
                // 32 for the touch panel. A caller looping keys from 1 to channelSize therefore
                // reaches every keyed entry and never asks for key 0.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, "channelSize", "8"));
                // The byte after the sub-GTIN is the only further key on these entries, matching
                // the shape of the overload that takes a sub-GTIN and a number; no panel block
                // adds anything under key 0.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 1, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Bottom")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 2, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 2, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Left_1")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 3, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 3, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Right_1")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 4, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 4, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Left_2")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 5, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 5, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Right_2")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 6, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 6, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Left_3")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 7, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 7, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Right_3")));
                // Key 8 is the one entry in this block with plugAndPlayType 5, and its title is
                // the literal Encoder rather than a resource text, so it is stored untranslated.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 8, "plugAndPlayType", "5"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6TR, 8, "titelBase", "Encoder"));
                //GlassTouch
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, "category", "GlassTouch"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, "channelSize", "7"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 1, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Bottom")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 2, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 2, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Left_1")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 3, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 3, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Right_1")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 4, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 4, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Left_2")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 5, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 5, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Right_2")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 6, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 6, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Left_3")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 7, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_6, 7, "titelBase", Common.Resource.GetString("IDS_GlassTouch_6T_Right_3")));
                //GlassTouch 12
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, "category", "GlassTouch"));
                // Fourteen keys: key 1 takes the bottom title, keys 2 to 13 alternate left and
                // right titles numbered 1 to 6, all with plugAndPlayType 1, and key 14 is the only
                // entry in the whole table with plugAndPlayType 6.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, "channelSize", "14"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 1, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Bottom")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 2, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 2, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Left_1")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 3, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 3, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Right_1")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 4, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 4, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Left_2")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 5, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 5, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Right_2")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 6, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 6, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Left_3")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 7, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 7, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Right_3")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 8, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 8, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Left_4")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 9, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 9, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Right_4")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 10, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 10, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Left_5")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 11, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 11, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Right_5")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 12, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 12, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Left_6")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 13, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 13, "titelBase", Common.Resource.GetString("IDS_GlassTouch_12T_Right_6")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 14, "plugAndPlayType", "6"));
                // Like the encoder key of the 6TR panel, this title is a literal and is stored
                // untranslated.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_Glastouch_12, 14, "titelBase", "Buzzer"));

                //TouchPanel
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_TouchPanel, "titelBase", Common.Resource.GetString(Common.Resource.GetString("IDS_TouchpanelTP"))));
                // Uses the same category text as the button panels above, so any caller branching
                // on category treats the touch panel like them; only channelSize and the key count
                // differ.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_TouchPanel, "category", "GlassTouch"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_TouchPanel, "channelSize", "32"));
                // kanal is a byte, so the bound must stay below 255: with kanal <= 255 the
                // condition would always hold, since incrementing 255 wraps to 0, and the loop
                // would never end. With 32 it appends 64 entries, two per key.
                for (byte kanal = 1; kanal <= 32; kanal++)
                {
                    Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_TouchPanel, kanal, "plugAndPlayType", "1"));
                    // Titles are built from the counter without a resource lookup, giving Button 1
                    // to Button 32; the counter is both the key byte of the entry and the number
                    // in its text.
                    Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_DaliPro_EcuGateway, Gtin_Ecu_TouchPanel, kanal, "titelBase", "Button " + kanal.ToString()));
                }


                //WAGO Sensor Coupler
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, "productName", "WAGO Sensor Coupler"));
                // Another copy of the two-device sensor layout for a further coupler GTIN; only
                // the GTIN and the names differ from the sensor coupler block.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, "shortName", "WAGO Sensor Coupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Wago_SensorCoupler, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));


                //DALI-2 PUSH BUTTON COUPLER (4062172087575)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, "productName", "DALI Coupler Pushb G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, "titelBase", Common.Resource.GetString("IDS_PushbuttonPb")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, "shortName", "DALI Coupler Pushb G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, "category", "PushButtonCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, "deviceSize", "4"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 2, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 3, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 0, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 0, 1, "titelBase", Common.Resource.GetString("IDS_Pushbutton_A")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 1, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 1, 1, "titelBase", Common.Resource.GetString("IDS_Pushbutton_B")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 2, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 2, 1, "titelBase", Common.Resource.GetString("IDS_Pushbutton_C")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 3, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_PushbuttonCoupler, 3, 1, "titelBase", Common.Resource.GetString("IDS_Pushbutton_D")));
                //DALI-2 PUSH BUTTON COUPLER (4062172087575) Control Gear
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, "productName", "DALI Coupler Pushb G2"));
                // type is ControlCoupler here against InputCoupler in the Input block of the same
                // GTIN; only the class passed to a lookup decides which of the two comes back.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, "type", TypeDeviceTitelClass.ControlCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, "titelBase", Common.Resource.GetString("IDS_PushbuttonPb")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, "shortName", "DALI Coupler Pushb G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, "category", "PushButtonCoupler"));
                // Control blocks describe one device, index 0, whose channelSize counts its
                // numbers: GetInfoAsByte("channelSize", Control, this GTIN, 0, ref v) sets v to 4
                // here, while index 1 has no Control entry and returns false.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, "deviceSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, 0, "channelSize", "4"));
                // Numbers run from 0 to channelSize-1 under device index 0, whereas the Input
                // block of this GTIN spreads the same four buttons over indices 0 to 3 with second
                // byte 1. Code walking both classes has to use the numbering of the class it
                // reads.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, 0, 0, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, 0, 0, "titelBase", Common.Resource.GetString("IDS_Pushbutton_A")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, 0, 1, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, 0, 1, "titelBase", Common.Resource.GetString("IDS_Pushbutton_B")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, 0, 2, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, 0, 2, "titelBase", Common.Resource.GetString("IDS_Pushbutton_C")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, 0, 3, "plugAndPlayType", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_PushbuttonCoupler, 0, 3, "titelBase", Common.Resource.GetString("IDS_Pushbutton_D")));

                // DALI-2 SENSOR COUPLER MULTI3 (4062172072113)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, "productName", "DALI COUPLER MULTI3 G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, "shortName", "DALI COUPLER MULTI3 G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_DaliCouplerMulti3, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));
                // DALI-2 SENSOR COUPLER MULTI3 (4062172072113) Control Gear
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, "productName", "DALI COUPLER MULTI3 G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, "type", TypeDeviceTitelClass.ControlCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, "shortName", "DALI COUPLER MULTI3 G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, "deviceSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, "existSubGtin", "0")); //0 ..false  1 ..true
                // Start of the Control sensor layout used by each DALI-2 Control sensor block
                // except the PD HB CM one, and emitted by HelperMakeDali2Sensor: deviceSize 1,
                // channelSize 2, number 0 titled presence with plugAndPlayType 3 and number 1
                // titled light sensor with plugAndPlayType 4.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, 0, "channelSize", "2"));
                // Read as GetInfoAsByte("plugAndPlayType", Control, this GTIN, 0, 0, ref v),
                // giving 3, while the Input block of the same GTIN stores its presence channel
                // under bytes 0 and 1 with value 2.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, 0, 0, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, 0, 0, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, 0, 1, "plugAndPlayType", "4"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_DaliCouplerMulti3, 0, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                // DALI-2 SENSOR COUPLER LS/PD LI (4062172072069)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, "productName", "DALI SENSOR LS/PD LI G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, "shortName", "DALI SENSOR LS/PD LI G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_LI, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));
                // DALI-2 SENSOR COUPLER LS/PD LI (4062172072069) Control Gear
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, "productName", "DALI SENSOR LS/PD LI G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, "type", TypeDeviceTitelClass.ControlCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, "shortName", "DALI SENSOR LS/PD LI G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, "deviceSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, 0, "channelSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, 0, 0, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, 0, 0, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, 0, 1, "plugAndPlayType", "4"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_LI, 0, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                // DALI-2 SENSOR COUPLER LS HIGHBAY (4062172072137)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, "productName", "DALI COUPLER LS HIGHBAY G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, "shortName", "DALI COUPLER LS HIGHBAY G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_HighbayAdapter, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));
                // DALI-2 SENSOR COUPLER LS HIGHBAY (4062172072137)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, "productName", "DALI COUPLER LS HIGHBAY G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, "type", TypeDeviceTitelClass.ControlCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, "shortName", "DALI COUPLER LS HIGHBAY G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, "deviceSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, 0, "channelSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, 0, 0, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, 0, 0, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, 0, 1, "plugAndPlayType", "4"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_HighbayAdapter, 0, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                // DALI-2 SENSOR COUPLER LS/PD E (4062172072212)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, "productName", "DALI COUPLER E G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, "shortName", "DALI COUPLER E G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerE, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));
                // DALI-2 SENSOR COUPLER LS/PD E (4062172072212)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, "productName", "DALI COUPLER E G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, "type", TypeDeviceTitelClass.ControlCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, "shortName", "DALI COUPLER E G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, "deviceSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, 0, "channelSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, 0, 0, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, 0, 0, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, 0, 1, "plugAndPlayType", "4"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerE, 0, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                // DALI-2 SENSOR COUPLER HF TYPE 4 (4062172072199)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, "productName", "DALI COUPLER HF G2"));
                // Input side of the HF coupler; its entries are the same as the other DALI-2 Input
                // sensor blocks apart from GTIN and names.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, "shortName", "DALI COUPLER HF G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorCouplerHF, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));
                // DALI-2 SENSOR COUPLER HF (4062172072199)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, "productName", "DALI COUPLER HF G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, "type", TypeDeviceTitelClass.ControlCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, "shortName", "DALI COUPLER HF G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, "deviceSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, 0, "channelSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, 0, 0, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, 0, 0, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, 0, 1, "plugAndPlayType", "4"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorCouplerHF, 0, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                // DALI-2 SENSOR COUPLER LS/PD UF (4062172072045)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, "productName", "DALI SENSOR LS/PD LI UF G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, "type", TypeDeviceTitelClass.InputCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, "shortName", "DALI SENSOR LS/PD LI UF G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, "deviceSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, 1, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, 0, 1, "plugAndPlayType", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, 0, 1, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, 1, 1, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Input, Gtin_Dali2_SensorLSPD_UF, 1, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));
                // DALI-2 SENSOR COUPLER LS/PD UF (4062172072045)
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, "productName", "DALI SENSOR LS/PD LI UF G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, "type", TypeDeviceTitelClass.ControlCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, "shortName", "DALI SENSOR LS/PD LI UF G2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, "deviceSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, "existSubGtin", "0")); //0 ..false  1 ..true
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, 0, "channelSize", "2"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, 0, 0, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, 0, 0, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, 0, 1, "plugAndPlayType", "4"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorLSPD_UF, 0, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));

                // Three sensors built by the helper, which appends the same twelve Control entries
                // as the explicit DALI-2 Control blocks above, with the passed text used as both
                // productName and shortName.
                HelperMakeDali2Sensor(Gtin_Dali2_SensorLSPD_O_CI, "DALI-2 SENSOR LS/PD O CI");
                HelperMakeDali2Sensor(Gtin_Dali2_SensorLSPD_C_CI, "DALI-2 SENSOR LS/PD C CI");
                HelperMakeDali2Sensor(Gtin_Dali2_SensorLSPD_W_CM, "DALI-2 SENSOR LS/PD W CM");

                // Built inline instead of through the helper because this device has channelSize 1
                // and only number 0, titled presence with plugAndPlayType 3; a number-1 lookup for
                // this GTIN returns null, and the byte overload returns false.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorPD_HB_CM, "productName", "DALI-2 SENSOR PD HB CM"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorPD_HB_CM, "type", TypeDeviceTitelClass.ControlCoupler.ToString()));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorPD_HB_CM, "titelBase", Common.Resource.GetString("IDS_Sensor")));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorPD_HB_CM, "shortName", "DALI-2 SENSOR PD HB CM"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorPD_HB_CM, "category", "SensorCoupler"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorPD_HB_CM, "deviceSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorPD_HB_CM, "existSubGtin", "0")); //0 ..false  1 ..true
                // channelSize 1 here agrees with the single numbered entry below, so a caller
                // looping numbers from 0 to channelSize-1 stops after number 0.
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorPD_HB_CM, 0, "channelSize", "1"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorPD_HB_CM, 0, 0, "plugAndPlayType", "3"));
                Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, Gtin_Dali2_SensorPD_HB_CM, 0, 0, "titelBase", Common.Resource.GetString("IDS_N_Presence")));

                // Appended after the inline block through the helper, so this GTIN gets the full
                // two-number Control layout.
                HelperMakeDali2Sensor(Gtin_Dali2_SensorLSPD_LI_HB, "DALI-2 SENSOR LS/PD HB LI");

                // Runs last and inside the same guard, so the Gear names follow every Input and
                // Control entry and are appended only when the table is first seeded; a Gear
                // lookup walks past all earlier entries before reaching them.
                InitGenerated();

            }
        }


        /// <summary>
        /// Appends the twelve-entry Control sensor layout for one GTIN. It does not look for an
        /// existing block, so calling it twice for the same GTIN appends a second copy and lookups
        /// keep returning values from the first.
        /// </summary>
        private void HelperMakeDali2Sensor(string parGtin, string parTitle)
        {
            // parTitle is stored twice, as productName and as shortName, so the main overload and
            // GetList report the same text for GTINs built here.
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, "productName", parTitle));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, "type", TypeDeviceTitelClass.ControlCoupler.ToString()));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, "titelBase", Common.Resource.GetString("IDS_Sensor")));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, "shortName", parTitle));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, "category", "SensorCoupler"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, "deviceSize", "1"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, "existSubGtin", "0")); //0 ..false  1 ..true
            // channelSize 2 matches the two numbers 0 and 1 appended below; a caller looping
            // numbers from 0 to channelSize-1 finds each of them.
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, 0, "channelSize", "2"));
            // Presence is number 0 with plugAndPlayType 3 and light sensor number 1 with 4, the
            // same pairing as the explicit DALI-2 Control blocks, so helper-built and hand-written
            // GTINs answer lookups identically.
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, 0, 0, "plugAndPlayType", "3"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, 0, 0, "titelBase", Common.Resource.GetString("IDS_N_Presence")));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, 0, 1, "plugAndPlayType", "4"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Control, parGtin, 0, 1, "titelBase", Common.Resource.GetString("IDS_Lightsensor")));
        }



        /// <summary>
        /// Sets the element names, then seeds the table, so the object is fully populated when
        /// construction returns and no lookup can run against a partly filled table from outside.
        /// </summary>
        public DeviceDataProvider() : base()
        {
            xmlName = "DeviceDataProviderItem";
            name = "DeviceDataProviderItem";
            // Called after xmlName and name are assigned; InitClass itself only reads the
            // container and appends entries.
            InitClass();
        }

        /// <summary>
        /// Adds the descriptors of DeviceDataProviderItem only one level below the current depth:
        /// the test passes when deep is at least 2 and deep-1 does not exceed deepMax. With deep 2
        /// and deepMax 1, 1 &lt;= 1 holds and the descriptors are added; with deep 1 nothing is
        /// added whatever deepMax is.
        /// </summary>
        public override void FillDataItemDiscriptorList(DataItemDiscriptorList list, bool onlyDefault, int deep, int deepMax)
        {
            if (deep <= deepMax)
            {
            }

            if (deep > 1 && deep - 1 <= deepMax)
            {
                // InitClass on DeviceDataProviderItem is called first so that its dataItemList is
                // read only after that class has run its own initialization.
                DeviceDataProviderItem.InitClass();
                list.AddList(DeviceDataProviderItem.dataItemList);
            }
        }

        /// <summary>
        /// Finds or creates the record for one GTIN in the caller's dictionary. An existing key
        /// returns the stored object, so later writes through it change the dictionary entry
        /// itself; a new key gets a fresh DeviceDataInfo with gtin set before it is added. A null
        /// or empty GTIN yields null without touching the dictionary, and any exception, for
        /// example from a null dictionary, is swallowed and also yields null.
        /// </summary>
        private DeviceDataInfo GetListEntry(string parGtin, System.Collections.Generic.Dictionary<string, DeviceDataInfo> parGtinList)
        {
            DeviceDataInfo x = null;
            try
            {
                if (!string.IsNullOrEmpty(parGtin))
                {
                    if (parGtinList.ContainsKey(parGtin))
                    {
                        x = parGtinList[parGtin];
                    }
                    else
                    {
                        x = new DeviceDataInfo();
                        x.gtin = parGtin;
                        // Adding happens only after ContainsKey returned false, so Dictionary.Add
                        // cannot throw for a duplicate key here.
                        parGtinList.Add(parGtin, x);
                    }
                }
            }
            catch
            {
                // ignored
            }

            return x;
        }

        /// <summary>
        /// Builds one DeviceDataInfo per distinct xGtin from category and shortName entries only,
        /// ignoring device class, sub-GTIN, device index and number. Entries are visited in
        /// container order, so when a GTIN has several category or shortName entries the last one
        /// assigned stays in the record. The dictionary uses the default exact string comparer,
        /// unlike the case-insensitive lookups.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, DeviceDataInfo> GetList()
        {
            System.Collections.Generic.Dictionary<string, DeviceDataInfo> gtinList = new System.Collections.Generic.Dictionary<string, DeviceDataInfo>();
            try
            {
                DeviceDataInfo x = null;
                foreach (DeviceDataProviderItem obj in container)
                {
                    // Every other propertyId falls through the switch, so a GTIN that has neither
                    // property, such as a Gear entry holding only productName, gets no record at
                    // all.
                    switch (obj.propertyId)
                    {
                        case "category":
                            x = GetListEntry(obj.xGtin, gtinList);
                            // The null check covers an entry with an empty xGtin, for which
                            // GetListEntry returns null and the value is dropped.
                            if (x != null) x.category = obj.propertyValue;
                            break;
                        case "shortName":
                            x = GetListEntry(obj.xGtin, gtinList);
                            if (x != null) x.shortName = obj.propertyValue;
                            break;
                    }
                }
            }
            catch
            {
                // ignored
            }

            // An exception inside the loop ends it, and the records gathered up to that point are
            // still returned rather than an empty dictionary.
            return gtinList;
        }

        /// <summary>
        /// Product-level lookup. Returns the value of the first entry whose propertyId and class
        /// match, whose xGtin equals the argument ignoring case, and which holds deviceIndex 255,
        /// number 255 and a null sub-GTIN. If none matches, a non-empty parDefaultValue is used;
        /// otherwise a productName request falls back to a fixed label chosen by GTIN range. With
        /// parMultilanguage set, the result is finally passed to the resource lookup as a key.
        /// </summary>
        public string GetInfoAsString(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin, bool parMultilanguage, string parDefaultValue)
        {
            string txt = null;
            // A null or empty xGtin returns null at once, before parDefaultValue is considered, so
            // a caller relying on its default still has to handle null for such input.
            if (string.IsNullOrEmpty(xGtin)) return txt;
            foreach (DeviceDataProviderItem obj in container)
            {
                // 255 and null serve as the not-set marker: entries appended with a device index,
                // a number or a sub-GTIN fail this test and can only be reached through the
                // overloads that take those keys.
                if (obj.propertyId == propertyId && obj.deviceClass == parDeviceClass && string.Compare(obj.xGtin, xGtin, true) == 0 && obj.deviceIndex == 255 && obj.subGtin == null && obj.number == 255)
                {
                    txt = obj.propertyValue;
                    // The loop stops at the first match, so among duplicate entries the one
                    // appended earlier is returned.
                    break;
                }
            }

            // Any property can receive the default, not only productName; an empty default counts
            // as none, because the IsNullOrEmpty test rejects it.
            if (txt == null)
            {
                if (!string.IsNullOrEmpty(parDefaultValue))
                {
                    txt = parDefaultValue;
                }
                else if (propertyId == "productName")
                {
                    // Fallback name from the GTIN's numeric value: an unlisted 4008321000001
                    // parses to that number, lies in the first range and selects the first fixed
                    // label, while a listed GTIN such as 4050737481357, asked for under Gear,
                    // never reaches this point because its table entry is found first.
                    var xgtin = 0uL;

                    try
                    {
                        if (xGtin != null)
                        {
                            try
                            {
                                // Only the exact uppercase text MASK maps to 0, since == is
                                // case-sensitive; 0 lies below every range tested below, so it
                                // gets no label and the result stays null.
                                if (xGtin == "MASK")
                                {
                                    xgtin = 0;
                                }
                                else
                                {
                                    // ulong.Parse throws on letters, on negative numbers and on
                                    // values above ulong.MaxValue; each such failure is caught
                                    // just below and becomes 0, so a 25-digit string, for example,
                                    // yields no label instead of an exception.
                                    xgtin = ulong.Parse(xGtin);
                                }
                            }
                            catch
                            {
                                xgtin = 0;
                            }
                        }

                        // Three 13-digit ranges share the first label and the fourth range gives
                        // the second; a GTIN outside all four, such as one starting with 8010703
                        // or 4062172, keeps txt null.
                        if ((xgtin >= 4008321000000 && xgtin <= 4008321999999) || (xgtin >= 4052899000000 && xgtin <= 4052899999999) || (xgtin >= 4050300000000 && xgtin <= 4050300999999))
                        {
                            txt = "SYROVIO device";
                        }
                        else if (xgtin >= 4050737000000 && xgtin <= 4050737999999)
                        {
                            txt = "Siteco device";
                        }
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }

            // Translation applies to whatever text was chosen, including a default or a fallback
            // label, by passing it to Common.Resource.GetString as a key. A table value whose text
            // already came from GetString at seeding is passed through it a second time.
            if (parMultilanguage && txt != null)
            {
                txt = Common.Resource.GetString(txt);
            }

            return txt;
        }

        /// <summary>
        /// Convenience form with no translation and an empty default, so a missing productName
        /// still gets the range fallback and any other missing property returns null.
        /// </summary>
        public string GetInfoAsString(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin)
        {
            return GetInfoAsString(propertyId, parDeviceClass, xGtin, false, "");
        }

        /// <summary>
        /// Matches entries with the given sub-GTIN at device index 255 and number 255, returning
        /// the first in container order, with no empty-GTIN guard, default or fallback.
        /// string.Compare treats two nulls as equal, so passing a null subGtin matches the same
        /// product-level entries as the main overload, only without its fallback text.
        /// </summary>
        public string GetInfoAsString(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin, string subGtin)
        {
            string txt = null;
            foreach (DeviceDataProviderItem obj in container)
            {
                // Both GTIN comparisons ignore case, so the sub-GTIN is matched the same way as
                // the xGtin.
                if (obj.propertyId == propertyId && obj.deviceClass == parDeviceClass && string.Compare(obj.xGtin, xGtin, true) == 0 && string.Compare(obj.subGtin, subGtin, true) == 0 && obj.deviceIndex == 255 && obj.number == 255)
                {
                    return obj.propertyValue;
                }
            }

            return txt;
        }

        /// <summary>
        /// Matches per-device entries: exact deviceIndex, null sub-GTIN and number 255. For the
        /// sensor coupler GTIN, channelSize at index 1 returns "1". Passing 255 as deviceIndex
        /// matches the product-level entries instead, because those carry 255 in every unset key.
        /// </summary>
        public string GetInfoAsString(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin, byte deviceIndex)
        {
            string txt = null;
            foreach (DeviceDataProviderItem obj in container)
            {
                if (obj.propertyId == propertyId && obj.deviceClass == parDeviceClass && string.Compare(obj.xGtin, xGtin, true) == 0 && obj.deviceIndex == deviceIndex && obj.subGtin == null && obj.number == 255)
                {
                    return obj.propertyValue;
                }
            }

            return txt;
        }

        /// <summary>
        /// Both bytes must match exactly, with a null sub-GTIN. In the sensor coupler's Input block
        /// the entry appended with bytes 1 and 1 holds plugAndPlayType 3; in a DALI-2 Control block
        /// the light-sensor entry is appended with bytes 0 and 1 and holds 4.
        /// </summary>
        public string GetInfoAsString(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin, byte deviceIndex, byte number)
        {
            string txt = null;
            foreach (DeviceDataProviderItem obj in container)
            {
                if (obj.propertyId == propertyId && obj.deviceClass == parDeviceClass && string.Compare(obj.xGtin, xGtin, true) == 0 && obj.deviceIndex == deviceIndex && obj.subGtin == null && obj.number == number)
                {
                    return obj.propertyValue;
                }
            }

            return txt;
        }

        /// <summary>
        /// Shaped for the panel entries under the gateway: xGtin is the gateway GTIN, subGtin the
        /// panel GTIN and number the key counted from 1. Device index must be 255, so entries
        /// appended with a device index are never returned here.
        /// </summary>
        public string GetInfoAsString(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin, string subGtin, byte number)
        {
            string txt = null;
            foreach (DeviceDataProviderItem obj in container)
            {
                if (obj.propertyId == propertyId && obj.deviceClass == parDeviceClass && string.Compare(obj.xGtin, xGtin, true) == 0 && string.Compare(obj.subGtin, subGtin, true) == 0 && obj.deviceIndex == 255 && obj.number == number)
                {
                    return obj.propertyValue;
                }
            }

            return txt;
        }


        /// <summary>
        /// Reads a value through the matching GetInfoAsString overload and parses it as a byte.
        /// Returns true only when a value exists and parses; a missing entry, non-numeric text or a
        /// number above 255, for example "256", which overflows, returns false. value keeps what
        /// the caller passed in, because it is assigned only after a successful parse.
        /// </summary>
        public bool GetInfoAsByte(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin, ref byte value)
        {
            // Goes through the product-level overload without default, so for productName the
            // range fallback text can come back; that text is not numeric, so the parse fails and
            // false is returned.
            string wert = GetInfoAsString(propertyId, parDeviceClass, xGtin);
            if (wert != null)
            {
                try
                {
                    value = Byte.Parse(wert);
                    return true;
                }
                catch
                {
                    // ignored
                }
            }
            return false;
        }

        /// <summary>
        /// Same parse rules over the sub-GTIN lookup; with the gateway GTIN and the 12-key panel's
        /// sub-GTIN, channelSize yields 14.
        /// </summary>
        public bool GetInfoAsByte(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin, string subGtin, ref byte value)
        {
            string wert = GetInfoAsString(propertyId, parDeviceClass, xGtin, subGtin);
            if (wert != null)
            {
                try
                {
                    value = Byte.Parse(wert);
                    return true;
                }
                catch
                {
                    // ignored
                }
            }
            return false;
        }

        /// <summary>
        /// Per-device variant; for the gateway GTIN every index from 0 to 7 yields 32, which fits a
        /// byte.
        /// </summary>
        public bool GetInfoAsByte(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin, byte deviceIndex, ref byte value)
        {
            string wert = GetInfoAsString(propertyId, parDeviceClass, xGtin, deviceIndex);
            if (wert != null)
            {
                try
                {
                    value = Byte.Parse(wert);
                    return true;
                }
                catch
                {
                    // ignored
                }
            }
            return false;
        }

        /// <summary>
        /// Two-byte variant; it yields the small integers stored for plugAndPlayType, for example 2
        /// for the sensor coupler's Input entry appended with bytes 0 and 1.
        /// </summary>
        public bool GetInfoAsByte(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin, byte deviceIndex, byte number, ref byte value)
        {
            string wert = GetInfoAsString(propertyId, parDeviceClass, xGtin, deviceIndex, number);
            if (wert != null)
            {
                try
                {
                    value = Byte.Parse(wert);
                    return true;
                }
                catch
                {
                    // ignored
                }
            }
            return false;
        }

        /// <summary>
        /// Sub-GTIN and key variant; on the 6TR panel, key 8 yields 5 for plugAndPlayType, while
        /// key 9 has no entry and returns false.
        /// </summary>
        public bool GetInfoAsByte(string propertyId, DeviceDataProviderItem.DeviceClass parDeviceClass, string xGtin, string subGtin, byte number, ref byte value)
        {
            string wert = GetInfoAsString(propertyId, parDeviceClass, xGtin, subGtin, number);
            if (wert != null)
            {
                try
                {
                    value = Byte.Parse(wert);
                    return true;
                }
                catch
                {
                    // ignored
                }
            }
            return false;
        }

        /// <summary>
        /// True only for the twelve DALI-2 GTIN constants declared above, matched exactly and
        /// case-sensitively by the string switch; null or any other text falls to default and
        /// returns false. A new DALI-2 GTIN constant needs its own case here in addition to its
        /// blocks in InitClass, or this check will not report it.
        /// </summary>
        public bool CheckIfSyrovioDali2Sensor(string parGtin)
        {
            switch (parGtin)
            {
                case DeviceDataProvider.Gtin_Dali2_PushbuttonCoupler:
                case DeviceDataProvider.Gtin_Dali2_DaliCouplerMulti3:
                case DeviceDataProvider.Gtin_Dali2_SensorLSPD_LI:
                case DeviceDataProvider.Gtin_Dali2_HighbayAdapter:
                case DeviceDataProvider.Gtin_Dali2_SensorCouplerE:
                case DeviceDataProvider.Gtin_Dali2_SensorCouplerHF:
                case DeviceDataProvider.Gtin_Dali2_SensorLSPD_UF:
                case DeviceDataProvider.Gtin_Dali2_SensorLSPD_O_CI:
                case DeviceDataProvider.Gtin_Dali2_SensorLSPD_C_CI:
                case DeviceDataProvider.Gtin_Dali2_SensorLSPD_W_CM:
                case DeviceDataProvider.Gtin_Dali2_SensorPD_HB_CM:
                case DeviceDataProvider.Gtin_Dali2_SensorLSPD_LI_HB:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Opens DeviceNames.csv in the folder from GetDaliDeviceDataFolder, which creates that
        /// folder when missing; if Open fails, the method returns without reading anything. Rows
        /// are read until ReadLine returns null, and rows with fewer than two fields are skipped.
        /// </summary>
        public void CsvFileLoad()
        {
            Common.ExcelCsvReader reader = new Common.ExcelCsvReader();
            string filePat = System.IO.Path.Combine(GetDaliDeviceDataFolder(), "DeviceNames.csv");
            if (reader.Open(filePat))
            {
                while (true)
                {
                    string[] werte = reader.ReadLine();
                    if (werte == null) break;
                    if (werte.Length >= 2)
                    {
                        try
                        {
                            // The first field is parsed as ulong and turned back into text, so
                            // "04008321060808" and " 4008321060808 " both become "4008321060808"
                            // before any lookup; a field that does not parse sends the row to the
                            // catch and it is skipped.
                            ulong gtin = ulong.Parse(werte[0]);
                            string xGtin = gtin.ToString();
                            if (GetInfoAsString("productName", DeviceDataProviderItem.DeviceClass.Gear, xGtin) == null)
                            {
                            }
                            else if (GetInfoAsString("productName", DeviceDataProviderItem.DeviceClass.Gear, xGtin) == null)
                            {
                            }
                            else
                            {
                                GetInfoAsString("productName", DeviceDataProviderItem.DeviceClass.Gear, xGtin);
                            }
                        }
                        catch
                        {
                            // ignored
                        }
                    }
                }
                // Close is reached only on the path where Open succeeded and the loop ended on a
                // null row.
                reader.Close();
            }
        }

        public void CsvFileExtend()
        {
        }

        /// <summary>
        /// Datenablage im Benutzerprofil
        /// </summary>
        /// <returns></returns>
        private string GetDaliDeviceDataFolder()
        {
            // Builds the data folder under the user's Personal special folder: a fixed folder
            // name, then the running Windows Forms application's ProductName, then DaliDeviceData.
            // Directory.CreateDirectory runs only when the path is missing and creates every
            // missing level at once, so callers can write into the returned path directly.
            string returnPath = null;
            returnPath = System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Personal), "CALVARIX");
            returnPath = System.IO.Path.Combine(returnPath, System.Windows.Forms.Application.ProductName);
            returnPath = System.IO.Path.Combine(returnPath, "DaliDeviceData");
            if (!System.IO.Directory.Exists(returnPath)) System.IO.Directory.CreateDirectory(returnPath);
            return returnPath;
        }

        /// <summary>
        /// Appends Gear-class productName entries and a single productComment entry. None of them
        /// carries a device index, number or sub-GTIN, so only product-level lookups made with
        /// DeviceClass.Gear find them.
        /// </summary>
        private void InitGenerated()
        {
            // Names are stored as plain text, not resource keys; a lookup with parMultilanguage
            // set still passes them to Common.Resource.GetString as keys.
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321060808", "productName", "QTi DALI-T/E 1X18...57/220...240 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321060822", "productName", "QTi DALI-T/E 2X18...42/220...240 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321061195", "productName", "OTi DALI DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321069955", "productName", "QTi DALI 3X14/24 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321069979", "productName", "QTi DALI 3X18 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321070036", "productName", "QTi DALI 4X14/24 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321070050", "productName", "QTi DALI 4X18 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321292599", "productName", "DALI REP LI"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321301093", "productName", "DALI REP SO"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321371560", "productName", "OTi DALI 75/220...240/24 1...4 CH"));
            // The only productComment entry in the table; asking for productComment with any other
            // GTIN returns null or the caller's default.
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321371560", "productComment", "Up to 4 short addresses in each device."));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321420633", "productName", "HTI DALI 105/230...240 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321533364", "productName", "DALI SWITCH SO"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321624437", "productName", "OTi DALI DIM LI"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321694317", "productName", "OTi DALI 2x700 CS"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321833143", "productName", "OTi DALI 2x300 CS"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321863515", "productName", "OT 90/220-240/700 3DIMLT+ E"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321863539", "productName", "OT 50/220-240/700 3DIMLT+ E"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321863669", "productName", "PTo 250/220-240 3DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321867568", "productName", "OTi DALI 90/220-240/1A0 LT2 L  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321956347", "productName", "PTo 50/220-240 3DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321956361", "productName", "PTo 100/220-240 3DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321956385", "productName", "PTo 150/220-240 3DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321957344", "productName", "HTI DALI 315 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321959355", "productName", "PTo 70/220-240 3DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321964403", "productName", "OT 65/220-240/24 3DIM E"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4008321978202", "productName", "OT 150/220-240/700 3DIMLT+ E"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870342", "productName", "QTi DALI 1X35/49/80 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870366", "productName", "QTi DALI 1X21/39 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870380", "productName", "QTi DALI 1X14/24 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870403", "productName", "QTi DALI 1X18 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870427", "productName", "QTi DALI 1X36/220...240 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870441", "productName", "QTi DALI 2X35/49/80 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870465", "productName", "QTi DALI 2X35/49 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870489", "productName", "QTi DALI 2X21/39 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870502", "productName", "QTi DALI 2X28/54 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870526", "productName", "QTi DALI 2X18 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870809", "productName", "QTi DALI 1X28/54 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870823", "productName", "QTi DALI 1X58 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870847", "productName", "QTi DALI 2X58 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870861", "productName", "QTi DALI 2X14/24 DIM"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050300870885", "productName", "QTi DALI 2X36 DIM"));
            // A GTIN in the second fallback range that is listed by name, so the main overload
            // returns this name for Gear lookups rather than the range label; an unlisted GTIN
            // with the same leading digits gets the label.
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4050737481357", "productName", "NJ700 LED"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899028050", "productName", "OTi DALI 80/220-240/2A1 LT2 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899028074", "productName", "OTi DALI 80/220-240/1A6 LT2 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899028098", "productName", "OTi DALI 50/220-240/1A4 LT2 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899173781", "productName", "OT 50 /120-277/800 2DIMLT2 P"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899173804", "productName", "OT 50 /120-277/1A2 2DIMLT2 P"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899188662", "productName", "OTi DALI 60/220-240/550 D LT2 L  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899245389", "productName", "OTi DALI 35/220-240/700 LT2 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899253414", "productName", "OT 100/120-277/800 2DIMLT2 P"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899253438", "productName", "OT 110/120-277/1A4 2DIMLT2 P"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899318069", "productName", "PL-CUBE-AC-2000-830-230V-G3 DA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899318083", "productName", "PL-CUBE-AC-2000-840-230V-G3 DA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899318106", "productName", "PL-CUBE-AC-1100-830-230V-G3 DA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899318120", "productName", "PL-CUBE-AC-3000-830-230V-G3 DA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899318151", "productName", "PL-CUBE-AC-3000-840-230V-G3 DA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899318199", "productName", "PL-CUBE-AC-1100-840-230V-G3 DA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899324879", "productName", "OTi DALI 15/220-240/1A0 LT2  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899345829", "productName", "OTi 30/120-277/1A0 DX L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899345836", "productName", "OTi 50/120-277/1A4 DX L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899446816", "productName", "OTi DALI 90/220-240/700 D LT2 L  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899452893", "productName", "OTi DALI 80/220-240/24 1-4 CH"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899452916", "productName", "OTi DALI 50/220-240/24 1-4 CH"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899488144", "productName", "OTi DALI 25/220-240/700 LT2 DATA  (G6)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899488168", "productName", "OTi DALI 35/220-240/1A0 LT2 DATA  (G6)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899488182", "productName", "OTi DALI 50/220-240/1A4 LT2 FAN DATA  (G6)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899490758", "productName", "OTi DALI 80/220-240/24 TW"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899490772", "productName", "OTi DALI 50/220-240/24 TW"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899494206", "productName", "OTi DALI 60/220-240/550 D LT2 L DATA  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899494220", "productName", "OTi DALI 35/220-240/400 D LT2 L DATA  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899494244", "productName", "OTi DALI 90/220-240/700 D LT2 L DATA  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899494268", "productName", "OTi DALI 90/220-240/1000 D D LT2 L DATA  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899517400", "productName", "OT 20/170-240/1A0 1DIMLT2 G1 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899517424", "productName", "OT 40/170-240/1A0 1DIMLT2 G1 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899541092", "productName", "OT 75/170-240/1A0 1DIMLT2 G1 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899541115", "productName", "OT 110/170-240/1A0 1DIMLT2 G1 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899548190", "productName", "OTi DALI 15/220-240/1A0 LT2 NFC  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899548213", "productName", "OTi DALI 25/220-240/700 LT2 NFC  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899548237", "productName", "OTi DALI 35/220-240/1A0 LT2 NFC  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899548251", "productName", "OTi DALI 50/220-240/1A4 LT2 FAN NFC  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899551763", "productName", "OTi DALI 35/220-240/700 LT2 L G2 DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899551787", "productName", "OTi DALI 50/220-240/1A4 LT2 L G2 DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899559516", "productName", "OTi DALI 100/220-240/700 D NFC IND L DATA  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899559530", "productName", "OTi DALI 150/220-240/1A0 D NFC IND L DATA  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899562639", "productName", "OTi DALI 10/220-240/700 NFC  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899590380", "productName", "OTi DX 35/220-240/400 D NFC L DATA (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899590403", "productName", "OTi DX 75/220-240/600 D NFC L DATA (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899590960", "productName", "OT FIT 35/220-240/400 D LT2 UF L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899590984", "productName", "OT FIT 75/220-240/700 D LT2 UF L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899605626", "productName", "PL-FLAT AC G3 DALI 830 4000lm 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899605640", "productName", "PL-FLAT AC G3 DALI 840 4000lm 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899605664", "productName", "PL-FLAT AC G3 DALI 830 5000lm 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899605688", "productName", "PL-FLAT AC G3 DALI 840 5000lm 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899617131", "productName", "IT DALI 15/220-240/350 NFC"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899617148", "productName", "IT DALI 25/220-240/700 NFC"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899617612", "productName", "IT DALI 40/220-240/1A0 NFC"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620111", "productName", "IT DALI 200/220-240/1A0 E - PP "));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620254", "productName", "IT DALI 20/220-240/1A0 E DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620261", "productName", "IT DALI 40/220-240/1A0 E DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620278", "productName", "IT DALI 75/220-240/1A0 E DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620285", "productName", "IT DALI 110/220-240/1A0 E DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620292", "productName", "IT DALI 150/220-240/1A0 E DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620308", "productName", "IT DALI 20/120-240/1A0 P7"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620315", "productName", "IT DALI 40/120-240/1A0 P7"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620322", "productName", "IT DALI 75/120-240/1A0 P7"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620339", "productName", "IT DALI 110/120-240/1A0 P7"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620346", "productName", "IT DALI 150/120-240/1A0 P7"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899620353", "productName", "IT DALI 200/120-240/1A0 P7"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899631649", "productName", "OT DX 40/170-240/1A0 DIMA NFC G2 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899631663", "productName", "OT DX 75/170-240/1A0 DIMA NFC G2 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899631694", "productName", "OT DX 110/170-240/1A0 DIMA NFC G2 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899631717", "productName", "OT DX 165/170-240/1A0 DIMA NFC G2 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899631731", "productName", "OT DX 200/170-240/1A0 DIMA NFC G2 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899919433", "productName", "OTi DALI 50/220-240/1A4 LT2 FAN  (G1)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899919440", "productName", "OTi DALI 35/220-240/1A0 LT2  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899919457", "productName", "OTi DALI 25/220-240/700 LT2  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899925182", "productName", "OT 40/120-277/1A0 4DIMLT2 E  (G1)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899925199", "productName", "OT 60/170-240/1A0 4DIMLT2 E  (G1)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899925205", "productName", "OT 90/170-240/1A0 4DIMLT2 E  (G1)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899925212", "productName", "OT 165/170-240/1A0 4DIMLT2 E  (G1)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899957022", "productName", "OTi DALI 35/220-240/400 D LT2 UF L  (G1)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899957046", "productName", "OTi DALI 75/220-240/700 D LT2 UF L  (G1)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899957053", "productName", "OTi DALI 35/220-240/400 D LT2 L  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899969698", "productName", "PL-FLAT-AC-DA-G2 1500-830 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899969704", "productName", "PL-FLAT-AC-DA-G2 1500-840 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899969711", "productName", "PL-FLAT-AC-DA-G2 2500-830 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899969728", "productName", "PL-FLAT-AC-DA-G2 2500-840 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899981928", "productName", "OT 20/170-240/1A0 4DIMLT2 G2 CE DATA (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899981935", "productName", "OT 40/170-240/1A0 4DIMLT2 G2 CE DATA  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899981942", "productName", "OT 75/170-240/1A0 4DIMLT2 G2 CE DATA  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899981959", "productName", "OT 110/170-240/1A0 4DIMLT2 G2 CE DATA  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899986305", "productName", "OTi DALI 160/220-240/24 1-2 CH"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899986312", "productName", "OTi DALI 160/220-240/24 TW"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899990128", "productName", "OT FIT 100/220-240/700 D NFC IND L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899990142", "productName", "OT FIT 150/220-240/1A0 D NFC IND L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899990166", "productName", "OT FIT 35/220-240/350 D NFC L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899990180", "productName", "OT FIT 75/220-240/550 D NFC L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899990302", "productName", "OTi DALI 35/220-240/400 D NFC TW L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899990326", "productName", "OTi DALI 75/220-240/700 D NFC TW L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899999664", "productName", "OT DX 40/220-240/1A0 DIMA LT2 E"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899999671", "productName", "OT DX 75/220-240/1A0 DIMA LT2 E"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899999688", "productName", "OT DX 110/220-240/1A0 DIMA LT2 E"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4052899999695", "productName", "OT DX 165/220-240/1A0 DIMA LT2 E"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172017909", "productName", "OTi DALI 25/220-240/700 NFC DATA (G7)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172017923", "productName", "OTi DALI 35/220-240/1A0 NFC DATA (G7)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172017947", "productName", "OTi DX 25/220-240/700 NFC  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172017961", "productName", "OTi DX 35/220-240/1A0 NFC  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172020749", "productName", "OTi DALI 25/220-240/300 D NFC F L DATA  (G4)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172020763", "productName", "OTi DALI 35/220-240/400 D NFC F L DATA  (G4)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172020787", "productName", "OTi DALI 75/220-240/500 D NFC F L DATA  (G4)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172032087", "productName", "OTi DALI 210/220-240/24 1-4 CH P"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172050883", "productName", "OTi DX 100/220-240/700 D NFC IND L DATA (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172050920", "productName", "OTi DX 150/220-240/850 D NFC IND L DATA (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172053280", "productName", "ETi DALI 25/220-240/300 D LT2 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172053303", "productName", "ETi DALI 35/220-240/400 D LT2 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172053327", "productName", "ETi DALI 75/220-240/500 D LT2 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172053952", "productName", "OT 165/170-240/1A0 4DIMLT2 G2 CE DATA  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172061766", "productName", "OTi DALI 15/220-240/1A0 NFC DATA (G8)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172061865", "productName", "OTi DX 50/220-240/1A4 NFC  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172061889", "productName", "OTi DALI 50/220-240/1A4 NFC DATA  (G7)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172074940", "productName", "OTi DALI 25/220-240/700 NFC L  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172074964", "productName", "OTi DALI 35/220-240/1A0 NFC L  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172074988", "productName", "OTi DALI 50/220-240/1A4 NFC L  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172082129", "productName", "OTi DALI 35/220-240/400 D LT2 L DATA  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172082167", "productName", "OTi DALI 60/220-240/550 D LT2 L DATA  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172082242", "productName", "OTi DALI 90/220-240/700 LT2 L DATA  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172082327", "productName", "OTi DALI 90/220-240/1A0 LT2 L DATA  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172082341", "productName", "OTi DALI 35/220-240/700 LT2 L DATA  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172082501", "productName", "OTi DALI 50/220-240/1A4 LT2 L DATA  (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172092968", "productName", "OTI DALI 35/220-240/700 NFC TW L DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172092982", "productName", "OTI DALI 75/220-240/1A4 NFC TW L DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172110068", "productName", "OTi DALI 20/220-240/500 NFC S"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172110082", "productName", "OTi DALI 30/220-240/700 NFC S"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172110105", "productName", "OTi DALI 40/220-240/1A0 NFC S"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172114967", "productName", "OTi DALI 20/220-240/500 NFC I"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172114981", "productName", "OTi DALI 30/220-240/700 NFC I"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172115001", "productName", "OTi DALI 40/220-240/1A0 NFC I"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172119191", "productName", "OTi DALI 100/220-240/24 1-4 CH P"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172123501", "productName", "OTi DALI 35/220-240/1A0 NFC TW DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172123525", "productName", "OTi DALI 50/220-240/1A4 NFC TW DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172125116", "productName", "OTi DALI 100/220-240/750 D NFC L DATA  (G4)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172126212", "productName", "ETi DALI 25/220-240/500 LT2 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172126236", "productName", "ETi DALI 35/220-240/700 LT2 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172126250", "productName", "ETi DALI 75/220-240/1A4 LT2 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172139670", "productName", "OTi DALI 75/220-240/550 D NFC IND L DATA  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172143899", "productName", "OTi DALI 10/220-240/700 NFC DATA (G6)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172143912", "productName", "OTi DALI 15/220-240/1A0 LT2 DATA  (G6)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172143929", "productName", "OTi DALI 15/220-240/1A0 LT2"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172151252", "productName", "OTI DALI 10/220-240/700 NFC I DATA  (G6)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172165631", "productName", "IT DALI 15/220-240/350 P5 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172165655", "productName", "IT DALI 25/220-240/700 P5 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172165679", "productName", "IT DALI 40/220-240/1A0 P5 L"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172165693", "productName", "IT DALI 15/220-240/350 P5"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172165716", "productName", "IT DALI 25/220-240/700 P5"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172165754", "productName", "IT DALI 40/220-240/1A0 P5"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172174213", "productName", "IT DALI 15/220-240/350 P5 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172174237", "productName", "IT DALI 25/220-240/700 P5 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172174251", "productName", "IT DALI 40/220-240/1A0 P5 CE"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172174275", "productName", "2D1 3623215-15D040"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172174299", "productName", "2D1 3623216-25D040"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172174312", "productName", "2D1 3623217-40D040"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172177900", "productName", "OTi DALI 50/220-240/24 4CH DT6/8"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172177924", "productName", "OTi DALI 80/220-240/24 4CH DT6/8"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172177948", "productName", "OTi DALI 160/220-240/24 2CH DT6/8"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172177962", "productName", "OTi DALI 50/220-240/24 1CH"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172177986", "productName", "OTi DALI 80/220-240/24 1CH"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172178006", "productName", "OTi DALI 160/220-240/24 1CH"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172186155", "productName", "OTi DALI 300/220-240/1A6 D NFC IND L DATA  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172201797", "productName", "OTi DALI 25/220-240/700 NFC I"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172201810", "productName", "OTi DALI 35/220-240/1A0 NFC I"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172201834", "productName", "OTi DALI 60/220-240/1A4 NFC I"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172203388", "productName", "PL-FLAT AC G3 DALI 830 2500lm 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172203401", "productName", "PL-FLAT AC G3 DALI 840 2500lm 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172209380", "productName", "PL-FLAT AC G3 DALI 830 1500lm 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172209403", "productName", "PL-FLAT AC G3 DALI 840 1500lm 230V"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172211543", "productName", "OTi DALI 15/220-240/1A0 NFC TW I DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172211567", "productName", "OTi DALI 25/220-240/700 NFC TW I DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172218917", "productName", "OT 20/170-240/1A0 4DIM NFC G3 CE (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172218931", "productName", "OT 40/170-240/0A7 4DIM NFC G3 CE (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172218955", "productName", "OT 40/170-240/1A0 4DIM NFC G3 CE (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172218979", "productName", "OT 75/170-240/0A7 4DIM NFC G3 CE (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172218993", "productName", "OT 75/170-240/1A0 4DIM NFC G3 CE (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172219013", "productName", "OT 75/170-240/1A5 4DIM NFC G3 CE (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172219037", "productName", "OT 110/170-240/1A0 4DIM NFC G3 CE (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172219051", "productName", "OT 110/170-240/0A7 4DIM NFC G3 CE (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172219075", "productName", "OT 165/170-240/1A0 4DIM NFC G3 CE (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172219105", "productName", "OT 200/170-240/1A0 4DIM NFC G3 CE (G3)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172224024", "productName", "OTi DALI 50/220-240/1A4 NFC LP"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172227674", "productName", "OTi DALI 15/220-240/1A0 NFC LP"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172227698", "productName", "OTi DALI 25/220-240/700 NFC LP"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172227711", "productName", "OTi DALI 40/220-240/1A0 NFC LP"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172227735", "productName", "OTi DALI 15/220-240/1A0 NFC LP I"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172227759", "productName", "OTi DALI 25/220-240/700 NFC LP I"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172227773", "productName", "OTi DALI 40/220-240/1A0 NFC LP I"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172238656", "productName", "OTi DALI 80/220-240/2A1 NFC L DATA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172250269", "productName", "OTi DALI 10/220-240/700 NFC"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172274289", "productName", "OTi DALI 50/220-240/24 4CH DT6/8 G3"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172274302", "productName", "OTi DALI 80/220-240/24 4CH DT6/8 G3"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172274326", "productName", "OTi DALI 160/220-240/24 2CH DT6/8 G3"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172274340", "productName", "OTi DALI 50/220-240/24 1CH G3"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172274364", "productName", "OTi DALI 80/220-240/24 1CH G3"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172274388", "productName", "OTi DALI 160/220-240/24 1CH G3"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172286619", "productName", "IT DALI 200/220-240/1A0 E "));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172286633", "productName", "IT DALI 240/120-240/1A0 P7"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172290180", "productName", "OTi DALI 150/220-240/700 D NFC IND L DATA  (G2)"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172306218", "productName", "IT DALI 12/220-240/300 CS"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172306232", "productName", "IT DALI 30/220-240/700 CS"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172306256", "productName", "IT DALI 42/220-240/1050 CS"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172310475", "productName", "OTi DALI 40/220-240/1A0 NFC T-B"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172310529", "productName", "OTi DALI 40/220-240/1A0 NFC T-W"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172317184", "productName", "IT DALI 20/220-240/350 P5"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172333108", "productName", "OTi DALI 40/220-240/1A0 NFC T-PCBA"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172350105", "productName", "OTi DALI 40/220-240/1A0 NFC T-G"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172364263", "productName", "OTi DALI 210/220-240/24 4CH DT6/8 P"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172373883", "productName", "IT DALI 15/220-240/350 CS"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "4062172373920", "productName", "IT DALI 20/220-240/500 CS"));
            // These GTINs lie outside every fallback range of the main overload, so they have a
            // name only because they are listed; an unlisted neighbour returns null for
            // productName.
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "8010703338968", "productName", "MILANOinLED 20W/200-1050 1PN"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "8010703338975", "productName", "MILANOinLED 40W/200-1050 1PN"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "8010703338982", "productName", "MILANOinLED 75W/200-1050 1PN"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "8010703338999", "productName", "MILANOinLED 110W/200-1050 1PN"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "8010703339002", "productName", "MILANOinLED 20W/200-1050 4PN"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "8010703339019", "productName", "MILANOinLED 40W/200-1050 4PN"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "8010703339026", "productName", "MILANOinLED 75W/200-1050 4PN"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "8010703339033", "productName", "MILANOinLED 110W/200-1050 4PN"));
            Add(new DeviceDataProviderItem(DeviceDataProviderItem.DeviceClass.Gear, "8010703339040", "productName", "MILANOinLED 165W/350-1050 4PN"));

        }

        /// <summary>
        /// Keeps memory bank 2 of an input device in step with its GTIN. When the device's gtin
        /// text equals the gateway GTIN, it makes sure a bank 2 tagged with that GTIN exists and is
        /// added to the device; for any other or missing GTIN it destroys an existing bank 2. A
        /// bank 2 already tagged with the gateway GTIN is left unchanged, so repeated calls do not
        /// add descriptors twice.
        /// </summary>
        public void UpdateGtin(InputDevice inputDevice)
        {
            // The GTIN comes from the device's own gtin data item; a null item takes the
            // non-gateway branch.
            StringObject gtinObj = inputDevice.memoryBank.GetDataItemStringObject("gtin");
            // Fetched before the branch because both branches depend on whether bank 2 is already
            // present.
            MemoryBank_InputDevice memMoveGateway = inputDevice.GetMemoryBank(2);
            if ((gtinObj != null) && gtinObj.text==Gtin_DaliPro_EcuGateway)
            {
                // A bank 2 tagged with another GTIN is destroyed and dropped so a fresh gateway
                // bank replaces it; the check compares the bank's gtin field with the device's
                // gtin text, which equals the gateway GTIN inside this branch.
                if (memMoveGateway != null && memMoveGateway.gtin != gtinObj.text)
                {
                    memMoveGateway.Destroy();
                    memMoveGateway = null;
                }
                if (memMoveGateway == null)
                {
                    // The new bank receives the device and bank number 2; its gtin is set right
                    // after so that the check above recognizes it on the next call and keeps it.
                    memMoveGateway = new DaliInputDevice.MemoryBank_InputDevice(inputDevice, 2);
                    memMoveGateway.gtin = Gtin_DaliPro_EcuGateway;
                    memMoveGateway.bankExisting.ValidWert = true;

                    // Descriptors are added in this order with the numeric arguments 3 and 8, then
                    // 9 and 16 twice, then 17. The two serial-number descriptors receive the same
                    // 9 and 16 and differ only in the extra TypeMemoryStringFormat.DPSerial
                    // argument, so they give two formats of one value.
                    memMoveGateway.AddMemoryDescriptor(new MemoryDescriptor(new Common.DataItemDiscriptor("panelGtin"), 3, 8));

                    memMoveGateway.AddMemoryDescriptor(new MemoryDescriptor(new Common.DataItemDiscriptor("panelSerialNumber"), 9, 16));
                    memMoveGateway.AddMemoryDescriptor(new MemoryDescriptor(new Common.DataItemDiscriptor("dpPanelSerialNumber"), 9, 16, TypeMemoryStringFormat.DPSerial));

                    memMoveGateway.AddMemoryDescriptor(new MemoryDescriptor(new Common.DataItemDiscriptor("panelChannelSize"), 17));

                    // The bank is added to the device only when it was created in this call, so an
                    // existing gateway bank is never added a second time.
                    inputDevice.Add(memMoveGateway);
                }
            } else if (memMoveGateway != null)
            {
                // Reached whether gtinObj was null or held another GTIN; on this path no
                // replacement bank is created.
                memMoveGateway.Destroy();
            }
        }
    }
}
