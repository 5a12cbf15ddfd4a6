/*
 * A Windows Forms control that shows the DALI short addresses of the current unit as a grid, one
 * cell per port and address. From it the user can run bus addressing or analysis, drag a gear onto
 * another address, and delete one or all short addresses. SetDaliUnit builds controlList, keyed by
 * port<<8|address, and colors each cell by how many gears sit there; change messages from the gear
 * container keep that map current. User actions become DaliSequence objects whose result callbacks
 * log the outcome through ProtocolCenter. A swap onto an occupied address with no free address
 * left runs as a chain of sequence callbacks that share gearOldAddrRem and gearNewAddrRem.
 * Broadcast messages set the unit and the tree item that the show-selected blink falls back to.
 */
using DaliCommunication;
using DaliControlGear;
using Common;
using Common.Controls;
using Common.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using LogbookTypes = Common.Interfaces.LogbookTypes;

namespace DaliWizard.Controls
{
	/// <summary>
	/// Description of AddressingWizard.
	/// </summary>
	public partial class AddressingWizard : UserControl
	{
        /// <summary>
        /// The signature matches OnCallMsgBox, so that method can re-invoke itself through
        /// Control.Invoke when it is called off the UI thread.
        /// </summary>
        public delegate DialogResult CallMsgBox(object sender, EventArgs e, string msgText);

        /// <summary>
        /// Log-file text is looked up in this English culture while display text uses the current
        /// resources, so file entries read the same whatever the UI language.
        /// </summary>
        System.Globalization.CultureInfo english = new System.Globalization.CultureInfo("en-us"); // multilanguage

        /// <summary>
        /// Prefix of unit name, serial number and title followed by ": ", built in SetDaliUnit and
        /// placed in front of most file log lines.
        /// </summary>
        private string daliUnitString = String.Empty; // for logging

		/// <summary>
		/// Number of short addresses per port, so cells run from 0 to 63; the grid is laid out as
		/// 16 columns by 4 rows per port (64 / 4).
		/// </summary>
		private const int MaxGearNumber = 64;
        /// <summary>
        /// Kind of tree item last reported by broadcast; CheckBoxShowSelected_Click uses it to pick
        /// what to blink when no grid cell is selected.
        /// </summary>
        private ControlGearBlink.TreeSelected treeSelected = ControlGearBlink.TreeSelected.TClear;

		/// <summary>
		/// Listener for change messages from the unit's gear container, created once in SetDaliUnit
		/// and routed to DoChangeEventHandlerControl.
		/// </summary>
		private MessageListenerHelper messageListener = null;
		/// <summary>
		/// Listener on the shared blink object, routed to DlgChangeMessage so the show-selected box
		/// follows the blink state.
		/// </summary>
		private MessageListenerHelper messageListenerHelper = null;
		/// <summary>
		/// Gives access to the unit's option data, such as startWithOne and
		/// sendConfigurationCommandsAllowed, and calls UpdateOptionStartWithOne when that option
		/// changes.
		/// </summary>
		private OptionControlHelper optionControlHelper = null;
        /// <summary>
        /// Tree selections stored by DlgReceiveBroadcastMessage; only the one matching treeSelected
        /// is blinked by CheckBoxShowSelected_Click.
        /// </summary>
        private ControlGear controlGear;
        private ControlGearGroup controlGearGroup;
        private ControlGearGroupContainer controlGearGroupContainer;
        /// <summary>
        /// Unit from the latest actualDaliUnit or unit-selection broadcast, held as the extended
        /// type; the grid itself is built from daliUnit.
        /// </summary>
        private DaliUnit_BaseExtended actualDaliUnit = null;
        /// <summary>
        /// Shared by ButtonDelete_Click and ButtonDeleteAllClick, so ticking don't-ask-again in
        /// either prompt silences both for the life of the control.
        /// </summary>
        private Boolean dontAskAgain = false;
		/// <summary>
		/// Unit whose ports fill the grid; it is replaced only through SetDaliUnit, which rebuilds
		/// the grid and map when it changes.
		/// </summary>
		private DaliUnit_Base daliUnit = null;
        private ControlGearSelectionHelper controlGearSelectionHelper = null;
        private ControlGearSelectionHelper daliUnitSelectionHelper = null;
		/// <summary>
		/// Gear container of daliUnit; addressing, busy checks and free-address search go through
		/// it, and it is null when no unit is set.
		/// </summary>
		private ControlGearContainer controlGearContainer;

        /// <summary>
        /// Cell colors picked by GetColor: red for two or more gears on one address, lime for
        /// exactly one, light gray for none; blue marks the selected cell.
        /// </summary>
        private Color colorError = Color.Red;
        private Color colorOK = Color.Lime;
        private Color colorNotUsed = Color.LightGray;
        private Color colorSelected = Color.Blue;
        /// <summary>
        /// Cell shape passed to every ChangeColor and AddData call.
        /// </summary>
        Led.LedStyle controlStyle = Led.LedStyle.Rectangular;

        /// <summary>
        /// Gear whose cell is painted blue; cleared when the unit changes or a tree item other than
        /// a gear is selected.
        /// </summary>
        private ControlGear lastselectedGear = null;

        /// <summary>
        /// Control that triggered the latest user action; OnCallMsgBox uses it as owner of the
        /// analysis result box and to marshal onto its thread.
        /// </summary>
        private object boxSender = null; // sender of Messagebox

        /// <summary>
        /// The dragged gear and the gear at its destination, kept in fields because the
        /// random-address swap runs across several asynchronous sequence callbacks that each read
        /// them.
        /// </summary>
        ControlGear gearOldAddrRem = null;
        ControlGear gearNewAddrRem = null;

        // persistent Data
        AddressingWizard_PersistentData data = new AddressingWizard_PersistentData();

        // list of all gears
        private Dictionary<int, List<ControlGear>> controlList = new Dictionary<int, List<ControlGear>>();

        /// <summary>
        /// a gear was selected by grid
        /// </summary>
        /// <param name="gear"></param>
		public delegate void GridSelectEventHandler(ControlGear gear);

		/// <summary>
		/// a gear was selected by grid
		/// </summary>
		private event GridSelectEventHandler GridSelectEvent;

        /// <summary>
        /// event connect
        /// </summary>
        public event GridSelectEventHandler GridSelectEventhandler
        {
            // Subscribers are forwarded to the private GridSelectEvent, which
            // GridControl1_GridEvent raises with the newly selected gear.
            add { this.GridSelectEvent += value; }
            remove { this.GridSelectEvent -= value; }
        }

		/// <summary>
		/// property for the grid control
		/// </summary>
		public GridControl GridControl
		{
			get
			{
				return gridControl1;
			}
		}

		/// <summary>
		/// selection helper of the DALI unit
		/// </summary>
		public ControlGearSelectionHelper DaliUnitSelectionHelper
		{
			set
			{
				// Stored even when null, but buttons are registered only with a non-null helper.
				daliUnitSelectionHelper = value;
				if (value != null)
				{
					// Start, stop and delete-all are handed to the unit helper's
					// OptionControlHelper with OptionControlBehaviour.Enabled, so that helper
					// governs whether they can be clicked.
					daliUnitSelectionHelper.OptionControlHelper.AddConfigurationCommandControl(buttonAddressingStart, OptionControlBehaviour.Enabled);
					daliUnitSelectionHelper.OptionControlHelper.AddConfigurationCommandControl(buttonAddressingStop, OptionControlBehaviour.Enabled);
                    
                    daliUnitSelectionHelper.OptionControlHelper.AddConfigurationCommandControl(button_deleteAll, OptionControlBehaviour.Enabled);   // delete all addresses
				}
			}
		}

		/// <summary>
		/// selection helper of the control gear
		/// </summary>
		public ControlGearSelectionHelper ControlGearSelectionHelper
		{
			set
			{
				// Delete-selected and the show-selected box are registered with the gear-level
				// helper instead of the unit-level one.
				controlGearSelectionHelper = value;
				if (value != null)
				{
					controlGearSelectionHelper.OptionControlHelper.AddConfigurationCommandControl(buttonDelete, OptionControlBehaviour.Enabled);
                    controlGearSelectionHelper.OptionControlHelper.AddConfigurationCommandControl(CheckBoxShowSelected, OptionControlBehaviour.Enabled);
                }
			}
		}
        
        
        /// <summary>
        /// Konstruktor
        /// </summary>
        public AddressingWizard()
		{
            // Any exception during construction is swallowed, which leaves the control only partly
            // wired.
            try
            {
                // The InitializeComponent() call is required for Windows Forms designer support.
                InitializeComponent();

                // Changes of the startWithOne option are routed to UpdateOptionStartWithOne so the
                // cell labels follow them.
                this.optionControlHelper = new OptionControlHelper(this, new OptionStartWithOneEventHandler(UpdateOptionStartWithOne));
                
                // Static broadcast subscription; unit and tree selections arrive through
                // DlgReceiveBroadcastMessage.
                BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(this.DlgReceiveBroadcastMessage);	// receive broadcast messages

                // Connects to the shared blink object so DlgChangeMessage can mirror its active
                // flag into the checkbox.
                this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "BlinkControl");
                this.messageListenerHelper.SingleConnect(ControlGearBlinkCenter.controlGearBlink);
            }
            catch
            {
            }
		}

		/// <summary>
		/// Load Text
		/// </summary>
		private void AddressingWizard_Load(object sender, EventArgs e)
		{
            // Texts come from resources at load time; any exception is swallowed.
            try
            {
                groupBoxAddressing.Text = Resource.GetString("IDS_Addressing");
                buttonAddressingStart.Text = Resource.GetString("IDS_StartAddressing");
                button_deleteAll.Text = Resource.GetString("IDS_DeleteAllAddresses");
                buttonAddressingStop.Text = Resource.GetString("IDS_StopAddressing");
                buttonDelete.Text = Resource.GetString("IDS_DeleteSelectedAddress");
                groupBoxOptionsAddressing.Text = Resource.GetString("IDS_Options");
                checkBoxRandomAddressFixed.Text = Resource.GetString("IDS_ChangeRandomAddresses");
                CheckBoxAnalysis.Text = Resource.GetString("IDS_Analysis");

                groupBox_Identify.Text = Resource.GetString("IDS_Identify");
                CheckBoxShowSelected.Text = Resource.GetString("IDS_ShowSelected");
                
                groupBox_Addresses.Text = Resource.GetString("IDS_Addresses");
                     
                // Checkbox states are restored from persisted data after the texts are set.
                SetData2Controls();
            }
            catch
            {
            }
		}

        /// <summary>
        /// Select gear in grid
        /// </summary>
        /// <param name="gear"></param>
        public void SelectGearInGrid(ControlGear gear)
        {
            // The previous selection gets its normal color back first, so at most one cell is
            // blue.
            if (this.lastselectedGear != null)
            {
                if (this.lastselectedGear.shortAddress.Valid == true)
                {
                    int id = this.CreateId(lastselectedGear.port.Wert, this.lastselectedGear.shortAddress.Wert);
                    if (this.controlList.ContainsKey(id))
                    {
                        gridControl1.ChangeColor(id, this.GetColor(id), this.controlStyle);
                    }
                }
            }

            // Only a gear with a valid, assigned short address that is already listed in
            // controlList becomes the selection; otherwise lastselectedGear keeps its old value
            // even though its cell was just repainted.
            if (gear != null && gear.shortAddress.Valid && gear.shortAddress.Wert != 255 && this.GetIdInList(gear) != -1)
            {
                // Id layout puts the port in the high byte and the address in the low byte, e.g.
                // port 1, address 5 gives 0x0105 = 261.
                int id = this.CreateId(gear.port.Wert, gear.shortAddress.Wert);
                if (this.controlList.ContainsKey(id))
                {
                    gridControl1.ChangeColor(id, this.colorSelected, this.controlStyle);
                }
                this.lastselectedGear = gear;
            }
        }

        /// <summary>
		/// settings for controls
		/// </summary>
		public void SetControls(AccessRight ar)
		{
			try
			{
				// The whole control is enabled only when RightManagementBase.Check accepts ExpertI
				// for the given rights.
				RightManagementBase rm = new RightManagementBase();
				Boolean r = true;
				rm.Val = ar;
				r = rm.Check(AccessRight.ExpertI);
				this.Enabled = r;
			}
			catch
			{
			}
		}

        /// <summary>
        /// DlgChangeMessage
        /// </summary>
        /// <param name="message"></param>
        public void DlgChangeMessage(ChangeMessage message)
        {
            // Only the blink object's active flag is mirrored; other property changes are ignored.
            if (message.name == "active")
            {
                CheckBoxShowSelected.Checked = ControlGearBlinkCenter.controlGearBlink.active.Wert;
            }
        }


		/// <summary>
		/// Dialog data to controls
		/// </summary>
		public void SetData2Controls()
		{
			try
			{
                // The analysis box is persisted as ShortAddressFixed; while it is checked, drag
                // moves, delete and delete-all are refused.
                CheckBoxAnalysis.Checked = data.ShortAddressFixed;
                this.checkBoxRandomAddressFixed.Checked = data.RandomAddressFixed;
                this.CheckBoxShowSelected.Checked = data.ShowSelection;
			}
			catch
			{
			}
		}

        /// <summary>
        /// start with one changed
        /// </summary>
        /// <param name="startWithOne"></param>
        public void UpdateOptionStartWithOne(Boolean startWithOne)
        {
            // Relabels every cell from its id; with startWithOne the label is address + 1, so
            // address 0 shows "1" and 63 shows "64".
            if (startWithOne)
            {
                foreach (KeyValuePair<int,List<ControlGear>> val in this.controlList)
                {
                    int a = 0;
                    a = GetAdrFromId(val.Key);
                    a = a + 1;
                    gridControl1.SetText(val.Key, a.ToString());
                }

            }
            else
            {
                foreach (KeyValuePair<int, List<ControlGear>> val in this.controlList)
                {
                    int a = 0;
                    a = this.GetAdrFromId(val.Key);
                    gridControl1.SetText(val.Key, a.ToString());
                }
            }
        }

		/// <summary>
		/// change of daliUnit, controlGearContainer or port
		/// </summary>
		/// <param name="message"></param>
        public void DoChangeEventHandlerControl(ChangeMessage message)
        {
			// Only gear elements matter here; other container members are ignored.
			if (message.element.XmlName == "ControlGear" || message.element.XmlName == "QtiGear")
            {
                int id = 0;
                int oldid = 0;
                ControlGear gear = null;
                ControlGear oldgear = null;
                TypeMessage type = message.type;
                switch (type)
                {
                    // A new gear is filed under its port and address and the cell recolored; gears
                    // without a valid address are not shown.
                    case TypeMessage.AddElement:
                        gear = message.element as ControlGear;
                        if (gear != null && gear.shortAddress.Valid == true)
                        {
                            id = this.CreateId(gear.port.Wert, gear.shortAddress.Wert);
                            if (this.controlList.ContainsKey(id))
                            {
                                // Keeps the same gear from being listed twice if an add message
                                // repeats.
                                if (!controlList[id].Contains(gear))
                                {
                                    controlList[id].Add(gear);
                                }

                                gridControl1.ChangeColor(id, this.GetColor(id), this.controlStyle);
                            }
                        }
                        break;

                    // When this message arrives the gear already carries its new address, so id is
                    // computed from the new value while oldid is found by searching where the gear
                    // is currently listed.
                    case TypeMessage.ChangeValue:
                        oldgear = message.element as ControlGear;
                        if (message.name == "shortAddress" && oldgear != null && oldgear.shortAddress.Valid == true)
                        {
                            id = this.CreateId(oldgear.port.Wert, oldgear.shortAddress.Wert);
                            oldid = this.GetIdInList(oldgear);
                            // Nothing moves when the gear is already listed under its new id, for
                            // example after a repeated message.
                            if (oldid != -1 && oldid != id)
                            {
                                if (controlList[oldid].Contains(oldgear))
                                {
                                    controlList[oldid].Remove(oldgear);
                                }

                                gridControl1.ChangeColor(oldid, this.GetColor(oldid), this.controlStyle);
                            }
                            // id is -1 when the new address is 255, so a gear whose address was
                            // deleted leaves its old cell and is listed nowhere.
                            if (id != -1 && oldid != id)
                            {
                                if (this.controlList.ContainsKey(id))
                                {
                                    if (!controlList[id].Contains(oldgear))
                                    {
                                        controlList[id].Add(oldgear);
                                    }
                                }

                                gridControl1.ChangeColor(id, this.GetColor(id), this.controlStyle);

                                // A moved selected gear keeps the selection: its new cell is
                                // painted blue and a running blink is pointed at it again.
                                if (oldgear == this.lastselectedGear)
                                {
                                    gridControl1.ChangeColor(id, this.colorSelected, this.controlStyle);
                                    if (ControlGearBlinkCenter.controlGearBlink.active.Wert)
                                    {
                                        ControlGearBlinkCenter.controlGearBlink.BlinkChange(oldgear, true);
                                    }
                                }
                            }
                        }
                        break;

                    // Removal uses the listed position rather than the gear's address, which may
                    // already differ.
                    case TypeMessage.RemoveElement:
                        gear = message.element as ControlGear;
                        if (gear != null)
                        {
                            oldid = this.GetIdInList(gear);
                            if (oldid != -1)
                            {
                                if (controlList[oldid].Contains(gear))
                                {
                                    controlList[oldid].Remove(gear);
                                }

                                gridControl1.ChangeColor(oldid, this.GetColor(oldid), this.controlStyle);
                            }
                        }
                        break;
                }
            }
		}

		/// <summary>
		/// write xml data
		/// </summary>
		public void WriteXml(Common.XmlWriter writer)
		{
			// The persisted options (analysis, fixed random addresses, show selection) are written
			// through the data object.
			data.WriteXml(writer);
		}

		/// <summary>
		/// read xml data
		/// </summary>
		public void ReadXml(Common.XmlReader reader)
		{
            data.ReadXml(reader);
		}

		/// <summary>
		/// events of the address grid
		/// </summary>
        public Boolean GridControl1_GridEvent(GridControlData gcd, GridControl.grdEvnt ge)
		{
            // Defaults to true; that is what the grid gets back for led-up events and for cases
            // that do not set it.
            Boolean returnVal = true;
			if (ge != GridControl.grdEvnt.GridLedUp)
			{
				try
                {
					int id = 0;
					int address = 0;	// Adresse
					int port = 0;	// Port
					List<ControlGear> gears = null;

					// Cells are tagged with their int id in SetDaliUnit; events on cells with
					// other tags are ignored.
					if (gcd.tag.GetType() == typeof(int))
					{
						id = (int)gcd.tag;
						address = this.GetAdrFromId(id);
						port = this.GetPortFromId(id);
						if (controlList.ContainsKey(id))
						{
							gears = controlList[id];
						}

						switch (ge)
						{
							case GridControl.grdEvnt.GridLedDragDropStart:
								// A drag may only start from an occupied cell.
								returnVal = gears.Count != 0; // something to move?
								break;

							case GridControl.grdEvnt.GridLedDragDropEnd:
								// A drop changes nothing unless the unit's options allow
								// configuration commands, and such a refused drop is silent.
								if (optionControlHelper.GetOptionBool("sendConfigurationCommandsAllowed"))
								{
									// Analysis mode fixes short addresses, so the drop is refused
									// with an info entry on screen and in the file.
									if (!data.ShortAddressFixed)
									{
										if (gears.Count > 0)
										{
											// Target port and address come from the drop position,
											// not from the tag, which belongs to the cell the drag
											// started from.
											address = GetAdrFromPos(gcd.posX, gcd.posY);
											port = GetPortFromPos(gcd.posX, gcd.posY);
											ControlGear destiny = null;
                                            int destinyList = this.CreateId(port, address);
                                            // A drop outside the built cells, e.g. a row past the
                                            // last port, is ignored.
                                            if (!controlList.ContainsKey(destinyList))
                                            {
                                                break;
                                            }
											// The first gear at the target is the swap partner; an
											// empty target yields null and a plain move.
											if (controlList[destinyList].Count > 0)
											{
												destiny = controlList[destinyList][0];
											}

											// Only the first gear of the source cell is moved,
											// even if several share that address.
											ChangeAddress(gears[0], destiny, destinyList);
										}
									}
									else
									{
										ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_ShortAddressesFixed"),
																				   Resource.GetString("IDS_ShortAddressesFixedHelp"));

										ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Resource.GetString("IDS_ShortAddressesFixed",english),
																				   Resource.GetString("IDS_ShortAddressesFixedHelp",english) + ", " + GetMethodName());
									}
								}

								break;

							case GridControl.grdEvnt.GridLedSelected:

								// The previous selection is repainted normally only when the
								// clicked cell is occupied; clicking an empty cell leaves the
								// selection unchanged.
								if (this.lastselectedGear != null)
								{
                                    int oldid = this.GetIdInList(this.lastselectedGear);
                                    if (oldid != -1 && gears.Count != 0)
                                    {
                                        gridControl1.ChangeColor(oldid, this.GetColor(oldid), this.controlStyle);
                                    }
								}

							    if (gears.Count != 0)
                                {
                                    // With several gears on one address, the first listed one
                                    // becomes the selection.
                                    this.lastselectedGear = (ControlGear)gears[0];
                                    gridControl1.ChangeColor(id, this.colorSelected, this.controlStyle);

                                    // Listeners hear of selections made by grid clicks;
                                    // SelectGearInGrid does not raise this event.
                                    if (this.GridSelectEvent != null)
                                    {
                                        this.GridSelectEvent(lastselectedGear);
                                    }
								}
								break;

							default:
								break;
						}
					}
				}
				catch
				{
				}
			}

			return returnVal;
		}
        
        /// <summary>
        /// Receives messages of all selected items of the simple-manager
        /// Data1 can be DaliUnit_Configuration | DaliUnit_QtiConfiguration | DaliUnit_Simulator
        /// data2 is the connected controlgear
        /// </summary>
        /// <param name="sender">broadcast message</param>
        /// <param name="e"></param>
		private void DlgReceiveBroadcastMessage(object sender, EventArgs e)
		{
            // Other senders are ignored; Type selects the action, and Data1 and Data2 carry the
            // unit and the item.
            BroadcastMessage broadcastMessage = sender as BroadcastMessage;
            if (broadcastMessage != null)
            {
                switch (broadcastMessage.Type)
                {
                    case "actualDaliUnit":
                        // The grid rebuild runs through InvokeHelper with
                        // DlgBroadcastMessageInvoke, which passes Data1 to SetDaliUnit.
                        broadcastMessage.InvokeHelper(this, new BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
                        this.treeSelected = ControlGearBlink.TreeSelected.TActualDaliUnit;
                        this.actualDaliUnit = broadcastMessage.Data1 as DaliUnit_BaseExtended;
                        break;
						
                    case "selectControlGear":
                        // broadcast from simple-manager to set device selected from tree menu
						
                        broadcastMessage.InvokeHelper(this, new BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvokeGear), e);
                        // The gear is only remembered here for blinking; the grid selection does
                        // not move to it.
                        this.treeSelected = ControlGearBlink.TreeSelected.TControlGear;

                        this.controlGear = broadcastMessage.Data2 as ControlGear;
                        break;
						
                    case "selectControlGearContainer":
                    // Selecting a unit or its container clears the grid selection but does not
                    // rebuild the grid; only actualDaliUnit and selectControlGear lead to
                    // SetDaliUnit.
                    case "selectDaliUnit":
                        // broadcast from simple-manager to set device/gears selected from tree menu
						
                        this.treeSelected = ControlGearBlink.TreeSelected.TDaliUnit;

                        this.actualDaliUnit = broadcastMessage.Data1 as DaliUnit_BaseExtended;

                        RemoveSelectionInGrid();
                        break;
						
                    case "selectControlGearGroup":
                        // broadcast from simple-manager to set device/gears selected from tree menu

                        this.treeSelected = ControlGearBlink.TreeSelected.TControlGearGroup;
                        
                        // Group and group-container selections also clear the grid selection, so
                        // the blink checkbox falls back to the tree item.
                        this.controlGearGroup = broadcastMessage.Data2 as ControlGearGroup;

                        RemoveSelectionInGrid();

						break;
						
					case "selectControlGearGroupContainer":
						// broadcast from simple-manager to set device/gears selected from tree menu
						
                        this.treeSelected = ControlGearBlink.TreeSelected.TControlGearGroupContainer;

                        this.controlGearGroupContainer = broadcastMessage.Data2 as ControlGearGroupContainer;

                        RemoveSelectionInGrid();
                        break;
                }
            }
        }

		/// <summary>
		/// Start addressing
		/// </summary>
		private void ButtonAddressingStart_Click(object sender, EventArgs e)
		{
			// The option checkboxes become the randomOff and shortOff flags of AddressingStart and
			// are read at click time.
			Boolean randomOff = false;
			Boolean shortOff = false;

            this.boxSender = sender;

			// Nothing happens without a container or while its Progress is not free.
			if (this.controlGearContainer != null && this.controlGearContainer.Progress.IsFree())
			{
				if(checkBoxRandomAddressFixed.Checked)
				{
					randomOff = true;
				}
				if (CheckBoxAnalysis.Checked)
				{
					shortOff = true;
				}
				// AddressingFinished is called with the result; 1, true and the protocol type are
				// the same for every run started from this button.
				this.controlGearContainer.AddressingStart(1, true, TypeAddressingProtocol.DunkelPhasenProtokol,randomOff, shortOff, new ResultEventHandler(this.AddressingFinished));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE,
                    this.daliUnitString + "Panel Addressing: Button 'Start addressing' pressed, actual options:  no randomize:  " + randomOff + ", no address-change:  " + shortOff);
			}
		}

		/// <summary>
		/// result of addressing
		/// </summary>
		/// <param name="ready">ready with success</param>
		/// <param name="tag">tag from start command</param>
		/// <param name="parErrorContainer">error Container for logging</param>
		private void AddressingFinished(Boolean ready, Object tag, ErrorContainer parErrorContainer)
		{
            // Results are read from the first entry of addressingArray; without that entry nothing
            // is reported.
            if (this.controlGearContainer != null && this.controlGearContainer.addressingArray[0] != null)
            {
                // Address reported together with an error, shown in the multiple-random-address
                // messages below.
                byte addr = this.controlGearContainer.addressingArray[0].result_errorAddress;

                // In analysis mode the run's counts are summarized before the general checks.
                if (CheckBoxAnalysis.Checked)
                {
                    int countUsed = 0;
                    int countNotAddr = 0;
                    int countMulti = 0;
                    Boolean countUnknow = false;
                    string message = String.Empty;

                    countUsed = this.controlGearContainer.addressingArray[0].state_UsedAddressCount;
                    countNotAddr = this.controlGearContainer.addressingArray[0].result_UnAddressedDeviceCount;
                    countMulti = this.controlGearContainer.addressingArray[0].result_MultiAddressCount;

                    countUnknow = this.controlGearContainer.addressingArray[0].result_UnknowDeviceCount;

                    // Gears sharing a random address are reported as fatal instead of showing the
                    // summary.
                    if (this.controlGearContainer.addressingArray[0].result_error == TypeAddressingResult.ErrorMultiRandom)
                    {
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.FATAL, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_MultiRandomAddress"),
                                                              Resource.GetString("IDS_MultipleRandomAddress") + " (" + Resource.GetString("IDS_Shortaddress") + ": " + addr + ")");
                    }
                    else
                    {
                        message = message + Resource.GetString("IDS_UsedShortAddresses") + countUsed + Environment.NewLine;
                        // When the unknown-device flag is set, the unaddressed count is shown as a
                        // lower bound.
                        if (countUnknow)
                        {
                            message = message + Resource.GetString("IDS_AtLeastNotAddressedDevices") + countNotAddr + Environment.NewLine;
                        }
                        else
                        {
                            message = message + Resource.GetString("IDS_NotAddressedDevices") + countNotAddr + Environment.NewLine;
                        }
                        message = message + Resource.GetString("IDS_MultipleShortAddresses") + countMulti;

                        // Any result other than OK, including None when boxSender is not a
                        // Control, ends the method here and skips the checks below.
                        if (OnCallMsgBox(this, null, message) != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }

                // A port holds at most 64 short addresses, so a larger device count cannot all be
                // addressed.
                if (this.controlGearContainer.addressingArray[0].result_DeviceCount > AddressingWizard.MaxGearNumber)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.FATAL, LogbookTypes.Logging.FILE,
                            this.daliUnitString + "Error: More than 64 devices found!: " + this.controlGearContainer.addressingArray[0].result_DeviceCount);
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.FATAL, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_MoreThan64Devices"));
                }

                // More than four gears while the first port reports SupplyOnLow triggers a request
                // for an external bus supply.
                if (this.controlGearContainer.Count > 4 && this.daliUnit.daliPortContainer != null)
                {
                    DaliPort p1 = this.daliUnit.daliPortContainer.container[0] as DaliPort;
                    if (p1 != null && p1.daliSupply.Wert == TypeDaliEventType.SupplyOnLow)
                    {
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.FATAL, LogbookTypes.Logging.FILE,
                                this.daliUnitString + " Error: More than 4 devices and no external power supply: " + this.controlGearContainer.Count);
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.FATAL, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_MoreThan4GearsFound"), Resource.GetString("IDS_PleaseConnectExternalDaliMagicPowerSupply"));
                    }
                }

                // Outside analysis mode the same random-address collision is reported here, on
                // screen and in the file; in analysis mode it was already shown above.
                if (this.controlGearContainer.addressingArray[0] != null && this.controlGearContainer.addressingArray[0].result_error == TypeAddressingResult.ErrorMultiRandom && !CheckBoxAnalysis.Checked)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.FATAL, LogbookTypes.Logging.FILE,
                            this.daliUnitString + "Error: Gears with same random address! " + addr);
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.FATAL, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_MultiRandomAddress"),
                                                                                Resource.GetString("IDS_MultipleRandomAddress") + " (" + Resource.GetString("IDS_Shortaddress") + ": " + addr + ")");
                }
            }
		}

        /// <summary>
        /// show message box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="msgText"></param>
        /// <returns></returns>
        private DialogResult OnCallMsgBox(object sender, EventArgs e, string msgText)
        {
            // None is returned when no control started the action, since the box needs an owner.
            DialogResult result=DialogResult.None;
            if (this.boxSender != null && this.boxSender is Control)
            {
                // Off the UI thread the method re-enters itself through Invoke on the owner and
                // returns the result produced on the UI thread.
                if ((this.boxSender as Control).InvokeRequired)
                {
                    result = (DialogResult)(this.boxSender as Control).Invoke(new AddressingWizard.CallMsgBox(this.OnCallMsgBox), new object[] { sender, e, msgText });
                }
                else
                {
                    result = MessageBox.Show(this.boxSender as IWin32Window, msgText, Resource.GetString("IDS_ResultsOfAnalysis"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            return result;
        }

		/// <summary>
		/// stop addressing
		/// </summary>
		private void ButtonAddressingStop_Click(object sender, EventArgs e)
		{
            this.boxSender = sender;

			if (this.controlGearContainer != null)
			{
				// Asks the container to abort the running addressing with the argument false.
				this.controlGearContainer.AddressingAbort(false);
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE,
                    this.daliUnitString + "Panel Addressing: Button 'Stop addressing' pressed" + GetMethodName());
			}
		}

        /// <summary>
        /// set new Address
        /// </summary>
        /// <param name="gearOldAddress">gear to move</param>
        /// <param name="gearNewAddress">gear at the destination or null</param>
        /// <param name="newAddress">id of the destination</param>
		private void ChangeAddress(ControlGear gearOldAddress, ControlGear gearNewAddress, int newAddress)
		{
            // set address if nothing in the destination
            if (gearNewAddress == null)
            {
                // An empty destination needs a plain store of a new short address; newAddress
                // still carries the port in its high byte, and SetNewAddress keeps only the low
                // byte.
                this.SetNewAddress(gearOldAddress, newAddress);
                return;
            }
            else
            {
                // The port is the high byte of the id, e.g. 0x0105 gives port 1.
                Byte port = Convert.ToByte((newAddress & 0xFF00) >> 8);

                Byte shortOldAddress = gearOldAddress.shortAddress.Wert;
                int freeAddress = 0;

                // A free address on the same port serves as a parking spot for a three-step
                // rotation.
                freeAddress = this.GetFirstFreeShortAddress(port, this.controlGearContainer);
                if (freeAddress != -1)
                {
                    // Rotation: the destination gear moves to the free address, the dragged gear
                    // moves to the destination, then the parked gear moves to the dragged gear's
                    // old address; each move ends with a query whose missing answer DidSwapWork
                    // reports with the address as tag.
                    DaliSequence sequence = new DaliSequence(new DaliSequenceResultEventHandler(SwapIsMade));

                    // Addresses go on the wire as (address<<1)|1, e.g. 5 becomes 11.
                    Byte sa1 = (byte)((freeAddress << 1) | 1);
                    sequence.AddTwoByteCommand(163, sa1, null); // DTR

                    // The byte cast keeps only the low bits and so drops the port: id 0x0105
                    // shifts to 0x20B and becomes 0x0B, the form of address 5.
                    Byte sa2 = (byte)((newAddress << 1) | 1);
                    sequence.AddTwoByteCommand(sa2, 128, null); // store DTR as short address
                    // Each store is sent twice, as DALI requires for configuration commands to
                    // take effect.
                    sequence.AddTwoByteCommand(sa2, 128, null); // store DTR as short address
                    sequence.AddTwoByteCommand(sa1, 160, DidSwapWork, freeAddress); // query gear

                    sa1 = (byte)((newAddress << 1) | 1);
                    sequence.AddTwoByteCommand(163, sa1, null); // DTR

                    sa2 = (byte)((shortOldAddress << 1) | 1);
                    sequence.AddTwoByteCommand(sa2, 128, null); // store DTR as short address
                    sequence.AddTwoByteCommand(sa2, 128, null); // store DTR as short address
                    sequence.AddTwoByteCommand(sa1, 161, DidSwapWork, newAddress); // query gear

                    sa1 = (byte)((shortOldAddress << 1) | 1);
                    sequence.AddTwoByteCommand(163, sa1, null); // DTR

                    sa2 = (byte)((freeAddress << 1) | 1);
                    sequence.AddTwoByteCommand(sa2, 128, null); // store DTR as short address
                    sequence.AddTwoByteCommand(sa2, 128, null); // store DTR as short address
                    sequence.AddTwoByteCommand(sa1, 161, DidSwapWork, shortOldAddress); // query gear

                    // The sequence goes out only while the container is idle.
                    if (sequence != null && gearOldAddress.controlGearContainer.Progress.IsFree())
                    {
                        if (gearOldAddress.controlGearContainer.Progress.IsFree())
                        {
                            gearOldAddress.SendSequence(sequence);
                            // Once the sequence is sent, a running blink is stopped.
                            if (ControlGearBlinkCenter.controlGearBlink.active.Wert)
                            {
                                ControlGearBlinkCenter.controlGearBlink.BlinkStop();
                            }
                        }
                        else
                        {
                            ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY,
                                Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));

                            ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE,
                                this.daliUnitString + "Communication already in progress, change of address not executed" + GetMethodName());
                        }
                    }
                }
                else
                {
                    // we have so many devices --> check random Addresses
                    this.gearOldAddrRem = gearOldAddress;
                    // No free address is left on the port, so the swap is done through random
                    // addresses, and both gears are kept in fields for the callbacks.
                    this.gearNewAddrRem = gearNewAddress;

                    // Each gear's three random-address bytes must be present and valid; a missing
                    // one is read first, and the chain resumes in that read's callback.
                    if (this.gearOldAddrRem.randomHigh == null || this.gearOldAddrRem.randomMid == null
                        || this.gearOldAddrRem.randomLow == null || !this.gearOldAddrRem.randomLow.Valid
                        || !this.gearOldAddrRem.randomMid.Valid || !this.gearOldAddrRem.randomHigh.Valid)
                    {
                        this.ReadRandomGearOldAddress(this.gearOldAddrRem);
                        return;
                    }
                    if (this.gearNewAddrRem.randomHigh == null || this.gearNewAddrRem.randomMid == null
                        || this.gearNewAddrRem.randomLow == null || !this.gearNewAddrRem.randomLow.Valid
                        || !this.gearNewAddrRem.randomMid.Valid || !this.gearNewAddrRem.randomHigh.Valid)
                    {
                        this.ReadRandomGearNewAddress(this.gearNewAddrRem);
                        return;
                    }

                    // Both random addresses are already known, so verification starts at once.
                    this.CheckRandomGearOldAddress();
                }
            }
		}
        /// <summary>
        /// result of swap
        /// </summary>
        /// <param name="port"></param>
        /// <param name="result"></param>
        /// <param name="sequence"></param>
        private void SwapIsMade(byte port, TypeSequenceResult result, DaliSequence sequence)
        {
            // Logs the swap; from and to are decoded from the sequence built in ChangeAddress.
            if (result == TypeSequenceResult.Ok)
            {
                // Step 5 is the store sent to the dragged gear's old address and step 1 the store
                // sent to the destination; (x-1)/2 undoes (address<<1)|1, e.g. 11 gives 5.
                int from = (sequence[5].sequenceStep.param_1 - 1) / 2;
                int to = (sequence[1].sequenceStep.param_1 - 1) / 2;

                // With startWithOne the displayed addresses are one-based; the file entry uses the
                // zero-based numbers.
                if (Options.PropOptionData.startWithOne.Wert)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY,
                            Resource.GetString("IDS_AddressesSwapped") + ": " + (from + 1) + "," + (to + 1));
                }
                else
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY,
                            Resource.GetString("IDS_AddressesSwapped") + ": " + from + "," + to);
                }
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE,
                        this.daliUnitString + "Addresses swapped: " + from + "," + to);
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_Error"), Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_Error", english), Resource.GetString("IDS_SendDALINotOK", english) + GetMethodName());
            }
        }

        /// <summary>
        /// answer of ID swapping (addresses)
        /// </summary>
        /// <param name="port">DALI port</param>
        /// <param name="replyType">received answer</param>
        /// <param name="replyValue">reply value</param>
        /// <param name="tag">tag from sequence</param>
        private void DidSwapWork(byte port, TypeReply replyType, byte replyValue, object tag)
        {
            // Only missing or invalid answers are reported, naming the address passed as tag;
            // other reply types are ignored.
            if (replyType == TypeReply.Invalid || replyType == TypeReply.Timeout)
            {
                if (tag != null)
                {
                    string next = " " + tag.ToString();
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_Error"),
                                                Resource.GetString("IDS_NoResponseFromGear") + next);

                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_Error",english),
                                                Resource.GetString("IDS_NoResponseFromGear", english) + GetMethodName());
                }
            }
        }

        /// <summary>
        /// read random Addresses of old address
        /// </summary>
        /// <param name="gear"></param>
        private void ReadRandomGearOldAddress(ControlGear gear)
        {
            // Three reads, 0xC2 to 0xC4, addressed through the gear's HighByteEins;
            // RandomGearOldAddressIsRead stores their replies as high, middle and low random
            // bytes.
            DaliSequence sequence = new DaliSequence(new DaliSequenceResultEventHandler(this.RandomGearOldAddressIsRead));
            sequence.AddTwoByteCommand(gear.HighByteEins, 0xC2, null);
            sequence.AddTwoByteCommand(gear.HighByteEins, 0xC3, null);
            sequence.AddTwoByteCommand(gear.HighByteEins, 0xC4, null);
            // Sent only while the container is idle; otherwise the swap stops here without a
            // message.
            if (sequence != null && gear.controlGearContainer.Progress.IsFree())
            {
                gear.SendSequence(sequence);
            }
        }

        /// <summary>
        /// random address is read
        /// </summary>
        /// <param name="port">DALI port</param>
        /// <param name="result">result of sequence</param>
        /// <param name="sequence">sequence</param>
        private void RandomGearOldAddressIsRead(byte port, TypeSequenceResult result, DaliSequence sequence)
        {
            if (result == TypeSequenceResult.Ok)
            {
                // All three replies must carry values before any byte is stored.
                if (sequence.GetReplyType(0) == TypeReply.Value && sequence.GetReplyType(1) == TypeReply.Value &&
                    sequence.GetReplyType(2) == TypeReply.Value)
                {
                    // first check old address
                    this.gearOldAddrRem.randomHigh.ValidWert = sequence.GetReplyValue(0);
                    this.gearOldAddrRem.randomMid.ValidWert = sequence.GetReplyValue(1);
                    this.gearOldAddrRem.randomLow.ValidWert = sequence.GetReplyValue(2);

                    // if necessary check new address
                    if (this.gearNewAddrRem.randomHigh == null || this.gearNewAddrRem.randomMid == null
                        || this.gearNewAddrRem.randomLow == null || !this.gearNewAddrRem.randomLow.Valid
                        || !this.gearNewAddrRem.randomMid.Valid || !this.gearNewAddrRem.randomHigh.Valid)
                    {
                        // The destination gear's bytes are read next if they are missing; its
                        // callback then starts the verification.
                        this.ReadRandomGearNewAddress(this.gearNewAddrRem);
                        return; // wait for reading new address
                    }

                    this.CheckRandomGearOldAddress(); // continue with checking old address
                }
                else if (sequence.GetReplyType(0) == TypeReply.Timeout | sequence.GetReplyType(1) == TypeReply.Timeout
                                | sequence.GetReplyType(2) == TypeReply.Timeout)
                {
                    // A timeout in any reply is logged and ends the chain; an invalid reply is
                    // logged only when none timed out, and any other mix of reply types ends the
                    // chain without a log entry.
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_Timeout"));
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_Timeout",english) + GetMethodName());
                }
                else if (sequence.GetReplyType(0) == TypeReply.Invalid | sequence.GetReplyType(1) == TypeReply.Invalid
                                | sequence.GetReplyType(2) == TypeReply.Invalid)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_InvalidAnswer"),
                                                           Resource.GetString("IDS_InvalidAnswerQueryRandomAddressByShortAddress"));

                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_InvalidAnswer", english),
                                                           Resource.GetString("IDS_InvalidAnswerQueryRandomAddressByShortAddress", english) + GetMethodName());
                }
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_Error"), Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_Error", english), Resource.GetString("IDS_SendDALINotOK", english) + GetMethodName());
            }
        }

        /// <summary>
        /// read random Addresses of new address
        /// </summary>
        /// <param name="gear"></param>
        private void ReadRandomGearNewAddress(ControlGear gear)
        {
            // Same three reads as ReadRandomGearOldAddress, for the destination gear, with
            // RandomGearNewAddressIsRead as callback.
            DaliSequence sequence = new DaliSequence(new DaliSequenceResultEventHandler(this.RandomGearNewAddressIsRead));
            sequence.AddTwoByteCommand(gear.HighByteEins, 0xC2, null);
            sequence.AddTwoByteCommand(gear.HighByteEins, 0xC3, null);
            sequence.AddTwoByteCommand(gear.HighByteEins, 0xC4, null);
            if (sequence != null && gear.controlGearContainer.Progress.IsFree())
            {
                gear.SendSequence(sequence);
            }
        }

        /// <summary>
        /// random address is read
        /// </summary>
        /// <param name="port">DALI port</param>
        /// <param name="result">result of sequence</param>
        /// <param name="sequence">sequence</param>
        private void RandomGearNewAddressIsRead(byte port, TypeSequenceResult result, DaliSequence sequence)
        {
            if (result == TypeSequenceResult.Ok)
            {
                if (sequence.GetReplyType(0) == TypeReply.Value && sequence.GetReplyType(1) == TypeReply.Value &&
                    sequence.GetReplyType(2) == TypeReply.Value)
                {
                    // store random address of new address
                    this.gearNewAddrRem.randomHigh.ValidWert = sequence.GetReplyValue(0);
                    this.gearNewAddrRem.randomMid.ValidWert = sequence.GetReplyValue(1);
                    this.gearNewAddrRem.randomLow.ValidWert = sequence.GetReplyValue(2);

                    // Verification starts with the dragged gear, as it does after the dragged
                    // gear's own read.
                    this.CheckRandomGearOldAddress(); // continue with checking old address
                }
                else if (sequence.GetReplyType(0) == TypeReply.Timeout | sequence.GetReplyType(1) == TypeReply.Timeout
                                | sequence.GetReplyType(2) == TypeReply.Timeout)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_Timeout"));
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_Timeout",english) + GetMethodName());
                }
                else if (sequence.GetReplyType(0) == TypeReply.Invalid | sequence.GetReplyType(1) == TypeReply.Invalid
                                | sequence.GetReplyType(2) == TypeReply.Invalid)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_InvalidAnswer"),
                                                           Resource.GetString("IDS_InvalidAnswerQueryRandomAddressByShortAddress"));

                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_InvalidAnswer", english),
                                                           Resource.GetString("IDS_InvalidAnswerQueryRandomAddressByShortAddress", english) + GetMethodName());
                }
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_SendDALINotOK", english) + GetMethodName());
            }
        }

        /// <summary>
        /// check random Address
        /// </summary>
        private void CheckRandomGearOldAddress()
        {
            // Verifies the dragged gear's random address: terminate, initialise twice, load its
            // high, middle and low random bytes with 0xB1, 0xB3 and 0xB5, then the 0xBB step whose
            // reply (index 6) RandomGearOldAddressChecked compares, and terminate again.
            DaliSequence sequence = new DaliSequence(new DaliSequenceResultEventHandler(this.RandomGearOldAddressChecked));
            sequence.AddTwoByteCommand(0xA1, 0x00, null);
            sequence.AddTwoByteCommand(0xA5, 0x00, null);
            sequence.AddTwoByteCommand(0xA5, 0x00, null);

            sequence.AddTwoByteCommand(0xB1, this.gearOldAddrRem.randomHigh.Wert, null);
            sequence.AddTwoByteCommand(0xB3, this.gearOldAddrRem.randomMid.Wert, null);
            sequence.AddTwoByteCommand(0xB5, this.gearOldAddrRem.randomLow.Wert, null);
            sequence.AddTwoByteCommand(0xBB, 0x00, null);

            sequence.AddTwoByteCommand(0xA1, 0x00, null);
            // When the container is busy the user is warned and the swap ends; the fields keep
            // both gears until the next swap overwrites them.
            if (sequence != null && this.gearOldAddrRem.controlGearContainer.Progress.IsFree())
            {
                this.gearOldAddrRem.SendSequence(sequence);
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY,
                    Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));

                ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE,
                    this.daliUnitString + Resource.GetString("IDS_CommunicationAlreadyInOperation",english), Resource.GetString("IDS_UserActionNotExecuted", english) + GetMethodName());
            }
        }

        /// <summary>
        /// is random address checked
        /// </summary>
        /// <param name="port">DALI port</param>
        /// <param name="result">result of sequence</param>
        /// <param name="sequence">sequence</param>
        private void RandomGearOldAddressChecked(byte port, TypeSequenceResult result, DaliSequence sequence)
        {
            if (result == TypeSequenceResult.Ok)
            {
                // Index 6 is the 0xBB step of CheckRandomGearOldAddress.
                if (sequence.GetReplyType(6) == TypeReply.Value)
                {
                    // A reply equal to the gear's own HighByteEins counts as a pass, and the
                    // destination gear is checked next.
                    if (sequence.GetReplyValue(6) == this.gearOldAddrRem.HighByteEins)
                    {
                        this.CheckRandomGearNewAddress();
                    }
                    else
                    {
                        // Otherwise the gear gets a new random address, unless random addresses
                        // are fixed, in which case the swap is refused with an explanation.
                        if (!this.checkBoxRandomAddressFixed.Checked)
                        {
                            // make new random
                            sequence = new DaliSequence(new DaliSequenceResultEventHandler(this.RandomGearOldAddressMade));
                            // Steps: terminate, two 0xA5 carrying the gear's HighByteEins, two
                            // 0xA7, the three random-byte reads at indices 5 to 7, terminate;
                            // RandomGearOldAddressMade stores the new bytes and runs the check
                            // again, repeating until the reply matches.
                            sequence.AddTwoByteCommand(0xA1, 0x00, null);
                            sequence.AddTwoByteCommand(0xA5, this.gearOldAddrRem.HighByteEins, null);
                            sequence.AddTwoByteCommand(0xA5, this.gearOldAddrRem.HighByteEins, null);

                            sequence.AddTwoByteCommand(0xA7, 0x00, null);
                            sequence.AddTwoByteCommand(0xA7, 0x00, null);

                            sequence.AddTwoByteCommand(this.gearOldAddrRem.HighByteEins, 0xC2, null);
                            sequence.AddTwoByteCommand(this.gearOldAddrRem.HighByteEins, 0xC3, null);
                            sequence.AddTwoByteCommand(this.gearOldAddrRem.HighByteEins, 0xC4, null);
                            sequence.AddTwoByteCommand(0xA1, 0x00, null);
                            if (sequence != null && this.gearOldAddrRem.controlGearContainer.Progress.IsFree())
                            {
                                this.gearOldAddrRem.SendSequence(sequence);
                            }
                        }
                        else
                        {
                            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY,
                                Resource.GetString("IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress")+ ": " + this.gearOldAddrRem.shortAddress.Wert,
                                Resource.GetString("IDS_ChangeRandomAddressesHelp"));

                            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress",english)
                                + ": " + this.gearOldAddrRem.shortAddress.Wert,
                                Resource.GetString("IDS_ChangeRandomAddressesHelp", english) + GetMethodName());
                        }
                    }
                }
                else if (sequence.GetReplyType(6) == TypeReply.Timeout)
                {
                    // A timeout on the checked step is logged and ends the swap.
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_Timeout"));
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_Timeout", english) + GetMethodName());
                }
                else if (sequence.GetReplyType(6) == TypeReply.Invalid)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_InvalidAnswer"),
                                                           Resource.GetString("IDS_InvalidAnswerQueryShortAddressByRandomAddress"));

                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_InvalidAnswer", english),
                                                           Resource.GetString("IDS_InvalidAnswerQueryShortAddressByRandomAddress", english) + GetMethodName());
                }
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_SendDALINotOK",english) + GetMethodName());
            }
        }

        /// <summary>
        /// is random address made
        /// </summary>
        /// <param name="port">DALI port</param>
        /// <param name="result">result of sequence</param>
        /// <param name="sequence">sequence</param>
        private void RandomGearOldAddressMade(byte port, TypeSequenceResult result, DaliSequence sequence)
        {
            if (result == TypeSequenceResult.Ok)
            {
                // Replies 5, 6 and 7 are the three reads that follow the two 0xA7 steps.
                if (sequence.GetReplyType(5) == TypeReply.Value && sequence.GetReplyType(6) == TypeReply.Value &&
                    sequence.GetReplyType(7) == TypeReply.Value)
                {
                    // store new random address of old address
                    this.gearOldAddrRem.randomHigh.ValidWert = sequence.GetReplyValue(5);
                    this.gearOldAddrRem.randomMid.ValidWert = sequence.GetReplyValue(6);
                    this.gearOldAddrRem.randomLow.ValidWert = sequence.GetReplyValue(7);

                    // Checking again confirms the fresh random address before the chain moves on.
                    this.CheckRandomGearOldAddress(); // continue with checking old address
                }
                else if (sequence.GetReplyType(5) == TypeReply.Timeout | sequence.GetReplyType(6) == TypeReply.Timeout
                    | sequence.GetReplyType(7) == TypeReply.Timeout)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_Timeout"));
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_Timeout", english) + GetMethodName());
                }
                else if (sequence.GetReplyType(5) == TypeReply.Invalid | sequence.GetReplyType(6) == TypeReply.Invalid
                                | sequence.GetReplyType(7) == TypeReply.Invalid)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_InvalidAnswer"),
                                                           Resource.GetString("IDS_InvalidAnswerQueryRandomAddressByShortAddress"));

                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_InvalidAnswer", english),
                                                           Resource.GetString("IDS_InvalidAnswerQueryRandomAddressByShortAddress", english) + GetMethodName());
                }
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_SendDALINotOK",english) + GetMethodName());
            }
        }

        /// <summary>
        /// check random Address
        /// </summary>
        private void CheckRandomGearNewAddress()
        {
            // Same check as CheckRandomGearOldAddress for the destination gear; here a busy
            // container ends the swap without a warning.
            DaliSequence sequence = new DaliSequence(new DaliSequenceResultEventHandler(this.RandomGearNewAddressChecked));
            sequence.AddTwoByteCommand(0xA1, 0x00, null);
            sequence.AddTwoByteCommand(0xA5, 0x00, null);
            sequence.AddTwoByteCommand(0xA5, 0x00, null);

            sequence.AddTwoByteCommand(0xB1, this.gearNewAddrRem.randomHigh.Wert, null);
            sequence.AddTwoByteCommand(0xB3, this.gearNewAddrRem.randomMid.Wert, null);
            sequence.AddTwoByteCommand(0xB5, this.gearNewAddrRem.randomLow.Wert, null);
            sequence.AddTwoByteCommand(0xBB, 0x00, null);

            sequence.AddTwoByteCommand(0xA1, 0x00, null);
            if (sequence != null && this.gearNewAddrRem.controlGearContainer.Progress.IsFree())
            {
                this.gearNewAddrRem.SendSequence(sequence);
            }
        }
        /// <summary>
        /// is random address checked
        /// </summary>
        /// <param name="port">DALI port</param>
        /// <param name="result">result of sequence</param>
        /// <param name="sequence">sequence</param>
        private void RandomGearNewAddressChecked(byte port, TypeSequenceResult result, DaliSequence sequence)
        {
            if (result == TypeSequenceResult.Ok)
            {
                if (sequence.GetReplyType(6) == TypeReply.Value)
                {
                    // A pass for the destination gear as well leads to exchanging the two short
                    // addresses through their random addresses.
                    if (sequence.GetReplyValue(6) == this.gearNewAddrRem.HighByteEins)
                    {
                        this.ChangeShortAddressesByRandomAddresses();
                    }
                    else
                    {
                        if (!this.checkBoxRandomAddressFixed.Checked)
                        {
                            // make new random
                            sequence = new DaliSequence(new DaliSequenceResultEventHandler(this.RandomGearNewAddressMade));
                            // Re-randomizes the destination gear with the same steps used for the
                            // dragged gear, then checks it again via RandomGearNewAddressMade.
                            sequence.AddTwoByteCommand(0xA1, 0x00, null);
                            sequence.AddTwoByteCommand(0xA5, this.gearNewAddrRem.HighByteEins, null);
                            sequence.AddTwoByteCommand(0xA5, this.gearNewAddrRem.HighByteEins, null);

                            sequence.AddTwoByteCommand(0xA7, 0x00, null);
                            sequence.AddTwoByteCommand(0xA7, 0x00, null);

                            sequence.AddTwoByteCommand(this.gearNewAddrRem.HighByteEins, 0xC2, null);
                            sequence.AddTwoByteCommand(this.gearNewAddrRem.HighByteEins, 0xC3, null);
                            sequence.AddTwoByteCommand(this.gearNewAddrRem.HighByteEins, 0xC4, null);
                            sequence.AddTwoByteCommand(0xA1, 0x00, null);
                            if (sequence != null && this.gearNewAddrRem.controlGearContainer.Progress.IsFree())
                            {
                                this.gearNewAddrRem.SendSequence(sequence);
                            }
                        }
                        else
                        {
                            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY,
                                Resource.GetString("IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress") + ": " + this.gearNewAddrRem.shortAddress.Wert,
                                Resource.GetString("IDS_ChangeRandomAddressesHelp"));

                            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_ChangeOfShortAddressNotPossibleWithoutChangeOfRandomAddress",english)
                                + ": " + this.gearNewAddrRem.shortAddress.Wert,
                                Resource.GetString("IDS_ChangeRandomAddressesHelp", english));
                        }
                    }
                }
                else if (sequence.GetReplyType(6) == TypeReply.Timeout)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_Timeout"));
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_Timeout", english) + GetMethodName());
                }
                else if (sequence.GetReplyType(6) == TypeReply.Invalid)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_InvalidAnswer"),
                                                           Resource.GetString("IDS_InvalidAnswerQueryShortAddressByRandomAddress"));

                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_InvalidAnswer", english),
                                                           Resource.GetString("IDS_InvalidAnswerQueryShortAddressByRandomAddress", english) + GetMethodName());
                }
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_SendDALINotOK", english) + GetMethodName());
            }
        }

        /// <summary>
        /// is random address made
        /// </summary>
        /// <param name="port">DALI port</param>
        /// <param name="result">result of sequence</param>
        /// <param name="sequence">sequence</param>
        private void RandomGearNewAddressMade(byte port, TypeSequenceResult result, DaliSequence sequence)
        {
            if (result == TypeSequenceResult.Ok)
            {
                if (sequence.GetReplyType(5) == TypeReply.Value && sequence.GetReplyType(6) == TypeReply.Value &&
                    sequence.GetReplyType(7) == TypeReply.Value)
                {
                    // store new random address of new address
                    this.gearNewAddrRem.randomHigh.ValidWert = sequence.GetReplyValue(5);
                    this.gearNewAddrRem.randomMid.ValidWert = sequence.GetReplyValue(6);
                    this.gearNewAddrRem.randomLow.ValidWert = sequence.GetReplyValue(7);

                    this.CheckRandomGearNewAddress(); // continue with checking new address
                }
                else if (sequence.GetReplyType(5) == TypeReply.Timeout | sequence.GetReplyType(6) == TypeReply.Timeout
                    | sequence.GetReplyType(7) == TypeReply.Timeout)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_Timeout"));
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_Timeout", english) + GetMethodName());
                }
                else if (sequence.GetReplyType(5) == TypeReply.Invalid | sequence.GetReplyType(6) == TypeReply.Invalid
                                | sequence.GetReplyType(7) == TypeReply.Invalid)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_InvalidAnswer"),
                                                           Resource.GetString("IDS_InvalidAnswerQueryRandomAddressByShortAddress"));

                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_InvalidAnswer", english),
                                                           Resource.GetString("IDS_InvalidAnswerQueryRandomAddressByShortAddress", english) + GetMethodName());
                }
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_SendDALINotOK") + GetMethodName());
            }
        }

        /// <summary>
        /// get first free Short Address
        /// </summary>
        /// <param name="port">Port</param>
        /// <param name="controlGearContainer">container</param>
        /// <returns></returns>
        private int GetFirstFreeShortAddress(byte port, ControlGearContainer controlGearContainer)
        {
            // Scans 0 to 63 and returns the lowest address with no gear on the port, or -1 when
            // all 64 are taken; e.g. gears on 0, 1 and 3 give 2.
            int values = -1;
            for (byte i = 0; i < MaxGearNumber; i++)
            {
                ControlGear cg = controlGearContainer.GetDevice(port, i);
                if (cg == null)
                {
                    values = i;
                    return values;
                }
            }
            return values;
        }

        /// <summary>
        /// get next used Short Address
        /// </summary>
        /// <param name="address">start address</param>
        /// <param name="gear">gear</param>
        /// <returns></returns>
        private int GetNextUsedShortAddress(byte address, ControlGear gear)
        {
            // Searches upward from address + 1 to 63 for the first used address; if none is found,
            // scans 0 to address - 1 and returns the last used one seen there, or -1. With gears
            // at 2 and 5 and address 7, nothing lies above, so 5 is returned.
            Byte port = gear.port.Wert;
            int values=-1;
            for (byte i = (byte)(address + 1); i < MaxGearNumber; i++)
            {
                ControlGear cg = gear.controlGearContainer.GetDevice(port, i);
                if (cg != null)
                {
                    values = i;
                    return values;
                }
            }
            for (byte i = 0; i < address; i++)
            {
                ControlGear cg = gear.controlGearContainer.GetDevice(port, i);
                if (cg != null)
                {
                    values = i;
                }
            }
            return values;
        }

        /// <summary>
        /// change Short Addresses with Random
        /// </summary>
        private void ChangeShortAddressesByRandomAddresses()
        {
            // Dragged gear's short address in wire form, e.g. 3 becomes 7; it is later programmed
            // into the destination gear.
            byte froma = Convert.ToByte((this.gearOldAddrRem.shortAddress.Wert << 1) | 1); // first address
            DaliSequence sequence = new DaliSequence(new DaliSequenceResultEventHandler(this.ChangeShortAddressesByRandomAddressesMade));
            // Steps: terminate, initialise twice, then for each gear load its three random bytes
            // and program the other gear's short address with 0xB7, then terminate; with the
            // dragged gear on 3 and the destination on 10, the dragged gear receives 21 (address
            // 10) and the other receives 7 (address 3).
            sequence.AddTwoByteCommand(0xA1, 0x00, null); // terminate

            sequence.AddTwoByteCommand(0xA5, 0x00, null); // Initialise
            sequence.AddTwoByteCommand(0xA5, 0x00, null);

            sequence.AddTwoByteCommand(0xB1, this.gearOldAddrRem.randomHigh.Wert, null);
            sequence.AddTwoByteCommand(0xB3, this.gearOldAddrRem.randomMid.Wert, null);
            sequence.AddTwoByteCommand(0xB5, this.gearOldAddrRem.randomLow.Wert, null);
            // The dragged gear is programmed with the destination gear's address.
            sequence.AddTwoByteCommand(0xB7, (Convert.ToByte((this.gearNewAddrRem.shortAddress.Wert << 1) | 1)), null);

            sequence.AddTwoByteCommand(0xB1, this.gearNewAddrRem.randomHigh.Wert, null);
            sequence.AddTwoByteCommand(0xB3, this.gearNewAddrRem.randomMid.Wert, null);
            sequence.AddTwoByteCommand(0xB5, this.gearNewAddrRem.randomLow.Wert, null);
            sequence.AddTwoByteCommand(0xB7, froma, null);


            sequence.AddTwoByteCommand(0xA1, 0x00, null); // Terminate (no Answer)
            // Sent through the destination gear while the container is idle; otherwise the swap
            // ends without a message.
            if (sequence != null && gearNewAddrRem.controlGearContainer.Progress.IsFree())
            {
                this.gearNewAddrRem.SendSequence(sequence);
            }
        }

        /// <summary>
        /// result of changing short addresses by random addresses
        /// </summary>
        /// <param name="port">DALI port</param>
        /// <param name="result">result of sequence</param>
        /// <param name="sequence">sequence</param>
        private void ChangeShortAddressesByRandomAddressesMade(byte port, TypeSequenceResult result, DaliSequence sequence)
        {
            if (result == TypeSequenceResult.Ok)
            {
                // Addresses are logged before the model is updated, so they read dragged gear's
                // old address first, then the destination.
                if (Options.PropOptionData.startWithOne.Wert)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY,
                            Resource.GetString("IDS_AddressesSwapped") + ": " + Convert.ToString(this.gearOldAddrRem.shortAddress.Wert + 1) + ", " + Convert.ToString(this.gearNewAddrRem.shortAddress.Wert + 1));
                }
                else
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY,
                            Resource.GetString("IDS_AddressesSwapped") + ": " + Convert.ToString(this.gearOldAddrRem.shortAddress.Wert) + ", " + Convert.ToString(this.gearNewAddrRem.shortAddress.Wert));
                }

                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_AddressesSwapped", english) + ": " + Convert.ToString(this.gearOldAddrRem.shortAddress.Wert) + "," + Convert.ToString(this.gearNewAddrRem.shortAddress.Wert));

                // The model swaps the two short addresses to match the bus: the dragged gear takes
                // the destination address and the other gear takes the old one.
                byte newShortA = this.gearOldAddrRem.shortAddress.Wert;
                this.gearOldAddrRem.shortAddress.ValidWert = this.gearNewAddrRem.shortAddress.Wert;
                this.gearNewAddrRem.shortAddress.ValidWert = newShortA;
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_SendDALINotOK") + GetMethodName());
            }
        }

        /// <summary>
        /// set new address
        /// </summary>
        /// <param name="gear">gear</param>
        /// <param name="newAddress">newAddress</param>
		private void SetNewAddress(ControlGear gear, int newAddress)
		{
			// Only the low byte of the id is the short address; the port bits are dropped, e.g.
			// 0x0105 gives 5.
			Byte shortAddress = Convert.ToByte((newAddress & 0xFF));
            this.SetNewShortAddress(gear, shortAddress);
		}

        /// <summary>
        /// set new Short Address of a gear
        /// </summary>
        /// <param name="gear">gear</param>
        /// <param name="newShortAddress">new short address</param>
		private Boolean SetNewShortAddress(ControlGear gear, Byte newShortAddress)
		{
            DaliSequence sequence = null;
            // 255 means delete, so that result goes to AddressIsDeleted; every other value reports
            // through AddressIsChanged.
            if (newShortAddress != 255)
            {
                sequence = new DaliSequence(new DaliSequenceResultEventHandler(this.AddressIsChanged));
            }
            else
            {
                sequence = new DaliSequence(new DaliSequenceResultEventHandler(this.AddressIsDeleted));
            }
            Byte newAdr;
			// Addresses 0 to 63 are sent as (address<<1)|1, e.g. 63 becomes 127; anything from 64
			// up is sent as 0xFF.
			if (newShortAddress < MaxGearNumber)
			{
				newAdr = Convert.ToByte((uint)(newShortAddress << 1) | 1);
			}
			else
			{
				newAdr = 0xFF;
			}
			sequence.AddTwoByteCommand(0xA3, newAdr, null); // set new short address
			// Both stores are addressed through the gear's HighByteEins; AddressIsChanged and
			// AddressIsDeleted decode the logged old address from this step.
			sequence.AddTwoByteCommand(gear.HighByteEins, 0x80, null);  // store DTR as short address
			sequence.AddTwoByteCommand(gear.HighByteEins, 0x80, null);  // store DTR as short address
			
            // Returns SendSequence's result while the container is idle; otherwise warns and
            // returns false.
            if (gear.controlGearContainer.Progress.IsFree())
			{
				return gear.SendSequence(sequence);
			}
			else
			{
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY,
                    Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));

                ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE,
                    this.daliUnitString + Resource.GetString("IDS_CommunicationAlreadyInOperation", english), Resource.GetString("IDS_UserActionNotExecuted", english) + GetMethodName());
			}
			return false;
		}

        /// <summary>
        /// result of deleting short address
        /// </summary>
        /// <param name="port">DALI port</param>
        /// <param name="result">result of sequence</param>
        /// <param name="sequence">sequence</param>
		private void AddressIsDeleted(byte port, TypeSequenceResult result, DaliSequence sequence)
		{
			if (result == TypeSequenceResult.Ok)
			{
				// Step 1 carries the gear's HighByteEins, and (x-1)/2 turns it into the address
				// that is logged as deleted.
				int adr = (sequence[1].sequenceStep.param_1 - 1) / 2;

                if (Options.PropOptionData.startWithOne.Wert)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, 
                            Resource.GetString("IDS_AddressDeleted") + ": " + (adr + 1));
                }
                else
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, 
                            Resource.GetString("IDS_AddressDeleted") +": " + adr);
                }
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_AddressDeleted", english) + ": " + adr);
			}
			else
			{
				ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_SendDALINotOK", english) + GetMethodName());
			}
		}

        /// <summary>
        /// result of changing short address
        /// </summary>
        /// <param name="port">DALI port</param>
        /// <param name="result">result of sequence</param>
        /// <param name="sequence">sequence</param>
        private void AddressIsChanged(byte port, TypeSequenceResult result, DaliSequence sequence)
        {
            if (result != TypeSequenceResult.Ok)
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_SendDALINotOK", english) + GetMethodName());
            }
            else
            {
                // Old address comes from the store step's address byte and the new one from the
                // DTR step's data byte; (x-1)/2 undoes the (address<<1)|1 form, e.g. a DTR value
                // of 11 gives 5.
                int oldAdr = (sequence[1].sequenceStep.param_1 - 1) / 2;
                int newAdr = (sequence[0].sequenceStep.param_2 - 1) / 2;

                if (Options.PropOptionData.startWithOne.Wert)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, 
                            Resource.GetString("IDS_ShortAddressChanged") + ": " + (oldAdr + 1) + "," + (newAdr + 1));
                }
                else
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY,
                            Resource.GetString("IDS_ShortAddressChanged") + ": " + oldAdr + "," + newAdr);
                }


                // The file entry is written only while daliUnit is set.
                if (this.daliUnit != null)
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_ShortAddressChanged", english) + ": " + oldAdr + "," + newAdr);
                }
            }
        }

        /// <summary>
        /// delete Short Address
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            this.boxSender = sender;

            // Nothing happens without a grid selection.
            if (lastselectedGear != null)
            {
                // Analysis mode forbids deleting; the user gets an info entry instead.
                if (!this.CheckBoxAnalysis.Checked)
                {
                    if (!dontAskAgain)
                    {
                        String text = Resource.GetString("IDS_DoYouReallyWantToDeleteSelectedShortAddress");
                        String caption = Resource.GetString("IDS_DeleteShortAddress");
                        String checkString = Resource.GetString("IDS_DontAskAgain");

                        // The default button is No, so pressing Enter does not delete.
                        DialogResultEx dlgResult = MessageBoxCheckable.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIconEx.Exclamation, checkString);

                        // The Checked flag is OR-ed in before comparing, so only the Yes/No answer
                        // decides whether to continue.
                        if ((dlgResult | DialogResultEx.Checked) != DialogResultEx.Yes_Checked)
                        {
                            return;
                        }

                        // Ticking the box suppresses this prompt and the delete-all prompt from
                        // then on.
                        dontAskAgain = (dlgResult & DialogResultEx.Checked) != 0;
                    }
                    // A gear already without an address (255) is left alone.
                    if (lastselectedGear.shortAddress.Wert != 255)
                    {
                        if (lastselectedGear.controlGearContainer.Progress.IsFree())
                        {
                            this.SetNewShortAddress(lastselectedGear, 255);
                        }
                        else
                        {
                            ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY,
                                Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));

                            ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE,
                                this.daliUnitString + Resource.GetString("IDS_CommunicationAlreadyInOperation", english), Resource.GetString("IDS_UserActionNotExecuted", english));
                        }
                    }
                }
                else
                {
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_ShortAddressesFixed"), Resource.GetString("IDS_ShortAddressesFixedHelp"));
                    ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_ShortAddressesFixed",english), Resource.GetString("IDS_ShortAddressesFixedHelp",english));
                }
            }
        }

        /// <summary>
        /// delete all Short Addresses
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonDeleteAllClick(object sender, EventArgs e)
        {
            this.boxSender = sender;

            if (!this.CheckBoxAnalysis.Checked)
            {
                if (!dontAskAgain)
                {
                    String text = Resource.GetString("IDS_DoYouReallyWantToDeleteAllShortAddresses");
                    String caption = Resource.GetString("IDS_DeleteShortAddress");
                    String checkString = Resource.GetString("IDS_DontAskAgain");

                    DialogResultEx dlgResult = MessageBoxCheckable.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxDefaultButton.Button2, MessageBoxIconEx.Exclamation, checkString);

                    if ((dlgResult | DialogResultEx.Checked) != DialogResultEx.Yes_Checked)
                    {
                        return;
                    }

                    dontAskAgain = (dlgResult & DialogResultEx.Checked) != 0;
                }

                // Requires a unit with ports; the sequence goes to the port container instead of a
                // single gear, addressed with 255 in place of a gear address.
                if (this.daliUnit != null && this.daliUnit.daliPortContainer != null)
                {
                    DaliSequence sequence = new DaliSequence(new DaliSequenceResultEventHandler(this.AllShortAddressesDeleted));
                    sequence.AddTwoByteCommand(163, 255, null);  // Start DTR (255)
                    sequence.AddTwoByteCommand(255, 128, null);  // store DTR as short address
                    sequence.AddTwoByteCommand(255, 128, null);  // store DTR as short address

                    // The busy check goes through the unit's gear container, looked up by XML
                    // name.
                    if (((ControlGearContainer)this.daliUnit.GetElementByXmlName("ControlGearContainer")).Progress.IsFree())
                    {
                        this.daliUnit.daliPortContainer.SendDaliSequence(sequence);
                    }
                    else
                    {
                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.DISPLAY,
                            Resource.GetString("IDS_CommunicationAlreadyInOperation"), Resource.GetString("IDS_UserActionNotExecuted"));

                        ProtocolCenter.Add(LogbookTypes.RaiseCategory.WARNING, LogbookTypes.Logging.FILE,
                            this.daliUnitString + Resource.GetString("IDS_CommunicationAlreadyInOperation", english), Resource.GetString("IDS_UserActionNotExecuted", english) + GetMethodName());
                    }
                }
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_ShortAddressesFixed"),
                                                                        Resource.GetString("IDS_ShortAddressesFixedHelp"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_ShortAddressesFixed",english),
                                                            Resource.GetString("IDS_ShortAddressesFixedHelp",english) + GetMethodName());
            }
        }

        /// <summary>
        /// all Short Addresses deleted
        /// </summary>
        /// <param name="port"></param>
        /// <param name="result"></param>
        /// <param name="sequence"></param>
        private void AllShortAddressesDeleted(byte port, TypeSequenceResult result, DaliSequence sequence)
        {
            // A failed send only logs; on success the project is also updated to follow the bus.
            if (result != TypeSequenceResult.Ok)
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_SendDALINotOK"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_SendDALINotOK",english)  + GetMethodName());
            }
            else
            {
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_AllShortAddressesDeleted"));
                ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, this.daliUnitString + Resource.GetString("IDS_AllShortAddressesDeleted", english));
                // The project follows the bus: no gear of the port holds a short address now.
                this.controlGearContainer.FollowShortAddresses(port, sequence);
            }
        }

        /// <summary>
        /// set a DaliUnit
        /// </summary>
        /// <param name="parDaliUnit"></param>
		private void SetDaliUnit(DaliUnit_Base parDaliUnit)
		{
			int id = 0;

            int adr = 0;
			int port = 0;

            // The grid is rebuilt only when a different unit arrives; the same unit again leaves
            // it untouched.
            if (this.daliUnit != parDaliUnit)
            {
                // Layout is suspended while the cells are recreated.
                this.SuspendLayout();

                daliUnit = parDaliUnit;
                gridControl1.Clear();
                this.lastselectedGear = null;

                // 16 columns and 4 rows per port block, so 64 addresses fill one block.
                gridControl1.BlockSizeX = AddressingWizard.MaxGearNumber / 4;
                gridControl1.BlockSizeY = 4;
                gridControl1.GridSizeX = AddressingWizard.MaxGearNumber / 4;
                // The map is emptied and rebuilt below, so ids of the previous unit disappear.
                this.controlList.Clear();

                if (daliUnit != null)
                {
                    // Becomes the prefix of this unit's file log lines.
                    this.daliUnitString = daliUnit.Name + " " + daliUnit.DaliUnitSerialNumber.Text + " " + daliUnit.titel.Text + ": ";

                    this.optionControlHelper.SetOptionData(daliUnit.optionData);

                    this.controlGearContainer = (ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");

                    // One block of four rows per port, e.g. 2 ports give 8 rows.
                    gridControl1.GridSizeY = 4 * daliUnit.PortSize;

                    for (port = 0; port < daliUnit.PortSize; port++)
                    {
                        // Every port gets all 64 cells up front, each with an empty list, so a
                        // cell exists before any gear is known.
                        for (adr = 0; adr < AddressingWizard.MaxGearNumber; adr++)
                        {
                            int a = adr;
                            id = CreateId(port, adr);
                            this.controlList.Add(id, new List<ControlGear>());

                            // Labels follow the startWithOne option; UpdateOptionStartWithOne
                            // relabels them when it changes.
                            if (optionControlHelper.GetOptionBool("startWithOne"))
                            {
                                a++;
                            }

                            // Address 37 on port 1 goes to column 5, row 6 (1 * 4 + 37 / 16).
                            gridControl1.AddData(this.GetColor(id), this.controlStyle, a.ToString(), id, GetPosX(adr), GetPosY(port, adr));
                        }
                    }

                    // callback for changing of daliUnit, container or port
                    if (this.messageListener == null)
                    {
                        // Created once and reused; a new unit only changes which container it is
                        // connected to.
                        this.messageListener = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DoChangeEventHandlerControl), "AddressingWizard");
                    }

                    if (this.controlGearContainer != null)
                    {
                        // Connects the listener to this container so later additions, removals and
                        // address changes reach DoChangeEventHandlerControl.
                        this.messageListener.SingleConnect(this.controlGearContainer);

                        // Existing gears are filed under their current address; gears without a
                        // valid address are not shown.
                        foreach (Common.Element controlGear in this.controlGearContainer)
                        {
                            ControlGear cg = controlGear as ControlGear;

                            int oldA = 0;
                            if (cg != null && cg.shortAddress.Valid == true)
                            {
                                oldA = this.CreateId(cg.port.Wert, cg.shortAddress.Wert);
                                if (this.controlList.ContainsKey(oldA))
                                {
                                    if (!controlList[oldA].Contains(cg))
                                    {
                                        controlList[oldA].Add(cg);
                                    }

                                    gridControl1.ChangeColor(oldA, this.GetColor(oldA), this.controlStyle);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Without a unit the grid stays empty with a single block of rows, and the
                    // container listener is disconnected.
                    this.daliUnitString = "No DALI Unit:";
                    this.optionControlHelper.SetOptionData(null);
                    gridControl1.GridSizeY = 4;
                    this.controlGearContainer = null;
                    this.messageListener.Disconnect();
                }
                this.ResumeLayout(false);
            }
		}

        /// <summary>
        /// calculate id from Port and Adr
        /// </summary>
        /// <param name="parPort">port</param>
        /// <param name="parAdr">address</param>
        /// <returns></returns>
		private int CreateId(int parPort, int parAdr)
		{
			// 255 marks a gear without a short address and gets no id (-1); otherwise port 1,
			// address 5 gives 256 + 5 = 261.
			int id = -1;

			if (parAdr != 255)
			{
				id = parPort << 8;
				id += parAdr;
			}

			return id;
		}

        /// <summary>
        /// get shortAddress from id
        /// </summary>
        /// <param name="parId"></param>
        /// <returns></returns>
		private int GetAdrFromId(int parId)
		{
            // Low byte of the id, e.g. 261 gives 5.
            return (parId & 0xFF);
		}

        /// <summary>
        /// get shortAddress from position
        /// </summary>
        /// <param name="parPosX"></param>
        /// <param name="parPosY"></param>
        /// <returns></returns>
        private int GetAdrFromPos(int parPosX, int parPosY)
        {
            // Inverse of GetPosX and GetPosY for positions counted from one: (6, 7) gives 5 + (6 %
            // 4) * 16 = 37, the cell placed at (5, 6).
            return (parPosX - 1 + ((parPosY-1) % gridControl1.BlockSizeY)*gridControl1.BlockSizeX);
        }

        /// <summary>
        /// get port from position
        /// </summary>
        /// <param name="parPosX"></param>
        /// <param name="parPosY"></param>
        /// <returns></returns>
        private int GetPortFromPos(int parPosX, int parPosY)
        {
            // Row counted from one, divided by four rows per port: row 7 gives port 1.
            return ((parPosY-1)/gridControl1.BlockSizeY);
        }

        /// <summary>
        /// get port from id
        /// </summary>
        /// <param name="parId"></param>
        /// <returns></returns>
		private int GetPortFromId(int parId)
		{
            // High byte of the id, e.g. 261 gives port 1.
            return ((parId >> 8) & 0xFF);
		}

        /// <summary>
        /// get x from Address
        /// </summary>
        /// <param name="parAdr">short Address</param>
        /// <returns></returns>
		private int GetPosX(int parAdr)
		{
			// Column within the 16-wide grid, e.g. address 37 gives 5.
			return (parAdr % gridControl1.GridSizeX);
		}

        /// <summary>
        /// get y from Port and Address
        /// </summary>
        /// <param name="parPort">port</param>
        /// <param name="parAdr">shortAddress</param>
        /// <returns></returns>
		private int GetPosY(int parPort, int parAdr)
		{
			// Port block offset plus the row inside it, e.g. port 1, address 37 gives 4 + 2 = 6.
			return (parPort * gridControl1.BlockSizeY + (parAdr / gridControl1.GridSizeX));
		}

        /// <summary>
        /// DlgBroadcastMessageInvoke
        /// </summary>
        /// <param name="message"></param>
        /// <param name="e"></param>
		private void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
		{
            DaliUnit_Base localDaliUnit;

            // Only the actual-unit broadcast rebuilds the grid, using Data1.
            if (message.Type == "actualDaliUnit")
            {
                localDaliUnit = message.Data1 as DaliUnit_Base;
                SetDaliUnit(localDaliUnit);
            }
		}

        /// <summary>
        /// DlgBroadcastMessageInvokeGear
        /// </summary>
        /// <param name="message"></param>
        /// <param name="e"></param>
        private void DlgBroadcastMessageInvokeGear(BroadcastMessage message, EventArgs e)
		{
            DaliUnit_Base localDaliUnit;

            // Selecting a gear in the tree also rebuilds the grid for its unit from Data1;
            // SetDaliUnit returns early when that is the same unit.
            if (message.Type == "selectControlGear")
            {
                localDaliUnit = message.Data1 as DaliUnit_Base;
                SetDaliUnit(localDaliUnit);
            }
        }

        /// <summary>
        /// Remove selection in grid
        /// </summary>
        private void RemoveSelectionInGrid()
        {
            // Repaints the selected cell in its normal color and then forgets the selection.
            if (lastselectedGear != null)
            {
                int oldid = this.GetIdInList(this.lastselectedGear);
                if (oldid != -1)
                {
                    gridControl1.ChangeColor(oldid, this.GetColor(oldid), this.controlStyle);
                }
            }

            lastselectedGear = null;
        }

        /// <summary>
        /// get Color from list index
        /// </summary>
        /// <param name="parListId">index</param>
        /// <returns></returns>
        private Color GetColor(int parListId)
        {
            // Ids not in the map, such as -1, are shown as not used.
            Color color = this.colorNotUsed;
            if (this.controlList.ContainsKey(parListId))
            {
                // The gear count at the address decides the color: 0 unused, 1 OK, more means a
                // duplicate address and is shown as error.
                switch (this.controlList[parListId].Count)
                {
                    case 0:
                        color = this.colorNotUsed;
                        break;
                    case 1:
                        color = this.colorOK;
                        break;
                    default:
                        color = this.colorError;
                        break;
                }
            }

            return color;
        }

        /// <summary>
        /// get Id from list index
        /// </summary>
        /// <param name="gear">gear</param>
        /// <returns></returns>
        private int GetIdInList(ControlGear gear)
        {
            // Linear search by reference over all cells, returning the first id whose list holds
            // the gear, or -1; it finds where the gear is listed, not where its current address
            // points.
            int id = -1;
            Boolean break1 = false;

            foreach (KeyValuePair<int, List<ControlGear>> entry in this.controlList)
            {
                foreach (ControlGear gear1 in entry.Value)
                {
                    // Casting to object forces a reference comparison even if ControlGear
                    // overloads ==.
                    if ((object)gear1 == gear)
                    {
                        id = entry.Key;
                        break1 = true;
                        break;
                    }
                }
                if (break1)
                {
                    break;
                }
            }

            return id;
        }

        /// <summary>
        /// analysis option changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void CheckBoxShortAddressFixedCheckedChanged(object sender, EventArgs e)
        {
            // Remembered as the owner for the analysis result box.
            this.boxSender = sender;

            // The analysis box drives ShortAddressFixed, which refuses drag moves; the delete
            // buttons and addressing start read the box itself.
            data.ShortAddressFixed = CheckBoxAnalysis.Checked;

            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, 
                    Resource.GetString("IDS_Analysis",english) + ": " + this.CheckBoxAnalysis.Checked);

            // Button texts switch between analysis and addressing wording.
            if (this.CheckBoxAnalysis.Checked)
            {
                buttonAddressingStart.Text = Resource.GetString("IDS_StartAnalysis");
				buttonAddressingStop.Text = Resource.GetString("IDS_StopAnalysis");
			}
			else
			{
				buttonAddressingStart.Text = Resource.GetString("IDS_StartAddressing");
				buttonAddressingStop.Text = Resource.GetString("IDS_StopAddressing");
			}
		}

        /// <summary>
        /// show selected gear changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void CheckBoxShowSelected_CheckedChanged(object sender, EventArgs e)
		{
            this.boxSender = sender;

            // Read by CheckBoxShowSelected_Click to start or stop blinking.
            data.ShowSelection = CheckBoxShowSelected.Checked;
		}

        /// <summary>
        /// random Addresses Fix changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBoxRandomAddressFixed_CheckedChanged(object sender, EventArgs e)
        {
            this.boxSender = sender;

            // When set, addressing starts with randomOff, and RandomGearOldAddressChecked and
            // RandomGearNewAddressChecked refuse to re-randomize, so a swap needing new random
            // addresses is refused.
            data.RandomAddressFixed = checkBoxRandomAddressFixed.Checked;
            ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, 
                    Resource.GetString("IDS_ChangeRandomAddresses",english) + ": " + this.checkBoxRandomAddressFixed.Checked);
        }

        /// <summary>
        /// get method name of which calls the function with gear selection
        /// </summary>
        /// <returns></returns>
        private string GetMethodName()
        {
            string methodName = String.Empty;
            // Frame 1 is the caller, so the name of the method that writes the log entry is
            // appended after a space.
            methodName = new StackTrace().GetFrames()[1].GetMethod().Name;
            methodName = " " + methodName;

            return methodName;
        }

        /// <summary>
        /// Shows a tooltip saying analysis changes or adds no short addresses.
        /// </summary>
        private void CheckBoxAnalysis_MouseHover(object sender, EventArgs e)
        {
            this.ToolTipAnalysis.Show(Resource.GetString("IDS_NoShortAddressesGetChangedOrAdded"), this.CheckBoxAnalysis);
        }

        /// <summary>
        /// Disabling the box also unchecks it, so the show-selected state cannot stay on while the
        /// box is unavailable.
        /// </summary>
        private void CheckBoxShowSelected_EnabledChanged(object sender, EventArgs e)
        {
            if (!this.CheckBoxShowSelected.Enabled)
            {
                this.CheckBoxShowSelected.Checked = false;
            }
        }

        /// <summary>
        /// Starts, re-targets or stops blinking according to data.ShowSelection, which
        /// CheckBoxShowSelected_CheckedChanged writes from the box.
        /// </summary>
        private void CheckBoxShowSelected_Click(object sender, EventArgs e)
        {
            if (!data.ShowSelection)
            {
                ControlGearBlinkCenter.controlGearBlink.BlinkStop();
            }
            else
            {
                if (this.lastselectedGear != null)
                {
                    // A running blink is pointed at the selected gear instead of being restarted.
                    if (!ControlGearBlinkCenter.controlGearBlink.active.Wert)
                    {
                        ControlGearBlinkCenter.controlGearBlink.BlinkStart(this.lastselectedGear);
                    }
                    else
                    {
                        ControlGearBlinkCenter.controlGearBlink.BlinkChange(this.lastselectedGear);
                    }
                }
                else
                {
                    // Without a grid selection the blink target is the tree item last reported by
                    // broadcast; unit and container selections blink the whole unit.
                    switch (this.treeSelected)
                    {
                        case ControlGearBlink.TreeSelected.TDaliUnit:
                        case ControlGearBlink.TreeSelected.TActualDaliUnit:
                        case ControlGearBlink.TreeSelected.TControlGearContainer:
                            ControlGearBlinkCenter.controlGearBlink.BlinkStart(this.daliUnit);
                            break;

                        case ControlGearBlink.TreeSelected.TControlGear:
                            ControlGearBlinkCenter.controlGearBlink.BlinkStart(this.controlGear);
                            break;

                        case ControlGearBlink.TreeSelected.TControlGearGroup:
                            ControlGearBlinkCenter.controlGearBlink.BlinkStart(this.controlGearGroup);
                            break;

                        case ControlGearBlink.TreeSelected.TControlGearGroupContainer:
                            ControlGearBlinkCenter.controlGearBlink.BlinkStart(this.controlGearGroupContainer);
                            break;
                        // TClear or any other state stops blinking.
                        default:
                            ControlGearBlinkCenter.controlGearBlink.BlinkStop();
                            break;
                    }
                }
            }
        }
	}
}
