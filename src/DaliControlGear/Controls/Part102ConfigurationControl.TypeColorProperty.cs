/*
 * Declares a private three-value enum, explicitly numbered 0 to 2, nested in this partial control
 * class.
 */
using System.Windows.Forms;

namespace DaliControlGear.Controls
{
    public partial class Part102ConfigurationControl : UserControl
    {
        private enum TypeColorProperty : int
        {
            SystemFailure = 0,
            PowerOn = 1,
            Scene = 2
        }

    }
}
