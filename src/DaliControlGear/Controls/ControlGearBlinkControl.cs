/*
 * Shows a stop button whose enabled state follows the "active" value of the shared blink object in
 * ControlGearBlinkCenter, and asks that object to stop blinking when clicked. The constructor
 * registers DlgChangeMessage as this control's listener on that shared object, so the button
 * updates as the value changes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Common;

namespace DaliControlGear.Controls
{
    public partial class ControlGearBlinkControl : UserControl
    {
        public MessageListenerHelper messageListenerHelper;

	    public ControlGearBlinkControl()
        {
            InitializeComponent();

            // Every instance listens to the same static blink object from the moment it is
            // created, before Load has run.
            messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "BlinkControl");
            messageListenerHelper.SingleConnect(ControlGearBlinkCenter.controlGearBlink);
        }

        private void ControlGearBlinkControl_Load(object sender, EventArgs e)
        {
            // load texts regarding the chosen language
            btn_StopBlinking.Text = Resource.GetString("IDS_Stop");
        }

        /// <summary>
        /// Only messages named "active" are handled: the button is enabled exactly when active.Wert
        /// is true, and all other names are ignored.
        /// </summary>
        public void DlgChangeMessage(ChangeMessage message)
        {
            switch (message.name)
            {
                case "active":
                    if (ControlGearBlinkCenter.controlGearBlink.active.Wert)
                    {
                        btn_StopBlinking.Enabled = true;
                    }
                    else
                    {
                        btn_StopBlinking.Enabled = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// The flag decides whether the option helper tracks the stop button as a configuration
        /// command control or as a plain command control; the button is registered in only one of
        /// the two roles.
        /// </summary>
        public void SetOptionControlHelper(OptionControlHelper optionControlHelper, bool sendButtonIsConfigurationCommand)
        {
            //configures the control (send button) to be updated in dali access change
            if (sendButtonIsConfigurationCommand == true)
            {
                optionControlHelper.AddConfigurationCommandControl(btn_StopBlinking);
            }
            else
            {
                optionControlHelper.AddCommandControl(btn_StopBlinking);
            }
        }

        private void btn_StopBlinking_Click(object sender, EventArgs e)
        {
            ControlGearBlinkCenter.controlGearBlink.BlinkStop();
        }
    }
}
