using Common;
using DaliCommunication;

namespace DaliControlGear
{
	/// <summary>
	/// One DALI group (0..15) on one port; its children are the gear that reported membership. A
	/// value range of a group is the range over its members.
	/// </summary>
	public class ControlGearGroup : ElementDataItems
	{
		public ControlGearGroupContainer controlGearGroupContainer;
		public ValidByte port;
		public ValidByte group;

		private static DataItemDiscriptorList dataItemList;

		public ControlGearGroup(ControlGearGroupContainer controlGearGroupContainer, byte port, byte group)
			: base()
		{
			if (dataItemList == null)
			{
				DataItemDiscriptorList list = new DataItemDiscriptorList();
				list.AddItem(new DataItemDiscriptor("port", "IDS_Port", TypeSortBy.Text, 75));
				list.AddItem(new DataItemDiscriptor("group", "IDS_Group", 75));
				dataItemList = list;
			}
			this.controlGearGroupContainer = controlGearGroupContainer;
			xmlName = "ControlGearGroup";
			name = "ControlGearGroup";
			this.port = new ValidByte(dataItemList.GetDataItemByName("port"), this);
			this.group = new ValidByte(dataItemList.GetDataItemByName("group"), this);
			dataItems.Add(this.port);
			dataItems.Add(this.group);
			this.port.ValidWert = port;
			this.group.ValidWert = group;
			this.titel.ValidText = ToString();
		}

		/// <summary>
		/// Address byte of commands to the group: 100GGGG1.
		/// </summary>
		public byte HighByteEins
		{
			get { return (byte)(0x81 | (group.Wert << 1)); }
		}

		public byte HighByte
		{
			get { return (byte)(0x80 | (group.Wert << 1)); }
		}

		public DaliPort DaliPort
		{
			get
			{
				if (controlGearGroupContainer == null || controlGearGroupContainer.daliPortContainer == null)
					return null;
				return controlGearGroupContainer.daliPortContainer.GetElement(port.Wert) as DaliPort;
			}
		}

		/// <summary>
		/// The member gear (foreach over the group).
		/// </summary>
		public System.Collections.Generic.IEnumerator<ControlGear> GetEnumerator()
		{
			foreach (Element element in GetChildren())
			{
				ControlGear gear = element as ControlGear;
				if (gear != null)
					yield return gear;
			}
		}

		public override string ToString()
		{
			if (titel != null && titel.Valid && !string.IsNullOrEmpty(titel.Text))
				return titel.Text;
			return "Group " + ((char)('A' + port.Wert)).ToString() + "-" + group.Wert.ToString();
		}

		/// <summary>
		/// The group values are those of its members.
		/// </summary>
		public override void CaptureValueRange(string parName, ref ValueRange range)
		{
			if (parName == "port" || parName == "group" || parName == "titel")
			{
				base.CaptureValueRange(parName, ref range);
				return;
			}
			foreach (Element child in GetChildren())
				child.CaptureValueRange(parName, ref range);
		}

		/// <summary>
		/// The members are held elsewhere (the gear container): only the group is written.
		/// </summary>
		public override void WriteXml(XmlWriter writer)
		{
			writer.Xml.WriteStartElement(xmlName);
			WriteAttributeXml(writer);
			writer.Xml.WriteEndElement();
		}
	}
}
