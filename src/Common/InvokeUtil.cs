using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Invoke utils (call from none GUI-THREAD)
    /// </summary>
    public class InvokeUtil
    {
        /// <summary>
        /// internal delegate for TypeBoolEventhandler
        /// </summary>
        /// <param name="parControl"></param>
        /// <param name="parValue"></param>
        private delegate void TypeBoolEventHandler(Control parControl, bool parValue);

        /// <summary>
        /// Set controll to visibil (silce -run to controll)
        /// </summary>
        /// <param name="parControl"></param>
        /// <param name="parVisible"></param>
        public static void SetSaveVisible(Control parControl, bool parVisible)
        {
            // A control must be changed on its UI thread. Invoke blocks the calling thread until
            // the UI thread has run the delegate. A null control throws.
            if (parControl.InvokeRequired)
            {
                TypeBoolEventHandler setVisibleEventHandler = new TypeBoolEventHandler(DlgSaveVisible);
                parControl.Invoke(setVisibleEventHandler, new object[] { parControl, parVisible });
            }
            else
            {
                DlgSaveVisible(parControl, parVisible);
            }
        }

        /// <summary>
        /// Set controll visible property to  save
        /// </summary>
        /// <param name="parControl"></param>
        /// <param name="parValue"></param>
        private static void DlgSaveVisible(Control parControl, bool parValue)
        {
            parControl.Visible = parValue;
        }
    }
}
