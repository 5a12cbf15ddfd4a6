/*
 * A Windows Forms user control that shows three part 204 status values of the selected control
 * gear as LED boxes, with buttons to query them and to send four extended commands. The
 * ControlGearSelectionHelper property supplies everything the control talks to: the selected
 * element, the option helper that enables buttons, and the scan and send calls. UpdateSelection
 * must be called after each selection change so a message listener is attached to the new element.
 * Change messages from that element reach DlgChangeMessage, which redraws the matching LED through
 * UpdateElement. The query buttons carry their response name in Tag and share one click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Common;
using Common.Controls;
using Common.Interfaces.LogbookTypes;

namespace DaliControlGear.Controls
{
    /// <summary>
    /// Zusammenfassung für Part204ConfigurationControl. 
    /// Displays the configuration options for a part 204 control gear/controller.
    /// </summary>
    public class Part204ConfigurationControl : System.Windows.Forms.UserControl
    {
        #region Declarations

        /// <summary>
        /// Created on the first UpdateSelection that finds a selected element and reused
        /// afterwards; it routes the connected element's change messages to DlgChangeMessage.
        /// </summary>
        public MessageListenerHelper messageListenerHelper;
        /// <summary>
        /// Stays null until the property setter runs; every handler checks it and either does
        /// nothing or logs a failure while it is null.
        /// </summary>
        private ControlGearSelectionHelper selectionHelper = null;

        /// <summary>
        /// Lets the file log get English resource strings while display messages use the current UI
        /// culture.
        /// </summary>
        private System.Globalization.CultureInfo english = new System.Globalization.CultureInfo("en-us");

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_Amount;
        private GroupBox groupBox_P204_Reference;
        private Button btn_Send_p204_RemoveSystemPower;
        private Button btn_Query_p204_ReferenceRunning;
        private Button btn_Send_p204_ReferenceSystemPower;
        private GroupBox groupBox_CurrentProtector;
        private Button btn_P204_QueryCurrentProtectorEnabled;
        private Button But_P204_DisableCurrentProtector;
        private Button But_P204_EnableCurrentProtector;
        private Button btn_Query_P204_ReferenceMeasurementFailed;
        private Button btn_QueryAll;
        private GroupBox groupBox_AllValues;
        /// <summary>
        /// The three LED boxes start in the Unknown state set by the designer and are changed only
        /// through UpdateElement.
        /// </summary>
        private LedBox ledBox_p204ReferenceRunning;
        private LedBox ledBox_P204_ReferenceMeasurementFailed;
        private LedBox ledBox_P204_CurrentProtectorEnabled;
        private System.Windows.Forms.Label labelRequestAllValues;
        #endregion

        public Part204ConfigurationControl()
        {
            //
            // Erforderlich für die Windows Form-Designerunterstützung
            //
            InitializeComponent();
            // The selection helper is still null here, so each LED is given an empty ValueRange.
            UpdateElement(null);
            label_Amount.Text = Resource.GetString("IDS_Amount")+":";
        }

        /// <summary>
        /// The designer fills Text with resource keys; this replaces them with localized strings
        /// once the control loads.
        /// </summary>
        private void Part204ConfigurationControl_Load(object sender, System.EventArgs e)
        {
            labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
            groupBox_P204_Reference.Text = Resource.GetString("IDS_Reference");
            ledBox_p204ReferenceRunning.Text = Resource.GetString("IDS_ReferenceRunning");
            ledBox_P204_ReferenceMeasurementFailed.Text = Resource.GetString("IDS_ReferenceMeasurementFailed");
            btn_Send_p204_ReferenceSystemPower.Text = Resource.GetString("IDS_ReferenceSystemPower");
            btn_Send_p204_RemoveSystemPower.Text = Resource.GetString("IDS_RemoveReferenceTable");
            groupBox_CurrentProtector.Text = Resource.GetString("IDS_CurrentProtector");
            ledBox_P204_CurrentProtectorEnabled.Text = Resource.GetString("IDS_QueryCurrentProtectorEnabled");
            But_P204_EnableCurrentProtector.Text = Resource.GetString("IDS_EnableCurrentProtector");
            But_P204_DisableCurrentProtector.Text = Resource.GetString("IDS_DisableCurrentProtector");
        }

            #region Eigenschaften
        /// <summary>
        /// Assigning a non-null helper registers this control's buttons and LEDs with its option
        /// helper. Assigning null only clears the field and leaves any earlier registration in
        /// place.
        /// </summary>
        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            set
            {
                this.selectionHelper=value;
                if(selectionHelper != null) 
                {
                    this.ConfigOptionHelper(selectionHelper.OptionControlHelper);
                }
            }
            get
            {
                return this.selectionHelper;
            }
        }

        /// <summary>
        /// Query buttons are registered as command controls. The send buttons and the three LED
        /// boxes are registered as configuration command controls. All use the Enabled behaviour,
        /// so OptionControlHelper decides when each group is usable. A null helper registers
        /// nothing.
        /// </summary>
        public void ConfigOptionHelper(Common.OptionControlHelper optionControlHelper)
        {
            if(optionControlHelper != null) 
            {
                optionControlHelper.AddCommandControl((System.Windows.Forms.Control)this.btn_QueryAll,Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl((System.Windows.Forms.Control)this.btn_Query_p204_ReferenceRunning,Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl((System.Windows.Forms.Control)this.btn_Query_P204_ReferenceMeasurementFailed,Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl((System.Windows.Forms.Control)this.btn_P204_QueryCurrentProtectorEnabled,Common.OptionControlBehaviour.Enabled);
                
                optionControlHelper.AddConfigurationCommandControl((System.Windows.Forms.Control)this.btn_Send_p204_ReferenceSystemPower,Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl((System.Windows.Forms.Control)this.btn_Send_p204_RemoveSystemPower,Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl((System.Windows.Forms.Control)this.But_P204_EnableCurrentProtector,Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl((System.Windows.Forms.Control)this.But_P204_DisableCurrentProtector,Common.OptionControlBehaviour.Enabled);

                optionControlHelper.AddConfigurationCommandControl((System.Windows.Forms.Control)this.ledBox_P204_CurrentProtectorEnabled,Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl((System.Windows.Forms.Control)this.ledBox_p204ReferenceRunning,Common.OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl((System.Windows.Forms.Control)this.ledBox_P204_ReferenceMeasurementFailed,Common.OptionControlBehaviour.Enabled);
                
            }
        }      
        #endregion Eigenschaften

        #region Response handling         -->

        /// <summary>
        /// Handles change messages for the connected element.
        /// </summary>
        public void DlgChangeMessage(Common.ChangeMessage message)
        {
            Common.TypeMessage typeMessage=message.type;
            switch(typeMessage) 
            {
                // Only the LED whose response name equals message.name is redrawn; names outside
                // UpdateElement's switch change nothing.
                case Common.TypeMessage.ChangeValue:
                    this.UpdateElement(message.name);
                    break;
                // Removing a ControlGear resets all three LEDs; removals of other element types
                // are ignored.
                case Common.TypeMessage.RemoveElement:
                    if(message.element is ControlGear) 
                    {
                        this.UpdateElement(null);
                    }
                    break;
            }
        }
        #endregion Response handling      <--

        /// <summary>
        /// Updates the visible data after a new selection has been done.
        /// </summary>
        public void UpdateSelection() 
        {
            // Without a selection helper the call does nothing, and the LEDs keep whatever they
            // showed before.
            if(selectionHelper != null) 
            {
                if(selectionHelper.SelectElement != null) 
                {
                    if(messageListenerHelper == null) 
                    {
                        messageListenerHelper=new MessageListenerHelper(this,new Common.ChangeMessageEventHandler(this.DlgChangeMessage),"Part204ConfigControl");
                    }
                    // The listener is connected before the LEDs are refreshed, so messages about
                    // the new element reach DlgChangeMessage from this point on.
                    messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
                    // In independent communication mode all three group boxes are disabled, and
                    // with them every query and send button inside them; label_Amount is outside
                    // the groups and unaffected.
                    if(selectionHelper.OptionControlHelper.IndependetCommunicationMode) 
                    {
                        this.groupBox_AllValues.Enabled = false;
                        this.groupBox_P204_Reference.Enabled = false;
                        this.groupBox_CurrentProtector.Enabled = false;
                    }
                    else 
                    {
                        this.groupBox_AllValues.Enabled = true;
                        this.groupBox_P204_Reference.Enabled = true;
                        this.groupBox_CurrentProtector.Enabled = true;
                    }
                    // Reloads all three LEDs from the newly selected element.
                    this.UpdateElement(null);
                } 
                else 
                {
                    // With no element selected, the listener is disconnected so no further
                    // messages arrive, and the LEDs are reloaded from an empty range.
                    if(messageListenerHelper != null) 
                    {
                        this.messageListenerHelper.Disconnect();
                    }
                    this.UpdateElement(null);
                }
            }
        }

        /// <summary>
        /// Updates the controls which matches to the reponse data name.
        /// If the name is null all elements will be set to unknown state.
        /// </summary>
        /// <param name="name">The name of the Response information</param>
        public void UpdateElement(string name)
        {
            // Null does not only clear the LEDs. It calls this method once for each of the three
            // names, so if an element is selected the LEDs are reloaded with its current values.
            if(name == null) 
            {
                //Alle Werte werden zurückgesetzt
                this.UpdateElement("p204_ReferenceRunning");
                this.UpdateElement("p204_ReferenceMeasurementFailed");
                this.UpdateElement("p204_CurrentProtectorEnabled");
                return;
            }
            // A fresh range on every call. If no element is selected, SetField receives this
            // untouched default instead of an earlier value.
            ValueRange val_range = new ValueRange();
            switch(name) 
            {
                case "p204_ReferenceRunning":
                    if(selectionHelper != null)
                    {
                        if(selectionHelper.SelectElement != null) 
                        {
                            // Fills val_range by ref with the value the element holds for this
                            // response name.
                            selectionHelper.SelectElement.CaptureValueRange(name,ref val_range);
                        }
                    } 
                    this.ledBox_p204ReferenceRunning.SetField(val_range);
                    break;
                case "p204_ReferenceMeasurementFailed":
                    if(selectionHelper != null)
                    {
                        if(selectionHelper.SelectElement != null) 
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name,ref val_range);
                        }
                    } 
                    this.ledBox_P204_ReferenceMeasurementFailed.SetField(val_range);
                    break;
                case "p204_CurrentProtectorEnabled":
                    if(selectionHelper != null)
                    {
                        if(selectionHelper.SelectElement != null) 
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name,ref val_range);
                        }
                    } 
                    this.ledBox_P204_CurrentProtectorEnabled.SetField(val_range);
                    // Any other name falls through the switch and leaves every LED unchanged.
                    break;
            }
        }

        /// <summary>
        /// Asks for all three values in one ScanProperties call. Unlike the single query, no result
        /// is checked, so nothing is logged when the scan cannot start.
        /// </summary>
        private void btn_Query_All_Click(object sender, System.EventArgs e)
        {
            // Any exception from building the list or scanning is swallowed, so the click simply
            // has no visible effect.
            try 
            {
                if(selectionHelper != null) 
                {
                    Common.DataItemDiscriptorList list =new Common.DataItemDiscriptorList();
                    list.AddItem(new Common.DataItemDiscriptor("p204_ReferenceRunning"));
                    list.AddItem(new Common.DataItemDiscriptor("p204_ReferenceMeasurementFailed"));
                    list.AddItem(new Common.DataItemDiscriptor("p204_CurrentProtectorEnabled"));
                    this.selectionHelper.ScanProperties(list);
                }
            } 
            catch 
            {
                //SuppressExceptionCode
            }
        }

        private void btn_Query_Click(object sender, System.EventArgs e)
        {
            try 
            {
                // Tag holds the response name, for example "p204_ReferenceRunning" on
                // btn_Query_p204_ReferenceRunning. A non-string Tag makes the cast throw, and the
                // catch below swallows it.
                object tag=((Control)sender).Tag;
                string name=(string)tag;
                if(selectionHelper != null)
                {
                    // A false result from ScanProperty leads to a warning. This handler never
                    // touches an LED; LEDs change only when UpdateElement runs.
                    if(!this.selectionHelper.ScanProperty(name)) 
                    {
                        // The same warning is written twice: once to the display in the UI
                        // language and once to the file in English.
                        Common.ProtocolCenter.Add(RaiseCategory.WARNING,Logging.DISPLAY,Resource.GetString("IDS_CommunicationAlreadyInOperation"),Resource.GetString("IDS_UserActionNotExecuted"));
                        Common.ProtocolCenter.Add(RaiseCategory.WARNING,Logging.FILE,Resource.GetString("IDS_CommunicationAlreadyInOperation",english),Resource.GetString("IDS_UserActionNotExecuted",english));
                    }
                }
            } 
            catch 
            {
                //SuppressExceptionCode 
            }
        }

        /// <summary>
        /// Sends the extended command built from 0xE0 and 3 with the flag false. There is no
        /// try/catch here, so an exception from the send reaches the Click event's caller.
        /// </summary>
        private void btn_Send_p204_ReferenceSystemPower_Click(object sender, System.EventArgs e)
        {
            if(selectionHelper != null)
            {
                this.selectionHelper.SendSetExtendedCommand((byte)0xE0,(byte)3,false);
                // Success is logged to the file only, once the send call returns; its outcome is
                // not checked. The sender is cast to Button to log its Name.
                Common.ProtocolCenter.Add(RaiseCategory.INFO,Logging.FILE,string.Format (Resource.GetString("IDS_ButtonPressSucceeded"),((Button)sender).Name, string.Empty));
            }
            else 
            {
                // Without a selection helper nothing is sent, and only a file entry records the
                // failed button press.
                Common.ProtocolCenter.Add(RaiseCategory.INFO,Logging.FILE,string.Format(Resource.GetString("IDS_ButtonPressFailed"),((Button)sender).Name));
            }
        }

        /// <summary>
        /// Differs from the reference handler only in passing true as the last argument; the first
        /// two bytes are the same.
        /// </summary>
        private void btn_Send_p204_RemoveSystemPower_Click(object sender, System.EventArgs e)
        {
            if(selectionHelper != null)
            {
                // The same 0xE0 and 3 pair as btn_Send_p204_ReferenceSystemPower_Click, with the
                // flag set to true.
                this.selectionHelper.SendSetExtendedCommand((byte)0xE0,(byte)3,true);
                Common.ProtocolCenter.Add(RaiseCategory.INFO,Logging.FILE,string.Format (Resource.GetString("IDS_ButtonPressSucceeded"),((Button)sender).Name,string.Empty));
            }
            else 
            {
                Common.ProtocolCenter.Add(RaiseCategory.INFO,Logging.FILE,string.Format(Resource.GetString("IDS_ButtonPressFailed"),((Button)sender).Name));
            }
        }

        /// <summary>
        /// Same pattern as the reference handler, with first byte 0xE1 and the flag false.
        /// </summary>
        private void But_P204_EnableCurrentProtector_Click(object sender, System.EventArgs e)
        {
            if(selectionHelper != null)
            {
                this.selectionHelper.SendSetExtendedCommand((byte)0xE1,(byte)3,false);
                Common.ProtocolCenter.Add(RaiseCategory.INFO,Logging.FILE,string.Format (Resource.GetString("IDS_ButtonPressSucceeded"),((Button)sender).Name,string.Empty));
            }
            else 
            {
                Common.ProtocolCenter.Add(RaiseCategory.INFO,Logging.FILE,string.Format(Resource.GetString("IDS_ButtonPressFailed"),((Button)sender).Name));
            }
        }

        /// <summary>
        /// Same pattern again, with first byte 0xE2 and the flag false.
        /// </summary>
        private void But_P204_DisableCurrentProtector_Click(object sender, System.EventArgs e)
        {
            if(selectionHelper != null)
            {
                this.selectionHelper.SendSetExtendedCommand((byte)0xE2,(byte)3,false);
                Common.ProtocolCenter.Add(RaiseCategory.INFO,Logging.FILE,string.Format (Resource.GetString("IDS_ButtonPressSucceeded"),((Button)sender).Name,string.Empty));
            }
            else 
            {
                Common.ProtocolCenter.Add(RaiseCategory.INFO,Logging.FILE,string.Format(Resource.GetString("IDS_ButtonPressFailed"),((Button)sender).Name));
            }
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary>
        /// Releases the designer container only when disposing is true; the base call then disposes
        /// the child controls.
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Amount = new System.Windows.Forms.Label();
            this.groupBox_P204_Reference = new System.Windows.Forms.GroupBox();
            this.btn_Query_P204_ReferenceMeasurementFailed = new System.Windows.Forms.Button();
            this.btn_Send_p204_RemoveSystemPower = new System.Windows.Forms.Button();
            this.btn_Query_p204_ReferenceRunning = new System.Windows.Forms.Button();
            this.btn_Send_p204_ReferenceSystemPower = new System.Windows.Forms.Button();
            this.ledBox_p204ReferenceRunning = new Common.Controls.LedBox();
            this.ledBox_P204_ReferenceMeasurementFailed = new Common.Controls.LedBox();
            this.groupBox_CurrentProtector = new System.Windows.Forms.GroupBox();
            this.btn_P204_QueryCurrentProtectorEnabled = new System.Windows.Forms.Button();
            this.But_P204_DisableCurrentProtector = new System.Windows.Forms.Button();
            this.But_P204_EnableCurrentProtector = new System.Windows.Forms.Button();
            this.ledBox_P204_CurrentProtectorEnabled = new Common.Controls.LedBox();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.groupBox_AllValues = new System.Windows.Forms.GroupBox();
            this.labelRequestAllValues = new System.Windows.Forms.Label();
            this.groupBox_P204_Reference.SuspendLayout();
            this.groupBox_CurrentProtector.SuspendLayout();
            this.groupBox_AllValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Amount
            // 
            this.label_Amount.Location = new System.Drawing.Point(8, 4);
            this.label_Amount.Name = "label_Amount";
            this.label_Amount.Size = new System.Drawing.Size(162, 19);
            this.label_Amount.TabIndex = 154;
            this.label_Amount.Text = "IDS_Amount";
            this.label_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_P204_Reference
            // 
            this.groupBox_P204_Reference.Controls.Add(this.btn_Query_P204_ReferenceMeasurementFailed);
            this.groupBox_P204_Reference.Controls.Add(this.btn_Send_p204_RemoveSystemPower);
            this.groupBox_P204_Reference.Controls.Add(this.btn_Query_p204_ReferenceRunning);
            this.groupBox_P204_Reference.Controls.Add(this.btn_Send_p204_ReferenceSystemPower);
            this.groupBox_P204_Reference.Controls.Add(this.ledBox_p204ReferenceRunning);
            this.groupBox_P204_Reference.Controls.Add(this.ledBox_P204_ReferenceMeasurementFailed);
            this.groupBox_P204_Reference.Location = new System.Drawing.Point(4, 49);
            this.groupBox_P204_Reference.Name = "groupBox_P204_Reference";
            this.groupBox_P204_Reference.Size = new System.Drawing.Size(375, 123);
            this.groupBox_P204_Reference.TabIndex = 164;
            this.groupBox_P204_Reference.TabStop = false;
            this.groupBox_P204_Reference.Text = "IDS_Reference";
            // 
            // btn_Query_P204_ReferenceMeasurementFailed
            // 
            this.btn_Query_P204_ReferenceMeasurementFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_P204_ReferenceMeasurementFailed.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_P204_ReferenceMeasurementFailed.Location = new System.Drawing.Point(323, 40);
            this.btn_Query_P204_ReferenceMeasurementFailed.Name = "btn_Query_P204_ReferenceMeasurementFailed";
            this.btn_Query_P204_ReferenceMeasurementFailed.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_P204_ReferenceMeasurementFailed.TabIndex = 172;
            this.btn_Query_P204_ReferenceMeasurementFailed.Tag = "p204_ReferenceMeasurementFailed";
            this.btn_Query_P204_ReferenceMeasurementFailed.Text = "?";
            this.btn_Query_P204_ReferenceMeasurementFailed.UseVisualStyleBackColor = true;
            this.btn_Query_P204_ReferenceMeasurementFailed.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_Send_p204_RemoveSystemPower
            // 
            this.btn_Send_p204_RemoveSystemPower.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_Send_p204_RemoveSystemPower.Location = new System.Drawing.Point(186, 90);
            this.btn_Send_p204_RemoveSystemPower.Name = "btn_Send_p204_RemoveSystemPower";
            this.btn_Send_p204_RemoveSystemPower.Size = new System.Drawing.Size(130, 23);
            this.btn_Send_p204_RemoveSystemPower.TabIndex = 170;
            this.btn_Send_p204_RemoveSystemPower.Tag = "160";
            this.btn_Send_p204_RemoveSystemPower.Text = "IDS_RemoveReferenceTable";
            this.btn_Send_p204_RemoveSystemPower.UseVisualStyleBackColor = true;
            this.btn_Send_p204_RemoveSystemPower.Click += new System.EventHandler(this.btn_Send_p204_RemoveSystemPower_Click);
            // 
            // btn_Query_p204_ReferenceRunning
            // 
            this.btn_Query_p204_ReferenceRunning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Query_p204_ReferenceRunning.ForeColor = System.Drawing.Color.Green;
            this.btn_Query_p204_ReferenceRunning.Location = new System.Drawing.Point(323, 15);
            this.btn_Query_p204_ReferenceRunning.Name = "btn_Query_p204_ReferenceRunning";
            this.btn_Query_p204_ReferenceRunning.Size = new System.Drawing.Size(20, 20);
            this.btn_Query_p204_ReferenceRunning.TabIndex = 168;
            this.btn_Query_p204_ReferenceRunning.Tag = "p204_ReferenceRunning";
            this.btn_Query_p204_ReferenceRunning.Text = "?";
            this.btn_Query_p204_ReferenceRunning.UseVisualStyleBackColor = true;
            this.btn_Query_p204_ReferenceRunning.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // btn_Send_p204_ReferenceSystemPower
            // 
            this.btn_Send_p204_ReferenceSystemPower.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_Send_p204_ReferenceSystemPower.Location = new System.Drawing.Point(8, 90);
            this.btn_Send_p204_ReferenceSystemPower.Name = "btn_Send_p204_ReferenceSystemPower";
            this.btn_Send_p204_ReferenceSystemPower.Size = new System.Drawing.Size(130, 23);
            this.btn_Send_p204_ReferenceSystemPower.TabIndex = 165;
            this.btn_Send_p204_ReferenceSystemPower.Tag = "160";
            this.btn_Send_p204_ReferenceSystemPower.Text = "IDS_ReferenceSystemPower";
            this.btn_Send_p204_ReferenceSystemPower.UseVisualStyleBackColor = true;
            this.btn_Send_p204_ReferenceSystemPower.Click += new System.EventHandler(this.btn_Send_p204_ReferenceSystemPower_Click);
            // 
            // ledBox_p204ReferenceRunning
            // 
            this.ledBox_p204ReferenceRunning.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_p204ReferenceRunning.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_p204ReferenceRunning.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBox_p204ReferenceRunning.Location = new System.Drawing.Point(6, 15);
            this.ledBox_p204ReferenceRunning.Name = "ledBox_p204ReferenceRunning";
            this.ledBox_p204ReferenceRunning.Size = new System.Drawing.Size(310, 20);
            this.ledBox_p204ReferenceRunning.TabIndex = 174;
            this.ledBox_p204ReferenceRunning.Text = "IDS_ReferenceRunning";
            this.ledBox_p204ReferenceRunning.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.ledBox_p204ReferenceRunning.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBox_P204_ReferenceMeasurementFailed
            // 
            this.ledBox_P204_ReferenceMeasurementFailed.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_P204_ReferenceMeasurementFailed.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_P204_ReferenceMeasurementFailed.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBox_P204_ReferenceMeasurementFailed.Location = new System.Drawing.Point(6, 39);
            this.ledBox_P204_ReferenceMeasurementFailed.Name = "ledBox_P204_ReferenceMeasurementFailed";
            this.ledBox_P204_ReferenceMeasurementFailed.Size = new System.Drawing.Size(310, 20);
            this.ledBox_P204_ReferenceMeasurementFailed.TabIndex = 176;
            this.ledBox_P204_ReferenceMeasurementFailed.Text = "IDS_ReferenceMeasurementFailed";
            this.ledBox_P204_ReferenceMeasurementFailed.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.ledBox_P204_ReferenceMeasurementFailed.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // groupBox_CurrentProtector
            // 
            this.groupBox_CurrentProtector.Controls.Add(this.btn_P204_QueryCurrentProtectorEnabled);
            this.groupBox_CurrentProtector.Controls.Add(this.But_P204_DisableCurrentProtector);
            this.groupBox_CurrentProtector.Controls.Add(this.But_P204_EnableCurrentProtector);
            this.groupBox_CurrentProtector.Controls.Add(this.ledBox_P204_CurrentProtectorEnabled);
            this.groupBox_CurrentProtector.Location = new System.Drawing.Point(4, 173);
            this.groupBox_CurrentProtector.Name = "groupBox_CurrentProtector";
            this.groupBox_CurrentProtector.Size = new System.Drawing.Size(375, 98);
            this.groupBox_CurrentProtector.TabIndex = 165;
            this.groupBox_CurrentProtector.TabStop = false;
            this.groupBox_CurrentProtector.Text = "IDS_CurrentProtector";
            // 
            // btn_P204_QueryCurrentProtectorEnabled
            // 
            this.btn_P204_QueryCurrentProtectorEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_P204_QueryCurrentProtectorEnabled.ForeColor = System.Drawing.Color.Green;
            this.btn_P204_QueryCurrentProtectorEnabled.Location = new System.Drawing.Point(323, 15);
            this.btn_P204_QueryCurrentProtectorEnabled.Name = "btn_P204_QueryCurrentProtectorEnabled";
            this.btn_P204_QueryCurrentProtectorEnabled.Size = new System.Drawing.Size(20, 20);
            this.btn_P204_QueryCurrentProtectorEnabled.TabIndex = 170;
            this.btn_P204_QueryCurrentProtectorEnabled.Tag = "p204_CurrentProtectorEnabled";
            this.btn_P204_QueryCurrentProtectorEnabled.Text = "?";
            this.btn_P204_QueryCurrentProtectorEnabled.UseVisualStyleBackColor = true;
            this.btn_P204_QueryCurrentProtectorEnabled.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // But_P204_DisableCurrentProtector
            // 
            this.But_P204_DisableCurrentProtector.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.But_P204_DisableCurrentProtector.Location = new System.Drawing.Point(186, 66);
            this.But_P204_DisableCurrentProtector.Name = "But_P204_DisableCurrentProtector";
            this.But_P204_DisableCurrentProtector.Size = new System.Drawing.Size(130, 23);
            this.But_P204_DisableCurrentProtector.TabIndex = 169;
            this.But_P204_DisableCurrentProtector.Tag = "160";
            this.But_P204_DisableCurrentProtector.Text = "IDS_DisableCurrentProtector";
            this.But_P204_DisableCurrentProtector.UseVisualStyleBackColor = true;
            this.But_P204_DisableCurrentProtector.Click += new System.EventHandler(this.But_P204_DisableCurrentProtector_Click);
            // 
            // But_P204_EnableCurrentProtector
            // 
            this.But_P204_EnableCurrentProtector.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.But_P204_EnableCurrentProtector.Location = new System.Drawing.Point(8, 66);
            this.But_P204_EnableCurrentProtector.Name = "But_P204_EnableCurrentProtector";
            this.But_P204_EnableCurrentProtector.Size = new System.Drawing.Size(130, 23);
            this.But_P204_EnableCurrentProtector.TabIndex = 168;
            this.But_P204_EnableCurrentProtector.Tag = "160";
            this.But_P204_EnableCurrentProtector.Text = "IDS_EnableCurrentProtector";
            this.But_P204_EnableCurrentProtector.UseVisualStyleBackColor = true;
            this.But_P204_EnableCurrentProtector.Click += new System.EventHandler(this.But_P204_EnableCurrentProtector_Click);
            // 
            // ledBox_P204_CurrentProtectorEnabled
            // 
            this.ledBox_P204_CurrentProtectorEnabled.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_P204_CurrentProtectorEnabled.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_P204_CurrentProtectorEnabled.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBox_P204_CurrentProtectorEnabled.Location = new System.Drawing.Point(7, 15);
            this.ledBox_P204_CurrentProtectorEnabled.Name = "ledBox_P204_CurrentProtectorEnabled";
            this.ledBox_P204_CurrentProtectorEnabled.Size = new System.Drawing.Size(309, 20);
            this.ledBox_P204_CurrentProtectorEnabled.TabIndex = 176;
            this.ledBox_P204_CurrentProtectorEnabled.Text = "IDS_QueryCurrentProtectorEnabled";
            this.ledBox_P204_CurrentProtectorEnabled.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.ledBox_P204_CurrentProtectorEnabled.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryAll
            // 
            this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryAll.Location = new System.Drawing.Point(323, 15);
            this.btn_QueryAll.Name = "btn_QueryAll";
            this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryAll.TabIndex = 169;
            this.btn_QueryAll.Tag = "";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.UseVisualStyleBackColor = true;
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_Query_All_Click);
            // 
            // groupBox_AllValues
            // 
            this.groupBox_AllValues.Controls.Add(this.labelRequestAllValues);
            this.groupBox_AllValues.Controls.Add(this.btn_QueryAll);
            this.groupBox_AllValues.Location = new System.Drawing.Point(4, 4);
            this.groupBox_AllValues.Name = "groupBox_AllValues";
            this.groupBox_AllValues.Size = new System.Drawing.Size(375, 44);
            this.groupBox_AllValues.TabIndex = 170;
            this.groupBox_AllValues.TabStop = false;
            // 
            // labelRequestAllValues
            // 
            this.labelRequestAllValues.Location = new System.Drawing.Point(7, 16);
            this.labelRequestAllValues.Name = "labelRequestAllValues";
            this.labelRequestAllValues.Size = new System.Drawing.Size(150, 19);
            this.labelRequestAllValues.TabIndex = 263;
            this.labelRequestAllValues.Text = "IDS_RequestAllValues";
            this.labelRequestAllValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Part204ConfigurationControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_AllValues);
            this.Controls.Add(this.groupBox_CurrentProtector);
            this.Controls.Add(this.groupBox_P204_Reference);
            this.Controls.Add(this.label_Amount);
            this.Name = "Part204ConfigurationControl";
            this.Size = new System.Drawing.Size(385, 279);
            this.Load += new System.EventHandler(this.Part204ConfigurationControl_Load);
            this.groupBox_P204_Reference.ResumeLayout(false);
            this.groupBox_P204_Reference.PerformLayout();
            this.groupBox_CurrentProtector.ResumeLayout(false);
            this.groupBox_CurrentProtector.PerformLayout();
            this.groupBox_AllValues.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
