/*
 * Holds one catalogue property value keyed by device class and GTIN, with the narrowing fields
 * left at 255 or null when a constructor does not set them. The constructors chain down to the
 * four-argument one, which sets the names and the required fields, and each overload then adds one
 * more field. The static descriptor list, built once by InitClass, names the seven data items that
 * GetDataItemStringObject answers by name; any other name goes to the base class.
 */
using Common;

namespace DaliCommunication
{
	/// <summary>
	/// One property value of the device catalogue (DeviceDataProvider): for a device class and
	/// GTIN, optionally narrowed by a sub GTIN, a device index and a number (255 / null = any).
	/// </summary>
	public class DeviceDataProviderItem : Element
	{
		public enum DeviceClass
		{
			Gear,
			Ballast,
			Input,
			Control,
			IecCoupler
		}

		public static DataItemDiscriptorList dataItemList;

		public DeviceClass deviceClass;
		public string xGtin;
		public string subGtin;
		/// <summary>
		/// 255 means any device index. A constructor without a deviceIndex leaves this value, and
		/// GetDataItemStringObject then reports it as "255".
		/// </summary>
		public byte deviceIndex = 255;
		public byte number = 255;
		public string propertyId;
		public string propertyValue;

		/// <summary>
		/// dataItemList stays null until this runs. Later calls keep the existing list because of
		/// the null check.
		/// </summary>
		public static void InitClass()
		{
			if (dataItemList == null)
			{
				dataItemList = new DataItemDiscriptorList();
				dataItemList.AddItem("deviceClass");
				dataItemList.AddItem("xGtin");
				dataItemList.AddItem("subGtin");
				dataItemList.AddItem("deviceIndex");
				dataItemList.AddItem("number");
				dataItemList.AddItem("propertyId");
				dataItemList.AddItem("propertyValue");
			}
		}

		public DeviceDataProviderItem(DeviceClass deviceClass, string xGtin, string propertyId, string propertyValue)
		{
			xmlName = "DeviceDataProviderItem";
			name = "DeviceDataProviderItem";
			this.deviceClass = deviceClass;
			this.xGtin = xGtin;
			this.propertyId = propertyId;
			this.propertyValue = propertyValue;
		}

		public DeviceDataProviderItem(DeviceClass deviceClass, string xGtin, string subGtin, string propertyId, string propertyValue)
			: this(deviceClass, xGtin, propertyId, propertyValue)
		{
			this.subGtin = subGtin;
		}

		public DeviceDataProviderItem(DeviceClass deviceClass, string xGtin, byte deviceIndex, string propertyId, string propertyValue)
			: this(deviceClass, xGtin, propertyId, propertyValue)
		{
			this.deviceIndex = deviceIndex;
		}

		/// <summary>
		/// Chains through the deviceIndex overload, so (Gear, gtin, 2, 7, id, value) sets
		/// deviceIndex 2 and number 7 while subGtin stays null.
		/// </summary>
		public DeviceDataProviderItem(DeviceClass deviceClass, string xGtin, byte deviceIndex, byte number, string propertyId, string propertyValue)
			: this(deviceClass, xGtin, deviceIndex, propertyId, propertyValue)
		{
			this.number = number;
		}

		public DeviceDataProviderItem(DeviceClass deviceClass, string xGtin, string subGtin, byte number, string propertyId, string propertyValue)
			: this(deviceClass, xGtin, subGtin, propertyId, propertyValue)
		{
			this.number = number;
		}

		public override StringObject GetDataItemStringObject(DataItemDiscriptor discriptor)
		{
			switch (discriptor.Name)
			{
				case "deviceClass": return new StringObject(deviceClass.ToString());
				case "xGtin": return new StringObject(xGtin);
				case "subGtin": return new StringObject(subGtin);
				case "deviceIndex": return new StringObject(deviceIndex.ToString());
				case "number": return new StringObject(number.ToString());
				case "propertyId": return new StringObject(propertyId);
				case "propertyValue": return new StringObject(propertyValue);
			}
			return base.GetDataItemStringObject(discriptor);
		}

		public override string ToString()
		{
			// subGtin, deviceIndex and number are left out, so items that differ only in those
			// print the same.
			return deviceClass.ToString() + " " + xGtin + " " + propertyId + "=" + propertyValue;
		}
	}
}
