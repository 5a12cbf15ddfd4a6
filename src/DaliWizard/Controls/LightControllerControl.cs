/*
 * A Windows Forms panel that dims DALI lighting, sends commands and level queries, and blinks gear
 * for whatever element is selected in the unit tree. Broadcast messages set the active unit and
 * the selection kind. The selection kind drives treeSelected, the target element fields and the
 * address byte adr, where 255 means no single address. Change messages from the unit model refresh
 * the slider through UpdateElement, both for a single gear and for ranges over groups, containers
 * or the whole unit. While the slider is dragged, a 150 ms timer sends its value. The buttons map
 * to DALI frames sent through the unit's first DaliPort, and query replies write the gear level
 * back into the model.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Timers;
using Timer = System.Timers.Timer;
using DaliCommunication;
using Common;

using DaliControlGear;
using static DaliControlGear.ControlGearBlink;

#endregion

namespace DaliWizard.Controls
{
    public partial class LightControllerControl : UserControl
    {
        #region Fields

        /// <summary>
        /// Interval in milliseconds of dimTimer. While the slider is held, its value is checked
        /// once per interval and sent only when it changed, so a 1.5 second drag produces at most
        /// ten level frames.
        /// </summary>
        private const int sendLevelDelayTime = 150;
        /// <summary>
        /// Handler that SetDaliUnit subscribes to the current unit's change listener. It is kept in
        /// a field so that the same delegate instance can be removed again when another unit is
        /// set. It is created on first use and routes to ChangeEventHandler.
        /// </summary>
        public ChangeMessageEventHandler on_ChangeMessage;
        public ChangeMessageEventHandler on_ChangeMessage_2;

        /// <summary>
        /// Not assigned anywhere in this class.
        /// </summary>
        public ChangeMessageEventHandler on_GearChangeMessage; 
        /// <summary>
        /// Listener built in the constructor that feeds DoChangeEventHandlerControl. SetDaliUnit
        /// connects it to the unit's ControlGearContainer, so value changes of single gear reach
        /// this panel.
        /// </summary>
        public MessageListenerHelper messageListener;
        public TypeBroadcastMessage OnDaliUnitTreeSelectionChange;
        /// <summary>
        /// Created lazily by UpdateSelection and routed to DlgChangeMessage. It follows the
        /// currently selected element and is disconnected while the slider is dragged, so level
        /// messages coming back from the bus do not move the slider under the user's hand.
        /// </summary>
        public MessageListenerHelper messageListenerHelper;
        public System.Threading.Timer commTimer;

        /// <summary>
        /// Target address byte in the arc-power form used for level output: a single gear's
        /// HighByte, or 2 * group + 128 for a group. 255 means no single address. Senders then use
        /// 254 for levels and 255 for commands; with a single gear selected, nothing is sent at
        /// all.
        /// </summary>
        private byte adr = 255;
        /// <summary>
        /// Command form of adr, set by the blink handler: adr + 1 (10 becomes 11), or 255 unchanged
        /// when there is no address.
        /// </summary>
        private byte adrCommand = 255;
        /// <summary>
        /// Last level sent by DimTimer. It starts at -1, below every valid slider value, so the
        /// first real reading always differs and goes out; equal readings after that are not
        /// resent.
        /// </summary>
        private int dimValueLast = -1;
        /// <summary>
        /// Kind of tree element last selected. Each select broadcast sets it, and nearly every
        /// handler switches on it to choose between single gear, group, group container and whole
        /// unit.
        /// </summary>
        protected ControlGearBlink.TreeSelected treeSelected;
        /// <summary>
        /// Type string of the most recent broadcast. It is cleared on each arrival and set back to
        /// empty for types this panel does not handle.
        /// </summary>
        private string treeSelected2 = string.Empty;

        /// <summary>
        /// Kind of element that blinking was last started or moved for. It is set to TClear when
        /// blinking is stopped through the blink center.
        /// </summary>
        protected ControlGearBlink.TreeSelected oldTreeSelected;

        /// <summary>
        /// Read only by SetDaliUnit and never set in this class, so that check always passes.
        /// </summary>
        private bool anmeld = false;

        /// <summary>
        /// Created in the constructor with DimTimer as its Elapsed handler;
        /// lightLevelNeu1_OnTimerStart alone starts and stops it.
        /// </summary>
        private System.Timers.Timer dimTimer = null;
        /// <summary>
        /// Saved level text for each short address 0 to 63, indexed by the address itself. Blink
        /// start fills it and blink stop writes the entries back; a null entry means nothing was
        /// saved for that address.
        /// </summary>
        string[] levelOld = new string[64];
        /// <summary>
        /// True while the slider's repeat timer runs. It is passed to the display calls so they can
        /// tell that a drag is in progress.
        /// </summary>
        bool timeraktiv = false;

        /// <summary>
        /// True while the mouse is held on the slider. UpdateSelection then neither reconnects the
        /// listener nor refreshes the display.
        /// </summary>
        bool mouseIssDown = false;

        #endregion


        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LightControllerControl"/> class.
        /// </summary>
        public LightControllerControl()
        {
            // The designer-built child controls must exist before the following lines use
            // blinkControl2 and lightLevelNeu1.
            this.InitializeComponent();
            // Subscribes to the global broadcast center. Unit and tree selection changes reach
            // this panel only through DlgReceiveBroadcastMessage.
            BroadcastMessageCenter.ReceiveEventHandler += DlgReceiveBroadcastMessage;
            // The type name is passed as the listener's identifying text; incoming gear messages
            // go to DoChangeEventHandlerControl.
            messageListener = new MessageListenerHelper(this, new ChangeMessageEventHandler(DoChangeEventHandlerControl), typeof(LightControllerControl).Name);
            // The blink panel starts at its default back level and in the stopped state, so no
            // blinking is assumed before the user starts it.
            blinkControl2.BackLevelDefault();
            blinkControl2.blinkChange = Blinkstate.stop;

            // dimTimer starts as null, so this block runs once per instance.
            if (this.dimTimer == null)
            {
                // Setting Enabled to true and then calling Stop leaves the timer created but not
                // running. It runs only between a slider press and release, and because AutoReset
                // keeps its default of true, it fires every 150 ms while started.
                this.dimTimer = new System.Timers.Timer(sendLevelDelayTime);
                this.dimTimer.Elapsed += this.DimTimer;
                this.dimTimer.Enabled = true;
                this.dimTimer.Stop();
            }

            // Clears every saved blink level, so a stop before any start writes nothing back.
            for (int i = 0; i < levelOld.Length; i++)
            {
                levelOld[i] = null;
            }

        }

        #endregion

        /// <summary>
        /// Write-only property. Assigning a helper shares its option control helper with the
        /// slider, command and blink panels. Assigning null only clears the field, and the panels
        /// keep whatever helper they had before.
        /// </summary>
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            set
            {
                this.controlGearSelectionHelper = value;
                if (value != null)
                {

                    // The slider gets the Recall enable type in addition to the option helper; the
                    // other two panels get only the helper.
                    lightLevelNeu1.SetOptionControlHelper(this.controlGearSelectionHelper.OptionControlHelper, false, ByteControlEx.EnableType.Recall);
                    daliCommandControl2.SetOptionControlHelper(this.controlGearSelectionHelper.OptionControlHelper, false);
                    blinkControl2.SetOptionControlHelper(this.controlGearSelectionHelper.OptionControlHelper, false);

                }
            }
        }
        #region Methods

        public void SelectionSetControlGear(DaliUnit_Base daliUnit, ControlGear controlGear)
        {
        }

        /// <summary>
        /// A single Expert check decides all three panels together: without that right, slider,
        /// command buttons and blink panel are all disabled.
        /// </summary>
        public void SetControls(AccessRight ar)
        {
            RightManagementBase rm = new RightManagementBase();
            bool enable = true;
            rm.Val = ar;
            enable = rm.Check(AccessRight.Expert);

            lightLevelNeu1.Enabled = enable;
            daliCommandControl2.Enabled = enable;
            blinkControl2.Enabled = enable;
        }

        public void SelectionSetControlGearGroup(DaliUnit_Base daliUnit, ControlGearGroup controlGearGroup)
        {
        }

        public void SelectionSetControlGearContainer(DaliUnit_Base daliUnit)
        {
        }

        public void SelectionSetControlGearGroupContainer(DaliUnit_Base daliUnit)
        {
        }

        public void SelectionClear()
        {
        }

        private ControlGearSelectionHelper controlGearSelectionHelper;

        private DaliUnit_BaseExtended DaliUnit;
        ControlGear controlGear;
        ControlGear oldControlGear;
        ControlGearGroup controlGearGroup;
        ControlGearGroupContainer controlGearGroupContainer;
        ControlGearContainer controlGearContainer;

        /// <summary>
        /// Makes a unit the active one. A unit whose port container is still null is ignored (the
        /// existing comment says it is still being read in), so nothing is subscribed to
        /// half-loaded data until a later call.
        /// </summary>
        public void SetDaliUnit(DaliUnit_Base parDaliUnit)
        {
            if (parDaliUnit != null)
            {
                if (parDaliUnit.daliPortContainer == null)
                {
                    // wird noch eingelesen, ignorieren
                    return;
                }
            }


            // The handler is removed from the previous unit before any unit is subscribed, so
            // repeating the call with the same unit does not leave two subscriptions.
            if (this.DaliUnit != null)
            {
                this.DaliUnit.changeMessageListener.OnChangeMessage -= on_ChangeMessage;
            }

            // The DaliUnit field takes the argument when it is an extended unit; units that are
            // still being read in were skipped above.
            if (parDaliUnit is DaliUnit_BaseExtended)
            {
                this.DaliUnit = (DaliUnit_BaseExtended)parDaliUnit;
            }
            blinkControl2.DaliUnit = this.DaliUnit;
            daliCommandControl2.DaliTransfer(this.DaliUnit);


            if (this.DaliUnit != null)
            {
                // The delegate is created only once and then reused, so the removal above always
                // targets the exact instance that was added.
                if (this.on_ChangeMessage == null)
                {
                    this.on_ChangeMessage = new ChangeMessageEventHandler(ChangeEventHandler);
                }
                if (!this.anmeld)
                {
                    this.DaliUnit.daliPortContainer.GetElement(0);
                }               

                this.DaliUnit.changeMessageListener.OnChangeMessage += on_ChangeMessage;

                // Value changes of single gear reach DoChangeEventHandlerControl only through this
                // connection. A unit without a ControlGearContainer element gets no such
                // connection.
                ControlGearContainer gearContainer = this.DaliUnit.GetElementByXmlName("ControlGearContainer") as ControlGearContainer;
                if (gearContainer != null)
                {
                    this.messageListener.SingleConnect(gearContainer);
                }
            }
            

        }

        /// <summary>
        /// A message can carry further messages linked through chain. Each link is handled in order
        /// from first to last, and the loop expects the first message to be non-null.
        /// </summary>
        public void ChangeEventHandler(ChangeMessage message)
        {
            do
            {
                DoChangeEventHandler(message);

                message = message.chain;

            } while (message != null);
        }

        public void DoChangeEventHandler(ChangeMessage message)
        {
            // Only value changes on OptionData are handled here, and of the names listed only
            // sendCommandsAllowed causes any action.
            if (message.element.XmlName == "OptionData")
            {
                if (message.type == TypeMessage.ChangeValue)
                {
                    switch (message.name)
                    {
                        case "sendCommandsAllowed":
                            if (this.DaliUnit !=null)
                            {
                                // When sending is switched off, any running blinking is stopped so
                                // that no more blink frames go out.
                                if (!this.DaliUnit.optionData.GetOptionBool("sendCommandsAllowed"))
                                {
                                    this.blinkControl2.BlinkStop();
                                }
                            }
                            break;
                        case "sendConfigurationCommandsAllowed":
                            break;
                        case "startWithOne":
                            break;
                        default:
                            break;
                    }
                }
                
            }
            
        }

        /// <summary>
        /// Only value changes on ControlGear elements are handled, and only after a single gear has
        /// been selected; add and remove messages are ignored.
        /// </summary>
        public void DoChangeEventHandlerControl(ChangeMessage message)
        {
            if (message.element.XmlName == "ControlGear")
            {
                switch (message.type)
                {
                    case TypeMessage.AddElement:
                        break;
                    case TypeMessage.RemoveElement:
                        break;
                    case TypeMessage.ChangeValue:
                        if (this.controlGear != null)
                            this.DoChangeMessageEventHandler(message);
                        break;
                }

            }
        }
        /// <summary>
        /// Depth-first search by Name that returns the first match, starting with self, or null.
        /// For example, find(this, "x") checks this control, then the whole subtree of the first
        /// child before moving on to the second child.
        /// </summary>
        public Control find(Control self, string name)
        {
            if (self.Name == name)
                return self;
            foreach (Control child in self.Controls)
                if (child != self)
                {
                    Control res = find(child, name);
                    if (res != null)
                        return res;
                }
            return null;
        }

        /// <summary>
        /// Handles broadcast messages, with the message itself passed as sender; any other sender
        /// clears treeSelected2 and nothing else happens. Each select case updates DaliUnit,
        /// treeSelected, adr, the target element and the slider's level range, and passes the new
        /// address to the blink panel.
        /// </summary>
        public void DlgReceiveBroadcastMessage(object sender, EventArgs e)
        {
            BroadcastMessage mess = sender as BroadcastMessage;
            this.treeSelected2 = string.Empty;
            if (mess != null)
            {
                this.treeSelected2 = mess.Type;
                switch (mess.Type)
                {
                    case "actualDaliUnit":
                        // Hands the message to DlgBroadcastMessageInvoke, which passes Data1 to
                        // SetDaliUnit. The lines after this one also update the field directly.
                        mess.InvokeHelper(this, DlgBroadcastMessageInvoke, e);
                        DaliUnit_BaseExtended daliUnit;
                        daliUnit = mess.Data1 as DaliUnit_BaseExtended;
                        // Only a different extended unit replaces the current one and is passed to
                        // the command panel. The same unit, or a non-extended one, leaves both
                        // unchanged.
                        if ((daliUnit != null) && (this.DaliUnit != daliUnit))
                        {
                            this.DaliUnit = daliUnit;
                            this.daliCommandControl2.DaliTransfer(this.DaliUnit);
                        }
                        break;
                    case "selectDaliUnit":
                        this.treeSelected = ControlGearBlink.TreeSelected.TDaliUnit;
                        // A whole unit has no single address, so 255 makes the senders fall back
                        // to their all-gear addresses 254 and 255.
                        this.adr = 255;
                        this.DaliUnit = mess.Data1 as DaliUnit_BaseExtended;
                        if (this.DaliUnit != null)
                        {
                            this.controlGear = null;
                            this.daliCommandControl2.DaliTransfer(this.DaliUnit);
                            this.blinkControl2.BlinkAdressChange(this.adr);
                            // The range of all gear levels in the unit becomes the slider's shown
                            // range. When the broadcast carries no extended unit, an empty
                            // ValueRange resets the slider and the field becomes null.
                            ValueRange vr = new ValueRange();
                            this.DaliUnit.CaptureValueRange("level", ref vr);
                            this.controlGearContainer = (ControlGearContainer)this.DaliUnit.GetElementByXmlName("ControlGearContainer");
                            this.DaliUnit.CaptureValueRange("level", ref vr);
                            this.lightLevelNeu1.lightLevelRange(vr, false);
                        }
                        else
                        {
                            this.controlGear = null;
                            ValueRange vr = new ValueRange();
                            this.lightLevelNeu1.lightLevelRange(vr, false);
                        }
                        break;
                    case "selectControlGearContainer":
                        this.treeSelected = ControlGearBlink.TreeSelected.TControlGearContainer;
                        DaliUnit_BaseExtended containerUnit;
                        containerUnit = mess.Data1 as DaliUnit_BaseExtended;
                        if ((containerUnit != null) && (this.DaliUnit != containerUnit))
                        {
                            this.DaliUnit = containerUnit;
                            this.daliCommandControl2.DaliTransfer(this.DaliUnit);
                        }
                        // The container from Data2 supplies the level range. There is no single
                        // address, so adr is 255.
                        this.controlGearContainer = mess.Data2 as ControlGearContainer;
                        this.adr = 255;
                        this.blinkControl2.BlinkAdressChange(this.adr);
                        {
                            ValueRange vr = new ValueRange();
                            this.controlGearContainer.CaptureValueRange("level", ref vr);
                            this.lightLevelNeu1.lightLevelRange(vr, false);
                        }
                        break;
                    case "selectControlGear":
                        this.treeSelected = ControlGearBlink.TreeSelected.TControlGear;
                        DaliUnit_BaseExtended singleUnit = mess.Data1 as DaliUnit_BaseExtended;
                        if ((singleUnit != null) && (this.DaliUnit != singleUnit))
                        {
                            this.DaliUnit = singleUnit;

                            this.daliCommandControl2.DaliTransfer(this.DaliUnit);
                        }

                        ControlGear singleControlGear = mess.Data2 as ControlGear;

                        if (singleControlGear != null)
                        {
                            this.controlGear = singleControlGear;
                            // A short address of 255 means none is assigned. adr then becomes 255
                            // and blinking stops, and because treeSelected is TControlGear, the
                            // send handlers do nothing for this gear.
                            if (this.controlGear.shortAddress.Wert != 255)
                            {
                                this.adr = this.controlGear.HighByte;
                                this.blinkControl2.BlinkAdressChange(this.adr);
                            }
                            else
                            {
                                this.adr = 255;
                                this.blinkControl2.BlinkStop();
                            }

                            // Refreshes the slider from this gear's own level, provided the
                            // container holds gear.
                            this.UpdateElement(null);
                        }
                        break;
                    case "selectControlGearGroup":
                        this.treeSelected = ControlGearBlink.TreeSelected.TControlGearGroup;
                        DaliUnit_BaseExtended daliUnit2;
                        daliUnit2 = mess.Data1 as DaliUnit_BaseExtended;
                        if ((daliUnit2 != null) && (this.DaliUnit != daliUnit2))
                        {
                            this.DaliUnit = daliUnit2;
                            this.daliCommandControl2.DaliTransfer(this.DaliUnit);
                        }
                        ControlGearGroup controlGroup = mess.Data2 as ControlGearGroup;
                        if (controlGroup != null)
                        {
                            this.controlGearGroup = controlGroup;
                            // Group address byte: 2 * group + 128, so group 0 gives 128 and group
                            // 15 gives 158. Adding 1 gives the command form, for example 129 for
                            // group 0.
                            this.adr = Convert.ToByte(2 * this.controlGearGroup.group.Wert + 128);
                            this.blinkControl2.BlinkAdressChange(this.adr);
                            ValueRange vr = new ValueRange();
                            this.controlGearGroup.CaptureValueRange("level", ref vr);
                            this.lightLevelNeu1.lightLevelRange(vr, false);
                        }
                        break;
                    case "selectControlGearGroupContainer":
                        this.treeSelected = ControlGearBlink.TreeSelected.TControlGearGroupContainer;
                        DaliUnit_BaseExtended daliUnit3;
                        daliUnit3 = mess.Data1 as DaliUnit_BaseExtended;
                        if ((daliUnit3 != null) && (this.DaliUnit != daliUnit3))
                        {
                            this.DaliUnit = daliUnit3;
                            this.daliCommandControl2.DaliTransfer(this.DaliUnit);
                        }
                        ControlGearGroupContainer controlGroupContainer = mess.Data2 as ControlGearGroupContainer;
                        if (controlGroupContainer != null)
                        {
                            this.controlGearGroupContainer = controlGroupContainer;
                            // A group container has no single address; its groups are addressed
                            // one by one when levels are sent.
                            this.adr = 255;
                            this.blinkControl2.BlinkAdressChange(this.adr);
                            ValueRange vr = new ValueRange();
                            this.controlGearGroupContainer.CaptureValueRange("level", ref vr);
                            this.lightLevelNeu1.lightLevelRange(vr, false);
                        }
                        break;
                    default:
                        treeSelected2 = string.Empty;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs through InvokeHelper for the actualDaliUnit broadcast. Data1 goes to SetDaliUnit,
        /// which ignores units whose port container is still null.
        /// </summary>
        public void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
        {
            DaliUnit_Base daliUnit;
            switch (message.Type)
            {
                case "actualDaliUnit":
                    daliUnit = message.Data1 as DaliUnit_Base;
                    this.SetDaliUnit(daliUnit);
                    break;
            }
        }

        /// <summary>
        /// Points the LightLevel listener at the current selection and refreshes the display. With
        /// no gear in the container, any selected element is followed. Otherwise only a Ballast
        /// element with a gear selected, or a BallastContainer with a unit selected, is connected.
        /// All reconnecting is skipped while the mouse holds the slider. With no selected element,
        /// the listener is disconnected and the display refreshed.
        /// </summary>
        public void UpdateSelection()
        {
            if (this.controlGearSelectionHelper != null)
            {
                if (this.controlGearSelectionHelper.SelectElement != null)
                {
                    if (this.messageListenerHelper == null)
                    {
                        this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(
                            this.DlgChangeMessage), "LightLevel");
                    }
                    if ((this.controlGearContainer == null) || (this.controlGearContainer.Count == 0))
                    {

                        if (this.mouseIssDown == false)
                        {
                            this.messageListenerHelper.SingleConnect(this.controlGearSelectionHelper.SelectElement);
                            UpdateElement(null);
                        }

                        return;
                    }
                    else
                    {
                        if ((this.controlGearSelectionHelper.SelectElement.Name == "Ballast") && (this.treeSelected == ControlGearBlink.TreeSelected.TControlGear))
                        {
                            if (this.mouseIssDown == false)
                            {
                                this.messageListenerHelper.SingleConnect(this.controlGearSelectionHelper.SelectElement);
                                this.UpdateElement(null);
                            }
                        }
                        else
                        {
                            if ((this.controlGearSelectionHelper.SelectElement.Name == "BallastContainer")
                                && (this.treeSelected == ControlGearBlink.TreeSelected.TDaliUnit))
                            {
                                if (this.mouseIssDown == false)
                                {
                                    this.messageListenerHelper.SingleConnect(this.controlGearSelectionHelper.SelectElement);
                                    this.UpdateElement(null);
                                }
                            }
                        }
                    }
                }
                else
                {

                    if (this.messageListenerHelper != null)
                    {
                        this.messageListenerHelper.Disconnect();
                    }
                    this.UpdateElement(null);


                }
            }
        }

        /// <summary>
        /// Handles level changes of the selected element. It recaptures that element's level range
        /// and shows it on the slider, or stops blinking when nothing is selected. The message is
        /// ignored if it is not a level change or no unit is set.
        /// </summary>
        public void DlgChangeMessage(ChangeMessage message)
        {
            ValueRange valueRange = new ValueRange();
            switch (message.type)
            {
                case TypeMessage.ChangeValue:
                    if ((message.name == "level") && (this.DaliUnit != null))
                    {
                        Element element = this.controlGearSelectionHelper.SelectElement;
                        if (element != null)
                        {
                            element.CaptureValueRange(message.name, ref valueRange);
                            this.lightLevelNeu1.lightLevelRange(valueRange, false);
                        }
                        else
                        {
                            this.blinkControl2.BlinkStop();
                        }
                    }
                    break;
            }

        }


        /// <summary>
        /// Hands saved settings to the blink panel. Any exception from that panel is swallowed, so
        /// bad settings leave the panel in its current state.
        /// </summary>
        public void SetPersitentData(List<object> parDataList)
        {
            try
            {
                this.blinkControl2.SetPersitentData(parDataList);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Refreshes the slider from the model, but only when the gear container holds at least one
        /// gear. With name null, only a selected single gear is shown. With "level", a single gear
        /// shows its own level. Groups, group containers and the whole unit show their range of
        /// levels, or, during min/max blinking, the largest maximum or smallest minimum of their
        /// gear. Exceptions are swallowed, so a failure leaves the last display.
        /// </summary>
        public void UpdateElement(string name)
        {
            try
            {
                if ((this.controlGearContainer != null) && (this.controlGearContainer.Count > 0))
                {
                    if (name == null)
                    {
                        if (this.treeSelected == TreeSelected.TControlGear)
                        {
                            if (controlGear.level.Valid)
                            {
                                this.lightLevelNeu1.LightLevAnzeige(controlGear.level.Wert, timeraktiv);
                            }
                            else
                            {
                                // An invalid level is shown as no value rather than as a stale
                                // number.
                                this.lightLevelNeu1.LightLevAnzeige((ValidByte)null);
                            }
                        }
                    }
                    else
                    {
                        switch (name)
                        {
                            case "shortAddress":
                                break;


                            case "level":
                                if (controlGear.level.Valid)
                                {
                                    // The seeds are chosen so that the first gear replaces both.
                                    // For example, levelMin values 20 and 50 give 20, and levelMax
                                    // values 200 and 254 give 254. With no gear the seeds stay as
                                    // they are, Convert.ToByte throws, and the outer catch keeps
                                    // the previous display.
                                    int levelMax = Int32.MinValue;
                                    int levelMin = Int32.MaxValue;
                                    switch (this.treeSelected)
                                    {

                                        // TClear has no body of its own and falls through, so it
                                        // shows the single gear's level like TControlGear.
                                        case TreeSelected.TClear:

                                        case TreeSelected.TControlGear:
                                            this.lightLevelNeu1.LightLevAnzeige(controlGear.level.Wert, timeraktiv);
                                            break;
                                        case TreeSelected.TControlGearGroup:
                                            if (this.controlGearGroup != null)
                                            {
                                                if (this.blinkControl2.LevelMinMaxActive)
                                                {
                                                    byte level;
                                                    foreach (ControlGear controlGear in this.controlGearGroup)
                                                    {
                                                        levelMin = Math.Min(levelMin, Convert.ToInt32(controlGear.levelMin.Wert));
                                                        levelMax = Math.Max(levelMax, Convert.ToInt32(controlGear.levelMax.Wert));
                                                    }
                                                    // Blink state on shows the largest maximum and off
                                                    // shows the smallest minimum, the two levels
                                                    // blinking alternates between. Any other state shows
                                                    // the current level range instead.
                                                    switch (this.blinkControl2.blinkChange)
                                                    {
                                                        case Blinkstate.on:
                                                            level = Convert.ToByte(levelMax);
                                                            this.lightLevelNeu1.LightLevAnzeige(level, timeraktiv);
                                                            break;
                                                        case Blinkstate.off:
                                                            level = Convert.ToByte(levelMin);
                                                            this.lightLevelNeu1.LightLevAnzeige(level, timeraktiv);
                                                            break;
                                                        default:
                                                            ValueRange valueRange = new ValueRange();
                                                            this.controlGearGroup.CaptureValueRange("level", ref valueRange);
                                                            this.lightLevelNeu1.lightLevelRange(valueRange, timeraktiv);
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    ValueRange valueRange = new ValueRange();
                                                    this.controlGearGroup.CaptureValueRange("level", ref valueRange);
                                                    this.lightLevelNeu1.lightLevelRange(valueRange, timeraktiv);
                                                }
                                            }
                                            break;
                                        case TreeSelected.TControlGearGroupContainer:
                                            if (this.controlGearGroupContainer != null)
                                            {
                                                if (this.blinkControl2.LevelMinMaxActive)
                                                {
                                                    // For a group container, the gear are collected
                                                    // through ControlGearGroupAny rather than by walking
                                                    // each group.
                                                    foreach (ControlGear controlGear in this.controlGearGroupContainer.ControlGearGroupAny)
                                                    {
                                                        levelMin = Math.Min(levelMin, Convert.ToInt32(controlGear.levelMin.Wert));
                                                        levelMax = Math.Max(levelMax, Convert.ToInt32(controlGear.levelMax.Wert));
                                                    }
                                                    byte level;
                                                    switch (this.blinkControl2.blinkChange)
                                                    {
                                                        case Blinkstate.on:
                                                            level = Convert.ToByte(levelMax);
                                                            this.lightLevelNeu1.LightLevAnzeige(level, timeraktiv);
                                                            break;
                                                        case Blinkstate.off:
                                                            level = Convert.ToByte(levelMin);
                                                            this.lightLevelNeu1.LightLevAnzeige(level, timeraktiv);
                                                            break;
                                                        default:
                                                            ValueRange valueRange = new ValueRange();
                                                            this.controlGearGroupContainer.CaptureValueRange("level", ref valueRange);
                                                            this.lightLevelNeu1.lightLevelRange(valueRange, timeraktiv);
                                                            break;
                                                    }
                                                }
                                                else
                                                {
                                                    ValueRange valueRange = new ValueRange();
                                                    this.controlGearGroupContainer.CaptureValueRange("level", ref valueRange);
                                                    this.lightLevelNeu1.lightLevelRange(valueRange, timeraktiv);
                                                }
                                            }
                                            break;
                                        case TreeSelected.TDaliUnit:
                                        case TreeSelected.TActualDaliUnit:
                                        case TreeSelected.TControlGearContainer:
                                            if (this.DaliUnit != null)
                                            {
                                                // Re-read from the unit each time, so a gear
                                                // container that the unit has replaced is picked up
                                                // here.
                                                this.controlGearContainer = this.DaliUnit.controlGearContainer;
                                                if (this.controlGearContainer != null)
                                                {
                                                    if (this.blinkControl2.LevelMinMaxActive)
                                                    {
                                                        foreach (ControlGear controlGearMin in controlGearContainer)
                                                        {
                                                            levelMin = Math.Min(levelMin, Convert.ToInt32(controlGearMin.levelMin.Wert));
                                                            levelMax = Math.Max(levelMax, Convert.ToInt32(controlGearMin.levelMax.Wert));
                                                        }
                                                        byte level;
                                                        switch (this.blinkControl2.blinkChange)
                                                        {
                                                            case Blinkstate.on:
                                                                level = Convert.ToByte(levelMax);
                                                                this.lightLevelNeu1.LightLevAnzeige(level, timeraktiv);
                                                                break;
                                                            case Blinkstate.off:
                                                                level = Convert.ToByte(levelMin);
                                                                this.lightLevelNeu1.LightLevAnzeige(level, timeraktiv);
                                                                break;
                                                            default:
                                                                ValueRange valueRange = new ValueRange();
                                                                this.DaliUnit.CaptureValueRange("level", ref valueRange);
                                                                this.lightLevelNeu1.lightLevelRange(valueRange, timeraktiv);
                                                                break;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        ValueRange valueRange = new ValueRange();
                                                        this.DaliUnit.CaptureValueRange("level", ref valueRange);
                                                        this.lightLevelNeu1.lightLevelRange(valueRange, timeraktiv);
                                                    }
                                                }
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    this.lightLevelNeu1.LightLevAnzeige((ValidByte)null);
                                }
                                break;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #region calculationUpDown

        /// <summary>
        /// Calculation light
        /// </summary>
        public void DimTimer(Object sender, ElapsedEventArgs e)
        {
            // Called on each timer tick, every 150 ms during a drag. A selected single gear
            // without a short address stops it here.
            if ((this.adr == 255) && (this.treeSelected == ControlGearBlink.TreeSelected.TControlGear))
            {
                return;
            }
            // GetValue returning -1 means no value; then nothing is sent and dimValueLast keeps
            // its old value. Example: last 100 and slider 120 sends 120 and stores it; on the next
            // tick a reading of 120 sends nothing.
            int wert = this.lightLevelNeu1.GetValue();

            if (this.dimValueLast != wert)
            {
                if (wert != -1)
                {
                    this.dimValueLast = wert;

                    byte ka;
                    // ka is the arc-power address: adr, or 254 for all gear when there is no
                    // single address. ka + 1 is its command form, so 254 becomes 255 and 10
                    // becomes 11.
                    if (this.adr != 255)
                    {
                        ka = (byte)Convert.ToByte(adr);
                    }
                    else
                    {
                        ka = 254;
                    }
                    // dimValueLast is already updated at this point, so a value blocked by an
                    // empty container or by sendCommandsAllowed being off is not retried until the
                    // slider moves again.
                    if ((this.controlGearContainer != null) && (this.controlGearContainer.Count > 0))
                    {
                        // Check User right
                        if (this.DaliUnit.optionData.GetOptionBool("sendCommandsAllowed"))
                        {
                            switch (this.treeSelected)
                            {
                                case TreeSelected.TControlGearGroupContainer:

                                    // Command 9 goes first to the command address, followed by the
                                    // level. For a group container, each group holding gear
                                    // receives the level at its own group address, for example 134
                                    // for group 3.
                                    DaliBefehl(Convert.ToByte(ka + 1), 9);
                                    foreach (ControlGearGroup controlGearGroup in this.controlGearGroupContainer)
                                    {
                                        if (controlGearGroup.Count > 0)
                                        {
                                            byte by;
                                            by = Convert.ToByte(2 * controlGearGroup.group.Wert + 128);
                                            this.DaliAusgabe(by, Convert.ToByte(wert));
                                        }
                                    }
                                    break;
                                default:
                                    DaliBefehl(Convert.ToByte(ka + 1), 9);
                                    DaliBefehl(ka, Convert.ToByte(wert));
                                    break;
                            }
                        }
                    }
                }
            }
        }

        #endregion

        #region calculationMinMax

        /// <summary>
        /// Saves and restores levels around blinking. On start it clears the array, remembers the
        /// current gear, and stores the level text of every unit gear that has a short address at
        /// that address. On stop it sends each stored level to 2 * i and clears the entry, so short
        /// address 5 gets its level at 10, and a second stop sends nothing. index and
        /// AddressingOldLevel are not read.
        /// </summary>
        public void AddressingBlinkOldLevel(Blinkstate condition, int index, string AddressingOldLevel)
        {

            switch (condition)
            {
                case Blinkstate.start:
                    for (int i = 0; i < levelOld.Length; i++)
                    {
                        levelOld[i] = null;
                    }
                    this.oldTreeSelected = ControlGearBlink.TreeSelected.TControlGear;
                    this.oldControlGear = this.controlGear;
                    if (this.DaliUnit != null)
                    {
                        for (int ii = 0; ii < this.DaliUnit.controlGearContainer.Count; ii++)
                        {
                            ControlGear tmpControlGear = this.DaliUnit.controlGearContainer.GetElement(ii) as ControlGear;

                            if ((tmpControlGear.shortAddress.Wert != 255) && (tmpControlGear != null))
                            {
                                levelOld[tmpControlGear.shortAddress.Wert] = tmpControlGear.level.ToString();
                            }
                        }
                    }
                    break;
                case Blinkstate.stop:

                    for (int i = 0; i < levelOld.Length; i++)
                    {
                        if (levelOld[i] != null)
                        {
                            // Convert.ToByte parses the saved text as a decimal number before it
                            // is sent.
                            this.DaliAusgabe(Convert.ToByte(2 * i), Convert.ToByte(this.levelOld[i]));
                            levelOld[i] = null;
                        }
                    }
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Handles state changes from the blink panel. adrCommand is derived first. A single gear
        /// without a short address can only stop blinking. Otherwise, given a unit and a selection
        /// kind other than the enum's default, the start/stop, parameter and address changes go to
        /// the blink center for the selected kind. Any state not listed here raises
        /// NotSupportedException.
        /// </summary>
        private void blinkControl2_OnBlinkValueChange(Blinkstate sender, decimal wert)
        {
            if (this.adr != 255)
            {
                this.adrCommand = (byte)Convert.ToByte(adr + 1);
            }
            else
            {
                this.adrCommand = this.adr;
            }
            if ((this.adr == 255) && (this.treeSelected == ControlGearBlink.TreeSelected.TControlGear))
            {
                switch (sender)
                {
                    case Blinkstate.startStopClick:
                    case Blinkstate.adrChanged:
                        if (this.DaliUnit != null)
                        {
                            ControlGearContainer.BlinkStop();
                            this.oldTreeSelected = ControlGearBlink.TreeSelected.TClear;
                        }
                        break;
                }
            }
            else if (this.treeSelected != default(ControlGearBlink.TreeSelected))
            {
                if (this.DaliUnit != null)
                {
                    switch (sender)
                    {
                        case Blinkstate.startStopClick:
                            // A start/stop value of 0 stops all blinking; any other value starts
                            // blinking for the selected kind of element.
                            if (wert == 0)
                            {
                                ControlGearContainer.BlinkStop();
                                this.oldTreeSelected = ControlGearBlink.TreeSelected.TClear;
                            }
                            else
                            {
                                switch (this.treeSelected)
                                {
                                    case TreeSelected.TControlGear:
                                        this.oldTreeSelected = ControlGearBlink.TreeSelected.TControlGear;
                                        ControlGearBlinkCenter.controlGearBlink.BlinkStart(this.controlGear);
                                        break;
                                    case TreeSelected.TControlGearGroup:
                                        {
                                            this.oldTreeSelected = ControlGearBlink.TreeSelected.TControlGearGroup;
                                            ControlGearBlinkCenter.controlGearBlink.BlinkStart(this.controlGearGroup);
                                        }
                                        break;
                                    case TreeSelected.TControlGearGroupContainer:
                                        {
                                            // Starting for a group container leaves
                                            // oldTreeSelected as it was.
                                            ControlGearBlinkCenter.controlGearBlink.BlinkStart(this.controlGearGroupContainer);
                                        }
                                        break;
                                    case TreeSelected.TControlGearContainer:
                                    case TreeSelected.TDaliUnit:
                                    case TreeSelected.TActualDaliUnit:
                                        ControlGearBlinkCenter.controlGearBlink.BlinkStart(this.DaliUnit);
                                        break;
                                }
                            }
                            break;
                        // Each parameter change is forwarded together with its state, so the blink
                        // center can tell which parameter the value belongs to.
                        case Blinkstate.timeChanged:
                            ControlGearContainer.BlinkParamChange(sender, wert);
                            break;
                        case Blinkstate.maxChanged:
                            ControlGearContainer.BlinkParamChange(sender, wert);
                            break;
                        case Blinkstate.minChanged:
                            ControlGearContainer.BlinkParamChange(sender, wert);
                            break;
                        case Blinkstate.backChanged:
                            ControlGearContainer.BlinkParamChange(sender, wert);
                            break;
                        case Blinkstate.backSet:
                            ControlGearContainer.BlinkParamChange(sender, wert);
                            break;
                        case Blinkstate.sendMinMax:
                            ControlGearContainer.BlinkParamChange(sender, wert);
                            break;
                        // An address change moves the running blink to the new selection.
                        // TActualDaliUnit is ignored, and container selections are recorded as
                        // TDaliUnit.
                        case Blinkstate.adrChanged:
                            switch (this.treeSelected)
                            {
                                case TreeSelected.TActualDaliUnit:
                                    break;
                                case TreeSelected.TControlGear:
                                    this.oldTreeSelected = ControlGearBlink.TreeSelected.TControlGear;
                                    ControlGearContainer.BlinkChange(this.controlGear);
                                    break;
                                case TreeSelected.TControlGearGroup:
                                    this.oldTreeSelected = ControlGearBlink.TreeSelected.TControlGearGroup;
                                    {
                                        ControlGearContainer.BlinkChange(this.controlGearGroup);
                                    }
                                    break;
                                case TreeSelected.TControlGearGroupContainer:
                                    this.oldTreeSelected = ControlGearBlink.TreeSelected.TControlGearGroupContainer;
                                    {
                                        ControlGearContainer.BlinkChange(this.controlGearGroupContainer);
                                    }
                                    break;
                                case TreeSelected.TDaliUnit:
                                case TreeSelected.TControlGearContainer:
                                    this.oldTreeSelected = ControlGearBlink.TreeSelected.TDaliUnit;
                                    ControlGearContainer.BlinkChange(this.DaliUnit);
                                    break;
                            }
                            break;
                        default:
                            throw new System.NotSupportedException(String.Format("Change order: {0} not implemented!", sender));
                    }
                }
            }
        }

        #endregion

        #region DaliSending

        #region Datempfang

        public void DaliSequenceResult(byte port, TypeSequenceResult result, DaliSequence sequence)
        {

        }

        /// <summary>
        /// Reply callback for DaliEinlesen; tag is the gear the query was sent for. Only Value
        /// replies are stored, so any other reply type leaves the model level unchanged.
        /// </summary>
        public void DlgLesenErgebnis(byte port, TypeReply replyType, byte replyValue, object tag)
        {
            // The answer to QUERY ACTUAL LEVEL is the queried gear's level; its change message
            // refreshes the display.
            ControlGear gear = tag as ControlGear;
            if ((gear != null) && (replyType == TypeReply.Value))
            {
                gear.level.ValidWert = replyValue;
            }
        }



        #endregion

        #region Dalisendemethoden

        /// <summary>
        /// Sends one two-byte frame through the unit's first port element, with DaliSequenceResult
        /// as the result handler. Nothing is sent when there is no unit or the first element is not
        /// a DaliPort.
        /// </summary>
        private void DaliBefehl(byte ka, byte wert)
        {
            if (this.DaliUnit != null)
            {
                DaliPort port = this.DaliUnit.daliPortContainer.GetElement(0) as DaliPort;
                if (port != null)
                {
                    DaliSequence daliSequence = new DaliSequence(new DaliSequenceResultEventHandler(this.DaliSequenceResult));
                    daliSequence.AddTwoByteCommand(ka, wert, null);
                    port.SendSequence(daliSequence);
                }
            }
        }

        /// <summary>
        /// Same path as DaliBefehl, but the sequence is built with priority Send and no result
        /// handler. It carries slider levels and the saved levels restored after blinking.
        /// </summary>
        private void DaliAusgabe(byte adresse, byte wert)
        {
            if (this.DaliUnit != null)
            {
                DaliPort port = this.DaliUnit.daliPortContainer.GetElement(0) as DaliPort;
                if (port != null)
                {

                    DaliSequence daliSequence = new DaliSequence(TypePriority.Send);
                    daliSequence.AddTwoByteCommand(adresse, wert, null);
                    port.SendSequence(daliSequence);
                }
            }
        }

        /// <summary>
        /// Sends a query frame whose reply goes to DlgLesenErgebnis together with name as its tag.
        /// Exceptions while sending are swallowed, so a failed query just leaves the model level
        /// unchanged.
        /// </summary>
        private void DaliEinlesen(byte ka, byte adresse, Object name)
        {
            try
            {
                if (this.DaliUnit != null)
                {
                    DaliPort port = this.DaliUnit.daliPortContainer.GetElement(0) as DaliPort;
                    if (port != null)
                    {
                        DaliSequence daliSequence = new DaliSequence(new DaliSequenceResultEventHandler(this.DaliSequenceResult));
                        daliSequence.AddTwoByteCommand(ka, adresse, this.DlgLesenErgebnis, name);
                        port.SendSequence(daliSequence);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion

        #region set-Methoden

        private void setAnzeige(byte wert, NumericUpDown tag)
        {
            try
            {
                // A call from another thread is re-run on the control's own thread through Invoke;
                // on that thread the value is assigned directly.
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new SetWertCallback(setAnzeige), new object[] { wert, tag });
                }
                else
                {
                    tag.Value = wert;
                }
            }
            catch
            {
                if (tag.Value >= tag.Maximum)
                {
                    tag.Value = tag.Maximum;
                }
            }
        }

        private delegate void SetWertCallback(byte wert, NumericUpDown tag);

        private void setCheck(bool wert, CheckBox tag)
        {
            try
            {
                // Same marshalling pattern as setAnzeige, applied to a checkbox.
                if (this.InvokeRequired == true)
                {
                    this.Invoke(new SetShortAddrCheck(setCheck), new object[] { wert, tag });
                }
                else
                {
                    tag.Checked = wert;
                }
            }
            catch { }
        }

        private delegate void SetShortAddrCheck(bool wert, CheckBox tag);

        private void setText(string text)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.InvokeRequired == true)
            {
                SetTextCallback d = new SetTextCallback(setText);
                this.Invoke(d, new object[] { text });
            }
        }

        /// <summary>
        /// delegate setText
        /// </summary>
        private delegate void SetTextCallback(string text);

        private void setText3(string text3)
        {
            // InvokeRequired required compares the thread ID of the
            // calling thread to the thread ID of the creating thread.
            // If these threads are different, it returns true.
            if (this.InvokeRequired == true)
            {
                SetTextCallback d = new SetTextCallback(setText3);
                this.Invoke(d, new object[] { text3 });
            }
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Runs for single gear value changes. While a gear is selected, adr is recomputed: short
        /// addresses 0 to 63 take the gear's HighByte, while higher values such as 255 clear adr
        /// and stop blinking. For every message type, the display is then refreshed for
        /// message.name.
        /// </summary>
        public void DoChangeMessageEventHandler(ChangeMessage message)
        {
            switch (message.type)
            {
                case TypeMessage.ChangeValue:
                    if (this.treeSelected == ControlGearBlink.TreeSelected.TControlGear)
                    {
                        if (this.controlGear != null)
                        {
                            if (controlGear.shortAddress.Wert <= 63)
                            {
                                adr = controlGear.HighByte;
                            }
                            else
                            {
                                adr = 255;
                                this.blinkControl2.BlinkStop();
                            }
                        }
                        else
                        {
                            adr = 255;
                            this.blinkControl2.BlinkStop();
                        }
                    }
                    break;
            }
            this.UpdateElement(message.name);
        }

        #region Command-Steuerung

        /// <summary>
        /// Handles the command panel. Each button becomes a DALI command number, for example
        /// RecMaxBut becomes 5. The number is handed to the selection helper, which addresses the
        /// selected elements; group containers pass true as the third argument. A unit with
        /// sendCommandsAllowed is required, and a gear without a short address sends nothing.
        /// </summary>
        private void befehleUC21_OnWertChange(DaliCommandControl.CommandClicked button)
        {
            if ((this.adr == 255) && (this.treeSelected == ControlGearBlink.TreeSelected.TControlGear))
            {
                return;
            }

            // adr1 is used below only by StopFade, which goes directly to the arc-power address.
            byte adr1;
            if (this.adr != 255)
            {
                adr1 = (byte)Convert.ToByte(adr);
            }
            else
            {
                adr1 = 254;
            }
            // Check User right
            if ((this.DaliUnit != null) && (this.DaliUnit.optionData.GetOptionBool("sendCommandsAllowed") == true))
            {
                byte Command;
                switch (button)
                {
                    case DaliCommandControl.CommandClicked.OffBut:
                        Command = 0;
                        break;
                    case DaliCommandControl.CommandClicked.UpBut:
                        Command = 1;
                        break;
                    case DaliCommandControl.CommandClicked.DownBut:
                        Command = 2;
                        break;
                    case DaliCommandControl.CommandClicked.SUpBut:
                        Command = 3;
                        break;
                    case DaliCommandControl.CommandClicked.SDownBut:
                        Command = 4;
                        break;
                    case DaliCommandControl.CommandClicked.RecMaxBut:
                        Command = 5;
                        break;
                    case DaliCommandControl.CommandClicked.RecMinBut:
                        Command = 6;
                        break;
                    case DaliCommandControl.CommandClicked.SDnOffBut:
                        Command = 7;
                        break;
                    case DaliCommandControl.CommandClicked.OnSUpBut:
                        Command = 8;
                        break;
                    case DaliCommandControl.CommandClicked.SceneSend:
                        // A negative scene index means no scene is chosen and nothing is sent;
                        // otherwise index 3, for example, gives command 19.
                        int value = this.daliCommandControl2.SceneIndex();
                        if (value >= 0)
                        {
                            Command = Convert.ToByte(16 + value);
                        }
                        else
                        {
                            return;
                        }
                        break;
                    case DaliCommandControl.CommandClicked.StopFade:
                        Command = 255;
                        this.DaliBefehl(adr1, Command);
                        return;

                    default:
                        throw new System.NotSupportedException(String.Format("Button: {0} not implemented!", button));
                }
                // The command has already been chosen; only the helper call differs, depending on
                // whether a group container is selected.
                switch (this.treeSelected)
                {
                    case TreeSelected.TControlGearGroupContainer:
                        this.controlGearSelectionHelper.SendCommand(Command, false, true);
                        break;
                    default:
                        this.controlGearSelectionHelper.SendCommand(Command, false);
                        break;
                }


            }
        }

        #endregion

        /// <summary>
        /// Event handler for lightLevelNeu1.OnLightCommand.
        /// </summary>
        private void lightLevelNeu1_OnLightCommand(byte wert, ByteControlEx.ButtonClicked button)
        {
            // Handles the slider buttons. A selected single gear without a short address sends
            // nothing.
            if ((this.adr == 255) && (this.treeSelected == ControlGearBlink.TreeSelected.TControlGear))
            {
                return;
            }

            // adr1 is the arc-power address and adr1Command its command form. With no single
            // address they are 254 and 255, for example; with adr 10 they are 10 and 11.
            byte adr1, adr1Command;  /*Adresse für den Befehlseingang*/
            if (this.adr != 255)
            {
                adr1 = (byte)Convert.ToByte(adr);
                adr1Command = Convert.ToByte(adr + 1);
            }
            else
            {
                adr1 = 254;
                adr1Command = this.adr;
            }


            switch (button)
            {
                case ByteControlEx.ButtonClicked.SendBut:

                    switch (this.treeSelected)
                    {
                        case TreeSelected.TControlGearGroupContainer:
                            // Each group that holds gear receives the level at 2 * group + 128;
                            // empty groups are skipped.
                            foreach (ControlGearGroup controlGearGroup in this.controlGearGroupContainer)
                            {
                                if (controlGearGroup.Count > 0)
                                {
                                    byte by;
                                    by = Convert.ToByte(2 * controlGearGroup.group.Wert + 128);
                                    this.DaliAusgabe(by, wert);
                                }
                            }
                            break;
                        default:
                            DaliAusgabe(adr1, wert);
                            break;
                    }
                    break;
                case ByteControlEx.ButtonClicked.QueryBut:
                    switch (this.treeSelected)
                    {
                        case TreeSelected.TControlGear:
                            // Query 160 goes to the gear's command address with the gear as tag,
                            // and the reply is written to its level in DlgLesenErgebnis.
                            this.DaliEinlesen(adr1Command, 160, this.controlGear);
                            break;
                        case TreeSelected.TControlGearGroupContainer:

                            // Every gear in the group container is queried at 2 * shortAddress +
                            // 1, for example 11 for address 5. The slider shows the range captured
                            // before any reply arrives; replies update the model afterwards.
                            ValueRange valueRange = new ValueRange();
                            this.controlGearGroupContainer.CaptureValueRange("level", ref valueRange);
                            switch (valueRange.State)
                            {
                                case ValueRange.TypeValueRangeState.Range:
                                case ValueRange.TypeValueRangeState.Value:
                                    foreach (ControlGear controlGear in this.controlGearGroupContainer.ControlGearGroupAny)
                                    {
                                        byte adr;
                                        adr = Convert.ToByte(2 * controlGear.shortAddress.Wert + 1);
                                        {
                                            this.DaliEinlesen(adr, 160, controlGear);
                                        }
                                    }
                                    this.lightLevelNeu1.lightLevelRange(valueRange, false);
                                    break;
                                default:
                                    this.controlGearGroupContainer.CaptureValueRange("level", ref valueRange);
                                    foreach (ControlGear controlGear in this.controlGearGroupContainer.ControlGearGroupAny)
                                    {
                                        byte adr;
                                        adr = Convert.ToByte(2 * controlGear.shortAddress.Wert + 1);
                                        {
                                            this.DaliEinlesen(adr, 160, controlGear);
                                        }
                                    }
                                    this.lightLevelNeu1.lightLevelRange(valueRange, false);
                                    break;
                            }
                            break;
                        case TreeSelected.TControlGearGroup:
                            {
                                // Same pattern for a single group: each member gear is queried,
                                // and the range captured beforehand is shown.
                                ValueRange valueRange2 = new ValueRange();
                                this.controlGearGroup.CaptureValueRange("level", ref valueRange2);
                                switch (valueRange2.State)
                                {
                                    case ValueRange.TypeValueRangeState.Range:
                                    case ValueRange.TypeValueRangeState.Value:
                                        foreach (ControlGear controlGear in this.controlGearGroup)
                                        {
                                            byte adr;
                                            adr = Convert.ToByte(2 * controlGear.shortAddress.Wert + 1);

                                            {
                                                this.DaliEinlesen(adr, 160, controlGear);
                                            }
                                        }
                                        this.lightLevelNeu1.lightLevelRange(valueRange2, false);
                                        break;
                                    default:
                                        foreach (ControlGear controlGear in this.controlGearGroup)
                                        {
                                            byte adr;
                                            adr = Convert.ToByte(2 * controlGear.shortAddress.Wert + 1);
                                            {
                                                this.DaliEinlesen(adr, 160, controlGear);
                                            }
                                        }
                                        this.lightLevelNeu1.lightLevelRange(valueRange2, false);
                                        break;
                                }
                            }
                            break;
                        case TreeSelected.TActualDaliUnit:
                        case TreeSelected.TDaliUnit:
                        case TreeSelected.TControlGearContainer:
                            ValueRange valueRange3 = new ValueRange();
                            this.DaliUnit.CaptureValueRange("level", ref valueRange3);
                            // Gear without a short address (255) are skipped; every other gear in
                            // the unit is queried at its command address.
                            for (int i = 0; i < this.DaliUnit.controlGearContainer.Count; i++)
                            {
                                ControlGear controlGear = this.DaliUnit.controlGearContainer[i] as ControlGear;
                                if ((controlGear != null) && (controlGear.shortAddress.Wert < 255))
                                {
                                    byte adr;
                                    adr = Convert.ToByte(2 * controlGear.shortAddress.Wert + 1);
                                    {
                                        this.DaliEinlesen(adr, 160, controlGear);
                                    }
                                }
                            }
                            this.lightLevelNeu1.lightLevelRange(valueRange3, false);
                            break;
                    }
                    break;
                case ByteControlEx.ButtonClicked.Command:
                    {
                        // Sends wert as a command byte to the command address. It then reconnects
                        // the level listener to the selected element, which a drag may have
                        // disconnected.
                        DaliAusgabe(adr1Command, wert);
                        if (this.messageListenerHelper != null)
                        {
                            this.messageListenerHelper.SingleConnect(this.controlGearSelectionHelper.SelectElement);
                        }
                    }
                    break;
                case ByteControlEx.ButtonClicked.RecallBut:
                    break;
                default:
                    throw new System.NotSupportedException(String.Format("Button: {0} not implemented!", button));
            }
        }

        /// <summary>
        /// Starts or stops dimming with the slider. On start, the 150 ms level transmissions begin
        /// and the LightLevel listener is disconnected so returning levels do not move the slider.
        /// On stop, the timer halts but the listener is not reconnected here; UpdateSelection or
        /// the Command button does that.
        /// </summary>
        private void lightLevelNeu1_OnTimerStart(bool timerStart, bool mouseIsDown)
        {
            this.timeraktiv = timerStart;
            if (mouseIsDown == true)
            {
                this.mouseIssDown = true;
            }
            else
            {
                this.mouseIssDown = false;
            }

            if (timerStart == true)
            {
                // Only the timer is started here. DimTimer sends nothing until the slider reports
                // a value different from dimValueLast.
                this.dimTimer.Start();

                if (this.messageListener != null)
                {
                    if (this.messageListenerHelper != null)
                    {
                        this.messageListenerHelper.Disconnect();
                    }
                }
            }
            else
            {
                this.dimTimer.Stop();
            }
        }

        #endregion

    }
}
