/*
 * Shows and sets three values of the selected control gear: a dimming-curve byte and two flags.
 * Every display refresh goes through UpdateElement. It reads each value's range from the selected
 * element with CaptureValueRange and maps that range onto radio buttons, a byte control or a text
 * box. Change messages from the element and selection changes both end in this refresh. Query
 * buttons ask the selection helper to rescan properties, and send buttons push commands through it
 * and log the outcome. In independent communication mode the query and send path is disabled or
 * hidden, and the radios and byte control write straight into the element's data items.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Common;
using LogbookTypes = Common.Interfaces.LogbookTypes;
using Common.Controls;

namespace DaliControlGear.Controls
{
    public partial class Part205ConfigurationControl : UserControl
    {
        public Part205ConfigurationControl()
        {
            InitializeComponent();
            // No selection helper exists yet, so each refresh takes its empty branch: all radios
            // are cleared, the byte control is hidden and cleared, and both flag boxes show the
            // no-value text.
            UpdateElement(null);
        }

        private void Part205ConfigurationControl_Load(object sender, EventArgs e)
        {
            // Captions are taken from the resource table when the control loads, rather than from
            // the designer.
            labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
            groupBox_DimmingCurve.Text = Resource.GetString("IDS_DimmingCurve");
            radioButton_DimmingCurve0.Text = Resource.GetString("IDS_StandardLogarithmic");
            radioButton_DimmingCurve1.Text = Resource.GetString("IDS_Linear");
            radioButton_DimmingCurve2.Text = Resource.GetString("IDS_Other");
            groupBox_P204_Reference.Text = Resource.GetString("IDS_Reference");
            Label_StartIdentification.Text = Resource.GetString("IDS_ReferenceSystemPower");
            Label_ReferenceRunning.Text = Resource.GetString("IDS_ReferenceRunning");
            Label_RemoveReferenceTable.Text = Resource.GetString("IDS_RemoveReferenceTable");
            label_ReferenceMeasurementFailed.Text = Resource.GetString("IDS_ReferenceMeasurementFailed");
        }

        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get { return selectionHelper; }
            set
            {
                selectionHelper = value;
                // Assigning a helper registers this control's query and send controls with its
                // option helper. Assigning null only stores null and registers nothing.
                if (selectionHelper != null)
                {
                    ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }
            }
        }

        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper == null)
                return;

            // Query controls are registered as command controls and send buttons as configuration
            // command controls, so the option helper receives them as two separate groups.
            optionControlHelper.AddCommandControl(byteControl_p205_DimmingCurve, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_Query_p205_DimmingCurve, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_Query_p205_ReferenceRunning, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_Query_P205_ReferenceMeasurementFailed, OptionControlBehaviour.Enabled);
            optionControlHelper.AddConfigurationCommandControl(btn_Send_p205_ReferenceSystemPower, OptionControlBehaviour.Enabled);
            optionControlHelper.AddConfigurationCommandControl(btn_Send_p205_DimmingCurve, OptionControlBehaviour.Enabled);
            optionControlHelper.AddConfigurationCommandControl(btn_Send_p205_ReferenceSystemPower, OptionControlBehaviour.Enabled);
            optionControlHelper.AddConfigurationCommandControl(btn_Send_p205_RemoveSystemPower, OptionControlBehaviour.Enabled);
        }

        public void DlgChangeMessage(ChangeMessage message)
        {
            // A change-value message refreshes only the named value, and UpdateElement ignores
            // names outside its three. Removing a ControlGear triggers a full refresh, and other
            // message types are ignored.
            switch (message.type)
            {
                case TypeMessage.ChangeValue:
                    UpdateElement(message.name);
                    break;
                case TypeMessage.RemoveElement:
                    if (message.element is ControlGear)
                    {
                        UpdateElement(null);
                    }
                    break;
            }
        }

        public void UpdateSelection()
        {
            if (selectionHelper == null)
                return;

            if (selectionHelper.SelectElement != null)
            {
                // The listener is created once, on the first selection, and reused. SingleConnect
                // then points it at whichever element is selected now.
                if (messageListenerHelper == null)
                {
                    messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "Part206ConfigControl");
                }
                messageListenerHelper.SingleConnect(selectionHelper.SelectElement);

                // Independent mode disables the request-all and reference groups and hides the
                // dimming-curve query and send buttons. Edits then go through
                // StoreDimmingCurveSelection and the byte control's key-enter handler instead.
                bool independentMode = selectionHelper.OptionControlHelper.IndependetCommunicationMode;
                groupBox_RequestAllValues.Enabled = !independentMode;
                groupBox_P204_Reference.Enabled = !independentMode;
                btn_Query_p205_DimmingCurve.Visible = !independentMode;
                btn_Send_p205_DimmingCurve.Visible = !independentMode;

                UpdateElement(null);
                return;
            }

            // When nothing is selected, the listener is disconnected from the old element before
            // the display is cleared.
            if (messageListenerHelper != null)
            {
                messageListenerHelper.Disconnect();
            }
            UpdateElement(null);
        }

        public void UpdateElement(string name)
        {
            // A null name refreshes all three values by calling itself once per name. Any other
            // unknown name falls through the switch and changes nothing.
            if (name == null)
            {
                UpdateElement("p205_DimmingCurve");
                UpdateElement("p205_ReferenceRunning");
                UpdateElement("p205_ReferenceMeasurementFailed");
                return;
            }

            switch (name)
            {
                case "p205_DimmingCurve":
                    UpdateDimmingCurve(name);
                    break;
                case "p205_ReferenceRunning":
                    UpdateFlagBox(Box_P205_ReferenceRunning, name);
                    break;
                case "p205_ReferenceMeasurementFailed":
                    UpdateFlagBox(Box_P205_ReferenceMeasurementFailed, name);
                    break;
            }
        }

        private void UpdateDimmingCurve(string name)
        {
            if (selectionHelper == null || selectionHelper.SelectElement == null)
            {
                radioButton_DimmingCurve0.Checked = false;
                radioButton_DimmingCurve1.Checked = false;
                radioButton_DimmingCurve2.Checked = false;
                byteControl_p205_DimmingCurve.Visible = false;
                byteControl_p205_DimmingCurve.Clear();
                return;
            }

            ValueRange valueRange = new ValueRange();
            // CaptureValueRange fills the range for the named data item. The code uses its Count,
            // wertMin and wertMax, and the flag boxes also use its State.
            selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);

            // A range counts as one value when it has a single entry or when min equals max. For
            // example, Count 3 with min and max both 1 checks the second radio. Min 0 with max 1,
            // or a single value such as 5, falls to the third radio and shows the byte control
            // loaded with the range.
            bool singleValue = valueRange.Count == 1 || valueRange.wertMax == valueRange.wertMin;
            if (singleValue && valueRange.wertMax == 0)
            {
                radioButton_DimmingCurve0.Checked = true;
                radioButton_DimmingCurve1.Checked = false;
                radioButton_DimmingCurve2.Checked = false;
                byteControl_p205_DimmingCurve.Visible = false;
            }
            else if (singleValue && valueRange.wertMax == 1)
            {
                radioButton_DimmingCurve0.Checked = false;
                radioButton_DimmingCurve1.Checked = true;
                radioButton_DimmingCurve2.Checked = false;
                byteControl_p205_DimmingCurve.Visible = false;
            }
            else
            {
                radioButton_DimmingCurve0.Checked = false;
                radioButton_DimmingCurve1.Checked = false;
                radioButton_DimmingCurve2.Checked = true;
                byteControl_p205_DimmingCurve.Visible = true;
                byteControl_p205_DimmingCurve.SetValueRange(valueRange);
            }
        }

        private void UpdateFlagBox(TextBox box, string name)
        {
            // No selection, an empty range, or a range whose State is not Value all show the
            // no-value text.
            if (selectionHelper == null || selectionHelper.SelectElement == null)
            {
                box.Text = Resource.GetString("IDS_NoValue");
                return;
            }

            ValueRange valueRange = new ValueRange();
            selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
            if (valueRange.Count == 0 || valueRange.State != ValueRange.TypeValueRangeState.Value)
            {
                box.Text = Resource.GetString("IDS_NoValue");
                return;
            }

            // Min and max are compared as text. Differing values show the "different" text, and a
            // uniform 255 shows yes.
            string maxText = Convert.ToString(valueRange.wertMax);
            string minText = Convert.ToString(valueRange.wertMin);
            if (maxText != minText)
            {
                box.Text = Resource.GetString("IDS_Different");
            }
            else if (maxText == "255")
            {
                box.Text = Resource.GetString("IDS_Yes");
            }
            else
            {
                box.Text = Resource.GetString("IDS_NoValue");
            }
        }

        private void radioButton_DimmingCurve2_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the byte control's visibility in step with manual radio changes and resets its
            // background to white when it reappears. UpdateDimmingCurve also sets visibility
            // directly when values arrive.
            if (radioButton_DimmingCurve2.Checked)
            {
                byteControl_p205_DimmingCurve.TextBackColor = Color.White;
                byteControl_p205_DimmingCurve.Visible = true;
            }
            else
            {
                byteControl_p205_DimmingCurve.Visible = false;
            }
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                // The property to scan comes from the clicked control's Tag, so each query button
                // must carry its data item name there. A Tag that is not a string throws, and the
                // empty catch swallows that exception along with any thrown by ScanProperty.
                string propertyName = (string)((Control)sender).Tag;
                if (selectionHelper != null)
                {
                    selectionHelper.ScanProperty(propertyName);
                }
            }
            catch
            {
            }
        }

        private void btn_QueryAll_P205_Click(object sender, EventArgs e)
        {
            if (selectionHelper == null)
                return;

            // The three names batched here are the same names UpdateElement handles.
            DataItemDiscriptorList items = new DataItemDiscriptorList();
            items.AddItem(new DataItemDiscriptor("p205_DimmingCurve"));
            items.AddItem(new DataItemDiscriptor("p205_ReferenceRunning"));
            items.AddItem(new DataItemDiscriptor("p205_ReferenceMeasurementFailed"));
            selectionHelper.ScanProperties(items);
        }

        private void LogButtonPress(object sender, bool succeeded)
        {
            // Writes an info entry to the file log, with the button's Name filling the first
            // placeholder of the resource format.
            string buttonName = (sender as Button).Name;
            if (succeeded)
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), buttonName, string.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), buttonName));
            }
        }

        private void btn_Send_p205_DimmingCurve_Click(object sender, EventArgs e)
        {
            // The press is logged as succeeded whenever a selection helper exists.
            if (selectionHelper != null)
            {
                Set_DimmingCurve();
                LogButtonPress(sender, true);
                return;
            }
            LogButtonPress(sender, false);
        }

        private byte Set_DimmingCurve()
        {
            // The first two radios give 0 and 1, and the third gives the byte control's Wert. If
            // no radio is checked, 0 is sent. The byte goes out through SendSetParameter with the
            // fixed arguments 225 and 4.
            byte dimmingCurve = 0;
            if (radioButton_DimmingCurve0.Checked)
            {
                dimmingCurve = 0;
            }
            else if (radioButton_DimmingCurve1.Checked)
            {
                dimmingCurve = 1;
            }
            else if (radioButton_DimmingCurve2.Checked)
            {
                dimmingCurve = byteControl_p205_DimmingCurve.Wert;
            }
            selectionHelper.SendSetParameter(225, 4, dimmingCurve);
            return dimmingCurve;
        }

        private void btn_Send_p205_ReferenceSystemPower_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // Both reference buttons send the same extended command with 224 and 4. The flag
                // is false from this button and true from the remove button.
                selectionHelper.SendSetExtendedCommand(224, 4, false);
                LogButtonPress(sender, true);
                return;
            }
            LogButtonPress(sender, false);
        }

        private void btn_Send_p205_RemoveSystemPower_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetExtendedCommand(224, 4, true);
                LogButtonPress(sender, true);
                return;
            }
            LogButtonPress(sender, false);
        }

        private void btn_SendAll_Click(object sender, EventArgs e)
        {
            // Sends nothing; it only logs, and success depends solely on whether a selection
            // helper exists.
            LogButtonPress(sender, selectionHelper != null);
        }

        private void radioButton_DimmingCurve0_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the fixed value 0 for the first radio. The second radio's handler passes 1,
            // matching the values UpdateDimmingCurve maps back onto these radios.
            StoreDimmingCurveSelection(radioButton_DimmingCurve0, 0, sender);
        }

        private void radioButton_DimmingCurve1_CheckedChanged(object sender, EventArgs e)
        {
            StoreDimmingCurveSelection(radioButton_DimmingCurve1, 1, sender);
        }

        private void StoreDimmingCurveSelection(System.Windows.Forms.RadioButton radioButton, int value, object sender)
        {
            try
            {
                // Writes only in independent mode, only for the radio that has just become
                // checked, and only when an element is selected and sender is not null. A null
                // selectionHelper throws here, and the empty catch swallows it.
                if (radioButton.Checked && selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null && sender != null)
                {
                    string dataItemName = "p205_DimmingCurve";
                    string valueText = Convert.ToString(value);
                    string errorText = string.Empty;
                    // The value is written as text, so 0 becomes "0". Any message SetDataItem
                    // returns in errorText is not read afterwards.
                    selectionHelper.SelectElement.SetDataItem(dataItemName, null, ref valueText, ref errorText);
                    // The byte control is cleared because the value now comes from a fixed radio
                    // rather than from typed input.
                    byteControl_p205_DimmingCurve.Clear();
                }
            }
            catch
            {
            }
        }

        private void byteControl_p205_DimmingCurve_OnKeyEnter(object sender)
        {
            try
            {
                // Runs only in independent mode with an element selected. Exceptions, including
                // the one thrown when no selection helper is set, are swallowed.
                if (selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null)
                {
                    ByteControl byteControl = sender as ByteControl;
                    if (sender != null)
                    {
                        // The data item name comes from the byte control's Tag and the value from
                        // its Wert, converted to text before SetDataItem stores it.
                        string dataItemName = (string)byteControl.Tag;
                        string valueText = byteControl.Wert.ToString();
                        string errorText = string.Empty;
                        selectionHelper.SelectElement.SetDataItem(dataItemName, null, ref valueText, ref errorText);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
