/*
 * A dockable tool window that reads, edits, resets and writes monitoring values for whichever DALI
 * unit, container or control gear is selected elsewhere in the program. Broadcast messages update
 * the tracked unit, gear and container, and set the multi-purpose flags on the display control.
 * Value changes from the selected element flow through DlgChangeMessage and UpdateElement into
 * monitoringControl1 properties, and user edits come back through
 * monitoringControl1_OnValueChanged as CheckDataItem/SetDataItem calls. Read, write and reset each
 * load the shared memoryBankWizard with the unit and a continuation (ReadContinue, WriteContinue,
 * SetDefaultContinue), and that continuation performs the actual scan.
 */
using System ;
using System.Collections.Generic ;
using System.ComponentModel ;
using System.Windows.Forms ;
using System.Drawing ;
using System.Resources ;

using Common;
using DaliCommunication;
using DaliControlGear;
using DaliControlGear.Controls;

using WeifenLuo.WinFormsUI.Docking ;

using DaliWizard.Controls ;

using Common.Forms ;

namespace DaliWizard
{
	public class Panel_Monitoring : WeifenLuo.WinFormsUI.Docking.ToolWindow
	{
		private global::System.ComponentModel.IContainer components;

		/// <summary>
		/// Outer single-column layout. Row 0 is a fixed 35-pixel header holding tableLayoutPanel1,
		/// and row 1 takes all remaining height for monitoringControl1, so only the monitoring area
		/// grows when the window is resized.
		/// </summary>
		private TableLayoutPanel tableLayoutPanelMemoryBanks;

		/// <summary>
		/// Header row with six percentage columns of 28, 13, 14, 15, 15 and 15, which sum to 100.
		/// The selection info control sits in column 0, Read, Write and Reset sit in columns 3 to
		/// 5, and columns 1 and 2 stay empty as spacing.
		/// </summary>
		private TableLayoutPanel tableLayoutPanel1;

		/// <summary>
		/// Raises buttonRead_Click. ConfigOptionHelper registers it as a command control, while
		/// Write and Reset are registered as configuration command controls.
		/// </summary>
		private Button buttonRead;

		/// <summary>
		/// Hidden by the constructor. A write can also be started from inside the monitoring
		/// control through the 'writeDataClicked' name handled in
		/// monitoringControl1_OnValueChanged.
		/// </summary>
		private Button buttonWrite;

		/// <summary>
		/// Hidden by the constructor like buttonWrite. Its click leads to SetDefaultContinue, which
		/// applies defaults and asks for confirmation before writing.
		/// </summary>
		private Button buttonReset;

		/// <summary>
		/// Shows the current selection. The constructor passes it to
		/// controlGearSelectionHelper.Init and then assigns the same helper back to its
		/// ControlGearSelectionHelper property, so the control and the helper refer to each other.
		/// </summary>
		private ControlGearSelectionInfoControl controlGearSelectionInfoControl;

		/// <summary>
		/// Display and editing surface for all monitoring values. It receives ValueRange properties
		/// from UpdateElement and the Mpc flags from the broadcast and continuation methods, and it
		/// reports user edits through OnValueChanged.
		/// </summary>
		private MonitoringControl monitoringControl1;

        #region fields

        /// <summary>
        /// Created here, and the shown code never replaces it. The constructor also assigns it
        /// through the ControlGearSelectionHelper property, so selectionHelper normally refers to
        /// the same object. DlgChangeMessage and the broadcast analysis use this field, while most
        /// other methods go through selectionHelper.
        /// </summary>
        protected DaliControlGear.ControlGearSelectionHelper controlGearSelectionHelper = new DaliControlGear.ControlGearSelectionHelper() ;

        /// <summary>
        /// Unit from the last 'actualDaliUnit' or 'selectDaliUnit' broadcast. It is null until one
        /// arrives or when the message carries no unit. ReadContinue, SetDefaultContinue and the
        /// 'selectControlGearContainer' case dereference its controlGearContainer, so they expect a
        /// unit to be set.
        /// </summary>
        protected DaliCommunication.DaliUnit_BaseExtended daliUnit = null ;

        protected Common.MessageListenerHelper deviceTypeMessageListenerHelper = null ;

        /// <summary>
        /// Set once the user confirms a reset with the don't-ask-again box ticked. After that,
        /// SetDefaultContinue skips its confirmation question for the life of this panel.
        /// </summary>
        private bool         resetWarningOff = false ;
        /// <summary>
        /// Mirrors whether configuration commands are allowed. DlgOptionEnabled and the
        /// 'sendConfigurationCommandsAllowed' option change both write it.
        /// </summary>
        private bool         buttonEnabled = true ;

        /// <summary>
        /// Gear from the last 'selectControlGear' broadcast (Data2), or null. ReadContinue,
        /// WriteContinue and SetDefaultContinue use it to decide which multi-purpose flag to set
        /// when a single gear is selected.
        /// </summary>
        private DaliControlGear.ControlGear controlGear = null ;
        /// <summary>
        /// Container from the last 'selectControlGearContainer' broadcast. Only its null test is
        /// used; the multi-purpose tests always go through daliUnit.controlGearContainer instead.
        /// </summary>
        private DaliControlGear.ControlGearContainer controlGearContainer = null ;
        /// <summary>
        /// Backing field of the ControlGearSelectionHelper property. Its SelectElement is the
        /// element that every read, write, reset, edit and display refresh works on.
        /// </summary>
        private DaliControlGear.ControlGearSelectionHelper selectionHelper = null ;

        /// <summary>
        /// Created on the first selection and afterwards only reconnected or disconnected. The
        /// listener tag is fixed by whichever method creates it first: the broadcast path passes
        /// 'MemoryBank' and UpdateSelection passes 'GearInfoControl'. Later calls reuse the
        /// existing object.
        /// </summary>
        private Common.MessageListenerHelper messageListenerHelper = null ;
        /// <summary>
        /// Connected to Common.Options.optionData in the constructor, so changes to the stored
        /// options arrive in DlgChangeMessageOptions. Dispose disconnects it.
        /// </summary>
        private Common.MessageListenerHelper messageListenerOptions = null;

        /// <summary>
        /// Fixed en-US culture used to fetch the English text of resource strings for file log
        /// entries. Display entries use the current culture.
        /// </summary>
        private System.Globalization.CultureInfo english = new System.Globalization.CultureInfo("en-us");

        #endregion fields

        private WeifenLuo.WinFormsUI.Docking.ToolWindowManager twManager = new WeifenLuo.WinFormsUI.Docking.ToolWindowManager() ;
        /// <summary>
        /// One wizard instance shared by read, write, reset and the immediate writes triggered from
        /// the monitoring control. Each caller overwrites DaliUnit and NextFunctionToWorkWith
        /// before starting an operation.
        /// </summary>
        private MemoryBankWizard memoryBankWizard = new MemoryBankWizard() ;

        /// <summary>
        /// Descriptor list reused for writes. WriteContinue clears it and refills it with exactly
        /// one entry each time. SetDefaultContinue creates it only when it is still null, so a
        /// reset after a write reuses the entry WriteContinue left, which may be
        /// 'writeChangeDataMulti'.
        /// </summary>
        private Common.DataItemDiscriptorList writeDataItemListList = null;

        /// <summary>
        /// Prefix of the form 'Name Serial Title: ' for log lines, rebuilt on unit broadcasts and
        /// empty when no unit is known. For example, a unit named A with serial 7 and title B gives
        /// 'A 7 B: '.
        /// </summary>
        private string daliUnitString = string.Empty;
        /// <summary>
        /// Set when the lamp identification warning is answered Yes with don't-ask-again ticked.
        /// From then on, switching identification on no longer shows the warning in this panel.
        /// </summary>
        private bool lampDetAlreadyWarned = false;

        /// <summary>
        /// Selects the write descriptor in WriteContinue: true sends 'writeChangeDataMulti' and
        /// false sends 'writeChangeData'. It is seeded from the memoryBankConfigClone option and
        /// kept current by DlgTransOptionEnabled.
        /// </summary>
        private bool transmitConfig = false;
        //--------------------------------------------------------------------------------
		protected override void Dispose(bool disposing)
		{
			// Listener teardown runs only on explicit disposal, following the Dispose(bool)
			// pattern, because on the finalizer path (disposing false) other managed objects must
			// not be touched.
			if (disposing)
			{
				// The constructor attaches the broadcast handler twice.
				Common.BroadcastMessageCenter.ReceiveEventHandler -= new EventHandler(this.DlgReceiveBroadcastMessage) ;
				Common.BroadcastMessageCenter.ReceiveEventHandler -= new EventHandler(this.DlgReceiveBroadcastMessage) ;
				if (this.messageListenerOptions != null)
					this.messageListenerOptions.Disconnect() ;
				// messageListenerHelper exists only after a selection has been processed, so it
				// may still be null here.
				if (this.messageListenerHelper != null)
					this.messageListenerHelper.Disconnect() ;
			}
			// components is checked on its own because it stays null unless something assigned a
			// container to it.
			if (disposing && this.components != null)
			{
				this.components.Dispose() ;
			}
			// Base disposal runs last, after this panel's subscriptions and listeners have been
			// released.
			base.Dispose(disposing) ;
		}
        //--------------------------------------------------------------------------------
		private void InitializeComponent()
		{
            Common.ValueRange valueRange = new Common.ValueRange();
            Common.ValueRange valueRange28 = new Common.ValueRange();
            Common.ValueRange valueRange29 = new Common.ValueRange();
            Common.ValueRange valueRange30 = new Common.ValueRange();
            Common.ValueRange valueRange31 = new Common.ValueRange();
            Common.ValueRange valueRange32 = new Common.ValueRange();
            Common.ValueRange valueRange33 = new Common.ValueRange();
            Common.ValueRange valueRange34 = new Common.ValueRange();
            Common.ValueRange valueRange35 = new Common.ValueRange();
            Common.ValueRange valueRange36 = new Common.ValueRange();
            Common.ValueRange valueRange37 = new Common.ValueRange();
            Common.ValueRange valueRange38 = new Common.ValueRange();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(DaliWizard.Panel_Monitoring));
            this.tableLayoutPanelMemoryBanks = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonRead = new System.Windows.Forms.Button();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.controlGearSelectionInfoControl = new DaliControlGear.Controls.ControlGearSelectionInfoControl();
            this.monitoringControl1 = new DaliWizard.Controls.MonitoringControl();
            this.tableLayoutPanelMemoryBanks.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMemoryBanks
            // 
            this.tableLayoutPanelMemoryBanks.AutoScroll = true;
            this.tableLayoutPanelMemoryBanks.AutoSize = true;
            this.tableLayoutPanelMemoryBanks.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanelMemoryBanks.ColumnCount = 1;
            this.tableLayoutPanelMemoryBanks.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelMemoryBanks.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanelMemoryBanks.Controls.Add(this.monitoringControl1, 0, 1);
            this.tableLayoutPanelMemoryBanks.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMemoryBanks.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelMemoryBanks.MinimumSize = new System.Drawing.Size(599, 0);
            this.tableLayoutPanelMemoryBanks.Name = "tableLayoutPanelMemoryBanks";
            this.tableLayoutPanelMemoryBanks.RowCount = 2;
            this.tableLayoutPanelMemoryBanks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanelMemoryBanks.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMemoryBanks.Size = new System.Drawing.Size(605, 397);
            this.tableLayoutPanelMemoryBanks.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel1.Controls.Add(this.buttonRead, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonWrite, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonReset, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.controlGearSelectionInfoControl, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(599, 29);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // buttonRead
            // 
            this.buttonRead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonRead.Location = new System.Drawing.Point(330, 3);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(83, 23);
            this.buttonRead.TabIndex = 0;
            this.buttonRead.Text = "IDS_Read";
            this.buttonRead.UseVisualStyleBackColor = true;
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // buttonWrite
            // 
            this.buttonWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonWrite.Location = new System.Drawing.Point(419, 3);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(83, 23);
            this.buttonWrite.TabIndex = 1;
            this.buttonWrite.Text = "IDS_Write";
            this.buttonWrite.UseVisualStyleBackColor = true;
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.buttonReset.Location = new System.Drawing.Point(508, 3);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(88, 23);
            this.buttonReset.TabIndex = 2;
            this.buttonReset.Text = "IDS_PreSET";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // controlGearSelectionInfoControl
            // 
            this.controlGearSelectionInfoControl.BackColor = System.Drawing.Color.Transparent;
            this.controlGearSelectionInfoControl.ControlGearSelectionHelper = null;
            this.controlGearSelectionInfoControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlGearSelectionInfoControl.Location = new System.Drawing.Point(0, 0);
            this.controlGearSelectionInfoControl.Margin = new System.Windows.Forms.Padding(0);
            this.controlGearSelectionInfoControl.Name = "controlGearSelectionInfoControl";
            this.controlGearSelectionInfoControl.Size = new System.Drawing.Size(167, 29);
            this.controlGearSelectionInfoControl.TabIndex = 3;
            // 
            // monitoringControl1
            // 
            this.monitoringControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.monitoringControl1.AutoScroll = true;
            this.monitoringControl1.AutoSize = true;
            this.monitoringControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            valueRange.Count = ((byte)(0));
            valueRange.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.BurnInFunctionality = valueRange;
            valueRange28.Count = ((byte)(0));
            valueRange28.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.BurnInTime = valueRange28;
            this.monitoringControl1.ControlGearSelectionHelper = null;
            this.monitoringControl1.DaliUnitName = "";
            valueRange29.Count = ((byte)(0));
            valueRange29.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.DetectedLamp = valueRange29;
            valueRange30.Count = ((byte)(0));
            valueRange30.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.DimmingCurveLinear = valueRange30;
            valueRange31.Count = ((byte)(0));
            valueRange31.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.ForceNewLampIdentification = valueRange31;
            valueRange32.Count = ((byte)(0));
            valueRange32.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.LampIdentificationLocked = valueRange32;
            valueRange33.Count = ((byte)(0));
            valueRange33.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.LampIdentified = valueRange33;
            valueRange34.Count = ((byte)(0));
            valueRange34.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.LampOperationTime = valueRange34;
            this.monitoringControl1.Location = new System.Drawing.Point(3, 38);
            valueRange35.Count = ((byte)(0));
            valueRange35.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.MaxMeasuredSupplyVoltage = valueRange35;
            this.monitoringControl1.Name = "monitoringControl1";
            valueRange36.Count = ((byte)(0));
            valueRange36.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.NumberOfSupplyOvervoltageShutdownEvents = valueRange36;
            this.monitoringControl1.Size = new System.Drawing.Size(599, 356);
            this.monitoringControl1.TabIndex = 3;
            valueRange37.Count = ((byte)(0));
            valueRange37.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.TotalOvervoltageDuration = valueRange37;
            valueRange38.Count = ((byte)(0));
            valueRange38.State = Common.ValueRange.TypeValueRangeState.Clear;
            this.monitoringControl1.XGtin = valueRange38;
            this.monitoringControl1.OnValueChanged += new DaliWizard.Controls.MonitoringControl.ValueChanged(this.monitoringControl1_OnValueChanged);
            // 
            // Panel_Monitoring
            // 
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(606, 399);
            this.Controls.Add(this.tableLayoutPanelMemoryBanks);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((((((WeifenLuo.WinFormsUI.Docking.DockAreas.Float | WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockTop) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.DockBottom) 
            | WeifenLuo.WinFormsUI.Docking.DockAreas.Document)));
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.Name = "Panel_Monitoring";
            this.ShowHint = WeifenLuo.WinFormsUI.Docking.DockState.Unknown;
            this.TabText = "";
            this.Text = "IDS_Panel_Monitoring";
            this.tableLayoutPanelMemoryBanks.ResumeLayout(false);
            this.tableLayoutPanelMemoryBanks.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        //--------------------------------------------------------------------------------
        public Panel_Monitoring()
		{
			// Builds every control first, so all controls referenced below exist. The layout sets
			// every ValueRange property of monitoringControl1 to Count 0 and State Clear, hooks
			// OnValueChanged, and allows docking left, right, top or bottom, floating, or as a
			// document.
			this.InitializeComponent() ;

            // After this, only the Read button is visible in the header. Write and reset paths
            // remain reachable through the monitoring control's value-change events.
            this.buttonReset.Visible = false;
            this.buttonWrite.Visible = false;

            // From here on, broadcasts from anywhere in the program reach
            // DlgReceiveBroadcastMessage. Dispose removes the subscriptions again.
            Common.BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(this.DlgReceiveBroadcastMessage);

            this.controlGearSelectionHelper.EnableCommunication = false ;

            // Binds the helper to the info control. The reverse link from the control to the
            // helper is set a few lines below.
            this.controlGearSelectionHelper.Init(this.controlGearSelectionInfoControl) ;

            Common.BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(this.DlgReceiveBroadcastMessage) ;

            this.controlGearSelectionHelper.EnableCommunication = false ;

            // The info control and the monitoring control get the same helper, so both views
            // follow one selection.
            this.controlGearSelectionInfoControl.ControlGearSelectionHelper = this.controlGearSelectionHelper ;

            this.monitoringControl1.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            
            // Assigning through the property setter rather than the field also runs
            // ConfigOptionHelper on the helper's OptionControlHelper. That registers the three
            // buttons and subscribes the two option handlers.
            ControlGearSelectionHelper = this.controlGearSelectionHelper ;

            // In a freshly constructed panel this field is always null, so the listener is created
            // here with DlgChangeMessageOptions as its handler.
            if (this.messageListenerOptions == null)
            {
                this.messageListenerOptions = new Common.MessageListenerHelper(this, new Common.ChangeMessageEventHandler(this.DlgChangeMessageOptions), false);
            }

            // Attaches the listener to the global option data, so later option value changes
            // arrive in DlgChangeMessageOptions.
            this.messageListenerOptions.SingleConnect(Common.Options.optionData);

            // Seeds buttonEnabled from the option's current value. Later changes arrive through
            // the option listener and the option helper's ChangeControlsEnabled event.
            DlgOptionEnabled(Common.Options.GetOptionBool("sendConfigurationCommandsAllowed"));

			// User painting, painting only in WM_PAINT and double buffering together let the many
			// monitoring fields repaint through one off-screen buffer.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            // Reads the clone option directly for the initial state. The
            // ChangeMemoryBankConfigData event keeps transmitConfig in step afterwards through
            // DlgTransOptionEnabled.
            this.transmitConfig = Common.Options.optionData.memoryBankConfigClone.Wert;

            // Runs last, once every control exists and has its IDS_ caption from
            // InitializeComponent, so the text recursion reaches all of them.
            Init();
		}
        //--------------------------------------------------------------------------------
        public DaliControlGear.ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get
            {
                return (this.selectionHelper) ;
            }
            set
            {
                // The value is stored before the null check, so assigning null replaces the helper
                // without touching any option registration.
                this.selectionHelper = value ;
                // Every non-null assignment registers the buttons and handlers again on that
                // helper's OptionControlHelper. Nothing here removes registrations from a helper
                // assigned earlier.
                if (this.selectionHelper != null)
                    ConfigOptionHelper(this.selectionHelper.OptionControlHelper) ;
            }
        }
        //--------------------------------------------------------------------------------
        public void DlgTransOptionEnabled(bool enabled)
        {
            // Handler for the option helper's ChangeMemoryBankConfigData event. The flag simply
            // follows the argument, so true makes the next WriteContinue send
            // 'writeChangeDataMulti'.
            if (enabled)
            {
                this.transmitConfig = true;
            }
            else
            {
                this.transmitConfig = false;
            }
        }
        //--------------------------------------------------------------------------------
        public void ConfigOptionHelper(Common.OptionControlHelper optionControlHelper)
        {
            // A null OptionControlHelper leaves the buttons unregistered and no option events
            // subscribed.
            if (optionControlHelper != null)
            {
                // Read is registered as a command control, and Write and Reset as configuration
                // command controls, each with the Enabled behaviour.
                optionControlHelper.AddCommandControl(this.buttonRead, OptionControlBehaviour.Enabled) ;

                optionControlHelper.AddConfigurationCommandControl(this.buttonWrite, OptionControlBehaviour.Enabled) ;

                optionControlHelper.AddConfigurationCommandControl(this.buttonReset, OptionControlBehaviour.Enabled) ;

                // These two subscriptions route later option changes into buttonEnabled and
                // transmitConfig.
                optionControlHelper.ChangeControlsEnabled += new OptionControlsEnabled(this.DlgOptionEnabled) ;
                optionControlHelper.ChangeMemoryBankConfigData += new OptionMemoryBankConfigDataEventHandler(this.DlgTransOptionEnabled);
            }
        }
        //--------------------------------------------------------------------------------
        public void Init()
        {
            // Passes the whole control tree of this panel to
            // Common.ResourceHelper.RecurseThroughText. Captions set in InitializeComponent, such
            // as 'IDS_Read', have the same IDS_ form as the keys passed to
            // Common.Resource.GetString elsewhere in this class.
            Common.ResourceHelper.RecurseThroughText(this) ;
        }
        //--------------------------------------------------------------------------------
        public void DlgOptionEnabled(Boolean enabled)
        {
            // Called from the constructor and from the option helper's ChangeControlsEnabled
            // event. It only stores the flag; this method does not change any control.
            this.buttonEnabled = enabled;
        }
        //--------------------------------------------------------------------------------
        public void DlgReceiveBroadcastMessage(Object sender, EventArgs e)
        {
            // The broadcast message itself arrives as the sender argument, and e is forwarded
            // unchanged. A sender of any other type is ignored.
            Common.BroadcastMessage message = sender as Common.BroadcastMessage;
      
            // Messages this panel sent itself are dropped, so its own broadcasts do not come back
            // into it.
            if (message != null && message.Sender != (Object)this)
            {
                // InvokeHelper receives this panel and the handler; DlgBroadcastMessageInvoke does
                // the actual processing.
                message.InvokeHelper(this, new Common.BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
            }
        }
        //--------------------------------------------------------------------------------
        public void DlgBroadcastMessageInvoke(Common.BroadcastMessage message, EventArgs e)
        {
            // panel is non-null only when another Panel_Monitoring sent the message. Such messages
            // still update the tracked objects, but they skip the selection refresh at the end.
            Panel_Monitoring panel = message.Sender as Panel_Monitoring ;
	
            // The switch records what is selected and sets the multi-purpose flags on
            // monitoringControl1. Any message type not listed clears the wizard's gear and
            // MpcExist.
            switch (message.Type)
            {
                case "selectControlGear":	
                    // Data2 carries the gear. A message without a ControlGear there is treated as
                    // a deselection.
                    this.controlGear = message.Data2 as DaliControlGear.ControlGear ;
                    
                    if (this.controlGear != null)
                    {
                        this.memoryBankWizard.Gear = this.controlGear;
                        // QTi takes priority over InfoPageOTp90, and the first matching type sets
                        // its flag to true. Only the matching branch's flag is written: for
                        // example, an InfoPageOTp90-only gear sets MpcExistOnlyHourCounter and
                        // leaves MpcExist at its previous value.
                        if (this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            this.monitoringControl1.MpcExist = 
                                            this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                        }
                        else if (this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                        {
                            this.monitoringControl1.MpcExistOnlyHourCounter = 
                                            this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90);
                        }
                        else
                        {
                            this.monitoringControl1.MpcExist = false;
                        }
                    }
                    else
                    {
                        // Without a gear, both flags are cleared and the wizard loses its gear.
                        this.memoryBankWizard.Gear = null;
                        this.monitoringControl1.MpcExist = false;
                        this.monitoringControl1.MpcExistOnlyHourCounter = false;
                    }
                   break ;

                case "actualDaliUnit" :
                    // Data1 carries the unit. A missing or differently typed value becomes null.
                    DaliUnit_BaseExtended actualUnit = message.Data1 as DaliUnit_BaseExtended;
                    // The wizard is told about the unit only on a change here, but the non-null
                    // branch below sets it again in any case.
                    if (this.daliUnit != actualUnit)
                    {
                        this.daliUnit = actualUnit;
                        this.memoryBankWizard.DaliUnit = this.daliUnit;
                    }
                    if (this.daliUnit != null)
                    {
                        // Builds the log prefix. This dereferences DaliUnitSerialNumber and titel,
                        // so a unit is expected to have both.
                        this.daliUnitString = daliUnit.Name + " " + daliUnit.DaliUnitSerialNumber.Text + " " + daliUnit.titel.Text + ": ";
                        this.memoryBankWizard.DaliUnit = this.daliUnit;
                        this.monitoringControl1.DaliUnit = this.daliUnit;
                        // For a unit, only QTi on any gear in its container is tested; the
                        // hour-counter flag is not touched in this case.
                        this.monitoringControl1.MpcExist = 
                                daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                    }
                    else
                    {
                        this.daliUnitString = string.Empty;
                        this.memoryBankWizard.DaliUnit = null;
                        this.monitoringControl1.DaliUnit = null;
                        this.monitoringControl1.MpcExist = false;
                    }
                    break;

                case "selectDaliUnit":
                    // Unlike 'actualDaliUnit', this case also drops the wizard's gear and does not
                    // pass the unit to monitoringControl1.
                    DaliUnit_BaseExtended selectedUnit = message.Data1 as DaliUnit_BaseExtended;
                    if (this.daliUnit != selectedUnit)
                    {
                        this.daliUnit = selectedUnit;
                    }

                    if (this.daliUnit != null)
                    {
                        this.daliUnitString = daliUnit.Name + " " + daliUnit.DaliUnitSerialNumber.Text + " " + daliUnit.titel.Text + ": ";
                        this.monitoringControl1.MpcExist = 
                                daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                    }
                    else
                    {
                        this.daliUnitString = string.Empty;
                        this.monitoringControl1.MpcExist = false;
                    }
                    // A new unit selection clears any previously selected gear from the wizard
                    // before the wizard receives the unit.
                    this.memoryBankWizard.Gear = null; 
                    this.memoryBankWizard.DaliUnit = this.daliUnit;
                    break;

                case "selectControlGearContainer":	
                    // The container from the message is only null-tested. The multi-purpose checks
                    // run on daliUnit.controlGearContainer, so daliUnit must already be set
                    // whenever a non-null container arrives.
                    this.controlGearContainer = message.Data2 as DaliControlGear.ControlGearContainer;
                    
                    this.memoryBankWizard.Gear = null;
                    this.memoryBankWizard.DaliUnit = this.daliUnit;

                    if (this.controlGearContainer != null)
                    {
                        // Same QTi-before-InfoPageOTp90 priority as for a single gear, but tested
                        // across every gear in the unit's container. A null container in the
                        // message leaves both flags as they were.
                        if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            this.monitoringControl1.MpcExist = 
                                this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                        }
                        else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                        {
                            this.monitoringControl1.MpcExistOnlyHourCounter = 
                                this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90);
                        }
                        else
                        {
                            this.monitoringControl1.MpcExist = false;
                        }
                    }
                    break;

                default :
                    // Any other message type clears the wizard's gear and MpcExist but leaves
                    // MpcExistOnlyHourCounter unchanged.
                    this.memoryBankWizard.Gear = null;
                    this.monitoringControl1.MpcExist = false;
                   break;
            }


            // Runs after the switch for every message type. When the helper reports the message as
            // relevant, the change listener moves to the new SelectElement, or disconnects when
            // nothing is selected.
            if (controlGearSelectionHelper.AnalysingBroadcastMessage(message))
            {
                if (this.selectionHelper.SelectElement != null)
                {
                    if (this.messageListenerHelper == null)
                    {
                        // The 'MemoryBank' tag applies only if the listener is created here first.
                        // Otherwise UpdateSelection has already created it with 'GearInfoControl'.
                        this.messageListenerHelper = new Common.MessageListenerHelper(this, new Common.ChangeMessageEventHandler(this.DlgChangeMessage), "MemoryBank");
                    }
                    // SingleConnect moves the listener to the selected element, so
                    // DlgChangeMessage receives that element's value changes.
                    this.messageListenerHelper.SingleConnect(this.selectionHelper.SelectElement);
                }
                else
                {
                    if (this.messageListenerHelper != null)
                    {
                        this.messageListenerHelper.Disconnect() ;
                    }
                }
            }

            // Refreshes the info control and all monitoring values unless another monitoring panel
            // sent the message.
            if (panel == null)
            {
                controlGearSelectionInfoControl.UpdateSelection();

                UpdateSelection() ;
            }
        }
        //--------------------------------------------------------------------------------
        public void UpdateSelection()
        {
            // Does nothing without a helper. With a selection, it reconnects the change listener
            // and refreshes every field from the element. Without a selection, it disconnects the
            // listener, and UpdateElement(null) clears every field because each case falls back to
            // an empty ValueRange.
            if (this.selectionHelper != null)
            {
                if (this.selectionHelper.SelectElement != null)
                {
                    if (this.messageListenerHelper == null)
                    {
                        this.messageListenerHelper = new Common.MessageListenerHelper(this, new Common.ChangeMessageEventHandler(this.DlgChangeMessage), "GearInfoControl");
                    }
                    this.messageListenerHelper.SingleConnect(this.selectionHelper.SelectElement);
                    UpdateElement(null) ;
                }
                else
                {
                    if (this.messageListenerHelper != null)
                    {
                        this.messageListenerHelper.Disconnect() ;
                    }
                    UpdateElement(null) ;
                }
            }
        }
        //--------------------------------------------------------------------------------
        public void DlgChangeMessage(Common.ChangeMessage message)
        {
            // For ChangeValue, valueRange is replaced again, so each message starts from a
            // default-constructed range.
            Common.ValueRange valueRange = new Common.ValueRange();

            switch (message.type)
            {
                // Version fields feed the wizard, gtin feeds the display directly, and every name
                // is then passed to UpdateElement, which ignores names it has no case for.
                case Common.TypeMessage.ChangeValue :
                    valueRange = new  Common.ValueRange();
                    switch (message.name)
                    {
                        case "versionMajor" :
                            // Uses the controlGearSelectionHelper field rather than
                            // selectionHelper; both normally hold the same object. Without a
                            // selection, the wizard's major version falls back to 0.
                            if (this.controlGearSelectionHelper != null && this.controlGearSelectionHelper.SelectElement != null)
                            {
                                this.controlGearSelectionHelper.SelectElement.CaptureValueRange(message.name,ref valueRange);
                                // The wertMax of the captured range is taken as the version
                                // number.
                                this.memoryBankWizard.VersionMajor  = valueRange.wertMax;
                            }
                            else
                                this.memoryBankWizard.VersionMajor  = 0;
                            break;

                        case "versionMinor" :
                            if (this.controlGearSelectionHelper != null && this.controlGearSelectionHelper.SelectElement != null)
                            {
                                this.controlGearSelectionHelper.SelectElement.CaptureValueRange(message.name,ref valueRange);
                                this.memoryBankWizard.VersionMinor  = valueRange.wertMax;
                            }
                            else
                                this.memoryBankWizard.VersionMinor  = 0;
                            break;

                        case "version" :
                            if (this.controlGearSelectionHelper != null && this.controlGearSelectionHelper.SelectElement != null)
                            {
                                this.controlGearSelectionHelper.SelectElement.CaptureValueRange(message.name,ref valueRange);
                                // DaliVersion takes the reported wertMax directly.
                                this.memoryBankWizard.DaliVersion= valueRange.wertMax;
                               
                                // Any DALI version other than 1 zeroes both minor and major
                                // versions. For example, a reported version of 2 sets VersionMajor
                                // and VersionMinor to 0; only version 1 keeps the values already
                                // captured.
                                if (valueRange.wertMax != 1) 
                                    this.memoryBankWizard.VersionMinor    = this.memoryBankWizard.VersionMajor  = 0;
                            }
                            else
                                this.memoryBankWizard.DaliVersion = 0;
                            break;

                        case "gtin" :
                            if (this.controlGearSelectionHelper != null && this.controlGearSelectionHelper.SelectElement != null)
                            {
                                this.controlGearSelectionHelper.SelectElement.CaptureValueRange(message.name,ref valueRange);
                                // The gtin value goes straight to XGtin. The UpdateElement('gtin')
                                // call that follows matches no case, because the display case is
                                // named 'xGtin'.
                                this.monitoringControl1.XGtin = valueRange ;
                            }
                            break ;
                    }
                    UpdateElement(message.name);
                    break ;

                // Removing a control gear triggers a full refresh of all fields. Removal of any
                // other element type is ignored.
                case Common.TypeMessage.RemoveElement :
                    if (message.element is DaliControlGear.ControlGear)
                    {
                        UpdateElement(null) ;
                    }
                    break ;
            }
        }
        //--------------------------------------------------------------------------------
        public void DlgChangeMessageOptions(Common.ChangeMessage message)
        {
            // Only the configuration permission has an effect here; 'sendCommandsAllowed' is
            // matched but does nothing.
            switch (message.type)
            {
                case Common.TypeMessage.ChangeValue :
                    switch (message.name)
                    {
                        case "sendCommandsAllowed" :
                            break;

                        case "sendConfigurationCommandsAllowed" :
                            // Reads the stored option rather than the message contents, so the
                            // flag holds whatever value the option data has now.
                            this.buttonEnabled = Common.Options.optionData.sendConfigurationCommandsAllowed.Wert ;
                            break;
    
                    }
                    break;
            }
        }
        //--------------------------------------------------------------------------------
        public void UpdateElement(String name)
        {
            // A null name refreshes every name listed below by calling this method once per name
            // through the single-name branch. Names with no case there, such as
            // gMB_Mpc7DaliParameterLock, gMB_Mpc7DCLevelLock, gMB_Mpc7NewLampIdentification and
            // gMB_Mpc7EnaEnergySaverLamps, reach default and change nothing.
            if (name == null)
            {
                UpdateElement("xGtin");
                UpdateElement("gMB_InfoNumberOfSupplyOvervoltageShutdownEvents");
                UpdateElement("gMB_InfoMaxMeasuredSupplyVoltage");
                UpdateElement("gMB_InfoTotalOvervoltageDuration");
                UpdateElement("gMB_InfoLampOpCounter");
                // monitoring
                UpdateElement("gMB_Mpc7BurnInTime");
                UpdateElement("gMB_Mpc7DetLampNumber");
                UpdateElement("gMB_Mpc7DimmingCurve");
                UpdateElement("gMB_Mpc7DaliParameterLock");
                UpdateElement("gMB_Mpc7DCLevelLock");
                UpdateElement("gMB_Mpc7BurnInFunctionality");
                UpdateElement("gMB_Mpc7LampIdentification");
                UpdateElement("gMB_Mpc7NewLampIdentification");
                UpdateElement("gMB_Mpc7LampIdentified");
                UpdateElement("gMB_Mpc7EnaEnergySaverLamps");
            }
            else
            {
                // The fresh ValueRange doubles as the cleared value. With no selection it is
                // assigned unchanged; otherwise CaptureValueRange fills it from the element's data
                // item of the same name.
                Common.ValueRange valueRange = new  Common.ValueRange();
                Common.ValidByte validByte = new Common.ValidByte() ;
                validByte.ValidState = TypeValidState.Clear ;

                switch (name)
                {

                    // Pattern used by every case below: capture the range, then assign only when
                    // the control's current value compares unequal, so unchanged values cause no
                    // property set on the control.
                    case "xGtin" :
                        if (this.selectionHelper == null ||  this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.XGtin = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name,ref valueRange);
                            if (this.monitoringControl1.XGtin != valueRange)
                                this.monitoringControl1.XGtin = valueRange;
                        }
                        break ;

                    case "gMB_InfoNumberOfSupplyOvervoltageShutdownEvents" :
                        if (this.selectionHelper == null ||  this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.NumberOfSupplyOvervoltageShutdownEvents = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name,ref valueRange);
                            if (this.monitoringControl1.NumberOfSupplyOvervoltageShutdownEvents != valueRange)
                                this.monitoringControl1.NumberOfSupplyOvervoltageShutdownEvents = valueRange;
                        }
                        break ;

                    case "gMB_InfoMaxMeasuredSupplyVoltage" :
                        if (this.selectionHelper == null ||  this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.MaxMeasuredSupplyVoltage = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name,ref valueRange);
                            if (this.monitoringControl1.MaxMeasuredSupplyVoltage != valueRange)
                                this.monitoringControl1.MaxMeasuredSupplyVoltage = valueRange;
                        }
                        break ;

                    case "gMB_InfoTotalOvervoltageDuration" :
                        if (this.selectionHelper == null ||  this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.TotalOvervoltageDuration= valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name,ref valueRange);
                             if (this.monitoringControl1.TotalOvervoltageDuration != valueRange)
                                this.monitoringControl1.TotalOvervoltageDuration= valueRange;
                        }
                        break ;

                    // gMB_InfoLampOpCounter and gMB_Mpc7LampOperationTime both feed
                    // LampOperationTime, so whichever is refreshed last decides what is shown. The
                    // full refresh includes only gMB_InfoLampOpCounter.
                    case "gMB_InfoLampOpCounter"    :
                        if (this.selectionHelper == null ||  this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.LampOperationTime = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name,ref valueRange);
                            if (this.monitoringControl1.LampOperationTime != valueRange)
                                this.monitoringControl1.LampOperationTime = valueRange;
                        }
                        break ;

                    case "gMB_Mpc7DetLampNumber"    :
                        if (this.selectionHelper == null ||  this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.DetectedLamp = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name,ref valueRange);
                            if (this.monitoringControl1.DetectedLamp != valueRange)
                                this.monitoringControl1.DetectedLamp = valueRange;
                        }
                        break ;

                    case "gMB_Mpc7LampOperationTime"    :
                        if (this.selectionHelper == null ||  this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.LampOperationTime = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name,ref valueRange);
                            if (this.monitoringControl1.LampOperationTime != valueRange)
                                this.monitoringControl1.LampOperationTime = valueRange;
                        }
                        break ;

                    case "gMB_Mpc7BurnInTime"    :
                        if (this.selectionHelper == null ||  this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.BurnInTime = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name,ref valueRange);
                            if (this.monitoringControl1.BurnInTime != valueRange)
                                this.monitoringControl1.BurnInTime = valueRange;
                        }
                        break;

                    case "gMB_Mpc7BurnInFunctionality":
                        if (this.selectionHelper == null || this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.BurnInFunctionality = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                            if (this.monitoringControl1.BurnInFunctionality != valueRange)
                                this.monitoringControl1.BurnInFunctionality = valueRange;
                        }
                        break;

                    case "gMB_Mpc7LampIdentified":
                        if (this.selectionHelper == null || this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.LampIdentified = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                            if (this.monitoringControl1.LampIdentified != valueRange)
                                this.monitoringControl1.LampIdentified = valueRange;
                        }
                        break;

                    // The data item gMB_Mpc7LampIdentification is shown through the
                    // LampIdentificationLocked property.
                    case "gMB_Mpc7LampIdentification":
                        if (this.selectionHelper == null || this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.LampIdentificationLocked = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                            if (this.monitoringControl1.LampIdentificationLocked != valueRange)
                                this.monitoringControl1.LampIdentificationLocked = valueRange;
                        }
                        break;

                    // The data item gMB_Mpc7DimmingCurve is shown through DimmingCurveLinear.
                    case "gMB_Mpc7DimmingCurve":
                        if (this.selectionHelper == null || this.selectionHelper.SelectElement == null)
                            this.monitoringControl1.DimmingCurveLinear = valueRange;
                        else
                        {
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                            if (this.monitoringControl1.DimmingCurveLinear != valueRange)
                                this.monitoringControl1.DimmingCurveLinear = valueRange;
                        }
                        break;

                    // 'existing' is handled as a request for a full refresh of every field.
                    case "existing":
                        UpdateElement(null);
                        break;
                    default :
                        break ;
                 }
            }
        }
        //--------------------------------------------------------------------------------
        public override void SetCurrentAccessLevelValue(Common.AccessRight ar)
        {
          
        }

        //--------------------------------------------------------------------------------
        public override void SetPersitentData(List<object> parDataList)
        {
        }
        //--------------------------------------------------------------------------------


        public void DlgBroadcastMessage2override()
        {
            // Refreshes only the selection info control; the monitoring fields are not updated.
            this.controlGearSelectionInfoControl.UpdateSelection() ;
        }
        //--------------------------------------------------------------------------------

        /// <summary>
        /// read the memory bank 2X
        /// </summary>
        public void ReadContinue()
        {
            // Continuation started by the wizard after buttonRead_Click. It chooses data items by
            // what any gear in the unit's container holds: the full monitoring list for QTi, only
            // the lamp operation counter for InfoPageOTp90, and an empty list otherwise. Any
            // exception ends the method without logging.
            try
            {
                if (this.daliUnit != null)
                {
                    if (this.selectionHelper != null)
                    {
                        // Built fresh for each read, then filled according to the container's
                        // multi-purpose type.
                        Common.DataItemDiscriptorList itemListList = new Common.DataItemDiscriptorList();

                        if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            itemListList.AddItem(new Common.DataItemDiscriptor("xGtin"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_InfoNumberOfSupplyOvervoltageShutdownEvents"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_InfoMaxMeasuredSupplyVoltage"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_InfoTotalOvervoltageDuration"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_InfoLampOpCounter"));
                            // monitoring
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7BurnInTime"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DetLampNumber"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DimmingCurve"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DaliParameterLock"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DCLevelLock"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7BurnInFunctionality"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7LampIdentification"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7NewLampIdentification"));
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7EnaEnergySaverLamps"));
                        }
                        else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                        {
                            itemListList.AddItem(new Common.DataItemDiscriptor("gMB_InfoLampOpCounter"));
                        }

                        // ScanProperties processes the listed items. Success is logged to the file
                        // only; failure goes to the display in the current language and to the
                        // file in English.
                        if (this.selectionHelper.ScanProperties(itemListList))
                        {
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitString + "Read Monitoring configuration parameters");
                        }
                        else
                        {
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_UserActionNotExecuted"), string.Empty);
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_UserActionNotExecuted", this.english), Common.Resource.GetString("IDS_UserActionNotExecuted", this.english));
                        }
                        // Whether or not the scan succeeded, the same items are then passed to
                        // SetInvalid with 'changed'.
                        this.selectionHelper.SelectElement.SetInvalid(itemListList, "changed");
                    }
                    // if DALI Unit or DALI Unit Container selected, visualize also the control gear multi
                    // purpose object part
                    if (this.selectionHelper.SelectElement.IsOnlyContainer)
                    {
                        // For a unit or container selection, the flags follow any gear in the
                        // unit's container, with QTi checked first.
                        if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            this.monitoringControl1.MpcExist =
                                this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                        }
                        else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                        {
                            this.monitoringControl1.MpcExistOnlyHourCounter =
                                this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90);
                        }
                    }
                    else if (this.selectionHelper.SelectElement.XmlName == "ControlGear")
                    {
                        // For a single gear, the gear from the last 'selectControlGear' broadcast
                        // is handed back to the wizard and decides the flags, with the same
                        // QTi-first priority.
                        if (this.controlGear != null)
                        {
                            this.memoryBankWizard.Gear = this.controlGear;
                            if (this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                            {
                                this.monitoringControl1.MpcExist = 
                                        controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                            }
                            else if (this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                            {
                                this.monitoringControl1.MpcExistOnlyHourCounter = 
                                        controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90);
                            }
                            else
                            {
                                this.monitoringControl1.MpcExist = false;
                            }
                        }
                        else
                        {
                            this.memoryBankWizard.Gear = null;
                            this.monitoringControl1.MpcExist = false;
                            this.monitoringControl1.MpcExistOnlyHourCounter = false;
                        }
                    }
                    else
                    {
                        // Any other kind of selected element clears MpcExist.
                        this.monitoringControl1.MpcExist = false;
                    }
                }
                else
                {
                    // Without a unit nothing is read. The user sees a not-executed notice, and the
                    // file log gets the English text.
                    this.monitoringControl1.MpcExist = false;
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_UserActionNotExecuted"), string.Empty);
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_UserActionNotExecuted", this.english), Common.Resource.GetString("IDS_UserActionNotExecuted", this.english));
                }
            }
            catch
            {
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// write the memory bank 2X
        /// </summary>
        public void WriteContinue()
        {
            // Continuation for buttonWrite_Click and for the immediate writes from
            // monitoringControl1. It sends one write descriptor through ScanProperties and then
            // refreshes the multi-purpose flags. A failed scan or a missing helper clears MpcExist
            // and logs IDS_WriteParametersFailed to both display and file.
            try
            {
                if (this.selectionHelper != null)
                {
                    // The list is kept across calls and cleared each time, so it always holds
                    // exactly one descriptor after the branch below.
                    if (this.writeDataItemListList == null)
                        this.writeDataItemListList = new Common.DataItemDiscriptorList();
                    else
                        this.writeDataItemListList.list.Clear();

                    // For example, with the memoryBankConfigClone option switched on, the list
                    // holds only 'writeChangeDataMulti'.
                    if (this.transmitConfig)
                    {
                        writeDataItemListList.list.Add(new Common.DataItemDiscriptor("writeChangeDataMulti"));
                    }
                    else
                    {
                        writeDataItemListList.list.Add(new Common.DataItemDiscriptor("writeChangeData"));
                    }
                    if (this.selectionHelper.ScanProperties(writeDataItemListList))
                    {
                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitString + "Write Monitoring configuration parameters");
                        if (this.daliUnit != null)
                        {
                            // The container branch is taken only when the helper's SelectType is
                            // exactly 'selectControlGearContainer', the same text as the broadcast
                            // type handled earlier.
                            if (this.daliUnit.controlGearContainer != null && this.selectionHelper.SelectType == "selectControlGearContainer")
                            {
                                if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                                {
                                    this.monitoringControl1.MpcExist =
                                        this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                                }
                                else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                                {
                                    this.monitoringControl1.MpcExistOnlyHourCounter =
                                        this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90);
                                }
                            }
                            else if (this.controlGear != null)
                            {
                                // For a selected gear, the gear's own multi-purpose type chooses
                                // which flag is written.
                                if (this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                                {
                                    this.monitoringControl1.MpcExist =
                                        this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                                }
                                else if (this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                                {
                                    this.monitoringControl1.MpcExistOnlyHourCounter =
                                        this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90);
                                }
                            }
                            else
                            {
                                this.monitoringControl1.MpcExist = false;
                            }
                        }
                        else
                        {
                            this.monitoringControl1.MpcExist = false;
                        }
                    }
                    else
                    {
                        // A failed scan is logged with the unit prefix and
                        // IDS_WriteParametersFailed, in the current language for the display and
                        // in English for the file.
                        this.monitoringControl1.MpcExist = false;
                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed", this.english), Common.Resource.GetString("IDS_UserActionNotExecuted", this.english));
                    }
                }
                else
                {
                    this.monitoringControl1.MpcExist = false;
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitString + Common.Resource.GetString("IDS_WriteParametersFailed", this.english), Common.Resource.GetString("IDS_UserActionNotExecuted", this.english));
                }
            }
            catch
            {
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// set defaults before write the memory bank 2X
        /// </summary>
        public void SetDefaultContinue()
        {
            // Continuation for buttonReset_Click. It needs a helper, a selected element and the
            // wizard's OptionAvailable; otherwise nothing happens. It writes default values into
            // the element's data items, asks for confirmation, then writes through ScanProperties
            // and refreshes the flags.
            if (this.selectionHelper != null && this.memoryBankWizard.OptionAvailable && this.selectionHelper.SelectElement != null)
            {
                // changed is reused for each item. CheckDataItem reports whether the given text
                // would alter that item, and SetDataItem runs only then, so items already at their
                // default are left alone.
                bool changed = false;
                string text = string.Empty;
                string name = string.Empty;

                // System.Convert.ToString of a zero byte gives "0", the text used as the default
                // for each numeric counter below.
                text = System.Convert.ToString((byte)0x00);
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_InfoMaxMeasuredSupplyVoltage", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_InfoMaxMeasuredSupplyVoltage", null, ref text, ref name);
                }

                text = System.Convert.ToString((byte)0x00);
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_InfoTotalOvervoltageDuration", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_InfoTotalOvervoltageDuration", null, ref text, ref name);
                }
                text = System.Convert.ToString((byte)0x00);
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_InfoNumberOfSupplyOvervoltageShutdownEvents", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_InfoNumberOfSupplyOvervoltageShutdownEvents", null, ref text, ref name);
                }
                // monitoring
                text = System.Convert.ToString((byte)0x00);
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DetLampNumber", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DetLampNumber", null, ref text, ref name);
                }
                text = System.Convert.ToString((byte)0x00);
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7LampOperationTime", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc7LampOperationTime", null, ref text, ref name);
                }
                text = System.Convert.ToString((byte)0x00);
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7BurnInTime", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc7BurnInTime", null, ref text, ref name);
                }
                // Boolean items take the editor's Yes/No constants instead of numbers. Burn-in
                // functionality, lamp identification, lamp identified and the dimming curve
                // default to No; new lamp identification defaults to Yes.
                text = Common.DataItemEditor_Bool.ConValueNo ;
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7BurnInFunctionality", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc7BurnInFunctionality", null, ref text, ref name);
                }
                text = Common.DataItemEditor_Bool.ConValueYes;
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7NewLampIdentification", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc7NewLampIdentification", null, ref text, ref name);
                }
                text = Common.DataItemEditor_Bool.ConValueNo;
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7LampIdentification", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc7LampIdentification", null, ref text, ref name);
                }
                text = Common.DataItemEditor_Bool.ConValueNo;
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7LampIdentified", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc7LampIdentified", null, ref text, ref name);
                }
                text = Common.DataItemEditor_Bool.ConValueNo;
                if (text != null)
                {
                    changed = this.selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DimmingCurve", null, ref text, ref name);
                    if (changed)
                        this.selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DimmingCurve", null, ref text, ref name);
                }

                // The question comes after the items were changed in the element. The decline
                // branch passes them to SetInvalid and returns before anything is written.
                if (!this.resetWarningOff)
                {
                    string msg = Common.Resource.GetString("IDS_DoYouRealyWantToResetToDefault");
                    string title = Common.Resource.GetString("IDS_ResetToDefault");
                    string check = Common.Resource.GetString("IDS_DontAskAgain");

                    Common.Forms.DialogResultEx res = Common.Forms.MessageBoxCheckable.Show(this, msg, title, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIconEx.Exclamation, check);

                    // OR-ing the Checked flag into the answer before comparing with Yes_Checked
                    // makes the tick box irrelevant to this decision. Any answer that does not
                    // give Yes_Checked this way abandons the reset.
                    if ((res | Common.Forms.DialogResultEx.Checked) != Common.Forms.DialogResultEx.Yes_Checked)
                    {
                        // The list depends on what the unit's container holds, QTi first. For
                        // InfoPageOTp90 only the lamp operation time item is listed, and with
                        // neither type the list is empty. daliUnit must be non-null on this path.
                        Common.DataItemDiscriptorList itemList = new Common.DataItemDiscriptorList();
                        if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_InfoMaxMeasuredSupplyVoltage"));
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_InfoTotalOvervoltageDuration"));
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_InfoNumberOfSupplyOvervoltageShutdownEvents"));
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DetLampNumber"));
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7LampOperationTime"));
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7BurnInTime"));
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7NewLampIdentification"));
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7LampIdentification"));
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7LampIdentified"));
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7DimmingCurve"));
                        }
                        else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                        {
                            itemList.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7LampOperationTime"));
                        }
                        // SetInvalid receives the items with 'changed', and the method returns
                        // without logging or writing.
                        this.selectionHelper.SelectElement.SetInvalid(itemList, "changed");
                        return;
                    }
                    else
                    {
                        // Only a confirmed answer with the box ticked turns the question off. A
                        // plain Yes means the question is asked again next time.
                        this.resetWarningOff  = (res & Common.Forms.DialogResultEx.Checked) != 0;
                    }
                }

                // A write list already built by WriteContinue is reused as it stands. So after an
                // earlier write with transmitConfig on, this sends 'writeChangeDataMulti'.
                if (this.writeDataItemListList == null)
                {
                    this.writeDataItemListList = new Common.DataItemDiscriptorList();
                    this.writeDataItemListList.list.Add(new Common.DataItemDiscriptor("writeChangeData"));
                }
                // The scan result is not checked; the file log line below is written in every
                // case.
                this.selectionHelper.ScanProperties(writeDataItemListList);
                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitString + "Write Monitoring default parameters");
                if (this.daliUnit != null)
                {
                    // Unlike WriteContinue, an existing container is used no matter what is
                    // selected, so the gear branch is reached only when the unit has no container.
                    if (this.daliUnit.controlGearContainer != null)
                    {
                        if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            this.monitoringControl1.MpcExist =
                                this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                        }
                        else if (this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                        {
                            this.monitoringControl1.MpcExistOnlyHourCounter =
                                this.daliUnit.controlGearContainer.ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90);
                        }
                    }
                    else if (this.controlGear != null)
                    {
                        if (this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi))
                        {
                            this.monitoringControl1.MpcExist =
                                    this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.QTi);
                        }
                        else if (this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90))
                        {
                            this.monitoringControl1.MpcExistOnlyHourCounter =
                                    this.controlGear.ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter.InfoPageOTp90);
                        }
                    }
                    else
                    {
                        this.monitoringControl1.MpcExist = false;
                    }
                }
                else
                {
                    this.monitoringControl1.MpcExist = false;
                }
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Read the necessary memory banks according to DALI Versions
        /// </summary>
        private void buttonRead_Click(object sender, System.EventArgs e)
        {
            // Loads the shared wizard with this panel, the current unit and ReadContinue, then
            // starts the Monitoring read. The item scan happens when the wizard calls
            // ReadContinue. Exceptions are caught and discarded.
            try
            {
                this.memoryBankWizard.Sender = this;
                this.memoryBankWizard.DaliUnit = this.daliUnit;
                this.memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(this.ReadContinue);

                this.memoryBankWizard.Read(MemoryBankWizard.MemBankFunction.Monitoring);
            }
            catch
            {
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Write the necessary memory banks according to DALI Versions
        /// </summary>
        private void buttonWrite_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Before the wizard starts, a gear or container that reports no memory bank
                // changes stops the write with a no-data notice. Any other element type leaves
                // noChanges false and the write proceeds. selectionHelper must be set; otherwise
                // the dereference throws and the catch ends the click.
                bool noChanges = false;

                DaliControlGear.ControlGear cg = this.selectionHelper.SelectElement as DaliControlGear.ControlGear;
                if (cg != null)
                {
                    if (!cg.CheckIfMemoryBankChanged())
                        noChanges = true;
                }
                else
                {
                    DaliControlGear.ControlGearContainer cgc = this.selectionHelper.SelectElement as DaliControlGear.ControlGearContainer;
                    if (cgc != null)
                    {
                        if (!cgc.CheckIfMemoryBankChanged())
                            noChanges = true;
                    }
                }

                if (noChanges)
                {
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_NoDataToWrite"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitString + Common.Resource.GetString("IDS_NoDataToWrite", this.english), Common.Resource.GetString("IDS_UserActionNotExecuted", this.english));
                    return;
                }

                // Same setup as for reading, with WriteContinue as the continuation.
                this.memoryBankWizard.Sender = this;
                this.memoryBankWizard.DaliUnit = this.daliUnit;
                this.memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(WriteContinue);

                this.memoryBankWizard.Write(MemoryBankWizard.MemBankFunction.Monitoring);
            }
            catch
            {
            }
        }
        //--------------------------------------------------------------------------------
        /// <summary>
        /// Sets default before writing of memory banks according to DALI Versions
        /// </summary>
        private void buttonReset_Click(object sender, System.EventArgs e)
        {
            // Same setup with SetDefaultContinue. The default values and the confirmation question
            // are handled inside that continuation.
            try
            {
                this.memoryBankWizard.Sender = this;
                this.memoryBankWizard.DaliUnit = this.daliUnit;
                this.memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(this.SetDefaultContinue);

                this.memoryBankWizard.SetDefault(MemoryBankWizard.MemBankFunction.Monitoring);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles edits reported by monitoringControl1, chosen by name; nothing happens without a
        /// selected element. Each case stores the value with CheckDataItem followed by SetDataItem
        /// when it changes, and some cases also start a wizard write at once.
        /// </summary>
        private void monitoringControl1_OnValueChanged(string name, int value, bool write)
        {
            if (this.selectionHelper != null && this.selectionHelper.SelectElement != null)
            {
                // Numeric items take the decimal text of value; for example, 120 becomes "120".
                // Boolean cases replace text below.
                string text = value.ToString();
                string subname = string.Empty;
                bool changed = false;

                switch (name)
                {
                    // Burn-in time is only stored in the element and logged when changed; no write
                    // is started here.
                    case ("gMB_Mpc7BurnInTime"):
                        changed = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7BurnInTime", null, ref text, ref subname);
                        if (changed)
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc7BurnInTime", null, ref text, ref subname);
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation", this.english), Common.Resource.GetString("IDS_ButtonPressSucceeded", this.english) + " " + name);
                        }
                        break;

                    // The lamp operation counter is stored and then a write starts at once,
                    // whether or not the value changed. Unlike the button path, this skips the
                    // no-changes check and does not set the wizard's Sender.
                    case ("gMB_InfoLampOpCounter"):
                        changed = selectionHelper.SelectElement.CheckDataItem("gMB_InfoLampOpCounter", null, ref text, ref subname);
                        if (changed)
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_InfoLampOpCounter", null, ref text, ref subname);
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation", this.english), Common.Resource.GetString("IDS_ButtonPressSucceeded", this.english) + " " + name);
                        }

                        this.memoryBankWizard.DaliUnit = this.daliUnit;
                        this.memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(this.WriteContinue);
                        this.memoryBankWizard.Write(MemoryBankWizard.MemBankFunction.Monitoring);
                        break;

                    case ("gMB_Mpc7DimmingCurve"):
                        // 1 maps to Yes and any other number to No; for example, 0 stores
                        // ConValueNo.
                        text = value == 1 ? Common.DataItemEditor_Bool.ConValueYes : Common.DataItemEditor_Bool.ConValueNo;
                        changed = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7DimmingCurve", null, ref text, ref subname);
                        if (changed)
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc7DimmingCurve", null, ref text, ref subname);
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation", this.english), Common.Resource.GetString("IDS_ButtonPressSucceeded", this.english) + " " + name);
                        }
                        break;

                    case ("gMB_Mpc7LampIdentification"):
                        // The warning appears only when identification is being switched on (value
                        // 1) and the user has not chosen don't-ask-again. The value is stored in
                        // the data item in every case; No stores it switched off.
                        if (!this.lampDetAlreadyWarned && (value == 1))
                        {
                            string msg = Common.Resource.GetString("IDS_MultiLampFunctionalityDisabled") + "\r\n" + Common.Resource.GetString("IDS_NextLampChangeWithDifferentLampCanCauseWrongOperationConditions");

                            string title = Common.Resource.GetString("IDS_LampDetection");
                            string check = Common.Resource.GetString("IDS_DontAskAgain");

                            DialogResultEx res = MessageBoxCheckable.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIconEx.Exclamation, check);

                            // Yes, with or without the tick, locks identification in the control.
                            bool resBool = (res == DialogResultEx.Yes_Checked || res == DialogResultEx.Yes);
                            
                            if (resBool)
                            {
                                this.monitoringControl1.ContLampIdentificationLocked = true;
                                // Only Yes with the tick sets lampDetAlreadyWarned. That skips
                                // this dialog on later switch-ons and is also passed on to the
                                // control.
                                this.lampDetAlreadyWarned = (res & Common.Forms.DialogResultEx.Checked) != 0;

                                if (this.lampDetAlreadyWarned)
                                {
                                    this.monitoringControl1.LampDetAlreadyWarned = true;
                                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitString + Common.Resource.GetString("IDS_LampIdentificationLocked", this.english) + ": " + Common.Resource.GetString("IDS_DontAskAgainSelected", this.english));
                                }
                                Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitString + Common.Resource.GetString("IDS_LampIdentificationLocked", this.english) + ": " + Common.Resource.GetString("IDS_YesClicked", this.english));
                            }
                            else
                            {
                                this.monitoringControl1.ContLampIdentificationLocked = false;
                                text = Common.DataItemEditor_Bool.ConValueNo;
                            }
                        }
                        // Outside the dialog's decline branch, text is still the decimal string of
                        // value, for example "1" or "0", not the Yes/No constants used by the
                        // other boolean cases. No write is started for this item.
                        changed = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7LampIdentification", null, ref text, ref subname);
                        if (changed)
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc7LampIdentification", null, ref text, ref subname);
                        }
                        break;

                    case ("gMB_Mpc7BurnInFunctionality"):
                        // Same 1-to-Yes mapping as the dimming curve, but followed by an immediate
                        // write, as for the lamp counter.
                        text = value == 1 ? Common.DataItemEditor_Bool.ConValueYes : Common.DataItemEditor_Bool.ConValueNo;
                        changed = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7BurnInFunctionality", null, ref text, ref subname);
                        if (changed)
                        {
                            selectionHelper.SelectElement.SetDataItem("gMB_Mpc7BurnInFunctionality", null, ref text, ref subname);
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation", this.english), Common.Resource.GetString("IDS_ButtonPressSucceeded", this.english) + " " + name);
                        }

                        this.memoryBankWizard.DaliUnit = this.daliUnit;
                        this.memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(this.WriteContinue);
                        this.memoryBankWizard.Write(MemoryBankWizard.MemBankFunction.Monitoring);
                        break;


                    // Repeats the no-changes check from buttonWrite_Click for a write requested
                    // from inside the monitoring control, then starts the wizard with
                    // WriteContinue.
                    case ("writeDataClicked"):
                        bool noChanges = false;

                        DaliControlGear.ControlGear cg = this.selectionHelper.SelectElement as DaliControlGear.ControlGear;
                        if (cg != null)
                        {
                            if (!cg.CheckIfMemoryBankChanged())
                                noChanges = true;
                        }
                        else
                        {
                            DaliControlGear.ControlGearContainer cgc = this.selectionHelper.SelectElement as DaliControlGear.ControlGearContainer;
                            if (cgc != null)
                            {
                                if (!cgc.CheckIfMemoryBankChanged())
                                    noChanges = true;
                            }
                        }
                        if (noChanges)
                        {
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_NoDataToWrite"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
                            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitString + Common.Resource.GetString("IDS_NoDataToWrite", this.english), Common.Resource.GetString("IDS_UserActionNotExecuted", this.english));
                            // return leaves the handler directly, so the wizard is not started.
                            return;
                        }
                        this.memoryBankWizard.DaliUnit = this.daliUnit;
                        this.memoryBankWizard.NextFunctionToWorkWith = new MemoryBankWizard.NextFunction(WriteContinue);
                        this.memoryBankWizard.Write(MemoryBankWizard.MemBankFunction.Monitoring);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Returns dataByte with one bit set or cleared, working on an 8-character binary string.
        /// bit counts from the least significant bit, 0 to 7, and the character replaced is at
        /// index 7 - bit. For example, dataByte 0x05 ("00000101"), bit 1 and value true give
        /// "00000111", which is 7.
        /// </summary>
        private byte BitSet(byte dataByte, byte bit, bool value)
        {
            string strBin;
            byte rByte = 0;

            strBin = System.Convert.ToString(dataByte, 2);
            // System.Convert.ToString with base 2 drops leading zeros, so the string is padded to
            // eight characters to keep index 7 as bit 0.
            if (strBin.Length < 8)
            {
                for (int i = strBin.Length; i < 8; i++)
                {
                    strBin = "0" + strBin;
                }
            }
            // Keeps the characters before and after the target position. A bit above 7 makes the
            // first Substring length negative, which throws ArgumentOutOfRangeException.
            strBin = strBin.Substring(0, 7 - bit) + (value ? "1" : "0") + strBin.Substring((8 - bit), bit);
            // Rebuilds the byte by weighting each character, from index 7 at 1 up to index 0 at
            // 128. The sum is at most 255, so the outer Convert.ToByte cannot overflow.
            rByte = System.Convert.ToByte(System.Convert.ToByte(strBin.Substring(7, 1))
                                        + System.Convert.ToByte(strBin.Substring(6, 1)) * 2
                                        + System.Convert.ToByte(strBin.Substring(5, 1)) * 4
                                        + System.Convert.ToByte(strBin.Substring(4, 1)) * 8
                                        + System.Convert.ToByte(strBin.Substring(3, 1)) * 16
                                        + System.Convert.ToByte(strBin.Substring(2, 1)) * 32
                                        + System.Convert.ToByte(strBin.Substring(1, 1)) * 64
                                        + System.Convert.ToByte(strBin.Substring(0, 1)) * 128);

            return rByte;
        }
	}
}
