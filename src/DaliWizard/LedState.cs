/*
 * Pairs an LED control with a target colour and applies that colour to the control's ForeColor
 * when SetColor is called.
 */
using System.Drawing;

namespace DaliWizard
{
    internal class LedState
    {
        public Common.Controls.Led led;
        public Color ledColor = Color.LightGray;

        public LedState(Common.Controls.Led parLed, Color parColor)
        {
            led = parLed;
            ledColor = parColor;
        }

        public void SetColor()
        {
            // Skips a null LED and writes only when the colour differs.
            if (led != null && led.ForeColor != ledColor)
            {
                led.ForeColor = ledColor;
            }
        }
    }
}
