/*
 * Windows Forms panel that shows and edits the emergency settings of the selected control gear:
 * emergency, minimum and maximum levels, function and duration test intervals, test execution
 * timeout and prolong time. Setting ControlGearSelectionHelper registers the buttons with the
 * option helper. UpdateSelection then connects a MessageListenerHelper to the selected element, so
 * its change messages reach DlgChangeMessage, which calls UpdateElement to copy values into the
 * controls through CaptureValueRange. The button handlers send values back with SendSetParameter
 * or SendSetExtendedCommand. In independent communication mode, editing a field writes it straight
 * into the element through SetDataItem. The selectionHelper field and the totalMinutes start
 * delay, taken from the date picker, are shared by all handlers.
 */
using System;

namespace DaliControlGear.Controls
{
    using Common;
    using Common.Interfaces.LogbookTypes;

	public partial class Part202ConfigurationControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Created lazily by UpdateSelection on the first selection and reused for later ones; null
        /// until then, which UpdateSelection checks before disconnecting.
        /// </summary>
        public MessageListenerHelper messageListenerHelper;
        System.Globalization.CultureInfo english = new System.Globalization.CultureInfo("en-us");

        /// <summary>
        /// Prolong time runs from 0 to 127.5 minutes in 0.5 minute steps, so the combo gets 256
        /// entries and index n means n/2 minutes; the send handler writes the index itself as the
        /// byte value.
        /// </summary>
        private const double MinimumProlongTime = 0d;
        private const double MaximumProlongTime = 127.5;
        private const double DifferenceProlongTime = 0.5;
        /// <summary>
        /// Duration test interval entries run from 0 to 97 in steps of 1, giving 98 entries whose
        /// index equals their value.
        /// </summary>
        private const double MinimumDurationTestIntervalTime = 0d;
        private const double MaximumDurationTestIntervalTime = 97d;
        private const double DifferenceDurationTestIntervalTime = 1d;
        /// <summary>
        /// Function test interval entries run from 0 to 255 in steps of 1, giving 256 entries, so
        /// every byte value has an index.
        /// </summary>
        private const double MinimumFunctionTestIntervalTime = 0d;
        private const double MaximumFunctionTestIntervalTime = 255d;
        private const double DifferenceFunctionTestIntervalTime = 1d;

        /// <summary>
        /// Clears all displayed values before the lists are filled. Then fills the three combo
        /// boxes so that each item's index is the raw byte value later read from or sent to the
        /// device.
        /// </summary>
        public Part202ConfigurationControl()
		{
			InitializeComponent();

			// selectionHelper is still null here, so each known value is set to its unknown state.
			UpdateElement(null);

            // Uses a double loop counter. 0.5 is exact in binary, so the sum never drifts and the
            // loop reaches 127.5 exactly, ending after 256 items.
            for (double i = MinimumProlongTime; i <= MaximumProlongTime; i += DifferenceProlongTime)
            {
                comboBoxByteDictionaryControl_p202_ProlongTime.Items.Add((i).ToString("F1") + " min");
            }
            // Index 2 means 1.0 min, the entry selected before anything is read from the device.
            comboBoxByteDictionaryControl_p202_ProlongTime.SelectedIndex = 2;
            label_p202_ProlongTime.BackColor = System.Drawing.Color.White;
            
            for (double i = MinimumDurationTestIntervalTime; i <= MaximumDurationTestIntervalTime; i += DifferenceDurationTestIntervalTime)
            {
                comboBox_p202_DurationTestInterval.Items.Add((i).ToString("F0"));
            }
            // Starts on index 2, an interval of 2, until a device value replaces it.
            comboBox_p202_DurationTestInterval.SelectedIndex = 2;
            label_p202_DurationTestInterval.BackColor = System.Drawing.Color.White;
            
            for (double i = MinimumFunctionTestIntervalTime; i <= MaximumFunctionTestIntervalTime; i += DifferenceFunctionTestIntervalTime)
            {
                comboBox_p202_FunctionTestInterval.Items.Add((i).ToString("F0"));
            }
            // Leaves the function test interval with no selection until a value is read or chosen.
            comboBox_p202_FunctionTestInterval.Text = string.Empty;
            label_p202_FunctionTestInterval.Visible = true;            
            label_p202_FunctionTestInterval.BackColor = System.Drawing.Color.White;
            label_p202_DurationTestInterval.Visible = true;
            label_p202_DurationTestInterval.BackColor = System.Drawing.Color.White;
            label_Amount.Text = Resource.GetString("IDS_Amount") + ":";
		}

        #region Schnittstellen / Eigenschaften

        /// <summary>
        /// Holds the current selection and the channel to the device. Each handler checks it for
        /// null before sending; when it is null, the handler writes a failed-button-press entry to
        /// the log instead.
        /// </summary>
        ControlGearSelectionHelper selectionHelper;
    
        #endregion

        #region Navigation

		/// <summary>
		/// Fills the captions from localized resources when the control loads, so the texts follow
		/// the resource language and not the designer values.
		/// </summary>
		private void Part202ConfigurationControl_Load(object sender, EventArgs e) {
            //control name groupBox
            labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
            groupBox_ApplicationExtendedControlCommands.Text = Resource.GetString("IDS_ApplicationExtendedControlCommands");
            Label_Rest.Text = Resource.GetString("IDS_Rest");
			Label_Inhibit.Text = Resource.GetString("IDS_Inhibit");
            Label_ReLightResetInhibit.Text = Resource.GetString("IDS_ReLightResetInhibit"); 
            Label_StartIdentification.Text = Resource.GetString("IDS_StartIdentification");
            Label_PerformDtrSelectedFunction.Text = Resource.GetString("IDS_PerformDtrSelectedFunction");            
            groupBox2.Text = Resource.GetString("IDS_EmergencyLevels");
            label_EmergencyLevel.Text = Resource.GetString("IDS_EmergencyLevel");
			label_EmergencyMinLevel.Text = Resource.GetString("IDS_EmergencyMinLevel");
			label_EmergencyMaxLevel.Text = Resource.GetString("IDS_EmergencyMaxLevel");            
            Query_ActualTime.Text = Resource.GetString("IDS_TimeNow");
            groupBox_P202_DurationTest.Text = Resource.GetString("IDS_DurationTest");
            label_DurationTestInterval.Text = Resource.GetString("IDS_DurationTestInterval");
			Send_p202_StartDurationTest.Text = Resource.GetString("IDS_StartDurationTest");
			Send_p202_ResetDurationTestDoneFlag.Text = Resource.GetString("IDS_ResetDurationTestDoneFlag");            
            groupBox_CurrentProtector.Text = Resource.GetString("IDS_FunctionTest");
            label_FunctionTestInterval.Text = Resource.GetString("IDS_FunctionTestInterval");
            Send_p202_StartFunctionTest.Text = Resource.GetString("IDS_StartFunctionTest");

			label_TestExecutionTimeout.Text = Resource.GetString("IDS_TestExecutionTimeout");
			label_ProlongTime.Text = Resource.GetString("IDS_ProlongTime");
			Send_p202_StopTest.Text = Resource.GetString("IDS_StopTests");
		}

        /// <summary>
        /// Assigning a non-null helper also registers this panel's buttons with its option helper.
        /// Assigning null only clears the field and leaves earlier registrations in place.
        /// </summary>
        public ControlGearSelectionHelper ControlGearSelectionHelper {
			get { return selectionHelper; }
			set {
				selectionHelper = value;
                if (selectionHelper != null)
					ConfigOptionHelper(selectionHelper.OptionControlHelper);
			}
		}

        /// <summary>
        /// Registers query and action buttons with AddCommandControl and the buttons that write
        /// settings with AddConfigurationCommandControl, all with the Enabled behaviour, so the
        /// option helper can switch them together. A null helper registers nothing.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null) {
				optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(Query_p202_EmergencyLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(Send_p202_Rest, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(Send_p202_Inhibit, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(Send_p202_ReLightResetInhibit, OptionControlBehaviour.Enabled);                
                optionControlHelper.AddCommandControl(Send_p202_StartFunctionTest, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(Send_p202_StartDurationTest, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(Send_p202_StopTest, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(Send_p202_ResetFunctionTestDoneFlag, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(Send_p202_ResetDurationTestDoneFlag, OptionControlBehaviour.Enabled);				
				optionControlHelper.AddCommandControl(Query_p202_EmergencyLevel, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(Query_p202_EmergencyMinLevel, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(Query_p202_EmergencyMaxLevel, OptionControlBehaviour.Enabled);                
                optionControlHelper.AddCommandControl(Query_p202_FunctionTestInterval, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(Query_p202_DurationTestInterval, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(Query_p202_TestExecutionTimeout, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(Query_p202_ProlongTime, OptionControlBehaviour.Enabled);
				optionControlHelper.AddConfigurationCommandControl(Send_p202_EmergencyLevel, OptionControlBehaviour.Enabled);
				optionControlHelper.AddConfigurationCommandControl(Send_p202_EmergencyLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(Send_p202_StartIdentification, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(Send_p202_PerformDtrSelectedFunction, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(Send_p202_TestExecutionTimeout, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(Send_p202_ProlongTime, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(Send_p202_FunctionTestInterval, OptionControlBehaviour.Enabled);                
                optionControlHelper.AddConfigurationCommandControl(Send_p202_DurationTestInterval, OptionControlBehaviour.Enabled);
				optionControlHelper.AddConfigurationCommandControl(Send_p202_All, OptionControlBehaviour.Enabled);
			}
		}

		/// <summary>
		/// Callback given to MessageListenerHelper. A ChangeValue message refreshes only the item
		/// it names, while removal of a ControlGear refreshes every item, so the panel stops
		/// showing values of a gear that is gone.
		/// </summary>
		public void DlgChangeMessage(ChangeMessage message)
		{
            switch (message.type)
			{
				case TypeMessage.ChangeValue:
                    UpdateElement(message.name);
					break;
				case TypeMessage.RemoveElement:
					if (message.element is ControlGear)
                        UpdateElement(null);
					break;
			}
		}

        /// <summary>
        /// Must run after the selection changes. With an element selected it connects the listener
        /// to that single element, shows or hides controls for the communication mode and refreshes
        /// all values. With no element it disconnects and refreshes, so the fields fall back to
        /// unknown.
        /// </summary>
        public void UpdateSelection()
        {
			if (selectionHelper != null) {
                if (selectionHelper.SelectElement != null) {
                    if (messageListenerHelper == null) {
                        messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "Part202ConfigControl");
                    }
                    // SingleConnect binds the listener to just this element, so change messages
                    // from other elements do not update the panel.
                    messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
                    // In independent communication mode every query and send button is hidden and
                    // the bulk and extended command groups are disabled. Edits then go straight to
                    // the element through the SelectedIndexChanged and OnKeyEnter handlers.
                    if (selectionHelper.OptionControlHelper.IndependetCommunicationMode) {
                        byteControl_p202_EmergencyLevel.inputValid = true;
                        byteControl_p202_TestExecutionTimeout.inputValid = true;
                        groupBox_AllValues.Enabled = false;
                        groupBox_ApplicationExtendedControlCommands.Enabled = false;
						Query_p202_EmergencyLevel.Visible = false;
						Send_p202_EmergencyLevel.Visible = false;
						Query_p202_EmergencyMinLevel.Visible = false;
						Query_p202_EmergencyMaxLevel.Visible = false;
						byteControl_p202_EmergencyMinLevel.Visible = false;
						label_EmergencyMinLevel.Visible = false;
						byteControl_p202_EmergencyMaxLevel.Visible = false;
						label_EmergencyMaxLevel.Visible = false;
                        Query_p202_DurationTestInterval.Visible = false;
                        Send_p202_DurationTestInterval.Visible = false;
                        Send_p202_StartDurationTest.Visible = false;
                        Send_p202_ResetDurationTestDoneFlag.Visible = false;
                        Query_p202_FunctionTestInterval.Visible = false;
                        Send_p202_FunctionTestInterval.Visible = false;
                        Send_p202_StartFunctionTest.Visible = false;
                        Send_p202_ResetFunctionTestDoneFlag.Visible = false;
                        Query_p202_TestExecutionTimeout.Visible = false;
                        Send_p202_TestExecutionTimeout.Visible = false;
                        Query_p202_ProlongTime.Visible = false;
                        Send_p202_ProlongTime.Visible = false;
                        Send_p202_StopTest.Visible = false;
                    } else {
                        // In normal mode the byte controls are marked not input-valid and all
                        // query and send buttons are shown, so values reach the device only
                        // through the Send buttons.
                        byteControl_p202_EmergencyLevel.inputValid = false;
                        byteControl_p202_TestExecutionTimeout.inputValid = false;
                        groupBox_AllValues.Enabled = true;
                        groupBox_ApplicationExtendedControlCommands.Enabled = true;
						Query_p202_EmergencyLevel.Visible = true;
						Send_p202_EmergencyLevel.Visible = true;
						Query_p202_EmergencyMinLevel.Visible = true;
						Query_p202_EmergencyMaxLevel.Visible = true;
						byteControl_p202_EmergencyMinLevel.Visible = true;
						label_EmergencyMinLevel.Visible = true;
						byteControl_p202_EmergencyMaxLevel.Visible = true;
						label_EmergencyMaxLevel.Visible = true;
                        Query_p202_DurationTestInterval.Visible = true;
                        Send_p202_DurationTestInterval.Visible = true;
                        Send_p202_StartDurationTest.Visible = true;
                        Send_p202_ResetDurationTestDoneFlag.Visible = true;
                        Query_p202_FunctionTestInterval.Visible = true;
                        Send_p202_FunctionTestInterval.Visible = true;
                        Send_p202_StartFunctionTest.Visible = true;
                        Send_p202_ResetFunctionTestDoneFlag.Visible = true;
                        Query_p202_TestExecutionTimeout.Visible = true;
                        Send_p202_TestExecutionTimeout.Visible = true;
                        Query_p202_ProlongTime.Visible = true;
                        Send_p202_ProlongTime.Visible = true;
                        Send_p202_StopTest.Visible = true;
                    }
                    // Refreshes after the mode switch so the now-visible controls show the new
                    // element's values.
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
        /// A null name refreshes every listed item by calling this method once per name. A given
        /// name reads that item's ValueRange from the selected element and shows it. Without a
        /// selection, or when the value is invalid, the control shows an unknown state.
        /// </summary>
        public void UpdateElement(string name)
        {
			if (name == null) {
                UpdateElement("p202_TestDelayTime");
                UpdateElement("p202_DurationTestResult");
                UpdateElement("p202_EmergencyLevel");
				UpdateElement("p202_EmergencyMinLevel");
				UpdateElement("p202_EmergencyMaxLevel");
                UpdateElement("p202_LampEmergencyTime");
                UpdateElement("p202_LampTotalOperationTime");
                UpdateElement("p202_RatedDuration");
                UpdateElement("p202_TimeToNextFunctionTest");
                UpdateElement("p202_TimeToNextDurationTest");
                UpdateElement("p202_FunctionTestInterval");
                UpdateElement("p202_DurationTestInterval");
                UpdateElement("p202_TestExecutionTimeout");
                UpdateElement("p202_ProlongTime");
            } else {
				// A fresh ValueRange for each call; CaptureValueRange fills it by reference, so no
				// state carries over between names.
				ValueRange wert = new ValueRange();
				switch (name) {
					case "p202_EmergencyLevel":
						if (selectionHelper != null && selectionHelper.SelectElement != null) {
							selectionHelper.SelectElement.CaptureValueRange(name, ref wert);
							// Only the Invalid state counts as unknown here; a value or a range is
							// handed to the byte control, which decides how to show it.
							if (wert.State == ValueRange.TypeValueRangeState.Invalid)
								byteControl_p202_EmergencyLevel.Unknown();
							else
								byteControl_p202_EmergencyLevel.SetValueRange(wert);
						} else
							byteControl_p202_EmergencyLevel.Unknown();
						break;
					case "p202_EmergencyMinLevel":
						if (selectionHelper != null && selectionHelper.SelectElement != null) {
							selectionHelper.SelectElement.CaptureValueRange(name, ref wert);
							if (wert.State == ValueRange.TypeValueRangeState.Invalid)
								byteControl_p202_EmergencyMinLevel.Unknown();
							else
								byteControl_p202_EmergencyMinLevel.SetValueRange(wert);
						} else
							byteControl_p202_EmergencyMinLevel.Unknown();
						break;
					case "p202_EmergencyMaxLevel":
						if (selectionHelper != null && selectionHelper.SelectElement != null) {
							selectionHelper.SelectElement.CaptureValueRange(name, ref wert);
							if (wert.State == ValueRange.TypeValueRangeState.Invalid)
								byteControl_p202_EmergencyMaxLevel.Unknown();
							else
								byteControl_p202_EmergencyMaxLevel.SetValueRange(wert);
						} else
							byteControl_p202_EmergencyMaxLevel.Unknown();
						break;
                    // A Range whose ends are equal is treated like a single value. A real range,
                    // for example 3 to 7 across several selected gears, shows "3 - 7" in the label
                    // and leaves the combo on its previous entry.
                    case "p202_FunctionTestInterval":
						if (selectionHelper != null && selectionHelper.SelectElement != null) {
							selectionHelper.SelectElement.CaptureValueRange(name, ref wert);
                            switch (wert.State) {
                                case ValueRange.TypeValueRangeState.Range:
                                    if (wert.wertMax == wert.wertMin) {
                                        // The device value is used directly as the combo index
                                        // because index n holds n. A value of 12 selects "12".
                                        comboBox_p202_FunctionTestInterval.SelectedIndex = Convert.ToByte(wert.wertMax);
                                        label_p202_FunctionTestInterval.Text = wert.wertMax.ToString();
                                    } else {
                                        label_p202_FunctionTestInterval.Text = wert.wertMin.ToString() + " - " + wert.wertMax.ToString();
                                    }
                                    break;
                                case ValueRange.TypeValueRangeState.Value:
                                    comboBox_p202_FunctionTestInterval.SelectedIndex = Convert.ToByte(wert.wertMax);
                                    label_p202_FunctionTestInterval.Text = wert.wertMax.ToString();
                                    break;
                                // Any state besides Range and Value, including Invalid, shows the
                                // unknown text.
                                default:
                                    label_p202_FunctionTestInterval.Text = Resource.GetString("IDS_Unknown");
                                    break;
                            }
                        } else
                            label_p202_FunctionTestInterval.Text = Resource.GetString("IDS_Unknown");
						break;
                    // Unlike the function test interval, this item also handles IndifferentText,
                    // shown as ambiguous rather than unknown.
                    case "p202_DurationTestInterval":
						if (selectionHelper != null && selectionHelper.SelectElement != null) {
							selectionHelper.SelectElement.CaptureValueRange(name, ref wert);
                            switch (wert.State) {
                                case ValueRange.TypeValueRangeState.Value:
                                    comboBox_p202_DurationTestInterval.SelectedIndex = Convert.ToByte(wert.wertMax);
                                    label_p202_DurationTestInterval.Text = wert.wertMax.ToString();
                                    break;
                                case ValueRange.TypeValueRangeState.Range:
                                    if (wert.wertMax != wert.wertMin) {
                                        label_p202_DurationTestInterval.Text = wert.wertMin.ToString() + " - " + wert.wertMax.ToString();
                                    } else {
                                        // With equal ends the combo is moved to that value. The
                                        // label still uses the "min - max" form, so a range of 4
                                        // to 4 reads "4 - 4".
                                        comboBox_p202_DurationTestInterval.SelectedIndex = Convert.ToByte(wert.wertMax);
                                        label_p202_DurationTestInterval.Text = wert.wertMin.ToString() + " - " + wert.wertMax.ToString();
                                    }
                                    break;
                                case ValueRange.TypeValueRangeState.IndifferentText:
                                    label_p202_DurationTestInterval.Text = Resource.GetString("IDS_Ambiguous");
                                    break;
                                default:
                                    label_p202_DurationTestInterval.Text = Resource.GetString("IDS_Unknown");
                                    break;
                            }
                        } else
                            label_p202_DurationTestInterval.Text = Resource.GetString("IDS_Unknown");
						break;
                    // Same Invalid-or-pass-through handling as the emergency levels, on the
                    // timeout byte control.
                    case "p202_TestExecutionTimeout":
						if (selectionHelper != null && selectionHelper.SelectElement != null) {
							selectionHelper.SelectElement.CaptureValueRange(name, ref wert);
							if (wert.State == ValueRange.TypeValueRangeState.Invalid)
								byteControl_p202_TestExecutionTimeout.Unknown();
							else
								byteControl_p202_TestExecutionTimeout.SetValueRange(wert);
						} else
							byteControl_p202_TestExecutionTimeout.Unknown();
						break;
                    // The stored byte counts half minutes. The label halves it and the combo uses
                    // the raw byte as its index: a value of 20 selects index 20 and shows
                    // "10.0min".
                    case "p202_ProlongTime":
						if (selectionHelper != null && selectionHelper.SelectElement != null) {
							selectionHelper.SelectElement.CaptureValueRange(name, ref wert);
                            switch (wert.State) {
                                case ValueRange.TypeValueRangeState.Range:
                                    if (wert.wertMax == wert.wertMin) {
                                        comboBoxByteDictionaryControl_p202_ProlongTime.SelectedIndex = Convert.ToByte(wert.wertMax);
                                        label_p202_ProlongTime.Text = (Convert.ToDecimal(wert.wertMax) / 2).ToString("F1") + "min";
                                    } else {
                                        // For a range such as 10 to 30, both ends are halved,
                                        // giving "5.0min - 15.0min".
                                        label_p202_ProlongTime.Text = (Convert.ToDecimal(wert.wertMin) / 2).ToString("F1") + "min" + " - " + (Convert.ToDecimal(wert.wertMax) / 2).ToString("F1") + "min";
                                    }
                                    break;
                                case ValueRange.TypeValueRangeState.Value:
                                    comboBoxByteDictionaryControl_p202_ProlongTime.SelectedIndex = Convert.ToByte(wert.wertMax);
                                    label_p202_ProlongTime.Text = (Convert.ToDecimal(wert.wertMax) / 2).ToString("F1") + "min";
                                    break;
                                default:
                                    label_p202_ProlongTime.Text = Resource.GetString("IDS_Unknown");
                                    break;
                            }                            
                        } else
                            label_p202_ProlongTime.Text = Resource.GetString("IDS_Unknown");
						break;
                }
            }
        }
        #endregion

        #region ButtonHandler

        //Reads the values of the Query from the device
        void btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's Tag holds the name of the property to read, so one handler serves
                // every query button.
                string query = (string)((System.Windows.Forms.Control)sender).Tag;              
                if (selectionHelper != null)
                {
                    // ScanProperty only starts the read; the new value comes back through a change
                    // message and DlgChangeMessage.
                    selectionHelper.ScanProperty(query);
                    // The log entry uses the sender as a Button. Any exception from a non-Button
                    // sender or from the scan is swallowed by the empty catch below, and then
                    // nothing is logged.
                    ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as System.Windows.Forms.Button).Name, "0"));                    
                } else
                {
                    ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name));
                }
            }
            catch
            {
                //ignore catch
            }
        }

         /// <summary>
         /// Reads the seven shown items in one batch and moves the start date picker to the present
         /// moment.
         /// </summary>
         void btn_QueryAll_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
				DataItemDiscriptorList list = new DataItemDiscriptorList();
				list.AddItem(new DataItemDiscriptor("p202_EmergencyLevel"));
				list.AddItem(new DataItemDiscriptor("p202_EmergencyMinLevel"));
				list.AddItem(new DataItemDiscriptor("p202_EmergencyMaxLevel"));
                list.AddItem(new DataItemDiscriptor("p202_FunctionTestInterval"));
                list.AddItem(new DataItemDiscriptor("p202_DurationTestInterval"));
                list.AddItem(new DataItemDiscriptor("p202_TestExecutionTimeout"));
                list.AddItem(new DataItemDiscriptor("p202_ProlongTime"));
				// A single ScanProperties call with the whole list, instead of seven ScanProperty
				// calls.
				selectionHelper.ScanProperties(list);

                // Resetting the picker here means a start delay is sent later only if the user
                // picks a future time again.
                DateTime now = DateTime.Now;
                startDate.updateTime(now);
            }
        }

        /// <summary>
        /// A gap computed against this moment is under one minute and truncates to 0, which the
        /// Send handlers treat as no start delay.
        /// </summary>
        void Query_ActualTime_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            startDate.updateTime(now);
        }

        /// <summary>
        /// Sends extended command 224 with no value. Unlike the test commands below, it writes no
        /// log entry on success.
        /// </summary>
        void Send_p202_Rest_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
                selectionHelper.SendSetExtendedCommand(224, 1, false);
            else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        void Send_p202_Inhibit_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
                selectionHelper.SendSetExtendedCommand(225, 1, false);
            else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        void Send_p202_ReLightResetInhibit_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
                selectionHelper.SendSetExtendedCommand(226, 1, false);
            else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        /// <summary>
        /// Extended command 227. On success it logs the button name with a placeholder value of
        /// "0".
        /// </summary>
        void Send_p202_StartFunctionTest_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null) {
                selectionHelper.SendSetExtendedCommand(227, 1, false);
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as System.Windows.Forms.Button).Name, "0"));
            } else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        void Send_p202_StartDurationTest_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null) {
                selectionHelper.SendSetExtendedCommand(228, 1, false);
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as System.Windows.Forms.Button).Name, "0"));
            } else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        /// <summary>
        /// Extended command 229, shown under the stop tests caption.
        /// </summary>
        void Send_p202_StopTest_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null) {
                selectionHelper.SendSetExtendedCommand(229, 1, false);
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as System.Windows.Forms.Button).Name, "0"));
            } else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        void Send_p202_ResetFunctionTestDoneFlag_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null) {
                selectionHelper.SendSetExtendedCommand(230, 1, false);
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as System.Windows.Forms.Button).Name, "0"));
            } else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        void Send_p202_ResetDurationTestDoneFlag_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null) {
                selectionHelper.SendSetExtendedCommand(231, 1, false);
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as System.Windows.Forms.Button).Name, "0"));
            } else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        /// <summary>
        /// Sends the emergency level byte control's value as parameter 233. The same value is
        /// written into the log entry, so the log records what was sent.
        /// </summary>
        void Send_p202_StoreDtrAsEmergencyLevel_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null) {
                // Convert.ToByte requires the byte control's value to be in the 0 to 255 range.
                selectionHelper.SendSetParameter(233, 1, Convert.ToByte(byteControl_p202_EmergencyLevel.Wert));
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as System.Windows.Forms.Button).Name, Convert.ToString(byteControl_p202_EmergencyLevel.Wert)));
            } else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        void Send_p202_StartIdentification_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
                selectionHelper.SendSetExtendedCommand(240, 1, false);
            else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        /// <summary>
        /// Sends the number entered in the byte control as the value of parameter 254.
        /// </summary>
        void Send_p202_PerformDtrSelectedFunction_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
                selectionHelper.SendSetParameter(254, 1, byteControl_p202_PerformDtrSelectedFunction.Wert);
            else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

       
		#endregion	

        private void byteControl_p202_EmergencyMinLevel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Whole minutes from the moment the start date was last changed to the chosen start time.
        /// Zero or negative means no start delay, so the Send handlers skip parameters 234 and 235.
        /// </summary>
        double totalMinutes = 0;
        private void startDate_ValueChanged(object sender, EventArgs e)
        {
            // The gap is measured when the picker changes, not when a Send button is pressed, so
            // the delay does not shrink as time passes before sending.
            TimeSpan gap = startDate.Value - DateTime.Now;
            // Truncation drops the partial minute; a gap of 150 minutes 40 seconds gives 150. A
            // past time gives a negative value.
            totalMinutes = Math.Truncate(gap.TotalMinutes);
        }

        /// <summary>
        /// Optionally sends a start delay in quarter hours as a high and low byte, then the
        /// selected function test interval as parameter 236.
        /// </summary>
        private void Send_p202_FunctionTestInterval_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null) {
                // The start delay is sent only when a start time was picked. The function test
                // interval is sent whenever one is selected.
                if (totalMinutes > 0) {//send values only when a date is set
                    // Rounds the minutes up to whole quarter hours: 100 minutes gives 6.66,
                    // truncated to 6, and since 6 × 15 = 90 is not 100 it becomes 7.
                    decimal decimaltotalMinutes = Math.Truncate(Convert.ToDecimal(totalMinutes / 15));
                    if (decimaltotalMinutes * 15 != System.Convert.ToDecimal(totalMinutes))
                        decimaltotalMinutes += 1;
                    // Values above 255 are split into two bytes: 400 quarter hours gives upper 1
                    // and lower 144, since 1 × 256 + 144 = 400. Convert.ToByte throws if the upper
                    // byte passes 255, that is from 65536 quarter hours on.
                    if (decimaltotalMinutes > 255) {
                        byte upperByte = Convert.ToByte(Math.Truncate(decimaltotalMinutes / 256));
                        byte lowerByte = Convert.ToByte(decimaltotalMinutes - (upperByte * 256));
                        selectionHelper.SendSetParameter(234, 1, upperByte);
                        selectionHelper.SendSetParameter(235, 1, lowerByte);
                    } else {
                        // For small delays the high byte 234 is still sent as 0, so both bytes are
                        // always written as a pair, high first.
                        selectionHelper.SendSetParameter(234, 1, 0);
                        selectionHelper.SendSetParameter(235, 1, Convert.ToByte(decimaltotalMinutes));
                    }
                }
                // FunctionTestInterval
                if (comboBox_p202_FunctionTestInterval.SelectedIndex >= 0)
                    selectionHelper.SendSetParameter(236, 1, (byte)comboBox_p202_FunctionTestInterval.SelectedIndex);
            } else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        /// <summary>
        /// Same quarter-hour start delay encoding as the function test send; the selected duration
        /// test interval index goes out as parameter 237.
        /// </summary>
        private void Send_p202_DurationTestInterval_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null) {
                if (totalMinutes > 0) {//send values only when a date is set
                    decimal decimaltotalMinutes = Math.Truncate(Convert.ToDecimal(totalMinutes / 15));
                    if (decimaltotalMinutes * 15 != System.Convert.ToDecimal(totalMinutes))
                        decimaltotalMinutes += 1;
                    if (decimaltotalMinutes > 255) {
                        byte upperByte = Convert.ToByte(Math.Truncate(decimaltotalMinutes / 256));
                        byte lowerByte = Convert.ToByte(decimaltotalMinutes - (upperByte * 256));
                        selectionHelper.SendSetParameter(234, 1, upperByte);
                        selectionHelper.SendSetParameter(235, 1, lowerByte);
                    } else {
                        selectionHelper.SendSetParameter(234, 1, 0);
                        selectionHelper.SendSetParameter(235, 1, Convert.ToByte(decimaltotalMinutes));
                    }
                }
                // DurationTestInterval
                selectionHelper.SendSetParameter(237, 1, (byte)comboBox_p202_DurationTestInterval.SelectedIndex);
            } else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        /// <summary>
        /// Sends the timeout byte control's value as parameter 238, with no range conversion here.
        /// </summary>
        private void Send_p202_TestExecutionTimeout_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
                selectionHelper.SendSetParameter(238, 1, byteControl_p202_TestExecutionTimeout.Wert);
            else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        /// <summary>
        /// The combo index is the byte sent: index 3 means 1.5 minutes and sends 3.
        /// </summary>
        private void Send_p202_ProlongTime_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
                selectionHelper.SendSetParameter(239, 1, (byte)(comboBoxByteDictionaryControl_p202_ProlongTime.SelectedIndex));
            else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        /// <summary>
        /// Updates the prolong label from the new index. In independent communication mode it also
        /// writes the index into the element data item named by the combo's Tag.
        /// </summary>
        private void comboBoxByteDictionaryControl_p202_ProlongTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                if (comboBoxByteDictionaryControl_p202_ProlongTime.SelectedItem != null && selectionHelper != null
                && selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null) {
                    System.Windows.Forms.ComboBox control = sender as System.Windows.Forms.ComboBox;
                    if (sender != null) {
                        string path = (string)control.Tag;
                        string value = control.SelectedIndex.ToString();
                        string ret = string.Empty;
                        // SetDataItem takes the value as text, so the index is passed as its
                        // decimal string, for example "3".
                        selectionHelper.SelectElement.SetDataItem(path, null, ref value, ref ret);
                    }
                }
                // With no selection the index is -1 and this lookup throws. The catch then shows
                // the unknown text, which is how a cleared combo shows unknown.
                string text = comboBoxByteDictionaryControl_p202_ProlongTime.Items[comboBoxByteDictionaryControl_p202_ProlongTime.SelectedIndex].ToString();
                label_p202_ProlongTime.Text = (Convert.ToDecimal(comboBoxByteDictionaryControl_p202_ProlongTime.SelectedIndex)/2).ToString("F1") + "min";
            } catch {
                label_p202_ProlongTime.Text = Resource.GetString("IDS_Unknown");
            }
        }

        /// <summary>
        /// Same pattern as the prolong handler. The label shows the index, which equals the
        /// interval value in this list.
        /// </summary>
        private void comboBox_p202_FunctionTestInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                if (comboBox_p202_FunctionTestInterval.SelectedItem != null && selectionHelper != null
                && selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null) {
                    System.Windows.Forms.ComboBox control = sender as System.Windows.Forms.ComboBox;
                    if (sender != null) {
                        string path = (string)control.Tag;
                        string value = control.SelectedIndex.ToString();
                        string ret = string.Empty;
                        selectionHelper.SelectElement.SetDataItem(path, null, ref value, ref ret);
                    }
                }
                string text = comboBox_p202_FunctionTestInterval.Items[comboBox_p202_FunctionTestInterval.SelectedIndex].ToString();
                label_p202_FunctionTestInterval.Text = comboBox_p202_FunctionTestInterval.SelectedIndex.ToString();
            } catch {
                label_p202_FunctionTestInterval.Text = Resource.GetString("IDS_Unknown");
            }
        }

        /// <summary>
        /// Writes to the element only when an item is selected and the panel is in independent
        /// mode. In every case the label is then set to the index.
        /// </summary>
        private void comboBox_p202_DurationTestInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                if (comboBox_p202_DurationTestInterval.SelectedItem != null) {
                    if (selectionHelper != null && selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null) {
                        System.Windows.Forms.ComboBox control = sender as System.Windows.Forms.ComboBox;
                        if (sender != null) {
                            string path = (string)control.Tag;
                            string value = control.SelectedIndex.ToString();
                            string ret = string.Empty;
                            selectionHelper.SelectElement.SetDataItem(path, null, ref value, ref ret);
                        }
                    }
                } else {
                    // Reached only with no selection. Indexing with -1 throws, so the catch shows
                    // the unknown text instead of "-1".
                    string text = comboBox_p202_DurationTestInterval.Items[comboBox_p202_DurationTestInterval.SelectedIndex].ToString();
                }              
                label_p202_DurationTestInterval.Text = comboBox_p202_DurationTestInterval.SelectedIndex.ToString();
            } catch {
                label_p202_DurationTestInterval.Text = Resource.GetString("IDS_Unknown");
            }
        }

        /// <summary>
        /// Writes the whole configuration in the order the comments below give. Only the start
        /// delay and the function test interval are skipped when not set.
        /// </summary>
        private void Send_p202_All_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null) {
                // Emergency Level
                selectionHelper.SendSetParameter(233, 1, Convert.ToByte(byteControl_p202_EmergencyLevel.Wert));
                // Sends the whole configuration in one go: level 233, start delay 234/235 when
                // set, function interval 236 when selected, duration interval 237, timeout 238 and
                // prolong 239.
                if (totalMinutes > 0) {//send values only when a date is set
                    decimal decimaltotalMinutes = Math.Truncate(Convert.ToDecimal(totalMinutes / 15));
                    if (decimaltotalMinutes * 15 != System.Convert.ToDecimal(totalMinutes))
                        decimaltotalMinutes += 1;
                    if (decimaltotalMinutes > 255) {
                        byte upperByte = Convert.ToByte(Math.Truncate(decimaltotalMinutes / 256));
                        byte lowerByte = Convert.ToByte(decimaltotalMinutes - (upperByte * 256));
                        selectionHelper.SendSetParameter(234, 1, upperByte);
                        selectionHelper.SendSetParameter(235, 1, lowerByte);
                    } else {
                        selectionHelper.SendSetParameter(234, 1, 0);
                        selectionHelper.SendSetParameter(235, 1, Convert.ToByte(decimaltotalMinutes));
                    }
                }
                // FunctionTestInterval
                if (comboBox_p202_FunctionTestInterval.SelectedIndex >= 0)
                    selectionHelper.SendSetParameter(236, 1, (byte)comboBox_p202_FunctionTestInterval.SelectedIndex);
                // DurationTestInterval
                selectionHelper.SendSetParameter(237, 1, (byte)comboBox_p202_DurationTestInterval.SelectedIndex);
                // TestExecutionTimeout
                selectionHelper.SendSetParameter(238, 1, byteControl_p202_TestExecutionTimeout.Wert);
                // DurationTestProlongTime
                selectionHelper.SendSetParameter(239, 1, (byte)(comboBoxByteDictionaryControl_p202_ProlongTime.SelectedIndex));
                // Write log
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressSucceeded"), (sender as System.Windows.Forms.Button).Name, Convert.ToString(byteControl_p202_EmergencyLevel.Wert)));
            } else
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, String.Format(Resource.GetString("IDS_ButtonPressFailed"), (sender as System.Windows.Forms.Button).Name, "0"));
        }

        /// <summary>
        /// Shared key handler for byte controls. In independent communication mode it writes the
        /// control's value into the data item named by its Tag.
        /// </summary>
        private void byteControl_p202_OnKeyEnter(object sender)
        {
            try {
                // There is no null check on selectionHelper here. Without a selection the access
                // throws inside the try and the catch ignores it, so nothing is written.
                if (selectionHelper.OptionControlHelper.IndependetCommunicationMode && selectionHelper.SelectElement != null) {
                    Common.Controls.ByteControl control = sender as Common.Controls.ByteControl;
                    if (sender != null) {
                        string path = (string)control.Tag;
                        string value = control.Wert.ToString();
                        string ret = string.Empty;
                        // The value goes in as the decimal text of the control's value, and the
                        // same call works for every byte control that uses this handler.
                        selectionHelper.SelectElement.SetDataItem(path, null, ref value, ref ret);
                    }
                }
            } catch {
                //ignore errors
            }
        }
    }
}
