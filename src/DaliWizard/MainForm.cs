/*
 * Runs the main window of a DALI tool. The constructor builds the settings and log paths, picks
 * the UI language, creates the controls, subscribes to option, unit-container and broadcast
 * messages, registers the docking panels and then reads the settings file. Load applies the stored
 * window geometry, language menu, panel access and status bar, and closing writes the settings
 * back before shutting the shared centers down. A broadcast carrying a unit makes
 * SetActualDaliUnit rewire the unit and port listeners; UpdateIcons then sets the toolbar, and
 * UpdateLedAnzeige sets the status text and the four LEDs. The settings file holds four named
 * items, each written and read by its own callback pair.
 */
#region using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;
using System.Text;
using System.Globalization;
using WeifenLuo.WinFormsUI.Docking;

using Common;
using Common.Controls;
using Common.Forms;

using DaliCommunication;
using DaliControlGear;

using DaliWizard.Panels;
using LogbookTypes = Common.Interfaces.LogbookTypes;


#endregion using


namespace DaliWizard
{
    #region using
    #endregion using


    /// <summary>
    /// Most members run on the UI thread. The two entry points that can be called from elsewhere,
    /// DlgReceiveBroadcastMessage and DaliItemEventHandlerTimer, move their work onto this form's
    /// thread before touching any control.
    /// </summary>
    public class MainForm : Form
    {
        #region class definition and variable

        #region variables

        private const string LogDir   = "log";
        private const string SpyDir   = @"spy";
        private const string OldLogDir      = @"old";
        private const string SettingsDir    = @"settings";

        /// <summary>
        /// Each path part here starts with a directory separator so that the help handlers can join
        /// them to the executable folder by plain string concatenation rather than Path.Combine.
        /// </summary>
        private string ofwDirectory         = Path.DirectorySeparatorChar + "Firmware";
        /// <summary>
        /// Joined directly after the executable directory and before hlpFile, so the help file is
        /// looked up in a Doc subfolder next to the program.
        /// </summary>
        private string hlpDirectory         = Path.DirectorySeparatorChar + "Doc";
        /// <summary>
        /// The {0} placeholder is filled with a two-letter language code. For "de", the full name
        /// becomes &lt;exe folder&gt;\Doc\DALI_Wizard3_Manual_de.pdf, and the English fallback uses
        /// "en" in the same slot.
        /// </summary>
        private string hlpFile              = Path.DirectorySeparatorChar + "DALI_Wizard3_Manual_{0}.pdf";

        private const int OldMaxLogFiles    = 50;

        /// <summary>
        /// Attribute name under which SaveSettingsData writes the current language and
        /// LoadSettingsData reads it back. Both sides use this one constant, so a change here stops
        /// existing settings files from restoring the language.
        /// </summary>
        public const string XML_Language = "Language";
        #endregion variables

        #region Docking panels

        /// <summary>
        /// Owns every docking panel. AddPanels registers them, and the menu handlers find them
        /// again by the id strings given there. The manager also writes and reads the per-panel
        /// data and supplies the function that maps saved layout entries back to panels.
        /// </summary>
        public  ToolWindowManager twManager = new ToolWindowManager();
        /// <summary>
        /// Created in the constructor only after AddPanels, because it resolves saved layout
        /// entries to panels the manager already holds. LoadSettingsDockPanel passes it to
        /// LoadFromXml.
        /// </summary>
        DeserializeDockContent m_deserializeDockContent = null;
        #endregion Docking panels
        #region own file / setting path

        /// <summary>
        /// Full path &lt;appDataFolder&gt;\settings.osrxml, set in the constructor. Both
        /// LoadSettings calls and the save at closing use this one file.
        /// </summary>
        private string fileNameSettings = string.Empty;

        #endregion own file / setting path

        /// <summary>
        /// Carries the window size and position between three steps: LoadSettingsData fills it from
        /// XML, Load applies it to the form, and closing captures the form again before
        /// SaveSettingsData writes it.
        /// </summary>
        public FormUtil formUtil = new FormUtil();


        #region globale / shared variables

        /// <summary>
        /// language entries
        /// </summary>
        private LanguageSelectorGui languageSelection = new LanguageSelectorGui();



        /// <summary>
        /// path and filename for configuration
        /// </summary>
        private string fileNameConfig = string.Empty;

        // data flag / panels
        private bool panelDataRead = false;



        #region paths


        /// <summary>
        /// to save user data to a subdirectory
        /// </summary>
        private string appDataFolder = string.Empty;

        /// <summary>
        /// to save user log data to directory
        /// </summary>
        private string logDataFolder = string.Empty;

        #endregion paths


        #region XmlDalibus

        /// <summary>
        /// aktueller DaliBus Container
        /// </summary>
        private ControlGearContainer controlGearContainer;

        /// <summary>
        /// aktuelle DaliBus
        /// </summary>
        private DaliUnit_BaseExtended actualDaliUnit;


        #endregion XmlDalibus




        /// <summary>
        /// reset to this Culture to English for fatal messages
        /// </summary>
        CultureInfo english = new CultureInfo("en-us");

        #endregion globale / shared variables


        #region delegate/event


        /// <summary>
        /// delegate for element changes
        /// </summary>
        public ChangeMessageEventHandler    on_ChangeMessage;

        public delegate void MessageHandlerCallback(object sender, EventArgs e);
        #endregion delegate/event


        #region Datenelemente
        /// <summary>
        /// the current or last spy data file
        /// </summary>
        public static string                       SpyFilePath;

        /// <summary>
        /// Connected by SetActualDaliUnit only when the current unit has exactly one port, and
        /// disconnected otherwise. Its messages reach DoChangePortMessageEventHandler, which drives
        /// the voltage and supply LEDs.
        /// </summary>
        public MessageListenerHelper portMessageListenerHelper;
        /// <summary>
        /// Follows the current unit: SetActualDaliUnit disconnects it from the previous unit and
        /// connects it to the new one, so DoChangeDaliUnitMessageEventHandler only hears about the
        /// unit shown in the status bar.
        /// </summary>
        public MessageListenerHelper daliUnitMessageListenerHelper;
        /// <summary>
        /// Connected once in the constructor to the shared unit container and never switched, so
        /// container-level changes refresh the toolbar for the whole life of the form.
        /// </summary>
        public MessageListenerHelper daliUnitContainerMessageListenerHelper;

        #endregion Datenelemente
        #region statusbar

        /// <summary>
        /// These four LEDs are placed into the status strip by ToolStripStatusAdd. After that they
        /// are never coloured directly: each has several entries in ledStateList, and applying an
        /// entry sets that LED's colour.
        /// </summary>
        private Led ledInternalSupply = new Led();
        private Led ledDaliPower  = new Led();
        private Led ledOverVoltage    = new Led();
        private Led ledCommunication  = new Led();

        /// <summary>
        /// Mapping between LED state and Led Style
        /// </summary>
        private enum LedStateType
        {
            /// <summary>
            /// None is never added to ledStateList. The lookups in UpdateLedAnzeige and the
            /// communication timer check ContainsKey first, so a type without an entry is skipped
            /// rather than throwing.
            /// </summary>
            None,
            CommunicationDisabled,
            CommunicationNo,
            CommunicationYes,
            DaliVoltageDisabled,
            DaliVoltageYes,
            DaliVoltageNo,
            OverVoltageDisabled,
            OverVoltageYes,
            OverVoltageNo,
            SupplyDisabled,
            SupplyOff,
            SupplyOn,
            SupplyOnLow,
        };

        // Enthält die Zuordnung zwischen den Messages für den LED-Status und den LED-Zustand
        private Dictionary<LedStateType, LedState> ledStateList = new Dictionary<LedStateType, LedState>();


        /// <summary>
        /// First item of the status strip. UpdateLedAnzeige writes the unit description into it,
        /// and only when the text really changes.
        /// </summary>
        private ToolStripStatusLabel labelDaliUnit = new ToolStripStatusLabel();

        /// <summary>
        /// Stays null until ToolStripStatusAdd runs from Load. SetActualDaliUnit later binds its
        /// Progress to the control gear container of the current unit.
        /// </summary>
        private ToolStripProgressControl progressControl;

        #endregion statusbar
        #endregion class definition and variable




        #region -------------------------------------------------------------- main Window


        /// <summary>
        /// 
        /// </summary>
        public MainForm()
        {
            // Every setup step sits in one try, so an exception stops the remaining steps without
            // a message. The finally block still closes the splash screen, so the window can open
            // partly initialised.
            try
            {
                SplashScreen.SetLabel("Loading languages...");

                #region init corporateDesign

                // Both resource sets must be connected before any Resource.GetString call.
                // SetText, AddPanels and the first settings read all fetch translated strings
                // further down.
                Resource.Connect("",            "DaliProfessional_v3.Resource.Dali_Text",           "ResText");
                Resource.Connect("",            "Submodules.dalipro_LibraryDaliUnit_WinForm.Resource.LibrarySyrovio",   "LibrarySyrovio");

                #endregion init corporateDesign

                SplashScreen.SetLabel("Initializing...");

                DaliCommunication.DaliItemDescriptionCenter.InitClass();

                // Must be initialised before this form subscribes to ReceiveEventHandler further
                // down and before any panel or handler sends a message.
                BroadcastMessageCenter.Init();      // init the broad cast message center

                #region path / save configuration

                // fileName for the stored settings
                appDataFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);  // Personal Dokument oder Documents
                // Builds the folder Documents\<fixed company folder>\<product name>. It is created
                // here if missing; Directory.CreateDirectory also creates the intermediate company
                // folder.
                appDataFolder = appDataFolder + Path.DirectorySeparatorChar;

                appDataFolder = appDataFolder + "CALVARIX";
                appDataFolder = appDataFolder + Path.DirectorySeparatorChar;

                appDataFolder = appDataFolder + Application.ProductName;

                if (!Directory.Exists(appDataFolder))
                {
                    // create directory only per instance
                    Directory.CreateDirectory(appDataFolder);
                }

                // Only the path is built here. The log folder is not created by this method; the
                // path is handed to ProtocolCenter.Init through the log file name below.
                logDataFolder   = appDataFolder + Path.DirectorySeparatorChar + LogDir;

                // the config file to save the last settings
                fileNameSettings    = appDataFolder;
                fileNameSettings    = fileNameSettings + Path.DirectorySeparatorChar;
                // Ends up as <Documents>\<company folder>\<product name>\settings.osrxml.
                fileNameSettings    = fileNameSettings + "settings.osrxml";

                #endregion path /  save configuration

                #region language in GUI

                // English and German must be registered before the first LoadSettings. The
                // language read from the file is then stored into a selector that knows both
                // entries, and the Contains test below can match them.
                languageSelection.AddLanguage(Common.Languages.Language.English);
                languageSelection.AddLanguage(Common.Languages.Language.German);

                try
                {
                    // This first read runs before the controls exist. Only the language, the
                    // window geometry and the options take effect; the panel and layout items find
                    // no target yet. It also adds the stored access right to GlobalAccessValue,
                    // which AddPanels uses next. A false result (no file, or not recognised) falls
                    // back to the system culture: on a German system "de" is contained, so the
                    // resource manager's language becomes current.
                    if (!this.LoadSettings(fileNameSettings, XmlMode.Backup))
                    {
                        if (languageSelection.Contains(System.Threading.Thread.CurrentThread.CurrentUICulture.TwoLetterISOLanguageName))
                        {
                            languageSelection.CurrentLanguage = Common.ResourceManager.Language;
                        }
                    }

                    // Applies the chosen language globally before SetText and AddPanels fetch
                    // their strings, so the caption and panel titles appear in that language.
                    Common.ResourceManager.Language = languageSelection.CurrentLanguage;
                }
                catch
                {
                }

                #endregion language in GUI

                // One new log file per start, named <year_month_day-hour_minute_second>_<product
                // name>_Log.csv inside logDataFolder, so runs never share a file.
                string logData = Path.Combine(logDataFolder, string.Format("{0}_{1}_Log.csv", DateTime.Now.ToString("yyyy_MM_dd-HH_mm_ss"), Application.ProductName));
                ProtocolCenter.Init(logData);

                try
                {
                    // Removes a single text log named <product name>Log.txt from the application
                    // folder if one exists. Failures such as a locked file are ignored so startup
                    // continues.
                    string oldLogData = Path.Combine(appDataFolder, Application.ProductName + "Log.txt");

                    if (File.Exists(oldLogData))
                    {
                        File.Delete(oldLogData);
                    }
                }
                catch
                {
                }

                // Must run before SetText, AddPanels and the second LoadSettings. They use the
                // dock panel, the menu item texts and the status strip that it creates.
                InitializeComponent();
                this.SetText();

                // Whenever an option value changes, DlgOptionsChanged recomputes the window
                // caption from the two command permissions.
                Options.PropOptionData.changeMessageListener.OnChangeMessage += this.DlgOptionsChanged;
                portMessageListenerHelper           = new MessageListenerHelper(this, DoChangePortMessageEventHandler, false);
                daliUnitMessageListenerHelper       = new MessageListenerHelper(this, DoChangeDaliUnitMessageEventHandler, false);
                daliUnitContainerMessageListenerHelper = new MessageListenerHelper(this, DoChangeDaliUnitContainerMessageEventHandler, false);
                // The container is the only listener source connected here. The unit and port
                // listeners stay unconnected until a unit is selected through a broadcast.
                daliUnitContainerMessageListenerHelper.SingleConnect(DaliUnitCenter.daliUnitContainer);

                // Broadcasts may be raised from any thread. DlgReceiveBroadcastMessage moves them
                // onto this form's thread before acting on them.
                BroadcastMessageCenter.ReceiveEventHandler += this.DlgReceiveBroadcastMessage;

                // Registers every panel and stores their arrangement as the default layout. The
                // saved layout is applied afterwards by the second settings read, so the default
                // always reflects the unmodified arrangement.
                AddPanels();

                m_deserializeDockContent = new DeserializeDockContent(twManager.GetContentFromPersistString);

                // The first read above runs before InitializeComponent and AddPanels, so only the
                // language and options come back there; the panel data and the dock layout are read
                // again now that the panels and the dock panel exist.
                this.LoadSettings(fileNameSettings, XmlMode.Backup);

            }
            catch
            {
            }
            finally
            {
                // always close Splash Screen
                SplashScreen.CloseForm();
            }

            this.languageSelection.AddLanguage(Common.Languages.Language.English);
            this.languageSelection.AddLanguage(Common.Languages.Language.German);
        }



        /// <summary>
        /// application is loaded - setting accessright
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Read at the end of this method to decide whether MenuInitDefault runs.
            bool useDefaultLayout = false;
            List<object> loadContent = new List<object>();


            try
            {
                toolStripButton_Language.ToolTipText    = Resource.GetString("IDS_M_Language");
                toolStripButton_Help.Text               = Resource.GetString("IDS_About");
                toolStripButton_Help.ToolTipText        = Resource.GetString("IDS_About");
                toolStripButton_Help_Help.Text          = Resource.GetString("IDS_Help");
                toolStripButton_Help_Help.ToolTipText   = Resource.GetString("IDS_Help");
                // From here on, every 50 ms tick (interval set in InitializeComponent) delivers
                // the queued change messages. Listeners registered in the constructor receive
                // nothing before the timer starts.
                timerMessages.Enabled = true;

                #region window size and position

                try
                {
                    // Applies the window size and position read from the settings file.
                    formUtil.SetToForm(this);
                }
                catch
                {
                }


                #endregion window size and position

                #region restore languages

                // Builds the language drop-down from the registered languages with the current one
                // marked. A pick calls LanguageSelected.
                languageSelection.ButtonSetMenu(toolStripButton_Language, this.languageSelection.CurrentLanguage, LanguageSelected);

                #endregion restore languages

                // add the Panels to the DockingPanel
                try
                {
                    // Shows only the panels the current access level allows, then stores that
                    // level in the manager. The same pair runs again when a
                    // "globalAccessValueChange" broadcast arrives.
                    twManager.ShowPanels(GlobalAccessValue.Access);
                    twManager.SetCurrentAccessLevel(GlobalAccessValue.Access);
                }
                catch
                {
                }

                // Creates the LED map, the unit label, the four LEDs and the progress control.
                // Code that colours LEDs or sets progressControl relies on this having run.
                this.ToolStripStatusAdd();
            }
            catch
            {
            }

            // Runs outside the try, so the expert menu and its check marks are brought in line
            // with panel visibility even if an earlier step failed.
            MenuUpdate();

            if (useDefaultLayout)
            {
                MenuInitDefault();
            }
        }

        #region ------------------------------------------ Applicatioin Shutdown

        /// <summary>
        /// beim SCHLIESSEN der Anwendung alle notwendigen Schritte / Aktionen ausführen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The closing entry goes to the file log, which is still open here because
            // ProtocolCenter is terminated last.
            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, "program aborted by user - logfile closed. << (c) SYROVIO GmbH");

            #region save configuration

            // save window size and position

            try
            {
                // The panels finish their work (e.g. close a spy recording) before the settings
                // are written.
                twManager.ApplicationIsClosing();
                // The geometry must be captured before SaveSettingsFile. Otherwise
                // SaveSettingsData would write the size and position read at startup.
                formUtil.SetByForm(this);
                // Writes all four items to the same file the constructor read. Errors are reported
                // inside SaveSettingsFile and do not stop the shutdown below.
                this.SaveSettingsFile(fileNameSettings, XmlMode.Backup);
            }
            catch
            {
            }

            #endregion save configuration

            // Units are shut down only after the settings have been written. Panels saving their
            // data can still query the units while the file is written.
            DaliUnitCenter.Terminate();
            statusControl_Application.Terminate();      // release subscriptions / Events

            //protocols
            BroadcastMessageCenter.Terminate();
            // Terminated last so that every earlier shutdown step can still write to the log.
            ProtocolCenter.Terminate();
        }








        /// <summary>
        /// empfangene Broadcast Message
        /// </summary>
        /// <param name="sender">BroadcastMessage</param>
        /// <param name="e">EventArgs</param>
        public void DlgReceiveBroadcastMessage(object sender, EventArgs e)
        {
            // Senders of any other type are ignored.
            BroadcastMessage message = sender as BroadcastMessage;

            if (message != null)
            {
                // Hands the message to DlgBroadcastMessageInvoke on the thread that owns this
                // form, because that handler changes panels, menus and status controls.
                message.InvokeHelper(this, this.DlgBroadcastMessageInvoke, e);
            }
        }







        /// <summary>
        /// empfangene Broadcast Message - und im Main Widows Thread ausführen
        /// </summary>
        /// <param name="message">BroadcastMessage</param>
        /// <param name="e">EventArgs</param>
        public void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
        {
            // Types are matched as plain strings; any type not listed falls to default and is
            // ignored.
            switch (message.Type)
            {

                // A change of access level re-filters the panels and then refreshes the expert
                // menu. MenuUpdate also hides expert panels when ExpertIII is no longer granted.
                case "globalAccessValueChange":
                    twManager.ShowPanels(GlobalAccessValue.Access);
                    twManager.SetCurrentAccessLevel(GlobalAccessValue.Access);
                    MenuUpdate();
                    break;

                // Connect2Device first sends "selectDaliUnit" with no data, which clears the
                // current unit, and then "actualDaliUnit" with the opened unit. Data1 of any other
                // type becomes null through the as-cast and also clears the unit.
                case "selectDaliUnit":
                case "actualDaliUnit":
                    this.SetActualDaliUnit(message.Data1 as DaliUnit_BaseExtended);
                    break;

                default:
                    break;
            }
        }

        #endregion Applicatioin Start

        #endregion main Window



        #region -------------------------------------------------------------- Panels / Views

        private void AddPanels()
        {
          string translatedCategoryName;
          int panel_Count = 1;

            // The manager must know the dock panel before the AddPanel calls below place windows
            // into it.
            try
            {
                //----- Add the frame of the docking panel manager
                twManager.SetPanel(this.dockPanel_MainWindow);
            }
            catch
            {
            }




          #region DALI bus / address tree

          translatedCategoryName = Resource.GetString("IDS_DALI_Tree");
          // The tree docks on the left and gets -1 where the document panels get panel_Count. The
          // first string is the panel id, which here is also the resource key of its caption.
          twManager.AddPanel(new Panel_DaliUnitTree(), "IDS_DALI_Tree", translatedCategoryName, DockState.DockLeft, true, AccessRight.None, GlobalAccessValue.Access, -1);

          #endregion DALI bus / address tree

          #region Wizard

          translatedCategoryName = Resource.GetString("IDS_Panel_Wizard");
          // The wizard and the following document panels share the central document area and start
          // visible with no access requirement.
          twManager.AddPanel(new Panel_Wizard(), "IDS_Panel_Wizard", translatedCategoryName, DockState.Document, true, AccessRight.None, GlobalAccessValue.Access, panel_Count);

          #endregion Wizard

          #region Light Level EXPERT

          translatedCategoryName = Resource.GetString("IDS_Panel_LightLevelSimpleControl");
          twManager.AddPanel(new Panel_LightLevelControl(), "IDS_Panel_LightLevelSimpleControl", translatedCategoryName, DockState.Document, true, AccessRight.None, GlobalAccessValue.Access, panel_Count);

          #endregion Light Level EXPERT

        #region config / state / addressing

        translatedCategoryName = Resource.GetString("IDS_Panel_ControlGear_Configuration");
        twManager.AddPanel(new Panel_ControlGear_Configuration(), "IDS_Panel_ControlGear_Configuration", translatedCategoryName, DockState.Document, true, AccessRight.None, GlobalAccessValue.Access, panel_Count);

        translatedCategoryName = Resource.GetString("IDS_Panel_ControlGear_State");
        twManager.AddPanel(new Panel_ControlGear_State(), "IDS_Panel_ControlGear_State", translatedCategoryName, DockState.Document, true, AccessRight.None, GlobalAccessValue.Access, panel_Count);

        translatedCategoryName = Resource.GetString("IDS_Panel_Addressing");
        twManager.AddPanel(new Panel_Addressing(), "IDS_Panel_Addressing", translatedCategoryName, DockState.Document, true, AccessRight.None, GlobalAccessValue.Access, panel_Count);

        #endregion config / state / addressing




          #region Spy

          translatedCategoryName = Resource.GetString("IDS_Panel_Spy");
          // Registered under the id "Spy" rather than its resource key, because the Spy menu item
          // and MenuUpdate look the panel up by that id.
          twManager.AddPanel(new Spy.Panels.Panel_Spy(), "Spy", translatedCategoryName, DockState.DockBottom, true, AccessRight.None, GlobalAccessValue.Access, panel_Count);

          #endregion Spy

          #region Expert panels (ids the expert menu toggles)

          // The six expert panels start hidden (false) and need ExpertIII. Their captions come
          // from the menu item texts set in InitializeComponent, and their ids are the strings the
          // expert menu handlers pass to SetPanalVisible and IsPanalVisible.
          twManager.AddPanel(new DaliControlGear.Panels.Panel_ControlGear(), "Control_Gears", toolStripMenuItem_ControlGearList.Text, DockState.Document, false, AccessRight.ExpertIII, GlobalAccessValue.Access, panel_Count);
          twManager.AddPanel(new DaliControlGear.Panels.Panel_ControlGearTerminal(), "Control_Gear_Terminal", toolStripMenuItem_ControlGearTerminalEd1.Text, DockState.Document, false, AccessRight.ExpertIII, GlobalAccessValue.Access, panel_Count);
          twManager.AddPanel(new DaliControlGear.Panels.Panel_ControlGearEd2Terminal(), "Control_Gear_Terminal_Ed2", toolStripMenuItem_ControlGearTerminalEd2.Text, DockState.Document, false, AccessRight.ExpertIII, GlobalAccessValue.Access, panel_Count);
          twManager.AddPanel(new DaliControlDevice.Panels.Panel_ControlDevice(), "Control_Device", toolStripMenuItem_ControlDeviceListDevices.Text, DockState.Document, false, AccessRight.ExpertIII, GlobalAccessValue.Access, panel_Count);
          twManager.AddPanel(new DaliControlDevice.Panels.Panel_ControlDeviceInstances(), "Control_Device_Instances", toolStripMenuItem_ControlDeviceListInstances.Text, DockState.Document, false, AccessRight.ExpertIII, GlobalAccessValue.Access, panel_Count);
          twManager.AddPanel(new DaliControlDevice.Panels.Panel_ControlDeviceTerminal(), "Control_Device_Terminal", toolStripMenuItem_ControlDeviceTerminal.Text, DockState.Document, false, AccessRight.ExpertIII, GlobalAccessValue.Access, panel_Count);

          #endregion Expert panels

          // save the default Layout
          twManager.StoreAsDefaultLayout();

        }

        #endregion Panels / Views




        #region ----------------------------------------------------------- Menu


        #region head and config window form definition

        /// <summary>
        /// called, when options have been changed.
        /// </summary>
        /// <param name="message"></param>
        private void DlgOptionsChanged(ChangeMessage message)
        {
            // Only value changes refresh the caption; other message types are ignored.
            if (message.type == TypeMessage.ChangeValue)
            {
                SetText();
            }
        }

        /// <summary>
        /// </summary>
        private void SetText()
        {
            int nValue = 0;

            // Packs the two permissions into a number: configuration adds 2, plain commands add 1.
            // Both allowed gives 3, commands only gives 1, and nothing gives 0. Configuration
            // without commands gives 2, which only the default case handles.
            nValue |= Options.PropOptionData.sendConfigurationCommandsAllowed.Wert ? 2 : 0;
            nValue |= Options.PropOptionData.sendCommandsAllowed.Wert ? 1 : 0;

            string additional = string.Empty;

            switch (nValue)
            {
                case 0:     // no commands are allowed
                    additional = Resource.GetString("IDS_passive");
                    // The caption is built as "<company> - <product> (<mode text>)"; only case 3
                    // leaves the mode suffix off.
                    this.Text = string.Format("{0} - {1} ({2})", "CALVARIX", Application.ProductName, additional);
                    break;

                case 1:     // Query commands
                    additional = Resource.GetString("IDS_queries_only_no_configuration");
                    this.Text = string.Format("{0} - {1} ({2})", "CALVARIX", Application.ProductName, additional);
                    break;

                case 3:     // configuration commands
                    additional = Resource.GetString("IDS_all_changeable");
                    this.Text = string.Format("{0} - {1}", "CALVARIX", Application.ProductName);
                    break;

                default:
                    // Reached only for value 2, where configuration commands are allowed but plain
                    // commands are not; the caption then shows the error text.
                    additional = Resource.GetString("IDS_Error");
                    this.Text = string.Format("{0} - {1} ({2})", "CALVARIX", Application.ProductName, additional);
                    break;
            }
        }

        /// <summary>
        /// language entry selected
        /// </summary>
        /// <param name="parLanguageEntry"></param>
        private void LanguageSelected(LanguageEntry parLanguageEntry)
        {
            try
            {
                // Only posts the translated restart notice to the file log. The chosen entry is
                // not used here, and the language that SaveSettingsData stores at closing is read
                // from languageSelection.
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_RestartSoftwareLanguage"), "");
            }
            catch
            {
            }
        }
        #endregion head and config window form definition



        #region tool strip


        private void AddLed(ref ToolStripControlHost parLedHost, Led parLed, LedStateType parLedState, ToolStripStatusLabel parLabel, string parTxtId)
        {
            int height = this.statusStrip1.Size.Height;
            Led.LedStyle ledStyle = Led.LedStyle.Circular;
            
            parLed.BackColor        = Color.Transparent;
            parLed.BlinkInterval    = 200;
            // The starting colour comes from ledStateList, so the map must be filled before the
            // first AddLed call.
            parLed.ForeColor        = ledStateList[parLedState].ledColor;
            parLed.Location         = new Point(0, 0);
            parLed.Name             = parLed.ToString();
            parLed.Size             = new Size(20, 20);
            parLed.Style            = ledStyle;
            // Every LED stays switched on; state is shown only by its colour, with light grey for
            // both disabled and inactive.
            parLed.State            = Led.LedState.On;

            // A new host is created on each call and returned through the ref parameter. The
            // caller can reuse one variable because the host is already added to the strip below.
            parLedHost = new ToolStripControlHost(parLed);
            // The leading space separates the caption from the LED of the previous group.
            parLabel.Text = " " + Resource.GetString(parTxtId);

            // The caption is added before its LED, so each LED sits to the right of its label.
            statusStrip1.Items.Add(parLabel);
            statusStrip1.Items.Add(parLedHost);
        }

        private void ToolStripStatusAdd()
        {
            try
            {
                // Disabled and inactive states share light grey, and only the active states carry
                // a colour: blue for communication, lime for voltage and supply, yellow for low
                // supply and red for overvoltage. Dictionary.Add throws on duplicate keys, so this
                // method must run only once.
                ledStateList.Add(LedStateType.CommunicationDisabled,    new LedState(ledCommunication, Color.LightGray));
                ledStateList.Add(LedStateType.CommunicationNo,          new LedState(ledCommunication, Color.LightGray));
                ledStateList.Add(LedStateType.CommunicationYes,         new LedState(ledCommunication, Color.Blue));
                ledStateList.Add(LedStateType.DaliVoltageDisabled,      new LedState(ledDaliPower, Color.LightGray));
                ledStateList.Add(LedStateType.DaliVoltageNo,            new LedState(ledDaliPower, Color.LightGray));
                ledStateList.Add(LedStateType.DaliVoltageYes,           new LedState(ledDaliPower, Color.Lime));
                ledStateList.Add(LedStateType.OverVoltageDisabled,      new LedState(ledOverVoltage, Color.LightGray));
                ledStateList.Add(LedStateType.OverVoltageNo,            new LedState(ledOverVoltage, Color.LightGray));
                ledStateList.Add(LedStateType.OverVoltageYes,           new LedState(ledOverVoltage, Color.Red));
                ledStateList.Add(LedStateType.SupplyDisabled,           new LedState(ledInternalSupply, Color.LightGray));
                ledStateList.Add(LedStateType.SupplyOn,                 new LedState(ledInternalSupply, Color.Lime));
                ledStateList.Add(LedStateType.SupplyOnLow,              new LedState(ledInternalSupply, Color.Yellow));
                ledStateList.Add(LedStateType.SupplyOff,                new LedState(ledInternalSupply, Color.LightGray));

                // The unit label and the four LEDs, each behind its caption, start the status bar.
                ToolStripControlHost ledHost = null;
                // The unit label goes first, so the LEDs follow the unit description from left to
                // right.
                statusStrip1.Items.Add(labelDaliUnit);
                AddLed(ref ledHost, ledInternalSupply,  LedStateType.SupplyDisabled,        new ToolStripStatusLabel(), "IDS_Internal_DALI_Supply");
                AddLed(ref ledHost, ledDaliPower,       LedStateType.DaliVoltageDisabled,   new ToolStripStatusLabel(), "IDS_DALI_Voltage");
                AddLed(ref ledHost, ledOverVoltage,     LedStateType.OverVoltageDisabled,   new ToolStripStatusLabel(), "IDS_Overvoltage");
                AddLed(ref ledHost, ledCommunication,   LedStateType.CommunicationDisabled, new ToolStripStatusLabel(), "IDS_Communication");

                int height = this.statusStrip1.Size.Height;
                int width = 6;
                new ToolStripSeparator().Size = new Size(width, height);
                new ToolStripSeparator().Size = new Size(width, height);
                new ToolStripSeparator().Size = new Size(width, height);
                new ToolStripSeparator().Size = new Size(width, height);
                ToolStripSeparator tss;
                // A single separator divides the LED groups from the progress control that
                // follows.
                tss = new ToolStripSeparator();
                tss.Size = new Size(width, height);
                statusStrip1.Items.Add(tss);

                // Hidden and fixed at 80 pixels wide. AutoSize is off so that the Width set here
                // is kept.
                progressControl = new ToolStripProgressControl();
                progressControl.Visible = false;
                progressControl.Width = 80;
                progressControl.AutoSize = false;
                statusStrip1.Items.Add(progressControl);
            }
            catch
            {
            }
        }
        #endregion tool strip



        #region access rights

        #region save an load configuration

        /// <summary>
        /// saving the settings file
        /// </summary>
        /// <param name="fileName">File Name with path</param>
        public void SaveSettingsFile(string fileName, XmlMode parMode)
        {
            XmlFileSyrovioWrite xmlWriter = null;

            try
            {
                // The writer is opened for the same path and mode as the reader in LoadSettings,
                // with the same key argument.
                xmlWriter = new XmlFileSyrovioWrite(fileName, parMode, "SETTINGS_FILE_KEY_PLACEHOLDER");

                // Write one data item!
                xmlWriter.AddItem(new XmlFileItemWrite(SaveSettingsData,       null, "DaliWizardSettings",       1));
                xmlWriter.AddItem(new XmlFileItemWrite(SaveOptions,            null, "Options",                  1));
                xmlWriter.AddItem(new XmlFileItemWrite(SavePanelData,          null, "DaliWizardPanelData",      1));
                xmlWriter.AddItem(new XmlFileItemWrite(SaveSettingsDockPanel,  null, "DaliWizardDockPanel",      1));

                // Calls the four callbacks in the order added. Any exception is reported through
                // errorOut and not rethrown, so closing continues.
                xmlWriter.Write();
            }
            catch (Exception ex)
            {
                errorOut.Report(ex);
            }
        }


        /// <summary>
        /// save settings of the MainForm
        /// </summary>
        /// <param name="writer"></param>
        /// <param name="parInfo"></param>
        public void SaveSettingsData(XmlWriter writer, XmlFileItemWrite parInfo)
        {
            try
            {
                // window size and position
                //----------------------------
                formUtil.WriteWindowSizeXML(writer.Xml);
                // Written as an attribute after the window size; LoadSettingsData reads the size
                // first and then this attribute.
                writer.Xml.WriteAttributeString(XML_Language, languageSelection.CurrentLanguage);
            }
            catch
            {
            }
        }

        public void SaveOptions(XmlWriter writer, XmlFileItemWrite parInfo)
        {
            OptionData option = Options.PropOptionData;
            if (option != null)
            {
                // Copies the current access level into the option before writing. Together with
                // the OR in LoadSettings, the level survives a restart.
                option.userAccessRight.ValidWert = (uint)GlobalAccessValue.Access;

                // Only the options named here are handed to WriteXml. The names are plain strings,
                // so a renamed option is not caught at compile time.
                StringContainer itemList = new StringContainer();
                itemList.Add("changeShortAddressAllowed");
                itemList.Add("changeRandomwAddressAllowed");
                itemList.Add("scanConfigurationProperties");
                itemList.Add("scanLightScenes");
                itemList.Add("backgroundLight");
                itemList.Add("blinkBackground");
                itemList.Add("userAccessRight");
                itemList.Add("startWithOne");

                option.SetXmlItemList(itemList);
                option.WriteXml(writer);
            }
        }

        public void SavePanelData(XmlWriter writer, XmlFileItemWrite parInfo)
        {
            try
            {
                // Wraps the panel data in a Panels element. LoadPanelData scans for exactly this
                // element name before handing the reader to the manager.
                writer.Xml.WriteStartElement("Panels");

                twManager.WritePanelDataXml(writer);

                writer.Xml.WriteEndElement();   // Panels
            }
            catch
            {

            }
        }

        public void SaveSettingsDockPanel(XmlWriter writer, XmlFileItemWrite parInfo)
        {
            // After "reset layout" no layout is written, so the default layout comes back at the
            // next start.
            if (this.dockPanel_MainWindow != null && !twManager.RestoreDefaultLayout)
            {
                // The layout is written to a stream and copied into the settings file as its
                // DockPanel element. This method has no catch, so SaveSettingsFile reports errors.
                MemoryStream layout = new MemoryStream();
                // Saved as UTF-8 without a byte order mark. The stream is then read back as XML
                // below.
                this.dockPanel_MainWindow.SaveAsXml(layout, new UTF8Encoding(false), true);
                // Rewinds the stream so the reader starts at the layout's first byte.
                layout.Position = 0;
                // Copies the whole layout document into the settings writer as nested XML;
                // LoadSettingsDockPanel later finds it by its DockPanel element.
                writer.Xml.WriteNode(System.Xml.XmlReader.Create(layout), true);
            }
        }


        /// <summary>
        /// this function is called when all settings should be load.
        /// </summary>
        /// <param name="fileName">File Name with path</param>
        public bool LoadSettings(string fileName, XmlMode parMode)
        {
            bool successfull = false;
            XmlFileSyrovioRead xmlReader = null;

            try
            {
                // Uses the same path, mode and key argument as SaveSettingsFile, so a file this
                // form wrote can be read back.
                xmlReader = new XmlFileSyrovioRead(fileName, parMode, "SETTINGS_FILE_KEY_PLACEHOLDER");

                xmlReader.AddItem(new XmlFileItemRead(LoadSettingsData,      null, "DaliWizardSettings",        1));
                xmlReader.AddItem(new XmlFileItemRead(LoadOptions,           null, "Options",                   1));
                xmlReader.AddItem(new XmlFileItemRead(LoadPanelData,         null, "DaliWizardPanelData",       1));
                xmlReader.AddItem(new XmlFileItemRead(LoadSettingsDockPanel, null, "DaliWizardDockPanel",       1));


                // Runs the registered callback for each item found in the file. Items missing from
                // the file leave their part of the state unchanged.
                xmlReader.Read();

                // Success is a bit test on the reader state. Other bits may be set as well; only
                // this one flag counts, and a read that throws never reaches this test.
                if ((xmlReader.State & XmlFileSyrovioRead.ReadState.MirolorXmlFile) == XmlFileSyrovioRead.ReadState.MirolorXmlFile)
                {
                    successfull = true;
                }

            }
            catch (Exception ex)
            {
                successfull = false;
                errorOut.Report(ex);
            }

            // Runs even after a failed read, so the option data's current value is still merged
            // in.
            OptionData option = Options.PropOptionData;

            if (option != null)
            {
                // Stored rights are added with a bitwise OR and never removed. If the current
                // level holds bit A and the stored value holds bit B, the result holds A and B.
                GlobalAccessValue.Access = (AccessRight)((uint)GlobalAccessValue.Access | option.userAccessRight.Wert);
            }

            return successfull;
          }

        /// <summary>
        /// loading Panel data, if they wre stored
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="parItemRead"></param>
        public void LoadPanelData(XmlReader reader, XmlFileItemRead parItemRead)
        {
            // Turns true either when the input ends (Read returns false) or when the reader
            // reports the end of this item; either case stops the loop.
            bool    successful = false;

            try
            {
                if (parItemRead != null)
                {
                    while (!successful)
                    {
                        successful = !reader.Xml.Read();

                        if (!successful)
                        {
                            try
                            {
                                // Only the Panels element written by SavePanelData is handed to
                                // the manager; every other node is skipped.
                                if (reader.Xml.NodeType == System.Xml.XmlNodeType.Element && reader.Xml.Name == "Panels")
                                {
                                    twManager.ReadPanelDataXml(reader);
                                }

                                // Checked after each node so the loop stops at the end of this
                                // item and does not consume the items that follow.
                                successful |= reader.isItemEnd();
                            }
                            catch (Exception ex)
                            {
                                // A failure in one node is reported and the loop continues with
                                // the next node, so one broken panel entry does not stop the rest.
                                errorOut.Report(ex);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorOut.Report(ex);
            }
        }

        /// <summary>
        /// loading setting data for the main form
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="parItemRead"></param>
        public void LoadSettingsData(XmlReader reader, XmlFileItemRead parItemRead)
        {

            try
            {
                if (parItemRead != null)
                {
                    // Window size and position
                    //----------------------------------------
                    formUtil.ReadWindowSizeXML(reader.Xml);

                    // The current language is passed in as the default, so a file without the
                    // attribute keeps the language already chosen.
                    string l = languageSelection.CurrentLanguage;
                    reader.Xml.ReadAttrString(XML_Language, ref l, l);
                    languageSelection.CurrentLanguage = l;
                }
            }
            catch (Exception ex)
            {
                // Errors here go to the file log instead of errorOut, unlike the other load
                // callbacks.
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, ex.ToString());
            }
        }

        public void LoadOptions(XmlReader reader, XmlFileItemRead parItemRead)
        {
            OptionData option = Options.PropOptionData;
            if (option != null)
            {
                // Options are read into the shared option data. LoadSettings merges their access
                // right into GlobalAccessValue after the read.
                option.ReadXml(reader, parItemRead);
            }
        }

        /// <summary>
        /// loading Docking-Panel layout, if it was stored
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="parItemRead"></param>
        public void LoadSettingsDockPanel(XmlReader reader, XmlFileItemRead parItemRead)
        {
            bool    successful = false;

            try
            {
                if (parItemRead != null)
                {
                    while (!successful)
                    {
                        successful = !reader.Xml.Read();

                        if (!successful)
                        {
                            try
                            {
                                // The dock panel is null during the constructor's first read
                                // because InitializeComponent has not run yet, so the layout is
                                // applied only on the second read.
                                if (   reader.Xml.NodeType == System.Xml.XmlNodeType.Element
                                    && reader.Xml.Name == "DockPanel"
                                    && this.dockPanel_MainWindow != null)
                                {
                                    panelDataRead = true;
                                    // The DockPanel element is read as a whole and handed on as a
                                    // stream; the reader then stands behind it.
                                    MemoryStream layout = new MemoryStream(Encoding.UTF8.GetBytes(reader.Xml.ReadOuterXml()));
                                    // Rebuilds the saved arrangement; m_deserializeDockContent
                                    // turns each saved entry back into one of the registered
                                    // panels.
                                    dockPanel_MainWindow.LoadFromXml(layout, m_deserializeDockContent, true);
                                }

                                // Same end-of-item check as in LoadPanelData, so the reader stops
                                // at the end of this item.
                                successful |= reader.isItemEnd();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }

        #endregion save an load configuration

        #endregion




        #region menue commands

        #region Terminal


        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so whatever Action runs synchronously also
        /// runs there.
        /// </summary>
        private void timerMessages_Tick(object sender, EventArgs e)
        {
            // check for messages to deliver to all subscribers.
            ChangeMessageCenter.Action();
        }
        #endregion Terminal


        #endregion menue commands

        #endregion Menu




        #region ToolBar


        private void toolStripButton_Connect_Click(object sender, EventArgs e)
        {
            this.Connect2Device();
        }



        private void Connect2Device()
        {
            DaliUnit_Base daliUnit = null;

            // Any open unit is closed before the device list is rebuilt, so the dialog does not
            // list a unit that is still connected.
            if (actualDaliUnit != null)
            {
                actualDaliUnit.Close();
            }

            // The broadcast with no data clears the current unit before the new selection.
            BroadcastMessageCenter.Send(this, "selectDaliUnit", null, null, null, null);

            // Refreshes the shared unit container that ConnectForm lists when useUnitCenter is
            // set.
            DaliUnitCenter.ReadDevices(DaliCommunication.Adapter.AdapterDevice.Magic);

            ConnectForm dlg                 = new ConnectForm();
            dlg.useUnitCenter               = true;
            dlg.ShowDialog();

            // A negative index means no entry was picked, for example after a cancel, and the
            // method goes on to the "No device found" log.
            if (dlg.indexList >= 0)
            {
                daliUnit = (DaliUnit_Base)DaliUnitCenter.daliUnitContainer.GetElement(dlg.indexList);

                if (daliUnit != null)
                {
                    // Only a successfully opened adapter becomes the current unit. A null element
                    // or a failed Open also ends in the "No device found" log.
                    if (daliUnit.adapter.Open())
                    {
                        if (daliUnit.daliUnitProperties != null)
                        {
                            daliUnit.daliUnitProperties.SpyOn();
                        }

                        // Returning right after the broadcast keeps the success path from writing
                        // the failure message below.
                        BroadcastMessageCenter.Send(this, "actualDaliUnit", daliUnit, null, null, null);

                        return;
                    }
                }
            }

            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, "No device found");
        }


        private void toolStripButton_Disconnect_Click(object sender, EventArgs e)
        {
            // Only the connection is closed; the unit remains the current one. The toolbar follows
            // through the isOnline change messages handled by UpdateIcons.
            if (actualDaliUnit != null)
            {
                actualDaliUnit.Close();
            }
        }

        private void toolStripButton_PowerOn_Click(object sender, EventArgs e)
        {
            if (actualDaliUnit != null)
            {
                // Power commands go to the first port only, the same port UpdateIcons reads to
                // enable these buttons.
                DaliPort port = actualDaliUnit.daliPortContainer.GetElement(0) as DaliPort;

                if (port != null)
                {
                    port.SupplyOn();
                }
            }
        }

        private void toolStripButton_PowerOff_Click(object sender, EventArgs e)
        {
            if (actualDaliUnit != null)
            {
                DaliPort port = actualDaliUnit.daliPortContainer.GetElement(0) as DaliPort;

                if (port != null)
                {
                    port.SupplyOff();
                }
            }
        }


        private void toolStripButton_Search_Click(object sender, EventArgs e)
        {
            if (actualDaliUnit != null)
            {
                // Does nothing while no unit is current.
                actualDaliUnit.OpenDeviceSearchDialog();
            }
        }

        #endregion ToolBar




        #region menue help / about / table

        #region menu

        /// <summary>
        /// click Menu Info
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Info_Click(object sender, EventArgs e)
        {
            // Firmware Info from connected device

            AboutForm aboutForm = new AboutForm();

            AboutPage_AboutOnlyDaliUnit aboutPage_AboutOnlyDaliUnit = new AboutPage_AboutOnlyDaliUnit();

            // The current unit is passed in even if it is null; the about page then has no unit to
            // describe.
            aboutPage_AboutOnlyDaliUnit.DaliUnitAboutDaliUnit = actualDaliUnit;

            aboutForm.AddPage(aboutPage_AboutOnlyDaliUnit);

            AboutPage_EULA aboutPage_EULA = new Common.Controls.AboutPage_EULA();
            aboutForm.AddPage(aboutPage_EULA);

            AboutPage_LicenseOss aboutPage_LicenseOss = new AboutPage_LicenseOss();
            aboutForm.AddPage(aboutPage_LicenseOss);

            AboutPage_Document_rtf aboutPage_Policy = new AboutPage_Document_rtf("Data Privacy Policy.rtf", "Policy");
            aboutForm.AddPage(aboutPage_Policy);

            AboutPage_ServiceMode service = new AboutPage_ServiceMode();
            aboutForm.AddPage(service);


            aboutForm.ShowDialog(this);
        }


        /// <summary>
        /// click Menu About
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Help_About_Click(object sender, EventArgs e)  // 2018_h01.006
        {
            AboutForm aboutForm = new AboutForm();

            AboutPage_AboutDaliUnit aboutPage_AboutDaliUnit = new AboutPage_AboutDaliUnit();
            // Same page set as the Info button, with a full unit page instead of the unit-only
            // page and an extra Impressum document page.
            aboutPage_AboutDaliUnit.DaliUnitAboutDaliUnit = actualDaliUnit;
            aboutForm.AddPage(aboutPage_AboutDaliUnit);

            AboutPage_EULA aboutPage_EULA = new AboutPage_EULA();
            aboutForm.AddPage(aboutPage_EULA);

            AboutPage_LicenseOss aboutPage_LicenseOss = new AboutPage_LicenseOss();
            aboutForm.AddPage(aboutPage_LicenseOss);

            AboutPage_Document_rtf aPolicy1 = new AboutPage_Document_rtf("Data Privacy Policy.rtf", "Policy");
            aboutForm.AddPage(aPolicy1);

            AboutPage_Document_rtf aPolicy2 = new AboutPage_Document_rtf("Impressum.rtf", "Impressum");
            aboutForm.AddPage(aPolicy2);

            AboutPage_ServiceMode service = new AboutPage_ServiceMode();
            aboutForm.AddPage(service);

            aboutForm.ShowDialog(this);
        }

        private void toolStripButton_Help_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // For an executable in <exe folder>, this gives <exe
                // folder>\Doc\DALI_Wizard3_Manual_{0}.pdf with the placeholder still open for the
                // language code.
                string tmp = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + hlpDirectory + hlpFile;

                Process pExplorer = null;

                // Built from the resource manager's language name; an invalid name throws here and
                // is caught by the general handler below, which logs the message.
                CultureInfo ci = new CultureInfo(Common.ResourceManager.Language);

                string path2helpFile = string.Format(tmp, ci.TwoLetterISOLanguageName);
                string path2helpFileEnglish = string.Format(tmp, "en");

                // Tries the manual in the UI language first, then the English one; if neither
                // exists, both full names are logged.
                if (File.Exists(string.Format(tmp, ci.TwoLetterISOLanguageName)))
                {
                    // Opening a document path starts its associated viewer. Process.Start returns
                    // null when no new process was started, and only then is the "cannot be
                    // viewed" message logged.
                    pExplorer = Process.Start(path2helpFile);

                    if (pExplorer == null)
                    {
                        // Each message is logged twice: in English with the full path to the file
                        // log, and in the UI language with only the file name to the display.
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Common.Resource.GetString("IDS_HelpFileCannotBeViewed", english), path2helpFile));
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, string.Format(Common.Resource.GetString("IDS_HelpFileCannotBeViewed"), Path.GetFileName(path2helpFile)));
                    }
                }
                else if (File.Exists(string.Format(tmp, "en")))
                {
                    pExplorer = Process.Start(path2helpFileEnglish);

                    if (pExplorer == null)
                    {
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Common.Resource.GetString("IDS_HelpFileCannotBeViewed", english), path2helpFileEnglish));
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, string.Format(Common.Resource.GetString("IDS_HelpFileCannotBeViewed"), Path.GetFileName(path2helpFileEnglish)));
                    }
                }
                else
                {

                    // error 

                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Common.Resource.GetString("IDS_HelpFilesNotAvailable", english), path2helpFile, path2helpFileEnglish));
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, string.Format(Common.Resource.GetString("IDS_HelpFilesNotAvailable"), Path.GetFileName(path2helpFile), Path.GetFileName(path2helpFileEnglish)));
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // "Can't show html file because there viewer for html file not installed!"

                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_HelpViewerNotInstalled", english));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_HelpViewerNotInstalled"));
            }
            catch (Exception ex1) // 2018_h01.001
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, ex1.Message);
            }

        }
        #endregion menu



        #region update and events

        private void SetActualDaliUnit(DaliUnit_BaseExtended daliUnit)
        {
            DaliPort daliPort = null;

            // Listener rewiring runs only on a real change. Selecting the same unit again skips to
            // the progress and display refresh below.
            if (actualDaliUnit != daliUnit)
            {
                // The old unit's listener is dropped before the new one is connected, so messages
                // from the previous unit stop reaching DoChangeDaliUnitMessageEventHandler.
                this.daliUnitMessageListenerHelper.Disconnect();

                if (daliUnit != null)
                {
                    this.daliUnitMessageListenerHelper.SingleConnect(daliUnit);
                }

                actualDaliUnit = daliUnit;

                // The port listener and the communication LED are wired only for units with
                // exactly one port. Any other unit, or none, disconnects the port listener.
                if (daliUnit != null
                    && daliUnit.daliPortContainer != null
                    && daliUnit.daliPortContainer.Count == 1)
                {
                    daliPort = daliUnit.daliPortContainer.GetElement(0) as DaliPort;
                    this.portMessageListenerHelper.SingleConnect(daliPort);

                    if (daliPort != null)
                    {
                        // Each received or sent item flashes the communication LED through
                        // DaliItemEventHandlerTimer.
                        daliPort.OnReceiveDaliItem += DaliItemEventHandlerTimer;
                    }
                }
                else
                {
                    this.portMessageListenerHelper.Disconnect();
                }
            }

            if (daliUnit == null)
            {
                progressControl.ProgressControl.Progress = null;
            }
            else
            {
                // The control gear container is looked up by its XML name. If none is found, the
                // progress binding keeps its previous source.
                controlGearContainer = daliUnit.GetElementByXmlName("ControlGearContainer") as ControlGearContainer;

                if (controlGearContainer != null)
                {
                    if (progressControl != null)
                    {
                        // Progress is reassigned only when the source differs, so a repeated
                        // selection does not rebind the control.
                        if (progressControl.ProgressControl.Progress != controlGearContainer.Progress)
                        {
                            progressControl.ProgressControl.Progress = controlGearContainer.Progress;
                        }
                    }
                }
            }

            this.UpdateIcons();
            // The same unit again refreshes the LEDs from its watched port too (not disabled).
            if (daliPort == null && daliUnit != null && daliUnit.daliPortContainer != null && daliUnit.daliPortContainer.Count == 1)
            {
                daliPort = daliUnit.daliPortContainer.GetElement(0) as DaliPort;
            }
            // A null port sets all four LEDs to their disabled colours; a found port refreshes
            // voltage and supply, because name is null.
            UpdateLedAnzeige(daliPort, null);
        }


        private delegate void TypeDlgCommunication();


        /// <summary>
        /// function is called when DaliItem is send from SPY
        /// </summary>
        /// <param name="daliItem">last received or sent DaliItem</param>
        private void DaliItemEventHandlerTimer(DaliItem daliItem, bool parIecInputDeviceMode)
        {
            // The item event can arrive on another thread. Invoke blocks that thread until
            // CommunicationStart has run on the UI thread.
            if (this.InvokeRequired)
            {
                TypeDlgCommunication di = new TypeDlgCommunication(this.CommunicationStart);
                this.Invoke(di);
            }
            else
            {
                CommunicationStart();
            }
        }

        private void CommunicationStart()
        {
            // Stopping the timer before restarting it makes each new item restart the 500 ms
            // countdown. A steady stream of items keeps the LED blue.
            timerCommicationLed.Enabled = false;

            if (ledStateList.ContainsKey(LedStateType.CommunicationYes))
            {
                ledStateList[LedStateType.CommunicationYes].SetColor();
            }
            // Overrides the 300 ms set in InitializeComponent. Items at 0 ms and 300 ms, for
            // example, turn the LED grey at 800 ms.
            timerCommicationLed.Interval = 500;
            timerCommicationLed.Enabled = true;
        }

        private void timerCommicationLed_Tick(object sender, EventArgs e)
        {
            // Stops itself so that each communication flash produces exactly one change back to
            // grey.
            timerCommicationLed.Enabled = false;
            if (ledStateList.ContainsKey(LedStateType.CommunicationNo))
            {
                ledStateList[LedStateType.CommunicationNo].SetColor();
            }
        }




        /// <summary>
        /// Event for port changes
        /// </summary>
        /// <param name="message"></param>
        public void DoChangePortMessageEventHandler(ChangeMessage message)
        {
            DaliPort port = message.element as DaliPort;

            if (port != null)
            {
                if (message.type == TypeMessage.ChangeValue)
                {
                    switch (message.name)
                    {
                        case "daliVoltage":
                            // Passing the message name limits the refresh to one LED group:
                            // "daliVoltage" updates only the voltage LED, "daliSupply" only the
                            // supply and overvoltage LEDs.
                            UpdateLedAnzeige(port, message.name);
                            break;

                        case "daliSupply":
                            UpdateLedAnzeige(port, message.name);
                            break;

                        // Port A names its values after the port; both LED groups are refreshed.
                        case "daliVoltagePortA":
                        case "daliSupplyPortA":
                            UpdateLedAnzeige(port, null);
                            break;

                        default:
                            break;
                    }
                }
            }
        }



        /// <summary>
        /// Eventhandler für Änderungen Durch Dali-Bus-Einrichtung ändern
        /// </summary>
        /// <param name="message"></param>
        public void DoChangeDaliUnitContainerMessageEventHandler(ChangeMessage message)
        {
            // Container changes touch only the toolbar buttons, never the LEDs or the unit label.
            if (message.type == TypeMessage.ChangeValue)
            {
                // Die wichtigen Veränderungsmeldungen
                switch (message.name)
                {
                    case "isOnline":
                    case "daliSupplyPortA":
                    case "daliVoltagePortA":
                        UpdateIcons();
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Eventhandler für Änderung Dali-Bus
        /// </summary>
        /// <param name="message"></param>
        public void DoChangeDaliUnitMessageEventHandler(ChangeMessage message)
        {
            // Messages from units other than the current one are dropped, even while the listener
            // is still attached.
            if (actualDaliUnit == message.element)
            {
                if (message.type == TypeMessage.ChangeValue)
                {
                    switch (message.name)
                    {
                        // Refreshes the unit label with the new title. With a null port,
                        // UpdateLedAnzeige also sets all four LEDs to their disabled colours.
                        case "titel":
                            UpdateLedAnzeige(null, "");
                            break;

                        case "isOnline":
                        case "daliSupplyPortA":
                        case "daliVoltagePortA":
                            this.UpdateIcons();
                            break;


                        default:
                            break;
                    }
                }
            }
        }

        private void UpdateIcons()
        {
            // Both power buttons start disabled on every call, and at most one is enabled again
            // below.
            toolStripButton_PowerOn.Enabled = false;
            toolStripButton_PowerOff.Enabled = false;

            if (actualDaliUnit == null)
            {
                toolStripButton_Connect.Enabled = true;
                toolStripButton_Disconnect.Enabled = false;
            }
            else
            {
                if (actualDaliUnit.IsOnline())
                {
                    toolStripButton_Connect.Enabled = false;
                    toolStripButton_Disconnect.Enabled = true;

                    // Power control is offered only for units whose XML name is "DaliUnitMagic";
                    // other online units get connect and disconnect only.
                    if (actualDaliUnit.XmlName == "DaliUnitMagic")
                    {
                        DaliPort daliPort = actualDaliUnit.daliPortContainer.GetElement(0) as DaliPort;

                        if (daliPort != null)
                        {
                            // Power on needs no bus voltage and the supply off; power off needs
                            // the supply on or on-low. With bus voltage present and the supply
                            // off, both stay disabled.
                            if (    daliPort.daliVoltage.Wert == false
                                && (daliPort.daliSupply.Wert == TypeDaliEventType.SupplyOff))
                            {
                                toolStripButton_PowerOn.Enabled = true;
                            }
                            else if (daliPort.daliSupply.Wert == TypeDaliEventType.SupplyOnLow
                                 ||  daliPort.daliSupply.Wert == TypeDaliEventType.SupplyOn)
                            {
                                toolStripButton_PowerOff.Enabled = true;
                            }
                        }
                    }

                }
                else
                {
                    toolStripButton_Connect.Enabled = true;
                    toolStripButton_Disconnect.Enabled = false;
                }
            }
        }




        /// <summary>
        /// Update the connection two
        /// </summary>
        /// <param name="daliPort">Daliport the LEDs should be updated from (can be null)</param>
        /// <param name="name">Name of the Item to be updated</param>
        public void UpdateLedAnzeige(DaliPort daliPort, string name)
        {
            List<LedStateType> ledStateUpdate = new List<LedStateType>();
            // Stays the "not connected" text when no unit is current. With a current unit it is
            // replaced by the built text, which is empty for an unhandled unit type.
            string daBusText = (string)Resource.GetString("IDS_Notconnected");

            if (this.actualDaliUnit != null)
            {
                // Falls ein Dali-Bus vorhanden ist
                                StringBuilder text = new StringBuilder();

                if (this.actualDaliUnit.adapter != null)
                {
                    switch (this.actualDaliUnit.XmlName)
                    {
                        case "DaliUnitMagic":
                            text.Append("Magic");
                            text.Append(" ");

                            // For an available "DaliUnitMagic" adapter the label reads "Magic
                            // [<title>]: <online or offline text>", with "[???]" when the title is
                            // not valid.
                            if (this.actualDaliUnit.adapter.isAvailable.Valid && this.actualDaliUnit.adapter.isAvailable.Wert)
                            {
                                // An adapter named "Datei" reads from a file. The label then shows
                                // the unit title and the adapter's own text instead of an online
                                // state.
                                if (this.actualDaliUnit.adapter.Name != "Datei")
                                {
                                    if (actualDaliUnit.adapter.titel.Valid)
                                    {
                                        text.Append("[" + this.actualDaliUnit.adapter.titel.ToString() + "]: ");
                                    }
                                    else
                                    {
                                        text.Append("[???]: ");
                                    }

                                    if (this.actualDaliUnit.adapter.isOnline.Wert)
                                    {
                                        text.Append((string)Resource.GetString("IDS_Online"));
                                    }
                                    else
                                    {
                                        text.Append((string)Resource.GetString("IDS_Offline"));
                                    }
                                }
                                else
                                {
                                    // read from file the title is set to file name
                                    text.Append("[" + this.actualDaliUnit.Titel.Text + "]: " + this.actualDaliUnit.adapter.ToString());
                                }
                            }
                            else
                            {
                                text.Append(Common.Resource.GetString("IDS_notAvailable"));
                            }

                            break;

                        // A configuration unit with an adapter is labelled "<Configuration>
                        // [<Virtual>]: " followed by the adapter text; without an adapter, the
                        // branch below uses the unit title instead.
                        case "DaliUnit_Configuration":
                            text.Append(Common.Resource.GetString("IDS_Configuration"));
                            text.Append(" ");
                            text.Append("[" + Common.Resource.GetString("IDS_Virtual") + "]: ");
                            text.Append(actualDaliUnit.adapter.ToString());
                            break;

                        default:
                            break;
                    }
                }

                else if (this.actualDaliUnit.XmlName == "DaliUnit_Configuration")
                {
                    text.Append(Common.Resource.GetString("IDS_Configuration"));
                    text.Append(" ");
                    text.Append("[" + Common.Resource.GetString("IDS_Virtual") + "]: ");
                    text.Append(actualDaliUnit.titel.Text);
                }

                daBusText = text.ToString();
            }

            // DaliName Anzeige aktualisieren
            if (this.labelDaliUnit.Text != daBusText)
            {
                this.labelDaliUnit.Text = daBusText;
            }



            // LED-Einstellung für den Statuszeilenanzeige ermitteln
            if (daliPort == null)
            {
                ledStateUpdate.Add(LedStateType.CommunicationDisabled);
                ledStateUpdate.Add(LedStateType.DaliVoltageDisabled);
                ledStateUpdate.Add(LedStateType.OverVoltageDisabled);
                ledStateUpdate.Add(LedStateType.SupplyDisabled);
            }
            else
            {
                // A null name refreshes both groups, and a specific name refreshes one. Any other
                // string, such as "", adds nothing for a given port.
                if (name == null || name == "daliVoltage")
                {
                    if (daliPort.daliVoltage.Valid && daliPort.daliVoltage.Wert)
                    {
                        ledStateUpdate.Add(LedStateType.DaliVoltageYes);
                    }
                    else
                    {
                        ledStateUpdate.Add(LedStateType.DaliVoltageNo);
                    }
                }

                if (name == null || name == "daliSupply")
                {
                    // Every normal supply state also clears the overvoltage LED. SupplyGoOn
                    // changes nothing, and SupplyOvervoltage turns only the overvoltage LED red
                    // while the supply LED keeps its colour.
                    switch (daliPort.daliSupply.Wert)
                    {
                        case TypeDaliEventType.SupplyGoOn:
                            break;

                        case TypeDaliEventType.SupplyOff:
                            ledStateUpdate.Add(LedStateType.SupplyOff);
                            ledStateUpdate.Add(LedStateType.OverVoltageNo);
                            break;

                        case TypeDaliEventType.SupplyOnLow:
                            ledStateUpdate.Add(LedStateType.SupplyOnLow);
                            ledStateUpdate.Add(LedStateType.OverVoltageNo);
                            break;

                        case TypeDaliEventType.SupplyOn:
                            ledStateUpdate.Add(LedStateType.SupplyOn);
                            ledStateUpdate.Add(LedStateType.OverVoltageNo);
                            break;

                        case TypeDaliEventType.SupplyOvervoltage:
                            ledStateUpdate.Add(LedStateType.OverVoltageYes);
                            break;

                        default:
                            break;
                    }
                }
            }


            // LED für Statusanzeige aktualisieren.
            foreach(LedStateType ici in ledStateUpdate)
            {
                if (ledStateList.ContainsKey(ici))
                {
                    ledStateList[ici].SetColor();
                }
            }
        }

        #endregion update and events



        private void onlineHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same lookup and fallback as toolStripButton_Help_Help_Click. A change to the
                // help file rules needs to be made in both handlers.
                string tmp = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + hlpDirectory + hlpFile;

                Process pExplorer = null;

                CultureInfo ci = new CultureInfo(Common.ResourceManager.Language);

                string path2helpFile = string.Format(tmp, ci.TwoLetterISOLanguageName);
                string path2helpFileEnglish = string.Format(tmp, "en");

                if (File.Exists(string.Format(tmp, ci.TwoLetterISOLanguageName)))
                {
                    pExplorer = Process.Start(path2helpFile);
                    if (pExplorer == null)
                    {
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Common.Resource.GetString("IDS_HelpFileCannotBeViewed", english), path2helpFile));
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, string.Format(Common.Resource.GetString("IDS_HelpFileCannotBeViewed"), Path.GetFileName(path2helpFile)));
                    }
                }
                else if (File.Exists(string.Format(tmp, "en")))
                {
                    pExplorer = Process.Start(path2helpFileEnglish);
                    if (pExplorer == null)
                    {
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Common.Resource.GetString("IDS_HelpFileCannotBeViewed", english), path2helpFileEnglish));
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, string.Format(Common.Resource.GetString("IDS_HelpFileCannotBeViewed"), Path.GetFileName(path2helpFileEnglish)));
                    }
                }
                else
                {

                    // error 

                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Common.Resource.GetString("IDS_HelpFilesNotAvailable", english), path2helpFile, path2helpFileEnglish));
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, string.Format(Common.Resource.GetString("IDS_HelpFilesNotAvailable"), Path.GetFileName(path2helpFile),Path.GetFileName( path2helpFileEnglish)));
                }
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // "Can't show html file because there viewer for html file not installed!"

                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_HelpViewerNotInstalled", english));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_HelpViewerNotInstalled"));
            }
            catch (Exception ex1)
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, ex1.Message);
            }
        }

        /// <summary>
        /// reset the layout to the first default
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_ResetLayout_Click(object sender, EventArgs e)
        {
            try
            {
                // Only sets a flag. At closing, SaveSettingsDockPanel then writes no layout, so
                // the next start keeps the default stored by AddPanels.
                twManager.RestoreDefaultLayout = true;
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_RestartSoftwareRestoreLayout"));
            }
            catch
            {
            }
        }




        private void OnSizeDockPanelChanged(object sender, EventArgs e)
        {
            // Passing true repaints the child controls as well, including the panes and the status
            // strip inside the dock panel.
            this.dockPanel_MainWindow.Invalidate(true);
        }

        private void UpdateInternToolVisibility()
        {
            // Sichtbarkeit des Experten-Button prüfen.
            if (GlobalAccessValue.CheckAccess(AccessRight.ExpertIII))
            {
                toolStripDropDownButton_ExpertPanal.Visible = true;
            }
            else
            {
                // Experten Fenster bzw. Fensterliste verbergen
                toolStripDropDownButton_ExpertPanal.Visible = false;

                SetPanalVisible(false, "Control_Gears");
                SetPanalVisible(false, "Control_Gear_Terminal");
                SetPanalVisible(false, "Control_Gear_Terminal_Ed2");

                SetPanalVisible(false, "Control_Device");
                SetPanalVisible(false, "Control_Device_Instances");
                SetPanalVisible(false, "Control_Device_Terminal");

                SetPanalVisible(false, "Input_Device");
                SetPanalVisible(false, "Input_Device_Channels");
                SetPanalVisible(false, "Input_Device_Terminal_v1");
                SetPanalVisible(false, "Input_Device_Terminal_v2_v3");

            }
        }



        #region Setting Shortcut for menu Windows


        /// <summary>
        /// Sets the Default Menu after making layout as the Default
        /// </summary>
        private void MenuInitDefault()
        {
            SetPanalVisible(toolStripMenuItem_ControlGearList.Checked, "Control_Gears");
            SetPanalVisible(toolStripMenuItem_ControlGearTerminalEd1.Checked, "Control_Gear_Terminal");
            SetPanalVisible(toolStripMenuItem_ControlGearTerminalEd2.Checked, "Control_Gear_Terminal_Ed2");

            SetPanalVisible(toolStripMenuItem_ControlDeviceListDevices.Checked, "Control_Device");
            SetPanalVisible(toolStripMenuItem_ControlDeviceListInstances.Checked, "Control_Device_Instances");
            SetPanalVisible(toolStripMenuItem_ControlDeviceTerminal.Checked, "Control_Device_Terminal");

            SetPanalVisible(toolStripMenuItem_InputDeviceListDevices.Checked, "Input_Device");
            SetPanalVisible(toolStripMenuItem_InputDeviceListChannels.Checked, "Input_Device_Channels");
            SetPanalVisible(toolStripMenuItem_InputDeviceTerminalV1.Checked, "Input_Device_Terminal_v1");
            SetPanalVisible(toolStripMenuItem_InputDeviceTerminalV2.Checked, "Input_Device_Terminal_v2_v3");
            SetPanalVisible(toolStripMenuItem_Spy.Checked, "Spy");

        }
        /// <summary>
        /// Sets the Menu Visible State
        /// </summary>
        private void MenuUpdate()
        {
            // Checks visibility of the experts button
            if (GlobalAccessValue.CheckAccess(AccessRight.ExpertIII))
            {
                // The expert drop-down is visible only with ExpertIII. Without it, every expert
                // panel is hidden first so that the check marks computed below match.
                toolStripDropDownButton_ExpertPanal.Visible = true;
            }
            else
            {
                // Expert Window or list is hidden
                toolStripDropDownButton_ExpertPanal.Visible = false;

                SetPanalVisible(false, "Control_Gears");
                SetPanalVisible(false, "Control_Gear_Terminal");
                SetPanalVisible(false, "Control_Gear_Terminal_Ed2");

                SetPanalVisible(false, "Control_Device");
                SetPanalVisible(false, "Control_Device_Instances");
                SetPanalVisible(false, "Control_Device_Terminal");

                SetPanalVisible(false, "Input_Device");
                SetPanalVisible(false, "Input_Device_Channels");
                SetPanalVisible(false, "Input_Device_Terminal_v1");
                SetPanalVisible(false, "Input_Device_Terminal_v2_v3");
            }

            // Each check mark mirrors the panel's real visibility. A panel id with no registered
            // panel reads as not visible and is shown unchecked.
            if (IsPanalVisible("Control_Gears"))
            {
                toolStripMenuItem_ControlGearList.Checked = true;
            }
            else
            {
                toolStripMenuItem_ControlGearList.Checked = false;
            }

            if (IsPanalVisible("Control_Gear_Terminal"))
            {
                toolStripMenuItem_ControlGearTerminalEd1.Checked = true;
            }
            else
            {
                toolStripMenuItem_ControlGearTerminalEd1.Checked = false;
            }

            if (IsPanalVisible("Control_Gear_Terminal_Ed2"))
            {
                toolStripMenuItem_ControlGearTerminalEd2.Checked = true;
            }
            else
            {
                toolStripMenuItem_ControlGearTerminalEd2.Checked = false;
            }

            if (IsPanalVisible("Control_Device"))
            {
                toolStripMenuItem_ControlDeviceListDevices.Checked = true;
            }
            else
            {
                toolStripMenuItem_ControlDeviceListDevices.Checked = false;
            }

            if (IsPanalVisible("Control_Device_Instances"))
            {
                toolStripMenuItem_ControlDeviceListInstances.Checked = true;
            }
            else
            {
                toolStripMenuItem_ControlDeviceListInstances.Checked = false;
            }

            if (IsPanalVisible("Control_Device_Terminal"))
            {
                toolStripMenuItem_ControlDeviceTerminal.Checked = true;
            }
            else
            {
                toolStripMenuItem_ControlDeviceTerminal.Checked = false;
            }




            if (IsPanalVisible("Input_Device"))
            {
                toolStripMenuItem_InputDeviceListDevices.Checked = true;
            }
            else
            {
                toolStripMenuItem_InputDeviceListDevices.Checked = false;
            }

            if (IsPanalVisible("Input_Device_Channels"))
            {
                toolStripMenuItem_InputDeviceListChannels.Checked = true;
            }
            else
            {
                toolStripMenuItem_InputDeviceListChannels.Checked = false;
            }

            if (IsPanalVisible("Input_Device_Terminal_v1"))
            {
                toolStripMenuItem_InputDeviceTerminalV1.Checked = true;
            }
            else
            {
                toolStripMenuItem_InputDeviceTerminalV1.Checked = false;
            }

            if (IsPanalVisible("Input_Device_Terminal_v2_v3"))
            {
                toolStripMenuItem_InputDeviceTerminalV2.Checked = true;
            }
            else
            {
                toolStripMenuItem_InputDeviceTerminalV2.Checked = false;
            }

            if (IsPanalVisible("Spy"))
            {
                toolStripMenuItem_Spy.Checked = true;
            }
            else
            {
                toolStripMenuItem_Spy.Checked = false;
            }

        }
        private void toolStripMenuItem_controlGear_Click(
            object sender, EventArgs e)
        {
            bool isChecked = false;

            // Invert the Current State
            isChecked = IsPanalVisible("Control_Gears");
            // The header item acts on its group as a whole: if any of the three panels is visible,
            // all are hidden; if none is, all are shown. For example, with only the list visible,
            // all three end up hidden.
            isChecked |= IsPanalVisible("Control_Gear_Terminal");
            isChecked |= IsPanalVisible("Control_Gear_Terminal_Ed2");
            isChecked = !isChecked;

            // Set The New Panel 
            SetPanalVisible(isChecked, "Control_Gears");
            SetPanalVisible(isChecked, "Control_Gear_Terminal");
            SetPanalVisible(isChecked, "Control_Gear_Terminal_Ed2");

            // Refreshes the three item check marks, because this header handler changed panels
            // without touching the items.
            MenuUpdate();
        }

        private void toolStripMenuItem_ControlGearList_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender,"Control_Gears");
        }

        private void toolStripMenuItem_ControlGearTerminalEd1_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender, "Control_Gear_Terminal");
        }

        private void toolStripMenuItem_ControlGearTerminalEd2_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender,"Control_Gear_Terminal_Ed2");
        }

        private void toolStripMenuItem_ControlDevice_Click(
            object sender, EventArgs e)
        {
            bool isChecked = false;

            // Invert the Current State
            isChecked = IsPanalVisible("Control_Device");
            isChecked |= IsPanalVisible("Control_Device_Instances");
            isChecked |= IsPanalVisible("Control_Device_Terminal");
            isChecked = !isChecked;

            // Set The New Panel 
            SetPanalVisible(isChecked, "Control_Device");
            SetPanalVisible(isChecked, "Control_Device_Instances");
            SetPanalVisible(isChecked, "Control_Device_Terminal");

            MenuUpdate();
        }

        private void toolStripMenuItem_ControlDeviceListDevices_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender, "Control_Device");
        }

        private void toolStripMenuItem_ControlDeviceListInstances_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender, "Control_Device_Instances");
        }

        private void toolStripMenuItem_ControlDeviceTerminal_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender, "Control_Device_Terminal");
        }

        private void toolStripMenuItem_InputDevice_Click(
            object sender, EventArgs e)
        {
            bool isChecked = false;

            // Invert the Current State
            isChecked = IsPanalVisible("Input_Device");
            isChecked |= IsPanalVisible("Input_Device_Channels");
            isChecked |= IsPanalVisible("Input_Device_Terminal_v1");
            isChecked |= IsPanalVisible("Input_Device_Terminal_v2_v3");
            isChecked = !isChecked;

            // Set The New Panel 
            SetPanalVisible(isChecked, "Input_Device");
            SetPanalVisible(isChecked, "Input_Device_Channels");
            SetPanalVisible(isChecked, "Input_Device_Terminal_v1");
            SetPanalVisible(isChecked, "Input_Device_Terminal_v2_v3");

            MenuUpdate();
        }

        private void toolStripMenuItem_InputDeviceListDevices_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender, "Input_Device");
        }

        private void toolStripMenuItem_InputDeviceListChannels_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender, "Input_Device_Channels");
        }

        private void toolStripMenuItem_InputDeviceTerminalV1_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender, "Input_Device_Terminal_v1");
        }

        private void toolStripMenuItem_InputDeviceTerminalV2_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender, "Input_Device_Terminal_v2_v3");
        }

        private void toolStripMenuItem_Spy_Click(
            object sender, EventArgs e)
        {
            TogglePanel(sender, "Spy");
        }

        private void TogglePanel(object sender, string panelName)
        {
            // Only menu items are handled; any other sender is ignored.
            ToolStripMenuItem    menuItem = sender as ToolStripMenuItem;

            if (menuItem != null)
            {
                // The item's own check mark is flipped first and then decides visibility, so the
                // mark and the panel change together.
                menuItem.Checked = !menuItem.Checked;
                SetPanalVisible(menuItem.Checked, panelName);
            }
        }

        private void SetPanalVisible(bool visible, string panelName)
        {
            bool isVisible = false;

            ToolWindow window = twManager.GetPanelById(panelName); // 2018_f22.002

            if (window != null)
            {
                // Nothing happens when no panel has this id or the panel is already in the
                // requested state.
                isVisible = !window.IsHidden;

                if (visible != isVisible)
                {
                    if (visible)
                    {
                        this.twManager.GetPanelById(panelName).Show();
                    }
                    else
                    {
                        this.twManager.GetPanelById(panelName).Hide();
                    }
                }
            }
        }

        private bool IsPanalVisible(string panelName)
        {
            // 2018_f22.002

            ToolWindow window = twManager.GetPanelById(panelName);     // 2018_f22.002
            // An id without a registered panel counts as not visible.
            return window != null && !window.IsHidden;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (actualDaliUnit != null)
            {

              // Opens only while a unit is current and receives that unit; the button that
              // triggers it starts hidden in InitializeComponent.
              DaliWizard.Forms.MakeTestDaliDevicesForm devicesForm = new DaliWizard.Forms.MakeTestDaliDevicesForm();

              devicesForm.SetData(actualDaliUnit);
              devicesForm.ShowDialog();
            }
        }


        #endregion Setting Shortcut for menu Windows
        #endregion toolstrip



        #region Windows Form Designer

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Null until InitializeComponent runs; the constructor's first settings read depends on
        /// this to skip the layout item.
        /// </summary>
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel_MainWindow;
        /// <summary>
        /// Interval 50 ms; enabled in Load, where each tick delivers the queued change messages.
        /// </summary>
        private System.Windows.Forms.Timer timerMessages;
        /// <summary>
        /// Designer interval 300 ms, replaced by 500 ms in CommunicationStart before every start.
        /// </summary>
        private System.Windows.Forms.Timer timerCommicationLed;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.StatusStrip statusStrip_Main;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgress;
        /// <summary>
        /// The strip inside the dock panel that holds the unit label, the four LEDs and the
        /// progress control added by ToolStripStatusAdd.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Terminated at closing to release its subscriptions, after the units have been shut down.
        /// </summary>
        private Common.Controls.StatusControl statusControl_Application;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton_Connect;
        private System.Windows.Forms.ToolStripButton toolStripButton_Disconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton_PowerOn;
        private System.Windows.Forms.ToolStripButton toolStripButton_PowerOff;
        /// <summary>
        /// Starts hidden; MenuUpdate shows it only with ExpertIII.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_ExpertPanal;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_controlGear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ControlGearList;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ControlGearTerminalEd1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ControlGearTerminalEd2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ControlDevice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ControlDeviceListDevices;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ControlDeviceListInstances;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ControlDeviceTerminal;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_InputDevice;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_InputDeviceListDevices;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_InputDeviceListChannels;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_InputDeviceTerminalV1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_InputDeviceTerminalV2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Spy;
        private System.Windows.Forms.ToolStripButton toolStripButton_Info;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton_InternWindows;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton_Language;
        private System.Windows.Forms.ToolStripButton toolStripButton_Search;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton_Help;
        private System.Windows.Forms.ToolStripMenuItem toolStripButton_Help_About;
        private System.Windows.Forms.ToolStripMenuItem toolStripButton_Help_Help;
        private System.Windows.Forms.ToolStripMenuItem toolStripButton_ResetLayout;

        /// <summary>
        /// release the used resources
        /// </summary>
        /// <param name="disposing">true, when managed resources should be released</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the two timers.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. Disconnect and both power buttons start disabled,
        /// while the expert drop-down, the Info and test buttons and the Spy menu item start
        /// hidden. Both status strips are placed inside the dock panel, the unused one hidden. Must
        /// run before AddPanels, which reads the menu item texts, and before the settings read that
        /// loads the dock layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient8 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient9 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            this.timerMessages = new System.Windows.Forms.Timer(this.components);
            this.timerCommicationLed = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_Connect = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Disconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton_PowerOn = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_PowerOff = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Search = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton_ExpertPanal = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem_controlGear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ControlGearList = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ControlGearTerminalEd1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ControlGearTerminalEd2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_ControlDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ControlDeviceListDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ControlDeviceListInstances = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_ControlDeviceTerminal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_InputDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_InputDeviceListDevices = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_InputDeviceListChannels = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_InputDeviceTerminalV1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_InputDeviceTerminalV2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_Spy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripDropDownButton_InternWindows = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton_Help = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton_Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_Help_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_ResetLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton_Info = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_Language = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.statusControl_Application = new Common.Controls.StatusControl();
            this.dockPanel_MainWindow = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.statusStrip_Main = new System.Windows.Forms.StatusStrip();
            this.toolStripProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tableLayoutPanel.SuspendLayout();
            this.dockPanel_MainWindow.SuspendLayout();
            this.statusStrip_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerMessages
            // 
            this.timerMessages.Interval = 50;
            this.timerMessages.Tick += new System.EventHandler(this.timerMessages_Tick);
            // 
            // timerCommicationLed
            // 
            this.timerCommicationLed.Interval = 300;
            this.timerCommicationLed.Tick += new System.EventHandler(this.timerCommicationLed_Tick);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.Controls.Add(this.dockPanel_MainWindow);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 64);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1010, 640);
            this.panel1.TabIndex = 4;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Connect,
            this.toolStripButton_Disconnect,
            this.toolStripSeparator1,
            this.toolStripButton_PowerOn,
            this.toolStripButton_PowerOff,
            this.toolStripButton_Search,
            this.toolStripDropDownButton_ExpertPanal,
            this.toolStripDropDownButton_InternWindows,
            this.toolStripButton_Info,
            this.toolStripButton_Language,
            this.toolStripButton_Help,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1016, 27);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton_Connect
            // 
            this.toolStripButton_Connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Connect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Connect.Image")));
            this.toolStripButton_Connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Connect.Name = "toolStripButton_Connect";
            this.toolStripButton_Connect.Size = new System.Drawing.Size(29, 24);
            this.toolStripButton_Connect.Text = "toolStripButton1";
            this.toolStripButton_Connect.ToolTipText = "Connect";
            this.toolStripButton_Connect.Click += new System.EventHandler(this.toolStripButton_Connect_Click);
            // 
            // toolStripButton_Disconnect
            // 
            this.toolStripButton_Disconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Disconnect.Enabled = false;
            this.toolStripButton_Disconnect.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Disconnect.Image")));
            this.toolStripButton_Disconnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Disconnect.Name = "toolStripButton_Disconnect";
            this.toolStripButton_Disconnect.Size = new System.Drawing.Size(29, 24);
            this.toolStripButton_Disconnect.Text = "toolStripButton2";
            this.toolStripButton_Disconnect.ToolTipText = "Disconnect";
            this.toolStripButton_Disconnect.Click += new System.EventHandler(this.toolStripButton_Disconnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripButton_PowerOn
            // 
            this.toolStripButton_PowerOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_PowerOn.Enabled = false;
            this.toolStripButton_PowerOn.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PowerOn.Image")));
            this.toolStripButton_PowerOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PowerOn.Name = "toolStripButton_PowerOn";
            this.toolStripButton_PowerOn.Size = new System.Drawing.Size(29, 24);
            this.toolStripButton_PowerOn.Text = "toolStripButton3";
            this.toolStripButton_PowerOn.ToolTipText = "Power on";
            this.toolStripButton_PowerOn.Click += new System.EventHandler(this.toolStripButton_PowerOn_Click);
            // 
            // toolStripButton_PowerOff
            // 
            this.toolStripButton_PowerOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_PowerOff.Enabled = false;
            this.toolStripButton_PowerOff.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_PowerOff.Image")));
            this.toolStripButton_PowerOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_PowerOff.Name = "toolStripButton_PowerOff";
            this.toolStripButton_PowerOff.Size = new System.Drawing.Size(29, 24);
            this.toolStripButton_PowerOff.Text = "toolStripButton4";
            this.toolStripButton_PowerOff.ToolTipText = "Power off";
            this.toolStripButton_PowerOff.Click += new System.EventHandler(this.toolStripButton_PowerOff_Click);
            // 
            // toolStripButton_Search
            // 
            this.toolStripButton_Search.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton_Search.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Search.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Search.Image")));
            this.toolStripButton_Search.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Search.Name = "toolStripButton_Search";
            this.toolStripButton_Search.Size = new System.Drawing.Size(29, 24);
            this.toolStripButton_Search.Text = "Create new project from DALI installation";
            this.toolStripButton_Search.ToolTipText = "Search devices";
            this.toolStripButton_Search.Click += new System.EventHandler(this.toolStripButton_Search_Click);
            // 
            // toolStripDropDownButton_ExpertPanal
            // 
            this.toolStripDropDownButton_ExpertPanal.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton_ExpertPanal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_controlGear,
            this.toolStripMenuItem_ControlGearList,
            this.toolStripMenuItem_ControlGearTerminalEd1,
            this.toolStripMenuItem_ControlGearTerminalEd2,
            this.toolStripMenuItem1,
            this.toolStripMenuItem_ControlDevice,
            this.toolStripMenuItem_ControlDeviceListDevices,
            this.toolStripMenuItem_ControlDeviceListInstances,
            this.toolStripMenuItem_ControlDeviceTerminal,
            this.toolStripMenuItem2,
            this.toolStripMenuItem_InputDevice,
            this.toolStripMenuItem_InputDeviceListDevices,
            this.toolStripMenuItem_InputDeviceListChannels,
            this.toolStripMenuItem_InputDeviceTerminalV1,
            this.toolStripMenuItem_InputDeviceTerminalV2,
            this.toolStripMenuItem3,
            this.toolStripMenuItem_Spy});
            this.toolStripDropDownButton_ExpertPanal.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_ExpertPanal.Image")));
            this.toolStripDropDownButton_ExpertPanal.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_ExpertPanal.Name = "toolStripDropDownButton_ExpertPanal";
            this.toolStripDropDownButton_ExpertPanal.Size = new System.Drawing.Size(34, 24);
            this.toolStripDropDownButton_ExpertPanal.Text = "Window list";
            this.toolStripDropDownButton_ExpertPanal.Visible = false;
            // 
            // toolStripMenuItem_controlGear
            // 
            this.toolStripMenuItem_controlGear.Name = "toolStripMenuItem_controlGear";
            this.toolStripMenuItem_controlGear.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_controlGear.Text = "---- Control Gear ----";
            this.toolStripMenuItem_controlGear.Click += new System.EventHandler(this.toolStripMenuItem_controlGear_Click);
            // 
            // toolStripMenuItem_ControlGearList
            // 
            this.toolStripMenuItem_ControlGearList.Name = "toolStripMenuItem_ControlGearList";
            this.toolStripMenuItem_ControlGearList.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_ControlGearList.Text = "Control Gear - List";
            this.toolStripMenuItem_ControlGearList.Click += new System.EventHandler(this.toolStripMenuItem_ControlGearList_Click);
            // 
            // toolStripMenuItem_ControlGearTerminalEd1
            // 
            this.toolStripMenuItem_ControlGearTerminalEd1.Name = "toolStripMenuItem_ControlGearTerminalEd1";
            this.toolStripMenuItem_ControlGearTerminalEd1.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_ControlGearTerminalEd1.Text = "Control Gear - Terminal Ed1";
            this.toolStripMenuItem_ControlGearTerminalEd1.Click += new System.EventHandler(this.toolStripMenuItem_ControlGearTerminalEd1_Click);
            // 
            // toolStripMenuItem_ControlGearTerminalEd2
            // 
            this.toolStripMenuItem_ControlGearTerminalEd2.Name = "toolStripMenuItem_ControlGearTerminalEd2";
            this.toolStripMenuItem_ControlGearTerminalEd2.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_ControlGearTerminalEd2.Text = "Control Gear - Terminal Ed2";
            this.toolStripMenuItem_ControlGearTerminalEd2.Click += new System.EventHandler(this.toolStripMenuItem_ControlGearTerminalEd2_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(326, 6);
            // 
            // toolStripMenuItem_ControlDevice
            // 
            this.toolStripMenuItem_ControlDevice.Name = "toolStripMenuItem_ControlDevice";
            this.toolStripMenuItem_ControlDevice.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_ControlDevice.Text = "---- Control Device ----";
            this.toolStripMenuItem_ControlDevice.Click += new System.EventHandler(this.toolStripMenuItem_ControlDevice_Click);
            // 
            // toolStripMenuItem_ControlDeviceListDevices
            // 
            this.toolStripMenuItem_ControlDeviceListDevices.Name = "toolStripMenuItem_ControlDeviceListDevices";
            this.toolStripMenuItem_ControlDeviceListDevices.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_ControlDeviceListDevices.Text = "Control Device - List Devices";
            this.toolStripMenuItem_ControlDeviceListDevices.Click += new System.EventHandler(this.toolStripMenuItem_ControlDeviceListDevices_Click);
            // 
            // toolStripMenuItem_ControlDeviceListInstances
            // 
            this.toolStripMenuItem_ControlDeviceListInstances.Name = "toolStripMenuItem_ControlDeviceListInstances";
            this.toolStripMenuItem_ControlDeviceListInstances.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_ControlDeviceListInstances.Text = "Control Device - List Instances";
            this.toolStripMenuItem_ControlDeviceListInstances.Click += new System.EventHandler(this.toolStripMenuItem_ControlDeviceListInstances_Click);
            // 
            // toolStripMenuItem_ControlDeviceTerminal
            // 
            this.toolStripMenuItem_ControlDeviceTerminal.Name = "toolStripMenuItem_ControlDeviceTerminal";
            this.toolStripMenuItem_ControlDeviceTerminal.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_ControlDeviceTerminal.Text = "Control Device - Terminal";
            this.toolStripMenuItem_ControlDeviceTerminal.Click += new System.EventHandler(this.toolStripMenuItem_ControlDeviceTerminal_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(326, 6);
            // 
            // toolStripMenuItem_InputDevice
            // 
            this.toolStripMenuItem_InputDevice.Name = "toolStripMenuItem_InputDevice";
            this.toolStripMenuItem_InputDevice.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_InputDevice.Text = "---- SYROVIO Input Device ----";
            this.toolStripMenuItem_InputDevice.Click += new System.EventHandler(this.toolStripMenuItem_InputDevice_Click);
            // 
            // toolStripMenuItem_InputDeviceListDevices
            // 
            this.toolStripMenuItem_InputDeviceListDevices.Name = "toolStripMenuItem_InputDeviceListDevices";
            this.toolStripMenuItem_InputDeviceListDevices.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_InputDeviceListDevices.Text = "SYROVIO Input Device - List Devices";
            this.toolStripMenuItem_InputDeviceListDevices.Click += new System.EventHandler(this.toolStripMenuItem_InputDeviceListDevices_Click);
            // 
            // toolStripMenuItem_InputDeviceListChannels
            // 
            this.toolStripMenuItem_InputDeviceListChannels.Name = "toolStripMenuItem_InputDeviceListChannels";
            this.toolStripMenuItem_InputDeviceListChannels.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_InputDeviceListChannels.Text = "SYROVIO Input Device - List Channels";
            this.toolStripMenuItem_InputDeviceListChannels.Click += new System.EventHandler(this.toolStripMenuItem_InputDeviceListChannels_Click);
            // 
            // toolStripMenuItem_InputDeviceTerminalV1
            // 
            this.toolStripMenuItem_InputDeviceTerminalV1.Name = "toolStripMenuItem_InputDeviceTerminalV1";
            this.toolStripMenuItem_InputDeviceTerminalV1.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_InputDeviceTerminalV1.Text = "SYROVIO Input Device - Terminal v1";
            this.toolStripMenuItem_InputDeviceTerminalV1.Click += new System.EventHandler(this.toolStripMenuItem_InputDeviceTerminalV1_Click);
            // 
            // toolStripMenuItem_InputDeviceTerminalV2
            // 
            this.toolStripMenuItem_InputDeviceTerminalV2.Name = "toolStripMenuItem_InputDeviceTerminalV2";
            this.toolStripMenuItem_InputDeviceTerminalV2.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_InputDeviceTerminalV2.Text = "SYROVIO Input Device - Terminal v2";
            this.toolStripMenuItem_InputDeviceTerminalV2.Click += new System.EventHandler(this.toolStripMenuItem_InputDeviceTerminalV2_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(326, 6);
            this.toolStripMenuItem3.Visible = false;
            // 
            // toolStripMenuItem_Spy
            // 
            this.toolStripMenuItem_Spy.Name = "toolStripMenuItem_Spy";
            this.toolStripMenuItem_Spy.Size = new System.Drawing.Size(329, 26);
            this.toolStripMenuItem_Spy.Text = "Spy";
            this.toolStripMenuItem_Spy.Visible = false;
            this.toolStripMenuItem_Spy.Click += new System.EventHandler(this.toolStripMenuItem_Spy_Click);
            // 
            // toolStripDropDownButton_InternWindows
            // 
            this.toolStripDropDownButton_InternWindows.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton_InternWindows.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton_InternWindows.Image")));
            this.toolStripDropDownButton_InternWindows.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton_InternWindows.Name = "toolStripDropDownButton_InternWindows";
            this.toolStripDropDownButton_InternWindows.Size = new System.Drawing.Size(34, 24);
            this.toolStripDropDownButton_InternWindows.Text = "Window List";
            this.toolStripDropDownButton_InternWindows.Visible = false;
            // 
            // toolStripButton_Help
            // 
            this.toolStripButton_Help.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_Help_About,
            this.toolStripButton_Help_Help,
            this.toolStripButton_ResetLayout});
            this.toolStripButton_Help.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Help.Image")));
            this.toolStripButton_Help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Help.Name = "toolStripButton_Help";
            this.toolStripButton_Help.Size = new System.Drawing.Size(34, 24);
            this.toolStripButton_Help.Text = "toolStripDropDownButton1";
            // 
            // toolStripButton_Help_About
            // 
            this.toolStripButton_Help_About.Name = "toolStripButton_Help_About";
            this.toolStripButton_Help_About.Size = new System.Drawing.Size(224, 26);
            this.toolStripButton_Help_About.Text = "About";
            this.toolStripButton_Help_About.Click += new System.EventHandler(this.toolStripButton_Help_About_Click);
            // 
            // toolStripButton_Help_Help
            // 
            this.toolStripButton_Help_Help.Name = "toolStripButton_Help_Help";
            this.toolStripButton_Help_Help.Size = new System.Drawing.Size(224, 26);
            this.toolStripButton_Help_Help.Text = "Help";
            this.toolStripButton_Help_Help.Click += new System.EventHandler(this.toolStripButton_Help_Help_Click);
            // 
            // toolStripButton_ResetLayout
            // 
            this.toolStripButton_ResetLayout.Name = "toolStripButton_ResetLayout";
            this.toolStripButton_ResetLayout.Size = new System.Drawing.Size(224, 26);
            this.toolStripButton_ResetLayout.Text = "Reset layout";
            this.toolStripButton_ResetLayout.Click += new System.EventHandler(this.toolStripButton_ResetLayout_Click);
            // 
            // toolStripButton_Info
            // 
            this.toolStripButton_Info.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Info.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Info.Image")));
            this.toolStripButton_Info.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Info.Name = "toolStripButton_Info";
            this.toolStripButton_Info.Size = new System.Drawing.Size(29, 24);
            this.toolStripButton_Info.Text = "About";
            this.toolStripButton_Info.Visible = false;
            this.toolStripButton_Info.Click += new System.EventHandler(this.toolStripButton_Info_Click);
            // 
            // toolStripButton_Language
            // 
            this.toolStripButton_Language.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_Language.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_Language.Image")));
            this.toolStripButton_Language.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_Language.Name = "toolStripButton_Language";
            this.toolStripButton_Language.Size = new System.Drawing.Size(34, 24);
            this.toolStripButton_Language.Text = "Language";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(29, 24);
            this.toolStripButton1.Text = "toolStripButton_Test";
            this.toolStripButton1.Visible = false;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 1;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Controls.Add(this.statusControl_Application, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 27);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 2;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(1016, 707);
            this.tableLayoutPanel.TabIndex = 6;
            // 
            // statusControl_Application
            // 
            this.statusControl_Application.AutoClean = true;
            this.statusControl_Application.BackColor = System.Drawing.Color.Transparent;
            this.statusControl_Application.ColorAdditionalTxt = System.Drawing.Color.Black;
            this.statusControl_Application.ColorErrorTxt = System.Drawing.Color.Red;
            this.statusControl_Application.ColorFatalTxt = System.Drawing.Color.Black;
            this.statusControl_Application.ColorStatusTxt = System.Drawing.Color.CornflowerBlue;
            this.statusControl_Application.ColorWarningTxt = System.Drawing.Color.Orange;
            this.statusControl_Application.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusControl_Application.FilterForDoubleMessages = true;
            this.statusControl_Application.Location = new System.Drawing.Point(3, 3);
            this.statusControl_Application.Name = "statusControl_Application";
            this.statusControl_Application.Size = new System.Drawing.Size(1010, 55);
            this.statusControl_Application.Static = true;
            this.statusControl_Application.TabIndex = 0;
            // 
            // dockPanel_MainWindow
            // 
            this.dockPanel_MainWindow.ActiveAutoHideContent = null;
            this.dockPanel_MainWindow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.dockPanel_MainWindow.BackColor = System.Drawing.SystemColors.Window;
            this.dockPanel_MainWindow.Controls.Add(this.statusStrip1);
            this.dockPanel_MainWindow.Controls.Add(this.statusStrip_Main);
            this.dockPanel_MainWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel_MainWindow.DockBackColor = System.Drawing.SystemColors.Window;
            this.dockPanel_MainWindow.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingSdi;
            this.dockPanel_MainWindow.Location = new System.Drawing.Point(0, 0);
            this.dockPanel_MainWindow.Name = "dockPanel_MainWindow";
            this.dockPanel_MainWindow.Size = new System.Drawing.Size(1010, 640);
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.Control;
            tabGradient3.StartColor = System.Drawing.SystemColors.Control;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient4.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient4.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient4.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient4;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            tabGradient5.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient5.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient5.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient5.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient5;
            tabGradient6.EndColor = System.Drawing.SystemColors.Control;
            tabGradient6.StartColor = System.Drawing.SystemColors.Control;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.SystemColors.Control;
            tabGradient7.StartColor = System.Drawing.SystemColors.Control;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlText;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient8.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient8.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient8.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient8.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient8;
            tabGradient9.EndColor = System.Drawing.Color.Transparent;
            tabGradient9.StartColor = System.Drawing.Color.Transparent;
            tabGradient9.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient9;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel_MainWindow.Theme = new WeifenLuo.WinFormsUI.Docking.DockTheme();
            this.dockPanel_MainWindow.TabIndex = 2;
            this.dockPanel_MainWindow.SizeChanged += new System.EventHandler(this.OnSizeDockPanelChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.White;
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 618);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1010, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // statusStrip_Main
            // 
            this.statusStrip_Main.Dock = System.Windows.Forms.DockStyle.None;
            this.statusStrip_Main.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgress});
            this.statusStrip_Main.Location = new System.Drawing.Point(772, 655);
            this.statusStrip_Main.Name = "statusStrip_Main";
            this.statusStrip_Main.Size = new System.Drawing.Size(119, 24);
            this.statusStrip_Main.TabIndex = 1;
            this.statusStrip_Main.Text = "statusStrip1";
            this.statusStrip_Main.Visible = false;
            // 
            // toolStripProgress
            // 
            this.toolStripProgress.Name = "toolStripProgress";
            this.toolStripProgress.Size = new System.Drawing.Size(100, 16);
            this.toolStripProgress.ToolTipText = "Progress";
            this.toolStripProgress.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.tableLayoutPanel);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(820, 600);
            this.Name = "MainForm";
            this.Text = "CALVARIX - DALI Wizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tableLayoutPanel.ResumeLayout(false);
            this.dockPanel_MainWindow.ResumeLayout(false);
            this.dockPanel_MainWindow.PerformLayout();
            this.statusStrip_Main.ResumeLayout(false);
            this.statusStrip_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Windows Form Designer

    }
}
