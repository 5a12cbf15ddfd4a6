/*
 * Declares a void delegate that passes a single error message as a string.
 */
using System.Windows.Forms;

using DaliCommunication;

namespace DaliCommunication.Adapter.Lan
{
    public delegate void UdpErrorEventHandler(string error);
}
