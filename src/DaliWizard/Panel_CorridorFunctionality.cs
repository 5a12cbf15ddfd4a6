/*
 * Tool window that reads, writes and resets the corridor settings held in a memory bank of DALI
 * control gear. Each button prepares the gear queue allEvg and starts a MemoryBankWizard step
 * whose continuation (ReadContinue, WriteContinue or SetDefaultContinue) does the actual scan.
 * Broadcast messages keep daliUnit, the log prefix and the wizard's gear and unit current, and
 * edits in the standard sub-panel add gears to allEvg. After a successful write scan,
 * DlgScanResult sends a DALI sequence that sets bits in gMB_Mpc4TdiCtrl for one gear. Each
 * sequence result starts a 200 ms timer that removes that gear and, in single-write mode, sends
 * the next one, until the queue is empty and the main form is enabled again.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Globalization;


namespace DaliWizard
{
    public partial class Panel_CorridorFunctionality : WeifenLuo.WinFormsUI.Docking.ToolWindow
    {
        /// <summary>
        /// Initialised in the constructor and also passed to the ControlGearSelectionHelper
        /// property, so after construction it and selectionHelper refer to the same object; the
        /// code uses both names.
        /// </summary>
        private DaliControlGear.ControlGearSelectionHelper controlGearSelectionHelper = new DaliControlGear.ControlGearSelectionHelper();
        /// <summary>
        /// Runs the read, write and default steps and then calls the delegate stored in
        /// NextFunctionToWorkWith. Its Gear and DaliUnit are updated from broadcast messages and
        /// set again before each button action.
        /// </summary>
        MemoryBankWizard memoryBankWizard = new MemoryBankWizard();
        /// <summary>
        /// Hosts the two sub-panels (basic and advanced functions) inside corridorDockPanel, and
        /// later finds the basic panel by its id string.
        /// </summary>
        WeifenLuo.WinFormsUI.Docking.ToolWindowManager toolWindowManager = new WeifenLuo.WinFormsUI.Docking.ToolWindowManager();
        /// <summary>
        /// Log-file entries look up their resource strings in this culture, while screen entries
        /// use the default lookup.
        /// </summary>
        System.Globalization.CultureInfo english = new System.Globalization.CultureInfo("en-us");
        /// <summary>
        /// Cleared while DlgChangeMessageOptions moves the combo box, so
        /// ComboBoxMainsFrequency_SelectedIndexChanged does not write the value back to the option
        /// it just came from. It stays true for changes made by the user.
        /// </summary>
        private bool lineFrequencyClicked = true;
        /// <summary>
        /// Prefix for log entries in the form "Name Serial Title: ". It stays empty until an
        /// actualDaliUnit or selectDaliUnit message carries a unit, and becomes empty again when
        /// one carries none.
        /// </summary>
        string daliUnitString = string.Empty;
        /// <summary>
        /// Queue of gears waiting to be switched to corridor mode. AddGearToAllEvg adds only gears
        /// with a TDI corridor page and skips duplicates. The head, allEvg[0], is the gear being
        /// written, and StoreDelayTimer removes it once its sequence has finished.
        /// </summary>
        Common.ElementContainer allEvg = new Common.ElementContainer();
        /// <summary>
        /// One info form is reused for every switch: it is shown with Show and later hidden with
        /// Hide, never closed.
        /// </summary>
        DaliWizard.Forms.InfoWriteForm WriteTouchDim = new DaliWizard.Forms.InfoWriteForm();

        /// <summary>
        /// Order matters: controls must exist before the combo box is set, Init must add the
        /// sub-panels before the selection helper is wired, and the option listener is connected
        /// last.
        /// </summary>
        public Panel_CorridorFunctionality()
        {
            // Any exception skips the remaining steps without a message, for example leaving the
            // broadcast handler attached but no option listener connected.
            try
            {
                InitializeComponent();

                // Index 0 is "50Hz". Setting it fires SelectedIndexChanged before Init has added
                // Panel_CorridorStandard, so there is no standard panel yet for that handler to
                // forward the index to.
                comboBoxMainsFrequency.SelectedIndex = 0;

                // User painting, painting in WM_PAINT and double buffering are turned on together
                // to draw the panel without flicker.
                SetStyle(ControlStyles.UserPaint, true);
                SetStyle(ControlStyles.AllPaintingInWmPaint, true);
                SetStyle(ControlStyles.DoubleBuffer, true);

                // The event is static, so this instance stays subscribed until Dispose removes the
                // same handler.
                Common.BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);

                Init();

                // Communication stays off for the helper; reads and writes go through
                // memoryBankWizard and ScanProperties instead.
                controlGearSelectionHelper.Init(controlGearSelectionInfoControl);
                controlGearSelectionHelper.IndependetCommunicationModeSupported = true;
                controlGearSelectionHelper.EnableCommunication = false;
                // The option holds a boxed Boolean, and this cast needs exactly that type.
                // DlgOptionEnabled later overwrites the value when the option changes.
                transmitConfig = (Boolean)Common.Options.optionData.memoryBankConfigClone.Wert;
                controlGearSelectionInfoControl.ControlGearSelectionHelper = controlGearSelectionHelper;
                // Goes through the property setter, which also registers the buttons and the
                // option callback with the helper's OptionControlHelper.
                ControlGearSelectionHelper = controlGearSelectionHelper;

                // The listener is created only once and then connected to the global option data,
                // so changes to calculateWith60Hz reach DlgChangeMessageOptions.
                if (messageListenerOptions == null)
                {
                    messageListenerOptions = new Common.MessageListenerHelper(this, new Common.ChangeMessageEventHandler(DlgChangeMessageOptions), false);
                }
                messageListenerOptions.SingleConnect(Common.Options.optionData);
            }
            catch { }
        }
        
        /// <summary>
        /// Created on the first broadcast that selects an element. It routes "MemoryBank" change
        /// messages from that element to DlgChangeMessage.
        /// </summary>
        private Common.MessageListenerHelper messageListenerHelper;
        /// <summary>
        /// Backing field of ControlGearSelectionHelper; the read, write and reset continuations use
        /// this reference.
        /// </summary>
        private DaliControlGear.ControlGearSelectionHelper selectionHelper;
        private Common.MessageListenerHelper messageListenerOptions;
        
        /// <summary>
        /// Last gear named by a selectControlGear broadcast. Panel_CorridorStandard_Mpc4Changed
        /// queues it when a single gear is selected.
        /// </summary>
        private DaliControlGear.ControlGear controlGear;

        /// <summary>
        /// These three flags are set when the user confirms a dialog with the "don't ask again" box
        /// ticked. They start false and last for the lifetime of this instance.
        /// </summary>
        private Boolean resetWarningOff;
        private Boolean corridorWarningOff;
        private Boolean switchWarningOff;
        private Panel_CorridorStandard panel_CorridorStandard;

        /// <summary>
        /// The setter registers the buttons only for a non-null helper that has an
        /// OptionControlHelper; setting null only clears the field.
        /// </summary>
        public DaliControlGear.ControlGearSelectionHelper ControlGearSelectionHelper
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
                    ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }

            }
        }

        /// <summary>
        /// Read is registered as a command control, and Write and Reset as configuration command
        /// controls, so the option helper decides when each button is enabled. The memory-bank
        /// configuration callback keeps transmitConfig in step with the option.
        /// </summary>
        public void ConfigOptionHelper(Common.OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {
                optionControlHelper.AddCommandControl(buttonRead, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(buttonWrite, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(buttonReset, Common.OptionControlBehaviour.Enabled);
                optionControlHelper.ChangeMemoryBankConfigData += DlgOptionEnabled;
            }

        }

        /// <summary>
        /// Unit that current broadcasts point to. It stays null until an actualDaliUnit or
        /// selectDaliUnit message carries a unit, and ReadContinue logs a failure while it is null.
        /// </summary>
        DaliCommunication.DaliUnit_BaseExtended daliUnit;
        
        /// <summary>
        /// Copies the flag into transmitConfig. True makes WriteContinue use writeChangeDataMulti
        /// and keeps StoreDelayTimer from removing gears from the queue.
        /// </summary>
        public void DlgOptionEnabled(Boolean enabled)
        {
            if (enabled == true)
            {
                transmitConfig = true;
            }
            else
            {
                transmitConfig = false;
            }
        }

        /// <summary>
        /// Null gears and gears without a TDI corridor page are ignored, and a gear already queued
        /// is not added twice, so calling this repeatedly for the same container is harmless.
        /// </summary>
        private void AddGearToAllEvg(DaliControlGear.ControlGear evg)
        {
            if ((evg != null) && (evg.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor) == true))
            {
                if (allEvg.Contains(evg) == false)
                {
                    allEvg.Add(evg);
                }
            }
        }

        #region DlgChangeMessageOptions

        /// <summary>
        /// Keeps the combo box in step with the calculateWith60Hz option. For example, the option
        /// set to true selects index 1 ("60Hz"). The guard flag is lowered around the assignment so
        /// that the SelectedIndexChanged handler skips writing the option back.
        /// </summary>
        public void DlgChangeMessageOptions(Common.ChangeMessage message)
        {
            int intCorrectlyFrequency;
            
            switch (message.type)
            {
                case Common.TypeMessage.ChangeValue:
                    switch (message.name)
                    {
                        case "calculateWith60Hz":
                            lineFrequencyClicked = false;

                            if (Common.Options.optionData.calculateWith60Hz.Wert == true)
                            {
                                intCorrectlyFrequency = 1;
                            }
                            else
                            {
                                intCorrectlyFrequency = 0;
                            }
                            comboBoxMainsFrequency.SelectedIndex = intCorrectlyFrequency;
                            lineFrequencyClicked = true;
                            break;
                        default:
                            break;
                    }
                    break;
            }
        }
        #endregion DlgChangeMessageOptions
        
        #region DlgChangeMessage

        /// <summary>
        /// Receives memory bank change messages from the selected element and copies the maximum of
        /// each version value range into memoryBankWizard. With no selection or no selected
        /// element, the wizard gets 0 instead.
        /// </summary>
        public void DlgChangeMessage(Common.ChangeMessage message)
        {
            Common.ValueRange valueRange;

            switch (message.type)
            {
                case Common.TypeMessage.ChangeValue:
                    // A new range object per message, so a value captured for one name never
                    // carries over to another.
                    valueRange = new Common.ValueRange();
                    switch (message.name)
                    {
                        case "versionMajor":
                            if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
                            {
                                memoryBankWizard.VersionMajor = 0;
                            }
                            else
                            {
                                controlGearSelectionHelper.SelectElement.CaptureValueRange(message.name, ref valueRange);
                                memoryBankWizard.VersionMajor = valueRange.wertMax;
                            }
                            break;
                        case "versionMinor":
                            if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
                            {
                                memoryBankWizard.VersionMinor = 0;
                            }
                            else
                            {
                                controlGearSelectionHelper.SelectElement.CaptureValueRange(message.name, ref valueRange);
                                memoryBankWizard.VersionMinor = valueRange.wertMax;
                            }
                            break;
                        // A DALI version other than 1 also clears major and minor. For example, a
                        // wertMax of 2 leaves DaliVersion 2 with both sub-versions at 0.
                        case "version":
                            if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
                            {
                                memoryBankWizard.DaliVersion = 0;
                            }
                            else
                            {
                                controlGearSelectionHelper.SelectElement.CaptureValueRange(message.name, ref valueRange);
                                memoryBankWizard.DaliVersion = valueRange.wertMax;
                                if (valueRange.wertMax != 1)
                                {
                                    memoryBankWizard.VersionMinor = 0;
                                    memoryBankWizard.VersionMajor = 0;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    break;
            }
        }

        #endregion DlgChangeMessage

        #region Read/Write/Reset functions

        /// <summary>
        /// Continuation that memoryBankWizard calls after a Read. It scans twelve corridor items of
        /// the selected element. If daliUnit is set but its port container or selectionHelper is
        /// null, it does nothing and logs nothing; a null unit is logged as a failure.
        /// </summary>
        public void ReadContinue()
        {
            try
            {
                if (daliUnit != null)
                {
                    if (daliUnit.daliPortContainer != null)
                    {
                        if (selectionHelper != null)
                        {
                            // Nine fade, level and hold items, the two TDI control and config
                            // bytes, and lampPowerOn, which DlgScanResult later uses to choose the
                            // control bit mask.
                            Common.DataItemDiscriptorList asks = new Common.DataItemDiscriptorList();
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFFdUpTme"));
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFFadeTime1"));
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFFadeTime2"));
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFLevel0"));
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFLevel1"));
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFLevel2"));
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFHoldTime0"));
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFHoldTime1"));
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFHoldTime2"));
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4TdiCtrl"));
                            asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4TdiConfig"));
                            asks.AddItem(new Common.DataItemDiscriptor("lampPowerOn"));

                            // A failed scan is reported on screen in the current language and in
                            // the log file in English.
                            if (selectionHelper.ScanProperties(asks) == false)
                            {
                                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                    Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                                    Common.Resource.GetString("IDS_UserActionNotExecuted"));
                                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                    Common.Interfaces.LogbookTypes.Logging.FILE,
                                    daliUnitString + " " + Common.Resource.GetString("IDS_ReadParametersFailed", english),
                                    Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                            }
                            else
                            {
                                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                    Common.Interfaces.LogbookTypes.Logging.FILE,
                                    daliUnitString + "Read Corridor configuration parameters");
                            }
                            // Runs after success and after failure alike, marking all twelve items
                            // on the selected element with "changed".
                            selectionHelper.SelectElement.SetInvalid(asks, "changed");
                        }
                    }
                }
                else
                {
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                        Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                        Common.Resource.GetString("IDS_ReadParametersFailed"),
                        Common.Resource.GetString("IDS_UserActionNotExecuted"));
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                        Common.Interfaces.LogbookTypes.Logging.FILE,
                        Common.Resource.GetString("IDS_ReadParametersFailed", english),
                        Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                }
            }
            catch { }
        }

        /// <summary>
        /// List reused across writes. WriteContinue fills it with one write descriptor,
        /// SetDefaultContinue adds one only when the list is empty, and DlgScanResult acts only
        /// when it is not empty.
        /// </summary>
        Common.DataItemDiscriptorList writeDataItemListList;
        /// <summary>
        /// True selects the multi-write descriptor and stops StoreDelayTimer from removing and
        /// destroying the finished gear.
        /// </summary>
        private Boolean transmitConfig;
        private Boolean writeFailed;            
    
        /// <summary>
        /// Continuation that memoryBankWizard calls after a Write. It needs a selection helper and
        /// an available option; otherwise it only logs a failure. When the wizard reports that the
        /// write failed, it marks the corridor items invalid and stops. Otherwise it starts a scan
        /// with one write descriptor, and DlgScanResult receives the result.
        /// </summary>
        public void WriteContinue()
        {
            if ((selectionHelper != null) &&
                (memoryBankWizard.OptionAvailable == true))
            {
                // The list is cleared so that only the descriptor added below is scanned, and
                // never one left over from an earlier write or reset.
                if (writeDataItemListList == null)
                {
                    writeDataItemListList = new Common.DataItemDiscriptorList();
                }
                else
                {
                    writeDataItemListList.Clear();
                }

                // Copied from the wizard at this point; a failed write stops here before any scan
                // starts.
                writeFailed = memoryBankWizard.WriteFailed;
                if (writeFailed == true)
                {
                    Common.DataItemDiscriptorList asks = new Common.DataItemDiscriptorList();
                    asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFFdUpTme"));
                    asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFFadeTime1"));
                    asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFFadeTime2"));
                    asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFLevel0"));
                    asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFLevel1"));
                    asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFLevel2"));
                    asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFHoldTime0"));
                    asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFHoldTime1"));
                    asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFHoldTime2"));
                    asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4TdiConfig"));
                    // Passing null instead of "changed" marks the ten corridor items without the
                    // change tag used by ReadContinue.
                    selectionHelper.SelectElement.SetInvalid(asks, null);
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                        Common.Interfaces.LogbookTypes.Logging.FILE,
                        daliUnitString + "Read Corridor configuration parameters failed");
                    return;
                }

                // The descriptor name alone chooses between writing to many gears and writing to
                // one.
                if (transmitConfig == true)
                {
                    writeDataItemListList.list.Add(new Common.DataItemDiscriptor("writeChangeDataMulti"));
                }
                else
                {
                    writeDataItemListList.list.Add(new Common.DataItemDiscriptor("writeChangeData"));
                }

                // True means the scan started; its outcome arrives later through DlgScanResult,
                // which handles the switch to corridor mode.
                if (selectionHelper.ScanProperties(writeDataItemListList, DlgScanResult) == true)
                {
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                            Common.Interfaces.LogbookTypes.Logging.FILE,
                            daliUnitString + "Write Corridor configuration parameters");
                }
                else
                {
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                            Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                            daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed"),
                            Common.Resource.GetString("IDS_UserActionNotExecuted"));
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                            Common.Interfaces.LogbookTypes.Logging.FILE,
                            daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed", english),
                            Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                }
            }                       
            else
            {
                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                        Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                        daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed"),
                        Common.Resource.GetString("IDS_UserActionNotExecuted"));
                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                        Common.Interfaces.LogbookTypes.Logging.FILE,
                        daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed", english),
                        Common.Resource.GetString("IDS_UserActionNotExecuted", english));
            }
        }
     
        /// <summary>
        /// Handles the end of a write scan started by WriteContinue or SetDefaultContinue. After a
        /// confirmation, it picks one gear (the selected gear, or the head of allEvg for unit and
        /// container selections), sets corridor bits in its gMB_Mpc4TdiCtrl byte and sends a DALI
        /// sequence. Further gears follow through DlgDaliSequenceResult, StoreDelayTimer and
        /// ScanResultContinue.
        /// </summary>
        public void DlgScanResult(bool ok, object tag)
        {
            Byte highByte1;
            Boolean lampOnDali = false;
            DaliControlGear.ControlGear EVG;

 
            // Nothing happens for a failed scan or an empty list, so the screen is not disabled
            // and no dialog appears.
            if ((ok == true) && (writeDataItemListList.IsEmpty == false))
            {

                if (corridorWarningOff == false)
                {
                    string text = Common.Resource.GetString("IDS_SwitchToCorridorMode");
                    string caption = Common.Resource.GetString("IDS_WriteCorridorParameters");
                    string button = Common.Resource.GetString("IDS_DontAskAgain");
                    Common.Forms.DialogResultEx dialogResult = Common.Forms.MessageBoxCheckable.Show(this, text, caption, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, Common.Forms.MessageBoxIconEx.Exclamation, button);
                    // OR-ing the Checked flag into the result lets Yes match with or without the
                    // tick. The stored flag then records only the tick. A No answer returns before
                    // any screen element is disabled.
                    if ((dialogResult | Common.Forms.DialogResultEx.Checked) == Common.Forms.DialogResultEx.Yes_Checked)
                    {
                        corridorWarningOff = (0 != ((int)dialogResult & (int)Common.Forms.DialogResultEx.Checked));
                    }
                    else
                    {
                        return;
                    }
                }
                // The loop below walks up to the outermost parent, which EnableGui and DisableGui
                // expect to be a MainForm.
                Control ctrl = (Control)this;
                switch (controlGearSelectionHelper.SelectType)
                {
                    case "actualDaliUnit":
                    case "selectDaliUnit":
                    case "selectControlGearContainer":
                        // With no unit or an empty queue, this branch sends nothing and leaves the
                        // screen enabled.
                        if (daliUnit != null)
                        {
                            if (allEvg.Count > 0)
                            {
                                while (ctrl.Parent != null)
                                {
                                    ctrl = (Control)ctrl.Parent;
                                }
                                // The main form stays disabled until StoreDelayTimer reaches its
                                // last branch, or until one of the failure branches below enables
                                // it again.
                                DisableGui(ctrl, null);
                                string infoText = Common.Resource.GetString("IDS_PleaseWait") + ": " + Common.Resource.GetString("IDS_SelectedGearsWillSetToCorridor");
                                WriteTouchDim.InfoText = infoText;
                                InfoFormShow(WriteTouchDim, null);
                                // Only the head of the queue is written here; each later gear is
                                // sent after the previous sequence result.
                                EVG = allEvg[0] as DaliControlGear.ControlGear;
                                if (EVG != null)
                                {
                                    // The result of this first check is not used; the check that
                                    // decides comes after CheckIfMemoryBankChanged.
                                    EVG.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                    EVG.CheckIfMemoryBankChanged();
                                    if (EVG.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor) == true)
                                    {
                                        highByte1 = EVG.HighByteEins; // long addresses
                                        Int32 indexPurpose;
                                        DaliControlGear.MemoryBank_ControlGear memoryBank;
                                        DaliCommunication.MemoryDescriptor memoryDescriptor;
                                        Common.ValidByte validByte;
                                        DaliCommunication.DaliSequence sendSequence;
                                        // The corridor page number is used both to read the memory
                                        // bank and, cast to a byte, as the first frame of the
                                        // sequence.
                                        indexPurpose = EVG.GetNumberOfMultiPurposeCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                        memoryBank = EVG.GetMemoryBank((byte)indexPurpose);
                                        memoryDescriptor = memoryBank.GetMemoryDescriptorByName("gMB_Mpc4TdiCtrl");
                                        // A null byte means the control value is not available, so
                                        // the info form is hidden and the screen enabled again
                                        // without sending anything.
                                        validByte = memoryBank.GetDataAsByte("gMB_Mpc4TdiCtrl");
                                        if (validByte != null)
                                        {
                                            if (EVG != null)
                                            {
                                                // The mask depends on the lamp power-on value. For
                                                // example, a control byte of 0x40 becomes 0x45 with
                                                // power-on set and 0x55 without it; bit 0x10 is the
                                                // only difference.
                                                lampOnDali = EVG.lampPowerOn.wert;
                                                if (lampOnDali == true)
                                                {
                                                    validByte.Wert = Convert.ToByte(validByte.Wert | 0x05); // corridor + timer
                                                }
                                                else
                                                {
                                                    validByte.Wert = Convert.ToByte(validByte.Wert | 0x15); // corridor + timer + light off
                                                }
                                            }
                                            // Priority 4 sequence; its completion, whatever its
                                            // result, calls DlgDaliSequenceResult.
                                            sendSequence = new DaliCommunication.DaliSequence(DaliCommunication.TypePriority.Priority4,
                                                DlgDaliSequenceResult);
                                            // select DTR0
                                            sendSequence.AddTwoByteCommand(0xC3, (byte)indexPurpose, null);
                                            // Frames go out in this order: page number, start
                                            // address of gMB_Mpc4TdiCtrl, the 0x81 frame twice on
                                            // the gear's address byte, then the new control byte.
                                            sendSequence.AddTwoByteCommand(0xA3, (byte)memoryDescriptor.StartAddress, null);
                                            sendSequence.AddTwoByteCommand(highByte1, 0x81, null);
                                            sendSequence.AddTwoByteCommand(highByte1, 0x81, null);
                                            sendSequence.AddTwoByteCommand(0xC7, validByte.Wert, null);
                                            daliUnit.daliPortContainer.SendDaliSequence(sendSequence);
                                        }
                                        else
                                        {
                                            InfoFormClose(WriteTouchDim, null);
                                            EnableGui(ctrl, null);
                                        }
                                    }
                                    else
                                    {
                                        InfoFormClose(WriteTouchDim, null);
                                        EnableGui(ctrl, null);
                                    }
                                }
                            }
                        }
                        break;
                    // Writes to the selected gear directly rather than to the queue; the info form
                    // is shown only when the gear has a corridor page.
                    case "selectControlGear":
                        EVG = controlGearSelectionHelper.SelectElement as DaliControlGear.ControlGear;
                        if (EVG != null)
                        {
                            while (ctrl.Parent != null)
                            {
                                ctrl = (Control)ctrl.Parent;
                            }
                            if (EVG.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor) == true)
                            {
                                DisableGui(ctrl, null);
                                string infoText = Common.Resource.GetString("IDS_PleaseWait") + ": " + Common.Resource.GetString("IDS_SelectedGearsWillSetToCorridor");
                                WriteTouchDim.InfoText = infoText;
                                InfoFormShow(WriteTouchDim, null);
                                highByte1 = EVG.HighByteEins; // long addresses
                                Int32 indexPurpose;
                                DaliControlGear.MemoryBank_ControlGear memoryBank;
                                DaliCommunication.MemoryDescriptor memoryDescriptor;
                                Common.ValidByte validByte;
                                DaliCommunication.DaliSequence sendSequence;
                                indexPurpose = EVG.GetNumberOfMultiPurposeCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                memoryBank = EVG.GetMemoryBank((byte)indexPurpose);
                                memoryDescriptor = memoryBank.GetMemoryDescriptorByName("gMB_Mpc4TdiCtrl");
                                validByte = memoryBank.GetDataAsByte("gMB_Mpc4TdiCtrl");
                                if (validByte != null)
                                {
                                    if (EVG != null)
                                    {
                                        lampOnDali = EVG.lampPowerOn.wert;
                                        if (lampOnDali == true)
                                        {
                                            validByte.Wert = Convert.ToByte(validByte.Wert | 0x05);
                                        }
                                        else
                                        {
                                            validByte.Wert = Convert.ToByte(validByte.Wert | 0x15);
                                        }
                                    }
                                    sendSequence = new DaliCommunication.DaliSequence(DaliCommunication.TypePriority.Priority4, DlgDaliSequenceResult);
                                    sendSequence.AddTwoByteCommand(0xC3, (byte)indexPurpose, null);
                                    sendSequence.AddTwoByteCommand(0xA3, (byte)memoryDescriptor.StartAddress, null);
                                    sendSequence.AddTwoByteCommand(highByte1, 0x81, null);
                                    sendSequence.AddTwoByteCommand(highByte1, 0x81, null);
                                    sendSequence.AddTwoByteCommand(0xC7, validByte.Wert, null);
                                    daliUnit.daliPortContainer.SendDaliSequence(sendSequence);
                                }
                                else
                                {
                                    InfoFormClose(WriteTouchDim, null);
                                    EnableGui(ctrl, null);
                                }
                            }
                            else
                            {
                                InfoFormClose(WriteTouchDim, null);
                                EnableGui(ctrl, null);
                            }
                        }
                        break;
                    // Any other selection type sends nothing and simply restores the main form.
                    default:
                        while (ctrl.Parent != null)
                        {
                            ctrl = (Control)ctrl.Parent;
                        }
                        EnableGui(ctrl, null);
                        InfoFormClose(WriteTouchDim, null);
                        break;
                }
            }
        }
        /// <summary>
        /// Marshals itself onto the UI thread with Invoke and then enables the toolbar and main
        /// panel of the MainForm passed as sender; this needs the outermost parent to be a
        /// MainForm.
        /// </summary>
        private void EnableGui(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new EventHandler(EnableGui), new object[] { sender, e });
            }
            else
            {
                (sender as MainForm).toolStrip1.Enabled = true;
                (sender as MainForm).panel1.Enabled = true;
            }
        }

        /// <summary>
        /// Mirror of EnableGui: called with the outermost parent, and after marshalling to the UI
        /// thread it disables the toolbar and main panel.
        /// </summary>
        private void DisableGui(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new EventHandler(DisableGui), new object[] { sender, e });
            }
            else
            {
                (sender as MainForm).toolStrip1.Enabled = false;
                (sender as MainForm).panel1.Enabled = false;
            }
        }

        /// <summary>
        /// The form is shown modeless, so the sequence sending continues while it is visible.
        /// </summary>
        private void InfoFormShow(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new EventHandler(InfoFormShow), new object[] { sender, e });
            }
            else
            {
                (sender as DaliWizard.Forms.InfoWriteForm).Show();
            }
        }

        /// <summary>
        /// Hides rather than closes, which keeps the single WriteTouchDim instance usable for the
        /// next write.
        /// </summary>
        private void InfoFormClose(object sender, System.EventArgs e)
        {
            if (this.InvokeRequired == true)
            {
                this.Invoke(new EventHandler(InfoFormClose), new object[] { sender, e });
            }
            else
            {
                (sender as DaliWizard.Forms.InfoWriteForm).Hide();
            }
        }

        /// <summary>
        /// The port, result and sequence are not examined: every finished sequence, good or bad,
        /// starts a 200 ms one-shot timer that moves on to the next step.
        /// </summary>
        private void DlgDaliSequenceResult(byte port, DaliCommunication.TypeSequenceResult result, DaliCommunication.DaliSequence sequence)
        {
            // The timer is stored in a static field, so a newer call replaces the reference the
            // handler stops.
            storeDelayTimer = new System.Timers.Timer(200);
            storeDelayTimer.Elapsed += new ElapsedEventHandler(StoreDelayTimer);
            // Through SynchronizingObject the Elapsed handler is raised on this panel's UI thread.
            storeDelayTimer.SynchronizingObject = this;
            storeDelayTimer.AutoReset = false;
            storeDelayTimer.Start();
        }

        static System.Timers.Timer storeDelayTimer;
        /// <summary>
        /// Runs on the UI thread, because the timer's SynchronizingObject is this panel. EnableGui,
        /// DisableGui and InfoFormClose still marshal to the UI thread with Invoke when needed.
        /// </summary>
        private void StoreDelayTimer(object sender, ElapsedEventArgs e)
        {
            // With AutoReset false the timer has already fired its single tick; stopping it again
            // has no further effect.
            storeDelayTimer.Stop();

            // In single-write mode, the gear just written is removed from the queue and destroyed:
            // the selected gear for a gear selection, otherwise the head of allEvg. In multi mode
            // the queue is left as it is.
            if (transmitConfig == false)
            {
                if (controlGearSelectionHelper.SelectType == "selectControlGear")
                {
                    DaliControlGear.ControlGear allControlGear = controlGearSelectionHelper.SelectElement as DaliControlGear.ControlGear;
                    if (allControlGear != null)
                    {
                        allEvg.Remove(allControlGear);
                        allControlGear.Destroy();
                    }
                }
                else
                {
                    DaliControlGear.ControlGear allControlGear = allEvg[0] as DaliControlGear.ControlGear;
                    if (allControlGear != null)
                    {
                        allEvg.Remove(allControlGear);
                        allControlGear.Destroy();
                    }
                }
            }
            
            // Continues only for unit and container selections in single-write mode with gears
            // left. For example, with three gears queued, the first two results each lead to
            // ScanResultContinue, and the third empties the queue and ends in the else branch.
            if ((allEvg.Count > 0) && (controlGearSelectionHelper.SelectType != "selectControlGear") && (transmitConfig == false))
            {
                ScanResultContinue();
            }
            else
            {
                // Final step: the main form is enabled, the info form hidden, and the user is
                // reminded about the mains unless that notice was turned off.
                Control ctrl = (Control)this;
                while (ctrl.Parent != null)
                {
                    ctrl = (Control)ctrl.Parent;
                }
                EnableGui(ctrl, null);
                InfoFormClose(WriteTouchDim, null);
                if (switchWarningOff == false)
                {
                    string text = Common.Resource.GetString("IDS_DisconnectMainsFromBallast");
                    string caption = Common.Resource.GetString("IDS_BallastInCorridorMode");
                    string button = Common.Resource.GetString("IDS_DontAskAgain");
                    Common.Forms.DialogResultEx dialogResult = Common.Forms.MessageBoxCheckable.Show(this, text, caption, MessageBoxButtons.OK, MessageBoxDefaultButton.Button2, Common.Forms.MessageBoxIconEx.Exclamation, button);
                    // OK matches with or without the tick, and the flag records only the tick.
                    if ((dialogResult | Common.Forms.DialogResultEx.Checked) == Common.Forms.DialogResultEx.OK_Checked)
                    {
                        switchWarningOff = (0 != ((int)dialogResult & (int)Common.Forms.DialogResultEx.Checked));
                    }
                    else
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Sends the corridor write for the current head of allEvg, without a confirmation and
        /// without disabling the screen again, since DlgScanResult already did that. On every
        /// failure branch the chain stops and the screen is restored, leaving that gear in the
        /// queue.
        /// </summary>
        private void ScanResultContinue()
        {
            Byte highByte1 = 0;
            Boolean lampOnDali = false;
            Control ctrl = (Control)this;
            
            while (ctrl.Parent != null)
            {
                ctrl = (Control)ctrl.Parent;
            }
            if (allEvg.Count > 0)
            {
                DaliControlGear.ControlGear allControlGear = allEvg[0] as DaliControlGear.ControlGear;
                // As in DlgScanResult, the first check's result is dropped and the check after
                // CheckIfMemoryBankChanged decides.
                allControlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                allControlGear.CheckIfMemoryBankChanged();
                if (allControlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor) == true)
                {
                    highByte1 = allControlGear.HighByteEins; // long addresses
                    Int32 indexPurpose = allControlGear.GetNumberOfMultiPurposeCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                    DaliControlGear.MemoryBank_ControlGear memoryBank = allControlGear.GetMemoryBank((byte)indexPurpose);
                    DaliCommunication.MemoryDescriptor memoryDescriptor = memoryBank.GetMemoryDescriptorByName("gMB_Mpc4TdiCtrl");
                    Common.ValidByte validByte = memoryBank.GetDataAsByte("gMB_Mpc4TdiCtrl");
                    if (validByte != null)
                    {
                        if (allControlGear != null)
                        {
                            lampOnDali = allControlGear.lampPowerOn.wert;
                            if (lampOnDali == true)
                            {
                                // Same masks as DlgScanResult; for example 0x00 becomes 0x05 with
                                // lamp power-on set, or 0x15 without it.
                                validByte.Wert = Convert.ToByte(validByte.Wert | 0x05); // corridor + timer
                            }
                            else
                            {
                                validByte.Wert = Convert.ToByte(validByte.Wert | 0x15); // corridor + timer + light off
                            }
                        }
                        DaliCommunication.DaliSequence sendSequence = new DaliCommunication.DaliSequence(
                            DaliCommunication.TypePriority.Priority4, DlgDaliSequenceResult);
                        // select DTR0
                        sendSequence.AddTwoByteCommand(0xC3, (byte)indexPurpose, null);
                        sendSequence.AddTwoByteCommand(0xA3, (byte)memoryDescriptor.StartAddress, null);
                        sendSequence.AddTwoByteCommand(highByte1, 0x81, null);
                        sendSequence.AddTwoByteCommand(highByte1, 0x81, null);
                        sendSequence.AddTwoByteCommand(0xC7, validByte.Wert, null);
                        // Its result again calls DlgDaliSequenceResult, which keeps the timer
                        // chain going until the queue is empty.
                        daliUnit.daliPortContainer.SendDaliSequence(sendSequence);
                    }
                    else
                    {
                        InfoFormClose(WriteTouchDim, null);
                        EnableGui(ctrl, null);
                    }
                }
                else
                {
                    InfoFormClose(WriteTouchDim, null);
                    EnableGui(ctrl, null);
                }
            }
            else
            {
                InfoFormClose(WriteTouchDim, null);
                EnableGui(ctrl, null);
            }
        }

        /// <summary>
        /// Continuation that memoryBankWizard calls after SetDefault. It loads default corridor
        /// values into the selected element, asks for confirmation, and then starts the same write
        /// scan as WriteContinue, so DlgScanResult also switches the gear to corridor mode. Without
        /// a selected element it reports failure on screen and in the log file; without a helper or
        /// option it writes only to the log file.
        /// </summary>
        public void SetDefaultContinue()
        {
            try
            {
                if ((selectionHelper != null) &&
                        (memoryBankWizard.OptionAvailable == true))
                {
                    if (selectionHelper.SelectElement != null)
                    {
                        string text = string.Empty;
                        string error = string.Empty;

                        // Each value is passed as text. CheckDataItem may rewrite text and error
                        // through the refs, and a value is set only when the check passes and the
                        // text is not null. Here Level0 gets "254".
                        text = Convert.ToString((Byte)254);
                        Boolean value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFLevel0", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel0", null, ref text, ref error);
                        }

                        text = Convert.ToString((Byte)170);
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFLevel1", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel1", null, ref text, ref error);
                        }

                        text = Convert.ToString((Byte)0);
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFLevel2", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFLevel2", null, ref text, ref error);
                        }

                        text = Convert.ToString((Byte)1);
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFFdUpTme", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFdUpTme", null, ref text, ref error);
                        }

                        text = Convert.ToString((Byte)12);
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFFadeTime1", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFadeTime1", null, ref text, ref error);
                        }

                        text = Convert.ToString((Byte)0);
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFFadeTime2", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFFadeTime2", null, ref text, ref error);
                        }

                        text = Convert.ToString((Byte)4);
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFHoldTime0", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime0", null, ref text, ref error);
                        }

                        text = Convert.ToString((Byte)255);
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFHoldTime1", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime1", null, ref text, ref error);
                        }

                        text = Convert.ToString((Byte)0);
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CFHoldTime2", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CFHoldTime2", null, ref text, ref error);
                        }

                        // The boolean items use the editor's yes/no constants instead of numbers:
                        // Tdi and CorFunc off, the four enable items on.
                        text = Common.DataItemEditor_Bool.ConValueNo;
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4Tdi", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4Tdi", null, ref text, ref error);
                        }

                        text = Common.DataItemEditor_Bool.ConValueNo;
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4CorFunc", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4CorFunc", null, ref text, ref error);
                        }

                        text = Common.DataItemEditor_Bool.ConValueYes;
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4TdiOpEna", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4TdiOpEna", null, ref text, ref error);
                        }

                        text = Common.DataItemEditor_Bool.ConValueYes;
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4ShortPushEna", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4ShortPushEna", null, ref text, ref error);
                        }

                        text = Common.DataItemEditor_Bool.ConValueYes;
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4DblPushEna", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4DblPushEna", null, ref text, ref error);
                        }

                        text = Common.DataItemEditor_Bool.ConValueYes;
                        value = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc4LongPushEna", null, ref text, ref error);
                        if ((value == true) && (text != null))
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc4LongPushEna", null, ref text, ref error);
                        }

                        // The values are already set on the element before this question.
                        // Declining marks the corridor items as changed and returns without
                        // writing.
                        if (resetWarningOff == false)
                        {
                            string text1 = Common.Resource.GetString("IDS_DoYouRealyWantToResetToDefault");
                            string caption1 = Common.Resource.GetString("IDS_ResetToDefault");
                            string button1 = Common.Resource.GetString("IDS_DontAskAgain");
                            Common.Forms.DialogResultEx dialogResult1 = Common.Forms.MessageBoxCheckable.Show(this, text1, caption1, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, Common.Forms.MessageBoxIconEx.Exclamation, button1);
                            // Anything other than Yes, with or without the tick, counts as
                            // declining; a tick on No does not suppress later questions.
                            if ((dialogResult1 | Common.Forms.DialogResultEx.Checked) != Common.Forms.DialogResultEx.Yes_Checked)
                            {
                                Common.DataItemDiscriptorList asks = new Common.DataItemDiscriptorList();
                                asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFFdUpTme"));
                                asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFFadeTime1"));
                                asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFFadeTime2"));
                                asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFLevel0"));
                                asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFLevel1"));
                                asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFLevel2"));
                                asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFHoldTime0"));
                                asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFHoldTime1"));
                                asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4CFHoldTime2"));
                                asks.AddItem(new Common.DataItemDiscriptor("gMB_Mpc4TdiConfig"));
                                selectionHelper.SelectElement.SetInvalid(asks, "changed");
                                return;
                            }
                            else
                            {
                                resetWarningOff = (0 != ((int)dialogResult1 & (int)Common.Forms.DialogResultEx.Checked));
                            }
                        }
                        // writeChangeData is added only when the list is new or empty. Otherwise
                        // the list keeps whatever the last WriteContinue left in it, which may be
                        // the multi-write descriptor.
                        if (writeDataItemListList == null)
                        {
                            writeDataItemListList = new Common.DataItemDiscriptorList();
                        }
                        if (writeDataItemListList.IsEmpty == true)
                        {
                            writeDataItemListList.list.Add(new Common.DataItemDiscriptor("writeChangeData"));
                        }

                        // True only means the scan started; DlgScanResult then asks about corridor
                        // mode and sends the sequence.
                        if (selectionHelper.ScanProperties(writeDataItemListList, DlgScanResult) == true)
                        {
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                Common.Interfaces.LogbookTypes.Logging.FILE,
                                daliUnitString + "Write Corridor default parameters");
                        }
                        else
                        {
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                            Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                            daliUnitString + Common.Resource.GetString("IDS_WriteDefaultParametersFailed"),
                            Common.Resource.GetString("IDS_UserActionNotExecuted"));
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                Common.Interfaces.LogbookTypes.Logging.FILE,
                                daliUnitString + Common.Resource.GetString("IDS_WriteDefaultParametersFailed", english),
                                Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                        }
                    }
                    else
                    {
                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                            Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                            daliUnitString + Common.Resource.GetString("IDS_WriteDefaultParametersFailed"),
                            Common.Resource.GetString("IDS_UserActionNotExecuted"));
                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                            Common.Interfaces.LogbookTypes.Logging.FILE,
                            daliUnitString + Common.Resource.GetString("IDS_WriteDefaultParametersFailed", english),
                            Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                    }
                }
                else
                {
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                            Common.Interfaces.LogbookTypes.Logging.FILE, 
                            daliUnitString + Common.Resource.GetString("IDS_WriteDefaultParametersFailed", english),
                            Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                }
            }
            catch { }
        }

        #endregion Read/Write/Reset functions

        #region Init function

        /// <summary>
        /// Sets up the tabs: the dock panel is attached (a failure is ignored), the basic and
        /// advanced panels are added as documents, their texts are translated, and the basic tab is
        /// activated. The basic panel's change event is hooked before the panel is shown, so edits
        /// there queue gears in allEvg.
        /// </summary>
        private void Init()
        {
            // Both sub-panels are added with this same list index.
            int indexList = 1;

            try
            {
                toolWindowManager.SetPanel(corridorDockPanel);
            }
            catch
            {
            }
             // Basic functions for corridor
            panel_CorridorStandard = new Panel_CorridorStandard(this);
            panel_CorridorStandard.OnMpc4Changed += Panel_CorridorStandard_Mpc4Changed;
            toolWindowManager.AddPanel(panel_CorridorStandard, "Panel_CorridorStandard", Common.Resource.GetString("IDS_BasicFunctions"),
                WeifenLuo.WinFormsUI.Docking.DockState.Document, true,
                Common.AccessRight.None, Common.AccessRight.None, indexList);
            // Advanced functions for TouchDim by Corridor
            Panel_TouchDimExpert tdExpert = new Panel_TouchDimExpert();
            // The expert panel is reused here with part of its features hidden.
            tdExpert.AllFeaturesVisible = false;
            toolWindowManager.AddPanel(tdExpert, "Panel_TouchDimExpert", Common.Resource.GetString("IDS_AdvancedFunctions"),
                WeifenLuo.WinFormsUI.Docking.DockState.Document, true, Common.AccessRight.None, Common.AccessRight.None, indexList);
            toolWindowManager.ShowPanels(Common.AccessRight.None);
            // The window title is set after the recursive text pass, so the value set on the next
            // line is the one that remains.
            Common.ResourceHelper.RecurseThroughText(this);
            this.Text = Common.Resource.GetString("Panel_CorridorFunctionality");
            toolWindowManager.ActivatePanelById("Panel_CorridorStandard");
        }

        #endregion Init function

        #region send Broadcast

        /// <summary>
        /// Announces the gear as selected, together with the unit reached through its container and
        /// port container. That chain must be non-null for the call to succeed.
        /// </summary>
        private void SendBroadcast(DaliControlGear.ControlGear gear)
        {
            Common.BroadcastMessageCenter.Send(this, "selectControlGear", gear.controlGearContainer.daliPortContainer.daliUnit, gear);
        }

        #endregion send Broadcast

        #region events

        #region DlgReceiveBroadcastMessage

        /// <summary>
        /// Handles the static broadcast event; senders that are not BroadcastMessage objects are
        /// ignored, and the rest go through the message's InvokeHelper to
        /// DlgBroadcastMessageInvoke.
        /// </summary>
        private void DlgReceiveBroadcastMessage(object sender, EventArgs e)
        {
            Common.BroadcastMessage message = sender as Common.BroadcastMessage;

            if (message != null)
            {
                message.InvokeHelper(this, DlgBroadcastMessageInvoke, e);
            }
        }

        /// <summary>
        /// Updates daliUnit, the log prefix and the wizard's gear and unit from the message, then
        /// lets the selection helper evaluate it. When the helper accepts the message, the memory
        /// bank listener moves to the newly selected element, or is disconnected when nothing is
        /// selected.
        /// </summary>
        private void DlgBroadcastMessageInvoke(Common.BroadcastMessage message, EventArgs e)
        {
            // Non-null only when some Panel_CorridorFunctionality sent the message; the info
            // control is then not refreshed.
            Panel_CorridorFunctionality tdform = message.Sender as Panel_CorridorFunctionality;
            DaliCommunication.DaliUnit_BaseExtended tempDaliUnit;

            switch (message.Type)
            {
                case "selectControlGear":
                    // A Data2 that is not a control gear leaves controlGear null and clears the
                    // wizard's gear.
                    controlGear = message.Data2 as DaliControlGear.ControlGear;
                    if (controlGear != null)
                    {
                        memoryBankWizard.Gear = controlGear;
                    }
                    else
                    {
                        memoryBankWizard.Gear = null;
                    }
                    break;
                case "actualDaliUnit":
                    tempDaliUnit = message.Data1 as DaliCommunication.DaliUnit_BaseExtended;
                    if (daliUnit != tempDaliUnit)
                    {
                        daliUnit = tempDaliUnit;
                        memoryBankWizard.DaliUnit = daliUnit;
                    }
                    if (daliUnit != null)
                    {
                        // Built from three unit fields; for example name N, serial S and title T
                        // give "N S T: ".
                        daliUnitString = daliUnit.Name + " " + daliUnit.DaliUnitSerialNumber.Text + " " + daliUnit.titel.Text + ": ";
                        memoryBankWizard.DaliUnit = daliUnit;
                    }
                    else
                    {
                        daliUnitString = string.Empty;
                        memoryBankWizard.DaliUnit = null;
                    }
                    break;
                // Selecting a unit also clears the wizard's gear, so a following read or write
                // starts from the unit.
                case "selectDaliUnit":
                    tempDaliUnit = message.Data1 as DaliCommunication.DaliUnit_BaseExtended;
                    if (daliUnit != tempDaliUnit)
                    {
                        daliUnit = tempDaliUnit;
                    }
                    if (daliUnit != null)
                    {
                        daliUnitString = daliUnit.Name + " " + daliUnit.DaliUnitSerialNumber.Text + " " + daliUnit.titel.Text + ": ";
                    }
                    else
                    {
                        daliUnitString = string.Empty;
                    }
                    memoryBankWizard.Gear = null;
                    memoryBankWizard.DaliUnit = daliUnit;
                    break;
                // Every other message type, including container selections, clears the wizard's
                // gear.
                default:
                    memoryBankWizard.Gear = null;
                    break;
            }
            if (controlGearSelectionHelper.AnalysingBroadcastMessage(message) == true)
            {
                if (selectionHelper.SelectElement != null)
                {
                    if (messageListenerHelper == null)
                    {
                        messageListenerHelper = new Common.MessageListenerHelper(this, new Common.ChangeMessageEventHandler(DlgChangeMessage), "MemoryBank");
                    }
                    messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
                }
                else
                {
                    if (messageListenerHelper != null)
                    {
                        messageListenerHelper.Disconnect();
                    }
                }

                if (tdform == null)
                {
                    controlGearSelectionInfoControl.UpdateSelection();
                }
            }
        }

        #endregion DlgReceiveBroadcastMessage

        #region DlgMpc4Changed

        /// <summary>
        /// Only the item name decides what happens. For the ten corridor fade, level, hold and
        /// config items, gears are queued according to the current selection: the broadcast gear
        /// for a single selection, or every gear of daliUnit's container for container and unit
        /// selections. Other names are ignored.
        /// </summary>
        private void Panel_CorridorStandard_Mpc4Changed(string name, byte value, Boolean write)
        {
            switch (name)
            {
                case "gMB_Mpc4CFFdUpTme":
                case "gMB_Mpc4CFFadeTime1":
                case "gMB_Mpc4CFFadeTime2":
                case "gMB_Mpc4CFHoldTime0":
                case "gMB_Mpc4CFHoldTime1":
                case "gMB_Mpc4CFHoldTime2":
                case "gMB_Mpc4CFLevel0":
                case "gMB_Mpc4CFLevel1":
                case "gMB_Mpc4CFLevel2":
                case "gMB_Mpc4TdiConfig":
                    switch (controlGearSelectionHelper.SelectType)
                    {
                        case "selectControlGear":
                            if (controlGear != null)
                            {
                                AddGearToAllEvg(controlGear);
                            }
                            break;
                        case "selectControlGearContainer":
                            // daliUnit itself is dereferenced here, so this case needs a unit from
                            // an earlier broadcast.
                            if (daliUnit.controlGearContainer != null)
                            {
                                foreach (DaliControlGear.ControlGear evg in daliUnit.controlGearContainer)
                                {
                                    AddGearToAllEvg(evg);
                                }
                            }
                            break;
                        case "selectDaliUnit":
                        case "actualDaliUnit":
                            if (daliUnit != null)
                            {
                                foreach (DaliControlGear.ControlGear evg in daliUnit.controlGearContainer)
                                {
                                    AddGearToAllEvg(evg);
                                }
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }
        }
        #endregion DlgMpc4Changed

        #region DlgButtonRead_Click
        /// <summary>
        /// Prepares the queue and starts a wizard read with ReadContinue as its continuation. For
        /// container and unit selections the queue is cleared, so gears are collected again from
        /// later edits.
        /// </summary>
        private void ButtonRead_Click(object sender, EventArgs e)
        {
            try
            {
                switch (controlGearSelectionHelper.SelectType)
                {
                    case "selectControlGear":
                        DaliControlGear.ControlGear allControlGear = controlGearSelectionHelper.SelectElement as DaliControlGear.ControlGear;
                        if (allControlGear != null)
                        {
                            if (!allEvg.Contains(allControlGear))
                            {
                                allEvg.Remove(controlGearSelectionHelper.SelectElement);
                            }
                        }
                        break;
                    case "selectControlGearContainer": // is to fix that every time the corridor panel should get the gears
                    case "selectDaliUnit":
                    case "actualDaliUnit":
                        allEvg.Clear();
                        break;
                    default:
                        allEvg.Clear();
                        break;
                }

                // The continuation must be set before Read starts, since the wizard calls it when
                // its step is done.
                memoryBankWizard.Sender = this;
                memoryBankWizard.DaliUnit = daliUnit;
                memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(ReadContinue);
                memoryBankWizard.Read(MemoryBankWizard.MemBankFunction.Corridor);
            }
            catch { }
        }
        #endregion DlgButtonRead_Click

        #region DlgButtonWrite_Click
        /// <summary>
        /// Rejects group selections, then prepares the write. In multi mode it needs exactly one
        /// gear with a corridor page; in single mode it stops when nothing has changed. Only then
        /// does it start a wizard write with WriteContinue as its continuation.
        /// </summary>
        private void ButtonWrite_Click(object sender, EventArgs e)
        {
            try
            {
                Boolean noNeedToWrite = false;

                switch (controlGearSelectionHelper.SelectType)
                {
                    case "selectControlGearGroup":
                    case "selectControlGearGroupContainer":
                        String text;
                        String caption;
                        text = Common.Resource.GetString("IDS_ForThisOptionSelectDaliInterfaceOrGear");
                        caption = Common.Resource.GetString("IDS_OptionNotAvailable");
                        MessageBox.Show(this, text, caption, MessageBoxButtons.OK);
                        return;
                    default:
                        break;
                }
                {
                    if (transmitConfig == true)
                    {
                        // A container with exactly one element is treated as that gear. An empty
                        // container clears the queue and stops. A larger container leaves the gear
                        // null and ends with the more-than-one-gear message.
                        DaliControlGear.ControlGear tempControlGear = controlGearSelectionHelper.SelectElement as DaliControlGear.ControlGear;
                        if (tempControlGear == null)
                        {
                            DaliControlGear.ControlGearContainer tempControlGearContainer = controlGearSelectionHelper.SelectElement as DaliControlGear.ControlGearContainer;
                            if (tempControlGearContainer != null)
                            {
                                if (tempControlGearContainer.Count == 1)
                                {
                                    tempControlGear = tempControlGearContainer.GetElement(0) as DaliControlGear.ControlGear;
                                    AddGearToAllEvg(tempControlGear);
                                }
                                else if (tempControlGearContainer.Count == 0)
                                {
                                    allEvg.Clear();
                                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                        Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                                        Common.Resource.GetString("IDS_NoDevicesFound"),
                                        Common.Resource.GetString("IDS_UserActionNotExecuted"));
                                    return;
                                }
                            }
                        }
                        if (tempControlGear != null)
                        {
                            if (tempControlGear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor) == true)
                            {
                                int indexPurpose = (Int32)tempControlGear.GetNumberOfMultiPurposeCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor);
                                // Guards the byte cast below; a page number of 300, for example,
                                // would otherwise wrap to 44.
                                if (indexPurpose < 256)
                                {
                                    DaliControlGear.MemoryBank_ControlGear purpose = tempControlGear.GetMemoryBank((byte)indexPurpose);

                                    Common.ValidByte valueByte = null;
                                    // Each byte not yet changed, here indexes 9 and 10 and below
                                    // 15 to 21, is written back with its own current value through
                                    // ChangeValue.
                                    for (int index = 9; index < 11; index++)
                                    {
                                        if (purpose.CheckDataByteChanged(index) == false)
                                        {
                                            valueByte = purpose.GetValue(index);
                                            if (valueByte != null)
                                            {
                                                purpose.ChangeValue(index, valueByte.Wert);
                                            }
                                        }
                                    }
                                    for (int index = 15; index < 22; index++)
                                    {
                                        if (purpose.CheckDataByteChanged(index) == false)
                                        {
                                            valueByte = purpose.GetValue(index);
                                            if (valueByte != null)
                                            {
                                                purpose.ChangeValue(index, valueByte.Wert);
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                        Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                                        Common.Resource.GetString("IDS_NoValidMemoryPageNumberFound"),
                                        Common.Resource.GetString("IDS_UserActionNotExecuted"));
                                }
                            }
                            else
                            {
                                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                    Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                                    Common.Resource.GetString("IDS_NoTdCorridorPageAvailable"),
                                    Common.Resource.GetString("IDS_UserActionNotExecuted"));
                                return;
                            }
                        }
                        else
                        {
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                                Common.Resource.GetString("IDS_MoreThanOneGearSelected"),
                                Common.Resource.GetString("IDS_UserActionNotExecuted"));
                            return;
                        }
                    }
                    else
                    {
                        // Single mode asks the gear, or the container, whether its memory bank
                        // changed; an unchanged bank ends the write with a "no data" note on
                        // screen and in the log file.
                        DaliControlGear.ControlGear tempControlGear = selectionHelper.SelectElement as DaliControlGear.ControlGear;
                        if (tempControlGear != null)
                        {
                            if (tempControlGear.CheckIfMemoryBankChanged() == false)
                            {
                                noNeedToWrite = true;
                            }
                        }
                        else
                        {
                            DaliControlGear.ControlGearContainer tempControlGearContainer = selectionHelper.SelectElement as DaliControlGear.ControlGearContainer;
                            if (tempControlGearContainer != null)
                            {
                                if (tempControlGearContainer.CheckIfMemoryBankChanged() == false)
                                {
                                    noNeedToWrite = true;
                                }
                            }
                        }
                        if (noNeedToWrite)
                        {
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                    Common.Interfaces.LogbookTypes.Logging.DISPLAY,
                                    Common.Resource.GetString("IDS_NoDataToWrite"),
                                    Common.Resource.GetString("IDS_UserActionNotExecuted"));
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                                    Common.Interfaces.LogbookTypes.Logging.FILE,
                                    daliUnitString + Common.Resource.GetString("IDS_NoDataToWrite", english),
                                    Common.Resource.GetString("IDS_UserActionNotExecuted", english));
                            return;
                        }
                    }
                }
                // Same set-up as for reading: sender, unit and continuation are set before the
                // wizard step starts.
                memoryBankWizard.Sender = this;
                memoryBankWizard.DaliUnit = daliUnit;
                memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(WriteContinue);
                memoryBankWizard.Write(MemoryBankWizard.MemBankFunction.Corridor);
            }
            catch { }
        }
        #endregion DlgButtonWrite_Click

        #region DlgButtonReset_Click
        /// <summary>
        /// Fills the queue for container and unit selections from the gears of daliUnit's
        /// container, clears it for other types, and starts a wizard SetDefault with
        /// SetDefaultContinue as its continuation.
        /// </summary>
        private void ButtonReset_Click(object sender, EventArgs e)
        {
            try
            {
                switch (controlGearSelectionHelper.SelectType)
                {
                    case "selectControlGear":
                        DaliControlGear.ControlGear allControlGear = controlGearSelectionHelper.SelectElement as DaliControlGear.ControlGear;
                        if (allControlGear != null)
                        {
                            if (!allEvg.Contains(allControlGear))
                            {
                                allEvg.Remove(controlGearSelectionHelper.SelectElement);
                            }
                        }
                        break;
                    case "selectControlGearContainer":
                        // This case, too, takes the gears from daliUnit's container, not from the
                        // selected element.
                        if (daliUnit.controlGearContainer != null)
                        {
                            foreach (DaliControlGear.ControlGear evg in daliUnit.controlGearContainer)
                            {
                                AddGearToAllEvg(evg);
                            }
                        }
                        break;
                    case "selectDaliUnit":
                    case "actualDaliUnit":
                        if (daliUnit != null)
                        {
                            foreach (DaliControlGear.ControlGear evg in daliUnit.controlGearContainer)
                            {
                                AddGearToAllEvg(evg);
                            }
                        }
                        break;
                    default:
                        allEvg.Clear();
                        break;
                }

                memoryBankWizard.Sender = this;
                memoryBankWizard.DaliUnit = daliUnit;
                memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(SetDefaultContinue);
                memoryBankWizard.SetDefault(MemoryBankWizard.MemBankFunction.Corridor);
            }
            catch { }
        }
        #endregion DlgButtonReset_Click

        #region comboBoxMainsFrequency_SelectedIndexChanged
        /// <summary>
        /// Forwards the chosen index to the basic panel. When the user made the change, it also
        /// updates the calculateWith60Hz option: index 0 ("50Hz") gives false and index 1 ("60Hz")
        /// gives true.
        /// </summary>
        private void ComboBoxMainsFrequency_SelectedIndexChanged(object sender, EventArgs e)
        {
            int intSelectedIndex = comboBoxMainsFrequency.SelectedIndex;
            WeifenLuo.WinFormsUI.Docking.ToolWindow toolWindow;
           
            toolWindow = toolWindowManager.GetPanelById("Panel_CorridorStandard");
            if (toolWindow is Panel_CorridorStandard)
            {
                ((Panel_CorridorStandard)toolWindow).FSelect(intSelectedIndex);
                
                if (lineFrequencyClicked == true)
                {
                    if (intSelectedIndex == 0)
                    {
                        Common.Options.optionData.calculateWith60Hz.ValidWert = false;
                    }
                    else
                    {
                        Common.Options.optionData.calculateWith60Hz.ValidWert = true;
                    }
                }
            }
        }
        #endregion comboBoxMainsFrequency_SelectedIndexChanged
        #region SizeChange
        /// <summary>
        /// Reading Handle makes sure the window handle exists, which BeginInvoke needs. The base
        /// size handling then runs from the message queue after the current message instead of
        /// inside it.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            IntPtr temp = this.Handle;  // to create
            MethodInvoker delegateOnSizeChanged = delegate ()
            {
                BaseOnSizeChanged(e);
            };
            this.BeginInvoke(delegateOnSizeChanged);
        }

        /// <summary>
        /// Separate method so the deferred delegate can reach the base implementation.
        /// </summary>
        private void BaseOnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
        }
        #endregion
        #endregion events
    }
}
