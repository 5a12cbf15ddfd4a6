/*
 * Declares a void event delegate carrying a sender and a ValidByte value.
 */
namespace Common.Controls
{
    public delegate void ByteIdSelectionChangeEventHandler(object sender, ValidByte value);
}
