/*
 * Gathers the program's fixed texts and a few numbers in one class, Const, so other code names a
 * field instead of repeating a literal. The fields fall into families by prefix: XML_ strings and
 * their Name_ counterparts, T_ texts for languages, cultures, captions, extensions and folders,
 * and Cmd_ tables for bus commands. The Cmd_ families share a numeric or hex suffix, so the title,
 * layout, value format, reply format and value name for one command sit under the same suffix,
 * e.g. _042. Almost every field is const; Level_Decimals and the Cmd_Help_ texts are static fields
 * that can be changed at run time. Two nested enums at the end number product and hardware
 * identifiers.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace Common
{
	/// <summary>
	/// Holds only public fields and two enums, with no methods and no instance state. A const value
	/// is copied into every compiled assembly that reads it, so a changed value reaches another
	/// assembly only after that assembly is rebuilt. The static fields (Level_Decimals and the
	/// Cmd_Help_ texts) are read at run time instead, so a new value takes effect everywhere
	/// without a rebuild. A static field reassigned at run time stays changed for the rest of the
	/// process.
	/// </summary>
	public class Const
	{
#region Common

		/// <summary>
		/// The XML_ and Name_ entries for this item hold the same text but are separate fields, so
		/// either can change alone. Further down the two families often differ, e.g.
		/// XML_ControlInfo is ControlInfo while Name_ControlInfo is Control, so never derive one
		/// from the other.
		/// </summary>
		public const string		XML_DaliControlGearBlink				= "DaliControlGearBlink";

		public const string		Name_DaliControlGearBlink				= "DaliControlGearBlink";
#endregion 
#region Library

		/// <summary>
		/// Library identifiers whose text does not always match the field name (the second field
		/// holds ResBSEWindows), so refer to them by field rather than by guessing the literal.
		/// </summary>
		public const string LibrarySyrovio = "LibrarySyrovio";
		public const string BSEWindowsForms = "ResBSEWindows";

		/// <summary>
		/// Two resource kind names whose text equals the field name after the Res prefix.
		/// </summary>
		public const	string		ResText								= "ResText";
		public const	string		ResImage							= "ResImage";

		/// <summary>
		/// Display names of the selectable languages, each written in its own language. Six names
		/// are defined here against seven culture codes below, and the two lists run in different
		/// orders (German and French swap places), so pair a language with its culture by meaning,
		/// never by position in the list.
		/// </summary>
		public const string T_Language_English		= "English";
		public const string T_Language_French		= "Français";
		public const string T_Language_German		= "Deutsch";
		public const string T_Language_Italian		= "Italiano";
		public const string T_Language_Spanish		= "Español";
		public const string T_Language_Hungarian	= "Magyarország";

		/// <summary>
		/// Culture names in language-region form, as accepted by CultureInfo and
		/// CultureInfo.GetCultureInfo, e.g. de-DE is German for Germany. The list includes pt-PT,
		/// which has no display name among the language entries above.
		/// </summary>
		public const string T_Culture_English		= "en-US";
		public const string T_Culture_German		= "de-DE";
		public const string T_Culture_French		= "fr-FR";
		public const string T_Culture_Italian		= "it-IT";
		public const string T_Culture_Spanish		= "es-ES";
		public const string T_Culture_Portuguese	= "pt-PT";
		public const string T_Culture_Hungarian		= "hu-HU";


		/// <summary>
		/// Short captions and markers for messages. T_Separator is a fixed run of hyphens,
		/// T_ErrorInvalid is two question marks and T_ErrorPorts ends with an exclamation mark;
		/// T_Error holds the same text as T_Dir_Error and XML_Error, so comparing strings cannot
		/// tell those three apart.
		/// </summary>
		public const	string		T_Attention							= "Attention";
		public const	string		T_Info								= "Info";
		public const	string		T_Separator							= "------------------------------------------------------------";
		public const	string		T_Error								= "Error";
		public const	string		T_Warning							= "Warning";
		public const	string		T_ErrorInvalid						= "??";
		public const	string		T_ErrorPorts						= "Ports!";

		/// <summary>
		/// Extensions are stored without a leading dot. Code that joins them by hand must add the
		/// dot, e.g. "name" + "." + T_Ext_Xml gives name.xml; Path.ChangeExtension adds the dot
		/// itself when it is absent, so the bare form works there too.
		/// </summary>
		public const	string		T_Ext_FirmwareBin					= "bin";
		public const	string		T_Ext_FirmwareUpdate				= "ofw";
		public const	string		T_Ext_Xml							= "xml";

		/// <summary>
		/// Element or attribute names for link entries with their High, Low, Interval and BackLevel
		/// settings. The text equals the field name after the XML_ prefix for every entry in this
		/// group.
		/// </summary>
		public const	string		XML_Links							= "Links";
		public const	string		XML_Link							= "Link";
		public const	string		XML_High							= "High";
		public const	string		XML_Low								= "Low";
		public const	string		XML_Interval						= "Interval";
		public const	string		XML_BackLevel						= "BackLevel";
		public const	string		XML_BackLevelActive					= "BackLevelActive";
		public const	string		XML_Blink							= "Blink";

		/// <summary>
		/// Names for progress, logs, control info, options and protocol items. Each text equals the
		/// field name after XML_; the matching Name_ entries below repeat some of them and change
		/// others, so keep the two groups in step by hand when one is renamed.
		/// </summary>
		public const	string		XML_Progress						= "Progress";
		public const	string		XML_DataChangeLog					= "DataChangeLog";
		public const	string		XML_ControlInfo						= "ControlInfo";
		public const	string		XML_ControlInfoContainer			= "ControlInfoContainer";
		public const	string		XML_DockPanel						= "DockPanel";
		public const	string		XML_Options							= "Options";
		public const	string		XML_ApplicationOptions				= "ApplicationOptions";
		public const	string		XML_ProtocolItem					= "ProtocolItem";
		public const	string		XML_ProtocolContainer				= "ProtocolContainer";
		public const	string		XML_OptionData						= "OptionData";
		public const	string		XML_Source							= "Source";
		public const	string		XML_Text							= "Text";
		public const	string		XML_TextAdditional					= "TextAdditional";
		public const	string		XML_Category						= "Category";
		public const	string		XML_CrashRecovery					= "CrashRecovery";
		/// <summary>
		/// XML_AdressingWizard is spelled with a single d in both the field name and its text; any
		/// lookup must use that exact spelling.
		/// </summary>
		public const	string		XML_AdressingWizard					= "AdressingWizard";
		public const	string		XML_RandomAddressFixed				= "RandomAddressFixed";
		public const	string		XML_ShowSelection					= "ShowSelection";
		public const	string		XML_ShortAddressFixed				= "ShortAddressFixed";
		public const	string		XML_Window							= "Window";
		/// <summary>
		/// Filter names for address byte, command, reply, reply value, port and port bitmap. They
		/// are plain strings, so a search for one name must match case, e.g. FilterReply differs
		/// from filterreply under ordinal comparison.
		/// </summary>
		public const	string		XML_FilterAddressByte				= "FilterAddressByte";
		public const	string		XML_FilterCommand					= "FilterCommand";
		public const	string		XML_FilterReply						= "FilterReply";
		public const	string		XML_FilterReplyValue				= "FilterReplyValue";
		public const	string		XML_Special							= "Special";
		public const	string		XML_Broadcast						= "Broadcast";
		public const	string		XML_Command							= "Command";
		public const	string		XML_FilterPort						= "FilterPort";
		public const	string		XML_FilterPortBitMap				= "FilterPortBitMap";
		public const	string		XML_FilterAnswerNoZero				= "FilterAnswerNoZero";
		public const	string		XML_Max								= "Max";
		public const	string		XML_Data							= "Data";

		/// <summary>
		/// Names for the recent-file list and the online and offline column and filter settings.
		/// T_Online and T_Offline further down hold the lower-case words online and offline, which
		/// differ from the Online and Offline parts of these names under case-sensitive comparison.
		/// </summary>
		public const	string		XML_MRU								= "MRU";
		public const	string		XML_ColumnOffline					= "ColumnOffline";
		public const	string		XML_ColumnOnline					= "ColumnOnline";
		public const	string		XML_FilterOnline					= "FilterOnline";
		public const	string		XML_FilterOffline					= "FilterOffline";

		public const	string		XML_ReportSelected					= "ReportSelected";

		/// <summary>
		/// Names for a saved item header: type, date, GTIN, serial number and version. XML_Date and
		/// XML_Version are plain names; the format of the values stored under them is set by
		/// whatever code writes them.
		/// </summary>
		public const	string		XML_XmlFileItem						= "XmlFileItem";
		public const	string		XML_XmlFileSyrovio					= "XmlFileSyrovio";
		public const	string		XML_Type							= "Type";
		public const	string		XML_Date							= "Date";
		public const	string		XML_GTIN							= "GTIN";
		public const	string		XML_Serial							= "Serial";
		public const	string		XML_Version							= "Version";

		/// <summary>
		/// General names for items, names, widths and the recent-file list. XML_Name is Name, which
		/// equals the field suffix, while XML_RecentFileList and XML_RecentFile differ only by the
		/// List ending.
		/// </summary>
		public const	string		XML_Item							= "Item";
		public const	string		XML_Name							= "Name";
		public const	string		XML_Width							= "Width";
		public const	string		XML_RecentFile						= "RecentFile";
		public const	string		XML_RecentFileList					= "RecentFileList";

		/// <summary>
		/// Display names paired with the XML_ names above. Most repeat the XML_ text, but
		/// Name_ControlInfo is Control and Name_ControlInfoContainer is Controls, so the two
		/// families are not interchangeable for these two items.
		/// </summary>
		public const	string		Name_Progress						= "Progress";
		public const	string		Name_DataChangeLog					= "DataChangeLog";
		public const	string		Name_ControlInfo					= "Control";
		public const	string		Name_ControlInfoContainer			= "Controls";
		public const	string		Name_ProtocolItem					= "ProtocolItem";
		public const	string		Name_ProtocolContainer				= "ProtocolContainer";
		public const	string		Name_OptionData						= "OptionData";

		/// <summary>
		/// Type name for one configuration kind; it is a single joined word without spaces.
		/// </summary>
		public const	string		T_Type_DaliProfessional_Config		= "DaliProfessionalConfig";

		/// <summary>
		/// Base name Ecg with no extension; an extension from the T_Ext_ entries must be appended
		/// separately.
		/// </summary>
		public const	string		T_File_EcgList						= "Ecg";

		/// <summary>
		/// Folder names, each a single path segment without separators, suitable for Path.Combine.
		/// T_Dir_Old, T_Dir_Error_Old and T_Dir_Log_Old all hold Old, so Path.Combine(T_Dir_Log,
		/// T_Dir_Log_Old) gives Log\Old on Windows and Path.Combine(T_Dir_Error, T_Dir_Error_Old)
		/// gives Error\Old; which parent is used decides the folder.
		/// </summary>
		public const	string		T_Dir_Old							= "Old";
		public const	string		T_Dir_Error							= "Error";
		public const	string		T_Dir_Error_Old						= "Old";
		public const	string		T_Dir_Log							= "Log";
		public const	string		T_Dir_Log_Old						= "Old";
		public const	string		T_Dir_Restore						= "Restore";
		public const	string		T_Dir_Password						= "PW";
		public const	string		T_Dir_Upload						= "Upload";
		public const	string		T_Dir_Spy							= "Spy";
		public const	string		T_Dir_Broken						= "Broken";
		public const	string		T_Dir_AutoSave						= "AutoSave";
		public const	string		T_Dir_IotData						= "IotData";
		public const	string		T_Dir_Data							= "Data";
		public const	string		T_Dir_Template						= "Template";
		public const	string		T_Dir_Profile						= "Profile";
		public const	string		T_Dir_ProfileUser					= "ProfileUser";
		public const	string		T_Dir_DeviceSearch					= "DeviceSearch";
		public const	string		T_Dir_Temp							= "Temp";
		/// <summary>
		/// Folder name for device data; like the others it has no trailing separator.
		/// </summary>
		public const	string		T_Dir_DaliDeviceData				= "DaliDeviceData";

		public const	string		T_CompanyName						= "SYROVIO";
		public const	string		T_CompanyNameCalvarix			= "CALVARIX";

		/// <summary>
		/// Extension of a layout file, stored without the leading dot like the T_Ext_ entries.
		/// </summary>
		public const	string		T_Ext_DaliProfessionalLayout		= "osrdpl";

		/// <summary>
		/// Versioned entries. Five of the six ending in _v1 hold one identical value and the two
		/// ending in _v2 share another, while T_KeyWizard_Settings_v1 has its own; T_KeyFirmware
		/// further down also equals the shared _v1 value. Entries with equal text can be told apart
		/// only by field name, never by comparing values.
		/// </summary>
		public const	string		T_Key_Library_v1					= "KEY_PLACEHOLDER_V1";
		public const	string		T_KeyEcg_List_v1					= "KEY_PLACEHOLDER_V1";
		public const	string		T_KeyProfessional_Config_v1			= "KEY_PLACEHOLDER_V1";
		public const	string		T_KeyProfessional_Config_v2			= "KEY_PLACEHOLDER_V2";
		public const	string		T_KeyProfessional_Settings_v1		= "KEY_PLACEHOLDER_V1";
		public const	string		T_KeyProfessional_Settings_v2		= "KEY_PLACEHOLDER_V2";
		public const	string		T_KeyProfessional_Description_v1	= "KEY_PLACEHOLDER_V1";
		public const	string		T_KeyWizard_Settings_v1				= "KEY_PLACEHOLDER_WIZARD";

		public const	string		T_Homepage							= "www.lighting.example";
		public const	string 		T_CompanyImage						= "syrovio";
		public const	string 		T_CompanyImageText					= "Syrovio17";
		public const	string 		T_CompanyImageCalvarix			= "Calvarix";


		/// <summary>
		/// Names for the wizard's settings, dock panel, global option data and panel data; each
		/// text equals the field name after XML_.
		/// </summary>
		public const	string		XML_DaliUnitCenter					= "DaliUnitCenter";
		public const	string		XML_DaliWizardSettings				= "DaliWizardSettings";
		public const	string		XML_DaliWizardDockPanel				= "DaliWizardDockPanel";
		public const	string		XML_DaliWizardGlobalOptionData		= "DaliWizardGlobalOptionData";
		public const	string		XML_DaliWizardPanelData				= "DaliWizardPanelData";

		/// <summary>
		/// Base name restore in lower case with no extension; unlike most names here it starts with
		/// a lower-case letter.
		/// </summary>
		public const	string		T_File_Restore				= "restore";

		/// <summary>
		/// Names for file, original file, error, dump, configuration, output and address entries.
		/// XML_Error holds Error, the same text as T_Error and T_Dir_Error.
		/// </summary>
		public const	string		XML_File					= "File";
		public const	string		XML_FileOrg					= "FileOrg";
		public const	string		XML_Error					= "Error";
		public const	string		XML_Dump					= "Dump";
		public const	string		XML_Cfg						= "Cfg";
		public const	string		XML_Output					= "Output";
		public const	string		XML_Address					= "Address";

		/// <summary>
		/// Feature identifiers in lower camel case, unlike the PascalCase XML_ names. The C# ==
		/// operator on strings is ordinal and case-sensitive, so smartphoneApp and SmartphoneApp do
		/// not match; a lookup that must ignore case needs StringComparison.OrdinalIgnoreCase.
		/// </summary>
		public const	string		Feature_SmartphoneApp		= "smartphoneApp";
		public const	string		Feature_DaylightSimulation	= "daylightSimulation";
		public const	string		Feature_RgbSequencer		= "rgbSequencer";
		public const	string		Feature_InterconInput		= "interconInput";
		public const	string		Feature_InterconOutput		= "interconOutput";
		public const	string		Feature_KnxInput			= "knxInput";
		public const	string		Feature_KnxOutput			= "knxOutput";

		/// <summary>
		/// Two tooltip delays kept in separate int fields that both hold 32000, so changing one
		/// leaves the other as it is. The unit is whatever the reading control expects.
		/// </summary>
		public const int			DaliWizard_ToolTip_Delay	= 32000;

		public const int			ToolTip_Delay						= 32000;
#endregion
#region Common/Dali/DaliDevices

		/// <summary>
		/// Display names for system monitoring, memory, disks, data providers and change tracking.
		/// Several contain spaces, e.g. Change Manager Ports, while their XML_ counterparts below
		/// are joined words such as ConfigurationChangeManger, so the two families never hold the
		/// same text for those entries.
		/// </summary>
		public const string Name_DaliSystemChangeMonitor			= "DaliSystemChangeMonitor";
		public const string Name_Memory								= "Memory";
		public const string Name_DiskManager						= "DiskManager";
		public const string Name_DeviceDataProviderItem				= "DeviceDataProviderItem";
		public const string Name_DeviceDataProvider					= "DeviceDataProvider";

		public const string Name_ChangeItem							= "ChangeItem";
		public const string Name_ChangeItemContainer				= "ChangeItemContainer";
		public const string Name_ChangeManager						= "Change Manager";
		public const string Name_ConfigurationChangeManger			= "Change Manager Ports";
		public const string Name_ChangeManagerAgent					= "Change Manager Agent";
		public const string Name_ChangeManagerAgentContainer		= "Change Manager Agent Container";
		public const string Name_ChangeManagerAgentPorts			= "Change Manager Agent Ports";


		/// <summary>
		/// Display names for file transfer, the device manager and device error lists; each text
		/// equals the field name after Name_.
		/// </summary>
		public const	string		Name_FileTransfer				= "FileTransfer";

		public const	string		Name_DeviceManager				= "DeviceManager";

		public const	string		Name_DeviceErrorItem			= "DeviceErrorItem";
		public const	string		Name_DeviceErrorContainer		= "DeviceErrorContainer";

		/// <summary>
		/// The display name contains spaces, while XML_Adapter_Lan_HttpAuthorization below uses
		/// underscores for the same item.
		/// </summary>
		public const	string		Name_Adapter_Lan_HttpAuthorization = "Adapter Http Authorization";


		/// <summary>
		/// XML_ counterparts of the display names above; for these entries the text equals the
		/// field name after XML_, with no spaces.
		/// </summary>
		public const string XML_DaliSystemChangeMonitor				= "DaliSystemChangeMonitor";
		public const string XML_Memory								= "Memory";
		public const string XML_DiskManager							= "DiskManager";

		public const string XML_DeviceDataProviderItem				= "DeviceDataProviderItem";
		public const string XML_DeviceDataProvider					= "DeviceDataProvider";

		public const	string		XML_ChangeItem					= "ChangeItem";
		public const	string		XML_ChangeItemContainer			= "ChangeItemContainer";
		public const	string		XML_ChangeManager				= "ChangeManager";
		/// <summary>
		/// Holds ConfigurationChangeManger as its text; a lookup must use exactly that text, which
		/// differs from the display name Change Manager Ports.
		/// </summary>
		public const	string		XML_ConfigurationChangeManger	= "ConfigurationChangeManger";
		public const	string		XML_ChangeManagerAgent			= "ChangeManagerAgent";
		public const	string		XML_ChangeManagerAgentContainer = "ChangeManagerAgentContainer";
		public const	string		XML_ChangeManagerAgentPorts		= "ChangeManagerAgentPorts";

		public const	string		XML_FileTransfer				= "FileTransfer";

		public const	string		XML_DeviceManager				= "DeviceManager";

		public const	string		XML_DeviceErrorItem				= "DeviceErrorItem";
		public const	string		XML_DeviceErrorContainer		= "DeviceErrorContainer";

		public const	string		XML_Adapter_Lan_HttpAuthorization = "Adapter_Lan_HttpAuthorization";
#endregion
#region Common/Dali/DaliDevices/Base

		/// <summary>
		/// Names for unit base data, the unit list, configurations, properties, ports and items.
		/// The Name_ versions further down shorten several of them, e.g. XML_DaliPortContainer
		/// against the display text Ports.
		/// </summary>
		public const	string		XML_DaliUnit_Base					= "DaliUnit_Base";
		public const	string		XML_DaliUnitContainer				= "DaliUnitContainer";
		public const	string		XML_DaliUnit_Configuration			= "DaliUnit_Configuration";

		/// <summary>
		/// Holds the German word Konfigurationsdaten, unlike its English neighbours; the text must
		/// be matched exactly as written.
		/// </summary>
		public const	string		XML_Konfigurationsdaten				= "Konfigurationsdaten";

		public const	string		XML_DaliUnitProperties				= "DaliUnitProperties";
		public const	string		XML_DaliPortContainer				= "DaliPortContainer";
		public const	string		XML_DaliPort						= "DaliPort";
		public const	string		XML_DaliItemContainer				= "DaliItemContainer";
		public const	string		XML_DaliItem						= "DaliItem";

		/// <summary>
		/// Names for memory banks, device titles and the magic item; DeviceTitel uses the German
		/// spelling, and the matching Name_ entries further down repeat it.
		/// </summary>
		public const	string		XML_MemoryBank						= "MemoryBank";
		public const	string		XML_DeviceTitel						= "DeviceTitel";
		public const	string		XML_DeviceTitelContainer			= "DeviceTitelContainer";
		public const	string		XML_DaliMagic						= "DaliMagic";

		/// <summary>
		/// XML_ProfessionalUsb holds ProfessionalUSB with USB in capitals, so the text differs from
		/// the field name in case.
		/// </summary>
		public const	string		XML_ProfessionalUsb					= "ProfessionalUSB";
		public const	string		XML_SwitchInternalPowerSupply		= "SwitchInternalPowerSupply";

		/// <summary>
		/// Names for disk data, disc info, binary configuration and LAN settings; the Name_ entries
		/// further down repeat most of these texts.
		/// </summary>
		public const	string		XML_Disk							= "Disk";
		public const	string		XML_ProfessionalDiscInfo			= "ProfessionalDiscInfo";

		public const	string		XML_ConfigurationBinary				= "ConfigurationBinary";

		public const	string		XML_LanPassword						= "LanPassword";

		public const	string		XML_LanParameter					= "LanParameter";

		/// <summary>
		/// Names for the adapter kinds; the display names further down differ completely, e.g.
		/// Adapter_LAN here against LAN-TCP/IP, so neither can be derived from the other.
		/// </summary>
		public const	string		XML_Adapter_Base					= "Adapter_Base";
		public const	string		XML_Adapter_USB						= "Adapter_USB";
		public const	string		XML_Adapter_LAN						= "Adapter_LAN";
		public const	string		XML_Adapter_Test					= "Adapter_Test";
		public const	string		XML_Adapter_File					= "Adapter_File";

		/// <summary>
		/// Names for adapter log entry kinds. AdapterLog_TextMesssage is spelled with three s in
		/// both this entry and Name_AdapterLog_TextMesssage, so matches must use that exact text.
		/// </summary>
		public const	string		XML_AdapterLog_DaliEvent			= "AdapterLog_DaliEvent";
		public const	string		XML_AdapterLog_DaliSequenceStep		= "AdapterLog_DaliSequenceStep";
		public const	string		XML_AdapterLog_TextMesssage			= "AdapterLog_TextMesssage";
		public const	string		XML_AdapterLog_Disk					= "AdapterLog_Disk";
		public const	string		XML_AdapterLog_Updater				= "AdapterLog_Updater";
		public const	string		XML_AdapterLog_Tester				= "AdapterLog_Tester";
		public const	string		XML_AdapterLog_Configuration		= "AdapterLog_Configuration";
		public const	string		XML_AdapterLog_Ping					= "AdapterLog_Ping";

		/// <summary>
		/// Build markers whose texts are short codes that do not repeat the field names; refer to
		/// them by field.
		/// </summary>
		public const string XML_BuildSyrovio							= "BuildDP";
		public const string XML_BuildOEM							= "BuildCT";


		/// <summary>
		/// Names for two pairs of addressing entries; the second pair adds a 2 to both texts, and
		/// the Name_ versions further down hold the same texts.
		/// </summary>
		public const	string		XML_AddressingDeviceTitel			= "Device";
		public const	string		XML_AddressingBase					= "AddressingBase";
		public const	string		XML_AddressingDeviceTitel2			= "Device2";
		public const	string		XML_AddressingBase2					= "AddressingBase2";


		/// <summary>
		/// Names for header fields of a saved file such as checksum, creator, user, firmware
		/// entries and version parts. XML_VersionMajor and XML_VersionMinor are separate names, so
		/// a version is stored as two values rather than one string under these names.
		/// </summary>
		public const string XML_Checksum							= "Checksum";
		public const string XML_Comment								= "Comment";
		public const string XML_Creator								= "Creator";
		public const string XML_User								= "User";
		public const string XML_Domain								= "Domain";
		public const string XML_Password							= "Password";
		public const string XML_Computer							= "Computer";
		public const string XML_FileName							= "FileName";
		public const string XML_CreatorName							= "CreatorName";
		public const string XML_SimpleDesign						= "SimpleDesign";
		public const string XML_Firmware							= "Firmware";
		public const string XML_FirmwareEntry						= "FirmwareEntry";
		public const string XML_FirmwareEntryHW						= "FirmwareEntryHW";
		public const string XML_Product								= "Product";
		public const string XML_ProjectName							= "ProjectName";
		public const string XML_Hardware							= "Hardware";
		public const string XML_NameBinary							= "NameBinary";
		public const string XML_Number								= "Number";
		/// <summary>
		/// Standard XML Schema instance attribute names. xsi:noNamespaceSchemaLocation only has
		/// meaning when the xsi prefix is bound by an xmlns:xsi declaration on the same or an
		/// enclosing element, so the two are used together.
		/// </summary>
		public const string XML_Schema1								= "xsi:noNamespaceSchemaLocation";
		public const string XML_Schema2								= "xmlns:xsi";
		public const string XML_Size								= "Size";
		public const string XML_Updater								= "Updater";
		public const string XML_VersionMajor						= "VersionMajor";
		public const string XML_VersionMinor						= "VersionMinor";
		public const string XML_BinaryDataSize						= "BinaryDataSize";
		public const string XML_Id									= "Id";
		public const string XML_Value								= "Value";
		public const string XML_DeviceType							= "DeviceType";
		public const string XML_Group								= "Group";

		/// <summary>
		/// Display names for unit data. Several are shorter than their XML_ counterparts, e.g.
		/// Properties, Ports, Port and DaliItems, while Name_DaliUnit_Base and
		/// Name_DaliUnitContainer repeat the XML_ text.
		/// </summary>
		public const	string		Name_DaliUnit_Base					= "DaliUnit_Base";
		public const	string		Name_DaliUnit_Configuration			= "DaliUnit_Configuration";
		public const	string		Name_DaliUnitContainer				= "DaliUnitContainer";
		public const string			Name_DaliUnitProperties				= "Properties";
		public const string			Name_DaliPortContainer				= "Ports";
		public const string			Name_DaliPort						= "Port";
		public const string			Name_DaliItemContainer				= "DaliItems";
		public const string			Name_DaliItem						= "DaliItem";
		public const	string		Name_MemoryBank						= "MemoryBank";
		public const	string		Name_DeviceTitel					= "DeviceTitel";
		public const	string		Name_DeviceTitelContainer			= "DeviceTitelContainer";


		/// <summary>
		/// Display names for disk, binary configuration and LAN settings; each equals the matching
		/// XML_ text.
		/// </summary>
		public const	string		Name_Disk							= "Disk";

		public const	string		Name_ConfigurationBinary			= "ConfigurationBinary";

		public const	string		Name_LanPassword					= "LanPassword";

		public const	string		Name_LanParameter					= "LanParameter";

		/// <summary>
		/// Display names of the adapter kinds; Name_Adapter_File holds File, the same text as
		/// XML_File.
		/// </summary>
		public const	string		Name_Adapter_LAN					= "LAN-TCP/IP";
		public const	string		Name_Adapter_USB					= "USB-HID";
		public const	string		Name_Adapter_Test					= "Test-Adapter";
		public const	string		Name_Adapter_File					= "File";

		/// <summary>
		/// Display names of adapter log kinds, shorter than the XML_ names. Name_AdapterLog_Disk
		/// holds Disk, the same text as Name_Disk and XML_Disk, so a string comparison cannot tell
		/// them apart.
		/// </summary>
		public const	string		Name_AdapterLog_DaliEvent			= "DaliEvent";
		public const	string		Name_AdapterLog_DaliSequenceStep	= "SequenceStep";
		public const	string		Name_AdapterLog_TextMesssage		= "TextMesssage";
		public const	string		Name_AdapterLog_Disk				= "Disk";
		public const	string		Name_AdapterLog_Updater				= "Updater";
		public const	string		Name_AdapterLog_Tester				= "Tester";
		public const	string		Name_AdapterLog_Configuration		= "Configuration";
		public const	string		Name_AdapterLog_Ping				= "Ping";


		/// <summary>
		/// Display names for the two addressing pairs; they hold the same texts as
		/// XML_AddressingDeviceTitel and its neighbours.
		/// </summary>
		public const	string		Name_AddressingDeviceTitel			= "Device";
		public const	string		Name_AddressingBase					= "AddressingBase";
		public const	string		Name_AddressingDeviceTitel2			= "Device2";
		public const	string		Name_AddressingBase2				= "AddressingBase2";


		/// <summary>
		/// Lower-case state words; they differ in case from the Online and Offline parts of the
		/// XML_ names above.
		/// </summary>
		public const string T_Offline								= "offline";
		public const string T_Online								= "online";

		/// <summary>
		/// Holds the same value as the shared _v1 entries further up, so it can be told apart from
		/// them only by field name.
		/// </summary>
		public const	string		T_KeyFirmware						= "KEY_PLACEHOLDER_V1";

		/// <summary>
		/// Public static and writable, default 1, so any caller can change it for the whole
		/// process; code that reads it gets whatever value was last assigned.
		/// </summary>
		public static int Level_Decimals							= 1;

		/// <summary>
		/// Titles of commands sent with an address byte, keyed by the second byte of the frame as
		/// decimal: Cmd_HelpBitMask_005 is YAAA AAA1 0000 0101, and 0000 0101 is 5, the suffix of
		/// Recall Max Level. Suffixes with no entry here have no title in this table.
		/// </summary>
		public const string Cmd_Description_000	= "Off";
		public const string Cmd_Description_001	= "Up";
		public const string Cmd_Description_002	= "Down";
		public const string Cmd_Description_003	= "Step Up";
		public const string Cmd_Description_004	= "Step Down";
		public const string Cmd_Description_005	= "Recall Max Level";
		public const string Cmd_Description_006	= "Recall Min Level";
		public const string Cmd_Description_007	= "Step Down And Off";
		public const string Cmd_Description_008	= "On And Step Up";
		public const string Cmd_Description_009	= "Enable DAPC Sequence";
		public const string Cmd_Description_010	= "Go To Last Active Level";
		/// <summary>
		/// One format covers the sixteen commands 16 to 31; {0} takes the scene number. By the
		/// layout 0001 XXXX the scene is the command minus 16, e.g. command 21 is 0001 0101, giving
		/// Go To Scene 5.
		/// </summary>
		public const string Cmd_Description_016_031 = "Go To Scene {0}";
		public const string Cmd_Description_032	= "Reset";
		public const string Cmd_Description_033	= "Store Actual Level In The DTR";
		public const string Cmd_Description_034	= "Save Persistent Variables";
		public const string Cmd_Description_035	= "Set Operating Mode";
		public const string Cmd_Description_036	= "Reset Memory Bank";
		public const string Cmd_Description_037	= "Identify Device";
		/// <summary>
		/// Commands 42 to 47 each store the DTR into one setting; their value names are in
		/// Cmd_ValueName_042 to _047 under the same suffixes.
		/// </summary>
		public const string Cmd_Description_042	= "Store The DTR As Max Level";
		public const string Cmd_Description_043	= "Store The DTR As Min Level";
		public const string Cmd_Description_044	= "Store The DTR As System Failure Level";
		public const string Cmd_Description_045	= "Store The DTR As Power-On Level";
		public const string Cmd_Description_046	= "Store The DTR As Fade Time";
		public const string Cmd_Description_047	= "Store The DTR As Fade Rate";
		public const string Cmd_Description_048	= "Set Extended Fade Time";
		/// <summary>
		/// Four ranges of sixteen commands, each with one {0} format. The number in {0} is the
		/// command minus the range start: 64 for store as scene, 80 for remove from scene, 96 for
		/// add to group, 112 for remove from group. E.g. command 100 is 0110 0100, so Add To Group
		/// 4, which matches Cmd_ValueName_100.
		/// </summary>
		public const string Cmd_Description_064_079	= "Store The DTR As Scene {0}";
		public const string Cmd_Description_080_095	= "Remove From Scene {0}";
		public const string Cmd_Description_096_111	= "Add To Group {0}";
		public const string Cmd_Description_112_127	= "Remove From Group {0}";
		public const string Cmd_Description_128	= "Store DTR As Short Address";
		public const string Cmd_Description_129	= "Enable Write Memory";
		public const string Cmd_Description_144	= "Query Status";
		public const string Cmd_Description_145	= "Query Control Gear Present";
		public const string Cmd_Description_146	= "Query Lamp Failure";
		public const string Cmd_Description_147	= "Query Lamp Power On";
		public const string Cmd_Description_148	= "Query Limit Error";
		public const string Cmd_Description_149	= "Query Reset State";
		public const string Cmd_Description_150	= "Query Missing Short Address";
		public const string Cmd_Description_151	= "Query Version Number";
		public const string Cmd_Description_152	= "Query Content DTR";
		public const string Cmd_Description_153	= "Query Device Type";
		public const string Cmd_Description_154	= "Query Physical Minimum Level";
		public const string Cmd_Description_155	= "Query Power Failure";
		public const string Cmd_Description_156	= "Query Content DTR1";
		public const string Cmd_Description_157	= "Query Content DTR2";
		public const string Cmd_Description_158	= "Query Operating Mode";
		public const string Cmd_Description_159	= "Query Light Source Type";
		public const string Cmd_Description_160	= "Query Actual Level";
		public const string Cmd_Description_161	= "Query Max Level";
		public const string Cmd_Description_162	= "Query Min Level";
		public const string Cmd_Description_163	= "Query Power-On Level";
		public const string Cmd_Description_164	= "Query System Failure Level";
		public const string Cmd_Description_165	= "Query Fade Time/Fade Rate";
		public const string Cmd_Description_166	= "Query Manufacturer Specific Mode";
		public const string Cmd_Description_167	= "Query Next Device Type";
		public const string Cmd_Description_168	= "Query Extended Fade Time";
		public const string Cmd_Description_170	= "Query Control Gear Failure";
		public const string Cmd_Description_176_191	= "Query Scene {0} Level";
		/// <summary>
		/// Two placeholders for two commands: 192 covers groups 0 to 7 and 193 covers groups 8 to
		/// 15, as the help texts below state. The reply formats Cmd_Reply_192 and _193 use indices
		/// 2 and 3 for the same pair.
		/// </summary>
		public const string Cmd_Description_192_193	= "Query Groups {0}-{1}";
		/// <summary>
		/// Three queries each return 8 bits of the 24-bit random address, high, mid and low; the
		/// three replies must be combined to get the full address.
		/// </summary>
		public const string Cmd_Description_194	= "Query Random Address (H)";
		public const string Cmd_Description_195	= "Query Random Address (M)";
		public const string Cmd_Description_196	= "Query Random Address (L)";
		public const string Cmd_Description_197	= "Read Memory Location";
		/// <summary>
		/// Commands from 256 up are special commands with their own first byte. From
		/// Cmd_HelpBitMask_256 onward the first byte is 161 plus twice the distance from 256, e.g.
		/// 259 gives 161 + 6 = 167, which is 1010 0111 as in Cmd_HelpBitMask_259.
		/// </summary>
		public const string Cmd_Description_256	= "Terminate";
		public const string Cmd_Description_257	= "Data Transfer Register (DTR)";
		/// <summary>
		/// Four titles for command 258, which line up with the second-byte forms listed in
		/// Cmd_Help_258: 0000 0000 for all gear, 0AAA AAA1 for one short address, 1111 1111 for
		/// gear without short address, and _Invalid for a byte that fits none of them. E.g. address
		/// 3 is 0000 0111.
		/// </summary>
		public const string Cmd_Description_258_All			= "Initialise all gear";
		public const string Cmd_Description_258_Address		= "Initialise one short address";
		public const string Cmd_Description_258_UnAddress	= "Initialise gear without short address";
		public const string Cmd_Description_258_Invalid		= "Invalid Initialise!";
		public const string Cmd_Description_259	= "Randomise";
		public const string Cmd_Description_260	= "Compare";
		public const string Cmd_Description_261	= "Withdraw";
		public const string Cmd_Description_262	= "Ping";
		/// <summary>
		/// Commands 264 to 266 each set 8 bits of the 24-bit search address. With high 0x12, mid
		/// 0x34 and low 0x56 the search address is 0x123456.
		/// </summary>
		public const string Cmd_Description_264	= "Search Address (H)";
		public const string Cmd_Description_265	= "Search Address (M)";
		public const string Cmd_Description_266	= "Search Address (L)";
		public const string Cmd_Description_267	= "Program Short Address";
		public const string Cmd_Description_268	= "Verify Short Address";
		public const string Cmd_Description_269	= "Query Short Address";
		public const string Cmd_Description_270	= "Physical Selection";
		/// <summary>
		/// Command 272 carries a device type number, and the _N suffix on the 224 to 255 titles
		/// below is that number, as the texts Enable Device Type 1 for _272_1 and so on show. Its
		/// help text requires it to come before an application extended command.
		/// </summary>
		public const string Cmd_Description_272	= "Enable Device Type";
		public const string Cmd_Description_273	= "Data Transfer Register 1 (DTR1)";
		public const string Cmd_Description_274	= "Data Transfer Register 2 (DTR2)";
		public const string Cmd_Description_275	= "Write Memory Location";
		public const string Cmd_Description_276	= "Write Memory Location - No Reply";
		/// <summary>
		/// Generic titles for commands 224 to 254 that carry no device type suffix; the suffixed
		/// entries below give the texts for a known type.
		/// </summary>
		public const string Cmd_Description_224	= "Application Extended Command 224";
		public const string Cmd_Description_225	= "Application Extended Command 225";
		public const string Cmd_Description_226	= "Application Extended Command 226";
		public const string Cmd_Description_227	= "Application Extended Command 227";
		public const string Cmd_Description_228	= "Application Extended Command 228";
		public const string Cmd_Description_229	= "Application Extended Command 229";
		public const string Cmd_Description_230	= "Application Extended Command 230";
		public const string Cmd_Description_231	= "Application Extended Command 231";
		public const string Cmd_Description_232	= "Application Extended Command 232";
		public const string Cmd_Description_233	= "Application Extended Command 233";
		public const string Cmd_Description_234	= "Application Extended Command 234";
		public const string Cmd_Description_235	= "Application Extended Command 235";
		public const string Cmd_Description_236	= "Application Extended Command 236";
		public const string Cmd_Description_237	= "Application Extended Command 237";
		public const string Cmd_Description_238	= "Application Extended Command 238";
		public const string Cmd_Description_239	= "Application Extended Command 239";
		public const string Cmd_Description_240	= "Application Extended Command 240";
		public const string Cmd_Description_241	= "Application Extended Command 241";
		public const string Cmd_Description_242	= "Application Extended Command 242";
		public const string Cmd_Description_243	= "Application Extended Command 243";
		public const string Cmd_Description_244	= "Application Extended Command 244";
		public const string Cmd_Description_245	= "Application Extended Command 245";
		public const string Cmd_Description_246	= "Application Extended Command 246";
		public const string Cmd_Description_247	= "Application Extended Command 247";
		public const string Cmd_Description_248	= "Application Extended Command 248";
		public const string Cmd_Description_249	= "Application Extended Command 249";
		public const string Cmd_Description_250	= "Application Extended Command 250";
		public const string Cmd_Description_251	= "Application Extended Command 251";
		public const string Cmd_Description_252	= "Application Extended Command 252";
		public const string Cmd_Description_253	= "Application Extended Command 253";
		public const string Cmd_Description_254	= "Application Extended Command 254";
		public const string Cmd_Description_255	= "Query Extended Version Number";
		/// <summary>
		/// Title for device type 0; the suffix after the last underscore is the device type from
		/// command 272.
		/// </summary>
		public const string Cmd_Description_255_0	= "Fluorescent Lamps: Query Extended Version Number";
		/// <summary>
		/// Titles for device type 1, the emergency commands 224 to 255 plus the 272 form that
		/// enables the type.
		/// </summary>
		public const string Cmd_Description_224_1	= "Emergency: Rest";
		public const string Cmd_Description_225_1	= "Emergency: Inhibit";
		public const string Cmd_Description_226_1	= "Emergency: Re-Light/Reset Inhibit";
		public const string Cmd_Description_227_1	= "Emergency: Start Function Test";
		public const string Cmd_Description_228_1	= "Emergency: Start Duration Test";
		public const string Cmd_Description_229_1	= "Emergency: Stop Test";
		public const string Cmd_Description_230_1	= "Emergency: Reset Function Test Done Flag";
		public const string Cmd_Description_231_1	= "Emergency: Reset Duration Test Done Flag";
		public const string Cmd_Description_232_1	= "Emergency: Reset Lamp Time";
		public const string Cmd_Description_233_1	= "Emergency: Store DTR As Emergency Level";
		public const string Cmd_Description_234_1	= "Emergency: Store Test Delay Time High Byte";
		public const string Cmd_Description_235_1	= "Emergency: Store Test Delay Time Low Byte";
		public const string Cmd_Description_236_1	= "Emergency: Store Function Test Interval";
		public const string Cmd_Description_237_1	= "Emergency: Store Duration Test Interval";
		public const string Cmd_Description_238_1	= "Emergency: Store Test Execution Timeout";
		public const string Cmd_Description_239_1	= "Emergency: Store Prolong Time";
		public const string Cmd_Description_240_1	= "Emergency: Start Identification";
		public const string Cmd_Description_241_1	= "Emergency: Query Battery Charge";
		public const string Cmd_Description_242_1	= "Emergency: Query Test Timing";
		public const string Cmd_Description_243_1	= "Emergency: Query Duration Test Result";
		public const string Cmd_Description_244_1	= "Emergency: Query Lamp Emergency Time";
		public const string Cmd_Description_245_1	= "Emergency: Query Lamp Total Operation Time";
		public const string Cmd_Description_246_1	= "Emergency: Query Emergency Level";
		public const string Cmd_Description_247_1	= "Emergency: Query Emergency Min Level";
		public const string Cmd_Description_248_1	= "Emergency: Query Emergency Max Level";
		public const string Cmd_Description_249_1	= "Emergency: Query Rated Duration";
		public const string Cmd_Description_250_1	= "Emergency: Query Emergency Mode";
		public const string Cmd_Description_251_1	= "Emergency: Query Feature";
		public const string Cmd_Description_252_1	= "Emergency: Query Failure Status";
		public const string Cmd_Description_253_1	= "Emergency: Query Emergency Status";
		public const string Cmd_Description_254_1	= "Emergency: Perform DTR selected Function";
		public const string Cmd_Description_255_1	= "Emergency: Query Extended Version Number";
		public const string Cmd_Description_272_1	= "Emergency: Enable Device Type 1";
		/// <summary>
		/// Titles for device type 2; only some numbers in 224 to 255 have an entry for this type.
		/// </summary>
		public const string Cmd_Description_224_2	= "HID Lamps: Reset Stored HID Failure";
		public const string Cmd_Description_240_2	= "HID Lamps: Start Identification";
		public const string Cmd_Description_241_2	= "HID Lamps: Query Thermal Load";
		public const string Cmd_Description_242_2	= "HID Lamps: Query Thermal Overload Time High Byte";
		public const string Cmd_Description_243_2	= "HID Lamps: Query Thermal Overload Time Low Byte";
		public const string Cmd_Description_250_2	= "HID Lamps: Query HID Features";
		public const string Cmd_Description_251_2	= "HID Lamps: Query Actual HID Failure";
		public const string Cmd_Description_252_2	= "HID Lamps: Query Stored HID Failure";
		public const string Cmd_Description_253_2	= "HID Lamps: Query HID Status";
		public const string Cmd_Description_255_2	= "HID Lamps: Query Extended Version Number";
		public const string Cmd_Description_272_2	= "HID Lamps: Enable Device Type 2";
		/// <summary>
		/// Titles for device type 3, including status queries 240 to 251 whose replies are yes/no
		/// formats in Cmd_Reply_242_3 and neighbours.
		/// </summary>
		public const string Cmd_Description_224_3	= "Halogen: Reference System Power";
		public const string Cmd_Description_225_3	= "Halogen: Enable Current Protector";
		public const string Cmd_Description_226_3	= "Halogen: Disable Current Protector";
		public const string Cmd_Description_240_3	= "Halogen: Query Features";
		public const string Cmd_Description_241_3	= "Halogen: Query Failure Status";
		public const string Cmd_Description_242_3	= "Halogen: Query Short Circuit";
		public const string Cmd_Description_243_3	= "Halogen: Query Open Circuit";
		public const string Cmd_Description_244_3	= "Halogen: Query Load Decrease";
		public const string Cmd_Description_245_3	= "Halogen: Query Load Increase";
		public const string Cmd_Description_246_3	= "Halogen: Query Current Protector Active";
		public const string Cmd_Description_247_3	= "Halogen: Query Thermal Shut Down";
		public const string Cmd_Description_248_3	= "Halogen: Query Thermal Overload";
		public const string Cmd_Description_249_3	= "Halogen: Query Reference Running";
		public const string Cmd_Description_250_3	= "Halogen: Query Reference Measurement Failed";
		public const string Cmd_Description_251_3	= "Halogen: Query Current Protector Enabled";
		public const string Cmd_Description_255_3	= "Halogen: Query Extended Version Number";
		public const string Cmd_Description_272_3	= "Halogen: Enable Device Type 3";
		/// <summary>
		/// Titles for device type 4; commands 238 to 250 are queries with reply formats under the
		/// same suffixes in the Cmd_Reply_ table.
		/// </summary>
		public const string Cmd_Description_224_4	= "Dimmer: Reference System Power";
		public const string Cmd_Description_225_4	= "Dimmer: Select Dimming Curve";
		public const string Cmd_Description_238_4	= "Dimmer: Query Dimming Curve";
		public const string Cmd_Description_239_4	= "Dimmer: Query Dimmer Status";
		public const string Cmd_Description_240_4	= "Dimmer: Query Features";
		public const string Cmd_Description_241_4	= "Dimmer: Query Failure Status";
		public const string Cmd_Description_242_4	= "Dimmer: Query Dimmer Temperature";
		public const string Cmd_Description_243_4	= "Dimmer: Query RMS Supply Voltage";
		public const string Cmd_Description_244_4	= "Dimmer: Query Supply Frequency";
		public const string Cmd_Description_245_4	= "Dimmer: Query RMS Load Voltage";
		public const string Cmd_Description_246_4	= "Dimmer: Query RMS Load Current";
		public const string Cmd_Description_247_4	= "Dimmer: Query Real Load Power";
		public const string Cmd_Description_248_4	= "Dimmer: Query Load Rating";
		public const string Cmd_Description_249_4	= "Dimmer: Query Reference Running";
		public const string Cmd_Description_250_4	= "Dimmer: Query Reference Measurement Failed";
		public const string Cmd_Description_255_4	= "Dimmer: Query Extended Version Number";
		public const string Cmd_Description_272_4	= "Dimmer: Enable Device Type 4";
		/// <summary>
		/// Titles for device type 5, with settings commands 224 to 230 and queries 238 to 242.
		/// </summary>
		public const string Cmd_Description_224_5	= "Converter: Set Output Range To 1-10 V";
		public const string Cmd_Description_225_5	= "Converter: Set Output Range To 0-10 V";
		public const string Cmd_Description_226_5	= "Converter: Switch On Internal Pull-Up";
		public const string Cmd_Description_227_5	= "Converter: Switch Off Internal Pull-Up";
		public const string Cmd_Description_228_5	= "Converter: Store DTR As Physical Minimum";
		public const string Cmd_Description_229_5	= "Converter: Select Dimming Curve";
		public const string Cmd_Description_230_5	= "Converter: Reset Converter Settings";
		public const string Cmd_Description_238_5	= "Converter: Query Dimming Curve";
		public const string Cmd_Description_239_5	= "Converter: Query Output Level";
		public const string Cmd_Description_240_5	= "Converter: Query Converter Features";
		public const string Cmd_Description_241_5	= "Converter: Query Failure Status";
		public const string Cmd_Description_242_5	= "Converter: Query Converter Status";
		public const string Cmd_Description_255_5	= "Converter: Query Extended Version Number";
		public const string Cmd_Description_272_5	= "Converter: Enable Device Type 5";
		/// <summary>
		/// Titles for device type 6, the largest set here, covering 224 to 228 and 237 to 255.
		/// </summary>
		public const string Cmd_Description_224_6	= "LED: Reference System Power";
		public const string Cmd_Description_225_6	= "LED: Enable Current Protector";
		public const string Cmd_Description_226_6	= "LED: Disable Current Protector";
		public const string Cmd_Description_227_6	= "LED: Select Dimming Curve";
		public const string Cmd_Description_228_6	= "LED: Store DTR As Fast Fade Time";
		public const string Cmd_Description_237_6	= "LED: Query Gear Type";
		public const string Cmd_Description_238_6	= "LED: Query Dimming Curve";
		public const string Cmd_Description_239_6	= "LED: Query Possible Operating Modes";
		public const string Cmd_Description_240_6	= "LED: Query Features";
		public const string Cmd_Description_241_6	= "LED: Query Failure Status";
		public const string Cmd_Description_242_6	= "LED: Query Short Circuit";
		public const string Cmd_Description_243_6	= "LED: Query Open Circuit";
		public const string Cmd_Description_244_6	= "LED: Query Load Decrease";
		public const string Cmd_Description_245_6	= "LED: Query Load Increase";
		public const string Cmd_Description_246_6	= "LED: Query Current Protector Active";
		public const string Cmd_Description_247_6	= "LED: Query Thermal Shut Down";
		public const string Cmd_Description_248_6	= "LED: Query Thermal Overload";
		public const string Cmd_Description_249_6	= "LED: Query Reference Running";
		public const string Cmd_Description_250_6	= "LED: Query Reference Measurement Failed";
		public const string Cmd_Description_251_6	= "LED: Query Current Protector Enabled";
		public const string Cmd_Description_252_6	= "LED: Query Operating Mode";
		public const string Cmd_Description_253_6	= "LED: Query Fast Fade Time";
		public const string Cmd_Description_254_6	= "LED: Query Min Fast Fade Time";
		public const string Cmd_Description_255_6	= "LED: Query Extended Version Number";
		public const string Cmd_Description_272_6	= "LED: Enable Device Type 6";
		/// <summary>
		/// Titles for device type 7; 225 to 229 store the DTR into a threshold or hold-off time,
		/// and 242 to 246 query the same values back.
		/// </summary>
		public const string Cmd_Description_224_7	= "Switch: Reference System Power";
		public const string Cmd_Description_225_7	= "Switch: Store DTR As Up Switch-On Threshold";
		public const string Cmd_Description_226_7	= "Switch: Store DTR As Up Switch-Off Threshold";
		public const string Cmd_Description_227_7	= "Switch: Store DTR As Down Switch-On Threshold";
		public const string Cmd_Description_228_7	= "Switch: Store DTR As Down Switch-Off Threshold";
		public const string Cmd_Description_229_7	= "Switch: Store DTR As Error Hold-Off Time";
		public const string Cmd_Description_240_7	= "Switch: Query Features";
		public const string Cmd_Description_241_7	= "Switch: Query Switch Status";
		public const string Cmd_Description_242_7	= "Switch: Query Up Switch-On Threshold";
		public const string Cmd_Description_243_7	= "Switch: Query Up Switch-Off Threshold";
		public const string Cmd_Description_244_7	= "Switch: Query Down Switch-On Threshold";
		public const string Cmd_Description_245_7	= "Switch: Query Down Switch-Off Threshold";
		public const string Cmd_Description_246_7	= "Switch: Query Error Hold-Off Time";
		public const string Cmd_Description_247_7	= "Switch: Query Gear Type";
		public const string Cmd_Description_249_7	= "Switch: Query Reference Running";
		public const string Cmd_Description_250_7	= "Switch: Query Reference Measurement Failed";
		public const string Cmd_Description_255_7	= "Switch: Query Extended Version Number";
		public const string Cmd_Description_272_7	= "Switch: Enable Device Type 7";
		/// <summary>
		/// Titles for device type 8; most slots from 224 to 255 are filled.
		/// </summary>
		public const string Cmd_Description_224_8	= "Colour: Set Temporary x-Coordinate";
		public const string Cmd_Description_225_8	= "Colour: Set Temporary y-Coordinate";
		public const string Cmd_Description_226_8	= "Colour: Activate";
		public const string Cmd_Description_227_8	= "Colour: x-Coordinate Step Up";
		public const string Cmd_Description_228_8	= "Colour: x-Coordinate Step Down";
		public const string Cmd_Description_229_8	= "Colour: y-Coordinate Step Up";
		public const string Cmd_Description_230_8	= "Colour: y-Coordinate Step Down";
		public const string Cmd_Description_231_8	= "Colour: Set Temporary Colour Temperature Tc";
		public const string Cmd_Description_232_8	= "Colour: Colour Temperature Tc Step Cooler";
		public const string Cmd_Description_233_8	= "Colour: Colour Temperature Tc Step Warmer";
		public const string Cmd_Description_234_8	= "Colour: Set Temporary Primary N Dimlevel";
		public const string Cmd_Description_235_8	= "Colour: Set Temporary RGB Dimlevel";
		public const string Cmd_Description_236_8	= "Colour: Set Temporary WAF Dimlevel";
		public const string Cmd_Description_237_8	= "Colour: Set Temporary RGBWAF Control";
		public const string Cmd_Description_238_8	= "Colour: Copy Report To Temporary";
		public const string Cmd_Description_239_8	= "Colour: Store Colour Temperature Tc Step";
		public const string Cmd_Description_240_8	= "Colour: Store TY Primary N";
		public const string Cmd_Description_241_8	= "Colour: Store xy-Coordinate Primary N";
		public const string Cmd_Description_242_8	= "Colour: Store Colour Temperature Tc Limit";
		public const string Cmd_Description_243_8	= "Colour: Store Gear Features/Status";
		public const string Cmd_Description_244_8	= "Colour: Store enabled Channels";
		public const string Cmd_Description_245_8	= "Colour: Assign Colour To Linked Channel";
		public const string Cmd_Description_246_8	= "Colour: Start Auto Calibration";
		public const string Cmd_Description_247_8	= "Colour: Query Gear Features/Status";
		public const string Cmd_Description_248_8	= "Colour: Query Colour Status";
		public const string Cmd_Description_249_8	= "Colour: Query Colour Type Features";
		public const string Cmd_Description_250_8	= "Colour: Query Colour Value";
		public const string Cmd_Description_251_8	= "Colour: Query RGBWAF Control";
		public const string Cmd_Description_252_8	= "Colour: Query Assigned Colour";
		public const string Cmd_Description_255_8	= "Colour: Query Extended Version Number";
		public const string Cmd_Description_272_8	= "Colour: Enable Device Type 8";
		/// <summary>
		/// Titles for device type 9; most texts repeat the _8 titles, with Reserved in slots 239,
		/// 244, 253 and 254.
		/// </summary>
		public const string Cmd_Description_224_9 = "Colour: Set Temporary x-Coordinate";
		public const string Cmd_Description_225_9 = "Colour: Set Temporary y-Coordinate";
		public const string Cmd_Description_226_9 = "Colour: Activate";
		public const string Cmd_Description_227_9 = "Colour: x-Coordinate Step Up";
		public const string Cmd_Description_228_9 = "Colour: x-Coordinate Step Down";
		public const string Cmd_Description_229_9 = "Colour: y-Coordinate Step Up";
		public const string Cmd_Description_230_9 = "Colour: y-Coordinate Step Down";
		public const string Cmd_Description_231_9 = "Colour: Set Temporary Colour Temperature Tc";
		public const string Cmd_Description_232_9 = "Colour: Colour Temperature Tc Step Cooler";
		public const string Cmd_Description_233_9 = "Colour: Colour Temperature Tc Step Warmer";
		public const string Cmd_Description_234_9 = "Colour: Set Temporary Primary N Dimlevel";
		public const string Cmd_Description_235_9 = "Colour: Set Temporary RGB Dimlevel";
		public const string Cmd_Description_236_9 = "Colour: Set Temporary WAF Dimlevel";
		public const string Cmd_Description_237_9 = "Colour: Set Temporary RGBWAF Control";
		public const string Cmd_Description_238_9 = "Colour: Copy Report To Temporary";
		public const string Cmd_Description_239_9 = "Colour: Reserved";
		public const string Cmd_Description_240_9 = "Colour: Store TY Primary N";
		public const string Cmd_Description_241_9 = "Colour: Store xy-Coordinate Primary N";
		public const string Cmd_Description_242_9 = "Colour: Store Colour Temperature Tc Limit";
		public const string Cmd_Description_243_9 = "Colour: Store Gear Features/Status";
		public const string Cmd_Description_244_9 = "Colour: Reserved";
		public const string Cmd_Description_245_9 = "Colour: Assign Colour To Linked Channel";
		public const string Cmd_Description_246_9 = "Colour: Start Auto Calibration";
		public const string Cmd_Description_247_9 = "Colour: Query Gear Features/Status";
		public const string Cmd_Description_248_9 = "Colour: Query Colour Status";
		public const string Cmd_Description_249_9 = "Colour: Query Colour Type Features";
		public const string Cmd_Description_250_9 = "Colour: Query Colour Value";
		public const string Cmd_Description_251_9 = "Colour: Query RGBWAF Control";
		public const string Cmd_Description_252_9 = "Colour: Query Assigned Colour";
		public const string Cmd_Description_253_9 = "Colour: Reserved";
		public const string Cmd_Description_254_9 = "Colour: Reserved";
		public const string Cmd_Description_255_9 = "Colour: Query Extended Version Number";
		public const string Cmd_Description_272_9 = "Colour: Enable Device Type 8";
		/// <summary>
		/// Version queries for device types 50, 51 and 52, each using command 255.
		/// </summary>
		public const string Cmd_Description_255_50	= "PMD Bank 1 extension: Query Extended Version Number";
		public const string Cmd_Description_255_51	= "PMD Energy reporting: Query Extended Version Number";
		public const string Cmd_Description_255_52	= "PMD Diagnostic Maintenance: Query Extended Version Number";
		/// <summary>
		/// Manufacturer-specific commands keyed by letter and number suffixes. The five OInit_
		/// entries form an ordered series labelled 1st to 5th, and their Cmd_Number_ labels below
		/// follow the same order.
		/// </summary>
		public const string Cmd_Description_OInit_O			= "Syrovio: 1st Init Character";
		public const string Cmd_Description_OInit_S			= "Syrovio: 2nd Init Character";
		public const string Cmd_Description_OInit_R			= "Syrovio: 3rd Init Character";
		public const string Cmd_Description_OInit_A			= "Syrovio: 4th Init Character";
		public const string Cmd_Description_OInit_M			= "Syrovio: 5th Init Character";
		public const string Cmd_Description_O1				= "Syrovio: Permanent Heating Off";
		public const string Cmd_Description_O2				= "Syrovio: Permanent Heating On";
		public const string Cmd_Description_O3				= "Syrovio: Exit Factory Mode";
		public const string Cmd_Description_O4				= "Syrovio: Query Factory Mode";
		public const string Cmd_Description_O5				= "Syrovio: Compare CIN Bytes";
		public const string Cmd_Description_O6				= "Syrovio: Force Data Save";
		public const string Cmd_Description_O7				= "Syrovio: Search Physical Min Level";
		/// <summary>
		/// Eight queries, each returning one byte of an eight-byte value; the byte index is the
		/// suffix minus 8, e.g. O11 queries byte 3. The reply formats Cmd_Reply_O8 to _O15 label
		/// them CIN0 to CIN7.
		/// </summary>
		public const string Cmd_Description_O8				= "Syrovio: Query CIN Byte 0";
		public const string Cmd_Description_O9				= "Syrovio: Query CIN Byte 1";
		public const string Cmd_Description_O10			= "Syrovio: Query CIN Byte 2";
		public const string Cmd_Description_O11			= "Syrovio: Query CIN Byte 3";
		public const string Cmd_Description_O12			= "Syrovio: Query CIN Byte 4";
		public const string Cmd_Description_O13			= "Syrovio: Query CIN Byte 5";
		public const string Cmd_Description_O14			= "Syrovio: Query CIN Byte 6";
		public const string Cmd_Description_O15			= "Syrovio: Query CIN Byte 7";
		/// <summary>
		/// Queries of the three data transfer registers, numbered 152, 156 and 157 like the
		/// standard queries Cmd_Description_152, _156 and _157.
		/// </summary>
		public const string Cmd_Description_O152			= "Syrovio: Query DTR";
		public const string Cmd_Description_O156			= "Syrovio: Query DTR1";
		public const string Cmd_Description_O157			= "Syrovio: Query DTR2";
		/// <summary>
		/// Eight setters, one byte each; the byte index is the suffix minus 256, e.g. O259 sets
		/// byte 3. Cmd_Value_O256 to _O263 show the value as SCin0 to SCin7.
		/// </summary>
		public const string Cmd_Description_O256			= "Syrovio: Set Search CIN Byte 0";
		public const string Cmd_Description_O257			= "Syrovio: Set Search CIN Byte 1";
		public const string Cmd_Description_O258			= "Syrovio: Set Search CIN Byte 2";
		public const string Cmd_Description_O259			= "Syrovio: Set Search CIN Byte 3";
		public const string Cmd_Description_O260			= "Syrovio: Set Search CIN Byte 4";
		public const string Cmd_Description_O261			= "Syrovio: Set Search CIN Byte 5";
		public const string Cmd_Description_O262			= "Syrovio: Set Search CIN Byte 6";
		public const string Cmd_Description_O263			= "Syrovio: Set Search CIN Byte 7";
		/// <summary>
		/// Setters that take one byte value, shown by Cmd_Value_O264 to _O267; 265 to 267 are
		/// marked for input devices only.
		/// </summary>
		public const string Cmd_Description_O264			= "Syrovio: Write Short Address";
		public const string Cmd_Description_O265			= "Syrovio: Set DTR (only Input Device)";
		public const string Cmd_Description_O266			= "Syrovio: Set DTR1 (only Input Device)";
		public const string Cmd_Description_O267			= "Syrovio: Set DTR2 (only Input Device)";
		/// <summary>
		/// Memory access commands in the 1000 range. Reads and writes go through a selected page
		/// and address, set by O1257 and O1258, and the replies Cmd_Reply_O1004 and _O1005 report
		/// the page and address back.
		/// </summary>
		public const string Cmd_Description_O1000			= "Syrovio: Restart Controller";
		public const string Cmd_Description_O1001			= "Syrovio: Read EEPROM";
		public const string Cmd_Description_O1002			= "Syrovio: Read Memory";
		public const string Cmd_Description_O1003			= "Syrovio: Read Buffer";
		public const string Cmd_Description_O1004			= "Syrovio: Read Memory Page";
		public const string Cmd_Description_O1005			= "Syrovio: Read Memory Address";
		public const string Cmd_Description_O1006			= "Syrovio: Write EEPROM";
		public const string Cmd_Description_O1007			= "Syrovio: Write RAM";
		public const string Cmd_Description_O1008			= "Syrovio: Query Operation Time Counter";
		public const string Cmd_Description_O1016			= "Syrovio: Query Test Value";
		public const string Cmd_Description_O1032			= "Syrovio: Activate Test Step";
		public const string Cmd_Description_O1256			= "Syrovio: Write Buffer";
		public const string Cmd_Description_O1257			= "Syrovio: Select Memory Page";
		public const string Cmd_Description_O1258			= "Syrovio: Select Memory Address";

		/// <summary>
		/// Help texts are static fields, not const, so they are read at run time and can be
		/// reassigned; a new text then shows for every reader in the process. Paragraphs are
		/// separated by \n\n and the texts mix typographic and escaped straight quotes, which
		/// appear as written.
		/// </summary>
		public static string Cmd_Help_000	= "Extinguish the lamp immediately without fading.";
		/// <summary>
		/// Up and Down dim for 200 ms at the fade rate; a repeat while running restarts the 200 ms,
		/// and neither command switches the lamp on or off.
		/// </summary>
		public static string Cmd_Help_001	= "Dim up 200 ms using the selected FADE RATE. During fading bit 4 on the status register shall indicate a “fade is running”.\n\nNo change if the arc power level is already at the \"MAX LEVEL\".\n\nIf this command is received again while it is being executed, the command shall be re-triggered.\n\nThis command shall not cause lamps to be switched on.";
		public static string Cmd_Help_002	= "Dim down 200 ms using the selected FADE RATE. During fading bit 4 on the status register shall indicate a “fade is running”.\n\nNo change if the arc power level is already at the \"MIN LEVEL\".\n\nIf this command is received again while it is being executed, the command shall be re-triggered.\n\nThis command shall not cause lamps to be switched off.";
		public static string Cmd_Help_003	= "Set the actual arc power level one step higher immediately without fading.\n\nNo change if the arc power level is already at the \"MAX LEVEL\".\n\nThis command shall not cause lamps to be switched on.";
		public static string Cmd_Help_004	= "Set the actual arc power level one step lower immediately without fading.\n\nNo change if the arc power level is already at the \"MIN LEVEL\".\n\nThis command shall not cause lamps to be switched off.";
		public static string Cmd_Help_005	= "Set the actual arc power level to the \"MAX LEVEL\" without fading. If the lamp is off it shall be switched on with this command.\n\nDuring initialisation process the control gear shall start or restart an identification procedure defined by the manufacturer after receiving this command. Any other arc power control command shall stop the identification.\n\nNote: \tIdentification can be done optically simply by setting the light output to maximum level.";
		public static string Cmd_Help_006	= "Set the actual arc power level to the \"MIN LEVEL\" without fading. If the lamp is off it shall be switched on with this command.\n\nDuring initialisation process the control gear shall start or restart an identification procedure defined by the manufacturer after receiving this command. Any other arc power control command shall stop the identification.\n\nNote: \tIdentification can be done optically simply by setting the light output to minimum level.\n\nThese identification procedures must be implemented in such a way as to facilitate the unambiguous identification of individual control gear solely by means of commands 5 and 6 during the addressing process.";
		/// <summary>
		/// Step Down And Off and On And Step Up are the only step commands here that switch the
		/// lamp: at MIN LEVEL the first switches off, and from off the second switches on at MIN
		/// LEVEL.
		/// </summary>
		public static string Cmd_Help_007	= "Set the actual arc power level one step lower immediately without fading.\n\nIf the actual arc power level is already at the \"MIN LEVEL\", the lamp shall be switched off by this command.";
		public static string Cmd_Help_008	= "Set the actual arc power level one step higher immediately without fading.\n\nIf the lamp is switched off, the lamp shall be switched on with this command and shall be set to the \"MIN LEVEL\"";
		public static string Cmd_Help_009	= "This command marks the start of a direct arc power control (DAPC) sequence that allows the control device to control the dimming speed dynamically.\n\nA DAPC sequence consists of a \"ENABLE DAPC SEQUENCE\" command, followed by several \"DIRECT ARC POWER CONTROL\" commands separated by no more than 200 ms.\n\nThe DAPC sequence ends if 200 ms elapse without the gear receiving a \"DIRECT ARC POWER CONTROL\" command. The DAPC sequence is aborted on receipt of an indirect arc power control command other than command 9.\n\nDuring a DAPC sequence the ordinary FADE TIME is replaced by a fade time greater than or equal to 200 ms. The speed of changing the arc power level may be limited to a maximum depending on the capability of the control gear; this maximum must be at least 358 steps/s (FADE RATE 1). The ordinary FADE TIME is automatically restored if the DAPC sequence ends.\n\nIf the actual arc power level is zero, the new level is adopted without fading.";
		/// <summary>
		/// The text contains the literal characters XXXX, not a {0} placeholder, so String.Format
		/// leaves it unchanged; a scene number must be put in by replacing XXXX if that is wanted.
		/// The same holds for Cmd_Help_064_079 to _112_127 and _176_191.
		/// </summary>
		public static string Cmd_Help_016_031	= "Set the actual arc power level to the value stored for scene XXXX using the actual fade time. During fading bit 4 on the status register shall indicate a “fade is running”.\n\nIf the control gear does not belong to scene XXXX ('255' / 'MASK' is stored), the arc power level shall remain unchanged.";
		public static string Cmd_Help_032	= "After the second reception of the command, the variables in the memory (see clause 10) shall be changed to their reset values. It is not guaranteed that commands are received properly within the next 300 ms.";
		public static string Cmd_Help_033	= "Store actual arc power level in the DTR.\n\nIn case of a lamp failure the “virtual” Arc Power Level shall be stored.";
		/// <summary>
		/// Describes clamping: a DTR below MIN LEVEL stores MIN LEVEL as the new MAX LEVEL, and
		/// MASK stores 254. E.g. with MIN LEVEL 85 and DTR 50, MAX LEVEL becomes 85.
		/// </summary>
		public static string Cmd_Help_042	= "Save the value in \"Data Transfer Register\" as new \"MAX LEVEL\".\n\nIf this value is below the \"MIN LEVEL\" of the control gear then the “MIN LEVEL” shall be stored as new “MAX LEVEL”.\n\nIf the “ACTUAL LEVEL” is above the new \"MAX LEVEL\" it should be set to the new “MAX LEVEL” immediately without fading.\n\nIf the content of DTR is MASK then 254 shall be stored as MAX LEVEL.";
		/// <summary>
		/// Describes clamping the other way: a DTR below PHYSICAL MIN LEVEL stores that level, and
		/// MASK or a value above MAX LEVEL stores MAX LEVEL. E.g. with physical minimum 40 and DTR
		/// 10, MIN LEVEL becomes 40; an actual level of 0 stays 0.
		/// </summary>
		public static string Cmd_Help_043	= "Save the value in \"Data Transfer Register\" as new \"MIN LEVEL\". If this value is less than the \"PHYSICAL MIN LEVEL\" of the control gear, then store the \"PHYSICAL MIN LEVEL\" as new \"MIN LEVEL\".\n\nIf this value is MASK or is above the \"MAX LEVEL\" of the control gear, then store the “MAX LEVEL” as new “MIN LEVEL”.\n\nIf the \"ACTUAL LEVEL\" is below the new \"MIN LEVEL\" it should be set to the new “MIN LEVEL” immediately without fading, but if the \"ACTUAL LEVEL\" is \"0\" (OFF) it should not be affected by \"STORE THE DTR AS MIN LEVEL\".";
		public static string Cmd_Help_044	= "Save the value in \"Data Transfer Register\" as new \"SYSTEM FAILURE LEVEL\".";
		public static string Cmd_Help_045	= "Save the value in \"Data Transfer Register\" as new \"POWER ON LEVEL\".";
		public static string Cmd_Help_064_079	= "Save the value in Data Transfer Register as a new level of the scene XXXX.";
		public static string Cmd_Help_080_095	= "Remove the control gear from scene XXXX.\n\nRemoving the control gear from scene XXXX means storing 1111 1111 (\"MASK\" or \"DON'T CHANGE\") in scene register XXXX.";
		public static string Cmd_Help_096_111	= "Add the control gear to group XXXX.";
		public static string Cmd_Help_112_127	= "Remove the control gear from group XXXX.\n\nRemoving the control gear from group XXXX means storing \"0\" in the corresponding bit of the group register.";
		/// <summary>
		/// The DTR for a short address is 0AAA AAA1, the address shifted left by one with the low
		/// bit set. E.g. address 10 becomes 0001 0101, which is 21 or 0x15; 1111 1111 removes the
		/// address.
		/// </summary>
		public static string Cmd_Help_128	= "Save the value in the DTR as new short address.\n\nThe structure of the content of the DTR shall be: XXXX XXXX = 0AAA AAA1 or 1111 1111 (\"MASK\"). MASK shall remove the short address.\n\nIf the values are invalid the command will be ignored.";
		public static string Cmd_Help_129	= "The command shall enable subsequent writes to memory. The write enabled state shall be cancelled by reception of any other command than \"WRITE MEMORY LOCATION\" or \"ENABLE WRITE MEMORY\" addressing the same control gear.";
		/// <summary>
		/// Status byte layout, bit 0 lowest. E.g. a reply of 0x14, 0001 0100, has bits 2 and 4 set:
		/// lamp arc power on and fade running. Cmd_Reply_144 prints that as Status = 20 (0x14).
		/// </summary>
		public static string Cmd_Help_144	= "Answer is the following \"STATUS INFORMATION\" byte:.\n\nbit 0\tStatus of control gear; \"0\" = OK.\nbit 1\tLamp failure;  \"0\" = OK.\nbit 2\tLamp arc power on; \"0\" = OFF.\nbit 3\tQuery: Limit Error; \"0\" = Last requested arc power level is between MIN and MAX LEVEL or OFF.\nbit 4\tFade running; \"0\" = fade is ready; \"1\" = fade is running.\nbit 5\tQuery: \"RESET STATE\" \"0\" = \"No\".\nbit 6\tQuery: Missing short address \"0\" = \"No\".\nbit 7\tQuery: \"POWER FAILURE\" \"0\" = \"No\"; \"RESET\" or an arc power control command has been received since last power-on.\n\nThe \"STATUS INFORMATION\" shall be available in the RAM of the control gear and shall be updated regularly by the control gear according to the actual situation.";
		public static string Cmd_Help_145	= "Ask if there is a control gear with the given address that is able to communicate. Answer shall be \"Yes\" or \"No\".";
		public static string Cmd_Help_146	= "Ask if there is a lamp problem at the given address. Answer shall be \"Yes\" or \"No\".";
		public static string Cmd_Help_147	= "Ask if there is a lamp operating at the given address. Answer shall be \"Yes\" or \"No\".";
		public static string Cmd_Help_148	= "Ask if the last requested arc power level at the given address could not be met, because it is above the MAX LEVEL or below the MIN LEVEL. Answer shall be \"Yes\" or \"No\".";
		public static string Cmd_Help_149	= "Ask if the control gear is in \"RESET STATE\". Answer shall be \"Yes\" or \"No\".";
		public static string Cmd_Help_150	= "Ask if the control gear has no short address. Answer shall be \"Yes\" or \"No\".\n\nThe answer shall be \"Yes\" if the control gear has no short address.";
		public static string Cmd_Help_151	= "Answer shall be 1.";
		public static string Cmd_Help_152	= "Answer shall be the content of the DTR as an 8 bit number.";
		/// <summary>
		/// Adjacent string literals joined with + are combined into one string by the compiler, so
		/// the split across lines has no effect on the stored text.
		/// </summary>
		public static string Cmd_Help_153	= "Answer shall be the device type as an 8 bit number. If the control gear supports more than one device type "
																											+ "the answer shall be 255 (\"MASK\").\n\nThe coding of the device "
																											+ "types is defined in Annex B of this standard.";
		public static string Cmd_Help_154	= "Answer shall be the \"PHYSICAL MINIMUM LEVEL\" as an 8 bit number.";
		public static string Cmd_Help_155	= "Answer shall be \"YES\" if the control gear has not received a \"RESET\" or one of the following arc power control commands since the last power-on: \"DIRECT ARC POWER CONTROL\", \"OFF\", "
																											+ "\"RECALL MAX LEVEL\", \"RECALL MIN LEVEL\", \"STEP DOWN AND OFF\", \"ON AND STEP UP\", "
																											+ "\"GO TO SCENE\".";
		public static string Cmd_Help_156	= "Answer shall be the content of the DTR1 as an 8 bit number.";
		public static string Cmd_Help_157	= "Answer shall be the content of the DTR2 as an 8 bit number.";
		public static string Cmd_Help_160	= "Answer shall be the actual arc power level. During preheating and whenever there is a lamp error  "
																											+ "the answer shall be \"MASK\".";
		public static string Cmd_Help_161	= "Answer shall be this level as an 8 bit number.";
		public static string Cmd_Help_162	= "Answer shall be this level as an 8 bit number.";
		public static string Cmd_Help_163	= "Answer shall be this level as an 8 bit number.";
		public static string Cmd_Help_164	= "Answer shall be this level as an 8 bit number.";
		/// <summary>
		/// The reply packs two 4-bit values. E.g. 0x37 means fade time 3 in the upper four bits and
		/// fade rate 7 in the lower four bits; Cmd_Reply_165 prints the whole byte without
		/// splitting it.
		/// </summary>
		public static string Cmd_Help_165	= "Answer shall be XXXX YYYY, where XXXX is the fade time and YYYY is the fade rate.";
		public static string Cmd_Help_176_191	= "Answer shall be the arc power level of scene XXXX as an 8 bit number.";
		/// <summary>
		/// One bit per group, least significant bit first. E.g. 0x05, 0000 0101, means membership
		/// of groups 0 and 2 for command 192; the same byte for command 193 means groups 8 and 10.
		/// </summary>
		public static string Cmd_Help_192	= "Answer shall be the membership of groups 0-7 as an 8-bit value.\n\nOne bit for "
																											+ "each group. LSB = group 0.\n\n\"0\" = not belonging to group. \"1\" = belonging "
																											+ "to group.";
		public static string Cmd_Help_193	= "Answer shall be the membership of groups 8-15 as an 8-bit value.\n\nOne bit for "
																											+ "each group. LSB = group 8.\n\n\"0\" = not belonging to group. \"1\" = belonging "
																											+ "to group.";
		public static string Cmd_Help_194	= "Answer shall be the 8 high bits of the random address.";
		public static string Cmd_Help_195	= "Answer shall be the 8 mid bits of the random address.";
		public static string Cmd_Help_196	= "Answer shall be the 8 low bits of the random address.";
		/// <summary>
		/// The bank comes from DTR1 and the location from DTR, and DTR goes up by one after each
		/// read. E.g. with DTR1 1 and DTR 3 the reply is bank 1 location 3, and DTR is then 4, so
		/// repeated reads walk through the bank.
		/// </summary>
		public static string Cmd_Help_197	= "Answer shall be the 8-bit content of a memory location. The memory bank is "
																											+ "selected by the content of DTR1 and the address is given by the content of DTR.\n\n"
																											+ "The content of the following memory location, if inside the valid address range, shall be automatically transferred to the DTR2.\n\n"
																											+ "After the content of the memory location is read, the content of DTR shall be "
																											+ "incremented. Reading from the last accessible memory location shall cause the "
																											+ "internal address to point to an invalid memory location.\n\n"
																											+ "If the address points to an invalid memory location or the selected memory bank "
																											+ "is not implemented the command shall be ignored.";
		public static string Cmd_Help_256	= "Special mode processes shall be terminated.";
		public static string Cmd_Help_257	= "Store 8 bit value XXXX XXXX to DTR.";
		/// <summary>
		/// Command 258 must arrive twice within about 100 ms before it acts, and it starts a 15
		/// minute window for commands 259 to 270. The second byte picks the target gear using the
		/// three forms that Cmd_Description_258_All, _Address and _UnAddress name.
		/// </summary>
		public static string Cmd_Help_258	= "This command shall be received a second time within 100 ms (nominal) before it is executed in order to reduce the probability of incorrect reception. "
																											+ "No other commands addressing the same control gear shall be sent between these two commands, otherwise the first such command and command 258 shall be ignored.\n\n"
																											+ "The command shall start or re-trigger a 15 minute timer; the addressing commands 259 to 270 shall only be processed whilst this timer is running. The other commands shall still be processed during this period.\n\n"
																											+ "This time period shall be aborted with the \"TERMINATE\" command.\n\n"
																											+ "The reaction of control gear receiving this command depends on the content of the 2nd byte:\n"
																											+ "XXXX XXXX = 0000 0000\tAll control gear shall react\n"
																											+ "XXXX XXXX = 0AAA AAA1\tControl gear with the address AAAAAAb shall react.\n"
																											+ "XXXX XXXX = 1111 1111\tControl gear without short address shall react.";
		public static string Cmd_Help_259	= "This command shall be received a second time within 100 ms (nominal) before it is executed in order to reduce the probability of incorrect reception. "
																											+ "No other commands addressing the same control gear shall be sent between these two commands, otherwise the first such command 259 shall be ignored.\n\n"
																											+ "The control gear shall generate a new random address on receipt of this command.\n\n"
																											+ "The new random address shall be available within a time period of 100 ms.";
		/// <summary>
		/// Compare answers yes when the random address is less than or equal to the 24-bit search
		/// address. E.g. random 0x123456 answers yes for search 0x200000 and no for search
		/// 0x100000.
		/// </summary>
		public static string Cmd_Help_260	= "The control gear shall compare its random address with the combined search address stored "
																											+ "in SEARCHADDRH, SEARCHADDRM and SEARCHADDRL. If its random address is less than or equal to the combined "
																											+ "search address stored in SEARCHADDRH, SEARCHADDRM and SEARCHADDRL then the control gear shall answer \"YES\".";
		/// <summary>
		/// Withdraw removes only the gear whose random address equals the search address from
		/// further compares; that gear stays in the initialisation window.
		/// </summary>
		public static string Cmd_Help_261	= "The control gear whose random address is equal to the combined search address stored in "
																											+ "SEARCHADDRH, SEARCHADDRM and SEARCHADDRL shall be excluded from the compare process. This control gear shall "
																											+ "not be excluded from the initialisation process.";
		public static string Cmd_Help_264	= "The 8 high bits of the search address.";
		public static string Cmd_Help_265	= "The 8 mid bits of the search address.";
		/// <summary>
		/// The three search bytes combine as HHHH HHHH MMMM MMMM LLLL LLLL, high byte first.
		/// </summary>
		public static string Cmd_Help_266	= "The 8 low bits of the search address.\n\nThe combination of the three addresses from command 264 to 266 shall constitute the 24-bit search address HHHH HHHH MMMM MMMM LLLL LLLL.";
		/// <summary>
		/// Program Short Address applies only to gear selected by an equal random address or by
		/// physical selection; the second byte 1111 1111 deletes the short address instead of
		/// setting one.
		/// </summary>
		public static string Cmd_Help_267	= "The control gear shall store the received 6-bit address as its short address if it is selected.\n\n"
																											+ "\"Selected\" means:.\n\n"
																											+ "- The control gear’s random address is equal to the combined search address stored in SEARCHADDRH, "
																											+ "SEARCHADDRM and SEARCHADDRL.\n\n- The control gear is physically selected. Physical selection "
																											+ "shall be detected by the control gear if a lamp is electrically disconnected from the control gear after "
																											+ "reception of Command 270.\n\n"
																											+ "The short address shall be deleted by receiving the following completion of command "
																											+ "267 in the following form.\n\n"
																											+ "1011 0111 1111 1111 \tmeaning \"delete the short address\".";
		public static string Cmd_Help_268	= "The control gear shall answer ”YES” if the received 6-bit short address is equal to its own short address.";
		public static string Cmd_Help_269	= "The control gear shall answer its short address if the random address is equal to the search address "
																											+ "or the control gear is physically selected. The format of the answer shall be 0AAA AAA1 or MASK.";
		public static string Cmd_Help_270	= "If a control gear receives this command, it shall cancel its physical selection and shall "
																											+ "set the control gear to \"Physical Selection Mode\". In this mode the compare of SEARCH and "
																											+ "RANDOM ADDRESS shall be disabled.";
		/// <summary>
		/// The device type X in command 272 runs from 0 to 254; it precedes each application
		/// extended command 224 to 255 and needs no INITIALISE.
		/// </summary>
		public static string Cmd_Help_272	= "X = 0 to 254. This command shall be received before an application extended command (224 – 255).\n\n"
																											+ "This command shall be processed without the use of the INITIALISE command.\n\n"
																											+ "A device must not react to a command which belongs to the application extended commands of a device type different from its own.\n\n"
																											+ "All devices shall be able to respond in an appropriate way to the standard range of commands.\n\n"
																											+ "The coding of the device types is specified in the particular parts 2XX of IEC 62386.\n\nIn Annex B a list of the defined device types is given.\n\n"
																											+ "Note 1 \tControl devices should be able to identify individual devices and store the relationship between device's individual address and the device type in a persistent memory.";
		public static string Cmd_Help_273	= "Store 8 bit value XXXX XXXX to DTR1.";
		public static string Cmd_Help_274	= "Store 8 bit value XXXX XXXX to DTR2.";
		/// <summary>
		/// Write Memory Location acts only after Enable Write Memory and increments DTR after each
		/// write, like the read in Cmd_Help_197; writes to read-only locations still increment DTR
		/// by 1.
		/// </summary>
		public static string Cmd_Help_275	= "If memory is write enabled, the value given by XXXX XXXX shall be stored in a memory location. The memory bank is selected by the content of DTR1 and the address is given by the content of DTR..\n\n"
																											+ "After the execution of this command, the content of DTR shall be incremented. Writing to the last accessible memory location shall cancel the write enabled state after processing the command.\n\n"
																											+ "This command shall be ignored if the memory is not write enabled, if the address is outside of the valid range or if the selected memory bank is not implemented.\n\n"
																											+ "Writes to valid addresses which are designated as read-only by the manufacturer, shall be ignored except that the content of DTR shall be incremented by 1.\n\n"
																											+ "If the memory location can be written to, the command shall cause a back-channel answer containing the value written.\n\nNOTE\tSimultaneous writes to several devices is likely to cause corruption of the back-channel answer.";

		/// <summary>
		/// Titles for commands of a second device family, keyed C plus a five-digit number. The
		/// Cmd_Number_ labels below show the number minus 10000, e.g. C10144 is Coupler 144 and
		/// C11001 is Coupler 1001.
		/// </summary>
		public const string Cmd_Description_CouplerSignal	= "Coupler Signal";
		public const string Cmd_Description_C10012			= "Identify Devices";
		public const string Cmd_Description_C10013			= "Identify Selected Device";
		public const string Cmd_Description_C10032			= "Reset";
		public const string Cmd_Description_C10033			= "Delivery Reset";
		public const string Cmd_Description_C10039			= "Enable Signal";
		public const string Cmd_Description_C10040			= "Disable Signal";
		public const string Cmd_Description_C10041			= "Start Silence Mode";
		public const string Cmd_Description_C10042			= "Stop Silence Mode";
		public const string Cmd_Description_C10128			= "Store Dtr As Short Address";
		public const string Cmd_Description_C10129			= "Enable Write Memory";
		public const string Cmd_Description_C10144			= "Query Status";
		public const string Cmd_Description_C10145			= "Query Input Device";
		public const string Cmd_Description_C10146			= "Query Device Error";
		public const string Cmd_Description_C10147			= "Query Signal Generation Enabled";
		public const string Cmd_Description_C10148			= "Query Quiescent Mode Enabled";
		public const string Cmd_Description_C10149			= "Query In The Loop";
		public const string Cmd_Description_C10150			= "Query Missing Short Address";
		public const string Cmd_Description_C10151			= "Query Version Number";
		public const string Cmd_Description_C10152			= "Query Content Dtr";
		public const string Cmd_Description_C10153			= "Query Plug And Play Type";
		public const string Cmd_Description_C10154			= "Query Channel Size";
		public const string Cmd_Description_C10155			= "Query Resolution";
		public const string Cmd_Description_C10156			= "Query Content DTR1";
		public const string Cmd_Description_C10157			= "Query Content DTR2";
		public const string Cmd_Description_C10158			= "Query Configuration Feature High";
		public const string Cmd_Description_C10159			= "Query Configuration Feature Low";
		public const string Cmd_Description_C10160			= "Query Event High";
		public const string Cmd_Description_C10161			= "Query Event Latch";
		public const string Cmd_Description_C10162			= "Query Event (Only) Low";
		public const string Cmd_Description_C10194			= "Query Random Address (H)";
		public const string Cmd_Description_C10195			= "Query Random Address (M)";
		public const string Cmd_Description_C10196			= "Query Random Address (L)";
		public const string Cmd_Description_C10197			= "Read Memory Location";
		public const string Cmd_Description_C10256			= "Terminate Special Commands";
		public const string Cmd_Description_C10257			= "Set Data Transfer Register (DTR)";
		public const string Cmd_Description_C10258			= "Initialise";
		public const string Cmd_Description_C10259			= "Randomise";
		public const string Cmd_Description_C10260			= "Compare";
		public const string Cmd_Description_C10261			= "Withdraw";
		public const string Cmd_Description_C10264			= "Set Search Address High";
		public const string Cmd_Description_C10265			= "Set Search Address Mid";
		public const string Cmd_Description_C10266			= "Set Search Address Low";
		public const string Cmd_Description_C10267			= "Program Short Address";
		public const string Cmd_Description_C10268			= "Verify Short Address";
		public const string Cmd_Description_C10269			= "Query Short Address";
		public const string Cmd_Description_C10270			= "Physical Selection";
		public const string Cmd_Description_C10273			= "Set Data Transfer Register 1 (DTR1)";
		public const string Cmd_Description_C10274			= "Set Data Transfer Register 2 (DTR2)";
		public const string Cmd_Description_C10275			= "Write Memory Location";
		/// <summary>
		/// Commands in the C11 range read and set input values, display values, configuration ids
		/// and modes; their reply formats are Cmd_Reply_C11001 and neighbours.
		/// </summary>
		public const string Cmd_Description_C11001			= "Query Actual Input Value High";
		public const string Cmd_Description_C11002			= "Query Actual Input Value Low";
		public const string Cmd_Description_C11003			= "Set Display Value";
		public const string Cmd_Description_C11004			= "Query Display Value";
		public const string Cmd_Description_C11005			= "Store Configuration Id";
		public const string Cmd_Description_C11006			= "Query Configuration Id";
		public const string Cmd_Description_C11007			= "Query Plug and Play Type";
		public const string Cmd_Description_C11008			= "Query Resolution";
		public const string Cmd_Description_C11009			= "Query Configuration Feature";
		public const string Cmd_Description_C11010			= "Query Channel State";
		public const string Cmd_Description_C11011			= "Query Active Mode";
		public const string Cmd_Description_C11012			= "Query Signal Mode";
		public const string Cmd_Description_C11013			= "Query Input in the Loop";
		public const string Cmd_Description_C11014			= "Enable Active Mode";
		public const string Cmd_Description_C11015			= "Disable Active Mode";
		public const string Cmd_Description_C11016			= "Enable Signal Mode";
		public const string Cmd_Description_C11017			= "Disable Signal Mode";
		/// <summary>
		/// Generic titles for direct level commands, reserved numbers and unrecognised commands.
		/// </summary>
		public const string Cmd_Description_ArcPower		= "Direct Arc Power Control";
		public const string Cmd_Description_Reserved		= "Reserved";
		public const string Cmd_Description_Unknown			= "Unknown command";
		public const string Cmd_Description_Sirius			= "Sirius";
		public const string Cmd_Description_SiriusRGB		= "SiriusRGB";

		/// <summary>
		/// Titles for device-level input commands keyed by a two-digit hex opcode; the label
		/// Cmd_Number_IecID_ with the same suffix shows that opcode, e.g. _1A is IEC Input D 1A.
		/// </summary>
		public const string Cmd_Description_IecID_00		= "Identify Device";
		public const string Cmd_Description_IecID_01		= "Reset Power Cycle Seen";
		public const string Cmd_Description_IecID_10		= "Reset";
		public const string Cmd_Description_IecID_11		= "Reset Memory Bank (DTR0)";
		public const string Cmd_Description_IecID_14		= "Set Short Address";
		public const string Cmd_Description_IecID_15		= "Enable Write Memory";
		public const string Cmd_Description_IecID_16		= "Enable Application Controller";
		public const string Cmd_Description_IecID_17		= "Disable Application Controller";
		public const string Cmd_Description_IecID_18		= "Set Operating Mode (DTR0)";
		/// <summary>
		/// The group commands name the registers that carry the group bits: DTR2:DTR1 holds a
		/// 16-bit mask for groups 0 to 15 or 16 to 31.
		/// </summary>
		public const string Cmd_Description_IecID_19		= "Add To Device Groups 0-15 (DTR2:DTR1)";
		public const string Cmd_Description_IecID_1A		= "Add To Device Groups 16-31 (DTR2:DTR1)";
		public const string Cmd_Description_IecID_1B		= "Remove From Device Groups 0-15 (DTR2:DTR1)";
		public const string Cmd_Description_IecID_1C		= "Remove From Device Groups 16-31 (DTR2:DTR1)";
		public const string Cmd_Description_IecID_1D		= "Start Quiescent Mode";
		public const string Cmd_Description_IecID_1E		= "Stop Quiescent Mode";
		public const string Cmd_Description_IecID_1F		= "Enable Power Cycle Notification";
		public const string Cmd_Description_IecID_20		= "Disable Power Cycle Notification";
		public const string Cmd_Description_IecID_21		= "Save Persistent Variables";
		public const string Cmd_Description_IecID_30		= "Query Status";
		public const string Cmd_Description_IecID_31		= "Query Application Error";
		public const string Cmd_Description_IecID_32		= "Query Input Error";
		public const string Cmd_Description_IecID_33		= "Query Missing Short Address";
		public const string Cmd_Description_IecID_34		= "Query Version Number";
		public const string Cmd_Description_IecID_35		= "Query Number of Instances";
		public const string Cmd_Description_IecID_36		= "Query Content Dtr";
		public const string Cmd_Description_IecID_37		= "Query Content DTR1";
		public const string Cmd_Description_IecID_38		= "Query Content DTR2";
		public const string Cmd_Description_IecID_39		= "Query Random Address (H)";
		public const string Cmd_Description_IecID_3A		= "Query Random Address (M)";
		public const string Cmd_Description_IecID_3B		= "Query Random Address (L)";
		public const string Cmd_Description_IecID_3C		= "Read Memory Location (DTR1, DTR0)";
		public const string Cmd_Description_IecID_3D		= "Query ApplicationControl Enable";
		public const string Cmd_Description_IecID_3E		= "Query Operating Mode";
		public const string Cmd_Description_IecID_3F		= "Query Manufacturer Specific Mode";
		public const string Cmd_Description_IecID_40		= "Query Quiescent Mode";
		public const string Cmd_Description_IecID_41		= "Query Device Groups 0-7";
		public const string Cmd_Description_IecID_42		= "Query Device Groups 8-15";
		public const string Cmd_Description_IecID_43		= "Query Device Groups 16-23";
		public const string Cmd_Description_IecID_44		= "Query Device Groups 24-31";
		public const string Cmd_Description_IecID_45		= "Query Power Cycle Notification";
		public const string Cmd_Description_IecID_46		= "Query Device Capabilities";
		public const string Cmd_Description_IecID_47		= "Query Extended Version Number";
		public const string Cmd_Description_IecID_48		= "Query Reset State";
		public const string Cmd_Description_IecID_49		= "Query Application Controller Always Active";
		public const string Cmd_Description_IecID_8E		= "Query Feature Type";
		public const string Cmd_Description_IecID_8F		= "Query Next Feature Type";
		/// <summary>
		/// Instance commands keyed by hex opcode. The Cmd_Number_IecII_ labels tag each range with
		/// a number: 00 to 0F with 301, 10 to 1F with 302, 20 to 2F with 303 and 30 to 3F with 304.
		/// Several texts repeat across ranges, e.g. Set Report Timer under _10, _22 and _30, so the
		/// suffix, not the text, tells them apart.
		/// </summary>
		public const string Cmd_Description_IecII_00		= "Set Short Timer (DTR)";
		public const string Cmd_Description_IecII_01		= "Set Double Timer (DTR)";
		public const string Cmd_Description_IecII_02		= "Set Repeat Timer (DTR)";
		public const string Cmd_Description_IecII_03		= "Set Stuck Timer (DTR)";
		public const string Cmd_Description_IecII_0A		= "Query Short Timer";
		public const string Cmd_Description_IecII_0B		= "Query Short Timer Min";
		public const string Cmd_Description_IecII_0C		= "Query Double Timer";
		public const string Cmd_Description_IecII_0D		= "Query Double Timer Min";
		public const string Cmd_Description_IecII_0E		= "Query Repeat Timer";
		public const string Cmd_Description_IecII_0F		= "Query Stuck Timer";
		public const string Cmd_Description_IecII_10		= "Set Report Timer (DTR)";
		public const string Cmd_Description_IecII_11		= "Set Deadtime Timer (DTR)";
		public const string Cmd_Description_IecII_1D		= "Query Deadtime Timer";
		public const string Cmd_Description_IecII_1E		= "Query Report Timer";
		public const string Cmd_Description_IecII_1F		= "Query Switch";
		public const string Cmd_Description_IecII_20		= "Catch Movment";
		public const string Cmd_Description_IecII_21		= "Set Hold Timer (DTR)";
		public const string Cmd_Description_IecII_22		= "Set Report Timer (DTR)";
		public const string Cmd_Description_IecII_23		= "Set Deadtime Timer (DTR)";
		public const string Cmd_Description_IecII_24		= "Cancel Hold Movment";
		public const string Cmd_Description_IecII_2C		= "Query Deadtime Timer";
		public const string Cmd_Description_IecII_2D		= "Query Hold Timer";
		public const string Cmd_Description_IecII_2E		= "Query Report Timer";
		public const string Cmd_Description_IecII_2F		= "Query Catching";
		public const string Cmd_Description_IecII_30		= "Set Report Timer (DTR)";
		public const string Cmd_Description_IecII_31		= "Set Hysteresis (DTR)";
		public const string Cmd_Description_IecII_32		= "Set Deadtime Timer (DTR)";
		public const string Cmd_Description_IecII_33		= "Set Hysteresis Min (DTR)";
		public const string Cmd_Description_IecII_3C		= "Query Hysteresis Min";
		public const string Cmd_Description_IecII_3D		= "Query Deadtime Timer";
		public const string Cmd_Description_IecII_3E		= "Query Report Timer";
		public const string Cmd_Description_IecII_3F		= "Query Hysteresis";
		/// <summary>
		/// Feature commands 10 to 2F; their labels Cmd_Number_IecIF_ carry the tag 332.
		/// </summary>
		public const string Cmd_Description_IecIF_10		= "Activate Feedback";
		public const string Cmd_Description_IecIF_11		= "Stop Feedback";
		public const string Cmd_Description_IecIF_12		= "Set Feedback Timing";
		public const string Cmd_Description_IecIF_13		= "Set Active Feedback Brightness";
		public const string Cmd_Description_IecIF_14		= "Set Active Feedback Colour";
		public const string Cmd_Description_IecIF_15		= "Set Inactive Feedback Brightness";
		public const string Cmd_Description_IecIF_16		= "Set Inactive Feedback Colour";
		public const string Cmd_Description_IecIF_17		= "Set Active Feedback Volume";
		public const string Cmd_Description_IecIF_18		= "Set Active Feedback Pitch";
		public const string Cmd_Description_IecIF_27		= "Query Active Feedback Pitch";
		public const string Cmd_Description_IecIF_28		= "Query Active Feedback Volume";
		public const string Cmd_Description_IecIF_29		= "Query Inactive Feedback Colour";
		public const string Cmd_Description_IecIF_2A		= "Query Inactive Feedback Brightness";
		public const string Cmd_Description_IecIF_2B		= "Query Active Feedback Colour";
		public const string Cmd_Description_IecIF_2C		= "Query Active Feedback Brightness";
		public const string Cmd_Description_IecIF_2D		= "Query Feedback Timing";
		public const string Cmd_Description_IecIF_2E		= "Query Feedback Active";
		public const string Cmd_Description_IecIF_2F		= "Query Feedback Capability";
		/// <summary>
		/// Instance commands from 61 to 92, whose labels carry no range tag.
		/// </summary>
		public const string Cmd_Description_IecII_61		= "Set Event Priority (DTR)";
		public const string Cmd_Description_IecII_62		= "Enable Instance";
		public const string Cmd_Description_IecII_63		= "Disable Instance";
		public const string Cmd_Description_IecII_64		= "Set Primary Instance Grup (DTR)";
		public const string Cmd_Description_IecII_65		= "Set Instance Group 1 (DTR)";
		public const string Cmd_Description_IecII_66		= "Set Instance Group 2 (DTR)";
		public const string Cmd_Description_IecII_67		= "Set Event Scheme (DTR)";
		public const string Cmd_Description_IecII_68		= "Set Event Filter (DTR:DTR1:DTR2)";
		public const string Cmd_Description_IecII_80		= "Query Instance Type";
		public const string Cmd_Description_IecII_81		= "Query Resolution";
		public const string Cmd_Description_IecII_82		= "Query Instance Error";
		public const string Cmd_Description_IecII_83		= "Query Instance Status";
		public const string Cmd_Description_IecII_84		= "Query Event Priority";
		public const string Cmd_Description_IecII_86		= "Query Input Control Enable";
		public const string Cmd_Description_IecII_88		= "Query Primary Instance Group";
		public const string Cmd_Description_IecII_89		= "Query Instance Group 1";
		public const string Cmd_Description_IecII_8A		= "Query Instance Group 2";
		public const string Cmd_Description_IecII_8B		= "Query Event Scheme";
		public const string Cmd_Description_IecII_8C		= "Query Input Value";
		public const string Cmd_Description_IecII_8D		= "Query Input Value Latch";
		public const string Cmd_Description_IecII_8E		= "Query Feature Type";
		public const string Cmd_Description_IecII_8F		= "Query Next Feature Type";
		public const string Cmd_Description_IecII_90		= "Query Event Filter 0-7";
		public const string Cmd_Description_IecII_91		= "Query Event Filter 8-15";
		public const string Cmd_Description_IecII_92		= "Query Event Filter 16-23";
		/// <summary>
		/// Special commands keyed by a C and a hex number. C5xx, C7xx and C9xx stand for families
		/// where the last two hex digits vary, so one title covers every value in that family.
		/// </summary>
		public const string Cmd_Description_IecIS_C100		= "Terminate Special Commands";
		public const string Cmd_Description_IecIS_C101		= "Initialise";
		public const string Cmd_Description_IecIS_C102		= "Randomise";
		public const string Cmd_Description_IecIS_C103		= "Compare";
		public const string Cmd_Description_IecIS_C104		= "Withdraw";
		public const string Cmd_Description_IecIS_C105		= "Set Search Address High";
		public const string Cmd_Description_IecIS_C106		= "Set Search Address Mid";
		public const string Cmd_Description_IecIS_C107		= "Set Search Address Low";
		public const string Cmd_Description_IecIS_C108		= "Program Short Address";
		public const string Cmd_Description_IecIS_C109		= "Verify Short Address";
		public const string Cmd_Description_IecIS_C10A		= "Query Short Address";
		public const string Cmd_Description_IecIS_C120		= "Write Memory Location";
		public const string Cmd_Description_IecIS_C121		= "Write Memory Location, no reply";
		public const string Cmd_Description_IecIS_C130		= "Set Data Transfer Register (DTR)";
		public const string Cmd_Description_IecIS_C131		= "Set Data Transfer Register 1 (DTR1)";
		public const string Cmd_Description_IecIS_C132		= "Set Data Transfer Register 2 (DTR2)";
		public const string Cmd_Description_IecIS_C133		= "Send Test Frame";
		/// <summary>
		/// C7xx and C9xx set two registers at once as one 16-bit value; Cmd_Value_IecIS_C7xx prints
		/// it as DTR1:DTR, e.g. 0x1234 shows as DTR1:DTR = 4660 (0x1234).
		/// </summary>
		public const string Cmd_Description_IecIS_C5xx		= "Direct Write Memory";
		public const string Cmd_Description_IecIS_C7xx		= "Set Data Transfer Register DTR1:DTR0";
		public const string Cmd_Description_IecIS_C9xx		= "Set Data Transfer Register DTR2:DTR1";


		/// <summary>
		/// Short labels, one per command, keyed by the same suffixes as the Cmd_Description_
		/// titles; the O-prefixed labels show the suffix number itself, e.g. O152 is labelled with
		/// 152.
		/// </summary>
		public const string Cmd_Number_258					= "Cmd 258";
		public const string Cmd_Number_OInit_O				= "1st Init Char.";
		public const string Cmd_Number_OInit_S				= "2nd Init Char.";
		public const string Cmd_Number_OInit_R				= "3rd Init Char.";
		public const string Cmd_Number_OInit_A				= "4th Init Char.";
		public const string Cmd_Number_OInit_M				= "5th Init Char.";
		public const string Cmd_Number_O1					= "Syrovio 1";
		public const string Cmd_Number_O2					= "Syrovio 2";
		public const string Cmd_Number_O3					= "Syrovio 3";
		public const string Cmd_Number_O4					= "Syrovio 4";
		public const string Cmd_Number_O5					= "Syrovio 5";
		public const string Cmd_Number_O6					= "Syrovio 6";
		public const string Cmd_Number_O7					= "Syrovio 7";
		public const string Cmd_Number_O8					= "Syrovio 8";
		public const string Cmd_Number_O9					= "Syrovio 9";
		public const string Cmd_Number_O10					= "Syrovio 10";
		public const string Cmd_Number_O11					= "Syrovio 11";
		public const string Cmd_Number_O12					= "Syrovio 12";
		public const string Cmd_Number_O13					= "Syrovio 13";
		public const string Cmd_Number_O14					= "Syrovio 14";
		public const string Cmd_Number_O15					= "Syrovio 15";
		public const string Cmd_Number_O16					= "Syrovio 16";
		public const string Cmd_Number_O152					= "Syrovio 152";
		public const string Cmd_Number_O156					= "Syrovio 156";
		public const string Cmd_Number_O157					= "Syrovio 157";
		public const string Cmd_Number_O256					= "Syrovio 256";
		public const string Cmd_Number_O257					= "Syrovio 257";
		public const string Cmd_Number_O258					= "Syrovio 258";
		public const string Cmd_Number_O259					= "Syrovio 259";
		public const string Cmd_Number_O260					= "Syrovio 260";
		public const string Cmd_Number_O261					= "Syrovio 261";
		public const string Cmd_Number_O262					= "Syrovio 262";
		public const string Cmd_Number_O263					= "Syrovio 263";
		public const string Cmd_Number_O264					= "Syrovio 264";
		public const string Cmd_Number_O265					= "Syrovio 265";
		public const string Cmd_Number_O266					= "Syrovio 266";
		public const string Cmd_Number_O267					= "Syrovio 267";
		public const string Cmd_Number_O1000				= "Syrovio 1000";
		public const string Cmd_Number_O1001				= "Syrovio 1001";
		public const string Cmd_Number_O1002				= "Syrovio 1002";
		public const string Cmd_Number_O1003				= "Syrovio 1003";
		public const string Cmd_Number_O1004				= "Syrovio 1004";
		public const string Cmd_Number_O1005				= "Syrovio 1005";
		public const string Cmd_Number_O1006				= "Syrovio 1006";
		public const string Cmd_Number_O1007				= "Syrovio 1007";
		public const string Cmd_Number_O1008				= "Syrovio 1008";
		public const string Cmd_Number_O1016				= "Syrovio 1016";
		public const string Cmd_Number_O1032				= "Syrovio 1032";
		public const string Cmd_Number_O1256				= "Syrovio 1256";
		public const string Cmd_Number_O1257				= "Syrovio 1257";
		public const string Cmd_Number_O1258				= "Syrovio 1258";
		/// <summary>
		/// Labels for the second device family. The number shown is the suffix minus 10000, e.g.
		/// C10275 is Coupler 275.
		/// </summary>
		public const string Cmd_Number_CouplerSignal		= "Coupler Signal";
		public const string Cmd_Number_C10012				= "Coupler 12";
		public const string Cmd_Number_C10013				= "Coupler 13";
		public const string Cmd_Number_C10032				= "Coupler 32";
		public const string Cmd_Number_C10033				= "Coupler 33";
		public const string Cmd_Number_C10034				= "Coupler 34";
		public const string Cmd_Number_C10039				= "Coupler 39";
		public const string Cmd_Number_C10040				= "Coupler 40";
		public const string Cmd_Number_C10041				= "Coupler 41";
		public const string Cmd_Number_C10042				= "Coupler 42";
		public const string Cmd_Number_C10128				= "Coupler 128";
		public const string Cmd_Number_C10129				= "Coupler 129";
		public const string Cmd_Number_C10144				= "Coupler 144";
		public const string Cmd_Number_C10145				= "Coupler 145";
		public const string Cmd_Number_C10146				= "Coupler 146";
		public const string Cmd_Number_C10147				= "Coupler 147";
		public const string Cmd_Number_C10148				= "Coupler 148";
		public const string Cmd_Number_C10149				= "Coupler 149";
		public const string Cmd_Number_C10150				= "Coupler 150";
		public const string Cmd_Number_C10151				= "Coupler 151";
		public const string Cmd_Number_C10152				= "Coupler 152";
		public const string Cmd_Number_C10153				= "Coupler 153";
		public const string Cmd_Number_C10154				= "Coupler 154";
		public const string Cmd_Number_C10155				= "Coupler 155";
		public const string Cmd_Number_C10156				= "Coupler 156";
		public const string Cmd_Number_C10157				= "Coupler 157";
		public const string Cmd_Number_C10158				= "Coupler 158";
		public const string Cmd_Number_C10159				= "Coupler 159";
		public const string Cmd_Number_C10160				= "Coupler 160";
		public const string Cmd_Number_C10161				= "Coupler 161";
		public const string Cmd_Number_C10162				= "Coupler 162";
		public const string Cmd_Number_C10194				= "Coupler 194";
		public const string Cmd_Number_C10195				= "Coupler 195";
		public const string Cmd_Number_C10196				= "Coupler 196";
		public const string Cmd_Number_C10197				= "Coupler 197";
		public const string Cmd_Number_C10256				= "Coupler 256";
		public const string Cmd_Number_C10257				= "Coupler 257";
		public const string Cmd_Number_C10258				= "Coupler 258";
		public const string Cmd_Number_C10259				= "Coupler 259";
		public const string Cmd_Number_C10260				= "Coupler 260";
		public const string Cmd_Number_C10261				= "Coupler 261";
		public const string Cmd_Number_C10264				= "Coupler 264";
		public const string Cmd_Number_C10265				= "Coupler 265";
		public const string Cmd_Number_C10266				= "Coupler 266";
		public const string Cmd_Number_C10267				= "Coupler 267";
		public const string Cmd_Number_C10268				= "Coupler 268";
		public const string Cmd_Number_C10269				= "Coupler 269";
		public const string Cmd_Number_C10270				= "Coupler 270";
		public const string Cmd_Number_C10273				= "Coupler 273";
		public const string Cmd_Number_C10274				= "Coupler 274";
		public const string Cmd_Number_C10275				= "Coupler 275";
		public const string Cmd_Number_C11001				= "Coupler 1001";
		public const string Cmd_Number_C11002				= "Coupler 1002";
		public const string Cmd_Number_C11003				= "Coupler 1003";
		public const string Cmd_Number_C11004				= "Coupler 1004";
		public const string Cmd_Number_C11005				= "Coupler 1005";
		public const string Cmd_Number_C11006				= "Coupler 1006";
		public const string Cmd_Number_C11007				= "Coupler 1007";
		public const string Cmd_Number_C11008				= "Coupler 1008";
		public const string Cmd_Number_C11009				= "Coupler 1009";
		public const string Cmd_Number_C11010				= "Coupler 1010";
		public const string Cmd_Number_C11011				= "Coupler 1011";
		public const string Cmd_Number_C11012				= "Coupler 1012";
		public const string Cmd_Number_C11013				= "Coupler 1013";
		public const string Cmd_Number_C11014				= "Coupler 1014";
		public const string Cmd_Number_C11015				= "Coupler 1015";
		public const string Cmd_Number_C11016				= "Coupler 1016";
		public const string Cmd_Number_C11017				= "Coupler 1017";
		public const string Cmd_Number_ArcPower				= "Arc Power";
		public const string Cmd_Number_Reserved				= "Reserved";
		public const string Cmd_Number_Unknown				= "Unknown";
		public const string Cmd_Number_IecCouplerSignal		= "IEC Input Signal";
		public const string Cmd_Number_IecID_00				= "IEC Input D 00";
		public const string Cmd_Number_IecID_01				= "IEC Input D 01";
		public const string Cmd_Number_IecID_10				= "IEC Input D 10";
		public const string Cmd_Number_IecID_11				= "IEC Input D 11";
		public const string Cmd_Number_IecID_14				= "IEC Input D 14";
		public const string Cmd_Number_IecID_15				= "IEC Input D 15";
		public const string Cmd_Number_IecID_16				= "IEC Input D 16";
		public const string Cmd_Number_IecID_17				= "IEC Input D 17";
		public const string Cmd_Number_IecID_18				= "IEC Input D 18";
		public const string Cmd_Number_IecID_19				= "IEC Input D 19";
		public const string Cmd_Number_IecID_1A				= "IEC Input D 1A";
		public const string Cmd_Number_IecID_1B				= "IEC Input D 1B";
		public const string Cmd_Number_IecID_1C				= "IEC Input D 1C";
		public const string Cmd_Number_IecID_1D				= "IEC Input D 1D";
		public const string Cmd_Number_IecID_1E				= "IEC Input D 1E";
		public const string Cmd_Number_IecID_1F				= "IEC Input D 1F";
		public const string Cmd_Number_IecID_20				= "IEC Input D 20";
		public const string Cmd_Number_IecID_21				= "IEC Input D 21";
		public const string Cmd_Number_IecID_30				= "IEC Input D 30";
		public const string Cmd_Number_IecID_31				= "IEC Input D 31";
		public const string Cmd_Number_IecID_32				= "IEC Input D 32";
		public const string Cmd_Number_IecID_33				= "IEC Input D 33";
		public const string Cmd_Number_IecID_34				= "IEC Input D 34";
		public const string Cmd_Number_IecID_35				= "IEC Input D 35";
		public const string Cmd_Number_IecID_36				= "IEC Input D 36";
		public const string Cmd_Number_IecID_37				= "IEC Input D 37";
		public const string Cmd_Number_IecID_38				= "IEC Input D 38";
		public const string Cmd_Number_IecID_39				= "IEC Input D 39";
		public const string Cmd_Number_IecID_3A				= "IEC Input D 3A";
		public const string Cmd_Number_IecID_3B				= "IEC Input D 3B";
		public const string Cmd_Number_IecID_3C				= "IEC Input D 3C";
		public const string Cmd_Number_IecID_3D				= "IEC Input D 3D";
		public const string Cmd_Number_IecID_3E				= "IEC Input D 3E";
		public const string Cmd_Number_IecID_3F				= "IEC Input D 3F";
		public const string Cmd_Number_IecID_40				= "IEC Input D 40";
		public const string Cmd_Number_IecID_41				= "IEC Input D 41";
		public const string Cmd_Number_IecID_42				= "IEC Input D 42";
		public const string Cmd_Number_IecID_43				= "IEC Input D 43";
		public const string Cmd_Number_IecID_44				= "IEC Input D 44";
		public const string Cmd_Number_IecID_45				= "IEC Input D 45";
		public const string Cmd_Number_IecID_46				= "IEC Input D 46";
		public const string Cmd_Number_IecID_47				= "IEC Input D 47";
		public const string Cmd_Number_IecID_48				= "IEC Input D 48";
		public const string Cmd_Number_IecID_49				= "IEC Input D 49";
		public const string Cmd_Number_IecID_61				= "IEC Input D 61";
		public const string Cmd_Number_IecID_62				= "IEC Input D 62";
		public const string Cmd_Number_IecID_63				= "IEC Input D 63";
		public const string Cmd_Number_IecID_64				= "IEC Input D 64";
		public const string Cmd_Number_IecID_65				= "IEC Input D 65";
		public const string Cmd_Number_IecID_66				= "IEC Input D 66";
		public const string Cmd_Number_IecID_67				= "IEC Input D 67";
		public const string Cmd_Number_IecID_80				= "IEC Input D 80";
		public const string Cmd_Number_IecID_81				= "IEC Input D 81";
		public const string Cmd_Number_IecID_82				= "IEC Input D 82";
		public const string Cmd_Number_IecID_83				= "IEC Input D 83";
		public const string Cmd_Number_IecID_84				= "IEC Input D 84";
		public const string Cmd_Number_IecID_86				= "IEC Input D 86";
		public const string Cmd_Number_IecID_88				= "IEC Input D 88";
		public const string Cmd_Number_IecID_89				= "IEC Input D 89";
		public const string Cmd_Number_IecID_8A				= "IEC Input D 8A";
		public const string Cmd_Number_IecID_8B				= "IEC Input D 8B";
		public const string Cmd_Number_IecID_8C				= "IEC Input D 8C";
		public const string Cmd_Number_IecID_8D				= "IEC Input D 8D";
		public const string Cmd_Number_IecID_8E				= "IEC Input D 8E";
		public const string Cmd_Number_IecID_8F				= "IEC Input D 8F";
		public const string Cmd_Number_IecID_90				= "IEC Input D 90";
		/// <summary>
		/// Instance labels carry the range tag in brackets, matching the ranges described at
		/// Cmd_Description_IecII_00.
		/// </summary>
		public const string Cmd_Number_IecII_00				= "IEC Input I 00 (301)";
		public const string Cmd_Number_IecII_01				= "IEC Input I 01 (301)";
		public const string Cmd_Number_IecII_02				= "IEC Input I 02 (301)";
		public const string Cmd_Number_IecII_03				= "IEC Input I 03 (301)";
		public const string Cmd_Number_IecII_0A				= "IEC Input I 0A (301)";
		public const string Cmd_Number_IecII_0B				= "IEC Input I 0B (301)";
		public const string Cmd_Number_IecII_0C				= "IEC Input I 0C (301)";
		public const string Cmd_Number_IecII_0D				= "IEC Input I 0D (301)";
		public const string Cmd_Number_IecII_0E				= "IEC Input I 0E (301)";
		public const string Cmd_Number_IecII_0F				= "IEC Input I 0F (301)";
		public const string Cmd_Number_IecII_10				= "IEC Input I 10 (302)";
		public const string Cmd_Number_IecII_11				= "IEC Input I 11 (302)";
		public const string Cmd_Number_IecII_1D				= "IEC Input I 1D (302)";
		public const string Cmd_Number_IecII_1E				= "IEC Input I 1E (302)";
		public const string Cmd_Number_IecII_1F				= "IEC Input I 1F (302)";
		public const string Cmd_Number_IecII_20				= "IEC Input I 20 (303)";
		public const string Cmd_Number_IecII_21				= "IEC Input I 21 (303)";
		public const string Cmd_Number_IecII_22				= "IEC Input I 22 (303)";
		public const string Cmd_Number_IecII_23				= "IEC Input I 23 (303)";
		public const string Cmd_Number_IecII_24				= "IEC Input I 24 (303)";
		public const string Cmd_Number_IecII_2C				= "IEC Input I 2C (303)";
		public const string Cmd_Number_IecII_2D				= "IEC Input I 2D (303)";
		public const string Cmd_Number_IecII_2E				= "IEC Input I 2E (303)";
		public const string Cmd_Number_IecII_2F				= "IEC Input I 2F (303)";
		public const string Cmd_Number_IecII_30				= "IEC Input I 30 (304)";
		public const string Cmd_Number_IecII_31				= "IEC Input I 31 (304)";
		public const string Cmd_Number_IecII_32				= "IEC Input I 32 (304)";
		public const string Cmd_Number_IecII_33				= "IEC Input I 33 (304)";
		public const string Cmd_Number_IecII_3C				= "IEC Input I 3C (304)";
		public const string Cmd_Number_IecII_3D				= "IEC Input I 3D (304)";
		public const string Cmd_Number_IecII_3E				= "IEC Input I 3E (304)";
		public const string Cmd_Number_IecII_3F				= "IEC Input I 3F (304)";
		public const string Cmd_Number_IecIF_10				= "IEC Input F 10 (332)";
		public const string Cmd_Number_IecIF_11				= "IEC Input F 11 (332)";
		public const string Cmd_Number_IecIF_12				= "IEC Input F 12 (332)";
		public const string Cmd_Number_IecIF_13				= "IEC Input F 13 (332)";
		public const string Cmd_Number_IecIF_14				= "IEC Input F 14 (332)";
		public const string Cmd_Number_IecIF_15				= "IEC Input F 15 (332)";
		public const string Cmd_Number_IecIF_16				= "IEC Input F 16 (332)";
		public const string Cmd_Number_IecIF_17				= "IEC Input F 17 (332)";
		public const string Cmd_Number_IecIF_18				= "IEC Input F 18 (332)";
		public const string Cmd_Number_IecIF_27				= "IEC Input F 27 (332)";
		public const string Cmd_Number_IecIF_28				= "IEC Input F 28 (332)";
		public const string Cmd_Number_IecIF_29				= "IEC Input F 29 (332)";
		public const string Cmd_Number_IecIF_2A				= "IEC Input F 2A (332)";
		public const string Cmd_Number_IecIF_2B				= "IEC Input F 2B (332)";
		public const string Cmd_Number_IecIF_2C				= "IEC Input F 2C (332)";
		public const string Cmd_Number_IecIF_2D				= "IEC Input F 2D (332)";
		public const string Cmd_Number_IecIF_2E				= "IEC Input F 2E (332)";
		public const string Cmd_Number_IecIF_2F				= "IEC Input F 2F (332)";
		public const string Cmd_Number_IecII_61				= "IEC Input I 61";
		public const string Cmd_Number_IecII_62				= "IEC Input I 62";
		public const string Cmd_Number_IecII_63				= "IEC Input I 63";
		public const string Cmd_Number_IecII_64				= "IEC Input I 64";
		public const string Cmd_Number_IecII_65				= "IEC Input I 65";
		public const string Cmd_Number_IecII_66				= "IEC Input I 66";
		public const string Cmd_Number_IecII_67				= "IEC Input I 67";
		public const string Cmd_Number_IecII_68				= "IEC Input I 68";
		public const string Cmd_Number_IecII_80				= "IEC Input I 80";
		public const string Cmd_Number_IecII_81				= "IEC Input I 81";
		public const string Cmd_Number_IecII_82				= "IEC Input I 82";
		public const string Cmd_Number_IecII_83				= "IEC Input I 83";
		public const string Cmd_Number_IecII_84				= "IEC Input I 84";
		public const string Cmd_Number_IecII_86				= "IEC Input I 86";
		public const string Cmd_Number_IecII_88				= "IEC Input I 88";
		public const string Cmd_Number_IecII_89				= "IEC Input I 89";
		public const string Cmd_Number_IecII_8A				= "IEC Input I 8A";
		public const string Cmd_Number_IecII_8B				= "IEC Input I 8B";
		public const string Cmd_Number_IecII_8C				= "IEC Input I 8C";
		public const string Cmd_Number_IecII_8D				= "IEC Input I 8D";
		public const string Cmd_Number_IecII_8E				= "IEC Input I 8E";
		public const string Cmd_Number_IecII_8F				= "IEC Input I 8F";
		public const string Cmd_Number_IecII_90				= "IEC Input I 90";
		public const string Cmd_Number_IecII_91				= "IEC Input I 91";
		public const string Cmd_Number_IecII_92				= "IEC Input I 92";
		public const string Cmd_Number_IecIS_C100			= "IEC Input S C100";
		public const string Cmd_Number_IecIS_C101			= "IEC Input S C101";
		public const string Cmd_Number_IecIS_C102			= "IEC Input S C102";
		public const string Cmd_Number_IecIS_C103			= "IEC Input S C103";
		public const string Cmd_Number_IecIS_C104			= "IEC Input S C104";
		public const string Cmd_Number_IecIS_C105			= "IEC Input S C105";
		public const string Cmd_Number_IecIS_C106			= "IEC Input S C106";
		public const string Cmd_Number_IecIS_C107			= "IEC Input S C107";
		public const string Cmd_Number_IecIS_C108			= "IEC Input S C108";
		public const string Cmd_Number_IecIS_C109			= "IEC Input S C109";
		public const string Cmd_Number_IecIS_C10A			= "IEC Input S C10A";
		public const string Cmd_Number_IecIS_C120			= "IEC Input S C120";
		public const string Cmd_Number_IecIS_C121			= "IEC Input S C121";
		public const string Cmd_Number_IecIS_C130			= "IEC Input S C130";
		public const string Cmd_Number_IecIS_C131			= "IEC Input S C131";
		public const string Cmd_Number_IecIS_C132			= "IEC Input S C132";
		public const string Cmd_Number_IecIS_C133			= "IEC Input S C133";
		public const string Cmd_Number_IecIS_C5xx			= "IEC Input S C5xx";
		public const string Cmd_Number_IecIS_C7xx			= "IEC Input S C7xx";
		public const string Cmd_Number_IecIS_C9xx			= "IEC Input S C9xx";


		/// <summary>
		/// Bit layouts of two-byte frames, written as four-bit groups. Y and A are address bits and
		/// the last eight bits are the command number in binary, e.g. 0010 1010 is 42 for _042.
		/// XXXX marks bits that vary, so _016_031 with 0001 XXXX spans 16 to 31.
		/// </summary>
		public const string Cmd_HelpBitMask_000				= "YAAA AAA1 0000 0000";
		public const string Cmd_HelpBitMask_001				= "YAAA AAA1 0000 0001";
		public const string Cmd_HelpBitMask_002				= "YAAA AAA1 0000 0010";
		public const string Cmd_HelpBitMask_003				= "YAAA AAA1 0000 0011";
		public const string Cmd_HelpBitMask_004				= "YAAA AAA1 0000 0100";
		public const string Cmd_HelpBitMask_005				= "YAAA AAA1 0000 0101";
		public const string Cmd_HelpBitMask_006				= "YAAA AAA1 0000 0110";
		public const string Cmd_HelpBitMask_007				= "YAAA AAA1 0000 0111";
		public const string Cmd_HelpBitMask_008				= "YAAA AAA1 0000 1000";
		public const string Cmd_HelpBitMask_009				= "YAAA AAA1 0000 1001";
		public const string Cmd_HelpBitMask_016_031			= "YAAA AAA1 0001 XXXX";
		public const string Cmd_HelpBitMask_032				= "YAAA AAA1 0010 0000";
		public const string Cmd_HelpBitMask_033				= "YAAA AAA1 0010 0001";
		public const string Cmd_HelpBitMask_042				= "YAAA AAA1 0010 1010";
		public const string Cmd_HelpBitMask_043				= "YAAA AAA1 0010 1011";
		public const string Cmd_HelpBitMask_044				= "YAAA AAA1 0010 1100";
		public const string Cmd_HelpBitMask_045				= "YAAA AAA1 0010 1101";
		public const string Cmd_HelpBitMask_046				= "YAAA AAA1 0010 1110";
		public const string Cmd_HelpBitMask_047				= "YAAA AAA1 0010 1111";
		public const string Cmd_HelpBitMask_064_079			= "YAAA AAA1 0100 XXXX";
		public const string Cmd_HelpBitMask_080_095			= "YAAA AAA1 0101 XXXX";
		public const string Cmd_HelpBitMask_096_111			= "YAAA AAA1 0110 XXXX";
		public const string Cmd_HelpBitMask_112_127			= "YAAA AAA1 0111 XXXX";
		public const string Cmd_HelpBitMask_128				= "YAAA AAA1 1000 0000";
		public const string Cmd_HelpBitMask_129				= "YAAA AAA1 1000 0001";
		public const string Cmd_HelpBitMask_144				= "YAAA AAA1 1001 0000";
		public const string Cmd_HelpBitMask_145				= "YAAA AAA1 1001 0001";
		public const string Cmd_HelpBitMask_146				= "YAAA AAA1 1001 0010";
		public const string Cmd_HelpBitMask_147				= "YAAA AAA1 1001 0011";
		public const string Cmd_HelpBitMask_148				= "YAAA AAA1 1001 0100";
		public const string Cmd_HelpBitMask_149				= "YAAA AAA1 1001 0101";
		public const string Cmd_HelpBitMask_150				= "YAAA AAA1 1001 0110";
		public const string Cmd_HelpBitMask_151				= "YAAA AAA1 1001 0111";
		public const string Cmd_HelpBitMask_152				= "YAAA AAA1 1001 1000";
		public const string Cmd_HelpBitMask_153				= "YAAA AAA1 1001 1001";
		public const string Cmd_HelpBitMask_154				= "YAAA AAA1 1001 1010";
		public const string Cmd_HelpBitMask_155				= "YAAA AAA1 1001 1011";
		public const string Cmd_HelpBitMask_156				= "YAAA AAA1 1001 1100";
		public const string Cmd_HelpBitMask_157				= "YAAA AAA1 1001 1101";
		public const string Cmd_HelpBitMask_160				= "YAAA AAA1 1010 0000";
		public const string Cmd_HelpBitMask_161				= "YAAA AAA1 1010 0001";
		public const string Cmd_HelpBitMask_162				= "YAAA AAA1 1010 0010";
		public const string Cmd_HelpBitMask_163				= "YAAA AAA1 1010 0011";
		public const string Cmd_HelpBitMask_164				= "YAAA AAA1 1010 0100";
		public const string Cmd_HelpBitMask_165				= "YAAA AAA1 1010 0101";
		public const string Cmd_HelpBitMask_176_191			= "YAAA AAA1 1011 XXXX";
		public const string Cmd_HelpBitMask_192				= "YAAA AAA1 1100 0000";
		public const string Cmd_HelpBitMask_193				= "YAAA AAA1 1100 0001";
		public const string Cmd_HelpBitMask_194				= "YAAA AAA1 1100 0010";
		public const string Cmd_HelpBitMask_195				= "YAAA AAA1 1100 0011";
		public const string Cmd_HelpBitMask_196				= "YAAA AAA1 1100 0100";
		public const string Cmd_HelpBitMask_197				= "YAAA AAA1 1100 0101";
		/// <summary>
		/// 1111 1111 as second byte is 255, the query of the extended version number.
		/// </summary>
		public const string Cmd_HelpBitMask_255				= "YAAA AAA1 1111 1111";
		/// <summary>
		/// Special commands fix the whole first byte, 161 for 256 and two more for each step, and
		/// put the value in the second byte. HHHH, MMMM and LLLL mark the three search bytes and
		/// 0AAA AAA1 a short address, as in Cmd_Help_267.
		/// </summary>
		public const string Cmd_HelpBitMask_256				= "1010 0001 0000 0000";
		public const string Cmd_HelpBitMask_257				= "1010 0011 XXXX XXXX";
		public const string Cmd_HelpBitMask_258				= "1010 0101 XXXX XXXX";
		public const string Cmd_HelpBitMask_259				= "1010 0111 0000 0000";
		public const string Cmd_HelpBitMask_260				= "1010 1001 0000 0000";
		public const string Cmd_HelpBitMask_261				= "1010 1011 0000 0000";
		public const string Cmd_HelpBitMask_264				= "1011 0001 HHHH HHHH";
		public const string Cmd_HelpBitMask_265				= "1011 0011 MMMM MMMM";
		public const string Cmd_HelpBitMask_266				= "1011 0101 LLLL LLLL";
		public const string Cmd_HelpBitMask_267				= "1011 0111 0AAA AAA1";
		public const string Cmd_HelpBitMask_268				= "1011 1001 0AAA AAA1";
		public const string Cmd_HelpBitMask_269				= "1011 1011 0000 0000";
		public const string Cmd_HelpBitMask_270				= "1011 1101 0000 0000";
		public const string Cmd_HelpBitMask_271				= "1011 1111 XXXX XXXX";
		public const string Cmd_HelpBitMask_272				= "1100 0001 XXXX XXXX";
		public const string Cmd_HelpBitMask_273				= "1100 0011 XXXX XXXX";
		public const string Cmd_HelpBitMask_274				= "1100 0101 XXXX XXXX";
		public const string Cmd_HelpBitMask_275				= "1100 0111 XXXX XXXX";
		/// <summary>
		/// Three-byte layouts for the C10 family. Each keeps the first byte of the matching
		/// two-byte layout, e.g. 1010 0011 for 257 and 10257, and inserts an extra XXXX XXXX byte
		/// before the value byte.
		/// </summary>
		public const string Cmd_HelpBitMask_10257			= "1010 0011 XXXX XXXX XXXX XXXX";
		public const string Cmd_HelpBitMask_10258			= "1010 0101 XXXX XXXX XXXX XXXX";
		public const string Cmd_HelpBitMask_10259			= "1010 0111 XXXX XXXX 0000 0000";
		public const string Cmd_HelpBitMask_10260			= "1010 1001 XXXX XXXX 0000 0000";
		public const string Cmd_HelpBitMask_10261			= "1010 1011 XXXX XXXX 0000 0000";
		public const string Cmd_HelpBitMask_10264			= "1011 0001 XXXX XXXX HHHH HHHH";
		public const string Cmd_HelpBitMask_10265			= "1011 0011 XXXX XXXX MMMM MMMM";
		public const string Cmd_HelpBitMask_10266			= "1011 0101 XXXX XXXX LLLL LLLL";
		public const string Cmd_HelpBitMask_10267			= "1011 0111 XXXX XXXX 0AAA AAA1";
		public const string Cmd_HelpBitMask_10268			= "1011 1001 XXXX XXXX 0AAA AAA1";
		public const string Cmd_HelpBitMask_10269			= "1011 1011 XXXX XXXX 0000 0000";
		public const string Cmd_HelpBitMask_10270			= "1011 1101 XXXX XXXX 0000 0000";
		public const string Cmd_HelpBitMask_10271			= "1011 1111 XXXX XXXX XXXX XXXX";
		public const string Cmd_HelpBitMask_10272			= "1100 0001 XXXX XXXX XXXX XXXX";
		public const string Cmd_HelpBitMask_10273			= "1100 0011 XXXX XXXX XXXX XXXX";
		public const string Cmd_HelpBitMask_10274			= "1100 0101 XXXX XXXX XXXX XXXX";
		public const string Cmd_HelpBitMask_10275			= "1100 0111 XXXX XXXX XXXX XXXX";

		/// <summary>
		/// Value formats for String.Format. {0} is used twice, once in decimal and once as hex
		/// through {0:X}, e.g. 42 gives DTR = 42 (0x2A). The X format works only for integral types
		/// and throws FormatException for a double; this format needs three arguments because it
		/// reads {1} and {2}.
		/// </summary>
		public const string Cmd_Value_ArcPower				= "Level = {0} (0x{0:X}, {1} / {2})";
		public const string Cmd_Value_257					= "DTR = {0} (0x{0:X})";
		public const string Cmd_Value_258_Address			= "Address = {0} (0x{0:X})";
		public const string Cmd_Value_264					= "High = {0} (0x{0:X})";
		public const string Cmd_Value_265					= "Mid = {0} (0x{0:X})";
		public const string Cmd_Value_266					= "Low = {0} (0x{0:X})";
		public const string Cmd_Value_267					= "Address = {0}";
		public const string Cmd_Value_268					= "Address = {0}";
		public const string Cmd_Value_272					= "Type = {0}";
		public const string Cmd_Value_273					= "DTR1 = {0} (0x{0:X})";
		public const string Cmd_Value_274					= "DTR2 = {0} (0x{0:X})";
		public const string Cmd_Value_275					= "Byte = {0} (0x{0:X})";
		/// <summary>
		/// X2 pads the hex to at least two digits, e.g. 5 gives Value = 5 (0x05), while plain X in
		/// the other formats gives 0x5.
		/// </summary>
		public const string Cmd_Value_CouplerSignal			= "Value = {0} (0x{0:X2})";
		/// <summary>
		/// Formats for the eight search bytes SCin0 to SCin7, one per setter O256 to O263.
		/// </summary>
		public const string Cmd_Value_O256					= "SCin0 = {0} (0x{0:X})";
		public const string Cmd_Value_O257					= "SCin1 = {0} (0x{0:X})";
		public const string Cmd_Value_O258					= "SCin2 = {0} (0x{0:X})";
		public const string Cmd_Value_O259					= "SCin3 = {0} (0x{0:X})";
		public const string Cmd_Value_O260					= "SCin4 = {0} (0x{0:X})";
		public const string Cmd_Value_O261					= "SCin5 = {0} (0x{0:X})";
		public const string Cmd_Value_O262					= "SCin6 = {0} (0x{0:X})";
		public const string Cmd_Value_O263					= "SCin7 = {0} (0x{0:X})";
		public const string Cmd_Value_O264					= "Address = {0} (0x{0:X})";
		public const string Cmd_Value_O265					= "DTR = {0} (0x{0:X})";
		public const string Cmd_Value_O266					= "DTR1 = {0} (0x{0:X})";
		public const string Cmd_Value_O267					= "DTR2 = {0} (0x{0:X})";
		public const string Cmd_Value_O1256					= "Buffer = {0} (0x{0:X})";
		public const string Cmd_Value_O1257					= "Page = {0} (0x{0:X})";
		public const string Cmd_Value_O1258					= "Addr = {0} (0x{0:X})";
		public const string Cmd_Value_C10257				= "DTR = {0} (0x{0:X})";
		public const string Cmd_Value_C10264				= "High = {0} (0x{0:X})";
		public const string Cmd_Value_C10265				= "Mid = {0} (0x{0:X})";
		public const string Cmd_Value_C10266				= "Low = {0} (0x{0:X})";
		public const string Cmd_Value_C10267				= "Address = {0}";
		public const string Cmd_Value_C10268				= "Address = {0}";
		public const string Cmd_Value_C10272				= "Type = {0}";
		public const string Cmd_Value_C10273				= "DTR1 = {0} (0x{0:X})";
		public const string Cmd_Value_C10274				= "DTR2 = {0} (0x{0:X})";
		public const string Cmd_Value_C10275				= "Byte = {0} (0x{0:X})";
		public const string Cmd_Value_IecIS_C105			= "High = {0} (0x{0:X})";
		public const string Cmd_Value_IecIS_C106			= "Mid = {0} (0x{0:X})";
		public const string Cmd_Value_IecIS_C107			= "Low = {0} (0x{0:X})";
		public const string Cmd_Value_IecIS_C108			= "Address = {0}";
		public const string Cmd_Value_IecIS_C109			= "Address = {0}";
		public const string Cmd_Value_IecIS_C130			= "DTR = {0} (0x{0:X})";
		public const string Cmd_Value_IecIS_C131			= "DTR1 = {0} (0x{0:X})";
		public const string Cmd_Value_IecIS_C132			= "DTR2 = {0} (0x{0:X})";
		public const string Cmd_Value_IecIS_C133			= "data = {0} (0x{0:X})";
		/// <summary>
		/// Sixteen-bit register pair values; e.g. 0x1234 shows as DTR1:DTR = 4660 (0x1234).
		/// </summary>
		public const string Cmd_Value_IecIS_C7xx			= "DTR1:DTR = {0} (0x{0:X})";
		public const string Cmd_Value_IecIS_C9xx			= "DTR2:DTR1 = {0} (0x{0:X})";

		/// <summary>
		/// Reply formats keyed by command suffix. A format needs as many arguments as its highest
		/// index plus one, or String.Format throws FormatException. Yes/no replies use {0} alone;
		/// byte replies show decimal and hex, e.g. Status = 20 (0x14).
		/// </summary>
		public const string Cmd_Reply_144					= "Status = {0} (0x{0:X})";
		public const string Cmd_Reply_145					= "Control gear (Communication ready) = {0}";
		public const string Cmd_Reply_146					= "Lamp Failure = {0}";
		public const string Cmd_Reply_147					= "Lamp Power On = {0}";
		public const string Cmd_Reply_148					= "Limit Error = {0}";
		public const string Cmd_Reply_149					= "Reset State = {0}";
		public const string Cmd_Reply_150					= "Missing Short Address = {0}";
		public const string Cmd_Reply_151					= "Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_152					= "DTR = {0} (0x{0:X})";
		public const string Cmd_Reply_153					= "Device Type = {0} (0x{0:X})";
		/// <summary>
		/// These formats read {1} as a second rendering of the level beside the raw byte, so
		/// callers must pass two arguments.
		/// </summary>
		public const string Cmd_Reply_154					= "Phys. Min Level = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_155					= "Power Failure = {0}";
		public const string Cmd_Reply_156					= "DTR1 = {0} (0x{0:X})";
		public const string Cmd_Reply_157					= "DTR2 = {0} (0x{0:X})";
		public const string Cmd_Reply_160					= "Level = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_161					= "Max Level = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_162					= "Min Level = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_163					= "Power-On Level = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_164					= "System Failure Level = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_165					= "Fade-Time + Fade-Rate = {0} (0x{0:X})";
		/// <summary>
		/// Sixteen identical formats, one per command 176 to 191; {2} holds the scene number, which
		/// is the command minus 176. E.g. command 180 shows Scene[4]; three arguments are needed.
		/// </summary>
		public const string Cmd_Reply_176					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_177					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_178					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_179					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_180					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_181					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_182					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_183					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_184					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_185					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_186					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_187					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_188					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_189					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_190					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_191					= "Scene[{2}] = {0} (0x{0:X}, {1})";
		/// <summary>
		/// These read {0}, {2} and {3} and skip {1}, yet String.Format still needs four arguments.
		/// E.g. with 0x05 and groups 0 and 7, the output is Group 0-7 = 0x5.
		/// </summary>
		public const string Cmd_Reply_192					= "Group {2}-{3} = 0x{0:X}";
		public const string Cmd_Reply_193					= "Group {2}-{3} = 0x{0:X}";
		public const string Cmd_Reply_194					= "Random High = {0} (0x{0:X})";
		public const string Cmd_Reply_195					= "Random Mid = {0} (0x{0:X})";
		public const string Cmd_Reply_196					= "Random Low = {0} (0x{0:X})";
		public const string Cmd_Reply_197					= "Value = {0} (0x{0:X})";
		/// <summary>
		/// Compare reply as yes/no text for whether the random address is less than or equal to the
		/// search address.
		/// </summary>
		public const string Cmd_Reply_260					= "Compare (less/equal): {0}";
		public const string Cmd_Reply_269					= "Address = {0}";
		public const string Cmd_Reply_275					= "Byte = {0} (0x{0:X})";
		public const string Cmd_Reply_255_0					= "Extended Version Number = {0} (0x{0:X})";
		/// <summary>
		/// Battery charge uses {1} as a second rendering like the level replies, so it needs two
		/// arguments; the other type 1 replies use {0} only.
		/// </summary>
		public const string Cmd_Reply_241_1					= "Battery Charge = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_242_1					= "Test Timing (DTR) = {0}";
		public const string Cmd_Reply_243_1					= "Duration Test Result = {0}";
		public const string Cmd_Reply_244_1					= "Lamp Emergency Time = {0}";
		public const string Cmd_Reply_245_1					= "Lamp Total Operation Time = {0}";
		public const string Cmd_Reply_246_1					= "Emergency Level = {0} (0x{0:X})";
		public const string Cmd_Reply_247_1					= "Emergency Min Level = {0} (0x{0:X})";
		public const string Cmd_Reply_248_1					= "Emergency Max Level = {0} (0x{0:X})";
		public const string Cmd_Reply_249_1					= "Rated Duration = {0} (0x{0:X})";
		public const string Cmd_Reply_250_1					= "Emergency Mode = {0} (0x{0:X})";
		public const string Cmd_Reply_251_1					= "Features = {0} (0x{0:X})";
		public const string Cmd_Reply_252_1					= "Failure Status = {0} (0x{0:X})";
		public const string Cmd_Reply_253_1					= "Emergency Status = {0} (0x{0:X})";
		public const string Cmd_Reply_255_1					= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_241_2					= "Thermal Load = {0} (0x{0:X})";
		public const string Cmd_Reply_242_2					= "Thermal Overload Time (H) = {0} (0x{0:X})";
		public const string Cmd_Reply_243_2					= "Thermal Overload Time (L) = {0} (0x{0:X})";
		public const string Cmd_Reply_250_2					= "HID Features = {0} (0x{0:X})";
		public const string Cmd_Reply_251_2					= "Actual HID Failure = {0} (0x{0:X})";
		public const string Cmd_Reply_252_2					= "Stored HID Failure = {0} (0x{0:X})";
		public const string Cmd_Reply_253_2					= "HID Status = {0} (0x{0:X})";
		public const string Cmd_Reply_255_2					= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_240_3					= "Features = {0} (0x{0:X})";
		public const string Cmd_Reply_241_3					= "Failure Status = {0} (0x{0:X})";
		public const string Cmd_Reply_242_3					= "Short Circuit = {0}";
		public const string Cmd_Reply_243_3					= "Open Circuit = {0}";
		public const string Cmd_Reply_244_3					= "Load Decrease = {0}";
		public const string Cmd_Reply_245_3					= "Load Increase = {0}";
		public const string Cmd_Reply_246_3					= "Current Protector Active = {0}";
		public const string Cmd_Reply_247_3					= "Thermal Shutdown = {0}";
		public const string Cmd_Reply_248_3					= "Thermal Overload = {0}";
		public const string Cmd_Reply_249_3					= "Reference Running = {0}";
		public const string Cmd_Reply_250_3					= "Reference Measurement Failed = {0}";
		public const string Cmd_Reply_251_3					= "Current Protector Enabled = {0}";
		public const string Cmd_Reply_255_3					= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_238_4					= "Dimming Curve = {0} (0x{0:X})";
		public const string Cmd_Reply_239_4					= "Dimmer Status = {0} (0x{0:X})";
		public const string Cmd_Reply_240_4					= "Features (byte 1) = {0} (0x{0:X})";
		public const string Cmd_Reply_241_4					= "Failure Status (byte 1) = {0} (0x{0:X})";
		public const string Cmd_Reply_242_4					= "Dimmer Temperature = {0} (0x{0:X})";
		public const string Cmd_Reply_243_4					= "RMS Supply Voltage = {0} (0x{0:X})";
		public const string Cmd_Reply_244_4					= "Supply Frequency = {0} (0x{0:X})";
		public const string Cmd_Reply_245_4					= "RMS Load Voltage = {0} (0x{0:X})";
		public const string Cmd_Reply_246_4					= "RMS Load Current = {0} (0x{0:X})";
		public const string Cmd_Reply_247_4					= "Real Load Power = {0} (0x{0:X})";
		public const string Cmd_Reply_248_4					= "Load Rating = {0} (0x{0:X})";
		public const string Cmd_Reply_249_4					= "Reference Running = {0}";
		public const string Cmd_Reply_250_4					= "Reference Measurement Failed = {0}";
		public const string Cmd_Reply_255_4					= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_238_5					= "Dimming Curve = {0} (0x{0:X})";
		public const string Cmd_Reply_239_5					= "Output Level = {0} (0x{0:X})";
		public const string Cmd_Reply_240_5					= "Converter Features = {0} (0x{0:X})";
		public const string Cmd_Reply_241_5					= "Failure Status = {0} (0x{0:X})";
		public const string Cmd_Reply_242_5					= "Converter Status = {0} (0x{0:X})";
		public const string Cmd_Reply_255_5					= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_237_6					= "Gear Type = {0} (0x{0:X})";
		public const string Cmd_Reply_238_6					= "Dimming Curve = {0} (0x{0:X})";
		public const string Cmd_Reply_239_6					= "Possible Operating Modes = {0} (0x{0:X})";
		public const string Cmd_Reply_240_6					= "Features = {0} (0x{0:X})";
		public const string Cmd_Reply_241_6					= "Failure Status = {0} (0x{0:X})";
		public const string Cmd_Reply_242_6					= "Short Circuit = {0}";
		public const string Cmd_Reply_243_6					= "Open Circuit = {0}";
		public const string Cmd_Reply_244_6					= "Load Decrease = {0}";
		public const string Cmd_Reply_245_6					= "Load Increase = {0}";
		public const string Cmd_Reply_246_6					= "Current Protector Active = {0}";
		public const string Cmd_Reply_247_6					= "Thermal Shutdown = {0}";
		public const string Cmd_Reply_248_6					= "Thermal Overload = {0}";
		public const string Cmd_Reply_249_6					= "Reference Running = {0}";
		public const string Cmd_Reply_250_6					= "Reference Measurement Failed = {0}";
		public const string Cmd_Reply_251_6					= "Current Protector Enabled = {0}";
		public const string Cmd_Reply_252_6					= "Operating Mode = {0} (0x{0:X})";
		public const string Cmd_Reply_253_6					= "Fast Fade Time = {0} (0x{0:X})";
		public const string Cmd_Reply_254_6					= "Min Fast Fade Time = {0} (0x{0:X})";
		public const string Cmd_Reply_255_6					= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_240_7					= "Features = {0} (0x{0:X})";
		public const string Cmd_Reply_241_7					= "Switch Status = {0} (0x{0:X})";
		public const string Cmd_Reply_242_7					= "Up Switch-On Threshold = {0} (0x{0:X})";
		public const string Cmd_Reply_243_7					= "Up Switch-Off Threshold = {0} (0x{0:X})";
		public const string Cmd_Reply_244_7					= "Down Switch-On Threshold = {0} (0x{0:X})";
		public const string Cmd_Reply_245_7					= "Down Switch-Off Threshold = {0} (0x{0:X})";
		public const string Cmd_Reply_246_7					= "Error Hold-Off Time  = {0} (0x{0:X})";
		public const string Cmd_Reply_247_7					= "Gear Type = {0} (0x{0:X})";
		public const string Cmd_Reply_249_7					= "Reference Running = {0}";
		public const string Cmd_Reply_250_7					= "Reference Measurement Failed = {0}";
		public const string Cmd_Reply_255_7					= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_247_8					= "Features/Status = {0} (0x{0:X})";
		public const string Cmd_Reply_248_8					= "Colour Status = {0} (0x{0:X})";
		public const string Cmd_Reply_249_8					= "Colour Type Features = {0} (0x{0:X})";
		public const string Cmd_Reply_250_8					= "Colour Value [DTR] = {0} (0x{0:X})";
		public const string Cmd_Reply_251_8					= "RGBWAF Control = {0} (0x{0:X})";
		public const string Cmd_Reply_252_8					= "Assigned Colour = {0} (0x{0:X})";
		public const string Cmd_Reply_255_8					= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_240_9					= "Features = {0} (0x{0:X})";
		public const string Cmd_Reply_241_9					= "Sequencer Status = {0} (0x{0:X})";
		public const string Cmd_Reply_242_9					= "Highest Possible Point Number = {0}";
		public const string Cmd_Reply_243_9					= "Supported Channels = {0} (0x{0:X})";
		public const string Cmd_Reply_244_9					= "Actual Point Number = {0}";
		public const string Cmd_Reply_245_9					= "Level Point N = {0} (0x{0:X}, {1})";
		public const string Cmd_Reply_246_9					= "Hold Time Point N = {0}";
		public const string Cmd_Reply_247_9					= "Sequencer Fade Time Point N = {0}";
		public const string Cmd_Reply_248_9					= "Min. Sequencer Fade Time = {0}";
		public const string Cmd_Reply_249_9					= "Faulty Channel = {0} (0x{0:X})";
		public const string Cmd_Reply_250_9					= "Control N = {0} (0x{0:X})";
		public const string Cmd_Reply_251_9					= "Channel Selection = {0} (0x{0:X})";
		public const string Cmd_Reply_255_9					= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_255_50				= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_255_51				= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_255_52				= "Extended Version Number = {0} (0x{0:X})";

		/// <summary>
		/// Replies for the manufacturer-specific queries; O8 to O15 label the eight bytes CIN0 to
		/// CIN7, and O1004 and O1005 report the selected page and address.
		/// </summary>
		public const string Cmd_Reply_O4					= "In Factory Mode - {0}";
		public const string Cmd_Reply_O5					= "(Cin = Search)? - {0}";
		public const string Cmd_Reply_O8					= "CIN0 = {0} (0x{0:X})";
		public const string Cmd_Reply_O9					= "CIN1 = {0} (0x{0:X})";
		public const string Cmd_Reply_O10					= "CIN2 = {0} (0x{0:X})";
		public const string Cmd_Reply_O11					= "CIN3 = {0} (0x{0:X})";
		public const string Cmd_Reply_O12					= "CIN4 = {0} (0x{0:X})";
		public const string Cmd_Reply_O13					= "CIN5 = {0} (0x{0:X})";
		public const string Cmd_Reply_O14					= "CIN6 = {0} (0x{0:X})";
		public const string Cmd_Reply_O15					= "CIN7 = {0} (0x{0:X})";
		public const string Cmd_Reply_O152					= "DTR = {0} (0x{0:X})";
		public const string Cmd_Reply_O156					= "DTR1 = {0} (0x{0:X})";
		public const string Cmd_Reply_O157					= "DTR2 = {0} (0x{0:X})";
		public const string Cmd_Reply_O1001					= "Byte = {0} (0x{0:X})";
		public const string Cmd_Reply_O1002					= "Byte = {0} (0x{0:X})";
		public const string Cmd_Reply_O1003					= "Buffer = {0} (0x{0:X})";
		public const string Cmd_Reply_O1004					= "Page = {0} (0x{0:X})";
		public const string Cmd_Reply_O1005					= "Addr = {0} (0x{0:X})";
		public const string Cmd_Reply_O1008					= "Value = {0} (0x{0:X})";
		public const string Cmd_Reply_O1016					= "Value (high byte) = {0} (0x{0:X})";
		/// <summary>
		/// Replies for the C10 and C11 families, keyed like their titles; several are yes/no
		/// formats with {0} only.
		/// </summary>
		public const string Cmd_Reply_C10144				= "Status = {0} (0x{0:X})";
		public const string Cmd_Reply_C10145				= "Coupler (Communication ready) = {0}";
		public const string Cmd_Reply_C10146				= "Device Error = {0}";
		public const string Cmd_Reply_C10147				= "Signal Enabled = {0}";
		public const string Cmd_Reply_C10148				= "Quiescent Mode Enabled = {0}";
		public const string Cmd_Reply_C10149				= "In the Loop = {0}";
		public const string Cmd_Reply_C10150				= "Missing Short Address = {0}";
		public const string Cmd_Reply_C10151				= "Version = {0} (0x{0:X})";
		public const string Cmd_Reply_C10152				= "DTR = {0} (0x{0:X})";
		public const string Cmd_Reply_C10153				= "Plug and Play Type = {0} (0x{0:X})";
		public const string Cmd_Reply_C10154				= "Channel Size = {0} (0x{0:X})";
		public const string Cmd_Reply_C10155				= "Resoultion = {0} (0x{0:X})";
		public const string Cmd_Reply_C10156				= "DTR1 = {0} (0x{0:X})";
		public const string Cmd_Reply_C10157				= "DTR2 = {0} (0x{0:X})";
		public const string Cmd_Reply_C10158				= "Feature High = {0} (0x{0:X})";
		public const string Cmd_Reply_C10159				= "Feature Low = {0} (0x{0:X})";
		public const string Cmd_Reply_C10160				= "Event High = {0} (0x{0:X})";
		public const string Cmd_Reply_C10161				= "Event Low = {0} (0x{0:X})";
		public const string Cmd_Reply_C10162				= "Event Low = {0} (0x{0:X})";
		public const string Cmd_Reply_C10194				= "Random High = {0} (0x{0:X})";
		public const string Cmd_Reply_C10195				= "Random Mid = {0} (0x{0:X})";
		public const string Cmd_Reply_C10196				= "Random Low = {0} (0x{0:X})";
		public const string Cmd_Reply_C10197				= "Memory Location = {0} (0x{0:X})";
		public const string Cmd_Reply_C10260				= "less equal - {0}";
		public const string Cmd_Reply_C10269				= "Address = {0}";
		public const string Cmd_Reply_C10275				= "Byte = {0} (0x{0:X})";
		public const string Cmd_Reply_C11001				= "Input Value High = {0} (0x{0:X})";
		public const string Cmd_Reply_C11002				= "Input Value Low = {0} (0x{0:X})";
		public const string Cmd_Reply_C11004				= "Display Value = {0} (0x{0:X})";
		public const string Cmd_Reply_C11006				= "Configuration Id = {0} (0x{0:X})";
		public const string Cmd_Reply_C11007				= "Plug and Play Type = {0} (0x{0:X})";
		public const string Cmd_Reply_C11008				= "Resoultion = {0} (0x{0:X})";
		public const string Cmd_Reply_C11009				= "Feature = {0} (0x{0:X})";
		public const string Cmd_Reply_C11010				= "Channel State = {0} (0x{0:X})";
		public const string Cmd_Reply_C11011				= "Axctive Mode Enabled = {0}";
		public const string Cmd_Reply_C11012				= "Signal Enabled = {0}";
		public const string Cmd_Reply_C11013				= "In the Loop = {0}";
		/// <summary>
		/// Replies for the input command sets, keyed by the same hex suffixes as the titles; a few,
		/// such as _33, _3D and _45, are yes/no formats.
		/// </summary>
		public const string Cmd_Reply_IecID_30				= "Status = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_31				= "Application error = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_32				= "Input Error = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_33				= "Missing Short Address = {0}";
		public const string Cmd_Reply_IecID_34				= "Version = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_35				= "Number of Instances = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_36				= "DTR = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_37				= "DTR1 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_38				= "DTR2 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_39				= "Random High = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_3A				= "Random Mid = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_3B				= "Random Low = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_8E				= "Feature Type = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_8F				= "Next Feature Type = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_0A				= "Short Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_0B				= "Short Timer Min = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_0C				= "Double Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_0D				= "Double Timer Min = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_0E				= "Repeat Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_0F				= "Stuck Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_1D				= "Deadtime Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_1E				= "Report Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_1F				= "Switch = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_2C				= "Deadtime Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_2D				= "Hold Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_2E				= "Report Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_2F				= "Catching = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_3C				= "Hysteresis Min = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_3D				= "Deadtime Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_3E				= "Report Timer = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_3F				= "Hysteresis = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_80				= "Instance Type = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_81				= "Resolution = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_82				= "Instance Error = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_83				= "Instance Status = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_84				= "Event Priority = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_86				= "Instance Enable = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_88				= "Primary Instance Group = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_89				= "Instance Group 1 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_8A				= "Instance Group 2 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_8B				= "Event Sheme = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_8C				= "Input Value = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_8D				= "Input Value Latch = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_8E				= "Feature Type = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_8F				= "Next Feature Type = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_90				= "Event Filter 0-7 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_91				= "Event Filter 8-15 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecII_92				= "Event Filter 16-23 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecIF_27				= "Active Pitch = {0} (0x{0:X})";
		public const string Cmd_Reply_IecIF_28				= "Active Volume = {0} (0x{0:X})";
		public const string Cmd_Reply_IecIF_29				= "Inactive Colour = {0} (0x{0:X})";
		public const string Cmd_Reply_IecIF_2A				= "Inactive Brightness = {0} (0x{0:X})";
		public const string Cmd_Reply_IecIF_2B				= "Active Colour = {0} (0x{0:X})";
		public const string Cmd_Reply_IecIF_2C				= "Active Brightness = {0} (0x{0:X})";
		public const string Cmd_Reply_IecIF_2D				= "Timing = {0} (0x{0:X})";
		public const string Cmd_Reply_IecIF_2E				= "Feedback Active = {0} (0x{0:X})";
		public const string Cmd_Reply_IecIF_2F				= "Capability = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_3C				= "Memory Location = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_3D				= "Application Enabled = {0}";
		public const string Cmd_Reply_IecID_3E				= "Operating Mode = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_3F				= "Manufacturer Mode = {0}";
		public const string Cmd_Reply_IecID_40				= "Quiescent Mode = {0}";
		public const string Cmd_Reply_IecID_41				= "Groups 0-7 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_42				= "Groups 8-15 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_43				= "Groups 16-23 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_44				= "Groups 24-31 = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_45				= "Power Cycle Notification = {0}";
		public const string Cmd_Reply_IecID_46				= "Device Cababilities = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_47				= "Extended Version Number = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_48				= "Reset State = {0} (0x{0:X})";
		public const string Cmd_Reply_IecID_49				= "Application Controller Always Active = {0} (0x{0:X})";
		public const string Cmd_Reply_IecIS_C103			= "Compare (less/equal): {0}";
		public const string Cmd_Reply_IecIS_C10A			= "Address = {0}";
		public const string Cmd_Reply_IecIS_C120			= "Value = {0}";
		public const string Cmd_Reply_IecIS_C5xx			= "Value = {0}";

		/// <summary>
		/// Names of the value each command stores, keyed by command number. Scenes run from 64 and
		/// from 80 and groups from 96 and from 112, so the index is the number minus that start,
		/// e.g. _070 is Scene 6 and _100 is Group 4.
		/// </summary>
		public const string Cmd_ValueName_033				= "DTR";
		public const string Cmd_ValueName_042				= "Max Level";
		public const string Cmd_ValueName_043				= "Min Level";
		public const string Cmd_ValueName_044				= "Failure Level";
		public const string Cmd_ValueName_045				= "Power-On Level";
		public const string Cmd_ValueName_046				= "Fade Time";
		public const string Cmd_ValueName_047				= "Fade Rate";
		public const string Cmd_ValueName_064				= "Scene 0";
		public const string Cmd_ValueName_065				= "Scene 1";
		public const string Cmd_ValueName_066				= "Scene 2";
		public const string Cmd_ValueName_067				= "Scene 3";
		public const string Cmd_ValueName_068				= "Scene 4";
		public const string Cmd_ValueName_069				= "Scene 5";
		public const string Cmd_ValueName_070				= "Scene 6";
		public const string Cmd_ValueName_071				= "Scene 7";
		public const string Cmd_ValueName_072				= "Scene 8";
		public const string Cmd_ValueName_073				= "Scene 9";
		public const string Cmd_ValueName_074				= "Scene 10";
		public const string Cmd_ValueName_075				= "Scene 11";
		public const string Cmd_ValueName_076				= "Scene 12";
		public const string Cmd_ValueName_077				= "Scene 13";
		public const string Cmd_ValueName_078				= "Scene 14";
		public const string Cmd_ValueName_079				= "Scene 15";
		/// <summary>
		/// Remove from scene reuses the scene names 0 to 15, so _080 and _064 both hold Scene 0.
		/// </summary>
		public const string Cmd_ValueName_080				= "Scene 0";
		public const string Cmd_ValueName_081				= "Scene 1";
		public const string Cmd_ValueName_082				= "Scene 2";
		public const string Cmd_ValueName_083				= "Scene 3";
		public const string Cmd_ValueName_084				= "Scene 4";
		public const string Cmd_ValueName_085				= "Scene 5";
		public const string Cmd_ValueName_086				= "Scene 6";
		public const string Cmd_ValueName_087				= "Scene 7";
		public const string Cmd_ValueName_088				= "Scene 8";
		public const string Cmd_ValueName_089				= "Scene 9";
		public const string Cmd_ValueName_090				= "Scene 10";
		public const string Cmd_ValueName_091				= "Scene 11";
		public const string Cmd_ValueName_092				= "Scene 12";
		public const string Cmd_ValueName_093				= "Scene 13";
		public const string Cmd_ValueName_094				= "Scene 14";
		public const string Cmd_ValueName_095				= "Scene 15";
		/// <summary>
		/// Add to group and remove from group reuse the names Group 0 to Group 15, so _096 and _112
		/// both hold Group 0.
		/// </summary>
		public const string Cmd_ValueName_096				= "Group 0";
		public const string Cmd_ValueName_097				= "Group 1";
		public const string Cmd_ValueName_098				= "Group 2";
		public const string Cmd_ValueName_099				= "Group 3";
		public const string Cmd_ValueName_100				= "Group 4";
		public const string Cmd_ValueName_101				= "Group 5";
		public const string Cmd_ValueName_102				= "Group 6";
		public const string Cmd_ValueName_103				= "Group 7";
		public const string Cmd_ValueName_104				= "Group 8";
		public const string Cmd_ValueName_105				= "Group 9";
		public const string Cmd_ValueName_106				= "Group 10";
		public const string Cmd_ValueName_107				= "Group 11";
		public const string Cmd_ValueName_108				= "Group 12";
		public const string Cmd_ValueName_109				= "Group 13";
		public const string Cmd_ValueName_110				= "Group 14";
		public const string Cmd_ValueName_111				= "Group 15";
		public const string Cmd_ValueName_112				= "Group 0";
		public const string Cmd_ValueName_113				= "Group 1";
		public const string Cmd_ValueName_114				= "Group 2";
		public const string Cmd_ValueName_115				= "Group 3";
		public const string Cmd_ValueName_116				= "Group 4";
		public const string Cmd_ValueName_117				= "Group 5";
		public const string Cmd_ValueName_118				= "Group 6";
		public const string Cmd_ValueName_119				= "Group 7";
		public const string Cmd_ValueName_120				= "Group 8";
		public const string Cmd_ValueName_121				= "Group 9";
		public const string Cmd_ValueName_122				= "Group 10";
		public const string Cmd_ValueName_123				= "Group 11";
		public const string Cmd_ValueName_124				= "Group 12";
		public const string Cmd_ValueName_125				= "Group 13";
		public const string Cmd_ValueName_126				= "Group 14";
		public const string Cmd_ValueName_127				= "Group 15";
		public const string Cmd_ValueName_128				= "Address";

#endregion   

#region Library/ControlDevice

		/// <summary>
		/// Names for control devices, their instances and instance configurations; three instance
		/// kinds carry numeric suffixes 301 to 303.
		/// </summary>
		public const string XML_ControlDeviceContainer				= "ControlDeviceContainer";
		public const string XML_ControlDevice						= "ControlDevice";

		public const string XML_ControlInstanceContainer			= "ControlInstanceContainer";
		public const string XML_ControlInstance						= "ControlInstance";
		public const string XML_ControlInstance301					= "ControlInstance301";
		public const string XML_ControlInstance302					= "ControlInstance302";
		public const string XML_ControlInstance303					= "ControlInstance303";

		public const string XML_ControlDeviceInstanceConfigContainer = "ControlDeviceInstanceConfigContainer";
		public const string XML_ControlDeviceInstanceConfig			= "ControlDeviceInstanceConfig";

		public const string XML_AddressingControlDevice				= "AddressingControlDevice";

		/// <summary>
		/// Memory bank names for control devices; the display versions further down end with a
		/// space.
		/// </summary>
		public const string XML_MemoryBank_ControlDevice			= "MemoryBank_ControlDevice";
		public const string XML_MemoryBank_ControlDeviceConfigurationMemory	= "MemoryBank_ControlDeviceConfigurationMemory";


		public const string Name_ControlDeviceContainer				= "ControlDeviceContainer";
		public const string Name_ControlDevice						= "ControlDevice";

		public const string Name_ControlInstanceContainer			= "ControlInstances";
		public const string Name_ControlInstance					= "Instance";
		public const string Name_ControlInstance301					= "Instance301";
		public const string Name_ControlInstance302					= "Instance302";
		public const string Name_ControlInstance303					= "Instance303";

		public const string Name_ControlDeviceInstanceConfigContainer = "InstanceConfigContainer";
		public const string Name_ControlDeviceInstanceConfig		= "InstanceConfig";

		public const string Name_AddressingControlDevice			= "Addressing Control Device";

		/// <summary>
		/// Both display names end with a space after Bank, so text appended directly, e.g. the
		/// number 1, reads ControlDevice, Bank 1.
		/// </summary>
		public const string Name_MemoryBank_ControlDevice			= "ControlDevice, Bank ";
		public const string Name_MemoryBank_ControlDeviceConfigurationMemory = "Configuration ControlDevice, Bank ";

#endregion
#region Library/ControlGear

		/// <summary>
		/// Configuration names for gear kinds; the configuration list starts at 102, while the gear
		/// list below starts at 201.
		/// </summary>
		public const string XML_ControlGearConfigContainer			= "ControlGearConfigContainer";
		public const string XML_ControlGearConfig102				= "ControlGearConfig102";
		public const string XML_ControlGearConfig202				= "ControlGearConfig202";
		public const string XML_ControlGearConfig203				= "ControlGearConfig203";
		public const string XML_ControlGearConfig204				= "ControlGearConfig204";
		public const string XML_ControlGearConfig205				= "ControlGearConfig205";
		public const string XML_ControlGearConfig206				= "ControlGearConfig206";
		public const string XML_ControlGearConfig207				= "ControlGearConfig207";
		public const string XML_ControlGearConfig208				= "ControlGearConfig208";
		public const string XML_ControlGearConfig209				= "ControlGearConfig209";

		public const string XML_ControlGear							= "ControlGear";
		public const string XML_ControlGearContainer				= "ControlGearContainer";
		public const string XML_ControlGear201						= "ControlGear201";
		public const string XML_ControlGear202						= "ControlGear202";
		public const string XML_ControlGear203						= "ControlGear203";
		public const string XML_ControlGear204						= "ControlGear204";
		public const string XML_ControlGear205						= "ControlGear205";
		public const string XML_ControlGear206						= "ControlGear206";
		public const string XML_ControlGear207						= "ControlGear207";
		public const string XML_ControlGear208						= "ControlGear208";
		public const string XML_ControlGear209						= "ControlGear209";

		/// <summary>
		/// Names for the 251 to 253 gear kinds, whose display names further down are bank
		/// extension, energy reporting and diagnostics.
		/// </summary>
		public const string XML_ControlGear251						= "ControlGear251";
		public const string XML_ControlGear252						= "ControlGear252";
		public const string XML_ControlGear253						= "ControlGear253";

		public const string XML_ControlGearRelationship				= "ControlGearRelationship";

		public const string XML_ControlGearSearch					= "ControlGearSearch";
		public const string XML_ControlGearSearch_Local				= "ControlGearSearch_Local";
		public const string XML_ControlGearSearch_Remote			= "ControlGearSearch_Remote";

		public const string XML_ControlGearGroup					= "ControlGearGroup";
		public const string XML_ControlGearGroupContainer			= "ControlGearGroupContainer";
		public const string XML_ControlGearGroupAny					= "ControlGearGroupAny";

		public const string XML_ControlGearConfigurationGroup		= "ControlGearConfigurationGroup";
		public const string XML_ControlGearConfigurationGroupContainer = "ControlGearConfigurationGroupContainer";
		public const string XML_ControlGearConfigurationGroupAny	= "ControlGearConfigurationGroupAny";
		public const string XML_AddressingBallast					= "AddressingBallast";

		public const string XML_MemoryBank_ControlGear				= "MemoryBank_ControlGear";

		public const string XML_3DimMemoryBank_ControlGear			= "3DimMemoryBank_ControlGear";

		public const string XML_QtiGear								= "QtiGear";
		public const string XML_ControlGearAddressingHelper			= "ControlGearAddressingHelper";

		/// <summary>
		/// Display names for configurations and gear kinds; for 202 to 209 each configuration name
		/// equals the gear name with the same suffix, e.g. Dimmer for both 205 entries.
		/// </summary>
		public const string Name_ControlGearConfigContainer			= "Ballast Confiuration";
		public const string Name_ControlGearConfig102				= "Ballast";
		public const string Name_ControlGearConfig202				= "Emergency light";
		public const string Name_ControlGearConfig203				= "Discharge lamps";
		public const string Name_ControlGearConfig204				= "Halotronic";
		public const string Name_ControlGearConfig205				= "Dimmer";
		public const string Name_ControlGearConfig206				= "Converter";
		public const string Name_ControlGearConfig207				= "LED Modules";
		public const string Name_ControlGearConfig208				= "Switch";
		public const string Name_ControlGearConfig209				= "Color";

		public const string Name_ControlGear						= "Ballast";
		public const string Name_ControlGearContainer				= "BallastContainer";
		public const string Name_AddressingBallast					= "Addressing Ballast";
		public const string Name_ControlGear201						= "Fluorescent lamps";
		public const string Name_ControlGear202						= "Emergency light";
		public const string Name_ControlGear203						= "Discharge lamps";
		public const string Name_ControlGear204						= "Halotronic";
		public const string Name_ControlGear205						= "Dimmer";
		public const string Name_ControlGear206						= "Converter";
		public const string Name_ControlGear207						= "LED Modules";
		public const string Name_ControlGear208						= "Switch";
		public const string Name_ControlGear209						= "Color";
		public const string Name_ControlGear251						= "Memory bank 1 extension";
		public const string Name_ControlGear252						= "Energy reporting";
		public const string Name_ControlGear253						= "Diagnostics and Maintenance";

		public const string Name_ControlGearRelationship			= "ControlGearRelationship";
		public const string Name_ControlGearSearch					= "ControlGearSearch";
		public const string Name_ControlGearSearch_Local			= "ControlGearSearch_Local";
		public const string Name_ControlGearSearch_Remote			= "ControlGearSearch_Remote";
		public const string Name_ControlGearGroup					= "Group";
		public const string Name_ControlGearGroupContainer			= "GroupContainer";
		public const string Name_ControlGearGroupAny				= "Any Group";
		public const string Name_ControlGearConfigurationGroup		= "ConfigurationGroup";
		public const string Name_ControlGearConfigurationGroupContainer = "ConfigurationGroupContainer";
		public const string Name_ControlGearConfigurationGroupAny	= "Any ConfigurationGroup";

		/// <summary>
		/// Ends with a space so a bank number can follow directly, e.g. ControlGear, Bank 0.
		/// </summary>
		public const string Name_MemoryBank_ControlGear				= "ControlGear, Bank ";

		public const string Name_QtiGear							= "Qti";

		public const string Name_ControlGearAddressingHelper		= "ControlGearAddressingHelper";

#endregion
#region Library/ControlGear/Commands

		/// <summary>
		/// Byte constants: 192 is 0xC0, binary 1100 0000, and 255 is 0xFF with all eight bits set,
		/// the largest value a Byte can hold.
		/// </summary>
		public const Byte MidByteCommand = 192;
		public const Byte MidByteSpecial = 255;

#endregion
#region Library/InputDevice

		/// <summary>
		/// Names for input devices, their channels, channel configurations, addressing, memory
		/// banks, event monitors and local or remote searches.
		/// </summary>
		public const string XML_InputDeviceContainer					= "InputDeviceContainer";
		public const string XML_InputDevice								= "InputDevice";

		public const string XML_InputChannelContainer					= "InputChannelContainer";
		public const string XML_InputChannel							= "InputChannel";

		public const string XML_InputDeviceChannelConfigContainer		= "InputDeviceChannelConfigContainer";
		public const string XML_InputDeviceChannelConfig				= "InputDeviceChannelConfig";

		public const string XML_AddressingCoupler						= "AddressingCoupler";

		public const string XML_MemoryBank_InputDevice					= "MemoryBank_InputDevice";

		public const string XML_InputDeviceEventMonitorItem				= "InputDeviceEventMonitorItem";
		public const string XML_InputDeviceEventMonitor					= "InputDeviceEventMonitor";

		public const string XML_SensorCouplerSearch						= "SensorCouplerSearch";
		public const string XML_SensorCouplerSearch_Local				= "SensorCouplerSearch_Local";
		public const string XML_SensorCouplerSearch_Remote				= "SensorCouplerSearch_Remote";

		public const string Name_InputDeviceContainer					= "InputDeviceContainer";
		public const string Name_InputDevice							= "InputDevice";

		public const string Name_InputChannelContainer					= "Channels";
		public const string Name_InputChannel							= "Channel";

		public const string Name_InputDeviceChannelConfigContainer		= "ChannelConfigContainer";
		public const string Name_InputDeviceChannelConfig				= "ChannelConfig";

		public const string Name_AddressingCoupler						= "Addressing Coupler";

		/// <summary>
		/// Ends with a space after Bank like the other memory bank names, so a number can be
		/// appended directly.
		/// </summary>
		public const string Name_MemoryBank_InputDevice					= "InputDevice, Bank ";

		public const string Name_InputDeviceEventMonitorItem			= "InputDeviceEventMonitorItem";
		public const string Name_InputDeviceEventMonitor				= "InputDeviceEventMonitor";

		public const string Name_SensorCouplerSearch					= "SensorCouplerSearch";
		public const string Name_SensorCouplerSearch_Local				= "SensorCouplerSearch_Local";
		public const string Name_SensorCouplerSearch_Remote				= "SensorCouplerSearch_Remote";

#endregion

#region Adapter LAN
		/// <summary>
		/// Names for the list of recently used IP addresses and its entries.
		/// </summary>
		public const string XML_RecentIpAddress			= "RecentIpAddress";
		public const string XML_RecentIpAddressList		= "RecentIpAddressList";
#endregion

#region Dali Unit
		/// <summary>
		/// XML and display names for the magic unit; the display text is the single word Magic.
		/// </summary>
		public const string XML_DaliUnitMagic			= "DaliUnitMagic";
		public const string Name_UnitMagic				= "Magic";
#endregion



		/// <summary>
		/// Product identifiers with fixed values, so reordering the members changes no stored
		/// number. Casting any int to this enum is allowed in C#, so a value such as 5 yields an
		/// unnamed member and Enum.IsDefined returns false for it.
		/// </summary>
		public enum TypeProductId
		{
			None		= 0,
			Magic		= 1,
			Professional= 2,
		}


		/// <summary>
		/// Hardware identifiers; Magic is 3 here but 1 in TypeProductId, so converting between the
		/// two enums through int does not map Magic to Magic. Values 1 and 2 have no name in this
		/// enum.
		/// </summary>
		public enum TypeHardwareId
		{
			None		= 0,

			Magic		= 3,
		}

	}

}
