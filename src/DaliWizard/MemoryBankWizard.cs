/*
 * Drives a DALI control-gear wizard that reads, writes or sets defaults for a memory-bank function
 * (corridor, touch dim, emergency, monitoring) on either one selected gear or every gear found on
 * a DALI unit. Read, Write and SetDefault record the requested function and operation, then go
 * straight to IdentifyGears when a gear with a short address is selected, or else run
 * SearchAndIdentify. The work then moves through chained callbacks: SearchedForGears, then
 * optionally ScanResult or StartAddressing and AddressingFinished, then IdentifyGears, and finally
 * ReadParametersOfAMember or ReadParametersOfAllMembers. Those last two set optionAvailable and
 * invoke NextFunctionToWorkWith. All steps share the fields sendButton, memBankFunction,
 * controlGearContainer, daliUnitString, writeFailed and optionAvailable. User prompts are
 * marshalled onto the UI thread of the Control passed in through Sender.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Common;
using Common.Interfaces.LogbookTypes;
using System.Windows.Forms;
using DaliCommunication;
using DaliCommunication.Adapter;
using DaliControlGear;
using System.Diagnostics;
using System.Globalization;

namespace DaliWizard
{
    /// <summary>
    /// Holds the state of one wizard run at a time. Starting Read, Write or SetDefault overwrites
    /// sendButton and memBankFunction, which the pending callbacks then read to choose their
    /// branch.
    /// </summary>
    public class MemoryBankWizard
    {
        #region Declaration

        /// <summary>
        /// Names the memory-bank feature being worked on. Nothing is the initial value, and it is
        /// the only value for which CheckForDefaultValues returns false.
        /// </summary>
        public enum MemBankFunction
        {
            Corridor,
            TouchDim,
            Emergency,
            Monitoring,
            Nothing,
        }

        /// <summary>
        /// Continuation invoked when a run ends through a read callback or a write-failure message.
        /// Early returns (no gears, too many gears without external supply, busy communication,
        /// device not responding, addressing declined) leave it uncalled, so a caller waiting on it
        /// must not rely on it always running.
        /// </summary>
        public NextFunction NextFunctionToWorkWith;

        /// <summary>
        /// Write, Read, ?
        /// </summary>
        public enum TypeButton
        {
            /// <summary>
            /// Set by Write; the failure paths in SearchedForGears and ScanResult react to it by
            /// setting writeFailed instead of offering to start addressing.
            /// </summary>
            Write,
            Read,
            Default,
            /// <summary>
            /// Initial value meaning no operation has been started; SearchedForGears returns
            /// silently for it when unaddressed gears are found.
            /// </summary>
            Empty,
        }

        /// <summary>
        /// Signature matches the four-argument OnCallMsgBoxResult overload so it can be re-invoked
        /// through Control.Invoke.
        /// </summary>
        public delegate DialogResult CallMsgBoxResult(object sender, System.EventArgs e, string msgText, string msgCaption);
        /// <summary>
        /// Signature matches the six-argument OnCallMsgBoxResult overload for the same cross-thread
        /// re-invocation.
        /// </summary>
        public delegate DialogResult CallMsgBoxResult2(object sender, System.EventArgs e, string msgText, string msgCaption, MessageBoxButtons option, MessageBoxIcon info);
        
        public delegate void NextFunction();

        /// <summary>
        /// Owner window for all dialogs. If it is null or not a Control, no dialog is shown and the
        /// prompt helpers return DialogResult.None.
        /// </summary>
        private object sender;
        private DaliUnit_BaseExtended daliUnit;
        /// <summary>
        /// Prefix for log lines naming the unit. Only Read (on its search path) and Scan assign it,
        /// so Write and SetDefault log with whatever value is left from before.
        /// </summary>
        private string daliUnitString = string.Empty;
        private ControlGear gear;
        private ControlGearGroup group;
        /// <summary>
        /// Assigned by SearchAndIdentify and read by the search, scan and addressing callbacks that
        /// follow it.
        /// </summary>
        private ControlGearContainer controlGearContainer;
        /// <summary>
        /// Built once in the constructor and passed to every scan, so it decides which data items
        /// each gear read fetches.
        /// </summary>
        private DataItemDiscriptorList dataItemDiscriptorList;
        /// <summary>
        /// Snapshot of short addresses taken before addressing, so AddressingFinished can log only
        /// the addresses that changed.
        /// </summary>
        private List<byte> listOfShortaddress = new List<byte>();
        private TypeButton sendButton = TypeButton.Empty;
        /// <summary>
        /// Used to write English text to the file log regardless of the UI language.
        /// </summary>
        private CultureInfo english = new CultureInfo("en-us");

        private MemBankFunction memBankFunction = MemBankFunction.Nothing;

        /// <summary>
        /// Reset to false only by Write, and set to true when writing cannot go ahead because gears
        /// lack short addresses.
        /// </summary>
        private bool writeFailed;
        /// <summary>
        /// Reflects whether the requested option can be offered. The read callbacks and SetDefault
        /// overwrite it, so its value depends on which of them ran last.
        /// </summary>
        private bool optionAvailable;

        /// <summary>
        /// These three version values are only stored and returned through their properties here.
        /// </summary>
        private uint versionMajor;
        private uint versionMinor;
        private uint daliVersion;

        #endregion

        #region Constructor
        public MemoryBankWizard()
        {
            // The descriptor list must exist before any scan is started, so it is filled here
            // rather than on first use.
            FillDefaultList();
        }
        #endregion

        #region public Properties

        public bool OptionAvailable
        {
            get
            {
                return optionAvailable;
            }
        }
        /// <summary>
        /// Write-only; the dialog helpers always use this field as the owner, whatever sender
        /// argument they receive.
        /// </summary>
        public object Sender
        {
            set
            {
                sender = value;
            }
        }

        public DaliUnit_BaseExtended DaliUnit
        {
            get { return daliUnit; }
            set { daliUnit = value; }
        }

        public uint VersionMajor
        {
            get { return versionMajor; }
            set { versionMajor = value; }
        }

        public uint VersionMinor
        {
            get { return versionMinor; }
            set { versionMinor = value; }
        }

        public uint DaliVersion
        {
            get { return daliVersion; }
            set { daliVersion = value; }
        }

        /// <summary>
        /// Callers can read this after the run to tell whether a write was refused because of
        /// unaddressed gears.
        /// </summary>
        public bool WriteFailed
        {
            get { return writeFailed; }
            set { writeFailed = value; }
        }

        public ControlGear Gear
        {
            get { return gear; }
            set { gear = value; }
        }

        public ControlGearGroup Group
        {
            get { return group; }
            set { group = value; }
        }
        #endregion

        #region Interface
        /// <summary>
        /// Starts a read. The memory bank is identified directly when a usable gear is selected;
        /// otherwise it first offers to switch on the bus supply and then searches the unit for
        /// gears.
        /// </summary>
        public void Read(MemBankFunction name)
        {
            // Stored before any asynchronous step so that callbacks see the function and button of
            // this run.
            memBankFunction = name;
            sendButton = TypeButton.Read;

            // we need a dali path
            if (daliUnit != null)
            {
                // selected gear?
                if (gear != null && gear.shortAddress.Wert != 255 && gear.controlGearContainer != null && gear.controlGearContainer.Progress.IsFree())
                {
                    // then identify
                    IdentifyGears();
                    // The shortcut also needs the gear's own container to exist and be idle. It
                    // skips both the supply prompt and the daliUnitString update, so later log
                    // lines keep the previous prefix.
                    return;
                }

                // Example: name "Unit1", serial "123", title "Panel" give "Unit1 123 Panel: ".
                daliUnitString = daliUnit.Name + " " + daliUnit.DaliUnitSerialNumber.Text + " " + daliUnit.titel.Text + ": ";

                #region switch on power
                if (daliUnit.daliPortContainer != null)
                {
                    // Only the first port is checked for bus voltage, even on a unit with several
                    // ports.
                    DaliPort daliPort = (DaliPort)daliUnit.daliPortContainer.GetElement(0);
                
                    if (daliPort != null && daliPort.daliVoltage.wert == false)
                    {
                        String msgText = Resource.GetString("IDS_SwitchOnDaliSupply");
                        String msgCaption = Resource.GetString("IDS_NoDaliVoltage");
                        MessageBoxButtons option = MessageBoxButtons.YesNo;
                        MessageBoxIcon info = MessageBoxIcon.Question;
                        // If no owner Control is set, the result is None, neither case matches,
                        // and the search continues without switching power on.
                        DialogResult result = OnCallMsgBoxResult(sender, null, msgText, msgCaption, option, info);

                        switch (result)
                        {
                            case DialogResult.Yes:
                                {
                                    DaliEvent ev = new DaliEvent(TypeDaliEventType.SupplyOn);

                                    // The log entry is written only when the event was accepted; a
                                    // refused event is not reported, and the search still runs.
                                    if (daliPort.SendDaliEvent(ev, null))
                                    {
                                        // log
                                        ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "DALI unit power switched on: ");
                                    }
                                    break;
                                }
                            // Declining does not cancel the run; the gear search below still
                            // starts, with the bus left unpowered.
                            case DialogResult.No:
                                {

                                    break;
                                }
                        }
                    }
                }
                #endregion

                // Runs whatever the prompt answer was, and only when a DALI unit is set.
                SearchAndIdentify();
            }

        }

        /// <summary>
        /// Starts a write. Unlike Read, the selected-gear shortcut does not check the gear's
        /// container or its progress; IdentifyGears checks the progress instead.
        /// </summary>
        public void Write(MemBankFunction name)
        {
            memBankFunction = name;
            sendButton = TypeButton.Write;
            // Cleared at the start so that only a failure in this run leaves it true.
            writeFailed = false;
            // selected gear?
            if (gear != null && gear.shortAddress.Wert != 255)
            {
                // then identify
                IdentifyGears();
                // Returns straight after starting identification; no power prompt is offered on
                // this path.
                return;
            }

            SearchAndIdentify();

        }

        /// <summary>
        /// Starts identification the same way as Write, but under the Default button, which offers
        /// addressing in ScanResult and refuses writing in SearchedForGears.
        /// </summary>
        public void SetDefault(MemBankFunction name)
        { 

            memBankFunction = name;
            sendButton = TypeButton.Default;

            // with selection
            if (gear != null && gear.shortAddress.Wert != 255)
            {
                // then identify
                IdentifyGears();
            }
            else
            {
                // The search only starts asynchronous work, so the check below runs without
                // waiting for any scan callback.
                SearchAndIdentify();
            }

            // Check default values
            bool defaultValuesFilled = CheckForDefaultValues();
            
            // Sets optionAvailable to true for any named function and never sets it to false here;
            // a read callback that runs later can still overwrite it.
            if (defaultValuesFilled)
            {
                // option available?
                optionAvailable = true;
            }
        }
        #endregion

        #region  Functions

        /// <summary>
        /// Builds a bit mask with one bit per port and starts a gear search on the unit's gear
        /// container, which reports back through SearchedForGears.
        /// </summary>
        private void SearchAndIdentify()
        { 
            if (daliUnit != null)
            {
                #region Search gears
                // Search gears
                controlGearContainer = (ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");

                if (controlGearContainer != null)
                {
                    // Example: 3 ports. The loop turns 0 into 1, then 3, then 7 (binary 111),
                    // selecting ports 0 to 2. From 32 ports upward the mask stays at all ones.
                    int portCount = (int)daliUnit.daliPortContainer.Count;
                    uint portsScan = 0;
                    for (int i = 0; i < portCount; i++)
                    {
                        portsScan <<= 1;
                        portsScan += 1;
                    }
                    // If the container is busy, the search is silently not started and no callback
                    // or continuation follows.
                    if (controlGearContainer.Progress.IsFree())
                    {
                        controlGearContainer.Search(portsScan, new ScanResultEventHandler(SearchedForGears));
                    }
                }
                #endregion
            }
            else
            {
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.DISPLAY, Resource.GetString("IDS_SelectMagicInPanelSystemTopology"));
            }
        }

        /// <summary>
        /// Callback of the gear search. It logs the found addresses, stops on zero gears or on more
        /// than four gears without external supply, and otherwise identifies the gears or handles
        /// unaddressed ones according to sendButton.
        /// </summary>
        private void SearchedForGears(bool ok, object tag)
        {
            string msgError = string.Empty;
            string msgText = string.Empty;
            MessageBoxButtons option = MessageBoxButtons.OK;
            MessageBoxIcon info = MessageBoxIcon.None;

            // On a failed search nothing happens at all, including no call to
            // NextFunctionToWorkWith.
            if (ok && daliUnit != null && controlGearContainer != null && daliUnit != null)
            {
                string foundedGears = string.Empty;
                foreach (ControlGear cg in controlGearContainer)
                {
                    // Builds a comma list without a leading comma, for example addresses 3, 7 and
                    // 12 give "3,7,12".
                    if (foundedGears == string.Empty)
                    {
                        foundedGears = foundedGears + cg.shortAddress.Wert;
                    }
                    else
                    {
                        foundedGears = foundedGears + "," + cg.shortAddress.Wert;
                    }
                }
                // The empty display entry is written before the file log of the search result.
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.DISPLAY, string.Empty);
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "Searched for gears, found " + Convert.ToString(controlGearContainer.Count) + ": " + foundedGears);
                // Maximal 4 gears at at PPS allowed
                {
                    if (controlGearContainer.Count > 4)
                    {
                        if (daliUnit.daliPortContainer != null)
                        {
                            // As in Read, only the first port decides whether an external supply
                            // is present.
                            DaliPort checkDaliPort = daliUnit.daliPortContainer.container[0] as DaliPort;

                            // Stops only when the supply is reported as SupplyOnLow. With any
                            // other supply state, or with no port container, more than four gears
                            // are accepted.
                            if (checkDaliPort != null && checkDaliPort.daliSupply.Wert == TypeDaliEventType.SupplyOnLow) // no external dali supply
                            {
                                ProtocolCenter.Add(RaiseCategory.FATAL, Logging.DISPLAY, Resource.GetString("IDS_MoreThan4GearsFound"), Resource.GetString("IDS_PleaseConnectExternalDaliMagicPowerSupply"));
                                ProtocolCenter.Add(RaiseCategory.WARNING, Logging.FILE, daliUnitString + " Error: More than 4 devices and no external power supply: " + controlGearContainer.Count);
                                return;
                            }
                        }
                    }

                    if (controlGearContainer.Count == 0)
                    {
                        ProtocolCenter.Add(RaiseCategory.INFO, Logging.DISPLAY, Resource.GetString("IDS_NoDevicesFound"), Resource.GetString("IDS_DevicesNotConnectedOrNotSwitchedOn"));
                        ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "Error: No Gears found!");
                        return;
                    }
                    else if (controlGearContainer.Count > 0)
                    {
                        // Becomes true if any gear reports a valid short address of 255, which the
                        // messages treat as having no short address.
                        bool dontReplyDevice = false;

                        for (int i = 0; i < controlGearContainer.Count; i++)
                        {
                            ControlGear cGear = controlGearContainer.GetElement(i) as ControlGear;

                            if (cGear != null)
                            {
                                // Gears with an invalid short address value are not counted as
                                // unaddressed.
                                if (cGear.shortAddress.Valid)
                                {
                                    if (cGear.shortAddress.Wert == 255)
                                    {
                                        dontReplyDevice = true;
                                    }
                                }
                            }
                        }

                        // check all gears for device without shortaddress
                        if (dontReplyDevice)
                        {

                            #region start addressing
                            if (controlGearContainer.Count == 1)
                            {
                                // With exactly one gear, that gear is scanned first so that
                                // ScanResult can decide from its cin whether it answers before
                                // anything else is done.
                                controlGearContainer.Scan(15, dataItemDiscriptorList, new ScanResultEventHandler(ScanResult));
                            }
                            else if (controlGearContainer.Count > 1)
                            {
                                DialogResult result = DialogResult.None;

                                // which button was pressed?
                                switch (sendButton)
                                {
                                    // Reached when a search runs without a preceding Read, Write
                                    // or SetDefault; the run ends silently.
                                    case TypeButton.Empty:
                                        {
                                            return;
                                        }

                                    // Writing is refused because the unaddressed gears cannot be
                                    // targeted. The flags are set before the message so that the
                                    // continuation sees them.
                                    case TypeButton.Write:
                                    case TypeButton.Default:
                                        {
                                            // write has failed
                                            writeFailed = true;
                                            // wizard not available
                                            optionAvailable = false;

                                            msgError = Resource.GetString("IDS_NotAddressedDevices") + " " + Resource.GetString("IDS_WriteParametersFailed") + "! " + Resource.GetString("IDS_ReadDataStartAdressing");
                                            msgText = Resource.GetString("IDS_GearsWithoutShortAddress");

                                            // Uses the four-argument overload, which always shows
                                            // OK with an information icon; the result is not used.
                                            result = OnCallMsgBoxResult(sender, null, msgError, msgText);

                                            if (NextFunctionToWorkWith != null)
                                            {
                                                NextFunctionToWorkWith();
                                            }

                                            break;
                                        }
                                    // On Read the user may start addressing. Answering No, or
                                    // having no owner Control, ends the run without calling the
                                    // continuation.
                                    case TypeButton.Read:
                                        {
                                            msgError = Resource.GetString("IDS_StartAddressingQuestion");
                                            msgText = Resource.GetString("IDS_GearsWithoutShortAddress");
                                            option = MessageBoxButtons.YesNo;
                                            info = MessageBoxIcon.Question;

                                            result = OnCallMsgBoxResult(sender, null, msgError, msgText, option, info);

                                            switch (result)
                                            {
                                                case DialogResult.Yes:
                                                    {
                                                        // Addressing continues through AddressingFinished,
                                                        // which ends in IdentifyGears.
                                                        StartAddressing();
                                                        break;
                                                    }
                                                case DialogResult.No:
                                                    {
                                                        break;
                                                    }
                                            }

                                            break;
                                        }
                                }
                            }
                            #endregion

                        }
                        else
                        {
                            #region Gear identify
                            // all founded gears are addressed
                            IdentifyGears();
                            #endregion
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Callback of the single-gear scan. A valid cin on the first gear counts as a responding
        /// gear and leads to identification; otherwise the user is told writing failed or is asked
        /// to start addressing.
        /// </summary>
        private void ScanResult(bool ok, object tag)
        { 
            string msgError = string.Empty;
            string msgText = string.Empty;

            if (ok)
            {
                // Index 0 is the only gear, because this scan is started only when the container
                // holds exactly one.
                ControlGear cGear = controlGearContainer.GetElement(0) as ControlGear;

                if (cGear != null)
                {
                    if (cGear.qti.cin.Valid)
                    {
                        IdentifyGears();
                    }
                    else
                    {
                        DialogResult result = DialogResult.None;

                        // which button was pressed?
                        switch (sendButton)
                        {
                            // Unlike the multi-gear path in SearchedForGears, this sets
                            // writeFailed but leaves optionAvailable unchanged.
                            case TypeButton.Write:
                                {
                                    // write has failed
                                    writeFailed = true;
                                    
                                    msgError = Resource.GetString("IDS_NotAddressedDevices") + " " + Resource.GetString("IDS_WriteParametersFailed") +"! " + Resource.GetString("IDS_ReadDataStartAdressing");
                                    msgText = Resource.GetString("IDS_GearsWithoutShortAddress");

                                    result = OnCallMsgBoxResult(sender, null, msgError, msgText);

                                    if (NextFunctionToWorkWith != null)
                                    {
                                        NextFunctionToWorkWith();
                                    }
                                    
                                    break;
                                }
                            // Default asks about addressing here, whereas in the multi-gear path
                            // it is grouped with Write.
                            case TypeButton.Read:
                            case TypeButton.Default:
                                {
                                    msgError = Resource.GetString("IDS_StartAddressingQuestion");
                                    msgText = Resource.GetString("IDS_GearsWithoutShortAddress");

                                    result = OnCallMsgBoxResult(sender, null, msgError, msgText, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                    switch (result)
                                    {
                                        case DialogResult.Yes:
                                            {
                                                StartAddressing();
                                                break;
                                            }
                                        case DialogResult.No:
                                            {
                                                break;
                                            }
                                    }
                                    break;
                                }
                            }
                        }
                    }
                }
        }

        /// <summary>
        /// Shows a fixed warning that reading failed, re-posting itself to the owner Control's
        /// thread when called from another thread.
        /// </summary>
        private void OnCallMsgBox(object sender, System.EventArgs e)
        {
            if (this.sender != null)
            {
                if (this.sender is Control)
                {
                    // Control.Invoke runs this same method on the UI thread, where InvokeRequired
                    // is false, so the dialog is shown there.
                    if ((this.sender as Control).InvokeRequired)
                    {
                        (this.sender as Control).Invoke(new System.EventHandler(OnCallMsgBox), new object[] { sender, e });
                    }
                    else
                    {
                        MessageBox.Show(this.sender as IWin32Window, Resource.GetString("IDS_ReadParametersFailed") + "! ", Resource.GetString("IDS_OptionNotAvailable"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Shows an OK/information dialog and returns the answer, marshalling to the UI thread when
        /// needed; returns None when no owner Control is set.
        /// </summary>
        private DialogResult OnCallMsgBoxResult(object sender, System.EventArgs e, String msgText, String msgCaption)
        {
            DialogResult answer = DialogResult.None;

            if (this.sender != null)
            {
                if (this.sender is Control)
                {
                    if ((this.sender as Control).InvokeRequired)
                    {
                        // Invoke blocks until the UI thread has run the call, then its boxed
                        // return value is cast back to DialogResult.
                        answer = (DialogResult)(this.sender as Control).Invoke(new CallMsgBoxResult(OnCallMsgBoxResult), new object[] { sender, e, msgText, msgCaption });
                    }
                    else
                    {
                        answer = MessageBox.Show(this.sender as IWin32Window, msgText, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }

            return answer;
        }

        /// <summary>
        /// Same as the four-argument overload but with caller-chosen buttons and icon, which the
        /// Yes/No prompts rely on.
        /// </summary>
        private DialogResult OnCallMsgBoxResult(object sender, System.EventArgs e, string msgText, string msgCaption, MessageBoxButtons option, MessageBoxIcon info)
        {
            DialogResult answer = DialogResult.None;

            if (this.sender != null)
            {
                if (this.sender is Control)
                {
                    if ((this.sender as Control).InvokeRequired)
                    {
                        // The whole argument set is passed again so that the re-invoked call shows
                        // the same buttons and icon.
                        answer = (DialogResult)(this.sender as Control).Invoke (new CallMsgBoxResult2(OnCallMsgBoxResult),new object[]{ sender,e, msgText, msgCaption, option, info});
                    }
                    else
                    {
                        answer = MessageBox.Show(this.sender as IWin32Window, msgText, msgCaption, option, info);
                    }
                }
            }

            return answer;
        }

        /// <summary>
        /// Starts addressing of the unit's gears when the container is idle, reporting to
        /// AddressingFinished. If it is busy, nothing happens and no continuation runs.
        /// </summary>
        private void StartAddressing()
        {
            if (controlGearContainer != null && controlGearContainer.Progress.IsFree())
            {
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "Addressing by Panel working with Memory Banks");
                
                // Cleared first so that the snapshot holds only this run's addresses, including
                // 255 for gears that have none yet.
                listOfShortaddress.Clear();

                foreach (ControlGear cg in controlGearContainer)
                {
                    listOfShortaddress.Add(cg.shortAddress.Wert);
                }

                controlGearContainer.AddressingStart(1, true, TypeAddressingProtocol.DtrGtinFirmware, false, false, new Common.ResultEventHandler(AddressingFinished));
            }
        }

        /// <summary>
        /// Callback after addressing. It logs newly assigned addresses, warns about more than 64
        /// devices, repeats the four-gear supply check and then identifies the gears; the ready
        /// flag and error container are not checked.
        /// </summary>
        private void AddressingFinished(bool ready, object tag, Common.ErrorContainer parErrorContainer)
        {
            if (controlGearContainer != null)
            {
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, "Addressed gears:");

                foreach (ControlGear cg in controlGearContainer)
                {
                    // Example: a snapshot of {5, 255}, and after addressing gears 5 and 6, gives a
                    // log line only for address 6.
                    if (!listOfShortaddress.Contains(cg.shortAddress.Wert))
                    {
                        ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "shortAddress: " + cg.shortAddress.Wert + ", randomAddress: " + cg.randomHigh.Wert + "-" + cg.randomMid.Wert + "-" + cg.randomLow.Wert);
                    }
                }


                // A DALI bus offers 64 short addresses (0 to 63), so a larger count means some
                // devices could not get an address.
                if (controlGearContainer.addressingArray[0].result_DeviceCount > 64)
                {
                    ProtocolCenter.Add(RaiseCategory.WARNING, Logging.FILE, daliUnitString + "Error: More than 64 devices found!: " + controlGearContainer.addressingArray[0].result_DeviceCount);
                    ProtocolCenter.Add(RaiseCategory.WARNING, Logging.DISPLAY, daliUnit.Name + " " + daliUnit.adapter.titel.Text + ": " + Resource.GetString("IDS_MoreThan64Devices") + " (" + controlGearContainer.addressingArray[0].result_DeviceCount + ")");
                }

                #region Gear identify
                // Maximal 4 gears at at PPS allowed
                {
                    // The same check as in SearchedForGears is repeated because addressing may
                    // have made more gears visible.
                    if (controlGearContainer.Count > 4)
                    {
                        if (daliUnit.daliPortContainer != null)
                        {
                            DaliPort checkDaliPort = daliUnit.daliPortContainer.container[0] as DaliPort;

                            if (checkDaliPort != null && checkDaliPort.daliSupply.Wert == TypeDaliEventType.SupplyOnLow) // no external dali supply
                            {
                                ProtocolCenter.Add(RaiseCategory.FATAL, Logging.DISPLAY, Resource.GetString("IDS_MoreThan4GearsFound"), Resource.GetString("IDS_PleaseConnectExternalDaliMagicPowerSupply"));
                                ProtocolCenter.Add(RaiseCategory.FATAL, Logging.FILE, daliUnitString + " Error: More than 4 devices and no external power supply: " + controlGearContainer.Count);
                                return;
                            }
                        }
                    }

                    // Reached for four gears or fewer, and for more than four whenever the first
                    // port's supply is not SupplyOnLow.
                    IdentifyGears();
                }
                #endregion
            }
        }

        /// <summary>
        /// Reads the descriptor-list items either from the selected gear through a
        /// ScanManager_List, or from every gear through a container scan. The container is fetched
        /// by XML name here, so this also works on paths that never ran SearchAndIdentify.
        /// </summary>
        private void IdentifyGears()
        {
            if (daliUnit != null)
            {
                // need a dali path
                ControlGearContainer gearPath = (ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");

                if (gearPath != null)
                {
                    #region Get memory bank
                    // selected gear?
                    if (gear != null)
                    {
                        // Both the unit's container and the gear's own container must be idle;
                        // busy communication is only logged and the continuation is not called.
                        if (gearPath.Progress.IsFree())
                        {
                            // The scan manager is created before the gear container is checked and
                            // is simply dropped if that container is busy.
                            ScanManager_List scan = new ScanManager_List(dataItemDiscriptorList, gear, gear.DaliPort, new ScanResultEventHandler(ReadParametersOfAMember), gear.controlGearContainer.Progress, 0);

                            if (gear.controlGearContainer.Progress.IsFree())
                            {
                                scan.Start();

                                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "Read parameters of a single gear: " + Convert.ToString(gear.shortAddress.Wert));
                            }
                            else
                            {
                                ProtocolCenter.Add(RaiseCategory.WARNING, Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
                                // The display message uses the UI language, while the file log
                                // uses English text plus the calling method's name.
                                ProtocolCenter.Add(RaiseCategory.WARNING, Logging.FILE, Resource.GetString("IDS_CommunicationAlreadyInOperation", english), Resource.GetString("IDS_UserActionNotExecuted", english) + GetMethodname());
                            }
                        }
                        else
                        {
                            ProtocolCenter.Add(RaiseCategory.INFO, Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
                            ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
                        }
                    }
                    else
                    {
                        if (gearPath.Progress.IsFree())
                        {
                            // Scans every gear of the unit and reports to
                            // ReadParametersOfAllMembers.
                            gearPath.Scan(1, dataItemDiscriptorList, new ScanResultEventHandler(ReadParametersOfAllMembers));
                        }
                        else
                        {
                            ProtocolCenter.Add(RaiseCategory.INFO, Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
                            ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// Callback after reading all gears. It sets optionAvailable from the success flag and
        /// always ends by invoking the continuation.
        /// </summary>
        private void ReadParametersOfAllMembers(bool ok, object tag)
        {
            if (ok)
            {

                #region debug output of all gears!
                // Warns about engineering samples once for each matching gear. The check only
                // covers gears that support the corridor multipurpose center, are flagged
                // IsSyrovio, and report versionMajor "0".
                foreach (ControlGear cg in controlGearContainer)
                {
                    if (cg.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                    {
                        StringObject strVersionMajor = cg.GetDataItemStringObject("versionMajor");
                        if (cg.IsSyrovio.wert && strVersionMajor != null && strVersionMajor.text == "0")
                        {
                            ProtocolCenter.Add(RaiseCategory.WARNING, Logging.DISPLAY, Resource.GetString("IDS_EngineeringSamplesFound"));
                            ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "Engineering sample(s) found ");
                        }
                    }
                }
                #endregion

                // Iterates the controlGearContainer field, which SearchAndIdentify has set on the
                // paths that lead here.
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "Read parameters of all gears");

                // Success is decided only by the scan result; the memory-bank check done for a
                // single gear is not repeated here.
                optionAvailable = true;
            }
            else
            {
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "Read parameters failed, " + GetMethodname());
                optionAvailable = false;
            }

            // Runs after both success and failure, unlike the early returns in the other
            // callbacks.
            if (NextFunctionToWorkWith != null)
            {
                NextFunctionToWorkWith();
            }
        }

        /// <summary>
        /// Callback after reading one selected gear. It warns about engineering samples, stops if
        /// the gear does not respond, and decides optionAvailable by whether the gear supports the
        /// corridor multipurpose center.
        /// </summary>
        private void ReadParametersOfAMember(bool ok, object tag)
        {
            #region Logging
            if (gear != null)
            {
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "Read parameters of a single gear: [" + gear.shortAddress.Wert + "]");
            }
            #endregion

            if (ok)
            {
                if (daliUnit != null && gear != null)
                {
                    // Returns null when the item was not read, and the branch below treats that as
                    // a possible sign of a gear that did not respond.
                    StringObject strVersionMajor = gear.GetDataItemStringObject("versionMajor");

                    if (gear.IsSyrovio.wert)
                    {
                        if (strVersionMajor != null)
                        {
                            if (strVersionMajor.text == "0")
                            {
                                ProtocolCenter.Add(RaiseCategory.WARNING, Logging.DISPLAY, Resource.GetString("IDS_EngineeringSamplesFound"));
                                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "Engineering sample(s) found ");
                            }
                        }
                        else
                        {
                            // Only for IsSyrovio gears without a versionMajor item: an invalid cin
                            // ends the run here, leaving optionAvailable unchanged and the
                            // continuation uncalled.
                            if (!gear.qti.cin.CinOk)
                            {
                                ProtocolCenter.Add(RaiseCategory.FATAL, Logging.DISPLAY, Resource.GetString("IDS_DeviceNotResponding"), Resource.GetString("IDS_UserActionNotExecuted"));
                                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + Resource.GetString("IDS_DevicesNotConnectedOrNotSwitchedOn"));
                                return;
                            }
                        }
                    }

                    #region Check for memory banks
                    // check for memory banks
                    if (!gear.ExistMultiPurposCenter(DaliControlGear.MemoryBank_ControlGear.TypeMultiPurposCenter.TDI_Corridor))
                    {
                        // The corridor center is checked whatever memBankFunction was requested,
                        // and the message box appears only when an owner Control is set.
                        OnCallMsgBoxResult(this, null, Resource.GetString("IDS_FeatureNotSupportedBySelectedBallast") + "! ", Resource.GetString("IDS_OptionNotAvailable"));
                        ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "Read parameters of a single gear: [" + gear.shortAddress.Wert + "]: " + Resource.GetString("IDS_OptionNotAvailable"));
                        optionAvailable = false;
                    }
                    else
                    {
                        optionAvailable = true;
                    }
                    #endregion
                }
            }
            else
            {
                // A failed read leaves optionAvailable as it was before the read.
                ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, "Interface changed in tree while reading parameters of all gears" + GetMethodname());
            }

            if (NextFunctionToWorkWith != null)
            {
                NextFunctionToWorkWith();
            }
        }

        /// <summary>
        /// Looks up Magic adapter units when no unit is busy and connects to the one non-file unit
        /// found, if there is exactly one.
        /// </summary>
        private void Scan()
        {
            #region Scan DALI unit
            bool scanInProgress = false;

            // Any container that is busy blocks the whole lookup, so a running scan is never
            // disturbed.
            if (DaliUnitCenter.daliUnitContainer != null)
            {
                // Check if scan is  already in progress
                foreach (DaliUnit_Base daliunit in DaliUnitCenter.daliUnitContainer)
                {
                    DaliControlGear.ControlGearContainer ccg = (ControlGearContainer)daliunit.GetElementByXmlName("ControlGearContainer");

                    if (ccg != null)
                    {
                        if (!ccg.Progress.IsFree())
                        {
                            scanInProgress = true;
                            break;
                        }
                    }
                }
            }

            // only to scan DALI units are allowed
            if (!scanInProgress)
            {
                // Refreshes DaliUnitCenter.daliUnitContainer, which the counts below then walk.
                DaliUnitCenter.ReadDevices(AdapterDevice.Magic);

                {
                    int daliUnitsFound = 0;
                    
                    // some ordinary DALI unit found?, but not a file
                    foreach (DaliUnit_Base daliunit in DaliUnitCenter.daliUnitContainer)
                    {
                        if (daliunit.adapter != null && daliunit.adapter.Name != "File")
                        {
                            daliUnitsFound++;
                        }
                    }

                    // With zero or with several real units nothing is opened, so the user must
                    // choose a unit in another way.
                    if (daliUnitsFound == 1)
                    {
                        foreach (DaliUnit_Base daliunit in DaliUnitCenter.daliUnitContainer)
                        {
                            if (daliunit.adapter != null && daliunit.adapter.Name != "File")
                            {
                                #region open port and reading SYROVIO gear parameters
                                // This local shadows the field of the same name, so the field
                                // daliUnit is not changed; only daliUnitString carries over to
                                // later calls.
                                DaliUnit_Base daliUnit = daliunit;

                                if (daliUnit != null)
                                {
                                    // open port
                                    daliUnit.adapter.Open();

                                    // The log prefix is set here because later log lines in this
                                    // class rely on it.
                                    daliUnitString = daliUnit.Name + " " + daliUnit.DaliUnitSerialNumber.Text + " " + daliUnit.titel.Text + ": ";
                                    ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE, daliUnitString + "DALI unit connected");

                                    ProtocolCenter.Add(RaiseCategory.INFO, Logging.DISPLAY, daliUnit.Name + " " + daliUnit.adapter.titel.Text + " " + Resource.GetString("IDS_found"));
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Reports whether default values exist for the current function. Each of the four named
        /// functions returns true; Nothing, or any other value, falls through to false.
        /// </summary>
        private bool CheckForDefaultValues()
        {
            switch (memBankFunction)
            {
                case MemBankFunction.Corridor:
                    {
                        return true;
                    }

                case MemBankFunction.TouchDim:
                    {
                        return true;
                    }

                case MemBankFunction.Emergency:
                    {
                        return true;
                    }
                case MemBankFunction.Monitoring:
                    {
                        return true;
                    }
            }

            return false;
        }
        #endregion

        #region  Functions
        /// <summary>
        /// Lists the data items that every scan in this class reads; the later checks of
        /// versionMajor, qti and cin depend on these entries being present.
        /// </summary>
        private void FillDefaultList()
        {
            // A fresh list replaces any earlier one, so calling this again does not add duplicate
            // entries.
            dataItemDiscriptorList = new DataItemDiscriptorList();

            // attribute Name, bool paramterChecked
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("deviceType", false));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("cin", false));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("xGtin", false));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("firmwareVersion", false));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("hardwareVersion", false));

            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("versionMajor", false));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("qti", false));
        }

        /// <summary>
        /// Returns the name of the method that called this one, with a leading space so it can be
        /// appended straight to a log text.
        /// </summary>
        private string GetMethodname()
        {
            string result = string.Empty;
            StackTrace stackTrace = new StackTrace();                   // get call stack
            StackFrame[] stackFrames = stackTrace.GetFrames();          // get method calls (frames)

            // Frame 0 is this method itself, so frame 1 is its caller; for example, a call from
            // ReadParametersOfAllMembers gives " ReadParametersOfAllMembers".
            result = stackFrames[1].GetMethod().Name;
            result = " " + result;

            return result;
        }

        #endregion
    }

    /// <summary>
    /// Default settings for the corridor function, given as raw byte values and feature flags.
    /// </summary>
    public class CorridorDefault
    {
        /// <summary>
        /// These are C# constants, so their values are copied into any code that uses them at
        /// compile time, and that code must be recompiled when a value changes.
        /// </summary>
        public const byte CorFadeUpTime = 0x01;
        public const byte CorFadeTime1 = 0x0C;
        public const byte CorFadeTime2 = 0x00;
        public const byte CorHoldTime0 = 0x04;
        public const byte CorHoldTime1 = 0xFF;
        public const byte CorHoldTime2 = 0x00;
        public const byte CorLevel0 = 0xFE;
        public const byte CorLevel1 = 0xAA;
        public const byte CorLevel2 = 0x00;

        /// <summary>
        /// The flags are kept as bool constants next to the byte parameters of the same function.
        /// </summary>
        public const bool CorTdi = false;
        public const bool CorCorFunc = false;
        public const bool CorTdiOpEna = true;
        public const bool CorShortPushEna = true;
        public const bool CorDblPushEna = true;
        public const bool CorLongPushEna = true;
    }
}
