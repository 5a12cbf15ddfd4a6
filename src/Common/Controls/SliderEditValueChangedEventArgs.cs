/*
 * Carries a slider value together with a CheckState named dontChange as event arguments; the
 * constructor copies both parameters into public fields.
 */
using System;
using System.Windows.Forms;

namespace Common.Controls
{
    public class SliderEditValueChangedEventArgs : EventArgs
    {
        public double sliderValue;
        public System.Windows.Forms.CheckState dontChange;

        public SliderEditValueChangedEventArgs(double parValue, System.Windows.Forms.CheckState parDontChange)
        {
            this.sliderValue = parValue;
            this.dontChange = parDontChange;
        }
    }
}
