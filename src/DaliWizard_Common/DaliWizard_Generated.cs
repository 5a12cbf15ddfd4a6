/*
 * Fills a ResourceManager with the program's interface strings in two languages, English under
 * "eng" and German under "deu". It also fills an inverse table that maps an English text back to
 * the id it belongs to. Factory is the single entry point. It first resets the static default
 * language, then makes sure both language tables exist, then adds all inverse pairs, and last adds
 * every id's English and German text in turn. Each addition is guarded by a ContainsKey test, so a
 * second call, or a call after other code has already stored some keys, only adds what is missing
 * and never replaces a stored value. The caller must pass an instance whose texts and inverse
 * collections already exist, because both are used without a null check.
 */
namespace DaliWizard_Common
{
    using Common;
    using System;
    using System.Collections.Generic;

    public partial class DaliWizard_Generated
    {
        // Methods

        public static void Factory(ResourceManager self)
        {
            // This is assigned on every call, whatever was chosen before, so a language picked
            // before Factory runs is reset to English. The field is reached through the type name,
            // so it is static and shared by all ResourceManager instances, not held per instance
            // in self.
            ResourceManager.defaultLanguage = "eng";

            // Both language tables must exist before the texts["eng"] and texts["deu"] indexers
            // further down are read. Without these two guards those indexers would find no table
            // for the key. A table that is already present is kept as it is. Its existing entries
            // therefore survive, and because of the per-key guards below they take precedence over
            // the defaults added here.
            if (!self.texts.ContainsKey("eng"))
            {
                self.texts.Add("eng", new Dictionary<string, string>());
            }

            // "deu" is the only language besides "eng" that this method creates. The text section
            // below adds every id to the English table and then to the German table, so switching
            // between the two languages finds the same set of ids.
            if (!self.texts.ContainsKey("deu"))
            {
                self.texts.Add("deu", new Dictionary<string, string>());
            }

            // The inverse table maps a displayed English text to its id, the reverse direction of
            // texts["eng"]. For example, the key "Device type 0" yields "DeviceType0_", whose
            // English text further down is again "Device type 0". A reverse lookup only succeeds
            // when the text equals a key here exactly. If an English text below is reworded and
            // its key here is not, the reverse lookup stays on the old wording.
            if (!self.inverse.ContainsKey("Device type 0"))
            {
                self.inverse.Add("Device type 0", "DeviceType0_");
            }

            // The device type entries 0 to 8 follow one pattern: the digit in the text and the
            // digit in the id are the same. These ids end in an underscore and have no IDS_
            // prefix, and any lookup by id has to use them exactly in that form.
            if (!self.inverse.ContainsKey("Device type 1"))
            {
                self.inverse.Add("Device type 1", "DeviceType1_");
            }

            if (!self.inverse.ContainsKey("Device type 2"))
            {
                self.inverse.Add("Device type 2", "DeviceType2_");
            }

            if (!self.inverse.ContainsKey("Device type 3"))
            {
                self.inverse.Add("Device type 3", "DeviceType3_");
            }

            if (!self.inverse.ContainsKey("Device type 4"))
            {
                self.inverse.Add("Device type 4", "DeviceType4_");
            }

            if (!self.inverse.ContainsKey("Device type 5"))
            {
                self.inverse.Add("Device type 5", "DeviceType5_");
            }

            if (!self.inverse.ContainsKey("Device type 6"))
            {
                self.inverse.Add("Device type 6", "DeviceType6_");
            }

            if (!self.inverse.ContainsKey("Device type 7"))
            {
                self.inverse.Add("Device type 7", "DeviceType7_");
            }

            if (!self.inverse.ContainsKey("Device type 8"))
            {
                self.inverse.Add("Device type 8", "DeviceType8_");
            }

            // The German text for this id is also "100 h". Because the inverse keys are English
            // texts, a reverse lookup of a German text only succeeds where the German wording
            // happens to equal the English one, as it does here.
            if (!self.inverse.ContainsKey("100 h"))
            {
                self.inverse.Add("100 h", "IDS_100h");
            }

            // The two line-frequency messages differ only in the number, and the ids carry the
            // same number, 50 or 60, with no unit in the id.
            if (!self.inverse.ContainsKey("50 Hz line frequency selected"))
            {
                self.inverse.Add("50 Hz line frequency selected", "IDS_50LineFrequencySelected");
            }

            if (!self.inverse.ContainsKey("60 Hz line frequency selected"))
            {
                self.inverse.Add("60 Hz line frequency selected", "IDS_60LineFrequencySelected");
            }

            // This entry pairs with "Stored HID Failure" further down. The two keys differ in
            // capitalisation as well as wording. Keys are stored exactly as written, so a lookup
            // must reproduce that capitalisation.
            if (!self.inverse.ContainsKey("Actual HID failure"))
            {
                self.inverse.Add("Actual HID failure", "IDS_ActualHidFailure");
            }

            // "Add gear" is an action label. The status messages that follow it, "Address deleted"
            // and "Addresses swapped", are separate ids reporting a result, and each text resolves
            // only to its own id.
            if (!self.inverse.ContainsKey("Add gear"))
            {
                self.inverse.Add("Add gear", "IDS_AddGear");
            }

            if (!self.inverse.ContainsKey("Address deleted"))
            {
                self.inverse.Add("Address deleted", "IDS_AddressDeleted");
            }

            if (!self.inverse.ContainsKey("Addresses swapped"))
            {
                self.inverse.Add("Addresses swapped", "IDS_AddressesSwapped");
            }

            // "Address filter" is one of three filter captions, along with "Command filter" and
            // the plain "Filter" further down. Each has its own key, so the reverse lookup keeps
            // them apart.
            if (!self.inverse.ContainsKey("Address filter"))
            {
                self.inverse.Add("Address filter", "IDS_AddressFilter");
            }

            // "Advanced functions" and "Basic functions" further down are distinct keys with
            // distinct ids. The German texts "Erweiterte Funktionen" and "Basisfunktionen" also
            // differ, so the two captions never collide in either language.
            if (!self.inverse.ContainsKey("Advanced functions"))
            {
                self.inverse.Add("Advanced functions", "IDS_AdvancedFunctions");
            }

            // "Allowed commands" heads a choice whose options are stored as texts below:
            // IDS_all_changeable ("All"), IDS_queries_only_no_configuration and
            // IDS_listen_only_no_send ("None"). Only the queries option has an inverse key, so a
            // reverse lookup of "All" or "None" finds no id.
            if (!self.inverse.ContainsKey("Allowed commands"))
            {
                self.inverse.Add("Allowed commands", "IDS_AllowedCommands");
            }

            // There are three ids for clearing all short addresses: the action "Delete all
            // addresses", the question "Do you really want to delete all short-addresses?" and
            // this result message. Each English text maps to its own id.
            if (!self.inverse.ContainsKey("All short-addresses deleted"))
            {
                self.inverse.Add("All short-addresses deleted", "IDS_AllShortAddressesDeleted");
            }

            // The English text "Analysis" is quoted verbatim inside the help text "Checkbox
            // \"Analysis\" is selected" further down, and the German help quotes the German
            // "Analyse". Renaming this caption without editing the help texts would leave them
            // quoting the old wording.
            if (!self.inverse.ContainsKey("Analysis"))
            {
                self.inverse.Add("Analysis", "IDS_Analysis");
            }

            // This is the first of the command-category captions. Others are configuration,
            // control, device-type, event, data exchange, query and special commands, plus the
            // control device and control gear variants. Most of their ids end in Cmd. The English
            // wording is what the key matches, not the id.
            if (!self.inverse.ContainsKey("Arc Power Control Commands"))
            {
                self.inverse.Add("Arc Power Control Commands", "IDS_ArcPwrCtrlCmd");
            }

            // The entire sentence is the key. A reverse lookup therefore needs the full text,
            // including "at sufficient light enabled", and not a shortened label.
            if (!self.inverse.ContainsKey("Auto disable of presence sensor at sufficient light enabled"))
            {
                self.inverse.Add("Auto disable of presence sensor at sufficient light enabled", "IDS_AutoDisableOfPresenceSensorAtSufficientLightEnabled");
            }

            // "Available" has the German text "Verfügbar". The German text of "Not supported"
            // further down is "Nicht verfügbar", so the two ids should not be confused when only
            // the German wording is at hand.
            if (!self.inverse.ContainsKey("Available"))
            {
                self.inverse.Add("Available", "IDS_Available");
            }

            // The word order of the text and the id differ here: "Level backlight" maps to
            // IDS_BackLevel, while "Backlight" on the next entry maps to IDS_BackLight. Searching
            // by id, not by wording, is the reliable way to find these.
            if (!self.inverse.ContainsKey("Level backlight"))
            {
                self.inverse.Add("Level backlight", "IDS_BackLevel");
            }

            if (!self.inverse.ContainsKey("Backlight"))
            {
                self.inverse.Add("Backlight", "IDS_BackLight");
            }

            // The "Ballast in ... mode" pair for corridor and TouchDIM has separate ids from the
            // similar "Device in Corridor Functionality mode" and "Device in TouchDim function
            // mode" entries further down. The texts differ in wording and capitalisation, so each
            // resolves to its own id.
            if (!self.inverse.ContainsKey("Ballast in corridor mode"))
            {
                self.inverse.Add("Ballast in corridor mode", "IDS_BallastInCorridorMode");
            }

            if (!self.inverse.ContainsKey("Ballast in TouchDIM mode"))
            {
                self.inverse.Add("Ballast in TouchDIM mode", "IDS_BallastInTouchDimMode");
            }

            if (!self.inverse.ContainsKey("Basic functions"))
            {
                self.inverse.Add("Basic functions", "IDS_BasicFunctions");
            }

            // The key keeps the {0} placeholder unformatted. A message that was already formatted,
            // such as "Light levels differ less than 5%. Blinking may be invisible.", no longer
            // equals this key, so only the template itself can be looked up in reverse.
            if (!self.inverse.ContainsKey("Light levels differ less than {0}%. Blinking may be invisible."))
            {
                self.inverse.Add("Light levels differ less than {0}%. Blinking may be invisible.", "IDS_BlinkDifferenceWarning");
            }

            // The literal "\\r\\n" holds a backslash followed by r and a backslash followed by n
            // as plain characters, not a carriage return and line feed. The key and the English
            // text further down use the same escaped form, so a reverse lookup has to pass the
            // escaped characters too.
            if (!self.inverse.ContainsKey("Blinking\\r\\nStart"))
            {
                self.inverse.Add("Blinking\\r\\nStart", "IDS_BlinkingStart_");
            }

            // This entry matches the Start entry above except for its last word. Both ids end in
            // an underscore, and both carry the same escaped line-break characters in the key.
            if (!self.inverse.ContainsKey("Blinking\\r\\nStop"))
            {
                self.inverse.Add("Blinking\\r\\nStop", "IDS_BlinkingStop_");
            }

            // This key maps the blink sequence caption to its id. "Blink with command Min/Max"
            // further down is a separate key and id.
            if (!self.inverse.ContainsKey("Blink sequence"))
            {
                self.inverse.Add("Blink sequence", "IDS_BlinkSequence");
            }

            // "BOOST" and "Energy SAVING" further down are operating-mode names whose German texts
            // are identical to the English ones. A reverse lookup of either language's text
            // therefore finds the id. Their mode-setting prompts are separate ids that end in
            // "(Gear has to be restarted)".
            if (!self.inverse.ContainsKey("BOOST"))
            {
                self.inverse.Add("BOOST", "IDS_Boost");
            }

            // The German text for this id is also "Broadcast", so this caption resolves in reverse
            // from either language.
            if (!self.inverse.ContainsKey("Broadcast"))
            {
                self.inverse.Add("Broadcast", "IDS_Broadcast");
            }

            // The hour unit "[h]" is part of the key. "Lamp operation time [h]" and "Total
            // overvoltage duration [h]" further down follow the same pattern, so callers must
            // include the unit when they look these up.
            if (!self.inverse.ContainsKey("Burn in time [h]"))
            {
                self.inverse.Add("Burn in time [h]", "IDS_BurnInTime");
            }

            // "by short-addresses" starts in lower case, like "by selection" further down. They
            // read as fragments to be shown next to a merge caption, and each lower-case form is a
            // key of its own.
            if (!self.inverse.ContainsKey("by short-addresses"))
            {
                self.inverse.Add("by short-addresses", "IDS_ByShortAddresses");
            }

            // The id names appending to a log, while the key describes writing to the log file.
            // The creation failure on the next entry is a separate id, and in German only that
            // creation message ends with the escaped line-break characters.
            if (!self.inverse.ContainsKey("Can't write to log file!"))
            {
                self.inverse.Add("Can't write to log file!", "IDS_CantAppendLog_");
            }

            if (!self.inverse.ContainsKey("Can't create log file!"))
            {
                self.inverse.Add("Can't create log file!", "IDS_CantCreateLog_");
            }

            // "Change!" with an exclamation mark maps to IDS_Change, and the lower-case "changed"
            // further down maps to IDS_Changed. They are distinct keys despite sharing a stem.
            if (!self.inverse.ContainsKey("Change!"))
            {
                self.inverse.Add("Change!", "IDS_Change");
            }

            // The id ends in an underscore and the key reads "Change of address". "Short-address
            // changed" further down is a separate result message with its own id.
            if (!self.inverse.ContainsKey("Change of address"))
            {
                self.inverse.Add("Change of address", "IDS_ChangeAddress_");
            }

            if (!self.inverse.ContainsKey("changed"))
            {
                self.inverse.Add("changed", "IDS_Changed");
            }

            // This long message is a single key, and it pairs with the two checkbox entries that
            // follow. Those entries describe the option that fixes random addresses and how to
            // turn it off.
            if (!self.inverse.ContainsKey("Change of short-address not possible without change of random-address"))
            {
                self.inverse.Add("Change of short-address not possible without change of random-address", "IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress");
            }

            // The id says "Change" but the text reads "No change of existing random-addresses". It
            // is the checkbox caption, and the help text on the next entry quotes that caption
            // inside escaped double quotes.
            if (!self.inverse.ContainsKey("No change of existing random-addresses"))
            {
                self.inverse.Add("No change of existing random-addresses", "IDS_ChangeRandomAddresses");
            }

            // The escaped quotes are part of the key, and the quoted words equal the English
            // caption above. The German help likewise quotes the German caption "Bestehende
            // Zufallsadressen fixiert". Changing either caption leaves its help text quoting the
            // old words.
            if (!self.inverse.ContainsKey("Deselect \"No change of existing random-addresses\""))
            {
                self.inverse.Add("Deselect \"No change of existing random-addresses\"", "IDS_ChangeRandomAddressesHelp");
            }

            // Both "Clear" here and "Cut" further down have their own ids. Their German texts
            // differ ("Löschen", "Ausschneiden"), so they stay distinct in both languages.
            if (!self.inverse.ContainsKey("Clear"))
            {
                self.inverse.Add("Clear", "IDS_Clear");
            }

            if (!self.inverse.ContainsKey("Columns"))
            {
                self.inverse.Add("Columns", "IDS_Columns");
            }

            // "Command filter" is the second of the filter captions, alongside "Address filter"
            // above and "Filter" further down.
            if (!self.inverse.ContainsKey("Command filter"))
            {
                self.inverse.Add("Command filter", "IDS_CommandFilter");
            }

            // This id carries a trailing underscore. A lookup of "IDS_Commands" without the
            // underscore finds nothing.
            if (!self.inverse.ContainsKey("Commands"))
            {
                self.inverse.Add("Commands", "IDS_Commands_");
            }

            if (!self.inverse.ContainsKey("Configuration commands"))
            {
                self.inverse.Add("Configuration commands", "IDS_ConfigCmd");
            }

            // The wording of this key has to be matched exactly, including "seem to accord", for
            // the reverse lookup to work.
            if (!self.inverse.ContainsKey("Configuration and facility seem to accord"))
            {
                self.inverse.Add("Configuration and facility seem to accord", "IDS_ConfigurationAndFacilitySeemToAccord");
            }

            // The trailing colon and space belong to the key. A message that has the file path
            // appended after them no longer matches, so a reverse lookup must use the prefix
            // alone. The same holds for "Configuration file saved: " and "Read-only configuration
            // file opened: ".
            if (!self.inverse.ContainsKey("Configuration file opened: "))
            {
                self.inverse.Add("Configuration file opened: ", "IDS_ConfigurationFileOpened");
            }

            if (!self.inverse.ContainsKey("Configuration file saved: "))
            {
                self.inverse.Add("Configuration file saved: ", "IDS_ConfigurationFileSaved");
            }

            // The id ends in an underscore, like several other ids in this table. The underscore
            // is part of the id and has to be written in every lookup.
            if (!self.inverse.ContainsKey("Configuration mode"))
            {
                self.inverse.Add("Configuration mode", "IDS_ConfigurationMode_");
            }

            // The product word is spelled in lower case in this key and in "No DALI magic", but
            // capitalised elsewhere. Keys are stored exactly as written, so the spelling must be
            // kept as it is here.
            if (!self.inverse.ContainsKey("Connect DALI magic or select it in DALI system topology!"))
            {
                self.inverse.Add("Connect DALI magic or select it in DALI system topology!", "IDS_ConnectDaliMagic");
            }

            // "connected" and "disconnected" further down are lower-case status words, with ids
            // IDS_connected and IDS_disconnected that are also lower case after the prefix.
            if (!self.inverse.ContainsKey("connected"))
            {
                self.inverse.Add("connected", "IDS_connected");
            }

            if (!self.inverse.ContainsKey("Control Commands"))
            {
                self.inverse.Add("Control Commands", "IDS_ControlCmd");
            }

            if (!self.inverse.ContainsKey("Control device's commands"))
            {
                self.inverse.Add("Control device's commands", "IDS_ControlDeviceCmd");
            }

            if (!self.inverse.ContainsKey("Control gear's commands"))
            {
                self.inverse.Add("Control gear's commands", "IDS_ControlGearCmd");
            }

            // The three copy captions, for all parameters, groups and scenes, have paste
            // counterparts further down. Paste also has "Pasted ... at address" result messages.
            // Each caption is its own key.
            if (!self.inverse.ContainsKey("Copy all DALI parameters"))
            {
                self.inverse.Add("Copy all DALI parameters", "IDS_Copy_all_DALI_parameters");
            }

            if (!self.inverse.ContainsKey("Copy groups"))
            {
                self.inverse.Add("Copy groups", "IDS_Copy_groups");
            }

            if (!self.inverse.ContainsKey("Copy scenes"))
            {
                self.inverse.Add("Copy scenes", "IDS_Copy_scenes");
            }

            if (!self.inverse.ContainsKey("Copy DALI configuration"))
            {
                self.inverse.Add("Copy DALI configuration", "IDS_CopyDALIConfiguration");
            }

            // "Create DALI configuration" maps to IDS_CreateDALISetup. Likewise "Load DALI
            // configuration" maps to IDS_Load_DALI_setup. So the word setup appears in these ids
            // where the text says configuration.
            if (!self.inverse.ContainsKey("Create DALI configuration"))
            {
                self.inverse.Add("Create DALI configuration", "IDS_CreateDALISetup");
            }

            if (!self.inverse.ContainsKey("DALI commands"))
            {
                self.inverse.Add("DALI commands", "IDS_DALI_Command");
            }

            // The German text is also "DALI System", so this caption can be resolved in reverse
            // from either language. The id ends in an underscore.
            if (!self.inverse.ContainsKey("DALI System"))
            {
                self.inverse.Add("DALI System", "IDS_DALI_System_");
            }

            // The topology caption maps to IDS_DALI_Tree. The phrase "DALI system topology" also
            // appears inside longer messages, such as the connect prompt above, but those are
            // separate keys.
            if (!self.inverse.ContainsKey("DALI system topology"))
            {
                self.inverse.Add("DALI system topology", "IDS_DALI_Tree");
            }

            if (!self.inverse.ContainsKey("DALI voltage"))
            {
                self.inverse.Add("DALI voltage", "IDS_DALI_Voltage");
            }

            // There are three lock-related ids here: the action "DALI parameter lock", the state
            // "DALI parameter locked" and the action "DALI parameter unlock". The confirmation
            // questions for locking and unlocking, and the warning about locked parameters, are
            // separate keys further down.
            if (!self.inverse.ContainsKey("DALI parameter lock"))
            {
                self.inverse.Add("DALI parameter lock", "IDS_DaliParameterLock");
            }

            if (!self.inverse.ContainsKey("DALI parameter locked"))
            {
                self.inverse.Add("DALI parameter locked", "IDS_DaliParameterLocked");
            }

            if (!self.inverse.ContainsKey("DALI parameter unlock"))
            {
                self.inverse.Add("DALI parameter unlock", "IDS_DaliParameterUnlock");
            }

            // The DC detection ids use mixed casing: IDS_DcDetectionEnabled, IDS_DCDetectionOff,
            // IDS_DCLightLevel and IDS_DcLightlevelLocked. An id lookup must match that exact
            // casing.
            if (!self.inverse.ContainsKey("DC detection enabled"))
            {
                self.inverse.Add("DC detection enabled", "IDS_DcDetectionEnabled");
            }

            if (!self.inverse.ContainsKey("DC detection off"))
            {
                self.inverse.Add("DC detection off", "IDS_DCDetectionOff");
            }

            if (!self.inverse.ContainsKey("DC light level"))
            {
                self.inverse.Add("DC light level", "IDS_DCLightLevel");
            }

            if (!self.inverse.ContainsKey("DC lightlevel locked"))
            {
                self.inverse.Add("DC lightlevel locked", "IDS_DcLightlevelLocked");
            }

            // "Default button pressed" is one of four button-pressed messages, together with
            // Query, Reset and Write further down. The "Yes clicked", "No clicked" and "Don't ask
            // again selected" keys are in the same style, and each maps to its own id.
            if (!self.inverse.ContainsKey("Default button pressed"))
            {
                self.inverse.Add("Default button pressed", "IDS_DefaultButtonPressed");
            }

            // This text pairs with "Set default" and "Reset to default" further down, which are
            // separate ids.
            if (!self.inverse.ContainsKey("Default value not available"))
            {
                self.inverse.Add("Default value not available", "IDS_DefaultValueNotAvailable");
            }

            // The two deletion actions here and "Delete short-address" on the following entry are
            // three separate keys. The matching confirmation questions sit with the "Do you really
            // want" group.
            if (!self.inverse.ContainsKey("Delete all addresses"))
            {
                self.inverse.Add("Delete all addresses", "IDS_DeleteAllAddresses");
            }

            if (!self.inverse.ContainsKey("Delete selected address"))
            {
                self.inverse.Add("Delete selected address", "IDS_DeleteSelectedAddress");
            }

            if (!self.inverse.ContainsKey("Delete short-address"))
            {
                self.inverse.Add("Delete short-address", "IDS_DeleteShortAddress");
            }

            // This is the first of the merge messages. The others are "End merge", "Gear merged:
            // ", "Merge", "Merge by short addresses executed", "by selection", "Merge facility
            // with configuration" and "Transmit DALI configuration possible without merge:".
            if (!self.inverse.ContainsKey("Detailed merge necessary"))
            {
                self.inverse.Add("Detailed merge necessary", "IDS_DetailedMergeNecessary");
            }

            // "Detected lamp" begins the lamp entries. "Lamp detection" and "Lamp detection
            // locked" further down are separate keys. The locked one maps to an id that says
            // Identification rather than Detection.
            if (!self.inverse.ContainsKey("Detected lamp"))
            {
                self.inverse.Add("Detected lamp", "IDS_DetectedLamp");
            }

            // Its German text is "Anzahl Geräte: ", which is also the German text of
            // IDS_NumberOfGears. The two ids therefore look the same in German even though their
            // English texts differ.
            if (!self.inverse.ContainsKey("Device count: "))
            {
                self.inverse.Add("Device count: ", "IDS_DeviceCount");
            }

            // This begins the device state messages for corridor, blink, holiday, hot standby,
            // function mode, mode II and switched off. Their ids use Td where the texts write
            // TouchDim, and the holiday entry maps to IDS_DeviceInTdHolidayState even though its
            // text does not mention TouchDim.
            if (!self.inverse.ContainsKey("Device in Corridor Functionality mode"))
            {
                self.inverse.Add("Device in Corridor Functionality mode", "IDS_DeviceInCorridorFunctionMode");
            }

            if (!self.inverse.ContainsKey("Device in TouchDim blink state"))
            {
                self.inverse.Add("Device in TouchDim blink state", "IDS_DeviceInTdBlinkState");
            }

            if (!self.inverse.ContainsKey("Device in holiday mode"))
            {
                self.inverse.Add("Device in holiday mode", "IDS_DeviceInTdHolidayState");
            }

            if (!self.inverse.ContainsKey("Device in TouchDim hot standby state"))
            {
                self.inverse.Add("Device in TouchDim hot standby state", "IDS_DeviceInTdHotStandByState");
            }

            if (!self.inverse.ContainsKey("Device in TouchDim function mode"))
            {
                self.inverse.Add("Device in TouchDim function mode", "IDS_DeviceInTdMode");
            }

            if (!self.inverse.ContainsKey("Device in TouchDim mode II"))
            {
                self.inverse.Add("Device in TouchDim mode II", "IDS_DeviceInTdModeII");
            }

            if (!self.inverse.ContainsKey("Device switched off by TouchDim"))
            {
                self.inverse.Add("Device switched off by TouchDim", "IDS_DeviceInTdOffState");
            }

            // "Device is not responding!" and "No response from gear!" further down are distinct
            // keys and ids for similar messages. The German texts also differ, using
            // "Busteilnehmer" and "Gerät" respectively.
            if (!self.inverse.ContainsKey("Device is not responding!"))
            {
                self.inverse.Add("Device is not responding!", "IDS_DeviceNotResponding");
            }

            if (!self.inverse.ContainsKey("Devices not connected or not switched on."))
            {
                self.inverse.Add("Devices not connected or not switched on.", "IDS_DevicesNotConnectedOrNotSwitchedOn");
            }

            // The key is written "Device typ commands". A reverse lookup has to use this exact
            // spelling, because the English text further down is the same.
            if (!self.inverse.ContainsKey("Device typ commands"))
            {
                self.inverse.Add("Device typ commands", "IDS_DeviceTypeCmd");
            }

            // The id refers to device type 0, but the text does not mention a device type. Callers
            // select this message by id.
            if (!self.inverse.ContainsKey("No extended configurations available"))
            {
                self.inverse.Add("No extended configurations available", "IDS_DevType0Info");
            }

            // The captions "Diagnostic options" and "Diagnostics and analysis" are different keys
            // with different ids.
            if (!self.inverse.ContainsKey("Diagnostic options"))
            {
                self.inverse.Add("Diagnostic options", "IDS_DiagnosticOptions");
            }

            if (!self.inverse.ContainsKey("Diagnostics and analysis"))
            {
                self.inverse.Add("Diagnostics and analysis", "IDS_DiagnosticsAndAnalysis");
            }

            // Both difference messages end in a colon and a space, so a count or list appended
            // after them takes them out of key form.
            if (!self.inverse.ContainsKey("Differences in device-types: "))
            {
                self.inverse.Add("Differences in device-types: ", "IDS_DifferencesInDeviceTypes");
            }

            if (!self.inverse.ContainsKey("Differences in random-addresses: "))
            {
                self.inverse.Add("Differences in random-addresses: ", "IDS_DifferencesInRandomAddresses");
            }

            // The dimming-curve caption, the question on the next entry, "Linear dimming curve",
            // "Standard logarithmic dimming curve" and "Write dimming curve" each have separate
            // ids.
            if (!self.inverse.ContainsKey("Dimming curve"))
            {
                self.inverse.Add("Dimming curve", "IDS_DimmingCurve");
            }

            if (!self.inverse.ContainsKey("Change from logarithmic to linear dimming characteristic"))
            {
                self.inverse.Add("Change from logarithmic to linear dimming characteristic", "IDS_DimmingCurveLinear");
            }

            // "Disable" has an inverse key, but the matching English text "Enable" under
            // IDS_Enable_ further down has none. So only the disable caption can be resolved in
            // reverse.
            if (!self.inverse.ContainsKey("Disable"))
            {
                self.inverse.Add("Disable", "IDS_Disable");
            }

            if (!self.inverse.ContainsKey("disconnected"))
            {
                self.inverse.Add("disconnected", "IDS_disconnected");
            }

            // This prompt asks to remove mains power. It is a separate key from "To communicate
            // again with these gear(s) please interrupt line voltage..." further down.
            if (!self.inverse.ContainsKey("Please disconnect mains from ballast!"))
            {
                self.inverse.Add("Please disconnect mains from ballast!", "IDS_DisconnectMainsFromBallast");
            }

            if (!self.inverse.ContainsKey("Don't ask again selected"))
            {
                self.inverse.Add("Don't ask again selected", "IDS_DontAskAgainSelected");
            }

            // The push options double, long and short each have a separate "... push enabled" key.
            if (!self.inverse.ContainsKey("Double push enabled"))
            {
                self.inverse.Add("Double push enabled", "IDS_DoublePushEnabled");
            }

            // The whole warning sentence is the key. The German text further down is a full
            // translation, not a copy.
            if (!self.inverse.ContainsKey("Do not downgrade the firmware. Former FW versions might damage permanently the DALI Magic and/or cause malfunctioning."))
            {
                self.inverse.Add("Do not downgrade the firmware. Former FW versions might damage permanently the DALI Magic and/or cause malfunctioning.", "IDS_DowngradeFirmware");
            }

            // The "Do you really want to..." confirmations that start here each end in a question
            // mark, and that question mark is part of the key.
            if (!self.inverse.ContainsKey("Do you really want to change safety relevant configuration?"))
            {
                self.inverse.Add("Do you really want to change safety relevant configuration?", "IDS_DoYouReallyWantToChangeSafetyRelevantConfiguration");
            }

            if (!self.inverse.ContainsKey("Do you really want to delete all short-addresses?"))
            {
                self.inverse.Add("Do you really want to delete all short-addresses?", "IDS_DoYouReallyWantToDeleteAllShortAddresses");
            }

            if (!self.inverse.ContainsKey("Do you really want to delete selected short-address?"))
            {
                self.inverse.Add("Do you really want to delete selected short-address?", "IDS_DoYouReallyWantToDeleteSelectedShortAddress");
            }

            if (!self.inverse.ContainsKey("Do you really want to delete this group?"))
            {
                self.inverse.Add("Do you really want to delete this group?", "IDS_DoYouReallyWantToDeleteThisGroup");
            }

            if (!self.inverse.ContainsKey("Do you really want to lock DALI parameters?"))
            {
                self.inverse.Add("Do you really want to lock DALI parameters?", "IDS_DoYouReallyWantToLockDaliParameters");
            }

            if (!self.inverse.ContainsKey("Do you really want to switch to corridor mode?"))
            {
                self.inverse.Add("Do you really want to switch to corridor mode?", "IDS_DoYouReallyWantToSwitchToCorridorMode");
            }

            if (!self.inverse.ContainsKey("Do you really want to switch to touchDim mode?"))
            {
                self.inverse.Add("Do you really want to switch to touchDim mode?", "IDS_DoYouReallyWantToSwitchToTdiMode");
            }

            if (!self.inverse.ContainsKey("Do you really want to unlock DALI parameters?"))
            {
                self.inverse.Add("Do you really want to unlock DALI parameters?", "IDS_DoYouReallyWantToUnlockDaliParameters");
            }

            // This key ends with the escaped line-break characters and a space. The German text
            // further down has the escaped characters without the trailing space, and only the
            // English form is a key here.
            if (!self.inverse.ContainsKey("Do you really want to reset to default?\\r\\n "))
            {
                self.inverse.Add("Do you really want to reset to default?\\r\\n ", "IDS_DoYouRealyWantToResetToDefault");
            }

            // The key keeps the capitalised "Protected File" wording. A lookup must reproduce it
            // exactly.
            if (!self.inverse.ContainsKey("Do you want to open a write Protected File?"))
            {
                self.inverse.Add("Do you want to open a write Protected File?", "IDS_DoYouWantToOpenAWriteProtectedFile");
            }

            // The emergency captions "EasyFIT for Emergency" and "FIT for Emergency" are separate
            // keys. Only the second keeps the same wording in German.
            if (!self.inverse.ContainsKey("EasyFIT for Emergency"))
            {
                self.inverse.Add("EasyFIT for Emergency", "IDS_EasyFITforEmergency");
            }

            if (!self.inverse.ContainsKey("Edit DALI configuration"))
            {
                self.inverse.Add("Edit DALI configuration", "IDS_EditDALIConfiguration");
            }

            // The German text of this id is the same English phrase, so the reverse lookup finds
            // it in either language.
            if (!self.inverse.ContainsKey("Enabling / Disabling"))
            {
                self.inverse.Add("Enabling / Disabling", "IDS_EnablingDisabling");
            }

            if (!self.inverse.ContainsKey("End merge"))
            {
                self.inverse.Add("End merge", "IDS_EndMerge");
            }

            // "ENERGY SAVER lamp operation mode", "Energy SAVING" and "Select Energy Saver Lamp"
            // mix upper and lower case differently. Each is matched exactly as written.
            if (!self.inverse.ContainsKey("ENERGY SAVER lamp operation mode"))
            {
                self.inverse.Add("ENERGY SAVER lamp operation mode", "IDS_EnergySaverLampOperationMode");
            }

            if (!self.inverse.ContainsKey("Energy SAVING"))
            {
                self.inverse.Add("Energy SAVING", "IDS_EnergySaving");
            }

            if (!self.inverse.ContainsKey("Engineering samples found"))
            {
                self.inverse.Add("Engineering samples found", "IDS_EngineeringSamplesFound");
            }

            // "Event commands" and "Data exchange commands" continue the command-category
            // captions. Their ids end in Cmd.
            if (!self.inverse.ContainsKey("Event commands"))
            {
                self.inverse.Add("Event commands", "IDS_EventCmd");
            }

            if (!self.inverse.ContainsKey("Data exchange commands"))
            {
                self.inverse.Add("Data exchange commands", "IDS_ExchangeCmd");
            }

            // The "Big value:" explanations describe the effect of a large setting for the light
            // sensor time constant and for the presence-sensor threshold. The key on the next
            // entry contains the escaped line-break characters in the middle of the sentence.
            if (!self.inverse.ContainsKey("Big value: Slow light regulation"))
            {
                self.inverse.Add("Big value: Slow light regulation", "IDS_ExplanationOfLsTimeConstant");
            }

            if (!self.inverse.ContainsKey("Big value: Presence sensor switches on in darkness,\\r\\nif light regulation switched off the light."))
            {
                self.inverse.Add("Big value: Presence sensor switches on in darkness,\\r\\nif light regulation switched off the light.", "IDS_ExplanationOfPdThreshold");
            }

            // This mode II explanation is a separate key from the status "Device in TouchDim mode
            // II" and from "Switch-on level (Mode II)".
            if (!self.inverse.ContainsKey("The electronic control gear switches on with the dimming value last stored by double-clicking."))
            {
                self.inverse.Add("The electronic control gear switches on with the dimming value last stored by double-clicking.", "IDS_ExplanationOfTdModeII");
            }

            if (!self.inverse.ContainsKey("Export"))
            {
                self.inverse.Add("Export", "IDS_Export");
            }

            if (!self.inverse.ContainsKey("Facility"))
            {
                self.inverse.Add("Facility", "IDS_Facility");
            }

            // "Fast fade time" and the numbered fade times further down ("I Fade time", "III Fade
            // time", "V Fade time") are all separate keys.
            if (!self.inverse.ContainsKey("Fast fade time"))
            {
                self.inverse.Add("Fast fade time", "IDS_FastFadeTime");
            }

            if (!self.inverse.ContainsKey("Feature not supported by selected ballast"))
            {
                self.inverse.Add("Feature not supported by selected ballast", "IDS_FeatureNotSupportedBySelectedBallast");
            }

            // The {0} placeholder stands for the file name. Formatted with "a.cfg", the text would
            // read "File a.cfg could not be opened", which no longer equals this key.
            if (!self.inverse.ContainsKey("File {0} could not be opened"))
            {
                self.inverse.Add("File {0} could not be opened", "IDS_FileCouldNotBeOpened");
            }

            // "file is empty" starts in lower case, unlike the neighbouring "File name". The key
            // keeps that case.
            if (!self.inverse.ContainsKey("file is empty"))
            {
                self.inverse.Add("file is empty", "IDS_FileEmpty");
            }

            if (!self.inverse.ContainsKey("File name"))
            {
                self.inverse.Add("File name", "IDS_FileName");
            }

            // "Open file..." ends with three dots. "Open a file" and "Open project-map ..."
            // further down are different keys with different ids.
            if (!self.inverse.ContainsKey("Open file..."))
            {
                self.inverse.Add("Open file...", "IDS_FileOpen");
            }

            // The ids use Spy where the texts say analysis or view. "File analysis" maps to
            // IDS_FileSpy, "Live view" to IDS_OnlineSpy and "DALI Spy" to IDS_Spy, so searching by
            // wording does not find the id names.
            if (!self.inverse.ContainsKey("File analysis"))
            {
                self.inverse.Add("File analysis", "IDS_FileSpy");
            }

            if (!self.inverse.ContainsKey("Filter"))
            {
                self.inverse.Add("Filter", "IDS_Filter");
            }

            if (!self.inverse.ContainsKey("FIT for Emergency"))
            {
                self.inverse.Add("FIT for Emergency", "IDS_FitForEmergency");
            }

            // The force-identification action is a separate key from "Lamp identified" and from
            // "Llock lamp identification" further down, and each is matched exactly as written.
            if (!self.inverse.ContainsKey("Force new lamp identification"))
            {
                self.inverse.Add("Force new lamp identification", "IDS_ForceNewLampIdentification");
            }

            if (!self.inverse.ContainsKey("For this option please select the DALI interface or a single gear in system topology."))
            {
                self.inverse.Add("For this option please select the DALI interface or a single gear in system topology.", "IDS_ForThisOptionSelectDaliInterfaceOrGear");
            }

            // "found" in lower case maps to IDS_found. "Found short addresses" on the next entry
            // maps to an id with a trailing underscore.
            if (!self.inverse.ContainsKey("found"))
            {
                self.inverse.Add("found", "IDS_found");
            }

            if (!self.inverse.ContainsKey("Found short addresses"))
            {
                self.inverse.Add("Found short addresses", "IDS_FoundShortaddresses_");
            }

            // "Gear has no short-address: " ends with a colon and a space. "Gear(s) without short
            // address" further down is a heading without a trailing colon.
            if (!self.inverse.ContainsKey("Gear has no short-address: "))
            {
                self.inverse.Add("Gear has no short-address: ", "IDS_GearHasNoShortAddress");
            }

            if (!self.inverse.ContainsKey("Gear merged: "))
            {
                self.inverse.Add("Gear merged: ", "IDS_GearMerged");
            }

            if (!self.inverse.ContainsKey("Gear(s) without short address"))
            {
                self.inverse.Add("Gear(s) without short address", "IDS_GearsWithoutShortAddress");
            }

            if (!self.inverse.ContainsKey("Gear type"))
            {
                self.inverse.Add("Gear type", "IDS_GearType");
            }

            // There are two help-file messages with placeholders. This one has {0}, and the next
            // one has {0} and {1}. Formatted with "a.pdf" and "b.pdf", the second reads "Neither
            // help file a.pdf nor b.pdf are available.", and the German text uses the same two
            // placeholders.
            if (!self.inverse.ContainsKey("Help file {0} can not be opened."))
            {
                self.inverse.Add("Help file {0} can not be opened.", "IDS_HelpFileCannotBeViewed");
            }

            if (!self.inverse.ContainsKey("Neither help file {0} nor {1} are available."))
            {
                self.inverse.Add("Neither help file {0} nor {1} are available.", "IDS_HelpFilesNotAvailable");
            }

            // This key is a three-sentence message with escaped line-break characters between the
            // sentences. A reverse lookup needs the whole text in that form.
            if (!self.inverse.ContainsKey("To view the online help a PDF-Viewer (e.g. Acrobat-Reader) is required.\\r\\nNo corresponding application can be found and/or there is no connection to the file extension .PDF registered.\\r\\nPlease install a PDF-Viewer and register the file extension .PDF with that application."))
            {
                self.inverse.Add("To view the online help a PDF-Viewer (e.g. Acrobat-Reader) is required.\\r\\nNo corresponding application can be found and/or there is no connection to the file extension .PDF registered.\\r\\nPlease install a PDF-Viewer and register the file extension .PDF with that application.", "IDS_HelpViewerNotInstalled");
            }

            if (!self.inverse.ContainsKey("HID Status"))
            {
                self.inverse.Add("HID Status", "IDS_HidStatus");
            }

            // "Holiday mode enabled" is an option flag. The state message "Device in holiday mode"
            // above is a separate key.
            if (!self.inverse.ContainsKey("Holiday mode enabled"))
            {
                self.inverse.Add("Holiday mode enabled", "IDS_HolidayModeEnabled");
            }

            // "Identification" maps to IDS_Identify. The executed and failed result messages on
            // the next entries have their own ids.
            if (!self.inverse.ContainsKey("Identification"))
            {
                self.inverse.Add("Identification", "IDS_Identify");
            }

            if (!self.inverse.ContainsKey("Identifying gears in facility executed"))
            {
                self.inverse.Add("Identifying gears in facility executed", "IDS_IdentifyingGearsInFacilityExecuted");
            }

            if (!self.inverse.ContainsKey("Identifying gears in facility failed"))
            {
                self.inverse.Add("Identifying gears in facility failed", "IDS_IdentifyingGearsInFacilityFailed");
            }

            if (!self.inverse.ContainsKey("I Fade time"))
            {
                self.inverse.Add("I Fade time", "IDS_IFadeTime");
            }

            if (!self.inverse.ContainsKey("II Hold time"))
            {
                self.inverse.Add("II Hold time", "IDS_IIHoldTime");
            }

            if (!self.inverse.ContainsKey("III Fade time"))
            {
                self.inverse.Add("III Fade time", "IDS_IIIFadeTime");
            }

            // "III Fade down time" maps to IDS_IIITdFadeDownTime. "III Fade time" above maps to
            // IDS_IIIFadeTime, and in German they read "III Absenkzeit" and "III Überblendzeit".
            if (!self.inverse.ContainsKey("III Fade down time"))
            {
                self.inverse.Add("III Fade down time", "IDS_IIITdFadeDownTime");
            }

            if (!self.inverse.ContainsKey("II Light level"))
            {
                self.inverse.Add("II Light level", "IDS_IILightLevel");
            }

            // "II Timeout" maps to IDS_IIPsTimeout. This differs from the plain "Timeout " further
            // down, which carries a trailing space.
            if (!self.inverse.ContainsKey("II Timeout"))
            {
                self.inverse.Add("II Timeout", "IDS_IIPsTimeout");
            }

            if (!self.inverse.ContainsKey("II Maximum level"))
            {
                self.inverse.Add("II Maximum level", "IDS_IITdMaxLevel");
            }

            // The German text is "Unendlich".
            if (!self.inverse.ContainsKey("Infinite"))
            {
                self.inverse.Add("Infinite", "IDS_Infinite");
            }

            if (!self.inverse.ContainsKey("Internal DALI supply"))
            {
                self.inverse.Add("Internal DALI supply", "IDS_Internal_DALI_Supply");
            }

            if (!self.inverse.ContainsKey("Interval time"))
            {
                self.inverse.Add("Interval time", "IDS_IntervalTime");
            }

            // There are three invalid-answer messages. The two longer ones end with a question
            // mark and a space, and that trailing space is part of their keys.
            if (!self.inverse.ContainsKey("Invalid answer"))
            {
                self.inverse.Add("Invalid answer", "IDS_InvalidAnswer");
            }

            if (!self.inverse.ContainsKey("Asking random-address by short-address - more than one gear with same short-address? "))
            {
                self.inverse.Add("Asking random-address by short-address - more than one gear with same short-address? ", "IDS_InvalidAnswerQueryRandomAddressByShortAddress");
            }

            if (!self.inverse.ContainsKey("Asking short-address by random-address - more than one gear with same random-address? "))
            {
                self.inverse.Add("Asking short-address by random-address - more than one gear with same random-address? ", "IDS_InvalidAnswerQueryShortAddressByRandomAddress");
            }

            if (!self.inverse.ContainsKey("IV Hold time"))
            {
                self.inverse.Add("IV Hold time", "IDS_IVHoldTime");
            }

            if (!self.inverse.ContainsKey("IV Light level"))
            {
                self.inverse.Add("IV Light level", "IDS_IVLightLevel");
            }

            if (!self.inverse.ContainsKey("IV Minimum level"))
            {
                self.inverse.Add("IV Minimum level", "IDS_IVTdMinLevel");
            }

            if (!self.inverse.ContainsKey("IV Standby time"))
            {
                self.inverse.Add("IV Standby time", "IDS_IVTdStandByTime");
            }

            // "Show communication problems permanent" maps to IDS_KeepComProb. The id is an
            // abbreviation of the text.
            if (!self.inverse.ContainsKey("Show communication problems permanent"))
            {
                self.inverse.Add("Show communication problems permanent", "IDS_KeepComProb");
            }

            // "Lamp" begins the lamp data entries: cycling failure, detection, locked detection,
            // identified, operation time in hours, and power. Each has its own key.
            if (!self.inverse.ContainsKey("Lamp"))
            {
                self.inverse.Add("Lamp", "IDS_Lamp");
            }

            if (!self.inverse.ContainsKey("Lamp cycling failure"))
            {
                self.inverse.Add("Lamp cycling failure", "IDS_LampCyclingFailure");
            }

            if (!self.inverse.ContainsKey("Lamp detection"))
            {
                self.inverse.Add("Lamp detection", "IDS_LampDetection");
            }

            if (!self.inverse.ContainsKey("Lamp detection locked"))
            {
                self.inverse.Add("Lamp detection locked", "IDS_LampIdentificationLocked");
            }

            if (!self.inverse.ContainsKey("Lamp identified"))
            {
                self.inverse.Add("Lamp identified", "IDS_LampIdentified");
            }

            if (!self.inverse.ContainsKey("Lamp operation time [h]"))
            {
                self.inverse.Add("Lamp operation time [h]", "IDS_LampOperationTime");
            }

            if (!self.inverse.ContainsKey("Lamp power"))
            {
                self.inverse.Add("Lamp power", "IDS_LampPower");
            }

            // "Blink with command Min/Max" maps to IDS_LevelMinMax. "Level 1" and "Level 2" on the
            // next entries map to IDS_LevelOne and IDS_LevelTwo, with the number spelled out in
            // the id.
            if (!self.inverse.ContainsKey("Blink with command Min/Max"))
            {
                self.inverse.Add("Blink with command Min/Max", "IDS_LevelMinMax");
            }

            if (!self.inverse.ContainsKey("Level 1"))
            {
                self.inverse.Add("Level 1", "IDS_LevelOne");
            }

            if (!self.inverse.ContainsKey("Level 2"))
            {
                self.inverse.Add("Level 2", "IDS_LevelTwo");
            }

            // The regulation and sensor flags that start here, and the presence-sensor entries
            // further down, each end in "active" or "enabled" as part of the key.
            if (!self.inverse.ContainsKey("Light regulation active"))
            {
                self.inverse.Add("Light regulation active", "IDS_LightRegulationActive");
            }

            if (!self.inverse.ContainsKey("Light sensor enabled"))
            {
                self.inverse.Add("Light sensor enabled", "IDS_LightSensorEnabled");
            }

            if (!self.inverse.ContainsKey("Linear dimming curve"))
            {
                self.inverse.Add("Linear dimming curve", "IDS_Linear");
            }

            // The load captions map to ids that say setup, while the texts say configuration.
            if (!self.inverse.ContainsKey("Load DALI configuration"))
            {
                self.inverse.Add("Load DALI configuration", "IDS_Load_DALI_setup");
            }

            if (!self.inverse.ContainsKey("Load and edit DALI configuration"))
            {
                self.inverse.Add("Load and edit DALI configuration", "IDS_LoadDaliSetupAndEdit");
            }

            // "Location" is a single word key, and its German text is "Ort".
            if (!self.inverse.ContainsKey("Location"))
            {
                self.inverse.Add("Location", "IDS_Location");
            }

            // "Lock", "Locked" and "Unlock" further down are separate single-word keys.
            if (!self.inverse.ContainsKey("Lock"))
            {
                self.inverse.Add("Lock", "IDS_Lock");
            }

            if (!self.inverse.ContainsKey("Locked"))
            {
                self.inverse.Add("Locked", "IDS_Locked");
            }

            if (!self.inverse.ContainsKey("Locked DALI parameters may cause problems with control devices."))
            {
                self.inverse.Add("Locked DALI parameters may cause problems with control devices.", "IDS_LockedDaliParametersMayCauseProblemsWithControlDevices");
            }

            if (!self.inverse.ContainsKey("Long push enabled"))
            {
                self.inverse.Add("Long push enabled", "IDS_LongPushEnabled");
            }

            // "Mains frequency" is the caption. The measured voltage key carries the unit "[V]".
            if (!self.inverse.ContainsKey("Mains frequency"))
            {
                self.inverse.Add("Mains frequency", "IDS_MainsFrequency");
            }

            if (!self.inverse.ContainsKey("Maximum measured peak supply voltage [V]"))
            {
                self.inverse.Add("Maximum measured peak supply voltage [V]", "IDS_MaximumMeasuredSupplyVoltage");
            }

            if (!self.inverse.ContainsKey("Measured values"))
            {
                self.inverse.Add("Measured values", "IDS_MeasuredValues");
            }

            if (!self.inverse.ContainsKey("Memory bank options"))
            {
                self.inverse.Add("Memory bank options", "IDS_MemoryBankOptions");
            }

            // "Merge" is the plain caption. The related result and option messages around it have
            // longer keys.
            if (!self.inverse.ContainsKey("Merge"))
            {
                self.inverse.Add("Merge", "IDS_Merge");
            }

            if (!self.inverse.ContainsKey("Merge by short addresses executed"))
            {
                self.inverse.Add("Merge by short addresses executed", "IDS_MergeByAddressesExecuted");
            }

            if (!self.inverse.ContainsKey("by selection"))
            {
                self.inverse.Add("by selection", "IDS_MergeBySelection");
            }

            if (!self.inverse.ContainsKey("Merge facility with configuration"))
            {
                self.inverse.Add("Merge facility with configuration", "IDS_MergeFacilitiyWithConfiguration");
            }

            // The text spells out four, while the id uses the digit 4 in IDS_MoreThan4GearsFound.
            if (!self.inverse.ContainsKey("More than four gears found"))
            {
                self.inverse.Add("More than four gears found", "IDS_MoreThan4GearsFound");
            }

            if (!self.inverse.ContainsKey("More than one gear selected!"))
            {
                self.inverse.Add("More than one gear selected!", "IDS_MoreThanOneGearSelected");
            }

            // The key is a question, while the id reads as a state,
            // IDS_MultiLampFunctionalityDisabled. Callers select this text by id.
            if (!self.inverse.ContainsKey("Disable multi lamp functionality?"))
            {
                self.inverse.Add("Disable multi lamp functionality?", "IDS_MultiLampFunctionalityDisabled");
            }

            // The key ends in an exclamation mark and a space. The German text further down has no
            // trailing space.
            if (!self.inverse.ContainsKey("Random-address not unique! Addressing not possible! "))
            {
                self.inverse.Add("Random-address not unique! Addressing not possible! ", "IDS_MultipleRandomAddress");
            }

            if (!self.inverse.ContainsKey("Name already existent"))
            {
                self.inverse.Add("Name already existent", "IDS_NameAlreadyExistent");
            }

            if (!self.inverse.ContainsKey("Next lamp change with different lamp type can cause wrong operation conditions."))
            {
                self.inverse.Add("Next lamp change with different lamp type can cause wrong operation conditions.", "IDS_NextLampChangeWithDifferentLampCanCauseWrongOperationConditions");
            }

            // "No clicked" and "Yes clicked" further down are the dialog answer messages. Each has
            // its own id.
            if (!self.inverse.ContainsKey("No clicked"))
            {
                self.inverse.Add("No clicked", "IDS_NoClicked");
            }

            // This group of "No ..." messages (magic, voltage, data to write, devices, response)
            // are separate keys. Several end in an exclamation mark that belongs to the key.
            if (!self.inverse.ContainsKey("No DALI magic"))
            {
                self.inverse.Add("No DALI magic", "IDS_NoDaliMagic");
            }

            if (!self.inverse.ContainsKey("No DALI Voltage"))
            {
                self.inverse.Add("No DALI Voltage", "IDS_NoDaliVoltage");
            }

            if (!self.inverse.ContainsKey("No data to write!"))
            {
                self.inverse.Add("No data to write!", "IDS_NoDataToWrite");
            }

            if (!self.inverse.ContainsKey("No devices found"))
            {
                self.inverse.Add("No devices found", "IDS_NoDevicesFound");
            }

            if (!self.inverse.ContainsKey("No response from gear!"))
            {
                self.inverse.Add("No response from gear!", "IDS_NoResponseFromGear");
            }

            // This explanation belongs to the fixed short-address option. The German text further
            // down describes the checkbox in full.
            if (!self.inverse.ContainsKey("No short-addresses get changed or added if checkbox is set."))
            {
                self.inverse.Add("No short-addresses get changed or added if checkbox is set.", "IDS_NoShortAddressesGetChangedOrAdded");
            }

            // The key is "Too much or invalid characters", while the id puts the wording the other
            // way round. The reverse lookup needs the key's wording.
            if (!self.inverse.ContainsKey("Too much or invalid characters"))
            {
                self.inverse.Add("Too much or invalid characters", "IDS_NotAllowedCharacterOrTooMuchCharacters");
            }

            // The slash in "TouchDIM/Corridor" is part of the key.
            if (!self.inverse.ContainsKey("No TouchDIM/Corridor memory page available!"))
            {
                self.inverse.Add("No TouchDIM/Corridor memory page available!", "IDS_NoTdCorridorPageAvailable");
            }

            // This key ends in a colon and a space, so it serves as a prefix in front of further
            // text.
            if (!self.inverse.ContainsKey("Not definitely recognized gears: "))
            {
                self.inverse.Add("Not definitely recognized gears: ", "IDS_NotDefinitelyRecognizedGears");
            }

            if (!self.inverse.ContainsKey("Not supported"))
            {
                self.inverse.Add("Not supported", "IDS_NotSupported");
            }

            if (!self.inverse.ContainsKey("Not writeable device"))
            {
                self.inverse.Add("Not writeable device", "IDS_NotWriteableDevice");
            }

            if (!self.inverse.ContainsKey("No valid memory page number found!"))
            {
                self.inverse.Add("No valid memory page number found!", "IDS_NoValidMemoryPageNumberFound");
            }

            // Its English text differs from "Device count: ", but both ids have the German text
            // "Anzahl Geräte: ".
            if (!self.inverse.ContainsKey("Number of gears: "))
            {
                self.inverse.Add("Number of gears: ", "IDS_NumberOfGears");
            }

            if (!self.inverse.ContainsKey("Number of overvoltage shutdown events"))
            {
                self.inverse.Add("Number of overvoltage shutdown events", "IDS_NumberOfSupplyOvervoltageShutdownEvents");
            }

            if (!self.inverse.ContainsKey("Online help..."))
            {
                self.inverse.Add("Online help...", "IDS_OnlineHelp");
            }

            // "Live view" maps to IDS_OnlineSpy. The German text is "Echtzeit-Analyse".
            if (!self.inverse.ContainsKey("Live view"))
            {
                self.inverse.Add("Live view", "IDS_OnlineSpy");
            }

            // This key begins with a space, so a trimmed " Only supported..." text would not match
            // it. The German text further down also begins with a space.
            if (!self.inverse.ContainsKey(" Only supported at devices with firmware-version >30."))
            {
                self.inverse.Add(" Only supported at devices with firmware-version >30.", "IDS_OnlySupportedAtDevicesWithFirmwareVersionGreater30");
            }

            if (!self.inverse.ContainsKey("Open a file"))
            {
                self.inverse.Add("Open a file", "IDS_OpenAFile");
            }

            // "Open project-map ..." has a space before the dots. The save counterpart "Save
            // project-map" has no dots in English, while its German text ends in three dots.
            if (!self.inverse.ContainsKey("Open project-map ..."))
            {
                self.inverse.Add("Open project-map ...", "IDS_OpenProject");
            }

            if (!self.inverse.ContainsKey("Operating mode"))
            {
                self.inverse.Add("Operating mode", "IDS_OperatingMode");
            }

            // The degree sign is part of the key. The source has to keep that character, like the
            // German umlauts further down, for the keys to stay intact.
            if (!self.inverse.ContainsKey("Operating temperature [°C]"))
            {
                self.inverse.Add("Operating temperature [°C]", "IDS_OperatingTemperature");
            }

            if (!self.inverse.ContainsKey("Option not available"))
            {
                self.inverse.Add("Option not available", "IDS_OptionNotAvailable");
            }

            // These two command-category keys begin with a vendor word in capitals and map to
            // IDS_SyrovioCmd and IDS_SyrovioCouplerCmd.
            if (!self.inverse.ContainsKey("SYROVIO specific commands"))
            {
                self.inverse.Add("SYROVIO specific commands", "IDS_SyrovioCmd");
            }

            if (!self.inverse.ContainsKey("SYROVIO coupler commands"))
            {
                self.inverse.Add("SYROVIO coupler commands", "IDS_SyrovioCouplerCmd");
            }

            // "Output range" has the German text "Ausgangsspannungsbereich".
            if (!self.inverse.ContainsKey("Output range"))
            {
                self.inverse.Add("Output range", "IDS_OutputRange");
            }

            // The paging captions "Page down" and "Page up" map to IDS_PageDown and IDS_PageUp.
            if (!self.inverse.ContainsKey("Page down"))
            {
                self.inverse.Add("Page down", "IDS_PageDown");
            }

            if (!self.inverse.ContainsKey("Page up"))
            {
                self.inverse.Add("Page up", "IDS_PageUp");
            }

            // "passive" is lower case, like "connected" and "disconnected".
            if (!self.inverse.ContainsKey("passive"))
            {
                self.inverse.Add("passive", "IDS_passive");
            }

            // The paste captions and the "Pasted ... at address" results mirror the copy captions
            // above. The results end without a trailing space, so an appended address is not part
            // of the key.
            if (!self.inverse.ContainsKey("Paste scenes"))
            {
                self.inverse.Add("Paste scenes", "IDS_Paste_scenes");
            }

            if (!self.inverse.ContainsKey("Paste all DALI parameters"))
            {
                self.inverse.Add("Paste all DALI parameters", "IDS_PasteAllDALIParameters");
            }

            if (!self.inverse.ContainsKey("Pasted all DALI parameters at address"))
            {
                self.inverse.Add("Pasted all DALI parameters at address", "IDS_PastedAllDALIParametersAtAddress");
            }

            if (!self.inverse.ContainsKey("Pasted groups at address"))
            {
                self.inverse.Add("Pasted groups at address", "IDS_PastedGroupsAtAddress");
            }

            if (!self.inverse.ContainsKey("Pasted scenes at address"))
            {
                self.inverse.Add("Pasted scenes at address", "IDS_PastedScenesAtAddress");
            }

            if (!self.inverse.ContainsKey("Paste groups"))
            {
                self.inverse.Add("Paste groups", "IDS_PasteGroups");
            }

            // "path" is lower case and maps to IDS_Path. The German text is capitalised as "Pfad".
            if (!self.inverse.ContainsKey("path"))
            {
                self.inverse.Add("path", "IDS_Path");
            }

            // The PIR sensor configuration caption and the presence-sensor entries that follow are
            // separate keys. They include "Presence switch off function deactivated".
            if (!self.inverse.ContainsKey("PIR sensor configuration"))
            {
                self.inverse.Add("PIR sensor configuration", "IDS_PirSensorConfiguration");
            }

            if (!self.inverse.ContainsKey("Play"))
            {
                self.inverse.Add("Play", "IDS_Play");
            }
            // The key and the English text both end in an exclamation mark.
            if (!self.inverse.ContainsKey("Please connect external DALI magic power supply!"))
            {
                self.inverse.Add("Please connect external DALI magic power supply!", "IDS_PleaseConnectExternalDaliMagicPowerSupply");
            }

            if (!self.inverse.ContainsKey("Please wait"))
            {
                self.inverse.Add("Please wait", "IDS_PleaseWait");
            }

            if (!self.inverse.ContainsKey("Possible operating modes"))
            {
                self.inverse.Add("Possible operating modes", "IDS_PossibleOperatingModes");
            }

            // The German text for this id is identical, so the reverse lookup resolves it from
            // either language.
            if (!self.inverse.ContainsKey("Power2Lamp"))
            {
                self.inverse.Add("Power2Lamp", "IDS_PowerToLamp");
            }

            if (!self.inverse.ContainsKey("Presence sensor"))
            {
                self.inverse.Add("Presence sensor", "IDS_PresenceSensor");
            }

            if (!self.inverse.ContainsKey("Presence sensor enabled"))
            {
                self.inverse.Add("Presence sensor enabled", "IDS_PresenceSensorEnabled");
            }

            if (!self.inverse.ContainsKey("Presence switch off function deactivated"))
            {
                self.inverse.Add("Presence switch off function deactivated", "IDS_PresenceSwitchOffFunctionDeactivated");
            }

            // "PreSET", "Preset 1" and "Preset 2" differ in capitalisation and are three separate
            // keys.
            if (!self.inverse.ContainsKey("PreSET"))
            {
                self.inverse.Add("PreSET", "IDS_PreSET");
            }

            if (!self.inverse.ContainsKey("Preset 1"))
            {
                self.inverse.Add("Preset 1", "IDS_Preset1");
            }

            if (!self.inverse.ContainsKey("Preset 2"))
            {
                self.inverse.Add("Preset 2", "IDS_Preset2");
            }

            // The project name maps to IDS_ProjectName, and its German text is identical.
            if (!self.inverse.ContainsKey("SYROVIO - DaliWizard"))
            {
                self.inverse.Add("SYROVIO - DaliWizard", "IDS_ProjectName");
            }

            // This is the only one of the three allowed-command options with an inverse key. The
            // "All" and "None" options have texts but no key here.
            if (!self.inverse.ContainsKey("Control and queries, no configuration"))
            {
                self.inverse.Add("Control and queries, no configuration", "IDS_queries_only_no_configuration");
            }

            // "Query button pressed" is one of the button-pressed messages. "Query commands" on
            // the next entry is a command-category caption.
            if (!self.inverse.ContainsKey("Query button pressed"))
            {
                self.inverse.Add("Query button pressed", "IDS_QueryButtonPressed");
            }

            if (!self.inverse.ContainsKey("Query commands"))
            {
                self.inverse.Add("Query commands", "IDS_QueryCmd");
            }

            // "No change of random addresses" maps to IDS_Randomize. The similar "No change of
            // existing random-addresses" maps to IDS_ChangeRandomAddresses. The two keys differ in
            // wording and hyphenation.
            if (!self.inverse.ContainsKey("No change of random addresses"))
            {
                self.inverse.Add("No change of random addresses", "IDS_Randomize");
            }

            // "Read" begins the read entries: the prompt to read and start addressing, "Read
            // parameter", "Reading parameters failed!" and "Read parameters of all members".
            if (!self.inverse.ContainsKey("Read"))
            {
                self.inverse.Add("Read", "IDS_Read");
            }

            if (!self.inverse.ContainsKey("Please read data and start addressing!"))
            {
                self.inverse.Add("Please read data and start addressing!", "IDS_ReadDataStartAdressing");
            }

            if (!self.inverse.ContainsKey("Read parameter"))
            {
                self.inverse.Add("Read parameter", "IDS_ReadParameter");
            }

            if (!self.inverse.ContainsKey("Reading parameters failed!"))
            {
                self.inverse.Add("Reading parameters failed!", "IDS_ReadParametersFailed");
            }

            if (!self.inverse.ContainsKey("Read parameters of all members"))
            {
                self.inverse.Add("Read parameters of all members", "IDS_ReadParametersOfAllMembers");
            }

            // "Record" is the action, "recording" in lower case maps to IDS_RecorderRunning, and
            // "Recorder options" maps to IDS_RecordOptions.
            if (!self.inverse.ContainsKey("Record"))
            {
                self.inverse.Add("Record", "IDS_Record");
            }

            if (!self.inverse.ContainsKey("recording"))
            {
                self.inverse.Add("recording", "IDS_RecorderRunning");
            }

            if (!self.inverse.ContainsKey("Recorder options"))
            {
                self.inverse.Add("Recorder options", "IDS_RecordOptions");
            }

            // "Reference" and "Reference running" are separate keys. Their German texts speak of a
            // reference measurement.
            if (!self.inverse.ContainsKey("Reference"))
            {
                self.inverse.Add("Reference", "IDS_Reference");
            }

            if (!self.inverse.ContainsKey("Reference running"))
            {
                self.inverse.Add("Reference running", "IDS_ReferenceRunning");
            }

            // "Rename" and "Renaming failed" map to separate ids.
            if (!self.inverse.ContainsKey("Rename"))
            {
                self.inverse.Add("Rename", "IDS_Rename");
            }

            if (!self.inverse.ContainsKey("Renaming failed"))
            {
                self.inverse.Add("Renaming failed", "IDS_RenamingFailed");
            }

            // "Reset button pressed" is a button-pressed message. "Reset lamp operation time" on
            // the next entry is a separate action.
            if (!self.inverse.ContainsKey("Reset button pressed"))
            {
                self.inverse.Add("Reset button pressed", "IDS_ResetButtonPressed");
            }

            if (!self.inverse.ContainsKey("Reset lamp operation time"))
            {
                self.inverse.Add("Reset lamp operation time", "IDS_ResetLampOperationTime");
            }

            // "Configuration will be deleted! Continue?" maps to IDS_ResetMessage_, an id with a
            // trailing underscore.
            if (!self.inverse.ContainsKey("Configuration will be deleted! Continue?"))
            {
                self.inverse.Add("Configuration will be deleted! Continue?", "IDS_ResetMessage_");
            }

            // "Reset to default" and "Set default" further down are distinct keys. Their German
            // texts differ ("Standardwerte übernehmen", "Werkseinstellung").
            if (!self.inverse.ContainsKey("Reset to default"))
            {
                self.inverse.Add("Reset to default", "IDS_ResetToDefault");
            }

            // "Results of analysis:" ends in a colon without a trailing space.
            if (!self.inverse.ContainsKey("Results of analysis:"))
            {
                self.inverse.Add("Results of analysis:", "IDS_ResultsOfAnalysis");
            }

            // "Run to identify" maps to IDS_RunThrough.
            if (!self.inverse.ContainsKey("Run to identify"))
            {
                self.inverse.Add("Run to identify", "IDS_RunThrough");
            }

            if (!self.inverse.ContainsKey("Run-up time ready"))
            {
                self.inverse.Add("Run-up time ready", "IDS_RunUpTimeReady");
            }

            // "Safety relevant change" pairs with the confirmation "Do you really want to change
            // safety relevant configuration?" and the warning that begins "This change may be a"
            // further down. Each is its own key.
            if (!self.inverse.ContainsKey("Safety relevant change"))
            {
                self.inverse.Add("Safety relevant change", "IDS_SafetyRelevantChange");
            }

            // There are two save captions, "Save DALI configuration" and "Save project-map", and
            // "Save operation failed" is the failure message for them.
            if (!self.inverse.ContainsKey("Save DALI configuration"))
            {
                self.inverse.Add("Save DALI configuration", "IDS_Save_DALI_configuration");
            }

            if (!self.inverse.ContainsKey("Save operation failed"))
            {
                self.inverse.Add("Save operation failed", "IDS_SaveOperationFailed");
            }

            if (!self.inverse.ContainsKey("Save project-map"))
            {
                self.inverse.Add("Save project-map", "IDS_SaveProject");
            }

            // "Scan for DALI interface devices" maps to IDS_Scan. "Search for gears" further down
            // maps to IDS_SearchForGears.
            if (!self.inverse.ContainsKey("Scan for DALI interface devices"))
            {
                self.inverse.Add("Scan for DALI interface devices", "IDS_Scan");
            }

            // "Scene recall" maps to IDS_SceneActivation, with different wording in the id.
            if (!self.inverse.ContainsKey("Scene recall"))
            {
                self.inverse.Add("Scene recall", "IDS_SceneActivation");
            }

            if (!self.inverse.ContainsKey("Search for gears"))
            {
                self.inverse.Add("Search for gears", "IDS_SearchForGears");
            }

            if (!self.inverse.ContainsKey("Selected gears will be set to corridor mode"))
            {
                self.inverse.Add("Selected gears will be set to corridor mode", "IDS_SelectedGearsWillSetToCorridor");
            }

            // The key is written with no space in "toTouchDIM". A reverse lookup must match this
            // exactly, because the English text further down is the same.
            if (!self.inverse.ContainsKey("Selected gears will be set toTouchDIM mode"))
            {
                self.inverse.Add("Selected gears will be set toTouchDIM mode", "IDS_SelectedGearsWillSetToTouchDim");
            }

            if (!self.inverse.ContainsKey("Select Energy Saver Lamp"))
            {
                self.inverse.Add("Select Energy Saver Lamp", "IDS_SelectEnergySaverLamp");
            }

            // "Select magic in panel system topology." ends with a period that belongs to the key.
            if (!self.inverse.ContainsKey("Select magic in panel system topology."))
            {
                self.inverse.Add("Select magic in panel system topology.", "IDS_SelectMagicInPanelSystemTopology");
            }

            // The key is spelled "did'nt". A lookup must keep this spelling to match.
            if (!self.inverse.ContainsKey("Sending a DALI-communication did'nt work."))
            {
                self.inverse.Add("Sending a DALI-communication did'nt work.", "IDS_SendDALINotOK");
            }

            // "Sending of DALI-configuration not allowed" maps to
            // IDS_SendingOfDALIConfigurationCommandsNotAllowed, an id with more words than the
            // text.
            if (!self.inverse.ContainsKey("Sending of DALI-configuration not allowed"))
            {
                self.inverse.Add("Sending of DALI-configuration not allowed", "IDS_SendingOfDALIConfigurationCommandsNotAllowed");
            }

            if (!self.inverse.ContainsKey("Set default"))
            {
                self.inverse.Add("Set default", "IDS_SetDefault");
            }

            // The key contains "100h" without a space, while the standalone "100 h" entry near the
            // top has one. They are different keys.
            if (!self.inverse.ContainsKey("Set burn in time 100h and start burn in"))
            {
                self.inverse.Add("Set burn in time 100h and start burn in", "IDS_SetDefaultBurnInTime100");
            }

            // Both mode-setting keys include the parenthesised restart note. A text without it
            // would not match.
            if (!self.inverse.ContainsKey("Set gear in BOOST mode (Gear has to be restarted)"))
            {
                self.inverse.Add("Set gear in BOOST mode (Gear has to be restarted)", "IDS_SetGearInBoostModeGearHasToBeRestarted");
            }

            if (!self.inverse.ContainsKey("Set gear in Energy SAVING mode (Gear has to be restarted)"))
            {
                self.inverse.Add("Set gear in Energy SAVING mode (Gear has to be restarted)", "IDS_SetGearInEnergySavingModeGearHasToBeRestarted");
            }

            // "No change of existing short-addresses" maps to IDS_Short_Address_Fixed, while
            // "Short-addresses fixed" further down maps to IDS_ShortAddressesFixed. The
            // underscores in the first id are part of it.
            if (!self.inverse.ContainsKey("No change of existing short-addresses"))
            {
                self.inverse.Add("No change of existing short-addresses", "IDS_Short_Address_Fixed");
            }

            if (!self.inverse.ContainsKey("Short-address changed"))
            {
                self.inverse.Add("Short-address changed", "IDS_ShortAddressChanged");
            }

            // "short-addresses existing." and "short-address existing." are plural and singular
            // keys that each end in a period.
            if (!self.inverse.ContainsKey("short-addresses existing."))
            {
                self.inverse.Add("short-addresses existing.", "IDS_ShortAddressesExisting");
            }

            if (!self.inverse.ContainsKey("Short-addresses fixed"))
            {
                self.inverse.Add("Short-addresses fixed", "IDS_ShortAddressesFixed");
            }

            // The escaped quotes around "Analysis" belong to the key. The quoted word equals the
            // English text of IDS_Analysis.
            if (!self.inverse.ContainsKey("Checkbox \"Analysis\" is selected"))
            {
                self.inverse.Add("Checkbox \"Analysis\" is selected", "IDS_ShortAddressesFixedHelp");
            }

            if (!self.inverse.ContainsKey("short-address existing."))
            {
                self.inverse.Add("short-address existing.", "IDS_ShortAddressExisting");
            }

            if (!self.inverse.ContainsKey("Short push enabled"))
            {
                self.inverse.Add("Short push enabled", "IDS_ShortPushEnabled");
            }

            // "Show / hide pane", "Visualize selection" and "Visibility" map to IDS_ShowPane,
            // IDS_ShowSelected and IDS_ShowWindows. The ids do not follow the wording.
            if (!self.inverse.ContainsKey("Show / hide pane"))
            {
                self.inverse.Add("Show / hide pane", "IDS_ShowPane");
            }

            if (!self.inverse.ContainsKey("Visualize selection"))
            {
                self.inverse.Add("Visualize selection", "IDS_ShowSelected");
            }

            if (!self.inverse.ContainsKey("Visibility"))
            {
                self.inverse.Add("Visibility", "IDS_ShowWindows");
            }

            // "Special Addr." keeps its abbreviation and period as part of the key.
            if (!self.inverse.ContainsKey("Special Addr."))
            {
                self.inverse.Add("Special Addr.", "IDS_Special");
            }

            if (!self.inverse.ContainsKey("Special Commands"))
            {
                self.inverse.Add("Special Commands", "IDS_SpecialCmd");
            }

            // The spy entries are "DALI Spy", "Cut", "Spy filter has no matches", "Spy options"
            // and "Source". "Cut" maps to IDS_SpyCut and "Source" to IDS_SpySource.
            if (!self.inverse.ContainsKey("DALI Spy"))
            {
                self.inverse.Add("DALI Spy", "IDS_Spy");
            }

            if (!self.inverse.ContainsKey("Cut"))
            {
                self.inverse.Add("Cut", "IDS_SpyCut");
            }

            if (!self.inverse.ContainsKey("Spy filter has no matches"))
            {
                self.inverse.Add("Spy filter has no matches", "IDS_SpyFilterHasNoMatches");
            }

            if (!self.inverse.ContainsKey("Spy options"))
            {
                self.inverse.Add("Spy options", "IDS_SpyOptions");
            }

            if (!self.inverse.ContainsKey("Source"))
            {
                self.inverse.Add("Source", "IDS_SpySource");
            }

            if (!self.inverse.ContainsKey("Standard logarithmic dimming curve"))
            {
                self.inverse.Add("Standard logarithmic dimming curve", "IDS_StandardLogarithmic");
            }

            // "Start at 0" and "Start at 1" map to IDS_Start_with_0 and IDS_Start_with_1.
            if (!self.inverse.ContainsKey("Start at 0"))
            {
                self.inverse.Add("Start at 0", "IDS_Start_with_0");
            }

            if (!self.inverse.ContainsKey("Start at 1"))
            {
                self.inverse.Add("Start at 1", "IDS_Start_with_1");
            }

            // "Start addressing" and "Start addressing?" differ only by the question mark, and
            // each has its own id.
            if (!self.inverse.ContainsKey("Start addressing"))
            {
                self.inverse.Add("Start addressing", "IDS_StartAddressing");
            }

            if (!self.inverse.ContainsKey("Start addressing?"))
            {
                self.inverse.Add("Start addressing?", "IDS_StartAddressingQuestion");
            }

            if (!self.inverse.ContainsKey("Start analysis"))
            {
                self.inverse.Add("Start analysis", "IDS_StartAnalysis");
            }

            // "Counting" maps to IDS_StartCounter.
            if (!self.inverse.ContainsKey("Counting"))
            {
                self.inverse.Add("Counting", "IDS_StartCounter");
            }

            if (!self.inverse.ContainsKey("Start/Stop continue Burn in time"))
            {
                self.inverse.Add("Start/Stop continue Burn in time", "IDS_StartStopContinueBurnInTime");
            }

            if (!self.inverse.ContainsKey("Stop addressing"))
            {
                self.inverse.Add("Stop addressing", "IDS_StopAddressing");
            }

            if (!self.inverse.ContainsKey("Stop analysis"))
            {
                self.inverse.Add("Stop analysis", "IDS_StopAnalysis");
            }

            // "Stored HID Failure" capitalises Failure, unlike "Actual HID failure" near the top.
            if (!self.inverse.ContainsKey("Stored HID Failure"))
            {
                self.inverse.Add("Stored HID Failure", "IDS_StoredHidFailure");
            }

            // The two DALI-supply switch captions map to IDS_Switch_Off and IDS_Switch_On. The
            // question "Switch on DALI supply?" is a separate key without the hyphen.
            if (!self.inverse.ContainsKey("Switch off DALI-supply"))
            {
                self.inverse.Add("Switch off DALI-supply", "IDS_Switch_Off");
            }

            if (!self.inverse.ContainsKey("Switch on DALI-supply"))
            {
                self.inverse.Add("Switch on DALI-supply", "IDS_Switch_On");
            }

            if (!self.inverse.ContainsKey("Switch on DALI supply?"))
            {
                self.inverse.Add("Switch on DALI supply?", "IDS_SwitchOnDaliSupply");
            }

            // IDS_TdSwitchOnLevel further down has the same English text, "Switch-on level", but
            // only IDS_SwitchOnLevel has this key. A reverse lookup of that text therefore always
            // returns IDS_SwitchOnLevel.
            if (!self.inverse.ContainsKey("Switch-on level"))
            {
                self.inverse.Add("Switch-on level", "IDS_SwitchOnLevel");
            }

            if (!self.inverse.ContainsKey("Switch to corridor mode?"))
            {
                self.inverse.Add("Switch to corridor mode?", "IDS_SwitchToCorridorMode");
            }

            if (!self.inverse.ContainsKey("Switch to TouchDIM mode?"))
            {
                self.inverse.Add("Switch to TouchDIM mode?", "IDS_SwitchToTouchDimMode");
            }

            // The TouchDIM and corridor captions start here. "Configuration" and "control" get
            // separate keys, and "TouchDIM" and "TouchDim" are capitalised differently in them.
            if (!self.inverse.ContainsKey("TouchDIM and Corridor Function configuration"))
            {
                self.inverse.Add("TouchDIM and Corridor Function configuration", "IDS_TdAndCorridorConfiguration");
            }

            if (!self.inverse.ContainsKey("TouchDim and Corridor Function control"))
            {
                self.inverse.Add("TouchDim and Corridor Function control", "IDS_TdAndCorridorControl");
            }

            // "Fade down time" maps to IDS_TdFadeDownTime. The companion text "Fade time" under
            // IDS_TdFadeTime has no key here, so only the fade-down caption can be resolved in
            // reverse.
            if (!self.inverse.ContainsKey("Fade down time"))
            {
                self.inverse.Add("Fade down time", "IDS_TdFadeDownTime");
            }

            if (!self.inverse.ContainsKey("Maximum level"))
            {
                self.inverse.Add("Maximum level", "IDS_TdMaxLevel");
            }

            if (!self.inverse.ContainsKey("Minimum level"))
            {
                self.inverse.Add("Minimum level", "IDS_TdMinLevel");
            }

            if (!self.inverse.ContainsKey("TouchDIM / Corridor Function enabled"))
            {
                self.inverse.Add("TouchDIM / Corridor Function enabled", "IDS_TdOrCorridorFunctionEnabled");
            }

            // "Power-on level" maps to IDS_TdPowerOnLevel. "Switch-on level (Mode II)" on the
            // following entry maps to IDS_TdSwitchOnLevelModeII.
            if (!self.inverse.ContainsKey("Power-on level"))
            {
                self.inverse.Add("Power-on level", "IDS_TdPowerOnLevel");
            }

            if (!self.inverse.ContainsKey("Switch-on level (Mode II)"))
            {
                self.inverse.Add("Switch-on level (Mode II)", "IDS_TdSwitchOnLevelModeII");
            }

            if (!self.inverse.ContainsKey("TouchDIM timing"))
            {
                self.inverse.Add("TouchDIM timing", "IDS_TdTiming");
            }

            if (!self.inverse.ContainsKey("Temperature"))
            {
                self.inverse.Add("Temperature", "IDS_Temperature");
            }

            // The key is spelled "savety". The English text and the id both use that spelling, so
            // changing one without the others breaks the match.
            if (!self.inverse.ContainsKey("This change may be a savety relevant operation!"))
            {
                self.inverse.Add("This change may be a savety relevant operation!", "IDS_ThisChangeMayBeASavetyRelevantOperation");
            }

            if (!self.inverse.ContainsKey("Threshold"))
            {
                self.inverse.Add("Threshold", "IDS_Threshold");
            }

            if (!self.inverse.ContainsKey("Time constant"))
            {
                self.inverse.Add("Time constant", "IDS_TimeConstant");
            }

            // This key has a trailing space, as does the English text further down. The German
            // text "Timeout" does not.
            if (!self.inverse.ContainsKey("Timeout "))
            {
                self.inverse.Add("Timeout ", "IDS_Timeout");
            }

            if (!self.inverse.ContainsKey("To communicate again with these gear(s) please interrupt line voltage to restart these gear(s)."))
            {
                self.inverse.Add("To communicate again with these gear(s) please interrupt line voltage to restart these gear(s).", "IDS_ToCommunicateWithGearAgainInterruptLineVoltageOfGear");
            }

            // The key ends in a comma, as does the English text.
            if (!self.inverse.ContainsKey("Checked if active,"))
            {
                self.inverse.Add("Checked if active,", "IDS_ToolTipCheck");
            }

            // The tooltip keys Query, Recall, Send, Value and "Up / down value" each carry a {0}
            // placeholder. A tooltip already formatted, for example "Send 5", does not match its
            // key.
            if (!self.inverse.ContainsKey("Query {0}"))
            {
                self.inverse.Add("Query {0}", "IDS_ToolTipQuery");
            }

            if (!self.inverse.ContainsKey("Recall {0}"))
            {
                self.inverse.Add("Recall {0}", "IDS_ToolTipRecall");
            }

            if (!self.inverse.ContainsKey("Send {0}"))
            {
                self.inverse.Add("Send {0}", "IDS_ToolTipSend");
            }

            if (!self.inverse.ContainsKey("Value {0}"))
            {
                self.inverse.Add("Value {0}", "IDS_ToolTipTextbox");
            }

            if (!self.inverse.ContainsKey("Up / down value {0}"))
            {
                self.inverse.Add("Up / down value {0}", "IDS_ToolTipUpDown");
            }

            // "Total overvoltage duration [h]" and "Number of overvoltage shutdown events" are
            // separate diagnostic keys.
            if (!self.inverse.ContainsKey("Total overvoltage duration [h]"))
            {
                self.inverse.Add("Total overvoltage duration [h]", "IDS_TotalOvervoltageDuration");
            }

            // "Transfer" is the plain action. The following keys transmit configuration to further
            // gears or transmit the DALI configuration, and the last of them ends in a colon.
            if (!self.inverse.ContainsKey("Transfer"))
            {
                self.inverse.Add("Transfer", "IDS_Transfer");
            }

            if (!self.inverse.ContainsKey("Transmit configuration to further gears"))
            {
                self.inverse.Add("Transmit configuration to further gears", "IDS_TransmitConfigToFurtherGears");
            }

            if (!self.inverse.ContainsKey("Transmit DALI configuration"))
            {
                self.inverse.Add("Transmit DALI configuration", "IDS_TransmitDALIConfiguration");
            }

            if (!self.inverse.ContainsKey("Transmit DALI configuration possible without merge:"))
            {
                self.inverse.Add("Transmit DALI configuration possible without merge:", "IDS_TransmitDALIConfigurationPossibleWithOutMerge");
            }

            if (!self.inverse.ContainsKey("Unlock"))
            {
                self.inverse.Add("Unlock", "IDS_Unlock");
            }

            // The key includes the parenthesised plural "lamp(s)" and an exclamation mark.
            if (!self.inverse.ContainsKey("Use only with energy saver lamp(s)!"))
            {
                self.inverse.Add("Use only with energy saver lamp(s)!", "IDS_UseOnlyWithEnergySaverLamps");
            }

            // "V Fade time", "VI Hold time" and "VI Light level" finish the numbered phase keys
            // that start with "I Fade time".
            if (!self.inverse.ContainsKey("V Fade time"))
            {
                self.inverse.Add("V Fade time", "IDS_VFadeTime");
            }

            if (!self.inverse.ContainsKey("VI Hold time"))
            {
                self.inverse.Add("VI Hold time", "IDS_VIHoldTime");
            }

            if (!self.inverse.ContainsKey("VI Light level"))
            {
                self.inverse.Add("VI Light level", "IDS_VILightLevel");
            }

            // "Waiting for ignition" has the German text "Zündzeitverzögerung".
            if (!self.inverse.ContainsKey("Waiting for ignition"))
            {
                self.inverse.Add("Waiting for ignition", "IDS_WaitingForIgnition");
            }

            // "DALI-Wizard window" maps to IDS_Wizard_Window.
            if (!self.inverse.ContainsKey("DALI-Wizard window"))
            {
                self.inverse.Add("DALI-Wizard window", "IDS_Wizard_Window");
            }

            // "Write" begins the write entries: burn-in time, button pressed, corridor parameters,
            // default-parameter failure, dimming curve, light level, lamp-identification lock,
            // parameter failure and TouchDIM parameters.
            if (!self.inverse.ContainsKey("Write"))
            {
                self.inverse.Add("Write", "IDS_Write");
            }

            if (!self.inverse.ContainsKey("Write Burn in time"))
            {
                self.inverse.Add("Write Burn in time", "IDS_WriteBurnInTime");
            }

            if (!self.inverse.ContainsKey("Write button pressed"))
            {
                self.inverse.Add("Write button pressed", "IDS_WriteButtonPressed");
            }

            if (!self.inverse.ContainsKey("Write corridor parameters"))
            {
                self.inverse.Add("Write corridor parameters", "IDS_WriteCorridorParameters");
            }

            if (!self.inverse.ContainsKey("Write default parameters failed"))
            {
                self.inverse.Add("Write default parameters failed", "IDS_WriteDefaultParametersFailed");
            }

            if (!self.inverse.ContainsKey("Write dimming curve"))
            {
                self.inverse.Add("Write dimming curve", "IDS_WriteDimmingCurve");
            }

            // The key is spelled "Wrtite". The English text further down uses the same spelling,
            // so a reverse lookup must match it exactly.
            if (!self.inverse.ContainsKey("Wrtite light level"))
            {
                self.inverse.Add("Wrtite light level", "IDS_WriteLightLevel");
            }

            // The key is spelled "Llock", matching the English text further down. The id spells it
            // IDS_WriteLockLampIdentification.
            if (!self.inverse.ContainsKey("Llock lamp identification"))
            {
                self.inverse.Add("Llock lamp identification", "IDS_WriteLockLampIdentification");
            }

            if (!self.inverse.ContainsKey("Write parameters failed"))
            {
                self.inverse.Add("Write parameters failed", "IDS_WriteParametersFailed");
            }

            // This read-only counterpart of the opened and saved messages also ends in a colon and
            // a space.
            if (!self.inverse.ContainsKey("Read-only configuration file opened: "))
            {
                self.inverse.Add("Read-only configuration file opened: ", "IDS_WriteProtectedConfigurationFileOpened");
            }

            if (!self.inverse.ContainsKey("Write TouchDIM parameters"))
            {
                self.inverse.Add("Write TouchDIM parameters", "IDS_WriteTouchDimParameters");
            }

            // "Yes clicked" is the dialog answer message that pairs with "No clicked".
            if (!self.inverse.ContainsKey("Yes clicked"))
            {
                self.inverse.Add("Yes clicked", "IDS_YesClicked");
            }

            if (!self.inverse.ContainsKey("yyyyyyyyyy"))
            {
                self.inverse.Add("yyyyyyyyyy", "IDS_yyyyyy");
            }

            if (!self.inverse.ContainsKey("test"))
            {
                self.inverse.Add("test", "Test");
            }

            if (!self.inverse.ContainsKey("tetet"))
            {
                self.inverse.Add("tetet", "tetsttest");
            }

            // The text section starts here. Each id gets its English text and then its German
            // text, both behind their own guards. If an id is already present in only one
            // language, the missing language is still filled and the present one is left
            // unchanged.
            if (!self.texts["eng"].ContainsKey("DeviceType0_"))
            {
                self.texts["eng"].Add("DeviceType0_", "Device type 0");
            }

            // The German device type texts keep the same digit as the id, so "DeviceType0_" reads
            // "Gerätetyp 0".
            if (!self.texts["deu"].ContainsKey("DeviceType0_"))
            {
                self.texts["deu"].Add("DeviceType0_", "Gerätetyp 0");
            }

            if (!self.texts["eng"].ContainsKey("DeviceType1_"))
            {
                self.texts["eng"].Add("DeviceType1_", "Device type 1");
            }

            if (!self.texts["deu"].ContainsKey("DeviceType1_"))
            {
                self.texts["deu"].Add("DeviceType1_", "Gerätetyp 1");
            }

            if (!self.texts["eng"].ContainsKey("DeviceType2_"))
            {
                self.texts["eng"].Add("DeviceType2_", "Device type 2");
            }

            if (!self.texts["deu"].ContainsKey("DeviceType2_"))
            {
                self.texts["deu"].Add("DeviceType2_", "Gerätetyp 2");
            }

            if (!self.texts["eng"].ContainsKey("DeviceType3_"))
            {
                self.texts["eng"].Add("DeviceType3_", "Device type 3");
            }

            if (!self.texts["deu"].ContainsKey("DeviceType3_"))
            {
                self.texts["deu"].Add("DeviceType3_", "Gerätetyp 3");
            }

            if (!self.texts["eng"].ContainsKey("DeviceType4_"))
            {
                self.texts["eng"].Add("DeviceType4_", "Device type 4");
            }

            if (!self.texts["deu"].ContainsKey("DeviceType4_"))
            {
                self.texts["deu"].Add("DeviceType4_", "Gerätetyp 4");
            }

            if (!self.texts["eng"].ContainsKey("DeviceType5_"))
            {
                self.texts["eng"].Add("DeviceType5_", "Device type 5");
            }

            if (!self.texts["deu"].ContainsKey("DeviceType5_"))
            {
                self.texts["deu"].Add("DeviceType5_", "Gerätetyp 5");
            }

            if (!self.texts["eng"].ContainsKey("DeviceType6_"))
            {
                self.texts["eng"].Add("DeviceType6_", "Device type 6");
            }

            if (!self.texts["deu"].ContainsKey("DeviceType6_"))
            {
                self.texts["deu"].Add("DeviceType6_", "Gerätetyp 6");
            }

            if (!self.texts["eng"].ContainsKey("DeviceType7_"))
            {
                self.texts["eng"].Add("DeviceType7_", "Device type 7");
            }

            if (!self.texts["deu"].ContainsKey("DeviceType7_"))
            {
                self.texts["deu"].Add("DeviceType7_", "Gerätetyp 7");
            }

            if (!self.texts["eng"].ContainsKey("DeviceType8_"))
            {
                self.texts["eng"].Add("DeviceType8_", "Device type 8");
            }

            if (!self.texts["deu"].ContainsKey("DeviceType8_"))
            {
                self.texts["deu"].Add("DeviceType8_", "Gerätetyp 8");
            }

            // "100 h" is identical in both languages, so the German table holds the English
            // wording for this id.
            if (!self.texts["eng"].ContainsKey("IDS_100h"))
            {
                self.texts["eng"].Add("IDS_100h", "100 h");
            }

            if (!self.texts["deu"].ContainsKey("IDS_100h"))
            {
                self.texts["deu"].Add("IDS_100h", "100 h");
            }

            if (!self.texts["eng"].ContainsKey("IDS_50LineFrequencySelected"))
            {
                self.texts["eng"].Add("IDS_50LineFrequencySelected", "50 Hz line frequency selected");
            }

            // In German, "Netzfrequenz" replaces "line frequency", and the number stays at the
            // front.
            if (!self.texts["deu"].ContainsKey("IDS_50LineFrequencySelected"))
            {
                self.texts["deu"].Add("IDS_50LineFrequencySelected", "50 Hz Netzfrequenz ausgewählt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_60LineFrequencySelected"))
            {
                self.texts["eng"].Add("IDS_60LineFrequencySelected", "60 Hz line frequency selected");
            }

            if (!self.texts["deu"].ContainsKey("IDS_60LineFrequencySelected"))
            {
                self.texts["deu"].Add("IDS_60LineFrequencySelected", "60 Hz Netzfrequenz ausgewählt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ActualHidFailure"))
            {
                self.texts["eng"].Add("IDS_ActualHidFailure", "Actual HID failure");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ActualHidFailure"))
            {
                self.texts["deu"].Add("IDS_ActualHidFailure", "Aktuelle HID Fehler");
            }

            if (!self.texts["eng"].ContainsKey("IDS_AddGear"))
            {
                self.texts["eng"].Add("IDS_AddGear", "Add gear");
            }

            if (!self.texts["deu"].ContainsKey("IDS_AddGear"))
            {
                self.texts["deu"].Add("IDS_AddGear", "Gerät hinzufügen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_AddressDeleted"))
            {
                self.texts["eng"].Add("IDS_AddressDeleted", "Address deleted");
            }

            if (!self.texts["deu"].ContainsKey("IDS_AddressDeleted"))
            {
                self.texts["deu"].Add("IDS_AddressDeleted", "Adresse gelöscht");
            }

            if (!self.texts["eng"].ContainsKey("IDS_AddressesSwapped"))
            {
                self.texts["eng"].Add("IDS_AddressesSwapped", "Addresses swapped");
            }

            if (!self.texts["deu"].ContainsKey("IDS_AddressesSwapped"))
            {
                self.texts["deu"].Add("IDS_AddressesSwapped", "Adressen getauscht");
            }

            if (!self.texts["eng"].ContainsKey("IDS_AddressFilter"))
            {
                self.texts["eng"].Add("IDS_AddressFilter", "Address filter");
            }

            if (!self.texts["deu"].ContainsKey("IDS_AddressFilter"))
            {
                self.texts["deu"].Add("IDS_AddressFilter", "Adressfilter");
            }

            if (!self.texts["eng"].ContainsKey("IDS_AdvancedFunctions"))
            {
                self.texts["eng"].Add("IDS_AdvancedFunctions", "Advanced functions");
            }

            if (!self.texts["deu"].ContainsKey("IDS_AdvancedFunctions"))
            {
                self.texts["deu"].Add("IDS_AdvancedFunctions", "Erweiterte Funktionen");
            }

            // IDS_all_changeable has an English text of "All" but no inverse key, so the reverse
            // table cannot turn "All" into this id. The German text is "Alle".
            if (!self.texts["eng"].ContainsKey("IDS_all_changeable"))
            {
                self.texts["eng"].Add("IDS_all_changeable", "All");
            }

            if (!self.texts["deu"].ContainsKey("IDS_all_changeable"))
            {
                self.texts["deu"].Add("IDS_all_changeable", "Alle");
            }

            if (!self.texts["eng"].ContainsKey("IDS_AllowedCommands"))
            {
                self.texts["eng"].Add("IDS_AllowedCommands", "Allowed commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_AllowedCommands"))
            {
                self.texts["deu"].Add("IDS_AllowedCommands", "Erlaubte Anweisungen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_AllShortAddressesDeleted"))
            {
                self.texts["eng"].Add("IDS_AllShortAddressesDeleted", "All short-addresses deleted");
            }

            if (!self.texts["deu"].ContainsKey("IDS_AllShortAddressesDeleted"))
            {
                self.texts["deu"].Add("IDS_AllShortAddressesDeleted", "Alle Kurzadressen gelöscht");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Analysis"))
            {
                self.texts["eng"].Add("IDS_Analysis", "Analysis");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Analysis"))
            {
                self.texts["deu"].Add("IDS_Analysis", "Analyse");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ArcPwrCtrlCmd"))
            {
                self.texts["eng"].Add("IDS_ArcPwrCtrlCmd", "Arc Power Control Commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ArcPwrCtrlCmd"))
            {
                self.texts["deu"].Add("IDS_ArcPwrCtrlCmd", "Lampenleistungskommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_AutoDisableOfPresenceSensorAtSufficientLightEnabled"))
            {
                self.texts["eng"].Add("IDS_AutoDisableOfPresenceSensorAtSufficientLightEnabled", "Auto disable of presence sensor at sufficient light enabled");
            }

            if (!self.texts["deu"].ContainsKey("IDS_AutoDisableOfPresenceSensorAtSufficientLightEnabled"))
            {
                self.texts["deu"].Add("IDS_AutoDisableOfPresenceSensorAtSufficientLightEnabled", "Automatische Abschaltung des Anwesenheitssensors bei ausreichenden Lichtverhältnissen freigegeben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Available"))
            {
                self.texts["eng"].Add("IDS_Available", "Available");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Available"))
            {
                self.texts["deu"].Add("IDS_Available", "Verfügbar");
            }

            if (!self.texts["eng"].ContainsKey("IDS_BackLevel"))
            {
                self.texts["eng"].Add("IDS_BackLevel", "Level backlight");
            }

            if (!self.texts["deu"].ContainsKey("IDS_BackLevel"))
            {
                self.texts["deu"].Add("IDS_BackLevel", "Hintergrundlichtwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_BackLight"))
            {
                self.texts["eng"].Add("IDS_BackLight", "Backlight");
            }

            if (!self.texts["deu"].ContainsKey("IDS_BackLight"))
            {
                self.texts["deu"].Add("IDS_BackLight", "Hintergrundlicht");
            }

            if (!self.texts["eng"].ContainsKey("IDS_BallastInCorridorMode"))
            {
                self.texts["eng"].Add("IDS_BallastInCorridorMode", "Ballast in corridor mode");
            }

            if (!self.texts["deu"].ContainsKey("IDS_BallastInCorridorMode"))
            {
                self.texts["deu"].Add("IDS_BallastInCorridorMode", "Gerät im Korridormodus");
            }

            if (!self.texts["eng"].ContainsKey("IDS_BallastInTouchDimMode"))
            {
                self.texts["eng"].Add("IDS_BallastInTouchDimMode", "Ballast in TouchDIM mode");
            }

            if (!self.texts["deu"].ContainsKey("IDS_BallastInTouchDimMode"))
            {
                self.texts["deu"].Add("IDS_BallastInTouchDimMode", "Gerät im TouchDIM-Modus");
            }

            if (!self.texts["eng"].ContainsKey("IDS_BasicFunctions"))
            {
                self.texts["eng"].Add("IDS_BasicFunctions", "Basic functions");
            }

            if (!self.texts["deu"].ContainsKey("IDS_BasicFunctions"))
            {
                self.texts["deu"].Add("IDS_BasicFunctions", "Basisfunktionen");
            }

            // The {0} placeholder appears in both languages. The German text writes "{0} %" with a
            // space, so formatting with 5 gives "5 %" in German and "5%" in English.
            if (!self.texts["eng"].ContainsKey("IDS_BlinkDifferenceWarning"))
            {
                self.texts["eng"].Add("IDS_BlinkDifferenceWarning", "Light levels differ less than {0}%. Blinking may be invisible.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_BlinkDifferenceWarning"))
            {
                self.texts["deu"].Add("IDS_BlinkDifferenceWarning", "Lichtwerte unterscheiden sich weniger als {0} %. Das Blinken ist möglicherweise nicht sichtbar.");
            }

            // The escaped line-break characters sit between the word and "Start" in both
            // languages, so the English and German texts keep the same two-part shape.
            if (!self.texts["eng"].ContainsKey("IDS_BlinkingStart_"))
            {
                self.texts["eng"].Add("IDS_BlinkingStart_", "Blinking\\r\\nStart");
            }

            if (!self.texts["deu"].ContainsKey("IDS_BlinkingStart_"))
            {
                self.texts["deu"].Add("IDS_BlinkingStart_", "Blinken\\r\\nStart");
            }

            if (!self.texts["eng"].ContainsKey("IDS_BlinkingStop_"))
            {
                self.texts["eng"].Add("IDS_BlinkingStop_", "Blinking\\r\\nStop");
            }

            if (!self.texts["deu"].ContainsKey("IDS_BlinkingStop_"))
            {
                self.texts["deu"].Add("IDS_BlinkingStop_", "Blinken\\r\\nStop");
            }

            if (!self.texts["eng"].ContainsKey("IDS_BlinkSequence"))
            {
                self.texts["eng"].Add("IDS_BlinkSequence", "Blink sequence");
            }

            if (!self.texts["deu"].ContainsKey("IDS_BlinkSequence"))
            {
                self.texts["deu"].Add("IDS_BlinkSequence", "Blinksequenz");
            }

            // The German text is identical to the English one for this operating-mode name.
            if (!self.texts["eng"].ContainsKey("IDS_Boost"))
            {
                self.texts["eng"].Add("IDS_Boost", "BOOST");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Boost"))
            {
                self.texts["deu"].Add("IDS_Boost", "BOOST");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Broadcast"))
            {
                self.texts["eng"].Add("IDS_Broadcast", "Broadcast");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Broadcast"))
            {
                self.texts["deu"].Add("IDS_Broadcast", "Broadcast");
            }

            if (!self.texts["eng"].ContainsKey("IDS_BurnInTime"))
            {
                self.texts["eng"].Add("IDS_BurnInTime", "Burn in time [h]");
            }

            if (!self.texts["deu"].ContainsKey("IDS_BurnInTime"))
            {
                self.texts["deu"].Add("IDS_BurnInTime", "Einbrennzeit [h]");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ByShortAddresses"))
            {
                self.texts["eng"].Add("IDS_ByShortAddresses", "by short-addresses");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ByShortAddresses"))
            {
                self.texts["deu"].Add("IDS_ByShortAddresses", "mit Kurzadressen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_CantAppendLog_"))
            {
                self.texts["eng"].Add("IDS_CantAppendLog_", "Can't write to log file!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_CantAppendLog_"))
            {
                self.texts["deu"].Add("IDS_CantAppendLog_", "Logfile-Eintrag nicht möglich!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_CantCreateLog_"))
            {
                self.texts["eng"].Add("IDS_CantCreateLog_", "Can't create log file!");
            }

            // The German text ends with the escaped line-break characters, while the English text
            // does not. Both are stored verbatim.
            if (!self.texts["deu"].ContainsKey("IDS_CantCreateLog_"))
            {
                self.texts["deu"].Add("IDS_CantCreateLog_", "Logfile kann nicht erzeugt werden!\\r\\n");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Change"))
            {
                self.texts["eng"].Add("IDS_Change", "Change!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Change"))
            {
                self.texts["deu"].Add("IDS_Change", "Ändere!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ChangeAddress_"))
            {
                self.texts["eng"].Add("IDS_ChangeAddress_", "Change of address");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ChangeAddress_"))
            {
                self.texts["deu"].Add("IDS_ChangeAddress_", "Adressänderung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Changed"))
            {
                self.texts["eng"].Add("IDS_Changed", "changed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Changed"))
            {
                self.texts["deu"].Add("IDS_Changed", "geändert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress"))
            {
                self.texts["eng"].Add("IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress", "Change of short-address not possible without change of random-address");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress"))
            {
                self.texts["deu"].Add("IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress", "Die Kurzadresse kann nicht geändert werden ohne die Zufallsaddresse zu verändern");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ChangeRandomAddresses"))
            {
                self.texts["eng"].Add("IDS_ChangeRandomAddresses", "No change of existing random-addresses");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ChangeRandomAddresses"))
            {
                self.texts["deu"].Add("IDS_ChangeRandomAddresses", "Bestehende Zufallsadressen fixiert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ChangeRandomAddressesHelp"))
            {
                self.texts["eng"].Add("IDS_ChangeRandomAddressesHelp", "Deselect \"No change of existing random-addresses\"");
            }

            // The German help quotes the German caption of IDS_ChangeRandomAddresses word for
            // word, just as the English help quotes the English caption.
            if (!self.texts["deu"].ContainsKey("IDS_ChangeRandomAddressesHelp"))
            {
                self.texts["deu"].Add("IDS_ChangeRandomAddressesHelp", "Entfernen sie den Haken bei \"Bestehende Zufallsadressen fixiert\"");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Clear"))
            {
                self.texts["eng"].Add("IDS_Clear", "Clear");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Clear"))
            {
                self.texts["deu"].Add("IDS_Clear", "Löschen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Columns"))
            {
                self.texts["eng"].Add("IDS_Columns", "Columns");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Columns"))
            {
                self.texts["deu"].Add("IDS_Columns", "Spalten");
            }

            if (!self.texts["eng"].ContainsKey("IDS_CommandFilter"))
            {
                self.texts["eng"].Add("IDS_CommandFilter", "Command filter");
            }

            if (!self.texts["deu"].ContainsKey("IDS_CommandFilter"))
            {
                self.texts["deu"].Add("IDS_CommandFilter", "Kommandofilter");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Commands_"))
            {
                self.texts["eng"].Add("IDS_Commands_", "Commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Commands_"))
            {
                self.texts["deu"].Add("IDS_Commands_", "Befehle");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ConfigCmd"))
            {
                self.texts["eng"].Add("IDS_ConfigCmd", "Configuration commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ConfigCmd"))
            {
                self.texts["deu"].Add("IDS_ConfigCmd", "Konfigurationskommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ConfigurationAndFacilitySeemToAccord"))
            {
                self.texts["eng"].Add("IDS_ConfigurationAndFacilitySeemToAccord", "Configuration and facility seem to accord");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ConfigurationAndFacilitySeemToAccord"))
            {
                self.texts["deu"].Add("IDS_ConfigurationAndFacilitySeemToAccord", "Konfiguration und Anlage scheinen übereinzustimmen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ConfigurationFileOpened"))
            {
                self.texts["eng"].Add("IDS_ConfigurationFileOpened", "Configuration file opened: ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ConfigurationFileOpened"))
            {
                self.texts["deu"].Add("IDS_ConfigurationFileOpened", "Konfigurationsdatei geöffnet: ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ConfigurationFileSaved"))
            {
                self.texts["eng"].Add("IDS_ConfigurationFileSaved", "Configuration file saved: ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ConfigurationFileSaved"))
            {
                self.texts["deu"].Add("IDS_ConfigurationFileSaved", "Konfigurationsdatei gespeichert: ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ConfigurationMode_"))
            {
                self.texts["eng"].Add("IDS_ConfigurationMode_", "Configuration mode");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ConfigurationMode_"))
            {
                self.texts["deu"].Add("IDS_ConfigurationMode_", "Konfigurationsmodus");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ConnectDaliMagic"))
            {
                self.texts["eng"].Add("IDS_ConnectDaliMagic", "Connect DALI magic or select it in DALI system topology!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ConnectDaliMagic"))
            {
                self.texts["deu"].Add("IDS_ConnectDaliMagic", "DALI magic anschließen oder in DALI Systemtopologie auswählen!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_connected"))
            {
                self.texts["eng"].Add("IDS_connected", "connected");
            }

            if (!self.texts["deu"].ContainsKey("IDS_connected"))
            {
                self.texts["deu"].Add("IDS_connected", "verbunden");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ControlCmd"))
            {
                self.texts["eng"].Add("IDS_ControlCmd", "Control Commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ControlCmd"))
            {
                self.texts["deu"].Add("IDS_ControlCmd", "Steuerkommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ControlDeviceCmd"))
            {
                self.texts["eng"].Add("IDS_ControlDeviceCmd", "Control device's commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ControlDeviceCmd"))
            {
                self.texts["deu"].Add("IDS_ControlDeviceCmd", "Steuergerätekommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ControlGearCmd"))
            {
                self.texts["eng"].Add("IDS_ControlGearCmd", "Control gear's commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ControlGearCmd"))
            {
                self.texts["deu"].Add("IDS_ControlGearCmd", "Betriebsgerätekommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Copy_all_DALI_parameters"))
            {
                self.texts["eng"].Add("IDS_Copy_all_DALI_parameters", "Copy all DALI parameters");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Copy_all_DALI_parameters"))
            {
                self.texts["deu"].Add("IDS_Copy_all_DALI_parameters", "Alle DALI Parameter kopieren");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Copy_groups"))
            {
                self.texts["eng"].Add("IDS_Copy_groups", "Copy groups");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Copy_groups"))
            {
                self.texts["deu"].Add("IDS_Copy_groups", "Gruppen kopieren");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Copy_scenes"))
            {
                self.texts["eng"].Add("IDS_Copy_scenes", "Copy scenes");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Copy_scenes"))
            {
                self.texts["deu"].Add("IDS_Copy_scenes", "Szenen kopieren");
            }

            if (!self.texts["eng"].ContainsKey("IDS_CopyDALIConfiguration"))
            {
                self.texts["eng"].Add("IDS_CopyDALIConfiguration", "Copy DALI configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_CopyDALIConfiguration"))
            {
                self.texts["deu"].Add("IDS_CopyDALIConfiguration", "DALI Konfiguration kopieren");
            }

            if (!self.texts["eng"].ContainsKey("IDS_CreateDALISetup"))
            {
                self.texts["eng"].Add("IDS_CreateDALISetup", "Create DALI configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_CreateDALISetup"))
            {
                self.texts["deu"].Add("IDS_CreateDALISetup", "DALI Konfiguration erstellen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DALI_Command"))
            {
                self.texts["eng"].Add("IDS_DALI_Command", "DALI commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DALI_Command"))
            {
                self.texts["deu"].Add("IDS_DALI_Command", "DALI Befehle");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DALI_System_"))
            {
                self.texts["eng"].Add("IDS_DALI_System_", "DALI System");
            }

            // The German text "DALI System" equals the English text.
            if (!self.texts["deu"].ContainsKey("IDS_DALI_System_"))
            {
                self.texts["deu"].Add("IDS_DALI_System_", "DALI System");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DALI_Tree"))
            {
                self.texts["eng"].Add("IDS_DALI_Tree", "DALI system topology");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DALI_Tree"))
            {
                self.texts["deu"].Add("IDS_DALI_Tree", "DALI Systemtopologie");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DALI_Voltage"))
            {
                self.texts["eng"].Add("IDS_DALI_Voltage", "DALI voltage");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DALI_Voltage"))
            {
                self.texts["deu"].Add("IDS_DALI_Voltage", "DALI Spannung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DaliParameterLock"))
            {
                self.texts["eng"].Add("IDS_DaliParameterLock", "DALI parameter lock");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DaliParameterLock"))
            {
                self.texts["deu"].Add("IDS_DaliParameterLock", "DALI Parameter Verriegelung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DaliParameterLocked"))
            {
                self.texts["eng"].Add("IDS_DaliParameterLocked", "DALI parameter locked");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DaliParameterLocked"))
            {
                self.texts["deu"].Add("IDS_DaliParameterLocked", "DALI Parameter verriegelt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DaliParameterUnlock"))
            {
                self.texts["eng"].Add("IDS_DaliParameterUnlock", "DALI parameter unlock");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DaliParameterUnlock"))
            {
                self.texts["deu"].Add("IDS_DaliParameterUnlock", "DALI Parameter Entriegelung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DcDetectionEnabled"))
            {
                self.texts["eng"].Add("IDS_DcDetectionEnabled", "DC detection enabled");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DcDetectionEnabled"))
            {
                self.texts["deu"].Add("IDS_DcDetectionEnabled", "DC Erkennung ein");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DCDetectionOff"))
            {
                self.texts["eng"].Add("IDS_DCDetectionOff", "DC detection off");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DCDetectionOff"))
            {
                self.texts["deu"].Add("IDS_DCDetectionOff", "DC Erkennung aus");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DCLightLevel"))
            {
                self.texts["eng"].Add("IDS_DCLightLevel", "DC light level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DCLightLevel"))
            {
                self.texts["deu"].Add("IDS_DCLightLevel", "DC Lichtwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DcLightlevelLocked"))
            {
                self.texts["eng"].Add("IDS_DcLightlevelLocked", "DC lightlevel locked");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DcLightlevelLocked"))
            {
                self.texts["deu"].Add("IDS_DcLightlevelLocked", "DC Lichtwert verriegelt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DefaultButtonPressed"))
            {
                self.texts["eng"].Add("IDS_DefaultButtonPressed", "Default button pressed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DefaultButtonPressed"))
            {
                self.texts["deu"].Add("IDS_DefaultButtonPressed", "Standardwert gedrückt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DefaultValueNotAvailable"))
            {
                self.texts["eng"].Add("IDS_DefaultValueNotAvailable", "Default value not available");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DefaultValueNotAvailable"))
            {
                self.texts["deu"].Add("IDS_DefaultValueNotAvailable", "Standardwert nicht verfügbar");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeleteAllAddresses"))
            {
                self.texts["eng"].Add("IDS_DeleteAllAddresses", "Delete all addresses");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeleteAllAddresses"))
            {
                self.texts["deu"].Add("IDS_DeleteAllAddresses", "Alle Adressen löschen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeleteSelectedAddress"))
            {
                self.texts["eng"].Add("IDS_DeleteSelectedAddress", "Delete selected address");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeleteSelectedAddress"))
            {
                self.texts["deu"].Add("IDS_DeleteSelectedAddress", "Selektierte Adresse löschen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeleteShortAddress"))
            {
                self.texts["eng"].Add("IDS_DeleteShortAddress", "Delete short-address");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeleteShortAddress"))
            {
                self.texts["deu"].Add("IDS_DeleteShortAddress", "Kurzadresse löschen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DetailedMergeNecessary"))
            {
                self.texts["eng"].Add("IDS_DetailedMergeNecessary", "Detailed merge necessary");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DetailedMergeNecessary"))
            {
                self.texts["deu"].Add("IDS_DetailedMergeNecessary", "Ausführliches Zusammenfügen notwendig");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DetectedLamp"))
            {
                self.texts["eng"].Add("IDS_DetectedLamp", "Detected lamp");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DetectedLamp"))
            {
                self.texts["deu"].Add("IDS_DetectedLamp", "Erkannte Lampe");
            }

            // The German text "Anzahl Geräte: " is repeated under IDS_NumberOfGears, so these two
            // ids read the same in German.
            if (!self.texts["eng"].ContainsKey("IDS_DeviceCount"))
            {
                self.texts["eng"].Add("IDS_DeviceCount", "Device count: ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeviceCount"))
            {
                self.texts["deu"].Add("IDS_DeviceCount", "Anzahl Geräte: ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeviceInCorridorFunctionMode"))
            {
                self.texts["eng"].Add("IDS_DeviceInCorridorFunctionMode", "Device in Corridor Functionality mode");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeviceInCorridorFunctionMode"))
            {
                self.texts["deu"].Add("IDS_DeviceInCorridorFunctionMode", "Betriebsgerät in Korridorfunktionsmodus");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeviceInTdBlinkState"))
            {
                self.texts["eng"].Add("IDS_DeviceInTdBlinkState", "Device in TouchDim blink state");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeviceInTdBlinkState"))
            {
                self.texts["deu"].Add("IDS_DeviceInTdBlinkState", "Betriebsgerät in TouchDim Blink Modus");
            }

            // The German text speaks of a holiday-switching mode, matching the English holiday
            // wording, even though the id says Td.
            if (!self.texts["eng"].ContainsKey("IDS_DeviceInTdHolidayState"))
            {
                self.texts["eng"].Add("IDS_DeviceInTdHolidayState", "Device in holiday mode");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeviceInTdHolidayState"))
            {
                self.texts["deu"].Add("IDS_DeviceInTdHolidayState", "Betriebsgerät im Modus Ferienschaltung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeviceInTdHotStandByState"))
            {
                self.texts["eng"].Add("IDS_DeviceInTdHotStandByState", "Device in TouchDim hot standby state");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeviceInTdHotStandByState"))
            {
                // The German text ends with a trailing space that the English text lacks. The
                // texts are stored exactly as written.
                self.texts["deu"].Add("IDS_DeviceInTdHotStandByState", "Betriebsgerät in TouchDim Hot Standby Modus ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeviceInTdMode"))
            {
                self.texts["eng"].Add("IDS_DeviceInTdMode", "Device in TouchDim function mode");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeviceInTdMode"))
            {
                self.texts["deu"].Add("IDS_DeviceInTdMode", "Betriebsgerät im TouchDim-Funktionsmodus");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeviceInTdModeII"))
            {
                self.texts["eng"].Add("IDS_DeviceInTdModeII", "Device in TouchDim mode II");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeviceInTdModeII"))
            {
                self.texts["deu"].Add("IDS_DeviceInTdModeII", "Betriebsgerät in TouchDim Modus II");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeviceInTdOffState"))
            {
                self.texts["eng"].Add("IDS_DeviceInTdOffState", "Device switched off by TouchDim");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeviceInTdOffState"))
            {
                self.texts["deu"].Add("IDS_DeviceInTdOffState", "Betriebsgerät durch TouchDim ausgeschaltet");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeviceNotResponding"))
            {
                self.texts["eng"].Add("IDS_DeviceNotResponding", "Device is not responding!");
            }

            // The German uses "Busteilnehmer", a bus participant, where the English says device.
            // IDS_NoResponseFromGear further down uses "Gerät".
            if (!self.texts["deu"].ContainsKey("IDS_DeviceNotResponding"))
            {
                self.texts["deu"].Add("IDS_DeviceNotResponding", "Busteilnehmer antwortet nicht!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DevicesNotConnectedOrNotSwitchedOn"))
            {
                self.texts["eng"].Add("IDS_DevicesNotConnectedOrNotSwitchedOn", "Devices not connected or not switched on.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DevicesNotConnectedOrNotSwitchedOn"))
            {
                self.texts["deu"].Add("IDS_DevicesNotConnectedOrNotSwitchedOn", "Busteilnehmer nicht angeschlossen oder eingeschaltet.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DeviceTypeCmd"))
            {
                self.texts["eng"].Add("IDS_DeviceTypeCmd", "Device typ commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DeviceTypeCmd"))
            {
                self.texts["deu"].Add("IDS_DeviceTypeCmd", "Gerätetypen-Kommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DevType0Info"))
            {
                self.texts["eng"].Add("IDS_DevType0Info", "No extended configurations available");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DevType0Info"))
            {
                self.texts["deu"].Add("IDS_DevType0Info", "Keine erweiterten Konfigurationen verfügbar");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DiagnosticOptions"))
            {
                self.texts["eng"].Add("IDS_DiagnosticOptions", "Diagnostic options");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DiagnosticOptions"))
            {
                self.texts["deu"].Add("IDS_DiagnosticOptions", "Diagnose-Optionen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DiagnosticsAndAnalysis"))
            {
                self.texts["eng"].Add("IDS_DiagnosticsAndAnalysis", "Diagnostics and analysis");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DiagnosticsAndAnalysis"))
            {
                self.texts["deu"].Add("IDS_DiagnosticsAndAnalysis", "Diagnose und Analyse");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DifferencesInDeviceTypes"))
            {
                self.texts["eng"].Add("IDS_DifferencesInDeviceTypes", "Differences in device-types: ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DifferencesInDeviceTypes"))
            {
                self.texts["deu"].Add("IDS_DifferencesInDeviceTypes", "Unterschiede in Betriebsgeräte-Typen: ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DifferencesInRandomAddresses"))
            {
                self.texts["eng"].Add("IDS_DifferencesInRandomAddresses", "Differences in random-addresses: ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DifferencesInRandomAddresses"))
            {
                self.texts["deu"].Add("IDS_DifferencesInRandomAddresses", "Unterschiede bei den Zufallsadressen: ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DimmingCurve"))
            {
                self.texts["eng"].Add("IDS_DimmingCurve", "Dimming curve");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DimmingCurve"))
            {
                self.texts["deu"].Add("IDS_DimmingCurve", "Dimmkurve");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DimmingCurveLinear"))
            {
                self.texts["eng"].Add("IDS_DimmingCurveLinear", "Change from logarithmic to linear dimming characteristic");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DimmingCurveLinear"))
            {
                self.texts["deu"].Add("IDS_DimmingCurveLinear", "Umstellung der logarithmischen auf lineare Dimmkennlinie ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Disable"))
            {
                self.texts["eng"].Add("IDS_Disable", "Disable");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Disable"))
            {
                self.texts["deu"].Add("IDS_Disable", "Ausschalten");
            }

            if (!self.texts["eng"].ContainsKey("IDS_disconnected"))
            {
                self.texts["eng"].Add("IDS_disconnected", "disconnected");
            }

            if (!self.texts["deu"].ContainsKey("IDS_disconnected"))
            {
                self.texts["deu"].Add("IDS_disconnected", "getrennt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DisconnectMainsFromBallast"))
            {
                self.texts["eng"].Add("IDS_DisconnectMainsFromBallast", "Please disconnect mains from ballast!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DisconnectMainsFromBallast"))
            {
                self.texts["deu"].Add("IDS_DisconnectMainsFromBallast", "Bitte Geräte von Netzspannung trennen!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DontAskAgainSelected"))
            {
                self.texts["eng"].Add("IDS_DontAskAgainSelected", "Don't ask again selected");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DontAskAgainSelected"))
            {
                self.texts["deu"].Add("IDS_DontAskAgainSelected", "Nicht mehr nachfragen ausgewählt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoublePushEnabled"))
            {
                self.texts["eng"].Add("IDS_DoublePushEnabled", "Double push enabled");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoublePushEnabled"))
            {
                self.texts["deu"].Add("IDS_DoublePushEnabled", "Doppeldruck freigegeben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DowngradeFirmware"))
            {
                self.texts["eng"].Add("IDS_DowngradeFirmware", "Do not downgrade the firmware. Former FW versions might damage permanently the DALI Magic and/or cause malfunctioning.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DowngradeFirmware"))
            {
                self.texts["deu"].Add("IDS_DowngradeFirmware", "Firmware nicht zurückstufen! Frühere FW-Versionen könnten das DALI Magic dauerhaft schädigen und/oder Fehlfunktionen verursachen.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoYouReallyWantToChangeSafetyRelevantConfiguration"))
            {
                self.texts["eng"].Add("IDS_DoYouReallyWantToChangeSafetyRelevantConfiguration", "Do you really want to change safety relevant configuration?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoYouReallyWantToChangeSafetyRelevantConfiguration"))
            {
                self.texts["deu"].Add("IDS_DoYouReallyWantToChangeSafetyRelevantConfiguration", "Wollen Sie wirklich eine sicherheitsrelevante Konfiguration verändern?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoYouReallyWantToDeleteAllShortAddresses"))
            {
                self.texts["eng"].Add("IDS_DoYouReallyWantToDeleteAllShortAddresses", "Do you really want to delete all short-addresses?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoYouReallyWantToDeleteAllShortAddresses"))
            {
                self.texts["deu"].Add("IDS_DoYouReallyWantToDeleteAllShortAddresses", "Möchten Sie wirklich alle Kurzadressen löschen?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoYouReallyWantToDeleteSelectedShortAddress"))
            {
                self.texts["eng"].Add("IDS_DoYouReallyWantToDeleteSelectedShortAddress", "Do you really want to delete selected short-address?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoYouReallyWantToDeleteSelectedShortAddress"))
            {
                self.texts["deu"].Add("IDS_DoYouReallyWantToDeleteSelectedShortAddress", "Möchten Sie wirklich die selektierte Kurzadresse löschen?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoYouReallyWantToDeleteThisGroup"))
            {
                self.texts["eng"].Add("IDS_DoYouReallyWantToDeleteThisGroup", "Do you really want to delete this group?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoYouReallyWantToDeleteThisGroup"))
            {
                self.texts["deu"].Add("IDS_DoYouReallyWantToDeleteThisGroup", "Wollen Sie diese Gruppe wirklich löschen?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoYouReallyWantToLockDaliParameters"))
            {
                self.texts["eng"].Add("IDS_DoYouReallyWantToLockDaliParameters", "Do you really want to lock DALI parameters?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoYouReallyWantToLockDaliParameters"))
            {
                self.texts["deu"].Add("IDS_DoYouReallyWantToLockDaliParameters", "Wollen Sie wirklich die DALI Parameter verriegeln?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoYouReallyWantToSwitchToCorridorMode"))
            {
                self.texts["eng"].Add("IDS_DoYouReallyWantToSwitchToCorridorMode", "Do you really want to switch to corridor mode?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoYouReallyWantToSwitchToCorridorMode"))
            {
                self.texts["deu"].Add("IDS_DoYouReallyWantToSwitchToCorridorMode", "Wollen Sie wirklich in den Korridormodus wechseln?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoYouReallyWantToSwitchToTdiMode"))
            {
                self.texts["eng"].Add("IDS_DoYouReallyWantToSwitchToTdiMode", "Do you really want to switch to touchDim mode?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoYouReallyWantToSwitchToTdiMode"))
            {
                self.texts["deu"].Add("IDS_DoYouReallyWantToSwitchToTdiMode", "Wollen Sie wirklich in den touchDim Modus wechseln?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoYouReallyWantToUnlockDaliParameters"))
            {
                self.texts["eng"].Add("IDS_DoYouReallyWantToUnlockDaliParameters", "Do you really want to unlock DALI parameters?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoYouReallyWantToUnlockDaliParameters"))
            {
                self.texts["deu"].Add("IDS_DoYouReallyWantToUnlockDaliParameters", "Wollen Sie wirklich die DALI Parameter entriegeln?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoYouRealyWantToResetToDefault"))
            {
                // The English text ends with the escaped line-break characters and a space. The
                // German text on the next entry ends with the escaped characters only.
                self.texts["eng"].Add("IDS_DoYouRealyWantToResetToDefault", "Do you really want to reset to default?\\r\\n ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoYouRealyWantToResetToDefault"))
            {
                self.texts["deu"].Add("IDS_DoYouRealyWantToResetToDefault", "Wollen Sie wirklich auf Standardwerte zurücksetzen?\\r\\n");
            }

            if (!self.texts["eng"].ContainsKey("IDS_DoYouWantToOpenAWriteProtectedFile"))
            {
                self.texts["eng"].Add("IDS_DoYouWantToOpenAWriteProtectedFile", "Do you want to open a write Protected File?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_DoYouWantToOpenAWriteProtectedFile"))
            {
                self.texts["deu"].Add("IDS_DoYouWantToOpenAWriteProtectedFile", "Wollen Sie eine schreibgeschützte Datei öffnen?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_EasyFITforEmergency"))
            {
                self.texts["eng"].Add("IDS_EasyFITforEmergency", "EasyFIT for Emergency");
            }

            if (!self.texts["deu"].ContainsKey("IDS_EasyFITforEmergency"))
            {
                self.texts["deu"].Add("IDS_EasyFITforEmergency", "EasyFIT für Notlicht");
            }

            if (!self.texts["eng"].ContainsKey("IDS_EditDALIConfiguration"))
            {
                self.texts["eng"].Add("IDS_EditDALIConfiguration", "Edit DALI configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_EditDALIConfiguration"))
            {
                self.texts["deu"].Add("IDS_EditDALIConfiguration", "DALI Konfiguration editieren");
            }

            // IDS_Enable_ has texts in both languages but no inverse key. Only its counterpart
            // "Disable" can be resolved from text to id.
            if (!self.texts["eng"].ContainsKey("IDS_Enable_"))
            {
                self.texts["eng"].Add("IDS_Enable_", "Enable");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Enable_"))
            {
                self.texts["deu"].Add("IDS_Enable_", "Einschalten");
            }

            if (!self.texts["eng"].ContainsKey("IDS_EnablingDisabling"))
            {
                self.texts["eng"].Add("IDS_EnablingDisabling", "Enabling / Disabling");
            }

            // The German table holds the English phrase unchanged for this id.
            if (!self.texts["deu"].ContainsKey("IDS_EnablingDisabling"))
            {
                self.texts["deu"].Add("IDS_EnablingDisabling", "Enabling / Disabling");
            }

            if (!self.texts["eng"].ContainsKey("IDS_EndMerge"))
            {
                self.texts["eng"].Add("IDS_EndMerge", "End merge");
            }

            if (!self.texts["deu"].ContainsKey("IDS_EndMerge"))
            {
                self.texts["deu"].Add("IDS_EndMerge", "Zusammenfügen beenden");
            }

            if (!self.texts["eng"].ContainsKey("IDS_EnergySaverLampOperationMode"))
            {
                self.texts["eng"].Add("IDS_EnergySaverLampOperationMode", "ENERGY SAVER lamp operation mode");
            }

            if (!self.texts["deu"].ContainsKey("IDS_EnergySaverLampOperationMode"))
            {
                self.texts["deu"].Add("IDS_EnergySaverLampOperationMode", "ENERGY SAVER Lampen-Betriebsart");
            }

            if (!self.texts["eng"].ContainsKey("IDS_EnergySaving"))
            {
                self.texts["eng"].Add("IDS_EnergySaving", "Energy SAVING");
            }

            if (!self.texts["deu"].ContainsKey("IDS_EnergySaving"))
            {
                self.texts["deu"].Add("IDS_EnergySaving", "Energy SAVING");
            }

            if (!self.texts["eng"].ContainsKey("IDS_EngineeringSamplesFound"))
            {
                self.texts["eng"].Add("IDS_EngineeringSamplesFound", "Engineering samples found");
            }

            if (!self.texts["deu"].ContainsKey("IDS_EngineeringSamplesFound"))
            {
                self.texts["deu"].Add("IDS_EngineeringSamplesFound", "Entwicklungsmuster gefunden");
            }

            if (!self.texts["eng"].ContainsKey("IDS_EventCmd"))
            {
                self.texts["eng"].Add("IDS_EventCmd", "Event commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_EventCmd"))
            {
                self.texts["deu"].Add("IDS_EventCmd", "Ereigniskommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ExchangeCmd"))
            {
                self.texts["eng"].Add("IDS_ExchangeCmd", "Data exchange commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ExchangeCmd"))
            {
                self.texts["deu"].Add("IDS_ExchangeCmd", "Datenaustausch-Kommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ExplanationOfLsTimeConstant"))
            {
                self.texts["eng"].Add("IDS_ExplanationOfLsTimeConstant", "Big value: Slow light regulation");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ExplanationOfLsTimeConstant"))
            {
                self.texts["deu"].Add("IDS_ExplanationOfLsTimeConstant", "Großer Wert: Langsame Lichtregelung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ExplanationOfPdThreshold"))
            {
                self.texts["eng"].Add("IDS_ExplanationOfPdThreshold", "Big value: Presence sensor switches on in darkness,\\r\\nif light regulation switched off the light.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ExplanationOfPdThreshold"))
            {
                self.texts["deu"].Add("IDS_ExplanationOfPdThreshold", "Großer Wert: Bewegungssensor schaltet erst bei Dunkelheit wieder ein,\\r\\nwenn die Lichtregelung das Licht ausgeschaltet hatte.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ExplanationOfTdModeII"))
            {
                self.texts["eng"].Add("IDS_ExplanationOfTdModeII", "The electronic control gear switches on with the dimming value last stored by double-clicking.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ExplanationOfTdModeII"))
            {
                self.texts["deu"].Add("IDS_ExplanationOfTdModeII", "Das Vorschaltgerät schaltet mit dem vorher durch Doppelklick gespeicherten Dimmwert ein.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Export"))
            {
                self.texts["eng"].Add("IDS_Export", "Export");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Export"))
            {
                self.texts["deu"].Add("IDS_Export", "Exportieren");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Facility"))
            {
                self.texts["eng"].Add("IDS_Facility", "Facility");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Facility"))
            {
                self.texts["deu"].Add("IDS_Facility", "Anlage");
            }

            if (!self.texts["eng"].ContainsKey("IDS_FastFadeTime"))
            {
                self.texts["eng"].Add("IDS_FastFadeTime", "Fast fade time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_FastFadeTime"))
            {
                self.texts["deu"].Add("IDS_FastFadeTime", "Schnelle Überblendzeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_FeatureNotSupportedBySelectedBallast"))
            {
                self.texts["eng"].Add("IDS_FeatureNotSupportedBySelectedBallast", "Feature not supported by selected ballast");
            }

            if (!self.texts["deu"].ContainsKey("IDS_FeatureNotSupportedBySelectedBallast"))
            {
                self.texts["deu"].Add("IDS_FeatureNotSupportedBySelectedBallast", "Option wird vom ausgewählten Gerät nicht unterstützt");
            }

            // Both languages keep {0} for the file name, so the caller supplies one argument in
            // either language.
            if (!self.texts["eng"].ContainsKey("IDS_FileCouldNotBeOpened"))
            {
                self.texts["eng"].Add("IDS_FileCouldNotBeOpened", "File {0} could not be opened");
            }

            if (!self.texts["deu"].ContainsKey("IDS_FileCouldNotBeOpened"))
            {
                self.texts["deu"].Add("IDS_FileCouldNotBeOpened", "Datei {0} konnte nicht geöffnet werden");
            }

            if (!self.texts["eng"].ContainsKey("IDS_FileEmpty"))
            {
                self.texts["eng"].Add("IDS_FileEmpty", "file is empty");
            }

            if (!self.texts["deu"].ContainsKey("IDS_FileEmpty"))
            {
                self.texts["deu"].Add("IDS_FileEmpty", "leere Datei");
            }

            if (!self.texts["eng"].ContainsKey("IDS_FileName"))
            {
                self.texts["eng"].Add("IDS_FileName", "File name");
            }

            if (!self.texts["deu"].ContainsKey("IDS_FileName"))
            {
                self.texts["deu"].Add("IDS_FileName", "Dateiname");
            }

            if (!self.texts["eng"].ContainsKey("IDS_FileOpen"))
            {
                self.texts["eng"].Add("IDS_FileOpen", "Open file...");
            }

            if (!self.texts["deu"].ContainsKey("IDS_FileOpen"))
            {
                self.texts["deu"].Add("IDS_FileOpen", "Datei öffnen...");
            }

            if (!self.texts["eng"].ContainsKey("IDS_FileSpy"))
            {
                self.texts["eng"].Add("IDS_FileSpy", "File analysis");
            }

            if (!self.texts["deu"].ContainsKey("IDS_FileSpy"))
            {
                self.texts["deu"].Add("IDS_FileSpy", "Datei-Analyse");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Filter"))
            {
                self.texts["eng"].Add("IDS_Filter", "Filter");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Filter"))
            {
                self.texts["deu"].Add("IDS_Filter", "Filter");
            }

            if (!self.texts["eng"].ContainsKey("IDS_FitForEmergency"))
            {
                self.texts["eng"].Add("IDS_FitForEmergency", "FIT for Emergency");
            }

            if (!self.texts["deu"].ContainsKey("IDS_FitForEmergency"))
            {
                self.texts["deu"].Add("IDS_FitForEmergency", "FIT for Emergency");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ForceNewLampIdentification"))
            {
                self.texts["eng"].Add("IDS_ForceNewLampIdentification", "Force new lamp identification");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ForceNewLampIdentification"))
            {
                // The German text is kept exactly as stored here.
                self.texts["deu"].Add("IDS_ForceNewLampIdentification", "Lampe neu indentifizieren");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ForThisOptionSelectDaliInterfaceOrGear"))
            {
                self.texts["eng"].Add("IDS_ForThisOptionSelectDaliInterfaceOrGear", "For this option please select the DALI interface or a single gear in system topology.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ForThisOptionSelectDaliInterfaceOrGear"))
            {
                self.texts["deu"].Add("IDS_ForThisOptionSelectDaliInterfaceOrGear", "Bitte wählen Sie für diese Option das DALI Interface oder einen einzelnen Busteilnehmer in der Systemtopologie aus. ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_found"))
            {
                self.texts["eng"].Add("IDS_found", "found");
            }

            if (!self.texts["deu"].ContainsKey("IDS_found"))
            {
                self.texts["deu"].Add("IDS_found", "gefunden");
            }

            if (!self.texts["eng"].ContainsKey("IDS_FoundShortaddresses_"))
            {
                self.texts["eng"].Add("IDS_FoundShortaddresses_", "Found short addresses");
            }

            if (!self.texts["deu"].ContainsKey("IDS_FoundShortaddresses_"))
            {
                self.texts["deu"].Add("IDS_FoundShortaddresses_", "Gefundene Kurzadressen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_GearHasNoShortAddress"))
            {
                self.texts["eng"].Add("IDS_GearHasNoShortAddress", "Gear has no short-address: ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_GearHasNoShortAddress"))
            {
                self.texts["deu"].Add("IDS_GearHasNoShortAddress", "Gerät hat keine Kurzadresse: ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_GearMerged"))
            {
                self.texts["eng"].Add("IDS_GearMerged", "Gear merged: ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_GearMerged"))
            {
                self.texts["deu"].Add("IDS_GearMerged", "Gerätedaten übertragen: ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_GearsWithoutShortAddress"))
            {
                self.texts["eng"].Add("IDS_GearsWithoutShortAddress", "Gear(s) without short address");
            }

            if (!self.texts["deu"].ContainsKey("IDS_GearsWithoutShortAddress"))
            {
                self.texts["deu"].Add("IDS_GearsWithoutShortAddress", "Gerät(e) ohne Kurzadresse");
            }

            if (!self.texts["eng"].ContainsKey("IDS_GearType"))
            {
                self.texts["eng"].Add("IDS_GearType", "Gear type");
            }

            if (!self.texts["deu"].ContainsKey("IDS_GearType"))
            {
                self.texts["deu"].Add("IDS_GearType", "Geräteart");
            }

            if (!self.texts["eng"].ContainsKey("IDS_HelpFileCannotBeViewed"))
            {
                self.texts["eng"].Add("IDS_HelpFileCannotBeViewed", "Help file {0} can not be opened.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_HelpFileCannotBeViewed"))
            {
                self.texts["deu"].Add("IDS_HelpFileCannotBeViewed", "Hilfedatei {0} kann nicht geöffnet werden.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_HelpFilesNotAvailable"))
            {
                // Both languages keep {0} and {1} in the same order, so one argument list fills
                // either text.
                self.texts["eng"].Add("IDS_HelpFilesNotAvailable", "Neither help file {0} nor {1} are available.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_HelpFilesNotAvailable"))
            {
                self.texts["deu"].Add("IDS_HelpFilesNotAvailable", "Keine der Hilfedateien {0} oder {1} stehen zur Verfügung.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_HelpViewerNotInstalled"))
            {
                // The English and German help-viewer messages both separate three sentences with
                // the escaped line-break characters.
                self.texts["eng"].Add("IDS_HelpViewerNotInstalled", "To view the online help a PDF-Viewer (e.g. Acrobat-Reader) is required.\\r\\nNo corresponding application can be found and/or there is no connection to the file extension .PDF registered.\\r\\nPlease install a PDF-Viewer and register the file extension .PDF with that application.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_HelpViewerNotInstalled"))
            {
                self.texts["deu"].Add("IDS_HelpViewerNotInstalled", "Zur Anzeige der Online-Hilfe ist ein PDF-Viewer (z.B. Acrobat-Reader) nötig.\\r\\nEs konnte keine entsprechende Anwendung gefunden werden bzw. es ist keine Dateiendungsverknüpfung zu .PDF eingerichtet.\\r\\nBitte installieren Sie einen PDF-Viewer und richten sie die Verknüpfung zur Dateiendung .PDF ein.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_HidStatus"))
            {
                self.texts["eng"].Add("IDS_HidStatus", "HID Status");
            }

            if (!self.texts["deu"].ContainsKey("IDS_HidStatus"))
            {
                self.texts["deu"].Add("IDS_HidStatus", "HID Status");
            }

            if (!self.texts["eng"].ContainsKey("IDS_HolidayModeEnabled"))
            {
                self.texts["eng"].Add("IDS_HolidayModeEnabled", "Holiday mode enabled");
            }

            if (!self.texts["deu"].ContainsKey("IDS_HolidayModeEnabled"))
            {
                self.texts["deu"].Add("IDS_HolidayModeEnabled", "Holiday Modus freigegeben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Identify"))
            {
                self.texts["eng"].Add("IDS_Identify", "Identification");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Identify"))
            {
                self.texts["deu"].Add("IDS_Identify", "Identifizierung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IdentifyingGearsInFacilityExecuted"))
            {
                self.texts["eng"].Add("IDS_IdentifyingGearsInFacilityExecuted", "Identifying gears in facility executed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IdentifyingGearsInFacilityExecuted"))
            {
                self.texts["deu"].Add("IDS_IdentifyingGearsInFacilityExecuted", "Identifizierung der Geräte in der Anlage ausgeführt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IdentifyingGearsInFacilityFailed"))
            {
                self.texts["eng"].Add("IDS_IdentifyingGearsInFacilityFailed", "Identifying gears in facility failed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IdentifyingGearsInFacilityFailed"))
            {
                self.texts["deu"].Add("IDS_IdentifyingGearsInFacilityFailed", "Identifizierung der Geräte in der Anlage scheiterte");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IFadeTime"))
            {
                self.texts["eng"].Add("IDS_IFadeTime", "I Fade time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IFadeTime"))
            {
                self.texts["deu"].Add("IDS_IFadeTime", "I Überblendzeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IIHoldTime"))
            {
                self.texts["eng"].Add("IDS_IIHoldTime", "II Hold time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IIHoldTime"))
            {
                self.texts["deu"].Add("IDS_IIHoldTime", "II Haltezeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IIIFadeTime"))
            {
                self.texts["eng"].Add("IDS_IIIFadeTime", "III Fade time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IIIFadeTime"))
            {
                self.texts["deu"].Add("IDS_IIIFadeTime", "III Überblendzeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IIITdFadeDownTime"))
            {
                self.texts["eng"].Add("IDS_IIITdFadeDownTime", "III Fade down time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IIITdFadeDownTime"))
            {
                self.texts["deu"].Add("IDS_IIITdFadeDownTime", "III Absenkzeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IILightLevel"))
            {
                self.texts["eng"].Add("IDS_IILightLevel", "II Light level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IILightLevel"))
            {
                self.texts["deu"].Add("IDS_IILightLevel", "II Lichtwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IIPsTimeout"))
            {
                self.texts["eng"].Add("IDS_IIPsTimeout", "II Timeout");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IIPsTimeout"))
            {
                self.texts["deu"].Add("IDS_IIPsTimeout", "II Nachlaufzeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IITdMaxLevel"))
            {
                self.texts["eng"].Add("IDS_IITdMaxLevel", "II Maximum level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IITdMaxLevel"))
            {
                self.texts["deu"].Add("IDS_IITdMaxLevel", "II Maximalwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Infinite"))
            {
                self.texts["eng"].Add("IDS_Infinite", "Infinite");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Infinite"))
            {
                self.texts["deu"].Add("IDS_Infinite", "Unendlich");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Internal_DALI_Supply"))
            {
                self.texts["eng"].Add("IDS_Internal_DALI_Supply", "Internal DALI supply");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Internal_DALI_Supply"))
            {
                self.texts["deu"].Add("IDS_Internal_DALI_Supply", "Interne DALI Versorgung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IntervalTime"))
            {
                self.texts["eng"].Add("IDS_IntervalTime", "Interval time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IntervalTime"))
            {
                self.texts["deu"].Add("IDS_IntervalTime", "Intervallzeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_InvalidAnswer"))
            {
                self.texts["eng"].Add("IDS_InvalidAnswer", "Invalid answer");
            }

            if (!self.texts["deu"].ContainsKey("IDS_InvalidAnswer"))
            {
                self.texts["deu"].Add("IDS_InvalidAnswer", "Ungültige Antwort");
            }

            if (!self.texts["eng"].ContainsKey("IDS_InvalidAnswerQueryRandomAddressByShortAddress"))
            {
                self.texts["eng"].Add("IDS_InvalidAnswerQueryRandomAddressByShortAddress", "Asking random-address by short-address - more than one gear with same short-address? ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_InvalidAnswerQueryRandomAddressByShortAddress"))
            {
                self.texts["deu"].Add("IDS_InvalidAnswerQueryRandomAddressByShortAddress", "Abfrage der Zufallsadresse mittels Kurzadresse - Mehrere Geräte mit gleicher Kurzadresse?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_InvalidAnswerQueryShortAddressByRandomAddress"))
            {
                self.texts["eng"].Add("IDS_InvalidAnswerQueryShortAddressByRandomAddress", "Asking short-address by random-address - more than one gear with same random-address? ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_InvalidAnswerQueryShortAddressByRandomAddress"))
            {
                self.texts["deu"].Add("IDS_InvalidAnswerQueryShortAddressByRandomAddress", "Abfrage der Kurzadresse mittels Zufallsadresse - Mehrere Geräte mit gleicher Zufallsadresse?");
            }

            // IDS_ITdFadeTime shares the English text "I Fade time" with IDS_IFadeTime. Its German
            // text, "I Anhebezeit", differs from "I Überblendzeit", so the two ids are only
            // distinguishable in German. This id has no inverse key.
            if (!self.texts["eng"].ContainsKey("IDS_ITdFadeTime"))
            {
                self.texts["eng"].Add("IDS_ITdFadeTime", "I Fade time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ITdFadeTime"))
            {
                self.texts["deu"].Add("IDS_ITdFadeTime", "I Anhebezeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IVHoldTime"))
            {
                self.texts["eng"].Add("IDS_IVHoldTime", "IV Hold time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IVHoldTime"))
            {
                self.texts["deu"].Add("IDS_IVHoldTime", "IV Haltezeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IVLightLevel"))
            {
                self.texts["eng"].Add("IDS_IVLightLevel", "IV Light level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IVLightLevel"))
            {
                self.texts["deu"].Add("IDS_IVLightLevel", "IV Lichtwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IVTdMinLevel"))
            {
                self.texts["eng"].Add("IDS_IVTdMinLevel", "IV Minimum level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IVTdMinLevel"))
            {
                self.texts["deu"].Add("IDS_IVTdMinLevel", "IV Minimalwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_IVTdStandByTime"))
            {
                self.texts["eng"].Add("IDS_IVTdStandByTime", "IV Standby time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_IVTdStandByTime"))
            {
                self.texts["deu"].Add("IDS_IVTdStandByTime", "IV Standby Zeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_KeepComProb"))
            {
                self.texts["eng"].Add("IDS_KeepComProb", "Show communication problems permanent");
            }

            if (!self.texts["deu"].ContainsKey("IDS_KeepComProb"))
            {
                self.texts["deu"].Add("IDS_KeepComProb", "Kommunikationsprobleme dauerhaft darstellen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Lamp"))
            {
                self.texts["eng"].Add("IDS_Lamp", "Lamp");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Lamp"))
            {
                self.texts["deu"].Add("IDS_Lamp", "Lampe");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LampCyclingFailure"))
            {
                self.texts["eng"].Add("IDS_LampCyclingFailure", "Lamp cycling failure");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LampCyclingFailure"))
            {
                self.texts["deu"].Add("IDS_LampCyclingFailure", "Fehlfunktion: periodische Lampenzündversuche");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LampDetection"))
            {
                self.texts["eng"].Add("IDS_LampDetection", "Lamp detection");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LampDetection"))
            {
                self.texts["deu"].Add("IDS_LampDetection", "Lampenerkennung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LampIdentificationLocked"))
            {
                self.texts["eng"].Add("IDS_LampIdentificationLocked", "Lamp detection locked");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LampIdentificationLocked"))
            {
                self.texts["deu"].Add("IDS_LampIdentificationLocked", "Lampenerkennung verriegelt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LampIdentified"))
            {
                self.texts["eng"].Add("IDS_LampIdentified", "Lamp identified");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LampIdentified"))
            {
                self.texts["deu"].Add("IDS_LampIdentified", "Lampe erkannt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LampOperationTime"))
            {
                self.texts["eng"].Add("IDS_LampOperationTime", "Lamp operation time [h]");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LampOperationTime"))
            {
                self.texts["deu"].Add("IDS_LampOperationTime", "Lampenbetriebszeit [h]");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LampPower"))
            {
                self.texts["eng"].Add("IDS_LampPower", "Lamp power");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LampPower"))
            {
                self.texts["deu"].Add("IDS_LampPower", "Lampenleistung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LevelMinMax"))
            {
                self.texts["eng"].Add("IDS_LevelMinMax", "Blink with command Min/Max");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LevelMinMax"))
            {
                self.texts["deu"].Add("IDS_LevelMinMax", "Blinken mit Kommando Min/Max");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LevelOne"))
            {
                self.texts["eng"].Add("IDS_LevelOne", "Level 1");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LevelOne"))
            {
                self.texts["deu"].Add("IDS_LevelOne", "Lichtwert 1");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LevelTwo"))
            {
                self.texts["eng"].Add("IDS_LevelTwo", "Level 2");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LevelTwo"))
            {
                self.texts["deu"].Add("IDS_LevelTwo", "Lichtwert 2");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LightRegulationActive"))
            {
                self.texts["eng"].Add("IDS_LightRegulationActive", "Light regulation active");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LightRegulationActive"))
            {
                self.texts["deu"].Add("IDS_LightRegulationActive", "Lichtregelung aktiv");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LightSensorEnabled"))
            {
                self.texts["eng"].Add("IDS_LightSensorEnabled", "Light sensor enabled");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LightSensorEnabled"))
            {
                self.texts["deu"].Add("IDS_LightSensorEnabled", "Lichtsensor freigegeben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Linear"))
            {
                self.texts["eng"].Add("IDS_Linear", "Linear dimming curve");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Linear"))
            {
                self.texts["deu"].Add("IDS_Linear", "Lineare Dimmkurve");
            }

            // IDS_listen_only_no_send and IDS_none further down both read "None" in English and
            // "Keine" in German. Neither has an inverse key.
            if (!self.texts["eng"].ContainsKey("IDS_listen_only_no_send"))
            {
                self.texts["eng"].Add("IDS_listen_only_no_send", "None");
            }

            if (!self.texts["deu"].ContainsKey("IDS_listen_only_no_send"))
            {
                self.texts["deu"].Add("IDS_listen_only_no_send", "Keine");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Load_DALI_setup"))
            {
                self.texts["eng"].Add("IDS_Load_DALI_setup", "Load DALI configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Load_DALI_setup"))
            {
                self.texts["deu"].Add("IDS_Load_DALI_setup", "DALI Konfiguration laden");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LoadDaliSetupAndEdit"))
            {
                self.texts["eng"].Add("IDS_LoadDaliSetupAndEdit", "Load and edit DALI configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LoadDaliSetupAndEdit"))
            {
                self.texts["deu"].Add("IDS_LoadDaliSetupAndEdit", "DALI Konfiguration laden und bearbeiten");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Location"))
            {
                self.texts["eng"].Add("IDS_Location", "Location");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Location"))
            {
                self.texts["deu"].Add("IDS_Location", "Ort");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Lock"))
            {
                self.texts["eng"].Add("IDS_Lock", "Lock");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Lock"))
            {
                self.texts["deu"].Add("IDS_Lock", "Verriegeln");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Locked"))
            {
                self.texts["eng"].Add("IDS_Locked", "Locked");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Locked"))
            {
                self.texts["deu"].Add("IDS_Locked", "Verriegelt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LockedDaliParametersMayCauseProblemsWithControlDevices"))
            {
                self.texts["eng"].Add("IDS_LockedDaliParametersMayCauseProblemsWithControlDevices", "Locked DALI parameters may cause problems with control devices.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LockedDaliParametersMayCauseProblemsWithControlDevices"))
            {
                self.texts["deu"].Add("IDS_LockedDaliParametersMayCauseProblemsWithControlDevices", "Gesperrte DALI Parameter führen möglicherweise zu Problemen mit Steuergeräten.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_LongPushEnabled"))
            {
                self.texts["eng"].Add("IDS_LongPushEnabled", "Long push enabled");
            }

            if (!self.texts["deu"].ContainsKey("IDS_LongPushEnabled"))
            {
                self.texts["deu"].Add("IDS_LongPushEnabled", "Langdruck freigegeben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MainsFrequency"))
            {
                self.texts["eng"].Add("IDS_MainsFrequency", "Mains frequency");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MainsFrequency"))
            {
                self.texts["deu"].Add("IDS_MainsFrequency", "Netzfrequenz");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MaximumMeasuredSupplyVoltage"))
            {
                self.texts["eng"].Add("IDS_MaximumMeasuredSupplyVoltage", "Maximum measured peak supply voltage [V]");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MaximumMeasuredSupplyVoltage"))
            {
                self.texts["deu"].Add("IDS_MaximumMeasuredSupplyVoltage", "Max. gemessene Versorgungsscheitelspg. [V]");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MeasuredValues"))
            {
                self.texts["eng"].Add("IDS_MeasuredValues", "Measured values");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MeasuredValues"))
            {
                self.texts["deu"].Add("IDS_MeasuredValues", "Messwerte");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MemoryBankOptions"))
            {
                self.texts["eng"].Add("IDS_MemoryBankOptions", "Memory bank options");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MemoryBankOptions"))
            {
                self.texts["deu"].Add("IDS_MemoryBankOptions", "Memorybank-Optionen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Merge"))
            {
                self.texts["eng"].Add("IDS_Merge", "Merge");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Merge"))
            {
                self.texts["deu"].Add("IDS_Merge", "Zusammenfügen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MergeByAddressesExecuted"))
            {
                self.texts["eng"].Add("IDS_MergeByAddressesExecuted", "Merge by short addresses executed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MergeByAddressesExecuted"))
            {
                self.texts["deu"].Add("IDS_MergeByAddressesExecuted", "Zusammenfügen mittels Kurzaddressen durchgeführt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MergeBySelection"))
            {
                self.texts["eng"].Add("IDS_MergeBySelection", "by selection");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MergeBySelection"))
            {
                self.texts["deu"].Add("IDS_MergeBySelection", "mit Selektion");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MergeFacilitiyWithConfiguration"))
            {
                self.texts["eng"].Add("IDS_MergeFacilitiyWithConfiguration", "Merge facility with configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MergeFacilitiyWithConfiguration"))
            {
                self.texts["deu"].Add("IDS_MergeFacilitiyWithConfiguration", "Anlage und Konfiguration zusammenfügen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MoreThan4GearsFound"))
            {
                self.texts["eng"].Add("IDS_MoreThan4GearsFound", "More than four gears found");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MoreThan4GearsFound"))
            {
                self.texts["deu"].Add("IDS_MoreThan4GearsFound", "Mehr als vier Busteilnehmer gefunden");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MoreThanOneGearSelected"))
            {
                self.texts["eng"].Add("IDS_MoreThanOneGearSelected", "More than one gear selected!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MoreThanOneGearSelected"))
            {
                self.texts["deu"].Add("IDS_MoreThanOneGearSelected", "Mehr als ein Gerät ausgewählt!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MultiLampFunctionalityDisabled"))
            {
                self.texts["eng"].Add("IDS_MultiLampFunctionalityDisabled", "Disable multi lamp functionality?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MultiLampFunctionalityDisabled"))
            {
                self.texts["deu"].Add("IDS_MultiLampFunctionalityDisabled", "Multilampenfunktion deaktivieren?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_MultipleRandomAddress"))
            {
                self.texts["eng"].Add("IDS_MultipleRandomAddress", "Random-address not unique! Addressing not possible! ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_MultipleRandomAddress"))
            {
                self.texts["deu"].Add("IDS_MultipleRandomAddress", "Zufallsadresse nicht eindeutig! Adressieren nicht möglich!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NameAlreadyExistent"))
            {
                self.texts["eng"].Add("IDS_NameAlreadyExistent", "Name already existent");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NameAlreadyExistent"))
            {
                self.texts["deu"].Add("IDS_NameAlreadyExistent", "Name bereits vorhanden");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NextLampChangeWithDifferentLampCanCauseWrongOperationConditions"))
            {
                self.texts["eng"].Add("IDS_NextLampChangeWithDifferentLampCanCauseWrongOperationConditions", "Next lamp change with different lamp type can cause wrong operation conditions.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NextLampChangeWithDifferentLampCanCauseWrongOperationConditions"))
            {
                self.texts["deu"].Add("IDS_NextLampChangeWithDifferentLampCanCauseWrongOperationConditions", "Beim nächsten Lampenwechsel mit unterschiedlichem Lampentyp können falsche Betriebsbedingungen auftreten.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NoClicked"))
            {
                self.texts["eng"].Add("IDS_NoClicked", "No clicked");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NoClicked"))
            {
                self.texts["deu"].Add("IDS_NoClicked", "Nein geklickt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NoDaliMagic"))
            {
                self.texts["eng"].Add("IDS_NoDaliMagic", "No DALI magic");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NoDaliMagic"))
            {
                self.texts["deu"].Add("IDS_NoDaliMagic", "Kein DALI magic");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NoDaliVoltage"))
            {
                self.texts["eng"].Add("IDS_NoDaliVoltage", "No DALI Voltage");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NoDaliVoltage"))
            {
                self.texts["deu"].Add("IDS_NoDaliVoltage", "Keine DALI Spannung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NoDataToWrite"))
            {
                self.texts["eng"].Add("IDS_NoDataToWrite", "No data to write!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NoDataToWrite"))
            {
                self.texts["deu"].Add("IDS_NoDataToWrite", "Keine Daten zu schreiben!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NoDevicesFound"))
            {
                self.texts["eng"].Add("IDS_NoDevicesFound", "No devices found");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NoDevicesFound"))
            {
                self.texts["deu"].Add("IDS_NoDevicesFound", "Keine Busteilnehmer gefunden");
            }

            // IDS_none has the same English and German texts as IDS_listen_only_no_send above, so
            // the text alone does not tell the two ids apart.
            if (!self.texts["eng"].ContainsKey("IDS_none"))
            {
                self.texts["eng"].Add("IDS_none", "None");
            }

            if (!self.texts["deu"].ContainsKey("IDS_none"))
            {
                self.texts["deu"].Add("IDS_none", "Keine");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NoResponseFromGear"))
            {
                self.texts["eng"].Add("IDS_NoResponseFromGear", "No response from gear!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NoResponseFromGear"))
            {
                self.texts["deu"].Add("IDS_NoResponseFromGear", "Gerät antwortet nicht!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NoShortAddressesGetChangedOrAdded"))
            {
                self.texts["eng"].Add("IDS_NoShortAddressesGetChangedOrAdded", "No short-addresses get changed or added if checkbox is set.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NoShortAddressesGetChangedOrAdded"))
            {
                self.texts["deu"].Add("IDS_NoShortAddressesGetChangedOrAdded", "Wenn das Kontrollkästchen aktiviert ist, werden keine Kurzadressen verändert oder erzeugt.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NotAllowedCharacterOrTooMuchCharacters"))
            {
                self.texts["eng"].Add("IDS_NotAllowedCharacterOrTooMuchCharacters", "Too much or invalid characters");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NotAllowedCharacterOrTooMuchCharacters"))
            {
                self.texts["deu"].Add("IDS_NotAllowedCharacterOrTooMuchCharacters", "Zu viele oder nicht erlaubte Zeichen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NoTdCorridorPageAvailable"))
            {
                self.texts["eng"].Add("IDS_NoTdCorridorPageAvailable", "No TouchDIM/Corridor memory page available!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NoTdCorridorPageAvailable"))
            {
                self.texts["deu"].Add("IDS_NoTdCorridorPageAvailable", "Keine TouchDIM/Korridor Memorypage verfügbar!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NotDefinitelyRecognizedGears"))
            {
                self.texts["eng"].Add("IDS_NotDefinitelyRecognizedGears", "Not definitely recognized gears: ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NotDefinitelyRecognizedGears"))
            {
                self.texts["deu"].Add("IDS_NotDefinitelyRecognizedGears", "Nicht eindeutig wiedererkannte Geräte: ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NotSupported"))
            {
                self.texts["eng"].Add("IDS_NotSupported", "Not supported");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NotSupported"))
            {
                self.texts["deu"].Add("IDS_NotSupported", "Nicht verfügbar");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NotWriteableDevice"))
            {
                self.texts["eng"].Add("IDS_NotWriteableDevice", "Not writeable device");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NotWriteableDevice"))
            {
                self.texts["deu"].Add("IDS_NotWriteableDevice", "Nichtbeschreibbares Gerät");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NoValidMemoryPageNumberFound"))
            {
                self.texts["eng"].Add("IDS_NoValidMemoryPageNumberFound", "No valid memory page number found!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NoValidMemoryPageNumberFound"))
            {
                self.texts["deu"].Add("IDS_NoValidMemoryPageNumberFound", "Keine gültige Memorypage Nummer gefunden!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NumberOfGears"))
            {
                self.texts["eng"].Add("IDS_NumberOfGears", "Number of gears: ");
            }

            // This German text matches the German text of IDS_DeviceCount exactly, including the
            // trailing colon and space.
            if (!self.texts["deu"].ContainsKey("IDS_NumberOfGears"))
            {
                self.texts["deu"].Add("IDS_NumberOfGears", "Anzahl Geräte: ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_NumberOfSupplyOvervoltageShutdownEvents"))
            {
                self.texts["eng"].Add("IDS_NumberOfSupplyOvervoltageShutdownEvents", "Number of overvoltage shutdown events");
            }

            if (!self.texts["deu"].ContainsKey("IDS_NumberOfSupplyOvervoltageShutdownEvents"))
            {
                self.texts["deu"].Add("IDS_NumberOfSupplyOvervoltageShutdownEvents", "Anzahl der Überspannungsabschaltungen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_OnlineHelp"))
            {
                self.texts["eng"].Add("IDS_OnlineHelp", "Online help...");
            }

            if (!self.texts["deu"].ContainsKey("IDS_OnlineHelp"))
            {
                self.texts["deu"].Add("IDS_OnlineHelp", "Online Hilfe...");
            }

            if (!self.texts["eng"].ContainsKey("IDS_OnlineSpy"))
            {
                self.texts["eng"].Add("IDS_OnlineSpy", "Live view");
            }

            if (!self.texts["deu"].ContainsKey("IDS_OnlineSpy"))
            {
                self.texts["deu"].Add("IDS_OnlineSpy", "Echtzeit-Analyse");
            }

            // Both languages keep the leading space, so the text can follow another message
            // directly.
            if (!self.texts["eng"].ContainsKey("IDS_OnlySupportedAtDevicesWithFirmwareVersionGreater30"))
            {
                self.texts["eng"].Add("IDS_OnlySupportedAtDevicesWithFirmwareVersionGreater30", " Only supported at devices with firmware-version >30.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_OnlySupportedAtDevicesWithFirmwareVersionGreater30"))
            {
                self.texts["deu"].Add("IDS_OnlySupportedAtDevicesWithFirmwareVersionGreater30", " Funktioniert nur bei Geräten mit Firmware-Version >30.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_OpenAFile"))
            {
                self.texts["eng"].Add("IDS_OpenAFile", "Open a file");
            }

            if (!self.texts["deu"].ContainsKey("IDS_OpenAFile"))
            {
                self.texts["deu"].Add("IDS_OpenAFile", "Öffnen einer Datei");
            }

            if (!self.texts["eng"].ContainsKey("IDS_OpenProject"))
            {
                self.texts["eng"].Add("IDS_OpenProject", "Open project-map ...");
            }

            if (!self.texts["deu"].ContainsKey("IDS_OpenProject"))
            {
                self.texts["deu"].Add("IDS_OpenProject", "Projektmappe öffnen ...");
            }

            if (!self.texts["eng"].ContainsKey("IDS_OperatingMode"))
            {
                self.texts["eng"].Add("IDS_OperatingMode", "Operating mode");
            }

            if (!self.texts["deu"].ContainsKey("IDS_OperatingMode"))
            {
                self.texts["deu"].Add("IDS_OperatingMode", "Betriebsart");
            }

            // The degree sign appears in both languages' texts.
            if (!self.texts["eng"].ContainsKey("IDS_OperatingTemperature"))
            {
                self.texts["eng"].Add("IDS_OperatingTemperature", "Operating temperature [°C]");
            }

            if (!self.texts["deu"].ContainsKey("IDS_OperatingTemperature"))
            {
                self.texts["deu"].Add("IDS_OperatingTemperature", "Betriebstemperatur [°C]");
            }

            if (!self.texts["eng"].ContainsKey("IDS_OptionNotAvailable"))
            {
                self.texts["eng"].Add("IDS_OptionNotAvailable", "Option not available");
            }

            if (!self.texts["deu"].ContainsKey("IDS_OptionNotAvailable"))
            {
                self.texts["deu"].Add("IDS_OptionNotAvailable", "Option nicht verfügbar");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SyrovioCmd"))
            {
                self.texts["eng"].Add("IDS_SyrovioCmd", "SYROVIO specific commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SyrovioCmd"))
            {
                self.texts["deu"].Add("IDS_SyrovioCmd", "SYROVIO spezifische Kommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SyrovioCouplerCmd"))
            {
                self.texts["eng"].Add("IDS_SyrovioCouplerCmd", "SYROVIO coupler commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SyrovioCouplerCmd"))
            {
                self.texts["deu"].Add("IDS_SyrovioCouplerCmd", "SYROVIO Kopplerkommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_OutputRange"))
            {
                self.texts["eng"].Add("IDS_OutputRange", "Output range");
            }

            if (!self.texts["deu"].ContainsKey("IDS_OutputRange"))
            {
                self.texts["deu"].Add("IDS_OutputRange", "Ausgangsspannungsbereich");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PageDown"))
            {
                self.texts["eng"].Add("IDS_PageDown", "Page down");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PageDown"))
            {
                self.texts["deu"].Add("IDS_PageDown", "Seite abwärts");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PageUp"))
            {
                self.texts["eng"].Add("IDS_PageUp", "Page up");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PageUp"))
            {
                self.texts["deu"].Add("IDS_PageUp", "Seite aufwärts");
            }

            if (!self.texts["eng"].ContainsKey("IDS_passive"))
            {
                self.texts["eng"].Add("IDS_passive", "passive");
            }

            if (!self.texts["deu"].ContainsKey("IDS_passive"))
            {
                self.texts["deu"].Add("IDS_passive", "passiv");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Paste_scenes"))
            {
                self.texts["eng"].Add("IDS_Paste_scenes", "Paste scenes");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Paste_scenes"))
            {
                self.texts["deu"].Add("IDS_Paste_scenes", "Szenen einfügen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PasteAllDALIParameters"))
            {
                self.texts["eng"].Add("IDS_PasteAllDALIParameters", "Paste all DALI parameters");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PasteAllDALIParameters"))
            {
                self.texts["deu"].Add("IDS_PasteAllDALIParameters", "Alle DALI Parameter einfügen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PastedAllDALIParametersAtAddress"))
            {
                self.texts["eng"].Add("IDS_PastedAllDALIParametersAtAddress", "Pasted all DALI parameters at address");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PastedAllDALIParametersAtAddress"))
            {
                self.texts["deu"].Add("IDS_PastedAllDALIParametersAtAddress", "Alle DALI Parameter eingefügt an Adresse");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PastedGroupsAtAddress"))
            {
                self.texts["eng"].Add("IDS_PastedGroupsAtAddress", "Pasted groups at address");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PastedGroupsAtAddress"))
            {
                self.texts["deu"].Add("IDS_PastedGroupsAtAddress", "Gruppen eingefügt bei Adresse");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PastedScenesAtAddress"))
            {
                self.texts["eng"].Add("IDS_PastedScenesAtAddress", "Pasted scenes at address");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PastedScenesAtAddress"))
            {
                self.texts["deu"].Add("IDS_PastedScenesAtAddress", "Szenen eingefügt bei Adresse");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PasteGroups"))
            {
                self.texts["eng"].Add("IDS_PasteGroups", "Paste groups");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PasteGroups"))
            {
                self.texts["deu"].Add("IDS_PasteGroups", "Gruppen einfügen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Path"))
            {
                self.texts["eng"].Add("IDS_Path", "path");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Path"))
            {
                self.texts["deu"].Add("IDS_Path", "Pfad");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PirSensorConfiguration"))
            {
                self.texts["eng"].Add("IDS_PirSensorConfiguration", "PIR sensor configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PirSensorConfiguration"))
            {
                self.texts["deu"].Add("IDS_PirSensorConfiguration", "PIR-Sensor Konfiguration");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Play"))
            {
                self.texts["eng"].Add("IDS_Play", "Play");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Play"))
            {
                self.texts["deu"].Add("IDS_Play", "Wiedergabe");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PleaseConnectExternalDaliMagicPowerSupply"))
            {
                self.texts["eng"].Add("IDS_PleaseConnectExternalDaliMagicPowerSupply", "Please connect external DALI magic power supply!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PleaseConnectExternalDaliMagicPowerSupply"))
            {
                self.texts["deu"].Add("IDS_PleaseConnectExternalDaliMagicPowerSupply", "Bitte verwenden Sie externe Magic-Spannungsversorgung!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PleaseWait"))
            {
                self.texts["eng"].Add("IDS_PleaseWait", "Please wait");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PleaseWait"))
            {
                self.texts["deu"].Add("IDS_PleaseWait", "Bitte warten");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PossibleOperatingModes"))
            {
                self.texts["eng"].Add("IDS_PossibleOperatingModes", "Possible operating modes");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PossibleOperatingModes"))
            {
                self.texts["deu"].Add("IDS_PossibleOperatingModes", "Mögliche Betriebsmodi");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PowerToLamp"))
            {
                self.texts["eng"].Add("IDS_PowerToLamp", "Power2Lamp");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PowerToLamp"))
            {
                self.texts["deu"].Add("IDS_PowerToLamp", "Power2Lamp");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PresenceSensor"))
            {
                self.texts["eng"].Add("IDS_PresenceSensor", "Presence sensor");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PresenceSensor"))
            {
                self.texts["deu"].Add("IDS_PresenceSensor", "Anwesenheitssensor");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PresenceSensorEnabled"))
            {
                self.texts["eng"].Add("IDS_PresenceSensorEnabled", "Presence sensor enabled");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PresenceSensorEnabled"))
            {
                self.texts["deu"].Add("IDS_PresenceSensorEnabled", "Anwesenheitssensor freigegeben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PresenceSwitchOffFunctionDeactivated"))
            {
                self.texts["eng"].Add("IDS_PresenceSwitchOffFunctionDeactivated", "Presence switch off function deactivated");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PresenceSwitchOffFunctionDeactivated"))
            {
                self.texts["deu"].Add("IDS_PresenceSwitchOffFunctionDeactivated", "Anwesenheits-Abschaltfunktion deaktiviert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_PreSET"))
            {
                self.texts["eng"].Add("IDS_PreSET", "PreSET");
            }

            if (!self.texts["deu"].ContainsKey("IDS_PreSET"))
            {
                self.texts["deu"].Add("IDS_PreSET", "PreSET");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Preset1"))
            {
                self.texts["eng"].Add("IDS_Preset1", "Preset 1");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Preset1"))
            {
                self.texts["deu"].Add("IDS_Preset1", "Voreinstellung 1");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Preset2"))
            {
                self.texts["eng"].Add("IDS_Preset2", "Preset 2");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Preset2"))
            {
                self.texts["deu"].Add("IDS_Preset2", "Voreinstellung 2");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ProjectName"))
            {
                // The project name is the same in both languages.
                self.texts["eng"].Add("IDS_ProjectName", "SYROVIO - DaliWizard");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ProjectName"))
            {
                self.texts["deu"].Add("IDS_ProjectName", "SYROVIO - DaliWizard");
            }

            // IDS_Properties has texts in both languages but no inverse key.
            if (!self.texts["eng"].ContainsKey("IDS_Properties"))
            {
                self.texts["eng"].Add("IDS_Properties", "Properties");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Properties"))
            {
                self.texts["deu"].Add("IDS_Properties", "Eigenschaften");
            }

            if (!self.texts["eng"].ContainsKey("IDS_queries_only_no_configuration"))
            {
                self.texts["eng"].Add("IDS_queries_only_no_configuration", "Control and queries, no configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_queries_only_no_configuration"))
            {
                self.texts["deu"].Add("IDS_queries_only_no_configuration", "Steuerung und Abfragen, keine Konfiguration");
            }

            if (!self.texts["eng"].ContainsKey("IDS_QueryButtonPressed"))
            {
                self.texts["eng"].Add("IDS_QueryButtonPressed", "Query button pressed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_QueryButtonPressed"))
            {
                self.texts["deu"].Add("IDS_QueryButtonPressed", "Abfrageknopf gedrückt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_QueryCmd"))
            {
                self.texts["eng"].Add("IDS_QueryCmd", "Query commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_QueryCmd"))
            {
                self.texts["deu"].Add("IDS_QueryCmd", "Abfragekommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Randomize"))
            {
                self.texts["eng"].Add("IDS_Randomize", "No change of random addresses");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Randomize"))
            {
                self.texts["deu"].Add("IDS_Randomize", "Zufallsadressen fixiert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Read"))
            {
                self.texts["eng"].Add("IDS_Read", "Read");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Read"))
            {
                self.texts["deu"].Add("IDS_Read", "Lesen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ReadDataStartAdressing"))
            {
                self.texts["eng"].Add("IDS_ReadDataStartAdressing", "Please read data and start addressing!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ReadDataStartAdressing"))
            {
                self.texts["deu"].Add("IDS_ReadDataStartAdressing", "Bitte Daten einlesen und Adressierung starten!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ReadParameter"))
            {
                self.texts["eng"].Add("IDS_ReadParameter", "Read parameter");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ReadParameter"))
            {
                self.texts["deu"].Add("IDS_ReadParameter", "Parameter lesen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ReadParametersFailed"))
            {
                self.texts["eng"].Add("IDS_ReadParametersFailed", "Reading parameters failed!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ReadParametersFailed"))
            {
                self.texts["deu"].Add("IDS_ReadParametersFailed", "Parameter lesen fehlgeschlagen!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ReadParametersOfAllMembers"))
            {
                self.texts["eng"].Add("IDS_ReadParametersOfAllMembers", "Read parameters of all members");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ReadParametersOfAllMembers"))
            {
                self.texts["deu"].Add("IDS_ReadParametersOfAllMembers", "Parameter aller Teilnehmer einlesen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Record"))
            {
                self.texts["eng"].Add("IDS_Record", "Record");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Record"))
            {
                self.texts["deu"].Add("IDS_Record", "Aufzeichnung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_RecorderRunning"))
            {
                self.texts["eng"].Add("IDS_RecorderRunning", "recording");
            }

            if (!self.texts["deu"].ContainsKey("IDS_RecorderRunning"))
            {
                self.texts["deu"].Add("IDS_RecorderRunning", "Aufzeichnung läuft");
            }

            if (!self.texts["eng"].ContainsKey("IDS_RecordOptions"))
            {
                self.texts["eng"].Add("IDS_RecordOptions", "Recorder options");
            }

            if (!self.texts["deu"].ContainsKey("IDS_RecordOptions"))
            {
                self.texts["deu"].Add("IDS_RecordOptions", "Aufzeichnungsoptionen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Reference"))
            {
                self.texts["eng"].Add("IDS_Reference", "Reference");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Reference"))
            {
                self.texts["deu"].Add("IDS_Reference", "Referenzmessung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ReferenceRunning"))
            {
                self.texts["eng"].Add("IDS_ReferenceRunning", "Reference running");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ReferenceRunning"))
            {
                self.texts["deu"].Add("IDS_ReferenceRunning", "Referenzmessung läuft");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Rename"))
            {
                self.texts["eng"].Add("IDS_Rename", "Rename");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Rename"))
            {
                self.texts["deu"].Add("IDS_Rename", "Umbenennen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_RenamingFailed"))
            {
                self.texts["eng"].Add("IDS_RenamingFailed", "Renaming failed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_RenamingFailed"))
            {
                self.texts["deu"].Add("IDS_RenamingFailed", "Umbenennen fehlgeschlagen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ResetButtonPressed"))
            {
                self.texts["eng"].Add("IDS_ResetButtonPressed", "Reset button pressed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ResetButtonPressed"))
            {
                self.texts["deu"].Add("IDS_ResetButtonPressed", "Rücksetzknopf gedrückt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ResetLampOperationTime"))
            {
                self.texts["eng"].Add("IDS_ResetLampOperationTime", "Reset lamp operation time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ResetLampOperationTime"))
            {
                self.texts["deu"].Add("IDS_ResetLampOperationTime", "Lampenbetriebszeit zurücksetzen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ResetMessage_"))
            {
                self.texts["eng"].Add("IDS_ResetMessage_", "Configuration will be deleted! Continue?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ResetMessage_"))
            {
                self.texts["deu"].Add("IDS_ResetMessage_", "Konfiguration wird gelöscht! Fortfahren?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ResetToDefault"))
            {
                self.texts["eng"].Add("IDS_ResetToDefault", "Reset to default");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ResetToDefault"))
            {
                self.texts["deu"].Add("IDS_ResetToDefault", "Standardwerte übernehmen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ResultsOfAnalysis"))
            {
                self.texts["eng"].Add("IDS_ResultsOfAnalysis", "Results of analysis:");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ResultsOfAnalysis"))
            {
                self.texts["deu"].Add("IDS_ResultsOfAnalysis", "Ergebnis der Analyse:");
            }

            if (!self.texts["eng"].ContainsKey("IDS_RunThrough"))
            {
                self.texts["eng"].Add("IDS_RunThrough", "Run to identify");
            }

            if (!self.texts["deu"].ContainsKey("IDS_RunThrough"))
            {
                self.texts["deu"].Add("IDS_RunThrough", "Identifizierungslauf");
            }

            if (!self.texts["eng"].ContainsKey("IDS_RunUpTimeReady"))
            {
                self.texts["eng"].Add("IDS_RunUpTimeReady", "Run-up time ready");
            }

            if (!self.texts["deu"].ContainsKey("IDS_RunUpTimeReady"))
            {
                self.texts["deu"].Add("IDS_RunUpTimeReady", "Hochlaufzeit beendet");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SafetyRelevantChange"))
            {
                self.texts["eng"].Add("IDS_SafetyRelevantChange", "Safety relevant change");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SafetyRelevantChange"))
            {
                self.texts["deu"].Add("IDS_SafetyRelevantChange", "Sicherheitsrelevante Änderung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Save_DALI_configuration"))
            {
                self.texts["eng"].Add("IDS_Save_DALI_configuration", "Save DALI configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Save_DALI_configuration"))
            {
                self.texts["deu"].Add("IDS_Save_DALI_configuration", "DALI Konfiguration speichern");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SaveOperationFailed"))
            {
                self.texts["eng"].Add("IDS_SaveOperationFailed", "Save operation failed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SaveOperationFailed"))
            {
                self.texts["deu"].Add("IDS_SaveOperationFailed", "Speichern fehlgeschlagen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SaveProject"))
            {
                self.texts["eng"].Add("IDS_SaveProject", "Save project-map");
            }

            // The German text ends in three dots, while the English text "Save project-map" does
            // not.
            if (!self.texts["deu"].ContainsKey("IDS_SaveProject"))
            {
                self.texts["deu"].Add("IDS_SaveProject", "Projektmappe speichern...");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Scan"))
            {
                self.texts["eng"].Add("IDS_Scan", "Scan for DALI interface devices");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Scan"))
            {
                self.texts["deu"].Add("IDS_Scan", "Suche DALI Interfaces");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SceneActivation"))
            {
                self.texts["eng"].Add("IDS_SceneActivation", "Scene recall");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SceneActivation"))
            {
                self.texts["deu"].Add("IDS_SceneActivation", "Szenenaufruf");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SearchForGears"))
            {
                self.texts["eng"].Add("IDS_SearchForGears", "Search for gears");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SearchForGears"))
            {
                self.texts["deu"].Add("IDS_SearchForGears", "Suche Busteilnehmer");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SelectedGearsWillSetToCorridor"))
            {
                self.texts["eng"].Add("IDS_SelectedGearsWillSetToCorridor", "Selected gears will be set to corridor mode");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SelectedGearsWillSetToCorridor"))
            {
                self.texts["deu"].Add("IDS_SelectedGearsWillSetToCorridor", "Ausgewählte Geräte werden in den Korridormodus versetzt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SelectedGearsWillSetToTouchDim"))
            {
                self.texts["eng"].Add("IDS_SelectedGearsWillSetToTouchDim", "Selected gears will be set toTouchDIM mode");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SelectedGearsWillSetToTouchDim"))
            {
                self.texts["deu"].Add("IDS_SelectedGearsWillSetToTouchDim", "Ausgewählte Geräte werden in den TouchDIM Modus versetzt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SelectEnergySaverLamp"))
            {
                self.texts["eng"].Add("IDS_SelectEnergySaverLamp", "Select Energy Saver Lamp");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SelectEnergySaverLamp"))
            {
                self.texts["deu"].Add("IDS_SelectEnergySaverLamp", "Auswahl Energy Saver Lampe");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SelectMagicInPanelSystemTopology"))
            {
                self.texts["eng"].Add("IDS_SelectMagicInPanelSystemTopology", "Select magic in panel system topology.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SelectMagicInPanelSystemTopology"))
            {
                self.texts["deu"].Add("IDS_SelectMagicInPanelSystemTopology", "Magic im Panel System-Topologie auswählen.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SendDALINotOK"))
            {
                self.texts["eng"].Add("IDS_SendDALINotOK", "Sending a DALI-communication did'nt work.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SendDALINotOK"))
            {
                self.texts["deu"].Add("IDS_SendDALINotOK", "Eine DALI-Kommunikation schlug fehl.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SendingOfDALIConfigurationCommandsNotAllowed"))
            {
                self.texts["eng"].Add("IDS_SendingOfDALIConfigurationCommandsNotAllowed", "Sending of DALI-configuration not allowed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SendingOfDALIConfigurationCommandsNotAllowed"))
            {
                self.texts["deu"].Add("IDS_SendingOfDALIConfigurationCommandsNotAllowed", "Das Senden von DALI-Konfigurationsbefehlen ist nicht erlaubt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SetDefault"))
            {
                self.texts["eng"].Add("IDS_SetDefault", "Set default");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SetDefault"))
            {
                self.texts["deu"].Add("IDS_SetDefault", "Werkseinstellung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SetDefaultBurnInTime100"))
            {
                self.texts["eng"].Add("IDS_SetDefaultBurnInTime100", "Set burn in time 100h and start burn in");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SetDefaultBurnInTime100"))
            {
                self.texts["deu"].Add("IDS_SetDefaultBurnInTime100", "Einbrennzeit auf 100h setzen und Einbrennen starten");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SetGearInBoostModeGearHasToBeRestarted"))
            {
                self.texts["eng"].Add("IDS_SetGearInBoostModeGearHasToBeRestarted", "Set gear in BOOST mode (Gear has to be restarted)");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SetGearInBoostModeGearHasToBeRestarted"))
            {
                self.texts["deu"].Add("IDS_SetGearInBoostModeGearHasToBeRestarted", "Gerät in BOOST Modus versetzen (Gerät muss neu gestartet werden)");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SetGearInEnergySavingModeGearHasToBeRestarted"))
            {
                self.texts["eng"].Add("IDS_SetGearInEnergySavingModeGearHasToBeRestarted", "Set gear in Energy SAVING mode (Gear has to be restarted)");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SetGearInEnergySavingModeGearHasToBeRestarted"))
            {
                self.texts["deu"].Add("IDS_SetGearInEnergySavingModeGearHasToBeRestarted", "Gerät in Energy SAVING Modus versetzen (Gerät muss neu gestartet werden)");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Short_Address_Fixed"))
            {
                self.texts["eng"].Add("IDS_Short_Address_Fixed", "No change of existing short-addresses");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Short_Address_Fixed"))
            {
                self.texts["deu"].Add("IDS_Short_Address_Fixed", "Bestehende Kurzadressen fixiert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ShortAddressChanged"))
            {
                self.texts["eng"].Add("IDS_ShortAddressChanged", "Short-address changed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ShortAddressChanged"))
            {
                self.texts["deu"].Add("IDS_ShortAddressChanged", "Kurzaddresse geändert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ShortAddressesExisting"))
            {
                self.texts["eng"].Add("IDS_ShortAddressesExisting", "short-addresses existing.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ShortAddressesExisting"))
            {
                self.texts["deu"].Add("IDS_ShortAddressesExisting", "Kurzadressen vorhanden.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ShortAddressesFixed"))
            {
                self.texts["eng"].Add("IDS_ShortAddressesFixed", "Short-addresses fixed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ShortAddressesFixed"))
            {
                self.texts["deu"].Add("IDS_ShortAddressesFixed", "Kurzadressen fixiert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ShortAddressesFixedHelp"))
            {
                self.texts["eng"].Add("IDS_ShortAddressesFixedHelp", "Checkbox \"Analysis\" is selected");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ShortAddressesFixedHelp"))
            {
                self.texts["deu"].Add("IDS_ShortAddressesFixedHelp", "Das Kontrollkästchen \"Analyse\" ist selektiert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ShortAddressExisting"))
            {
                self.texts["eng"].Add("IDS_ShortAddressExisting", "short-address existing.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ShortAddressExisting"))
            {
                self.texts["deu"].Add("IDS_ShortAddressExisting", "Kurzadresse vorhanden.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ShortPushEnabled"))
            {
                self.texts["eng"].Add("IDS_ShortPushEnabled", "Short push enabled");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ShortPushEnabled"))
            {
                // The German text ends with a trailing space that the English text does not have.
                self.texts["deu"].Add("IDS_ShortPushEnabled", "Kurzdruck freigegeben ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ShowPane"))
            {
                self.texts["eng"].Add("IDS_ShowPane", "Show / hide pane");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ShowPane"))
            {
                self.texts["deu"].Add("IDS_ShowPane", "Fenster ein- / ausblenden");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ShowSelected"))
            {
                self.texts["eng"].Add("IDS_ShowSelected", "Visualize selection");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ShowSelected"))
            {
                self.texts["deu"].Add("IDS_ShowSelected", "Auswahl visualisieren");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ShowWindows"))
            {
                self.texts["eng"].Add("IDS_ShowWindows", "Visibility");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ShowWindows"))
            {
                self.texts["deu"].Add("IDS_ShowWindows", "Sichtbarkeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Special"))
            {
                self.texts["eng"].Add("IDS_Special", "Special Addr.");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Special"))
            {
                self.texts["deu"].Add("IDS_Special", "Spezialadresse");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SpecialCmd"))
            {
                self.texts["eng"].Add("IDS_SpecialCmd", "Special Commands");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SpecialCmd"))
            {
                self.texts["deu"].Add("IDS_SpecialCmd", "Spezial-(Adressierungs-)-Kommandos");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Spy"))
            {
                self.texts["eng"].Add("IDS_Spy", "DALI Spy");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Spy"))
            {
                self.texts["deu"].Add("IDS_Spy", "Busprotokollierung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SpyCut"))
            {
                self.texts["eng"].Add("IDS_SpyCut", "Cut");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SpyCut"))
            {
                self.texts["deu"].Add("IDS_SpyCut", "Ausschneiden");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SpyFilterHasNoMatches"))
            {
                self.texts["eng"].Add("IDS_SpyFilterHasNoMatches", "Spy filter has no matches");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SpyFilterHasNoMatches"))
            {
                self.texts["deu"].Add("IDS_SpyFilterHasNoMatches", "Spy Filter hat keine Treffer");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SpyOptions"))
            {
                self.texts["eng"].Add("IDS_SpyOptions", "Spy options");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SpyOptions"))
            {
                self.texts["deu"].Add("IDS_SpyOptions", "Spy Einstellungen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SpySource"))
            {
                self.texts["eng"].Add("IDS_SpySource", "Source");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SpySource"))
            {
                self.texts["deu"].Add("IDS_SpySource", "Datenquelle");
            }

            if (!self.texts["eng"].ContainsKey("IDS_StandardLogarithmic"))
            {
                self.texts["eng"].Add("IDS_StandardLogarithmic", "Standard logarithmic dimming curve");
            }

            if (!self.texts["deu"].ContainsKey("IDS_StandardLogarithmic"))
            {
                self.texts["deu"].Add("IDS_StandardLogarithmic", "Standardmäßige logarithmische Dimmkurve");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Start_with_0"))
            {
                self.texts["eng"].Add("IDS_Start_with_0", "Start at 0");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Start_with_0"))
            {
                self.texts["deu"].Add("IDS_Start_with_0", "Mit 0 beginnen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Start_with_1"))
            {
                self.texts["eng"].Add("IDS_Start_with_1", "Start at 1");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Start_with_1"))
            {
                self.texts["deu"].Add("IDS_Start_with_1", "Mit 1 beginnen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_StartAddressing"))
            {
                self.texts["eng"].Add("IDS_StartAddressing", "Start addressing");
            }

            if (!self.texts["deu"].ContainsKey("IDS_StartAddressing"))
            {
                self.texts["deu"].Add("IDS_StartAddressing", "Adressierung starten");
            }

            if (!self.texts["eng"].ContainsKey("IDS_StartAddressingQuestion"))
            {
                self.texts["eng"].Add("IDS_StartAddressingQuestion", "Start addressing?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_StartAddressingQuestion"))
            {
                self.texts["deu"].Add("IDS_StartAddressingQuestion", "Adressierung starten?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_StartAnalysis"))
            {
                self.texts["eng"].Add("IDS_StartAnalysis", "Start analysis");
            }

            if (!self.texts["deu"].ContainsKey("IDS_StartAnalysis"))
            {
                self.texts["deu"].Add("IDS_StartAnalysis", "Analyse starten");
            }

            if (!self.texts["eng"].ContainsKey("IDS_StartCounter"))
            {
                self.texts["eng"].Add("IDS_StartCounter", "Counting");
            }

            if (!self.texts["deu"].ContainsKey("IDS_StartCounter"))
            {
                self.texts["deu"].Add("IDS_StartCounter", "Zählen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_StartStopContinueBurnInTime"))
            {
                self.texts["eng"].Add("IDS_StartStopContinueBurnInTime", "Start/Stop continue Burn in time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_StartStopContinueBurnInTime"))
            {
                self.texts["deu"].Add("IDS_StartStopContinueBurnInTime", "Einbrennzeit fortsetzen/unterbrechen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_StopAddressing"))
            {
                self.texts["eng"].Add("IDS_StopAddressing", "Stop addressing");
            }

            if (!self.texts["deu"].ContainsKey("IDS_StopAddressing"))
            {
                self.texts["deu"].Add("IDS_StopAddressing", "Adressierung stoppen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_StopAnalysis"))
            {
                self.texts["eng"].Add("IDS_StopAnalysis", "Stop analysis");
            }

            if (!self.texts["deu"].ContainsKey("IDS_StopAnalysis"))
            {
                self.texts["deu"].Add("IDS_StopAnalysis", "Analyse stoppen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_StoredHidFailure"))
            {
                self.texts["eng"].Add("IDS_StoredHidFailure", "Stored HID Failure");
            }

            if (!self.texts["deu"].ContainsKey("IDS_StoredHidFailure"))
            {
                self.texts["deu"].Add("IDS_StoredHidFailure", "Gespeicherte HID Fehler");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Switch_Off"))
            {
                self.texts["eng"].Add("IDS_Switch_Off", "Switch off DALI-supply");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Switch_Off"))
            {
                self.texts["deu"].Add("IDS_Switch_Off", "DALI Versorgung ausschalten");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Switch_On"))
            {
                self.texts["eng"].Add("IDS_Switch_On", "Switch on DALI-supply");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Switch_On"))
            {
                self.texts["deu"].Add("IDS_Switch_On", "DALI Versorgung einschalten");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SwitchOnDaliSupply"))
            {
                self.texts["eng"].Add("IDS_SwitchOnDaliSupply", "Switch on DALI supply?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SwitchOnDaliSupply"))
            {
                self.texts["deu"].Add("IDS_SwitchOnDaliSupply", "Versorgung einschalten?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SwitchOnLevel"))
            {
                self.texts["eng"].Add("IDS_SwitchOnLevel", "Switch-on level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SwitchOnLevel"))
            {
                self.texts["deu"].Add("IDS_SwitchOnLevel", "Einschaltwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SwitchToCorridorMode"))
            {
                self.texts["eng"].Add("IDS_SwitchToCorridorMode", "Switch to corridor mode?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SwitchToCorridorMode"))
            {
                self.texts["deu"].Add("IDS_SwitchToCorridorMode", "In den Korridormodus wechseln?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_SwitchToTouchDimMode"))
            {
                self.texts["eng"].Add("IDS_SwitchToTouchDimMode", "Switch to TouchDIM mode?");
            }

            if (!self.texts["deu"].ContainsKey("IDS_SwitchToTouchDimMode"))
            {
                self.texts["deu"].Add("IDS_SwitchToTouchDimMode", "In den TouchDIM Modus wechseln?");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TdAndCorridorConfiguration"))
            {
                self.texts["eng"].Add("IDS_TdAndCorridorConfiguration", "TouchDIM and Corridor Function configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdAndCorridorConfiguration"))
            {
                self.texts["deu"].Add("IDS_TdAndCorridorConfiguration", "TouchDIM- und Korridorfunktionskonfiguration");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TdAndCorridorControl"))
            {
                self.texts["eng"].Add("IDS_TdAndCorridorControl", "TouchDim and Corridor Function control");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdAndCorridorControl"))
            {
                self.texts["deu"].Add("IDS_TdAndCorridorControl", "TouchDim- und Korridorfunktionskontrolle");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TdFadeDownTime"))
            {
                self.texts["eng"].Add("IDS_TdFadeDownTime", "Fade down time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdFadeDownTime"))
            {
                self.texts["deu"].Add("IDS_TdFadeDownTime", "Absenkzeit");
            }

            // IDS_TdFadeTime reads "Fade time" and "Anhebezeit" and has no inverse key.
            // IDS_TdFadeDownTime above reads "Fade down time" and "Absenkzeit", and that one does
            // have an inverse key.
            if (!self.texts["eng"].ContainsKey("IDS_TdFadeTime"))
            {
                self.texts["eng"].Add("IDS_TdFadeTime", "Fade time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdFadeTime"))
            {
                self.texts["deu"].Add("IDS_TdFadeTime", "Anhebezeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TdMaxLevel"))
            {
                self.texts["eng"].Add("IDS_TdMaxLevel", "Maximum level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdMaxLevel"))
            {
                self.texts["deu"].Add("IDS_TdMaxLevel", "Maximalwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TdMinLevel"))
            {
                self.texts["eng"].Add("IDS_TdMinLevel", "Minimum level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdMinLevel"))
            {
                self.texts["deu"].Add("IDS_TdMinLevel", "Minimalwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TdOrCorridorFunctionEnabled"))
            {
                self.texts["eng"].Add("IDS_TdOrCorridorFunctionEnabled", "TouchDIM / Corridor Function enabled");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdOrCorridorFunctionEnabled"))
            {
                self.texts["deu"].Add("IDS_TdOrCorridorFunctionEnabled", "TouchDIM- / Korridorfunktion freigegeben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TdPowerOnLevel"))
            {
                self.texts["eng"].Add("IDS_TdPowerOnLevel", "Power-on level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdPowerOnLevel"))
            {
                self.texts["deu"].Add("IDS_TdPowerOnLevel", "Netz Einschaltwert");
            }

            // IDS_TdSwitchOnLevel has the same English and German texts as IDS_SwitchOnLevel, but
            // only IDS_SwitchOnLevel has an inverse key, so a reverse lookup never returns this
            // id.
            if (!self.texts["eng"].ContainsKey("IDS_TdSwitchOnLevel"))
            {
                self.texts["eng"].Add("IDS_TdSwitchOnLevel", "Switch-on level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdSwitchOnLevel"))
            {
                self.texts["deu"].Add("IDS_TdSwitchOnLevel", "Einschaltwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TdSwitchOnLevelModeII"))
            {
                self.texts["eng"].Add("IDS_TdSwitchOnLevelModeII", "Switch-on level (Mode II)");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdSwitchOnLevelModeII"))
            {
                self.texts["deu"].Add("IDS_TdSwitchOnLevelModeII", "Einschaltwert (Mode II)");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TdTiming"))
            {
                self.texts["eng"].Add("IDS_TdTiming", "TouchDIM timing");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TdTiming"))
            {
                self.texts["deu"].Add("IDS_TdTiming", "TouchDIM Zeitablauf");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Temperature"))
            {
                self.texts["eng"].Add("IDS_Temperature", "Temperature");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Temperature"))
            {
                self.texts["deu"].Add("IDS_Temperature", "Temperatur");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ThisChangeMayBeASavetyRelevantOperation"))
            {
                self.texts["eng"].Add("IDS_ThisChangeMayBeASavetyRelevantOperation", "This change may be a savety relevant operation!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ThisChangeMayBeASavetyRelevantOperation"))
            {
                self.texts["deu"].Add("IDS_ThisChangeMayBeASavetyRelevantOperation", "Das kann eine sicherheitsrelevante Handlung sein!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Threshold"))
            {
                self.texts["eng"].Add("IDS_Threshold", "Threshold");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Threshold"))
            {
                self.texts["deu"].Add("IDS_Threshold", "Schwellwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TimeConstant"))
            {
                self.texts["eng"].Add("IDS_TimeConstant", "Time constant");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TimeConstant"))
            {
                self.texts["deu"].Add("IDS_TimeConstant", "Zeitkonstante");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Timeout"))
            {
                self.texts["eng"].Add("IDS_Timeout", "Timeout ");
            }

            // The German text has no trailing space, while the English "Timeout " does.
            if (!self.texts["deu"].ContainsKey("IDS_Timeout"))
            {
                self.texts["deu"].Add("IDS_Timeout", "Timeout");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ToCommunicateWithGearAgainInterruptLineVoltageOfGear"))
            {
                self.texts["eng"].Add("IDS_ToCommunicateWithGearAgainInterruptLineVoltageOfGear", "To communicate again with these gear(s) please interrupt line voltage to restart these gear(s).");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ToCommunicateWithGearAgainInterruptLineVoltageOfGear"))
            {
                self.texts["deu"].Add("IDS_ToCommunicateWithGearAgainInterruptLineVoltageOfGear", "Um wieder mit diesen Geräten kommunizieren zu können unterbrechen Sie bitte die Versorgungsspannung der Geräte für einen Neustart.");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ToolTipCheck"))
            {
                self.texts["eng"].Add("IDS_ToolTipCheck", "Checked if active,");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ToolTipCheck"))
            {
                self.texts["deu"].Add("IDS_ToolTipCheck", "Gesetzt wenn benutzt");
            }

            // Each tooltip text keeps its {0} in both languages. For example, "Query {0}"
            // formatted with 3 would read "Query 3" in English and "Abfrage 3" in German.
            if (!self.texts["eng"].ContainsKey("IDS_ToolTipQuery"))
            {
                self.texts["eng"].Add("IDS_ToolTipQuery", "Query {0}");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ToolTipQuery"))
            {
                self.texts["deu"].Add("IDS_ToolTipQuery", "Abfrage {0}");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ToolTipRecall"))
            {
                self.texts["eng"].Add("IDS_ToolTipRecall", "Recall {0}");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ToolTipRecall"))
            {
                self.texts["deu"].Add("IDS_ToolTipRecall", "Ausführen {0}");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ToolTipSend"))
            {
                self.texts["eng"].Add("IDS_ToolTipSend", "Send {0}");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ToolTipSend"))
            {
                self.texts["deu"].Add("IDS_ToolTipSend", "Senden {0}");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ToolTipTextbox"))
            {
                self.texts["eng"].Add("IDS_ToolTipTextbox", "Value {0}");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ToolTipTextbox"))
            {
                self.texts["deu"].Add("IDS_ToolTipTextbox", "Zahlenwert {0}");
            }

            if (!self.texts["eng"].ContainsKey("IDS_ToolTipUpDown"))
            {
                self.texts["eng"].Add("IDS_ToolTipUpDown", "Up / down value {0}");
            }

            if (!self.texts["deu"].ContainsKey("IDS_ToolTipUpDown"))
            {
                self.texts["deu"].Add("IDS_ToolTipUpDown", "Wert erhöhen / erniedrigen {0}");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TotalOvervoltageDuration"))
            {
                self.texts["eng"].Add("IDS_TotalOvervoltageDuration", "Total overvoltage duration [h]");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TotalOvervoltageDuration"))
            {
                self.texts["deu"].Add("IDS_TotalOvervoltageDuration", "Überspannungs Gesamtzeit [h]");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Transfer"))
            {
                self.texts["eng"].Add("IDS_Transfer", "Transfer");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Transfer"))
            {
                self.texts["deu"].Add("IDS_Transfer", "Übertragen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TransmitConfigToFurtherGears"))
            {
                self.texts["eng"].Add("IDS_TransmitConfigToFurtherGears", "Transmit configuration to further gears");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TransmitConfigToFurtherGears"))
            {
                self.texts["deu"].Add("IDS_TransmitConfigToFurtherGears", "Konfiguration an weitere Geräte übertragen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TransmitDALIConfiguration"))
            {
                self.texts["eng"].Add("IDS_TransmitDALIConfiguration", "Transmit DALI configuration");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TransmitDALIConfiguration"))
            {
                self.texts["deu"].Add("IDS_TransmitDALIConfiguration", "DALI Konfiguration übertragen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_TransmitDALIConfigurationPossibleWithOutMerge"))
            {
                self.texts["eng"].Add("IDS_TransmitDALIConfigurationPossibleWithOutMerge", "Transmit DALI configuration possible without merge:");
            }

            if (!self.texts["deu"].ContainsKey("IDS_TransmitDALIConfigurationPossibleWithOutMerge"))
            {
                self.texts["deu"].Add("IDS_TransmitDALIConfigurationPossibleWithOutMerge", "DALI Konfiguration kann übertragen werden:");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Unlock"))
            {
                self.texts["eng"].Add("IDS_Unlock", "Unlock");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Unlock"))
            {
                self.texts["deu"].Add("IDS_Unlock", "Freigeben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_UseOnlyWithEnergySaverLamps"))
            {
                self.texts["eng"].Add("IDS_UseOnlyWithEnergySaverLamps", "Use only with energy saver lamp(s)!");
            }

            if (!self.texts["deu"].ContainsKey("IDS_UseOnlyWithEnergySaverLamps"))
            {
                self.texts["deu"].Add("IDS_UseOnlyWithEnergySaverLamps", "Einstellung nur mit Energy Saver Lampe(n) verwenden!");
            }

            if (!self.texts["eng"].ContainsKey("IDS_VFadeTime"))
            {
                self.texts["eng"].Add("IDS_VFadeTime", "V Fade time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_VFadeTime"))
            {
                self.texts["deu"].Add("IDS_VFadeTime", "V Überblendzeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_VIHoldTime"))
            {
                self.texts["eng"].Add("IDS_VIHoldTime", "VI Hold time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_VIHoldTime"))
            {
                self.texts["deu"].Add("IDS_VIHoldTime", "VI Haltezeit");
            }

            if (!self.texts["eng"].ContainsKey("IDS_VILightLevel"))
            {
                self.texts["eng"].Add("IDS_VILightLevel", "VI Light level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_VILightLevel"))
            {
                self.texts["deu"].Add("IDS_VILightLevel", "VI Lichtwert");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WaitingForIgnition"))
            {
                self.texts["eng"].Add("IDS_WaitingForIgnition", "Waiting for ignition");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WaitingForIgnition"))
            {
                self.texts["deu"].Add("IDS_WaitingForIgnition", "Zündzeitverzögerung");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Wizard_Window"))
            {
                self.texts["eng"].Add("IDS_Wizard_Window", "DALI-Wizard window");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Wizard_Window"))
            {
                self.texts["deu"].Add("IDS_Wizard_Window", "DALI-Wizard Fenster");
            }

            // IDS_WizardStart and IDS_WizardStop have no inverse keys. The German stop text is
            // "Stopp", while the start text is the same in both languages.
            if (!self.texts["eng"].ContainsKey("IDS_WizardStart"))
            {
                self.texts["eng"].Add("IDS_WizardStart", "Start");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WizardStart"))
            {
                self.texts["deu"].Add("IDS_WizardStart", "Start");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WizardStop"))
            {
                self.texts["eng"].Add("IDS_WizardStop", "Stop");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WizardStop"))
            {
                self.texts["deu"].Add("IDS_WizardStop", "Stopp");
            }

            if (!self.texts["eng"].ContainsKey("IDS_Write"))
            {
                self.texts["eng"].Add("IDS_Write", "Write");
            }

            if (!self.texts["deu"].ContainsKey("IDS_Write"))
            {
                self.texts["deu"].Add("IDS_Write", "Schreiben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WriteBurnInTime"))
            {
                self.texts["eng"].Add("IDS_WriteBurnInTime", "Write Burn in time");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WriteBurnInTime"))
            {
                self.texts["deu"].Add("IDS_WriteBurnInTime", "Einbrennzeit schreiben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WriteButtonPressed"))
            {
                self.texts["eng"].Add("IDS_WriteButtonPressed", "Write button pressed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WriteButtonPressed"))
            {
                self.texts["deu"].Add("IDS_WriteButtonPressed", "Schreibknopf gedrückt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WriteCorridorParameters"))
            {
                self.texts["eng"].Add("IDS_WriteCorridorParameters", "Write corridor parameters");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WriteCorridorParameters"))
            {
                self.texts["deu"].Add("IDS_WriteCorridorParameters", "Korridor Parameter schreiben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WriteDefaultParametersFailed"))
            {
                self.texts["eng"].Add("IDS_WriteDefaultParametersFailed", "Write default parameters failed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WriteDefaultParametersFailed"))
            {
                self.texts["deu"].Add("IDS_WriteDefaultParametersFailed", "Standardparameter schreiben fehlgeschlagen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WriteDimmingCurve"))
            {
                self.texts["eng"].Add("IDS_WriteDimmingCurve", "Write dimming curve");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WriteDimmingCurve"))
            {
                self.texts["deu"].Add("IDS_WriteDimmingCurve", "Dimmkurve schreiben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WriteLightLevel"))
            {
                self.texts["eng"].Add("IDS_WriteLightLevel", "Wrtite light level");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WriteLightLevel"))
            {
                // The German text is a correct translation, independent of the spelling used in
                // the English text.
                self.texts["deu"].Add("IDS_WriteLightLevel", "Lichtwert schreiben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WriteLockLampIdentification"))
            {
                self.texts["eng"].Add("IDS_WriteLockLampIdentification", "Llock lamp identification");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WriteLockLampIdentification"))
            {
                // The German text ends with a trailing space, while the English text does not.
                self.texts["deu"].Add("IDS_WriteLockLampIdentification", "Lampenerkennung sperren ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WriteParametersFailed"))
            {
                self.texts["eng"].Add("IDS_WriteParametersFailed", "Write parameters failed");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WriteParametersFailed"))
            {
                self.texts["deu"].Add("IDS_WriteParametersFailed", "Parameter schreiben fehlgeschlagen");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WriteProtectedConfigurationFileOpened"))
            {
                self.texts["eng"].Add("IDS_WriteProtectedConfigurationFileOpened", "Read-only configuration file opened: ");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WriteProtectedConfigurationFileOpened"))
            {
                self.texts["deu"].Add("IDS_WriteProtectedConfigurationFileOpened", "Schreibgeschützte Konfigurationsdatei geöffnet: ");
            }

            if (!self.texts["eng"].ContainsKey("IDS_WriteTouchDimParameters"))
            {
                self.texts["eng"].Add("IDS_WriteTouchDimParameters", "Write TouchDIM parameters");
            }

            if (!self.texts["deu"].ContainsKey("IDS_WriteTouchDimParameters"))
            {
                self.texts["deu"].Add("IDS_WriteTouchDimParameters", "TouchDIM Parameter schreiben");
            }

            if (!self.texts["eng"].ContainsKey("IDS_YesClicked"))
            {
                self.texts["eng"].Add("IDS_YesClicked", "Yes clicked");
            }

            if (!self.texts["deu"].ContainsKey("IDS_YesClicked"))
            {
                self.texts["deu"].Add("IDS_YesClicked", "Ja geklickt");
            }

            if (!self.texts["eng"].ContainsKey("IDS_yyyyyy"))
            {
                self.texts["eng"].Add("IDS_yyyyyy", "yyyyyyyyyy");
            }

            if (!self.texts["deu"].ContainsKey("IDS_yyyyyy"))
            {
                self.texts["deu"].Add("IDS_yyyyyy", "yyyyyyyyyyyyyy");
            }

            if (!self.texts["eng"].ContainsKey("Test"))
            {
                self.texts["eng"].Add("Test", "test");
            }

            if (!self.texts["deu"].ContainsKey("Test"))
            {
                self.texts["deu"].Add("Test", "Test");
            }

            if (!self.texts["eng"].ContainsKey("tetsttest"))
            {
                self.texts["eng"].Add("tetsttest", "tetet");
            }

            if (!self.texts["deu"].ContainsKey("tetsttest"))
            {
                self.texts["deu"].Add("tetsttest", "etettet");
            }

            // The light level caption of LightLevelControl and the level axis of the corridor and
            // touch dim curves read this id.
            if (!self.texts["eng"].ContainsKey("IDS_LightLevel"))
            {
                self.texts["eng"].Add("IDS_LightLevel", "Light level");
            }

            // IDS_LightLevel has no inverse key, so the text "Light level" cannot be turned back
            // into this id.
            if (!self.texts["deu"].ContainsKey("IDS_LightLevel"))
            {
                self.texts["deu"].Add("IDS_LightLevel", "Lichtwert");
            }
        }
    }
}
