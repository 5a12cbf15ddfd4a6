/*
 * Shows one light level in three linked controls: a track bar, a numeric spinner and a byte
 * control. User edits become level, confirm and query commands raised through OnLightCommand, and
 * OnTimerStart tells the host when editing starts and stops. Status updates arrive through
 * LightLevAnzeige and lightLevelRange, possibly off the UI thread. They set the display flag so
 * the change handlers don't send the programmatic change back out. While the host's timer is
 * active, they are ignored within 500 ms of the last user edit recorded by SetValue. GetValue
 * reads the current level under lockValue.
 */
using System;
using System.Windows.Forms;
using DaliCommunication;
using Common;
using Common.Controls;

namespace DaliWizard.Controls
{
    public partial class LightLevelControl : UserControl
    {
        public OptionControlHelper optionControlHelper;
        public DaliUnit_Base daliUnit;

        public LightLevelControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Carries a level or command byte plus the kind of action; a level of 0 is preceded by (0,
        /// Command), and mouse releases also insert (9, Command) before the level.
        /// </summary>
        public delegate void LightLevelControlCommand(byte value, ByteControlEx.ButtonClicked button);
        public event LightLevelControlCommand OnLightCommand;
        /// <summary>
        /// timerStart is true when editing begins and false when it ends; mouseIsDown is true from
        /// the track bar's scroll, mouse-down and navigation-key handlers and false from the
        /// spinner's handlers.
        /// </summary>
        public delegate void TimerStart(bool timerStart, bool mouseIsDown);
        public event TimerStart OnTimerStart;

        /// <summary>
        /// Initalisiert die Lightlevel Control.
        /// </summary>
        /// <param name="optionControlHelper">
        /// Instanz des OptionControlHelpers, der alle angezeigten Bedienelemente gegen OptionsMaske verwaltet.
        /// </param>
        /// <param name="sendButtonIsConfigurationCommand">
        /// Der SendCommand Button ist in der OptionsMaske gesteuert.
        /// </param>
        /// <param name="enableRecall">
        /// Art der Buttons, die gesperrt werden.
        /// </param>
        public void SetOptionControlHelper(OptionControlHelper optionControlHelper, bool sendButtonIsConfigurationCommand, ByteControlEx.EnableType enableRecall)
        {
            // Both branches register the same five controls with Enabled behaviour; only the
            // helper list they join differs.
            if (sendButtonIsConfigurationCommand)
            {
                optionControlHelper.AddConfigurationCommandControl(this.LevelBar, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(this.btn_QueryLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(this.btn_directArcPower, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(this.byteControl_LightLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddConfigurationCommandControl(this.Numeric_LightLevel, OptionControlBehaviour.Enabled);
            }
            else
            {
                optionControlHelper.AddCommandControl(this.LevelBar, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_QueryLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.btn_directArcPower, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.byteControl_LightLevel, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(this.Numeric_LightLevel, OptionControlBehaviour.Enabled);
            }
            // Stored for the kind of buttons to be locked; the rest of this class does not read
            // it.
            enableButtons = enableRecall;
        }

        #region LightLevAnzeige

        /// <summary>
        /// Set just before status values are written into the controls, so the next Scroll or
        /// ValueChanged handler treats the change as a display update, skips sending, and clears
        /// the flag again.
        /// </summary>
        bool display = false;
        /// <summary>
        /// Anzeige des Lichtlevels im UserControl.
        /// </summary>
        /// <param name="value">Wert aus dem Unit-Status-Objekt</param>
        /// <param name="timeraktiv">aktueller Wert im Status steht auf neuer zu sendenden Wert, in diesem Fall sperren</param>
        public void LightLevAnzeige(byte value, bool timeraktiv)
        {
            try
            {
                if (timeraktiv)
                {
                    // While the timer runs, a status value arriving 300 ms after the last user
                    // edit is dropped so it can't overwrite the level being sent; one arriving at
                    // 600 ms is shown.
                    if ((DateTime.Now - timeValueSet).TotalMilliseconds > 500)
                    {
                        byte val = value;
                        // The track bar and spinner show at most 254, so a status of 255 shows 254
                        // there, while the byte control and val keep 255.
                        if (val > 254)
                            val = 254;
                        // Only in the timer branch is the update also skipped when the query
                        // button is hidden.
                        if (this.btn_QueryLevel.Visible)
                        {
                            display = true;
                            setAnzeige(val, LevelBar);
                            setAnzeige(val, Numeric_LightLevel);
                            byteControl_LightLevel.Wert = value;
                            // Written directly rather than through SetValue, so status updates
                            // never move timeValueSet; only user edits restart the 500 ms window.
                            this.val = value;
                        }
                    }
                }
                else
                {
                    display = true;
                    byte val = value;
                    if (val > 254)
                        val = 254;
                    setAnzeige(val, LevelBar);
                    setAnzeige(val, Numeric_LightLevel);
                    byteControl_LightLevel.Wert = value;
                    this.val = value;
                }
            }
            catch { }
        }
        /// <summary>
        /// Anzeige des Lichtlevels im UserControl.
        /// </summary>
        /// <param name="value">Wert aus dem Unit-Status-Objekt</param>
        public void LightLevAnzeige(ValidByte value)
        {
            try
            {
                // Set even when nothing is shown, so the next user change after an invalid status
                // is swallowed once.
                display = true;
                // A null status marks the byte control invalid; a non-null but invalid status
                // leaves every control unchanged.
                if (value != null)
                {
                    if (value.Valid)
                    {
                        byte val = value.Wert;
                        if (val > 254)
                            val = 254;
                        setAnzeige(val, LevelBar);
                        setAnzeige(val, Numeric_LightLevel);
                        byteControl_LightLevel.Wert = value.Wert;
                        this.val = value.Wert;
                    }
                }
                else
                    byteControl_LightLevel.Invalid();
            }
            catch { }
        }
        /// <summary>
        /// Anzeige der Lichtlevelrange für mehrere Steuergeräte im UserControl.
        /// </summary>
        /// <param name="range">Wert aus dem Unit-Status-Objekt</param>
        /// <param name="timeraktiv">aktueller Wert im Status steht auf neuer zu sendenden Wert, in diesem Fall sperren</param>
        public void lightLevelRange(ValueRange range, bool timeraktiv)
        {
            try
            {
                if (timeraktiv)
                {
                    // Same 500 ms gate as LightLevAnzeige, based on the time of the last user
                    // edit.
                    if ((DateTime.Now - timeValueSet).TotalMilliseconds > 500)
                    {
                        display = true;
                        // Range and Value show the upper bound of the range; Clear and Invalid
                        // only pass the range to the byte control.
                        switch (range.State)
                        {
                            case Common.ValueRange.TypeValueRangeState.Range:
                            case Common.ValueRange.TypeValueRangeState.Value:
                                this.byteControl_LightLevel.SetValueRange(range);
                                // Convert.ToByte throws for a bound outside 0–255; the catch below
                                // then abandons the rest of the update.
                                this.setAnzeige(Convert.ToByte(range.wertMax), this.Numeric_LightLevel);
                                // A bound of 255 puts the track bar and val at 254; a bound of 200
                                // puts both at 200.
                                if (range.wertMax == 255)
                                {
                                    byte val = 254;     //Wert am GUI kann max auf 254 stehen
                                    this.setAnzeige(val, this.LevelBar);
                                    this.val = val;
                                }
                                else
                                {
                                    this.setAnzeige(Convert.ToByte(range.wertMax), this.LevelBar);
                                    this.byteControl_LightLevel.SetValueRange(range);
                                    this.val = Convert.ToInt16(range.wertMax);
                                }
                                break;
                            case Common.ValueRange.TypeValueRangeState.Clear:
                            case Common.ValueRange.TypeValueRangeState.Invalid:
                                this.byteControl_LightLevel.SetValueRange(range);
                                break;
                        }
                    }
                }
                else
                {
                    display = true;
                    // Same handling as the timer branch, applied at once because no user edit is
                    // in progress.
                    switch (range.State)
                    {
                        case Common.ValueRange.TypeValueRangeState.Range:
                        case Common.ValueRange.TypeValueRangeState.Value:
                            this.byteControl_LightLevel.SetValueRange(range);
                            this.setAnzeige(Convert.ToByte(range.wertMax), this.Numeric_LightLevel);
                            if (range.wertMax == 255)
                            {
                                byte val = 254;     //Wert am GUI kann max auf 254 stehen
                                this.setAnzeige(val, this.LevelBar);
                                this.val = val;
                            }
                            else
                            {
                                this.setAnzeige(Convert.ToByte(range.wertMax), this.LevelBar);
                                this.byteControl_LightLevel.SetValueRange(range);
                                this.val = Convert.ToInt16(range.wertMax);
                            }
                            break;
                        case Common.ValueRange.TypeValueRangeState.Clear:
                        case Common.ValueRange.TypeValueRangeState.Invalid:
                            this.byteControl_LightLevel.SetValueRange(range);
                            break;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Delegate für die setAnzeige(trackbar) 
        /// </summary>
        /// <param name="value">Wert für die Trackbar</param>
        /// <param name="name">Name der Trackbar</param>
        delegate void SetValueCallback(byte value, TrackBar name);
        /// <summary>
        /// Anpassung der Darstellung im UserControl.
        /// </summary>
        /// <param name="value">wert, der in der Trackbar angezeigt werden soll</param>
        /// <param name="name">Name der Trackbar</param>
        private void setAnzeige(byte value, TrackBar name)
        {
            try
            {
                // Status calls may come from a worker thread; Invoke runs this method again on the
                // UI thread and waits for it to finish.
                if (InvokeRequired)
                    Invoke(new SetValueCallback(setAnzeige), new object[] { value, name });
                else
                {
                    // Values above Maximum are clamped; a value below Minimum makes the setter
                    // throw, and the catch discards it.
                    if (value > name.Maximum)
                        name.Value = name.Maximum;
                    else
                        name.Value = value;
                }
            }
            catch { }
        }

        /// <summary>
        /// Delegate für die setAnzeige(NumericUpDown) 
        /// </summary>
        /// <param name="value">Wert für das NumericUpDown</param>
        /// <param name="name">Name des NumericUpDown</param>
        delegate void SetTrackValueCallback(byte value, NumericUpDown name);
        /// <summary>
        /// Anpassung der Darstellung im UserControl.
        /// </summary>
        /// <param name="value">wert, der im NumericUpDown angezeigt werden soll</param>
        /// <param name="name">Name des NumericUpDown</param>
        private void setAnzeige(byte value, NumericUpDown name)
        {
            try
            {
                // Same marshalling and upper clamp as the track-bar overload, for the spinner.
                if (InvokeRequired)
                    Invoke(new SetTrackValueCallback(setAnzeige), new object[] { value, name });
                else
                {
                    if (value > name.Maximum)
                        name.Value = name.Maximum;
                    else
                        name.Value = value;
                }
            }
            catch { }
        }

        /// <summary>
        /// Guards val between GetValue and SetValue, which may run on different threads.
        /// </summary>
        object lockValue = new object();
        /// <summary>
        /// Holds the last level, unclamped, so it can be 255 while the track bar shows 254.
        /// </summary>
        int val;
        /// <summary>
        /// aktueller Wert in der Control für LightLevel
        /// </summary>
        public int GetValue()
        {
            int tempVal = -1;
            lock (lockValue)
            {
                tempVal = val;
            }
            return tempVal;
        }
        /// <summary>
        /// Setzen des neues Werts in der Control für LightLevel
        /// </summary>
        /// <param name="parVal"></param>
        private void SetValue(int parVal)
        {
            lock (lockValue)
            { //Testen, ob Wert gesetzt werden sollte. 
              //Ein gesperrter Wert darf den anderen nicht unterbrechen 
                if (val != parVal)
                {
                    this.val = parVal;
                    timeValueSet = DateTime.Now;
                }
            }
        }
        #endregion
        #region Trackbar und NumericUpDown Steuerung
        /// <summary>
        /// Starts at DateTime.MinValue, so before any edit the 500 ms gate is always open.
        /// </summary>
        DateTime timeValueSet = new DateTime();
        ByteControlEx.EnableType enableButtons;       //enum für Buttons, die gesperrt werden
        private void LevelBar_Scroll(object sender, EventArgs e)
        {
            // Programmatic changes flagged by display are not echoed back as commands.
            if (!display)
            {
                OnTimerStart?.Invoke(true, true);

                // A drag to 0 sends the (0, Command) confirmation as soon as it is reached, not
                // only on release.
                if (this.LevelBar.Value == 0)    //wenn Wert = 0 bestätigen
                    OnLightCommand(0, ByteControlEx.ButtonClicked.Command);
                //Anzeige anpassen
                SetValue(LevelBar.Value);
                // Mirrors the drag into the other two controls; the spinner's ValueChanged runs
                // with display false, but SetValue sees an unchanged value.
                byteControl_LightLevel.Wert = Convert.ToByte(LevelBar.Value);
                Numeric_LightLevel.Value = Convert.ToByte(LevelBar.Value);

            }
            // Cleared on every call so only the one change after a status update is suppressed.
            display = false;
        }

        /// <summary>
        /// Tells the host editing has started so it can hold back status refreshes while the bar is
        /// dragged.
        /// </summary>
        private void LevelBar_MouseDown(object sender, MouseEventArgs e)
        {
            OnTimerStart?.Invoke(true, true);
        }

        private void LevelBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the bar ends editing and sends the final position: at 120 the host gets
            // (9, Command) then (120, SendBut); at 0 it first gets (0, Command).
            OnTimerStart?.Invoke(false, false);
            if (OnLightCommand != null)
            {
                if (this.LevelBar.Value == 0)    //wenn Wert = 0 bestätigen
                    OnLightCommand(0, ByteControlEx.ButtonClicked.Command);
                OnLightCommand(9, ByteControlEx.ButtonClicked.Command);
                OnLightCommand(Convert.ToByte(LevelBar.Value), ByteControlEx.ButtonClicked.SendBut);
            }
        }

        private void LevelBar_KeyDown(object sender, KeyEventArgs e)
        {
            // Key codes 33–40 are the paging, Home/End and arrow keys that move a track bar; any
            // other key stops the timer.
            switch (e.KeyValue)
            {
                case 33:    //PgUp
                case 34:    //PgDn
                case 35:    //End
                case 36:    //Home
                case 37:    //left Arrow
                case 38:    //up Arrow
                case 39:    //right Arrow
                case 40:    //down Arrow
                    OnTimerStart?.Invoke(true, true);
                    break;
                default:
                    OnTimerStart?.Invoke(false, false);
                    break;
            }
        }

        private void LevelBar_KeyUp(object sender, KeyEventArgs e)
        {
            OnTimerStart?.Invoke(false, false);
            // Nothing is sent without a subscriber or while the query button is disabled by the
            // option helper.
            if ((OnLightCommand == null) || (this.btn_QueryLevel.Enabled == false))
                return;
            switch (e.KeyValue)
            {
                case 33:    //PgUp
                case 34:    //PgDn
                case 35:    //End
                case 36:    //Home
                case 37:    //left Arrow
                case 38:    //up Arrow
                case 39:    //right Arrow
                case 40:    //down Arrow
                    {
                        // Unlike mouse release, a key release at 0 sends only the (0, Command)
                        // confirmation and no (9, Command).
                        if (this.LevelBar.Value == 0)    //wenn Wert = 0 bestätigen
                            OnLightCommand(0, ByteControlEx.ButtonClicked.Command);
                        else
                            this.OnLightCommand(Convert.ToByte(LevelBar.Value), ByteControlEx.ButtonClicked.SendBut);
                    }
                    break;
            }
        }

        /// <summary>
        /// Leaving the bar stops the timer, so status updates are shown again.
        /// </summary>
        private void LevelBar_Leave(object sender, EventArgs e)
        {
            OnTimerStart?.Invoke(false, false);
        }

        private void btn_QueryLevel_Click(object sender, EventArgs e)
        {
            // A query carries no level; the 0 is a placeholder value.
            OnLightCommand?.Invoke(0, ByteControlEx.ButtonClicked.QueryBut);
        }

        private void btn_directArcPower_Click(object sender, EventArgs e)
        {
            if (OnLightCommand != null)
            {
                // Sends the byte control's own value, which can be 255 because it is not clamped
                // like the bar.
                if (this.byteControl_LightLevel.Wert == 0)    //wenn Wert = 0 bestätigen
                    OnLightCommand(0, ByteControlEx.ButtonClicked.Command);
                OnLightCommand(byteControl_LightLevel.Wert, ByteControlEx.ButtonClicked.SendBut);
            }
        }

        private void Numeric_LightLevel_MouseDown(object sender, MouseEventArgs e)
        {
            // The spinner starts the timer with mouseIsDown false.
            OnTimerStart?.Invoke(true, false);
        }

        private void Numeric_LightLevel_MouseUp(object sender, MouseEventArgs e)
        {
            OnTimerStart?.Invoke(false, false);
            // Same command sequence as releasing the track bar, but only while the query button is
            // enabled.
            if ((OnLightCommand != null) && (this.btn_QueryLevel.Enabled == true))
            {
                if (this.Numeric_LightLevel.Value == 0)  //wenn Wert = 0 bestätigen
                    OnLightCommand(0, ByteControlEx.ButtonClicked.Command);
                OnLightCommand(9, ByteControlEx.ButtonClicked.Command);

                OnLightCommand(Convert.ToByte(this.Numeric_LightLevel.Value), ByteControlEx.ButtonClicked.SendBut);
            }
        }

        private void Numeric_LightLevel_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key in the spinner starts the timer, not only navigation keys.
            OnTimerStart?.Invoke(true, false);
        }

        private void Numeric_LightLevel_KeyUp(object sender, KeyEventArgs e)
        {
            OnTimerStart?.Invoke(false, false);
            if ((OnLightCommand == null) || (this.btn_QueryLevel.Enabled == false))
                return;
            // At 0, the spinner sends (0, Command) and then (0, SendBut), where the track bar's
            // key release sends only the confirmation.
            if (this.Numeric_LightLevel.Value == 0)  //wenn Wert = 0 bestätigen
                OnLightCommand(0, ByteControlEx.ButtonClicked.Command);
            OnLightCommand(Convert.ToByte(this.Numeric_LightLevel.Value), ByteControlEx.ButtonClicked.SendBut);
        }

        private void Numeric_LightLevel_Scroll(object sender, ScrollEventArgs e)
        {
            if (!display)
            {
                OnTimerStart?.Invoke(true, true);
                //Anzeige anpassen
                SetValue(LevelBar.Value);
                byteControl_LightLevel.Wert = Convert.ToByte(LevelBar.Value);
            }
            display = false;
        }

        private void Numeric_LightLevel_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (!display)
                {
                    // Typed or spun values update val and timeValueSet so pending status updates
                    // are held back.
                    OnTimerStart?.Invoke(true, false);
                    //Anzeige anpassen
                    SetValue(Convert.ToInt16(Numeric_LightLevel.Value));
                    // Convert.ToByte throws above 255, and the catch then skips the track-bar
                    // update.
                    byteControl_LightLevel.Wert = Convert.ToByte(Numeric_LightLevel.Value);
                    // The track bar tops out at 254, so a spinner value of 255 puts the bar at 254
                    // while val keeps 255.
                    if (Numeric_LightLevel.Value > 254)
                        this.LevelBar.Value = 254;
                    else
                        this.LevelBar.Value = Convert.ToInt16(Numeric_LightLevel.Value);
                }
                // Cleared here too, so a flagged status update suppresses exactly one
                // ValueChanged.
                display = false;
            }
            catch { }
        }
        #endregion
    }
}
