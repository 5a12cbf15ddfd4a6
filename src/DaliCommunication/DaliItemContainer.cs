using System.Collections.Generic;

namespace DaliCommunication
{
	/// <summary>
	/// The latest DaliItems of a unit (at most MaxCount, oldest dropped first).
	/// </summary>
	public class DaliItemContainer
	{
		public const int MaxCount = 10000;
		private List<DaliItem> items = new List<DaliItem>();
		private object locker = new object();

		public void AddDaliItem(DaliItem daliItem)
		{
			lock (locker)
			{
				items.Add(daliItem);
				if (items.Count > MaxCount)
					items.RemoveRange(0, items.Count - MaxCount);
			}
		}

		public int Count
		{
			get { lock (locker) { return items.Count; } }
		}

		public DaliItem[] ToArray()
		{
			lock (locker) { return items.ToArray(); }
		}

		public void Clear()
		{
			lock (locker) { items.Clear(); }
		}
	}
}
