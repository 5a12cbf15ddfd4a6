/*
 * Edits a DaliSpyFilter through a WinForms control with two halves: 64 address and 16 group check
 * boxes with broadcast and special flags, and a command half where a radio button picks a category
 * whose descriptions fill one checked list. Filter, StartCounting and SyrovioSpecific are set
 * first, FilterInit then fills the lists, and RecoverFilter writes the current ticks back into the
 * filter. UpdateFilter and UpdateCmdList carry values from the filter into the controls, while
 * RecoverAddressFilter and RecoverCmdFilter carry them back. commandList records which category is
 * on screen, so each category switch saves the outgoing ticks before restoring the incoming ones
 * from filter.Command.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DaliCommunication;

namespace DaliWizard.Controls
{
    /// <summary>
    /// Summary description for SpyFilterControl.
    /// </summary>
    public class SpyFilterControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Number of address list entries; RecoverAddressFilter and UpdateFilter walk
        /// filter.Address from index 0 to 63 by this count, so that array must hold at least 64
        /// values.
        /// </summary>
        const int addressMaxCount = 64;
        /// <summary>
        /// Same bound for the group list and filter.Group, indexes 0 to 15.
        /// </summary>
        const int groupMaxCount = 16;
        /// <summary>
        /// Starts as a fresh filter so the handlers have something to write to before Filter is
        /// assigned; the Filter setter replaces it.
        /// </summary>
        private DaliSpyFilter filter = new DaliSpyFilter();
        /// <summary>
        /// Each category list is filled by FillCommandFilterLists and stays null until FilterInit
        /// runs.
        /// </summary>
        System.Collections.ArrayList gearArcPwrCtrl;
        System.Collections.ArrayList gearConfig;
        System.Collections.ArrayList gearQuery;
        System.Collections.ArrayList gearDeviceType;
        System.Collections.ArrayList gearSpecial;
        System.Collections.ArrayList deviceEvent;
        System.Collections.ArrayList deviceControl;
        System.Collections.ArrayList deviceConfig;
        System.Collections.ArrayList deviceQuery;
        System.Collections.ArrayList deviceExchange;
        System.Collections.ArrayList deviceSpecial;
        System.Collections.ArrayList syrovioCoupler;
        System.Collections.ArrayList syrovioSpecific;
        /// <summary>
        /// The category list shown in chkdListBoxCmd; box item i stands for commandList[i], and
        /// RecoverCmdFilter and UpdateCmdList rely on that pairing. Null until the first category
        /// is chosen.
        /// </summary>
        System.Collections.ArrayList commandList;
        /// <summary>
        /// Added to the address and group labels: 1 when StartCounting is true, else 0. It changes
        /// only the text, never the index into filter.Address or filter.Group.
        /// </summary>
        int startCounting;
        bool startCount;
        /// <summary>
        /// Kept so FilterInit can reapply the visibility of the Syrovio specific button.
        /// </summary>
        bool syrovioVisible;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxCmdFilter;
        private System.Windows.Forms.Button buttonCmdNone;
        private System.Windows.Forms.Button buttonCmdAll;
        private System.Windows.Forms.CheckedListBox chkdListBoxCmd;
        private System.Windows.Forms.RadioButton radioButtonGearSpecial;
        private System.Windows.Forms.RadioButton radioButtonDeviceTyp;
        private System.Windows.Forms.RadioButton radioButtonGearQuery;
        private System.Windows.Forms.RadioButton radioButtonGearConfig;
        private System.Windows.Forms.RadioButton radioButtonArcPwrCtrl;
        private System.Windows.Forms.CheckBox checkBoxCmdFilter;
        private System.Windows.Forms.CheckBox checkBoxAddressFilter;
        private System.Windows.Forms.GroupBox groupBoxAddressFilter;
        private System.Windows.Forms.CheckBox checkBoxAddessSpecial;
        private System.Windows.Forms.Button buttonGroupNone;
        private System.Windows.Forms.Button buttonGroupAll;
        private System.Windows.Forms.Button buttonAddressNone;
        private System.Windows.Forms.Button buttonAddressAll;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckedListBox chkdListBoxGroup;
        private System.Windows.Forms.CheckBox checkBoxAddessBroadcast;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckedListBox chkdListBoxAddress;
        private System.Windows.Forms.RadioButton radioButtonExchange;
        private System.Windows.Forms.RadioButton radioButtonDeviceQuery;
        private System.Windows.Forms.RadioButton radioButtonDeviceConfig;
        private System.Windows.Forms.RadioButton radioButtonControl;
        private System.Windows.Forms.RadioButton radioButtonEvent;
        private System.Windows.Forms.RadioButton radioButtonDeviceSpecial;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonSyrovioSpecific;
        private System.Windows.Forms.RadioButton radioButtonSyrovioCoupler;

        /// <summary>
        /// Builds the child controls only; the address, group and command lists stay empty until
        /// FilterInit fills them.
        /// </summary>
        public SpyFilterControl()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();


        }

        public DaliSpyFilter Filter
        {
            set
            {
                filter = value;
                // Reloads the address ticks, both check boxes and the enabled state of both groups
                // from the new filter.
                UpdateFilter();
                // The check marks are matched against the category on display. Before
                // FilterInit that list is null and the command box is left unchanged.
                UpdateCmdList(commandList);
            }
            get
            {
                return filter;
            }
        }

        /// <summary>
        /// Read only by FillAddressFilterLists, so it must be set before FilterInit to change the
        /// labels; setting it later leaves existing labels as they are.
        /// </summary>
        public bool StartCounting
        {
            set
            {
                startCount = value;
                if (startCount)
                {
                    startCounting = 1;
                }
                else
                {
                    startCounting = 0;
                }
            }
            get
            {
                return startCount;
            }
        }

        /// <summary>
        /// Shows or hides only the Syrovio specific category button; the Syrovio coupler button
        /// stays visible either way.
        /// </summary>
        public bool SyrovioSpecific
        {
            set
            {
                radioButtonSyrovioSpecific.Visible = value;
                syrovioVisible = value;
            }
            get
            {
                return syrovioVisible;
            }
        }

        /// <summary>
        /// Writes the on-screen ticks into filter: the command ticks of the category now shown,
        /// then the address and group ticks. Calling it before reading Filter makes sure the latest
        /// ticks are included.
        /// </summary>
        public void RecoverFilter()
        {
            RecoverCmdFilter(commandList);
            RecoverAddressFilter();
        }

        public void FilterInit()
        {
            // The address and group lists must hold their 64 and 16 items before UpdateFilter
            // below sets ticks by index.
            FillAddressFilterLists();
            // The category lists must exist before the radio button below fires its handler, which
            // fills the box from gearArcPwrCtrl.
            FillCommandFilterLists();
            // Raises CheckedChanged if the button was not yet checked; on the first call
            // commandList is still null, so the handler saves nothing and then loads the arc power
            // control commands.
            radioButtonArcPwrCtrl.Checked = true;
            radioButtonSyrovioSpecific.Visible = syrovioVisible;
            // The device categories cannot be chosen. Only the gear categories, device type and
            // the two Syrovio buttons stay selectable.
            radioButtonDeviceConfig.Enabled = false;
            radioButtonDeviceQuery.Enabled = false;
            radioButtonDeviceSpecial.Enabled = false;
            radioButtonEvent.Enabled = false;
            radioButtonExchange.Enabled = false;
            radioButtonControl.Enabled = false;
            // Pushes the filter's address ticks and both flags into the controls now that the
            // lists exist.
            UpdateFilter();
        }

        override public string ToString()
        {
            return "SpyFilterControl";
        }

        /// <summary>
        /// Turning the address filter on reloads the ticks from filter; turning it off first stores
        /// the current ticks into filter, so they come back when it is turned on again. This
        /// handler also runs when UpdateFilter changes the check box.
        /// </summary>
        private void checkBoxAddressFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxAddressFilter.Checked)
            {
                groupBoxAddressFilter.Enabled = true;
                filter.FilterAddressByte = true;
                UpdateFilter();
            }
            else
            {
                groupBoxAddressFilter.Enabled = false;
                filter.FilterAddressByte = false;
                RecoverAddressFilter();
            }
        }

        private void checkBoxCmdFilter_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkBoxCmdFilter.Checked)
            {
                // Saves the address ticks first because UpdateFilter rewrites the address lists
                // from filter whenever the address filter is on, and ticks not yet saved would be
                // replaced.
                RecoverAddressFilter();

                groupBoxCmdFilter.Enabled = true;
                filter.FilterCommand = true;
                UpdateFilter();
            }
            else
            {
                // Turning the command filter off only clears the flag; the ticks stay in the box
                // and in filter.Command.
                groupBoxCmdFilter.Enabled = false;
                filter.FilterCommand = false;
            }
        }


        /// <summary>
        /// The All and None buttons change only the on-screen ticks; the filter picks them up at
        /// the next RecoverAddressFilter or RecoverCmdFilter.
        /// </summary>
        private void buttonAddressAll_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < chkdListBoxAddress.Items.Count; i++)
            {
                chkdListBoxAddress.SetItemChecked(i, true);
            }

        }

        private void buttonAddressNone_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < chkdListBoxAddress.Items.Count; i++)
            {
                chkdListBoxAddress.SetItemChecked(i, false);
            }
        }

        private void buttonGroupAll_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < chkdListBoxGroup.Items.Count; i++)
            {
                chkdListBoxGroup.SetItemChecked(i, true);
            }
        }

        private void buttonGroupNone_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < chkdListBoxGroup.Items.Count; i++)
            {
                chkdListBoxGroup.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Affects only the category currently shown; entries of other categories in filter.Command
        /// are untouched.
        /// </summary>
        private void buttonCmdAll_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < chkdListBoxCmd.Items.Count; i++)
            {
                chkdListBoxCmd.SetItemChecked(i, true);
            }
        }

        private void buttonCmdNone_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < chkdListBoxCmd.Items.Count; i++)
            {
                chkdListBoxCmd.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Each category handler acts only for the button that became checked, since CheckedChanged
        /// also fires on the one being unchecked. It saves the outgoing ticks, which must come
        /// before Clear because RecoverCmdFilter reads ticks by index, then swaps commandList,
        /// refills the box in list order and restores ticks from filter.Command.
        /// </summary>
        private void radioButtonArcPwrCtrl_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonArcPwrCtrl.Checked)
            {
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = gearArcPwrCtrl;
                foreach (DaliItemDescriptionItem itemDescription in gearArcPwrCtrl)
                {
                    // {0} in a description is replaced by the item's groupSceneIndex, so an item
                    // with index 3 shows 3 where the placeholder was.
                    chkdListBoxCmd.Items.Add(itemDescription.description.Replace("{0}", Convert.ToString(itemDescription.groupSceneIndex)));
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonGearConfig_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonGearConfig.Checked)
            {
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = gearConfig;
                foreach (DaliItemDescriptionItem itemDescription in gearConfig)
                {
                    chkdListBoxCmd.Items.Add(itemDescription.description.Replace("{0}", Convert.ToString(itemDescription.groupSceneIndex)));
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonGearQuery_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonGearQuery.Checked)
            {
                string insert;
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = gearQuery;
                foreach (DaliItemDescriptionItem itemDescription in gearQuery)
                {
                    // {1} gets groupSceneIndex plus 7 and {0} the index itself; an item with index
                    // 8 shows 15 and 8, one with index 0 shows 7 and 0.
                    insert = itemDescription.description.Replace("{1}", Convert.ToString(itemDescription.groupSceneIndex + 7));
                    insert = insert.Replace("{0}", Convert.ToString(itemDescription.groupSceneIndex));
                    chkdListBoxCmd.Items.Add(insert);
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonDeviceTyp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonDeviceTyp.Checked)
            {
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = gearDeviceType;
                foreach (DaliItemDescriptionItem itemDescription in gearDeviceType)
                {
                    // Device type descriptions are shown as stored, with no placeholder
                    // substitution.
                    chkdListBoxCmd.Items.Add(itemDescription.description);
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonGearSpecial_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonGearSpecial.Checked)
            {
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = gearSpecial;
                foreach (DaliItemDescriptionItem itemDescription in gearSpecial)
                {
                    // Special descriptions are likewise shown without substitution.
                    chkdListBoxCmd.Items.Add(itemDescription.description);
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonSyrovioSpecific_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSyrovioSpecific.Checked)
            {
                // Follows the same save, swap, refill and restore order as the gear categories.
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = syrovioSpecific;
                foreach (DaliItemDescriptionItem itemDescription in syrovioSpecific)
                {
                    chkdListBoxCmd.Items.Add(itemDescription.description);
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonSyrovioCoupler_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonSyrovioCoupler.Checked)
            {
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = syrovioCoupler;
                foreach (DaliItemDescriptionItem itemDescription in syrovioCoupler)
                {
                    chkdListBoxCmd.Items.Add(itemDescription.description);
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonEvent_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonEvent.Checked)
            {
                // FilterInit disables this button, so this handler runs only if it is checked from
                // code or enabled again.
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = deviceEvent;
                foreach (DaliItemDescriptionItem itemDescription in deviceEvent)
                {
                    chkdListBoxCmd.Items.Add(itemDescription.description);
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonControl_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonControl.Checked)
            {
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = deviceControl;
                foreach (DaliItemDescriptionItem itemDescription in deviceControl)
                {
                    chkdListBoxCmd.Items.Add(itemDescription.description);
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonDeviceConfig_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonDeviceConfig.Checked)
            {
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = deviceConfig;
                foreach (DaliItemDescriptionItem itemDescription in deviceConfig)
                {
                    chkdListBoxCmd.Items.Add(itemDescription.description);
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonDeviceQuery_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonDeviceQuery.Checked)
            {
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = deviceQuery;
                foreach (DaliItemDescriptionItem itemDescription in deviceQuery)
                {
                    chkdListBoxCmd.Items.Add(itemDescription.description);
                }
                UpdateCmdList(commandList);
            }


        }

        private void radioButtonExchange_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonExchange.Checked)
            {
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = deviceExchange;
                foreach (DaliItemDescriptionItem itemDescription in deviceExchange)
                {
                    chkdListBoxCmd.Items.Add(itemDescription.description);
                }
                UpdateCmdList(commandList);
            }
        }

        private void radioButtonDeviceSpecial_CheckedChanged(object sender, System.EventArgs e)
        {
            if (radioButtonDeviceSpecial.Checked)
            {
                RecoverCmdFilter(commandList);
                chkdListBoxCmd.Items.Clear();
                commandList = deviceSpecial;
                foreach (DaliItemDescriptionItem itemDescription in deviceSpecial)
                {
                    chkdListBoxCmd.Items.Add(itemDescription.description);
                }
                UpdateCmdList(commandList);
            }
        }

        /// <summary>
        /// Appends labels without clearing the lists first. With StartCounting true the addresses
        /// read 1 to 64 and the groups 1 to 16; otherwise 0 to 63 and 0 to 15.
        /// </summary>
        private void FillAddressFilterLists()
        {
            for (int i = 0; i < addressMaxCount; i++)
            {
                chkdListBoxAddress.Items.Add((startCounting + i).ToString());
            }

            for (int i = 0; i < groupMaxCount; i++)
            {
                chkdListBoxGroup.Items.Add((startCounting + i).ToString());
            }
        }

        /// <summary>
        /// Gear categories are fetched with two-byte forward frames and device categories with
        /// three-byte frames, so Configuration, Query and Special are each fetched twice and give
        /// separate lists. The coupler list uses three-byte frames and the Syrovio list its own
        /// frame type.
        /// </summary>
        private void FillCommandFilterLists()
        {
            gearArcPwrCtrl = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.ArcPowerControl,
                ForwardFrameType.DaliTwoByte);
            gearConfig = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Configuration,
                ForwardFrameType.DaliTwoByte);
            gearQuery = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Query,
                ForwardFrameType.DaliTwoByte);
            gearDeviceType = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.DeviceType,
                ForwardFrameType.DaliTwoByte);
            gearSpecial = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Special,
                ForwardFrameType.DaliTwoByte);

            deviceEvent = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Event,
                ForwardFrameType.DaliThreeByte);

            deviceControl = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Control,
                ForwardFrameType.DaliThreeByte);
            deviceConfig = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Configuration,
                ForwardFrameType.DaliThreeByte);
            deviceQuery = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Query,
                ForwardFrameType.DaliThreeByte);
            deviceExchange = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Exchange,
                ForwardFrameType.DaliThreeByte);
            deviceSpecial = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Special,
                ForwardFrameType.DaliThreeByte);
            syrovioCoupler = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Coupler,
                ForwardFrameType.DaliThreeByte);
            syrovioSpecific = DaliItemDescriptionCenter.GetDescriptionByGroup(TypeCmdGroup.Syrovio,
                ForwardFrameType.Syrovio);
        }

        /// <summary>
        /// Copies the address half of the controls into filter; list position i goes to index i,
        /// whatever the label offset.
        /// </summary>
        private void RecoverAddressFilter()
        {
            filter.FilterAddressByte = checkBoxAddressFilter.Checked;
            filter.Broadcast = checkBoxAddessBroadcast.Checked;
            filter.Special = checkBoxAddessSpecial.Checked;
            for (int i = 0; i < addressMaxCount; i++)
            {
                filter.Address[i] = chkdListBoxAddress.GetItemChecked(i);
            }
            for (int i = 0; i < groupMaxCount; i++)
            {
                filter.Group[i] = chkdListBoxGroup.GetItemChecked(i);
            }
        }

        /// <summary>
        /// Brings filter.Command in line with the box for this one category: ticked items are
        /// added, unticked ones removed, and commands of other categories are left alone, which
        /// lets ticks persist across category switches. A null list, as before the first category
        /// is shown, is skipped.
        /// </summary>
        private void RecoverCmdFilter(System.Collections.ArrayList cmdList)
        {
            int lenght;
            if (cmdList != null)
            {
                // The command filter flag is refreshed here too, so saving a category also
                // captures that check box.
                filter.FilterCommand = checkBoxCmdFilter.Checked;
                lenght = cmdList.Count;
                for (int i = 0; i < lenght; i++)
                {
                    // The selection moves to each row as it is read and ends on the last one.
                    chkdListBoxCmd.SelectedIndex = i;
                    if (chkdListBoxCmd.GetItemChecked(i))
                    {
                        // The Contains check keeps each command in filter.Command at most once.
                        if (!filter.Command.Contains(cmdList[i]))
                        {
                            filter.Command.Add(cmdList[i]);
                        }
                    }
                    else if (filter.Command.Contains(cmdList[i]))
                    {
                        // Unticking removes a command saved earlier, so clearing a tick in the box
                        // also clears it in the filter at the next save.
                        filter.Command.Remove(cmdList[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Pushes filter values into the controls. Address ticks are written only while the address
        /// filter is on; when it is off the lists keep their current ticks and the group is
        /// disabled. Command ticks are not touched here; UpdateCmdList sets those.
        /// </summary>
        private void UpdateFilter()
        {
            // Changing Checked here raises checkBoxAddressFilter_CheckedChanged when the value
            // differs.
            checkBoxAddressFilter.Checked = filter.FilterAddressByte;
            if (filter.FilterAddressByte)
            {
                checkBoxAddessBroadcast.Checked = filter.Broadcast;
                checkBoxAddessSpecial.Checked = filter.Special;
                for (int i = 0; i < addressMaxCount; i++)
                {
                    chkdListBoxAddress.SetItemChecked(i, filter.Address[i]);
                }
                for (int i = 0; i < groupMaxCount; i++)
                {
                    chkdListBoxGroup.SetItemChecked(i, filter.Group[i]);
                }
            }
            else
            {
                groupBoxAddressFilter.Enabled = false;
            }
            // Changing this box likewise runs checkBoxCmdFilter_CheckedChanged when the value
            // differs.
            checkBoxCmdFilter.Checked = filter.FilterCommand;
            groupBoxCmdFilter.Enabled = filter.FilterCommand;
        }

        /// <summary>
        /// Sets each tick from whether filter.Command holds the matching list element; the box must
        /// have just been filled from cmdList so both share length and order.
        /// </summary>
        private void UpdateCmdList(System.Collections.ArrayList cmdList)
        {
            int lenght;
            if (cmdList != null)
            {
                lenght = cmdList.Count;
                for (int i = 0; i < lenght; i++)
                {
                    if (filter.Command.Contains((cmdList[i])))
                    {
                        chkdListBoxCmd.SetItemChecked(i, true);
                    }
                    else
                    {
                        chkdListBoxCmd.SetItemChecked(i, false);
                    }
                }
            // Selecting the first row and then deselecting it leaves the refreshed box with no row
            // selected; an empty box is skipped because index 0 would not exist.
            if (chkdListBoxCmd.Items.Count != 0)
                {
                chkdListBoxCmd.SelectedIndex = 0;
                chkdListBoxCmd.SetSelected(0, false);
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base call disposes the child controls created in InitializeComponent.
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxCmdFilter = new System.Windows.Forms.GroupBox();
            this.radioButtonSyrovioCoupler = new System.Windows.Forms.RadioButton();
            this.radioButtonSyrovioSpecific = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonDeviceSpecial = new System.Windows.Forms.RadioButton();
            this.radioButtonExchange = new System.Windows.Forms.RadioButton();
            this.buttonCmdNone = new System.Windows.Forms.Button();
            this.radioButtonDeviceQuery = new System.Windows.Forms.RadioButton();
            this.buttonCmdAll = new System.Windows.Forms.Button();
            this.radioButtonDeviceConfig = new System.Windows.Forms.RadioButton();
            this.chkdListBoxCmd = new System.Windows.Forms.CheckedListBox();
            this.radioButtonControl = new System.Windows.Forms.RadioButton();
            this.radioButtonGearSpecial = new System.Windows.Forms.RadioButton();
            this.radioButtonEvent = new System.Windows.Forms.RadioButton();
            this.radioButtonDeviceTyp = new System.Windows.Forms.RadioButton();
            this.radioButtonGearQuery = new System.Windows.Forms.RadioButton();
            this.radioButtonGearConfig = new System.Windows.Forms.RadioButton();
            this.radioButtonArcPwrCtrl = new System.Windows.Forms.RadioButton();
            this.checkBoxCmdFilter = new System.Windows.Forms.CheckBox();
            this.checkBoxAddressFilter = new System.Windows.Forms.CheckBox();
            this.groupBoxAddressFilter = new System.Windows.Forms.GroupBox();
            this.checkBoxAddessSpecial = new System.Windows.Forms.CheckBox();
            this.buttonGroupNone = new System.Windows.Forms.Button();
            this.buttonGroupAll = new System.Windows.Forms.Button();
            this.buttonAddressNone = new System.Windows.Forms.Button();
            this.buttonAddressAll = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.chkdListBoxGroup = new System.Windows.Forms.CheckedListBox();
            this.checkBoxAddessBroadcast = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkdListBoxAddress = new System.Windows.Forms.CheckedListBox();
            this.groupBoxCmdFilter.SuspendLayout();
            this.groupBoxAddressFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxCmdFilter
            // 
            this.groupBoxCmdFilter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonSyrovioCoupler);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonSyrovioSpecific);
            this.groupBoxCmdFilter.Controls.Add(this.label6);
            this.groupBoxCmdFilter.Controls.Add(this.label5);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonDeviceSpecial);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonExchange);
            this.groupBoxCmdFilter.Controls.Add(this.buttonCmdNone);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonDeviceQuery);
            this.groupBoxCmdFilter.Controls.Add(this.buttonCmdAll);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonDeviceConfig);
            this.groupBoxCmdFilter.Controls.Add(this.chkdListBoxCmd);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonControl);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonGearSpecial);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonEvent);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonDeviceTyp);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonGearQuery);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonGearConfig);
            this.groupBoxCmdFilter.Controls.Add(this.radioButtonArcPwrCtrl);
            this.groupBoxCmdFilter.Location = new System.Drawing.Point(226, 35);
            this.groupBoxCmdFilter.Name = "groupBoxCmdFilter";
            this.groupBoxCmdFilter.Size = new System.Drawing.Size(458, 353);
            this.groupBoxCmdFilter.TabIndex = 19;
            this.groupBoxCmdFilter.TabStop = false;
            // 
            // radioButtonSyrovioCoupler
            // 
            this.radioButtonSyrovioCoupler.AutoSize = true;
            this.radioButtonSyrovioCoupler.Location = new System.Drawing.Point(247, 163);
            this.radioButtonSyrovioCoupler.Name = "radioButtonSyrovioCoupler";
            this.radioButtonSyrovioCoupler.Size = new System.Drawing.Size(136, 17);
            this.radioButtonSyrovioCoupler.TabIndex = 22;
            this.radioButtonSyrovioCoupler.TabStop = true;
            this.radioButtonSyrovioCoupler.Text = "IDS_SyrovioCouplerCmd";
            this.radioButtonSyrovioCoupler.UseVisualStyleBackColor = true;
            this.radioButtonSyrovioCoupler.CheckedChanged += new System.EventHandler(this.radioButtonSyrovioCoupler_CheckedChanged);
            // 
            // radioButtonSyrovioSpecific
            // 
            this.radioButtonSyrovioSpecific.AutoSize = true;
            this.radioButtonSyrovioSpecific.Location = new System.Drawing.Point(29, 142);
            this.radioButtonSyrovioSpecific.Name = "radioButtonSyrovioSpecific";
            this.radioButtonSyrovioSpecific.Size = new System.Drawing.Size(100, 17);
            this.radioButtonSyrovioSpecific.TabIndex = 21;
            this.radioButtonSyrovioSpecific.TabStop = true;
            this.radioButtonSyrovioSpecific.Text = "IDS_SyrovioCmd";
            this.radioButtonSyrovioSpecific.UseVisualStyleBackColor = true;
            this.radioButtonSyrovioSpecific.CheckedChanged += new System.EventHandler(this.radioButtonSyrovioSpecific_CheckedChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(226, 15);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(119, 13);
            this.label6.TabIndex = 20;
            this.label6.Text = "IDS_ControlDeviceCmd";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(7, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(108, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "IDS_ControlGearCmd";
            // 
            // radioButtonDeviceSpecial
            // 
            this.radioButtonDeviceSpecial.AutoSize = true;
            this.radioButtonDeviceSpecial.Location = new System.Drawing.Point(247, 142);
            this.radioButtonDeviceSpecial.Name = "radioButtonDeviceSpecial";
            this.radioButtonDeviceSpecial.Size = new System.Drawing.Size(105, 17);
            this.radioButtonDeviceSpecial.TabIndex = 18;
            this.radioButtonDeviceSpecial.TabStop = true;
            this.radioButtonDeviceSpecial.Text = "IDS_SpecialCmd";
            this.radioButtonDeviceSpecial.UseVisualStyleBackColor = true;
            // 
            // radioButtonExchange
            // 
            this.radioButtonExchange.AutoSize = true;
            this.radioButtonExchange.Location = new System.Drawing.Point(247, 121);
            this.radioButtonExchange.Name = "radioButtonExchange";
            this.radioButtonExchange.Size = new System.Drawing.Size(118, 17);
            this.radioButtonExchange.TabIndex = 4;
            this.radioButtonExchange.TabStop = true;
            this.radioButtonExchange.Text = "IDS_ExchangeCmd";
            this.radioButtonExchange.UseVisualStyleBackColor = true;
            // 
            // buttonCmdNone
            // 
            this.buttonCmdNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCmdNone.Location = new System.Drawing.Point(19, 284);
            this.buttonCmdNone.Name = "buttonCmdNone";
            this.buttonCmdNone.Size = new System.Drawing.Size(75, 23);
            this.buttonCmdNone.TabIndex = 17;
            this.buttonCmdNone.Text = "IDS_none";
            this.buttonCmdNone.UseVisualStyleBackColor = true;
            this.buttonCmdNone.Click += new System.EventHandler(this.buttonCmdNone_Click);
            // 
            // radioButtonDeviceQuery
            // 
            this.radioButtonDeviceQuery.AutoSize = true;
            this.radioButtonDeviceQuery.Location = new System.Drawing.Point(247, 100);
            this.radioButtonDeviceQuery.Name = "radioButtonDeviceQuery";
            this.radioButtonDeviceQuery.Size = new System.Drawing.Size(98, 17);
            this.radioButtonDeviceQuery.TabIndex = 3;
            this.radioButtonDeviceQuery.TabStop = true;
            this.radioButtonDeviceQuery.Text = "IDS_QueryCmd";
            this.radioButtonDeviceQuery.UseVisualStyleBackColor = true;
            // 
            // buttonCmdAll
            // 
            this.buttonCmdAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCmdAll.Location = new System.Drawing.Point(19, 255);
            this.buttonCmdAll.Name = "buttonCmdAll";
            this.buttonCmdAll.Size = new System.Drawing.Size(75, 23);
            this.buttonCmdAll.TabIndex = 16;
            this.buttonCmdAll.Text = "IDS_All";
            this.buttonCmdAll.UseVisualStyleBackColor = true;
            this.buttonCmdAll.Click += new System.EventHandler(this.buttonCmdAll_Click);
            // 
            // radioButtonDeviceConfig
            // 
            this.radioButtonDeviceConfig.AutoSize = true;
            this.radioButtonDeviceConfig.Location = new System.Drawing.Point(247, 79);
            this.radioButtonDeviceConfig.Name = "radioButtonDeviceConfig";
            this.radioButtonDeviceConfig.Size = new System.Drawing.Size(100, 17);
            this.radioButtonDeviceConfig.TabIndex = 2;
            this.radioButtonDeviceConfig.TabStop = true;
            this.radioButtonDeviceConfig.Text = "IDS_ConfigCmd";
            this.radioButtonDeviceConfig.UseVisualStyleBackColor = true;
            // 
            // chkdListBoxCmd
            // 
            this.chkdListBoxCmd.CheckOnClick = true;
            this.chkdListBoxCmd.FormattingEnabled = true;
            this.chkdListBoxCmd.Location = new System.Drawing.Point(108, 191);
            this.chkdListBoxCmd.Name = "chkdListBoxCmd";
            this.chkdListBoxCmd.Size = new System.Drawing.Size(340, 154);
            this.chkdListBoxCmd.TabIndex = 5;
            // 
            // radioButtonControl
            // 
            this.radioButtonControl.AutoSize = true;
            this.radioButtonControl.Location = new System.Drawing.Point(247, 58);
            this.radioButtonControl.Name = "radioButtonControl";
            this.radioButtonControl.Size = new System.Drawing.Size(103, 17);
            this.radioButtonControl.TabIndex = 1;
            this.radioButtonControl.TabStop = true;
            this.radioButtonControl.Text = "IDS_ControlCmd";
            this.radioButtonControl.UseVisualStyleBackColor = true;
            this.radioButtonControl.CheckedChanged += new System.EventHandler(this.radioButtonControl_CheckedChanged);
            // 
            // radioButtonGearSpecial
            // 
            this.radioButtonGearSpecial.AutoSize = true;
            this.radioButtonGearSpecial.Location = new System.Drawing.Point(29, 121);
            this.radioButtonGearSpecial.Name = "radioButtonGearSpecial";
            this.radioButtonGearSpecial.Size = new System.Drawing.Size(105, 17);
            this.radioButtonGearSpecial.TabIndex = 4;
            this.radioButtonGearSpecial.TabStop = true;
            this.radioButtonGearSpecial.Text = "IDS_SpecialCmd";
            this.radioButtonGearSpecial.UseVisualStyleBackColor = true;
            this.radioButtonGearSpecial.CheckedChanged += new System.EventHandler(this.radioButtonGearSpecial_CheckedChanged);
            // 
            // radioButtonEvent
            // 
            this.radioButtonEvent.AutoSize = true;
            this.radioButtonEvent.Location = new System.Drawing.Point(247, 37);
            this.radioButtonEvent.Name = "radioButtonEvent";
            this.radioButtonEvent.Size = new System.Drawing.Size(98, 17);
            this.radioButtonEvent.TabIndex = 0;
            this.radioButtonEvent.TabStop = true;
            this.radioButtonEvent.Text = "IDS_EventCmd";
            this.radioButtonEvent.UseVisualStyleBackColor = true;
            this.radioButtonEvent.CheckedChanged += new System.EventHandler(this.radioButtonEvent_CheckedChanged);
            // 
            // radioButtonDeviceTyp
            // 
            this.radioButtonDeviceTyp.AutoSize = true;
            this.radioButtonDeviceTyp.Location = new System.Drawing.Point(29, 100);
            this.radioButtonDeviceTyp.Name = "radioButtonDeviceTyp";
            this.radioButtonDeviceTyp.Size = new System.Drawing.Size(128, 17);
            this.radioButtonDeviceTyp.TabIndex = 3;
            this.radioButtonDeviceTyp.TabStop = true;
            this.radioButtonDeviceTyp.Text = "IDS_DeviceTypeCmd";
            this.radioButtonDeviceTyp.UseVisualStyleBackColor = true;
            this.radioButtonDeviceTyp.CheckedChanged += new System.EventHandler(this.radioButtonDeviceTyp_CheckedChanged);
            // 
            // radioButtonGearQuery
            // 
            this.radioButtonGearQuery.AutoSize = true;
            this.radioButtonGearQuery.Location = new System.Drawing.Point(29, 79);
            this.radioButtonGearQuery.Name = "radioButtonGearQuery";
            this.radioButtonGearQuery.Size = new System.Drawing.Size(98, 17);
            this.radioButtonGearQuery.TabIndex = 2;
            this.radioButtonGearQuery.TabStop = true;
            this.radioButtonGearQuery.Text = "IDS_QueryCmd";
            this.radioButtonGearQuery.UseVisualStyleBackColor = true;
            this.radioButtonGearQuery.CheckedChanged += new System.EventHandler(this.radioButtonGearQuery_CheckedChanged);
            // 
            // radioButtonGearConfig
            // 
            this.radioButtonGearConfig.AutoSize = true;
            this.radioButtonGearConfig.Location = new System.Drawing.Point(29, 58);
            this.radioButtonGearConfig.Name = "radioButtonGearConfig";
            this.radioButtonGearConfig.Size = new System.Drawing.Size(100, 17);
            this.radioButtonGearConfig.TabIndex = 1;
            this.radioButtonGearConfig.TabStop = true;
            this.radioButtonGearConfig.Text = "IDS_ConfigCmd";
            this.radioButtonGearConfig.UseVisualStyleBackColor = true;
            this.radioButtonGearConfig.CheckedChanged += new System.EventHandler(this.radioButtonGearConfig_CheckedChanged);
            // 
            // radioButtonArcPwrCtrl
            // 
            this.radioButtonArcPwrCtrl.AutoSize = true;
            this.radioButtonArcPwrCtrl.Location = new System.Drawing.Point(29, 37);
            this.radioButtonArcPwrCtrl.Name = "radioButtonArcPwrCtrl";
            this.radioButtonArcPwrCtrl.Size = new System.Drawing.Size(119, 17);
            this.radioButtonArcPwrCtrl.TabIndex = 0;
            this.radioButtonArcPwrCtrl.TabStop = true;
            this.radioButtonArcPwrCtrl.Text = "IDS_ArcPwrCtrlCmd";
            this.radioButtonArcPwrCtrl.UseVisualStyleBackColor = true;
            this.radioButtonArcPwrCtrl.CheckedChanged += new System.EventHandler(this.radioButtonArcPwrCtrl_CheckedChanged);
            // 
            // checkBoxCmdFilter
            // 
            this.checkBoxCmdFilter.AutoSize = true;
            this.checkBoxCmdFilter.Location = new System.Drawing.Point(226, 12);
            this.checkBoxCmdFilter.Name = "checkBoxCmdFilter";
            this.checkBoxCmdFilter.Size = new System.Drawing.Size(119, 17);
            this.checkBoxCmdFilter.TabIndex = 18;
            this.checkBoxCmdFilter.Text = "IDS_CommandFilter";
            this.checkBoxCmdFilter.UseVisualStyleBackColor = true;
            this.checkBoxCmdFilter.CheckedChanged += new System.EventHandler(this.checkBoxCmdFilter_CheckedChanged);
            // 
            // checkBoxAddressFilter
            // 
            this.checkBoxAddressFilter.AutoSize = true;
            this.checkBoxAddressFilter.Location = new System.Drawing.Point(11, 12);
            this.checkBoxAddressFilter.Name = "checkBoxAddressFilter";
            this.checkBoxAddressFilter.Size = new System.Drawing.Size(110, 17);
            this.checkBoxAddressFilter.TabIndex = 17;
            this.checkBoxAddressFilter.Text = "IDS_AddressFilter";
            this.checkBoxAddressFilter.UseVisualStyleBackColor = true;
            this.checkBoxAddressFilter.CheckedChanged += new System.EventHandler(this.checkBoxAddressFilter_CheckedChanged);
            // 
            // groupBoxAddressFilter
            // 
            this.groupBoxAddressFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxAddressFilter.Controls.Add(this.checkBoxAddessSpecial);
            this.groupBoxAddressFilter.Controls.Add(this.buttonGroupNone);
            this.groupBoxAddressFilter.Controls.Add(this.buttonGroupAll);
            this.groupBoxAddressFilter.Controls.Add(this.buttonAddressNone);
            this.groupBoxAddressFilter.Controls.Add(this.buttonAddressAll);
            this.groupBoxAddressFilter.Controls.Add(this.label3);
            this.groupBoxAddressFilter.Controls.Add(this.chkdListBoxGroup);
            this.groupBoxAddressFilter.Controls.Add(this.checkBoxAddessBroadcast);
            this.groupBoxAddressFilter.Controls.Add(this.label1);
            this.groupBoxAddressFilter.Controls.Add(this.chkdListBoxAddress);
            this.groupBoxAddressFilter.Location = new System.Drawing.Point(11, 35);
            this.groupBoxAddressFilter.Name = "groupBoxAddressFilter";
            this.groupBoxAddressFilter.Size = new System.Drawing.Size(200, 353);
            this.groupBoxAddressFilter.TabIndex = 16;
            this.groupBoxAddressFilter.TabStop = false;
            // 
            // checkBoxAddessSpecial
            // 
            this.checkBoxAddessSpecial.Location = new System.Drawing.Point(5, 10);
            this.checkBoxAddessSpecial.Name = "checkBoxAddessSpecial";
            this.checkBoxAddessSpecial.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxAddessSpecial.Size = new System.Drawing.Size(119, 24);
            this.checkBoxAddessSpecial.TabIndex = 23;
            this.checkBoxAddessSpecial.Text = "IDS_Special";
            this.checkBoxAddessSpecial.UseVisualStyleBackColor = true;
            // 
            // buttonGroupNone
            // 
            this.buttonGroupNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGroupNone.Location = new System.Drawing.Point(19, 284);
            this.buttonGroupNone.Name = "buttonGroupNone";
            this.buttonGroupNone.Size = new System.Drawing.Size(75, 23);
            this.buttonGroupNone.TabIndex = 21;
            this.buttonGroupNone.Text = "IDS_none";
            this.buttonGroupNone.UseVisualStyleBackColor = true;
            this.buttonGroupNone.Click += new System.EventHandler(this.buttonGroupNone_Click);
            // 
            // buttonGroupAll
            // 
            this.buttonGroupAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonGroupAll.Location = new System.Drawing.Point(19, 255);
            this.buttonGroupAll.Name = "buttonGroupAll";
            this.buttonGroupAll.Size = new System.Drawing.Size(75, 23);
            this.buttonGroupAll.TabIndex = 20;
            this.buttonGroupAll.Text = "IDS_All";
            this.buttonGroupAll.UseVisualStyleBackColor = true;
            this.buttonGroupAll.Click += new System.EventHandler(this.buttonGroupAll_Click);
            // 
            // buttonAddressNone
            // 
            this.buttonAddressNone.Location = new System.Drawing.Point(19, 129);
            this.buttonAddressNone.Name = "buttonAddressNone";
            this.buttonAddressNone.Size = new System.Drawing.Size(75, 23);
            this.buttonAddressNone.TabIndex = 19;
            this.buttonAddressNone.Text = "IDS_none";
            this.buttonAddressNone.UseVisualStyleBackColor = true;
            this.buttonAddressNone.Click += new System.EventHandler(this.buttonAddressNone_Click);
            // 
            // buttonAddressAll
            // 
            this.buttonAddressAll.Location = new System.Drawing.Point(19, 100);
            this.buttonAddressAll.Name = "buttonAddressAll";
            this.buttonAddressAll.Size = new System.Drawing.Size(75, 23);
            this.buttonAddressAll.TabIndex = 18;
            this.buttonAddressAll.Text = "IDS_All";
            this.buttonAddressAll.UseVisualStyleBackColor = true;
            this.buttonAddressAll.Click += new System.EventHandler(this.buttonAddressAll_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.Location = new System.Drawing.Point(11, 221);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 17);
            this.label3.TabIndex = 11;
            this.label3.Text = "IDS_Group";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkdListBoxGroup
            // 
            this.chkdListBoxGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkdListBoxGroup.CheckOnClick = true;
            this.chkdListBoxGroup.FormattingEnabled = true;
            this.chkdListBoxGroup.Location = new System.Drawing.Point(108, 221);
            this.chkdListBoxGroup.Name = "chkdListBoxGroup";
            this.chkdListBoxGroup.Size = new System.Drawing.Size(79, 124);
            this.chkdListBoxGroup.TabIndex = 10;
            // 
            // checkBoxAddessBroadcast
            // 
            this.checkBoxAddessBroadcast.Location = new System.Drawing.Point(5, 35);
            this.checkBoxAddessBroadcast.Name = "checkBoxAddessBroadcast";
            this.checkBoxAddessBroadcast.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.checkBoxAddessBroadcast.Size = new System.Drawing.Size(119, 22);
            this.checkBoxAddessBroadcast.TabIndex = 3;
            this.checkBoxAddessBroadcast.Text = "IDS_Broadcast";
            this.checkBoxAddessBroadcast.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(11, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "IDS_Address";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkdListBoxAddress
            // 
            this.chkdListBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.chkdListBoxAddress.CheckOnClick = true;
            this.chkdListBoxAddress.FormattingEnabled = true;
            this.chkdListBoxAddress.Location = new System.Drawing.Point(108, 62);
            this.chkdListBoxAddress.Name = "chkdListBoxAddress";
            this.chkdListBoxAddress.Size = new System.Drawing.Size(79, 139);
            this.chkdListBoxAddress.TabIndex = 0;
            // 
            // SpyFilterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBoxCmdFilter);
            this.Controls.Add(this.checkBoxCmdFilter);
            this.Controls.Add(this.checkBoxAddressFilter);
            this.Controls.Add(this.groupBoxAddressFilter);
            this.Name = "SpyFilterControl";
            this.Size = new System.Drawing.Size(696, 400);
            this.groupBoxCmdFilter.ResumeLayout(false);
            this.groupBoxCmdFilter.PerformLayout();
            this.groupBoxAddressFilter.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
