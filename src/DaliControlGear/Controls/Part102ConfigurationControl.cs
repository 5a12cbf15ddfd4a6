/*
 * A Windows Forms user control with fields for fade time, fade rate, extended fade time, minimum
 * and maximum level, power-on and system-failure level, sixteen scene levels with query, send and
 * go-to buttons, and a sixteen-cell group grid. The constructor fills the value-to-text
 * dictionaries of the three fade pickers, clears every value control, creates the group cells and
 * applies the current start-with-one numbering option. Assigning ControlGearSelectionHelper passes
 * the controls to its OptionControlHelper in behaviour categories and subscribes to later
 * numbering changes. DlgChangeMessage turns change messages into UpdateElement calls, passing null
 * when a ControlGear is removed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Globalization;

using Common;
using static Common.ColorUtil;
using Common.Controls;

namespace DaliControlGear.Controls
{
    /// <summary>
    /// Zusammenfassung für Part102ConfigurationControl.
    /// </summary>
    public partial class Part102ConfigurationControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Both are reset with Clear as the last constructor step.
        /// </summary>
        ValidByte LevMax = new ValidByte();
        ValidByte LevMin = new ValidByte();
        public Common.MessageListenerHelper messageListenerHelper = null;

        private TypeSupportedMode supportedColorMode;
        private bool dontAskAgainToSendAll;

        /// <summary>
        /// Container for designer-created components.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolTip toolTipFunctionDescription;
        private GroupBox groupBox1;
        /// <summary>
        /// Holds one cell per group 0..15, created in the constructor and renumbered by
        /// DlgOptionStartWithOne.
        /// </summary>
        private GridControl gridControl;
        private GroupBox groupBox2;
        private Label labelRequestAllValues;
        private Button btn_QueryAll;
        /// <summary>
        /// DlgOptionStartWithOne finds the scene labels by scanning this box's Controls collection.
        /// A label_SceneN control must stay a direct child of this box and keep its numeric suffix,
        /// or its caption will not be renumbered.
        /// </summary>
        private GroupBox groupBox3;
        private Button btn_GotoScene15;
        private Button btn_SendScene15;
        private Button btn_QueryScene15;
        private Label label_Scene15;
        private Button btn_GotoScene14;
        private Button btn_SendScene14;
        private Button btn_QueryScene14;
        private Label label_Scene14;
        private Button btn_GotoScene13;
        private Button btn_SendScene13;
        private Button btn_QueryScene13;
        private Label label_Scene13;
        private Button btn_GotoScene12;
        private Button btn_SendScene12;
        private Button btn_QueryScene12;
        private Label label_Scene12;
        private Button btn_GotoScene11;
        private Button btn_SendScene11;
        private Button btn_QueryScene11;
        private Label label_Scene11;
        private Button btn_GotoScene10;
        private Button btn_SendScene10;
        private Button btn_QueryScene10;
        private Label label_Scene10;
        private Button btn_GotoScene9;
        private Button btn_SendScene9;
        private Button btn_QueryScene9;
        private Label label_Scene9;
        private Button btn_GotoScene8;
        private Button btn_SendScene8;
        private Button btn_QueryScene8;
        private Label label_Scene8;
        private Button btn_GotoScene7;
        private Button btn_SendScene7;
        private Button btn_QueryScene7;
        private Label label_Scene7;
        private Button btn_GotoScene6;
        private Button btn_SendScene6;
        private Button btn_QueryScene6;
        private Label label_Scene6;
        private Button btn_GotoScene5;
        private Button btn_SendScene5;
        private Button btn_QueryScene5;
        private Label label_Scene5;
        private Button btn_GotoScene4;
        private Button btn_SendScene4;
        private Button btn_QueryScene4;
        private Label label_Scene4;
        private Button btn_GotoScene3;
        private Button btn_SendScene3;
        private Button btn_QueryScene3;
        private Label label_Scene3;
        private Button btn_GotoScene2;
        private Button btn_SendScene2;
        private Button btn_QueryScene2;
        private Label label_Scene2;
        /// <summary>
        /// The three ComboBoxByteDictionaryControl pickers get their key-to-value dictionaries in
        /// the constructor rather than from the designer.
        /// </summary>
        private ComboBoxByteDictionaryControl comboBoxByteDictionaryControl_FadeRate;
        private ComboBoxByteDictionaryControl comboBoxByteDictionaryControl_FadeTime;
        private Label labelFadeRate;
        private Label labelFadeTime;
        private Button btn_SendFadeRate;
        private Button btn_QueryFadeRate;
        private Button btn_SendFadeTime;
        private Button btn_QueryFadeTime;
        private Button btn_GotoScene1;
        private Button btn_SendScene1;
        private Button btn_QueryScene1;
        private Label label_Scene1;
        private ByteControl byteControl_LevelMax;
        private Button btn_GotoScene0;
        private Label label_MaxLevel;
        private Button btn_SendScene0;
        private Button btn_QueryScene0;
        private Label label_PowerOnLevel;
        private Label label_Scene0;
        private Label label_SystemFailureLevel;
        private ByteControl byteControl_LevelMin;
        private Label label_MinLevel;
        private Button btn_SendLevelMax;
        private Button btn_QueryLevelPowerOn;
        private Button btn_SendLevelMin;
        private Button btn_QueryLevelSysFailure;
        private Button btn_SendLevelSysFailure;
        private Button btn_QueryLevelMin;
        private Button btn_SendLevelPowerOn;
        private Button btn_QueryLevelMax;
        private GroupBox groupBox4;
        private Button btn_Reset;
        private Label label_reset;
        /// <summary>
        /// Scene editors 0..15 plus the power-on and system-failure editors; all are cleared in the
        /// constructor.
        /// </summary>
        private LevelDT8Control levelDT8Control_Scene0;
        private LevelDT8Control levelDT8Control_Scene1;
        private LevelDT8Control levelDT8Control_Scene15;
        private LevelDT8Control levelDT8Control_Scene14;
        private LevelDT8Control levelDT8Control_Scene13;
        private LevelDT8Control levelDT8Control_Scene12;
        private LevelDT8Control levelDT8Control_Scene11;
        private LevelDT8Control levelDT8Control_Scene10;
        private LevelDT8Control levelDT8Control_Scene9;
        private LevelDT8Control levelDT8Control_Scene8;
        private LevelDT8Control levelDT8Control_Scene7;
        private LevelDT8Control levelDT8Control_Scene6;
        private LevelDT8Control levelDT8Control_Scene5;
        private LevelDT8Control levelDT8Control_Scene4;
        private LevelDT8Control levelDT8Control_Scene3;
        private LevelDT8Control levelDT8Control_Scene2;
        private LevelDT8Control levelDT8Control_SysFailure;
        private LevelDT8Control levelDT8Control_PowerOn;
        private Label labelExtendedFadeTime;
        private Button btn_SendExtendedFadeTime;
        private Button btn_QueryExtendedFadeTime;
        private ComboBoxByteDictionaryControl comboBoxByteDictionaryControl_ExtendedFadeTime;

        /// <summary>
        /// A fixed "en-us" culture object, created once per control instance and independent of the
        /// system culture.
        /// </summary>
        private CultureInfo english = new CultureInfo("en-us");

        /// <summary>
        /// colorNotUsed is the starting colour given to every group cell in the constructor.
        /// </summary>
        private Color colorValueTrue = Color.LimeGreen;
        private Color colorValueFalse = Color.Red;
        private Color colorIndiverent = Color.Gray;
        private Color colorInvalid = Color.Black;
        private Color colorNotUsed = Color.LightGray;
        /// <summary>
        /// LED style passed with each group cell added to gridControl.
        /// </summary>
        private Common.Controls.Led.LedStyle controlStyle = Common.Controls.Led.LedStyle.Rectangular;

        /// <summary>
        /// InitializeComponent must run first, because every later step works on controls it
        /// creates.
        /// </summary>
        public Part102ConfigurationControl()
        {
            // Erforderlich für die Unterstützung des Windows Forms-Designers
            InitializeComponent();

            // The fade time picker uses keys 0..15, so MaxWert 15 equals its largest key.
            comboBoxByteDictionaryControl_FadeTime.UnitText = " s";
            comboBoxByteDictionaryControl_FadeTime.MaxWert = 15;
            comboBoxByteDictionaryControl_FadeTime.MenueItemDictonaryText = "Fade Time";
            // Each key maps to the seconds that DaliUtil.FadeTimeToSeconds returns for it.
            for (byte i = 0; i < 16; i++)
            {
                comboBoxByteDictionaryControl_FadeTime.dictionary.Add(i, Common.DaliUtil.FadeTimeToSeconds(i));
            }
            // The menu is rebuilt only after the dictionary is complete, so it lists every entry.
            // Clear then leaves the picker without a value, and ReadOnly is the starting state
            // before ConfigOptionHelper registers it with ByteControlReadOnly.
            comboBoxByteDictionaryControl_FadeTime.UpdateMenu();
            comboBoxByteDictionaryControl_FadeTime.Clear();
            comboBoxByteDictionaryControl_FadeTime.ReadOnly = true;

            comboBoxByteDictionaryControl_FadeRate.UnitText = " Steps/s";
            // MinWert 1 matches the loop below, which starts at 1, so key 0 has no fade rate
            // entry.
            comboBoxByteDictionaryControl_FadeRate.MinWert = 1;
            comboBoxByteDictionaryControl_FadeRate.MaxWert = 15;
            comboBoxByteDictionaryControl_FadeRate.MenueItemDictonaryText = "Fade Rate";
            for (byte i = 1; i < 16; i++)
            {
                // Each key 1..15 maps to the value DaliUtil.FadeRateToSteps returns, shown with
                // the " Steps/s" unit.
                comboBoxByteDictionaryControl_FadeRate.dictionary.Add(i, Common.DaliUtil.FadeRateToSteps(i));
            }
            comboBoxByteDictionaryControl_FadeRate.UpdateMenu();
            comboBoxByteDictionaryControl_FadeRate.Clear();
            comboBoxByteDictionaryControl_FadeRate.ReadOnly = true;

            comboBoxByteDictionaryControl_ExtendedFadeTime.UnitText = " s";
            // 79 is 0x4F, the largest key added below (0x40 | 15).
            comboBoxByteDictionaryControl_ExtendedFadeTime.MaxWert = 79;
            comboBoxByteDictionaryControl_ExtendedFadeTime.MenueItemDictonaryText = "Extended Fade Time";
            // Key 0 stands for a time of zero.
            comboBoxByteDictionaryControl_ExtendedFadeTime.dictionary.Add(0, 0);
            double time = 0;
            // The high nibble chooses a multiplier and the low nibble a count. In the 0x10 row, i
            // runs from 0 to 15, giving 0.1 s to 1.6 s. For example, key 0x13 gives (3 + 1) * 0.1
            // = 0.4 s.
            for (byte i = 0; i < 16; i++)
            {
                time = (i + 1) * 0.1;
                // OR-ing the row prefix with i builds keys 0x10..0x1F. These never collide with
                // key 0 or with the other rows, so Dictionary.Add cannot throw on a duplicate key.
                byte index = (byte)(0x10 | i);
                comboBoxByteDictionaryControl_ExtendedFadeTime.dictionary.Add(index, time);
            }
            // The rows 0x20, 0x30 and 0x40 start at i = 1, so keys 0x20, 0x30 and 0x40 are never
            // added. Here key 0x21 gives 2 s and key 0x2F gives 16 s.
            for (byte i = 1; i < 16; i++)
            {
                time = (i + 1);
                byte index = (byte)(0x20 | i);
                comboBoxByteDictionaryControl_ExtendedFadeTime.dictionary.Add(index, time);
            }
            for (byte i = 1; i < 16; i++)
            {
                // Tens of seconds: key 0x35 gives (5 + 1) * 10 = 60 s, and key 0x3F gives 160 s.
                time = (i + 1) * 10;
                byte index = (byte)(0x30 | i);
                comboBoxByteDictionaryControl_ExtendedFadeTime.dictionary.Add(index, time);
            }
            for (byte i = 1; i < 16; i++)
            {
                // Minutes in seconds: key 0x41 gives 120 s, and key 0x4F gives 16 * 60 = 960 s.
                // Some durations repeat across rows (0x3B and 0x41 are both 120 s), but each key
                // is distinct.
                time = (i + 1) * 60;
                byte index = (byte)(0x40 | i);
                comboBoxByteDictionaryControl_ExtendedFadeTime.dictionary.Add(index, time);
            }
            // As with the other pickers, the menu is built after all keys are added, then the
            // picker is cleared and made read-only.
            comboBoxByteDictionaryControl_ExtendedFadeTime.UpdateMenu();
            comboBoxByteDictionaryControl_ExtendedFadeTime.Clear();
            comboBoxByteDictionaryControl_ExtendedFadeTime.ReadOnly = true;

            // MinLevel
            byteControl_LevelMin.Clear();
            // MaxLevel
            byteControl_LevelMax.Clear();

            // PowerOn Level
            levelDT8Control_PowerOn.Clear();
            // SystemFailure Level
            levelDT8Control_SysFailure.Clear();
            // Scene 0
            levelDT8Control_Scene0.Clear();
            // Scene 1
            levelDT8Control_Scene1.Clear();
            // Scene 2
            levelDT8Control_Scene2.Clear();
            // Scene 3
            levelDT8Control_Scene3.Clear();
            // Scene 4
            levelDT8Control_Scene4.Clear();
            // Scene 5
            levelDT8Control_Scene5.Clear();
            // Scene 6
            levelDT8Control_Scene6.Clear();
            // Scene 7
            levelDT8Control_Scene7.Clear();
            // Scene 8
            levelDT8Control_Scene8.Clear();
            // Scene 9
            levelDT8Control_Scene9.Clear();
            // Scene 10
            levelDT8Control_Scene10.Clear();
            // Scene 11
            levelDT8Control_Scene11.Clear();
            // Scene 12
            levelDT8Control_Scene12.Clear();
            // Scene 13
            levelDT8Control_Scene13.Clear();
            // Scene 14
            levelDT8Control_Scene14.Clear();
            // Scene 15
            levelDT8Control_Scene15.Clear();

            // Ergebnis von n Geräten
            Resource.GetString("IDS_ResultFromNDevices");

            //Gruppenanzeige
            for (byte i = 0; i < 16; i++)
            {
                // One grid cell per group 0..15 starts in the not-used colour. The label text is
                // reset just below by DlgOptionStartWithOne when numbering starts at one.
                gridControl.AddData(colorNotUsed, controlStyle, i.ToString(), i, gridControl.GetPosX(i), gridControl.GetPosY(i));
            }

            // Option zur Ausgabe
            DlgOptionStartWithOne(Options.GetOptionBool("startWithOne"));

            // The two ValidByte fields are reset after the UI controls have been prepared.
            LevMax.Clear();
            LevMin.Clear();
        }

        /// <summary>
        /// Captions are read from the resource table when the control loads, replacing the designer
        /// texts.
        /// </summary>
        private void Part102ConfigurationControl_Load(object sender, EventArgs e)
        {
            groupBox1.Text = Resource.GetString("IDS_Groups");
            labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
            labelFadeTime.Text = Resource.GetString("IDS_FadeTime");
            labelFadeRate.Text = Resource.GetString("IDS_FadeRate");
            labelExtendedFadeTime.Text = Resource.GetString("IDS_P_ExtendedFadeTime");
            label_MinLevel.Text = Resource.GetString("IDS_MinLevel");
            label_MaxLevel.Text = Resource.GetString("IDS_MaxLevel");
            label_PowerOnLevel.Text = Resource.GetString("IDS_PowerOnLevel");
            label_SystemFailureLevel.Text = Resource.GetString("IDS_SystemFailureLevel");
            label_reset.Text = Resource.GetString("IDS_Reset");
        }

        /// <summary>
        /// Backing field for the ControlGearSelectionHelper property; it starts as null.
        /// </summary>
        ControlGearSelectionHelper selectionHelper = null;
        /// <summary>
        /// ControlGearSelectionHelper wird gesetzt und damit werden die Option-Controls ins OptionControlHelper eingetragen.
        /// </summary>
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get { return selectionHelper; }
            // Only a non-null assignment registers controls with the helper's OptionControlHelper.
            // Setting null just stores null and leaves earlier registrations where they are.
            set { selectionHelper = value; if (selectionHelper != null) { ConfigOptionHelper(selectionHelper.OptionControlHelper); } }
        }

        /// <summary>
        /// Controls are registered in two groups. Configuration command controls cover the value
        /// editors, send buttons, reset and group grid. Command controls cover the query and go-to
        /// buttons. Each control is paired with the behaviour the helper applies to it.
        /// </summary>
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            // A null helper registers nothing and subscribes to no numbering changes.
            if (optionControlHelper != null)
            {
                // The fade pickers and the min and max byte controls use ByteControlReadOnly,
                // while the power-on and system-failure level editors use Enabled.
                optionControlHelper.AddConfigurationCommandControl(comboBoxByteDictionaryControl_FadeRate, OptionControlBehaviour.ByteControlReadOnly);
                optionControlHelper.AddConfigurationCommandControl(comboBoxByteDictionaryControl_FadeTime, OptionControlBehaviour.ByteControlReadOnly);
                optionControlHelper.AddConfigurationCommandControl(comboBoxByteDictionaryControl_ExtendedFadeTime, OptionControlBehaviour.ByteControlReadOnly);
                optionControlHelper.AddConfigurationCommandControl(byteControl_LevelMin, OptionControlBehaviour.ByteControlReadOnly);
                optionControlHelper.AddConfigurationCommandControl(byteControl_LevelMax, OptionControlBehaviour.ByteControlReadOnly);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_PowerOn, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_SysFailure, OptionControlBehaviour.Enabled);
                
                // Query and go-to buttons are registered as plain command controls, unlike the
                // send buttons further down.
                optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryFadeTime, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryFadeRate, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryExtendedFadeTime, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryLevelMin, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryLevelMax, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryLevelPowerOn, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryLevelSysFailure, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene0, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene1, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene2, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene3, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene4, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene5, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene6, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene7, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene8, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene9, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene10, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene11, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene12, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene13, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene14, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryScene15, OptionControlBehaviour.Enabled);

                optionControlHelper.AddCommandControl(btn_GotoScene0, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene1, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene2, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene3, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene4, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene5, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene6, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene7, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene8, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene9, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene10, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene11, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene12, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene13, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene14, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_GotoScene15, OptionControlBehaviour.Enabled);

                // Send buttons for the single values are grouped with the configuration command
                // controls, together with their editors.
                optionControlHelper.AddConfigurationCommandControl(btn_SendFadeTime, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendFadeRate, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendExtendedFadeTime, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendLevelMin, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendLevelMax, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendLevelPowerOn, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendLevelSysFailure, OptionControlBehaviour.Enabled);

                // The sixteen scene editors and their send buttons are registered as configuration
                // command controls with the Enabled behaviour.
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene0, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene1, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene2, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene3, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene4, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene5, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene6, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene7, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene8, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene9, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene10, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene11, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene12, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene13, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene14, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(levelDT8Control_Scene15, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene0, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene1, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene2, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene3, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene4, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene5, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene6, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene7, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene8, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene9, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene10, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene11, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene12, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene13, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene14, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_SendScene15, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(btn_Reset, OptionControlBehaviour.Enabled);

                // The group grid is registered with the configuration command controls.
                optionControlHelper.AddConfigurationCommandControl(gridControl, OptionControlBehaviour.Enabled);

                // The constructor has already applied the starting option value. This subscription
                // keeps the grid and scene captions in step when the option changes later.
                optionControlHelper.ChangeStartWithOne += new Common.OptionStartWithOneEventHandler(DlgOptionStartWithOne);
            }
        }

        /// <summary>
        /// Renumbers both displays: group cell texts and scene label captions show i or i + 1,
        /// depending on startWithOne.
        /// </summary>
        public void DlgOptionStartWithOne(bool startWithOne)
        {
            byte offset = 0;
            if (startWithOne)
            {
                offset = 1;
            }
            // Maps each scene number to its label, so the loop below does not depend on the order
            // of groupBox3.Controls.
            Dictionary<int, Control> dict = new Dictionary<int, Control>();
            foreach (Control control in groupBox3.Controls)
            {
                // Only labels whose names begin with the scene prefix are collected; buttons and
                // level editors in the same box are skipped.
                if (control.Name.StartsWith("label_Scene"))
                {
                    try
                    {
                        // The number comes from the name suffix; "label_Scene12" gives key 12. A
                        // non-numeric suffix (FormatException) or a repeated number
                        // (ArgumentException) is swallowed, and that label is left out.
                        dict.Add(Int32.Parse(control.Name.Substring("label_Scene".Length)), control);
                    }
                    catch { }
                }
            }
            // Sixteen scenes and sixteen groups share the same index range 0..15.
            for (byte i = 0; i < 16; i++)
            {
                // This runs outside the try block, so every grid cell is renumbered even when a
                // scene label is missing.
                gridControl.SetText(i, (i + offset).ToString());
                try
                {
                    // "D2" pads to two digits. With startWithOne, i = 5 shows "06" and i = 15
                    // shows "16". A number missing from dict throws KeyNotFoundException, which is
                    // swallowed, and that label keeps its old text.
                    dict[i].Text = Resource.GetString("IDS_Scene") + " " + (i + offset).ToString("D2");
                }
                catch { }
            }
        }

        /// <summary>
        /// Handles change notifications and refreshes through UpdateElement. Message types other
        /// than the two cases below are ignored.
        /// </summary>
        public void DlgChangeMessage(ChangeMessage message)
        {
            switch (message.type)
            {
                case TypeMessage.RemoveElement:
                    {
                        // Removing an element that is not a ControlGear leaves the display
                        // unchanged.
                        if (message.element is ControlGear)
                        {
                            // Abschalten aller Elemente
                            UpdateElement(null);
                        }
                    }
                    break;
                case TypeMessage.ChangeValue:
                    {
                        // The message name is passed on unchanged as the argument to
                        // UpdateElement.
                        UpdateElement(message.name);
                    }
                    break;
                // All remaining message types fall through with no action.
                default: break;
            }
        }
    }
}
