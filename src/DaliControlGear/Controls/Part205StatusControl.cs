/*
 * Shows one selected piece of control gear's dimmer status, failure status, feature bits and
 * measured values, and lets the user ask the device for fresh readings. Assigning the
 * ControlGearSelectionHelper property registers the query buttons with its option helper.
 * UpdateSelection then attaches a message listener to the selected element and redraws everything
 * through UpdateElement(null). Change messages arrive in DlgChangeMessage and redraw just the
 * named data item, or everything if the element was removed. The "?" buttons only request scans
 * through the selection helper; the displayed values change only when UpdateElement runs again.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Common;
using Common.Controls;

namespace DaliControlGear.Controls
{
	/// <summary>
	/// Dimmer status and control
	/// </summary>
    public class Part205StatusControl : UserControl
    {
        /// <summary>
        /// Created on the first UpdateSelection that finds a selected element and reused
        /// afterwards, so one listener serves every later selection; it stays null until then.
        /// </summary>
        public MessageListenerHelper messageListenerHelper;

        /// <summary>
        /// Backing field of the ControlGearSelectionHelper property. UpdateElement reads it on
        /// every call, and a null helper or a null SelectElement switches every numeric box to its
        /// no-value text.
        /// </summary>
        ControlGearSelectionHelper selectionHelper;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private Container components = null;
        private GroupBox groupBox_DimmerStatus;
        private LedBox check_DimmerStatus4;
        private LedBox check_DimmerStatus2;
        private LedBox check_DimmerStatus1;
        private LedBox check_DimmerStatus0;
        private Button btn_QueryDimmerStatus;
        private GroupBox groupBox_FailureStatus;
        private LedBox check_Failure0;
        private Button btn_QueryFailureStatus;
        private GroupBox groupBox_Features;
        private LedBox check_Features2;
        private LedBox check_Features1;
        private LedBox check_Features0;
        private Button btn_QueryDimmerFeatures;
        private LedBox check_Failure6;
        private LedBox check_Failure5;
        private LedBox check_Failure3;
        private LedBox check_Failure2;
        private LedBox check_Failure1;
        private LedBox check_Failure7;
        private LedBox check_Features6;
        private LedBox check_Features5;
        private LedBox check_Features3;
        private LedBox check_Features7;
        private LedBox check_Failure12;
        private LedBox check_Failure11;
        private LedBox check_Failure10;
        private LedBox check_Failure9;
        private LedBox check_Failure8;
        private LedBox check_Features14;
        private LedBox check_Features13;
        private LedBox check_Features12;
        private LedBox check_Features11;
        private LedBox check_Features10;
        private LedBox check_Features9;
        private LedBox check_Features8;
        private LedBox check_Features15;
        private LedBox check_Features23;
        private LedBox check_Features19;
        private LedBox check_Features17;
        /// <summary>
        /// Together with check_Features17 this LED holds a feature bit that is hidden at run time
        /// but still read to build the label_DimmingMethod text.
        /// </summary>
        private LedBox check_Features16;
        private GroupBox groupBox_MeasuredValues;
        private Label label_RealLoadPower;
        private Button btn_QueryRealLoadPower;
        private TextBox Box_RealLoadPower;
        private GroupBox groupBox_ExtendedVersionNumber;
        private Button btn_QueryExtendedVersionNumber;
        private TextBox Box_ExtendedVersionNumber;
        private Label label_ExtendedVersionNumber;
        private Button btn_QuerySupplyFrequency;
        private TextBox Box_SupplyFrequency;
        private Label label_SupplyFrequency;
        private Button btn_QueryRmsSupplyVoltage;
        private TextBox Box_RmsSupplyVoltage;
        private Label label_RmsSupplyVoltage;
        private Button btn_QueryDimmerTemperature;
        private TextBox Box_DimmerTemperature;
        private Label label_DimmerTemperature;
        private Button btn_QueryRmsLoadCurrent;
        private TextBox Box_RmsLoadCurrent;
        private Label label_RmsLoadCurrent;
        private Button btn_QueryRmsLoadVoltage;
        private TextBox Box_RmsLoadVoltage;
        private Label label_RmsLoadVoltage;
        private Button btn_QueryLoadRating;
        private TextBox Box_LoadRating;
        private Label label_LoadRating;
        /// <summary>
        /// Its text is built only in the p205_DimmerFeaturesByte3 branch of UpdateElement, as the
        /// dimming-method resource followed by ": " and one of five resource strings.
        /// </summary>
        private Label label_DimmingMethod;
        /// <summary>
        /// Holds only the request-all label and btn_QueryAll, which is wired to btn_QueryAll_Click
        /// rather than the per-item handler.
        /// </summary>
        private GroupBox groupBox1;
        private Label labelRequestAllValues;
        /// <summary>
        /// Its Tag is an empty string, so it cannot go through btn_Query_Click, which uses the Tag
        /// as a data item name.
        /// </summary>
        private Button btn_QueryAll;

		/// <summary>
		/// Standard Constructor
		/// </summary>
		public Part205StatusControl()
		{
			// The controls must exist before UpdateElement(null) writes to them on the next call.
			InitializeComponent();

            // Alle Werte sind ungültig
			UpdateElement (null);

            // F16,17 sollen nur im Programmer angezeigt werden
            check_Features16.Visible = false;
            // Hiding these two LEDs does not stop UpdateElement from setting and reading their
            // states for the dimming-method label.
            check_Features17.Visible = false;
        }

        /// <summary>
        /// Runs on the Load event, after the constructor, and replaces the resource-key placeholder
        /// texts set by InitializeComponent with looked-up strings.
        /// </summary>
        private void Part205StatusControl_Load(object sender, EventArgs e)
        {

            // Ressources laden
            labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
            label_ExtendedVersionNumber.Text = Resource.GetString("IDS_ExtendedVersionNumber");

            // The LED texts below are ordered by the bit each LED shows; gaps such as Features4 or
            // Failure4 have no LED in this control.
            groupBox_Features.Text = Resource.GetString("IDS_Features");
            check_Features0.Text = Resource.GetString("IDS_LoadOverCurrentShutdownCanBeQueried");
            check_Features1.Text = Resource.GetString("IDS_OpenCircuitDetectionCanBeQueried");
            check_Features2.Text = Resource.GetString("IDS_DetectionOfLoadDecreaseCanBeQueried");
            check_Features3.Text = Resource.GetString("IDS_DetectionOfLoadIncreaseCanBeQueried");
            check_Features5.Text = Resource.GetString("IDS_ThermalShutdownCanBeQueried");
            check_Features6.Text = Resource.GetString("IDS_ThermalOverloadWithOutputLevelReductionCanBeQueried");
            check_Features7.Text = Resource.GetString("IDS_PhysicalSelectionSupported");
            check_Features8.Text = Resource.GetString("IDS_TemperatureCanBeQueried");
            check_Features9.Text = Resource.GetString("IDS_SupplyVoltageCanBeQueried");
            check_Features10.Text = Resource.GetString("IDS_SupplyFrequencyCanBeQueried");
            check_Features11.Text = Resource.GetString("IDS_LoadVoltageCanBeQueried");
            check_Features12.Text = Resource.GetString("IDS_LoadCurrentCanBeQueried");
            check_Features13.Text = Resource.GetString("IDS_RealLoadPowerCanBeQueried");
            check_Features14.Text = Resource.GetString("IDS_LoadRatingCanBeQueried");
            check_Features15.Text = Resource.GetString("IDS_ReferenceMeasurementFailed");
            check_Features19.Text = Resource.GetString("IDS_NonLogarithmicDimmingCurveCanBeSelected");
            check_Features23.Text = Resource.GetString("IDS_LoadUnsuitableCanBeQueried");

            groupBox_MeasuredValues.Text = Resource.GetString("IDS_MeasuredValues");
            label_DimmerTemperature.Text = Resource.GetString("IDS_DimmerTemperature");
            label_RmsSupplyVoltage.Text = Resource.GetString("IDS_RmsSupplyVoltage");
            label_SupplyFrequency.Text = Resource.GetString("IDS_SupplyFrequency");
            label_RmsLoadVoltage.Text = Resource.GetString("IDS_RmsLoadVoltage");

            groupBox_FailureStatus.Text = Resource.GetString("IDS_FailureStatus");
            check_Failure0.Text = Resource.GetString("IDS_LoadOverCurrentShutdown");
            check_Failure1.Text = Resource.GetString("IDS_OpenCircuitDetected");
            check_Failure2.Text = Resource.GetString("IDS_LoadDecreaseDetected");
            check_Failure3.Text = Resource.GetString("IDS_LoadIncreaseDetected");
            check_Failure5.Text = Resource.GetString("IDS_ThermalShutDown");
            check_Failure6.Text = Resource.GetString("IDS_ThermalOverloadWithOutputLevelReduction");
            check_Failure7.Text = Resource.GetString("IDS_ReferenceMeasurementFailed");
            check_Failure8.Text = Resource.GetString("IDS_LoadNotSuitableForSelectedDimmingMethodCausedShutdown");
            check_Failure9.Text = Resource.GetString("IDS_SupplyVoltageOutOfLimits");
            check_Failure10.Text = Resource.GetString("IDS_SupplyFrequencyOutOfLimits");
            check_Failure11.Text = Resource.GetString("IDS_LoadVoltageOutOfLimits");
            check_Failure12.Text = Resource.GetString("IDS_LoadCurrentOverloadWithOutputLevelReduction");

            groupBox_DimmerStatus.Text = Resource.GetString("IDS_Status");
            check_DimmerStatus0.Text = Resource.GetString("IDS_LeadingEdgeModeRunning");
            check_DimmerStatus1.Text = Resource.GetString("IDS_TrailingEdgeModeRunning");
            check_DimmerStatus2.Text = Resource.GetString("IDS_ReferenceMeasurementRunning");
            check_DimmerStatus4.Text = Resource.GetString("IDS_NonLogarithmicDimmingCurveActive");
            
            label_RmsLoadCurrent.Text = Resource.GetString("IDS_RmsLoadCurrent");
            label_RealLoadPower.Text = Resource.GetString("IDS_RealLoadPower");
            label_LoadRating.Text = Resource.GetString("IDS_LoadRating");
        }


        #region Selection

        /// <summary>
        /// Hook up/remove selection helper
        /// </summary>
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get { return this.selectionHelper; }
            // Each non-null assignment registers the query buttons again through
            // ConfigOptionHelper; assigning null only clears the field and does not call
            // UpdateSelection.
            set
            {
                this.selectionHelper = value;
                // A helper whose OptionControlHelper is null is accepted; ConfigOptionHelper then
                // returns without registering anything.
                if (this.selectionHelper != null) ConfigOptionHelper(this.selectionHelper.OptionControlHelper);
            }
        }

        /// <summary>
        /// Define commands for option control
        /// </summary>
        /// <param name="optionControlHelper"></param>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            // With no option helper, the buttons are left as the designer made them.
            if (optionControlHelper == null) return;
            // Every button, including btn_QueryAll, is registered with the Enabled behaviour, so
            // the option helper governs all twelve query buttons in the same way.
            optionControlHelper.AddCommandControl(btn_QueryExtendedVersionNumber, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryDimmerStatus, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryFailureStatus, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryDimmerFeatures, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryDimmerTemperature, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryRmsSupplyVoltage, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QuerySupplyFrequency, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryRmsLoadVoltage, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryRmsLoadCurrent, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryRealLoadPower, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryLoadRating, OptionControlBehaviour.Enabled);
            optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);
        }

        #endregion


        #region Data Item Listener

        /// <summary>
        /// Called to notify changes of observed data items
        /// </summary>
        /// <param name="message">change event arguments</param>
        public void DlgChangeMessage(ChangeMessage message)
        {
            // Message types other than RemoveElement and ChangeValue are ignored.
            switch (message.type)
            {
                // notified element removed from system -> clear all controls
                case TypeMessage.RemoveElement:
                    // Only the removal of a ControlGear clears the display; removal of any other
                    // element kind is ignored here.
                    if (message.element is ControlGear) UpdateElement(null);
                    break;

                // notified that element with corresponding data item value changed -> update that control
                case TypeMessage.ChangeValue:
                    // message.name selects the single data item to redraw; a null name redraws all
                    // thirteen items, the same as an element removal.
                    this.UpdateElement(message.name);
                    break;
            }
        }

        /// <summary> 
        /// Update the entire selection.
        /// </summary>
        public void UpdateSelection()
        {
            // Selection ungültig?
            if (this.selectionHelper != null)
            {
                // Selektiertes Element gültig?
                if (this.selectionHelper.SelectElement != null)
                {
                    // gleichzeitig kann ein Element kann beobachtet werden
                    if (this.messageListenerHelper == null)
                        this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "Part205StatusControl"  );
                    
                    // selektiertes Element beobachten
                    this.messageListenerHelper.SingleConnect(this.selectionHelper.SelectElement);

                    // Aktualisierung der Steuerelemente
                    UpdateElement(null);
                }

                // sonst beobachtungsvorgang abmelden
                else
                {
                    // Reached when a helper exists but nothing is selected: any listener made for
                    // an earlier selection is detached, and the UpdateElement(null) that follows
                    // shows no-value texts. If the helper itself is null, UpdateSelection does
                    // nothing at all, not even a redraw.
                    if (this.messageListenerHelper != null) this.messageListenerHelper.Disconnect();

                    // Alle Steuerelemente auf 'Ungültig'
                    UpdateElement(null);
                }
            }
        }

        /// <summary>
        /// Update one attribute
        /// </summary>
        /// <param name="name">refer to all attributs if 'name==null'</param>
        public void UpdateElement(String name)
        {
            // no item
            if (name == null)
            {
                // Each recursive call has a non-null name, so recursion is one level deep; the
                // order only decides which control is written first.
                UpdateElement("p205_DimmerStatus");
                UpdateElement("p205_DimmerFeatures");
                UpdateElement("p205_DimmerFeaturesByte2");
                UpdateElement("p205_DimmerFeaturesByte3");
                UpdateElement("p205_FailureStatus");
                UpdateElement("p205_DimmerTemperature");
                UpdateElement("p205_RmsSupplyVoltage");
                UpdateElement("p205_SupplyFrequency");
                UpdateElement("p205_RmsLoadVoltage");
                UpdateElement("p205_RmsLoadCurrent");
                UpdateElement("p205_RealLoadPower");
                UpdateElement("p205_LoadRating");
                UpdateElement("p205_ExtendedVersionNumber");
                // Without this return, the null name would fall through to CaptureValueRange and a
                // switch with no matching case.
                return;
            }

            // compose value range descriptor
            ValueRange value_range = new ValueRange();
            // Fills value_range for this one data item from the selected element; with no helper
            // or no selection the range stays as freshly constructed and the branches below show
            // no-value or unknown texts.
            if ((selectionHelper != null) && (selectionHelper.SelectElement != null)) selectionHelper.SelectElement.CaptureValueRange(name, ref value_range);

            // handle property change
            switch (name)
            {
                // Each LED reads the bit given as the second argument; bit 3 has no LED, so
                // DimmerStatus4 reads bit 4.
                case "p205_DimmerStatus":
                    this.check_DimmerStatus0.SetField(value_range, 0);
                    this.check_DimmerStatus1.SetField(value_range, 1);
                    this.check_DimmerStatus2.SetField(value_range, 2);
                    this.check_DimmerStatus4.SetField(value_range, 4);
                    break;

                // For this first feature item the LED number equals the bit number, for example
                // Features5 reads bit 5; bit 4 has no LED.
                case "p205_DimmerFeatures":
                    this.check_Features0.SetField(value_range, 0);
                    this.check_Features1.SetField(value_range, 1);
                    this.check_Features2.SetField(value_range, 2);
                    this.check_Features3.SetField(value_range, 3);
                    this.check_Features5.SetField(value_range, 5);
                    this.check_Features6.SetField(value_range, 6);
                    this.check_Features7.SetField(value_range, 7);
                    break;

                // Second feature byte: LED number minus 8 gives the bit, so Features8 reads bit 0
                // and Features15 reads bit 7.
                case "p205_DimmerFeaturesByte2":
                    this.check_Features8.SetField(value_range, 0);
                    this.check_Features9.SetField(value_range, 1);
                    this.check_Features10.SetField(value_range, 2);
                    this.check_Features11.SetField(value_range, 3);
                    this.check_Features12.SetField(value_range, 4);
                    this.check_Features13.SetField(value_range, 5);
                    this.check_Features14.SetField(value_range, 6);
                    this.check_Features15.SetField(value_range, 7);
                    break;

                case "p205_DimmerFeaturesByte3":
                    // With nothing selected only the label changes; the F16, F17, F19 and F23 LEDs
                    // keep whatever state they last had.
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        label_DimmingMethod.Text = Resource.GetString("IDS_DimmingMethod") + ": " + Resource.GetString("IDS_Unknown");
                        break;
                    }
                    else
                    {
                        // Third feature byte: LED number minus 16 gives the bit, so F16 and F17
                        // read bits 0 and 1.
                        this.check_Features16.SetField(value_range, 0);
                        this.check_Features17.SetField(value_range, 1);

                        // This reads the LED states set just above from bits 0 and 1, so those two
                        // SetField calls must stay before it. Both bits checked gives sine wave,
                        // only bit 0 gives leading only, and only bit 1 gives trailing only.
                        // Neither checked gives leading/trailing, and so does any state other than
                        // Checked, such as Unknown.
                        if (check_Features16.ChkState == Led.CheckState.Checked)
                        {
                            if (check_Features17.ChkState == Led.CheckState.Checked)
                                label_DimmingMethod.Text = Resource.GetString("IDS_DimmingMethod") + ": " + Resource.GetString("IDS_SineWave");
                            else
                                label_DimmingMethod.Text = Resource.GetString("IDS_DimmingMethod") + ": " + Resource.GetString("IDS_LeadingOnly");
                        }
                        else
                        {
                            if (check_Features17.ChkState == Led.CheckState.Checked)
                                label_DimmingMethod.Text = Resource.GetString("IDS_DimmingMethod") + ": " + Resource.GetString("IDS_TrailingOnly");
                            else
                                label_DimmingMethod.Text = Resource.GetString("IDS_DimmingMethod") + ": " + Resource.GetString("IDS_LeadingTrailing");
                        }


                        // Features19 reads bit 3 and Features23 bit 7 (19-16 and 23-16); they do
                        // not affect the label, so their position after it is free.
                        this.check_Features19.SetField(value_range, 3);
                        this.check_Features23.SetField(value_range, 7);
                        break;
                    }

                // The item is read as a wider word: Failure0 to Failure7 read bits 8 to 15, and
                // Failure8 to Failure12 read bits 0 to 4, so Failure8 reads bit 0 and Failure12
                // bit 4. Bit 12 has no LED.
                case "p205_FailureStatus":
                    this.check_Failure0.SetField(value_range, 8);
                    this.check_Failure1.SetField(value_range, 9);
                    this.check_Failure2.SetField(value_range, 10);
                    this.check_Failure3.SetField(value_range, 11);
                    this.check_Failure5.SetField(value_range, 13);
                    this.check_Failure6.SetField(value_range, 14);
                    this.check_Failure7.SetField(value_range, 15);
                    this.check_Failure8.SetField(value_range, 0);
                    this.check_Failure9.SetField(value_range, 1);
                    this.check_Failure10.SetField(value_range, 2);
                    this.check_Failure11.SetField(value_range, 3);
                    this.check_Failure12.SetField(value_range, 4);
                    break;

                case "p205_RealLoadPower":
                    // Each numeric branch repeats the selection test because value_range alone
                    // cannot tell "nothing selected" apart from an empty capture.
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        Box_RealLoadPower.Text = Resource.GetString("IDS_NoValue");
                        break;
                    }
                    else
                    {
                        // A range with no entries or in a state other than Value shows the
                        // no-value text rather than a number.
                        if ((value_range.Count != 0) && (value_range.State == ValueRange.TypeValueRangeState.Value))
                        {
                            // Every raw value is divided by 4 as a decimal, with no raw value
                            // treated as unknown here; raw 400 gives "100", and raw 401 gives
                            // "100.25" (the decimal separator follows the current culture).
                            string max = Convert.ToString(Convert.ToDecimal(value_range.wertMax) / 4);
                            string min = Convert.ToString(Convert.ToDecimal(value_range.wertMin) / 4);

                            // The formatted strings are compared, not the raw numbers; raw min 400
                            // and max 420 show "100 W - 105 W", equal values show "100 W".
                            if (max != min)
                                Box_RealLoadPower.Text = min + " W - " + max + " W";
                            else
                                Box_RealLoadPower.Text = max + " W";
                        }
                        else
                        {
                            Box_RealLoadPower.Text = Resource.GetString("IDS_NoValue");
                        }
                        break;
                    }

                case "p205_DimmerTemperature":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        Box_DimmerTemperature.Text = Resource.GetString("IDS_NoValue");
                        break;
                    }
                    else
                    {
                        if ((value_range.Count != 0) && (value_range.State == ValueRange.TypeValueRangeState.Value))
                        {
                        
                            string max;
                            // Raw 255 becomes the unknown text; any other raw value is cast to int
                            // and reduced by 40, so raw 65 shows 25 °C and raw 30 shows -10 °C.
                            if (value_range.wertMax != 255) max = Convert.ToString((int)value_range.wertMax - 40) + " °C";
                            else max = Resource.GetString("IDS_Unknown");
                            
                            string min;
                            if (value_range.wertMin != 255) min = Convert.ToString((int)value_range.wertMin - 40) + " °C";
                            else min = Resource.GetString("IDS_Unknown");
                            
                            // When both ends are raw 255, both strings are the unknown text and
                            // only one copy is shown.
                            if (max != min)
                                Box_DimmerTemperature.Text = min + " - " + max;
                            else
                                Box_DimmerTemperature.Text = max;
                        }
                        else
                        {
                            Box_DimmerTemperature.Text = Resource.GetString("IDS_NoValue");
                        }
                        break;
                    }

                case "p205_RmsSupplyVoltage":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        Box_RmsSupplyVoltage.Text = Resource.GetString("IDS_NoValue");
                        break;
                    }
                    else
                    {
                        if ((value_range.Count != 0) && (value_range.State == ValueRange.TypeValueRangeState.Value))
                        {
                            string max;
                            // Raw values double to volts, so raw 115 shows 230 V; raw 255 shows
                            // the unknown text instead.
                            if (value_range.wertMax != 255) max = Convert.ToString(value_range.wertMax * 2) + " V";
                            else max = Resource.GetString("IDS_Unknown");

                            string min;
                            if (value_range.wertMin != 255) min = Convert.ToString(value_range.wertMin * 2) + " V";
                            else min = Resource.GetString("IDS_Unknown");

                            // A range of raw 110 to 115 shows "220 V - 230 V"; one end at raw 255
                            // shows the unknown text on that side.
                            if (max != min)
                                Box_RmsSupplyVoltage.Text = min + " - " + max;
                            else
                                Box_RmsSupplyVoltage.Text = max;
                        }
                        else
                        {
                            Box_RmsSupplyVoltage.Text = Resource.GetString("IDS_NoValue");
                        }
                        break;
                    }

                case "p205_SupplyFrequency":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        Box_SupplyFrequency.Text = Resource.GetString("IDS_NoValue");
                        break;
                    }
                    else
                    {
                        if ((value_range.Count != 0) && (value_range.State == ValueRange.TypeValueRangeState.Value))
                        {
                            string max;
                            // Raw values are halved to hertz, so raw 100 shows 50 Hz; raw 255
                            // shows the unknown text.
                            if (value_range.wertMax != 255) max = Convert.ToString(value_range.wertMax / 2) + " Hz";
                            else max = Resource.GetString("IDS_Unknown");

                            string min;
                            if (value_range.wertMin != 255) min = Convert.ToString(value_range.wertMin / 2) + " Hz";
                            else min = Resource.GetString("IDS_Unknown");

                            // The range form here ends with an extra space after the upper value;
                            // the single-value form has none.
                            if (max != min)
                                Box_SupplyFrequency.Text = min + " - " + max + " ";
                            else
                                Box_SupplyFrequency.Text = max;
                        }
                        else
                        {
                            Box_SupplyFrequency.Text = Resource.GetString("IDS_NoValue");
                        }
                        break;
                    }

                case "p205_RmsLoadVoltage":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        Box_RmsLoadVoltage.Text = Resource.GetString("IDS_NoValue");
                        break;
                    }
                    else
                    {
                        if ((value_range.Count != 0) && (value_range.State == ValueRange.TypeValueRangeState.Value))
                        {
                            string max;
                            // Same scaling as the supply voltage: raw 100 shows 200 V, raw 255
                            // shows the unknown text.
                            if (value_range.wertMax != 255) max = Convert.ToString(value_range.wertMax * 2) + " V";
                            else max = Resource.GetString("IDS_Unknown");

                            string min;
                            if (value_range.wertMin != 255) min = Convert.ToString(value_range.wertMin * 2) + " V";
                            else min = Resource.GetString("IDS_Unknown");

                            if (max != min)
                                Box_RmsLoadVoltage.Text = min + " - " + max;
                            else
                                Box_RmsLoadVoltage.Text = max;
                        }
                        else
                        {
                            Box_RmsLoadVoltage.Text = Resource.GetString("IDS_NoValue");
                        }
                        break;
                    }

                case "p205_RmsLoadCurrent":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        Box_RmsLoadCurrent.Text = Resource.GetString("IDS_NoValue");
                        break;
                    }
                    else
                    {
                        if ((value_range.Count != 0) && (value_range.State == ValueRange.TypeValueRangeState.Value))
                        {
                            string max;
                            // Each raw step is 0.15 A, so raw 20 shows 3 A and raw 7 shows 1.05 A;
                            // the double is formatted with the current culture, so the decimal
                            // separator can differ.
                            if (value_range.wertMax != 255) max = Convert.ToString(value_range.wertMax * 0.15) + " A";
                            else max = Resource.GetString("IDS_Unknown");

                            string min;
                            if (value_range.wertMin != 255) min = Convert.ToString(value_range.wertMin * 0.15) + " A";
                            else min = Resource.GetString("IDS_Unknown");

                            if (max != min)
                                Box_RmsLoadCurrent.Text = min + " - " + max;
                            else
                                Box_RmsLoadCurrent.Text = max;
                        }
                        else
                        {
                            Box_RmsLoadCurrent.Text = Resource.GetString("IDS_NoValue");
                        }
                        break;
                    }

                case "p205_LoadRating":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        Box_LoadRating.Text = Resource.GetString("IDS_NoValue");
                        break;
                    }
                    else
                    {
                        if ((value_range.Count != 0) && (value_range.State == ValueRange.TypeValueRangeState.Value))
                        {
                            string max;
                            // Raw 255 shows the unknown text. Each other raw step is 0.15 A, so
                            // raw 10 shows 1.5 A.
                            if (value_range.wertMax != 255) max = Convert.ToString(value_range.wertMax * 0.15) + " A";
                            else max = Resource.GetString("IDS_Unknown");

                            string min;
                            if (value_range.wertMin != 255) min = Convert.ToString(value_range.wertMin * 0.15) + " A";
                            else min = Resource.GetString("IDS_Unknown");

                            if (max != min)
                                Box_LoadRating.Text = min + " - " + max;
                            else
                                Box_LoadRating.Text = max;
                        }
                        else
                        {
                            Box_LoadRating.Text = Resource.GetString("IDS_NoValue");
                        }
                        break;
                    }

                case "p205_ExtendedVersionNumber":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        Box_ExtendedVersionNumber.Text = Resource.GetString("IDS_NoValue");
                        break;
                    }
                    else
                    {
                        if ((value_range.Count != 0) && (value_range.State == ValueRange.TypeValueRangeState.Value))
                        {
                            // The extended version number is shown as the raw value with no
                            // scaling and no unknown marker.
                            string max = Convert.ToString(value_range.wertMax);
                            string min = Convert.ToString(value_range.wertMin);

                            // Like the frequency range, the range form ends with a trailing space.
                            if (max != min)
                                Box_ExtendedVersionNumber.Text = min + " - " + max + " ";
                            else
                                Box_ExtendedVersionNumber.Text = max;
                        }
                        else
                        {
                            Box_ExtendedVersionNumber.Text = Resource.GetString("IDS_NoValue");
                        }
                        break;
                    }
            }
        }
        #endregion


        #region Query Events

        /// <summary>
        /// Shared Click handler for the eleven per-item "?" buttons; each button's Tag, set in
        /// InitializeComponent, names the data item to scan.
        /// </summary>
        private void btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                // A button whose Tag is not a string makes this cast throw; the catch below
                // discards that, and any failure from ScanProperty, so the click then has no
                // effect.
                string name = (string)((Control)sender).Tag;

                // This only asks for the scan; the boxes and LEDs change when a ChangeValue
                // message or UpdateSelection later calls UpdateElement.
                if (selectionHelper != null) selectionHelper.ScanProperty(name);
            }
            catch { }  
        }

        /// <summary>
        /// Requests eleven data items in one ScanProperties call instead of one ScanProperty call
        /// per button; errors are discarded the same way as in btn_Query_Click.
        /// </summary>
        private void btn_QueryAll_Click(object sender, EventArgs e)
        {
            try
            {
                if (selectionHelper != null)
                {
                    // The names must match the case labels in UpdateElement for the scanned values
                    // to be drawn when their change messages arrive.
                    DataItemDiscriptorList discriptor_list = new DataItemDiscriptorList();
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_DimmerFeatures"));
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_FailureStatus"));
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_DimmerStatus"));
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_DimmerTemperature"));
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_RmsSupplyVoltage"));
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_SupplyFrequency"));
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_RmsLoadVoltage"));
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_RmsLoadCurrent"));
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_RealLoadPower"));
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_LoadRating"));
                    discriptor_list.AddItem(new DataItemDiscriptor("p205_ExtendedVersionNumber"));
                    // Nothing is scanned when the selection helper is null, because the whole
                    // block is skipped.
                    selectionHelper.ScanProperties(discriptor_list);
                }
            }
            catch { }  
        }

        #endregion


        #region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here; the message listener and the selection
			// helper are left as they are.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Called on both paths so the base UserControl always releases its own window
			// resources.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent() {
            this.groupBox_DimmerStatus = new System.Windows.Forms.GroupBox();
            this.check_DimmerStatus4 = new Common.Controls.LedBox();
            this.check_DimmerStatus2 = new Common.Controls.LedBox();
            this.check_DimmerStatus1 = new Common.Controls.LedBox();
            this.check_DimmerStatus0 = new Common.Controls.LedBox();
            this.btn_QueryDimmerStatus = new System.Windows.Forms.Button();
            this.groupBox_FailureStatus = new System.Windows.Forms.GroupBox();
            this.check_Failure12 = new Common.Controls.LedBox();
            this.check_Failure11 = new Common.Controls.LedBox();
            this.check_Failure10 = new Common.Controls.LedBox();
            this.check_Failure9 = new Common.Controls.LedBox();
            this.check_Failure8 = new Common.Controls.LedBox();
            this.check_Failure7 = new Common.Controls.LedBox();
            this.check_Failure6 = new Common.Controls.LedBox();
            this.check_Failure5 = new Common.Controls.LedBox();
            this.check_Failure3 = new Common.Controls.LedBox();
            this.check_Failure2 = new Common.Controls.LedBox();
            this.check_Failure1 = new Common.Controls.LedBox();
            this.check_Failure0 = new Common.Controls.LedBox();
            this.btn_QueryFailureStatus = new System.Windows.Forms.Button();
            this.groupBox_Features = new System.Windows.Forms.GroupBox();
            this.label_DimmingMethod = new System.Windows.Forms.Label();
            this.check_Features23 = new Common.Controls.LedBox();
            this.check_Features19 = new Common.Controls.LedBox();
            this.check_Features17 = new Common.Controls.LedBox();
            this.check_Features16 = new Common.Controls.LedBox();
            this.check_Features15 = new Common.Controls.LedBox();
            this.check_Features14 = new Common.Controls.LedBox();
            this.check_Features13 = new Common.Controls.LedBox();
            this.check_Features12 = new Common.Controls.LedBox();
            this.check_Features11 = new Common.Controls.LedBox();
            this.check_Features10 = new Common.Controls.LedBox();
            this.check_Features9 = new Common.Controls.LedBox();
            this.check_Features8 = new Common.Controls.LedBox();
            this.check_Features7 = new Common.Controls.LedBox();
            this.check_Features6 = new Common.Controls.LedBox();
            this.check_Features5 = new Common.Controls.LedBox();
            this.check_Features3 = new Common.Controls.LedBox();
            this.check_Features2 = new Common.Controls.LedBox();
            this.check_Features1 = new Common.Controls.LedBox();
            this.check_Features0 = new Common.Controls.LedBox();
            this.btn_QueryDimmerFeatures = new System.Windows.Forms.Button();
            this.groupBox_MeasuredValues = new System.Windows.Forms.GroupBox();
            this.btn_QueryLoadRating = new System.Windows.Forms.Button();
            this.Box_LoadRating = new System.Windows.Forms.TextBox();
            this.label_LoadRating = new System.Windows.Forms.Label();
            this.btn_QueryRmsLoadCurrent = new System.Windows.Forms.Button();
            this.Box_RmsLoadCurrent = new System.Windows.Forms.TextBox();
            this.label_RmsLoadCurrent = new System.Windows.Forms.Label();
            this.btn_QueryRmsLoadVoltage = new System.Windows.Forms.Button();
            this.Box_RmsLoadVoltage = new System.Windows.Forms.TextBox();
            this.label_RmsLoadVoltage = new System.Windows.Forms.Label();
            this.btn_QuerySupplyFrequency = new System.Windows.Forms.Button();
            this.Box_SupplyFrequency = new System.Windows.Forms.TextBox();
            this.label_SupplyFrequency = new System.Windows.Forms.Label();
            this.btn_QueryRmsSupplyVoltage = new System.Windows.Forms.Button();
            this.Box_RmsSupplyVoltage = new System.Windows.Forms.TextBox();
            this.label_RmsSupplyVoltage = new System.Windows.Forms.Label();
            this.btn_QueryDimmerTemperature = new System.Windows.Forms.Button();
            this.Box_DimmerTemperature = new System.Windows.Forms.TextBox();
            this.label_DimmerTemperature = new System.Windows.Forms.Label();
            this.btn_QueryRealLoadPower = new System.Windows.Forms.Button();
            this.Box_RealLoadPower = new System.Windows.Forms.TextBox();
            this.label_RealLoadPower = new System.Windows.Forms.Label();
            this.groupBox_ExtendedVersionNumber = new System.Windows.Forms.GroupBox();
            this.btn_QueryExtendedVersionNumber = new System.Windows.Forms.Button();
            this.Box_ExtendedVersionNumber = new System.Windows.Forms.TextBox();
            this.label_ExtendedVersionNumber = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelRequestAllValues = new System.Windows.Forms.Label();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.groupBox_DimmerStatus.SuspendLayout();
            this.groupBox_FailureStatus.SuspendLayout();
            this.groupBox_Features.SuspendLayout();
            this.groupBox_MeasuredValues.SuspendLayout();
            this.groupBox_ExtendedVersionNumber.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_DimmerStatus
            // 
            this.groupBox_DimmerStatus.Controls.Add(this.check_DimmerStatus4);
            this.groupBox_DimmerStatus.Controls.Add(this.check_DimmerStatus2);
            this.groupBox_DimmerStatus.Controls.Add(this.check_DimmerStatus1);
            this.groupBox_DimmerStatus.Controls.Add(this.check_DimmerStatus0);
            this.groupBox_DimmerStatus.Controls.Add(this.btn_QueryDimmerStatus);
            this.groupBox_DimmerStatus.Location = new System.Drawing.Point(419, 439);
            this.groupBox_DimmerStatus.Name = "groupBox_DimmerStatus";
            this.groupBox_DimmerStatus.Size = new System.Drawing.Size(408, 136);
            this.groupBox_DimmerStatus.TabIndex = 160;
            this.groupBox_DimmerStatus.TabStop = false;
            this.groupBox_DimmerStatus.Text = "IDS_Status";
            // 
            // check_DimmerStatus4
            // 
            this.check_DimmerStatus4.BackColor = System.Drawing.Color.Transparent;
            this.check_DimmerStatus4.CheckedColor = System.Drawing.Color.Blue;
            this.check_DimmerStatus4.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_DimmerStatus4.Location = new System.Drawing.Point(8, 111);
            this.check_DimmerStatus4.Name = "check_DimmerStatus4";
            this.check_DimmerStatus4.Size = new System.Drawing.Size(368, 18);
            this.check_DimmerStatus4.TabIndex = 144;
            this.check_DimmerStatus4.Text = "IDS_NonLogarithmicDimmingCurveActive";
            this.check_DimmerStatus4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_DimmerStatus4.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_DimmerStatus2
            // 
            this.check_DimmerStatus2.BackColor = System.Drawing.Color.Transparent;
            this.check_DimmerStatus2.CheckedColor = System.Drawing.Color.Blue;
            this.check_DimmerStatus2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_DimmerStatus2.Location = new System.Drawing.Point(8, 87);
            this.check_DimmerStatus2.Name = "check_DimmerStatus2";
            this.check_DimmerStatus2.Size = new System.Drawing.Size(368, 18);
            this.check_DimmerStatus2.TabIndex = 139;
            this.check_DimmerStatus2.Text = "IDS_ReferenceMeasurementRunning";
            this.check_DimmerStatus2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_DimmerStatus2.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_DimmerStatus1
            // 
            this.check_DimmerStatus1.BackColor = System.Drawing.Color.Transparent;
            this.check_DimmerStatus1.CheckedColor = System.Drawing.Color.Blue;
            this.check_DimmerStatus1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_DimmerStatus1.Location = new System.Drawing.Point(8, 63);
            this.check_DimmerStatus1.Name = "check_DimmerStatus1";
            this.check_DimmerStatus1.Size = new System.Drawing.Size(368, 18);
            this.check_DimmerStatus1.TabIndex = 138;
            this.check_DimmerStatus1.Text = "IDS_TrailingEdgeModeRunning";
            this.check_DimmerStatus1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_DimmerStatus1.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_DimmerStatus0
            // 
            this.check_DimmerStatus0.BackColor = System.Drawing.Color.Transparent;
            this.check_DimmerStatus0.CheckedColor = System.Drawing.Color.Blue;
            this.check_DimmerStatus0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_DimmerStatus0.Location = new System.Drawing.Point(8, 39);
            this.check_DimmerStatus0.Name = "check_DimmerStatus0";
            this.check_DimmerStatus0.Size = new System.Drawing.Size(368, 18);
            this.check_DimmerStatus0.TabIndex = 137;
            this.check_DimmerStatus0.Text = "IDS_LeadingEdgeModeRunning";
            this.check_DimmerStatus0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_DimmerStatus0.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryDimmerStatus
            // 
            this.btn_QueryDimmerStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryDimmerStatus.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryDimmerStatus.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryDimmerStatus.Name = "btn_QueryDimmerStatus";
            this.btn_QueryDimmerStatus.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryDimmerStatus.TabIndex = 125;
            this.btn_QueryDimmerStatus.Tag = "p205_DimmerStatus";
            this.btn_QueryDimmerStatus.Text = "?";
            this.btn_QueryDimmerStatus.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_FailureStatus
            // 
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure12);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure11);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure10);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure9);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure8);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure7);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure6);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure5);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure3);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure2);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure1);
            this.groupBox_FailureStatus.Controls.Add(this.check_Failure0);
            this.groupBox_FailureStatus.Controls.Add(this.btn_QueryFailureStatus);
            this.groupBox_FailureStatus.Location = new System.Drawing.Point(419, 94);
            this.groupBox_FailureStatus.Name = "groupBox_FailureStatus";
            this.groupBox_FailureStatus.Size = new System.Drawing.Size(408, 345);
            this.groupBox_FailureStatus.TabIndex = 161;
            this.groupBox_FailureStatus.TabStop = false;
            this.groupBox_FailureStatus.Text = "IDS_FailureStatus";
            // 
            // check_Failure12
            // 
            this.check_Failure12.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure12.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure12.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure12.Location = new System.Drawing.Point(8, 306);
            this.check_Failure12.Name = "check_Failure12";
            this.check_Failure12.Size = new System.Drawing.Size(368, 18);
            this.check_Failure12.TabIndex = 148;
            this.check_Failure12.Text = "IDS_LoadCurrentOverloadWithOutputLevelReduction";
            this.check_Failure12.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure12.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure11
            // 
            this.check_Failure11.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure11.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure11.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure11.Location = new System.Drawing.Point(8, 282);
            this.check_Failure11.Name = "check_Failure11";
            this.check_Failure11.Size = new System.Drawing.Size(368, 20);
            this.check_Failure11.TabIndex = 147;
            this.check_Failure11.Text = "IDS_LoadVoltageOutOfLimits";
            this.check_Failure11.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure11.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure10
            // 
            this.check_Failure10.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure10.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure10.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure10.Location = new System.Drawing.Point(8, 258);
            this.check_Failure10.Name = "check_Failure10";
            this.check_Failure10.Size = new System.Drawing.Size(368, 20);
            this.check_Failure10.TabIndex = 146;
            this.check_Failure10.Text = "IDS_SupplyFrequencyOutOfLimits";
            this.check_Failure10.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure10.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure9
            // 
            this.check_Failure9.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure9.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure9.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure9.Location = new System.Drawing.Point(8, 234);
            this.check_Failure9.Name = "check_Failure9";
            this.check_Failure9.Size = new System.Drawing.Size(368, 20);
            this.check_Failure9.TabIndex = 145;
            this.check_Failure9.Text = "IDS_SupplyVoltageOutOfLimits";
            this.check_Failure9.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure9.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure8
            // 
            this.check_Failure8.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure8.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure8.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure8.Location = new System.Drawing.Point(8, 203);
            this.check_Failure8.Name = "check_Failure8";
            this.check_Failure8.Size = new System.Drawing.Size(368, 33);
            this.check_Failure8.TabIndex = 144;
            this.check_Failure8.Text = "IDS_LoadNotSuitableForSelectedDimmingMethodCausedShutdown";
            this.check_Failure8.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure8.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure7
            // 
            this.check_Failure7.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure7.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure7.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure7.Location = new System.Drawing.Point(8, 183);
            this.check_Failure7.Name = "check_Failure7";
            this.check_Failure7.Size = new System.Drawing.Size(368, 18);
            this.check_Failure7.TabIndex = 143;
            this.check_Failure7.Text = "IDS_ReferenceMeasurementFailed";
            this.check_Failure7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure7.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure6
            // 
            this.check_Failure6.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure6.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure6.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure6.Location = new System.Drawing.Point(8, 159);
            this.check_Failure6.Name = "check_Failure6";
            this.check_Failure6.Size = new System.Drawing.Size(368, 18);
            this.check_Failure6.TabIndex = 142;
            this.check_Failure6.Text = "IDS_ThermalOverloadWithOutputLevelReduction";
            this.check_Failure6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure6.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure5
            // 
            this.check_Failure5.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure5.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure5.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure5.Location = new System.Drawing.Point(8, 135);
            this.check_Failure5.Name = "check_Failure5";
            this.check_Failure5.Size = new System.Drawing.Size(368, 18);
            this.check_Failure5.TabIndex = 141;
            this.check_Failure5.Text = "IDS_ThermalShutDown";
            this.check_Failure5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure5.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure3
            // 
            this.check_Failure3.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure3.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure3.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure3.Location = new System.Drawing.Point(8, 111);
            this.check_Failure3.Name = "check_Failure3";
            this.check_Failure3.Size = new System.Drawing.Size(368, 18);
            this.check_Failure3.TabIndex = 140;
            this.check_Failure3.Text = "IDS_LoadIncreaseDetected";
            this.check_Failure3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure3.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure2
            // 
            this.check_Failure2.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure2.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure2.Location = new System.Drawing.Point(8, 87);
            this.check_Failure2.Name = "check_Failure2";
            this.check_Failure2.Size = new System.Drawing.Size(368, 18);
            this.check_Failure2.TabIndex = 139;
            this.check_Failure2.Text = "IDS_LoadDecreaseDetected";
            this.check_Failure2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure2.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure1
            // 
            this.check_Failure1.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure1.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure1.Location = new System.Drawing.Point(8, 63);
            this.check_Failure1.Name = "check_Failure1";
            this.check_Failure1.Size = new System.Drawing.Size(368, 18);
            this.check_Failure1.TabIndex = 138;
            this.check_Failure1.Text = "IDS_OpenCircuitDetected";
            this.check_Failure1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure1.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Failure0
            // 
            this.check_Failure0.BackColor = System.Drawing.Color.Transparent;
            this.check_Failure0.CheckedColor = System.Drawing.Color.Blue;
            this.check_Failure0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Failure0.Location = new System.Drawing.Point(8, 39);
            this.check_Failure0.Name = "check_Failure0";
            this.check_Failure0.Size = new System.Drawing.Size(368, 18);
            this.check_Failure0.TabIndex = 137;
            this.check_Failure0.Text = "IDS_LoadOverCurrentShutdown";
            this.check_Failure0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Failure0.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryFailureStatus
            // 
            this.btn_QueryFailureStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryFailureStatus.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryFailureStatus.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryFailureStatus.Name = "btn_QueryFailureStatus";
            this.btn_QueryFailureStatus.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryFailureStatus.TabIndex = 125;
            this.btn_QueryFailureStatus.Tag = "p205_FailureStatus";
            this.btn_QueryFailureStatus.Text = "?";
            this.btn_QueryFailureStatus.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_Features
            // 
            this.groupBox_Features.Controls.Add(this.label_DimmingMethod);
            this.groupBox_Features.Controls.Add(this.check_Features23);
            this.groupBox_Features.Controls.Add(this.check_Features19);
            this.groupBox_Features.Controls.Add(this.check_Features17);
            this.groupBox_Features.Controls.Add(this.check_Features16);
            this.groupBox_Features.Controls.Add(this.check_Features15);
            this.groupBox_Features.Controls.Add(this.check_Features14);
            this.groupBox_Features.Controls.Add(this.check_Features13);
            this.groupBox_Features.Controls.Add(this.check_Features12);
            this.groupBox_Features.Controls.Add(this.check_Features11);
            this.groupBox_Features.Controls.Add(this.check_Features10);
            this.groupBox_Features.Controls.Add(this.check_Features9);
            this.groupBox_Features.Controls.Add(this.check_Features8);
            this.groupBox_Features.Controls.Add(this.check_Features7);
            this.groupBox_Features.Controls.Add(this.check_Features6);
            this.groupBox_Features.Controls.Add(this.check_Features5);
            this.groupBox_Features.Controls.Add(this.check_Features3);
            this.groupBox_Features.Controls.Add(this.check_Features2);
            this.groupBox_Features.Controls.Add(this.check_Features1);
            this.groupBox_Features.Controls.Add(this.check_Features0);
            this.groupBox_Features.Controls.Add(this.btn_QueryDimmerFeatures);
            this.groupBox_Features.Location = new System.Drawing.Point(4, 94);
            this.groupBox_Features.Name = "groupBox_Features";
            this.groupBox_Features.Size = new System.Drawing.Size(408, 481);
            this.groupBox_Features.TabIndex = 162;
            this.groupBox_Features.TabStop = false;
            this.groupBox_Features.Text = "IDS_Features";
            // 
            // label_DimmingMethod
            // 
            this.label_DimmingMethod.AutoSize = true;
            this.label_DimmingMethod.Location = new System.Drawing.Point(25, 399);
            this.label_DimmingMethod.Name = "label_DimmingMethod";
            this.label_DimmingMethod.Size = new System.Drawing.Size(46, 17);
            this.label_DimmingMethod.TabIndex = 157;
            this.label_DimmingMethod.Text = "label1";
            // 
            // check_Features23
            // 
            this.check_Features23.BackColor = System.Drawing.Color.Transparent;
            this.check_Features23.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features23.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features23.Location = new System.Drawing.Point(8, 447);
            this.check_Features23.Name = "check_Features23";
            this.check_Features23.Size = new System.Drawing.Size(368, 18);
            this.check_Features23.TabIndex = 156;
            this.check_Features23.Text = "IDS_LoadUnsuitableCanBeQueried";
            this.check_Features23.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features23.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features19
            // 
            this.check_Features19.BackColor = System.Drawing.Color.Transparent;
            this.check_Features19.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features19.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features19.Location = new System.Drawing.Point(8, 423);
            this.check_Features19.Name = "check_Features19";
            this.check_Features19.Size = new System.Drawing.Size(368, 18);
            this.check_Features19.TabIndex = 154;
            this.check_Features19.Text = "IDS_NonLogarithmicDimmingCurveCanBeSelected";
            this.check_Features19.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features19.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features17
            // 
            this.check_Features17.BackColor = System.Drawing.Color.Transparent;
            this.check_Features17.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features17.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features17.Location = new System.Drawing.Point(329, 395);
            this.check_Features17.Name = "check_Features17";
            this.check_Features17.Size = new System.Drawing.Size(44, 20);
            this.check_Features17.TabIndex = 153;
            this.check_Features17.Text = "F17";
            this.check_Features17.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.check_Features17.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features16
            // 
            this.check_Features16.BackColor = System.Drawing.Color.Transparent;
            this.check_Features16.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features16.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features16.Location = new System.Drawing.Point(298, 395);
            this.check_Features16.Name = "check_Features16";
            this.check_Features16.Size = new System.Drawing.Size(54, 20);
            this.check_Features16.TabIndex = 152;
            this.check_Features16.Text = "F16";
            this.check_Features16.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.check_Features16.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features15
            // 
            this.check_Features15.BackColor = System.Drawing.Color.Transparent;
            this.check_Features15.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features15.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features15.Location = new System.Drawing.Point(8, 375);
            this.check_Features15.Name = "check_Features15";
            this.check_Features15.Size = new System.Drawing.Size(368, 18);
            this.check_Features15.TabIndex = 151;
            this.check_Features15.Text = "IDS_ReferenceMeasurementFailed";
            this.check_Features15.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features15.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features14
            // 
            this.check_Features14.BackColor = System.Drawing.Color.Transparent;
            this.check_Features14.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features14.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features14.Location = new System.Drawing.Point(8, 351);
            this.check_Features14.Name = "check_Features14";
            this.check_Features14.Size = new System.Drawing.Size(368, 18);
            this.check_Features14.TabIndex = 150;
            this.check_Features14.Text = "IDS_LoadRatingCanBeQueried";
            this.check_Features14.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features14.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features13
            // 
            this.check_Features13.BackColor = System.Drawing.Color.Transparent;
            this.check_Features13.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features13.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features13.Location = new System.Drawing.Point(8, 327);
            this.check_Features13.Name = "check_Features13";
            this.check_Features13.Size = new System.Drawing.Size(368, 18);
            this.check_Features13.TabIndex = 149;
            this.check_Features13.Text = "IDS_RealLoadPowerCanBeQueried";
            this.check_Features13.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features13.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features12
            // 
            this.check_Features12.BackColor = System.Drawing.Color.Transparent;
            this.check_Features12.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features12.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features12.Location = new System.Drawing.Point(8, 303);
            this.check_Features12.Name = "check_Features12";
            this.check_Features12.Size = new System.Drawing.Size(368, 18);
            this.check_Features12.TabIndex = 148;
            this.check_Features12.Text = "IDS_LoadCurrentCanBeQueried";
            this.check_Features12.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features12.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features11
            // 
            this.check_Features11.BackColor = System.Drawing.Color.Transparent;
            this.check_Features11.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features11.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features11.Location = new System.Drawing.Point(8, 279);
            this.check_Features11.Name = "check_Features11";
            this.check_Features11.Size = new System.Drawing.Size(368, 18);
            this.check_Features11.TabIndex = 147;
            this.check_Features11.Text = "IDS_LoadVoltageCanBeQueried";
            this.check_Features11.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features11.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features10
            // 
            this.check_Features10.BackColor = System.Drawing.Color.Transparent;
            this.check_Features10.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features10.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features10.Location = new System.Drawing.Point(8, 255);
            this.check_Features10.Name = "check_Features10";
            this.check_Features10.Size = new System.Drawing.Size(368, 18);
            this.check_Features10.TabIndex = 146;
            this.check_Features10.Text = "IDS_SupplyFrequencyCanBeQueried";
            this.check_Features10.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features10.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features9
            // 
            this.check_Features9.BackColor = System.Drawing.Color.Transparent;
            this.check_Features9.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features9.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features9.Location = new System.Drawing.Point(8, 231);
            this.check_Features9.Name = "check_Features9";
            this.check_Features9.Size = new System.Drawing.Size(368, 18);
            this.check_Features9.TabIndex = 145;
            this.check_Features9.Text = "IDS_SupplyVoltageCanBeQueried";
            this.check_Features9.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features9.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features8
            // 
            this.check_Features8.BackColor = System.Drawing.Color.Transparent;
            this.check_Features8.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features8.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features8.Location = new System.Drawing.Point(8, 207);
            this.check_Features8.Name = "check_Features8";
            this.check_Features8.Size = new System.Drawing.Size(368, 18);
            this.check_Features8.TabIndex = 144;
            this.check_Features8.Text = "IDS_TemperatureCanBeQueried";
            this.check_Features8.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features8.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features7
            // 
            this.check_Features7.BackColor = System.Drawing.Color.Transparent;
            this.check_Features7.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features7.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features7.Location = new System.Drawing.Point(8, 183);
            this.check_Features7.Name = "check_Features7";
            this.check_Features7.Size = new System.Drawing.Size(368, 18);
            this.check_Features7.TabIndex = 143;
            this.check_Features7.Text = "IDS_PhysicalSelectionSupported";
            this.check_Features7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features7.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features6
            // 
            this.check_Features6.BackColor = System.Drawing.Color.Transparent;
            this.check_Features6.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features6.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features6.Location = new System.Drawing.Point(8, 159);
            this.check_Features6.Name = "check_Features6";
            this.check_Features6.Size = new System.Drawing.Size(368, 18);
            this.check_Features6.TabIndex = 142;
            this.check_Features6.Text = "IDS_ThermalOverloadWithOutputLevelReductionCanBeQueried";
            this.check_Features6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features6.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features5
            // 
            this.check_Features5.BackColor = System.Drawing.Color.Transparent;
            this.check_Features5.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features5.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features5.Location = new System.Drawing.Point(8, 135);
            this.check_Features5.Name = "check_Features5";
            this.check_Features5.Size = new System.Drawing.Size(368, 18);
            this.check_Features5.TabIndex = 141;
            this.check_Features5.Text = "IDS_ThermalShutdownCanBeQueried";
            this.check_Features5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features5.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features3
            // 
            this.check_Features3.BackColor = System.Drawing.Color.Transparent;
            this.check_Features3.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features3.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features3.Location = new System.Drawing.Point(8, 111);
            this.check_Features3.Name = "check_Features3";
            this.check_Features3.Size = new System.Drawing.Size(368, 18);
            this.check_Features3.TabIndex = 140;
            this.check_Features3.Text = "IDS_DetectionOfLoadIncreaseCanBeQueried";
            this.check_Features3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features3.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features2
            // 
            this.check_Features2.BackColor = System.Drawing.Color.Transparent;
            this.check_Features2.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features2.Location = new System.Drawing.Point(8, 87);
            this.check_Features2.Name = "check_Features2";
            this.check_Features2.Size = new System.Drawing.Size(368, 18);
            this.check_Features2.TabIndex = 139;
            this.check_Features2.Text = "IDS_DetectionOfLoadDecreaseCanBeQueried";
            this.check_Features2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features2.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features1
            // 
            this.check_Features1.BackColor = System.Drawing.Color.Transparent;
            this.check_Features1.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features1.Location = new System.Drawing.Point(8, 63);
            this.check_Features1.Name = "check_Features1";
            this.check_Features1.Size = new System.Drawing.Size(368, 18);
            this.check_Features1.TabIndex = 138;
            this.check_Features1.Text = "IDS_OpenCircuitDetectionCanBeQueried";
            this.check_Features1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features1.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features0
            // 
            this.check_Features0.BackColor = System.Drawing.Color.Transparent;
            this.check_Features0.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features0.Location = new System.Drawing.Point(8, 39);
            this.check_Features0.Name = "check_Features0";
            this.check_Features0.Size = new System.Drawing.Size(368, 18);
            this.check_Features0.TabIndex = 137;
            this.check_Features0.Text = "IDS_LoadOverCurrentShutdownCanBeQueried";
            this.check_Features0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features0.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryDimmerFeatures
            // 
            this.btn_QueryDimmerFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryDimmerFeatures.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryDimmerFeatures.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryDimmerFeatures.Name = "btn_QueryDimmerFeatures";
            this.btn_QueryDimmerFeatures.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryDimmerFeatures.TabIndex = 125;
            this.btn_QueryDimmerFeatures.Tag = "p205_DimmerFeatures";
            this.btn_QueryDimmerFeatures.Text = "?";
            this.btn_QueryDimmerFeatures.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_MeasuredValues
            // 
            this.groupBox_MeasuredValues.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_MeasuredValues.Controls.Add(this.btn_QueryLoadRating);
            this.groupBox_MeasuredValues.Controls.Add(this.Box_LoadRating);
            this.groupBox_MeasuredValues.Controls.Add(this.label_LoadRating);
            this.groupBox_MeasuredValues.Controls.Add(this.btn_QueryRmsLoadCurrent);
            this.groupBox_MeasuredValues.Controls.Add(this.Box_RmsLoadCurrent);
            this.groupBox_MeasuredValues.Controls.Add(this.label_RmsLoadCurrent);
            this.groupBox_MeasuredValues.Controls.Add(this.btn_QueryRmsLoadVoltage);
            this.groupBox_MeasuredValues.Controls.Add(this.Box_RmsLoadVoltage);
            this.groupBox_MeasuredValues.Controls.Add(this.label_RmsLoadVoltage);
            this.groupBox_MeasuredValues.Controls.Add(this.btn_QuerySupplyFrequency);
            this.groupBox_MeasuredValues.Controls.Add(this.Box_SupplyFrequency);
            this.groupBox_MeasuredValues.Controls.Add(this.label_SupplyFrequency);
            this.groupBox_MeasuredValues.Controls.Add(this.btn_QueryRmsSupplyVoltage);
            this.groupBox_MeasuredValues.Controls.Add(this.Box_RmsSupplyVoltage);
            this.groupBox_MeasuredValues.Controls.Add(this.label_RmsSupplyVoltage);
            this.groupBox_MeasuredValues.Controls.Add(this.btn_QueryDimmerTemperature);
            this.groupBox_MeasuredValues.Controls.Add(this.Box_DimmerTemperature);
            this.groupBox_MeasuredValues.Controls.Add(this.label_DimmerTemperature);
            this.groupBox_MeasuredValues.Controls.Add(this.btn_QueryRealLoadPower);
            this.groupBox_MeasuredValues.Controls.Add(this.Box_RealLoadPower);
            this.groupBox_MeasuredValues.Controls.Add(this.label_RealLoadPower);
            this.groupBox_MeasuredValues.Location = new System.Drawing.Point(4, 577);
            this.groupBox_MeasuredValues.Name = "groupBox_MeasuredValues";
            this.groupBox_MeasuredValues.Size = new System.Drawing.Size(823, 120);
            this.groupBox_MeasuredValues.TabIndex = 163;
            this.groupBox_MeasuredValues.TabStop = false;
            this.groupBox_MeasuredValues.Text = "IDS_MeasuredValues";
            // 
            // btn_QueryLoadRating
            // 
            this.btn_QueryLoadRating.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLoadRating.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLoadRating.Location = new System.Drawing.Point(768, 66);
            this.btn_QueryLoadRating.Name = "btn_QueryLoadRating";
            this.btn_QueryLoadRating.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryLoadRating.TabIndex = 144;
            this.btn_QueryLoadRating.Tag = "p205_LoadRating";
            this.btn_QueryLoadRating.Text = "?";
            this.btn_QueryLoadRating.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_LoadRating
            // 
            this.Box_LoadRating.BackColor = System.Drawing.SystemColors.Window;
            this.Box_LoadRating.Location = new System.Drawing.Point(608, 66);
            this.Box_LoadRating.Name = "Box_LoadRating";
            this.Box_LoadRating.ReadOnly = true;
            this.Box_LoadRating.Size = new System.Drawing.Size(153, 22);
            this.Box_LoadRating.TabIndex = 143;
            this.Box_LoadRating.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_LoadRating
            // 
            this.label_LoadRating.AutoSize = true;
            this.label_LoadRating.Location = new System.Drawing.Point(435, 70);
            this.label_LoadRating.Name = "label_LoadRating";
            this.label_LoadRating.Size = new System.Drawing.Size(111, 17);
            this.label_LoadRating.TabIndex = 142;
            this.label_LoadRating.Text = "IDS_LoadRating";
            // 
            // btn_QueryRmsLoadCurrent
            // 
            this.btn_QueryRmsLoadCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryRmsLoadCurrent.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryRmsLoadCurrent.Location = new System.Drawing.Point(768, 16);
            this.btn_QueryRmsLoadCurrent.Name = "btn_QueryRmsLoadCurrent";
            this.btn_QueryRmsLoadCurrent.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryRmsLoadCurrent.TabIndex = 141;
            this.btn_QueryRmsLoadCurrent.Tag = "p205_RmsLoadCurrent";
            this.btn_QueryRmsLoadCurrent.Text = "?";
            this.btn_QueryRmsLoadCurrent.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_RmsLoadCurrent
            // 
            this.Box_RmsLoadCurrent.BackColor = System.Drawing.SystemColors.Window;
            this.Box_RmsLoadCurrent.Location = new System.Drawing.Point(608, 16);
            this.Box_RmsLoadCurrent.Name = "Box_RmsLoadCurrent";
            this.Box_RmsLoadCurrent.ReadOnly = true;
            this.Box_RmsLoadCurrent.Size = new System.Drawing.Size(153, 22);
            this.Box_RmsLoadCurrent.TabIndex = 140;
            this.Box_RmsLoadCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_RmsLoadCurrent
            // 
            this.label_RmsLoadCurrent.AutoSize = true;
            this.label_RmsLoadCurrent.Location = new System.Drawing.Point(433, 20);
            this.label_RmsLoadCurrent.Name = "label_RmsLoadCurrent";
            this.label_RmsLoadCurrent.Size = new System.Drawing.Size(145, 17);
            this.label_RmsLoadCurrent.TabIndex = 139;
            this.label_RmsLoadCurrent.Text = "IDS_RmsLoadCurrent";
            // 
            // btn_QueryRmsLoadVoltage
            // 
            this.btn_QueryRmsLoadVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryRmsLoadVoltage.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryRmsLoadVoltage.Location = new System.Drawing.Point(351, 91);
            this.btn_QueryRmsLoadVoltage.Name = "btn_QueryRmsLoadVoltage";
            this.btn_QueryRmsLoadVoltage.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryRmsLoadVoltage.TabIndex = 138;
            this.btn_QueryRmsLoadVoltage.Tag = "p205_RmsLoadVoltage";
            this.btn_QueryRmsLoadVoltage.Text = "?";
            this.btn_QueryRmsLoadVoltage.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_RmsLoadVoltage
            // 
            this.Box_RmsLoadVoltage.BackColor = System.Drawing.SystemColors.Window;
            this.Box_RmsLoadVoltage.Location = new System.Drawing.Point(191, 91);
            this.Box_RmsLoadVoltage.Name = "Box_RmsLoadVoltage";
            this.Box_RmsLoadVoltage.ReadOnly = true;
            this.Box_RmsLoadVoltage.Size = new System.Drawing.Size(153, 22);
            this.Box_RmsLoadVoltage.TabIndex = 137;
            this.Box_RmsLoadVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_RmsLoadVoltage
            // 
            this.label_RmsLoadVoltage.AutoSize = true;
            this.label_RmsLoadVoltage.Location = new System.Drawing.Point(8, 95);
            this.label_RmsLoadVoltage.Name = "label_RmsLoadVoltage";
            this.label_RmsLoadVoltage.Size = new System.Drawing.Size(146, 17);
            this.label_RmsLoadVoltage.TabIndex = 136;
            this.label_RmsLoadVoltage.Text = "IDS_RmsLoadVoltage";
            // 
            // btn_QuerySupplyFrequency
            // 
            this.btn_QuerySupplyFrequency.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QuerySupplyFrequency.ForeColor = System.Drawing.Color.Green;
            this.btn_QuerySupplyFrequency.Location = new System.Drawing.Point(351, 66);
            this.btn_QuerySupplyFrequency.Name = "btn_QuerySupplyFrequency";
            this.btn_QuerySupplyFrequency.Size = new System.Drawing.Size(20, 21);
            this.btn_QuerySupplyFrequency.TabIndex = 135;
            this.btn_QuerySupplyFrequency.Tag = "p205_SupplyFrequency";
            this.btn_QuerySupplyFrequency.Text = "?";
            this.btn_QuerySupplyFrequency.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_SupplyFrequency
            // 
            this.Box_SupplyFrequency.BackColor = System.Drawing.SystemColors.Window;
            this.Box_SupplyFrequency.Location = new System.Drawing.Point(191, 66);
            this.Box_SupplyFrequency.Name = "Box_SupplyFrequency";
            this.Box_SupplyFrequency.ReadOnly = true;
            this.Box_SupplyFrequency.Size = new System.Drawing.Size(153, 22);
            this.Box_SupplyFrequency.TabIndex = 134;
            this.Box_SupplyFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_SupplyFrequency
            // 
            this.label_SupplyFrequency.AutoSize = true;
            this.label_SupplyFrequency.Location = new System.Drawing.Point(8, 70);
            this.label_SupplyFrequency.Name = "label_SupplyFrequency";
            this.label_SupplyFrequency.Size = new System.Drawing.Size(148, 17);
            this.label_SupplyFrequency.TabIndex = 133;
            this.label_SupplyFrequency.Text = "IDS_SupplyFrequency";
            // 
            // btn_QueryRmsSupplyVoltage
            // 
            this.btn_QueryRmsSupplyVoltage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryRmsSupplyVoltage.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryRmsSupplyVoltage.Location = new System.Drawing.Point(351, 41);
            this.btn_QueryRmsSupplyVoltage.Name = "btn_QueryRmsSupplyVoltage";
            this.btn_QueryRmsSupplyVoltage.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryRmsSupplyVoltage.TabIndex = 132;
            this.btn_QueryRmsSupplyVoltage.Tag = "p205_RmsSupplyVoltage";
            this.btn_QueryRmsSupplyVoltage.Text = "?";
            this.btn_QueryRmsSupplyVoltage.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_RmsSupplyVoltage
            // 
            this.Box_RmsSupplyVoltage.BackColor = System.Drawing.SystemColors.Window;
            this.Box_RmsSupplyVoltage.Location = new System.Drawing.Point(191, 41);
            this.Box_RmsSupplyVoltage.Name = "Box_RmsSupplyVoltage";
            this.Box_RmsSupplyVoltage.ReadOnly = true;
            this.Box_RmsSupplyVoltage.Size = new System.Drawing.Size(153, 22);
            this.Box_RmsSupplyVoltage.TabIndex = 131;
            this.Box_RmsSupplyVoltage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_RmsSupplyVoltage
            // 
            this.label_RmsSupplyVoltage.AutoSize = true;
            this.label_RmsSupplyVoltage.Location = new System.Drawing.Point(8, 45);
            this.label_RmsSupplyVoltage.Name = "label_RmsSupplyVoltage";
            this.label_RmsSupplyVoltage.Size = new System.Drawing.Size(157, 17);
            this.label_RmsSupplyVoltage.TabIndex = 130;
            this.label_RmsSupplyVoltage.Text = "IDS_RmsSupplyVoltage";
            // 
            // btn_QueryDimmerTemperature
            // 
            this.btn_QueryDimmerTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryDimmerTemperature.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryDimmerTemperature.Location = new System.Drawing.Point(351, 16);
            this.btn_QueryDimmerTemperature.Name = "btn_QueryDimmerTemperature";
            this.btn_QueryDimmerTemperature.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryDimmerTemperature.TabIndex = 129;
            this.btn_QueryDimmerTemperature.Tag = "p205_DimmerTemperature";
            this.btn_QueryDimmerTemperature.Text = "?";
            this.btn_QueryDimmerTemperature.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_DimmerTemperature
            // 
            this.Box_DimmerTemperature.BackColor = System.Drawing.SystemColors.Window;
            this.Box_DimmerTemperature.Location = new System.Drawing.Point(191, 16);
            this.Box_DimmerTemperature.Name = "Box_DimmerTemperature";
            this.Box_DimmerTemperature.ReadOnly = true;
            this.Box_DimmerTemperature.Size = new System.Drawing.Size(153, 22);
            this.Box_DimmerTemperature.TabIndex = 128;
            this.Box_DimmerTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_DimmerTemperature
            // 
            this.label_DimmerTemperature.AutoSize = true;
            this.label_DimmerTemperature.Location = new System.Drawing.Point(8, 20);
            this.label_DimmerTemperature.Name = "label_DimmerTemperature";
            this.label_DimmerTemperature.Size = new System.Drawing.Size(168, 17);
            this.label_DimmerTemperature.TabIndex = 127;
            this.label_DimmerTemperature.Text = "IDS_DimmerTemperature";
            // 
            // btn_QueryRealLoadPower
            // 
            this.btn_QueryRealLoadPower.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryRealLoadPower.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryRealLoadPower.Location = new System.Drawing.Point(768, 41);
            this.btn_QueryRealLoadPower.Name = "btn_QueryRealLoadPower";
            this.btn_QueryRealLoadPower.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryRealLoadPower.TabIndex = 126;
            this.btn_QueryRealLoadPower.Tag = "p205_RealLoadPower";
            this.btn_QueryRealLoadPower.Text = "?";
            this.btn_QueryRealLoadPower.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_RealLoadPower
            // 
            this.Box_RealLoadPower.BackColor = System.Drawing.SystemColors.Window;
            this.Box_RealLoadPower.Location = new System.Drawing.Point(608, 41);
            this.Box_RealLoadPower.Name = "Box_RealLoadPower";
            this.Box_RealLoadPower.ReadOnly = true;
            this.Box_RealLoadPower.Size = new System.Drawing.Size(153, 22);
            this.Box_RealLoadPower.TabIndex = 1;
            this.Box_RealLoadPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_RealLoadPower
            // 
            this.label_RealLoadPower.AutoSize = true;
            this.label_RealLoadPower.Location = new System.Drawing.Point(435, 45);
            this.label_RealLoadPower.Name = "label_RealLoadPower";
            this.label_RealLoadPower.Size = new System.Drawing.Size(138, 17);
            this.label_RealLoadPower.TabIndex = 0;
            this.label_RealLoadPower.Text = "IDS_RealLoadPower";
            // 
            // groupBox_ExtendedVersionNumber
            // 
            this.groupBox_ExtendedVersionNumber.Controls.Add(this.btn_QueryExtendedVersionNumber);
            this.groupBox_ExtendedVersionNumber.Controls.Add(this.Box_ExtendedVersionNumber);
            this.groupBox_ExtendedVersionNumber.Controls.Add(this.label_ExtendedVersionNumber);
            this.groupBox_ExtendedVersionNumber.Location = new System.Drawing.Point(4, 49);
            this.groupBox_ExtendedVersionNumber.Name = "groupBox_ExtendedVersionNumber";
            this.groupBox_ExtendedVersionNumber.Size = new System.Drawing.Size(408, 44);
            this.groupBox_ExtendedVersionNumber.TabIndex = 164;
            this.groupBox_ExtendedVersionNumber.TabStop = false;
            // 
            // btn_QueryExtendedVersionNumber
            // 
            this.btn_QueryExtendedVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryExtendedVersionNumber.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryExtendedVersionNumber.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryExtendedVersionNumber.Name = "btn_QueryExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryExtendedVersionNumber.TabIndex = 126;
            this.btn_QueryExtendedVersionNumber.Tag = "p205_ExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Text = "?";
            this.btn_QueryExtendedVersionNumber.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_ExtendedVersionNumber
            // 
            this.Box_ExtendedVersionNumber.BackColor = System.Drawing.SystemColors.Window;
            this.Box_ExtendedVersionNumber.Location = new System.Drawing.Point(261, 15);
            this.Box_ExtendedVersionNumber.Name = "Box_ExtendedVersionNumber";
            this.Box_ExtendedVersionNumber.ReadOnly = true;
            this.Box_ExtendedVersionNumber.Size = new System.Drawing.Size(114, 22);
            this.Box_ExtendedVersionNumber.TabIndex = 1;
            this.Box_ExtendedVersionNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_ExtendedVersionNumber
            // 
            this.label_ExtendedVersionNumber.AutoSize = true;
            this.label_ExtendedVersionNumber.Location = new System.Drawing.Point(8, 18);
            this.label_ExtendedVersionNumber.Name = "label_ExtendedVersionNumber";
            this.label_ExtendedVersionNumber.Size = new System.Drawing.Size(195, 17);
            this.label_ExtendedVersionNumber.TabIndex = 0;
            this.label_ExtendedVersionNumber.Text = "IDS_ExtendedVersionNumber";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelRequestAllValues);
            this.groupBox1.Controls.Add(this.btn_QueryAll);
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 44);
            this.groupBox1.TabIndex = 168;
            this.groupBox1.TabStop = false;
            // 
            // labelRequestAllValues
            // 
            this.labelRequestAllValues.Location = new System.Drawing.Point(8, 16);
            this.labelRequestAllValues.Name = "labelRequestAllValues";
            this.labelRequestAllValues.Size = new System.Drawing.Size(150, 19);
            this.labelRequestAllValues.TabIndex = 264;
            this.labelRequestAllValues.Text = "IDS_RequestAllValues";
            this.labelRequestAllValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_QueryAll
            // 
            this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryAll.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryAll.Name = "btn_QueryAll";
            this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryAll.TabIndex = 126;
            this.btn_QueryAll.Tag = "";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_Click);
            // 
            // Part205StatusControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_ExtendedVersionNumber);
            this.Controls.Add(this.groupBox_MeasuredValues);
            this.Controls.Add(this.groupBox_Features);
            this.Controls.Add(this.groupBox_FailureStatus);
            this.Controls.Add(this.groupBox_DimmerStatus);
            this.Name = "Part205StatusControl";
            this.Size = new System.Drawing.Size(834, 709);
            this.Load += new System.EventHandler(this.Part205StatusControl_Load);
            this.groupBox_DimmerStatus.ResumeLayout(false);
            this.groupBox_FailureStatus.ResumeLayout(false);
            this.groupBox_Features.ResumeLayout(false);
            this.groupBox_Features.PerformLayout();
            this.groupBox_MeasuredValues.ResumeLayout(false);
            this.groupBox_MeasuredValues.PerformLayout();
            this.groupBox_ExtendedVersionNumber.ResumeLayout(false);
            this.groupBox_ExtendedVersionNumber.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
