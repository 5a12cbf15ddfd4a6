namespace DaliCommunication
{
	/// <summary>
	/// A DaliEvent waiting in DaliPort's event queue with the handler its reply goes to.
	/// </summary>
	public class DaliEventBufferItem
	{
		public DaliEvent daliEvent;
		public ReceiveDaliEventHandler dlgAnswer;
		public object dlgData;

		public DaliEventBufferItem(DaliEvent daliEvent, ReceiveDaliEventHandler dlgAnswer, object dlgData)
		{
			this.daliEvent = daliEvent;
			this.dlgAnswer = dlgAnswer;
			this.dlgData = dlgData;
		}
	}
}
