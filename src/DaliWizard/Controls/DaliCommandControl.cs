/*
 * Turns clicks on a panel of lamp-command buttons into CommandClicked events for a host, which
 * does the actual sending, and writes an info log line naming the connected unit after each click.
 * The host first calls DaliTransfer to hand over the unit, which also fills the scene combo box.
 * Scene buttons select an index in that combo box before raising SceneSend, and subscribers read
 * it back through SceneIndex. Holding Up or Down starts a thread-pool timer that raises the same
 * event repeatedly until the mouse is released. An option callback renumbers the scene button
 * captions between zero-based and one-based.
 */
#region usings

using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DaliCommunication;
using System.Collections.Generic;

#endregion

namespace DaliWizard.Controls
{
    /// <summary>
    /// This Class should be the panel for the Command Configurations
    /// </summary>
    public partial class DaliCommandControl : UserControl
    {
        /// <summary>
        /// Built in the constructor with OptionStartsWithOneChanged as its callback, so option
        /// changes reach the scene button captions.
        /// </summary>
        private Common.OptionControlHelper optionHelper;

        /// <summary>
        /// OffBut is 0 and each later member follows in order, so inserting a member shifts the
        /// numeric value of every member after it.
        /// </summary>
        public enum CommandClicked
        {
            OffBut = 0,
            DownBut,
            UpBut,
            SUpBut,
            SDownBut,
            OnSUpBut,
            SDnOffBut,

            RecMaxBut,
            RecMinBut,
            SceneSend,
            StopFade
        }

        /// <summary>
        /// Subscribers learn only which command was chosen; for SceneSend they must call SceneIndex
        /// to get the scene.
        /// </summary>
        public delegate void DaliCommandClickChanged( CommandClicked button );

        /// <summary>
        /// Raised on the UI thread for clicks but on a thread-pool thread by the repeat timer, so
        /// handlers may need to marshal to the UI thread.
        /// </summary>
        public event DaliCommandClickChanged OnValueChanged;

        /// <summary>
        /// Daliunit.
        /// </summary>
        private DaliUnit_BaseExtended daliUnit2 = new DaliUnit_BaseExtended();
        /// <summary>
        /// The one auto-repeat timer shared by the Up and Down buttons; null whenever neither
        /// button is held.
        /// </summary>
        private System.Threading.Timer repeat = null;

        /// <summary>
        /// Guards swapping and disposing of repeat, so the field is never left pointing at a
        /// disposed timer.
        /// </summary>
        private object repeaterLock = new object();

        /// <summary>
        /// Replaces the designer's resource-key captions with translated text; the scene label,
        /// combo box and Send button stay hidden, as the designer left them.
        /// </summary>
        private void DaliCommandControl_Load( object sender, EventArgs e )
        {
            //translate Text here
            groupBox.Text = Common.Resource.GetString( "IDS_DALI_Command" );

            btn_DownBut.Text = Common.Resource.GetString( "IDS_Down" );
            btn_UpBut.Text = Common.Resource.GetString( "IDS_Up" );
            btn_SDownBut.Text = Common.Resource.GetString( "IDS_StepDown" );
            btn_SUpBut.Text = Common.Resource.GetString( "IDS_StepUp" );
            btn_SDownOffBut.Text = Common.Resource.GetString( "IDS_StepDownAndOff" );
            btn_OnSUpBut.Text = Common.Resource.GetString( "IDS_OnAndStepUp" );
            // The designer caption for this button is MinLevel, but the resource key read here is
            // IDS_MinLevel; the same applies to MaxLevel below.
            btn_RecMinBut.Text = Common.Resource.GetString( "IDS_MinLevel" );
            btn_RecMaxBut.Text = Common.Resource.GetString( "IDS_MaxLevel" );
            btn_StopFadeBut.Text = Common.Resource.GetString( "IDS_WizardStop" );
            btn_OffBut.Text = Common.Resource.GetString( "IDS_Off" );
            sceneActivationGroup.Text = Common.Resource.GetString( "IDS_SceneActivation" );
        }

        /// <summary>
        /// Standard Constructor
        /// </summary>
        public DaliCommandControl()
        {
            // Controls must exist before the option helper is created, because its callback walks
            // sceneActivationGroup.Controls.
            InitializeComponent();

            optionHelper = new Common.OptionControlHelper( this, OptionStartsWithOneChanged );
            optionHelper.SetOptionData( Common.Options.PropOptionData );

            // The unit built by the field initializer is dropped, so the control has no unit until
            // DaliTransfer; SceneCBox_Enter does nothing while it is null.
            daliUnit2 = null;
        }

        /// <summary>
        /// Connects Daliunit with the ControlPanel
        /// </summary>
        /// <param name="DaliUnit">Daliunit</param>
        public void DaliTransfer( DaliUnit_BaseExtended DaliUnit )
        {
            // Stored for the log lines and for reading the startWithOne option.
            daliUnit2 = DaliUnit;
            // Fills the combo box right away, so scene buttons can set SelectedIndex before the
            // user has ever focused the combo box.
            SceneCBox_Enter( SceneCBox, null );
        }

        /// <summary>
        /// Getter for selected Scene
        /// </summary>
        /// <returns>Index of the Scene which is selected in the ComboBox</returns>
        public int SceneIndex( )
        {
            // Returns -1 when nothing is selected; once a scene button has been clicked it holds
            // that button's zero-based index.
            return SceneCBox.SelectedIndex;
        }

        /// <summary>
        /// Registers every command button and the scene group with the given helper, all with the
        /// Enabled behaviour, as configuration commands when the flag is true and as plain commands
        /// otherwise.
        /// </summary>
        public void SetOptionControlHelper( Common.OptionControlHelper optionControlHelper, bool sendButtonIsConfigurationCommand )
        {
            if( sendButtonIsConfigurationCommand )
            {
                optionControlHelper.AddConfigurationCommandControl( btn_OffBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( btn_DownBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( btn_UpBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( btn_SUpBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( btn_SDownBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( btn_OnSUpBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( btn_SDownOffBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( btn_RecMaxBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( btn_RecMinBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( SceneSendBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( btn_StopFadeBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddConfigurationCommandControl( sceneActivationGroup, Common.OptionControlBehaviour.Enabled );
            }
            else
            {
                optionControlHelper.AddCommandControl( btn_OffBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( btn_DownBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( btn_UpBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( btn_SUpBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( btn_SDownBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( btn_OnSUpBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( btn_SDownOffBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( btn_RecMaxBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( btn_RecMinBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( SceneSendBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( btn_StopFadeBut, Common.OptionControlBehaviour.Enabled );
                optionControlHelper.AddCommandControl( sceneActivationGroup, Common.OptionControlBehaviour.Enabled );
            }
        }

        /// <summary>
        /// Each click handler follows one pattern: with no subscriber, nothing is sent or logged;
        /// otherwise the event fires first and the log line follows.
        /// </summary>
        private void OffBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    // The command is raised before the log line is built, so it still fires when
                    // the log step throws.
                    OnValueChanged(CommandClicked.OffBut);

                    // Throws while daliUnit2 is null, before DaliTransfer has run; the empty catch
                    // then drops only the log entry.
                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    // The button's Tag text, such as "Off", is passed as the first format argument
                    // and an empty string as the second.
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Tag, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void DownBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    // A press on Down that is held also fires this Click on release, after the
                    // repeats from DownBut_MouseDown.
                    OnValueChanged( CommandClicked.DownBut );

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Tag, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void UpBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    // Click fires after MouseUp, so a held press yields the timer repeats plus
                    // this one final UpBut command.
                    OnValueChanged( CommandClicked.UpBut );

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Tag, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void SUpBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    OnValueChanged( CommandClicked.SUpBut );

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Tag, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void SDownBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    OnValueChanged( CommandClicked.SDownBut );

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Tag, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void OnSUpBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    OnValueChanged( CommandClicked.OnSUpBut );

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Tag, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void SDnOffBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    OnValueChanged( CommandClicked.SDnOffBut );

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Tag, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void RecMaxBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    OnValueChanged( CommandClicked.RecMaxBut );

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Tag, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void RecMinBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    OnValueChanged( CommandClicked.RecMinBut );

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Tag, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void SceneSendBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    OnValueChanged( CommandClicked.SceneSend );

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    // Unlike the other handlers, this one passes the button's Name, not its Tag,
                    // to the log line.
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Name, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void StopFadeBut_Click( object sender, EventArgs e )
        {
            string unitDescription = string.Empty;
            try
            {
                if( OnValueChanged != null )
                {
                    OnValueChanged( CommandClicked.StopFade );

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    Common.ProtocolCenter.Add( Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format( unitDescription + Common.Resource.GetString( "IDS_ButtonPressSucceeded" ), ( sender as Button ).Tag, string.Empty ) );
                }
            }
            catch
            {}
        }

        private void SceneActivationButtonClicked(object sender, EventArgs e)
        {
            string unitDescription = string.Empty;
            try
            {
                // Only buttons whose name carries the activateScene prefix are handled; the scene
                // number comes from the name and not from the caption, so renumbered captions do
                // not change it.
                if( OnValueChanged != null && ( sender as Button ).Name.StartsWith( "activateScene" ) )
                {
                    // For example, activateScene7 yields 7 whatever its caption shows, which is 8
                    // in one-based mode.
                    int index = int.Parse( ( sender as Button ).Name.Substring( "activateScene".Length ) );
                    // The combo box needs at least index + 1 items; otherwise this throws, the
                    // catch swallows it and no SceneSend is raised.
                    SceneCBox.SelectedIndex = index;

                    // Subscribers read the scene just chosen through SceneIndex.
                    OnValueChanged(CommandClicked.SceneSend);

                    unitDescription = daliUnit2.Name + " " + daliUnit2.DaliUnitSerialNumber.Text + " " + daliUnit2.titel.Text + ": ";
                    Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, string.Format(unitDescription + Common.Resource.GetString("IDS_ButtonPressSucceeded"), (sender as Button).Name, string.Empty));
                }
            }
            catch
            {}
        }

        /// <summary>
        /// SceneCBox_Enter - established the combobox with the right setting for each time it is selected.
        /// </summary>
        private void SceneCBox_Enter( object sender, EventArgs e )
        {
            // Runs both on focus and from DaliTransfer, so the list is rebuilt from the current
            // option each time.
            int MaxIndex;
            if( daliUnit2 != null )
            {
                // The option only changes the values shown; both branches leave 16 items, so
                // indices 0 to 15 map to the same scenes either way.
                if( daliUnit2.optionData.GetOptionBool( "startWithOne" ) )
                {
                    // Remove matches by value, and the items are boxed ints, so removing values 0
                    // through the count clears both lists: with 16 items, i runs 0 to 16, covering
                    // 1 to 16 as well as 0 to 15.
                    MaxIndex = SceneCBox.Items.Count;

                    //clear Items
                    if( MaxIndex != 0 )
                        for( int i = 0; i <= MaxIndex; i++ )
                            SceneCBox.Items.Remove( i );

                    // One-based list: values 1 to 16 at indices 0 to 15.
                    for( int i = 1; i < 17 ; i++ )
                        SceneCBox.Items.Add( i );
                }
                else
                {
                    MaxIndex = SceneCBox.Items.Count;

                    //clear Items
                    if( MaxIndex != 0 )
                        for( int i = 0; i <= MaxIndex; i++ )
                            SceneCBox.Items.Remove( i );

                    // Zero-based list: values 0 to 15, each equal to its index.
                    for( int i = 0; i < 16; i++ )
                        SceneCBox.Items.Add( i );
                }
            }
        }

        /// <summary>
        /// Rewrites only the captions; the scene index sent still comes from the button name.
        /// </summary>
        private void OptionStartsWithOneChanged( bool startsWithOne )
        {
            foreach( Control control in sceneActivationGroup.Controls )
            {
                if( control.Name.StartsWith( "activateScene" ) )
                {
                    // For example, activateScene0 shows 1 when startsWithOne is true and 0
                    // otherwise.
                    int sceneIndex = int.Parse( control.Name.Substring( "activateScene".Length ) );
                    if( startsWithOne )
                        sceneIndex++;

                    control.Text = sceneIndex.ToString();
                }
            }
        }

		#region repeat button
		
		/// <summary>
		/// Runs on a thread-pool thread; the empty catch keeps a failing subscriber from ending the
		/// process from that thread.
		/// </summary>
		private void RepeatUp( object state )
        {
            try
            {
                if( OnValueChanged != null )
                    OnValueChanged( CommandClicked.UpBut );
            }
            catch
            {}
        }

        /// <summary>
        /// Counterpart of RepeatUp for the Down button, with the same threading and exception
        /// handling.
        /// </summary>
        private void RepeatDown( object state )
        {
            try
            {
                if( OnValueChanged != null )
                    OnValueChanged( CommandClicked.DownBut );
            }
            catch
            {}
        }

        #endregion

        /// <summary>
        /// Any timer still running is disposed first, so at most one repeat timer exists at a time.
        /// </summary>
        private void UpBut_MouseDown( object sender, MouseEventArgs e )
        {
            lock( repeaterLock )
            {
                if( repeat != null )
                {
                    repeat.Dispose();
                    repeat = null;
                }

                // First repeat after 450 ms, then every 180 ms; a one-second hold gives repeats at
                // 450, 630, 810 and 990 ms, four in all.
                repeat = new System.Threading.Timer( new TimerCallback( RepeatUp ), null, 450, 180 );
            }
        }

        /// <summary>
        /// Stops repeating on release; a callback already running may still finish after Dispose
        /// returns.
        /// </summary>
        private void UpBut_MouseUp( object sender, MouseEventArgs e )
        {
            lock( repeaterLock )
            {
                if( repeat != null )
                {
                    repeat.Dispose();
                    repeat = null;
                }
            }
        }

        private void DownBut_MouseDown( object sender, MouseEventArgs e )
        {
            lock( repeaterLock )
            {
                if( repeat != null )
                {
                    repeat.Dispose();
                    repeat = null;
                }

                // Same timing as the Up button: 450 ms delay, then 180 ms period.
                repeat = new System.Threading.Timer( new TimerCallback( RepeatDown ), null, 450, 180 );
            }
        }

        /// <summary>
        /// Stops the Down repeat; the Click that follows sends one more DownBut command.
        /// </summary>
        private void DownBut_MouseUp( object sender, MouseEventArgs e )
        {
            lock( repeaterLock )
            {
                if( repeat != null )
                {
                    repeat.Dispose();
                    repeat = null;
                }
            }
        }
    }
}
