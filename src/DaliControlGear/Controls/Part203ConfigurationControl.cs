/*
 * Lets the user send a start-identification command to the selected control gear, and keeps the
 * panel in step with the selection. A ControlGearSelectionHelper must be assigned first. Assigning
 * it registers the send button with its option helper, and until then UpdateSelection does nothing
 * and the button handler only logs a failure. UpdateSelection connects a message listener to the
 * selected element, or disconnects it when nothing is selected. Change messages from that listener
 * come back through DlgChangeMessage into UpdateElement.
 */
using System;
using System.Windows.Forms;

using Common;
using LogbookTypes = Common.Interfaces.LogbookTypes;

namespace DaliControlGear.Controls
{
    public partial class Part203ConfigurationControl : System.Windows.Forms.UserControl
    {
        #region Data

        /// <summary>
        /// Created on the first UpdateSelection call that finds a selected element, then reused. It
        /// can still be null when nothing has been selected, which is why the disconnect branch
        /// checks it.
        /// </summary>
        public MessageListenerHelper messageListenerHelper = null;

        private ControlGearSelectionHelper selectionHelper;

        #endregion

        #region Constructor

        public Part203ConfigurationControl()
        {
            InitializeComponent();

            // The designer text is a text id; the tables hold its text.
            this.Label_StartIdentification.Text = Resource.GetString("IDS_StartIdentification");

            this.UpdateElement(null);
        }

        #endregion

        #region Properties

        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get
            {
                return (this.selectionHelper);
            }
            set
            {
                this.selectionHelper = value;

                // Only a non-null helper leads to button registration; assigning null just clears
                // the field.
                if (this.selectionHelper != null)
                {
                    this.ConfigOptionHelper(this.selectionHelper.OptionControlHelper);
                }
            }
        }

        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {
                optionControlHelper.AddConfigurationCommandControl(this.btn_Send_p203_StartIdentification, OptionControlBehaviour.Enabled);
            }
        }

        #endregion

        #region Methodes
        /// <summary>
        /// processes change messages
        /// </summary>
        /// <param name="message">change message</param>
        public void DlgChangeMessage(ChangeMessage message)
        {
            // Only two message types are handled and any other is ignored. Removal of a
            // ControlGear passes null, while a value change passes the changed property name on to
            // UpdateElement.
            switch (message.type)
            {
                // element removed
                case TypeMessage.RemoveElement:
                    // is the element a control gear ?
                    if (message.element is ControlGear)
                        this.UpdateElement(null);
                    break;

                // property changed
                case TypeMessage.ChangeValue:
                    this.UpdateElement(message.name);
                    break;
            }
        }

        public void UpdateSelection()
        {
            if (this.selectionHelper != null)
            { 
                if (this.selectionHelper.SelectElement != null)
                {
                    if (this.messageListenerHelper == null)
                    {
                        this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage), "Part203ConfigControl");
                    }

                    // Reconnected on every selection update, so the listener follows whichever
                    // element is now selected.
                    this.messageListenerHelper.SingleConnect(this.selectionHelper.SelectElement);

                    // Check whether the selected element is in independent communication mode
                    if (this.selectionHelper.OptionControlHelper.IndependetCommunicationMode)
                    {
                        // In independent communication mode the whole identification group,
                        // including the send button, is disabled; otherwise it is re-enabled.
                        this.groupBox_StartIdentification.Enabled = false;
                    }
                    else
                    {
                        this.groupBox_StartIdentification.Enabled = true;
                    }

                    this.UpdateElement(null);
                }
                else
                {
                    // With no selection the listener is disconnected, so messages from the
                    // previously selected element stop reaching this control.
                    if (this.messageListenerHelper != null)
                    {
                        this.messageListenerHelper.Disconnect();
                    }

                    this.UpdateElement(null);
                }
            }            
        }

        /// <summary>
        /// updates a specific element
        /// </summary>
        /// <param name="name">name of the element</param>
        public void UpdateElement(string name)
        {
            // A null name, as passed on construction, removal or selection change, skips all work;
            // only the name "p203_StartIdentification" is acted on.
            if (name != null)
            {
                ValueRange valueRange = new ValueRange();

                /// Process default
                switch (name)
                {
                    /// Start Identification
                    case "p203_StartIdentification":

                        /// Check element
                        if ((this.selectionHelper != null) && (this.selectionHelper.SelectElement != null))
                        {
                            // The selected element fills the local ValueRange by reference for the
                            // named property.
                            this.selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                        }
                        break;
                }
            }
        }



        #endregion

        #region UI actions

        /// <summary>
        /// Start Identification
        /// </summary>
        private void btn_Send_p203_StartIdentification_Click(object sender, System.EventArgs e)
        {
            if (this.selectionHelper != null)
            {
                // Sent through the selection helper, with the arguments passed as they stand; the
                // result is logged afterwards.
                this.selectionHelper.SendSetExtendedCommand(0xF0, 0x02, false);

                // The button name comes from sender, so the handler expects to be wired to a
                // Button. An empty string fills the second slot of the format text.
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Common.Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
            }
            else
            {
                // With no selection helper nothing is sent, and a failure entry naming the button
                // is logged instead.
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, string.Format(Common.Resource.GetString("IDS_ButtonPressFailed"), (sender as Button).Name));
            }
        }

        #endregion
    }
}
