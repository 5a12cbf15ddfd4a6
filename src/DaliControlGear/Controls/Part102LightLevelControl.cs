/*
 * A WinForms user control that shows the fade time, fade rate and light levels of the selected
 * control gear, and sends level and dimming commands to it. Assigning ControlGearSelectionHelper
 * registers the query buttons with the option helper. UpdateSelection then connects a message
 * listener to the selected element and refreshes every field. Change messages arrive at
 * DlgChangeMessage and go to UpdateElement, which reads a ValueRange from the selected element
 * into the matching input. The dim buttons use a thread-pool timer: a quick click sends one
 * command on mouse up, while holding sends repeated commands through DimAction.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Common;
using Common.Controls;

namespace DaliControlGear.Controls
{
    public partial class Part102LightLevelControl : UserControl
    {
        /// <summary>
        /// Created by UpdateSelection the first time an element is selected and reused afterwards;
        /// SingleConnect keeps it listening to one element at a time.
        /// </summary>
        public MessageListenerHelper messageListenerHelper = null;
        /// <summary>
        /// Every command, scan and value read in this control goes through this helper and is
        /// skipped while it is null.
        /// </summary>
        ControlGearSelectionHelper selectionHelper = null;

        /// <summary>
        /// Non-null only while a dim button is held: MouseDown creates it and MouseUp disposes and
        /// nulls it, so a non-null timer also stops a second press from starting another.
        /// </summary>
        public System.Threading.Timer dimTimer;
        enum TypeDimDirection { Nothing, Up, Down };
        TypeDimDirection dimDirection;
        /// <summary>
        /// False until DimAction has run once with a helper present; MouseUp reads it to tell a
        /// short click, which still needs its single step, from a hold whose commands the timer
        /// already sent.
        /// </summary>
        bool dimMode;
        /// <summary>
        /// Makes DimAction return at once if an earlier tick is still running.
        /// </summary>
        bool dimActive;

        public Part102LightLevelControl()
        {
            InitializeComponent();

            comboBoxByteDictionaryControl_FadeTime.UnitText = " s";
            comboBoxByteDictionaryControl_FadeTime.MaxWert = 15;
            comboBoxByteDictionaryControl_FadeTime.MenueItemDictonaryText = "Fade Time";
            // Keys 0 to 15 map to converted second values, and the MaxWert of 15 matches the
            // highest key.
            for (byte i = 0; i < 16; i++)
            {
                comboBoxByteDictionaryControl_FadeTime.dictionary.Add(i, DaliUtil.FadeTimeToSeconds(i));
            }
            comboBoxByteDictionaryControl_FadeTime.UpdateMenu();
            // The inputs stay empty until an element is selected and UpdateElement fills them.
            comboBoxByteDictionaryControl_FadeTime.Clear();

            comboBoxByteDictionaryControl_FadeRate.UnitText = " Steps/s";
            // The fade rate range is 1 to 15, while fade time allows 0 to 15, even though both
            // dictionaries hold keys 0 to 15.
            comboBoxByteDictionaryControl_FadeRate.MinWert = 1;
            comboBoxByteDictionaryControl_FadeRate.MaxWert = 15;
            comboBoxByteDictionaryControl_FadeRate.MenueItemDictonaryText = "Fade Rate";
            for (byte i = 0; i < 16; i++)
            {
                comboBoxByteDictionaryControl_FadeRate.dictionary.Add(i, DaliUtil.FadeRateToSteps(i));
            }
            comboBoxByteDictionaryControl_FadeRate.UpdateMenu();
            comboBoxByteDictionaryControl_FadeRate.Clear();

            byteControl_Level.Clear();
            byteControl_LevelMin.Clear();
            byteControl_LevelMax.Clear();
        }

        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get { return selectionHelper; }
            // Only a non-null helper is passed to ConfigOptionHelper. Assigning a helper does not
            // refresh the shown values; that happens only when UpdateSelection is called.
            set
            {
                selectionHelper = value;
                if (selectionHelper != null)
                {
                    ConfigOptionHelper(selectionHelper.OptionControlHelper); 
                }
            }
        }

        // Configuration Disable Enable RO RW abhängig von Parts auf Devices/ControlGears
        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
            if (optionControlHelper != null)
            {
                optionControlHelper.AddCommandControl(btn_QueryLevelMin, OptionControlBehaviour.Enabled);
                optionControlHelper.AddCommandControl(btn_QueryLevelMax, OptionControlBehaviour.Enabled);
            }
        }

        /// <summary>
        /// Callback given to MessageListenerHelper. ChangeValue refreshes only the named property.
        /// Removing a ControlGear refreshes all fields from whatever element is now selected, or
        /// clears them. Other message types are ignored.
        /// </summary>
        public void DlgChangeMessage(ChangeMessage message)
        {
            switch (message.type)
            {
                case TypeMessage.ChangeValue:
                    UpdateElement(message.name);
                    break;
                case TypeMessage.RemoveElement:
                    if (message.element is ControlGear)
                    { UpdateElement(null); }
                    break;
            }
        }

        public void UpdateSelection()
        {
            if (selectionHelper != null)
            {
                if (selectionHelper.SelectElement != null)
                {
                    if (messageListenerHelper == null)
                    { messageListenerHelper = new MessageListenerHelper(this, DlgChangeMessage, "Part102LightLevel"); }
                    // Listens only to the newly selected element, so values from the earlier
                    // selection stop arriving.
                    messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
                    UpdateElement(null);
                }
                else
                {
                    // With nothing selected, the listener is detached and the null refresh below
                    // clears every field.
                    if(messageListenerHelper != null)
                    { messageListenerHelper.Disconnect(); }
                    UpdateElement(null);
                }
            }
        }

        /// <summary>
        /// Passing null refreshes every field by calling this method once per name. Any name
        /// without a case, including scene_0 and scene_1, returns at default before the count label
        /// is touched.
        /// </summary>
        public void UpdateElement(string name)
        {
            if (name == null)
            {
                UpdateElement("fadeTime");
                UpdateElement("fadeRate");
                UpdateElement("level");
                UpdateElement("levelMin");
                UpdateElement("levelMax");
                UpdateElement("scene_0");
                UpdateElement("scene_1");
            }
            else
            {
                // A fresh range for each call, filled through ref by CaptureValueRange. If no
                // element is selected it is left as constructed.
                ValueRange valueRange = new ValueRange();

                switch (name)
                {
                    case "fadeTime":

                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                            comboBoxByteDictionaryControl_FadeTime.SetValueRange(valueRange);
                        }
                        else
                        { comboBoxByteDictionaryControl_FadeTime.Clear(); }
                        break;

                    case "fadeRate":

                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                            comboBoxByteDictionaryControl_FadeRate.SetValueRange(valueRange);
                        }
                        else
                        { comboBoxByteDictionaryControl_FadeRate.Clear(); }
                        break;

                    case "level":

                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                            byteControl_Level.SetValueRange(valueRange);
                        }
                        else
                        { byteControl_Level.Clear(); }
                        break;

                    case "levelMin":

                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                            byteControl_LevelMin.SetValueRange(valueRange);
                        }
                        else
                        { byteControl_LevelMin.Clear(); }
                        break;

                    case "levelMax":

                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            selectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
                            byteControl_LevelMax.SetValueRange(valueRange);
                        }
                        else
                        { byteControl_LevelMax.Clear(); }
                        break;

                    default:
                        return;
                }

                // The device count is shown only when SelectType is something other than
                // "selectControlGear". For example, a range built from three devices puts 3 into
                // the text. A single gear or a missing helper blanks the label.
                if (selectionHelper != null)
                {
                    if (selectionHelper.SelectType != "selectControlGear")
                    {
                        labelControl_Count.Text = "Text! Ergebnis aus " + valueRange.Count.ToString() + " Geräten";
                    }
                    else
                    { labelControl_Count.Text = string.Empty; }
                }
                else
                { labelControl_Count.Text = string.Empty; }
            }
        }

        /// <summary>
        /// One handler serves several query buttons. Each button's Tag holds the property name, so
        /// a Tag of "levelMin" scans only that property. Any exception, such as from a non-string
        /// Tag, is swallowed and the click does nothing.
        /// </summary>
        private void btn_Query_Click(object sender, EventArgs e)
        {
            try
            {
                string name = (string)((Control)sender).Tag;
                if (selectionHelper != null)
                { selectionHelper.ScanProperty(name); }
            }
            catch
            {
            }
        }

        private void btn_QueryAll_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // Requests four properties in a single scan; fadeRate is not in this list.
                DataItemDiscriptorList itemList = new DataItemDiscriptorList();
                itemList.AddItem(new DataItemDiscriptor("level"));
                itemList.AddItem(new DataItemDiscriptor("levelMin"));
                itemList.AddItem(new DataItemDiscriptor("levelMax"));
                itemList.AddItem(new DataItemDiscriptor("fadeTime"));
                selectionHelper.ScanProperties(itemList);
            }
        }

        private void btn_Max_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                // Every command in this control passes false as the second argument of
                // SendCommand.
                selectionHelper.SendCommand(ControlGear.CmdRecallMax, false);
            }
        }

        private void btn_Min_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendCommand(0x06, false);
            }
        }

        private void btn_Off_Click(object sender, EventArgs e)
        {
            if (selectionHelper != null)
            {
                selectionHelper.SendCommand(ControlGear.CmdOff, false);
            }
        }

        private void btn_DimUp_MouseDown(object sender, MouseEventArgs e)
        {
            if (dimTimer == null)
            {
                dimDirection = TypeDimDirection.Up;
                dimMode = false;
                // The first tick comes after 500 ms and later ticks every 200 ms, on a thread-pool
                // thread. A press released within 500 ms therefore produces no tick and counts as
                // a short click; holding for 1 s gives ticks near 500, 700 and 900 ms.
                dimTimer = new System.Threading.Timer(DimAction, null, 500, 200);
            }
        }

        private void btn_DimUp_MouseUp(object sender, MouseEventArgs e)
        {
            if (dimTimer != null)
            {
                // Dispose stops future ticks, but a tick already running can still finish after
                // this.
                dimTimer.Dispose();
                dimTimer = null;
            }

            // No tick has run, so the release sends the single step 0x08 itself.
            if (!dimMode)
            {
                // short Step
                if (selectionHelper != null)
                {
                    selectionHelper.SendCommand(0x08, false);
                }
            }
        }

        private void btn_DimDown_MouseDown(object sender, MouseEventArgs e)
        {
            if (dimTimer == null)
            {
                dimDirection = TypeDimDirection.Down;
                dimMode = false;
                dimTimer = new System.Threading.Timer(DimAction, null, 500, 200);
            }
        }

        private void btn_DimDown_MouseUp(object sender, MouseEventArgs e)
        {
            if (dimTimer != null)
            {
                dimTimer.Dispose();
                dimTimer = null;
            }

            // As with dim up, a release before any tick sends the single step 0x04.
            if (!dimMode)
            {
                // short Step
                if (selectionHelper != null)
                {
                    selectionHelper.SendCommand(0x04, false);
                }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread as the timer callback. Going up, the first tick sends 0x08,
        /// the same command as a short click, and later ticks send 0x01. Going down, every tick
        /// sends 0x02.
        /// </summary>
        public void DimAction(Object state)
        {
            if (dimActive)
            { return; }
            dimActive = true;

            if (selectionHelper != null)
            {
                switch (dimDirection)
                {
                    case TypeDimDirection.Up:

                        if(!dimMode)
                        { selectionHelper.SendCommand(0x08, false); }
                        else
                        { selectionHelper.SendCommand(0x01, false); }
                        break;

                    case TypeDimDirection.Down:

                        selectionHelper.SendCommand(0x02, false); 
                        break;
                }

                // After this, the MouseUp handler skips its short step. It is set only when a
                // helper exists, so with no helper the release's null check also sends nothing.
                dimMode = true;
            }

            dimActive = false;
        }
    }
}
