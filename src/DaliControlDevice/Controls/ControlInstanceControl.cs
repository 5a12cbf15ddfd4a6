/*
 * Shows one control instance of a control device and sends commands to it.
 * Container_OnSelectionChange sets the ControlInstance property and subscribes to the instance's
 * change messages. ChangeMessageEventHandler walks each message chain into UpdateElement, which
 * refreshes either every field (name null) or only the field named by the message. Query buttons
 * start a ScanManager_Base whose property name comes from the button's Tag, and command buttons
 * build DaliSequence objects sent through controlDevice. A Windows Forms timer drives input-value
 * polling, and flagSendIdentify records whether an identify is active, so switching instances can
 * end it first.
 */
using System;
using System.Text;
using System.Windows.Forms;

using Common;
using DaliCommunication;

namespace DaliControlDevice.Controls {
    public partial class ControlInstanceControl : UserControl {

        /// <summary>
        /// First byte returned by GetHighByteEins when there is no instance or no control device,
        /// so commands can still be built.
        /// </summary>
        private const byte locConMidByte = 0xFF;

        /// <summary>
        /// Kept as a field so the same delegate instance that was added with += can later be
        /// removed with -=, both here and in Dispose.
        /// </summary>
        public ChangeMessageEventHandler on_ChangeMessage;

        /// <summary>
        /// Set by btn_IdentifyDevice_Click and cleared by terminate or StopIdentify; StopIdentify
        /// sends nothing while it is false.
        /// </summary>
        private bool flagSendIdentify;

        ControlInstance controlInstance;
        DaliPortContainer daliPortContainer;
 

        enum TypePollState { Nothing, Value, Event }
        /// <summary>
        /// timer_Tick queries only while this is Value; any other state makes the next tick stop
        /// the timer.
        /// </summary>
        TypePollState pollState;

        public ControlInstance ControlInstance {
            // Runs only on a real change: polling and identify are stopped while controlInstance
            // still points at the old instance, because StopIdentify sends through it. Then all
            // fields are refreshed, and identify is re-sent if Auto Identify is checked.
            set {
                if (controlInstance != value) {
                    StopLoop();
                    StopIdentify();
                    controlInstance = value;
                    UpdateElement(null);
                    CheckAutoIdentify();
                }
            }
            get { return controlInstance; }
        }

        public DaliPortContainer DaliPortContainer {
            set {
                daliPortContainer = value;
            }
            get { return daliPortContainer; }
        }

        public ControlInstanceControl() {
            // UpdateElement(null) with no instance clears every field and sets the title to "No
            // Coupler".
            this.InitializeComponent();
            UpdateElement(null);
            UpdateOptions();
        }

        public void UpdateOptions() {
        }

        /// <summary>
        /// Returns early for the same element, which also keeps the handler from being subscribed
        /// twice.
        /// </summary>
        public void Container_OnSelectionChange(Element element) {
            if (controlInstance == element)
                return;
            // Unsubscribes from the old instance before switching, so its messages no longer
            // update this view.
            if (controlInstance != null) controlInstance.changeMessageListener.OnChangeMessage -= on_ChangeMessage;
            if (element != null) {
                this.Visible = true;
                try {
                    // If the element is not a ControlInstance the cast throws, and the catch
                    // clears the view instead.
                    ControlInstance = (ControlInstance)element;
                    // Created once and reused, so the -= calls always match the delegate that was
                    // added.
                    if (on_ChangeMessage == null) {
                        on_ChangeMessage = new ChangeMessageEventHandler(ChangeMessageEventHandler);
                    }
                    controlInstance.changeMessageListener.OnChangeMessage += on_ChangeMessage;

                } catch { ControlInstance = null; }
            } else {
                this.Visible = false;
                this.ControlInstance = null;
            }
        }

        /// <summary>
        /// Follows the chain link by link and handles each message in order, stopping when chain is
        /// null; message itself must not be null.
        /// </summary>
        public void ChangeMessageEventHandler(ChangeMessage message) {
            ChangeMessage msg = message;
            while (true) {
                DoChangeMessageEventHandler(msg);
                if (msg.chain == null) {
                    break;
                }
                msg = msg.chain;
            }
        }

        public void DoChangeMessageEventHandler(ChangeMessage message) {
            // Only ChangeValue messages refresh the view; every other type is ignored.
            if (message.type != TypeMessage.ChangeValue) {
                return;
            }
            UpdateElement(message.name);
        }

        public void SetVisible(bool visible) {
            // Calls from other threads are marshalled to the UI thread with Invoke, which waits
            // until DlgVisible has run.
            if (this.InvokeRequired) {
                TypeDlgVisible dlg = new TypeDlgVisible(DlgVisible);
                this.Invoke(dlg, new object[] { visible });
            } else {
                this.Visible = visible;
            }
        }

        private delegate void TypeDlgVisible(bool flag);
        private void DlgVisible(bool flag) {
            this.Visible = flag;
        }

        /// <summary>
        /// With no instance every field is cleared; with name null every field is reloaded;
        /// otherwise only the field for that property name is reloaded and unknown names change
        /// nothing.
        /// </summary>
        public void UpdateElement(string name) {
            if (controlInstance == null) {
                UpdateTitel();
                byteControl_DeviceType.Clear();
                label_DeviceType.Text = "";
                byteControl_DeviceType2.Clear();
                label_DeviceType2.Text = "";
                byteControl_Resolution.Clear();
                jaNeinControl_Signal.Clear();
                jaNeinControl_SignalQuiescent.Clear();
                uShortControl_InputValue.Clear();
                textBox_Titel.Text = "";

                controlDeviceIntance303Control.SetElement(null);
                controlDeviceIntance301Control.SetElement(null);
            } else {
                if (name == null) {
                    UpdateTitel();
                    byteControl_DeviceType.SetValidByte = controlInstance.deviceType;
                    byteControl_DeviceType2.SetValidByte = controlInstance.plugPlayType;
                    UpdateDeviceTypeTitel();
                    byteControl_Resolution.SetValidByte = controlInstance.resolution;
                    jaNeinControl_Signal.SetValidBool = controlInstance.SignalMode;
                    // Quiescent mode is read from the control device, not from the instance.
                    jaNeinControl_SignalQuiescent.SetValidBool = controlInstance.controlDevice.quiescentMode;
                    uShortControl_InputValue.SetValidUInt16 = controlInstance.inputValue;
                    DeviceTitel tit = controlInstance.DeviceTitel;
                    if (tit != null && tit.titel.Valid) {
                        textBox_Titel.Text = tit.titel.Text;
                    } else {
                        textBox_Titel.Text = "";
                    }

                    // Each "as" cast gives null for the other type, so only the sub-control
                    // matching deviceTypeInstance gets an element and the other one is cleared.
                    controlDeviceIntance303Control.SetElement(controlInstance.deviceTypeInstance as ControlInstance303);
                    controlDeviceIntance301Control.SetElement(controlInstance.deviceTypeInstance as ControlInstance301);
                } else {
                    switch (name) {
                        case "shortAddress":
                            UpdateTitel();
                            break;
                        case "port":
                            UpdateTitel();
                            break;
                        // A device type change also reloads the plug-play type, both type labels
                        // and the type-specific sub-controls, because deviceTypeInstance may now
                        // be a different class.
                        case "deviceType":
                            byteControl_DeviceType.SetValidByte = controlInstance.deviceType;
                            byteControl_DeviceType2.SetValidByte = controlInstance.plugPlayType;
                            UpdateDeviceTypeTitel();
                            controlDeviceIntance303Control.SetElement(controlInstance.deviceTypeInstance as ControlInstance303);
                            controlDeviceIntance301Control.SetElement(controlInstance.deviceTypeInstance as ControlInstance301);
                            break;
                        case "resolution":
                            byteControl_Resolution.SetValidByte = controlInstance.resolution;
                            break;
                        case "signalMode":
                            jaNeinControl_Signal.SetValidBool = controlInstance.SignalMode;
                            break;
                        case "quiescentMode":
                            jaNeinControl_SignalQuiescent.SetValidBool = controlInstance.controlDevice.quiescentMode;
                            break;
                        case "inputValue":
                            uShortControl_InputValue.SetValidUInt16 = controlInstance.inputValue;
                            break;
                        case "titel":
                            DeviceTitel tit = controlInstance.DeviceTitel;
                            if (tit != null && tit.titel.Valid) {
                                textBox_Titel.Text = tit.titel.Text;
                            } else {
                                textBox_Titel.Text = "";
                            }
                            UpdateTitel();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds "title : port address - channel"; the title and " : " are added only for a valid
        /// title. For example, with no valid title, short address 5 and channel 2 the text ends in
        /// "5 - 2" after the port string.
        /// </summary>
        private void UpdateTitel() {
            if (controlInstance != null) {
                StringBuilder st = new StringBuilder();
                DeviceTitel  tit=controlInstance.DeviceTitel;
                if (tit != null && tit.titel.Valid) {
                    st.Append(tit.TitelFull.Text);
                    st.Append(" : ");
                }
                st.Append(DaliHelper.PortToString(controlInstance.controlDevice.port.Wert));
                st.Append(" ");
                st.Append(controlInstance.controlDevice.shortAddress.Wert.ToString());
                st.Append(" - ");
                st.Append(controlInstance.channel.Wert.ToString());
                label_Titel.Text = st.ToString();
            } else {
                label_Titel.Text = "No Coupler";
            }
        }

        /// <summary>
        /// Maps device type codes 0x01, 0x03 and 0x04 to names and any other valid code to "?";
        /// with no instance or an invalid type both labels become empty.
        /// </summary>
        private void UpdateDeviceTypeTitel() {
            string text = string.Empty;
            if (controlInstance != null && controlInstance.deviceType.Valid) {
                switch (controlInstance.deviceType.Wert) {
                    case 0x01:
                        text = "Push Button";
                        break;
                    case 0x03:
                        text = "Occupancy";
                        break;
                    case 0x04:
                        text = "Light sensor";
                        break;
                    default:
                        text = "?";
                        break;
                }
            }
            label_DeviceType.Text = text;
            label_DeviceType2.Text = text;
        }

        /// <summary>
        /// The button's Tag names the property to scan on the instance; any exception, such as a
        /// Tag that is not a string, is caught so the click never throws.
        /// </summary>
        private void btn_Query_Click(object sender, EventArgs e) {
            try {
                string name = (string)(((Control)sender).Tag);
                if (controlInstance != null && controlInstance.controlDevice != null) {
                    new ScanManager_Base(controlInstance, controlInstance.controlDevice.DaliPort, name).Start();
                }
            } catch { }
        }

        /// <summary>
        /// Same as btn_Query_Click, but the scan targets the control device, where quiescentMode is
        /// stored.
        /// </summary>
        private void btn_QueryControlDevice_Click(object sender, EventArgs e) {
            try {
                string name = (string)(((Control)sender).Tag);
                if (controlInstance != null && controlInstance.controlDevice != null) {
                    new ScanManager_Base(controlInstance.controlDevice, controlInstance.controlDevice.DaliPort, name).Start();
                }
            } catch { }
        }

        /// <summary>
        /// Passes the text box content to DeviceTitel.ChangeTitel; does nothing when the instance
        /// has no title object.
        /// </summary>
        private void btn_UpdateTitel_Click(object sender, EventArgs e) {
            if (controlInstance != null) {
                DeviceTitel tit = controlInstance.DeviceTitel;
                if (tit != null) {
                    tit.ChangeTitel(textBox_Titel.Text);
                }
            }
        }

        /// <summary>
        /// Addresses the instance through its channel value with command byte 0x62; the same
        /// command is added twice to the sequence.
        /// </summary>
        private void btn_SignalEnable_Click(object sender, EventArgs e) {
            if (controlInstance != null && controlInstance.controlDevice != null) {
                DaliSequence so = new DaliSequence(TypePriority.seSingleCommand, true);
                so.AddThreeByteCommand(GetHighByteEins(), controlInstance.channel.Wert, 0x62);
                so.AddThreeByteCommand(GetHighByteEins(), controlInstance.channel.Wert, 0x62);
                controlInstance.controlDevice.SendSequence(so);
            }
        }

        /// <summary>
        /// Same structure as enable, with command byte 0x63.
        /// </summary>
        private void btn_SignalDisable_Click(object sender, EventArgs e) {
            if (controlInstance != null && controlInstance.controlDevice != null) {
                DaliSequence so = new DaliSequence(TypePriority.seSingleCommand, true);
                so.AddThreeByteCommand(GetHighByteEins(), controlInstance.channel.Wert, 0x63);
                so.AddThreeByteCommand(GetHighByteEins(), controlInstance.channel.Wert, 0x63);
                controlInstance.controlDevice.SendSequence(so);
            }
        }

        /// <summary>
        /// Unlike the signal buttons, the second byte is the fixed 0xFE rather than the channel;
        /// the command 0x1D is added twice.
        /// </summary>
        private void btn_QuiescentEnable_Click(object sender, EventArgs e) {
            if (controlInstance != null) {
                DaliSequence so = new DaliSequence(TypePriority.seSingleCommand, true);
                so.AddThreeByteCommand(GetHighByteEins(), 0xFE, 0x1D);
                so.AddThreeByteCommand(GetHighByteEins(), 0xFE, 0x1D);
                controlInstance.controlDevice.SendSequence(so);
            }
        }

        /// <summary>
        /// Same as quiescent enable, with command byte 0x1E.
        /// </summary>
        private void btn_QuiescentDisable_Click(object sender, EventArgs e) {
            if (controlInstance != null) {
                DaliSequence so = new DaliSequence(TypePriority.seSingleCommand, true);
                so.AddThreeByteCommand(GetHighByteEins(), 0xFE, 0x1E);
                so.AddThreeByteCommand(GetHighByteEins(), 0xFE, 0x1E);
                controlInstance.controlDevice.SendSequence(so);
            }
        }

        /// <summary>
        /// Scans the two named items DeviceType and channelSize on the instance through the control
        /// device's port.
        /// </summary>
        private void btn_QueryConfiguration_Click(object sender, EventArgs e) {
            if (controlInstance == null) return;
            DataItemDiscriptorList lst = new DataItemDiscriptorList();
            lst.list.Add(new DataItemDiscriptor("DeviceType"));
            lst.list.Add(new DataItemDiscriptor("channelSize"));
            DaliPort port = controlInstance.controlDevice.DaliPort;
            new ScanManager_List(lst, controlInstance, port, null, null).Start();
        }

        /// <summary>
        /// Sends the same single command as btn_Terminate_Click, but only while an identify is
        /// flagged, then clears the flag.
        /// </summary>
        private void StopIdentify() {
            if (controlInstance != null && flagSendIdentify) {
                DaliSequence so = new DaliSequence(true);
                so.AddThreeByteCommand(0xC1, 0x00, 0x00);
                controlInstance.controlDevice.SendSequence(so);
                flagSendIdentify = false;
            }
        }

        /// <summary>
        /// Sends the terminate command first, then the identify command addressed with 0xFE; the
        /// flag lets StopIdentify end it when the instance changes.
        /// </summary>
        private void btn_IdentifyDevice_Click(object sender, EventArgs e) {
            if (controlInstance != null) {
                DaliSequence so = new DaliSequence(true);
                so.AddThreeByteCommand(0xC1, 0x00, 0x00);
                so.AddThreeByteCommand(GetHighByteEins(), 0xFE, 0x00);
                controlInstance.controlDevice.SendSequence(so);
                flagSendIdentify = true;
            }
         }
        private void btn_Terminate_Click(object sender, EventArgs e) {
            if (controlInstance != null) {
                DaliSequence so = new DaliSequence(true);
                so.AddThreeByteCommand(0xC1, 0x00, 0x00);
                controlInstance.controlDevice.SendSequence(so);
                flagSendIdentify = false;
            }
        }

        /// <summary>
        /// Passes null for sender and args, which neither handler reads.
        /// </summary>
        private void checkBox_AutoIdentify_CheckedChanged(object sender, EventArgs e) {
            if (checkBox_AutoIdentify.Checked) {
                btn_IdentifyDevice_Click(null, null);
            } else {
                btn_Terminate_Click(null, null);
            }
        }

        /// <summary>
        /// Called after each instance switch so auto identify follows the newly selected instance.
        /// </summary>
        private void CheckAutoIdentify() {
            if (checkBox_AutoIdentify.Checked) {
                btn_IdentifyDevice_Click(null, null);
            }
        }

        private void btn_PollValue_Click(object sender, EventArgs e) {
            // The state must be set before StartLoop, which starts the timer only when the state
            // is not Nothing.
            pollState = TypePollState.Value;
            StartLoop();
        }

        private void btn_PollStop_Click(object sender, EventArgs e) {
            StopLoop();
        }

        /// <summary>
        /// The interval comes from the combo text. "200" gives 200 ms, while values of 50 or below,
        /// or non-numeric text, keep the current interval (1000 from the designer). The initial
        /// combo text "500" is applied on the first start.
        /// </summary>
        private void StartLoop() {
            if (pollState != TypePollState.Nothing) {
                timer.Start();
            }
            try {
                int time = Int32.Parse(comboBox_Delay.Text);
                if (time > 50) {
                    timer.Interval = time;
                }
            } catch { }
        }

        private void StopLoop() {
            // Resetting the state as well makes any tick that still arrives stop the timer itself.
            pollState = TypePollState.Nothing;
            timer.Stop();
        }

        /// <summary>
        /// Each tick starts a new inputValue scan on the instance; the displayed value changes only
        /// when UpdateElement receives an inputValue change message.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e) {
            string name = "";
            if (pollState==TypePollState.Value) {
                name = "inputValue";
            } else {
                timer.Stop();
                return;
            }
            if (controlInstance != null) {
                new ScanManager_Base(controlInstance, controlInstance.controlDevice.DaliPort, name).Start();
            }
        }

        /// <summary>
        /// Applies a newly chosen delay at once, using the same rule as StartLoop: only numbers
        /// above 50 are taken.
        /// </summary>
        private void comboBox_Delay_Click(object sender, EventArgs e) {
            try {
                int time = Int32.Parse(comboBox_Delay.Text);
                if (time > 50) {
                    timer.Interval = time;
                }
            } catch { }
        }

        /// <summary>
        /// Supplies the first byte of every three-byte command built from the control device's
        /// HighByteEins, or locConMidByte when there is no instance or device.
        /// </summary>
        private byte GetHighByteEins() {
            if (controlInstance != null && controlInstance.controlDevice != null) return controlInstance.controlDevice.HighByteEins;
            return locConMidByte;
        }


    }
}
