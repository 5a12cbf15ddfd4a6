/*
 * Holds the program's fixed English texts as public string constants, with no methods or state.
 * The first part is status and error messages: spy file and online spy actions, gear search
 * results, panel actions, and parameter reads and writes for the configuration pages. The second
 * part, from ADD TO GROUP onward, is names of DALI commands and registers. Because each member is
 * const, C# copies its value into every assembly that references it at compile time, so a changed
 * text only reaches callers after they are rebuilt.
 */
namespace DaliWizard
{
    /// <summary>
    /// string constants:
    /// this texts are fixed and may not be changed!
    /// only extension is permitted.
    /// </summary>
    public class FixedTexts
    {
        /// <summary>
        /// Ends with a colon and a space, as do the other texts ending in ': ', so a value
        /// concatenated after it stays apart from the label.
        /// </summary>
        public const string LogCreated = "logfile created: ";
        public const string ApplicationClose = "program aborted by user - logfile closed. << (c) SYROVIO GmbH";
        public const string OnlineSpyStop = "online spy file recording stopped.";
        public const string OnlineSpyClear = "online spy window cleared.";
        public const string OnlineSpyExport = "online spy window exported to file.";
        public const string FileSpyStop = "player stopped.";
        public const string FileSpyClear = "file spy window cleared.";
        /// <summary>
        /// Opening and loading a spy file have separate texts, and both leave a space after the
        /// colon for an appended value.
        /// </summary>
        public const string FileSpyOpened = "spy file opened: ";
        public const string FileSpyLoad = "spy file loaded: ";
        public const string FileSpyClosed = "spy file closed.";
        public const string FileSpyError = "can't open spy file!";
        public const string FileSpyExport = "file spy window exported to file.";
        public const string SetOnlineFilter = "online spy filter set.";
        public const string SetOfflineFilter = "offline spy filter set.";
        public const string RemoveOnlineFilter = "online spy filter removed.";
        public const string RemoveOfflineFilter = "offline spy filter removed.";
        public const string Error_Dummy = "Error xyz: Dummy error text! ";
        /// <summary>
        /// This is the only text here that carries a numeric error code; the other error texts
        /// start with a bare 'Error' label or none.
        /// </summary>
        public const string FileSpyLoadError = "error 101: failed to load spy file: ";
        /// <summary>
        /// DALI gives each control gear one of 64 short addresses, 0 to 63, so 64 is the most gears
        /// one bus can address individually.
        /// </summary>
        public const string moreThan64Gears = "Error: More than 64 devices found!";
        /// <summary>
        /// Starts with a space, unlike the neighbouring errors, so it stays separated from any text
        /// placed before it.
        /// </summary>
        public const string moreThan4GearsAndNoExternalPowerSupply = " Error: More than 4 devices and no external power supply";
        /// <summary>
        /// During DALI addressing, gears are told apart by their random addresses before short
        /// addresses are given, and two gears with the same random address cannot be separated that
        /// way.
        /// </summary>
        public const string multipleRandomAddress = "Error: Gears with same random address!";
        public const string noGearsFound = "Error: No Gears found!";
        public const string Dummy = "This is a dummy text! ";
        public const string daliUnitConnected = "DALI unit connected";
        public const string daliUnitDisconnected = "DALI unit disconnected";
        public const string configurationFileOpened = "Configuration file opened: ";
        public const string configurationFileSaved = "Configuration file saved: ";
        public const string writeProtectedConfigurationFileOpened = "Write-protected configuration file opened: ";
        public const string daliUnitPowerSwitchOn = "DALI unit power switched on: ";
        public const string daliUnitPowerSwitchOff = "DALI unit power switched off: ";
        /// <summary>
        /// The sentence is left open after 'found ' so that what was found can be appended.
        /// </summary>
        public const string searchedForGears = "Searched for gears, found ";
        public const string readParametersOfAllGears = "Read parameters of all gears";
        public const string readParametersOfASingleGear = "Read parameters of a single gear: ";
        public const string pastedGroupsAtAddress = "Pasted groups at address: ";
        public const string pastedScenesAtAddress = "Pasted scenes at address: ";
        public const string pastedAllParametersAtAddress = "Pasted all parameters at address: ";
        /// <summary>
        /// Lists the six level and fade parameters that are pasted together, apart from groups and
        /// scenes.
        /// </summary>
        public const string pastedPolSflMinlMaxlFadtFadr = "Pasted PowerOnLevel, SystemFailureLevel, MinLevel, MaxLevel, FadeTime, Faderate at address: ";
        public const string interfaceInTreeChangedWhileReadingParametersOfAllGears = "Interface changed in tree while reading parameters of all gears";
        public const string panelWizardButtonResetCommunicationProblemsPressed = "Panel Wizard: Button 'reset communication problems' pressed'";
        public const string panelWizardSettings = "Panel Wizard settings: ";
        /// <summary>
        /// These three texts give the send-commands setting: configuration commands allowed, only
        /// non-configuration commands allowed, or no commands at all.
        /// </summary>
        public const string sendConfigurationCommandsAllowed = "Send Commands: Konfiguration";
        public const string sendCommandsAllowed = "Send Commands: No konfiguration";
        public const string sendCommandsNotAllowed = "Send Commands: Not allowed";
        public const string startWithOne = "Start with one: ";
        public const string autoresetCommunicationProblems = "Autoreset communication-problems: ";
        /// <summary>
        /// Separator line of dashes for dividing blocks of text.
        /// </summary>
        public const string line = "----------------------------------------"; // 40
        public const string panelAddressingAddressDragAndDropButShortAddressFixed = "Panel Addressing: Drag&Drop of address, but short-address fixed";
        public const string panelAddressingButtonAddressingPressed = "Panel Addressing: Button 'Start addressing' pressed, actual options: ";
        public const string MergeIdentifyingGearsInFacilityExecuted = "Merge: Identifying gears in facility executed";
        public const string DetailedMergeNecessary = "Merge: Detailed merge necessary";
        public const string AddressingResults = "Addressing results:";
        public const string problemWithGearcopy = "Problem with gearcopy:";
        public const string noDALIUnit = "No DALI Unit:";
        public const string noRandomize = "no randomize: ";
        public const string noAddressChange = "no address-change: ";
        public const string panelAddressingButtonStopAddressingPressed = "Panel Addressing: Button 'Stop addressing' pressed";
        public const string communicationAlreadyInProgressChangeAddressNotExecuted = "Communication already in progress, change of address not executed";
        public const string addressesSwapped = "Addresses swapped: ";
        public const string singleGearMerged = "Single gear merged: ";
        public const string addressingByPanelWorkingWithMemoryBanks = "Addressing by Panel working with Memory Banks";
        public const string availableGears = "Available gears:";
        public const string addressedGears = "Addressed gears:";
        /// <summary>
        /// The Corridor, TouchDim, Emergency and Monitoring pages each have the same three texts:
        /// read configuration, write configuration and write defaults.
        /// </summary>
        public const string ReadCorridorConfigurationParameters = "Read Corridor configuration parameters";
        public const string WriteCorridorConfigurationParameters = "Write Corridor configuration parameters";
        public const string WriteCorridorDefaultParameters = "Write Corridor default parameters";
        public const string ReadTouchDimConfigurationParameters = "Read TouchDim configuration parameters";
        public const string WriteTouchDimConfigurationParameters = "Write TouchDim configuration parameters";
        public const string WriteTouchDimDefaultParameters = "Write TouchDim default parameters";
        public const string ReadEmergencyConfigurationParameters = "Read Emergency configuration parameters";
        public const string WriteEmergencyConfigurationParameters = "Write Emergency configuration parameters";
        public const string WriteEmergencyDefaultParameters = "Write Emergency default parameters";
        public const string ReadMonitoringConfigurationParameters = "Read Monitoring configuration parameters";
        public const string WriteMonitoringConfigurationParameters = "Write Monitoring configuration parameters";
        public const string WriteMonitoringDefaultParameters = "Write Monitoring default parameters";
        /// <summary>
        /// These failure texts name no page, unlike the page-specific texts above.
        /// </summary>
        public const string ReadParametersFailed = "Read parameters failed";
        public const string WriteParametersFailed = "Write parameters failed";
        public const string UserActionNotExecuted = "User action not executed";
        /// <summary>
        /// These six status texts start with a space, so they can be appended directly after other
        /// text.
        /// </summary>
        public const string EnergySaverLampSelected = " Energy saver lamp(s) selected";
        public const string PowerBoostLampSelected = " Power boost lamp(s) selected";
        public const string DaliParametersLocked = " DALI parameters locked";
        public const string DaliParametersUnlocked = " DALI parameters unlocked";
        public const string DcLevelLocked = " DC level locked";
        public const string DcLevelUnlocked = " DC level unlocked";
        public const string WriteReportFileFailed = "Write report file failed ";
        public const string EngineeringSamplesFound = "Engineering sample(s) found ";
        public const string NotSupportedFirmwareVersionDetected = "Not supported firmware version detected";
        /// <summary>
        /// From here on the texts are DALI command, register and parameter names, most of them in
        /// upper case.
        /// </summary>
        public const string AddToGroup = "ADD TO GROUP";
        public const string Compare = "COMPARE";
        public const string DAP = "DIRECT ARC POWER CONTROL";
        public const string Down = "DOWN";
        /// <summary>
        /// DTR, DTR1 and DTR2 are a gear's data transfer registers: a value is loaded into one
        /// first, and a following command such as STORE THE DTR AS MAX LEVEL takes it from there.
        /// </summary>
        public const string DTR = "DATA TRANSFER REGISTER (DTR)";
        public const string DTR1 = "DATA TRANSFER REGISTER 1 (DTR1)";
        public const string DTR2 = "DATA TRANSFER REGISTER 2 (DTR2)";
        public const string EnableDAPCSequence = "ENABLE DAPC SEQUENCE";
        public const string EnableDeviceTypeX = "ENABLE DEVICE TYPE X";
        public const string EnableWriteMemory = "ENABLE WRITE MEMORY ";
        public const string FadeRate = "FADE RATE";
        public const string FadeTime = "FADE TIME";
        public const string ExtFadeTime = "EXTENDED FADE TIME";
        public const string GoToScene = "GO TO SCENE";
        public const string Initialise = "INITIALISE";
        public const string MaxLevel = "MAX LEVEL";
        public const string MinLevel = "MIN LEVEL";
        public const string Off = "OFF";
        public const string OnAndStepUp = "ON AND STEP UP";
        public const string PhysicalSelection = "PHYSICAL SELECTION";
        public const string PowerOnLevel = "POWER ON LEVEL";
        public const string ProgramShortAddress = "PROGRAM SHORT ADDRESS";
        public const string QueryActualLevel = "QUERY ACTUAL LEVEL";
        public const string QueryCin = "QUERY CIN";
        public const string QueryContentDTR = "QUERY CONTENT DTR";
        public const string QueryContentDTR1 = "QUERY CONTENT DTR1 ";
        public const string QueryContentDTR2 = "QUERY CONTENT DTR2 ";
        public const string QueryControlGear = "QUERY CONTROL GEAR";
        public const string QueryDeviceType = "QUERY DEVICE TYPE";
        public const string QueryExtendedVersionNumber = "QUERY EXTENDED VERSION NUMBER";
        public const string QueryFadeTimeRate = "QUERY FADE TIME/FADE RATE";
        public const string QueryExtFadeTime = "QUERY EXTENDED FADE TIME";
        /// <summary>
        /// Names both group queries in one text, while QueryGroups7 and QueryGroups15 below name
        /// each query on its own. Each query answers one byte with one bit per group, so the two
        /// together cover the 16 groups 0 to 15.
        /// </summary>
        public const string QueryGroups = "QUERY GROUPS 0-7, QUERY GROUPS 8-15";
        public const string QueryGroups15 = "QUERY GROUPS 8-15";
        public const string QueryGroups7 = "QUERY GROUPS 0-7";
        public const string QueryLampFailure = "QUERY LAMP FAILURE";
        public const string QueryLampPowerOn = "QUERY LAMP POWER ON";
        public const string QueryLimitError = "QUERY LIMIT ERROR";
        public const string QueryMaxLevel = "QUERY MAX LEVEL";
        public const string QueryMinLevel = "QUERY MIN LEVEL";
        public const string QueryMissingShortAddress = "QUERY MISSING SHORT ADDRESS";
        public const string QueryPhysicalMinimumLevel = "QUERY PHYSICAL MINIMUM LEVEL";
        public const string QueryPowerFailure = "QUERY POWER FAILURE";
        public const string QueryPowerOnLevel = "QUERY POWER ON LEVEL";
        /// <summary>
        /// A gear's 24-bit random address is read back in three bytes, high, middle and low, hence
        /// the H, M and L texts.
        /// </summary>
        public const string QueryRandomAddressH = "QUERY RANDOM ADDRESS (H)";
        public const string QueryRandomAddressM = "QUERY RANDOM ADDRESS (M)";
        public const string QueryRandomAddressL = "QUERY RANDOM ADDRESS (L)";
        public const string QueryResetState = "QUERY RESET STATE";
        public const string QuerySceneLevel = "QUERY SCENE LEVEL";
        public const string QueryShortAddress = "QUERY SHORT ADDRESS";
        public const string QueryStatus = "QUERY STATUS";
        public const string QueryVersionNumber = "QUERY VERSION NUMBER";
        public const string Randomise = "RANDOMISE";
        public const string ReadMemoryLocation = "READ MEMORY LOCATION";
        public const string RecallMaxLevel = "RECALL MAX LEVEL";
        public const string RecallMinLevel = "RECALL MIN LEVEL";
        public const string RemoveFromGroup = "REMOVE FROM GROUP";
        public const string RemoveFromScene = "REMOVE FROM SCENE";
        public const string Reset = "RESET";
        public const string Scene = "SCENE";
        /// <summary>
        /// SEARCHADDRH, M and L set the three bytes of the search address. Gears whose random
        /// address is at most that value answer COMPARE; for example, with 0x7FFFFF only gears at
        /// or below 0x7FFFFF reply.
        /// </summary>
        public const string SearchAddrH = "SEARCHADDRH";
        public const string SearchAddrM = "SEARCHADDRM";
        public const string SearchAddrL = "SEARCHADDRL";
        public const string StepDown = "STEP DOWN";
        public const string StepDownAndOff = "STEP DOWN AND OFF";
        public const string StepUp = "STEP UP";
        /// <summary>
        /// The STORE THE DTR AS commands copy the value last loaded into the DTR into the named
        /// setting, while STORE ACTUAL LEVEL IN THE DTR copies in the other direction.
        /// </summary>
        public const string StoreActualLevelInTheDTR = "STORE ACTUAL LEVEL IN THE DTR";
        public const string StoreTheDTRAsFadeTime = "STORE THE DTR AS FADE TIME";
        public const string StoreTheDTRAsFadeRate = "STORE THE DTR AS FADE RATE";
        public const string StoreTheDTRAsMaxLevel = "STORE THE DTR AS MAX LEVEL";
        public const string StoreTheDTRAsMinLevel = "STORE THE DTR AS MIN LEVEL";
        public const string StoreTheDTRAsPowerOnLevel = "STORE THE DTR AS POWER ON LEVEL";
        public const string StoreTheDTRAsScene = "STORE THE DTR AS SCENE";
        public const string StoreTheDTRAsShortAddress = "STORE THE DTR AS SHORT ADDRESS";
        public const string StoreTheDTRAsSystemFailureLevel = "STORE THE DTR AS SYSTEM FAILURE LEVEL";
        public const string SystemFailureLevel = "SYSTEM FAILURE LEVEL";
        /// <summary>
        /// TERMINATE ends the addressing mode that INITIALISE starts.
        /// </summary>
        public const string Terminate = "TERMINATE";
        public const string Up = "Up";
        public const string VerifyShortAddress = "VERIFY SHORT ADDRESS";
        public const string Withdraw = "WITHDRAW";
        public const string WriteMemoryLocation = "WRITE MEMORY LOCATION ";
    }
}
