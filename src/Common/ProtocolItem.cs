/*
 * Holds one log entry whose fields are fixed at construction, with a null message or display
 * stored as an empty string. The first item built fills a static column list (time, category,
 * message, display) that every later item shares. The grid reads the columns through
 * GetDataItemDiscriptorByName, FillDataItemDiscriptorList and GetDataItemStringObject, and
 * WriteAttributeXml writes the same four values; logging is kept on the item but has no column and
 * is not written.
 */
using System;
using System.Globalization;
using Common.Interfaces.LogbookTypes;

namespace Common
{
	/// <summary>
	/// One entry of a ProtocolContainer: time, category, the message and the additional text.
	/// </summary>
	public class ProtocolItem : Element
	{
		private static DataItemDiscriptorList dataItemList;

		public readonly DateTime time;
		public readonly RaiseCategory category;
		public readonly Logging logging;
		public readonly string message;
		public readonly string display;

		public ProtocolItem(DateTime time, RaiseCategory category, Logging logging, string message, string display)
		{
			xmlName = Const.XML_ProtocolItem;
			name = Const.Name_ProtocolItem;
			this.time = time;
			this.category = category;
			this.logging = logging;
			this.message = message ?? string.Empty;
			this.display = display ?? string.Empty;
			// Only the first constructor call builds the list; every later item reuses it, so the
			// columns and their numbers are the same for all items.
			if (dataItemList == null)
			{
				DataItemDiscriptorList list = new DataItemDiscriptorList();
				list.AddItem(new DataItemDiscriptor("time", 130));
				list.AddItem(new DataItemDiscriptor("category", 70));
				list.AddItem(new DataItemDiscriptor("message", 400));
				list.AddItem(new DataItemDiscriptor("display", 200));
				dataItemList = list;
			}
		}

		/// <summary>
		/// The time as the log file writes it.
		/// </summary>
		public string TimeText
		{
			get { return time.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); }
		}

		public override string ToString()
		{
			// With message "Reset failed" and display "" the text is "Reset failed"; with display
			// "A3" it is "Reset failed A3".
			return display.Length == 0 ? message : message + " " + display;
		}

		public override DataItemDiscriptor GetDataItemDiscriptorByName(string parName)
		{
			// Names of the four own columns are answered from the shared list; any other name
			// falls back to the base element.
			return dataItemList.GetDataItemByName(parName) ?? base.GetDataItemDiscriptorByName(parName);
		}

		public override void FillDataItemDiscriptorList(DataItemDiscriptorList list, bool onlyDefault, int deep, int deepMax)
		{
			// Columns are added only when deep lies in 1..deepMax, so a call with deep 0 adds
			// nothing.
			if (list != null && deep > 0 && deep <= deepMax)
			{
				list.AddList(dataItemList);
			}
		}

		public override StringObject GetDataItemStringObject(DataItemDiscriptor discriptor)
		{
			// A null descriptor gives a null name, matches no case and goes to the base element.
			switch (discriptor == null ? null : discriptor.Name)
			{
				case "time":
					return new StringObject(TimeText);
				case "category":
					return new StringObject(category.ToString());
				case "message":
					return new StringObject(message);
				case "display":
					return new StringObject(display);
			}
			return base.GetDataItemStringObject(discriptor);
		}

		public override void WriteAttributeXml(XmlWriter writer)
		{
			writer.Xml.WriteAttributeString("time", TimeText);
			writer.Xml.WriteAttributeString("category", category.ToString());
			writer.Xml.WriteAttributeString("message", message);
			writer.Xml.WriteAttributeString("display", display);
		}
	}
}
