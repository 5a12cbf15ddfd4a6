/*
 * Shows one input instance of a control device as a row of data items, and keeps a child element
 * for the push-button or occupancy timers of that type. The port and short address are copied from
 * the owning ControlDevice. All bus work goes back to that device: scanning builds its commands in
 * the scan manager's sequence, and the replies are parsed back into this object. When loading from
 * XML, the child for the type is created after the attributes are read, and the device is looked
 * up once the element has been read.
 */
using System;
using Common;
using DaliCommunication;

namespace DaliControlDevice
{
	/// <summary>
	/// One instance (input channel) of a control device: its number (channel), instance type
	/// (deviceType: 1 push button, 3 occupancy, 4 light sensor ...), resolution, enable state
	/// (signal mode) and last input value. Type 1 and 3 instances hold a ControlInstance301 or
	/// ControlInstance303 child with the timers of that part.
	/// </summary>
	public class ControlInstance : ElementDataItems, IScanElement
	{
		public const byte InstanceTypePushButton = 0x01;
		public const byte InstanceTypeOccupancy = 0x03;
		public const byte InstanceTypeLight = 0x04;

		public ControlDevice controlDevice;

		public ValidByte port;
		public ValidByte shortAddress;
		public ValidByte channel;
		public ValidByte deviceType;
		public ValidByte plugPlayType;
		public ValidByte resolution;
		public ValidBool signalMode;
		public ValidUInt16 inputValue;
		public ValidUInt16 lastSendEvent;

		/// <summary>
		/// The ControlInstance301/303 part of the instance, null for other types.
		/// </summary>
		public Element deviceTypeInstance;

		/// <summary>
		/// Shared by all objects and filled on first construction by Init, before any item is bound
		/// by name.
		/// </summary>
		private static DataItemDiscriptorList dataItemList;

		private static void Init()
		{
			if (dataItemList == null)
			{
				DataItemDiscriptorList list = new DataItemDiscriptorList();
				list.AddItem(new DataItemDiscriptor("port", "IDS_Port", TypeSortBy.Text, 75));
				list.AddItem(new DataItemDiscriptor("shortAddress", "IDS_P_ShortAddress", 75));
				list.AddItem(new DataItemDiscriptor("channel", "IDS_Channel", 75));

				// The type is shown through a list editor that maps the byte values 1, 3 and 4 to
				// display names.
				DataItemDiscriptor discriptor = new DataItemDiscriptor("deviceType", "IDS_DeviceType", "IDS_C_Default", TypeTranslation.ByList);
				DataItemEditor_ListToByte types = new DataItemEditor_ListToByte();
				types.AddItem(InstanceTypePushButton, "Push Button");
				types.AddItem(InstanceTypeOccupancy, "Occupancy");
				types.AddItem(InstanceTypeLight, "Light sensor");
				discriptor.DataItemEditor = types;
				list.AddItem(discriptor);

				list.AddItem(new DataItemDiscriptor("plugPlayType", 120));
				list.AddItem(new DataItemDiscriptor("resolution", "IDS_P_Resolution", 120));
				list.AddItem(new DataItemDiscriptor("signalMode", "IDS_P_SignalMode", 120));
				list.AddItem(new DataItemDiscriptor("inputValue", 120));
				list.AddItem(new DataItemDiscriptor("lastSendEvent", 120));
				dataItemList = list;
			}
		}

		public ControlInstance(ControlDevice controlDevice, byte channel)
			: base()
		{
			Init();
			xmlName = "ControlInstance";
			name = "Instance";
			this.port = AddByte("port");
			this.shortAddress = AddByte("shortAddress");
			this.channel = AddByte("channel");
			this.deviceType = AddByte("deviceType");
			this.plugPlayType = AddByte("plugPlayType");
			this.resolution = AddByte("resolution");
			this.signalMode = new ValidBool(dataItemList.GetDataItemByName("signalMode"), this);
			dataItems.Add(this.signalMode);
			this.inputValue = new ValidUInt16(dataItemList.GetDataItemByName("inputValue"), this);
			dataItems.Add(this.inputValue);
			this.lastSendEvent = new ValidUInt16(dataItemList.GetDataItemByName("lastSendEvent"), this);
			dataItems.Add(this.lastSendEvent);

			// Stored as valid, so the channel counts as known even for objects made by the
			// parameterless constructor, which passes 0.
			this.channel.ValidWert = channel;
			SetControlDevice(controlDevice);
		}

		public ControlInstance()
			: this(null, 0)
		{
		}

		private ValidByte AddByte(string parName)
		{
			ValidByte vb = new ValidByte(dataItemList.GetDataItemByName(parName), this);
			dataItems.Add(vb);
			return vb;
		}

		public void SetControlDevice(ControlDevice parControlDevice)
		{
			this.controlDevice = parControlDevice;
			if (parControlDevice != null)
			{
				// Copies the device's current values. A null device leaves port and short address
				// as they were.
				port.ValidWert = parControlDevice.port.Wert;
				shortAddress.ValidWert = parControlDevice.shortAddress.Wert;
			}
		}

		#region properties

		public ValidBool SignalMode
		{
			get { return signalMode; }
		}

		/// <summary>
		/// The title of the device the instance belongs to.
		/// </summary>
		public DeviceTitel DeviceTitel
		{
			get { return controlDevice != null ? controlDevice.DeviceTitel : null; }
		}

		public override string ToString()
		{
			return DaliHelper.PortToString(port.Wert) + shortAddress.Wert.ToString("D2") + " - " + channel.Wert.ToString();
		}

		#endregion

		/// <summary>
		/// Keeps the 301/303 part in line with the instance type.
		/// </summary>
		public void UpdateDeviceTypeInstance()
		{
			Element wanted = null;
			if (deviceType.Valid)
			{
				// An existing child of the right class is kept, so its timer values are not lost
				// when the type is set again.
				if (deviceType.Wert == InstanceTypePushButton)
					wanted = deviceTypeInstance as ControlInstance301 ?? (Element)new ControlInstance301();
				else if (deviceType.Wert == InstanceTypeOccupancy)
					wanted = deviceTypeInstance as ControlInstance303 ?? (Element)new ControlInstance303();
			}
			// Nothing changes when the type still needs the same child, or still needs none.
			if (wanted == deviceTypeInstance)
				return;
			// For example, a type change from 1 to 3 removes the 301 child and adds a new 303. A
			// type of 4, or no valid type, only removes the child.
			if (deviceTypeInstance != null)
				Remove(deviceTypeInstance);
			deviceTypeInstance = wanted;
			if (wanted != null)
				Add(wanted);
		}

		/// <summary>
		/// Input value from QUERY INPUT VALUE (most significant byte) and the latch query (next
		/// byte). Up to 8 bits resolution the first byte is the value.
		/// </summary>
		public void SetInputValueReply(TypeReply replyHigh, byte valueHigh, TypeReply replyLow, byte valueLow, ErrorContainer errorContainer)
		{
			if (replyHigh != TypeReply.Value)
			{
				// Without a value, the reply kind is stored with value 0, and an error is added if
				// a container is given.
				inputValue.ClearSetReplay(replyHigh, 0);
				if (errorContainer != null)
					errorContainer.AddError("Missing DALI replay for input value", this);
				return;
			}
			ushort value;
			// Resolution 8 with high byte 0x80 gives 0x0080. Resolution 10 with 0x12 and a latch
			// of 0x34 gives 0x1234; without a latch reply it gives 0x1200.
			if (resolution.Valid && resolution.Wert <= 8)
				value = valueHigh;
			else if (replyLow == TypeReply.Value)
				value = (ushort)((valueHigh << 8) | valueLow);
			else
				value = (ushort)(valueHigh << 8);
			inputValue.ClearSetReplay(TypeReply.Value, value);
		}

		#region data items

		public override StringObject GetDataItemStringObject(DataItemDiscriptor discriptor)
		{
			if (discriptor == null)
				return null;
			switch (discriptor.Name)
			{
				case "port":
					if (port.Valid)
						return new StringObject(DaliHelper.PortToString(port.Wert));
					return null;
				// Shows the title of the owning device when the device has one and it is valid.
				case "titel":
					DeviceTitel tit = DeviceTitel;
					if (tit != null && tit.titel.Valid)
						return new StringObject(tit.titel.Text);
					break;
				case "version":
				// These items belong to the device, so the request is passed on to it; without a
				// device they show nothing.
				case "quiescentMode":
					if (controlDevice != null)
						return controlDevice.GetDataItemStringObject(discriptor);
					return null;
			}
			return base.GetDataItemStringObject(discriptor);
		}

		#endregion

		#region scan

		public bool ScanStep(ScanManager_Base scanManager, string parName)
		{
			if (controlDevice == null)
				return false;
			// Returns false when there is no device, so the scan manager gets no commands for this
			// instance.
			return controlDevice.AddScanCommands(this, parName, scanManager.daliSequence);
		}

		public bool SetScanStepResult(ScanManager_Base scanManager, string parName, DaliSequence sequence)
		{
			if (controlDevice != null)
			{
				// The replies are read from the start of the sequence.
				int index = 0;
				controlDevice.SetScanResult(this, parName, sequence, ref index, scanManager.errorContainer);
			}
			// Reports success even when there is no device and nothing was parsed.
			return true;
		}

		#endregion

		/// <summary>
		/// After loading, the instance finds its device by port and short address.
		/// </summary>
		public override void ReadAttributeXml(XmlReader reader)
		{
			base.ReadAttributeXml(reader);
			// The type is known once the attributes are read, so the matching child exists and
			// GetContainerElement can return it when a child element with that xml name comes up.
			UpdateDeviceTypeInstance();
		}

		public override void ReadXml(XmlReader reader)
		{
			base.ReadXml(reader);
			if (controlDevice == null)
			{
				// Only a valid port and short address lead to a lookup. Otherwise controlDevice
				// stays null, and scanning this instance does nothing.
				ControlInstanceContainer c = UserGetElementByXmlName("ControlInstanceContainer") as ControlInstanceContainer;
				if (c != null && c.controlDeviceContainer != null && port.Valid && shortAddress.Valid)
					controlDevice = c.controlDeviceContainer.GetMakeControlDevice(port.Wert, shortAddress.Wert);
			}
		}

		public override Element GetContainerElement(string parXmlName, bool autoTitel, bool makeGuid)
		{
			// Hands back the existing 301/303 child instead of letting the base create a new
			// element with that name.
			if (deviceTypeInstance != null && deviceTypeInstance.xmlName == parXmlName)
				return deviceTypeInstance;
			return base.GetContainerElement(parXmlName, autoTitel, makeGuid);
		}
	}
}
