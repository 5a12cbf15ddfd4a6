/*
 * Declares a delegate that takes a Windows Forms control and returns a bool.
 */
namespace Common
{
    public delegate bool OptionControlHelperEnableAllowedEventHandler(System.Windows.Forms.Control control);
}
