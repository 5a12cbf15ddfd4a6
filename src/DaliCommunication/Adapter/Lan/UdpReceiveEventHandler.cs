/*
 * Declares a void delegate passing an IP address string and a byte array of data.
 */
using DaliCommunication;

namespace DaliCommunication.Adapter.Lan
{
    public delegate void UdpReceiveEventHandler(string parMyIpAddress, byte[] parData);
}
