/*
 * Shows the status of the selected control gear element: an extended version number, eight feature
 * bits and eight failure-status bits, drawn on a read-only text box and LedBox indicators. The
 * host assigns ControlGearSelectionHelper, which registers the query buttons, and then calls
 * UpdateSelection. UpdateSelection connects a MessageListenerHelper to the selected element, so
 * its change messages reach DlgChangeMessage, which calls UpdateElement with the name of the
 * changed value. UpdateElement reads a ValueRange from the element on every call and caches
 * nothing. Query buttons send the value name held in their Tag to the selection helper and do not
 * redraw anything themselves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Common;
using Common.Controls;

namespace DaliControlGear.Controls
{
    public class Part204StatusControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Created on the first UpdateSelection that finds a selected element and reused after
        /// that, so it stays null until something has been selected.
        /// </summary>
        public MessageListenerHelper messageListenerHelper;
        /// <summary>
        /// Gives access to the selected element and to scanning. While it is null, every display
        /// falls back to an empty ValueRange or the no-value text.
        /// </summary>
        private ControlGearSelectionHelper selectionHelper;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the check in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox_FeatureByte;
        /// <summary>
        /// check_Features0 to check_Features7 are all drawn from the one p204_FeatureByte
        /// ValueRange, each with its own index 0 to 7 taken from UpdateElement.
        /// </summary>
        private Common.Controls.LedBox check_Features4;
        private Common.Controls.LedBox check_Features3;
        private Common.Controls.LedBox check_Features2;
        private Common.Controls.LedBox check_Features1;
        private Common.Controls.LedBox check_Features0;
        private System.Windows.Forms.Button btn_QueryFeatures;
        private Common.Controls.LedBox check_Features7;
        private Common.Controls.LedBox check_Features6;
        private Common.Controls.LedBox check_Features5;
        private System.Windows.Forms.GroupBox groupBox_FailureStatus;
        /// <summary>
        /// check_FailureStatus0 to check_FailureStatus7 are drawn from the p204_FailureStatus range
        /// with indexes 0 to 7. Each one is also redrawn on its own when its individual value name
        /// changes.
        /// </summary>
        private Common.Controls.LedBox check_FailureStatus2;
        private Common.Controls.LedBox check_FailureStatus1;
        private Common.Controls.LedBox check_FailureStatus0;
        private System.Windows.Forms.Button btn_QueryFailureStatus;
        private Common.Controls.LedBox check_FailureStatus6;
        private Common.Controls.LedBox check_FailureStatus5;
        private Common.Controls.LedBox check_FailureStatus4;
        private Common.Controls.LedBox check_FailureStatus3;
        private Common.Controls.LedBox check_FailureStatus7;
        private System.Windows.Forms.GroupBox groupBox_P204_ExtendedVersionNumber;
        private System.Windows.Forms.Button btn_QueryExtendedVersionNumber;
        /// <summary>
        /// Read-only. Its text is written only by the p204_ExtendedVersionNumber case of
        /// UpdateElement.
        /// </summary>
        private System.Windows.Forms.TextBox Box_P204_ExtendedVersionNumber;
        private System.Windows.Forms.Label label_ExtendedVersionNumber;
        /// <summary>
        /// Each of these buttons carries one individual failure value name in its Tag, and that
        /// name must match a case label in UpdateElement.
        /// </summary>
        private System.Windows.Forms.Button btn_QueryReferenceMeasurementFailed;
        private System.Windows.Forms.Button btn_QueryThermalOverloadWithLightLevelReduction;
        private System.Windows.Forms.Button btn_QueryThermalShutDown;
        private System.Windows.Forms.Button btn_CurrentProtectorActive;
        private System.Windows.Forms.Button btn_QueryLoadIncrease;
        private System.Windows.Forms.Button btn_QueryLoadDecrease;
        private System.Windows.Forms.Button btn_QueryOpenCircuit;
        private System.Windows.Forms.Button btn_QueryShortCircuit;
        private GroupBox groupBox1;
        /// <summary>
        /// Its Tag is set in the designer but never read, because btn_Query_ClickAll scans a fixed
        /// list of names.
        /// </summary>
        private Button btn_QueryAll;
        private Label labelRequestAllValues;

        /// <summary>
        /// UpdateElement(null) runs after InitializeComponent because it writes to the child
        /// controls. No selection helper exists yet, so the box shows the no-value text and the
        /// LEDs get an empty range.
        /// </summary>
        public Part204StatusControl()
        {
            this.InitializeComponent();

            this.UpdateElement(null);
        }


        /// <summary>
        /// Swaps the resource-key placeholders that the designer put in Text for localized strings.
        /// Text read before Load still shows the key names.
        /// </summary>
        private void Part204StatusControl_Load(object sender, EventArgs e)
        {
            labelRequestAllValues.Text = Common.Resource.GetString("IDS_RequestAllValues");
            label_ExtendedVersionNumber.Text = Common.Resource.GetString("IDS_ExtendedVersionNumber");
            groupBox_FeatureByte.Text = Common.Resource.GetString("IDS_Features");
            check_Features0.Text = Common.Resource.GetString("IDS_ShortCircuitDetectionCanBeQueried");
            check_Features1.Text = Common.Resource.GetString("IDS_OpenCircuitDetectionCanBeQueried");
            check_Features2.Text = Common.Resource.GetString("IDS_DetectionOfLoadDecreaseCanBeQueried");
            check_Features3.Text = Common.Resource.GetString("IDS_DetectionOfLoadIncreaseCanBeQueried");
            check_Features4.Text = Common.Resource.GetString("IDS_CurrentProtectorIsImplementedAndCanBeQueried");
            check_Features5.Text = Common.Resource.GetString("IDS_ThermalShutDownCanBeQueried");
            check_Features6.Text = Common.Resource.GetString("IDS_LightLevelReductionDueToThermalOverloadCanBeQueried");
            check_Features7.Text = Common.Resource.GetString("IDS_PhysicalSelectionSupported");
            groupBox_FailureStatus.Text = Common.Resource.GetString("IDS_FailureStatus");
            check_FailureStatus0.Text = Common.Resource.GetString("IDS_ShortCircuit");
            check_FailureStatus1.Text = Common.Resource.GetString("IDS_OpenCircuit");
            check_FailureStatus2.Text = Common.Resource.GetString("IDS_LoadDecrease");
            check_FailureStatus3.Text = Common.Resource.GetString("IDS_LoadIncrease");
            check_FailureStatus4.Text = Common.Resource.GetString("IDS_CurrentProtectorActive");
            check_FailureStatus5.Text = Common.Resource.GetString("IDS_ThermalShutDown");
            check_FailureStatus6.Text = Common.Resource.GetString("IDS_ThermalOverloadWithLightLevelReduction");
            check_FailureStatus7.Text = Common.Resource.GetString("IDS_ReferenceMeasurementFailed");
        }



        /// <summary>
        /// Setting a non-null helper registers the query buttons with that helper's
        /// OptionControlHelper. Setting null skips registration. Neither case refreshes the
        /// display, so callers follow up with UpdateSelection.
        /// </summary>
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get { return this.selectionHelper; }
            set
            {
                this.selectionHelper = value;
                if (this.selectionHelper != null)
                {
                    ConfigOptionHelper(this.selectionHelper.OptionControlHelper);
                }
            }
        }

        /// <summary>
        /// Registers the twelve query buttons, including the all-values button, with
        /// OptionControlBehaviour.Enabled. A null helper is ignored.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {

                optionControlHelper.AddCommandControl(this.btn_QueryExtendedVersionNumber, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryFeatures, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryFailureStatus, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryShortCircuit, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryOpenCircuit, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryLoadDecrease, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryLoadIncrease, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_CurrentProtectorActive, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryThermalShutDown, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryThermalOverloadWithLightLevelReduction, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryReferenceMeasurementFailed, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryAll, OptionControlBehaviour.Enabled);
            }
        }


        /// <summary>
        /// RemoveElement clears every display, but only when the removed element is a ControlGear.
        /// ChangeValue refreshes just the named value, and a null name there refreshes all three
        /// groups. Any other message type is ignored.
        /// </summary>
        public void DlgChangeMessage(ChangeMessage message)
        {
            switch (message.type)
            {
                case TypeMessage.RemoveElement:
                    {
                        if (message.element is ControlGear)
                        {
                            this.UpdateElement(null);
                        }
                    }
                    break;
                case TypeMessage.ChangeValue:
                    {
                        this.UpdateElement(message.name);
                    }
                    break;
            }
        }


        /// <summary>
        /// Does nothing while selectionHelper is null. With a selected element it creates the
        /// listener once, connects it to that element and then redraws. Connecting first means
        /// later change messages come from the element being shown. With no selection it
        /// disconnects and redraws to the empty state.
        /// </summary>
        public void UpdateSelection()
        {
            if (this.selectionHelper != null)
            {
                if (this.selectionHelper.SelectElement != null)
                {
                    if (this.messageListenerHelper == null)
                        this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "Part204Status");
                    this.messageListenerHelper.SingleConnect(this.selectionHelper.SelectElement);
                    this.UpdateElement(null);
                }
                else
                {
                    if (this.messageListenerHelper != null)
                        this.messageListenerHelper.Disconnect();
                    this.UpdateElement(null);
                }
            }
        }


        /// <summary>
        /// A null name expands to the three group names. The individual failure names are left out
        /// because the failure-status byte already covers them. A name that matches no case
        /// captures a range but draws nothing.
        /// </summary>
        public void UpdateElement(string name)
        {
            if (name == null)
            {
                this.UpdateElement("p204_ExtendedVersionNumber");
                this.UpdateElement("p204_FailureStatus");
                this.UpdateElement("p204_FeatureByte");
                return;
            }

            // Stays in its default state when no element is selected, and that empty range is what
            // the LEDs and the version check see.
            ValueRange valRange = new ValueRange();
            if ((this.selectionHelper != null) && (this.selectionHelper.SelectElement != null))
                this.selectionHelper.SelectElement.CaptureValueRange(name, ref valRange);

            switch (name)
            {
                case "p204_FeatureByte":
                    {
                        // Every feature LED gets the same range plus its own index, so one byte
                        // value fills all eight indicators.
                        this.check_Features0.SetField(valRange, 0x00);
                        this.check_Features1.SetField(valRange, 0x01);
                        this.check_Features2.SetField(valRange, 0x02);
                        this.check_Features3.SetField(valRange, 0x03);
                        this.check_Features4.SetField(valRange, 0x04);
                        this.check_Features5.SetField(valRange, 0x05);
                        this.check_Features6.SetField(valRange, 0x06);
                        this.check_Features7.SetField(valRange, 0x07);
                    }
                    break;

                case "p204_FailureStatus":
                    {
                        this.check_FailureStatus0.SetField(valRange, 0x00);
                        this.check_FailureStatus1.SetField(valRange, 0x01);
                        this.check_FailureStatus2.SetField(valRange, 0x02);
                        this.check_FailureStatus3.SetField(valRange, 0x03);
                        this.check_FailureStatus4.SetField(valRange, 0x04);
                        this.check_FailureStatus5.SetField(valRange, 0x05);
                        this.check_FailureStatus6.SetField(valRange, 0x06);
                        this.check_FailureStatus7.SetField(valRange, 0x07);
                    }
                    break;

                case "p204_ExtendedVersionNumber":
                    {
                        // Any of these four conditions shows the no-value text: no helper, no
                        // selected element, an empty range, or a state other than Value.
                        if ((this.selectionHelper == null) || (this.selectionHelper.SelectElement == null) || ((valRange.Count == 0) || (valRange.State != ValueRange.TypeValueRangeState.Value)))
                        {
                            this.Box_P204_ExtendedVersionNumber.Text = Common.Resource.GetString("IDS_NoValue");
                        }
                        else
                        {
                            string maxString = System.Convert.ToString(valRange.wertMax);
                            string minString = System.Convert.ToString(valRange.wertMin);
                            // Differing bounds are shown as a span. For example, min 1 and max 3
                            // give "1 - 3 " with a trailing space, while min 2 and max 2 give "2".
                            if (maxString != minString)
                            {
                                this.Box_P204_ExtendedVersionNumber.Text = minString + " - " + maxString + " ";
                            }
                            else
                            {
                                this.Box_P204_ExtendedVersionNumber.Text = maxString;
                            }
                        }
                    }
                    break;

                case "p204_ShortCircuit":
                    {
                        if ((this.selectionHelper != null) && (this.selectionHelper.SelectElement != null))
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valRange);
                        // This single-value case uses the one-argument SetField overload without
                        // an index, so only this LED changes and the other failure LEDs keep their
                        // state.
                        this.check_FailureStatus0.SetField(valRange);
                    }
                    break;

                case "p204_OpenCircuit":
                    {
                        if ((this.selectionHelper != null) && (this.selectionHelper.SelectElement != null))
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valRange);
                        this.check_FailureStatus1.SetField(valRange);
                    }
                    break;

                case "p204_LoadDecrease":
                    {
                        if ((this.selectionHelper != null) && (this.selectionHelper.SelectElement != null))
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valRange);
                        this.check_FailureStatus2.SetField(valRange);
                    }
                    break;

                case "p204_LoadIncrease":
                    {
                        if ((this.selectionHelper != null) && (this.selectionHelper.SelectElement != null))
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valRange);
                        this.check_FailureStatus3.SetField(valRange);
                    }
                    break;

                case "p204_CurrentProtectorActive":
                    {
                        if ((this.selectionHelper != null) && (this.selectionHelper.SelectElement != null))
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valRange);
                        this.check_FailureStatus4.SetField(valRange);
                    }
                    break;

                case "p204_ThermalShutDown":
                    {
                        if ((this.selectionHelper != null) && (this.selectionHelper.SelectElement != null))
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valRange);
                        this.check_FailureStatus5.SetField(valRange);
                    }
                    break;

                // The label "p204_ThermalOverload" matches the Tag of
                // btn_QueryThermalOverloadWithLightLevelReduction, so renaming either one breaks
                // the link between them.
                case "p204_ThermalOverload":
                    {
                        if ((this.selectionHelper != null) && (this.selectionHelper.SelectElement != null))
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valRange);
                        this.check_FailureStatus6.SetField(valRange);
                    }
                    break;

                case "p204_ReferenceMeasurementFailed":
                    {
                        if ((this.selectionHelper != null) && (this.selectionHelper.SelectElement != null))
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valRange);
                        this.check_FailureStatus7.SetField(valRange);
                    }
                    break;
            }
        }


        /// <summary>
        /// Shared by eleven buttons, each of which holds its value name in Tag. The display is not
        /// touched here; it changes when a ChangeValue message for that name reaches
        /// DlgChangeMessage. Every exception is swallowed, including a failed cast of a non-string
        /// Tag, so a failed query shows no sign.
        /// </summary>
        private void btn_Query_Click(object sender, System.EventArgs e)
        {
            try
            {
                string propertyName = (string)((Control)sender).Tag;
                if (this.selectionHelper != null)
                    this.selectionHelper.ScanProperty(propertyName);
            }
            catch { }
        }

        /// <summary>
        /// Builds one DataItemDiscriptorList so all three group values go out in a single
        /// ScanProperties call. The individual failure names are not included. Exceptions are
        /// swallowed as in btn_Query_Click.
        /// </summary>
        private void btn_Query_ClickAll(object sender, System.EventArgs e)
        {
            try
            {
                if (this.selectionHelper != null)
                {
                    Common.DataItemDiscriptorList discriptorList = new Common.DataItemDiscriptorList();
                    discriptorList.AddItem(new DataItemDiscriptor("p204_ExtendedVersionNumber"));
                    discriptorList.AddItem(new DataItemDiscriptor("p204_FeatureByte"));
                    discriptorList.AddItem(new DataItemDiscriptor("p204_FailureStatus"));
                    this.selectionHelper.ScanProperties(discriptorList);
                }
            }
            catch { }
        }



        /// <summary>
        /// Child controls are disposed by base.Dispose through the Controls collection. Only the
        /// components container is handled here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the layout and sets the Tag strings that link buttons to value names; those
        /// strings must match the case labels in UpdateElement. Layout stays suspended until every
        /// child control has been added, so the group boxes are laid out once.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox_FeatureByte = new System.Windows.Forms.GroupBox();
            this.check_Features7 = new Common.Controls.LedBox();
            this.check_Features6 = new Common.Controls.LedBox();
            this.check_Features5 = new Common.Controls.LedBox();
            this.check_Features4 = new Common.Controls.LedBox();
            this.check_Features3 = new Common.Controls.LedBox();
            this.check_Features2 = new Common.Controls.LedBox();
            this.check_Features1 = new Common.Controls.LedBox();
            this.check_Features0 = new Common.Controls.LedBox();
            this.btn_QueryFeatures = new System.Windows.Forms.Button();
            this.groupBox_FailureStatus = new System.Windows.Forms.GroupBox();
            this.btn_QueryReferenceMeasurementFailed = new System.Windows.Forms.Button();
            this.btn_QueryThermalOverloadWithLightLevelReduction = new System.Windows.Forms.Button();
            this.btn_QueryThermalShutDown = new System.Windows.Forms.Button();
            this.btn_CurrentProtectorActive = new System.Windows.Forms.Button();
            this.btn_QueryLoadIncrease = new System.Windows.Forms.Button();
            this.btn_QueryLoadDecrease = new System.Windows.Forms.Button();
            this.btn_QueryOpenCircuit = new System.Windows.Forms.Button();
            this.btn_QueryShortCircuit = new System.Windows.Forms.Button();
            this.check_FailureStatus7 = new Common.Controls.LedBox();
            this.check_FailureStatus6 = new Common.Controls.LedBox();
            this.check_FailureStatus5 = new Common.Controls.LedBox();
            this.check_FailureStatus4 = new Common.Controls.LedBox();
            this.check_FailureStatus3 = new Common.Controls.LedBox();
            this.check_FailureStatus2 = new Common.Controls.LedBox();
            this.check_FailureStatus1 = new Common.Controls.LedBox();
            this.check_FailureStatus0 = new Common.Controls.LedBox();
            this.btn_QueryFailureStatus = new System.Windows.Forms.Button();
            this.groupBox_P204_ExtendedVersionNumber = new System.Windows.Forms.GroupBox();
            this.btn_QueryExtendedVersionNumber = new System.Windows.Forms.Button();
            this.Box_P204_ExtendedVersionNumber = new System.Windows.Forms.TextBox();
            this.label_ExtendedVersionNumber = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelRequestAllValues = new System.Windows.Forms.Label();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.groupBox_FeatureByte.SuspendLayout();
            this.groupBox_FailureStatus.SuspendLayout();
            this.groupBox_P204_ExtendedVersionNumber.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_FeatureByte
            // 
            this.groupBox_FeatureByte.Controls.Add(this.check_Features7);
            this.groupBox_FeatureByte.Controls.Add(this.check_Features6);
            this.groupBox_FeatureByte.Controls.Add(this.check_Features5);
            this.groupBox_FeatureByte.Controls.Add(this.check_Features4);
            this.groupBox_FeatureByte.Controls.Add(this.check_Features3);
            this.groupBox_FeatureByte.Controls.Add(this.check_Features2);
            this.groupBox_FeatureByte.Controls.Add(this.check_Features1);
            this.groupBox_FeatureByte.Controls.Add(this.check_Features0);
            this.groupBox_FeatureByte.Controls.Add(this.btn_QueryFeatures);
            this.groupBox_FeatureByte.Location = new System.Drawing.Point(4, 94);
            this.groupBox_FeatureByte.Name = "groupBox_FeatureByte";
            this.groupBox_FeatureByte.Size = new System.Drawing.Size(408, 233);
            this.groupBox_FeatureByte.TabIndex = 160;
            this.groupBox_FeatureByte.TabStop = false;
            this.groupBox_FeatureByte.Text = "IDS_Features";
            // 
            // check_Features7
            // 
            this.check_Features7.BackColor = System.Drawing.Color.Transparent;
            this.check_Features7.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features7.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features7.Location = new System.Drawing.Point(7, 207);
            this.check_Features7.Name = "check_Features7";
            this.check_Features7.Size = new System.Drawing.Size(368, 20);
            this.check_Features7.TabIndex = 157;
            this.check_Features7.Text = "IDS_PhysicalSelectionSupported";
            this.check_Features7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features7.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features6
            // 
            this.check_Features6.BackColor = System.Drawing.Color.Transparent;
            this.check_Features6.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features6.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features6.Location = new System.Drawing.Point(7, 183);
            this.check_Features6.Name = "check_Features6";
            this.check_Features6.Size = new System.Drawing.Size(368, 20);
            this.check_Features6.TabIndex = 156;
            this.check_Features6.Text = "IDS_LightLevelReductionDueToThermalOverloadCanBeQueried";
            this.check_Features6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features6.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features5
            // 
            this.check_Features5.BackColor = System.Drawing.Color.Transparent;
            this.check_Features5.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features5.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features5.Location = new System.Drawing.Point(7, 159);
            this.check_Features5.Name = "check_Features5";
            this.check_Features5.Size = new System.Drawing.Size(368, 20);
            this.check_Features5.TabIndex = 155;
            this.check_Features5.Text = "IDS_ThermalShutDownCanBeQueried";
            this.check_Features5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features5.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features4
            // 
            this.check_Features4.BackColor = System.Drawing.Color.Transparent;
            this.check_Features4.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features4.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features4.Location = new System.Drawing.Point(7, 135);
            this.check_Features4.Name = "check_Features4";
            this.check_Features4.Size = new System.Drawing.Size(368, 20);
            this.check_Features4.TabIndex = 144;
            this.check_Features4.Text = "IDS_CurrentProtectorIsImplementedAndCanBeQueried";
            this.check_Features4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features4.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Features3
            // 
            this.check_Features3.BackColor = System.Drawing.Color.Transparent;
            this.check_Features3.CheckedColor = System.Drawing.Color.Blue;
            this.check_Features3.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Features3.Location = new System.Drawing.Point(7, 111);
            this.check_Features3.Name = "check_Features3";
            this.check_Features3.Size = new System.Drawing.Size(368, 20);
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
            this.check_Features2.Location = new System.Drawing.Point(7, 87);
            this.check_Features2.Name = "check_Features2";
            this.check_Features2.Size = new System.Drawing.Size(368, 20);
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
            this.check_Features1.Location = new System.Drawing.Point(7, 63);
            this.check_Features1.Name = "check_Features1";
            this.check_Features1.Size = new System.Drawing.Size(368, 20);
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
            this.check_Features0.Location = new System.Drawing.Point(7, 39);
            this.check_Features0.Name = "check_Features0";
            this.check_Features0.Size = new System.Drawing.Size(368, 20);
            this.check_Features0.TabIndex = 137;
            this.check_Features0.Text = "IDS_ShortCircuitDetectionCanBeQueried";
            this.check_Features0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Features0.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryFeatures
            // 
            this.btn_QueryFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryFeatures.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryFeatures.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryFeatures.Name = "btn_QueryFeatures";
            this.btn_QueryFeatures.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryFeatures.TabIndex = 125;
            this.btn_QueryFeatures.Tag = "p204_FeatureByte";
            this.btn_QueryFeatures.Text = "?";
            this.btn_QueryFeatures.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_FailureStatus
            // 
            this.groupBox_FailureStatus.Controls.Add(this.btn_QueryReferenceMeasurementFailed);
            this.groupBox_FailureStatus.Controls.Add(this.btn_QueryThermalOverloadWithLightLevelReduction);
            this.groupBox_FailureStatus.Controls.Add(this.btn_QueryThermalShutDown);
            this.groupBox_FailureStatus.Controls.Add(this.btn_CurrentProtectorActive);
            this.groupBox_FailureStatus.Controls.Add(this.btn_QueryLoadIncrease);
            this.groupBox_FailureStatus.Controls.Add(this.btn_QueryLoadDecrease);
            this.groupBox_FailureStatus.Controls.Add(this.btn_QueryOpenCircuit);
            this.groupBox_FailureStatus.Controls.Add(this.btn_QueryShortCircuit);
            this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus7);
            this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus6);
            this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus5);
            this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus4);
            this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus3);
            this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus2);
            this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus1);
            this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus0);
            this.groupBox_FailureStatus.Controls.Add(this.btn_QueryFailureStatus);
            this.groupBox_FailureStatus.Location = new System.Drawing.Point(4, 328);
            this.groupBox_FailureStatus.Name = "groupBox_FailureStatus";
            this.groupBox_FailureStatus.Size = new System.Drawing.Size(408, 233);
            this.groupBox_FailureStatus.TabIndex = 162;
            this.groupBox_FailureStatus.TabStop = false;
            this.groupBox_FailureStatus.Text = "IDS_FailureStatus";
            // 
            // btn_QueryReferenceMeasurementFailed
            // 
            this.btn_QueryReferenceMeasurementFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryReferenceMeasurementFailed.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryReferenceMeasurementFailed.Location = new System.Drawing.Point(381, 207);
            this.btn_QueryReferenceMeasurementFailed.Name = "btn_QueryReferenceMeasurementFailed";
            this.btn_QueryReferenceMeasurementFailed.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryReferenceMeasurementFailed.TabIndex = 152;
            this.btn_QueryReferenceMeasurementFailed.Tag = "p204_ReferenceMeasurementFailed";
            this.btn_QueryReferenceMeasurementFailed.Text = "?";
            this.btn_QueryReferenceMeasurementFailed.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_QueryThermalOverloadWithLightLevelReduction
            // 
            this.btn_QueryThermalOverloadWithLightLevelReduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryThermalOverloadWithLightLevelReduction.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryThermalOverloadWithLightLevelReduction.Location = new System.Drawing.Point(381, 183);
            this.btn_QueryThermalOverloadWithLightLevelReduction.Name = "btn_QueryThermalOverloadWithLightLevelReduction";
            this.btn_QueryThermalOverloadWithLightLevelReduction.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryThermalOverloadWithLightLevelReduction.TabIndex = 151;
            this.btn_QueryThermalOverloadWithLightLevelReduction.Tag = "p204_ThermalOverload";
            this.btn_QueryThermalOverloadWithLightLevelReduction.Text = "?";
            this.btn_QueryThermalOverloadWithLightLevelReduction.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_QueryThermalShutDown
            // 
            this.btn_QueryThermalShutDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryThermalShutDown.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryThermalShutDown.Location = new System.Drawing.Point(381, 159);
            this.btn_QueryThermalShutDown.Name = "btn_QueryThermalShutDown";
            this.btn_QueryThermalShutDown.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryThermalShutDown.TabIndex = 150;
            this.btn_QueryThermalShutDown.Tag = "p204_ThermalShutDown";
            this.btn_QueryThermalShutDown.Text = "?";
            this.btn_QueryThermalShutDown.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_CurrentProtectorActive
            // 
            this.btn_CurrentProtectorActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_CurrentProtectorActive.ForeColor = System.Drawing.Color.Green;
            this.btn_CurrentProtectorActive.Location = new System.Drawing.Point(381, 135);
            this.btn_CurrentProtectorActive.Name = "btn_CurrentProtectorActive";
            this.btn_CurrentProtectorActive.Size = new System.Drawing.Size(20, 21);
            this.btn_CurrentProtectorActive.TabIndex = 149;
            this.btn_CurrentProtectorActive.Tag = "p204_CurrentProtectorActive";
            this.btn_CurrentProtectorActive.Text = "?";
            this.btn_CurrentProtectorActive.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_QueryLoadIncrease
            // 
            this.btn_QueryLoadIncrease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLoadIncrease.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLoadIncrease.Location = new System.Drawing.Point(381, 111);
            this.btn_QueryLoadIncrease.Name = "btn_QueryLoadIncrease";
            this.btn_QueryLoadIncrease.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryLoadIncrease.TabIndex = 148;
            this.btn_QueryLoadIncrease.Tag = "p204_LoadIncrease";
            this.btn_QueryLoadIncrease.Text = "?";
            this.btn_QueryLoadIncrease.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_QueryLoadDecrease
            // 
            this.btn_QueryLoadDecrease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryLoadDecrease.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryLoadDecrease.Location = new System.Drawing.Point(381, 87);
            this.btn_QueryLoadDecrease.Name = "btn_QueryLoadDecrease";
            this.btn_QueryLoadDecrease.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryLoadDecrease.TabIndex = 147;
            this.btn_QueryLoadDecrease.Tag = "p204_LoadDecrease";
            this.btn_QueryLoadDecrease.Text = "?";
            this.btn_QueryLoadDecrease.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_QueryOpenCircuit
            // 
            this.btn_QueryOpenCircuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryOpenCircuit.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryOpenCircuit.Location = new System.Drawing.Point(381, 63);
            this.btn_QueryOpenCircuit.Name = "btn_QueryOpenCircuit";
            this.btn_QueryOpenCircuit.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryOpenCircuit.TabIndex = 146;
            this.btn_QueryOpenCircuit.Tag = "p204_OpenCircuit";
            this.btn_QueryOpenCircuit.Text = "?";
            this.btn_QueryOpenCircuit.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_QueryShortCircuit
            // 
            this.btn_QueryShortCircuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryShortCircuit.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryShortCircuit.Location = new System.Drawing.Point(381, 39);
            this.btn_QueryShortCircuit.Name = "btn_QueryShortCircuit";
            this.btn_QueryShortCircuit.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryShortCircuit.TabIndex = 145;
            this.btn_QueryShortCircuit.Tag = "p204_ShortCircuit";
            this.btn_QueryShortCircuit.Text = "?";
            this.btn_QueryShortCircuit.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // check_FailureStatus7
            // 
            this.check_FailureStatus7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_FailureStatus7.BackColor = System.Drawing.Color.Transparent;
            this.check_FailureStatus7.CheckedColor = System.Drawing.Color.Blue;
            this.check_FailureStatus7.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_FailureStatus7.Location = new System.Drawing.Point(7, 207);
            this.check_FailureStatus7.Name = "check_FailureStatus7";
            this.check_FailureStatus7.Size = new System.Drawing.Size(368, 20);
            this.check_FailureStatus7.TabIndex = 144;
            this.check_FailureStatus7.Text = "IDS_ReferenceMeasurementFailed";
            this.check_FailureStatus7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_FailureStatus7.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_FailureStatus6
            // 
            this.check_FailureStatus6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_FailureStatus6.BackColor = System.Drawing.Color.Transparent;
            this.check_FailureStatus6.CheckedColor = System.Drawing.Color.Blue;
            this.check_FailureStatus6.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_FailureStatus6.Location = new System.Drawing.Point(7, 183);
            this.check_FailureStatus6.Name = "check_FailureStatus6";
            this.check_FailureStatus6.Size = new System.Drawing.Size(368, 20);
            this.check_FailureStatus6.TabIndex = 143;
            this.check_FailureStatus6.Text = "IDS_ThermalOverloadWithLightLevelReduction";
            this.check_FailureStatus6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_FailureStatus6.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_FailureStatus5
            // 
            this.check_FailureStatus5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_FailureStatus5.BackColor = System.Drawing.Color.Transparent;
            this.check_FailureStatus5.CheckedColor = System.Drawing.Color.Blue;
            this.check_FailureStatus5.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_FailureStatus5.Location = new System.Drawing.Point(7, 159);
            this.check_FailureStatus5.Name = "check_FailureStatus5";
            this.check_FailureStatus5.Size = new System.Drawing.Size(368, 20);
            this.check_FailureStatus5.TabIndex = 142;
            this.check_FailureStatus5.Text = "IDS_ThermalShutDown";
            this.check_FailureStatus5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_FailureStatus5.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_FailureStatus4
            // 
            this.check_FailureStatus4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_FailureStatus4.BackColor = System.Drawing.Color.Transparent;
            this.check_FailureStatus4.CheckedColor = System.Drawing.Color.Blue;
            this.check_FailureStatus4.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_FailureStatus4.Location = new System.Drawing.Point(7, 135);
            this.check_FailureStatus4.Name = "check_FailureStatus4";
            this.check_FailureStatus4.Size = new System.Drawing.Size(368, 20);
            this.check_FailureStatus4.TabIndex = 141;
            this.check_FailureStatus4.Text = "IDS_CurrentProtectorActive";
            this.check_FailureStatus4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_FailureStatus4.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_FailureStatus3
            // 
            this.check_FailureStatus3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_FailureStatus3.BackColor = System.Drawing.Color.Transparent;
            this.check_FailureStatus3.CheckedColor = System.Drawing.Color.Blue;
            this.check_FailureStatus3.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_FailureStatus3.Location = new System.Drawing.Point(7, 111);
            this.check_FailureStatus3.Name = "check_FailureStatus3";
            this.check_FailureStatus3.Size = new System.Drawing.Size(368, 20);
            this.check_FailureStatus3.TabIndex = 140;
            this.check_FailureStatus3.Text = "IDS_LoadIncrease";
            this.check_FailureStatus3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_FailureStatus3.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_FailureStatus2
            // 
            this.check_FailureStatus2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_FailureStatus2.BackColor = System.Drawing.Color.Transparent;
            this.check_FailureStatus2.CheckedColor = System.Drawing.Color.Blue;
            this.check_FailureStatus2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_FailureStatus2.Location = new System.Drawing.Point(7, 87);
            this.check_FailureStatus2.Name = "check_FailureStatus2";
            this.check_FailureStatus2.Size = new System.Drawing.Size(368, 20);
            this.check_FailureStatus2.TabIndex = 139;
            this.check_FailureStatus2.Text = "IDS_LoadDecrease";
            this.check_FailureStatus2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_FailureStatus2.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_FailureStatus1
            // 
            this.check_FailureStatus1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_FailureStatus1.BackColor = System.Drawing.Color.Transparent;
            this.check_FailureStatus1.CheckedColor = System.Drawing.Color.Blue;
            this.check_FailureStatus1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_FailureStatus1.Location = new System.Drawing.Point(7, 63);
            this.check_FailureStatus1.Name = "check_FailureStatus1";
            this.check_FailureStatus1.Size = new System.Drawing.Size(368, 20);
            this.check_FailureStatus1.TabIndex = 138;
            this.check_FailureStatus1.Text = "IDS_OpenCircuit";
            this.check_FailureStatus1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_FailureStatus1.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_FailureStatus0
            // 
            this.check_FailureStatus0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.check_FailureStatus0.BackColor = System.Drawing.Color.Transparent;
            this.check_FailureStatus0.CheckedColor = System.Drawing.Color.Blue;
            this.check_FailureStatus0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_FailureStatus0.Location = new System.Drawing.Point(7, 39);
            this.check_FailureStatus0.Name = "check_FailureStatus0";
            this.check_FailureStatus0.Size = new System.Drawing.Size(368, 20);
            this.check_FailureStatus0.TabIndex = 137;
            this.check_FailureStatus0.Text = "IDS_ShortCircuit";
            this.check_FailureStatus0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_FailureStatus0.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryFailureStatus
            // 
            this.btn_QueryFailureStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryFailureStatus.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryFailureStatus.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryFailureStatus.Name = "btn_QueryFailureStatus";
            this.btn_QueryFailureStatus.Size = new System.Drawing.Size(20, 21);
            this.btn_QueryFailureStatus.TabIndex = 125;
            this.btn_QueryFailureStatus.Tag = "p204_FailureStatus";
            this.btn_QueryFailureStatus.Text = "?";
            this.btn_QueryFailureStatus.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // groupBox_P204_ExtendedVersionNumber
            // 
            this.groupBox_P204_ExtendedVersionNumber.Controls.Add(this.btn_QueryExtendedVersionNumber);
            this.groupBox_P204_ExtendedVersionNumber.Controls.Add(this.Box_P204_ExtendedVersionNumber);
            this.groupBox_P204_ExtendedVersionNumber.Controls.Add(this.label_ExtendedVersionNumber);
            this.groupBox_P204_ExtendedVersionNumber.Location = new System.Drawing.Point(4, 49);
            this.groupBox_P204_ExtendedVersionNumber.Name = "groupBox_P204_ExtendedVersionNumber";
            this.groupBox_P204_ExtendedVersionNumber.Size = new System.Drawing.Size(408, 44);
            this.groupBox_P204_ExtendedVersionNumber.TabIndex = 165;
            this.groupBox_P204_ExtendedVersionNumber.TabStop = false;
            // 
            // btn_QueryExtendedVersionNumber
            // 
            this.btn_QueryExtendedVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryExtendedVersionNumber.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryExtendedVersionNumber.Location = new System.Drawing.Point(381, 15);
            this.btn_QueryExtendedVersionNumber.Name = "btn_QueryExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryExtendedVersionNumber.TabIndex = 126;
            this.btn_QueryExtendedVersionNumber.Tag = "p204_ExtendedVersionNumber";
            this.btn_QueryExtendedVersionNumber.Text = "?";
            this.btn_QueryExtendedVersionNumber.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // Box_P204_ExtendedVersionNumber
            // 
            this.Box_P204_ExtendedVersionNumber.BackColor = System.Drawing.SystemColors.Window;
            this.Box_P204_ExtendedVersionNumber.Location = new System.Drawing.Point(261, 15);
            this.Box_P204_ExtendedVersionNumber.Name = "Box_P204_ExtendedVersionNumber";
            this.Box_P204_ExtendedVersionNumber.ReadOnly = true;
            this.Box_P204_ExtendedVersionNumber.Size = new System.Drawing.Size(109, 22);
            this.Box_P204_ExtendedVersionNumber.TabIndex = 1;
            this.Box_P204_ExtendedVersionNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.groupBox1.TabIndex = 166;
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
            this.btn_QueryAll.Tag = "p204_ExtendedVersionNumber";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_Query_ClickAll);
            // 
            // Part204StatusControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_P204_ExtendedVersionNumber);
            this.Controls.Add(this.groupBox_FailureStatus);
            this.Controls.Add(this.groupBox_FeatureByte);
            this.Name = "Part204StatusControl";
            this.Size = new System.Drawing.Size(419, 578);
            this.Load += new System.EventHandler(this.Part204StatusControl_Load);
            this.groupBox_FeatureByte.ResumeLayout(false);
            this.groupBox_FeatureByte.PerformLayout();
            this.groupBox_FailureStatus.ResumeLayout(false);
            this.groupBox_FailureStatus.PerformLayout();
            this.groupBox_P204_ExtendedVersionNumber.ResumeLayout(false);
            this.groupBox_P204_ExtendedVersionNumber.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
