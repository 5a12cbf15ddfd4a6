/*
 * Shows status values of the selected control gear: bit fields as rows of checkboxes, and thermal
 * load, thermal overload time and extended version number as text. The buttons send read requests
 * for these values through the selection helper. The selection helper supplies the selected
 * element, and UpdateSelection connects a MessageListenerHelper to it. Change messages then reach
 * DlgChangeMessage, which calls UpdateElement with the name of the changed value. UpdateElement
 * reads that name's ValueRange from the element and writes it to the matching controls, and a null
 * name does this for all seven names. The selection helper must be assigned before UpdateSelection
 * does anything.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using MultilingualResource = Common.MultilingualResource;
using OptionControlHelper = Common.OptionControlHelper;
using OptionControlBehaviour = Common.OptionControlBehaviour;
using MessageListenerHelper = Common.MessageListenerHelper;
using ChangeMessage = Common.ChangeMessage;
using TypeMessage = Common.TypeMessage;
using ChangeMessageEventHandler = Common.ChangeMessageEventHandler;
using ValueRange = Common.ValueRange;
using DataItemDiscriptor = Common.DataItemDiscriptor;
using DataItemDiscriptorList = Common.DataItemDiscriptorList;
using Resource = Common.Resource;

namespace DaliControlGear.Controls
{
    public partial class Part203StatusControl : UserControl
    {
        /// <summary>
        /// Created on first use by UpdateSelection and reused after that, so later selections only
        /// reconnect it and never build a second listener.
        /// </summary>
        public Common.MessageListenerHelper messageListenerHelper;

        public Part203StatusControl() {
            InitializeComponent();

            // The designer texts are text ids; those the tables hold are shown as their texts.
            labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
            label_ExtendedVersionNumber.Text = Resource.GetString("IDS_ExtendedVersionNumber");
            groupBox_HidFeatures.Text = Resource.GetString("IDS_Features");
            check_Features7.Text = Resource.GetString("IDS_PhysicalSelectionSupported");
            groupBox_ActualHidFailure.Text = Resource.GetString("IDS_ActualHidFailure");
            check_ActualFailure7.Text = Resource.GetString("IDS_LampCyclingFailure");
            groupBox_StoredHidFailure.Text = Resource.GetString("IDS_StoredHidFailure");
            check_StoredFailure7.Text = Resource.GetString("IDS_LampCyclingFailure");
            btn_ResetStoredHidFailure.Text = Resource.GetString("IDS_Reset");
            groupBox_HidStatus.Text = Resource.GetString("IDS_HidStatus");
            check_Status6.Text = Resource.GetString("IDS_IdentificationActive");
            check_Status2.Text = Resource.GetString("IDS_WaitingForIgnition");
            check_Status0.Text = Resource.GetString("IDS_RunUpTimeReady");

            // No selection helper is set yet at this point, so every checkbox gets an empty
            // ValueRange and the three text boxes show the IDS_NoValue text.
            UpdateElement(null);
        }

        /// <summary>
        /// Backing field for ControlGearSelectionHelper. Every method checks it for null before
        /// use, because the control is built and shown before a helper is assigned.
        /// </summary>
        private ControlGearSelectionHelper selectionHelper;

        public ControlGearSelectionHelper ControlGearSelectionHelper {
            get {
                return selectionHelper;
            }
            // Each non-null assignment registers the buttons with that helper's option control
            // helper. The setter does not refresh the display, so UpdateSelection has to be called
            // for that.
            set {
                selectionHelper = value;
                if (selectionHelper != null) {
                    ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }
            }
        }

        /// <summary>
        /// The seven query buttons and Query All are added as command controls, and the reset
        /// button as a configuration command control, all with the Enabled behaviour. A null helper
        /// is ignored.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper) {
            if (optionControlHelper != null) {
                optionControlHelper.AddCommandControl(btn_QueryExtendedVersionNumber, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryHidFeatures, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryActualHidFailure, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryStoredHidFailure, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryHidStatus, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryThermalLoad, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryThermalOverloadTime, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_ResetStoredHidFailure, OptionControlBehaviour.Enabled);
            }
        }

        /// <summary>
        /// Other message types are ignored. A removed element clears the display only when it is a
        /// ControlGear. A changed value refreshes just the field whose name the message carries.
        /// </summary>
        public void DlgChangeMessage(ChangeMessage message) {
            switch (message.type) {
                case TypeMessage.RemoveElement:
                    if (message.element is ControlGear) {
                        UpdateElement(null);
                    }
                    break;
                case TypeMessage.ChangeValue:
                    UpdateElement(message.name);
                    break;
            }
        }

        /// <summary>
        /// If no selection helper is set, this does nothing. Otherwise the listener is connected
        /// before the refresh, so change messages for the new element reach DlgChangeMessage. With
        /// no element selected, the listener is disconnected and the refresh shows the no-value
        /// states.
        /// </summary>
        public void UpdateSelection() {
            if (selectionHelper != null) {
                if (selectionHelper.SelectElement != null) {
                    if (messageListenerHelper == null) {
                        messageListenerHelper = new MessageListenerHelper(this, DlgChangeMessage, "Part203StatusControl");
                    }
                    messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
                    UpdateElement(null);
                } else {
                    if (messageListenerHelper != null) {
                        messageListenerHelper.Disconnect();
                    }
                    UpdateElement(null);
                }
            }
        }

        /// <summary>
        /// Names other than the seven below still capture a ValueRange, but they match no case and
        /// change nothing on screen.
        /// </summary>
        public void UpdateElement(string name) {
            // A null name refreshes all seven fields, including the extended version number.
            if (name == null) {
                UpdateElement("p203_ExtendedVersionNumber");
                UpdateElement("p203_HidFeatures");
                UpdateElement("p203_ActualHidFailure");
                UpdateElement("p203_StoredHidFailure");
                UpdateElement("p203_HidStatus");
                UpdateElement("p203_ThermalLoad");
                UpdateElement("p203_ThermalOverloadTime");
            } else {
                // A new range for each name. When no element is selected it keeps its default
                // state, and the checkboxes receive it as it is. The text fields check the
                // selection themselves.
                Common.ValueRange valueRange = new Common.ValueRange();

                if (selectionHelper != null && selectionHelper.SelectElement != null) {
                    selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                }
 
                switch (name) {
                    case "p203_HidFeatures":
                        // Each checkbox is given the captured range together with the bit index it
                        // stands for. Bits without a checkbox here, such as 3 to 5 of the
                        // features, are not shown.
                        check_Features0.SetField(valueRange, 0);
                        check_Features1.SetField(valueRange, 1);
                        check_Features2.SetField(valueRange, 2);
                        check_Features6.SetField(valueRange, 6);
                        check_Features7.SetField(valueRange, 7);
                        break;
                    case "p203_ActualHidFailure":
                        check_ActualFailure0.SetField(valueRange, 0);
                        check_ActualFailure1.SetField(valueRange, 1);
                        check_ActualFailure2.SetField(valueRange, 2);
                        check_ActualFailure4.SetField(valueRange, 4);
                        check_ActualFailure6.SetField(valueRange, 6);
                        check_ActualFailure7.SetField(valueRange, 7);
                        break;
                    case "p203_StoredHidFailure":
                        check_StoredFailure0.SetField(valueRange, 0);
                        check_StoredFailure1.SetField(valueRange, 1);
                        check_StoredFailure2.SetField(valueRange, 2);
                        check_StoredFailure4.SetField(valueRange, 4);
                        check_StoredFailure6.SetField(valueRange, 6);
                        check_StoredFailure7.SetField(valueRange, 7);
                        break;
                    case "p203_HidStatus":
                        check_Status0.SetField(valueRange, 0);
                        check_Status1.SetField(valueRange, 1);
                        check_Status2.SetField(valueRange, 2);
                        check_Status6.SetField(valueRange, 6);
                        break;
                    case "p203_ThermalLoad":
                        if (selectionHelper != null && selectionHelper.SelectElement != null) {
                            // A range with no entries, or one not in the Value state, shows "0 %"
                            // here rather than the no-value text.
                            if (valueRange.Count != 0 && valueRange.State == Common.ValueRange.TypeValueRangeState.Value) {
                                // The raw value is halved, so each step is half a percent. For
                                // example, wertMin 100 and wertMax 150 give "50 % - 75 %", while
                                // 150 for both gives "75 %".
                                string max = System.Convert.ToString(System.Convert.ToDecimal(valueRange.wertMax) / 2);
                                string min = System.Convert.ToString(System.Convert.ToDecimal(valueRange.wertMin) / 2);
                                if (max != min) {
                                    this.Box_ThermalLoad.Text = min + " % - " + max + " %";
                                } else {
                                    Box_ThermalLoad.Text = max + " %";
                                }
                            } else {
                                Box_ThermalLoad.Text = "0 %";
                            }
                        } else {
                            Box_ThermalLoad.Text = Common.Resource.GetString("IDS_NoValue");
                        }
                        break;
                    case "p203_ThermalOverloadTime":
                        if (selectionHelper != null && selectionHelper.SelectElement != null) {
                            // A range with no entries, or one not in the Value state, shows "0",
                            // unlike the two other text fields.
                            if (valueRange.Count != 0 && valueRange.State == Common.ValueRange.TypeValueRangeState.Value) {
                                uint max = valueRange.wertMax;
                                uint min = valueRange.wertMin;
                                if (max != min) {
                                    // Each step is a quarter of an hour. max / 4 is uint division,
                                    // so it already drops the remainder, and max % 4 times 15
                                    // gives the minutes. For example, 9 gives 2 and 1, shown as
                                    // "2h 15min".
                                    string maxh = System.Convert.ToString(System.Math.Truncate(System.Convert.ToDecimal(max / 4)));
                                    string maxmin = System.Convert.ToString(System.Math.Round(System.Convert.ToDecimal(System.Convert.ToDouble(max % 4) * 15)));
                                    string minh = System.Convert.ToString(System.Math.Truncate(System.Convert.ToDecimal(min / 4)));
                                    string minmin = System.Convert.ToString(System.Math.Round(System.Convert.ToDecimal(System.Convert.ToDouble(min % 4) * 15)));
                                    Box_ThermalOverloadTime.Text = minh + "h " + minmin + "min" + " - " +  maxh + "h " + maxmin + "min";
                                } else {
                                    string maxh = System.Convert.ToString(System.Math.Truncate(System.Convert.ToDecimal(max / 4)));
                                    string maxmin = System.Convert.ToString(System.Math.Round(System.Convert.ToDecimal(System.Convert.ToDouble(max % 4) * 15)));
                                    Box_ThermalOverloadTime.Text = maxh + "h " + maxmin + "min";
                                }
                            } else {
                                Box_ThermalOverloadTime.Text = "0";
                            }
                        } else {
                            Box_ThermalOverloadTime.Text = Common.Resource.GetString("IDS_NoValue");
                        }
                        break;
                    case "p203_ExtendedVersionNumber":
                        if (selectionHelper != null && selectionHelper.SelectElement != null) {
                            if (valueRange.Count != 0 && valueRange.State == Common.ValueRange.TypeValueRangeState.Value) {
                                string max = System.Convert.ToString(valueRange.wertMax);
                                string min = System.Convert.ToString(valueRange.wertMin);
                                // Different minimum and maximum, for example 3 and 5, give "3 - 5
                                // " with a trailing space. Equal values show the single number.
                                if (max != min) {
                                    Box_P203_ExtendedVersionNumber.Text = min + " - " + max + " ";
                                } else {
                                    Box_P203_ExtendedVersionNumber.Text = max;
                                }
                            } else {
                                Box_P203_ExtendedVersionNumber.Text = Common.Resource.GetString("IDS_NoValue");
                            }
                        } else {
                            Box_P203_ExtendedVersionNumber.Text = Common.Resource.GetString("IDS_NoValue");
                        }
                        break;
                }
            }
        }



        
        /// <summary>
        /// The button's Tag is taken as the property name to scan. Any exception is swallowed
        /// without any message, including one from a sender that is not a Button or a Tag that is
        /// not a string.
        /// </summary>
        private void btn_Query_Click(object sender, EventArgs e) {
            try {
                string part = (string)((Button)sender).Tag;
                if (selectionHelper != null) {
                    selectionHelper.ScanProperty(part);
                }
            } catch {
            }
        }

        /// <summary>
        /// Asks for all seven values in one request, including the extended version number.
        /// </summary>
        private void btn_QueryAll_Click(object sender, EventArgs e) {
            // All seven names go into one DataItemDiscriptorList and are passed in a single
            // ScanProperties call. The names are the same strings UpdateElement switches on.
            try {
                if (selectionHelper != null) {
                    DataItemDiscriptorList req = new DataItemDiscriptorList();
                    
                    req.AddItem(new DataItemDiscriptor("p203_ExtendedVersionNumber"));
                    req.AddItem(new DataItemDiscriptor("p203_HidFeatures"));
                    req.AddItem(new DataItemDiscriptor("p203_ActualHidFailure"));
                    req.AddItem(new DataItemDiscriptor("p203_HidStatus"));
                    req.AddItem(new DataItemDiscriptor("p203_StoredHidFailure"));
                    req.AddItem(new DataItemDiscriptor("p203_ThermalLoad"));
                    req.AddItem(new DataItemDiscriptor("p203_ThermalOverloadTime"));
                    
                    selectionHelper.ScanProperties(req);                    
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Like the query buttons, this passes its Tag to ScanProperty. It is registered as a
        /// configuration command control rather than a plain command control.
        /// </summary>
        private void btn_ResetStoredHidFailure_Click(object sender, EventArgs e) {
            try {
                string part = (string)((Button)sender).Tag;
                if (selectionHelper != null) {
                    selectionHelper.ScanProperty(part);
                }
            } catch {
            }
            
        }

        private void groupBox_ThermalBytes_Enter(object sender, EventArgs e) {

        }
    }
}
