using System;

namespace Common
{
    /// <summary>
    /// Handler that BroadcastMessage.InvokeHelper runs on the thread of a control.
    /// </summary>
    public delegate void BroadcastMessageInvokeHandler(BroadcastMessage message, EventArgs e);
}
