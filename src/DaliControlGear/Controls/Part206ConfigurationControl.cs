/*
 * Shows and edits two settings of the selected control gear, the physical minimum and the dimming
 * curve, and sends fixed extended commands for output range, internal pull-up and converter reset.
 * A host assigns ControlGearSelectionHelper, which registers the editors and buttons with its
 * option helper, and then calls UpdateSelection, which connects a message listener to the selected
 * element and switches the layout for the communication mode. Change messages reach
 * DlgChangeMessage and are redrawn by UpdateElement, which reads each value as a range from the
 * selected element. Query buttons ask the selection helper to scan values by data item name, and
 * send buttons transmit them. In independent communication mode, edits are instead written
 * straight into the element through SetDataItem.
 */
using System;
using System.Windows.Forms;

using Common;
using Common.Controls;
using LogbookTypes = Common.Interfaces.LogbookTypes;

namespace DaliControlGear.Controls
{
    public partial class Part206ConfigurationControl : UserControl
    {
        /// <summary>
        /// Created on the first UpdateSelection call that finds a selected element, then reused; it
        /// routes change messages for the connected element to DlgChangeMessage.
        /// </summary>
        public MessageListenerHelper messageListenerHelper;
        /// <summary>
        /// Backing field of the ControlGearSelectionHelper property; every query, send and data
        /// write in this control goes through it and does nothing useful while it is null.
        /// </summary>
        ControlGearSelectionHelper selectionHelper;

        public Part206ConfigurationControl()
        {
            InitializeComponent();
            // No selection helper exists yet, so this pass clears the physical minimum editor,
            // unchecks all dimming curve radio buttons and clears the curve editor.
            UpdateElement(null);
        }

        private void Part206ConfigurationControl_Load(object sender, EventArgs e)
        {
            // The designer sets resource keys as placeholder captions; each one is replaced here
            // by its localized text once the control loads.
            labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
            Label_PhysicalMinimum.Text = Resource.GetString("IDS_PhysicalMinLevel");
            groupBox_DimmingCurve.Text = Resource.GetString("IDS_DimmingCurve");
            radioButton_DimmingCurve0.Text = Resource.GetString("IDS_StandardLogarithmic");
            radioButton_DimmingCurve1.Text = Resource.GetString("IDS_Linear");
            radioButton_DimmingCurve2.Text = Resource.GetString("IDS_Other");
            groupBox_SetOutputRange.Text = Resource.GetString("IDS_OutputRange");
            label_SetOutputRange1.Text = Resource.GetString("IDS_SetOutputRangeTo1");
            label_SetOutputRange0.Text = Resource.GetString("IDS_SetOutputRangeTo0");
            groupBox_InternalPullUp.Text = Resource.GetString("IDS_InternalPullUp");
            label_SwitchOn.Text = Resource.GetString("IDS_SwitchOnInternalPullUp");
            label_SwitchOff.Text = Resource.GetString("IDS_SwitchOffInternalPullUp");
            label_Reset.Text = Resource.GetString("IDS_ResetConverterSettings");
        }

        /// <summary>
        /// Assigning a helper also registers this control's editors and buttons with the helper's
        /// option helper; assigning null only drops the reference.
        /// </summary>
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get
            {
                return selectionHelper;
            }

            set
            {
                selectionHelper = value;

                if (selectionHelper != null)
                {
                    // Runs again on every non-null assignment, so the controls are registered with
                    // each newly assigned helper.
                    ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }
            }
        }

        /// <summary>
        /// Hands the editors and buttons to the option helper, all with Enabled behaviour; a null
        /// option helper leaves everything unregistered.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {

                // The two value editors and all query buttons are registered as command controls.
                optionControlHelper.AddCommandControl(byteControl_p206_PhysicalMinimum, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(byteControl_p206_DimmingCurve, OptionControlBehaviour.Enabled);

                optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);

                optionControlHelper.AddCommandControl(btn_Query_p206_PhysicalMinimum, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_p206_DimmingCurve, OptionControlBehaviour.Enabled);

                // All send buttons, including reset and the fixed extended commands, are
                // registered as configuration command controls rather than command controls.
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p206_PhysicalMinimum, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_p206_DimmingCurve, OptionControlBehaviour.Enabled);

                optionControlHelper.AddConfigurationCommandControl(btn_Send_P206_SetOutputRange0, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_P206_SetOutputRange1, OptionControlBehaviour.Enabled);

                optionControlHelper.AddConfigurationCommandControl(btn_Send_P206_SwitchOnInternalPullUp, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Send_P206_SwitchOffInternalPullUp, OptionControlBehaviour.Enabled);

                optionControlHelper.AddConfigurationCommandControl(btn_Send_P206_ResetConverterSettings, OptionControlBehaviour.Enabled);

            }
        }

        /// <summary>
        /// Prozess Change eines Elements
        /// </summary>
        /// <param name="message"></param>
        public void DlgChangeMessage(ChangeMessage message)
        {
            // Other message types fall through to default and change nothing.
            switch (message.type)
            {
                case TypeMessage.ChangeValue:
                    {
                        // Änderungsmitteilung 

                        UpdateElement(message.name);
                    }
                    break;

                case TypeMessage.RemoveElement:
                    {
                        // Only removal of a control gear triggers a redraw, which rereads both
                        // values from whatever element is still selected and clears them if none
                        // is.
                        if (message.element is ControlGear)
                        {
                            UpdateElement(null);
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Übernimmt die ausgewählte Baugruppe und passt die Controls an den Kommunikationsmodus an.
        /// </summary>
        public void UpdateSelection()
        {
            // Without a selection helper the call does nothing, not even a redraw.
            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    if (messageListenerHelper == null)
                    {
                        // The listener is bound to this control and to DlgChangeMessage and is
                        // kept across later selections.
                        messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "Part206ConfigControl");
                    }

                    //
                    // Baugruppe in DisplayGerätselect übernehmen
                    //

                    messageListenerHelper.SingleConnect(selectionHelper.SelectElement);

                    //
                    // Update Controls je nach Kommunikationsmodus
                    //
                    if (selectionHelper.OptionControlHelper.IndependetCommunicationMode)
                    {
                        groupBox_AllValues.Enabled = false;
                        groupBox_SetOutputRange.Enabled = false;
                        groupBox_InternalPullUp.Enabled = false;
                        groupBox_ResetConverter.Enabled = false;

                        btn_Query_p206_PhysicalMinimum.Visible = false;
                        btn_Send_p206_PhysicalMinimum.Visible = false;

                        btn_Query_p206_DimmingCurve.Visible = false;
                        btn_Send_p206_DimmingCurve.Visible = false;

                        // Both editors are marked as holding valid input in independent mode and
                        // as not valid in the other mode.
                        byteControl_p206_PhysicalMinimum.inputValid = true;
                        byteControl_p206_DimmingCurve.inputValid = true;

                    }
                    else
                    {
                        groupBox_AllValues.Enabled = true;
                        groupBox_SetOutputRange.Enabled = true;
                        groupBox_InternalPullUp.Enabled = true;
                        groupBox_ResetConverter.Enabled = true;

                        btn_Query_p206_PhysicalMinimum.Visible = true;
                        btn_Send_p206_PhysicalMinimum.Visible = true;

                        btn_Query_p206_DimmingCurve.Visible = true;
                        btn_Send_p206_DimmingCurve.Visible = true;

                        byteControl_p206_PhysicalMinimum.inputValid = false;
                        byteControl_p206_DimmingCurve.inputValid = false;

                    }

                    //
                    // Control neu aktualisieren
                    //
                    UpdateElement(null);
                }
                else
                {
                    // Auswahl ist leer

                    if (messageListenerHelper != null)
                    {
                        // On an empty selection the listener, if one was ever created, is detached
                        // before the values are cleared.
                        messageListenerHelper.Disconnect();
                    }

                    UpdateElement(null);
                }
            }
        }

        /// <summary>
        /// Elemente anzeigen und verknüpfen
        /// </summary>
        /// <param name="name"></param>
        public void UpdateElement(string name)
        {
            // A null name redraws both data items by calling this method once per name; a name
            // matching neither case leaves every control unchanged.
            if (name != null)
            {
                //
                // nur die angegebene
                //

                ValueRange valueRange = new ValueRange();

                switch (name)
                {
                    case "p206_PhysicalMinimum":
                        {
                            if ((selectionHelper != null) && (selectionHelper.SelectElement != null))
                            {
                                // The data item name matches the Tag of the editor and its query
                                // button and the name used in the change messages.
                                selectionHelper.SelectElement.CaptureValueRange("p206_PhysicalMinimum", ref valueRange);
                                byteControl_p206_PhysicalMinimum.SetValueRange(valueRange);
                            }
                            else
                            {
                                // With no helper or no selection, the editor is cleared instead of
                                // being given a range.
                                byteControl_p206_PhysicalMinimum.Clear();
                            }
                        }
                        break;

                    case "p206_DimmingCurve":
                        {
                            if ((selectionHelper != null) && (selectionHelper.SelectElement != null))
                            {
                                selectionHelper.SelectElement.CaptureValueRange("p206_DimmingCurve", ref valueRange);

                                // A single value, or a range whose minimum equals its maximum, is
                                // shown through the radio buttons; for example a range 1 to 1
                                // checks Linear and hides the editor.
                                if ((valueRange.Count == 1) || (valueRange.wertMax == valueRange.wertMin))
                                {
                                    // Assigning Checked raises the CheckedChanged handlers when
                                    // the state changes, so in independent mode the value 0 or 1
                                    // is also written back to the element through them.
                                    switch (valueRange.wertMax)
                                    {
                                        case 0:
                                            {
                                                radioButton_DimmingCurve0.Checked = true;
                                                radioButton_DimmingCurve1.Checked = false;
                                                radioButton_DimmingCurve2.Checked = false;
                                                byteControl_p206_DimmingCurve.Visible = false;
                                            }
                                            break;

                                        case 1:
                                            {
                                                radioButton_DimmingCurve0.Checked = false;
                                                radioButton_DimmingCurve1.Checked = true;
                                                radioButton_DimmingCurve2.Checked = false;
                                                byteControl_p206_DimmingCurve.Visible = false;
                                            }
                                            break;

                                        // Any other single value, for example 5, selects the third
                                        // option and shows the editor set to that value.
                                        default:
                                            {
                                                radioButton_DimmingCurve0.Checked = false;
                                                radioButton_DimmingCurve1.Checked = false;
                                                radioButton_DimmingCurve2.Checked = true;
                                                byteControl_p206_DimmingCurve.Visible = true;
                                                byteControl_p206_DimmingCurve.SetValueRange(valueRange);
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // Wertebereich
                                    radioButton_DimmingCurve0.Checked = false;
                                    radioButton_DimmingCurve1.Checked = false;
                                    radioButton_DimmingCurve2.Checked = true;
                                    byteControl_p206_DimmingCurve.Visible = true;
                                    byteControl_p206_DimmingCurve.SetValueRange(valueRange);
                                }
                            }
                            else
                            {
                                // Without a selection, no option stays checked and the curve
                                // editor is cleared.
                                radioButton_DimmingCurve0.Checked = false;
                                radioButton_DimmingCurve1.Checked = false;
                                radioButton_DimmingCurve2.Checked = false;
                                byteControl_p206_DimmingCurve.Clear();
                            }
                        }
                        break;
                }
            }
            else
            {
                //
                // alle aktualisieren
                //

                UpdateElement("p206_PhysicalMinimum");
                UpdateElement("p206_DimmingCurve");
            }
        }

        /// <summary>
        /// Einzelnen Parameter lesen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                // The button Tag holds the data item name to read, the same name that
                // UpdateElement handles when the answer arrives.
                string name = (string)((Control)sender).Tag;

                if (selectionHelper != null)
                {
                    // Exceptions from the cast or the scan are swallowed by the empty catch, so a
                    // failed query leaves the display unchanged.
                    selectionHelper.ScanProperty(name);
                }

            }
            catch
            {
            }
        }

        /// <summary>
        /// Alle Parameter lesen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_QueryAll_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // Both data item names are collected into one list so a single scan request covers
                // all values shown here.
                DataItemDiscriptorList itemDiscriptor = new DataItemDiscriptorList();

                itemDiscriptor.AddItem(new DataItemDiscriptor("p206_PhysicalMinimum"));
                itemDiscriptor.AddItem(new DataItemDiscriptor("p206_DimmingCurve"));

                selectionHelper.ScanProperties(itemDiscriptor);
            }
        }

        /// <summary>
        /// Physikalisches Minimum senden
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Send_p206_PhysicalMinimum_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                //
                // Setze Parameter
                // 
                selectionHelper.SendSetParameter(0xE4, 5, byteControl_p206_PhysicalMinimum.Wert);
                // The success entry is written to the logbook file with the button name, right
                // after the send call returns.
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                // Without a selection helper nothing is sent and only a failure entry with the
                // button name is logged.
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        private void btn_Send_p206_DimmingCurve_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // The checked radio button decides the value sent with command code 0xE5: 0 for
                // logarithmic, 1 for linear, or the editor's byte value for the third option.
                if (radioButton_DimmingCurve0.Checked == true)
                {
                    selectionHelper.SendSetParameter(0xE5, 5, 0);
                }
                else
                {
                    if (radioButton_DimmingCurve1.Checked == true)
                    {
                        selectionHelper.SendSetParameter(0xE5, 5, 1);
                    }
                    else
                    {
                        if (radioButton_DimmingCurve2.Checked == true)
                        {
                            selectionHelper.SendSetParameter(0xE5, 5, byteControl_p206_DimmingCurve.Wert);
                        }

                        // This success entry is reached only in the branch where neither
                        // logarithmic nor linear is checked.
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
                    }
                }
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        private void btn_Send_P206_SetOutputRange1_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // Sends extended command code 0xE0 for the button labelled output range 1; the 0
                // range button uses 0xE1.
                selectionHelper.SendSetExtendedCommand(0xE0, 5, false);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        private void btn_Send_P206_SetOutputRange0_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // Extended command code 0xE1 is sent for the output range 0 button.
                selectionHelper.SendSetExtendedCommand(0xE1, 5, false);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        private void btn_Send_P206_SwitchOnInternalPullUp_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // Extended command code 0xE2 switches the pull-up on and 0xE3 switches it off.
                selectionHelper.SendSetExtendedCommand(0xE2, 5, false);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        private void btn_Send_P206_SwitchOffInternalPullUp_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // Extended command code 0xE3 is sent for the switch off button.
                selectionHelper.SendSetExtendedCommand(0xE3, 5, false);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }
        
        private void btn_Send_P206_ResetConverterSettings_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // Extended command code 0xE6 is sent for the converter reset button, with the same
                // arguments as the other fixed commands.
                selectionHelper.SendSetExtendedCommand(0xE6, 5, false);
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

 
        /// <summary>
        /// The curve editor is visible only while the third option is checked; the background is
        /// reset to transparent each time it is shown.
        /// </summary>
        private void radioButton_DimmingCurve2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_DimmingCurve2.Checked == true)
            {
                byteControl_p206_DimmingCurve.BackColor = System.Drawing.Color.Transparent;
                byteControl_p206_DimmingCurve.Visible = true;
            }
            else
            {
                byteControl_p206_DimmingCurve.Visible = false;
            }
        }

        private void btn_SendAll_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }

        }

        private void radioButton_DimmingCurve0_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking also raises this event, so the write happens only for the button that
                // became checked.
                if (radioButton_DimmingCurve0.Checked == true)
                {
                    // dimming curve standard logarithmic
                    if ((selectionHelper.OptionControlHelper.IndependetCommunicationMode == true) && (selectionHelper.SelectElement != null) && (sender != null))
					{
                        string item = "p206_DimmingCurve";
                        string wert = Convert.ToString(0);
                        string error = string.Empty;

						// The value is passed as decimal text by reference together with an error
						// string; neither is read back afterwards.
						selectionHelper.SelectElement.SetDataItem(item, null, ref wert, ref error);

						// Clearing the editor discards any value for the third option, since the
						// fixed curve value has just been written.
						byteControl_p206_DimmingCurve.Clear();
					}
                }
            }
            catch
            {
            }
        }

        private void radioButton_DimmingCurve1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioButton_DimmingCurve1.Checked == true)
                {
                    // dimming curve linear
                    if ((selectionHelper.OptionControlHelper.IndependetCommunicationMode == true) && (selectionHelper.SelectElement != null) && (sender != null))
                    {
                        string item = "p206_DimmingCurve";
                        string wert = Convert.ToString(1);
                        string error = string.Empty;

                        selectionHelper.SelectElement.SetDataItem(item, null, ref wert, ref error);

                        byteControl_p206_DimmingCurve.Clear();
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by both editors: on Enter in independent mode, the editor's Tag names the data
        /// item and its byte value is written to the selected element as decimal text.
        /// </summary>
        private void byteControl_p206_OnKeyEnter(object sender)
        {
            try
            {
                // Outside independent mode the keypress writes nothing, and the value is only
                // transmitted by the matching send button.
                if ((selectionHelper.OptionControlHelper.IndependetCommunicationMode == true) && (selectionHelper.SelectElement != null))
                {
                    ByteControl ctrl = sender as ByteControl;

                    if (sender != null)
                    {
                        string item = (string)ctrl.Tag;
                        string wert = ctrl.Wert.ToString();
                        string error = string.Empty;

                        // Any exception from the write or from a missing helper is swallowed by
                        // the empty catch below.
                        selectionHelper.SelectElement.SetDataItem(item, null, ref wert, ref error);
                    }
                }
            }
            catch
            {
            }
        }
    }
}
