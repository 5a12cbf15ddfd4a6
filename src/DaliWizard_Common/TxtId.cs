/*
 * Holds 354 string constants in one class that extends Common.TxtId, and each constant's value is
 * exactly the text of its own identifier, so code that uses a constant passes a plain key string
 * spelled like the symbol. The class keeps no state and runs no logic; its only method is a
 * constructor that hands straight to the base constructor. Constants are static by language rule,
 * so callers read them through the type name. Members declared in Common.TxtId can also be reached
 * through this derived type name, so one type name reaches both sets of keys.
 */
namespace DaliWizard_Common
{
  /// <summary>
  /// Provides the access to all text identifiers
  /// </summary>
  public class TxtId : Common.TxtId
  {


    /// <summary>
    /// These nine keys, numbered 0 through 8, lack the IDS_ prefix, as do only the last two entries
    /// of the list. Each ends with an underscore that is part of the stored value, so any code that
    /// builds or compares such a key as text has to include that trailing underscore and the exact
    /// digit, because the constant holds nothing more than the literal shown.
    /// </summary>
    public const string DeviceType0_ = "DeviceType0_";
    public const string DeviceType1_ = "DeviceType1_";
    public const string DeviceType2_ = "DeviceType2_";
    public const string DeviceType3_ = "DeviceType3_";
    public const string DeviceType4_ = "DeviceType4_";
    public const string DeviceType5_ = "DeviceType5_";
    public const string DeviceType6_ = "DeviceType6_";
    public const string DeviceType7_ = "DeviceType7_";
    public const string DeviceType8_ = "DeviceType8_";
    /// <summary>
    /// From here on the keys carry the IDS_ prefix and run in alphabetical order without regard to
    /// case, which is why lower-case entries such as IDS_all_changeable sit between capitalised
    /// neighbours. Adding a key in its sorted place keeps duplicates easy to spot. A duplicate
    /// identifier inside this class would not compile, while a duplicate value under a different
    /// name would compile and map two symbols to one key.
    /// </summary>
    public const string IDS_100h = "IDS_100h";
    /// <summary>
    /// Digits may follow the prefix directly; the value is still the identifier character for
    /// character, so the key string begins with those digits too.
    /// </summary>
    public const string IDS_50LineFrequencySelected = "IDS_50LineFrequencySelected";
    public const string IDS_60LineFrequencySelected = "IDS_60LineFrequencySelected";
    /// <summary>
    /// A const string is copied into every compiled caller at build time. Changing a value here
    /// therefore changes the key only for assemblies rebuilt against this class; callers compiled
    /// earlier keep the old literal until they are rebuilt.
    /// </summary>
    public const string IDS_ActualHidFailure = "IDS_ActualHidFailure";
    /// <summary>
    /// If Common.TxtId declares a constant with the same name as one here, this declaration hides
    /// it when accessed through this type, and the compiler warns unless the member is marked new;
    /// access through Common.TxtId still yields the base value.
    /// </summary>
    public const string IDS_AddGear = "IDS_AddGear";
    public const string IDS_AddressDeleted = "IDS_AddressDeleted";
    public const string IDS_AddressesSwapped = "IDS_AddressesSwapped";
    public const string IDS_AdvancedFunctions = "IDS_AdvancedFunctions";
    /// <summary>
    /// Lower case and underscores inside the name are kept verbatim in the value, so this key
    /// differs from any camel-cased spelling of the same words, and default ordinal string equality
    /// treats such spellings as different keys.
    /// </summary>
    public const string IDS_all_changeable = "IDS_all_changeable";
    public const string IDS_AllowedCommands = "IDS_AllowedCommands";
    public const string IDS_AllShortAddressesDeleted = "IDS_AllShortAddressesDeleted";
    public const string IDS_Analysis = "IDS_Analysis";
    public const string IDS_AutoDisableOfPresenceSensorAtSufficientLightEnabled = "IDS_AutoDisableOfPresenceSensorAtSufficientLightEnabled";
    public const string IDS_BackLevel = "IDS_BackLevel";
    public const string IDS_BackLight = "IDS_BackLight";
    public const string IDS_BallastInCorridorMode = "IDS_BallastInCorridorMode";
    public const string IDS_BallastInTouchDimMode = "IDS_BallastInTouchDimMode";
    public const string IDS_BasicFunctions = "IDS_BasicFunctions";
    public const string IDS_BlinkDifferenceWarning = "IDS_BlinkDifferenceWarning";
    /// <summary>
    /// This pair ends with an underscore, like the other names carrying that suffix. The underscore
    /// belongs to the key itself, so dropping it when the name is copied or retyped produces a
    /// different key.
    /// </summary>
    public const string IDS_BlinkingStart_ = "IDS_BlinkingStart_";
    public const string IDS_BlinkingStop_ = "IDS_BlinkingStop_";
    public const string IDS_BlinkSequence = "IDS_BlinkSequence";
    public const string IDS_Boost = "IDS_Boost";
    public const string IDS_BurnInTime = "IDS_BurnInTime";
    public const string IDS_ByShortAddresses = "IDS_ByShortAddresses";
    public const string IDS_CantAppendLog_ = "IDS_CantAppendLog_";
    public const string IDS_CantCreateLog_ = "IDS_CantCreateLog_";
    public const string IDS_Change = "IDS_Change";
    public const string IDS_ChangeAddress_ = "IDS_ChangeAddress_";
    /// <summary>
    /// Because these are compile-time constants, any of these keys can appear in switch case labels
    /// and attribute arguments, where static readonly fields would be rejected.
    /// </summary>
    public const string IDS_Changed = "IDS_Changed";
    /// <summary>
    /// Identifier length has no practical limit in C#, so long keys are stored as is. If a
    /// refactoring tool renames the identifier, the literal on the right stays unchanged: name and
    /// value then drift apart, and lookups keep using the old value.
    /// </summary>
    public const string IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress = "IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress";
    public const string IDS_ChangeRandomAddresses = "IDS_ChangeRandomAddresses";
    public const string IDS_ChangeRandomAddressesHelp = "IDS_ChangeRandomAddressesHelp";
    public const string IDS_Commands_ = "IDS_Commands_";
    public const string IDS_ConfigurationAndFacilitySeemToAccord = "IDS_ConfigurationAndFacilitySeemToAccord";
    public const string IDS_ConfigurationFileOpened = "IDS_ConfigurationFileOpened";
    public const string IDS_ConfigurationFileSaved = "IDS_ConfigurationFileSaved";
    public const string IDS_ConfigurationMode_ = "IDS_ConfigurationMode_";
    public const string IDS_ConnectDaliMagic = "IDS_ConnectDaliMagic";
    public const string IDS_connected = "IDS_connected";
    public const string IDS_Copy_all_DALI_parameters = "IDS_Copy_all_DALI_parameters";
    public const string IDS_Copy_groups = "IDS_Copy_groups";
    public const string IDS_Copy_scenes = "IDS_Copy_scenes";
    public const string IDS_CopyDALIConfiguration = "IDS_CopyDALIConfiguration";
    public const string IDS_CreateDALISetup = "IDS_CreateDALISetup";
    public const string IDS_DALI_Command = "IDS_DALI_Command";
    public const string IDS_DALI_System_ = "IDS_DALI_System_";
    public const string IDS_DALI_Tree = "IDS_DALI_Tree";
    public const string IDS_DALI_Voltage = "IDS_DALI_Voltage";
    public const string IDS_DaliParameterLock = "IDS_DaliParameterLock";
    public const string IDS_DaliParameterLocked = "IDS_DaliParameterLocked";
    public const string IDS_DaliParameterUnlock = "IDS_DaliParameterUnlock";
    /// <summary>
    /// This key writes Dc while the next writes DC. Each value copies its own identifier exactly,
    /// so code that types a key by hand must match the capitalisation of the one it means.
    /// </summary>
    public const string IDS_DcDetectionEnabled = "IDS_DcDetectionEnabled";
    public const string IDS_DCDetectionOff = "IDS_DCDetectionOff";
    public const string IDS_DCLightLevel = "IDS_DCLightLevel";
    public const string IDS_DcLightlevelLocked = "IDS_DcLightlevelLocked";
    public const string IDS_DefaultButtonPressed = "IDS_DefaultButtonPressed";
    public const string IDS_DefaultValueNotAvailable = "IDS_DefaultValueNotAvailable";
    public const string IDS_DeleteAllAddresses = "IDS_DeleteAllAddresses";
    public const string IDS_DeleteSelectedAddress = "IDS_DeleteSelectedAddress";
    public const string IDS_DeleteShortAddress = "IDS_DeleteShortAddress";
    public const string IDS_DetailedMergeNecessary = "IDS_DetailedMergeNecessary";
    public const string IDS_DetectedLamp = "IDS_DetectedLamp";
    public const string IDS_DeviceCount = "IDS_DeviceCount";
    public const string IDS_DeviceInCorridorFunctionMode = "IDS_DeviceInCorridorFunctionMode";
    public const string IDS_DeviceInTdBlinkState = "IDS_DeviceInTdBlinkState";
    public const string IDS_DeviceInTdHolidayState = "IDS_DeviceInTdHolidayState";
    public const string IDS_DeviceInTdHotStandByState = "IDS_DeviceInTdHotStandByState";
    public const string IDS_DeviceInTdMode = "IDS_DeviceInTdMode";
    public const string IDS_DeviceInTdModeII = "IDS_DeviceInTdModeII";
    public const string IDS_DeviceInTdOffState = "IDS_DeviceInTdOffState";
    public const string IDS_DeviceNotResponding = "IDS_DeviceNotResponding";
    public const string IDS_DevicesNotConnectedOrNotSwitchedOn = "IDS_DevicesNotConnectedOrNotSwitchedOn";
    public const string IDS_DevType0Info = "IDS_DevType0Info";
    public const string IDS_DiagnosticOptions = "IDS_DiagnosticOptions";
    public const string IDS_DiagnosticsAndAnalysis = "IDS_DiagnosticsAndAnalysis";
    public const string IDS_DifferencesInDeviceTypes = "IDS_DifferencesInDeviceTypes";
    public const string IDS_DifferencesInRandomAddresses = "IDS_DifferencesInRandomAddresses";
    public const string IDS_DimmingCurve = "IDS_DimmingCurve";
    public const string IDS_DimmingCurveLinear = "IDS_DimmingCurveLinear";
    public const string IDS_Disable = "IDS_Disable";
    public const string IDS_disconnected = "IDS_disconnected";
    public const string IDS_DisconnectMainsFromBallast = "IDS_DisconnectMainsFromBallast";
    public const string IDS_DontAskAgainSelected = "IDS_DontAskAgainSelected";
    public const string IDS_DoublePushEnabled = "IDS_DoublePushEnabled";
    public const string IDS_DowngradeFirmware = "IDS_DowngradeFirmware";
    public const string IDS_DoYouReallyWantToChangeSafetyRelevantConfiguration = "IDS_DoYouReallyWantToChangeSafetyRelevantConfiguration";
    public const string IDS_DoYouReallyWantToDeleteAllShortAddresses = "IDS_DoYouReallyWantToDeleteAllShortAddresses";
    public const string IDS_DoYouReallyWantToDeleteSelectedShortAddress = "IDS_DoYouReallyWantToDeleteSelectedShortAddress";
    public const string IDS_DoYouReallyWantToDeleteThisGroup = "IDS_DoYouReallyWantToDeleteThisGroup";
    public const string IDS_DoYouReallyWantToLockDaliParameters = "IDS_DoYouReallyWantToLockDaliParameters";
    public const string IDS_DoYouReallyWantToSwitchToCorridorMode = "IDS_DoYouReallyWantToSwitchToCorridorMode";
    public const string IDS_DoYouReallyWantToSwitchToTdiMode = "IDS_DoYouReallyWantToSwitchToTdiMode";
    public const string IDS_DoYouReallyWantToUnlockDaliParameters = "IDS_DoYouReallyWantToUnlockDaliParameters";
    public const string IDS_DoYouRealyWantToResetToDefault = "IDS_DoYouRealyWantToResetToDefault";
    public const string IDS_DoYouWantToOpenAWriteProtectedFile = "IDS_DoYouWantToOpenAWriteProtectedFile";
    public const string IDS_EasyFITforEmergency = "IDS_EasyFITforEmergency";
    public const string IDS_EditDALIConfiguration = "IDS_EditDALIConfiguration";
    public const string IDS_Enable_ = "IDS_Enable_";
    public const string IDS_EnablingDisabling = "IDS_EnablingDisabling";
    public const string IDS_EndMerge = "IDS_EndMerge";
    public const string IDS_EnergySaverLampOperationMode = "IDS_EnergySaverLampOperationMode";
    public const string IDS_EnergySaving = "IDS_EnergySaving";
    public const string IDS_EngineeringSamplesFound = "IDS_EngineeringSamplesFound";
    public const string IDS_ExplanationOfLsTimeConstant = "IDS_ExplanationOfLsTimeConstant";
    public const string IDS_ExplanationOfPdThreshold = "IDS_ExplanationOfPdThreshold";
    public const string IDS_ExplanationOfTdModeII = "IDS_ExplanationOfTdModeII";
    public const string IDS_Facility = "IDS_Facility";
    public const string IDS_FastFadeTime = "IDS_FastFadeTime";
    public const string IDS_FeatureNotSupportedBySelectedBallast = "IDS_FeatureNotSupportedBySelectedBallast";
    public const string IDS_FileEmpty = "IDS_FileEmpty";
    public const string IDS_FitForEmergency = "IDS_FitForEmergency";
    public const string IDS_ForceNewLampIdentification = "IDS_ForceNewLampIdentification";
    public const string IDS_ForThisOptionSelectDaliInterfaceOrGear = "IDS_ForThisOptionSelectDaliInterfaceOrGear";
    /// <summary>
    /// The lower-case name is reproduced in the value unchanged; the case-ignoring order places it
    /// after IDS_ForThisOptionSelectDaliInterfaceOrGear.
    /// </summary>
    public const string IDS_found = "IDS_found";
    public const string IDS_FoundShortaddresses_ = "IDS_FoundShortaddresses_";
    public const string IDS_GearHasNoShortAddress = "IDS_GearHasNoShortAddress";
    public const string IDS_GearMerged = "IDS_GearMerged";
    public const string IDS_GearsWithoutShortAddress = "IDS_GearsWithoutShortAddress";
    public const string IDS_GearType = "IDS_GearType";
    public const string IDS_HelpFileCannotBeViewed = "IDS_HelpFileCannotBeViewed";
    public const string IDS_HelpFilesNotAvailable = "IDS_HelpFilesNotAvailable";
    public const string IDS_HelpViewerNotInstalled = "IDS_HelpViewerNotInstalled";
    public const string IDS_HidStatus = "IDS_HidStatus";
    public const string IDS_HolidayModeEnabled = "IDS_HolidayModeEnabled";
    public const string IDS_Identify = "IDS_Identify";
    public const string IDS_IdentifyingGearsInFacilityExecuted = "IDS_IdentifyingGearsInFacilityExecuted";
    public const string IDS_IdentifyingGearsInFacilityFailed = "IDS_IdentifyingGearsInFacilityFailed";
    public const string IDS_IFadeTime = "IDS_IFadeTime";
    public const string IDS_IIHoldTime = "IDS_IIHoldTime";
    public const string IDS_IIIFadeTime = "IDS_IIIFadeTime";
    public const string IDS_IIITdFadeDownTime = "IDS_IIITdFadeDownTime";
    public const string IDS_IILightLevel = "IDS_IILightLevel";
    public const string IDS_IIPsTimeout = "IDS_IIPsTimeout";
    public const string IDS_IITdMaxLevel = "IDS_IITdMaxLevel";
    /// <summary>
    /// No value in this class is null or empty; each is a non-empty literal equal to its name.
    /// </summary>
    public const string IDS_Infinite = "IDS_Infinite";
    public const string IDS_Internal_DALI_Supply = "IDS_Internal_DALI_Supply";
    public const string IDS_IntervalTime = "IDS_IntervalTime";
    public const string IDS_InvalidAnswer = "IDS_InvalidAnswer";
    /// <summary>
    /// These two long keys differ only in which address words come before and after By, so choosing
    /// between them means reading the full identifier; both values are the identifiers themselves.
    /// </summary>
    public const string IDS_InvalidAnswerQueryRandomAddressByShortAddress = "IDS_InvalidAnswerQueryRandomAddressByShortAddress";
    public const string IDS_InvalidAnswerQueryShortAddressByRandomAddress = "IDS_InvalidAnswerQueryShortAddressByRandomAddress";
    public const string IDS_ITdFadeTime = "IDS_ITdFadeTime";
    public const string IDS_IVHoldTime = "IDS_IVHoldTime";
    public const string IDS_IVLightLevel = "IDS_IVLightLevel";
    public const string IDS_IVTdMinLevel = "IDS_IVTdMinLevel";
    public const string IDS_IVTdStandByTime = "IDS_IVTdStandByTime";
    public const string IDS_KeepComProb = "IDS_KeepComProb";
    public const string IDS_Lamp = "IDS_Lamp";
    public const string IDS_LampCyclingFailure = "IDS_LampCyclingFailure";
    public const string IDS_LampDetection = "IDS_LampDetection";
    public const string IDS_LampIdentificationLocked = "IDS_LampIdentificationLocked";
    public const string IDS_LampIdentified = "IDS_LampIdentified";
    public const string IDS_LampOperationTime = "IDS_LampOperationTime";
    public const string IDS_LampPower = "IDS_LampPower";
    public const string IDS_LevelMinMax = "IDS_LevelMinMax";
    public const string IDS_LevelOne = "IDS_LevelOne";
    public const string IDS_LevelTwo = "IDS_LevelTwo";
    public const string IDS_LightRegulationActive = "IDS_LightRegulationActive";
    public const string IDS_LightSensorEnabled = "IDS_LightSensorEnabled";
    public const string IDS_Linear = "IDS_Linear";
    public const string IDS_listen_only_no_send = "IDS_listen_only_no_send";
    public const string IDS_Load_DALI_setup = "IDS_Load_DALI_setup";
    public const string IDS_LoadDaliSetupAndEdit = "IDS_LoadDaliSetupAndEdit";
    public const string IDS_Location = "IDS_Location";
    public const string IDS_Lock = "IDS_Lock";
    public const string IDS_Locked = "IDS_Locked";
    public const string IDS_LockedDaliParametersMayCauseProblemsWithControlDevices = "IDS_LockedDaliParametersMayCauseProblemsWithControlDevices";
    public const string IDS_LongPushEnabled = "IDS_LongPushEnabled";
    public const string IDS_MainsFrequency = "IDS_MainsFrequency";
    public const string IDS_MaximumMeasuredSupplyVoltage = "IDS_MaximumMeasuredSupplyVoltage";
    public const string IDS_MeasuredValues = "IDS_MeasuredValues";
    public const string IDS_MemoryBankOptions = "IDS_MemoryBankOptions";
    /// <summary>
    /// IDS_Merge heads a run of keys sharing that prefix. Since values equal identifiers and
    /// identifiers within a class must differ, no two constants here share a value, so mapping a
    /// value back to the name of its constant is one-to-one.
    /// </summary>
    public const string IDS_Merge = "IDS_Merge";
    public const string IDS_MergeByAddressesExecuted = "IDS_MergeByAddressesExecuted";
    public const string IDS_MergeBySelection = "IDS_MergeBySelection";
    public const string IDS_MergeFacilitiyWithConfiguration = "IDS_MergeFacilitiyWithConfiguration";
    public const string IDS_MoreThan4GearsFound = "IDS_MoreThan4GearsFound";
    public const string IDS_MoreThanOneGearSelected = "IDS_MoreThanOneGearSelected";
    public const string IDS_MultiLampFunctionalityDisabled = "IDS_MultiLampFunctionalityDisabled";
    public const string IDS_MultipleRandomAddress = "IDS_MultipleRandomAddress";
    public const string IDS_NameAlreadyExistent = "IDS_NameAlreadyExistent";
    public const string IDS_NextLampChangeWithDifferentLampCanCauseWrongOperationConditions = "IDS_NextLampChangeWithDifferentLampCanCauseWrongOperationConditions";
    public const string IDS_NoClicked = "IDS_NoClicked";
    public const string IDS_NoDaliMagic = "IDS_NoDaliMagic";
    public const string IDS_NoDaliVoltage = "IDS_NoDaliVoltage";
    public const string IDS_NoDataToWrite = "IDS_NoDataToWrite";
    public const string IDS_NoDevicesFound = "IDS_NoDevicesFound";
    public const string IDS_NoResponseFromGear = "IDS_NoResponseFromGear";
    public const string IDS_NoShortAddressesGetChangedOrAdded = "IDS_NoShortAddressesGetChangedOrAdded";
    public const string IDS_NotAllowedCharacterOrTooMuchCharacters = "IDS_NotAllowedCharacterOrTooMuchCharacters";
    public const string IDS_NoTdCorridorPageAvailable = "IDS_NoTdCorridorPageAvailable";
    public const string IDS_NotDefinitelyRecognizedGears = "IDS_NotDefinitelyRecognizedGears";
    public const string IDS_NotSupported = "IDS_NotSupported";
    public const string IDS_NotWriteableDevice = "IDS_NotWriteableDevice";
    public const string IDS_NoValidMemoryPageNumberFound = "IDS_NoValidMemoryPageNumberFound";
    public const string IDS_NumberOfGears = "IDS_NumberOfGears";
    public const string IDS_NumberOfSupplyOvervoltageShutdownEvents = "IDS_NumberOfSupplyOvervoltageShutdownEvents";
    public const string IDS_OnlineHelp = "IDS_OnlineHelp";
    public const string IDS_OnlySupportedAtDevicesWithFirmwareVersionGreater30 = "IDS_OnlySupportedAtDevicesWithFirmwareVersionGreater30";
    public const string IDS_OpenAFile = "IDS_OpenAFile";
    public const string IDS_OpenProject = "IDS_OpenProject";
    public const string IDS_OpenUSBDeviceNotPossible = "IDS_OpenUSBDeviceNotPossible";
    public const string IDS_OperatingMode = "IDS_OperatingMode";
    public const string IDS_OperatingTemperature = "IDS_OperatingTemperature";
    public const string IDS_OptionNotAvailable = "IDS_OptionNotAvailable";
    public const string IDS_OutputRange = "IDS_OutputRange";
    public const string IDS_passive = "IDS_passive";
    public const string IDS_Paste_scenes = "IDS_Paste_scenes";
    public const string IDS_PasteAllDALIParameters = "IDS_PasteAllDALIParameters";
    public const string IDS_PastedAllDALIParametersAtAddress = "IDS_PastedAllDALIParametersAtAddress";
    public const string IDS_PastedGroupsAtAddress = "IDS_PastedGroupsAtAddress";
    public const string IDS_PastedScenesAtAddress = "IDS_PastedScenesAtAddress";
    public const string IDS_PasteGroups = "IDS_PasteGroups";
    public const string IDS_PirSensorConfiguration = "IDS_PirSensorConfiguration";
    public const string IDS_PleaseConnectExternalDaliMagicPowerSupply = "IDS_PleaseConnectExternalDaliMagicPowerSupply";
    public const string IDS_PleaseRestartWithAdministratorRights = "IDS_PleaseRestartWithAdministratorRights";
    public const string IDS_PleaseUnplugAndPlugUSBDeviceAgain = "IDS_PleaseUnplugAndPlugUSBDeviceAgain";
    public const string IDS_PleaseWait = "IDS_PleaseWait";
    public const string IDS_PossibleOperatingModes = "IDS_PossibleOperatingModes";
    public const string IDS_PowerToLamp = "IDS_PowerToLamp";
    public const string IDS_PresenceSensor = "IDS_PresenceSensor";
    public const string IDS_PresenceSensorEnabled = "IDS_PresenceSensorEnabled";
    public const string IDS_PresenceSwitchOffFunctionDeactivated = "IDS_PresenceSwitchOffFunctionDeactivated";
    /// <summary>
    /// IDS_PreSET and IDS_Preset1 share the same letters up to the digit but differ in
    /// capitalisation. As values they are distinct strings, and in the case-ignoring order the
    /// shorter one comes first because it is a prefix of the longer.
    /// </summary>
    public const string IDS_PreSET = "IDS_PreSET";
    public const string IDS_Preset1 = "IDS_Preset1";
    public const string IDS_Preset2 = "IDS_Preset2";
    public const string IDS_ProjectName = "IDS_ProjectName";
    public const string IDS_Properties = "IDS_Properties";
    /// <summary>
    /// IDS_queries_only_no_configuration comes before IDS_QueryButtonPressed because, with case
    /// ignored, i sorts before y at the first position where they differ.
    /// </summary>
    public const string IDS_queries_only_no_configuration = "IDS_queries_only_no_configuration";
    public const string IDS_QueryButtonPressed = "IDS_QueryButtonPressed";
    public const string IDS_Randomize = "IDS_Randomize";
    public const string IDS_Read = "IDS_Read";
    public const string IDS_ReadDataStartAdressing = "IDS_ReadDataStartAdressing";
    public const string IDS_ReadParameter = "IDS_ReadParameter";
    public const string IDS_ReadParametersFailed = "IDS_ReadParametersFailed";
    public const string IDS_ReadParametersOfAllMembers = "IDS_ReadParametersOfAllMembers";
    public const string IDS_Reference = "IDS_Reference";
    public const string IDS_ReferenceRunning = "IDS_ReferenceRunning";
    public const string IDS_Rename = "IDS_Rename";
    public const string IDS_RenamingFailed = "IDS_RenamingFailed";
    public const string IDS_ResetButtonPressed = "IDS_ResetButtonPressed";
    public const string IDS_ResetLampOperationTime = "IDS_ResetLampOperationTime";
    public const string IDS_ResetMessage_ = "IDS_ResetMessage_";
    public const string IDS_ResetToDefault = "IDS_ResetToDefault";
    public const string IDS_ResultsOfAnalysis = "IDS_ResultsOfAnalysis";
    public const string IDS_RunThrough = "IDS_RunThrough";
    public const string IDS_RunUpTimeReady = "IDS_RunUpTimeReady";
    public const string IDS_SafetyRelevantChange = "IDS_SafetyRelevantChange";
    public const string IDS_Save_DALI_configuration = "IDS_Save_DALI_configuration";
    public const string IDS_SaveOperationFailed = "IDS_SaveOperationFailed";
    public const string IDS_SaveProject = "IDS_SaveProject";
    public const string IDS_Scan = "IDS_Scan";
    public const string IDS_SceneActivation = "IDS_SceneActivation";
    public const string IDS_SearchForGears = "IDS_SearchForGears";
    public const string IDS_SelectedGearsWillSetToCorridor = "IDS_SelectedGearsWillSetToCorridor";
    public const string IDS_SelectedGearsWillSetToTouchDim = "IDS_SelectedGearsWillSetToTouchDim";
    public const string IDS_SelectEnergySaverLamp = "IDS_SelectEnergySaverLamp";
    public const string IDS_SelectMagicInPanelSystemTopology = "IDS_SelectMagicInPanelSystemTopology";
    public const string IDS_SendDALINotOK = "IDS_SendDALINotOK";
    public const string IDS_SendingOfDALIConfigurationCommandsNotAllowed = "IDS_SendingOfDALIConfigurationCommandsNotAllowed";
    public const string IDS_SetDefault = "IDS_SetDefault";
    public const string IDS_SetDefaultBurnInTime100 = "IDS_SetDefaultBurnInTime100";
    public const string IDS_SetGearInBoostModeGearHasToBeRestarted = "IDS_SetGearInBoostModeGearHasToBeRestarted";
    public const string IDS_SetGearInEnergySavingModeGearHasToBeRestarted = "IDS_SetGearInEnergySavingModeGearHasToBeRestarted";
    /// <summary>
    /// In this ordering an underscore sorts before letters, so IDS_Short_Address_Fixed comes ahead
    /// of IDS_ShortAddressChanged even though both share the same letters up to that point.
    /// </summary>
    public const string IDS_Short_Address_Fixed = "IDS_Short_Address_Fixed";
    public const string IDS_ShortAddressChanged = "IDS_ShortAddressChanged";
    public const string IDS_ShortAddressesExisting = "IDS_ShortAddressesExisting";
    public const string IDS_ShortAddressesFixed = "IDS_ShortAddressesFixed";
    public const string IDS_ShortAddressesFixedHelp = "IDS_ShortAddressesFixedHelp";
    public const string IDS_ShortAddressExisting = "IDS_ShortAddressExisting";
    public const string IDS_ShortPushEnabled = "IDS_ShortPushEnabled";
    public const string IDS_ShowPane = "IDS_ShowPane";
    public const string IDS_ShowSelected = "IDS_ShowSelected";
    public const string IDS_ShowWindows = "IDS_ShowWindows";
    public const string IDS_SpyCut = "IDS_SpyCut";
    public const string IDS_SpySource = "IDS_SpySource";
    public const string IDS_StandardLogarithmic = "IDS_StandardLogarithmic";
    /// <summary>
    /// Start_with_0 and Start_with_1 differ only in their final digit; both keep the underscores in
    /// their values and sort ahead of IDS_StartAddressing, since the ordering places an underscore
    /// before letters.
    /// </summary>
    public const string IDS_Start_with_0 = "IDS_Start_with_0";
    public const string IDS_Start_with_1 = "IDS_Start_with_1";
    public const string IDS_StartAddressing = "IDS_StartAddressing";
    public const string IDS_StartAddressingQuestion = "IDS_StartAddressingQuestion";
    public const string IDS_StartAnalysis = "IDS_StartAnalysis";
    public const string IDS_StartCounter = "IDS_StartCounter";
    public const string IDS_StartStopContinueBurnInTime = "IDS_StartStopContinueBurnInTime";
    public const string IDS_StopAddressing = "IDS_StopAddressing";
    public const string IDS_StopAnalysis = "IDS_StopAnalysis";
    public const string IDS_StoredHidFailure = "IDS_StoredHidFailure";
    public const string IDS_Switch_Off = "IDS_Switch_Off";
    public const string IDS_Switch_On = "IDS_Switch_On";
    public const string IDS_SwitchOnDaliSupply = "IDS_SwitchOnDaliSupply";
    public const string IDS_SwitchOnLevel = "IDS_SwitchOnLevel";
    public const string IDS_SwitchToCorridorMode = "IDS_SwitchToCorridorMode";
    public const string IDS_SwitchToTouchDimMode = "IDS_SwitchToTouchDimMode";
    public const string IDS_TdAndCorridorConfiguration = "IDS_TdAndCorridorConfiguration";
    public const string IDS_TdAndCorridorControl = "IDS_TdAndCorridorControl";
    public const string IDS_TdFadeDownTime = "IDS_TdFadeDownTime";
    public const string IDS_TdFadeTime = "IDS_TdFadeTime";
    public const string IDS_TdMaxLevel = "IDS_TdMaxLevel";
    public const string IDS_TdMinLevel = "IDS_TdMinLevel";
    public const string IDS_TdOrCorridorFunctionEnabled = "IDS_TdOrCorridorFunctionEnabled";
    public const string IDS_TdPowerOnLevel = "IDS_TdPowerOnLevel";
    public const string IDS_TdSwitchOnLevel = "IDS_TdSwitchOnLevel";
    public const string IDS_TdSwitchOnLevelModeII = "IDS_TdSwitchOnLevelModeII";
    public const string IDS_TdTiming = "IDS_TdTiming";
    public const string IDS_Temperature = "IDS_Temperature";
    public const string IDS_ThisChangeMayBeASavetyRelevantOperation = "IDS_ThisChangeMayBeASavetyRelevantOperation";
    public const string IDS_Threshold = "IDS_Threshold";
    public const string IDS_TimeConstant = "IDS_TimeConstant";
    public const string IDS_Timeout = "IDS_Timeout";
    public const string IDS_ToCommunicateWithGearAgainInterruptLineVoltageOfGear = "IDS_ToCommunicateWithGearAgainInterruptLineVoltageOfGear";
    public const string IDS_ToolTipCheck = "IDS_ToolTipCheck";
    public const string IDS_ToolTipQuery = "IDS_ToolTipQuery";
    public const string IDS_ToolTipRecall = "IDS_ToolTipRecall";
    public const string IDS_ToolTipSend = "IDS_ToolTipSend";
    public const string IDS_ToolTipTextbox = "IDS_ToolTipTextbox";
    public const string IDS_ToolTipUpDown = "IDS_ToolTipUpDown";
    /// <summary>
    /// Because each value equals its identifier, nameof on a constant yields the same string as the
    /// constant itself; that equality lasts only as long as no value is edited apart from its name.
    /// </summary>
    public const string IDS_TotalOvervoltageDuration = "IDS_TotalOvervoltageDuration";
    public const string IDS_Transfer = "IDS_Transfer";
    public const string IDS_TransmitConfigToFurtherGears = "IDS_TransmitConfigToFurtherGears";
    public const string IDS_TransmitDALIConfiguration = "IDS_TransmitDALIConfiguration";
    public const string IDS_TransmitDALIConfigurationPossibleWithOutMerge = "IDS_TransmitDALIConfigurationPossibleWithOutMerge";
    public const string IDS_Unlock = "IDS_Unlock";
    public const string IDS_UseOnlyWithEnergySaverLamps = "IDS_UseOnlyWithEnergySaverLamps";
    public const string IDS_VFadeDownTime = "IDS_VFadeDownTime";
    public const string IDS_VFadeTime = "IDS_VFadeTime";
    public const string IDS_VIHoldTime = "IDS_VIHoldTime";
    public const string IDS_VILightLevel = "IDS_VILightLevel";
    public const string IDS_WaitingForIgnition = "IDS_WaitingForIgnition";
    public const string IDS_Wizard_Window = "IDS_Wizard_Window";
    public const string IDS_WizardStart = "IDS_WizardStart";
    public const string IDS_Write = "IDS_Write";
    public const string IDS_WriteBurnInTime = "IDS_WriteBurnInTime";
    public const string IDS_WriteButtonPressed = "IDS_WriteButtonPressed";
    public const string IDS_WriteCorridorParameters = "IDS_WriteCorridorParameters";
    public const string IDS_WriteDefaultParametersFailed = "IDS_WriteDefaultParametersFailed";
    public const string IDS_WriteDimmingCurve = "IDS_WriteDimmingCurve";
    public const string IDS_WriteLightLevel = "IDS_WriteLightLevel";
    public const string IDS_WriteLockLampIdentification = "IDS_WriteLockLampIdentification";
    public const string IDS_WriteParametersFailed = "IDS_WriteParametersFailed";
    public const string IDS_WriteProtectedConfigurationFileOpened = "IDS_WriteProtectedConfigurationFileOpened";
    public const string IDS_WriteTouchDimParameters = "IDS_WriteTouchDimParameters";
    public const string IDS_YesClicked = "IDS_YesClicked";
    /// <summary>
    /// This key and the two after it close the list. Test and tetsttest lack the IDS_ prefix but
    /// still follow the case-ignoring order, with t after i, which is why they come after the IDS_
    /// keys.
    /// </summary>
    public const string IDS_yyyyyy = "IDS_yyyyyy";
    public const string Test = "Test";
    public const string tetsttest = "tetsttest";

    /// <summary>
    /// The public parameterless constructor only chains to the base constructor and sets no fields.
    /// Constants are static, so no instance is needed to read a key; because the class is neither
    /// static nor sealed, it can still be instantiated and derived from, as it does itself with
    /// Common.TxtId.
    /// </summary>
    public TxtId()
      : base()
    {
    }
  }
}
