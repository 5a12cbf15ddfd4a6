/*
 * Pairs a report ID byte with a data array, and declares a delegate receiving raw bytes.
 */
namespace DaliCommunication.Adapter.USB
{
    public struct TypReceiveFormat
    {
        public byte ReportID;
        public byte[] data;
    }
    public delegate void ReceiveReportEventHandler(byte[] data);
}
