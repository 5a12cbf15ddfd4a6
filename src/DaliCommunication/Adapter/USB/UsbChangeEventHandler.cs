/*
 * Lists kinds of USB change, with None first as the zero default, and declares a delegate that
 * reports one of them.
 */
using System.Windows.Forms;

namespace DaliCommunication.Adapter.USB
{
    public enum TypUsbChangeEvent
    {
        None,
        Open,
        Remove,
        Insert,
        Close
    }

    public delegate void UsbChangeEventHandler(TypUsbChangeEvent usbChangeEvent);
}
