/*
 * Shows the 64 short addresses of the current DALI unit as a grid of LED cells, colored by how
 * many configured control gears use each address. SetDaliUnit builds the cells and fills
 * controlList, whose key is an id packing port and address and whose value is the list of gears at
 * that address. Change messages from the gear container, broadcast messages, drag and drop in the
 * grid and SelectGearInGrid all keep controlList, the cell colors and the selected gear
 * (lastselectedGear) in step. Dragging one occupied cell onto another cell changes gear addresses,
 * and clicking a cell raises GridSelectEventhandler with the first gear of that cell.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using Common.Controls;
using static Common.Controls.Led;
using DaliCommunication;
using DaliControlGear;
using DaliD4I;

namespace DaliWizard.Controls
{
	public partial class AddressingConfiguration : UserControl
	{
        public GridControl GridControl { get { return gridControl1; } }

        /// <summary>
        /// Created once, on the first unit set with SetDaliUnit, and reused after that; it routes
        /// container change messages to DoChangeEventHandlerControl.
        /// </summary>
        private MessageListenerHelper messageListener = null;
		private OptionControlHelper optionControlHelper = null;
        private ControlGearConfig102 controlGear = null;
		private ControlGearConfigurationGroup controlGearGroup = null;
		private DaliUnit_Configuration actualDaliUnit = null;
        private DaliUnit_Base daliUnit;

        /// <summary>
        /// Number of cells built per unit, one per short address 0 to 63, all on port 0.
        /// </summary>
        private const int MaxGearNumber = 64;
        private ControlGearConfigContainer controlGearConfigContainer;
        /// <summary>
        /// Gear whose cell is painted colorSelected; every recolor of its cell must repaint it blue
        /// again or the highlight is lost.
        /// </summary>
        private ControlGearConfig102 lastselectedGear = null;

		private System.Globalization.CultureInfo english = new System.Globalization.CultureInfo("en-us");
        private string daliUnitString = string.Empty;
        private System.Drawing.Color colorError = System.Drawing.Color.Red;
        private System.Drawing.Color colorOK = System.Drawing.Color.Lime;
        private System.Drawing.Color colorNotUsed = System.Drawing.Color.LightGray;
        private System.Drawing.Color colorSelected = System.Drawing.Color.Blue;
        private LedStyle controlStyle = LedStyle.Rectangular;
        /// <summary>
        /// Maps a CreateId id to all gears currently at that address; a list with more than one
        /// gear marks an address clash that GetColor paints red. Only ids created by SetDaliUnit
        /// exist as keys, so gears with other ids are never shown.
        /// </summary>
        private Dictionary<int, List<ControlGearConfig102>> controlList = new Dictionary<int, List<ControlGearConfig102>>();

        public AddressingConfiguration()
        {
            // Any exception during setup is swallowed, so the control can come up without an
            // option helper or broadcast subscription.
            try
			{
				this.InitializeComponent();
                this.optionControlHelper = new OptionControlHelper(this, new OptionStartWithOneEventHandler(this.UpdateOptionStartWithOne));
                BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(this.DlgReceiveBroadcastMessage);
			}
			catch
			{
			}
        }

        private void AddressingConfiguration_Load(object sender, EventArgs e)
        {
            // Replaces the placeholder group box caption with the localized text.
            groupBox_Addresses.Text = Resource.GetString("IDS_Addresses");
        }

        private void DlgReceiveBroadcastMessage(object sender, EventArgs e)
        {
            BroadcastMessage message = sender as BroadcastMessage;
            if (message != null)
            {
                // Only the two cases that switch units go through InvokeHelper to SetDaliUnit; the
                // others only store data and clear the grid selection.
                switch (message.Type)
                {
                    case "actualDaliUnit":
                        message.InvokeHelper(this, new BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
                        this.actualDaliUnit = message.Data1 as DaliUnit_Configuration;
                        break;
                    case "selectControlGear":
                        message.InvokeHelper(this, new BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvokeGear), e);
                        this.controlGear = message.Data2 as ControlGearConfig102;
                        break;
                    case "selectControlGearContainer":
                        this.actualDaliUnit = message.Data1 as DaliUnit_Configuration;
                        RemoveSelectionInGrid();
                        break;
                    case "selectDaliUnit":
                        this.actualDaliUnit = message.Data1 as DaliUnit_Configuration;
                        RemoveSelectionInGrid();
                        break;
                    case "selectControlGearGroup":
                        this.controlGearGroup = message.Data2 as ControlGearConfigurationGroup;
                        RemoveSelectionInGrid();
                        break;
                    case "selectControlGearGroupContainer":
                        RemoveSelectionInGrid();
                        break;
                }
            }
        }

        private void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
		{
			// Data1 carries the unit; SetDaliUnit does nothing if it is already the shown unit.
			if (message.Type == "actualDaliUnit")
			{
				DaliUnit_Configuration daliUnit = message.Data1 as DaliUnit_Configuration;
                this.SetDaliUnit(daliUnit);
			}
        }

        private void DlgBroadcastMessageInvokeGear(BroadcastMessage message, EventArgs e)
        {
            if (message.Type == "selectControlGear")
            {
                DaliUnit_Configuration daliUnit = message.Data1 as DaliUnit_Configuration;
                this.SetDaliUnit(daliUnit);
            }
        }

        /// <summary>
        /// Relabels every cell without rebuilding it; with startWithOne the label is the address
        /// plus one, so id 5 shows "6", otherwise "5".
        /// </summary>
        public void UpdateOptionStartWithOne(bool startWithOne)
		{
            if (startWithOne)
            {
                foreach (KeyValuePair<int, List<ControlGearConfig102>> pair in controlList)
                {
                    int adr = 0;
                    adr = GetAdrFromId(pair.Key);
                    adr++;
                    gridControl1.SetText(pair.Key, adr.ToString());
                }
            }
            else
            {
                foreach (KeyValuePair<int, List<ControlGearConfig102>> pair in controlList)
                {
                    int adr = 0;
                    adr = GetAdrFromId(pair.Key);
                    gridControl1.SetText(pair.Key, adr.ToString());
                }
            }
		}

        public void DoChangeEventHandlerControl(ChangeMessage message)
        {
            // Messages for other element types are ignored, since only ControlGearConfig102
            // elements have cells.
            if (message.element.XmlName == "ControlGearConfig102")
            {
                int newList, oldList;
                switch (message.type)
                {
                    case TypeMessage.AddElement:
                        {
                            ControlGearConfig102 controlGearNew = message.element as ControlGearConfig102;
                            // A gear added without a valid short address stays out of controlList
                            // until a later shortAddress change puts it there.
                            if (controlGearNew != null && controlGearNew.shortAddress.Valid)
                            {
                                newList = CreateId(controlGearNew.port.Wert, controlGearNew.shortAddress.Wert);
                                if (controlList.ContainsKey(newList))
                                {
                                if (!controlList[newList].Contains(controlGearNew)) 
                                    controlList[newList].Add(controlGearNew);
                                gridControl1.ChangeColor(newList, GetColor(newList), controlStyle);
                                }
                            }
                        }
                        break;
                    case TypeMessage.RemoveElement:
                        {
                            ControlGearConfig102 controlGear = message.element as ControlGearConfig102;
                            if (controlGear != null)
                            {
                                // The gear is looked up by reference rather than by its address,
                                // because its address value may no longer match the list it sits
                                // in.
                                oldList = GetIdInList(controlGear);
                                if (oldList != -1)
                                {
                                    if (controlList[oldList].Contains(controlGear)) controlList[oldList].Remove(controlGear);
                                    gridControl1.ChangeColor(oldList, GetColor(oldList), controlStyle);
                                }
                            }
                        }
                        break;
                    case TypeMessage.ChangeValue:
                        {
                            ControlGearConfig102 controlGearNew = message.element as ControlGearConfig102;
                            // Only shortAddress changes move a gear; other property changes leave
                            // the grid as it is.
                            if (message.name == "shortAddress" && controlGearNew != null && controlGearNew.shortAddress.Valid)
                            {
                                newList = CreateId(controlGearNew.port.Wert, controlGearNew.shortAddress.Wert);
                                // oldList is -1 when the gear was not in any list before, for
                                // example after being added without a valid address; then it is
                                // only added to the new cell.
                                oldList = GetIdInList(controlGearNew);
                                if (oldList != -1 && oldList != newList)
                                {
                                    if (controlList[oldList].Contains(controlGearNew)) controlList[oldList].Remove(controlGearNew);
                                    gridControl1.ChangeColor(oldList, GetColor(oldList), controlStyle);
                                }
                                // newList is -1 when the new address is 255, which CreateId treats
                                // as no address, so the gear is only removed from its old cell.
                                if (newList != -1 && oldList != newList)
                                {
                                    if (controlList.ContainsKey(newList) && (!controlList[newList].Contains(controlGearNew))) controlList[newList].Add(controlGearNew);
                                    gridControl1.ChangeColor(newList, GetColor(newList), controlStyle);
                                    // selectierte ControlGear
                                    if (controlGearNew == lastselectedGear)
                                        gridControl1.ChangeColor(newList, colorSelected, controlStyle);
                                }
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Restores the normal color of the previous selection first, then paints the new gear
        /// blue. lastselectedGear changes only when the new gear sits in a grid cell; for null or
        /// an unlisted gear the old reference stays although its cell is no longer blue.
        /// </summary>
        public void SelectGearInGrid(ControlGearConfig102 gear)
        {
            if (lastselectedGear != null)
            {
                if (lastselectedGear.shortAddress.Valid == true)
                {
                    int id = CreateId(lastselectedGear.port.Wert, lastselectedGear.shortAddress.Wert);
                    if (controlList.ContainsKey(id))
                        gridControl1.ChangeColor(id, GetColor(id), controlStyle);
                }
            }

            if (gear != null)
            {
                // Address 255 and gears missing from controlList cannot be highlighted because
                // they have no cell.
                if (gear.shortAddress.Valid && gear.shortAddress.Wert != 255 && GetIdInList(gear) != -1)
                {
                    int id = CreateId(gear.port.Wert, gear.shortAddress.Wert);
                    if (controlList.ContainsKey(id))
                        gridControl1.ChangeColor(id, colorSelected, controlStyle);
                    lastselectedGear = gear;
                }
            }
        }

        /// <summary>
        /// Return value matters only for GridLedDragDropStart, where it tells the grid whether a
        /// drag may begin; GridEventInfo and every other case return true.
        /// </summary>
        private bool gridControl1_GridEvent_1(GridControlData gcd, GridControl.grdEvnt ge)
		{
			bool ret = true;
			if (ge != GridControl.grdEvnt.GridEventInfo)
			{
			    try
				{
                    int listId = 0;
                    int newAdr = 0;
                    int newPort = 0;
					List<ControlGearConfig102> clist = null;
					// Cell tags are the int ids given to AddData in SetDaliUnit; other tags are
					// ignored.
					if (gcd.tag.GetType() == typeof(int))
					{
                        listId = (int) gcd.tag;
                        int adr = GetAdrFromId(listId);
                        int port = GetPortFromId(listId);
                        if (controlList.ContainsKey(listId))
                        {
                            clist = controlList[listId];
                        }

                        switch (ge)
						{
                            case GridControl.grdEvnt.GridLedDragDropStart:
                                // Only cells holding at least one gear can be dragged.
                                ret = clist.Count != 0;
								break;
                            case GridControl.grdEvnt.GridLedDragDropEnd:
								if (clist.Count > 0)
								{
                                    // Drop position is read as counted from 1: posX 6, posY 3
                                    // gives address 5 + 2 * 16 = 37 and port (3 - 1) / 4 = 0, so
                                    // id 37.
                                    newAdr = GetAdrFromPos(gcd.posX, gcd.posY);
                                    newPort = GetPortFromPos(gcd.posX, gcd.posY);
									ControlGearConfig102 controlgear = null;
                                    int id = CreateId(newPort, newAdr);
                                    if (controlList.ContainsKey(id))
                                    {
                                        if (controlList[id].Count > 0)
                                            controlgear = controlList[id][0];

                                        // Only the first gear of each cell takes part; if the
                                        // target is empty controlgear stays null and the dragged
                                        // gear just moves.
                                        ChangeAddress(clist[0], controlgear, id);
                                    }
								}
								break;
                            case GridControl.grdEvnt.GridLedSelected:
								if (lastselectedGear != null)
								{
                                    int oldListId = GetIdInList(lastselectedGear);
                                    // The previous cell is repainted only if the clicked cell is
                                    // occupied, so clicking an empty cell keeps the old highlight.
                                    if (oldListId != -1 && clist.Count != 0)
                                    {
                                        gridControl1.ChangeColor(oldListId, GetColor(oldListId), controlStyle);
                                    }
								}
								if (clist.Count != 0)
								{
									lastselectedGear = clist[0];
                                    gridControl1.ChangeColor(listId, colorSelected, controlStyle);
									if (GridSelectEvent != null)
									{
										// Subscribers receive the first gear in the clicked cell;
										// with several gears at one address the others cannot be
										// picked here.
										GridSelectEvent(lastselectedGear);
									}
								}
								break;
						}
					}
				}
				catch {}
			}
			return ret;
		}

        /// <summary>
        /// Swaps addresses when the target cell is occupied: the gear there gets the dragged gear's
        /// old address, and the dragged gear gets newAddress. controlList and cell colors are not
        /// touched here; in this control they change only through DoChangeEventHandlerControl on
        /// shortAddress changes.
        /// </summary>
        private void ChangeAddress(ControlGearConfig102 gearOldAddress, ControlGearConfig102 gearNewAddress, int newAddress)
        {
            // neue Adresse vorhanden
            if (gearNewAddress != null)
            {
                // The old address is read before either gear is written, otherwise both would end
                // up with newAddress.
                byte addr = gearOldAddress.shortAddress.Wert;
                gearNewAddress.shortAddress.ValidWert = addr;
                // newAddress is a grid id cast to byte, which equals the short address for port 0
                // ids.
                gearOldAddress.shortAddress.ValidWert = (byte)newAddress; 
            }
            else
            {
                gearOldAddress.shortAddress.ValidWert = (byte)newAddress;
            }
        }

		private void SetDaliUnit(DaliUnit_Base parDaliUnit)
		{
            int id = 0;
            int port = 0;
            int adr = 0;

            // Passing the unit already shown does nothing, so repeated broadcasts keep the grid
            // and selection.
            if (this.daliUnit != parDaliUnit)
            {
                this.SuspendLayout();
                this.daliUnit = parDaliUnit;

                // Grid, selection and controlList are reset together, since stale ids or a stale
                // selected gear would point to the previous unit's gears.
                gridControl1.Clear();
                this.lastselectedGear = null;
                gridControl1.BlockSizeX = 16;
                gridControl1.BlockSizeY = 4;
                gridControl1.GridSizeX = 16;
                this.controlList.Clear();
                
                if (this.daliUnit != null)
                {
                    this.daliUnitString = this.daliUnit.Name + ": ";
                    this.optionControlHelper.SetOptionData(this.daliUnit.optionData);
                    this.controlGearConfigContainer = (ControlGearConfigContainer) this.daliUnit.GetElementByXmlName("ControlGearConfigContainer");

                    this.gridControl1.GridSizeY = 4;

                    // Builds ids 0 to 63, all with port 0, placed by GetPosX and GetPosY; address
                    // 37 lands at column 5, row 2.
                    for (adr = 0; adr < MaxGearNumber; adr++)
                    {
                        int gridAdr = adr;
                        id = CreateId(port, adr);
                        this.controlList.Add(id, new List<ControlGearConfig102>());
                        // The label follows the unit's "startWithOne" option, while the id and
                        // position stay 0-based.
                        if (this.optionControlHelper.GetOptionBool("startWithOne"))
                        {
                            gridAdr++;
                        }
                        this.GridControl.AddData(colorNotUsed, controlStyle, gridAdr.ToString(), id, GetPosX(adr), GetPosY(port, adr));
                    }

                    if (messageListener == null)
                    {
                        messageListener = new MessageListenerHelper(this, new ChangeMessageEventHandler(DoChangeEventHandlerControl), "AddressingWizard");
                    }
                    // Without a gear container the grid keeps 64 gray cells and no listener is
                    // connected.
                    if (this.controlGearConfigContainer == null)
                    {
                        return;
                    }
                    // Connected before the initial fill, so later changes to the container reach
                    // DoChangeEventHandlerControl.
                    messageListener.SingleConnect(this.controlGearConfigContainer);

                    foreach (Element cgc in this.controlGearConfigContainer)
                    {
                        ControlGearConfig102 con = cgc as ControlGearConfig102;
                        if (con != null && con.shortAddress.Valid)
                        {
                            port = con.port.Wert;
                            adr = con.shortAddress.Wert;
                            id = CreateId(port, adr);
                            // Gears on ports other than 0 produce ids with no cell and are
                            // skipped.
                            if (controlList.ContainsKey(id))
                            {
                                if (!controlList[id].Contains(con)) controlList[id].Add(con);
                                gridControl1.ChangeColor(id, GetColor(id), controlStyle);
                            }
                        }
                    }
                }
                else
                {
                    this.daliUnitString = "No DALI Unit:";
                    this.optionControlHelper.SetOptionData(null);

                    this.gridControl1.GridSizeY = 4;
                    this.controlGearConfigContainer = null;
                    messageListener.Disconnect();
                }
                this.ResumeLayout(false);
            }
        }

        /// <summary>
        /// Packs the port into the bits above the address: port 0, address 5 gives 5; port 1,
        /// address 3 gives 256 + 3 = 259. Address 255 gives -1, the value used as "not in the grid"
        /// by the callers.
        /// </summary>
        private int CreateId(int parPort, int parAdr)
        {
            int ret = -1;
            if (parAdr != 255)
            {
                ret = parPort << 8;
                ret += parAdr;
            }
            return ret;
        }

        private int GetAdrFromId(int parId)
        {
            // Low eight bits of the id: 259 gives 3.
            return parId & 0xff;
        }

        private int GetAdrFromPos(int parPosX, int parPosY)
        {
            // Uses BlockSizeX (16) as the row width; posX 1, posY 1 gives address 0.
            return (parPosX - 1) + (parPosY - 1) * this.gridControl1.BlockSizeX;
        }

        private int GetPortFromPos(int parPosX, int parPosY)
        {
            // Each port owns BlockSizeY (4) rows, so rows 1 to 4 are port 0 and row 5 starts port
            // 1.
            return (parPosY - 1) / this.gridControl1.BlockSizeY;
        }

        private int GetPortFromId(int parId)
        {
            // Bits above the address: 259 gives 1.
            return (parId >> 8) & 0xff;
        }

        private int GetPosX(int parAdr)
        {
            // Column from 0: address 37 gives 37 % 16 = 5.
            return parAdr % this.gridControl1.GridSizeX;
        }

        private int GetPosY(int parPort, int parAdr)
        {
            // Row from 0 within the port's block of GridSizeY rows: port 0, address 37 gives 0 * 4
            // + 37 / 16 = 2.
            return (parPort * gridControl1.GridSizeY + parAdr / gridControl1.GridSizeX);
        }

        /// <summary>
        /// Repaints the selected gear's cell in its count color and forgets the selection; used
        /// whenever another tree node than a single gear is selected.
        /// </summary>
        private void RemoveSelectionInGrid()
        {
            if (lastselectedGear != null)
            {
                int id = GetIdInList(lastselectedGear);
                if(id != -1)
                    gridControl1.ChangeColor(id, GetColor(id), controlStyle);
            }
            lastselectedGear = null;            
        }

        /// <summary>
        /// Count-based color: no gear is gray, one gear is lime, two or more at the same address
        /// are red; unknown ids are also gray.
        /// </summary>
        private System.Drawing.Color GetColor(int parListId)
        {
            System.Drawing.Color ret = colorNotUsed;
            if (controlList.ContainsKey(parListId))
            {
                switch (controlList[parListId].Count)
                {
                    case 0:
                        ret = colorNotUsed;
                        break;
                    case 1:
                        ret = colorOK;
                        break;
                    default:
                        ret = colorError;
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Linear search over all lists comparing references, so it finds the gear even after its
        /// own address changed; returns -1 when the gear is in no list.
        /// </summary>
        private int GetIdInList(ControlGearConfig102 gear)
        {
            int ret = -1;
            bool found = false;
            foreach (KeyValuePair<int, List<ControlGearConfig102>> pair in controlList)
            {
                foreach (ControlGearConfig102 con in pair.Value)
                {
                    if (con == gear)
                    {
                        ret = pair.Key;
                        found = true;
                        break;
                    }
                }
                if (found)
                    break;
            }
            return ret;
        }
    }
}
