/*
 * Shows one selected control gear's status values (eight feature flags, one failure flag, three
 * status flags, an extended version number and an output level) and lets the user request them
 * again. A ControlGearSelectionHelper, handed in through the property, supplies the selected
 * element. UpdateSelection connects a message listener to that element, and each change message
 * reaches UpdateElement, which captures that value's range and redraws the matching LEDs or text
 * box. The query buttons call ScanProperty with the name held in their Tag, and the query-all
 * button scans the same five names as one list. These names must match exactly across the button
 * Tags, the UpdateElement cases and the query-all list, or a value can be requested but never
 * shown.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.VisualStyles;
using System.Drawing.Design;
using Common;

namespace DaliControlGear.Controls
{
    public partial class Part206StatusControl : UserControl
    {
        //---------------------------------------------
        // Public Member
        //---------------------------------------------

        public MessageListenerHelper messageListenerHelper = null;

        //---------------------------------------------
        // Private Member
        //---------------------------------------------

        private ControlGearSelectionHelper selectionHelper;

        public Part206StatusControl()
        {
            InitializeComponent();

            // No helper is set yet, so this puts every field into its empty state: each LED
            // receives a blank range and both text boxes show the IDS_NoValue text.
            UpdateElement(null);
        }

        /// <summary>
        /// Load runs after InitializeComponent, so it overwrites the designer texts, which are the
        /// resource keys themselves, with the localized strings from Common.Resource. The version
        /// number and output level group boxes have no caption, so only their labels are set.
        /// </summary>
        private void Part206StatusControl_Load(object sender, EventArgs e)
        {
            this.labelRequestAllValues.Text = Common.Resource.GetString("IDS_RequestAllValues");
            this.label_ExtendedVersionNumber.Text = Common.Resource.GetString("IDS_ExtendedVersionNumber");

            this.groupBox_ConverterFeatures.Text = Common.Resource.GetString("IDS_ConverterFeatures");
            // The number in each LED's name is the index UpdateElement passes to it, so a caption
            // moved to another LED must also move its index.
            this.check_Features0.Text = Common.Resource.GetString("IDS_0_10VOutputSelectable");
            this.check_Features1.Text = Common.Resource.GetString("IDS_InternalPullUpSelectable");
            this.check_Features2.Text = Common.Resource.GetString("IDS_DetectionOfOutputFaultSupported");
            this.check_Features3.Text = Common.Resource.GetString("IDS_TheGearContainsAMainsRelayForPowerSwitching");
            this.check_Features4.Text = Common.Resource.GetString("IDS_OutputLevelCanBeQueried");
            this.check_Features5.Text = Common.Resource.GetString("IDS_NonLogarithmicDimmingCurveSupported");
            this.check_Features6.Text = Common.Resource.GetString("IDS_PhysicalSelectionLampFailDetectionByLossOfOutputSupported");
            this.check_Features7.Text = Common.Resource.GetString("IDS_PhysicalSelectionSwitchSupported");

            this.groupBox_FailureStatus.Text = Common.Resource.GetString("IDS_FailureStatus");
            this.check_Failure0.Text = Common.Resource.GetString("IDS_OutputFaultDetected");

            this.groupBox_ConverterStatus.Text = Common.Resource.GetString("IDS_ConverterStatus");
            this.check_ConverterStatus0.Text = Common.Resource.GetString("IDS_0_10VOperation");
            this.check_ConverterStatus1.Text = Common.Resource.GetString("IDS_InternalPullUpOn");
            this.check_ConverterStatus2.Text = Common.Resource.GetString("IDS_NonLogarithmicDimmingCurveActive");

            this.label1.Text = Common.Resource.GetString("IDS_OutputLevel");
        }

        // SelectionHelper-*change*: In Fehlersituationen kann SelectionHelper den Wert null annehmen!

        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get
            {
                return selectionHelper;
            }
            set
            {
                // The field may become null; every reader in this class checks it before use.
                selectionHelper = value;

                if (selectionHelper != null)
                {
                    // The query buttons are registered only when a non-null helper arrives, and
                    // again on every such assignment.
                    ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }
            }
        }

        /// <summary>
        /// Hands all six query buttons to the option helper with the Enabled behaviour; a null
        /// helper is ignored and nothing is registered.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {
                optionControlHelper.AddCommandControl(btn_QueryExtendedVersionNumber, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryConverterFeatures, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryFailureStatus, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryConverterStatus, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_Query_P206_OutputLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);
            }
        }

        //-------------------------------------------------------
        // Mitteilungsbehandlung
        //-------------------------------------------------------

        public void DlgChangeMessage(ChangeMessage message)
        {
            // Only RemoveElement and ChangeValue are handled; any other message type is ignored.
            switch (message.type)
            {
                case TypeMessage.RemoveElement:
                    // Removing anything other than a ControlGear leaves the view unchanged.
                    if (message.element is ControlGear)
                    {
                        // SelectionHelper-*change*: SelectElement-Property immer abfragen,
                        //                           nicht den element-Parameter der Nachricht
                        UpdateElement(null);
                    }
                    break;

                case TypeMessage.ChangeValue:
                    // message.name selects the one value to redraw; a null name redraws all five,
                    // and a name this control does not know is captured and then ignored by
                    // UpdateElement.
                    UpdateElement(message.name);
                    break;
            }
        }

        //-------------------------------------------------------
        // Update Ansicht
        //-------------------------------------------------------

        public void UpdateSelection()
        {
            // SelectionHelper-*change*: Wird das UI nach dem Disconnect() wieder verwendet,
            //                           muss der Handler neu verbunden werden

            if (selectionHelper != null)
            {
                // With no helper at all nothing is refreshed; with a helper the view is always
                // redrawn, either from the selected element or as empty.
                if (selectionHelper.SelectElement != null)
                {
                    // The listener is created on the first selection and then reused, so later
                    // selections only reconnect it.
                    if (messageListenerHelper == null)
                    {
                        messageListenerHelper = new MessageListenerHelper(this,
                            DlgChangeMessage,
                            "Part208Status");
                    }

                    // Einzelelement-Handler verbinden
                    messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
                    // Redrawing right after connecting makes the view show the new element before
                    // any change message arrives.
                    UpdateElement(null);
                }
                else
                {
                    // Handler entfernen
                    if (messageListenerHelper != null)
                    {
                        // Disconnect keeps the listener object, so the next selection reuses it
                        // through SingleConnect.
                        messageListenerHelper.Disconnect();
                    }

                    UpdateElement(null);
                }
            }
        }

        /// <summary>
        /// Redraws one named value, or all five when name is null by calling itself once per name;
        /// the order of those calls does not matter because each case reads only its own range.
        /// </summary>
        public void UpdateElement(string name)
        {
            if (name == null)
            {
                UpdateElement("p206_ExtendedVersionNumber");
                UpdateElement("p206_ConverterFeatures");
                UpdateElement("p206_FailureStatus");
                UpdateElement("p206_ConverterStatus");
                UpdateElement("p206_OutputLevel");
            }
            else
            {
                // The range starts empty and is filled only when an element is selected, so
                // without a selection every case draws from the empty range.
                ValueRange p206_range = new ValueRange();
                if (selectionHelper != null && selectionHelper.SelectElement != null)
                {
                    selectionHelper.SelectElement.CaptureValueRange(name, ref p206_range);
                }

                // A name not listed here matches no case and changes nothing on screen.
                switch (name)
                {
                    // - - - - - - - - - - - - - - - - - - - - - 
                    // p206_ConverterFeatures ändert sich
                    // - - - - - - - - - - - - - - - - - - - - - 

                    case "p206_ConverterFeatures":
                        // Every feature LED gets the same captured range plus its own index 0 to
                        // 7; check_Features4, for example, receives index 4.
                        check_Features0.SetField(p206_range, (byte)0);
                        check_Features1.SetField(p206_range, (byte)1);
                        check_Features2.SetField(p206_range, (byte)2);
                        check_Features3.SetField(p206_range, (byte)3);
                        check_Features4.SetField(p206_range, (byte)4);
                        check_Features5.SetField(p206_range, (byte)5);
                        check_Features6.SetField(p206_range, (byte)6);
                        check_Features7.SetField(p206_range, (byte)7);
                        break;

                    // - - - - - - - - - - - - - - - - - - - - - 
                    // p206_FailureStatus ändert sich
                    // - - - - - - - - - - - - - - - - - - - - - 

                    case "p206_FailureStatus":
                        // Only index 0 of the failure value is shown.
                        check_Failure0.SetField(p206_range, (byte)0);
                        break;

                    // - - - - - - - - - - - - - - - - - - - - - 
                    // p206_ConverterStatus ändert sich
                    // - - - - - - - - - - - - - - - - - - - - - 

                    case "p206_ConverterStatus":
                        // Only indices 0 to 2 of the status value are shown.
                        check_ConverterStatus0.SetField(p206_range, (byte)0);
                        check_ConverterStatus1.SetField(p206_range, (byte)1);
                        check_ConverterStatus2.SetField(p206_range, (byte)2);
                        break;

                    // - - - - - - - - - - - - - - - - - - - - - 
                    // p206_ExtendedVersionNumber ändert sich
                    // - - - - - - - - - - - - - - - - - - - - - 

                    case "p206_ExtendedVersionNumber":
                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            // A number is shown only when the range holds at least one entry and
                            // its state is Value; any other state falls back to the IDS_NoValue
                            // text.
                            if (p206_range.Count != 0 && p206_range.State == ValueRange.TypeValueRangeState.Value)
                            {
                                String p206_extendedVersionNumberMaxAsString = Convert.ToString(p206_range.wertMax);
                                String p206_extendedVersionNumberMinAsString = Convert.ToString(p206_range.wertMin);

                                // Min and max are compared as text: equal ends show one number,
                                // while different ends, for example min 2 and max 3, show both as
                                // "2 - 3 ".
                                if (p206_extendedVersionNumberMaxAsString != p206_extendedVersionNumberMinAsString)
                                {
                                    Box_P206_ExtendedVersionNumber.Text = p206_extendedVersionNumberMinAsString +
                                                                    " - " +
                                                                    p206_extendedVersionNumberMaxAsString + " ";
                                }
                                else
                                {
                                    Box_P206_ExtendedVersionNumber.Text = p206_extendedVersionNumberMaxAsString;
                                }
                            }
                            else
                            {
                                Box_P206_ExtendedVersionNumber.Text = Common.Resource.GetString("IDS_NoValue");
                            }
                        }
                        else
                        {
                            // Without a selected element the captured range was never filled, so
                            // the box shows the IDS_NoValue text.
                            Box_P206_ExtendedVersionNumber.Text = Common.Resource.GetString("IDS_NoValue");
                        }
                        break;

                    // - - - - - - - - - - - - - - - - - - - - - 
                    // p206_OutputLevel ändert sich
                    // - - - - - - - - - - - - - - - - - - - - - 

                    case "p206_OutputLevel":
                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            if (p206_range.Count != 0 && p206_range.State == ValueRange.TypeValueRangeState.Value)
                            {
                                // Both ends are divided by 25 before being shown with a " V"
                                // suffix, so a raw value of 250 appears as "10 V".
                                String OutputLevelMaxAsString = Convert.ToString((p206_range.wertMax) / 25);
                                String OutputLevelMinAsString = Convert.ToString((p206_range.wertMin) / 25);

                                // The comparison happens after dividing; raw min 200 and max 250
                                // give "8 V - 10 V", while equal ends show a single value such as
                                // "10 V".
                                if (OutputLevelMaxAsString != OutputLevelMinAsString)
                                {
                                    Box_P206_OutputLevel.Text = OutputLevelMinAsString + " V" +
                                                                    " - " +
                                                                    OutputLevelMaxAsString + " V";
                                }
                                else
                                {
                                    Box_P206_OutputLevel.Text = OutputLevelMaxAsString + " V";
                                }
                            }
                            else
                            {
                                Box_P206_OutputLevel.Text = Common.Resource.GetString("IDS_NoValue");
                            }
                        }
                        else
                        {
                            // Without a selected element the box shows the IDS_NoValue text,
                            // matching the empty-range branch above.
                            Box_P206_OutputLevel.Text = Common.Resource.GetString("IDS_NoValue");
                        }
                        break;
                }
            }
        }

        //-------------------------------------------------------
        // Eingabe
        //-------------------------------------------------------

        private void btn_Query_Click(object sender, EventArgs e)
        {
            // Any exception from the Tag cast or the scan is caught and dropped, so it never
            // leaves this click handler.
            try
            {
                // The Tag holds the value name, and it must equal a case name in UpdateElement for
                // the answer to be displayed.
                string name = (string)((Control)sender).Tag;

                if (selectionHelper != null)
                {
                    // Nothing is redrawn here; the view changes only when UpdateElement is called.
                    selectionHelper.ScanProperty(name);
                }
            }
            catch
            {
            }
        }

        private void btn_QueryAll_Click(object sender, EventArgs e)
        {
            // As in the single query, any exception from building the list or scanning is caught
            // and dropped.
            try
            {
                if (selectionHelper != null)
                {
                    // The list holds the same five names that UpdateElement(null) redraws, so one
                    // click requests every value this control can show.
                    DataItemDiscriptorList names = new DataItemDiscriptorList();
                    names.AddItem(new DataItemDiscriptor("p206_ExtendedVersionNumber"));
                    names.AddItem(new DataItemDiscriptor("p206_ConverterFeatures"));
                    names.AddItem(new DataItemDiscriptor("p206_FailureStatus"));
                    names.AddItem(new DataItemDiscriptor("p206_ConverterStatus"));
                    names.AddItem(new DataItemDiscriptor("p206_OutputLevel"));

                    selectionHelper.ScanProperties(names);
                }
            }
            catch
            {
            }
        }
    }
}
