/*
 * A dockable tool window that shows and edits settings of the control gear chosen elsewhere,
 * through one TouchDimAndCorridorControl. Selection arrives as messages from the static
 * BroadcastMessageCenter. DlgReceiveBroadcastMessage filters them, and DlgBroadcastMessageInvoke
 * records gear and unit and lets ControlGearSelectionHelper decide the selected element, to which
 * a MessageListenerHelper is then attached. Change messages from that element reach
 * DlgChangeMessage, which calls UpdateElement to copy value ranges captured from the element into
 * the control's properties. Edits made in the control travel the other way as OnMpc4Changed
 * events.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using Common;
using DaliCommunication;
using DaliControlGear;

namespace DaliWizard
{
    public class Panel_TouchDimExpert : ToolWindow
    {
        /// <summary>
        /// Created with the panel and handed to the control in the constructor; the selection state
        /// read below comes from it.
        /// </summary>
        private ControlGearSelectionHelper controlGearSelectionHelper = new ControlGearSelectionHelper();

        private IContainer components;
        private DaliWizard.Controls.TouchDimAndCorridorControl touchDimControl21;
        /// <summary>
        /// Created lazily by whichever path needs it first, UpdateSelection or
        /// DlgBroadcastMessageInvoke, with a different name string in each; it stays null until an
        /// element has been selected.
        /// </summary>
        private MessageListenerHelper messageListenerHelper;
        private DaliUnit_BaseExtended daliUnit;
        private ControlGear controlGear;

        /// <summary>
        /// The static center would otherwise keep a reference to this panel and go on calling it
        /// after disposal, so the handler is removed here and the listener is disconnected from its
        /// element.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                BroadcastMessageCenter.ReceiveEventHandler -= new EventHandler(this.DlgReceiveBroadcastMessage);
                if (this.messageListenerHelper != null)
                    this.messageListenerHelper.Disconnect();
            }
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every ValueRange property of the control starts as an empty range (Count 0, state Clear)
        /// until UpdateElement fills it from the selected element. The control's OnMpc4Changed is
        /// wired to the relay handler.
        /// </summary>
        private void InitializeComponent()
        {
            ValueRange adps = new ValueRange();
            ValueRange dblp = new ValueRange();
            ValueRange hol = new ValueRange();
            ValueRange lngp = new ValueRange();
            ValueRange lsen = new ValueRange();
            ValueRange ltmt = new ValueRange();
            ValueRange pdt = new ValueRange();
            ValueRange psen = new ValueRange();
            ValueRange shrtp = new ValueRange();
            ValueRange tdioe = new ValueRange();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_TouchDimExpert));
            this.touchDimControl21 = new DaliWizard.Controls.TouchDimAndCorridorControl();
            this.SuspendLayout();
            // 
            // AutoDisPSEnaOnChange
            // 
            adps.Count = 0;
            adps.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.touchDimControl21.AutoDisPSEnaOnChange = adps;
            this.touchDimControl21.AutoScroll = true;
            this.touchDimControl21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.touchDimControl21.ControlGearSelectionHelper = null;
            // 
            // DblPushEnaOnChange
            // 
            dblp.Count = 0;
            dblp.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.touchDimControl21.DblPushEnaOnChange = dblp;
            // 
            // HolidayEnaOnChange
            // 
            hol.Count = 0;
            hol.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.touchDimControl21.HolidayEnaOnChange = hol;
            this.touchDimControl21.Location = new System.Drawing.Point(0, 0);
            // 
            // LongPushEnaOnChange
            // 
            lngp.Count = 0;
            lngp.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.touchDimControl21.LongPushEnaOnChange = lngp;
            // 
            // LSensorEnaOnChange
            // 
            lsen.Count = 0;
            lsen.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.touchDimControl21.LSensorEnaOnChange = lsen;
            // 
            // LSTimeoutOnChange
            // 
            ltmt.Count = 0;
            ltmt.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.touchDimControl21.LSTimeoutOnChange = ltmt;
            this.touchDimControl21.Name = "touchDimControl21";
            // 
            // PDThresholdOnChange
            // 
            pdt.Count = 0;
            pdt.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.touchDimControl21.PDThresholdOnChange = pdt;
            // 
            // PSensorEnaOnChange
            // 
            psen.Count = 0;
            psen.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.touchDimControl21.PSensorEnaOnChange = psen;
            // 
            // ShortPushEnaOnChange
            // 
            shrtp.Count = 0;
            shrtp.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.touchDimControl21.ShortPushEnaOnChange = shrtp;
            this.touchDimControl21.Size = new System.Drawing.Size(556, 268);
            this.touchDimControl21.TabIndex = 0;
            // 
            // TdiOpEnaOnChange
            // 
            tdioe.Count = 0;
            tdioe.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.touchDimControl21.TdiOpEnaOnChange = tdioe;
            this.touchDimControl21.OnMpc4Changed += new DaliWizard.Controls.TouchDimAndCorridorControl.TdMpc4Changed(this.TouchDimAndCorridorControl_OnMpc4Changed);
            // 
            // Panel_TouchDimExpert
            // 
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(556, 273);
            this.Controls.Add(this.touchDimControl21);
            this.HideOnClose = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(50, 34);
            this.Name = "Panel_TouchDimExpert";
            this.TabText = "";
            this.Text = "Standard";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The steps run in order: the control must exist before it receives the selection helper,
        /// and the helper is given to the control before helper.Init binds it to that control.
        /// Communication starts disabled. Any exception is swallowed, so the steps after it are
        /// skipped and the panel stays partly set up.
        /// </summary>
        public Panel_TouchDimExpert()
        {
            try
            {
                InitializeComponent();

                // Subscribed to the static broadcast center; Dispose unsubscribes it.
                BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(this.DlgReceiveBroadcastMessage);


                this.touchDimControl21.ControlGearSelectionHelper = this.controlGearSelectionHelper;

                Init();

                this.controlGearSelectionHelper.Init(this.touchDimControl21);
                this.controlGearSelectionHelper.IndependetCommunicationModeSupported = true;
                this.controlGearSelectionHelper.EnableCommunication = false;
                this.ConfigOptionHelper(this.controlGearSelectionHelper.OptionControlHelper);
            }
            catch { ; }

        }

        /// <summary>
        /// Write-only; it forwards to the hosted control.
        /// </summary>
        public bool AllFeaturesVisible
        {
            set { touchDimControl21.AllFeaturesVisible = value; }
        }

        /// <summary>
        /// Registers the hosted control with the option helper under the Enabled behaviour; a null
        /// helper is ignored.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {
                optionControlHelper.AddCommandControl(this.touchDimControl21, OptionControlBehaviour.Enabled);
            }
        }

        /// <summary>
        /// Carries the element name, the byte value and a write flag; UpdateElement uses false when
        /// it reports a value read back from the element.
        /// </summary>
        public delegate void Mpc4Changed(string name, byte value, bool write);
        private Panel_TouchDimExpert.Mpc4Changed ep;
        /// <summary>
        /// Same lock-free scheme as a field-like event: CompareExchange publishes the combined
        /// delegate in ep, and the loop retries if ep changed meanwhile.
        /// </summary>
        public event Panel_TouchDimExpert.Mpc4Changed OnMpc4Changed
        {
            add
            {
                Panel_TouchDimExpert.Mpc4Changed mpc4Changed;
                Panel_TouchDimExpert.Mpc4Changed mpc4Changed1 = this.ep;
                do
                {
                    mpc4Changed = mpc4Changed1;
                    Panel_TouchDimExpert.Mpc4Changed mpc4Changed2 = (Panel_TouchDimExpert.Mpc4Changed)System.Delegate.Combine(mpc4Changed, value);
                    mpc4Changed1 = System.Threading.Interlocked.CompareExchange<Panel_TouchDimExpert.Mpc4Changed>(ref this.ep, mpc4Changed2, mpc4Changed);
                }
                while ((object)mpc4Changed1 != (object)mpc4Changed);
            }
            remove
            {
                Panel_TouchDimExpert.Mpc4Changed mpc4Changed;
                Panel_TouchDimExpert.Mpc4Changed mpc4Changed1 = this.ep;
                do
                {
                    mpc4Changed = mpc4Changed1;
                    Panel_TouchDimExpert.Mpc4Changed mpc4Changed2 = (Panel_TouchDimExpert.Mpc4Changed)System.Delegate.Remove(mpc4Changed, value);
                    mpc4Changed1 = System.Threading.Interlocked.CompareExchange<Panel_TouchDimExpert.Mpc4Changed>(ref this.ep, mpc4Changed2, mpc4Changed);
                }
                while ((object)mpc4Changed1 != (object)mpc4Changed);
            }
        }
        public byte TdControl;
        public byte TdConfig;
        public byte PDReEnaThrsh;
        public byte LSRegTimeConst;

        /// <summary>
        /// A null name refreshes each name in the list below, one by one; a single name updates
        /// only its own property, and only while an element is selected. The Ena, time-constant and
        /// threshold names fill a fresh ValueRange through CaptureValueRange and assign it to the
        /// matching control property. gMB_Mpc4TdiConfig instead reports the range's wertMax through
        /// ep. Names without a branch, such as gMB_Mpc4TdiMode, do nothing here.
        /// </summary>
        public void UpdateElement(string name)
        {
            if (name == null)
            {
                this.UpdateElement("gMB_Mpc4TdiOpEna");
                this.UpdateElement("gMB_Mpc4ShortPushEna");
                this.UpdateElement("gMB_Mpc4DblPushEna");
                this.UpdateElement("gMB_Mpc4LongPushEna");
                this.UpdateElement("gMB_Mpc4PSensorEna");
                this.UpdateElement("gMB_Mpc4LSensorEna");
                this.UpdateElement("gMB_Mpc4AutoDisPSEna");
                this.UpdateElement("gMB_Mpc4HolidayEna");
                this.UpdateElement("gMB_Mpc4TdiConfig");
                this.UpdateElement("gMB_Mpc4Tdi");
                this.UpdateElement("gMB_Mpc4TdiMode");
                this.UpdateElement("gMB_Mpc4CorFunc");
                this.UpdateElement("gMB_Mpc4TdiRegulate");
                this.UpdateElement("gMB_Mpc4TdiOff");
                this.UpdateElement("gMB_Mpc4TdiHoliday");
                this.UpdateElement("gMB_Mpc4TdiStdBy");
                this.UpdateElement("gMB_Mpc4TdiBlink");
                this.UpdateElement("gMB_Mpc4LSTimeConst");
                this.UpdateElement("gMB_Mpc4PDReEnaThrs");
            }
            else if (this.controlGearSelectionHelper.SelectElement != null)
            {
                // Each call gets a new range, which CaptureValueRange fills by ref from the
                // selected element.
                ValueRange valueRange = new ValueRange();
                string str = name;
                if (str == "gMB_Mpc4LSTimeConst")
                {
                    if (this.controlGearSelectionHelper == null || this.controlGearSelectionHelper.SelectElement == null)
                    {
                        this.touchDimControl21.LSTimeoutOnChange = valueRange;
                    }
                    else
                    {
                        this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        // The assignment is skipped when the captured range compares equal to the
                        // current one.
                        if (this.touchDimControl21.LSTimeoutOnChange != valueRange)
                        {
                            this.touchDimControl21.LSTimeoutOnChange = valueRange;
                        }
                    }
                }
                else if (str == "gMB_Mpc4PDReEnaThrs")
                {
                    if (this.controlGearSelectionHelper == null || this.controlGearSelectionHelper.SelectElement == null)
                    {
                        this.touchDimControl21.PDThresholdOnChange = valueRange;
                    }
                    else
                    {
                        this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        if (this.touchDimControl21.PDThresholdOnChange != valueRange)
                        {
                            this.touchDimControl21.PDThresholdOnChange = valueRange;
                        }
                    }
                }
                else if (str == "gMB_Mpc4TdiOpEna")
                {
                    if (this.controlGearSelectionHelper == null || this.controlGearSelectionHelper.SelectElement == null)
                    {
                        return;
                    }
                    else
                    {
                        this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        if (this.touchDimControl21.TdiOpEnaOnChange != valueRange)
                        {
                            this.touchDimControl21.TdiOpEnaOnChange = valueRange;
                        }
                    }
                }
                else if (str == "gMB_Mpc4ShortPushEna")
                {
                    if (this.controlGearSelectionHelper == null || this.controlGearSelectionHelper.SelectElement == null)
                    {
                        return;
                    }
                    else
                    {
                        this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        if (this.touchDimControl21.ShortPushEnaOnChange != valueRange)
                        {
                            this.touchDimControl21.ShortPushEnaOnChange = valueRange;
                        }
                    }
                }
                else if (str == "gMB_Mpc4DblPushEna")
                {
                    if (this.controlGearSelectionHelper == null || this.controlGearSelectionHelper.SelectElement == null)
                    {
                        return;
                    }
                    else
                    {
                        this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        if (this.touchDimControl21.DblPushEnaOnChange != valueRange)
                        {
                            this.touchDimControl21.DblPushEnaOnChange = valueRange;
                        }
                    }

                }
                else if (str == "gMB_Mpc4LongPushEna")
                {
                    if (this.controlGearSelectionHelper == null || this.controlGearSelectionHelper.SelectElement == null)
                    {
                        return;
                    }
                    else
                    {
                        this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        if (this.touchDimControl21.LongPushEnaOnChange != valueRange)
                        {
                            this.touchDimControl21.LongPushEnaOnChange = valueRange;
                        }
                    }

                }
                else if (str == "gMB_Mpc4PSensorEna")
                {
                    if (this.controlGearSelectionHelper == null || this.controlGearSelectionHelper.SelectElement == null)
                    {
                        return;
                    }
                    else
                    {
                        this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        if (this.touchDimControl21.PSensorEnaOnChange != valueRange)
                        {
                            this.touchDimControl21.PSensorEnaOnChange = valueRange;
                        }
                    }

                }
                else if (str == "gMB_Mpc4LSensorEna")
                {
                    if (this.controlGearSelectionHelper == null || this.controlGearSelectionHelper.SelectElement == null)
                    {
                        return;
                    }
                    else
                    {
                        this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        if (this.touchDimControl21.LSensorEnaOnChange != valueRange)
                        {
                            this.touchDimControl21.LSensorEnaOnChange = valueRange;
                        }
                    }

                }
                else if (str == "gMB_Mpc4AutoDisPSEna")
                {
                    if (this.controlGearSelectionHelper == null || this.controlGearSelectionHelper.SelectElement == null)
                    {
                        return;
                    }
                    else
                    {
                        this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        if (this.touchDimControl21.AutoDisPSEnaOnChange != valueRange)
                        {
                            this.touchDimControl21.AutoDisPSEnaOnChange = valueRange;
                        }
                    }

                }
                else if (str == "gMB_Mpc4HolidayEna")
                {
                    if (this.controlGearSelectionHelper == null || this.controlGearSelectionHelper.SelectElement == null)
                    {
                        return;
                    }
                    else
                    {
                        this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        if (this.touchDimControl21.HolidayEnaOnChange != valueRange)
                        {
                            this.touchDimControl21.HolidayEnaOnChange = valueRange;
                        }
                    }

                }
                else if (str == "gMB_Mpc4TdiConfig" && this.ep != null)
                {
                    // The captured wertMax goes out with write false.
                    this.controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                    // Convert.ToByte throws when wertMax does not fit a byte, and that exception
                    // leaves UpdateElement; with no ep subscriber, this name is skipped entirely.
                    this.ep(name, System.Convert.ToByte(valueRange.wertMax), false);
                }
            }
        }

        /// <summary>
        /// Relays edits from the hosted control unchanged to this panel's subscribers; with none,
        /// the edit goes nowhere.
        /// </summary>
        private void TouchDimAndCorridorControl_OnMpc4Changed(string name, byte value, bool write)
        {
            if (this.ep != null)
            {
                this.ep(name, value, write);
            }
        }

        /// <summary>
        /// ChangeValue refreshes just the named property. Removing a ControlGear refreshes all of
        /// them, which does nothing while no element is selected. Other message types are ignored.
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
                    {
                        UpdateElement(null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Follows the helper's current selection. With an element, it connects the listener to it
        /// through SingleConnect and refreshes every property. Without one, it disconnects the
        /// listener and refreshes, which leaves the properties unchanged because no element is
        /// selected.
        /// </summary>
        public void UpdateSelection()
        {
            if (controlGearSelectionHelper != null)
            {
                if (controlGearSelectionHelper.SelectElement != null)
                {
                    if (this.messageListenerHelper == null)
                    {
                        this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage), "GearInfoControl");
                    }
                    this.messageListenerHelper.SingleConnect(controlGearSelectionHelper.SelectElement);
                    UpdateElement(null);
                }
                else
                {
                    if (this.messageListenerHelper != null)
                    {
                        this.messageListenerHelper.Disconnect();
                    }
                    UpdateElement(null);
                }
            }
        }


        #region Delegate

        /// <summary>
        /// Senders that are not BroadcastMessage objects are ignored. Messages this panel sent
        /// itself are dropped too, except selectControlGear, so the panel still reacts to its own
        /// gear selection.
        /// </summary>
        private void DlgReceiveBroadcastMessage(object sender, EventArgs e)
        {
            BroadcastMessage message = sender as BroadcastMessage;
            if (message != null)
            {
                if (message.Sender != this)
                {
                    message.InvokeHelper(this, DlgBroadcastMessageInvoke, e);
                }
                else
                {
                    switch (message.Type)
                    {
                        case "selectControlGear":
                            message.InvokeHelper(this, DlgBroadcastMessageInvoke, e);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Records the gear from Data2 of selectControlGear and the unit from Data1 of
        /// selectDaliUnit or actualDaliUnit, then lets the selection helper analyse the message.
        /// When the helper returns true, the listener moves to the new selected element, or is
        /// disconnected if there is none. UpdateSelection runs only when the sender is neither a
        /// Panel_TouchDimExpert nor a Panel_TouchDimStandard, so messages from these two panel
        /// types do not trigger the full refresh.
        /// </summary>
        private void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
        {
            Panel_TouchDimExpert panel = message.Sender as Panel_TouchDimExpert;

            Panel_TouchDimStandard panel2 = message.Sender as Panel_TouchDimStandard;
            switch (message.Type)
            {
                case "selectControlGear":
                    {
                        ControlGear parId = message.Data2 as ControlGear;

                        // A null Data2, or the same gear again, keeps the stored gear.
                        if (parId != null && parId != controlGear)
                        {

                            controlGear = parId;
                        }
                    }
                    break;

                case "selectControlGearConfig":
                    // No handling of its own here; the message still reaches the selection helper
                    // below.
                    break;

                case "selectDaliUnit":
                case "actualDaliUnit":
                    {
                        // A Data1 of any other type casts to null and so clears the stored unit.
                        DaliUnit_BaseExtended du = message.Data1 as DaliUnit_BaseExtended;
                        if (this.daliUnit != du)
                        {
                            this.daliUnit = du;
                        }
                    }
                    break;

            }
            if (this.controlGearSelectionHelper.AnalysingBroadcastMessage(message))
            {
                if (this.controlGearSelectionHelper.SelectElement != null)
                {
                    if (this.messageListenerHelper == null)
                    {
                        this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage), "TouchDim");
                    }
                    this.messageListenerHelper.SingleConnect(this.controlGearSelectionHelper.SelectElement);
                }
                else if (this.messageListenerHelper != null)
                {
                    this.messageListenerHelper.Disconnect();
                }
            }
            if (panel == null && panel2 == null)
            {
                UpdateSelection();
            }
        }

        /// <summary>
        /// Runs ResourceHelper.RecurseThroughText on the panel, then sets the title from the
        /// IDS_Expert resource string.
        /// </summary>
        private void Init()
        {
            ResourceHelper.RecurseThroughText(this);
            this.Text = Resource.GetString("IDS_Expert");
        }
        /// <summary>
        /// Looks up the configuration container by its XML name and takes its first child that is a
        /// DaliUnit_Base. Only when one is found is selectControlGearConfig broadcast, with that
        /// unit, the gear and this panel as sender; a gear without the container sends nothing.
        /// This panel's own receiver drops that message, since only selectControlGear passes its
        /// own-sender filter.
        /// </summary>
        private void SendBroadcastConfiguration(ControlGearConfig102 gear)
        {
            DaliUnit_Base unit = null;
            ControlGearConfigContainer contain = gear.UserGetElementByXmlName("ControlGearConfigContainer") as ControlGearConfigContainer;
            if (contain != null)
            {
                for (int i = 0; i < contain.UserCount; i++)
                {
                    unit = contain.UserGetElement(i) as DaliUnit_Base;
                    if (unit != null) break;
                }
            }
            if (unit != null)
            {
                BroadcastMessageCenter.Send(this, "selectControlGearConfig", unit, gear);
            }
        }
        #endregion

    }
}
