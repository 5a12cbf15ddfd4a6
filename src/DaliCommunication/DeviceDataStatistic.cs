/*
 * Groups found DALI devices into counted rows, where a row is identified by its state, DALI
 * version, GTIN, firmware version and two flags. AddDevice looks for a matching row with
 * GetItemByData and either increments it or appends a new row starting at one. UpdateTitle then
 * works out each row's manufacturer from its GTIN and gets names and comments from the shared
 * static provider in DeviceDataProviderCenter, then sorts the rows. GetText formats a row for
 * display, and TotalQuantity and CalculateSyrovioPercentage summarize the counts. Manufacture is
 * set only through its setter, which UpdateTitle calls for Valid rows, so the percentage reflects
 * manufacturers only after UpdateTitle has run.
 */
using System;
using System.Text;
using System.Resources;
using System.Collections.Generic;
using System.Windows.Forms;

using Common;


namespace DaliCommunication
{
    public class DeviceDataProviderCenter
    {
        /// <summary>
        /// Single static instance shared by every container; UpdateTitle reads all product names
        /// and comments through it.
        /// </summary>
        public static DeviceDataProvider deviceDataProvider = new DeviceDataProvider();

    }
    /// <summary>
    /// One row of the statistic: a set of identical devices plus the display data that UpdateTitle
    /// fills in later.
    /// </summary>
    public class DeviceDataStatisticItem
    {
        private TypeDeviceDataState state;
        private string daliVersion = string.Empty;
        private string gtin = string.Empty;
        private string firmwareVersion = string.Empty;
        /// <summary>
        /// Starts at 1 because a row is created for its first device; DeviceFound adds one for each
        /// further match.
        /// </summary>
        private int count;
        private string title = string.Empty;
        private string comment = string.Empty;
        /// <summary>
        /// Set to true only by UpdateTitle, when a Valid row gets a non-empty name from the
        /// provider that is not "##"; fallback titles leave it unchanged.
        /// </summary>
        private bool existTitle = false;
        private TypeManufacture manufacture;
        private string emergencyLightType = string.Empty;

        private bool daliData;
        private bool emergencyLight;

        public TypeDeviceDataState State
        {
            get { return state; }
        }
        public string DaliVersion
        {
            get { return daliVersion; }
        }
        public string Gtin
        {
            get { return gtin; }
        }
        public string FirmwareVersion
        {
            get { return firmwareVersion; }
        }
        public bool DaliData
        {
            get { return daliData; }
        }
        public bool EmergencyLight
        {
            get { return emergencyLight; }
        }
        public int Count
        {
            get { return count; }
        }
        public TypeManufacture Manufacture
        {
            get { return this.manufacture; }
            set { this.manufacture = value; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public bool ExistTitle
        {
            get { return existTitle; }
            set { existTitle = value; }
        }
        public string Comment
        {
            get { return comment; }
            set { comment = value; }
        }

        /// <summary>
        /// The six values set here never change afterwards and are the identity GetItemByData
        /// compares; only title, comment, manufacturer and existTitle are filled in later.
        /// </summary>
        public DeviceDataStatisticItem(TypeDeviceDataState parState, string parDaliVersion, string parGtin, string parFirmwareVersion,
            bool parDaliData, bool parEmergencyLight)
        {
            state = parState;
            daliVersion = parDaliVersion;
            gtin = parGtin;
            firmwareVersion = parFirmwareVersion;

            daliData = parDaliData;
            emergencyLight = parEmergencyLight;

            count = 1;
        }

        public void DeviceFound()
        {
            count++;
        }
        public void SetTitle(string parTitle)
        {
            title = parTitle;
        }

        /// <summary>
        /// Example: count 3, title "Lamp", state Valid, GTIN "4008321000001", firmware "1.2", no
        /// comment gives "3 x Lamp (GTIN: 4008321000001 - Version: 1.2)". Rows in any other state
        /// show only count and title.
        /// </summary>
        public string GetText()
        {
            StringBuilder builder = new StringBuilder();
            builder.Append(count.ToString());
            builder.Append(" x ");
            builder.Append(title);
            if (state == TypeDeviceDataState.Valid)
            {
                builder.Append(" (GTIN: ");
                builder.Append(gtin);
                builder.Append(" - Version: ");
                builder.Append(firmwareVersion);
                builder.Append(")");

                if (comment != null && comment.Length > 0)
                {
                    builder.Append(", ");
                    builder.Append(comment);
                }
            }

            return builder.ToString();
        }
    }
    /// <summary>
    /// Holds the rows in insertion order until UpdateTitle sorts them, so an index passed to
    /// GetItemByIndex may point to a different row after UpdateTitle.
    /// </summary>
    public class DeviceDataStatisticContainer
    {
        List<DeviceDataStatisticItem> list = new List<DeviceDataStatisticItem>();

        public int Count
        {
            get { return this.list.Count; }
        }
        public void AddDevice(TypeDeviceDataState parState, string parDaliVersion, string parGtin, string parFirmwareVersion,
            bool parDaliData, bool parEmergencyLight)
        {
            DeviceDataStatisticItem item;

            // A row matches only if all six values are equal; string == is ordinal and
            // case-sensitive, so GTINs that differ only in spacing or case become separate rows.
            item = GetItemByData(parState, parDaliVersion, parGtin, parFirmwareVersion, parDaliData, parEmergencyLight);
            if (item != null)
            {
                item.DeviceFound();
            }
            else
            {
                item = new DeviceDataStatisticItem(parState, parDaliVersion, parGtin, parFirmwareVersion,
                    parDaliData, parEmergencyLight);
                this.list.Add(item);
            }
        }

        public DeviceDataStatisticItem GetItemByData(TypeDeviceDataState parState, string parDaliVersion, string parGtin, string parFirmwareVersion,
            bool parDaliData, bool parEmergencyLight)
        {
            for (int i = 0; i < this.list.Count; i++)
            {
                DeviceDataStatisticItem item = list[i];

                if (item.State == parState &&
                    item.DaliVersion == parDaliVersion &&
                    item.Gtin == parGtin &&
                    item.FirmwareVersion == parFirmwareVersion &&
                    item.DaliData == parDaliData &&
                    item.EmergencyLight == parEmergencyLight)
                {
                    return item;
                }
            }

            return null;
        }
        public DeviceDataStatisticItem GetItemByIndex(int parIndex)
        {
            // An index at or past the end gives null.
            if (parIndex < this.list.Count)
            {
                return this.list[parIndex];
            }

            return null;
        }
        /// <summary>
        /// Virtual and Nothing rows are left out, so this number can be smaller than the sum of all
        /// Count values that CalculateSyrovioPercentage uses.
        /// </summary>
        public int TotalQuantity()
        {
            DeviceDataStatisticItem item;
            int quantity = 0;

            for (int i = 0; i < this.list.Count; i++)
            {
                item = this.list[i];
                if (item.State != TypeDeviceDataState.Virtual && item.State != TypeDeviceDataState.Nothing)
                {
                    quantity += item.Count;
                }
            }

            return quantity;
        }
        public void UpdateTitle(DeviceDataProviderItem.DeviceClass parDeviceClass, bool flagOnlyFullTitle)
        {
            string title;
            string ignoreName = string.Empty;

            // With the flag set, "##" is passed to the provider as the ignore name, and a "##"
            // result is turned into null below, so that row falls back to a manufacturer-based
            // title.
            if (flagOnlyFullTitle)
            {
                ignoreName = "##";
            }

            for (int i = 0; i < this.list.Count; i++)
            {
                switch (this.list[i].State)
                {
                    case TypeDeviceDataState.Valid:
                        // The manufacturer is set before the title is looked up because the
                        // fallback switch below depends on it.
                        this.list[i].Manufacture = GetManufactor(this.list[i].Gtin);
                        title = DeviceDataProviderCenter.deviceDataProvider.GetInfoAsString("productName", parDeviceClass, this.list[i].Gtin, false, ignoreName);
                        if (title != null && title == "##")
                        {
                            title = null;
                        }

                        // Covers null, empty, and a "##" result that was cleared above.
                        if (String.IsNullOrEmpty(title))
                        {
                            switch (this.list[i].Manufacture)
                            {
                                case TypeManufacture.SYROVIO:
                                    title = "SYROVIO device";
                                    break;
                                case TypeManufacture.Jaldetia:
                                    title = "Jaldetia device";
                                    break;
                                default:
                                    title = "Unknown Device";
                                    break;
                            }
                        }
                        else
                        {
                            this.list[i].ExistTitle = true;
                        }
                        this.list[i].Title = title;

                        // The comment is fetched for every Valid row, whichever title was chosen;
                        // a null or empty result is skipped by GetText.
                        title = DeviceDataProviderCenter.deviceDataProvider.GetInfoAsString("productComment", parDeviceClass, this.list[i].Gtin);
                        this.list[i].Comment = title;

                        break;
                    case TypeDeviceDataState.InvalidGtin:
                        this.list[i].Title = "Unknown Device (Invalid GTIN)";
                        break;
                    case TypeDeviceDataState.NoGtinSupport:
                        this.list[i].Title = "Unknown Device (GTIN not supported)";
                        break;
                    case TypeDeviceDataState.MissingData:
                        this.list[i].Title = "Unknown Device (data missing)";
                        break;
                    // Virtual rows keep their manufacturer unchanged and get the provider's name,
                    // or an empty title when it returns null.
                    case TypeDeviceDataState.Virtual:
                        title = DeviceDataProviderCenter.deviceDataProvider.GetInfoAsString("productName", parDeviceClass, this.list[i].Gtin);
                        if (title == null)
                        {
                            title = string.Empty;
                        }
                        this.list[i].Title = title;
                        break;
                    // Nothing and any other state keep their current title, which is empty unless
                    // a caller set it.
                    default:
                        break;
                }
            }

            // sort list
            this.list.Sort(new Comparison<DeviceDataStatisticItem>(CompareByManufactureTitel));
        }

        /// <summary>
        /// Unknown-manufacturer rows sort before all known ones. Known manufacturers are not
        /// grouped against each other; rows are ordered by title alone. Example: (Unknown, "Z")
        /// comes before (SYROVIO, "A").
        /// </summary>
        private static int CompareByManufactureTitel(object x, object y)
        {
            DeviceDataStatisticItem objectX, objectY;

            objectX = x as DeviceDataStatisticItem;
            objectY = y as DeviceDataStatisticItem;

            // Objects that are not rows compare as equal. string.Compare is culture-sensitive and
            // places a null title before any other string.
            if (objectX == null || objectY == null)
            {
                return 0;
            }

            if (objectX.Manufacture == objectY.Manufacture)
            {
                return string.Compare(objectX.Title, objectY.Title);
            }
            else if (objectX.Manufacture != TypeManufacture.Unknown && objectY.Manufacture != TypeManufacture.Unknown)
            {
                return string.Compare(objectX.Title, objectY.Title);
            }

            if (objectX.Manufacture == TypeManufacture.Unknown)
            {
                return -1;
            }

            return 1;
        }

        /// <summary>
        /// Returns Unknown for a null or empty GTIN, or for one that does not parse as a 64-bit
        /// integer after trimming, because the parse exception is caught and ignored. Otherwise the
        /// number is checked against fixed 13-digit ranges: "4008321000123" gives SYROVIO,
        /// "4050737123456" gives Jaldetia, and "4000000000000" gives Unknown.
        /// </summary>
        public TypeManufacture GetManufactor(string parGtin)
        {
            TypeManufacture manu = TypeManufacture.Unknown;

            try
            {
                if (parGtin != null && parGtin.Length > 0)
                {
                    long value;
                    parGtin = parGtin.Trim();

                    value = 0;
                    value = Int64.Parse(parGtin);

                    if ((value >= 4008321000000 && value <= 4008321999999) ||
                        (value >= 4052899000000 && value <= 4052899999999) ||
                        (value >= 4050300000000 && value <= 4050300999999))
                    {
                        manu = TypeManufacture.SYROVIO;
                    }
                    else if ((value >= 4050737000000 && value <= 4050737999999))
                    {
                        manu = TypeManufacture.Jaldetia;
                    }
                }
            }
            catch
            {
            }

            return manu;
        }
        /// <summary>
        /// Counts both SYROVIO and Jaldetia rows. Unlike TotalQuantity, the total includes every
        /// row. Example: 3 SYROVIO, 1 Jaldetia and 2 Unknown devices give 400 / 6 = 66.67, rounded
        /// to 66.7, so "66.7%". An empty list gives "0%".
        /// </summary>
        public string CalculateSyrovioPercentage()
        {
            int totalCount = 0;
            int syrovioCount = 0;

            double dPercentage;

            for (int i = 0; i < this.list.Count; i++)
            {
                totalCount += this.list[i].Count;
                if (this.list[i].Manufacture == TypeManufacture.SYROVIO || this.list[i].Manufacture == TypeManufacture.Jaldetia)
                {
                    syrovioCount += this.list[i].Count;
                }
            }

            dPercentage = 0;
            if (totalCount > 0)
            {
                // The product is formed in integer arithmetic and then stored as a double, so the
                // division that follows keeps its fractional part.
                dPercentage = (100 * syrovioCount);
                dPercentage /= totalCount;
                dPercentage = Math.Round(dPercentage, 1);
            }

            // double.ToString uses the current culture, so the decimal separator may be a comma,
            // as in "66,7%".
            return dPercentage.ToString() + "%";
        }
    }
}
