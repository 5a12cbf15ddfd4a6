/*
 * Shows and edits six timing parameters of an instance-301 object. Each value comes from that
 * object and appears as a raw byte plus a millisecond label, and it can be queried or written back
 * over the DALI port. SetElement binds the object and subscribes a listener whose change messages
 * pass through DoChangeEventHandlerControl into UpdateElement by parameter name. Query buttons
 * carry a parameter name in their Tag and start a scan for it, while the four set buttons build a
 * three-command sequence from the entered byte. Both paths find the device through
 * GetControlInstance, so nothing is sent until SetElement has bound an object that contains a
 * ControlInstance.
 */
using System;
using System.Windows.Forms;

using Common;
using Common.Controls;
using DaliCommunication;

namespace DaliControlDevice.Controls
{
    public partial class ControlDeviceIntance301Control : UserControl
    {
        public ControlDeviceIntance301Control()
        {
            InitializeComponent();
        }

        #region Properties

        /// <summary>
        /// Reading returns the plain Visible value; writing goes through VisibleText, so the setter
        /// may be used from any thread.
        /// </summary>
        public bool SaveVisible
        {
            get { return Visible; }
            set { VisibleText(value); }
        }

        #endregion

        #region Methoden
        private delegate void TypeDlgVisible(bool flag);
        /// <summary>
        /// When called from another thread, this marshals the change onto the control's UI thread
        /// with Invoke. It then returns, so DlgVisible does not run a second time on the calling
        /// thread.
        /// </summary>
        private void VisibleText(bool flag)
        {
            if (InvokeRequired)
            {
                TypeDlgVisible theDeleg = new TypeDlgVisible(DlgVisible);
                Invoke(theDeleg, new object[] { flag });
                return;
            }
            DlgVisible(flag);
        }

        /// <summary>
        /// Runs on the UI thread; VisibleText decides when marshalling is needed.
        /// </summary>
        private void DlgVisible(bool flag)
        {
            Visible = flag;
        }

        /// <summary>
        /// Binding null detaches the listener and hides the control; binding an object shows it. In
        /// both cases UpdateElement(null) runs last, either clearing the inputs or reading all six
        /// parameters from the newly bound object.
        /// </summary>
        public void SetElement(ControlInstance301 parControlInstance301)
        {
            this.controlInstance301 = parControlInstance301;

            if (controlInstance301 != null)
            {
                // The listener is created once, on the first non-null bind, and reused afterwards;
                // SingleConnect is called on every bind to attach it to the current object.
                if (messageListener == null)
                    messageListener = new MessageListenerHelper(this, new ChangeMessageEventHandler(DoChangeEventHandlerControl), "Control 303");
                messageListener.SingleConnect(controlInstance301);

                SaveVisible = true;


            }

            else
            {
                if (messageListener != null)
                    messageListener.Disconnect();
                SaveVisible = false;
            }

            UpdateElement(null);
        }
        #endregion

        #region Events

        /// <summary>
        /// Only ChangeValue messages trigger a refresh, and only for the parameter named in the
        /// message.
        /// </summary>
        public void DoChangeEventHandlerControl(ChangeMessage message)
        {
            if (message.type == TypeMessage.ChangeValue)
            {
                UpdateElement(message.name);
            }
        }

        /// <summary>
        /// Passing null refreshes all six parameters by calling itself once per name. Any name the
        /// switch does not match changes nothing. The names must match the Tag strings of the query
        /// buttons, because btn_Query_Click scans by those same names.
        /// </summary>
        public void UpdateElement(string name)
        {
            // With no bound object the byte inputs are emptied.
            if (controlInstance301 == null)
            {
                byteControl_ShortTimer.Clear();
                label_ShortTimer.Text = string.Empty;

                byteControl_ShortTimerMin.Clear();
                

                byteControl_DoubleTimer.Clear();
                

                byteControl_DoubleTimerMin.Clear();
                

                byteControl_RepeatTimer.Clear();
                

                byteControl_StuckTimer.Clear();
                
            }

            else
            {
                if (name == null)
                {
                    UpdateElement("p301_tShort");
                    UpdateElement("p301_tShortMin");
                    UpdateElement("p301_tDouble");
                    UpdateElement("p301_tDoubleMin");
                    UpdateElement("p301_tRepeat");
                    UpdateElement("p301_tStuck");

                }

                else
                {
                    // Stays empty when the value is not valid, so the millisecond label is blanked
                    // rather than keeping an older figure.
                    string sWert = string.Empty;
                    switch (name)
                    {
                        #region  p301_tShort

                        // Short, short-min, double and double-min use a 20 ms step: a raw byte of
                        // 10 shows as "200 ms", and 255 as "5100 ms".
                        case "p301_tShort":
                            
                            byteControl_ShortTimer.SetValidByte = controlInstance301.p301_tShort;
                            if (controlInstance301.p301_tShort.Valid)
                                sWert = (controlInstance301.p301_tShort.Wert * 20).ToString() + " ms";
                            
                            label_ShortTimer.Text = sWert;
                            break;

                        #endregion

                        #region p301_tShortMin
                        case "p301_tShortMin":
                           
                            byteControl_ShortTimerMin.SetValidByte = controlInstance301.p301_tShortMin;
                            if (controlInstance301.p301_tShortMin.Valid)
                                sWert = (controlInstance301.p301_tShortMin.Wert * 20).ToString() + " ms";
                            
                            label_ShortTimerMin.Text = sWert;
                            break;
                        #endregion

                        #region p301_tDouble
                        case "p301_tDouble":
                           
                            byteControl_DoubleTimer.SetValidByte = controlInstance301.p301_tDouble;
                            if (controlInstance301.p301_tDouble.Valid)
                                sWert = (controlInstance301.p301_tDouble.Wert * 20).ToString() + " ms";
                            
                            label_DoubleTimer.Text = sWert;

                            break;
                        #endregion

                        #region p301_tDoubleMin
                        case "p301_tDoubleMin":
                           
                            byteControl_DoubleTimerMin.SetValidByte = controlInstance301.p301_tDoubleMin;
                            if (controlInstance301.p301_tDoubleMin.Valid)
                                sWert = (controlInstance301.p301_tDoubleMin.Wert * 20).ToString() + " ms";
                            
                            label_DoubleTimerMin.Text = sWert;
                            
                            break;
                        #endregion

                        #region p301_tRepeat
                        // Repeat and stuck use a 100 ms step: a raw byte of 5 shows as "500 ms",
                        // and 255 as "25500 ms".
                        case "p301_tRepeat":
                            
                            byteControl_RepeatTimer.SetValidByte = controlInstance301.p301_tRepeat;
                            if (controlInstance301.p301_tRepeat.Valid)
                                sWert = (controlInstance301.p301_tRepeat.Wert *100).ToString() + " ms";
                            
                            label_RepeatTimer.Text = sWert;
                            
                            break;
                        #endregion

                        #region p301_tStuck
                        case "p301_tStuck":
                            
                            byteControl_StuckTimer.SetValidByte = controlInstance301.p301_tStuck;
                            if (controlInstance301.p301_tStuck.Valid)
                                sWert = (controlInstance301.p301_tStuck.Wert * 100).ToString() + " ms";
                            
                            label_StuckTimer.Text = sWert;
                            
                            break;
                    }

                        #endregion
                }
            }
        }

        /// <summary>
        /// The clicked button's Tag is the parameter name, such as "p301_tStuck". A scan for that
        /// name starts on the device's DALI port, with the bound object as its target. Any
        /// exception, including one from a Tag that is not a string, is caught and ignored, so a
        /// failed query leaves the display unchanged.
        /// </summary>
        private void btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                string sQuery = (string)(((Control)sender).Tag);
                ControlInstance controlInstance = GetControlInstance();
                if (controlInstance != null && controlInstance.controlDevice != null)
                {
                    DaliCommunication.ScanManager_Base scanMgr = new DaliCommunication.ScanManager_Base(controlInstance301, controlInstance.controlDevice.DaliPort, sQuery);
                    scanMgr.Start();
                }
            }
            catch { }
        }

        /// <summary>
        /// Sends one sequence: a command carrying the byte entered in the input, then the same
        /// channel command with index 0, twice. The other set handlers differ only in their source
        /// input and index: double uses 1, repeat 2 and stuck 3. Nothing is sent when no
        /// ControlInstance or device is found. Short-min and double-min have no set button and can
        /// only be queried.
        /// </summary>
        private void btn_SetShortTimer_Click(object sender, EventArgs e)
        {
            ControlInstance controlInstance = GetControlInstance();
            if (controlInstance != null && controlInstance.controlDevice != null)
            {
                DaliSequence seq = new DaliSequence(TypePriority.priority4, true);
                seq.AddThreeByteCommand(193, 48, byteControl_ShortTimer.Wert, null);
                seq.AddThreeByteCommand(controlInstance.controlDevice.HighByteEins, controlInstance.channel.Wert, 0);
                seq.AddThreeByteCommand(controlInstance.controlDevice.HighByteEins, controlInstance.channel.Wert, 0);
                controlInstance.controlDevice.SendSequence(seq);
            }
        }

        private void btn_SetDoubleTimer_Click(object sender, EventArgs e)
        {
            ControlInstance controlInstance = GetControlInstance();
            if (controlInstance != null && controlInstance.controlDevice != null)
            {
                DaliSequence seq = new DaliSequence(TypePriority.priority4, true);
                seq.AddThreeByteCommand(193, 48, byteControl_DoubleTimer.Wert, null);
                seq.AddThreeByteCommand(controlInstance.controlDevice.HighByteEins, controlInstance.channel.Wert, 1);
                seq.AddThreeByteCommand(controlInstance.controlDevice.HighByteEins, controlInstance.channel.Wert, 1);
                controlInstance.controlDevice.SendSequence(seq);
            }
        }

        private void btn_SetRepeatTimer_Click(object sender, EventArgs e)
        {
            ControlInstance controlInstance = GetControlInstance();
            if (controlInstance != null && controlInstance.controlDevice != null)
            {
                DaliSequence seq = new DaliSequence(TypePriority.priority4, true);
                seq.AddThreeByteCommand(193, 48, byteControl_RepeatTimer.Wert, null);
                seq.AddThreeByteCommand(controlInstance.controlDevice.HighByteEins, controlInstance.channel.Wert, 2);
                seq.AddThreeByteCommand(controlInstance.controlDevice.HighByteEins, controlInstance.channel.Wert, 2);
                controlInstance.controlDevice.SendSequence(seq);
            }
        }

        private void btn_SetStuckTimer_Click(object sender, EventArgs e)
        {
            ControlInstance controlInstance = GetControlInstance();
            if (controlInstance != null && controlInstance.controlDevice != null)
            {
                DaliSequence seq = new DaliSequence(TypePriority.priority4, true);
                seq.AddThreeByteCommand(193, 48, byteControl_StuckTimer.Wert, null);
                seq.AddThreeByteCommand(controlInstance.controlDevice.HighByteEins, controlInstance.channel.Wert, 3);
                seq.AddThreeByteCommand(controlInstance.controlDevice.HighByteEins, controlInstance.channel.Wert, 3);
                controlInstance.controlDevice.SendSequence(seq);
            }
        }
        #endregion

        #region privat
        /// <summary>
        /// Finds the ControlInstance through the bound object's XML-name lookup. Returns null when
        /// nothing is bound or when the lookup yields an element that is not a ControlInstance.
        /// </summary>
        private ControlInstance GetControlInstance()
        {
            if (controlInstance301 != null)
            {
                return (controlInstance301.UserGetElementByXmlName("ControlInstance") as ControlInstance);
            }
            return null;
        }

        /// <summary>
        /// Uses the same lookup as GetControlInstance and returns that instance's device, or null
        /// if either step finds nothing.
        /// </summary>
        private ControlDevice GetControlDevice()
        {
            if (controlInstance301 != null)
            {
                ControlInstance controlInstance = (controlInstance301.UserGetElementByXmlName("ControlInstance") as ControlInstance);
                if (controlInstance != null)
                    return controlInstance.controlDevice;
            }
            return null;
        }
        #endregion
    }
}
