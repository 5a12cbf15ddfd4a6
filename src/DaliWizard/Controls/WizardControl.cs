/*
 * Shows and edits a set of wizard options held in a shared OptionData: which commands may be sent,
 * whether counting starts at 0 or 1, whether communication problems are kept, and whether the
 * memory bank configuration is passed on to further gears. The constructor takes the options,
 * connects a listener whose handler refreshes the controls through UpdateFromOptionData when one
 * of those options changes, and subscribes to broadcasts that report the current unit. User input
 * is written back through ValidWert on the option fields. The stored unit is only used by the
 * reset button, and each refresh also writes the settings to the log file.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Common;
using DaliCommunication;
using DaliControlGear;
using LogbookTypes = Common.Interfaces.LogbookTypes;

namespace DaliWizard.Controls
{
    public partial class WizardControl : UserControl
    {
        /// <summary>
        /// Taken from Options.PropOptionData once, in the constructor; the handlers check it for
        /// null and then do nothing.
        /// </summary>
        private OptionData optionData;

        private MessageListenerHelper messageListener = null;
        /// <summary>
        /// Last unit received by broadcast; null until one arrives, and ButtonReset does nothing
        /// while it is null.
        /// </summary>
        private DaliUnit_Base daliUnit = null;

        public WizardControl()
        {
            // Must run first, because UpdateFromOptionData sets the radio buttons and check boxes
            // created here.
            InitializeComponent();

            optionData = Options.PropOptionData;
            // Without options no listener is created and no refresh runs, so the controls keep
            // their designer states.
            if (optionData != null)
            {
                // message listener
                if (messageListener == null)
                {
                    messageListener = new MessageListenerHelper(this, new ChangeMessageEventHandler(DoChangeEventHandlerControl), false);
                }

                // Connected before the first refresh, so option changes after this point reach
                // DoChangeEventHandlerControl.
                messageListener.SingleConnect(optionData);

                // Update
                UpdateFromOptionData();
            }

            // Subscribe listener for information by another user control
            BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);
        }

        #region receiptt c


        /// <summary>
        /// Loads the visible texts from resources, so they follow the resource language rather than
        /// designer strings.
        /// </summary>
        private void WizardControl_Load(object sender, System.EventArgs e)
        {
            ReleaseLevGB.Text = Resource.GetString("IDS_AllowedCommands");
            Release0RB.Text = Resource.GetString("IDS_None");
            Release1RB.Text = Resource.GetString("IDS_queries_only_no_configuration");
            Release2RB.Text = Resource.GetString("IDS_all_changeable");
            StartWith0GB.Text = Resource.GetString("IDS_StartCounter");

            Start0RB.Text = Resource.GetString("IDS_Start_with_0");
            Start1RB.Text = Resource.GetString("IDS_Start_with_1");

            groupBoxDiagnosticOptions.Text = Resource.GetString("IDS_DiagnosticOptions");
            CheckBoxCommProb.Text = Resource.GetString("IDS_KeepComProb");
            ButtonReset.Text = Resource.GetString("IDS_Reset");

            groupBoxMemoryBankConfig.Text = Resource.GetString("IDS_MemoryBankOptions");
            TransmitConfigCheckBox.Text = Resource.GetString("IDS_TransmitConfigToFurtherGears");
        }



        #endregion


        #region Rights

        /// <summary>
        /// The radio buttons for allowed commands and for the start counter are enabled only when
        /// the rights in ar pass the ExpertI check; otherwise all five are disabled.
        /// </summary>
        public void SetControls(AccessRight ar)
        {
            RightManagementBase rm = new RightManagementBase();
            bool right = true;

            rm.Val = ar;

            // Expert I oder Expert II oder Developer
            right = rm.Check(AccessRight.ExpertI);
            Release0RB.Enabled = right;
            Release2RB.Enabled = right;
            Release1RB.Enabled = right;

            Start1RB.Enabled = right;
            Start0RB.Enabled = right; ;

            // Developer
            right = rm.Check(AccessRight.Developer);
        }
        #endregion



        #region Broadcast message communication helper


        /// <summary>
        /// Function that receives messages that can be of interest
        /// </summary>
        /// <param name="sender">Does contain the message</param>
        /// <param name="e">not used</param>
        public void DlgReceiveBroadcastMessage(object sender, EventArgs e)
        {
            // The message travels as the sender; a sender of any other type, or a message of
            // another type, is ignored.
            BroadcastMessage broadcastMessage = sender as BroadcastMessage;

            if (broadcastMessage != null)
            {
                if (broadcastMessage.Type == "actualDaliUnit")
                {
                    broadcastMessage.InvokeHelper(this, new BroadcastMessageInvokeHandler(DlgBroadcastMessageInvoke), e);
                }
            }
        }

        /// <summary>
        /// Receives the message that was convert in the context of the initiating control
        /// </summary>
        /// <param name="message">contains the message</param>
        /// <param name="e">not used</param>
        public void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
        {
            // Message of type actual DaliUnit_Base
            if (message.Type == "actualDaliUnit")
            {
                // Data1 that is not a DaliUnit_Base becomes null here, which clears the stored
                // unit.
                DaliUnit_Base tempDaliUnit = (message.Data1 as DaliUnit_Base);

                SetDaliUnit(tempDaliUnit);
            }
        }

        #endregion



        /// <summary>
        /// Processing of a file selection within the explorer
        /// </summary>
        /// <param name="daliFile">actual DALI-file from the Manager</param>
        private void SetDaliUnit(DaliUnit_Base daliFile)
        {
            // Null clears the stored unit, so a broadcast without a unit disables the effect of
            // ButtonReset.
            if (daliFile != null)
            {
                this.daliUnit = daliFile;
            }
            else
            {
                this.daliUnit = null;
            }
        }

        #region Options

        public void DoChangeEventHandlerControl(ChangeMessage message)
        {
            // Only value changes on the OptionData element for the five options this control shows
            // cause a refresh; all other messages are ignored.
            if (message.element.XmlName == "OptionData" && message.type == TypeMessage.ChangeValue)
            {
                string tempString = message.name;
                if (tempString == "sendCommandsAllowed"
                    || tempString == "sendConfigurationCommandsAllowed"
                    || tempString == "memoryBankConfigClone"
                    || tempString == "startWithOne"
                    || tempString == "autoResetReplayAnalyse")
                {
                    UpdateFromOptionData();
                }
            }
        }

        public void UpdateFromOptionData()
        {
            if (optionData != null)
            {
                // Mapping: both true selects Release2RB; sending true with configuration not true
                // selects Release1RB; sending not true selects Release0RB whatever the
                // configuration flag says, e.g. false/true gives Release0RB.
                if (optionData.GetOptionBool("sendCommandsAllowed") == true && optionData.GetOptionBool("sendConfigurationCommandsAllowed") == true)
                {
                    Release2RB.Checked = true;
                }
                else if (
                     optionData.GetOptionBool("sendCommandsAllowed") == true &&
                     optionData.GetOptionBool("sendConfigurationCommandsAllowed") != true)
                {
                    Release1RB.Checked = true;
                }
                else
                {
                    Release0RB.Checked = true;
                }

                if (optionData.GetOptionBool("startWithOne") == true)
                {
                    Start1RB.Checked = true;
                }
                else
                {
                    Start0RB.Checked = true;
                }

                // Inverted: the box is checked when communication problems are kept, that is when
                // they are not auto-reset.
                CheckBoxCommProb.Checked = !optionData.GetOptionBool("autoResetReplayAnalyse");
                // Setting Checked here fires TransmitConfigCheckBox_CheckedChanged when the state
                // changes, which writes the same value back to the option.
                TransmitConfigCheckBox.Checked = optionData.GetOptionBool("memoryBankConfigClone");

                // Runs on every refresh, so each change to one of the five options writes a full
                // settings block to the log.
                WriteWizardSettingsInLogfile();
            }
            else
            {
                // With no options the most restrictive choice, no commands, is shown.
                Release0RB.Checked = true;
            }
        }

        /// <summary>
        /// Shared by the three radio buttons; Release0RB clears both flags, Release1RB allows
        /// sending only, and any other state, normally Release2RB, sets both.
        /// </summary>
        private void SendAllowed_Click(object sender, EventArgs e)
        {
            if (optionData != null)
            {
                 if (Release0RB.Checked == true)
                {
                    optionData.sendCommandsAllowed.ValidWert = false;
                    optionData.sendConfigurationCommandsAllowed.ValidWert = false;
                }
                else if (Release1RB.Checked == true)
                {
                    optionData.sendCommandsAllowed.ValidWert = true;
                    optionData.sendConfigurationCommandsAllowed.ValidWert = false;
                }
                else
                {
                    optionData.sendCommandsAllowed.ValidWert = true;
                    optionData.sendConfigurationCommandsAllowed.ValidWert = true;
                }
            }
        }

        /// <summary>
        /// Start1RB checked stores true; any other state, including Start0RB checked, stores false.
        /// </summary>
        private void StartWithOne_Click(object sender, EventArgs e)
        {
            if (optionData == null)
            {
                return;
            }

            if (Start1RB.Checked == true)
            {
                optionData.startWithOne.ValidWert = true;
            }
            else
            {
                optionData.startWithOne.ValidWert = false;
            }
        }

        private void CheckBoxCommProb_Click(object sender, EventArgs e)
        {
            if (optionData != null)
            {
                // Stores the inverse of the box, matching the inversion in UpdateFromOptionData.
                optionData.autoResetReplayAnalyse.ValidWert = !CheckBoxCommProb.Checked;
            }
        }


        /// <summary>
        /// Bound to CheckedChanged rather than Click, so the reset button also follows states set
        /// from the options, and is enabled only while problems are kept.
        /// </summary>
        private void CheckBoxCommProb_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckBoxCommProb.Checked == true)
            {
                ButtonReset.Enabled = true;
            }
            else
            {
                ButtonReset.Enabled = false;
            }
        }

        private void ButtonReset_Click(object sender, EventArgs e)
        {
            if (daliUnit != null)
            {
                // A direct cast is used, so the element found under this name must be a
                // ControlGearContainer.
                Element element = daliUnit.GetElementByXmlName("ControlGearContainer");
                ControlGearContainer controlGearContainer = (ControlGearContainer)element;
                controlGearContainer.ResetInvalidMissingReply();

                // Protocoll
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Panel Wizard: Button 'reset communication problems' pressed'");
            }
        }


        #endregion



        #region Logging helper

        /// <summary>
        /// Reads Wert rather than ValidWert; the three tests cover three of the four flag
        /// combinations, so sending false with configuration true writes no send line.
        /// </summary>
        private void WriteWizardSettingsInLogfile()
        {
            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "----------------------------------------");
            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Panel Wizard settings: ");

            if (optionData.sendCommandsAllowed.Wert == true && optionData.sendConfigurationCommandsAllowed.Wert == true)
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Send Commands: Konfiguration");
            }

            if (optionData.sendCommandsAllowed.Wert == true && optionData.sendConfigurationCommandsAllowed.Wert == false)
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Send Commands: No konfiguration");
            }

            if (optionData.sendCommandsAllowed.Wert == false && optionData.sendConfigurationCommandsAllowed.Wert == false)
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Send Commands: Not allowed");
            }


            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Start with one: ", optionData.startWithOne.Wert.ToString());
            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "Autoreset communication-problems: ", optionData.autoResetReplayAnalyse.Wert.ToString());

            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, "----------------------------------------");

        }
        #endregion

        private void TransmitConfigCheckBox_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fires on programmatic changes too, so the option is written both on user clicks and on
        /// refreshes.
        /// </summary>
        private void TransmitConfigCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (optionData != null)
            {
                optionData.memoryBankConfigClone.ValidWert = TransmitConfigCheckBox.Checked;
            }
        }
    }
}
