/*
 * A WinForms user control that shows and edits seven named data items of the selected control
 * gear: four switch thresholds, an error hold-off time, and two read-only reference flags. Values
 * come in through UpdateElement, which reads each item with CaptureValueRange from the element
 * held by the ControlGearSelectionHelper; it runs at construction, on every UpdateSelection, and
 * from DlgChangeMessage when a ChangeValue message names one item. Values go out in two ways,
 * chosen by the helper's IndependetCommunicationMode flag: as SendSetParameter and
 * SendSetExtendedCommand calls from the send buttons, or as direct SetDataItem writes when Enter
 * is pressed in a ByteControl. The helper must be assigned through the ControlGearSelectionHelper
 * property before any query, send or write takes effect. Control Tag strings carry the data-item
 * names that the shared query and key handlers read.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;

using Common;
using LogbookTypes = Common.Interfaces.LogbookTypes;
using System.Drawing.Drawing2D;
using Common.Controls;

#endregion

namespace DaliControlGear.Controls
{
    /// <summary>
    /// Keeps no copy of the displayed values; every input and text box is refilled from the
    /// selected element by UpdateElement instead of being cached in fields.
    /// </summary>
    public class Part208ConfigurationControl : UserControl
    {
        #region Class-Members
        /// <summary>
        /// Designer container, checked in Dispose; InitializeComponent never assigns it, so it
        /// stays null here.
        /// </summary>
        private IContainer components;
        private GroupBox groupBox_P208_Reference;
        /// <summary>
        /// Read-only box whose text is set only by UpdateElement to the localized Yes, Different or
        /// NoValue string.
        /// </summary>
        private TextBox Box_P208_ReferenceMeasurementFailed;
        private Button btn_Query_P208_ReferenceMeasurementFailed;
        private Label label_ReferenceMeasurementFailed;
        private TextBox Box_P208_ReferenceRunning;
        private Button btn_Query_p208_ReferenceRunning;
        private Label Label_RemoveReferenceTable;
        private Label Label_ReferenceRunning;
        private Label Label_StartIdentification;
        private GroupBox groupBox_AllValues;
        private Label labelRequestAllValues;
        private Button btn_SendAll;
        private Button btn_QueryAll;
        private GroupBox groupBox2;
        private Button btn_Send_p208_ErrorHoldOffTime;
        private Button btn_Send_p208_DownSwitchOffThreshold;
        private Button btn_Send_p208_DownSwitchOnThreshold;
        private Button btn_Send_p208_UpSwitchOffThreshold;
        private Button btn_Send_p208_UpSwitchOnThreshold;
        /// <summary>
        /// Raw error hold-off byte, 0 to 255; UpdateElement treats a maximum of 255 as the off
        /// state shown by the check box instead.
        /// </summary>
        private ByteControl byteControl_p208_ErrorHoldOffTime;
        private Button btn_Query_p208_ErrorHoldOffTime;
        private Label label_ErrorHoldOffTime;
        private Button btn_Query_p208_DownSwitchOffThreshold;
        private Button btn_Query_p208_DownSwitchOnThreshold;
        private Label Label_DownSwitchOnThreshold;
        private ByteControl byteControl_p208_DownSwitchOnThreshold;
        private Label Label_DownSwitchOffThreshold;
        private ByteControl byteControl_p208_DownSwitchOffThreshold;
        private Button btn_Query_p208_UpSwitchOffThreshold;
        private Button btn_Query_p208_UpSwitchOnThreshold;
        private Label Label_UpSwitchOnThreshold;
        private ByteControl byteControl_p208_UpSwitchOnThreshold;
        private Label Label_UpSwitchOffThreshold;
        private ByteControl byteControl_p208_UpSwitchOffThreshold;
        private Button btn_Send_p208_RemoveSystemPower;
        private Button btn_Send_p208_ReferenceSystemPower;
        /// <summary>
        /// Created on the first UpdateSelection that finds a selected element, then reused and
        /// reconnected with SingleConnect on each later selection; disconnected when the selection
        /// is cleared.
        /// </summary>
        public MessageListenerHelper messageListenerHelper = null;
        /// <summary>
        /// Null until the ControlGearSelectionHelper property is set; most handlers test it first,
        /// while the key-enter handlers rely on their catch blocks.
        /// </summary>
        private ControlGearSelectionHelper selectionHelper = null;
        private Label label_min;
        /// <summary>
        /// Minutes and seconds view of the same raw hold-off byte: minutes are raw divided by 6,
        /// seconds are the remainder times 10, so one raw step equals ten seconds.
        /// </summary>
        private ByteControl byteControl_p208_ErrorHoldOffTime_Sec;
        private ByteControl byteControl_p208_ErrorHoldOffTime_Min;
        private Label label_sec;
        /// <summary>
        /// Checked means the raw hold-off value is 255; clicking it writes that value or zero
        /// straight to the data item.
        /// </summary>
        private CheckBox checkBox_p208_ErrorHoldOffTime;
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the controls, then blanks every display, because no selection helper exists yet
        /// and each UpdateElement case falls to its clear or NoValue branch.
        /// </summary>
        public Part208ConfigurationControl()
        {
            InitializeComponent();

            UpdateElement(null);

            // These captions get a trailing colon here; the Load handler later assigns the same
            // four labels without it, so after loading the Load text is what shows.
            Label_DownSwitchOnThreshold.Text = Resource.GetString("IDS_DownSwitchOnThreshold") + ":";
            Label_DownSwitchOffThreshold.Text = Resource.GetString("IDS_DownSwitchOffThreshold") + ":";
            Label_UpSwitchOnThreshold.Text = Resource.GetString("IDS_UpSwitchOnThreshold") + ":";
            Label_UpSwitchOffThreshold.Text = Resource.GetString("IDS_UpSwitchOffThreshold") + ":";
        }

        #endregion

        #region IntializeData
        /// <summary>
        /// Replaces the designer's placeholder texts, which are the resource keys themselves, with
        /// the localized strings from Resource.
        /// </summary>
        private void Part208ConfigurationControl_Load(object sender, EventArgs e)
        {
            labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
            groupBox2.Text = Resource.GetString("IDS_Thresholds");
            Label_UpSwitchOnThreshold.Text = Resource.GetString("IDS_UpSwitchOnThreshold");
            Label_UpSwitchOffThreshold.Text = Resource.GetString("IDS_UpSwitchOffThreshold");
            Label_DownSwitchOnThreshold.Text = Resource.GetString("IDS_DownSwitchOnThreshold");
            Label_DownSwitchOffThreshold.Text = Resource.GetString("IDS_DownSwitchOffThreshold");
            label_ErrorHoldOffTime.Text = Resource.GetString("IDS_ErrorHoldOffTime");
            checkBox_p208_ErrorHoldOffTime.Text = Resource.GetString("IDS_Off");
            groupBox_P208_Reference.Text = Resource.GetString("IDS_Reference");
            Label_StartIdentification.Text = Resource.GetString("IDS_ReferenceSystemPower");
            Label_ReferenceRunning.Text = Resource.GetString("IDS_ReferenceRunning");
            Label_RemoveReferenceTable.Text = Resource.GetString("IDS_RemoveReferenceTable");
            label_ReferenceMeasurementFailed.Text = Resource.GetString("IDS_ReferenceMeasurementFailed");
        }
        #endregion

        #region Properties

        #region ControlGearSelectionHelper
        /// <summary>
        /// Setting a non-null helper registers this control's buttons and inputs with its
        /// OptionControlHelper; setting null only clears the field and does not refresh the
        /// displays, which UpdateSelection does.
        /// </summary>
        [Browsable(false)]
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get
            {
                return (selectionHelper);
            }
            set
            {
                selectionHelper = value;
                if (selectionHelper != null)
                {
                    // Runs on every non-null assignment, so assigning a helper again calls the Add
                    // methods again for the same controls.
                    ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }
            }
        }
        #endregion
        
        #endregion

        #region Interface-Methods

        /// <summary>
        /// Registers controls in two groups, both with Enabled behaviour: query buttons, QueryAll
        /// and the two up-switch inputs through AddCommandControl, and every send button through
        /// AddConfigurationCommandControl. Among the ByteControls only the two up-switch inputs are
        /// registered. A null helper does nothing.
        /// </summary>
        public void ConfigOptionHelper(Common.OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {
                optionControlHelper.AddCommandControl(byteControl_p208_UpSwitchOnThreshold, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(byteControl_p208_UpSwitchOffThreshold, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryAll, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p208_UpSwitchOnThreshold, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p208_UpSwitchOffThreshold, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p208_DownSwitchOnThreshold, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p208_DownSwitchOffThreshold, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p208_ReferenceRunning, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_P208_ReferenceMeasurementFailed, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p208_ErrorHoldOffTime, Common.OptionControlBehaviour.Enabled);

                // Send buttons, including SendAll and both reference commands, form the
                // configuration group.
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p208_UpSwitchOnThreshold, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p208_UpSwitchOffThreshold, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p208_DownSwitchOnThreshold, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p208_DownSwitchOffThreshold, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p208_ReferenceSystemPower, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p208_RemoveSystemPower, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p208_ErrorHoldOffTime, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendAll, Common.OptionControlBehaviour.Enabled);
            }
        }
        
        /// <summary>
        /// Reacts to two message types and ignores the rest. A removal blanks all fields, but only
        /// when the removed element is a ControlGear; a value change refreshes just the named item.
        /// </summary>
        public void DlgChangeMessage(ChangeMessage message)
        {
            switch (message.type)
            {
                case TypeMessage.RemoveElement:
                    if ((message.element as ControlGear) != null)
                    {
                        // Refreshing with null runs every case; with no selected element left,
                        // each one clears.
                        UpdateElement(null);
                    }
                    break;

                case TypeMessage.ChangeValue:
                    // A name that UpdateElement does not know reaches its default case and changes
                    // nothing; a null name refreshes all seven items.
                    UpdateElement(message.name);
                    break;

                default:
                    break;
            }
        }
        
        /// <summary>
        /// Does nothing while no helper is set. With a selected element it connects the listener,
        /// adapts the layout to the communication mode and refreshes; without one it disconnects
        /// and the refresh clears all fields.
        /// </summary>
        public void UpdateSelection()
        {
            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    if (messageListenerHelper == null)
                    {
                        // Created once and kept; later selections reuse it. The handler given is
                        // DlgChangeMessage.
                        messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "Part208ConfigControl");
                    }

                    // Connected again on every call so the listener follows the currently selected
                    // element.
                    messageListenerHelper.SingleConnect(selectionHelper.SelectElement);

                    // In independent mode values are committed by pressing Enter in a ByteControl
                    // (see the OnKeyEnter handlers), so the bulk and reference groups are disabled
                    // and each per-item query and send button is hidden.
                    if (selectionHelper.OptionControlHelper.IndependetCommunicationMode)
                    {
                        groupBox_AllValues.Enabled = false;
                        groupBox_P208_Reference.Enabled = false;
                        byteControl_p208_UpSwitchOnThreshold.inputValid = true;
                        byteControl_p208_UpSwitchOffThreshold.inputValid = true;
                        byteControl_p208_DownSwitchOnThreshold.inputValid = true;
                        byteControl_p208_DownSwitchOffThreshold.inputValid = true;
                        byteControl_p208_ErrorHoldOffTime.inputValid = true;
                        byteControl_p208_ErrorHoldOffTime_Min.inputValid = true;
                        byteControl_p208_ErrorHoldOffTime_Sec.inputValid = true;

                        btn_Query_p208_UpSwitchOnThreshold.Visible = false;
                        btn_Query_p208_UpSwitchOffThreshold.Visible = false;
                        btn_Query_p208_DownSwitchOnThreshold.Visible = false;
                        btn_Query_p208_DownSwitchOffThreshold.Visible = false;
                        btn_Query_p208_ErrorHoldOffTime.Visible = false;

                        btn_Send_p208_UpSwitchOnThreshold.Visible = false;
                        btn_Send_p208_UpSwitchOffThreshold.Visible = false;
                        btn_Send_p208_DownSwitchOnThreshold.Visible = false;
                        btn_Send_p208_DownSwitchOffThreshold.Visible = false;
                        btn_Send_p208_ErrorHoldOffTime.Visible = false;
                    }
                    else
                    {
                        // Reverses every setting of the independent branch, so toggling the mode
                        // back and forth restores the same layout.
                        groupBox_AllValues.Enabled = true;
                        groupBox_P208_Reference.Enabled = true;
                        byteControl_p208_UpSwitchOnThreshold.inputValid = false;
                        byteControl_p208_UpSwitchOffThreshold.inputValid = false;
                        byteControl_p208_DownSwitchOnThreshold.inputValid = false;
                        byteControl_p208_DownSwitchOffThreshold.inputValid = false;
                        byteControl_p208_ErrorHoldOffTime.inputValid = false;
                        byteControl_p208_ErrorHoldOffTime_Min.inputValid = false;
                        byteControl_p208_ErrorHoldOffTime_Sec.inputValid = false;

                        btn_Query_p208_UpSwitchOnThreshold.Visible = true;
                        btn_Query_p208_UpSwitchOffThreshold.Visible = true;
                        btn_Query_p208_DownSwitchOnThreshold.Visible = true;
                        btn_Query_p208_DownSwitchOffThreshold.Visible = true;
                        btn_Query_p208_ErrorHoldOffTime.Visible = true;

                        btn_Send_p208_UpSwitchOnThreshold.Visible = true;
                        btn_Send_p208_UpSwitchOffThreshold.Visible = true;
                        btn_Send_p208_DownSwitchOnThreshold.Visible = true;
                        btn_Send_p208_DownSwitchOffThreshold.Visible = true;
                        btn_Send_p208_ErrorHoldOffTime.Visible = true;
                    }
                    // Refreshes after the layout change so the inputs show the newly selected
                    // element.
                    UpdateElement(null);
                }
                else
                {
                    if (messageListenerHelper != null)
                    {
                        // The listener stays null if no element was ever selected, hence the
                        // check.
                        messageListenerHelper.Disconnect();
                    }
                    UpdateElement(null);
                }
            }
        }
        
        #endregion

        #region Implementation-Methods

        #region UpdateElement
        /// <summary>
        /// With null, refreshes all seven items in a fixed order by calling itself once per name.
        /// Otherwise it captures a ValueRange for that name from the selected element and shows it;
        /// with no selected element each case clears its display.
        /// </summary>
        public void UpdateElement(string name)
        {
            if (name == null)
            {
                UpdateElement("p208_UpSwitchOnThreshold");
                UpdateElement("p208_UpSwitchOffThreshold");
                UpdateElement("p208_DownSwitchOnThreshold");
                UpdateElement("p208_DownSwitchOffThreshold");
                UpdateElement("p208_ReferenceRunning");
                UpdateElement("p208_ReferenceMeasurementFailed");
                UpdateElement("p208_ErrorHoldOffTime");
            }
            else
            {
                // A fresh range per call, passed by ref, so nothing from an earlier capture
                // carries over.
                ValueRange user = new ValueRange();
                switch (name)
                {
                    // Flag display rule: Different when the captured minimum and maximum differ,
                    // Yes when both equal 255, NoValue for any other single value, an empty range,
                    // a state other than Value, or no element. Example: minimum 0 and maximum 255
                    // give Different; both 0 give NoValue.
                    case "p208_ReferenceRunning":
                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref user);
                            if (user.Count != 0 && user.State == ValueRange.TypeValueRangeState.Value)
                            {
                                // Compared as strings; equal numbers convert to equal strings, so
                                // this matches a numeric comparison.
                                String maxWert = System.Convert.ToString(user.wertMax);
                                String minWert = System.Convert.ToString(user.wertMin);
                                if (maxWert != minWert)
                                {
                                    Box_P208_ReferenceRunning.Text = Resource.GetString("IDS_Different");
                                }
                                else
                                {
                                    switch (maxWert)
                                    {
                                        case "255":
                                            Box_P208_ReferenceRunning.Text = Resource.GetString("IDS_Yes");
                                            break;

                                        default:
                                            Box_P208_ReferenceRunning.Text = Resource.GetString("IDS_NoValue");
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                Box_P208_ReferenceRunning.Text = Resource.GetString("IDS_NoValue");
                            }
                        }
                        else
                        {
                            Box_P208_ReferenceRunning.Text = Resource.GetString("IDS_NoValue");
                        }
                        break;

                    // Same display rule as the running flag, applied to the failed-measurement
                    // box.
                    case "p208_ReferenceMeasurementFailed":
                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref user);
                            if (user.Count != 0 && user.State == ValueRange.TypeValueRangeState.Value)
                            {
                                String maxWert = System.Convert.ToString(user.wertMax);
                                String minWert = System.Convert.ToString(user.wertMin);
                                if (maxWert != minWert)
                                {
                                    Box_P208_ReferenceMeasurementFailed.Text = Resource.GetString("IDS_Different");
                                }
                                else
                                {
                                    switch (maxWert)
                                    {
                                        case "255":
                                            Box_P208_ReferenceMeasurementFailed.Text = Resource.GetString("IDS_Yes");
                                            break;

                                        default:
                                            Box_P208_ReferenceMeasurementFailed.Text = Resource.GetString("IDS_NoValue");
                                            break;
                                    }
                                }
                            }
                            else
                            {
                                Box_P208_ReferenceMeasurementFailed.Text = Resource.GetString("IDS_NoValue");
                            }
                        }
                        else
                        {
                            Box_P208_ReferenceMeasurementFailed.Text = Resource.GetString("IDS_NoValue");
                        }
                        break;

                    // Threshold cases pass the whole captured range, including its state, to the
                    // ByteControl instead of picking one value here.
                    case "p208_UpSwitchOnThreshold":
                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref user);
                            byteControl_p208_UpSwitchOnThreshold.SetValueRange(user);
                        }
                        else
                        {
                            byteControl_p208_UpSwitchOnThreshold.Clear();
                        }
                        break;

                    case "p208_UpSwitchOffThreshold":
                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref user);

                            byteControl_p208_UpSwitchOffThreshold.SetValueRange(user);
                        }
                        else
                        {
                            byteControl_p208_UpSwitchOffThreshold.Clear();
                        }

                        break;

                    case "p208_DownSwitchOnThreshold":
                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref user);

                            byteControl_p208_DownSwitchOnThreshold.SetValueRange(user);
                        }
                        else
                        {
                            byteControl_p208_DownSwitchOnThreshold.Clear();
                        }

                        break;

                    case "p208_DownSwitchOffThreshold":
                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref user);

                            byteControl_p208_DownSwitchOffThreshold.SetValueRange(user);
                        }
                        else
                        {
                            byteControl_p208_DownSwitchOffThreshold.Clear();
                        }

                        break;

                    // The hold-off case feeds three inputs and the check box from one captured
                    // range.
                    case "p208_ErrorHoldOffTime":
                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref user);
                            
                            // The off decision uses the maximum alone; at 255 all three inputs are
                            // cleared and the box is checked.
                            if (user.wertMax != 255)
                            {
                                // The raw range goes to the main input unchanged; the check box is
                                // unchecked because the value is not 255.
                                byteControl_p208_ErrorHoldOffTime.SetValueRange(user);
                                checkBox_p208_ErrorHoldOffTime.Checked = false;

                                // Example: maximum 20 gives temp = trunc(20 / 6) = 3 and sek = (20
                                // - 18) * 10 = 20, shown as 3 min 20 s; maximum 254 gives 42 min
                                // 20 s. Seconds are always one of 0, 10, 20, 30, 40 or 50.
                                double temp = Math.Truncate(System.Convert.ToDouble(user.wertMax) / 6);
                                double sek = ( System.Convert.ToDouble(user.wertMax)-temp*6 ) * 10;
                                // Minutes and seconds come from the maximum only, so they are
                                // filled just when the state is Value and cleared for any other
                                // state.
                                if (user.State == ValueRange.TypeValueRangeState.Value)
                                {
                                    byteControl_p208_ErrorHoldOffTime_Min.Wert = System.Convert.ToByte(temp);
                                    byteControl_p208_ErrorHoldOffTime_Sec.Wert = System.Convert.ToByte(sek);
                                }
                                else
                                {
                                    byteControl_p208_ErrorHoldOffTime_Min.Clear();
                                    byteControl_p208_ErrorHoldOffTime_Sec.Clear();
                                }
                            }
                            else
                            {
                                byteControl_p208_ErrorHoldOffTime.Clear();
                                byteControl_p208_ErrorHoldOffTime_Min.Clear();
                                byteControl_p208_ErrorHoldOffTime_Sec.Clear();

                                checkBox_p208_ErrorHoldOffTime.Checked = true;
                            }
                        }
                        else
                        {
                            // With no element the box is left unchecked rather than checked, since
                            // nothing was read.
                            byteControl_p208_ErrorHoldOffTime.Clear();
                            byteControl_p208_ErrorHoldOffTime_Min.Clear();
                            byteControl_p208_ErrorHoldOffTime_Sec.Clear();


                            checkBox_p208_ErrorHoldOffTime.Checked = false;

                        }
                        break;

                    default:
                        break;
                }

            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Shared by all seven single-item query buttons; the button's Tag holds the data-item name
        /// passed to ScanProperty. The displays are not touched here.
        /// </summary>
        private void btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                // The casts throw if the sender is not a Button or the Tag is not a string; the
                // empty catch then swallows it and the click has no effect.
                string para = (string)((Button)sender).Tag; 
                if (selectionHelper != null)
                {
                    selectionHelper.ScanProperty(para);
                }
            }
            catch { }
        }

        /// <summary>
        /// Asks for the same seven names, in the same order, that UpdateElement(null) refreshes, in
        /// a single ScanProperties call. Nothing happens without a helper.
        /// </summary>
        private void btn_QueryAll_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                DataItemDiscriptorList list = new DataItemDiscriptorList();
                list.AddItem(new DataItemDiscriptor("p208_UpSwitchOnThreshold"));
                list.AddItem(new DataItemDiscriptor("p208_UpSwitchOffThreshold"));
                list.AddItem(new DataItemDiscriptor("p208_DownSwitchOnThreshold"));
                list.AddItem(new DataItemDiscriptor("p208_DownSwitchOffThreshold"));
                list.AddItem(new DataItemDiscriptor("p208_ReferenceRunning"));
                list.AddItem(new DataItemDiscriptor("p208_ReferenceMeasurementFailed"));
                list.AddItem(new DataItemDiscriptor("p208_ErrorHoldOffTime"));
                selectionHelper.ScanProperties(list);
            }
        }

        /// <summary>
        /// Sends the input's current byte with first argument 225 and second argument 7, then
        /// writes an INFO line to the file log with the button name and the value. Without a helper
        /// only a failure line is logged. The log records the press, not a device reply.
        /// </summary>
        private void btn_Send_p208_UpSwitchOnThreshold_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetParameter((byte)225,
                                                 (byte)7, 
                                                 byteControl_p208_UpSwitchOnThreshold.Wert);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, byteControl_p208_UpSwitchOnThreshold.Wert.ToString()));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Same pattern as the up-switch-on send, with first argument 226 and the up-switch-off
        /// input.
        /// </summary>
        private void btn_Send_p208_UpSwitchOffThreshold_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetParameter((byte)226,
                                                 (byte)7, 
                                                 byteControl_p208_UpSwitchOffThreshold.Wert);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, byteControl_p208_UpSwitchOffThreshold.Wert.ToString()));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Same pattern with first argument 227 and the down-switch-on input.
        /// </summary>
        private void btn_Send_p208_DownSwitchOnThreshold_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetParameter((byte)227,
                                                 (byte)7, 
                                                 byteControl_p208_DownSwitchOnThreshold.Wert);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, byteControl_p208_DownSwitchOnThreshold.Wert.ToString()));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Same pattern with first argument 228 and the down-switch-off input.
        /// </summary>
        private void btn_Send_p208_DownSwitchOffThreshold_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetParameter((byte)228,
                                                 (byte)7, 
                                                 byteControl_p208_DownSwitchOffThreshold.Wert);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, byteControl_p208_DownSwitchOffThreshold.Wert.ToString()));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Sends an extended command with 224 and 7; the remove button sends the same pair with
        /// true, so only the boolean tells the two commands apart. No value is logged.
        /// </summary>
        private void btn_Send_p208_ReferenceSystemPower_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetExtendedCommand(224, 
                                                       7,
                                                       false);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Identical to the reference send except the final argument is true.
        /// </summary>
        private void btn_Send_p208_RemoveSystemPower_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetExtendedCommand(224,
                                                       7,
                                                       true);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Sends the raw byte from the main hold-off input with first argument 229; the minutes,
        /// seconds and check box are not read here.
        /// </summary>
        private void btn_Send_p208_ErrorHoldOffTime_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetParameter((byte)229, 
                                                 (byte)7,
                                                 byteControl_p208_ErrorHoldOffTime.Wert);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, byteControl_p208_ErrorHoldOffTime.Wert.ToString()));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Sends the five parameters 225 to 229 in that order from the current inputs, then logs
        /// one success line with an empty value. The reference commands are not part of it.
        /// </summary>
        private void btn_SendAll_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetParameter((byte)225,
                                                 (byte)7,
                                                 byteControl_p208_UpSwitchOnThreshold.Wert);
                selectionHelper.SendSetParameter((byte)226,
                                                 (byte)7,
                                                 byteControl_p208_UpSwitchOffThreshold.Wert);
                selectionHelper.SendSetParameter((byte)227,
                                                 (byte)7,
                                                 byteControl_p208_DownSwitchOnThreshold.Wert);
                selectionHelper.SendSetParameter((byte)228,
                                                 (byte)7,
                                                 byteControl_p208_DownSwitchOffThreshold.Wert);
                selectionHelper.SendSetParameter((byte)229,
                                                 (byte)7,
                                                 byteControl_p208_ErrorHoldOffTime.Wert);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Handles Enter in the four threshold inputs and the raw hold-off input. Only in
        /// independent mode with a selected element, it writes the value to the data item named by
        /// the sender's Tag. The error text is discarded and any exception, including from a null
        /// helper, is swallowed.
        /// </summary>
        private void byteControl_p208_OnKeyEnter(object sender)
        {
            try
            {
                if (selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null)
                {
                    ByteControl byteControl = sender as ByteControl;
                    if (sender != null)
                    {
                        string dataItemName = (string)byteControl.Tag;
                        // The byte is written in decimal, for example 128 becomes "128", whatever
                        // input mode the control uses.
                        string value = byteControl.Wert.ToString();
                        string error = string.Empty;
                        selectionHelper.SelectElement.SetDataItem(dataItemName, null, ref value, ref error);
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Combines the entered minutes with the current seconds into one raw value and writes it
        /// to the Tag's data item. Example: 3 min and 20 s give 3 * 6 + 20 / 10 = 20. Integer
        /// division drops the units digit, so 25 s counts as 20 s.
        /// </summary>
        private void byteControl_p208_ErrorHoldOffTime_Min_OnKeyEnter(object sender)
        {
            try
            {
                if (selectionHelper.OptionControlHelper.IndependetCommunicationMode )
                {
                    ByteControl byteControl = sender as ByteControl;
                    if (sender != null)
                    {
                        string dataItemName = (string)byteControl.Tag;
                        // Minutes are multiplied by 6 because each raw step is ten seconds.
                        string value = Convert.ToString(byteControl.Wert * 6 + byteControl_p208_ErrorHoldOffTime_Sec.Wert / 10);
                        string error = string.Empty;
                        selectionHelper.SelectElement.SetDataItem(dataItemName, null, ref value, ref error);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Mirror of the minutes handler with the roles swapped, so both fields produce the same
        /// raw value for the same minute and second pair.
        /// </summary>
        private void byteControl_p208_ErrorHoldOffTime_Sec_OnKeyEnter(object sender)
        {
            try
            {
                if (selectionHelper.OptionControlHelper.IndependetCommunicationMode )
                {
                    ByteControl byteControl = sender as ByteControl;
                    if (sender != null)
                    {
                        string dataItemName = (string)byteControl.Tag;
                        // Example: 1 min and 50 s give 1 * 6 + 50 / 10 = 11.
                        string value = Convert.ToString(byteControl_p208_ErrorHoldOffTime_Min.Wert * 6 + byteControl.Wert / 10);
                        string error = string.Empty;
                        selectionHelper.SelectElement.SetDataItem(dataItemName, null, ref value, ref error);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Writes to the element only on a user click; Checked already holds the new state, and
        /// setting Checked in UpdateElement raises no Click, so a refresh never writes back. The
        /// displays change only on the next refresh.
        /// </summary>
        private void checkBox_p208_ErrorHoldOffTime_Click(object sender, EventArgs e)
        {
            if (selectionHelper == null || selectionHelper.SelectElement == null)
            {
                return;
            }
            if (checkBox_p208_ErrorHoldOffTime.Checked == true)
            {
                // 255 is the raw value UpdateElement shows as off.
                Byte value = 255;
                string valueString = value.ToString();
                string error = string.Empty;
                selectionHelper.SelectElement.SetDataItem("p208_ErrorHoldOffTime", null, ref valueString, ref error);
            }
            else//equals checkBox_p208_ErrorHoldOffTime.Checked == false        
            {
                // Unchecking always writes zero, whatever the minutes and seconds inputs show.
                string value = "0";
                string error = string.Empty;
                selectionHelper.SelectElement.SetDataItem("p208_ErrorHoldOffTime", null, ref value, ref error);
            }
 
        }

        #endregion
        #endregion

        #region InitializeComponent

        /// <summary>
        /// Since components is never assigned, only the base disposal runs here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three group boxes: bulk query and send, thresholds with hold-off time, and
        /// reference commands. Each Tag data-item name matches a case in UpdateElement. Threshold
        /// inputs use Percent mode with default 254, the raw hold-off input accepts 0 to 255 in
        /// decimal, and the minutes and seconds inputs are bounded to 0 to 42 and 0 to 60.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Part208ConfigurationControl));
            this.groupBox_P208_Reference = new GroupBox();
            this.btn_Send_p208_RemoveSystemPower = new Button();
            this.btn_Send_p208_ReferenceSystemPower = new Button();
            this.Box_P208_ReferenceMeasurementFailed = new TextBox();
            this.btn_Query_P208_ReferenceMeasurementFailed = new Button();
            this.label_ReferenceMeasurementFailed = new Label();
            this.Box_P208_ReferenceRunning = new TextBox();
            this.btn_Query_p208_ReferenceRunning = new Button();
            this.Label_RemoveReferenceTable = new Label();
            this.Label_ReferenceRunning = new Label();
            this.Label_StartIdentification = new Label();
            this.groupBox_AllValues = new GroupBox();
            this.labelRequestAllValues = new Label();
            this.btn_SendAll = new Button();
            this.btn_QueryAll = new Button();
            this.groupBox2 = new GroupBox();
            this.checkBox_p208_ErrorHoldOffTime = new CheckBox();
            this.label_sec = new Label();
            this.label_min = new Label();
            this.byteControl_p208_ErrorHoldOffTime_Sec = new ByteControl();
            this.byteControl_p208_ErrorHoldOffTime_Min = new ByteControl();
            this.btn_Send_p208_ErrorHoldOffTime = new Button();
            this.btn_Send_p208_DownSwitchOffThreshold = new Button();
            this.btn_Send_p208_DownSwitchOnThreshold = new Button();
            this.btn_Send_p208_UpSwitchOffThreshold = new Button();
            this.btn_Send_p208_UpSwitchOnThreshold = new Button();
            this.byteControl_p208_ErrorHoldOffTime = new ByteControl();
            this.btn_Query_p208_ErrorHoldOffTime = new Button();
            this.label_ErrorHoldOffTime = new Label();
            this.btn_Query_p208_DownSwitchOffThreshold = new Button();
            this.btn_Query_p208_DownSwitchOnThreshold = new Button();
            this.Label_DownSwitchOnThreshold = new Label();
            this.byteControl_p208_DownSwitchOnThreshold = new ByteControl();
            this.Label_DownSwitchOffThreshold = new Label();
            this.byteControl_p208_DownSwitchOffThreshold = new ByteControl();
            this.btn_Query_p208_UpSwitchOffThreshold = new Button();
            this.btn_Query_p208_UpSwitchOnThreshold = new Button();
            this.Label_UpSwitchOnThreshold = new Label();
            this.byteControl_p208_UpSwitchOnThreshold = new ByteControl();
            this.Label_UpSwitchOffThreshold = new Label();
            this.byteControl_p208_UpSwitchOffThreshold = new ByteControl();
            this.groupBox_P208_Reference.SuspendLayout();
            this.groupBox_AllValues.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_P208_Reference
            // 
            this.groupBox_P208_Reference.Controls.Add(this.btn_Send_p208_RemoveSystemPower);
            this.groupBox_P208_Reference.Controls.Add(this.btn_Send_p208_ReferenceSystemPower);
            this.groupBox_P208_Reference.Controls.Add(this.Box_P208_ReferenceMeasurementFailed);
            this.groupBox_P208_Reference.Controls.Add(this.btn_Query_P208_ReferenceMeasurementFailed);
            this.groupBox_P208_Reference.Controls.Add(this.label_ReferenceMeasurementFailed);
            this.groupBox_P208_Reference.Controls.Add(this.Box_P208_ReferenceRunning);
            this.groupBox_P208_Reference.Controls.Add(this.btn_Query_p208_ReferenceRunning);
            this.groupBox_P208_Reference.Controls.Add(this.Label_RemoveReferenceTable);
            this.groupBox_P208_Reference.Controls.Add(this.Label_ReferenceRunning);
            this.groupBox_P208_Reference.Controls.Add(this.Label_StartIdentification);
            this.groupBox_P208_Reference.Location = new System.Drawing.Point(4, 221);
            this.groupBox_P208_Reference.Name = "groupBox_P208_Reference";
            this.groupBox_P208_Reference.Size = new System.Drawing.Size(375, 118);
            this.groupBox_P208_Reference.TabIndex = 168;
            this.groupBox_P208_Reference.TabStop = false;
            this.groupBox_P208_Reference.Text = "IDS_Reference";
            // 
            // btn_Send_p208_RemoveSystemPower
            // 
            this.btn_Send_p208_RemoveSystemPower.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p208_RemoveSystemPower.Image")));
            this.btn_Send_p208_RemoveSystemPower.Location = new System.Drawing.Point(347, 63);
            this.btn_Send_p208_RemoveSystemPower.Name = "btn_Send_p208_RemoveSystemPower";
            this.btn_Send_p208_RemoveSystemPower.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p208_RemoveSystemPower.TabIndex = 196;
            this.btn_Send_p208_RemoveSystemPower.Tag = "160";
            this.btn_Send_p208_RemoveSystemPower.Text = " ";
            this.btn_Send_p208_RemoveSystemPower.UseVisualStyleBackColor = true;
            this.btn_Send_p208_RemoveSystemPower.Click += new EventHandler(this.btn_Send_p208_RemoveSystemPower_Click);
            // 
            // btn_Send_p208_ReferenceSystemPower
            // 
            this.btn_Send_p208_ReferenceSystemPower.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p208_ReferenceSystemPower.Image")));
            this.btn_Send_p208_ReferenceSystemPower.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_p208_ReferenceSystemPower.Name = "btn_Send_p208_ReferenceSystemPower";
            this.btn_Send_p208_ReferenceSystemPower.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p208_ReferenceSystemPower.TabIndex = 195;
            this.btn_Send_p208_ReferenceSystemPower.Tag = "160";
            this.btn_Send_p208_ReferenceSystemPower.Text = " ";
            this.btn_Send_p208_ReferenceSystemPower.UseVisualStyleBackColor = true;
            this.btn_Send_p208_ReferenceSystemPower.Click += new EventHandler(this.btn_Send_p208_ReferenceSystemPower_Click);
            // 
            // Box_P208_ReferenceMeasurementFailed
            // 
            this.Box_P208_ReferenceMeasurementFailed.BackColor = System.Drawing.SystemColors.Window;
            this.Box_P208_ReferenceMeasurementFailed.Location = new System.Drawing.Point(219, 87);
            this.Box_P208_ReferenceMeasurementFailed.Name = "Box_P208_ReferenceMeasurementFailed";
            this.Box_P208_ReferenceMeasurementFailed.ReadOnly = true;
            this.Box_P208_ReferenceMeasurementFailed.Size = new System.Drawing.Size(95, 22);
            this.Box_P208_ReferenceMeasurementFailed.TabIndex = 173;
            this.Box_P208_ReferenceMeasurementFailed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Query_P208_ReferenceMeasurementFailed
            // 
            this.btn_Query_P208_ReferenceMeasurementFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_P208_ReferenceMeasurementFailed.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_P208_ReferenceMeasurementFailed.Location = new System.Drawing.Point(323, 87);
            this.btn_Query_P208_ReferenceMeasurementFailed.Name = "btn_Query_P208_ReferenceMeasurementFailed";
            this.btn_Query_P208_ReferenceMeasurementFailed.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_P208_ReferenceMeasurementFailed.TabIndex = 172;
            this.btn_Query_P208_ReferenceMeasurementFailed.Tag = "p208_ReferenceMeasurementFailed";
            this.btn_Query_P208_ReferenceMeasurementFailed.Text = "?";
            this.btn_Query_P208_ReferenceMeasurementFailed.UseVisualStyleBackColor = true;
            this.btn_Query_P208_ReferenceMeasurementFailed.Click += new EventHandler(this.btn_Query_Click);
            // 
            // label_ReferenceMeasurementFailed
            // 
            this.label_ReferenceMeasurementFailed.Location = new System.Drawing.Point(8, 91);
            this.label_ReferenceMeasurementFailed.Name = "label_ReferenceMeasurementFailed";
            this.label_ReferenceMeasurementFailed.Size = new System.Drawing.Size(204, 17);
            this.label_ReferenceMeasurementFailed.TabIndex = 171;
            this.label_ReferenceMeasurementFailed.Text = "IDS_ReferenceMeasurementFailed";
            this.label_ReferenceMeasurementFailed.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Box_P208_ReferenceRunning
            // 
            this.Box_P208_ReferenceRunning.BackColor = System.Drawing.SystemColors.Window;
            this.Box_P208_ReferenceRunning.Location = new System.Drawing.Point(219, 39);
            this.Box_P208_ReferenceRunning.Name = "Box_P208_ReferenceRunning";
            this.Box_P208_ReferenceRunning.ReadOnly = true;
            this.Box_P208_ReferenceRunning.Size = new System.Drawing.Size(95, 22);
            this.Box_P208_ReferenceRunning.TabIndex = 169;
            this.Box_P208_ReferenceRunning.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btn_Query_p208_ReferenceRunning
            // 
            this.btn_Query_p208_ReferenceRunning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p208_ReferenceRunning.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p208_ReferenceRunning.Location = new System.Drawing.Point(323, 39);
            this.btn_Query_p208_ReferenceRunning.Name = "btn_Query_p208_ReferenceRunning";
            this.btn_Query_p208_ReferenceRunning.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p208_ReferenceRunning.TabIndex = 168;
            this.btn_Query_p208_ReferenceRunning.Tag = "p208_ReferenceRunning";
            this.btn_Query_p208_ReferenceRunning.Text = "?";
            this.btn_Query_p208_ReferenceRunning.UseVisualStyleBackColor = true;
            this.btn_Query_p208_ReferenceRunning.Click += new EventHandler(this.btn_Query_Click);
            // 
            // Label_RemoveReferenceTable
            // 
            this.Label_RemoveReferenceTable.Location = new System.Drawing.Point(8, 67);
            this.Label_RemoveReferenceTable.Name = "Label_RemoveReferenceTable";
            this.Label_RemoveReferenceTable.Size = new System.Drawing.Size(204, 17);
            this.Label_RemoveReferenceTable.TabIndex = 167;
            this.Label_RemoveReferenceTable.Text = "IDS_RemoveReferenceTable";
            this.Label_RemoveReferenceTable.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_ReferenceRunning
            // 
            this.Label_ReferenceRunning.Location = new System.Drawing.Point(8, 43);
            this.Label_ReferenceRunning.Name = "Label_ReferenceRunning";
            this.Label_ReferenceRunning.Size = new System.Drawing.Size(204, 17);
            this.Label_ReferenceRunning.TabIndex = 166;
            this.Label_ReferenceRunning.Text = "IDS_ReferenceRunning";
            this.Label_ReferenceRunning.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_StartIdentification
            // 
            this.Label_StartIdentification.Location = new System.Drawing.Point(8, 19);
            this.Label_StartIdentification.Name = "Label_StartIdentification";
            this.Label_StartIdentification.Size = new System.Drawing.Size(204, 17);
            this.Label_StartIdentification.TabIndex = 164;
            this.Label_StartIdentification.Text = "IDS_ReferenceSystemPower";
            this.Label_StartIdentification.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_AllValues
            // 
            this.groupBox_AllValues.Controls.Add(this.labelRequestAllValues);
            this.groupBox_AllValues.Controls.Add(this.btn_SendAll);
            this.groupBox_AllValues.Controls.Add(this.btn_QueryAll);
            this.groupBox_AllValues.Location = new System.Drawing.Point(4, 4);
            this.groupBox_AllValues.Name = "groupBox_AllValues";
            this.groupBox_AllValues.Size = new System.Drawing.Size(375, 44);
            this.groupBox_AllValues.TabIndex = 175;
            this.groupBox_AllValues.TabStop = false;
            // 
            // labelRequestAllValues
            // 
            this.labelRequestAllValues.Location = new System.Drawing.Point(7, 13);
            this.labelRequestAllValues.Name = "labelRequestAllValues";
            this.labelRequestAllValues.Size = new System.Drawing.Size(150, 19);
            this.labelRequestAllValues.TabIndex = 262;
            this.labelRequestAllValues.Text = "IDS_RequestAllValues";
            this.labelRequestAllValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_SendAll
            // 
            this.btn_SendAll.Image = ((System.Drawing.Image)(resources.GetObject("btn_SendAll.Image")));
            this.btn_SendAll.Location = new System.Drawing.Point(347, 15);
            this.btn_SendAll.Name = "btn_SendAll";
            this.btn_SendAll.Size = new System.Drawing.Size(20, 20);
            this.btn_SendAll.TabIndex = 169;
            this.btn_SendAll.Tag = "160";
            this.btn_SendAll.Text = " ";
            this.btn_SendAll.UseVisualStyleBackColor = true;
            this.btn_SendAll.Click += new EventHandler(this.btn_SendAll_Click);
            // 
            // btn_QueryAll
            // 
            this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryAll.Location = new System.Drawing.Point(323, 15);
            this.btn_QueryAll.Name = "btn_QueryAll";
            this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryAll.TabIndex = 152;
            this.btn_QueryAll.Tag = "levelMin";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.UseVisualStyleBackColor = true;
            this.btn_QueryAll.Click += new EventHandler(this.btn_QueryAll_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox_p208_ErrorHoldOffTime);
            this.groupBox2.Controls.Add(this.label_sec);
            this.groupBox2.Controls.Add(this.label_min);
            this.groupBox2.Controls.Add(this.byteControl_p208_ErrorHoldOffTime_Sec);
            this.groupBox2.Controls.Add(this.byteControl_p208_ErrorHoldOffTime_Min);
            this.groupBox2.Controls.Add(this.btn_Send_p208_ErrorHoldOffTime);
            this.groupBox2.Controls.Add(this.btn_Send_p208_DownSwitchOffThreshold);
            this.groupBox2.Controls.Add(this.btn_Send_p208_DownSwitchOnThreshold);
            this.groupBox2.Controls.Add(this.btn_Send_p208_UpSwitchOffThreshold);
            this.groupBox2.Controls.Add(this.btn_Send_p208_UpSwitchOnThreshold);
            this.groupBox2.Controls.Add(this.byteControl_p208_ErrorHoldOffTime);
            this.groupBox2.Controls.Add(this.btn_Query_p208_ErrorHoldOffTime);
            this.groupBox2.Controls.Add(this.label_ErrorHoldOffTime);
            this.groupBox2.Controls.Add(this.btn_Query_p208_DownSwitchOffThreshold);
            this.groupBox2.Controls.Add(this.btn_Query_p208_DownSwitchOnThreshold);
            this.groupBox2.Controls.Add(this.Label_DownSwitchOnThreshold);
            this.groupBox2.Controls.Add(this.byteControl_p208_DownSwitchOnThreshold);
            this.groupBox2.Controls.Add(this.Label_DownSwitchOffThreshold);
            this.groupBox2.Controls.Add(this.byteControl_p208_DownSwitchOffThreshold);
            this.groupBox2.Controls.Add(this.btn_Query_p208_UpSwitchOffThreshold);
            this.groupBox2.Controls.Add(this.btn_Query_p208_UpSwitchOnThreshold);
            this.groupBox2.Controls.Add(this.Label_UpSwitchOnThreshold);
            this.groupBox2.Controls.Add(this.byteControl_p208_UpSwitchOnThreshold);
            this.groupBox2.Controls.Add(this.Label_UpSwitchOffThreshold);
            this.groupBox2.Controls.Add(this.byteControl_p208_UpSwitchOffThreshold);
            this.groupBox2.Location = new System.Drawing.Point(4, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(375, 166);
            this.groupBox2.TabIndex = 176;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "IDS_Thresholds";
            // 
            // checkBox_p208_ErrorHoldOffTime
            // 
            this.checkBox_p208_ErrorHoldOffTime.AutoSize = true;
            this.checkBox_p208_ErrorHoldOffTime.Location = new System.Drawing.Point(151, 138);
            this.checkBox_p208_ErrorHoldOffTime.Name = "checkBox_p208_ErrorHoldOffTime";
            this.checkBox_p208_ErrorHoldOffTime.Size = new System.Drawing.Size(79, 21);
            this.checkBox_p208_ErrorHoldOffTime.TabIndex = 199;
            this.checkBox_p208_ErrorHoldOffTime.Text = "IDS_Off";
            this.checkBox_p208_ErrorHoldOffTime.UseVisualStyleBackColor = true;
            this.checkBox_p208_ErrorHoldOffTime.Click += new EventHandler(this.checkBox_p208_ErrorHoldOffTime_Click);
            // 
            // label_sec
            // 
            this.label_sec.AutoSize = true;
            this.label_sec.Location = new System.Drawing.Point(303, 140);
            this.label_sec.Name = "label_sec";
            this.label_sec.Size = new System.Drawing.Size(15, 17);
            this.label_sec.TabIndex = 198;
            this.label_sec.Text = "s";
            this.label_sec.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_min
            // 
            this.label_min.AutoSize = true;
            this.label_min.Location = new System.Drawing.Point(248, 140);
            this.label_min.Name = "label_min";
            this.label_min.Size = new System.Drawing.Size(30, 17);
            this.label_min.TabIndex = 197;
            this.label_min.Text = "min";
            this.label_min.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // byteControl_p208_ErrorHoldOffTime_Sec
            // 
            this.byteControl_p208_ErrorHoldOffTime_Sec.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p208_ErrorHoldOffTime_Sec.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p208_ErrorHoldOffTime_Sec.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p208_ErrorHoldOffTime_Sec.DefaultWert = ((byte)(0));
            this.byteControl_p208_ErrorHoldOffTime_Sec.IgnoreInvalidValues = false;
            this.byteControl_p208_ErrorHoldOffTime_Sec.InputFilter = Common.Controls.TypByteFormatInputFilter.Decimal;
            this.byteControl_p208_ErrorHoldOffTime_Sec.InputMask = false;
            this.byteControl_p208_ErrorHoldOffTime_Sec.InputMaskEnable = true;
            this.byteControl_p208_ErrorHoldOffTime_Sec.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_p208_ErrorHoldOffTime_Sec.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p208_ErrorHoldOffTime_Sec.Location = new System.Drawing.Point(273, 136);
            this.byteControl_p208_ErrorHoldOffTime_Sec.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p208_ErrorHoldOffTime_Sec.MaxWert = ((byte)(60));
            this.byteControl_p208_ErrorHoldOffTime_Sec.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p208_ErrorHoldOffTime_Sec.MinWert = ((byte)(0));
            this.byteControl_p208_ErrorHoldOffTime_Sec.Name = "byteControl_p208_ErrorHoldOffTime_Sec";
            this.byteControl_p208_ErrorHoldOffTime_Sec.ReadOnly = false;
            this.byteControl_p208_ErrorHoldOffTime_Sec.ShowDisableForMask = false;
            this.byteControl_p208_ErrorHoldOffTime_Sec.ShowInvalid = false;
            this.byteControl_p208_ErrorHoldOffTime_Sec.Size = new System.Drawing.Size(27, 20);
            this.byteControl_p208_ErrorHoldOffTime_Sec.StartWithOne = false;
            this.byteControl_p208_ErrorHoldOffTime_Sec.TabIndex = 196;
            this.byteControl_p208_ErrorHoldOffTime_Sec.Tag = "p208_ErrorHoldOffTime";
            this.byteControl_p208_ErrorHoldOffTime_Sec.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p208_ErrorHoldOffTime_Sec.Valid = false;
            this.byteControl_p208_ErrorHoldOffTime_Sec.ValidEnable = true;
            this.byteControl_p208_ErrorHoldOffTime_Sec.Wert = ((byte)(0));
            this.byteControl_p208_ErrorHoldOffTime_Sec.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p208_ErrorHoldOffTime_Sec_OnKeyEnter);
            // 
            // byteControl_p208_ErrorHoldOffTime_Min
            // 
            this.byteControl_p208_ErrorHoldOffTime_Min.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p208_ErrorHoldOffTime_Min.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p208_ErrorHoldOffTime_Min.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p208_ErrorHoldOffTime_Min.DefaultWert = ((byte)(0));
            this.byteControl_p208_ErrorHoldOffTime_Min.IgnoreInvalidValues = false;
            this.byteControl_p208_ErrorHoldOffTime_Min.InputFilter = Common.Controls.TypByteFormatInputFilter.Decimal;
            this.byteControl_p208_ErrorHoldOffTime_Min.InputMask = false;
            this.byteControl_p208_ErrorHoldOffTime_Min.InputMaskEnable = true;
            this.byteControl_p208_ErrorHoldOffTime_Min.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_p208_ErrorHoldOffTime_Min.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p208_ErrorHoldOffTime_Min.Location = new System.Drawing.Point(218, 136);
            this.byteControl_p208_ErrorHoldOffTime_Min.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p208_ErrorHoldOffTime_Min.MaxWert = ((byte)(42));
            this.byteControl_p208_ErrorHoldOffTime_Min.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p208_ErrorHoldOffTime_Min.MinWert = ((byte)(0));
            this.byteControl_p208_ErrorHoldOffTime_Min.Name = "byteControl_p208_ErrorHoldOffTime_Min";
            this.byteControl_p208_ErrorHoldOffTime_Min.ReadOnly = false;
            this.byteControl_p208_ErrorHoldOffTime_Min.ShowDisableForMask = false;
            this.byteControl_p208_ErrorHoldOffTime_Min.ShowInvalid = false;
            this.byteControl_p208_ErrorHoldOffTime_Min.Size = new System.Drawing.Size(28, 20);
            this.byteControl_p208_ErrorHoldOffTime_Min.StartWithOne = false;
            this.byteControl_p208_ErrorHoldOffTime_Min.TabIndex = 195;
            this.byteControl_p208_ErrorHoldOffTime_Min.Tag = "p208_ErrorHoldOffTime";
            this.byteControl_p208_ErrorHoldOffTime_Min.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p208_ErrorHoldOffTime_Min.Valid = false;
            this.byteControl_p208_ErrorHoldOffTime_Min.ValidEnable = true;
            this.byteControl_p208_ErrorHoldOffTime_Min.Wert = ((byte)(0));
            this.byteControl_p208_ErrorHoldOffTime_Min.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p208_ErrorHoldOffTime_Min_OnKeyEnter);
            // 
            // btn_Send_p208_ErrorHoldOffTime
            // 
            this.btn_Send_p208_ErrorHoldOffTime.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p208_ErrorHoldOffTime.Image")));
            this.btn_Send_p208_ErrorHoldOffTime.Location = new System.Drawing.Point(347, 111);
            this.btn_Send_p208_ErrorHoldOffTime.Name = "btn_Send_p208_ErrorHoldOffTime";
            this.btn_Send_p208_ErrorHoldOffTime.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p208_ErrorHoldOffTime.TabIndex = 194;
            this.btn_Send_p208_ErrorHoldOffTime.Tag = "160";
            this.btn_Send_p208_ErrorHoldOffTime.Text = " ";
            this.btn_Send_p208_ErrorHoldOffTime.UseVisualStyleBackColor = true;
            this.btn_Send_p208_ErrorHoldOffTime.Click += new EventHandler(this.btn_Send_p208_ErrorHoldOffTime_Click);
            // 
            // btn_Send_p208_DownSwitchOffThreshold
            // 
            this.btn_Send_p208_DownSwitchOffThreshold.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p208_DownSwitchOffThreshold.Image")));
            this.btn_Send_p208_DownSwitchOffThreshold.Location = new System.Drawing.Point(347, 87);
            this.btn_Send_p208_DownSwitchOffThreshold.Name = "btn_Send_p208_DownSwitchOffThreshold";
            this.btn_Send_p208_DownSwitchOffThreshold.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p208_DownSwitchOffThreshold.TabIndex = 193;
            this.btn_Send_p208_DownSwitchOffThreshold.Tag = "160";
            this.btn_Send_p208_DownSwitchOffThreshold.Text = " ";
            this.btn_Send_p208_DownSwitchOffThreshold.UseVisualStyleBackColor = true;
            this.btn_Send_p208_DownSwitchOffThreshold.Click += new EventHandler(this.btn_Send_p208_DownSwitchOffThreshold_Click);
            // 
            // btn_Send_p208_DownSwitchOnThreshold
            // 
            this.btn_Send_p208_DownSwitchOnThreshold.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p208_DownSwitchOnThreshold.Image")));
            this.btn_Send_p208_DownSwitchOnThreshold.Location = new System.Drawing.Point(347, 63);
            this.btn_Send_p208_DownSwitchOnThreshold.Name = "btn_Send_p208_DownSwitchOnThreshold";
            this.btn_Send_p208_DownSwitchOnThreshold.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p208_DownSwitchOnThreshold.TabIndex = 192;
            this.btn_Send_p208_DownSwitchOnThreshold.Tag = "160";
            this.btn_Send_p208_DownSwitchOnThreshold.Text = " ";
            this.btn_Send_p208_DownSwitchOnThreshold.UseVisualStyleBackColor = true;
            this.btn_Send_p208_DownSwitchOnThreshold.Click += new EventHandler(this.btn_Send_p208_DownSwitchOnThreshold_Click);
            // 
            // btn_Send_p208_UpSwitchOffThreshold
            // 
            this.btn_Send_p208_UpSwitchOffThreshold.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p208_UpSwitchOffThreshold.Image")));
            this.btn_Send_p208_UpSwitchOffThreshold.Location = new System.Drawing.Point(347, 39);
            this.btn_Send_p208_UpSwitchOffThreshold.Name = "btn_Send_p208_UpSwitchOffThreshold";
            this.btn_Send_p208_UpSwitchOffThreshold.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p208_UpSwitchOffThreshold.TabIndex = 191;
            this.btn_Send_p208_UpSwitchOffThreshold.Tag = "160";
            this.btn_Send_p208_UpSwitchOffThreshold.Text = " ";
            this.btn_Send_p208_UpSwitchOffThreshold.UseVisualStyleBackColor = true;
            this.btn_Send_p208_UpSwitchOffThreshold.Click += new EventHandler(this.btn_Send_p208_UpSwitchOffThreshold_Click);
            // 
            // btn_Send_p208_UpSwitchOnThreshold
            // 
            this.btn_Send_p208_UpSwitchOnThreshold.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p208_UpSwitchOnThreshold.Image")));
            this.btn_Send_p208_UpSwitchOnThreshold.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_p208_UpSwitchOnThreshold.Name = "btn_Send_p208_UpSwitchOnThreshold";
            this.btn_Send_p208_UpSwitchOnThreshold.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p208_UpSwitchOnThreshold.TabIndex = 190;
            this.btn_Send_p208_UpSwitchOnThreshold.Tag = "160";
            this.btn_Send_p208_UpSwitchOnThreshold.Text = " ";
            this.btn_Send_p208_UpSwitchOnThreshold.UseVisualStyleBackColor = true;
            this.btn_Send_p208_UpSwitchOnThreshold.Click += new EventHandler(this.btn_Send_p208_UpSwitchOnThreshold_Click);
            // 
            // byteControl_p208_ErrorHoldOffTime
            // 
            this.byteControl_p208_ErrorHoldOffTime.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p208_ErrorHoldOffTime.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p208_ErrorHoldOffTime.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p208_ErrorHoldOffTime.DefaultWert = ((byte)(0));
            this.byteControl_p208_ErrorHoldOffTime.IgnoreInvalidValues = false;
            this.byteControl_p208_ErrorHoldOffTime.InputFilter = Common.Controls.TypByteFormatInputFilter.Decimal;
            this.byteControl_p208_ErrorHoldOffTime.InputMask = false;
            this.byteControl_p208_ErrorHoldOffTime.InputMaskEnable = true;
            this.byteControl_p208_ErrorHoldOffTime.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_p208_ErrorHoldOffTime.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p208_ErrorHoldOffTime.Location = new System.Drawing.Point(218, 111);
            this.byteControl_p208_ErrorHoldOffTime.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p208_ErrorHoldOffTime.MaxWert = ((byte)(255));
            this.byteControl_p208_ErrorHoldOffTime.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p208_ErrorHoldOffTime.MinWert = ((byte)(0));
            this.byteControl_p208_ErrorHoldOffTime.Name = "byteControl_p208_ErrorHoldOffTime";
            this.byteControl_p208_ErrorHoldOffTime.ReadOnly = false;
            this.byteControl_p208_ErrorHoldOffTime.ShowDisableForMask = false;
            this.byteControl_p208_ErrorHoldOffTime.ShowInvalid = false;
            this.byteControl_p208_ErrorHoldOffTime.Size = new System.Drawing.Size(96, 20);
            this.byteControl_p208_ErrorHoldOffTime.StartWithOne = false;
            this.byteControl_p208_ErrorHoldOffTime.TabIndex = 189;
            this.byteControl_p208_ErrorHoldOffTime.Tag = "p208_ErrorHoldOffTime";
            this.byteControl_p208_ErrorHoldOffTime.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p208_ErrorHoldOffTime.Valid = false;
            this.byteControl_p208_ErrorHoldOffTime.ValidEnable = true;
            this.byteControl_p208_ErrorHoldOffTime.Wert = ((byte)(0));
            this.byteControl_p208_ErrorHoldOffTime.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p208_OnKeyEnter);
            // 
            // btn_Query_p208_ErrorHoldOffTime
            // 
            this.btn_Query_p208_ErrorHoldOffTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p208_ErrorHoldOffTime.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p208_ErrorHoldOffTime.Location = new System.Drawing.Point(323, 111);
            this.btn_Query_p208_ErrorHoldOffTime.Name = "btn_Query_p208_ErrorHoldOffTime";
            this.btn_Query_p208_ErrorHoldOffTime.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p208_ErrorHoldOffTime.TabIndex = 188;
            this.btn_Query_p208_ErrorHoldOffTime.Tag = "p208_ErrorHoldOffTime";
            this.btn_Query_p208_ErrorHoldOffTime.Text = "?";
            this.btn_Query_p208_ErrorHoldOffTime.UseVisualStyleBackColor = true;
            this.btn_Query_p208_ErrorHoldOffTime.Click += new EventHandler(this.btn_Query_Click);
            // 
            // label_ErrorHoldOffTime
            // 
            this.label_ErrorHoldOffTime.Location = new System.Drawing.Point(8, 115);
            this.label_ErrorHoldOffTime.Name = "label_ErrorHoldOffTime";
            this.label_ErrorHoldOffTime.Size = new System.Drawing.Size(204, 17);
            this.label_ErrorHoldOffTime.TabIndex = 187;
            this.label_ErrorHoldOffTime.Text = "IDS_ErrorHoldOffTime";
            this.label_ErrorHoldOffTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Query_p208_DownSwitchOffThreshold
            // 
            this.btn_Query_p208_DownSwitchOffThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p208_DownSwitchOffThreshold.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p208_DownSwitchOffThreshold.Location = new System.Drawing.Point(323, 87);
            this.btn_Query_p208_DownSwitchOffThreshold.Name = "btn_Query_p208_DownSwitchOffThreshold";
            this.btn_Query_p208_DownSwitchOffThreshold.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p208_DownSwitchOffThreshold.TabIndex = 185;
            this.btn_Query_p208_DownSwitchOffThreshold.Tag = "p208_DownSwitchOffThreshold";
            this.btn_Query_p208_DownSwitchOffThreshold.Text = "?";
            this.btn_Query_p208_DownSwitchOffThreshold.UseVisualStyleBackColor = true;
            this.btn_Query_p208_DownSwitchOffThreshold.Click += new EventHandler(this.btn_Query_Click);
            // 
            // btn_Query_p208_DownSwitchOnThreshold
            // 
            this.btn_Query_p208_DownSwitchOnThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p208_DownSwitchOnThreshold.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p208_DownSwitchOnThreshold.Location = new System.Drawing.Point(323, 63);
            this.btn_Query_p208_DownSwitchOnThreshold.Name = "btn_Query_p208_DownSwitchOnThreshold";
            this.btn_Query_p208_DownSwitchOnThreshold.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p208_DownSwitchOnThreshold.TabIndex = 183;
            this.btn_Query_p208_DownSwitchOnThreshold.Tag = "p208_DownSwitchOnThreshold";
            this.btn_Query_p208_DownSwitchOnThreshold.Text = "?";
            this.btn_Query_p208_DownSwitchOnThreshold.UseVisualStyleBackColor = true;
            this.btn_Query_p208_DownSwitchOnThreshold.Click += new EventHandler(this.btn_Query_Click);
            // 
            // Label_DownSwitchOnThreshold
            // 
            this.Label_DownSwitchOnThreshold.Location = new System.Drawing.Point(8, 67);
            this.Label_DownSwitchOnThreshold.Name = "Label_DownSwitchOnThreshold";
            this.Label_DownSwitchOnThreshold.Size = new System.Drawing.Size(204, 17);
            this.Label_DownSwitchOnThreshold.TabIndex = 186;
            this.Label_DownSwitchOnThreshold.Text = "IDS_DownSwitchOnThreshold";
            this.Label_DownSwitchOnThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // byteControl_p208_DownSwitchOnThreshold
            // 
            this.byteControl_p208_DownSwitchOnThreshold.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p208_DownSwitchOnThreshold.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p208_DownSwitchOnThreshold.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p208_DownSwitchOnThreshold.DefaultWert = ((byte)(254));
            this.byteControl_p208_DownSwitchOnThreshold.IgnoreInvalidValues = false;
            this.byteControl_p208_DownSwitchOnThreshold.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_p208_DownSwitchOnThreshold.InputMask = false;
            this.byteControl_p208_DownSwitchOnThreshold.InputMaskEnable = true;
            this.byteControl_p208_DownSwitchOnThreshold.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_p208_DownSwitchOnThreshold.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p208_DownSwitchOnThreshold.Location = new System.Drawing.Point(218, 63);
            this.byteControl_p208_DownSwitchOnThreshold.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p208_DownSwitchOnThreshold.MaxWert = ((byte)(255));
            this.byteControl_p208_DownSwitchOnThreshold.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p208_DownSwitchOnThreshold.MinWert = ((byte)(0));
            this.byteControl_p208_DownSwitchOnThreshold.Name = "byteControl_p208_DownSwitchOnThreshold";
            this.byteControl_p208_DownSwitchOnThreshold.ReadOnly = false;
            this.byteControl_p208_DownSwitchOnThreshold.ShowDisableForMask = false;
            this.byteControl_p208_DownSwitchOnThreshold.ShowInvalid = false;
            this.byteControl_p208_DownSwitchOnThreshold.Size = new System.Drawing.Size(96, 20);
            this.byteControl_p208_DownSwitchOnThreshold.StartWithOne = false;
            this.byteControl_p208_DownSwitchOnThreshold.TabIndex = 182;
            this.byteControl_p208_DownSwitchOnThreshold.Tag = "p208_DownSwitchOnThreshold";
            this.byteControl_p208_DownSwitchOnThreshold.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p208_DownSwitchOnThreshold.Valid = false;
            this.byteControl_p208_DownSwitchOnThreshold.ValidEnable = true;
            this.byteControl_p208_DownSwitchOnThreshold.Wert = ((byte)(0));
            this.byteControl_p208_DownSwitchOnThreshold.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p208_OnKeyEnter);
            // 
            // Label_DownSwitchOffThreshold
            // 
            this.Label_DownSwitchOffThreshold.Location = new System.Drawing.Point(8, 91);
            this.Label_DownSwitchOffThreshold.Name = "Label_DownSwitchOffThreshold";
            this.Label_DownSwitchOffThreshold.Size = new System.Drawing.Size(204, 17);
            this.Label_DownSwitchOffThreshold.TabIndex = 181;
            this.Label_DownSwitchOffThreshold.Text = "IDS_DownSwitchOffThreshold";
            this.Label_DownSwitchOffThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // byteControl_p208_DownSwitchOffThreshold
            // 
            this.byteControl_p208_DownSwitchOffThreshold.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p208_DownSwitchOffThreshold.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p208_DownSwitchOffThreshold.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p208_DownSwitchOffThreshold.DefaultWert = ((byte)(254));
            this.byteControl_p208_DownSwitchOffThreshold.IgnoreInvalidValues = false;
            this.byteControl_p208_DownSwitchOffThreshold.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_p208_DownSwitchOffThreshold.InputMask = false;
            this.byteControl_p208_DownSwitchOffThreshold.InputMaskEnable = true;
            this.byteControl_p208_DownSwitchOffThreshold.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_p208_DownSwitchOffThreshold.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p208_DownSwitchOffThreshold.Location = new System.Drawing.Point(218, 87);
            this.byteControl_p208_DownSwitchOffThreshold.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p208_DownSwitchOffThreshold.MaxWert = ((byte)(255));
            this.byteControl_p208_DownSwitchOffThreshold.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p208_DownSwitchOffThreshold.MinWert = ((byte)(0));
            this.byteControl_p208_DownSwitchOffThreshold.Name = "byteControl_p208_DownSwitchOffThreshold";
            this.byteControl_p208_DownSwitchOffThreshold.ReadOnly = false;
            this.byteControl_p208_DownSwitchOffThreshold.ShowDisableForMask = false;
            this.byteControl_p208_DownSwitchOffThreshold.ShowInvalid = false;
            this.byteControl_p208_DownSwitchOffThreshold.Size = new System.Drawing.Size(96, 20);
            this.byteControl_p208_DownSwitchOffThreshold.StartWithOne = false;
            this.byteControl_p208_DownSwitchOffThreshold.TabIndex = 184;
            this.byteControl_p208_DownSwitchOffThreshold.Tag = "p208_DownSwitchOffThreshold";
            this.byteControl_p208_DownSwitchOffThreshold.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p208_DownSwitchOffThreshold.Valid = false;
            this.byteControl_p208_DownSwitchOffThreshold.ValidEnable = true;
            this.byteControl_p208_DownSwitchOffThreshold.Wert = ((byte)(0));
            this.byteControl_p208_DownSwitchOffThreshold.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p208_OnKeyEnter);
            // 
            // btn_Query_p208_UpSwitchOffThreshold
            // 
            this.btn_Query_p208_UpSwitchOffThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p208_UpSwitchOffThreshold.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p208_UpSwitchOffThreshold.Location = new System.Drawing.Point(323, 39);
            this.btn_Query_p208_UpSwitchOffThreshold.Name = "btn_Query_p208_UpSwitchOffThreshold";
            this.btn_Query_p208_UpSwitchOffThreshold.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p208_UpSwitchOffThreshold.TabIndex = 179;
            this.btn_Query_p208_UpSwitchOffThreshold.Tag = "p208_UpSwitchOffThreshold";
            this.btn_Query_p208_UpSwitchOffThreshold.Text = "?";
            this.btn_Query_p208_UpSwitchOffThreshold.UseVisualStyleBackColor = true;
            this.btn_Query_p208_UpSwitchOffThreshold.Click += new EventHandler(this.btn_Query_Click);
            // 
            // btn_Query_p208_UpSwitchOnThreshold
            // 
            this.btn_Query_p208_UpSwitchOnThreshold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p208_UpSwitchOnThreshold.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p208_UpSwitchOnThreshold.Location = new System.Drawing.Point(323, 15);
            this.btn_Query_p208_UpSwitchOnThreshold.Name = "btn_Query_p208_UpSwitchOnThreshold";
            this.btn_Query_p208_UpSwitchOnThreshold.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p208_UpSwitchOnThreshold.TabIndex = 177;
            this.btn_Query_p208_UpSwitchOnThreshold.Tag = "p208_UpSwitchOnThreshold";
            this.btn_Query_p208_UpSwitchOnThreshold.Text = "?";
            this.btn_Query_p208_UpSwitchOnThreshold.UseVisualStyleBackColor = true;
            this.btn_Query_p208_UpSwitchOnThreshold.Click += new EventHandler(this.btn_Query_Click);
            // 
            // Label_UpSwitchOnThreshold
            // 
            this.Label_UpSwitchOnThreshold.Location = new System.Drawing.Point(8, 19);
            this.Label_UpSwitchOnThreshold.Name = "Label_UpSwitchOnThreshold";
            this.Label_UpSwitchOnThreshold.Size = new System.Drawing.Size(204, 17);
            this.Label_UpSwitchOnThreshold.TabIndex = 180;
            this.Label_UpSwitchOnThreshold.Text = "IDS_UpSwitchOnThreshold";
            this.Label_UpSwitchOnThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // byteControl_p208_UpSwitchOnThreshold
            // 
            this.byteControl_p208_UpSwitchOnThreshold.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p208_UpSwitchOnThreshold.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p208_UpSwitchOnThreshold.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p208_UpSwitchOnThreshold.DefaultWert = ((byte)(254));
            this.byteControl_p208_UpSwitchOnThreshold.IgnoreInvalidValues = false;
            this.byteControl_p208_UpSwitchOnThreshold.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_p208_UpSwitchOnThreshold.InputMask = false;
            this.byteControl_p208_UpSwitchOnThreshold.InputMaskEnable = true;
            this.byteControl_p208_UpSwitchOnThreshold.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_p208_UpSwitchOnThreshold.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p208_UpSwitchOnThreshold.Location = new System.Drawing.Point(218, 15);
            this.byteControl_p208_UpSwitchOnThreshold.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p208_UpSwitchOnThreshold.MaxWert = ((byte)(255));
            this.byteControl_p208_UpSwitchOnThreshold.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p208_UpSwitchOnThreshold.MinWert = ((byte)(0));
            this.byteControl_p208_UpSwitchOnThreshold.Name = "byteControl_p208_UpSwitchOnThreshold";
            this.byteControl_p208_UpSwitchOnThreshold.ReadOnly = false;
            this.byteControl_p208_UpSwitchOnThreshold.ShowDisableForMask = false;
            this.byteControl_p208_UpSwitchOnThreshold.ShowInvalid = false;
            this.byteControl_p208_UpSwitchOnThreshold.Size = new System.Drawing.Size(96, 20);
            this.byteControl_p208_UpSwitchOnThreshold.StartWithOne = false;
            this.byteControl_p208_UpSwitchOnThreshold.TabIndex = 176;
            this.byteControl_p208_UpSwitchOnThreshold.Tag = "p208_UpSwitchOnThreshold";
            this.byteControl_p208_UpSwitchOnThreshold.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p208_UpSwitchOnThreshold.Valid = false;
            this.byteControl_p208_UpSwitchOnThreshold.ValidEnable = true;
            this.byteControl_p208_UpSwitchOnThreshold.Wert = ((byte)(0));
            this.byteControl_p208_UpSwitchOnThreshold.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p208_OnKeyEnter);
            // 
            // Label_UpSwitchOffThreshold
            // 
            this.Label_UpSwitchOffThreshold.Location = new System.Drawing.Point(8, 43);
            this.Label_UpSwitchOffThreshold.Name = "Label_UpSwitchOffThreshold";
            this.Label_UpSwitchOffThreshold.Size = new System.Drawing.Size(204, 17);
            this.Label_UpSwitchOffThreshold.TabIndex = 175;
            this.Label_UpSwitchOffThreshold.Text = "IDS_UpSwitchOffThreshold";
            this.Label_UpSwitchOffThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // byteControl_p208_UpSwitchOffThreshold
            // 
            this.byteControl_p208_UpSwitchOffThreshold.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p208_UpSwitchOffThreshold.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p208_UpSwitchOffThreshold.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p208_UpSwitchOffThreshold.DefaultWert = ((byte)(254));
            this.byteControl_p208_UpSwitchOffThreshold.IgnoreInvalidValues = false;
            this.byteControl_p208_UpSwitchOffThreshold.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_p208_UpSwitchOffThreshold.InputMask = false;
            this.byteControl_p208_UpSwitchOffThreshold.InputMaskEnable = true;
            this.byteControl_p208_UpSwitchOffThreshold.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_p208_UpSwitchOffThreshold.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p208_UpSwitchOffThreshold.Location = new System.Drawing.Point(218, 39);
            this.byteControl_p208_UpSwitchOffThreshold.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p208_UpSwitchOffThreshold.MaxWert = ((byte)(255));
            this.byteControl_p208_UpSwitchOffThreshold.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p208_UpSwitchOffThreshold.MinWert = ((byte)(0));
            this.byteControl_p208_UpSwitchOffThreshold.Name = "byteControl_p208_UpSwitchOffThreshold";
            this.byteControl_p208_UpSwitchOffThreshold.ReadOnly = false;
            this.byteControl_p208_UpSwitchOffThreshold.ShowDisableForMask = false;
            this.byteControl_p208_UpSwitchOffThreshold.ShowInvalid = false;
            this.byteControl_p208_UpSwitchOffThreshold.Size = new System.Drawing.Size(96, 20);
            this.byteControl_p208_UpSwitchOffThreshold.StartWithOne = false;
            this.byteControl_p208_UpSwitchOffThreshold.TabIndex = 178;
            this.byteControl_p208_UpSwitchOffThreshold.Tag = "p208_UpSwitchOffThreshold";
            this.byteControl_p208_UpSwitchOffThreshold.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p208_UpSwitchOffThreshold.Valid = false;
            this.byteControl_p208_UpSwitchOffThreshold.ValidEnable = true;
            this.byteControl_p208_UpSwitchOffThreshold.Wert = ((byte)(0));
            this.byteControl_p208_UpSwitchOffThreshold.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p208_OnKeyEnter);
            // 
            // Part208ConfigurationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox_AllValues);
            this.Controls.Add(this.groupBox_P208_Reference);
            this.Name = "Part208ConfigurationControl";
            this.Size = new System.Drawing.Size(405, 341);
            this.Load += new EventHandler(this.Part208ConfigurationControl_Load);
            this.groupBox_P208_Reference.ResumeLayout(false);
            this.groupBox_P208_Reference.PerformLayout();
            this.groupBox_AllValues.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
