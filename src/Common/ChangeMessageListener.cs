namespace Common
{
    /// <summary>
    /// The change event of one element. Handlers added to OnChangeMessage are called in the
    /// thread that changed the element; controls use a MessageListenerHelper to get the messages
    /// on their own thread.
    /// </summary>
    public class ChangeMessageListener
    {
        public event ChangeMessageEventHandler OnChangeMessage;

        public bool HasListener
        {
            get { return this.OnChangeMessage != null; }
        }

        public void Send(ChangeMessage message)
        {
            ChangeMessageEventHandler handler = this.OnChangeMessage;
            if (handler != null)
            {
                handler(message);
            }
        }
    }
}
