/*
 * Holds the saved settings of one control-device instance (port, short address, channel, signal
 * mode) as four data items that can be displayed and sorted. The descriptor list is built once and
 * shared by every instance. Each item is bound to its descriptor by name and registered in
 * dataItems.
 */
using System;
using Common;

namespace DaliControlDevice
{
	/// <summary>
	/// Configuration kept for one instance of a control device, keyed by port, short address and
	/// instance number (channel); held by ControlDeviceInstanceConfigContainer.
	/// </summary>
	public class ControlDeviceInstanceConfig : ElementDataItems
	{
		public ValidByte port;
		public ValidByte shortAddress;
		public ValidByte channel;
		public ValidBool signalMode;

		private static DataItemDiscriptorList dataItemList;

		public ControlDeviceInstanceConfig()
			: base()
		{
			// The descriptor list is static: the first constructed object builds it and every
			// later object reuses it.
			if (dataItemList == null)
			{
				DataItemDiscriptorList list = new DataItemDiscriptorList();
				list.AddItem(new DataItemDiscriptor("port", "IDS_Port", TypeSortBy.Text, 75));
				list.AddItem(new DataItemDiscriptor("shortAddress", "IDS_P_ShortAddress", 75));
				list.AddItem(new DataItemDiscriptor("channel", "IDS_Channel", 75));
				list.AddItem(new DataItemDiscriptor("signalMode", "IDS_P_SignalMode", 120));
				dataItemList = list;
			}
			xmlName = "ControlDeviceInstanceConfig";
			name = "InstanceConfig";
			port = new ValidByte(dataItemList.GetDataItemByName("port"), this);
			dataItems.Add(port);
			shortAddress = new ValidByte(dataItemList.GetDataItemByName("shortAddress"), this);
			dataItems.Add(shortAddress);
			channel = new ValidByte(dataItemList.GetDataItemByName("channel"), this);
			dataItems.Add(channel);
			signalMode = new ValidBool(dataItemList.GetDataItemByName("signalMode"), this);
			dataItems.Add(signalMode);
		}

		public override StringObject GetDataItemStringObject(DataItemDiscriptor discriptor)
		{
			// Only a valid port is turned into its text form here; every other case falls back to
			// the base formatting.
			if (discriptor != null && discriptor.Name == "port" && port.Valid)
				return new StringObject(DaliHelper.PortToString(port.Wert));
			return base.GetDataItemStringObject(discriptor);
		}

		public override string ToString()
		{
			// Uses the values even when they are not valid. For example, short address 7 and
			// channel 2 give the port text followed by "07 - 2".
			return DaliHelper.PortToString(port.Wert) + shortAddress.Wert.ToString("D2") + " - " + channel.Wert.ToString();
		}
	}
}
