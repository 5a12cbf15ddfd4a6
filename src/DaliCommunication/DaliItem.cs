using System;
using System.Globalization;
using System.Text;

namespace DaliCommunication
{
	/// <summary>
	/// One entry of the bus monitor: a frame (forward or backward) or a bus state change of a port,
	/// with its time and, for forward frames, the command it carries.
	/// </summary>
	public class DaliItem
	{
		public DaliEvent daliEvent;
		public DateTime dateTime;
		public bool iecInputDeviceMode;
		/// <summary>
		/// Command of a forward frame, null for anything else or an unknown command.
		/// </summary>
		public DaliItemDescriptionItem description;
		/// <summary>
		/// First byte of a forward frame, -1 when the item is no forward frame.
		/// </summary>
		public int addressByte = -1;

		public DaliItem()
		{
			daliEvent = new DaliEvent();
			dateTime = DateTime.Now;
		}

		public DaliItem(DaliEvent daliEvent, DateTime dateTime, bool iecInputDeviceMode)
		{
			this.daliEvent = daliEvent;
			this.dateTime = dateTime;
			this.iecInputDeviceMode = iecInputDeviceMode;
			Decode();
		}

		public byte Port
		{
			get { return daliEvent.FlagPort; }
		}

		public bool IsForwardFrame
		{
			get { return daliEvent.IsForwardFrame; }
		}

		private void Decode()
		{
			addressByte = -1;
			description = null;
			if (daliEvent != null && daliEvent.IsForwardFrame)
			{
				addressByte = daliEvent.b0;
				description = DaliItemDescriptionCenter.Decode(daliEvent, iecInputDeviceMode);
			}
		}

		/// <summary>
		/// Address part of a forward frame as text ("A5", "G3", "BC", "Special").
		/// </summary>
		public string AddressText
		{
			get
			{
				if (addressByte < 0)
					return string.Empty;
				byte b0 = (byte)addressByte;
				if (daliEvent.type == TypeDaliEventType.TwoByte)
				{
					if (b0 >= 0xA0 && b0 <= 0xCB)
						return "Special";
					if (b0 >= 0xFC)
						return "BC";
					if ((b0 & 0x80) == 0)
						return "A" + (b0 >> 1).ToString();
					if ((b0 & 0xE0) == 0x80)
						return "G" + ((b0 >> 1) & 0x0F).ToString();
				}
				else
				{
					if (b0 >= 0xC1 && b0 <= 0xDF)
						return "Special";
					if (b0 >= 0xFC)
						return "BC";
					if ((b0 & 0x80) == 0)
						return "A" + (b0 >> 1).ToString();
					if ((b0 & 0xC0) == 0x80)
						return "G" + ((b0 >> 1) & 0x1F).ToString();
				}
				return "?";
			}
		}

		/// <summary>
		/// Readable text of the item's content (without time and port).
		/// </summary>
		public string Text
		{
			get
			{
				switch (daliEvent.type)
				{
					case TypeDaliEventType.TwoByte:
					case TypeDaliEventType.ThreeByte:
					case TypeDaliEventType.Flexi:
					case TypeDaliEventType.Syrovio:
						{
							StringBuilder sb = new StringBuilder();
							sb.Append(daliEvent.ToString());
							sb.Append("  ");
							sb.Append(AddressText);
							if (description != null)
							{
								sb.Append("  ");
								sb.Append(description.Text);
								if (description.HasArgument)
									sb.Append(" " + daliEvent.b1.ToString());
							}
							return sb.ToString();
						}
					case TypeDaliEventType.ValueReceived:
					case TypeDaliEventType.Answer:
						return "Answer " + daliEvent.b0.ToString() + " (0x" + daliEvent.b0.ToString("X2") + ")";
					case TypeDaliEventType.Timeout:
						return "No answer";
					case TypeDaliEventType.Invalid:
						return "Invalid answer (collision)";
					default:
						return daliEvent.type.ToString();
				}
			}
		}

		public string Direction
		{
			get
			{
				if (daliEvent.IsForwardFrame)
					return ">";
				if (daliEvent.IsBackwardFrame)
					return "<";
				return "*";
			}
		}

		public override string ToString()
		{
			return dateTime.ToString("HH:mm:ss.fff", CultureInfo.InvariantCulture) + "  P" + daliEvent.FlagPort.ToString() + " " + Direction + "  " + Text;
		}

		/// <summary>
		/// Writes the item as element DaliItem (Const.XML_DaliItem).
		/// </summary>
		public void WriteXml(Common.XmlWriter writer)
		{
			writer.Xml.WriteStartElement(Common.Const.XML_DaliItem);
			writer.Xml.WriteAttributeString("time", dateTime.Ticks.ToString(CultureInfo.InvariantCulture));
			writer.Xml.WriteAttributeString("event", daliEvent.Serialise());
			writer.Xml.WriteAttributeString("iec", iecInputDeviceMode ? "1" : "0");
			writer.Xml.WriteEndElement();
		}

		/// <summary>
		/// Reads the attributes of a DaliItem element the reader stands on.
		/// </summary>
		public void ReadXml(Common.XmlReader reader)
		{
			string time = reader.Xml.GetAttribute("time");
			string eventText = reader.Xml.GetAttribute("event");
			string iec = reader.Xml.GetAttribute("iec");
			long ticks;
			if (time != null && long.TryParse(time, NumberStyles.Integer, CultureInfo.InvariantCulture, out ticks))
				dateTime = new DateTime(ticks);
			DaliEvent parsed = DaliEvent.ParseSerialise(eventText);
			if (parsed != null)
				daliEvent = parsed;
			iecInputDeviceMode = iec == "1";
			Decode();
		}
	}
}
