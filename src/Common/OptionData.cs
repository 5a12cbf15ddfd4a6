namespace Common
{
	/// <summary>
	/// The options of the program. Each option is a Valid* value of this element, so a change
	/// sends a ChangeMessage (name = option name) to the listeners of the element.
	/// </summary>
	public class OptionData : ElementDataItems
	{
		/// <summary>Addresses are shown counted from 1 instead of 0.</summary>
		public ValidBool startWithOne;
		/// <summary>Commands (queries, arc power) may be sent.</summary>
		public ValidBool sendCommandsAllowed;
		/// <summary>Configuration commands (values written into the gears) may be sent.</summary>
		public ValidBool sendConfigurationCommandsAllowed;
		/// <summary>The input mode levels are shown in (ByteControl.ByteShowLevel).</summary>
		public ValidByte byteControlLevelShow;
		/// <summary>The access rights reached, kept in the settings file.</summary>
		public ValidUInt32 userAccessRight;
		public ValidBool calculateWith60Hz;
		/// <summary>A memory bank configuration is transmitted to further gears as well.</summary>
		public ValidBool memoryBankConfigClone;
		/// <summary>The light of the gears not selected while searching (0, 1, 2).</summary>
		public ValidByte backgroundLight;
		public ValidBool blinkBackground;
		public ValidBool showOnlyEditDevies;
		public ValidBool generateAutoTitel;
		/// <summary>Communication problems of the gears are reset automatically.</summary>
		public ValidBool autoResetReplayAnalyse;
		public ValidBool changeShortAddressAllowed;
		public ValidBool changeRandomwAddressAllowed;
		public ValidBool scanConfigurationProperties;
		public ValidBool scanLightScenes;

		/// <summary>
		/// The options WriteXml writes; null writes all.
		/// </summary>
		private StringContainer xmlItemList;

		public OptionData()
		{
			xmlName = "OptionData";
			name = "Options";

			startWithOne = AddBool("startWithOne", false);
			sendCommandsAllowed = AddBool("sendCommandsAllowed", true);
			sendConfigurationCommandsAllowed = AddBool("sendConfigurationCommandsAllowed", true);
			byteControlLevelShow = new ValidByte(new DataItemDiscriptor("byteControlLevelShow"), this);
			byteControlLevelShow.ValidWert = Common.Controls.ByteControl.ByteShowLevel.dec;
			dataItems.Add(byteControlLevelShow);
			userAccessRight = new ValidUInt32(new DataItemDiscriptor("userAccessRight"), this);
			userAccessRight.ValidWert = (uint)AccessRight.None;
			dataItems.Add(userAccessRight);
			calculateWith60Hz = AddBool("calculateWith60Hz", false);
			memoryBankConfigClone = AddBool("memoryBankConfigClone", false);
			backgroundLight = new ValidByte(new DataItemDiscriptor("backgroundLight"), this);
			backgroundLight.ValidWert = 0;
			dataItems.Add(backgroundLight);
			blinkBackground = AddBool("blinkBackground", false);
			showOnlyEditDevies = AddBool("showOnlyEditDevies", false);
			generateAutoTitel = AddBool("generateAutoTitel", true);
			autoResetReplayAnalyse = AddBool("autoResetReplayAnalyse", true);
			changeShortAddressAllowed = AddBool("changeShortAddressAllowed", true);
			changeRandomwAddressAllowed = AddBool("changeRandomwAddressAllowed", true);
			scanConfigurationProperties = AddBool("scanConfigurationProperties", true);
			scanLightScenes = AddBool("scanLightScenes", true);
		}

		private ValidBool AddBool(string parName, bool value)
		{
			ValidBool item = new ValidBool(new DataItemDiscriptor(parName), this);
			item.ValidWert = value;
			dataItems.Add(item);
			return item;
		}

		/// <summary>
		/// The value of a yes/no option; false for a name that is no such option.
		/// </summary>
		public bool GetOptionBool(string parName)
		{
			ValidBool item = GetDataItem(parName) as ValidBool;
			return item != null && item.Wert;
		}

		/// <summary>
		/// The value of a byte option; 0 for a name that is no such option.
		/// </summary>
		public byte GetOptionByte(string parName)
		{
			ValidByte item = GetDataItem(parName) as ValidByte;
			return item == null ? (byte)0 : item.Wert;
		}

		/// <summary>
		/// Limits WriteXml to the named options (null: all).
		/// </summary>
		public void SetXmlItemList(StringContainer itemList)
		{
			xmlItemList = itemList;
		}

		/// <summary>
		/// Title, guid and the options of SetXmlItemList (all without a list).
		/// </summary>
		public override void WriteAttributeXml(XmlWriter writer)
		{
			if (titel != null)
			{
				titel.WriteXml(writer);
			}
			if (guid != null)
			{
				guid.WriteXml(writer);
			}
			foreach (ValidBase item in dataItems)
			{
				if (xmlItemList == null || xmlItemList.Exist(item.Name))
				{
					item.WriteXml(writer);
				}
			}
		}

		/// <summary>
		/// Reads the options from the settings file item parItemRead: the reader moves on until
		/// the OptionData element, reads it and stops at the end of the item.
		/// </summary>
		public void ReadXml(XmlReader reader, XmlFileItemRead parItemRead)
		{
			if (reader == null || parItemRead == null)
			{
				return;
			}
			while (reader.Xml.Read())
			{
				if (reader.Xml.NodeType == System.Xml.XmlNodeType.Element && reader.Xml.Name == xmlName)
				{
					ReadXml(reader);
				}
				if (reader.isItemEnd())
				{
					break;
				}
			}
		}
	}
}
