/*
 * Hosts the emergency power-to-lamp editor (emergencyPowerToLamp1) in a ToolWindow and ties it to
 * the selected DALI control gear or gear container and to the active DALI unit. Broadcasts from
 * the application update the stored unit, gear and container and set the child's MpcExist and
 * MpcExistNoEnergySaver flags from ExistMultiPurposCenter checks. A message listener on the
 * selected element sends changed values back into the child through UpdateElement. The Read and
 * Reset buttons and the child's write request hand the work to a MemoryBankWizard, which then runs
 * ReadContinue, WriteContinue or SetDefaultContinue to scan the items and log the result. Edits
 * from the child arrive in emergencyPowerToLamp1_OnValueChanged, which stores values in the
 * selected element and asks for confirmation before safety-relevant changes.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace DaliWizard
{
    public partial class Panel_EmergencyPowerToLamp : ToolWindow
    {
        /// <summary>
        /// Owned by this panel and, through the constructor, also held in selectionHelper, in the
        /// info control and in the child editor, so all four work on the same selected element.
        /// </summary>
        protected DaliControlGear.ControlGearSelectionHelper controlGearSelectionHelper = new DaliControlGear.ControlGearSelectionHelper();
        /// <summary>
        /// Fixed en-US culture used to fetch resource strings for FILE log entries, so the log file
        /// stays in English while DISPLAY messages use the current UI language.
        /// </summary>
        private CultureInfo english = new CultureInfo("en-us");
        private ToolWindowManager twManager = new ToolWindowManager();

        /// <summary>
        /// Set-up order matters: the designer must create the controls before the helper is bound
        /// to them, and the ControlGearSelectionHelper setter must run before transmitConfig is
        /// read, so the option change handler is already hooked when the initial value is taken.
        /// </summary>
        public Panel_EmergencyPowerToLamp()
        {
            InitializeComponent();

            // Reset is forced visible here, while the designer leaves Write hidden and disabled,
            // so writes can be started through the child's writeDataClicked notification.
            this.buttonReset.Visible = true;

            controlGearSelectionHelper.Init(controlGearSelectionInfoControl);
            // Subscribes to application-wide broadcasts; Dispose in the designer part of this
            // class removes the same handler and disconnects messageListenerHelper, so a disposed
            // panel no longer reacts.
            Common.BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);
            controlGearSelectionHelper.EnableCommunication = false;
            this.controlGearSelectionInfoControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            this.emergencyPowerToLamp1.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            // Goes through the property setter, which stores the same helper in selectionHelper
            // and registers the buttons and the DlgOptionEnabled handler with its
            // OptionControlHelper.
            this.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            // Starting value comes from the saved options; later changes arrive through
            // DlgOptionEnabled. It decides whether WriteContinue sends writeChangeDataMulti or
            // writeChangeData.
            this.transmitConfig = Common.Options.optionData.memoryBankConfigClone.Wert;
            // Double-buffered user painting keeps the form from flickering while the child editor
            // redraws.
            this.SetStyle(
                          ControlStyles.UserPaint |
                            ControlStyles.AllPaintingInWmPaint |
                            ControlStyles.DoubleBuffer, true);
            Init();
        }

        /// <summary>
        /// Prefix for log lines, built from unit name, serial number and title followed by a colon
        /// and a space; empty while no DALI unit is known, so log text then starts directly with
        /// the message.
        /// </summary>
        private string daliUnitString = string.Empty;
        /// <summary>
        /// Runs the read, write and set-default sequences; each start stores a continuation in
        /// NextFunctionToWorkWith for the wizard to run, which is how ReadContinue, WriteContinue
        /// and SetDefaultContinue get called.
        /// </summary>
        private MemoryBankWizard memoryBankWizard = new MemoryBankWizard();

        protected Common.MessageListenerHelper deviceTypeMessageListenerHelper; 

        /// <summary>
        /// Assigning a non-null helper wires its OptionControlHelper to this panel; assigning null
        /// only clears the reference and leaves earlier registrations in place. Each non-null
        /// assignment subscribes again, and the constructor assigns it once.
        /// </summary>
        public DaliControlGear.ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get
            {
                return this.selectionHelper;
            }
            set
            {
                this.selectionHelper = value;
                if (this.selectionHelper != null)
                {
                    this.ConfigOptionHelper(this.selectionHelper.OptionControlHelper);
                }
            }
        }

        /// <summary>
        /// Registers buttonRead as a command control and buttonWrite and buttonReset as
        /// configuration command controls, all with Enabled behaviour, so the option helper can
        /// switch them; a null helper is ignored.
        /// </summary>
        public void ConfigOptionHelper(Common.OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {
                // DlgOptionEnabled receives the on/off state of the memory bank configuration
                // option.
                optionControlHelper.ChangeMemoryBankConfigData +=new Common.OptionMemoryBankConfigDataEventHandler(DlgOptionEnabled);
                optionControlHelper.AddCommandControl(this.buttonRead, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(this.buttonWrite, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(this.buttonReset, Common.OptionControlBehaviour.Enabled);
            }
        }

        /// <summary>
        /// Mirrors the option flag into transmitConfig, which WriteContinue reads on every write to
        /// pick between the multi and the single write item.
        /// </summary>
        public void DlgOptionEnabled(bool enabled)
        {
            if (enabled)
            {
                this.transmitConfig = true;
            }
            else
            {
                this.transmitConfig = false;
            }
        }

        /// <summary>
        /// Passes the whole form to ResourceHelper.RecurseThroughText; the designer gives the
        /// controls IDS_ keys such as IDS_Read as their Text.
        /// </summary>
        public void Init()
        {
            Common.ResourceHelper.RecurseThroughText(this);
        }

        /// <summary>
        /// Receives change notifications from the element the listener is connected to. Version
        /// values are copied into memoryBankWizard; each ChangeValue then goes to UpdateElement,
        /// which acts only on the four gMB_Mpc7 names.
        /// </summary>
        public void DlgChangeMessage(Common.ChangeMessage message)
        {
            Common.ValueRange vr = null;

            switch (message.type)
            {
                case Common.TypeMessage.ChangeValue:

                    // A fresh range per message, so each CaptureValueRange call starts from a
                    // newly constructed range.
                    vr = new Common.ValueRange();

                    switch (message.name)
                    {                        
                        case "versionMajor":
                            // Without a selected element the wizard version falls back to 0;
                            // otherwise the upper bound wertMax of the captured range is used.
                            if ((this.controlGearSelectionHelper == null) || (this.controlGearSelectionHelper.SelectElement == null))
                            {
                                this.memoryBankWizard.VersionMajor = 0;
                            }
                            else
                            {
                                this.controlGearSelectionHelper.SelectElement.CaptureValueRange(message.name, ref vr);
                                this.memoryBankWizard.VersionMajor = vr.wertMax;
                            }
                            break;
                        case "versionMinor":
                            if ((this.controlGearSelectionHelper == null) || (this.controlGearSelectionHelper.SelectElement == null))
                            {
                                this.memoryBankWizard.VersionMinor = 0;
                            }
                            else
                            {
                                this.controlGearSelectionHelper.SelectElement.CaptureValueRange(message.name, ref vr);
                                this.memoryBankWizard.VersionMinor = vr.wertMax;
                            }
                            break;

                        case "version":
                            if ((this.controlGearSelectionHelper == null) || (this.controlGearSelectionHelper.SelectElement == null))
                            {
                                this.memoryBankWizard.DaliVersion = 0;
                            }
                            else
                            {
                                this.controlGearSelectionHelper.SelectElement.CaptureValueRange(message.name, ref vr);
                                this.memoryBankWizard.DaliVersion = vr.wertMax;
                                // Any DALI version other than 1 resets both the major and the
                                // minor version in the wizard to 0; for example version 2 gives
                                // VersionMajor = VersionMinor = 0, even if versionMajor or
                                // versionMinor messages arrived before.
                                if (vr.wertMax != 1)
                                {
                                    this.memoryBankWizard.VersionMinor = this.memoryBankWizard.VersionMajor = 0;
                                }
                            }
                            break;
                    }
                    
                    // For names outside the four gMB_Mpc7 items, the version names included,
                    // UpdateElement matches no case and changes nothing.
                    this.UpdateElement(message.name);
                    break;

                // Only removal of a ControlGear refreshes all four editor values; removal of any
                // other element type is ignored here.
                case Common.TypeMessage.RemoveElement:
                    if (message.element as DaliControlGear.ControlGear != null)
                    {
                        this.UpdateElement(null);
                    }
                    break;
            }
        }

        /// <summary>
        /// Connects the listener to the current selection and reloads the editor; with no selected
        /// element it disconnects, and UpdateElement(null) pushes empty ranges into all four editor
        /// fields. Does nothing while no helper is set.
        /// </summary>
        public void UpdateSelection()
        {
            if (this.selectionHelper != null)
            {
                if (this.selectionHelper.SelectElement != null)
                {
                    // The listener is created once and then reused; whichever of this method or
                    // DlgBroadcastMessageInvoke creates it first fixes its tag, GearInfoControl or
                    // MemoryBank.
                    if (this.messageListenerHelper == null)
                    {
                        this.messageListenerHelper = new Common.MessageListenerHelper(this, new Common.ChangeMessageEventHandler(this.DlgChangeMessage), "GearInfoControl");
                    }

                    this.messageListenerHelper.SingleConnect(this.selectionHelper.SelectElement);

                    this.UpdateElement(null);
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
        /// Entry point for broadcasts: events whose sender is not a BroadcastMessage are dropped,
        /// and the rest are passed through the message's InvokeHelper to DlgBroadcastMessageInvoke
        /// together with the original event args.
        /// </summary>
        public void DlgReceiveBroadcastMessage(object sender, EventArgs e)
        {
            Common.BroadcastMessage bm = sender as Common.BroadcastMessage;

            if (bm != null)
            {

                bm.InvokeHelper(this, new Common.BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
            }
        }

        protected DaliCommunication.DaliUnit_BaseExtended daliUnit;
        private DaliControlGear.ControlGear controlGear;
        private DaliControlGear.ControlGearContainer controlGearContainer;
        private DaliControlGear.ControlGearSelectionHelper selectionHelper;
        private Common.MessageListenerHelper messageListenerHelper;
        Common.DataItemDiscriptorList writeDataItemListList;

        /// <summary>
        /// Updates the unit, gear and container state from the broadcast type, lets the selection
        /// helper analyse the message to move the change listener, and refreshes the views unless
        /// the message came from a Panel_EmergencyPowerToLamp.
        /// </summary>
        public void DlgBroadcastMessageInvoke(Common.BroadcastMessage message, EventArgs e)
        {
            // Non-null only when a panel of this type sent the message; used at the end to skip
            // the refresh for such messages.
            Panel_EmergencyPowerToLamp panel = message.Sender as Panel_EmergencyPowerToLamp;
            DaliCommunication.DaliUnit_BaseExtended lDaliUnit, cDaliUnit;

            switch (message.Type)
            {
                case "selectControlGear":
                    // Data2 carries the gear; a null or non-gear payload clears the wizard gear
                    // and both Mpc flags.
                    this.controlGear = message.Data2 as DaliControlGear.ControlGear;
                    if (this.controlGear != null)
                    {
                        this.memoryBankWizard.Gear = this.controlGear;
                        // QTi takes precedence. The emergency MPC is only looked at when there is
                        // no QTi MPC and IsSyrovio is set. When both tests fail, only MpcExist is
                        // cleared and MpcExistNoEnergySaver keeps its previous value.
                        if (this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            // This branch is only entered when the QTi check returned true, so
                            // MpcExist becomes true.
                            this.emergencyPowerToLamp1.MpcExist = this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                        } 
                        else if (this.controlGear.IsSyrovio.Wert & this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency))
                        {
                            this.emergencyPowerToLamp1.MpcExistNoEnergySaver = this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency);
                        }
                        else
                        {
                            this.emergencyPowerToLamp1.MpcExist = false;
                        }
                    }
                    else
                    {
                        this.memoryBankWizard.Gear = null;
                        this.emergencyPowerToLamp1.MpcExist = false;
                        this.emergencyPowerToLamp1.MpcExistNoEnergySaver = false;
                    }
                    break;
                // Data1 carries the active unit. Besides the wizard, the child editor also
                // receives the unit and its label string here, while selectDaliUnit updates only
                // the label.
                case "actualDaliUnit":
                    lDaliUnit = message.Data1 as DaliCommunication.DaliUnit_BaseExtended;
                    if (this.daliUnit != lDaliUnit)
                    {
                        this.daliUnit = lDaliUnit;
                        this.memoryBankWizard.DaliUnit = this.daliUnit;
                    }
                    if (this.daliUnit != null)
                    {
                        // Example: a unit named U with serial S and title T gives "U S T: ", which
                        // prefixes the log lines this panel writes.
                        this.daliUnitString = daliUnit.Name + " " + this.daliUnit.DaliUnitSerialNumber.Text + " " + this.daliUnit.titel.Text + ": ";
                        this.emergencyPowerToLamp1.DaliUnitString = this.daliUnitString;
                        this.memoryBankWizard.DaliUnit = this.daliUnit;
                        this.emergencyPowerToLamp1.DaliUnit = this.daliUnit;
                    }
                    else
                    {
                        this.daliUnitString = string.Empty;
                        this.emergencyPowerToLamp1.DaliUnitString = this.daliUnitString;
                        this.memoryBankWizard.DaliUnit = null;
                        this.emergencyPowerToLamp1.DaliUnit = null;
                    }
                    break;
                // Changing the selected unit clears the wizard gear. The Mpc flags are touched
                // only when a container was selected before and a unit is known, and they are read
                // from the unit's own controlGearContainer, not from the stored container.
                case "selectDaliUnit":
                    cDaliUnit = message.Data1 as DaliCommunication.DaliUnit_BaseExtended;
                    if (this.daliUnit != cDaliUnit)
                    {
                        this.daliUnit = cDaliUnit;
                    }
                    if (this.daliUnit != null)
                    {
                        this.daliUnitString = daliUnit.Name + " " + this.daliUnit.DaliUnitSerialNumber.Text + " " + this.daliUnit.titel.Text + ": ";
                        this.emergencyPowerToLamp1.DaliUnitString = this.daliUnitString;
                    }
                    else
                    {
                        this.daliUnitString = string.Empty;
                        this.emergencyPowerToLamp1.DaliUnitString = this.daliUnitString;
                    }

                    this.memoryBankWizard.Gear = null;
                    this.memoryBankWizard.DaliUnit = this.daliUnit;

                    if ((this.controlGearContainer != null) && (this.daliUnit != null))
                    {
                        // Here InfoPageOTp90, not Emergency, selects the no-energy-saver case;
                        // when neither type exists, MpcExist is cleared and MpcExistNoEnergySaver
                        // keeps its previous value.
                        if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            this.emergencyPowerToLamp1.MpcExist = this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                        }
                        else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                        {
                            this.emergencyPowerToLamp1.MpcExistNoEnergySaver = this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90);
                        }
                        else
                        {
                            this.emergencyPowerToLamp1.MpcExist = false;
                        }
                    }
                    break;
                case "selectControlGearContainer":
                    // Stores the container; in this class it serves only as the not-null gate for
                    // the Mpc checks in this case and in selectDaliUnit.
                    this.controlGearContainer = message.Data2 as DaliControlGear.ControlGearContainer;
                    this.memoryBankWizard.Gear = null;
                    this.memoryBankWizard.DaliUnit = this.daliUnit;

                    if ((this.controlGearContainer != null) && (this.daliUnit != null))
                    {
                        if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            this.emergencyPowerToLamp1.MpcExist = this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                        }
                        else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                        {
                            this.emergencyPowerToLamp1.MpcExistNoEnergySaver = this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90);
                        }
                        else
                        {
                            this.emergencyPowerToLamp1.MpcExist = false;
                        }
                    }
                    break;
                // Any other broadcast type also clears the wizard gear before the selection helper
                // examines the message.
                default:
                    this.memoryBankWizard.Gear = null;
                    break;
            }

            // When the helper reports the message as a selection change, the listener follows the
            // new element or is disconnected if nothing is selected. After construction,
            // selectionHelper is the same object as controlGearSelectionHelper.
            if (this.controlGearSelectionHelper.AnalysingBroadcastMessage(message))
            {
                if (this.selectionHelper.SelectElement != null)
                {
                    if (this.messageListenerHelper == null)
                    {
                        this.messageListenerHelper = new Common.MessageListenerHelper(this, new Common.ChangeMessageEventHandler(this.DlgChangeMessage), "MemoryBank");
                    }

                    this.messageListenerHelper.SingleConnect(this.selectionHelper.SelectElement);
                }
                else
                {
                    if (this.messageListenerHelper != null)
                    {
                        this.messageListenerHelper.Disconnect();
                    }
                }
            }
            // Messages sent by a panel of this type skip the refresh; all others update the info
            // control and rerun UpdateSelection, which reconnects the listener and reloads the
            // editor values.
            if (panel == null)
            {
                this.controlGearSelectionInfoControl.UpdateSelection();
                this.UpdateSelection();
            }
        }

        /// <summary>
        /// Pushes one named value range from the selected element into the matching child property;
        /// null expands to all four gMB_Mpc7 items by calling itself once per name. Unknown names
        /// do nothing.
        /// </summary>
        public void UpdateElement(string name)
        {
            if (name == null)
            {
                UpdateElement("gMB_Mpc7DCLevel");
                UpdateElement("gMB_Mpc7DCLevelLock");
                UpdateElement("gMB_Mpc7DaliParameterLock");
                UpdateElement("gMB_Mpc7EnaEnergySaverLamps");
                return;
            }

            // Without a selected element this newly constructed range is passed on as it is, so
            // the child receives a range with no captured value.
            Common.ValueRange vrange = new Common.ValueRange();
            Common.ValidByte val = new Common.ValidByte();
            val.ValidState = Common.TypeValidState.Clear;

            switch (name)
            {
                case "gMB_Mpc7DCLevel":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        this.emergencyPowerToLamp1.DcLevelOnChange = vrange;
                    }
                    else
                    {
                        // CaptureValueRange fills vrange by reference from the element's data for
                        // this name before the child receives it.
                        selectionHelper.SelectElement.CaptureValueRange(name, ref vrange);
                        this.emergencyPowerToLamp1.DcLevelOnChange = vrange;
                    }
                    break;
                case "gMB_Mpc7DCLevelLock":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        this.emergencyPowerToLamp1.DcLevelLockOnChange = vrange;
                    }
                    else
                    {
                        selectionHelper.SelectElement.CaptureValueRange(name, ref vrange);
                        this.emergencyPowerToLamp1.DcLevelLockOnChange = vrange;
                    }
                    break;
                case "gMB_Mpc7DaliParameterLock":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        this.emergencyPowerToLamp1.DaliParamLockOnChange = vrange;
                    }
                    else
                    {
                        selectionHelper.SelectElement.CaptureValueRange(name, ref vrange);
                        this.emergencyPowerToLamp1.DaliParamLockOnChange = vrange;
                    }
                    break;
                case "gMB_Mpc7EnaEnergySaverLamps":
                    if ((selectionHelper == null) || (selectionHelper.SelectElement == null))
                    {
                        this.emergencyPowerToLamp1.EnaEnergySaverLamps = vrange;
                    }
                    else
                    {
                        selectionHelper.SelectElement.CaptureValueRange(name, ref vrange);
                        this.emergencyPowerToLamp1.EnaEnergySaverLamps = vrange;
                    }
                    break;
             }
        }

        public override void SetCurrentAccessLevelValue(Common.AccessRight ar)
        {
        }



        public override void SetPersitentData(List<object> parDataList)
        {
        }

        /// <summary>
        /// Refreshes the selection info control and makes the child editor repaint its invalidated
        /// areas at once.
        /// </summary>
        public void DlgBroadcastMessage2override()
        {
            controlGearSelectionInfoControl.UpdateSelection();
            emergencyPowerToLamp1.Update();
        }

        /// <summary>
        /// Per-panel "don't ask again" flags. Each turns true only when the user answers Yes with
        /// the checkbox ticked and is never set back to false; the four edit flags are also copied
        /// to the child editor, while resetWarningOff stays here.
        /// </summary>
        bool enerSaveAlreadyWarned;
        bool DCLevelLockAlreadyWarned;
        bool resetWarningOff;
        Boolean daliParamLockAlreadyWarned;
        Boolean daliParamUnlockAlreadyWarned;
        /// <summary>
        /// True selects the writeChangeDataMulti item in WriteContinue; set from the options in the
        /// constructor and by DlgOptionEnabled.
        /// </summary>
        Boolean transmitConfig;

        /// <summary>
        /// Continuation for a read started by buttonRead_Click. With a QTi in the unit's container,
        /// gMB_Mpc7EnaEnergySaverLamps is read along with xGtin, DC level, DC level lock and
        /// gMB_Mpc7DaliParameterLock; with an Emergency type the same set without it; with neither
        /// the list stays empty.
        /// </summary>
        public void ReadContinue()
        {
            // Any exception ends the continuation without a message; flags set before it stay as
            // they are.
            try
            {
                if (this.daliUnit != null)
                {
                    if (selectionHelper != null)
                    {
                        Common.DataItemDiscriptorList items = new Common.DataItemDiscriptorList();
                        // The unit's container, not the selected element, decides which items are
                        // read.
                        if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            items.AddItem(new Common.DataItemDiscriptor("xGtin"));
                            items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DCLevel"));
                            items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DCLevelLock"));
                            items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7EnaEnergySaverLamps"));
                            items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DaliParameterLock"));
                        }
                        else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency))
                        {
                            items.AddItem(new Common.DataItemDiscriptor("xGtin"));
                            items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DCLevel"));
                            items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DCLevelLock"));
                            items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DaliParameterLock"));
                        }
                        // The list is first marked invalid on the selected element with the tag
                        // "changed" and then given to ScanProperties; a false result counts as a
                        // failed read.
                        selectionHelper.SelectElement.SetInvalid(items, "changed");

                        if (selectionHelper.ScanProperties(items))
                        {
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + "Read Emergency configuration parameters");

                            // After a successful read the Mpc flags are worked out again from the
                            // selection: a container uses ExistMultiPurposCenterAny and leaves
                            // both flags unchanged when it has neither type, while a single gear
                            // clears MpcExist without QTi and sets MpcExistNoEnergySaver from its
                            // Emergency check.
                            DaliControlGear.ControlGear g = selectionHelper.SelectElement as DaliControlGear.ControlGear;
                            if (g == null)
                            {
                                DaliControlGear.ControlGearContainer cont = this.controlGearSelectionHelper.SelectElement as DaliControlGear.ControlGearContainer;
                                if (cont != null)
                                {
                                    if (cont.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                                    {
                                        this.emergencyPowerToLamp1.MpcExist = cont.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                                    }
                                    else if (cont.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency))
                                    {
                                        this.emergencyPowerToLamp1.MpcExistNoEnergySaver = cont.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency);
                                    }
                                }
                                
                            }
                            else
                            {
                                if (g.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                                {
                                    this.emergencyPowerToLamp1.MpcExist = g.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                                }
                                else 
                                {
                                    this.emergencyPowerToLamp1.MpcExist = false;
                                    if (g.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency))
                                    {
                                        this.emergencyPowerToLamp1.MpcExistNoEnergySaver = g.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency);
                                    }
                                    else
                                    {
                                        this.emergencyPowerToLamp1.MpcExistNoEnergySaver = false;
                                    }
                                }
                            }                    
                        }
                        else
                        {
                            // Failed scan: MpcExist is cleared and the failure is reported on the
                            // display in the UI language and in the file in fixed English text.
                            this.emergencyPowerToLamp1.MpcExist = false;
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_ReadParametersFailed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, "Read parameters failed ", "User action not executed");
                        }
                    }
                }
                else
                {
                    // With no unit the read is reported as failed; when a unit exists but no
                    // helper is set, nothing is logged at all.
                    this.emergencyPowerToLamp1.MpcExist = false;
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_ReadParametersFailed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, "Read parameters failed ", "User action not executed");
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Continuation for a write started from buttonWrite_Click or from the child's
        /// writeDataClicked. One write item is built and given to ScanProperties; on success the
        /// Mpc flags are refreshed, on failure MpcExist is cleared and the error is logged.
        /// </summary>
        public void WriteContinue()
        {
            try
            {
                if (selectionHelper != null)
                {
                    // The list object lives in a field and is cleared on reuse, so it holds
                    // exactly one item after this step; SetDefaultContinue reuses whatever this
                    // leaves.
                    if (writeDataItemListList == null)
                    {
                        writeDataItemListList = new Common.DataItemDiscriptorList();
                    }
                    else
                    {
                        writeDataItemListList.list.Clear();
                    }

                    if (this.transmitConfig)
                    {
                        writeDataItemListList.list.Add(new Common.DataItemDiscriptor("writeChangeDataMulti"));
                    }
                    else
                    {
                        writeDataItemListList.list.Add(new Common.DataItemDiscriptor("writeChangeData"));
                    }
                    

                    // A false result counts as a failed write.
                    if (selectionHelper.ScanProperties(writeDataItemListList))
                    {
                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + "Write Emergency configuration parameters");

                        if (this.daliUnit != null)
                        {
                            // When the selection type is a container, the unit's container decides
                            // the flags; otherwise the gear from the last selectControlGear
                            // broadcast does, and with a unit but no such gear MpcExist is
                            // cleared.
                            if ((this.daliUnit.controlGearContainer != null) && (selectionHelper.SelectType == "selectControlGearContainer"))
                            {
                                if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                                {
                                    this.emergencyPowerToLamp1.MpcExist = this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                                }
                                else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency))
                                {
                                    this.emergencyPowerToLamp1.MpcExistNoEnergySaver = this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency);
                                }
                            }
                            else
                            {
                                if (this.controlGear != null)
                                {
                                    if (this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                                    {
                                        this.emergencyPowerToLamp1.MpcExist = this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                                    }
                                    else if (this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency))
                                    {
                                        this.emergencyPowerToLamp1.MpcExistNoEnergySaver = this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency);
                                    }
                                }
                                else
                                {
                                    this.emergencyPowerToLamp1.MpcExist = false;
                                }
                            } 
                        }
                        else
                        {
                            this.emergencyPowerToLamp1.MpcExist = false;
                        }
                    }
                    else
                    {
                        // Failure text carries the unit label both on the display and in the
                        // English file log.
                        this.emergencyPowerToLamp1.MpcExist = false;
                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, this.daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed", english), Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                    }
                }
                else
                {
                    this.emergencyPowerToLamp1.MpcExist = false;
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, this.daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed", english), Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Continuation for a reset. Needs a helper and memoryBankWizard.OptionAvailable; it puts
        /// default strings into the selected element, asks for confirmation unless resetWarningOff
        /// is set, and then writes through writeDataItemListList.
        /// </summary>
        public void SetDefaultContinue()
        {
            try
            {
                if ((selectionHelper != null) && (this.memoryBankWizard.OptionAvailable))
                {
                    if (selectionHelper.SelectElement != null)
                    {
                        string DcLevelString = String.Empty;
                        string unitString = String.Empty;

                        // The default DC level is the string "255"; the three lock and enable
                        // items default to DataItemEditor_Bool.ConValueNo.
                        DcLevelString = Convert.ToString(255);
                        // CheckDataItem may rewrite the string by reference; the value is stored
                        // only when the check passes and leaves a non-null string. unitString is
                        // shared by all four calls.
                        bool v = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DCLevel", null, ref DcLevelString, ref unitString);
                        if (v && DcLevelString != null)
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DCLevel", null, ref DcLevelString, ref unitString);
                        }

                        DcLevelString = Common.DataItemEditor_Bool.ConValueNo;
                        v = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DCLevelLock", null, ref DcLevelString, ref unitString);
                        if (v && DcLevelString != null)
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DCLevelLock", null, ref DcLevelString, ref unitString);
                        }

                        DcLevelString = Common.DataItemEditor_Bool.ConValueNo;
                        v = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7EnaEnergySaverLamps", null, ref DcLevelString, ref unitString);
                        if (v && DcLevelString != null)
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc7EnaEnergySaverLamps", null, ref DcLevelString, ref unitString);
                        }

                        DcLevelString = Common.DataItemEditor_Bool.ConValueNo;
                        v = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DaliParameterLock", null, ref DcLevelString, ref unitString);
                        if (v && DcLevelString != null)
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DaliParameterLock", null, ref DcLevelString, ref unitString);
                        }

                        // Skipped completely once the user has confirmed a reset with the checkbox
                        // ticked.
                        if (!resetWarningOff)
                        {
                            // The warning is built from three resource strings, the first two
                            // joined by a space.
                            string ResetWarningText = Common.Resource.GetString("IDS_DoYouRealyWantToResetToDefault") + " " + Common.Resource.GetString("IDS_ThisChangeMayBeASavetyRelevantOperation") + Common.Resource.GetString("IDS_OnlySupportedAtDevicesWithFirmwareVersionGreater30");
                            string ResetWarningCaption = Common.Resource.GetString("IDS_ResetToDefault");
                            string DontAskAgain = Common.Resource.GetString("IDS_DontAskAgain");
                            Common.Forms.DialogResultEx result = Common.Forms.MessageBoxCheckable.Show(this, ResetWarningText, ResetWarningCaption, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, Common.Forms.MessageBoxIconEx.Exclamation, DontAskAgain);
                            // Any answer other than Yes or Yes_Checked cancels: the defaults
                            // already placed in the element are not written, and the affected
                            // items are marked invalid with the tag "changed" before returning.
                            if (!(result == Common.Forms.DialogResultEx.Yes_Checked || result == Common.Forms.DialogResultEx.Yes))
                            {
                                Common.DataItemDiscriptorList items = new Common.DataItemDiscriptorList();
                                DaliControlGear.ControlGearContainer resetCont = selectionHelper.SelectElement as DaliControlGear.ControlGearContainer;
                                // Items are picked by the selected container if there is one,
                                // otherwise by the stored gear: a QTi gets all four items, an
                                // Emergency type gets three without the energy saver item, and
                                // with neither the list is empty.
                                if ((resetCont != null) ? resetCont.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi) : ((this.controlGear != null) && this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi)))
                                {
                                    items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DCLevel"));
                                    items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DCLevelLock"));
                                    items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7EnaEnergySaverLamps"));
                                    items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DaliParameterLock"));

                                }
                                else if ((resetCont != null) ? resetCont.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency) : ((this.controlGear != null) && this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency)))
                                {
                                    items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DCLevel"));
                                    items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DCLevelLock"));
                                    items.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DaliParameterLock"));
                                }
                                selectionHelper.SelectElement.SetInvalid(items, "changed");
                                return;
                            }
                            else
                            {
                                // resetWarningOff becomes true only when the result shares a bit
                                // with DialogResultEx.Checked, so a plain Yes asks again next
                                // time.
                                this.resetWarningOff = !(0 == ((uint)result & (uint)Common.Forms.DialogResultEx.Checked));
                            }
                        }

                        // Created only when no write has run before; otherwise the list left by
                        // WriteContinue is reused unchanged, which holds writeChangeDataMulti if
                        // transmitConfig was true at that time.
                        if (this.writeDataItemListList == null)
                        {
                            writeDataItemListList = new Common.DataItemDiscriptorList();
                            writeDataItemListList.list.Add(new Common.DataItemDiscriptor("writeChangeData"));
                        }

                        if (selectionHelper.ScanProperties(writeDataItemListList))
                        {
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + "Write Emergency default parameters");

                            if (this.daliUnit != null)
                            {
                                // Unlike WriteContinue, the unit's container is used whenever it
                                // exists, whatever the selection type; the stored gear counts only
                                // when the unit has no container.
                                if (this.daliUnit.controlGearContainer != null)
                                {
                                    if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                                    {
                                        this.emergencyPowerToLamp1.MpcExist = this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                                    }
                                    else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency))
                                    {
                                        this.emergencyPowerToLamp1.MpcExistNoEnergySaver = this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency);
                                    }
                                }
                                else if (this.controlGear != null)
                                {
                                    if (this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                                    {
                                        this.emergencyPowerToLamp1.MpcExist = this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                                    }
                                    else if (this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency))
                                    {
                                        this.emergencyPowerToLamp1.MpcExistNoEnergySaver = this.controlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.Emergency);
                                    }
                                }
                                else
                                {
                                    this.emergencyPowerToLamp1.MpcExist = false;
                                }
                            }
                            else
                            {
                                this.emergencyPowerToLamp1.MpcExist = false;
                            }
                        
                        }
                        else
                        {
                            this.emergencyPowerToLamp1.MpcExist = false;
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, this.daliUnitString + Common.Resource.GetString("IDS_WriteDefaultParametersFailed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_WriteDefaultParametersFailed", english), Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                        }
                    }
                    else
                    {
                        this.emergencyPowerToLamp1.MpcExist = false;
                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, this.daliUnitString + Common.Resource.GetString("IDS_WriteDefaultParametersFailed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_WriteDefaultParametersFailed", english), Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                    }
                }
                else
                {
                    this.emergencyPowerToLamp1.MpcExist = false;
                    // Missing helper or OptionAvailable false: MpcExist is cleared and the failure
                    // goes to the file log only, without a message on the display.
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_WriteDefaultParametersFailed", english), Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The continuation is stored in the wizard before Read starts, so the wizard has
        /// ReadContinue to run; the read is done for MemBankFunction.Emergency.
        /// </summary>
        private void buttonRead_Click(object sender, EventArgs e)
        {
            try
            {
                memoryBankWizard.Sender = this;
                memoryBankWizard.DaliUnit = this.daliUnit;
                memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(ReadContinue);
                memoryBankWizard.Read(MemoryBankWizard.MemBankFunction.Emergency);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same flow as the writeDataClicked case: nothing is sent when the selected gear or
        /// container reports no memory bank change, while a selection that is neither goes on to
        /// the write.
        /// </summary>
        private void buttonWrite_Click(object sender, EventArgs e)
        {
            try
            {
                // if no data is changed return
                bool noChange = false;
                DaliControlGear.ControlGear controlGear = selectionHelper.SelectElement as DaliControlGear.ControlGear;
                if (controlGear != null)
                {
                    if (!controlGear.CheckIfMemoryBankChanged())
                    {
                        noChange = true;
                    }
                }
                else
                {
                    DaliControlGear.ControlGearContainer controlGearCont = selectionHelper.SelectElement as DaliControlGear.ControlGearContainer;
                    if (controlGearCont != null)
                    {
                        if (!controlGearCont.CheckIfMemoryBankChanged())
                        {
                            noChange = true;
                        }
                    }
                }
                // The "no data" notice goes to the display in the UI language and to the file in
                // English.
                if (noChange)
                {
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_NoDataToWrite"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_NoDataToWrite", english), Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                    return;
                }

                memoryBankWizard.Sender = this;
                memoryBankWizard.DaliUnit = this.daliUnit;
                memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(WriteContinue);
                memoryBankWizard.Write(MemoryBankWizard.MemBankFunction.Emergency);
            }
            catch 
            {
            }
        }

        /// <summary>
        /// Reset goes through the wizard's SetDefault; the defaults themselves and the confirmation
        /// dialog are handled in SetDefaultContinue.
        /// </summary>
        private void buttonReset_Click(object sender, EventArgs e)
        {
            try
            {
                memoryBankWizard.Sender = this;
                memoryBankWizard.DaliUnit = this.daliUnit;
                memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(SetDefaultContinue);
                memoryBankWizard.SetDefault(MemoryBankWizard.MemBankFunction.Emergency);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles edits reported by the child as an item name and a byte value. Only the DC level
        /// is stored here; the three flag items run confirmation dialogs and report the answer to
        /// the child through its Cont properties, and writeDataClicked starts a write. Ignored
        /// while nothing is selected.
        /// </summary>
        private void emergencyPowerToLamp1_OnValueChanged(string name, byte value)
        {
            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    // The byte is passed as decimal text; for example 128 becomes "128", the same
                    // form as the default "255" used by SetDefaultContinue.
                    string t = value.ToString();
                    string unitTest = string.Empty;
                    bool found = false; 
                    switch (name)
                    {
                        case "gMB_Mpc7DCLevel":
                            found = this.selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DCLevel", null, ref t, ref unitTest);
                            // Stored only when CheckDataItem accepts the value and leaves a
                            // non-null string; a rejected value is dropped without a message.
                            if ((found) && (t != null))
                            {
                                this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DCLevel", null, ref t, ref unitTest); 
                                break;
                            }
                            else
                            {
                                break;
                            }
                        // The value is not used in this case; the prompt appears on every change
                        // until the user confirms with the checkbox ticked.
                        case "gMB_Mpc7DCLevelLock":
                            if (!this.DCLevelLockAlreadyWarned)
                            {
                                string WarningText = Common.Resource.GetString("IDS_DoYouReallyWantToChangeSafetyRelevantConfiguration");
                                string WarningCaption = Common.Resource.GetString("IDS_SafetyRelevantChange");
                                string DontAskAgain = Common.Resource.GetString("IDS_DontAskAgain");

                                // No is the default button, so the dialog declines unless Yes is
                                // chosen.
                                Common.Forms.DialogResultEx result = Common.Forms.MessageBoxCheckable.Show(WarningText, WarningCaption, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, Common.Forms.MessageBoxIconEx.Exclamation, DontAskAgain);
                                bool overTake = (result == Common.Forms.DialogResultEx.Yes_Checked || result == Common.Forms.DialogResultEx.Yes);
                                if (!overTake)
                                {
                                    // ContDCLevelLock tells the child whether the user accepted
                                    // the change: false on No, true on Yes.
                                    emergencyPowerToLamp1.ContDCLevelLock = false;
                                }
                                else
                                {
                                    this.emergencyPowerToLamp1.ContDCLevelLock = true;
                                    // True only when the result shares a bit with Checked; once
                                    // set, the child also gets DCLevelLockAlreadyWarned and this
                                    // panel shows the dialog no more.
                                    this.DCLevelLockAlreadyWarned = !(0 == ((uint)result & (uint)Common.Forms.DialogResultEx.Checked));
                                    if (this.DCLevelLockAlreadyWarned)
                                    {
                                        this.emergencyPowerToLamp1.DCLevelLockAlreadyWarned = true;
                                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_SelectEnergySaverLamp", english) + ": " + Common.Resource.GetString("IDS_DontAskAgainSelected", english));
                                    }
                                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_SelectEnergySaverLamp", english) + ": " + Common.Resource.GetString("IDS_YesClicked", english));

                                    
                                }
                            }
                            break;

                        case "gMB_Mpc7DaliParameterLock":
                            // Value 0 brings up the lock prompt and value 1 the unlock prompt,
                            // each with its own "don't ask again" flag; any other value passes
                            // without a prompt.
                            if (value == 0)
                            {
                                if (!this.daliParamLockAlreadyWarned)
                                {
                                    string WarningText = Common.Resource.GetString("IDS_DoYouReallyWantToLockDaliParameters") + " " + Common.Resource.GetString("IDS_LockedDaliParametersMayCauseProblemsWithControlDevices");
                                    string WarningCaption = Common.Resource.GetString("IDS_DaliParameterLock");
                                    string DontAskAgain = Common.Resource.GetString("IDS_DontAskAgain");

                                    Common.Forms.DialogResultEx result = Common.Forms.MessageBoxCheckable.Show(WarningText, WarningCaption, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, Common.Forms.MessageBoxIconEx.Exclamation, DontAskAgain);
                                    bool overtake = (result == Common.Forms.DialogResultEx.Yes_Checked || result == Common.Forms.DialogResultEx.Yes);
                                    if (!overtake)
                                    {
                                        emergencyPowerToLamp1.ContDaliParamLock = false;
                                    }
                                    else
                                    {
                                        this.emergencyPowerToLamp1.ContDaliParamLock = true;
                                        // The lock flag is separate from the unlock flag, so
                                        // ticking the box here still leaves the unlock prompt
                                        // active.
                                        this.daliParamLockAlreadyWarned = !(0 == ((uint)result & (uint)Common.Forms.DialogResultEx.Checked));
                                        if (this.daliParamLockAlreadyWarned)
                                        {
                                            this.emergencyPowerToLamp1.DaliParamLockAlreadyWarned = true;
                                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_SelectEnergySaverLamp", english) + ": " + Common.Resource.GetString("IDS_DontAskAgainSelected", english));
                                        }
                                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_SelectEnergySaverLamp", english) + ": " + Common.Resource.GetString("IDS_YesClicked", english));
                                    }
                                }
                            }
                            else
                            {
                                if (value == 1)
                                {
                                    if (!this.daliParamUnlockAlreadyWarned)
                                    {
                                        string WarningText = Common.Resource.GetString("IDS_DoYouReallyWantToUnlockDaliParameters")+ " " + Common.Resource.GetString("IDS_ThisChangeMayBeASavetyRelevantOperation");
                                        string WarningCaption = Common.Resource.GetString("IDS_DaliParameterUnlock");
                                        string DontAskAgain = Common.Resource.GetString("IDS_DontAskAgain");

                                        Common.Forms.DialogResultEx result = Common.Forms.MessageBoxCheckable.Show(WarningText, WarningCaption, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, Common.Forms.MessageBoxIconEx.Exclamation, DontAskAgain);
                                        bool overtake = (result == Common.Forms.DialogResultEx.Yes_Checked || result == Common.Forms.DialogResultEx.Yes);
                                        if (!overtake)
                                        {
                                            emergencyPowerToLamp1.ContDaliParamUnlock = false;
                                        }
                                        else
                                        {
                                            this.emergencyPowerToLamp1.ContDaliParamUnlock = true;
                                            this.daliParamUnlockAlreadyWarned = !(0 == ((uint)result & (uint)Common.Forms.DialogResultEx.Checked));
                                            if (this.daliParamUnlockAlreadyWarned)
                                            {
                                                this.emergencyPowerToLamp1.DaliParamUnlockAlreadyWarned = true;
                                                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_SelectEnergySaverLamp", english) + ": " + Common.Resource.GetString("IDS_DontAskAgainSelected", english));
                                            }
                                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_SelectEnergySaverLamp", english) + ": " + Common.Resource.GetString("IDS_YesClicked", english));

                                        }
                                    }
                                }
                            }
                            break;

                        // Warns that the setting is meant for energy saver lamps only; the answer
                        // goes to the child in ContSaveEnerSave.
                        case "gMB_Mpc7EnaEnergySaverLamps":
                            if (!this.enerSaveAlreadyWarned)
                            {
                                string WarningText = Common.Resource.GetString("IDS_UseOnlyWithEnergySaverLamps");
                                string WarningCaption = Common.Resource.GetString("IDS_SelectEnergySaverLamp");
                                string DontAskAgain = Common.Resource.GetString("IDS_DontAskAgain");
                                Common.Forms.DialogResultEx result = Common.Forms.MessageBoxCheckable.Show(WarningText, WarningCaption, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, Common.Forms.MessageBoxIconEx.Exclamation, DontAskAgain);
                                bool saveSelected = (result == Common.Forms.DialogResultEx.Yes_Checked || result == Common.Forms.DialogResultEx.Yes);
                                if(!saveSelected)
                                {
                                    emergencyPowerToLamp1.ContSaveEnerSave = false;
                                }
                                else 
                                {
                                    emergencyPowerToLamp1.ContSaveEnerSave = true;
                                    this.enerSaveAlreadyWarned = !(0 == ((uint)result & (uint)Common.Forms.DialogResultEx.Checked));
                                    if (enerSaveAlreadyWarned)
                                    {
                                        this.emergencyPowerToLamp1.EnerSaveAlreadyWarned = true;
                                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_SelectEnergySaverLamp", english) + ": " + Common.Resource.GetString("IDS_DontAskAgainSelected", english));
                                    }
                                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_SelectEnergySaverLamp", english) + ": " + Common.Resource.GetString("IDS_YesClicked", english));
                                }
                            }
                            break;
                        // Write request coming from inside the child editor; follows the same
                        // steps as buttonWrite_Click, whose button the designer leaves hidden.
                        case "writeDataClicked":

                            // if no data is changed return
                            bool noChange = false;
                            // A selected gear or container that reports no memory bank change
                            // stops here with a "no data" message on the display and in the file.
                            DaliControlGear.ControlGear controlGear = selectionHelper.SelectElement as DaliControlGear.ControlGear;
                            if (controlGear != null)
                            {
                                if (!controlGear.CheckIfMemoryBankChanged())
                                {
                                    noChange = true;
                                }
                            }
                            else
                            {
                                DaliControlGear.ControlGearContainer controlGearCont = selectionHelper.SelectElement as DaliControlGear.ControlGearContainer;
                                if (controlGearCont != null)
                                {
                                    if (!controlGearCont.CheckIfMemoryBankChanged())
                                    {
                                        noChange = true;
                                    }
                                }
                            }
                            if (noChange)
                            {
                                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_NoDataToWrite"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, this.daliUnitString + Common.Resource.GetString("IDS_NoDataToWrite", english), Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                                return;
                            }

                            // WriteContinue is stored as the continuation before the Emergency
                            // write starts, just as in the button handler.
                            memoryBankWizard.Sender = this;
                            memoryBankWizard.DaliUnit = this.daliUnit;
                            memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(WriteContinue);
                            memoryBankWizard.Write(MemoryBankWizard.MemBankFunction.Emergency);
                            break;
                        default:
                            break;
                        
                    }
                }
            }
        }
    }
}
