/*
 * A WinForms user control that shows and edits three byte timer values of a ControlInstance303
 * element: dead time, hold and report. SetElement binds the element, connects a
 * MessageListenerHelper and shows or hides the control. Change messages then reach UpdateElement
 * with a property name, which refreshes the matching byte input and a label giving the time in
 * seconds. The "?" buttons start a ScanManager_Base for the property name held in the button's
 * Tag. The "->" buttons send a three-frame sequence through the device of the element's parent
 * ControlInstance. Both button paths do nothing when no bound element or parent device is found.
 */
using System;
using System.Windows.Forms;
using Common;
using DaliCommunication;

namespace DaliControlDevice.Controls
{
    public partial class ControlDeviceIntance303Control : UserControl
    {
        /// <summary>
        /// Bound element; null means unbound, and in that state UpdateElement clears the inputs and
        /// no button sends anything.
        /// </summary>
        private ControlInstance303 controlInstance303;
        /// <summary>
        /// Created on the first non-null SetElement and reused for every later binding, so only one
        /// listener exists per control.
        /// </summary>
        private MessageListenerHelper messageListener;
        /// <summary>
        /// Signature used to marshal visibility changes onto the thread that owns the control's
        /// handle.
        /// </summary>
        private delegate void TypeDlgVisible(Boolean flag);

        public ControlDeviceIntance303Control()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Can be set from any thread; the getter reads Visible directly without marshalling.
        /// </summary>
        public Boolean SaveVisible
        {
            get
            {
                return Visible;
            }
            set
            {
                VisibleText(value);
            }
        }

        /// <summary>
        /// Off the UI thread, Invoke blocks the caller until DlgVisible has run on the UI thread.
        /// </summary>
        private void VisibleText(Boolean flag)
        {
            if (InvokeRequired)
            {
                TypeDlgVisible d = new TypeDlgVisible(DlgVisible);
                this.Invoke(d, new object[] { flag });
            }
            else
            {
                DlgVisible(flag);
            }
        }

        private void DlgVisible(Boolean flag)
        {
            Visible = flag;
        }

        /// <summary>
        /// A null argument disconnects the listener and hides the control. In both cases
        /// UpdateElement(null) then either clears the inputs or reloads all three values.
        /// </summary>
        public void SetElement(ControlInstance303 parControlInstance303)
        {
            controlInstance303 = parControlInstance303;
            if (controlInstance303 != null)
            {
                if (messageListener == null)
                {
                    messageListener = new MessageListenerHelper(this, DoChangeEventHandlerControl, "Control 303");
                }
                messageListener.SingleConnect(controlInstance303);
                SaveVisible = true;
            }
            else
            {
                if (messageListener != null)
                {
                    messageListener.Disconnect();
                }
                SaveVisible = false;
            }
            UpdateElement(null);
        }

        /// <summary>
        /// Other message types are ignored. Names that match no case in UpdateElement's switch
        /// change nothing.
        /// </summary>
        public void DoChangeEventHandlerControl(ChangeMessage message)
        {
            if (message.type == TypeMessage.ChangeValue)
            {
                UpdateElement(message.name);
            }
        }

        public void UpdateElement(String name)
        {
            // Clears the three byte inputs and the dead-time label.
            if (controlInstance303 == null)
            {
                this.byteControl_DeadtimeTimer.Clear();
                this.label_DeadtimeTimer.Text = String.Empty;

                this.byteControl_HoldTimer.Clear();

                this.byteControl_ReportTimer.Clear();
            }
            else
            {
                // Null means "refresh everything", so the method calls itself once for each of the
                // three property names.
                if (name == null)
                {
                    UpdateElement("p303_TimerDeadtime");
                    UpdateElement("p303_TimerHold");
                    UpdateElement("p303_TimerReport");
                }
                else
                {
                    // Stays empty when a value is invalid, so the label is blanked instead of
                    // keeping an old time.
                    string hString = string.Empty;

                    switch (name)
                    {
                        case "p303_TimerDeadtime":
                            this.byteControl_DeadtimeTimer.SetValidByte = controlInstance303.p303_TimerDeadtime;
                            if (controlInstance303.p303_TimerDeadtime.Valid)
                            {
                                // The raw byte counts 0.05 s steps, so a raw value of 40 shows
                                // about 2 seconds.
                                hString = (controlInstance303.p303_TimerDeadtime.Wert * 0.05).ToString() + " s";
                            }
                            this.label_DeadtimeTimer.Text = hString;
                            break;
                        case "p303_TimerHold":
                            this.byteControl_HoldTimer.SetValidByte = controlInstance303.p303_TimerHold;
                            if (controlInstance303.p303_TimerHold.Valid)
                            {
                                // The raw byte counts 10 s steps, so 6 is shown as "60 s".
                                hString = (controlInstance303.p303_TimerHold.Wert * 10).ToString() + " s";
                            }
                            this.label_HoldTimer.Text = hString;
                            break;
                        case "p303_TimerReport":
                            this.byteControl_ReportTimer.SetValidByte = controlInstance303.p303_TimerReport;
                            if (controlInstance303.p303_TimerReport.Valid)
                            {
                                // The raw byte is shown directly as seconds.
                                hString = controlInstance303.p303_TimerReport.Wert.ToString() + " s";
                            }
                            this.label_ReportTimer.Text = hString;
                            break;

                    }
                }
            }
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag holds the property name, for example "p303_TimerHold", which lets one
                // handler serve all three query buttons.
                String hString = (String)((Control)sender).Tag;
                ControlInstance hControlInstance = GetControlInstance();
                if (hControlInstance != null)
                {
                    if (hControlInstance.controlDevice != null)
                    {
                        new ScanManager_Base(controlInstance303, hControlInstance.controlDevice.DaliPort, hString).Start();
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Uses the same three-frame pattern as SendSetTimer, but with the opcode 0x23 written
        /// inline.
        /// </summary>
        private void btn_SetDeadtimeTimer_Click(object sender, EventArgs e)
        {
            ControlInstance hControlInstance = GetControlInstance();
            if (hControlInstance != null)
            {
                if (hControlInstance.controlDevice != null)
                {
                    DaliSequence hDaliSequence = new DaliSequence(TypePriority.Priority4, true);
                    hDaliSequence.AddThreeByteCommand(0xC1, 0x30, byteControl_DeadtimeTimer.Wert, null);
                    // These two frames are identical. Each one addresses the parent instance's
                    // channel number using the device's HighByteEins byte.
                    hDaliSequence.AddThreeByteCommand(hControlInstance.controlDevice.HighByteEins, hControlInstance.channel.Wert, 0x23);
                    hDaliSequence.AddThreeByteCommand(hControlInstance.controlDevice.HighByteEins, hControlInstance.channel.Wert, 0x23);
                    hControlInstance.controlDevice.SendSequence(hDaliSequence);
                }
            }
        }

        private void btn_SetHoldTimer_Click(object sender, EventArgs e)
        {
            SendSetTimer(byteControl_HoldTimer.Wert, ControlInstance303.CmdSetHoldTimer);
        }

        private void btn_SetReportTimer_Click(object sender, EventArgs e)
        {
            SendSetTimer(byteControl_ReportTimer.Wert, ControlInstance303.CmdSetReportTimer);
        }

        /// <summary>
        /// Same frames as the dead time: the value into DTR0, then the set command twice.
        /// </summary>
        private void SendSetTimer(byte value, byte opcode)
        {
            // If there is no parent instance or device, the value is silently not sent.
            ControlInstance hControlInstance = GetControlInstance();
            if (hControlInstance != null && hControlInstance.controlDevice != null)
            {
                DaliSequence hDaliSequence = new DaliSequence(TypePriority.Priority4, true);
                hDaliSequence.AddThreeByteCommand(0xC1, 0x30, value, null);
                hDaliSequence.AddThreeByteCommand(hControlInstance.controlDevice.HighByteEins, hControlInstance.channel.Wert, opcode);
                hDaliSequence.AddThreeByteCommand(hControlInstance.controlDevice.HighByteEins, hControlInstance.channel.Wert, opcode);
                hControlInstance.controlDevice.SendSequence(hDaliSequence);
            }
        }

        /// <summary>
        /// Finds the parent instance by its XML name. Returns null when the control is unbound or
        /// the element found is not a ControlInstance.
        /// </summary>
        private ControlInstance GetControlInstance()
        {
            if (controlInstance303 != null)
            {
                return controlInstance303.UserGetElementByXmlName("ControlInstance") as ControlInstance;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Performs the same lookup one step further, reaching the device. Returns null if any link
        /// in that chain is missing.
        /// </summary>
        private ControlDevice GetControlDevice()
        {
            if (controlInstance303 != null)
            {
                ControlInstance hControlInstance = controlInstance303.UserGetElementByXmlName("ControlInstance") as ControlInstance;
                if (hControlInstance != null)
                {
                    return hControlInstance.controlDevice;
                }
            }
            return null;
        }

    }
}
