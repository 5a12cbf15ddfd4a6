/*
 * A Windows Forms user control that shows and edits six values of the selected control gear
 * element: fast fade time, minimum fast fade time, dimming curve, and three flags shown as LEDs.
 * UpdateElement reads each value with SelectElement.CaptureValueRange. It runs on construction, on
 * each selection update, and whenever the MessageListenerHelper delivers a ChangeValue message.
 * Query buttons ask the selection helper to scan one or all data items, and send buttons issue
 * parameter or extended commands through it and log the outcome to ProtocolCenter. In independent
 * communication mode the query and send buttons are hidden, and edits in the inputs are written
 * straight into the element with SetDataItem. Nothing reaches a device until the
 * ControlGearSelectionHelper property is set and UpdateSelection is called; until then every field
 * shows cleared or unknown.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;


using Common;
using LogbookTypes = Common.Interfaces.LogbookTypes;
using Common.Controls;

#endregion


namespace DaliControlGear.Controls
{
	/// <summary>
	/// Description of Part207ConfigurationControl.
	/// </summary>
	public class Part207ConfigurationControl : UserControl
	{
#region Members

		/// <summary>
		/// Created lazily by UpdateSelection the first time an element is selected, then reused and
		/// reconnected for later selections; it routes change messages to DlgChangeMessage.
		/// </summary>
		public Common.MessageListenerHelper messageListenerHelper = null;

        /// <summary>
        /// Null until the ControlGearSelectionHelper property is assigned; every update, query and
        /// send path checks it before use, and with it null the fields stay cleared.
        /// </summary>
        ControlGearSelectionHelper selectionHelper = null;

        /// <summary>
        /// Holds designer components and is disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_QueryAll;
        private System.Windows.Forms.Label label_Amount;
        private System.Windows.Forms.GroupBox groupBox_DimmingCurve;
        private System.Windows.Forms.RadioButton radioButton_DimmingCurve2;
        private System.Windows.Forms.RadioButton radioButton_DimmingCurve1;
        private System.Windows.Forms.RadioButton radioButton_DimmingCurve0;
        private System.Windows.Forms.Button btn_Send_p207_DimmingCurve;
        private System.Windows.Forms.Button btn_Query_p207_DimmingCurve;
        private Common.Controls.ByteControl byteControl_p207_DimmingCurve;
        private System.Windows.Forms.GroupBox groupBox_CurrentProtector;
        private System.Windows.Forms.Button btn_Send_P207_DisableCurrentProtector;
        private System.Windows.Forms.Button btn_Send_P207_EnableCurrentProtector;
        private System.Windows.Forms.GroupBox groupBox_P207_Reference;
        private System.Windows.Forms.Button btn_Query_P207_ReferenceMeasurementFailed;
        private System.Windows.Forms.Button btn_Send_p207_RemoveSystemPower;
        private System.Windows.Forms.Button btn_Query_p207_ReferenceRunning;
        private System.Windows.Forms.Button btn_Send_p207_ReferenceSystemPower;
        private System.Windows.Forms.Button btn_P207_QueryCurrentProtectorEnabled;
        private System.Windows.Forms.GroupBox groupBox_FastFadeTime;
        private System.Windows.Forms.Label Label_FastFadeTime;
        private System.Windows.Forms.Button btn_Query_p207_MinFastFadeTime;
        private System.Windows.Forms.Button btn_Send_p207_FastFadeTime;
        private System.Windows.Forms.Button btn_Query_p207_FastFadeTime;
        private System.Windows.Forms.Label Label_MinFastFadeTime;
        private System.Windows.Forms.GroupBox groupBox_AllValues;
        /// <summary>
        /// Drop-down whose entries map raw steps 0 to 27 to millisecond values; the constructor
        /// fills it and makes it read-only.
        /// </summary>
        private Common.Controls.ComboBoxByteDictionaryControl byteControl_p207_FastFadeTime;
        private Common.Controls.LedBox ledBox_P207_ReferenceMeasurementFailed;
        private Common.Controls.LedBox ledBox_p207ReferenceRunning;
        private Common.Controls.LedBox ledBox_P207_CurrentProtectorEnabled;
        private System.Windows.Forms.Button btn_SendAll;
        private System.Windows.Forms.Label labelRequestAllValues;
        /// <summary>
        /// Read-only text built by UpdateElement from the minimum fast fade time, shown as
        /// milliseconds or as a localized invalid or no-value text.
        /// </summary>
        private System.Windows.Forms.TextBox textBox_p207_MinFastFadeTime;

#endregion

		/// <summary>
		/// Builds the layout, resets every shown value, then configures the fast fade drop-down.
		/// UpdateElement(null) runs here while selectionHelper is still null, so it only clears
		/// fields and sets the LEDs from an empty ValueRange.
		/// </summary>
		public Part207ConfigurationControl()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
            // The fast fade control is cleared here before its dictionary exists; it is cleared
            // again after the menu is built.
            UpdateElement(null);

            byteControl_p207_FastFadeTime.UnitText = " ms";
            // Overrides the designer maximum of 255, so the loop below adds exactly 28 entries,
            // keys 0 through 27. A byte counter cannot overflow here because the bound is far
            // below 255.
            byteControl_p207_FastFadeTime.MaxWert = 27;
            byteControl_p207_FastFadeTime.MenueItemDictonaryText = "Fast Fade Time";
            for ( byte currentValue = 0; currentValue <= byteControl_p207_FastFadeTime.MaxWert; currentValue++)
            {
                // Each key is paired with its millisecond value from
                // DaliUtil.FastFadeTimeToMilliSeconds, and " ms" is appended to the shown value
                // through UnitText.
                byteControl_p207_FastFadeTime.dictionary.Add(currentValue, DaliUtil.FastFadeTimeToMilliSeconds(currentValue));
            }
            // The menu is rebuilt from the filled dictionary, then cleared and made read-only;
            // this overrides the designer's ReadOnly = false.
            byteControl_p207_FastFadeTime.UpdateMenu();
            byteControl_p207_FastFadeTime.Clear();
            byteControl_p207_FastFadeTime.ReadOnly = true;
            // The localized word gets a trailing colon, giving a label such as "Amount:".
            label_Amount.Text = Resource.GetString("IDS_Amount") + ":";            
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Part207ConfigurationControl_Load(object sender, EventArgs e)
        {
            // The designer texts are resource keys used as placeholders; on Load each caption is
            // replaced with its localized string.
            labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
            groupBox_P207_Reference.Text = Resource.GetString("IDS_Reference");
            ledBox_p207ReferenceRunning.Text = Resource.GetString("IDS_ReferenceRunning");
            ledBox_P207_ReferenceMeasurementFailed.Text = Resource.GetString("IDS_ReferenceMeasurementFailed");
            btn_Send_p207_ReferenceSystemPower.Text = Resource.GetString("IDS_ReferenceSystemPower");
            btn_Send_p207_RemoveSystemPower.Text = Resource.GetString("IDS_RemoveReferenceTable");
            groupBox_CurrentProtector.Text = Resource.GetString("IDS_CurrentProtector");
            ledBox_P207_CurrentProtectorEnabled.Text = Resource.GetString("IDS_QueryCurrentProtectorEnabled");
            btn_Send_P207_EnableCurrentProtector.Text = Resource.GetString("IDS_EnableCurrentProtector");
            btn_Send_P207_DisableCurrentProtector.Text = Resource.GetString("IDS_DisableCurrentProtector");
            groupBox_DimmingCurve.Text = Resource.GetString("IDS_DimmingCurve");
            radioButton_DimmingCurve0.Text = Resource.GetString("IDS_StandardLogarithmic");
            radioButton_DimmingCurve1.Text = Resource.GetString("IDS_Linear");
            radioButton_DimmingCurve2.Text = Resource.GetString("IDS_Other");
            groupBox_FastFadeTime.Text = Resource.GetString("IDS_FastFadeTime");
            Label_FastFadeTime.Text = Resource.GetString("IDS_FastFadeTime");
            Label_MinFastFadeTime.Text = Resource.GetString("IDS_MinFastFadeTime");
        }


        
#region ISelectionListenerHolder

        /// <summary>
        /// Setting a non-null helper immediately passes this control's inputs and buttons to its
        /// OptionControlHelper; setting null only stores it and registers nothing.
        /// </summary>
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get
            {
                return selectionHelper;
            }
            set
            {
                this.selectionHelper = value;
                if (selectionHelper != null)
                {                    
                    // Runs on every non-null assignment, so assigning a helper twice hands the
                    // same controls over twice.
                    this.ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }
            }
        }

        /// <summary>
        /// Gives each control to the option helper with a behaviour. The query buttons and the
        /// dimming curve input go in through AddCommandControl. The send buttons, the LED boxes and
        /// the fast fade drop-down go in through AddConfigurationCommandControl; the drop-down
        /// alone uses ByteControlReadOnly. A null helper is ignored.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {
                optionControlHelper.AddConfigurationCommandControl(byteControl_p207_FastFadeTime, OptionControlBehaviour.ByteControlReadOnly);

                optionControlHelper.AddCommandControl(byteControl_p207_DimmingCurve, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p207_FastFadeTime, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p207_MinFastFadeTime, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p207_DimmingCurve, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_P207_QueryCurrentProtectorEnabled, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p207_ReferenceRunning, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_P207_ReferenceMeasurementFailed, OptionControlBehaviour.Enabled);

                optionControlHelper.AddConfigurationCommandControl(btn_Send_p207_FastFadeTime, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p207_DimmingCurve, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_P207_EnableCurrentProtector, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_P207_DisableCurrentProtector, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p207_ReferenceSystemPower, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p207_RemoveSystemPower, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendAll, OptionControlBehaviour.Enabled);

                optionControlHelper.AddConfigurationCommandControl(ledBox_P207_CurrentProtectorEnabled, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(ledBox_P207_ReferenceMeasurementFailed, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(ledBox_p207ReferenceRunning, OptionControlBehaviour.Enabled);
            }
        }

        /// <summary>
        /// Handler registered with the MessageListenerHelper. RemoveElement resets all fields only
        /// when the removed element is a ControlGear. ChangeValue refreshes just the named value.
        /// Every other message type is ignored.
        /// </summary>
        public void DlgChangeMessage(ChangeMessage message)
        {
            TypeMessage type = message.type;

            switch (type)
            {
                case TypeMessage.RemoveElement:
                    if (message.element is ControlGear)
                    {
                        UpdateElement(null);
                    }
                    break;
                case TypeMessage.ChangeValue:
                    // If the name is not one of the six handled data items, UpdateElement matches
                    // no case and nothing on screen changes.
                    UpdateElement(message.name);
                    break;
            }
        }

        /// <summary>
        /// 
        /// </summary>
        public void UpdateSelection()
        {
            // With no selection helper the call does nothing at all; the listener and fields keep
            // their current state.
            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    if (this.messageListenerHelper == null)
                    {
                        // The listener is created once, bound to this control and to
                        // DlgChangeMessage, and kept in the public field for later reconnects.
                        this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage), "Part207ConfigControl");
                    }
                    // Runs on every selection update, so the listener follows whichever element is
                    // selected now.
                    this.messageListenerHelper.SingleConnect(selectionHelper.SelectElement);

                    // In independent communication mode the grouped buttons are disabled and the
                    // per-value query and send buttons are hidden. Both inputs are marked valid,
                    // so edits are taken as they are. The edit handlers further down only write to
                    // the element in this mode.
                    if (selectionHelper.OptionControlHelper.IndependetCommunicationMode)
                    {
                        // Eingaben
                        groupBox_AllValues.Enabled = false;

                        // Disabling a GroupBox also disables its children, so the reference and
                        // current protector buttons and LEDs become unusable together.
                        groupBox_P207_Reference.Enabled = false;

                        groupBox_CurrentProtector.Enabled = false;

                        btn_Query_p207_DimmingCurve.Visible = false;
                        btn_Send_p207_DimmingCurve.Visible = false;

                        btn_Query_p207_FastFadeTime.Visible = false;
                        btn_Send_p207_FastFadeTime.Visible = false;

                        // Marked valid here and invalid in the other mode; the next UpdateElement
                        // then sets the shown values anew.
                        byteControl_p207_DimmingCurve.inputValid = true;
                        byteControl_p207_FastFadeTime.inputValid = true;

                        btn_Query_p207_MinFastFadeTime.Visible = false;
                        textBox_p207_MinFastFadeTime.Visible = false;
                    }
                    else
                    {
                        // Eingaben
                       groupBox_AllValues.Enabled = true;

                        // Normal mode reverses each step above, restoring the query and send
                        // buttons and the minimum fast fade display.
                        groupBox_P207_Reference.Enabled = true;

                        groupBox_CurrentProtector.Enabled = true;

                        btn_Query_p207_DimmingCurve.Visible = true;
                        btn_Send_p207_DimmingCurve.Visible = true;

                        btn_Query_p207_FastFadeTime.Visible = true;
                        btn_Send_p207_FastFadeTime.Visible = true;

                        byteControl_p207_DimmingCurve.inputValid = false;
                        byteControl_p207_FastFadeTime.inputValid = false;

                        btn_Query_p207_MinFastFadeTime.Visible = true;
                        textBox_p207_MinFastFadeTime.Visible = true;
                    }
                    // Refreshes all six values after the mode switch, so the display matches the
                    // newly selected element.
                    this.UpdateElement(null);
                }
                else
                {
                    if (this.messageListenerHelper != null)
                    {
                        // Stops change messages from a previous element once nothing is selected;
                        // the fields are then cleared by the next line.
                        this.messageListenerHelper.Disconnect();
                    }
                    this.UpdateElement(null);
                }
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="name"></param>
        public void UpdateElement(string name)
        {
            // A null name refreshes every value shown, the LED values included.
            if (name == null)
            {
                // Recurses once per data item with its name; the order only decides which field is
                // painted first.
                UpdateElement("p207_FastFadeTime");
                UpdateElement("p207_MinFastFadeTime");
                UpdateElement("p207_DimmingCurve");
                UpdateElement("p207_ReferenceRunning");
                UpdateElement("p207_ReferenceMeasurementFailed");
                UpdateElement("p207_CurrentProtectorEnabled");
                return;
            }

            // A fresh, empty ValueRange for each call. For the three LED cases it is passed to
            // SetField unchanged when nothing is selected, which is how those LEDs get reset.
            ValueRange value = new ValueRange();

            switch (name)
            {
                case "p207_FastFadeTime":
                    if ((selectionHelper != null) && (selectionHelper.SelectElement != null))
                    {
                        // CaptureValueRange fills the range through the ref argument, and
                        // SetValueRange then shows that single value or span in the drop-down.
                        selectionHelper.SelectElement.CaptureValueRange(name, ref value);
                        byteControl_p207_FastFadeTime.SetValueRange(value);
                    }
                    else
                    {
                       
                            // With no selected element the drop-down is emptied instead of showing
                            // a stale value.
                            byteControl_p207_FastFadeTime.Clear();
                       
                    }                                        
                    break;
                case "p207_MinFastFadeTime":
                    if ((selectionHelper != null) && (selectionHelper.SelectElement != null))
                    {

                        // The captured range is shown as milliseconds at 25 ms per step, but only
                        // when it holds at least one entry in the Value or Range state; otherwise
                        // the localized no-value text appears.
                        selectionHelper.SelectElement.CaptureValueRange(name, ref value);    
                        
                        if(((value.Count!=0) && (value.State == ValueRange.TypeValueRangeState.Value)) ||
                            ((value.Count!=0) && (value.State == ValueRange.TypeValueRangeState.Range)))
                        {
                            // Kept as a string so it can be compared with wertMin below, which
                            // decides between a single value and a span.
                            string wertMax = Convert.ToString(value.wertMax);
                            // error 
                            if (value.wertMax > 27 || value.wertMax < 1)
                            {
                                textBox_p207_MinFastFadeTime.Text = Resource.GetString("IDS_Invalid");
                                // A break here leaves the whole switch, so no millisecond text is
                                // built. A maximum of 0 or 28 shows the invalid text.
                                break;
                            }
                            string wertMin;
                            // The same 1 to 27 rule applies to the minimum; either bound outside
                            // it marks the whole field invalid.
                            if (value.wertMin > 27 || value.wertMin < 1)
                            {
                                textBox_p207_MinFastFadeTime.Text = Resource.GetString("IDS_Invalid");
                                break;
                            }
                            else
                            {
                                wertMin = Convert.ToString(value.wertMin);
                            }
                              
                            if (wertMax != wertMin)
                            {
                                // Multiplies each step by 25. For example, wertMin 2 and wertMax 5
                                // give "50ms - 125ms".
                                textBox_p207_MinFastFadeTime.Text = (value.wertMin * 25).ToString() + "ms" + " - " + (value.wertMax * 25).ToString() + "ms";
                            }
                            else
                            {
                                // Equal bounds show one value; wertMin 4 gives "100ms".
                                textBox_p207_MinFastFadeTime.Text = (value.wertMin * 25).ToString() + "ms";
                            }
                        }
                        else
                        {
                            textBox_p207_MinFastFadeTime.Text = Resource.GetString("IDS_NoValue");
                        }                        

                    }
                    else
                    {
                       
                            // No selection leaves the text box empty rather than showing a
                            // no-value text.
                            textBox_p207_MinFastFadeTime.Clear();
                        
                    }       
                    break;
                case "p207_DimmingCurve":
                    if ((selectionHelper != null) && (selectionHelper.SelectElement != null))
                    {
                        selectionHelper.SelectElement.CaptureValueRange(name, ref value);

                        // Treated as one value when there is a single entry or both bounds agree.
                        // A span, such as 0 to 1 across several gear, goes to the Other branch and
                        // shows the range in the byte control.
                        if ((value.Count == 1) || (value.wertMax == value.wertMin))
                        {
                            // Value 0 checks the first radio button and 1 checks the second; any
                            // other value checks Other and shows the number. Setting Checked
                            // raises CheckedChanged, so in independent mode the handlers below
                            // write 0 or 1 straight back into the element.
                            switch (value.wertMax)
                            {
                                case 0:
                                    radioButton_DimmingCurve0.Checked = true;
                                    radioButton_DimmingCurve1.Checked = false;
                                    radioButton_DimmingCurve2.Checked = false;
                                    byteControl_p207_DimmingCurve.Visible = false;
                                    break;
                                case 1:
                                    radioButton_DimmingCurve0.Checked = false;
                                    radioButton_DimmingCurve1.Checked = true;
                                    radioButton_DimmingCurve2.Checked = false;
                                    byteControl_p207_DimmingCurve.Visible = false;
                                    break;
                                default:
                                    radioButton_DimmingCurve0.Checked = false;
                                    radioButton_DimmingCurve1.Checked = false;
                                    radioButton_DimmingCurve2.Checked = true;
                                    byteControl_p207_DimmingCurve.Visible = true;
                                    // The byte control is made visible before the range is set, so
                                    // the value of an Other curve is always on screen.
                                    byteControl_p207_DimmingCurve.SetValueRange(value);
                                    break;
                            }
                        }
                        else
                        {
                            radioButton_DimmingCurve0.Checked = false;
                            radioButton_DimmingCurve1.Checked = false;
                            radioButton_DimmingCurve2.Checked = true;
                            byteControl_p207_DimmingCurve.Visible = true;
                            byteControl_p207_DimmingCurve.SetValueRange(value);
                        }
                    }
                    else
                    {
                        // With nothing selected no radio button stays checked, and the byte
                        // control is hidden and cleared.
                        radioButton_DimmingCurve0.Checked = false;
                        radioButton_DimmingCurve1.Checked = false;
                        radioButton_DimmingCurve2.Checked = false;
                        byteControl_p207_DimmingCurve.Visible = false;
                        byteControl_p207_DimmingCurve.Clear();
                    }
                    break;

                case "p207_ReferenceRunning" :
                    if ((selectionHelper != null) && (selectionHelper.SelectElement != null))
                    {
                        selectionHelper.SelectElement.CaptureValueRange(name, ref value);
                    }
                    // SetField is always called, with the captured range or with the empty one
                    // when there is no selected element.
                    ledBox_p207ReferenceRunning.SetField(value);
                    break;

                case "p207_ReferenceMeasurementFailed":
                    if ((selectionHelper != null) && (selectionHelper.SelectElement != null))
                    {
                        selectionHelper.SelectElement.CaptureValueRange(name, ref value);
                    }
                    ledBox_P207_ReferenceMeasurementFailed.SetField(value);
                    break;

                case "p207_CurrentProtectorEnabled":
                    if ((selectionHelper != null) && (selectionHelper.SelectElement != null))
                    {
                        selectionHelper.SelectElement.CaptureValueRange(name, ref value);
                    }
                    ledBox_P207_CurrentProtectorEnabled.SetField(value);
                    break;
            }
        }

#region buttons
        /// <summary>
        /// Each query handler reads the data item name from the button's Tag, set in
        /// InitializeComponent to the same string UpdateElement switches on, and asks the selection
        /// helper to scan it. Any exception from the cast or the scan is caught and dropped.
        /// </summary>
        private void btn_Query_p207_DimmingCurve_Click(object sender, EventArgs e)
        {
            try
            {
                // The Tag holds "p207_DimmingCurve" for this button; changing the Tag changes
                // which item gets queried.
                string NameDataItem = (string)(sender as Button).Tag;
                if (selectionHelper != null)
                {
                    selectionHelper.ScanProperty(NameDataItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as the dimming curve query, with "p207_FastFadeTime" taken from the button
        /// Tag.
        /// </summary>
        private void btn_Query_p207_FastFadeTime_Click(object sender, EventArgs e)
        {
            try
            {
                string NameDataItem = (string)(sender as Button).Tag;
                if (selectionHelper != null)
                {
                    selectionHelper.ScanProperty(NameDataItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern, with "p207_ReferenceRunning" from the Tag.
        /// </summary>
        private void btn_Query_p207_ReferenceRunning_Click(object sender, EventArgs e)
        {
            try
            {
                string NameDataItem = (string)(sender as Button).Tag;
                if (selectionHelper != null)
                {
                    selectionHelper.ScanProperty(NameDataItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern, with "p207_ReferenceMeasurementFailed" from the Tag.
        /// </summary>
        private void btn_Query_P207_ReferenceMeasurementFailed_Click(object sender, EventArgs e)
        {
            try
            {
                string NameDataItem = (string)(sender as Button).Tag;
                if (selectionHelper != null)
                {
                    selectionHelper.ScanProperty(NameDataItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern, with "p207_CurrentProtectorEnabled" from the Tag.
        /// </summary>
        private void btn_P207_QueryCurrentProtectorEnabled_Click(object sender, EventArgs e)
        {
            try
            {
                string NameDataItem = (string)(sender as Button).Tag;
                if (selectionHelper != null)
                {
                    selectionHelper.ScanProperty(NameDataItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern, with "p207_MinFastFadeTime" from the Tag.
        /// </summary>
        private void btn_Query_p207_MinFastFadeTime_Click(object sender, EventArgs e)
        {
            try
            {
                string NameDataItem = (string)(sender as Button).Tag;
                if (selectionHelper != null)
                {
                    selectionHelper.ScanProperty(NameDataItem);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Unlike the single queries, this handler does not use its button's Tag. It builds the
        /// item list itself, and it catches no exceptions.
        /// </summary>
        private void btn_QueryAll_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // Reads all six values in one request, including the three LED states.
                DataItemDiscriptorList list = new DataItemDiscriptorList();
                {
                    // These six strings must stay identical to the case labels in UpdateElement,
                    // or the matching field will not be refreshed.
                    list.AddItem(new DataItemDiscriptor("p207_FastFadeTime"));
                    list.AddItem(new DataItemDiscriptor("p207_MinFastFadeTime"));
                    list.AddItem(new DataItemDiscriptor("p207_DimmingCurve"));
                    list.AddItem(new DataItemDiscriptor("p207_ReferenceRunning"));
                    list.AddItem(new DataItemDiscriptor("p207_ReferenceMeasurementFailed"));
                    list.AddItem(new DataItemDiscriptor("p207_CurrentProtectorEnabled"));
                    selectionHelper.ScanProperties(list);
                }
            }
        }

        /// <summary>
        /// Sends extended command 224 with argument 6 and flag false; the remove button sends the
        /// same command with flag true. Success is logged right after the call returns, with an
        /// empty detail.
        /// </summary>
        private void btn_Send_p207_ReferenceSystemPower_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // This call and its sibling differ only in the last argument, so the flag alone
                // tells the two actions apart.
                selectionHelper.SendSetExtendedCommand(224, 6, false);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, String.Empty));
            }
            else
            {
                // Without a selection helper nothing is sent, and only the failure text with the
                // button name is logged.
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Mirror of the previous handler with the flag set to true.
        /// </summary>
        private void btn_Send_p207_RemoveSystemPower_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetExtendedCommand(224, 6, true);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, String.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Sends the dimming curve and then the fast fade time, and logs both in one line. For
        /// example, Linear checked and fast fade step 4 give "Dimming Curve-&gt;1, Fast Fade
        /// Time-&gt;4".
        /// </summary>
        private void btn_SendAll_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                String result = String.Empty;
                // Set_DimmingCurve both sends parameter 227 and returns the byte it sent, so the
                // log shows exactly what went out.
                byte dimmingCurve = Set_DimmingCurve();

                result += "Dimming Curve->" + dimmingCurve.ToString();

                // Sends the raw step held by the drop-down as parameter 228, not its millisecond
                // value.
                selectionHelper.SendSetParameter((byte)228, (byte)6, this.byteControl_p207_FastFadeTime.Wert);
                result += ", Fast Fade Time->" + this.byteControl_p207_FastFadeTime.Wert.ToString();

                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, result));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Sends the current fast fade step as parameter 228 and logs that step as the detail.
        /// </summary>
        private void btn_Send_p207_FastFadeTime_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetParameter((byte)228, (byte)6, this.byteControl_p207_FastFadeTime.Wert);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, byteControl_p207_FastFadeTime.Wert));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

		/// <summary>
		/// Set the dimming curve
		/// </summary>
		/// <returns></returns>
        private byte Set_DimmingCurve()
        {
            // Defaults to 0, so if no radio button is checked the standard curve value 0 is sent.
            byte entry = 0;

            if (radioButton_DimmingCurve0.Checked)
            {
                entry = 0;
            }
            else if (radioButton_DimmingCurve1.Checked)
            {
                entry = 1;
            }
            else if (radioButton_DimmingCurve2.Checked)
            {
                // Other sends whatever byte the user typed, anywhere from 0 to 255.
                entry = byteControl_p207_DimmingCurve.Wert;
            }
            // Uses selectionHelper without a null check; both callers check it for null first.
            selectionHelper.SendSetParameter((byte)227, (byte)6, entry);

            return entry;
        }

        /// <summary>
        /// Sends the chosen curve through Set_DimmingCurve and logs the sent byte as text.
        /// </summary>
        private void btn_Send_p207_DimmingCurve_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
				byte entry = Set_DimmingCurve();
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, entry.ToString()));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        /// <summary>
        /// Enable and disable send extended commands 225 and 226, both with argument 6 and flag
        /// false; the LED state changes only after a later query.
        /// </summary>
        private void btn_Send_P207_EnableCurrentProtector_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetExtendedCommand(225, 6, false);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, String.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        private void btn_Send_P207_DisableCurrentProtector_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendSetExtendedCommand(226, 6, false);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, String.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }       

#endregion
        /// <summary>
        /// Shows the byte control only while Other is checked. Its background is reset to white
        /// each time it reappears.
        /// </summary>
        private void radioButton_DimmingCurve2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_DimmingCurve2.Checked)
            {
                byteControl_p207_DimmingCurve.TextBackColor = System.Drawing.Color.White;
                byteControl_p207_DimmingCurve.Visible = true;
            }
            else
            {
                byteControl_p207_DimmingCurve.Visible = false;
            }
        }

        /// <summary>
        /// Active only in independent mode. The picked value string is stored in the data item
        /// named by the control's Tag, "p207_FastFadeTime". If selectionHelper is null, the
        /// exception is caught and nothing is written.
        /// </summary>
        private void byteControl_p207_FastFadeTime_OnValueSelected(string value)
        {
            try
            {
                if (this.selectionHelper.OptionControlHelper.IndependetCommunicationMode)
                {
                    if (this.selectionHelper.SelectElement != null)
                    {
                        String DataItemName = byteControl_p207_FastFadeTime.Tag.ToString();
                        string actualValue = value;
                        String info = String.Empty;
                        // SetDataItem takes the value and an info string by ref; both results are
                        // discarded here.
                        this.selectionHelper.SelectElement.SetDataItem(DataItemName, null, ref actualValue, ref info);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// On Enter in independent mode, the typed byte is stored in "p207_DimmingCurve" as decimal
        /// text. For example, 5 is written as "5".
        /// </summary>
        private void byteControl_p207_DimmingCurve_OnKeyEnter(object sender)
        {
            try
            {
                if (this.selectionHelper.OptionControlHelper.IndependetCommunicationMode)
                {
                    if (this.selectionHelper.SelectElement != null)
                    {
                        ByteControl bytectrl_motor = sender as ByteControl;
                        if (sender != null)
                        {
                            String DataItemName = "p207_DimmingCurve";
                            {
                                string actualValue = bytectrl_motor.Wert.ToString();
                                String info = String.Empty;
                                this.selectionHelper.SelectElement.SetDataItem(DataItemName, null, ref actualValue, ref info);
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// In independent mode, checking Linear writes "1" into the element and clears the Other
        /// byte control. Unchecking does nothing, because the Checked test fails first.
        /// </summary>
        private void radioButton_DimmingCurve1_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is tested first, so the call from the constructor, where all buttons are
            // unchecked, never reaches selectionHelper.
            if ((radioButton_DimmingCurve1.Checked) && (this.selectionHelper.OptionControlHelper.IndependetCommunicationMode))
            {
                if ((this.selectionHelper.SelectElement != null) && (sender!=null))
                {
                    String DataItemName = "p207_DimmingCurve";
                    {
                        string actualValue = Convert.ToString(1);
                        String info = String.Empty;
                        this.selectionHelper.SelectElement.SetDataItem(DataItemName, null, ref actualValue, ref info);
                    }

                    byteControl_p207_DimmingCurve.Clear();
                }
            }
        }

        /// <summary>
        /// Same as the Linear handler, but writes "0" for the standard logarithmic curve.
        /// </summary>
        private void radioButton_DimmingCurve0_CheckedChanged(object sender, EventArgs e)
        {
            if ((radioButton_DimmingCurve0.Checked) && (this.selectionHelper.OptionControlHelper.IndependetCommunicationMode))
            {
                if ((this.selectionHelper.SelectElement != null) && (sender != null))
                {
                    String DataItemName = "p207_DimmingCurve";
                    {
                        string actualValue = Convert.ToString(0);
                        String info = String.Empty;
                        this.selectionHelper.SelectElement.SetDataItem(DataItemName, null, ref actualValue, ref info);
                    }

                    byteControl_p207_DimmingCurve.Clear();
                }
            }
        }

#endregion
		
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit dispose, not from a finalizer
            // call.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base call disposes the child controls and must always run.
            base.Dispose( disposing );
        }

#region Windows Forms Designer generated code

        /// <summary>
        /// Designer layout. The group boxes stack from the top: all-values, reference, current
        /// protector, dimming curve, fast fade. Query buttons carry their data item names in Tag,
        /// which the click handlers read, and captions start as resource keys until the Load
        /// handler replaces them.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Part207ConfigurationControl));
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.label_Amount = new System.Windows.Forms.Label();
            this.groupBox_DimmingCurve = new System.Windows.Forms.GroupBox();
            this.btn_Send_p207_DimmingCurve = new System.Windows.Forms.Button();
            this.btn_Query_p207_DimmingCurve = new System.Windows.Forms.Button();
            this.byteControl_p207_DimmingCurve = new Common.Controls.ByteControl();
            this.radioButton_DimmingCurve2 = new System.Windows.Forms.RadioButton();
            this.radioButton_DimmingCurve1 = new System.Windows.Forms.RadioButton();
            this.radioButton_DimmingCurve0 = new System.Windows.Forms.RadioButton();
            this.groupBox_CurrentProtector = new System.Windows.Forms.GroupBox();
            this.btn_P207_QueryCurrentProtectorEnabled = new System.Windows.Forms.Button();
            this.btn_Send_P207_DisableCurrentProtector = new System.Windows.Forms.Button();
            this.btn_Send_P207_EnableCurrentProtector = new System.Windows.Forms.Button();
            this.ledBox_P207_CurrentProtectorEnabled = new Common.Controls.LedBox();
            this.groupBox_P207_Reference = new System.Windows.Forms.GroupBox();
            this.btn_Query_P207_ReferenceMeasurementFailed = new System.Windows.Forms.Button();
            this.btn_Send_p207_RemoveSystemPower = new System.Windows.Forms.Button();
            this.btn_Query_p207_ReferenceRunning = new System.Windows.Forms.Button();
            this.btn_Send_p207_ReferenceSystemPower = new System.Windows.Forms.Button();
            this.ledBox_p207ReferenceRunning = new Common.Controls.LedBox();
            this.ledBox_P207_ReferenceMeasurementFailed = new Common.Controls.LedBox();
            this.groupBox_FastFadeTime = new System.Windows.Forms.GroupBox();
            this.textBox_p207_MinFastFadeTime = new System.Windows.Forms.TextBox();
            this.Label_FastFadeTime = new System.Windows.Forms.Label();
            this.btn_Query_p207_MinFastFadeTime = new System.Windows.Forms.Button();
            this.btn_Send_p207_FastFadeTime = new System.Windows.Forms.Button();
            this.btn_Query_p207_FastFadeTime = new System.Windows.Forms.Button();
            this.Label_MinFastFadeTime = new System.Windows.Forms.Label();
            this.byteControl_p207_FastFadeTime = new Common.Controls.ComboBoxByteDictionaryControl();
            this.groupBox_AllValues = new System.Windows.Forms.GroupBox();
            this.labelRequestAllValues = new System.Windows.Forms.Label();
            this.btn_SendAll = new System.Windows.Forms.Button();
            this.groupBox_DimmingCurve.SuspendLayout();
            this.groupBox_CurrentProtector.SuspendLayout();
            this.groupBox_P207_Reference.SuspendLayout();
            this.groupBox_FastFadeTime.SuspendLayout();
            this.groupBox_AllValues.SuspendLayout();
            this.SuspendLayout();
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
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_Click);
            // 
            // label_Amount
            // 
            this.label_Amount.Location = new System.Drawing.Point(8, 4);
            this.label_Amount.Name = "label_Amount";
            this.label_Amount.Size = new System.Drawing.Size(162, 19);
            this.label_Amount.TabIndex = 154;
            this.label_Amount.Text = "Amount:";
            this.label_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_DimmingCurve
            // 
            this.groupBox_DimmingCurve.Controls.Add(this.btn_Send_p207_DimmingCurve);
            this.groupBox_DimmingCurve.Controls.Add(this.btn_Query_p207_DimmingCurve);
            this.groupBox_DimmingCurve.Controls.Add(this.byteControl_p207_DimmingCurve);
            this.groupBox_DimmingCurve.Controls.Add(this.radioButton_DimmingCurve2);
            this.groupBox_DimmingCurve.Controls.Add(this.radioButton_DimmingCurve1);
            this.groupBox_DimmingCurve.Controls.Add(this.radioButton_DimmingCurve0);
            this.groupBox_DimmingCurve.Location = new System.Drawing.Point(4, 272);
            this.groupBox_DimmingCurve.Name = "groupBox_DimmingCurve";
            this.groupBox_DimmingCurve.Size = new System.Drawing.Size(375, 98);
            this.groupBox_DimmingCurve.TabIndex = 165;
            this.groupBox_DimmingCurve.TabStop = false;
            this.groupBox_DimmingCurve.Text = "IDS_DimmingCurve";
            // 
            // btn_Send_p207_DimmingCurve
            // 
            this.btn_Send_p207_DimmingCurve.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p207_DimmingCurve.Image")));
            this.btn_Send_p207_DimmingCurve.Location = new System.Drawing.Point(347, 15);
            this.btn_Send_p207_DimmingCurve.Name = "btn_Send_p207_DimmingCurve";
            this.btn_Send_p207_DimmingCurve.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p207_DimmingCurve.TabIndex = 168;
            this.btn_Send_p207_DimmingCurve.Tag = "160";
            this.btn_Send_p207_DimmingCurve.Text = " ";
            this.btn_Send_p207_DimmingCurve.UseVisualStyleBackColor = true;
            this.btn_Send_p207_DimmingCurve.Click += new System.EventHandler(this.btn_Send_p207_DimmingCurve_Click);
            // 
            // btn_Query_p207_DimmingCurve
            // 
            this.btn_Query_p207_DimmingCurve.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p207_DimmingCurve.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p207_DimmingCurve.Location = new System.Drawing.Point(323, 15);
            this.btn_Query_p207_DimmingCurve.Name = "btn_Query_p207_DimmingCurve";
            this.btn_Query_p207_DimmingCurve.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p207_DimmingCurve.TabIndex = 167;
            this.btn_Query_p207_DimmingCurve.Tag = "p207_DimmingCurve";
            this.btn_Query_p207_DimmingCurve.Text = "?";
            this.btn_Query_p207_DimmingCurve.UseVisualStyleBackColor = true;
            this.btn_Query_p207_DimmingCurve.Click += new System.EventHandler(this.btn_Query_p207_DimmingCurve_Click);
            // 
            // byteControl_p207_DimmingCurve
            // 
            this.byteControl_p207_DimmingCurve.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p207_DimmingCurve.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_p207_DimmingCurve.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p207_DimmingCurve.DefaultWert = ((byte)(0));
            this.byteControl_p207_DimmingCurve.IgnoreInvalidValues = true;
            this.byteControl_p207_DimmingCurve.InputFilter = Common.Controls.TypByteFormatInputFilter.Decimal;
            this.byteControl_p207_DimmingCurve.InputMask = false;
            this.byteControl_p207_DimmingCurve.InputMaskEnable = true;
            this.byteControl_p207_DimmingCurve.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.byteControl_p207_DimmingCurve.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p207_DimmingCurve.Location = new System.Drawing.Point(233, 68);
            this.byteControl_p207_DimmingCurve.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_p207_DimmingCurve.MaxWert = ((byte)(255));
            this.byteControl_p207_DimmingCurve.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_p207_DimmingCurve.MinWert = ((byte)(0));
            this.byteControl_p207_DimmingCurve.Name = "byteControl_p207_DimmingCurve";
            this.byteControl_p207_DimmingCurve.ReadOnly = false;
            this.byteControl_p207_DimmingCurve.ShowDisableForMask = false;
            this.byteControl_p207_DimmingCurve.ShowInvalid = false;
            this.byteControl_p207_DimmingCurve.Size = new System.Drawing.Size(86, 20);
            this.byteControl_p207_DimmingCurve.StartWithOne = false;
            this.byteControl_p207_DimmingCurve.TabIndex = 166;
            this.byteControl_p207_DimmingCurve.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p207_DimmingCurve.Valid = false;
            this.byteControl_p207_DimmingCurve.ValidEnable = true;
            this.byteControl_p207_DimmingCurve.Wert = ((byte)(0));
            this.byteControl_p207_DimmingCurve.OnKeyEnter += new Common.Controls.EnterEventHandler(this.byteControl_p207_DimmingCurve_OnKeyEnter);
            // 
            // radioButton_DimmingCurve2
            // 
            this.radioButton_DimmingCurve2.AutoSize = true;
            this.radioButton_DimmingCurve2.Location = new System.Drawing.Point(10, 71);
            this.radioButton_DimmingCurve2.Name = "radioButton_DimmingCurve2";
            this.radioButton_DimmingCurve2.Size = new System.Drawing.Size(95, 21);
            this.radioButton_DimmingCurve2.TabIndex = 165;
            this.radioButton_DimmingCurve2.TabStop = true;
            this.radioButton_DimmingCurve2.Text = "IDS_Other";
            this.radioButton_DimmingCurve2.UseVisualStyleBackColor = true;
            this.radioButton_DimmingCurve2.CheckedChanged += new System.EventHandler(this.radioButton_DimmingCurve2_CheckedChanged);
            // 
            // radioButton_DimmingCurve1
            // 
            this.radioButton_DimmingCurve1.AutoSize = true;
            this.radioButton_DimmingCurve1.Location = new System.Drawing.Point(10, 44);
            this.radioButton_DimmingCurve1.Name = "radioButton_DimmingCurve1";
            this.radioButton_DimmingCurve1.Size = new System.Drawing.Size(99, 21);
            this.radioButton_DimmingCurve1.TabIndex = 164;
            this.radioButton_DimmingCurve1.TabStop = true;
            this.radioButton_DimmingCurve1.Text = "IDS_Linear";
            this.radioButton_DimmingCurve1.UseVisualStyleBackColor = true;
            this.radioButton_DimmingCurve1.CheckedChanged += new System.EventHandler(this.radioButton_DimmingCurve1_CheckedChanged);
            // 
            // radioButton_DimmingCurve0
            // 
            this.radioButton_DimmingCurve0.AutoSize = true;
            this.radioButton_DimmingCurve0.Location = new System.Drawing.Point(10, 17);
            this.radioButton_DimmingCurve0.Name = "radioButton_DimmingCurve0";
            this.radioButton_DimmingCurve0.Size = new System.Drawing.Size(190, 21);
            this.radioButton_DimmingCurve0.TabIndex = 163;
            this.radioButton_DimmingCurve0.TabStop = true;
            this.radioButton_DimmingCurve0.Text = "IDS_StandardLogarithmic";
            this.radioButton_DimmingCurve0.UseVisualStyleBackColor = true;
            this.radioButton_DimmingCurve0.CheckedChanged += new System.EventHandler(this.radioButton_DimmingCurve0_CheckedChanged);
            // 
            // groupBox_CurrentProtector
            // 
            this.groupBox_CurrentProtector.Controls.Add(this.btn_P207_QueryCurrentProtectorEnabled);
            this.groupBox_CurrentProtector.Controls.Add(this.btn_Send_P207_DisableCurrentProtector);
            this.groupBox_CurrentProtector.Controls.Add(this.btn_Send_P207_EnableCurrentProtector);
            this.groupBox_CurrentProtector.Controls.Add(this.ledBox_P207_CurrentProtectorEnabled);
            this.groupBox_CurrentProtector.Location = new System.Drawing.Point(4, 173);
            this.groupBox_CurrentProtector.Name = "groupBox_CurrentProtector";
            this.groupBox_CurrentProtector.Size = new System.Drawing.Size(375, 98);
            this.groupBox_CurrentProtector.TabIndex = 166;
            this.groupBox_CurrentProtector.TabStop = false;
            this.groupBox_CurrentProtector.Text = "IDS_CurrentProtector";
            // 
            // btn_P207_QueryCurrentProtectorEnabled
            // 
            this.btn_P207_QueryCurrentProtectorEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_P207_QueryCurrentProtectorEnabled.ForeColor = System.Drawing.Color.Green;
            this.btn_P207_QueryCurrentProtectorEnabled.Location = new System.Drawing.Point(323, 15);
            this.btn_P207_QueryCurrentProtectorEnabled.Name = "btn_P207_QueryCurrentProtectorEnabled";
            this.btn_P207_QueryCurrentProtectorEnabled.Size = new System.Drawing.Size(20, 20);
            this.btn_P207_QueryCurrentProtectorEnabled.TabIndex = 173;
            this.btn_P207_QueryCurrentProtectorEnabled.Tag = "p207_CurrentProtectorEnabled";
            this.btn_P207_QueryCurrentProtectorEnabled.Text = "?";
            this.btn_P207_QueryCurrentProtectorEnabled.UseVisualStyleBackColor = true;
            this.btn_P207_QueryCurrentProtectorEnabled.Click += new System.EventHandler(this.btn_P207_QueryCurrentProtectorEnabled_Click);
            // 
            // btn_Send_P207_DisableCurrentProtector
            // 
            this.btn_Send_P207_DisableCurrentProtector.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_Send_P207_DisableCurrentProtector.Location = new System.Drawing.Point(186, 66);
            this.btn_Send_P207_DisableCurrentProtector.Name = "btn_Send_P207_DisableCurrentProtector";
            this.btn_Send_P207_DisableCurrentProtector.Size = new System.Drawing.Size(130, 23);
            this.btn_Send_P207_DisableCurrentProtector.TabIndex = 161;
            this.btn_Send_P207_DisableCurrentProtector.Tag = "160";
            this.btn_Send_P207_DisableCurrentProtector.Text = "IDS_DisableCurrentProtector";
            this.btn_Send_P207_DisableCurrentProtector.UseVisualStyleBackColor = true;
            this.btn_Send_P207_DisableCurrentProtector.Click += new System.EventHandler(this.btn_Send_P207_DisableCurrentProtector_Click);
            // 
            // btn_Send_P207_EnableCurrentProtector
            // 
            this.btn_Send_P207_EnableCurrentProtector.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_Send_P207_EnableCurrentProtector.Location = new System.Drawing.Point(8, 66);
            this.btn_Send_P207_EnableCurrentProtector.Name = "btn_Send_P207_EnableCurrentProtector";
            this.btn_Send_P207_EnableCurrentProtector.Size = new System.Drawing.Size(130, 23);
            this.btn_Send_P207_EnableCurrentProtector.TabIndex = 160;
            this.btn_Send_P207_EnableCurrentProtector.Tag = "160";
            this.btn_Send_P207_EnableCurrentProtector.Text = "IDS_EnableCurrentProtector";
            this.btn_Send_P207_EnableCurrentProtector.UseVisualStyleBackColor = true;
            this.btn_Send_P207_EnableCurrentProtector.Click += new System.EventHandler(this.btn_Send_P207_EnableCurrentProtector_Click);
            // 
            // ledBox_P207_CurrentProtectorEnabled
            // 
            this.ledBox_P207_CurrentProtectorEnabled.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_P207_CurrentProtectorEnabled.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_P207_CurrentProtectorEnabled.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBox_P207_CurrentProtectorEnabled.Location = new System.Drawing.Point(5, 15);
            this.ledBox_P207_CurrentProtectorEnabled.Name = "ledBox_P207_CurrentProtectorEnabled";
            this.ledBox_P207_CurrentProtectorEnabled.Size = new System.Drawing.Size(311, 20);
            this.ledBox_P207_CurrentProtectorEnabled.TabIndex = 175;
            this.ledBox_P207_CurrentProtectorEnabled.Text = "IDS_QueryCurrentProtectorEnabled";
            this.ledBox_P207_CurrentProtectorEnabled.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.ledBox_P207_CurrentProtectorEnabled.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // groupBox_P207_Reference
            // 
            this.groupBox_P207_Reference.Controls.Add(this.btn_Query_P207_ReferenceMeasurementFailed);
            this.groupBox_P207_Reference.Controls.Add(this.btn_Send_p207_RemoveSystemPower);
            this.groupBox_P207_Reference.Controls.Add(this.btn_Query_p207_ReferenceRunning);
            this.groupBox_P207_Reference.Controls.Add(this.btn_Send_p207_ReferenceSystemPower);
            this.groupBox_P207_Reference.Controls.Add(this.ledBox_p207ReferenceRunning);
            this.groupBox_P207_Reference.Controls.Add(this.ledBox_P207_ReferenceMeasurementFailed);
            this.groupBox_P207_Reference.Location = new System.Drawing.Point(4, 49);
            this.groupBox_P207_Reference.Name = "groupBox_P207_Reference";
            this.groupBox_P207_Reference.Size = new System.Drawing.Size(375, 123);
            this.groupBox_P207_Reference.TabIndex = 167;
            this.groupBox_P207_Reference.TabStop = false;
            this.groupBox_P207_Reference.Text = "IDS_Reference";
            // 
            // btn_Query_P207_ReferenceMeasurementFailed
            // 
            this.btn_Query_P207_ReferenceMeasurementFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_P207_ReferenceMeasurementFailed.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_P207_ReferenceMeasurementFailed.Location = new System.Drawing.Point(323, 39);
            this.btn_Query_P207_ReferenceMeasurementFailed.Name = "btn_Query_P207_ReferenceMeasurementFailed";
            this.btn_Query_P207_ReferenceMeasurementFailed.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_P207_ReferenceMeasurementFailed.TabIndex = 172;
            this.btn_Query_P207_ReferenceMeasurementFailed.Tag = "p207_ReferenceMeasurementFailed";
            this.btn_Query_P207_ReferenceMeasurementFailed.Text = "?";
            this.btn_Query_P207_ReferenceMeasurementFailed.UseVisualStyleBackColor = true;
            this.btn_Query_P207_ReferenceMeasurementFailed.Click += new System.EventHandler(this.btn_Query_P207_ReferenceMeasurementFailed_Click);
            // 
            // btn_Send_p207_RemoveSystemPower
            // 
            this.btn_Send_p207_RemoveSystemPower.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_Send_p207_RemoveSystemPower.Location = new System.Drawing.Point(186, 90);
            this.btn_Send_p207_RemoveSystemPower.Name = "btn_Send_p207_RemoveSystemPower";
            this.btn_Send_p207_RemoveSystemPower.Size = new System.Drawing.Size(130, 23);
            this.btn_Send_p207_RemoveSystemPower.TabIndex = 170;
            this.btn_Send_p207_RemoveSystemPower.Tag = "160";
            this.btn_Send_p207_RemoveSystemPower.Text = "IDS_RemoveReferenceTable";
            this.btn_Send_p207_RemoveSystemPower.UseVisualStyleBackColor = true;
            this.btn_Send_p207_RemoveSystemPower.Click += new System.EventHandler(this.btn_Send_p207_RemoveSystemPower_Click);
            // 
            // btn_Query_p207_ReferenceRunning
            // 
            this.btn_Query_p207_ReferenceRunning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p207_ReferenceRunning.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p207_ReferenceRunning.Location = new System.Drawing.Point(323, 15);
            this.btn_Query_p207_ReferenceRunning.Name = "btn_Query_p207_ReferenceRunning";
            this.btn_Query_p207_ReferenceRunning.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p207_ReferenceRunning.TabIndex = 168;
            this.btn_Query_p207_ReferenceRunning.Tag = "p207_ReferenceRunning";
            this.btn_Query_p207_ReferenceRunning.Text = "?";
            this.btn_Query_p207_ReferenceRunning.UseVisualStyleBackColor = true;
            this.btn_Query_p207_ReferenceRunning.Click += new System.EventHandler(this.btn_Query_p207_ReferenceRunning_Click);
            // 
            // btn_Send_p207_ReferenceSystemPower
            // 
            this.btn_Send_p207_ReferenceSystemPower.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_Send_p207_ReferenceSystemPower.Location = new System.Drawing.Point(8, 90);
            this.btn_Send_p207_ReferenceSystemPower.Name = "btn_Send_p207_ReferenceSystemPower";
            this.btn_Send_p207_ReferenceSystemPower.Size = new System.Drawing.Size(130, 23);
            this.btn_Send_p207_ReferenceSystemPower.TabIndex = 165;
            this.btn_Send_p207_ReferenceSystemPower.Tag = "160";
            this.btn_Send_p207_ReferenceSystemPower.Text = "IDS_ReferenceSystemPower";
            this.btn_Send_p207_ReferenceSystemPower.UseVisualStyleBackColor = true;
            this.btn_Send_p207_ReferenceSystemPower.Click += new System.EventHandler(this.btn_Send_p207_ReferenceSystemPower_Click);
            // 
            // ledBox_p207ReferenceRunning
            // 
            this.ledBox_p207ReferenceRunning.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_p207ReferenceRunning.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_p207ReferenceRunning.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBox_p207ReferenceRunning.Location = new System.Drawing.Point(5, 15);
            this.ledBox_p207ReferenceRunning.Name = "ledBox_p207ReferenceRunning";
            this.ledBox_p207ReferenceRunning.Size = new System.Drawing.Size(311, 20);
            this.ledBox_p207ReferenceRunning.TabIndex = 174;
            this.ledBox_p207ReferenceRunning.Text = "IDS_ReferenceRunning";
            this.ledBox_p207ReferenceRunning.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.ledBox_p207ReferenceRunning.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBox_P207_ReferenceMeasurementFailed
            // 
            this.ledBox_P207_ReferenceMeasurementFailed.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_P207_ReferenceMeasurementFailed.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_P207_ReferenceMeasurementFailed.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBox_P207_ReferenceMeasurementFailed.Location = new System.Drawing.Point(5, 39);
            this.ledBox_P207_ReferenceMeasurementFailed.Name = "ledBox_P207_ReferenceMeasurementFailed";
            this.ledBox_P207_ReferenceMeasurementFailed.Size = new System.Drawing.Size(311, 20);
            this.ledBox_P207_ReferenceMeasurementFailed.TabIndex = 175;
            this.ledBox_P207_ReferenceMeasurementFailed.Text = "IDS_ReferenceMeasurementFailed";
            this.ledBox_P207_ReferenceMeasurementFailed.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.ledBox_P207_ReferenceMeasurementFailed.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // groupBox_FastFadeTime
            // 
            this.groupBox_FastFadeTime.Controls.Add(this.textBox_p207_MinFastFadeTime);
            this.groupBox_FastFadeTime.Controls.Add(this.Label_FastFadeTime);
            this.groupBox_FastFadeTime.Controls.Add(this.btn_Query_p207_MinFastFadeTime);
            this.groupBox_FastFadeTime.Controls.Add(this.btn_Send_p207_FastFadeTime);
            this.groupBox_FastFadeTime.Controls.Add(this.btn_Query_p207_FastFadeTime);
            this.groupBox_FastFadeTime.Controls.Add(this.Label_MinFastFadeTime);
            this.groupBox_FastFadeTime.Controls.Add(this.byteControl_p207_FastFadeTime);
            this.groupBox_FastFadeTime.Location = new System.Drawing.Point(4, 371);
            this.groupBox_FastFadeTime.Name = "groupBox_FastFadeTime";
            this.groupBox_FastFadeTime.Size = new System.Drawing.Size(375, 78);
            this.groupBox_FastFadeTime.TabIndex = 168;
            this.groupBox_FastFadeTime.TabStop = false;
            this.groupBox_FastFadeTime.Text = "IDS_FastFadeTime";
            // 
            // textBox_p207_MinFastFadeTime
            // 
            this.textBox_p207_MinFastFadeTime.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_p207_MinFastFadeTime.Location = new System.Drawing.Point(233, 45);
            this.textBox_p207_MinFastFadeTime.Name = "textBox_p207_MinFastFadeTime";
            this.textBox_p207_MinFastFadeTime.ReadOnly = true;
            this.textBox_p207_MinFastFadeTime.Size = new System.Drawing.Size(86, 22);
            this.textBox_p207_MinFastFadeTime.TabIndex = 147;
            this.textBox_p207_MinFastFadeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Label_FastFadeTime
            // 
            this.Label_FastFadeTime.Location = new System.Drawing.Point(6, 22);
            this.Label_FastFadeTime.Name = "Label_FastFadeTime";
            this.Label_FastFadeTime.Size = new System.Drawing.Size(218, 19);
            this.Label_FastFadeTime.TabIndex = 145;
            this.Label_FastFadeTime.Text = "IDS_FastFadeTime";
            this.Label_FastFadeTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_Query_p207_MinFastFadeTime
            // 
            this.btn_Query_p207_MinFastFadeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p207_MinFastFadeTime.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p207_MinFastFadeTime.Location = new System.Drawing.Point(323, 45);
            this.btn_Query_p207_MinFastFadeTime.Name = "btn_Query_p207_MinFastFadeTime";
            this.btn_Query_p207_MinFastFadeTime.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p207_MinFastFadeTime.TabIndex = 144;
            this.btn_Query_p207_MinFastFadeTime.Tag = "p207_MinFastFadeTime";
            this.btn_Query_p207_MinFastFadeTime.Text = "?";
            this.btn_Query_p207_MinFastFadeTime.UseVisualStyleBackColor = true;
            this.btn_Query_p207_MinFastFadeTime.Click += new System.EventHandler(this.btn_Query_p207_MinFastFadeTime_Click);
            // 
            // btn_Send_p207_FastFadeTime
            // 
            this.btn_Send_p207_FastFadeTime.Image = ((System.Drawing.Image)(resources.GetObject("btn_Send_p207_FastFadeTime.Image")));
            this.btn_Send_p207_FastFadeTime.Location = new System.Drawing.Point(347, 21);
            this.btn_Send_p207_FastFadeTime.Name = "btn_Send_p207_FastFadeTime";
            this.btn_Send_p207_FastFadeTime.Size = new System.Drawing.Size(20, 20);
            this.btn_Send_p207_FastFadeTime.TabIndex = 142;
            this.btn_Send_p207_FastFadeTime.Tag = "160";
            this.btn_Send_p207_FastFadeTime.Text = " ";
            this.btn_Send_p207_FastFadeTime.UseVisualStyleBackColor = true;
            this.btn_Send_p207_FastFadeTime.Click += new System.EventHandler(this.btn_Send_p207_FastFadeTime_Click);
            // 
            // btn_Query_p207_FastFadeTime
            // 
            this.btn_Query_p207_FastFadeTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p207_FastFadeTime.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p207_FastFadeTime.Location = new System.Drawing.Point(323, 21);
            this.btn_Query_p207_FastFadeTime.Name = "btn_Query_p207_FastFadeTime";
            this.btn_Query_p207_FastFadeTime.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p207_FastFadeTime.TabIndex = 140;
            this.btn_Query_p207_FastFadeTime.Tag = "p207_FastFadeTime";
            this.btn_Query_p207_FastFadeTime.Text = "?";
            this.btn_Query_p207_FastFadeTime.UseVisualStyleBackColor = true;
            this.btn_Query_p207_FastFadeTime.Click += new System.EventHandler(this.btn_Query_p207_FastFadeTime_Click);
            // 
            // Label_MinFastFadeTime
            // 
            this.Label_MinFastFadeTime.Location = new System.Drawing.Point(6, 46);
            this.Label_MinFastFadeTime.Name = "Label_MinFastFadeTime";
            this.Label_MinFastFadeTime.Size = new System.Drawing.Size(218, 19);
            this.Label_MinFastFadeTime.TabIndex = 141;
            this.Label_MinFastFadeTime.Text = "IDS_MinFastFadeTime";
            this.Label_MinFastFadeTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // byteControl_p207_FastFadeTime
            // 
            this.byteControl_p207_FastFadeTime.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_p207_FastFadeTime.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_p207_FastFadeTime.DefaultWert = ((byte)(0));
            this.byteControl_p207_FastFadeTime.InputMode = Common.Controls.ComboBoxByteDictionaryControl.TypeInputMode.Dictonary;
            this.byteControl_p207_FastFadeTime.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_p207_FastFadeTime.Location = new System.Drawing.Point(232, 21);
            this.byteControl_p207_FastFadeTime.MaxWert = ((byte)(255));
            this.byteControl_p207_FastFadeTime.MenueItemDictonaryText = "Dictionary";
            this.byteControl_p207_FastFadeTime.MinimumSize = new System.Drawing.Size(20, 21);
            this.byteControl_p207_FastFadeTime.MinWert = ((byte)(0));
            this.byteControl_p207_FastFadeTime.Name = "byteControl_p207_FastFadeTime";
            this.byteControl_p207_FastFadeTime.ReadOnly = false;
            this.byteControl_p207_FastFadeTime.Size = new System.Drawing.Size(86, 21);
            this.byteControl_p207_FastFadeTime.TabIndex = 146;
            this.byteControl_p207_FastFadeTime.Tag = "p207_FastFadeTime";
            this.byteControl_p207_FastFadeTime.TextAlignment = System.Drawing.StringAlignment.Center;
            this.byteControl_p207_FastFadeTime.TextBackColor = System.Drawing.Color.White;
            this.byteControl_p207_FastFadeTime.UnitText = "";
            this.byteControl_p207_FastFadeTime.Wert = ((byte)(0));
            this.byteControl_p207_FastFadeTime.OnValueSelected += new Common.Controls.ComboBoxByteDictionaryControl.ValueSelected(this.byteControl_p207_FastFadeTime_OnValueSelected);
            // 
            // groupBox_AllValues
            // 
            this.groupBox_AllValues.Controls.Add(this.labelRequestAllValues);
            this.groupBox_AllValues.Controls.Add(this.btn_SendAll);
            this.groupBox_AllValues.Controls.Add(this.btn_QueryAll);
            this.groupBox_AllValues.Location = new System.Drawing.Point(4, 4);
            this.groupBox_AllValues.Name = "groupBox_AllValues";
            this.groupBox_AllValues.Size = new System.Drawing.Size(375, 44);
            this.groupBox_AllValues.TabIndex = 170;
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
            this.btn_SendAll.Click += new System.EventHandler(this.btn_SendAll_Click);
            // 
            // Part207ConfigurationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_AllValues);
            this.Controls.Add(this.groupBox_FastFadeTime);
            this.Controls.Add(this.groupBox_P207_Reference);
            this.Controls.Add(this.groupBox_CurrentProtector);
            this.Controls.Add(this.groupBox_DimmingCurve);
            this.Controls.Add(this.label_Amount);
            this.Name = "Part207ConfigurationControl";
            this.Size = new System.Drawing.Size(387, 477);
            this.Load += new System.EventHandler(this.Part207ConfigurationControl_Load);
            this.groupBox_DimmingCurve.ResumeLayout(false);
            this.groupBox_DimmingCurve.PerformLayout();
            this.groupBox_CurrentProtector.ResumeLayout(false);
            this.groupBox_P207_Reference.ResumeLayout(false);
            this.groupBox_FastFadeTime.ResumeLayout(false);
            this.groupBox_FastFadeTime.PerformLayout();
            this.groupBox_AllValues.ResumeLayout(false);
            this.ResumeLayout(false);
        }

#endregion
    }
}
