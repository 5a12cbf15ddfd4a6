namespace Common
{
	/// <summary>
	/// The logged entries (ProtocolItem) shown by Panel_Protocol; it keeps the latest
	/// MaxCount entries.
	/// </summary>
	public class ProtocolContainer : Element
	{
		public const int MaxCount = 1000;

		public ProtocolContainer()
		{
			xmlName = Const.XML_ProtocolContainer;
			name = Const.Name_ProtocolContainer;
			isOnlyContainer = true;
		}

		public void Add(ProtocolItem item)
		{
			base.Add(item);
			while (Count > MaxCount)
			{
				Remove(GetElement(0));
			}
		}
	}
}
