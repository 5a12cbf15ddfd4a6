/*
 * Walks a descriptor list one item at a time. Start resets index and ok, Next takes the next name
 * and hands it to StartItem, and the overridden ItemFinished calls Next again, so the end of each
 * item starts the following one. dlgResult fires only once the list is used up, carrying ok, which
 * any failed item has cleared.
 */
using Common;

namespace DaliCommunication
{
	/// <summary>
	/// Reads the data items of a descriptor list from one element, one after the other (see
	/// ScanManager_Base), and reports the end once.
	/// </summary>
	public class ScanManager_List : ScanManager_Base
	{
		public DataItemDiscriptorList dataItemDiscriptorList;
		public Progress progress;
		public byte progressChannel;
		private int index;

		public ScanManager_List(DataItemDiscriptorList list, Element element, DaliPort daliPort, ScanResultEventHandler dlgResult, Progress progress, byte progressChannel)
			: base(element, daliPort, null, dlgResult)
		{
			dataItemDiscriptorList = list;
			this.progress = progress;
			this.progressChannel = progressChannel;
		}

		public ScanManager_List(DataItemDiscriptorList list, Element element, DaliPort daliPort, ErrorContainer errorContainer, ScanResultEventHandler dlgResult)
			: base(element, daliPort, null, dlgResult)
		{
			dataItemDiscriptorList = list;
			this.errorContainer = errorContainer;
		}

		public override bool Start()
		{
			// Starts at -1 so that Next's increment reaches index 0 first. A null or empty list
			// reports the end at once, and Start then returns false.
			index = -1;
			ok = true;
			return Next();
		}

		private bool Next()
		{
			index++;
			if (dataItemDiscriptorList == null || index >= dataItemDiscriptorList.Count)
			{
				if (dlgResult != null)
					dlgResult(ok, tag);
				return false;
			}
			name = ((DataItemDiscriptor)dataItemDiscriptorList.list[index]).Name;
			// StartItem's result is ignored. A failed item still calls ItemFinished, which moves
			// on to the next item.
			StartItem(name);
			return true;
		}

		protected override void ItemFinished()
		{
			Next();
		}
	}
}
