using Common;

namespace DaliControlGear
{
	/// <summary>
	/// The planned Part 102 configuration of one gear position (port, short address) in a project,
	/// with the device types the gear there is meant to have.
	/// </summary>
	public class ControlGearConfig102 : ElementDataItems
	{
		public ValidByte port;
		public ValidByte shortAddress;
		public ValidByte deviceType;

		public ControlGearConfig102(byte port, byte shortAddress)
			: base()
		{
			xmlName = "ControlGearConfig102";
			name = "ControlGearConfig102";
			this.port = Add("port", "IDS_Port");
			this.shortAddress = Add("shortAddress", "IDS_P_ShortAddress");
			this.deviceType = Add("deviceType", "IDS_DeviceType");
			this.port.ValidWert = port;
			this.shortAddress.ValidWert = shortAddress;
		}

		private ValidByte Add(string parName, string textId)
		{
			ValidByte vb = new ValidByte(new DataItemDiscriptor(parName, textId, 75), this);
			dataItems.Add(vb);
			return vb;
		}

		/// <summary>
		/// True when the configuration is for a gear of this device type.
		/// </summary>
		public bool ExistDeviceTypeConfig(byte parDeviceType)
		{
			return deviceType.Valid && deviceType.Wert == parDeviceType;
		}

		public override string ToString()
		{
			string position = ((char)('A' + port.Wert)).ToString() + "-" + shortAddress.Wert.ToString();
			if (titel != null && titel.Valid && !string.IsNullOrEmpty(titel.Text))
				return titel.Text + " (" + position + ")";
			return "Config " + position;
		}
	}
}
