/*
 * Keeps a user's name for a device together with its port, short address, GTIN, serial number and
 * whether it was found, each held in a Valid* wrapper that can be unset. PositionText formats the
 * position, and TitelFull and ToString build on it. IsPosition matches a title by class, port and
 * short address. WriteXml always writes the class, and writes each other attribute only when its
 * value is set.
 */
using Common;

namespace DaliCommunication
{
	/// <summary>
	/// The name the user gives a device, kept by its position (port and short address) so that it
	/// survives a new search. existing tells whether the device was found on the bus.
	/// </summary>
	public class DeviceTitel : Element
	{
		public TypeDeviceTitelClass deviceTitelClass;
		public ValidByte port;
		public ValidByte shortAddress;
		public ValidString xGtin;
		public ValidString serialNumber;
		public ValidBool existing;

		public DeviceTitel()
		{
			xmlName = "DeviceTitel";
			name = "DeviceTitel";
			port = new ValidByte(new DataItemDiscriptor("port"), this);
			shortAddress = new ValidByte(new DataItemDiscriptor("shortAddress"), this);
			xGtin = new ValidString(new DataItemDiscriptor("xGtin"), this);
			serialNumber = new ValidString(new DataItemDiscriptor("serialNumber"), this);
			existing = new ValidBool(new DataItemDiscriptor("existing"), this);
		}

		public DeviceTitel(TypeDeviceTitelClass deviceTitelClass, byte port, byte shortAddress) : this()
		{
			this.deviceTitelClass = deviceTitelClass;
			this.port.ValidWert = port;
			this.shortAddress.ValidWert = shortAddress;
		}

		public ValidBool Existing
		{
			get { return existing; }
		}

		/// <summary>
		/// Name with its position, e.g. "Kitchen (A-5)".
		/// </summary>
		public StringObject TitelFull
		{
			get
			{
				string position = PositionText;
				// titel is inherited. With the name "Kitchen" at port 0 and address 5 this gives
				// "Kitchen (A-5)"; without a name it gives just "A-5".
				if (titel.Valid)
					return new StringObject(titel.Text + " (" + position + ")");
				return new StringObject(position);
			}
		}

		public string PositionText
		{
			get
			{
				// Port 0 gives 'A' and port 2 gives 'C', so short address 5 on port 2 reads "C-5".
				// An unset port shows "?", and an unset short address drops the dash part.
				string text = port.Valid ? ((char)('A' + port.Wert)).ToString() : "?";
				if (shortAddress.Valid)
					text += "-" + shortAddress.Wert.ToString();
				return text;
			}
		}

		public void ChangeTitel(string text)
		{
			// Null or empty text clears the name, so TitelFull falls back to the position alone.
			if (string.IsNullOrEmpty(text))
				titel.Clear();
			else
				titel.ValidText = text;
		}

		public bool IsPosition(TypeDeviceTitelClass parClass, byte parPort, byte parShortAddress)
		{
			// Both port and short address must be set; if either is unset, this never matches.
			return deviceTitelClass == parClass && port.Valid && port.Wert == parPort && shortAddress.Valid && shortAddress.Wert == parShortAddress;
		}

		public override void WriteXml(XmlWriter writer)
		{
			writer.Xml.WriteStartElement(xmlName);
			writer.Xml.WriteAttributeString("class", deviceTitelClass.ToString());
			if (port.Valid) writer.Xml.WriteAttributeString("port", port.Wert.ToString());
			if (shortAddress.Valid) writer.Xml.WriteAttributeString("shortAddress", shortAddress.Wert.ToString());
			if (titel.Valid) writer.Xml.WriteAttributeString("titel", titel.Text);
			if (xGtin.Valid) writer.Xml.WriteAttributeString("xGtin", xGtin.Text);
			if (serialNumber.Valid) writer.Xml.WriteAttributeString("serialNumber", serialNumber.Text);
			writer.Xml.WriteEndElement();
		}

		public override string ToString()
		{
			return TitelFull.Text;
		}
	}
}
