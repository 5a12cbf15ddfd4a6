/*
 * Lets the user view and change emergency-related settings of the selected control gear: a DC
 * light level with its detection state, two lock flags, and a boost versus energy-saving operation
 * mode, each shown by LEDs. Values come in two ways: through the ValueRange properties, or through
 * DlgChangeMessage into UpdateElement once UpdateSelection has connected a message listener to the
 * selected element. The setters turn each range's state and bounds into LED states and button
 * enablement. Query buttons keep a data-item key in their Tag, mark that item invalid and ask the
 * selection helper to scan it again. Write buttons check and set a data item on the selected
 * element, but only while the control gear container reports its progress as free. Several write
 * handlers first raise OnValueChanged so a subscriber can warn the user, and they only go on when
 * the matching Cont… property was set to true.
 */
using System;
using System.Globalization;
using System.Collections;	// ArrayList
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using Common.Interfaces;
using Common.Controls;
using Common;
using DaliWizard.DaliWizard_Properties;
using LogbookTypes = Common.Interfaces.LogbookTypes;

namespace DaliWizard
{
	/// <summary>
	/// The UserControl that holds the emergency group, the energy-saver operation mode group and a
	/// legend of the four LED states.
	/// </summary>
	public class EmergencyPowerToLamp : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Designer container that owns the tooltip component created in InitializeComponent;
		/// Dispose releases it together with the tooltip.
		/// </summary>
		private System.ComponentModel.IContainer			components;

		private System.Windows.Forms.GroupBox				groupBoxEmergency;
		private System.Windows.Forms.TableLayoutPanel		tableLayoutPanel1;
		private System.Windows.Forms.Label					labelDCLightLevel;
		private System.Windows.Forms.Label					labelDCLightLevelProzent;
		private System.Windows.Forms.PictureBox				pictureBox1;
		private System.Windows.Forms.GroupBox				groupBoxEnergySaverLampOperationMode;
		private DaliWizard.Controls.ByteControlUpDown		lightLevelPickerDcLightLevel;
		private System.Windows.Forms.Label					labelDcDetectionEnabled;
		private System.Windows.Forms.Label					labelDcLightlevelLocked;
		private System.Windows.Forms.Label					labelDaliParameterLocked;
		private System.Windows.Forms.Button					buttonQueryDcDetectionEnabled;
		private System.Windows.Forms.Button					buttonUnlockDcLightlevel;
		private System.Windows.Forms.Button					buttonLockDcLightlevel;
		private System.Windows.Forms.Button					buttonQueryDcLightLevelLocked;
		private System.Windows.Forms.Button					buttonUnlockDaliParameter;
		private System.Windows.Forms.Button					buttonLockDaliParameter;
		private System.Windows.Forms.Button					buttonQueryDaliParameterLocked;
		private System.Windows.Forms.Button					buttonQueryDcLightLevel;
		private System.Windows.Forms.Button					buttonSendDcLightLevel;
		private GroupBox                        groupBox_Description;
		private LedBox                          ledBox_Checked;
		private LedBox                          ledBox_Unknown;
		private LedBox                          ledBox_Unchecked;
		private LedBox                          ledBoxDcLightlevelLocked;
		private LedBox                          ledBoxDaliParameterLocked;
		private TableLayoutPanel					tableLayoutPanel2;
		private Label						labelBoost;
		private Label						labelEnergySaving;
		private Button						buttonSendBoost;
		private Button						buttonSendEnergySaver;
		private Button	buttonQueryEnergySaverMode;
		private LedBox						ledBoxBoost;
		private LedBox						ledBoxEnergySaving;
		private TableLayoutPanel					tableLayoutPanel4;
		private TableLayoutPanel					tableLayoutPanel3;
		private LedBox							ledBox_Undetermined;
		private LedBox							ledBoxDcDetectionEnabled;
        private ToolTip							toolTipFunctionDescription;

		/// <summary>
		/// Holds the last value passed in through DcLevelValue. User edits in the picker do not
		/// update it, so the getter returns what was set and not what is shown.
		/// </summary>
		private decimal									dcLevelValue;
		/// <summary>
		/// Warned flags: while one is false, its click handler raises OnValueChanged with the
		/// item's key before deciding whether to write. Only the constructor and the …AlreadyWarned
		/// properties change them.
		/// </summary>
		private bool									enerSaveAlreadyWarned = false;
		private bool									dCLevelLockAlreadyWarned = false;
		private bool									daliParamLockAlreadyWarned = false;
		private bool									daliParamUnlockAlreadyWarned = false;
		/// <summary>
		/// Continue flags read by the energy-saver send, the DC-level unlock and the DALI-parameter
		/// lock and unlock handlers. A write only happens when the matching flag is true, and these
		/// flags are only set through the Cont… properties.
		/// </summary>
		private bool									contSaveEnerSave;
		private bool									contDCLevelLock;
		private bool									contDaliParamLock;
		private bool									contDaliParamUnlock;
		/// <summary>
		/// Gear-variant flags that pick the button set. The MpcExist and MpcExistNoEnergySaver
		/// setters each clear the other flag, so after either setter runs at most one of the two is
		/// true; both start false.
		/// </summary>
		private bool									mpcExist;
		private bool									mpcNoEnergySaverExist;
		/// <summary>
		/// Text put in front of file log entries when a write is refused, set through
		/// DaliUnitString.
		/// </summary>
		private string									daliUnitString;
		/// <summary>
		/// Stays null until DaliUnit is assigned; the handlers call its Progress.IsFree before any
		/// query or write, so communication already in progress blocks the user action.
		/// </summary>
		private DaliCommunication.DaliUnit_Base			daliUnit;
		private DaliControlGear.ControlGearContainer	controlGearContainer;
		/// <summary>
		/// All reads, scans and writes go through this helper's SelectElement, and the helper also
		/// provides the OptionControlHelper that ConfigOptionHelper registers the buttons with.
		/// </summary>
		private DaliControlGear.ControlGearSelectionHelper		selectionHelper;
		/// <summary>
		/// Created on first use in UpdateSelection and reused for later selections.
		/// </summary>
		private Common.MessageListenerHelper			messageListenerHelper;
		private OptionData								optionData;
        /// <summary>
        /// Invocation list behind OnValueChanged; every raise checks it for null first because the
        /// event may have no subscriber.
        /// </summary>
        private ValueChanged							fb;
		private System.Drawing.Color textBackColor				= System.Drawing.Color.White;
        private System.Drawing.Color clearTextBackColor			= System.Drawing.Color.DarkGray;
		/// <summary>
		/// Records the last flag passed to DlgOptionEnabled.
		/// </summary>
		private bool ButtonGlobalEnabled = true;

		/// <summary>
		/// Culture used for resource lookups in file log entries, so file entries stay in English
		/// while display entries use the default lookup.
		/// </summary>
		private System.Globalization.CultureInfo english = new System.Globalization.CultureInfo("en-us");

		/// <summary>
		/// Default helper that the constructor assigns, so the control has a selection helper
		/// before any host replaces it.
		/// </summary>
		private DaliControlGear.ControlGearSelectionHelper	controlGearSelectionHelper1 = new DaliControlGear.ControlGearSelectionHelper();
		/// <summary>
		/// Cached ranges handed back by the getters. Each getter writes its bounds into the current
		/// instance and returns that same object; a setter replaces the instance with the caller's
		/// object.
		/// </summary>
		private ValueRange								dcLevelOnChange = new ValueRange();
		private ValueRange								daliParamLockOnChange = new ValueRange();
		private ValueRange								dcLevelLockOnChange = new ValueRange();
		private ValueRange								enaEnergySaverLamps = new ValueRange();

		/// <summary>
		/// Signature of OnValueChanged: a key naming an item or an action (a data-item key or
		/// "writeDataClicked") and a byte payload.
		/// </summary>
		public delegate void ValueChanged(string name, byte value);

		/// <summary>
		/// Disposes the designer container, and with it the tooltip, before the base control
		/// releases its child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generierter Code

		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmergencyPowerToLamp));
            this.groupBoxEmergency = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDCLightLevel = new System.Windows.Forms.Label();
            this.buttonQueryDcLightLevel = new System.Windows.Forms.Button();
            this.labelDCLightLevelProzent = new System.Windows.Forms.Label();
            this.buttonSendDcLightLevel = new System.Windows.Forms.Button();
            this.lightLevelPickerDcLightLevel = new DaliWizard.Controls.ByteControlUpDown();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelDcDetectionEnabled = new System.Windows.Forms.Label();
            this.labelDcLightlevelLocked = new System.Windows.Forms.Label();
            this.labelDaliParameterLocked = new System.Windows.Forms.Label();
            this.buttonUnlockDcLightlevel = new System.Windows.Forms.Button();
            this.buttonLockDcLightlevel = new System.Windows.Forms.Button();
            this.buttonUnlockDaliParameter = new System.Windows.Forms.Button();
            this.buttonLockDaliParameter = new System.Windows.Forms.Button();
            this.ledBoxDcDetectionEnabled = new Common.Controls.LedBox();
            this.ledBoxDcLightlevelLocked = new Common.Controls.LedBox();
            this.ledBoxDaliParameterLocked = new Common.Controls.LedBox();
            this.buttonQueryDcDetectionEnabled = new System.Windows.Forms.Button();
            this.buttonQueryDcLightLevelLocked = new System.Windows.Forms.Button();
            this.buttonQueryDaliParameterLocked = new System.Windows.Forms.Button();
            this.groupBoxEnergySaverLampOperationMode = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonQueryEnergySaverMode = new System.Windows.Forms.Button();
            this.labelEnergySaving = new System.Windows.Forms.Label();
            this.labelBoost = new System.Windows.Forms.Label();
            this.ledBoxEnergySaving = new Common.Controls.LedBox();
            this.ledBoxBoost = new Common.Controls.LedBox();
            this.buttonSendBoost = new System.Windows.Forms.Button();
            this.buttonSendEnergySaver = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox_Description = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ledBox_Unknown = new Common.Controls.LedBox();
            this.ledBox_Checked = new Common.Controls.LedBox();
            this.ledBox_Unchecked = new Common.Controls.LedBox();
            this.ledBox_Undetermined = new Common.Controls.LedBox();
            this.toolTipFunctionDescription = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxEmergency.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBoxEnergySaverLampOperationMode.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_Description.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEmergency
            // 
            this.groupBoxEmergency.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxEmergency.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.groupBoxEmergency.Controls.Add(this.tableLayoutPanel4);
            this.groupBoxEmergency.Controls.Add(this.tableLayoutPanel1);
            this.groupBoxEmergency.Location = new System.Drawing.Point(0, 0);
            this.groupBoxEmergency.Name = "groupBoxEmergency";
            this.groupBoxEmergency.Size = new System.Drawing.Size(596, 145);
            this.groupBoxEmergency.TabIndex = 3;
            this.groupBoxEmergency.TabStop = false;
            this.groupBoxEmergency.Text = "IDS_FitForEmergency";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 188F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Controls.Add(this.labelDCLightLevel, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.buttonQueryDcLightLevel, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.labelDCLightLevelProzent, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.buttonSendDcLightLevel, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.lightLevelPickerDcLightLevel, 3, 0);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(6, 21);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(584, 29);
            this.tableLayoutPanel4.TabIndex = 30;
            // 
            // labelDCLightLevel
            // 
            this.labelDCLightLevel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDCLightLevel.Location = new System.Drawing.Point(3, 0);
            this.labelDCLightLevel.Name = "labelDCLightLevel";
            this.labelDCLightLevel.Size = new System.Drawing.Size(182, 29);
            this.labelDCLightLevel.TabIndex = 1;
            this.labelDCLightLevel.Text = "IDS_DCLightLevel";
            this.labelDCLightLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonQueryDcLightLevel
            // 
            this.buttonQueryDcLightLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQueryDcLightLevel.ForeColor = System.Drawing.Color.Green;
            this.buttonQueryDcLightLevel.Location = new System.Drawing.Point(191, 3);
            this.buttonQueryDcLightLevel.Name = "buttonQueryDcLightLevel";
            this.buttonQueryDcLightLevel.Size = new System.Drawing.Size(20, 20);
            this.buttonQueryDcLightLevel.TabIndex = 20;
            this.buttonQueryDcLightLevel.Text = "?";
            this.buttonQueryDcLightLevel.UseVisualStyleBackColor = true;
            this.buttonQueryDcLightLevel.Click += new System.EventHandler(this.buttonQuery_Click);
            this.buttonQueryDcLightLevel.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // labelDCLightLevelProzent
            // 
            this.labelDCLightLevelProzent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDCLightLevelProzent.Location = new System.Drawing.Point(421, 0);
            this.labelDCLightLevelProzent.Name = "labelDCLightLevelProzent";
            this.labelDCLightLevelProzent.Size = new System.Drawing.Size(160, 29);
            this.labelDCLightLevelProzent.TabIndex = 3;
            this.labelDCLightLevelProzent.Text = "label1";
            this.labelDCLightLevelProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonSendDcLightLevel
            // 
            this.buttonSendDcLightLevel.Image = global::DaliWizard.DaliWizard_Properties.Resources.Button_SendIcon;
            this.buttonSendDcLightLevel.Location = new System.Drawing.Point(220, 3);
            this.buttonSendDcLightLevel.Name = "buttonSendDcLightLevel";
            this.buttonSendDcLightLevel.Size = new System.Drawing.Size(20, 20);
            this.buttonSendDcLightLevel.TabIndex = 21;
            this.buttonSendDcLightLevel.UseVisualStyleBackColor = true;
            this.buttonSendDcLightLevel.Click += new System.EventHandler(this.buttonSendDcLightLevel_Click);
            this.buttonSendDcLightLevel.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // lightLevelPickerDcLightLevel
            // 
            this.lightLevelPickerDcLightLevel.BackColor = System.Drawing.Color.Transparent;
            this.lightLevelPickerDcLightLevel.ChangeByOption = DaliWizard.Controls.ByteControlUpDown.TypeChangeByOption.nothing;
            this.lightLevelPickerDcLightLevel.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.lightLevelPickerDcLightLevel.DefaultWert = ((byte)(0));
            this.lightLevelPickerDcLightLevel.IgnoreInvalidValues = false;
            this.lightLevelPickerDcLightLevel.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalPercent;
            this.lightLevelPickerDcLightLevel.InputMask = true;
            this.lightLevelPickerDcLightLevel.InputMaskEnable = true;
            this.lightLevelPickerDcLightLevel.InputMode = Common.Controls.TypByteFormatInputMode.Decimal;
            this.lightLevelPickerDcLightLevel.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.lightLevelPickerDcLightLevel.LevelType = DaliWizard.Controls.ByteControlUpDown.LevelTypes.DC_Level;
            this.lightLevelPickerDcLightLevel.Location = new System.Drawing.Point(246, 3);
            this.lightLevelPickerDcLightLevel.MaxWert = ((byte)(255));
            this.lightLevelPickerDcLightLevel.MinimumSize = new System.Drawing.Size(20, 20);
            this.lightLevelPickerDcLightLevel.MinWert = ((byte)(0));
            this.lightLevelPickerDcLightLevel.Name = "lightLevelPickerDcLightLevel";
            this.lightLevelPickerDcLightLevel.NumericUpDownTag = null;
            this.lightLevelPickerDcLightLevel.ReadOnly = true;
            this.lightLevelPickerDcLightLevel.ShowDisableForMask = false;
            this.lightLevelPickerDcLightLevel.ShowInvalid = false;
            this.lightLevelPickerDcLightLevel.ShowOffText = true;
            this.lightLevelPickerDcLightLevel.Size = new System.Drawing.Size(169, 20);
            this.lightLevelPickerDcLightLevel.StartWithOne = false;
            this.lightLevelPickerDcLightLevel.TabIndex = 7;
            this.lightLevelPickerDcLightLevel.TextBackColor = System.Drawing.Color.White;
            this.lightLevelPickerDcLightLevel.Valid = false;
            this.lightLevelPickerDcLightLevel.ValidEnable = false;
            this.lightLevelPickerDcLightLevel.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.lightLevelPickerDcLightLevel.Wert = ((byte)(0));
            this.lightLevelPickerDcLightLevel.OnWertChange += new Common.Controls.WertByteChangeEventHandler(this.lightLevelPickerDcLightLevel_OnWertChange);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 188F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 175F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.labelDcDetectionEnabled, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelDcLightlevelLocked, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelDaliParameterLocked, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonUnlockDcLightlevel, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonLockDcLightlevel, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonUnlockDaliParameter, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonLockDaliParameter, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.ledBoxDcDetectionEnabled, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ledBoxDcLightlevelLocked, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.ledBoxDaliParameterLocked, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonQueryDcDetectionEnabled, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonQueryDcLightLevelLocked, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonQueryDaliParameterLocked, 1, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 50);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 86);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelDcDetectionEnabled
            // 
            this.labelDcDetectionEnabled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDcDetectionEnabled.Location = new System.Drawing.Point(3, 0);
            this.labelDcDetectionEnabled.Name = "labelDcDetectionEnabled";
            this.labelDcDetectionEnabled.Size = new System.Drawing.Size(182, 28);
            this.labelDcDetectionEnabled.TabIndex = 8;
            this.labelDcDetectionEnabled.Text = "IDS_DcDetectionEnabled";
            this.labelDcDetectionEnabled.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDcLightlevelLocked
            // 
            this.labelDcLightlevelLocked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDcLightlevelLocked.Location = new System.Drawing.Point(3, 28);
            this.labelDcLightlevelLocked.Name = "labelDcLightlevelLocked";
            this.labelDcLightlevelLocked.Size = new System.Drawing.Size(182, 28);
            this.labelDcLightlevelLocked.TabIndex = 9;
            this.labelDcLightlevelLocked.Text = "IDS_DcLightlevelLocked";
            this.labelDcLightlevelLocked.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDaliParameterLocked
            // 
            this.labelDaliParameterLocked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelDaliParameterLocked.Location = new System.Drawing.Point(3, 56);
            this.labelDaliParameterLocked.Name = "labelDaliParameterLocked";
            this.labelDaliParameterLocked.Size = new System.Drawing.Size(182, 30);
            this.labelDaliParameterLocked.TabIndex = 10;
            this.labelDaliParameterLocked.Text = "IDS_DaliParameterLocked";
            this.labelDaliParameterLocked.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonUnlockDcLightlevel
            // 
            this.buttonUnlockDcLightlevel.Location = new System.Drawing.Point(421, 31);
            this.buttonUnlockDcLightlevel.Name = "buttonUnlockDcLightlevel";
            this.buttonUnlockDcLightlevel.Size = new System.Drawing.Size(154, 20);
            this.buttonUnlockDcLightlevel.TabIndex = 17;
            this.buttonUnlockDcLightlevel.Text = "IDS_Unlock";
            this.buttonUnlockDcLightlevel.UseVisualStyleBackColor = true;
            this.buttonUnlockDcLightlevel.Click += new System.EventHandler(this.buttonUnlockDcLightlevel_Click);
            // 
            // buttonLockDcLightlevel
            // 
            this.buttonLockDcLightlevel.Location = new System.Drawing.Point(246, 31);
            this.buttonLockDcLightlevel.Name = "buttonLockDcLightlevel";
            this.buttonLockDcLightlevel.Size = new System.Drawing.Size(154, 20);
            this.buttonLockDcLightlevel.TabIndex = 16;
            this.buttonLockDcLightlevel.Text = "IDS_Lock";
            this.buttonLockDcLightlevel.UseVisualStyleBackColor = true;
            this.buttonLockDcLightlevel.Click += new System.EventHandler(this.buttonLockDcLightlevel_Click);
            // 
            // buttonUnlockDaliParameter
            // 
            this.buttonUnlockDaliParameter.Location = new System.Drawing.Point(421, 59);
            this.buttonUnlockDaliParameter.Name = "buttonUnlockDaliParameter";
            this.buttonUnlockDaliParameter.Size = new System.Drawing.Size(154, 20);
            this.buttonUnlockDaliParameter.TabIndex = 19;
            this.buttonUnlockDaliParameter.Text = "IDS_Unlock";
            this.buttonUnlockDaliParameter.UseVisualStyleBackColor = true;
            this.buttonUnlockDaliParameter.Click += new System.EventHandler(this.buttonUnlockDaliParameter_Click);
            // 
            // buttonLockDaliParameter
            // 
            this.buttonLockDaliParameter.Location = new System.Drawing.Point(246, 59);
            this.buttonLockDaliParameter.Name = "buttonLockDaliParameter";
            this.buttonLockDaliParameter.Size = new System.Drawing.Size(154, 20);
            this.buttonLockDaliParameter.TabIndex = 18;
            this.buttonLockDaliParameter.Text = "IDS_Lock";
            this.buttonLockDaliParameter.UseVisualStyleBackColor = true;
            this.buttonLockDaliParameter.Click += new System.EventHandler(this.buttonLockDaliParameter_Click);
            // 
            // ledBoxDcDetectionEnabled
            // 
            this.ledBoxDcDetectionEnabled.BackColor = System.Drawing.Color.Transparent;
            this.ledBoxDcDetectionEnabled.CheckedColor = System.Drawing.Color.Blue;
            this.ledBoxDcDetectionEnabled.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBoxDcDetectionEnabled.Location = new System.Drawing.Point(220, 3);
            this.ledBoxDcDetectionEnabled.Name = "ledBoxDcDetectionEnabled";
            this.ledBoxDcDetectionEnabled.Size = new System.Drawing.Size(19, 20);
            this.ledBoxDcDetectionEnabled.TabIndex = 22;
            this.ledBoxDcDetectionEnabled.Text = " ";
            this.ledBoxDcDetectionEnabled.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.ledBoxDcDetectionEnabled.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBoxDcLightlevelLocked
            // 
            this.ledBoxDcLightlevelLocked.BackColor = System.Drawing.Color.Transparent;
            this.ledBoxDcLightlevelLocked.CheckedColor = System.Drawing.Color.Blue;
            this.ledBoxDcLightlevelLocked.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBoxDcLightlevelLocked.Location = new System.Drawing.Point(220, 31);
            this.ledBoxDcLightlevelLocked.Name = "ledBoxDcLightlevelLocked";
            this.ledBoxDcLightlevelLocked.Size = new System.Drawing.Size(19, 20);
            this.ledBoxDcLightlevelLocked.TabIndex = 23;
            this.ledBoxDcLightlevelLocked.Text = " ";
            this.ledBoxDcLightlevelLocked.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.ledBoxDcLightlevelLocked.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBoxDaliParameterLocked
            // 
            this.ledBoxDaliParameterLocked.BackColor = System.Drawing.Color.Transparent;
            this.ledBoxDaliParameterLocked.CheckedColor = System.Drawing.Color.Blue;
            this.ledBoxDaliParameterLocked.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBoxDaliParameterLocked.Location = new System.Drawing.Point(220, 59);
            this.ledBoxDaliParameterLocked.Name = "ledBoxDaliParameterLocked";
            this.ledBoxDaliParameterLocked.Size = new System.Drawing.Size(19, 20);
            this.ledBoxDaliParameterLocked.TabIndex = 24;
            this.ledBoxDaliParameterLocked.Text = " ";
            this.ledBoxDaliParameterLocked.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.ledBoxDaliParameterLocked.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // buttonQueryDcDetectionEnabled
            // 
            this.buttonQueryDcDetectionEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQueryDcDetectionEnabled.ForeColor = System.Drawing.Color.Green;
            this.buttonQueryDcDetectionEnabled.Location = new System.Drawing.Point(191, 3);
            this.buttonQueryDcDetectionEnabled.Name = "buttonQueryDcDetectionEnabled";
            this.buttonQueryDcDetectionEnabled.Size = new System.Drawing.Size(20, 20);
            this.buttonQueryDcDetectionEnabled.TabIndex = 11;
            this.buttonQueryDcDetectionEnabled.Text = "?";
            this.buttonQueryDcDetectionEnabled.UseVisualStyleBackColor = true;
            this.buttonQueryDcDetectionEnabled.Click += new System.EventHandler(this.buttonQuery_Click);
            this.buttonQueryDcDetectionEnabled.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // buttonQueryDcLightLevelLocked
            // 
            this.buttonQueryDcLightLevelLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQueryDcLightLevelLocked.ForeColor = System.Drawing.Color.Green;
            this.buttonQueryDcLightLevelLocked.Location = new System.Drawing.Point(191, 31);
            this.buttonQueryDcLightLevelLocked.Name = "buttonQueryDcLightLevelLocked";
            this.buttonQueryDcLightLevelLocked.Size = new System.Drawing.Size(20, 20);
            this.buttonQueryDcLightLevelLocked.TabIndex = 12;
            this.buttonQueryDcLightLevelLocked.Text = "?";
            this.buttonQueryDcLightLevelLocked.UseVisualStyleBackColor = true;
            this.buttonQueryDcLightLevelLocked.Click += new System.EventHandler(this.buttonQuery_Click);
            this.buttonQueryDcLightLevelLocked.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // buttonQueryDaliParameterLocked
            // 
            this.buttonQueryDaliParameterLocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQueryDaliParameterLocked.ForeColor = System.Drawing.Color.Green;
            this.buttonQueryDaliParameterLocked.Location = new System.Drawing.Point(191, 59);
            this.buttonQueryDaliParameterLocked.Name = "buttonQueryDaliParameterLocked";
            this.buttonQueryDaliParameterLocked.Size = new System.Drawing.Size(20, 20);
            this.buttonQueryDaliParameterLocked.TabIndex = 13;
            this.buttonQueryDaliParameterLocked.Text = "?";
            this.buttonQueryDaliParameterLocked.UseVisualStyleBackColor = true;
            this.buttonQueryDaliParameterLocked.Click += new System.EventHandler(this.buttonQuery_Click);
            this.buttonQueryDaliParameterLocked.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // groupBoxEnergySaverLampOperationMode
            // 
            this.groupBoxEnergySaverLampOperationMode.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxEnergySaverLampOperationMode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.groupBoxEnergySaverLampOperationMode.Controls.Add(this.tableLayoutPanel2);
            this.groupBoxEnergySaverLampOperationMode.Controls.Add(this.pictureBox1);
            this.groupBoxEnergySaverLampOperationMode.Location = new System.Drawing.Point(0, 145);
            this.groupBoxEnergySaverLampOperationMode.Name = "groupBoxEnergySaverLampOperationMode";
            this.groupBoxEnergySaverLampOperationMode.Size = new System.Drawing.Size(596, 124);
            this.groupBoxEnergySaverLampOperationMode.TabIndex = 28;
            this.groupBoxEnergySaverLampOperationMode.TabStop = false;
            this.groupBoxEnergySaverLampOperationMode.Text = "IDS_EnergySaverLampOperationMode";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 187F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel2.Controls.Add(this.buttonQueryEnergySaverMode, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.labelEnergySaving, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelBoost, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.ledBoxEnergySaving, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.ledBoxBoost, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.buttonSendBoost, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.buttonSendEnergySaver, 1, 2);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 20);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(247, 88);
            this.tableLayoutPanel2.TabIndex = 29;
            // 
            // buttonQueryEnergySaverMode
            // 
            this.buttonQueryEnergySaverMode.BackColor = System.Drawing.Color.Transparent;
            this.buttonQueryEnergySaverMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonQueryEnergySaverMode.ForeColor = System.Drawing.Color.Green;
            this.buttonQueryEnergySaverMode.Location = new System.Drawing.Point(190, 3);
            this.buttonQueryEnergySaverMode.Name = "buttonQueryEnergySaverMode";
            this.buttonQueryEnergySaverMode.Size = new System.Drawing.Size(20, 20);
            this.buttonQueryEnergySaverMode.TabIndex = 5;
            this.buttonQueryEnergySaverMode.Text = "?";
            this.buttonQueryEnergySaverMode.UseVisualStyleBackColor = false;
            this.buttonQueryEnergySaverMode.Click += new System.EventHandler(this.buttonQuery_Click);
            this.buttonQueryEnergySaverMode.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // labelEnergySaving
            // 
            this.labelEnergySaving.AutoSize = true;
            this.labelEnergySaving.BackColor = System.Drawing.Color.Transparent;
            this.labelEnergySaving.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEnergySaving.Location = new System.Drawing.Point(3, 58);
            this.labelEnergySaving.Name = "labelEnergySaving";
            this.labelEnergySaving.Size = new System.Drawing.Size(181, 30);
            this.labelEnergySaving.TabIndex = 2;
            this.labelEnergySaving.Text = "IDS_EnergySaving";
            this.labelEnergySaving.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelBoost
            // 
            this.labelBoost.AutoSize = true;
            this.labelBoost.BackColor = System.Drawing.Color.Transparent;
            this.labelBoost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelBoost.Location = new System.Drawing.Point(3, 29);
            this.labelBoost.Name = "labelBoost";
            this.labelBoost.Size = new System.Drawing.Size(181, 29);
            this.labelBoost.TabIndex = 1;
            this.labelBoost.Text = "IDS_Boost";
            this.labelBoost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ledBoxEnergySaving
            // 
            this.ledBoxEnergySaving.BackColor = System.Drawing.Color.Transparent;
            this.ledBoxEnergySaving.CheckedColor = System.Drawing.Color.Blue;
            this.ledBoxEnergySaving.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBoxEnergySaving.Location = new System.Drawing.Point(220, 61);
            this.ledBoxEnergySaving.Name = "ledBoxEnergySaving";
            this.ledBoxEnergySaving.Size = new System.Drawing.Size(24, 20);
            this.ledBoxEnergySaving.TabIndex = 8;
            this.ledBoxEnergySaving.Text = " ";
            this.ledBoxEnergySaving.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.ledBoxEnergySaving.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBoxBoost
            // 
            this.ledBoxBoost.BackColor = System.Drawing.Color.Transparent;
            this.ledBoxBoost.CheckedColor = System.Drawing.Color.Blue;
            this.ledBoxBoost.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBoxBoost.Location = new System.Drawing.Point(220, 32);
            this.ledBoxBoost.Name = "ledBoxBoost";
            this.ledBoxBoost.Size = new System.Drawing.Size(24, 20);
            this.ledBoxBoost.TabIndex = 7;
            this.ledBoxBoost.Text = " ";
            this.ledBoxBoost.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.ledBoxBoost.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // buttonSendBoost
            // 
            this.buttonSendBoost.BackColor = System.Drawing.Color.Transparent;
            this.buttonSendBoost.Image = global::DaliWizard.DaliWizard_Properties.Resources.Button_SendIcon;
            this.buttonSendBoost.Location = new System.Drawing.Point(190, 32);
            this.buttonSendBoost.Name = "buttonSendBoost";
            this.buttonSendBoost.Size = new System.Drawing.Size(20, 20);
            this.buttonSendBoost.TabIndex = 3;
            this.buttonSendBoost.UseVisualStyleBackColor = false;
            this.buttonSendBoost.Click += new System.EventHandler(this.buttonSendBoost_Click);
            this.buttonSendBoost.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // buttonSendEnergySaver
            // 
            this.buttonSendEnergySaver.BackColor = System.Drawing.Color.Transparent;
            this.buttonSendEnergySaver.Image = global::DaliWizard.DaliWizard_Properties.Resources.Button_SendIcon;
            this.buttonSendEnergySaver.Location = new System.Drawing.Point(190, 61);
            this.buttonSendEnergySaver.Name = "buttonSendEnergySaver";
            this.buttonSendEnergySaver.Size = new System.Drawing.Size(20, 20);
            this.buttonSendEnergySaver.TabIndex = 4;
            this.buttonSendEnergySaver.UseVisualStyleBackColor = false;
            this.buttonSendEnergySaver.Click += new System.EventHandler(this.buttonSendEnergySaver_Click);
            this.buttonSendEnergySaver.MouseHover += new System.EventHandler(this.OnMouseHover);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(280, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(99, 88);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox_Description
            // 
            this.groupBox_Description.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Description.Controls.Add(this.tableLayoutPanel3);
            this.groupBox_Description.Location = new System.Drawing.Point(0, 269);
            this.groupBox_Description.Name = "groupBox_Description";
            this.groupBox_Description.Size = new System.Drawing.Size(596, 59);
            this.groupBox_Description.TabIndex = 166;
            this.groupBox_Description.TabStop = false;
            this.groupBox_Description.Text = "IDS_Description";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.Controls.Add(this.ledBox_Unknown, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.ledBox_Checked, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ledBox_Unchecked, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.ledBox_Undetermined, 1, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(584, 31);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // ledBox_Unknown
            // 
            this.ledBox_Unknown.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_Unknown.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_Unknown.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBox_Unknown.Location = new System.Drawing.Point(441, 3);
            this.ledBox_Unknown.Name = "ledBox_Unknown";
            this.ledBox_Unknown.Size = new System.Drawing.Size(104, 20);
            this.ledBox_Unknown.TabIndex = 164;
            this.ledBox_Unknown.Text = "IDS_Unknown";
            this.ledBox_Unknown.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.ledBox_Unknown.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBox_Checked
            // 
            this.ledBox_Checked.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_Checked.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_Checked.ChkState = Common.Controls.Led.CheckState.Checked;
            this.ledBox_Checked.Location = new System.Drawing.Point(3, 3);
            this.ledBox_Checked.Name = "ledBox_Checked";
            this.ledBox_Checked.Size = new System.Drawing.Size(84, 20);
            this.ledBox_Checked.TabIndex = 161;
            this.ledBox_Checked.Text = "IDS_On";
            this.ledBox_Checked.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.ledBox_Checked.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBox_Unchecked
            // 
            this.ledBox_Unchecked.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_Unchecked.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_Unchecked.ChkState = Common.Controls.Led.CheckState.Unchecked;
            this.ledBox_Unchecked.Location = new System.Drawing.Point(295, 3);
            this.ledBox_Unchecked.Name = "ledBox_Unchecked";
            this.ledBox_Unchecked.Size = new System.Drawing.Size(84, 20);
            this.ledBox_Unchecked.TabIndex = 162;
            this.ledBox_Unchecked.Text = "IDS_Off";
            this.ledBox_Unchecked.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.ledBox_Unchecked.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBox_Undetermined
            // 
            this.ledBox_Undetermined.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_Undetermined.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_Undetermined.ChkState = Common.Controls.Led.CheckState.Indeterminate;
            this.ledBox_Undetermined.Location = new System.Drawing.Point(149, 3);
            this.ledBox_Undetermined.Name = "ledBox_Undetermined";
            this.ledBox_Undetermined.Size = new System.Drawing.Size(140, 23);
            this.ledBox_Undetermined.TabIndex = 165;
            this.ledBox_Undetermined.Text = "IDS_Undetermined";
            this.ledBox_Undetermined.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextAfterLed;
            this.ledBox_Undetermined.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // EmergencyPowerToLamp
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.groupBoxEnergySaverLampOperationMode);
            this.Controls.Add(this.groupBox_Description);
            this.Controls.Add(this.groupBoxEmergency);
            this.Name = "EmergencyPowerToLamp";
            this.Size = new System.Drawing.Size(599, 366);
            this.groupBoxEmergency.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBoxEnergySaverLampOperationMode.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_Description.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion


		#region Constructor

		/// <summary>
		/// Builds the layout, then stores each query button's data-item key in its Tag, where
		/// buttonQuery_Click reads it.
		/// </summary>
		public EmergencyPowerToLamp()
		{
			InitializeComponent();

			buttonQueryDcLightLevel.Tag			= "gMB_Mpc7DCLevel";
			buttonQueryDcLightLevelLocked.Tag	= "gMB_Mpc7DCLevelLock";
			buttonQueryDaliParameterLocked.Tag	= "gMB_Mpc7DaliParameterLock";
			// The detection query uses the DC-level key as well, because the detection state is
			// derived from that value: 255 means detection off (see UpdateElement).
			buttonQueryDcDetectionEnabled.Tag	= "gMB_Mpc7DCLevel";
			buttonQueryEnergySaverMode.Tag		= "gMB_Mpc7EnaEnergySaverLamps";

			// Going through the property runs ConfigOptionHelper on the new helper's
			// OptionControlHelper, so the buttons are registered for option-driven enabling.
			this.ControlGearSelectionHelper = controlGearSelectionHelper1;
			// Sets the picker to 254 directly rather than through DcLevelValue, so dcLevelValue
			// stays 0.
			this.lightLevelPickerDcLightLevel.Value = (decimal)254;
			this.enerSaveAlreadyWarned = false;
			// Assigned last. The DcLevelOnChange, DaliParamLockOnChange and DcLevelLockOnChange
			// setters call optionData without a null check, so they depend on this assignment
			// having run.
			this.optionData				= Common.Options.optionData;
		}
		#endregion



		#region Public Events
		/// <summary>
		/// Custom accessors keep subscribers in fb, which the handlers invoke directly; invocation
		/// is synchronous, so a subscriber's reaction is finished before the handler goes on.
		/// </summary>
		public event ValueChanged OnValueChanged
		{
			add { fb += value; }
			remove	{ fb -= value; }
		}
		#endregion



		#region Public Properties

		/// <summary>
		/// Setting it enables or disables the full button set through ButtonsEnabled and clears the
		/// no-energy-saver flag. The getter only reports the stored flag.
		/// </summary>
		public bool MpcExist
		{
			set 
			{
				mpcExist = value;
				ButtonsEnabled(value); 
				this.mpcNoEnergySaverExist = false;
			}
			get 
			{
				return mpcExist; 
			}
		}

		/// <summary>
		/// Counterpart for gear without energy-saver mode: ButtonsEnabledOTP90 keeps the
		/// energy-saver query and both mode buttons off, and mpcExist is cleared so the two flags
		/// do not both stay true.
		/// </summary>
		public bool MpcExistNoEnergySaver
		{
			set 
			{
				this.mpcNoEnergySaverExist = value;
				this.ButtonsEnabledOTP90(value);
				this.mpcExist = false;
			}
			get 
			{
				return mpcNoEnergySaverExist; 
			}
		}

		public string DaliUnitString
		{
			set { daliUnitString = value; }
		}

		/// <summary>
		/// Looks up the control gear container by its XML name; assigning null clears it. The
		/// explicit cast throws if the element found has another type.
		/// </summary>
		public DaliCommunication.DaliUnit_Base DaliUnit
		{
			set
			{
				daliUnit = value;
				if (daliUnit != null)
				{
					controlGearContainer = (DaliControlGear.ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");
				}
				else
				{
					controlGearContainer = null;
				}
			}
		}

		/// <summary>
		/// Setting a non-null helper registers this control's buttons with its OptionControlHelper.
		/// A null helper is simply stored, and nothing registered earlier is removed.
		/// </summary>
		public DaliControlGear.ControlGearSelectionHelper ControlGearSelectionHelper
		{
			set
			{
				selectionHelper = value;
				if (selectionHelper != null)
				{
					ConfigOptionHelper(selectionHelper.OptionControlHelper);
				}
			}

			get { return selectionHelper; }
		}

		/// <summary>
		/// The setter pushes the value into the picker as well; the getter reports only the stored
		/// field.
		/// </summary>
		public decimal DcLevelValue
		{
			set
			{
				dcLevelValue				= value;
				lightLevelPickerDcLightLevel.Value	= value;
			}

			get
			{
				return dcLevelValue;
			}
		}

		public ValueRange DcLevelOnChange
		{
			get
			{
				// Collapses the range to the picker's current value. For example, picker 128 gives
				// wertMin = wertMax = 128, and the decimal-to-uint cast drops any fraction.
				dcLevelOnChange.wertMin = dcLevelOnChange.wertMax = (uint)lightLevelPickerDcLightLevel.Value;
				return dcLevelOnChange;
			}
			
			set
			{
				dcLevelOnChange				= value;
				lightLevelPickerDcLightLevel.SetValueRange(value);
				// Hidden first; only the Checked branch below shows it again.
				labelDCLightLevelProzent.Visible = false;
				// The send button is enabled only when both send options allow it and the DC-level
				// lock LED is not Checked. If either option is off, the button keeps whatever
				// enablement it had.
				if (optionData.GetOptionBool("sendCommandsAllowed") && optionData.GetOptionBool("sendConfigurationCommandsAllowed"))
				{
					if (ledBoxDcLightlevelLocked.ChkState == LedBox.CheckState.Checked)
					{
						buttonSendDcLightLevel.Enabled = false;
					}
					else
					{
						buttonSendDcLightLevel.Enabled = true;
					}
				}
				// A wertMax of 255 marks detection off. A range of 100..255 gives Indeterminate,
				// because some gear are off and some on. A range of 255..255 gives Unchecked. A
				// range of 80..80 gives Checked with one percentage, and 50..200 gives Checked
				// with both percentages joined by " ... ".
				switch (dcLevelOnChange.State)
				{
					case ValueRange.TypeValueRangeState.Range :
					case ValueRange.TypeValueRangeState.Value :
						if ((dcLevelOnChange.wertMax != dcLevelOnChange.wertMin) && (dcLevelOnChange.wertMax == 255))
						{
							ledBoxDcDetectionEnabled.ChkState = LedBox.CheckState.Indeterminate;
							labelDCLightLevelProzent.Visible = false;
						}
						else if (dcLevelOnChange.wertMax == 255)
						{
							ledBoxDcDetectionEnabled.ChkState = LedBox.CheckState.Unchecked;
							labelDCLightLevelProzent.Visible = false;
						}
						else
						{
							ledBoxDcDetectionEnabled.ChkState = LedBox.CheckState.Checked;
							labelDCLightLevelProzent.Visible = true;
							if (dcLevelOnChange.wertMax == dcLevelOnChange.wertMin)
								labelDCLightLevelProzent.Text = Common.DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(dcLevelOnChange.wertMax));
							else
								labelDCLightLevelProzent.Text = Common.DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(dcLevelOnChange.wertMin)) + " ... " + Common.DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(dcLevelOnChange.wertMax));
						}
						break;
					// Every other state, Set included, shows the detection LED as Unknown; the
					// percent label stays hidden from the step above.
					case ValueRange.TypeValueRangeState.Unknown :
					case ValueRange.TypeValueRangeState.Clear :
					case ValueRange.TypeValueRangeState.Set :
					default :
						ledBoxDcDetectionEnabled.ChkState = LedBox.CheckState.Unknown;
						break;
				}
			}
		}

		public ValueRange DaliParamLockOnChange
		{
			get
			{
				// Rebuilds the range from the LED: Checked gives 1..1, Unchecked gives 0..0, and
				// Indeterminate or Unknown gives 0..1.
				if(ledBoxDaliParameterLocked.ChkState == LedBox.CheckState.Checked)
				{
					daliParamLockOnChange.wertMin = daliParamLockOnChange.wertMax = (uint)1;
				}
				else if(ledBoxDaliParameterLocked.ChkState == LedBox.CheckState.Unchecked)
				{
					daliParamLockOnChange.wertMin = daliParamLockOnChange.wertMax = (uint)0;
				}
				else
				{
					daliParamLockOnChange.wertMin = (uint)0;
					daliParamLockOnChange.wertMax = (uint)1;
				}
				return daliParamLockOnChange;
			}
			
			set
			{
				daliParamLockOnChange = value;
				// Lock and unlock are enabled here only if configuration commands are allowed; the
				// default branch below turns them off again for states that carry no value.
				if (optionData.GetOptionBool("sendConfigurationCommandsAllowed"))
				{
					buttonLockDaliParameter.Enabled = true;
					buttonUnlockDaliParameter.Enabled = true;
				}
				switch (daliParamLockOnChange.State)
				{
					case ValueRange.TypeValueRangeState.Range :
					case ValueRange.TypeValueRangeState.Value :
						// Bounds that differ mean the selected gear disagree, so 0..1 shows
						// Indeterminate. Equal bounds of 0 show unlocked, and any other equal
						// bounds, such as 1..1, show locked.
						if ( (value.wertMax != value.wertMin) || (value.State == ValueRange.TypeValueRangeState.Invalid) )
						{
							ledBoxDaliParameterLocked.ChkState = LedBox.CheckState.Indeterminate;
						}
						else if (value.wertMin == 0)
						{
							ledBoxDaliParameterLocked.ChkState = LedBox.CheckState.Unchecked;
						}
						else
						{
							ledBoxDaliParameterLocked.ChkState = LedBox.CheckState.Checked;
						}
						break;
					// Unknown, Clear, Set and any other state disable both buttons and show the
					// LED as Unknown.
					case ValueRange.TypeValueRangeState.Unknown :
					case ValueRange.TypeValueRangeState.Clear :
					case ValueRange.TypeValueRangeState.Set :
					default :
						buttonLockDaliParameter.Enabled = false;
						buttonUnlockDaliParameter.Enabled = false;
						ledBoxDaliParameterLocked.ChkState = LedBox.CheckState.Unknown;

						break;
				}
			}
		}

		public ValueRange DcLevelLockOnChange
		{
			get
			{
				// Same mapping as DaliParamLockOnChange: Checked gives 1..1, Unchecked 0..0,
				// anything else 0..1.
				if(ledBoxDcLightlevelLocked.ChkState == LedBox.CheckState.Checked)
				{
					dcLevelLockOnChange.wertMin = dcLevelLockOnChange.wertMax = (uint)1;
				}
				else if(ledBoxDcLightlevelLocked.ChkState == LedBox.CheckState.Unchecked)
				{
					dcLevelLockOnChange.wertMin = dcLevelLockOnChange.wertMax = (uint)0;
				}
				else
				{
					dcLevelLockOnChange.wertMin = (uint)0;
					dcLevelLockOnChange.wertMax = (uint)1;
				}
				// Also refreshes the DC-level range from the picker, as the DcLevelOnChange getter
				// does.
				dcLevelOnChange.wertMin = dcLevelOnChange.wertMax = (uint)lightLevelPickerDcLightLevel.Value;
				return dcLevelLockOnChange;
			}
			
			set
			{
				dcLevelLockOnChange				= value;
				if (optionData.GetOptionBool("sendConfigurationCommandsAllowed"))
				{
					buttonLockDcLightlevel.Enabled = true;
					buttonUnlockDcLightlevel.Enabled = true;
				}
				// The lock state also drives the level editor. Locked (equal non-zero bounds, such
				// as 1..1) disables the picker and the send button whatever the options say.
				// Unlocked (0..0) or mixed (0..1) turns them back on only when configuration
				// commands are allowed.
				switch (dcLevelLockOnChange.State)
				{
					case ValueRange.TypeValueRangeState.Range :
					case ValueRange.TypeValueRangeState.Value :
						if ((value.wertMax != value.wertMin) || (value.State == ValueRange.TypeValueRangeState.Invalid))
						{
							ledBoxDcLightlevelLocked.ChkState = LedBox.CheckState.Indeterminate;
							if (optionData.GetOptionBool("sendConfigurationCommandsAllowed"))
							{
								lightLevelPickerDcLightLevel.Enabled = true;
								buttonSendDcLightLevel.Enabled = true;
							}
						}
						else if (value.wertMin == 0)
						{
							ledBoxDcLightlevelLocked.ChkState = LedBox.CheckState.Unchecked;
							if (optionData.GetOptionBool("sendConfigurationCommandsAllowed"))
							{
								lightLevelPickerDcLightLevel.Enabled = true;
								buttonSendDcLightLevel.Enabled = true;
							}
						}
						else
						{
							ledBoxDcLightlevelLocked.ChkState = LedBox.CheckState.Checked;
							lightLevelPickerDcLightLevel.Enabled = false;
							buttonSendDcLightLevel.Enabled = false;
						}
						break;
					// With no usable state, all four controls are disabled and the lock LED shows
					// Unknown.
					case ValueRange.TypeValueRangeState.Unknown :
					case ValueRange.TypeValueRangeState.Clear :
					case ValueRange.TypeValueRangeState.Set :
					default :
						buttonLockDcLightlevel.Enabled = false;
						buttonUnlockDcLightlevel.Enabled = false;
						ledBoxDcLightlevelLocked.ChkState = LedBox.CheckState.Unknown;
						lightLevelPickerDcLightLevel.Enabled = false;
						buttonSendDcLightLevel.Enabled = false;
						break;
				}
			}
		}

		public ValueRange EnaEnergySaverLamps
		{
			get
			{
				// Only the energy-saving LED is read: Checked gives wertMax 1, and anything else,
				// including Unknown, gives 0.
				if (ledBoxEnergySaving.ChkState == LedBox.CheckState.Checked)
				{
					enaEnergySaverLamps.wertMax = (uint)1;
				}
				else
				{
					enaEnergySaverLamps.wertMax = (uint)0;
				}
				// wertMin and State keep whatever the last setter supplied; only wertMax is
				// rebuilt here.
				return enaEnergySaverLamps;
			}
			
			set
			{
				enaEnergySaverLamps				= value;
				// Boost and energy saving are shown as opposites of one flag. A Range of 0..0
				// gives Boost on and energy saving off, 1..1 gives the reverse, and 0..1 makes
				// both LEDs Indeterminate.
				switch (enaEnergySaverLamps.State)
				{
					case ValueRange.TypeValueRangeState.Range :
						if (enaEnergySaverLamps.wertMax != enaEnergySaverLamps.wertMin)
						{
							ledBoxEnergySaving.ChkState = LedBox.CheckState.Indeterminate;
							ledBoxBoost.ChkState = LedBox.CheckState.Indeterminate;
						}
						else if (enaEnergySaverLamps.wertMin == 0)
						{
							ledBoxBoost.ChkState = LedBox.CheckState.Checked;
							ledBoxEnergySaving.ChkState = LedBox.CheckState.Unchecked;
						}
						else
						{
							ledBoxBoost.ChkState = LedBox.CheckState.Unchecked;
							ledBoxEnergySaving.ChkState = LedBox.CheckState.Checked;
						}
						break;
					// A single value is read from wertMin alone: any non-zero value, such as 1,
					// means energy saving and 0 means Boost.
					case ValueRange.TypeValueRangeState.Value :
					{
						ledBoxBoost.ChkState = enaEnergySaverLamps.wertMin != 0 ? LedBox.CheckState.Unchecked : LedBox.CheckState.Checked;
						ledBoxEnergySaving.ChkState = enaEnergySaverLamps.wertMin != 0 ? LedBox.CheckState.Checked : LedBox.CheckState.Unchecked;
						break;
					}
					// Set is not listed here, but it still reaches default, so both LEDs show
					// Unknown.
					case ValueRange.TypeValueRangeState.Unknown :
					case ValueRange.TypeValueRangeState.Clear :
					default :
						ledBoxBoost.ChkState = LedBox.CheckState.Unknown;
						ledBoxEnergySaving.ChkState = LedBox.CheckState.Unknown;
						break;
					}
			}
		}

		/// <summary>
		/// Write-only. While this flag is false, each click on the energy-saver send button raises
		/// OnValueChanged with the energy-saver key before anything else happens.
		/// </summary>
		public bool EnerSaveAlreadyWarned
		{
			set { enerSaveAlreadyWarned = value; }
		}

		/// <summary>
		/// Write-only. buttonSendEnergySaver_Click reads this flag right after raising its
		/// notification, so a subscriber can set it during that call and let the same click go on
		/// to write.
		/// </summary>
		public bool ContSaveEnerSave
		{
			set { contSaveEnerSave = value; }
		}
		/// <summary>
		/// Read by buttonUnlockDcLightlevel_Click right after its notification, in the same way as
		/// ContSaveEnerSave.
		/// </summary>
		public bool ContDCLevelLock
		{
			set { contDCLevelLock = value; }
		}
		
		public bool DCLevelLockAlreadyWarned
		{
			set { dCLevelLockAlreadyWarned = value; }
		}

		/// <summary>
		/// Read by buttonLockDaliParameter_Click; ContDaliParamUnlock plays the same part for the
		/// unlock handler.
		/// </summary>
		public bool ContDaliParamLock
		{
			set { contDaliParamLock = value; }
		}
		
		public bool DaliParamLockAlreadyWarned
		{
			set { daliParamLockAlreadyWarned = value; }
		}

		public bool ContDaliParamUnlock
		{
			set { contDaliParamUnlock = value; }
		}

		public bool DaliParamUnlockAlreadyWarned
		{
			set { daliParamUnlockAlreadyWarned = value; }
		}

		#endregion

		/// <summary>
		/// Registers the buttons with the option helper. Query buttons become command controls, and
		/// write and lock buttons become configuration command controls. A null helper does
		/// nothing.
		/// </summary>
		public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
		{
			if (optionControlHelper != null)
			{
				optionControlHelper.AddCommandControl(buttonQueryDcLightLevel, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(buttonQueryDaliParameterLocked, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(buttonQueryDcLightLevelLocked, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(buttonQueryDcDetectionEnabled, OptionControlBehaviour.Enabled);
				
				// The energy-saver query and the Boost and energy-saver sends add
				// DlgOptionControlHelperEnableAllowed as a veto, which refuses them on gear
				// flagged as without energy saver. The DC-level send is vetoed by the lock LED
				// instead.
				optionControlHelper.AddCommandControl			(buttonQueryEnergySaverMode   , OptionControlBehaviour.Enabled, new OptionControlHelperEnableAllowedEventHandler(this.DlgOptionControlHelperEnableAllowed));
				optionControlHelper.AddConfigurationCommandControl (buttonSendDcLightLevel		, OptionControlBehaviour.Enabled, new OptionControlHelperEnableAllowedEventHandler(this.DlgOptionControlHelperEnableAllowedByLevelLock));
				optionControlHelper.AddConfigurationCommandControl (buttonSendEnergySaver		, OptionControlBehaviour.Enabled, new OptionControlHelperEnableAllowedEventHandler(this.DlgOptionControlHelperEnableAllowed));
				optionControlHelper.AddConfigurationCommandControl (buttonSendBoost				, OptionControlBehaviour.Enabled, new OptionControlHelperEnableAllowedEventHandler(this.DlgOptionControlHelperEnableAllowed));
				optionControlHelper.AddConfigurationCommandControl (buttonUnlockDaliParameter	, OptionControlBehaviour.Enabled);
				optionControlHelper.AddConfigurationCommandControl (buttonUnlockDcLightlevel	, OptionControlBehaviour.Enabled);
				optionControlHelper.AddConfigurationCommandControl (buttonLockDaliParameter		, OptionControlBehaviour.Enabled);
				optionControlHelper.AddConfigurationCommandControl (buttonLockDcLightlevel		, OptionControlBehaviour.Enabled);

				// Each call adds another subscription, so registering the same helper twice makes
				// each global enable change run DlgOptionEnabled twice.
				optionControlHelper.ChangeControlsEnabled += new OptionControlsEnabled(this.DlgOptionEnabled);
			}
		}

		/// <summary>
		/// Returns false only when mpcNoEnergySaverExist is true and mpcExist is false. With both
		/// flags false, as before either property is set, the control is allowed.
		/// </summary>
		public bool DlgOptionControlHelperEnableAllowed(Control control)
		{
			if (mpcExist == true)
			{
				return true;
			}
			if (mpcNoEnergySaverExist == false)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Vetoes the DC-level send only while the lock LED is Checked; Indeterminate or Unknown
		/// allow it.
		/// </summary>
		public bool DlgOptionControlHelperEnableAllowedByLevelLock(Control control)
		{
			if (ledBoxDcLightlevelLocked.ChkState == Led.CheckState.Checked)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Routes the option helper's global enable flag to the button set for the current gear
		/// variant. With neither flag set, every button is disabled even when enabled is true.
		/// Nothing happens while optionData is null.
		/// </summary>
		public void DlgOptionEnabled(bool enabled)
		{
			ButtonGlobalEnabled = enabled;
			if (optionData != null)
			{
				if (mpcNoEnergySaverExist == true)
				{
					ButtonsEnabledOTP90(enabled);
				}
				else if (mpcExist == true)
				{
					ButtonsEnabled(enabled);
				}
				else
				{
					ButtonsEnabled(false);
				}
			}
		}

		private void buttonQuery_Click(object sender, System.EventArgs e)
		{
			// Any exception, including one from a null controlGearContainer before DaliUnit is
			// set, is caught and dropped, so a failed query gives the user no message.
			try
			{
				string controlId = (string)((Control)sender).Tag;
				// Queries are refused while communication is busy; the refusal goes to the display
				// log and, in English with the key, to the file log.
				if (controlGearContainer.Progress.IsFree())
				{
					if (selectionHelper != null)
					{
						DataItemDiscriptorList	discriptorList	= new DataItemDiscriptorList();

						discriptorList.AddItem(new DataItemDiscriptor(controlId));
						// Only this one item is marked invalid, with the reason text "changed",
						// before the scan is requested.
						selectionHelper.SelectElement.SetInvalid(discriptorList, "changed");

						// On a false return the user is told the action was not executed. A true
						// return is only written to the file log together with the key.
						if (selectionHelper.ScanProperty (controlId) == false)
						{
							ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_QueryButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
							ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_QueryButtonPressed", english), Resource.GetString("IDS_UserActionNotExecuted", english));
						}
						else
						{
                            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_QueryButtonPressed", english), controlId);
						}
					}
				}
				else 
				{
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_QueryButtonPressed", english) + " " + Resource.GetString("IDS_CommunicationAlreadyInOperation"), controlId);
				}
			}
			catch
			{
			}
		}
		
		/// <summary>
		/// Connects the listener to the currently selected element, creating it on first use, or
		/// disconnects it when there is no selection helper. A helper without a selected element
		/// leaves any earlier connection as it was. Either way the DC-level display is refreshed
		/// afterwards.
		/// </summary>
		public void UpdateSelection()
		{
			if (selectionHelper != null)
			{
				if (selectionHelper.SelectElement != null)
				{
					if (messageListenerHelper == null)
					{
						messageListenerHelper = new MessageListenerHelper((Control)this, new ChangeMessageEventHandler(this.DlgChangeMessage), "EmergencyPowerToLamp");
					}
					messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
				}
			}
			else if(messageListenerHelper != null)
			{
				messageListenerHelper.Disconnect();
			}

			// Null is turned into the DC-level key, the only item UpdateElement handles.
			UpdateElement(null);
		}

		/// <summary>
		/// Only the DC-level key is handled. Other names, such as the lock and mode keys, fall
		/// through the switch with no effect.
		/// </summary>
		public void UpdateElement(string name)
		{
			if (name == null)
			{
				UpdateElement("gMB_Mpc7DCLevel");
				return;
			}

			ValueRange			value = new ValueRange();

			switch (name)
			{
				case "gMB_Mpc7DCLevel" :
				{
					if (selectionHelper != null && selectionHelper.SelectElement != null)
					{
						selectionHelper.SelectElement.CaptureValueRange("gMB_Mpc7DCLevel", ref value);
						lightLevelPickerDcLightLevel.SetValueRange(value);
						// The bounds span all selected gear, and 255 means detection off. A range
						// of 100..255 shows Indeterminate with the percentage of 100 followed by
						// the detection-off text. A range of 80..120 shows Checked with both
						// percentages. A range of 90..90 shows the picker's own value, and
						// 255..255 shows Unchecked with a blank label.
						if (value.wertMax == 255 && value.wertMin != 255)
						{
							ledBoxDcDetectionEnabled.ChkState = LedBox.CheckState.Indeterminate;
							labelDCLightLevelProzent.Text = Common.DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(value.wertMin)) + "..." + Common.Resource.GetString("IDS_DCDetectionOff");
						}
						else if (value.wertMax != 255 && value.wertMin != 255)
						{
							ledBoxDcDetectionEnabled.ChkState = LedBox.CheckState.Checked;
							if (value.wertMax != value.wertMin)
								labelDCLightLevelProzent.Text = Common.DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(value.wertMin)) + "..." + Common.DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(value.wertMax));
							else
								labelDCLightLevelProzent.Text = Common.DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(lightLevelPickerDcLightLevel.Value));
						}
						else if (value.wertMax == 255 && value.wertMin == 255)
						{
							// A range with wertMin 255 but a wertMax below it matches none of
							// these branches, so the LED and the label keep their previous state.
							ledBoxDcDetectionEnabled.ChkState = LedBox.CheckState.Unchecked;
							labelDCLightLevelProzent.Text = " ";
						}
					}
					else
					{
						// Without a selected element the picker is cleared; the LED and the label
						// keep their previous state.
						lightLevelPickerDcLightLevel.Clear();
					}

					break;
				}
			}
		}
		

		/// <summary>
		/// Only ChangeValue messages trigger a refresh; other message types are ignored.
		/// </summary>
		public void DlgChangeMessage(ChangeMessage message)
		{
			switch (message.type)
			{
				case TypeMessage.ChangeValue :
					UpdateElement(message.name);
					break;
			}
		}

		private delegate void SetValue(bool bit, System.Windows.Forms.RadioButton name);

		// Write Method
		private void SETValue(bool bit, System.Windows.Forms.RadioButton name) 
		{
			try 
			{
				// Off the UI thread, Invoke runs this same method again on the UI thread, where
				// InvokeRequired is false and the radio button is set directly. Exceptions on
				// either path are swallowed.
				if (this.InvokeRequired) 
				{
					this.Invoke(new SetValue(SETValue), new object[] {bit, name});
				}
				else 
				{
					name.Checked = bit;
				}
			} 
			catch 
			{
			}
		}

		private delegate void SetCheckValue(bool bit, System.Windows.Forms.CheckBox name);

		// Write Method
		private void SETValue(bool bit, System.Windows.Forms.CheckBox name) 
		{
			try 
			{
				// Same marshalling pattern as the radio-button overload, this time for a check
				// box.
				if (this.InvokeRequired) 
				{
					this.Invoke(new SetCheckValue(SETValue), new object[] {bit, name});
				}
				else 
				{
					name.Checked = bit;
				}
			} 
			catch 
			{
			}
		}

		/// <summary>
		/// The signature SETCommand passes to Invoke when it has to move onto the UI thread.
		/// </summary>
		private delegate void SetCommand(bool bit, System.Windows.Forms.Button name);

		/// <summary>
		/// Same refresh as lightLevelPickerDcLightLevel_OnWertChange: it sets the percentage text
		/// and the detection LED from the picker, then raises the value with the DC-level key.
		/// </summary>
		private void lightLevelPicker1_ValueChanged(object sender, System.EventArgs e)
		{
			labelDCLightLevelProzent.Text = (lightLevelPickerDcLightLevel.Value != 255 ?  Common.DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(lightLevelPickerDcLightLevel.Value)) : " ");
			ledBoxDcDetectionEnabled.ChkState = lightLevelPickerDcLightLevel.Value != 255 ? LedBox.CheckState.Checked: LedBox.CheckState.Unchecked;

			if (fb != null) 
			{
				fb("gMB_Mpc7DCLevel", Convert.ToByte(lightLevelPickerDcLightLevel.Value));
			}

		}

		/// <summary>
		/// Runs when the picker's byte value changes. A value of 255 blanks the percent label and
		/// shows detection as Unchecked; any other value, such as 128, shows its percentage and
		/// Checked. Subscribers then get the DC-level key with the picker value converted to a
		/// byte.
		/// </summary>
		private void lightLevelPickerDcLightLevel_OnWertChange(object sender, byte wert)
		{
			labelDCLightLevelProzent.Text = (lightLevelPickerDcLightLevel.Value != 255 ?  Common.DaliUtil.DimmkurveDaliToPercentString(Convert.ToDouble(lightLevelPickerDcLightLevel.Value)) : " ");
			ledBoxDcDetectionEnabled.ChkState = lightLevelPickerDcLightLevel.Value != 255 ? LedBox.CheckState.Checked: LedBox.CheckState.Unchecked;

			if (fb != null) 
			{
				fb("gMB_Mpc7DCLevel", Convert.ToByte(lightLevelPickerDcLightLevel.Value));
			}

		}

		/// <summary>
		/// Does not write by itself. While communication is free it raises "writeDataClicked" with
		/// the picker's byte value for a subscriber to act on; otherwise it logs that communication
		/// is busy.
		/// </summary>
		private void buttonSendDcLightLevel_Click(object sender, System.EventArgs e)
		{
			string controlId = (string)((Control)sender).Tag;
			if (controlGearContainer.Progress.IsFree())
			{
				if (fb != null)
				{
					fb("writeDataClicked", lightLevelPickerDcLightLevel.Wert);
				}
			}
			else 
			{
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_QueryButtonPressed"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_CommunicationAlreadyInOperation", english), controlId);
			}
		}

		/// <summary>
		/// Writes the "no" value to the energy-saver item of the selected element, which the LEDs
		/// show as Boost, with no warning step first. CheckDataItem receives the candidate value by
		/// ref, and a null afterwards or a false result is reported as not executed.
		/// </summary>
		private void buttonSendBoost_Click(object sender, System.EventArgs e)
		{
			string controlId = (string)((Control)sender).Tag;
			if (controlGearContainer.Progress.IsFree())
			{
				if (selectionHelper.SelectElement != null)
				{
					string newValue	= DataItemEditor_Bool.ConValueNo; // default
					string tooltip	= string.Empty;

					// write always immediate
					bool isOk = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7EnaEnergySaverLamps", null, ref newValue, ref tooltip);
					if (isOk)
					{
						if (newValue != null)
						{
							selectionHelper.SelectElement.SetDataItem("gMB_Mpc7EnaEnergySaverLamps", null, ref newValue, ref tooltip);
							ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_EnergySaving", english)+ ": " + DataItemEditor_Bool.ConValueNo);
						}
						else
						{
							ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
							ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_EnergySaving", english)+ ": " + DataItemEditor_Bool.ConValueNo, Resource.GetString("IDS_UserActionNotExecuted", english));
						}
					}
					else
					{
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_EnergySaving", english)+ ": " + DataItemEditor_Bool.ConValueNo, Resource.GetString("IDS_UserActionNotExecuted",english));
					}
				}
				// Raised with 0 even when no element is selected or the write was refused, so the
				// payload alone does not show whether a write happened.
				if (fb != null) 
				{
					fb("writeDataClicked", 0);
				}
			}
			else 
			{
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_CommunicationAlreadyInOperation", english), controlId);
			}
		}

		/// <summary>
		/// Two-step write. While enerSaveAlreadyWarned is false, subscribers first get the
		/// energy-saver key with 0, and because the event runs synchronously they can set
		/// ContSaveEnerSave before it is read below. The "yes" write then follows the same check,
		/// set and log pattern as boost.
		/// </summary>
		private void buttonSendEnergySaver_Click(object sender, System.EventArgs e)
		{
			if (this.enerSaveAlreadyWarned == false)
			{
				if (fb != null) 
				{
					fb("gMB_Mpc7EnaEnergySaverLamps", 0);
				}
			}

			// If contSaveEnerSave is still false after the notification, the click ends here with
			// nothing written or logged.
			if (this.contSaveEnerSave == true)
			{
				string controlId = (string)((Control)sender).Tag;
				if (controlGearContainer.Progress.IsFree())
				{
					if (selectionHelper.SelectElement != null)
					{
						{
							string newValue	= DataItemEditor_Bool.ConValueYes; // default
							string tooltip	= string.Empty;

							// write always immediate
							bool isOk = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7EnaEnergySaverLamps", null, ref newValue, ref tooltip);
							if (isOk)
							{
								if (newValue != null)
								{
									selectionHelper.SelectElement.SetDataItem("gMB_Mpc7EnaEnergySaverLamps", null, ref newValue, ref tooltip);
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_EnergySaving", english)+ ": " + DataItemEditor_Bool.ConValueYes);
								}
								else
								{
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_EnergySaving", english)+ ": " + DataItemEditor_Bool.ConValueYes, Resource.GetString("IDS_UserActionNotExecuted", english));
								}
							}
							else
							{
								ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
								ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_EnergySaving", english)+ ": " + DataItemEditor_Bool.ConValueYes, Resource.GetString("IDS_UserActionNotExecuted", english));
							}
						}
					}
					if (fb != null) 
					{
						// Payload 1, where the boost handler raises 0.
						fb("writeDataClicked", 1);
					}
				}
				else 
				{
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_CommunicationAlreadyInOperation", english), controlId);
				}
			}
		}

		/// <summary>
		/// Locks the DC level by writing "yes" to the lock item directly, without the
		/// warn-and-continue step that the unlock path uses.
		/// </summary>
		private void buttonLockDcLightlevel_Click(object sender, System.EventArgs e)
		{
			string controlId = (string)((Control)sender).Tag;
			if (controlGearContainer.Progress.IsFree())
			{
				if (selectionHelper.SelectElement != null)
				{
					string newValue	= DataItemEditor_Bool.ConValueYes; // default
					string tooltip	= string.Empty;

					// write always immediate
					bool isOk = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DCLevelLock", null, ref newValue, ref tooltip);
					if (isOk)
					{
						if (newValue != null)
						{
							selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DCLevelLock", null, ref newValue, ref tooltip);
							ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DcLightlevelLocked", english)+ ": " + DataItemEditor_Bool.ConValueYes);
						}
						else
						{
							ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
							ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DcLightlevelLocked", english)+ ": " + DataItemEditor_Bool.ConValueYes, Resource.GetString("IDS_UserActionNotExecuted", english));
						}
					}
					else
					{
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DcLightlevelLocked", english)+ ": " + DataItemEditor_Bool.ConValueYes, Resource.GetString("IDS_UserActionNotExecuted",english));
					}
				}
				if (fb != null) 
				{
					fb("writeDataClicked", 1);
				}
			}
			else 
			{
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_CommunicationAlreadyInOperation", english), controlId);
			}
		}

		/// <summary>
		/// Same warn-then-continue sequence as the energy-saver write, keyed on the DC-level lock
		/// item: it raises that key with 0 while not yet warned, then writes "no" only if
		/// contDCLevelLock is true.
		/// </summary>
		private void buttonUnlockDcLightlevel_Click(object sender, System.EventArgs e)
		{
			if (this.dCLevelLockAlreadyWarned == false)
			{
				if (fb != null) 
				{
					fb("gMB_Mpc7DCLevelLock", 0);
				}
			}

			if (this.contDCLevelLock == true)
			{
				string controlId = (string)((Control)sender).Tag;
				if (controlGearContainer.Progress.IsFree())
				{
					if (selectionHelper.SelectElement != null)
					{
						{
							string newValue	= DataItemEditor_Bool.ConValueNo; // default
							string tooltip	= string.Empty;

							// write always immediate
							bool isOk = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DCLevelLock", null, ref newValue, ref tooltip);
							if (isOk)
							{
								if (newValue != null)
								{
									selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DCLevelLock", null, ref newValue, ref tooltip);
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DcLightlevelLocked", english)+ ": " + DataItemEditor_Bool.ConValueNo);
								}
								else
								{
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DcLightlevelLocked", english)+ ": " + DataItemEditor_Bool.ConValueNo, Resource.GetString("IDS_UserActionNotExecuted", english));
								}
							}
							else
							{
								ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
								ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DcLightlevelLocked", english)+ ": " + DataItemEditor_Bool.ConValueNo, Resource.GetString("IDS_UserActionNotExecuted", english));
							}
						}
					}
					if (fb != null) 
					{
						fb("writeDataClicked", 1);
					}
				}
				else 
				{
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_CommunicationAlreadyInOperation", english), controlId);
				}
			}
		}

		/// <summary>
		/// Warns through the DALI-parameter lock key with payload 0, then writes "yes" only if
		/// contDaliParamLock is true.
		/// </summary>
		private void buttonLockDaliParameter_Click(object sender, System.EventArgs e)
		{
			if (this.daliParamLockAlreadyWarned == false)
			{
				if (fb != null) 
				{
					fb("gMB_Mpc7DaliParameterLock", 0);
				}
			}
			if (this.contDaliParamLock == true)
			{
				string controlId = (string)((Control)sender).Tag;
				if (controlGearContainer.Progress.IsFree())
				{
					if (selectionHelper.SelectElement != null)
					{
						{
							string newValue	= DataItemEditor_Bool.ConValueYes; // default
							string tooltip	= string.Empty;

							// write always immediate
							bool isOk = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DaliParameterLock", null, ref newValue, ref tooltip);
							if (isOk)
							{
								if (newValue != null)
								{
									selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DaliParameterLock", null, ref newValue, ref tooltip);
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DaliParameterLocked", english)+ ": " + DataItemEditor_Bool.ConValueYes);
								}
								else
								{
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DaliParameterLocked", english)+ ": " + DataItemEditor_Bool.ConValueYes, Resource.GetString("IDS_UserActionNotExecuted", english));
								}
							}
							else
							{
								ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
								ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DaliParameterLocked", english)+ ": " + DataItemEditor_Bool.ConValueYes, Resource.GetString("IDS_UserActionNotExecuted", english));
							}
						}
					}
					if (fb != null) 
					{
						fb("writeDataClicked", 1);
					}
				}
				else 
				{
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_CommunicationAlreadyInOperation", english), controlId);
				}
			}
		}

		/// <summary>
		/// Mirrors the lock handler but raises its warning with payload 1; since both handlers use
		/// the same key, the payload lets a subscriber tell them apart. It writes "no" only if
		/// contDaliParamUnlock is true.
		/// </summary>
		private void buttonUnlockDaliParameter_Click(object sender, System.EventArgs e)
		{
			if (this.daliParamUnlockAlreadyWarned == false)
			{
				if (fb != null) 
				{
					fb("gMB_Mpc7DaliParameterLock", 1);
				}
			}
			if (this.contDaliParamUnlock == true)
			{
				string controlId = (string)((Control)sender).Tag;
				if (controlGearContainer.Progress.IsFree())
				{
					if (selectionHelper.SelectElement != null)
					{
						{
							string newValue	= DataItemEditor_Bool.ConValueNo; // default
							string tooltip	= string.Empty;

							// write always immediate
							bool isOk = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DaliParameterLock", null, ref newValue, ref tooltip);
							if (isOk)
							{
								if (newValue != null)
								{
									selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DaliParameterLock", null, ref newValue, ref tooltip);
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DaliParameterLocked", english)+ ": " + DataItemEditor_Bool.ConValueNo);
								}
								else
								{
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
									ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DaliParameterLocked", english)+ ": " + DataItemEditor_Bool.ConValueNo, Resource.GetString("IDS_UserActionNotExecuted", english));
								}
							}
							else
							{
								ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_WriteButtonPressed"), Resource.GetString("IDS_UserActionNotExecuted"));
								ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, daliUnitString + ": " + Resource.GetString("IDS_WriteButtonPressed", english) + " " + Resource.GetString("IDS_DaliParameterLocked", english)+ ": " + DataItemEditor_Bool.ConValueNo, Resource.GetString("IDS_UserActionNotExecuted", english));
							}
						}
					}
					if (fb != null) 
					{
						fb("writeDataClicked", 1);
					}
				}
				else 
				{
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_CommunicationAlreadyInOperation", english), controlId);
				}
			}
		}

		/// <summary>
		/// Applies isEnabled to every button, then narrows the result. The DC-level send stays off
		/// while the lock LED is Checked. With sendCommandsAllowed on and configuration commands
		/// off, the seven write and lock buttons are disabled but the queries keep isEnabled. With
		/// both options off, everything is disabled; otherwise isEnabled stands as set.
		/// </summary>
		private void ButtonsEnabled(bool isEnabled)
		{
			SETCommand(isEnabled, buttonQueryDcLightLevel);
			SETCommand(isEnabled, buttonQueryDcDetectionEnabled);
			SETCommand(isEnabled, buttonQueryDcLightLevelLocked);
			SETCommand(isEnabled, buttonQueryDaliParameterLocked);
			SETCommand(isEnabled, buttonQueryEnergySaverMode);
			SETCommand(isEnabled, buttonSendBoost);
			SETCommand(isEnabled, buttonSendEnergySaver);

			if (ledBoxDcLightlevelLocked.ChkState == LedBox.CheckState.Checked)
			{
				SETCommand(false, buttonSendDcLightLevel);
			}
			else
			{
				SETCommand(isEnabled, buttonSendDcLightLevel);
			}

			SETCommand(isEnabled, buttonLockDcLightlevel);
			SETCommand(isEnabled, buttonUnlockDcLightlevel);
			SETCommand(isEnabled, buttonLockDaliParameter);
			SETCommand(isEnabled, buttonUnlockDaliParameter);

			if (optionData != null)
			{
				if ( (optionData.GetOptionBool("sendCommandsAllowed") == true) && 
					(optionData.GetOptionBool("sendConfigurationCommandsAllowed") == false))
				{
					SETCommand(false, buttonSendBoost);
					SETCommand(false, buttonSendEnergySaver);
					SETCommand(false, buttonSendDcLightLevel);
					SETCommand(false, buttonLockDcLightlevel);
					SETCommand(false, buttonUnlockDcLightlevel);
					SETCommand(false, buttonLockDaliParameter);
					SETCommand(false, buttonUnlockDaliParameter);

				}
				else if ( (optionData.GetOptionBool("sendCommandsAllowed") == false) && 
					(optionData.GetOptionBool("sendConfigurationCommandsAllowed") == false))
				{
					SETCommand(false, buttonQueryDcLightLevel);
					SETCommand(false, buttonQueryDcDetectionEnabled);
					SETCommand(false, buttonQueryDcLightLevelLocked);
					SETCommand(false, buttonQueryDaliParameterLocked);
					SETCommand(false, buttonQueryEnergySaverMode);
					SETCommand(false, buttonSendBoost);
					SETCommand(false, buttonSendEnergySaver);
					SETCommand(false, buttonSendDcLightLevel);
					SETCommand(false, buttonLockDcLightlevel);
					SETCommand(false, buttonUnlockDcLightlevel);
					SETCommand(false, buttonLockDaliParameter);
					SETCommand(false, buttonUnlockDaliParameter);
				}
			}
		}


		// Write Method
		private void SETCommand(bool bit, Button name) 
		{
			try 
			{
				// May be called from any thread: off the UI thread it runs itself again
				// synchronously through Invoke. Exceptions from either path are swallowed, so a
				// call to enable or disable a button never throws to its caller.
				if (this.InvokeRequired) 
				{
					this.Invoke(new SetCommand(SETCommand), new object[] {bit, name});
				}
				else 
				{
					name.Enabled = bit;
				}
			} 
			catch 
			{
			}
		}

		#region *** for One Page Testing Progamm ***

		/// <summary>
		/// Variant of ButtonsEnabled for gear without energy-saver mode. The energy-saver query and
		/// the Boost and energy-saver send buttons are forced off whatever isEnabled is, and the
		/// option rules below apply only to the remaining buttons.
		/// </summary>
		private void ButtonsEnabledOTP90(bool isEnabled)
		{
			SETCommand(isEnabled, buttonQueryDcLightLevel);
			SETCommand(isEnabled, buttonQueryDcDetectionEnabled);
			SETCommand(isEnabled, buttonQueryDcLightLevelLocked);
			SETCommand(isEnabled, buttonQueryDaliParameterLocked);
			SETCommand(false, buttonQueryEnergySaverMode);
			SETCommand(false, buttonSendBoost);
			SETCommand(false, buttonSendEnergySaver);
			if (ledBoxDcLightlevelLocked.ChkState == LedBox.CheckState.Checked)
			{
				SETCommand(false, buttonSendDcLightLevel);
			}
			else
			{
				SETCommand(isEnabled, buttonSendDcLightLevel);
			}
			SETCommand(isEnabled, buttonLockDcLightlevel);
			SETCommand(isEnabled, buttonUnlockDcLightlevel);
			SETCommand(isEnabled, buttonLockDaliParameter);
			SETCommand(isEnabled, buttonUnlockDaliParameter);

			if (optionData != null)
			{
				if ( (optionData.GetOptionBool("sendCommandsAllowed") == true) && 
					(optionData.GetOptionBool("sendConfigurationCommandsAllowed") == false))
				{
					SETCommand(false, buttonSendDcLightLevel);
					SETCommand(false, buttonLockDcLightlevel);
					SETCommand(false, buttonUnlockDcLightlevel);
					SETCommand(false, buttonLockDaliParameter);
					SETCommand(false, buttonUnlockDaliParameter);
				}
				else if ( (optionData.GetOptionBool("sendCommandsAllowed") == false) && 
					(optionData.GetOptionBool("sendConfigurationCommandsAllowed") == false))
				{
					SETCommand(false, buttonQueryDcLightLevel);
					SETCommand(false, buttonQueryDcDetectionEnabled);
					SETCommand(false, buttonQueryDcLightLevelLocked);
					SETCommand(false, buttonQueryDaliParameterLocked);
					SETCommand(false, buttonSendDcLightLevel);
					SETCommand(false, buttonLockDcLightlevel);
					SETCommand(false, buttonUnlockDcLightlevel);
					SETCommand(false, buttonLockDaliParameter);
					SETCommand(false, buttonUnlockDaliParameter);
				}
			}
		}

		#endregion
		/// <summary>
		/// Picks the tooltip text by control-name prefix: all five query buttons share the
		/// request-value text, and the three send buttons each get their own.
		/// </summary>
		private void OnMouseHover(object sender, EventArgs e)
		{
			Control control = sender as Control;
			string toolTipText = string.Empty;

			if (control != null)
			{
				if (control.Name.StartsWith("buttonQuery"))
				{
					toolTipText = Resource.GetString("IDS_DescriptionRequestValue");
				}
				else if (control.Name.StartsWith("buttonSendBoost"))
				{
					toolTipText = Resource.GetString("IDS_SetGearInBoostModeGearHasToBeRestarted");
				}
				else if (control.Name.StartsWith("buttonSendEnergySaver"))
				{
					toolTipText = Resource.GetString("IDS_SetGearInEnergySavingModeGearHasToBeRestarted");
				}
				else if (control.Name.StartsWith("buttonSendDcLightLevel"))
				{
					toolTipText = Resource.GetString("IDS_WriteLightLevel");
				}

				ToolTipUtil.SetToolTip(this.toolTipFunctionDescription, control, 32000, toolTipText);
			}

		}   

    }
}
