/*
 * Shows two properties of the selected control gear: a switch-status value as LEDs plus a
 * threshold text, and an extended version number. The ControlGearSelectionHelper setter registers
 * the query buttons with the option helper, and UpdateSelection then ties a MessageListenerHelper
 * to the selected element so its ChangeValue messages reach DlgChangeMessage. UpdateElement reads
 * a ValueRange for one property name and renders it, or renders both when given null. The query
 * buttons ask the selection helper to scan one property, named by the button's Tag, or both.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data;
using System.Text;
using Common;
using Common.Controls;

namespace DaliControlGear.Controls
{
    public partial class Part208StatusControl : UserControl
    {
        /// <summary>
        /// Created on the first UpdateSelection that finds a selected element and reused after
        /// that, so the listener is only ever reconnected, never recreated.
        /// </summary>
        public MessageListenerHelper messageListenerHelper;
        /// <summary>
        /// While this is null, or while it has no selected element, every display shows
        /// IDS_NoValue.
        /// </summary>
        ControlGearSelectionHelper selectionHelper;
        #region "Konstruktor etc"

        #region "Konstruktor"
        public Part208StatusControl()
        {
            InitializeComponent();
            // Runs while selectionHelper is still null, so both displays start at IDS_NoValue and
            // the LEDs get an empty ValueRange.
            this.UpdateElement(null);
            // These two LEDs stay hidden; UpdateElement uses their states only to build the
            // threshold code behind labelControl_SwitchStatus.
            check_Status2.Visible = false;
            check_Status3.Visible = false;
        }
        #endregion
        #region "Load/Paint"
        /// <summary>
        /// Replaces the designer's IDS_ placeholder texts with resource strings once the control
        /// loads.
        /// </summary>
        private void Part208StatusControl_Load(object sender, EventArgs e)
        {
            labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");

            this.label_ExtendedVersionNumber.Text = Resource.GetString("IDS_ExtendedVersionNumber");

            this.groupBox_SwitchStatus.Text = Resource.GetString("IDS_SwitchStatus");
            this.check_Status0.Text = Resource.GetString("IDS_LoadErrorDetected");
            this.check_Status1.Text = Resource.GetString("IDS_ErrorDetectionInHoldOff");
            this.check_Status7.Text = Resource.GetString("IDS_ReferenceMeasurementFailed"); // Input stage reference measurement failed
        }
        #endregion
        #region "ControlGearSelectionHelper"
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get
            {
                return (this.selectionHelper);
            }
            // Setting the helper only registers the buttons; the listener is connected later by
            // UpdateSelection. A null value clears the helper without undoing that registration.
            set
            {
                selectionHelper = value;
                if (selectionHelper != null)
                {
                    this.ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }
            }
        }
        #endregion
        #region "ConfigOptionHelper/AddCommandControl"
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {
                // All three query buttons use the Enabled behaviour, so whether they can be
                // pressed is left to the option helper.
                optionControlHelper.AddCommandControl(this.btn_QueryExtendedVersionNumber, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryStatus, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryAll, OptionControlBehaviour.Enabled);
            }
        }
        #endregion
        #region "DlgChangeMessage"
        public void DlgChangeMessage(ChangeMessage message)
        {
            // Only two message types matter; any other type is ignored.
            switch (message.type)
            {
                case TypeMessage.RemoveElement:
                    // Removing a ControlGear refreshes both properties. Removing another kind of
                    // element changes nothing here.
                    if (message.element is ControlGear)
                    {
                        this.UpdateElement(null);
                    }
                    break;
                case TypeMessage.ChangeValue:
                    {
                        // Refreshes just the named property. A name other than p208_SwitchStatus
                        // or p208_Version still reaches CaptureValueRange but changes no display.
                        this.UpdateElement(message.name);
                    }
                    break;
            }
        }
        #endregion
        #region "UpdateSelection"
        public void UpdateSelection()
        {
            // Without a selection helper this does nothing, not even a refresh.
            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    if (messageListenerHelper == null)
                    {
                        messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage), "Part208Status");
                    }
                    // Connects before the refresh below, so any value change after the first read
                    // still reaches DlgChangeMessage.
                    messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
                    UpdateElement(null);
                }
                else
                {
                    if (messageListenerHelper != null)
                    {
                        messageListenerHelper.Disconnect();
                    }
                    UpdateElement(null);
                }
            }
        }
        #endregion
        #region "UpdateElement"
        public void UpdateElement(string name)
        {
            // A null name refreshes both properties through the two recursive calls.
            if (name == null)
            {
                // Aktualisierung der gesamten Screenowner nach einer Veraenderung der vorgewaehlten XMLConfigElement
                this.UpdateElement("p208_SwitchStatus");
                this.UpdateElement("p208_Version");
                return;
            }
            // Stays empty when no element is selected, so SetField and the Count checks below see
            // an empty range.
            ValueRange valueRange = new ValueRange();
            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                }
            }
            switch (name)
            {
                case "p208_SwitchStatus":
                    // Bits 0 and 1 are set straight from the whole range, before the selection
                    // checks, so they update even without a selected element.
                    this.check_Status0.SetField(valueRange, 0);
                    this.check_Status1.SetField(valueRange, 1);
                    if (selectionHelper == null)
                        this.labelControl_SwitchStatus.Text = Resource.GetString("IDS_NoValue");
                    else if (selectionHelper.SelectElement == null)
                        this.labelControl_SwitchStatus.Text = Resource.GetString("IDS_NoValue");
                    else
                    {
                        string tmpStr;
                        string tmpStrMax = "0";
                        if (valueRange.Count == 0)
                            this.labelControl_SwitchStatus.Text = Resource.GetString("IDS_NoValue");
                        else if ((valueRange.State == ValueRange.TypeValueRangeState.Range) || ((valueRange.State == ValueRange.TypeValueRangeState.Value)))
                        {
                            // For a range with more than one value, the threshold code is built
                            // from wertMax first, then again from wertMin. The hidden LEDs end up
                            // holding the wertMin state.
                            if (valueRange.Count != 1) 
                            {
                                this.check_Status2.SetField(valueRange.wertMax, 2);
                                this.check_Status3.SetField(valueRange.wertMax, 3);
                                // Code is 2 when check_Status2 is checked, plus 1 when
                                // check_Status3 is checked. Example: Status2 checked and Status3
                                // unchecked gives "2", the down switch-on text.
                                if (this.check_Status2.ChkState == Led.CheckState.Checked)
                                {
                                    if (this.check_Status3.ChkState == Led.CheckState.Checked)
                                        tmpStrMax = "3";
                                    else
                                        tmpStrMax = "2";
                                }
                                else
                                {
                                    if (this.check_Status3.ChkState == Led.CheckState.Checked)
                                        tmpStrMax = "1";
                                    else
                                        tmpStrMax = "0";
                                }
                            }
                            this.check_Status2.SetField(valueRange.wertMin, 2);
                            this.check_Status3.SetField(valueRange.wertMin, 3);
                            if (this.check_Status2.ChkState == Led.CheckState.Checked)
                            {
                                if (this.check_Status3.ChkState == Led.CheckState.Checked)
                                    tmpStr = "3";
                                else
                                    tmpStr = "2";
                            }
                            else
                            {
                                if (this.check_Status3.ChkState == Led.CheckState.Checked)
                                    tmpStr = "1";
                                else
                                    tmpStr = "0";
                            }
                            // With one value the maximum equals the minimum, so the codes below
                            // can only differ for a real range.
                            if (valueRange.Count == 1)
                                tmpStrMax = tmpStr;
                            // If min and max give different codes, the label shows IDS_Different
                            // rather than one threshold.
                            if (tmpStrMax != tmpStr)
                            {
                                this.labelControl_SwitchStatus.Text = Resource.GetString("IDS_LastThresholdActedUpon") + ": " + Resource.GetString("IDS_Different");
                            }
                            else switch (tmpStr)
                            {
                                case "0": this.labelControl_SwitchStatus.Text = Resource.GetString("IDS_LastThresholdActedUpon") + ": " + Resource.GetString("IDS_UpSwitchOn")
                                    ; break;
                                case "1": this.labelControl_SwitchStatus.Text = Resource.GetString("IDS_LastThresholdActedUpon") + ": " + Resource.GetString("IDS_UpSwitchOff")
                                    ; break;
                                case "2": this.labelControl_SwitchStatus.Text = Resource.GetString("IDS_LastThresholdActedUpon") + ": " + Resource.GetString("IDS_DownSwitchOn")
                                    ; break;
                                case "3": this.labelControl_SwitchStatus.Text = Resource.GetString("IDS_LastThresholdActedUpon") + ": " + Resource.GetString("IDS_DownSwitchOff")
                                    ; break;
                                default: this.labelControl_SwitchStatus.Text = Resource.GetString("IDS_NoValue"); break;
                            }
                        }
                        else
                            this.labelControl_SwitchStatus.Text = Resource.GetString("IDS_NoValue");
                    }
                    // Bit 7 is set on every path, whether or not an element is selected.
                    this.check_Status7.SetField(valueRange, 7);
                    break;
                case "p208_Version":
                    if (selectionHelper == null)
                        this.Box_P208_ExtendedVersionNumber.Text = Resource.GetString("IDS_NoValue");
                    else if (selectionHelper.SelectElement == null)
                        this.Box_P208_ExtendedVersionNumber.Text = Resource.GetString("IDS_NoValue");
                    else
                    {
                        if (valueRange.Count == 0)
                            this.Box_P208_ExtendedVersionNumber.Text = Resource.GetString("IDS_NoValue");
                        else
                        {
                            // Only the Value state is shown here; unlike the switch status, a
                            // Range state falls through to IDS_NoValue.
                            if (valueRange.State == ValueRange.TypeValueRangeState.Value)
                            {
                                string tmpStrMax = Convert.ToString(valueRange.wertMax);
                                string tmpStr = Convert.ToString(valueRange.wertMin);
                                // Example: wertMin 1 and wertMax 2 give "1 - 2 " with a trailing
                                // space, and equal values give just the one number.
                                if (tmpStrMax != tmpStr)
                                    this.Box_P208_ExtendedVersionNumber.Text = tmpStr + " - " + tmpStrMax + " ";
                                else
                                    this.Box_P208_ExtendedVersionNumber.Text = tmpStrMax;
                            }
                            else
                                this.Box_P208_ExtendedVersionNumber.Text = Resource.GetString("IDS_NoValue");
                        }
                    }
                    break;
            }
        }
        #endregion
        #region "btn_DabCommando_Click"
        /// <summary>
        /// Scans both properties in one request. Any exception is swallowed, so a failed request
        /// leaves the displays as they are.
        /// </summary>
        private void btn_QueryAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectionHelper != null)
                {
                    DataItemDiscriptorList dataItemDiscriptors = new DataItemDiscriptorList();
                    dataItemDiscriptors.AddItem(new DataItemDiscriptor("p208_Version"));
                    dataItemDiscriptors.AddItem(new DataItemDiscriptor("p208_SwitchStatus"));
  
                    selectionHelper.ScanProperties(dataItemDiscriptors);
                }
                return;
            }
            catch
            {
                return;
            }
        }
        private void btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag holds the property name, matching the UpdateElement cases. btn_QueryAll
                // has an empty Tag and is wired to its own handler instead.
                string btn_tag = (string)((Control)sender).Tag;
                if (selectionHelper != null)
                {
                    // A Tag that is not a string makes the cast throw, and the catch below
                    // silently ignores it.
                    selectionHelper.ScanProperty(btn_tag);
                }
                return;
            }
            catch
            {
                return;
            }
        }
      
        #endregion
        #endregion
    }
}
