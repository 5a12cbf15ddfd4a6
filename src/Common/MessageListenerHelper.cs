using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Connects a control to the change messages of one element at a time (SingleConnect). The
    /// messages are taken in the thread that changed the element, filtered, queued in
    /// ChangeMessageCenter and handed to the handler on the UI thread by
    /// ChangeMessageCenter.Action(). Messages of a disposed control, or that arrive after the
    /// helper was disconnected from their element, are dropped. With invokeDirect a message is
    /// not queued but handed to the control's thread at once (BeginInvoke).
    /// </summary>
    public class MessageListenerHelper
    {
        private readonly Control control;
        private readonly ChangeMessageEventHandler handler;
        private readonly TypeMessageFilter filter = TypeMessageFilter.Nothing;
        private readonly StringContainer filterList;
        private readonly bool invokeDirect;
        private readonly string name;
        private readonly ChangeMessageEventHandler onChangeMessage;
        private readonly object locker = new object();
        private Element element;

        public MessageListenerHelper(Control control, ChangeMessageEventHandler handler, string name)
        {
            this.control = control;
            this.handler = handler;
            this.name = name;
            this.onChangeMessage = new ChangeMessageEventHandler(this.OnChangeMessage);
        }

        public MessageListenerHelper(Control control, ChangeMessageEventHandler handler)
            : this(control, handler, string.Empty)
        {
        }

        /// <summary>
        /// Without a control: the messages are still handed over by ChangeMessageCenter.Action().
        /// </summary>
        public MessageListenerHelper(ChangeMessageEventHandler handler)
            : this(null, handler, string.Empty)
        {
        }

        public MessageListenerHelper(Control control, ChangeMessageEventHandler handler, bool invokeDirect)
            : this(control, handler, string.Empty)
        {
            this.invokeDirect = invokeDirect;
        }

        public MessageListenerHelper(Control control, ChangeMessageEventHandler handler, TypeMessageFilter filter,
            StringContainer filterList, string name)
            : this(control, handler, name)
        {
            this.filter = filter;
            this.filterList = filterList;
        }

        public string Name
        {
            get { return this.name; }
        }

        /// <summary>
        /// The element listened to, or null.
        /// </summary>
        public Element Element
        {
            get { return this.element; }
        }

        /// <summary>
        /// Listens to element (and to no other). Null only disconnects.
        /// </summary>
        public void SingleConnect(Element parElement)
        {
            lock (this.locker)
            {
                if (this.element == parElement)
                {
                    return;
                }
                if (this.element != null)
                {
                    this.element.changeMessageListener.OnChangeMessage -= this.onChangeMessage;
                }
                this.element = parElement;
                if (this.element != null)
                {
                    this.element.changeMessageListener.OnChangeMessage += this.onChangeMessage;
                }
            }
        }

        public void Disconnect()
        {
            lock (this.locker)
            {
                if (this.element != null)
                {
                    this.element.changeMessageListener.OnChangeMessage -= this.onChangeMessage;
                    this.element = null;
                }
            }
            ChangeMessageCenter.Remove(this);
        }

        private void OnChangeMessage(ChangeMessage message)
        {
            if (message == null)
            {
                return;
            }
            if (!Element.PassFilter(message, this.filter, this.filterList))
            {
                return;
            }
            Element connected = this.element;
            if (this.invokeDirect && this.control != null && this.control.IsHandleCreated)
            {
                try
                {
                    this.control.BeginInvoke(new System.Action<ChangeMessage, Element>(this.Deliver), message, connected);
                    return;
                }
                catch (System.InvalidOperationException)
                {
                    // The window is being closed: the message is dropped.
                    return;
                }
            }
            ChangeMessageCenter.Add(this, message, connected);
        }

        /// <summary>
        /// Called by ChangeMessageCenter.Action() on the UI thread; connectedElement is the
        /// element the helper listened to when the message came.
        /// </summary>
        internal void Deliver(ChangeMessage message, Element connectedElement)
        {
            if (this.handler == null || this.element == null || this.element != connectedElement)
            {
                return;
            }
            if (this.control != null && this.control.IsDisposed)
            {
                this.Disconnect();
                return;
            }
            this.handler(message);
        }
    }
}
