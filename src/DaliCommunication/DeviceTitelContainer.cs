using Common;

namespace DaliCommunication
{
	/// <summary>
	/// The DeviceTitels of a unit. The device containers report the devices they found, which
	/// marks the titles at those positions as existing.
	/// </summary>
	public class DeviceTitelContainer : Element
	{
		public DaliUnit_BaseExtended daliUnit;

		public DeviceTitelContainer()
		{
			xmlName = "DeviceTitelContainer";
			name = "DeviceTitelContainer";
		}

		public DeviceTitel GetDeviceTitel(TypeDeviceTitelClass parClass, byte parPort, byte parShortAddress)
		{
			for (int i = 0; i < Count; i++)
			{
				DeviceTitel deviceTitel = GetElement(i) as DeviceTitel;
				if (deviceTitel != null && deviceTitel.IsPosition(parClass, parPort, parShortAddress))
					return deviceTitel;
			}
			return null;
		}

		/// <summary>
		/// Gives an unnamed title a name from its position (e.g. "Device A-5"); false when it has a
		/// name already.
		/// </summary>
		public bool GenerateAutoTitel(DeviceTitel deviceTitel)
		{
			if (deviceTitel == null || deviceTitel.titel.Valid)
				return false;
			deviceTitel.titel.ValidText = "Device " + deviceTitel.PositionText;
			return true;
		}

		/// <summary>
		/// Links the input devices of the unit.
		/// </summary>
		public void InitInputDevice(DaliUnit_BaseExtended parDaliUnit)
		{
			daliUnit = parDaliUnit;
		}

		/// <summary>
		/// Marks the title linked to the device as existing.
		/// </summary>
		private void UpdateDevice(Element device)
		{
			if (device == null)
				return;
			for (int i = 0; i < Count; i++)
			{
				DeviceTitel deviceTitel = GetElement(i) as DeviceTitel;
				if (deviceTitel != null && deviceTitel.UserGetElementByXmlName(device.XmlName) == device)
					deviceTitel.existing.ValidWert = true;
			}
			SendChangeMessage("titel");
		}

		/// <summary>
		/// Finds or makes the title of a coupler by its GTIN and serial number and links it to the
		/// device (device.Add), so the title follows the device whatever address it gets.
		/// </summary>
		private void UpdateCoupler(Element device, TypeDeviceTitelClass parClass)
		{
			if (device == null)
				return;
			string gtin = device.GetDataItemString("gtin");
			string serial = device.GetDataItemString("serialNumber");
			DeviceTitel deviceTitel = null;
			for (int i = 0; i < device.Count && deviceTitel == null; i++)
				deviceTitel = device.GetElement(i) as DeviceTitel;
			if (deviceTitel == null && !string.IsNullOrEmpty(gtin) && !string.IsNullOrEmpty(serial))
			{
				for (int i = 0; i < Count; i++)
				{
					DeviceTitel candidate = GetElement(i) as DeviceTitel;
					if (candidate != null && candidate.deviceTitelClass == parClass && candidate.xGtin.Valid
						&& candidate.xGtin.Text == gtin && candidate.serialNumber.Valid && candidate.serialNumber.Text == serial)
					{
						deviceTitel = candidate;
						break;
					}
				}
			}
			if (deviceTitel == null)
			{
				deviceTitel = new DeviceTitel();
				deviceTitel.deviceTitelClass = parClass;
				Add(deviceTitel);
			}
			if (!string.IsNullOrEmpty(gtin))
				deviceTitel.xGtin.ValidText = gtin;
			if (!string.IsNullOrEmpty(serial))
				deviceTitel.serialNumber.ValidText = serial;
			if (deviceTitel.UserGetElementByXmlName(device.XmlName) != device)
				device.Add(deviceTitel);
			deviceTitel.existing.ValidWert = true;
			SendChangeMessage("titel");
		}

		public void UpdateControlGear(Element controlGear)
		{
			UpdateDevice(controlGear);
		}

		public void UpdateInputDevice(Element inputDevice)
		{
			UpdateCoupler(inputDevice, TypeDeviceTitelClass.InputCoupler);
		}

		public void UpdateInputDeviceChannel(Element inputChannel)
		{
			UpdateDevice(inputChannel);
		}

		public void UpdateControlDevice(Element controlDevice)
		{
			UpdateCoupler(controlDevice, TypeDeviceTitelClass.ControlCoupler);
		}

		public override void WriteXml(XmlWriter writer)
		{
			writer.Xml.WriteStartElement(xmlName);
			for (int i = 0; i < Count; i++)
			{
				DeviceTitel deviceTitel = GetElement(i) as DeviceTitel;
				if (deviceTitel != null)
					deviceTitel.WriteXml(writer);
			}
			writer.Xml.WriteEndElement();
		}
	}
}
