using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// A message to the whole program (e.g. "actualDaliUnit", "selectControlGear"): its type,
    /// who sent it and up to four data objects. Receivers get it as the sender of
    /// BroadcastMessageCenter.ReceiveEventHandler and run their handler on their own UI thread
    /// with InvokeHelper.
    /// </summary>
    public class BroadcastMessage
    {
        private readonly object sender;
        private readonly string type;
        private readonly object data1;
        private readonly object data2;
        private readonly object data3;
        private readonly object data4;

        public BroadcastMessage(object sender, string type, object data1, object data2, object data3, object data4)
        {
            this.sender = sender;
            this.type = type;
            this.data1 = data1;
            this.data2 = data2;
            this.data3 = data3;
            this.data4 = data4;
        }

        public object Sender
        {
            get { return this.sender; }
        }

        public string Type
        {
            get { return this.type; }
        }

        public object Data1
        {
            get { return this.data1; }
        }

        public object Data2
        {
            get { return this.data2; }
        }

        public object Data3
        {
            get { return this.data3; }
        }

        public object Data4
        {
            get { return this.data4; }
        }

        /// <summary>
        /// Runs handler for this message on the thread of control: directly when already there
        /// (or the control has no window yet), else queued to the control's thread. Nothing runs
        /// for a disposed control.
        /// </summary>
        public void InvokeHelper(Control control, BroadcastMessageInvokeHandler handler, EventArgs e)
        {
            if (handler == null)
            {
                return;
            }
            if (control == null)
            {
                handler(this, e);
                return;
            }
            if (control.IsDisposed || control.Disposing)
            {
                return;
            }
            if (control.InvokeRequired)
            {
                try
                {
                    control.BeginInvoke(handler, new object[] { this, e });
                }
                catch (InvalidOperationException)
                {
                    // The window was closed meanwhile.
                }
            }
            else
            {
                handler(this, e);
            }
        }

        public override string ToString()
        {
            return this.type;
        }
    }
}
