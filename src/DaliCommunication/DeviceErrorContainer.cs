using Common;

namespace DaliCommunication
{
	/// <summary>
	/// The DeviceErrorItems of one search or upload of a unit (errorContainerType "Search" or
	/// "Upload").
	/// </summary>
	public class DeviceErrorContainer : Element
	{
		public string errorContainerType = string.Empty;

		public DeviceErrorContainer()
		{
			xmlName = "DeviceErrorContainer";
			name = "DeviceErrorContainer";
		}

		/// <summary>
		/// The unit the container belongs to.
		/// </summary>
		public DaliUnit_BaseExtended PropDaliUnit
		{
			get
			{
				for (int i = 0; i < UserCount; i++)
				{
					DaliUnit_BaseExtended daliUnit = UserGetElement(i) as DaliUnit_BaseExtended;
					if (daliUnit != null)
						return daliUnit;
				}
				return null;
			}
		}

		public override void WriteXml(XmlWriter writer)
		{
			writer.Xml.WriteStartElement(xmlName);
			writer.Xml.WriteAttributeString("type", errorContainerType);
			if (guid != null && guid.Valid)
				writer.Xml.WriteAttributeString("guid", guid.Text);
			for (int i = 0; i < Count; i++)
			{
				Element item = GetElement(i);
				if (item != null)
					item.WriteXml(writer);
			}
			writer.Xml.WriteEndElement();
		}
	}
}
