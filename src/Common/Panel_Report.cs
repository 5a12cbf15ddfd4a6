/*
 * Shows a read-only grid for the currently selected unit, with one row per control gear or control
 * gear configuration and one column per data item. A broadcast "actualDaliUnit" message switches
 * the unit: the panel moves its change listener to that unit's container and rebuilds every row.
 * Later change messages from the container add, remove or update single rows and rename row or
 * column headers. The chosen columns live in dataItemDescriptorListSelected, where an empty list
 * means every column of the full list; the list is saved and loaded through WriteXml/ReadXml and
 * edited in the options dialog. The "start with one" option adds one to shown addresses and scene
 * numbers, and the export button writes the grid to a semicolon-separated CSV file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

using WeifenLuo.WinFormsUI.Docking;

using Common;
using Common.Forms;
using LogbookTypes = Common.Interfaces.LogbookTypes;

using DaliCommunication;
using DaliControlGear;

namespace Common
{
	/// <summary>
	///		Summary description for Panel_Report.
	/// </summary>
	public partial class Panel_Report : ToolWindow
	{
		#region element

		/// <summary>
		/// Unit whose data fills the grid. It is compared by reference when a unit is announced, so
		/// announcing the same unit again does not rebuild the grid.
		/// </summary>
		protected DaliUnit_Base daliUnit;
		/// <summary>
		/// Created on the first non-null unit and reused for later units. It is disconnected before
		/// each switch and again in Dispose.
		/// </summary>
		public MessageListenerHelper MessageLH;
		protected ControlGearSelectionHelper controlGearSelectionHelper = new ControlGearSelectionHelper();

		/// <summary>
		/// Raises ChangeStartWithOne and receives the option data of each newly selected unit.
		/// </summary>
		private OptionControlHelper optionControlHelper;

		/// <summary>
		/// Every data item the grid can show. Each grid column's Name equals a descriptor name, and
		/// Cells[...] and Columns[...] lookups across the class depend on that.
		/// </summary>
		private DataItemDiscriptorList dataItemDescriptorListFull;
		/// <summary>
		/// An empty list means "show all columns of the full list". Every method that iterates
		/// columns checks IsEmpty and falls back to the full list.
		/// </summary>
		private DataItemDiscriptorList dataItemDescriptorListSelected;
		/// <summary>
		/// The 16 scene items numbered from zero, handed to the options dialog together with the
		/// full and selected lists.
		/// </summary>
		private DataItemDiscriptorList dataSpecialItemDescriptorList = new DataItemDiscriptorList();
		private List<string> startWithOneList = new List<string>();

		#endregion

		#region -AllgemeText-

		/// <summary>
		/// Columns are created once here from the full list. Later code only changes their
		/// visibility, order and header text, while rows are rebuilt as needed.
		/// </summary>
		public Panel_Report()
		{
			// Must run before any Resource.GetString call, and InitDataItemDescriptorListFull
			// already needs localized scene text.
			Resource.Connect("", "Syrovio.Resource.LibraySyrovio", "LibrarySyrovio");

			InitializeComponent();

			optionControlHelper = new OptionControlHelper(this);

			// Toggling the option relabels the scene columns and rebuilds the rows so that
			// addresses take the new offset.
			optionControlHelper.ChangeStartWithOne += new OptionStartWithOneEventHandler(UpdateOptionStartWithOne);

			// Unsubscribed in Dispose, together with disconnecting MessageLH.
			BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);
			// The full list must exist before AddColumns. Scene headers get the option value
			// current at construction, and UpdateOptionStartWithOne relabels them later.
			InitDataItemDescriptorListFull();
			InitDataSpecialItemDescriptorlist();
			AddColumns(dataItemDescriptorListFull);
			// Starts empty, so all columns show until ReadXml or the options dialog supplies a
			// selection.
			dataItemDescriptorListSelected = new DataItemDiscriptorList();

		}

		private void Panel_Report_Load(object sender, EventArgs e)
		{
			// aktal nyelv szerinti feliratok betöltése   
			ReportOptions.Text = Resource.GetString("IDS_ReportOptions");
			// Replaces the resource IDs set as placeholder text in InitializeComponent with
			// localized captions.
			MakeCSV.Text = Resource.GetString("IDS_Export");
			tabPage1.Text = Resource.GetString("IDS_Configuration");
		}

		/// <summary>
		/// Senders that are not a BroadcastMessage are ignored. Otherwise the message hands
		/// DlgBroadcastMessageInvoke to its InvokeHelper together with this panel.
		/// </summary>
		public void DlgReceiveBroadcastMessage(object sender, EventArgs e)
		{
			BroadcastMessage message = sender as BroadcastMessage;
			if (message != null)
			{
				message.InvokeHelper(this, new BroadcastMessageInvokeHandler(this.DlgBroadcastMessageInvoke), e);
			}

		}




		/// <summary>
		/// Only "actualDaliUnit" messages are handled. A payload that is not a DaliUnit_Base,
		/// including null, clears the rows. A different unit causes the old listener to be
		/// disconnected and the new unit's option data to be applied. The listener is then
		/// connected to the unit's ControlGearContainer, or to its ControlGearConfigContainer when
		/// there is none, and the grid is rebuilt from it.
		/// </summary>
		public void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
		{

			if (message.Type == "actualDaliUnit")
			{
				if (message.Data1 is DaliUnit_Base)
				{

					DaliUnit_Base _daliUnit = message.Data1 as DaliUnit_Base;

					// Reference comparison: re-announcing the current unit leaves rows and
					// listener untouched.
					if (this.daliUnit != _daliUnit)
					{

						// Stops change messages from the previous unit's container before the grid
						// switches to the new one.
						if (MessageLH != null)
						{
							MessageLH.Disconnect();
						}


						daliUnit = _daliUnit;

						if (daliUnit != null)
						{
							
							optionControlHelper.SetOptionData(daliUnit.optionData);
							if (MessageLH == null)
							{
								MessageLH = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage));
							}

							// The type test is also false when the element is null, and then the
							// configuration container is tried.
							if (daliUnit.GetElementByXmlName("ControlGearContainer") is DaliControlGear.ControlGearContainer)
							{
								DaliControlGear.ControlGearContainer controlGearContainer = (DaliControlGear.ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");

								if (controlGearContainer != null)
								{
									// The listener is connected first, then the rows are rebuilt
									// from the container's current contents.
									MessageLH.SingleConnect(controlGearContainer);
									ActualizeDALIReport(controlGearContainer);
								}
							}

							else
							{
								DaliControlGear.ControlGearConfigContainer cGCC = (DaliControlGear.ControlGearConfigContainer)daliUnit.GetElementByXmlName("ControlGearConfigContainer");

								if (cGCC != null)
								{
									MessageLH.SingleConnect(cGCC);
									ActualizeDALIReport(cGCC);
								}
							}
						}
						else
						{
							ClearDALIReport();
							daliUnit = null;
						}


					}
				}
				else
				{
					// Only rows are removed; columns and their visibility stay as they are.
					ClearDALIReport();
					daliUnit = null;
				}
			}
		}

		/// <summary>
		/// Calls changeHeaderCellName first for every message. It then resolves a ControlGear: the
		/// element itself, or for "MemoryBank_ControlGear" and "QtiGear" elements the ControlGear
		/// found through UserGetElementByXmlName. AddElement, RemoveElement and ChangeValue then
		/// act on that gear's row. When no ControlGear results, the element is tried as a
		/// ControlGearConfig102 instead.
		/// </summary>
		public void DlgChangeMessage(ChangeMessage message)
		{

			changeHeaderCellName(message);

			DaliControlGear.ControlGear controlGear = message.element as DaliControlGear.ControlGear;

			if (controlGear == null)
			{
				if ((message.element != null) && ((message.element.XmlName == "MemoryBank_ControlGear") || (message.element.XmlName == "QtiGear")))
				{
					controlGear = message.element.UserGetElementByXmlName("ControlGear") as DaliControlGear.ControlGear;
				}

			}

			if (controlGear != null)
			{
				DataItemDiscriptor dIDescriptor = null;
				int rowNumber = 0;

				switch (message.type)
				{
					case TypeMessage.AddElement:

						// Only additions to the container itself append a row. New rows always go
						// to the end of the grid.
						if (message.source.XmlName == "ControlGearContainer")
						{
							this.DALIReport.Rows.Add();
							int rows = this.DALIReport.RowCount - 1;
							// With a valid address other than 255, the header shows the title;
							// with 255 it shows controlGear.ToString(). With an invalid address,
							// header and Tag stay empty, so FindRowNumber never finds that row.
							if (controlGear.shortAddress.Wert!=255 && controlGear.shortAddress.Valid)
							{
								DALIReport.Rows[rows].HeaderCell.Value = controlGear.Titel.Text;
								DALIReport.Rows[rows].HeaderCell.Tag = controlGear;
							}

							if (controlGear.shortAddress.Wert == 255 && controlGear.shortAddress.Valid)
							{
								DALIReport.Rows[rows].HeaderCell.Value = controlGear.ToString();
								DALIReport.Rows[rows].HeaderCell.Tag = controlGear;
							}


							// "shortAddress" is always in the full list, so this lookup finds it
							// and the address cell is filled.
							dIDescriptor = dataItemDescriptorListFull.GetDataItemByName("shortAddress");
							if (dIDescriptor != null)
							{

								// Example: address 5 is shown as 6 with the option on and as 5
								// with it off.
								if (Options.PropOptionData.startWithOne.Wert)
								{
									DALIReport.Rows[rows].Cells["shortAddress"].Value = controlGear.shortAddress.Wert + 1;
								}
								else
								{
									DALIReport.Rows[rows].Cells["shortAddress"].Value = controlGear.shortAddress.Wert;

								}
							}
						}
						break;

					case TypeMessage.RemoveElement:
						if (message.source.XmlName == "ControlGearContainer")
						{
							// Finds the row by the gear reference stored in its header Tag.
							rowNumber = FindRowNumber(controlGear);
							if (rowNumber != -1)
							{
								DALIReport.Rows.RemoveAt(rowNumber);
							}
						}
						break;
					case TypeMessage.ChangeValue:

						// message.name is used both as descriptor name and as column name. A name
						// that is not in the full list updates nothing here.
						dIDescriptor = dataItemDescriptorListFull.GetDataItemByName(message.name);
						rowNumber = FindRowNumber(controlGear);
						if ((dIDescriptor != null) && (rowNumber != -1))
						{
							StringObject stringObject = controlGear.GetDataItemStringObject(dIDescriptor);
							if (stringObject != null)
							{
								DALIReport.Rows[rowNumber].Cells[message.name].Value = stringObject.text;
							}
						}

						// A null name means the whole gear is refreshed: every item of the active
						// list is rewritten except shortAddress. That cell keeps the value written
						// when the row was added, possibly offset by one.
						if (message.name == null)
						{
							if (rowNumber != -1)
							{
								if (!dataItemDescriptorListSelected.IsEmpty)
								{
									foreach (object dataItem in dataItemDescriptorListSelected)
									{
										if (dataItem is DataItemDiscriptor)
										{
											DataItemDiscriptor DataIDescriptor = (DataItemDiscriptor)dataItem;
											StringObject stringObject = controlGear.GetDataItemStringObject(DataIDescriptor);
											string testString = DataIDescriptor.ToString();
											if ((stringObject != null) && dataItemDescriptorListSelected.Contains(testString) && testString != "shortAddress" )
											{
												DALIReport.Rows[rowNumber].Cells[DataIDescriptor.ToString()].Value = stringObject.text;
											}
										}
									}
								}
								else
								{
									foreach (object dataItem in dataItemDescriptorListFull)
									{
										if (dataItem is DataItemDiscriptor)
										{
											DataItemDiscriptor DataIDescriptor = (DataItemDiscriptor)dataItem;
											StringObject stringObject = controlGear.GetDataItemStringObject(DataIDescriptor);
											string testString = DataIDescriptor.ToString();
											if ((stringObject != null) && dataItemDescriptorListFull.Contains(testString) && testString != "shortAddress" )
											{
												DALIReport.Rows[rowNumber].Cells[DataIDescriptor.ToString()].Value = stringObject.text;
											}
										}
									}
								}
							}
						}
						break;
				}


			}
			else
			{
				// Configuration entries take the same three message types, matched against the
				// "ControlGearConfigContainer" source.
				DaliControlGear.ControlGearConfig102 cGC = message.element as DaliControlGear.ControlGearConfig102;

				if (cGC != null)
				{

					switch (message.type)
					{
						case TypeMessage.AddElement:
							if (message.source.XmlName == "ControlGearConfigContainer")
							{
								this.DALIReport.Rows.Add();
								int rows = this.DALIReport.RowCount - 1;
								// Unlike ControlGear rows, title and Tag are always set and the
								// address is written without checking Valid.
								this.DALIReport.Rows[rows].HeaderCell.Value = cGC.Titel.Text;
								this.DALIReport.Rows[rows].HeaderCell.Tag = cGC;

								if (Options.PropOptionData.startWithOne.Wert)
								{
									DALIReport.Rows[rows].Cells["shortAddress"].Value = cGC.shortAddress.Wert + 1;
								}
								else
								{
									DALIReport.Rows[rows].Cells["shortAddress"].Value = cGC.shortAddress.Wert;
								}

							}
							break;
						case TypeMessage.RemoveElement:
							if (message.source.XmlName == "ControlGearConfigContainer")
							{
								int rowNumber = FindRowNumber(cGC);
								if (rowNumber != -1)
								{
									DALIReport.Rows.RemoveAt(rowNumber);
								}
							}
							break;
						case TypeMessage.ChangeValue:
							int rowNumbe = FindRowNumber(cGC);
							DataItemDiscriptor dIDescriptor = dataItemDescriptorListFull.GetDataItemByName(message.name);
							// shortAddress changes are ignored in this branch, so the address cell
							// keeps the value written when the row was added.
							if ((dIDescriptor != null) && (message.name != "shortAddress"))
							{
								StringObject stringObject = cGC.GetDataItemStringObject(dIDescriptor);
								if ((stringObject != null) && (rowNumbe != -1))
								{
									DALIReport.Rows[rowNumbe].Cells[message.name].Value = stringObject.text;
								}
							}
							break;

					}


				}
			}
		}

		/// <summary>
		/// Scans every row and compares the header Tag with the given object by reference, since
		/// Tag is typed object. Returns the last matching index, or -1 when no row matches,
		/// including rows whose Tag was never set.
		/// </summary>
		private int FindRowNumber(object someKindOfGear)
		{
			int rowNumber = -1;
			{
				for (int i = 0; i < DALIReport.Rows.Count; i++)
				{
					if (DALIReport.Rows[i].HeaderCell.Tag == someKindOfGear)
					{
						rowNumber = i;
					}
				}
			}
			return rowNumber;
		}

		/// <summary>
		/// Handles "titel" changes. For device titles and configuration entries, the row whose
		/// address cell text matches the changed element's address gets the new title. The address
		/// is formatted with the current "start with one" setting, so with the option on, address 7
		/// matches a cell showing "8". For group titles, the "group_N" column header is renamed,
		/// but only if the selected list contains that column.
		/// </summary>
		private void changeHeaderCellName(ChangeMessage message)
		{
		
			if ((message.element.XmlName == "DeviceTitel") && (message.name == "titel"))
			{
				DaliCommunication.DeviceTitel deviceTitel = message.element as DaliCommunication.DeviceTitel;
				if ((deviceTitel != null) && deviceTitel.shortAddress.Valid)
				{
					// An address marked not valid skips renaming altogether.
					int shortAdress = deviceTitel.shortAddress.Wert;

					for (int i = 0; i < DALIReport.Rows.Count; i++)
					{
						if (Options.PropOptionData.startWithOne.Wert)
						{
							// Rows whose address cell holds no value do not match any address.
							if (DALIReport.Rows[i].Cells["shortAddress"].Value?.ToString() == (shortAdress + 1).ToString())
							{
								DALIReport.Rows[i].HeaderCell.Value = deviceTitel.Titel.Text;
							}
						}
						else
						{
						    if (DALIReport.Rows[i].Cells["shortAddress"].Value?.ToString() == shortAdress.ToString())
							{
								DALIReport.Rows[i].HeaderCell.Value = deviceTitel.Titel.Text;
							}
						}
					}
				}
			}

			if ((message.element.XmlName == "ControlGearConfig102") && (message.name == "titel"))
			{
				
				DaliControlGear.ControlGearConfig102 controlGearConfig = message.element as DaliControlGear.ControlGearConfig102;

				if ((controlGearConfig != null) && controlGearConfig.shortAddress.Valid)
				{
					int shortAdress = controlGearConfig.shortAddress.Wert;

					for (int i = 0; i < DALIReport.Rows.Count; i++)
					{
						
						
						if (Options.PropOptionData.startWithOne.Wert)
						{
							if (DALIReport.Rows[i].Cells["shortAddress"].Value?.ToString() == (shortAdress + 1).ToString())
							{
								DALIReport.Rows[i].HeaderCell.Value = controlGearConfig.Titel.Text;
							}
						}
						else
						{
							if (DALIReport.Rows[i].Cells["shortAddress"].Value?.ToString() == shortAdress.ToString())
							{
								DALIReport.Rows[i].HeaderCell.Value = controlGearConfig.Titel.Text;
							}
						}
					}
				}
			}


			if ((message.element.XmlName == "ControlGearGroup") && (message.name == "titel"))
			{
				DaliControlGear.ControlGearGroup controlGearGroup = message.element as DaliControlGear.ControlGearGroup;
				if (controlGearGroup != null)
				{
					// Example: group 3 yields column name "group_3".
					string columnName = "group_" + controlGearGroup.group.ToString();

					if (controlGearGroup.titel.Valid && dataItemDescriptorListSelected.Contains(columnName))
					{
						DALIReport.Columns[columnName].HeaderText = controlGearGroup.titel.Text;
					}
				}
			}

			if ((message.element.XmlName == "ControlGearConfigurationGroup") && (message.name == "titel"))
			{
				DaliControlGear.ControlGearConfigurationGroup controlGearGroup = message.element as DaliControlGear.ControlGearConfigurationGroup;
				if (controlGearGroup != null)
				{
					string columnName = "group_" + controlGearGroup.group.ToString();

					if (controlGearGroup.titel.Valid && dataItemDescriptorListSelected.Contains(columnName))
					{
						DALIReport.Columns[columnName].HeaderText = controlGearGroup.titel.Text;
					}
				}
			}


		}
		#endregion

		#region " daliio - Methoden "

		/// <summary>
		/// Only the column selection is persisted, and an empty list stands for "all columns".
		/// </summary>
		public override void WriteXml(XmlWriter writer)
		{
			writer.Xml.WriteStartElement("ReportSelected");
			dataItemDescriptorListSelected.WriteXml(writer);
			writer.Xml.WriteEndElement();
		}

		/// <summary>
		/// Reads the children of the current element until its end. A "ReportSelected" child loads
		/// the selection, resolving names against the full list, then hides all columns and shows
		/// the selected ones in list order. An error in one child is reported through errorOut, and
		/// reading continues with the next node.
		/// </summary>
		public override void ReadXml(XmlReader reader)
		{
			bool isEnd = false;
			string sTag = reader.Xml.Name;

			try
			{
				// An empty element has no children, so the loop is skipped.
				isEnd = reader.Xml.IsEmptyElement;
				while (!isEnd)
				{
					isEnd = (!reader.Xml.Read());
					if (!isEnd)
					{
						try
						{
							if (reader.Xml.NodeType == XmlNodeType.Element)
							{
								if (reader.Xml.Name == "ReportSelected")
								{
									dataItemDescriptorListSelected.ReadXml(reader, dataItemDescriptorListFull);
									AllColumnsInvisible();
									OrderColumns();
									ColumnsVisible();
								}
							}
							// Also ends the loop once reader.isItemEnd reports the end of the
							// element named sTag.
							isEnd |= reader.isItemEnd(sTag);
						}
						catch (Exception ex)
						{
							errorOut.Report(ex);
						}
					}
				}
			}
			catch { }
		}

		/// <summary>
		/// Builds 15 fixed items followed by scene_0 to scene_15, 31 in all. This order sets the
		/// column order whenever no selection exists.
		/// </summary>
		private void InitDataItemDescriptorListFull()
		{
			dataItemDescriptorListFull = new DataItemDiscriptorList();
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("serialNumber", "IDS_SerialNumber", TypeDataItemFormat.Nothing));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("gtin", "IDS_GTIN", TypeDataItemFormat.Nothing));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("deviceType", "IDS_DeviceType", TypeSortBy.Number, 100));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("shortAddress", "IDS_Address", TypeDataItemFormat.Nothing));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("fadeRate", "IDS_FadeRate", TypeDataItemFormat.DaliFadeRate));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("fadeTime", "IDS_FadeTime", TypeDataItemFormat.DaliFadeTime));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("levelMax", "IDS_MaxLevel", TypeDataItemFormat.DaliProcent));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("levelMin", "IDS_MinLevel", TypeDataItemFormat.DaliProcent));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("levelPowerOn", "IDS_PowerOnLevel", TypeDataItemFormat.DaliProcent));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("levelSysFailure", "IDS_SystemFailureLevel", TypeDataItemFormat.DaliProcent));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("randomAddress", "IDS_RandomAddress", TypeDataItemFormat.Nothing));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("version", "IDS_DaliVersion", TypeDataItemFormat.Nothing));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("firmwareVersion", "IDS_VersionFirmware", TypeDataItemFormat.Nothing));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("hardwareVersion", "IDS_VersionHardware", TypeDataItemFormat.Nothing));
			dataItemDescriptorListFull.AddItem(new DataItemDiscriptor("groups", "IDS_Groups", TypeDataItemFormat.Nothing));
			for (int i = 0; i < 16; i++)
			{
				string itemName = "scene_" + i.ToString();
				string Text=null;

				// Example: with the option on, scene_0 gets the localized scene word followed by "
				// 1"; with it off, it gets " 0".
				if (Options.PropOptionData.startWithOne.Wert)
				{
					Text = Resource.GetString("IDS_Scene") + " " + (i+1).ToString();
				}
				else
				{
					Text = Resource.GetString("IDS_Scene") + " " + i.ToString();
				}
				dataItemDescriptorListFull.AddItem(new DataItemDiscriptor(itemName, Text, TypeDataItemFormat.DaliProcent));
			}
		}

		/// <summary>
		/// Unlike the full list, these scene names always count from zero, whatever the option
		/// says.
		/// </summary>
		private void InitDataSpecialItemDescriptorlist()
		{
			
				for (int i = 0; i < 16; i++)
				{
					string itemName = "scene_" + i.ToString();
					string Text = Resource.GetString("IDS_Scene") + " " + i.ToString();
					dataSpecialItemDescriptorList.AddItem(new DataItemDiscriptor(itemName, Text, TypeDataItemFormat.DaliProcent));
				}
			
		}

		/// <summary>
		/// Column Name is the descriptor name and header text its Text. The names are the keys used
		/// by every later cell and column lookup.
		/// </summary>
		private void AddColumns(DataItemDiscriptorList dataIDL)
		{
			for (int i = 0; i < dataIDL.Count; i++)
			{
				DataItemDiscriptor dataIDescriptor = dataIDL.GetDataItem(i);
				DALIReport.Columns.Add(dataIDescriptor.Name, dataIDescriptor.Text);
			}
		}

		/// <summary>
		/// Removes rows only; columns, their order and visibility are kept.
		/// </summary>
		private void ClearDALIReport()
		{
			if (DALIReport.Rows.Count != 0)
				DALIReport.Rows.Clear();
			
		}

		/// <summary>
		/// Clears the grid and adds one row per container entry, so row index equals container
		/// index. The header Tag, which FindRowNumber relies on, is set only when the title is
		/// valid. The address cell is written with the optional +1 offset, then every other item of
		/// the active list is written as text.
		/// </summary>
		private void ActualizeDALIReport(DaliControlGear.ControlGearContainer controlGearContainer)
		{

			ClearDALIReport();

			if (controlGearContainer != null)
			{
				for (int row = 0; row < controlGearContainer.Count; row++)
				{
					DaliControlGear.ControlGear controlGear = controlGearContainer.container[row] as DaliControlGear.ControlGear;

						this.DALIReport.Rows.Add();
						if (controlGear.Titel.Valid)
						{
							this.DALIReport.Rows[row].HeaderCell.Value = controlGear.Titel.Text;
							this.DALIReport.Rows[DALIReport.RowCount - 1].HeaderCell.Tag = controlGear;
						}

						// With a selection, only the selected items are filled. The address is
						// written only if "shortAddress" is among them, and hidden columns stay
						// empty.
						if (!dataItemDescriptorListSelected.IsEmpty)
						{
							
							if (controlGear.shortAddress.Valid && dataItemDescriptorListSelected.Contains("shortAddress"))
							{
								if (Options.PropOptionData.startWithOne.Wert)
								{
									this.DALIReport.Rows[row].Cells["shortAddress"].Value = controlGear.shortAddress.Wert + 1;
								}
								else
								{
									this.DALIReport.Rows[row].Cells["shortAddress"].Value = controlGear.shortAddress.Wert;

								}
							}

							foreach (object dataItem in dataItemDescriptorListSelected)
							{
								if (dataItem is DataItemDiscriptor)
								{
									DataItemDiscriptor dataIDescriptor = (DataItemDiscriptor)dataItem;
									StringObject stringObject = controlGear.GetDataItemStringObject(dataIDescriptor);
									if ((stringObject != null) && dataItemDescriptorListSelected.Contains(dataIDescriptor.ToString()) && dataIDescriptor.ToString() != "shortAddress")
									{
										this.DALIReport.Rows[row].Cells[dataIDescriptor.ToString()].Value = stringObject.text; 
									}
								}
							}
						}
						else
						{
							if (controlGear.shortAddress.Valid)
							{
								if (Options.PropOptionData.startWithOne.Wert)
								{
									this.DALIReport.Rows[row].Cells["shortAddress"].Value = controlGear.shortAddress.Wert + 1;
								}
								else
								{
									this.DALIReport.Rows[row].Cells["shortAddress"].Value = controlGear.shortAddress.Wert;

								}
							}


							foreach (object dataItem in dataItemDescriptorListFull)
							{
								if (dataItem is DataItemDiscriptor)
								{
									DataItemDiscriptor dataIDescriptor = (DataItemDiscriptor)dataItem;
									StringObject stringObject = controlGear.GetDataItemStringObject(dataIDescriptor);
									if ((stringObject != null) && dataItemDescriptorListFull.Contains(dataIDescriptor.ToString()) && dataIDescriptor.ToString() != "shortAddress")
									{
										this.DALIReport.Rows[row].Cells[dataIDescriptor.ToString()].Value = stringObject.text;
									}
								}
							}

						}
				}
			}
		}

		/// <summary>
		/// Same rebuild for configuration entries. Here header text and Tag are set for every row,
		/// whether or not the title is valid.
		/// </summary>
		private void ActualizeDALIReport(DaliControlGear.ControlGearConfigContainer cGCC)
		{
			ClearDALIReport();

			if (cGCC != null)
			{
				for (int row = 0; row < cGCC.Count; row++)
				{
					DaliControlGear.ControlGearConfig102 controlGearConfig = cGCC.container[row] as DaliControlGear.ControlGearConfig102;
						this.DALIReport.Rows.Add();
						this.DALIReport.Rows[row].HeaderCell.Value = controlGearConfig.Titel.Text;
						this.DALIReport.Rows[row].HeaderCell.Tag = controlGearConfig;

						if (!dataItemDescriptorListSelected.IsEmpty)
						{

							
							if (controlGearConfig.shortAddress.Valid && dataItemDescriptorListSelected.Contains("shortAddress"))
							{
								if (Options.PropOptionData.startWithOne.Wert)
								{
									this.DALIReport.Rows[row].Cells["shortAddress"].Value = controlGearConfig.shortAddress.Wert + 1;
								}
								else
								{
									this.DALIReport.Rows[row].Cells["shortAddress"].Value = controlGearConfig.shortAddress.Wert;

								}
							}
							foreach (object dataItem in dataItemDescriptorListSelected)
							{
								if (dataItem is DataItemDiscriptor)
								{
									DataItemDiscriptor dataIDescriptor = (DataItemDiscriptor)dataItem;
									StringObject stringObject = controlGearConfig.GetDataItemStringObject(dataIDescriptor);
									string testString = dataIDescriptor.ToString();
									if ((stringObject != null) && dataItemDescriptorListSelected.Contains(testString) && testString != "shortAddress" )
									{
										this.DALIReport.Rows[row].Cells[dataIDescriptor.ToString()].Value = stringObject.text;
									}
								}
							}

						}

						else
						{
							if (controlGearConfig.shortAddress.Valid)
							{
								if (Options.PropOptionData.startWithOne.Wert)
								{
									this.DALIReport.Rows[row].Cells["shortAddress"].Value = controlGearConfig.shortAddress.Wert + 1;
								}
								else
								{
									this.DALIReport.Rows[row].Cells["shortAddress"].Value = controlGearConfig.shortAddress.Wert;

								}
							}

							foreach (object dataItem in dataItemDescriptorListFull)
							{
								if ((dataItem is DataItemDiscriptor) && dataItem.ToString() != "shortAddress")
								{
									DataItemDiscriptor dataIDescriptor = (DataItemDiscriptor)dataItem;
									StringObject stringObject = controlGearConfig.GetDataItemStringObject(dataIDescriptor);
									string testString = dataIDescriptor.ToString();
									if ((stringObject != null) && dataItemDescriptorListFull.Contains(dataIDescriptor.ToString()) && testString != "shortAddress")
									{
										this.DALIReport.Rows[row].Cells[dataIDescriptor.ToString()].Value = stringObject.text; 
									}
								}
							}

						}
				}
			}
		}

		/// <summary>
		/// Maps device types 0 to 10 to localized names; other values come back as the number in
		/// decimal. Example: 6 gives the "IDS_Led" text, 254 gives "254".
		/// </summary>
		private string GetDeviceTypeName(int deviceType)
		{

			string retValue = null;

			switch (deviceType)
			{
				case 0:		retValue = Resource.GetString("IDS_FluorescentLamp");		break;
				case 1:		retValue = Resource.GetString("IDS_EmergencyLight");		break;
				case 2:		retValue = Resource.GetString("IDS_DischargeLamp");		break;
				case 3:		retValue = Resource.GetString("IDS_HalogenLamp");			break;
				case 4:		retValue = Resource.GetString("IDS_IncandescentLamp");		break;
				case 5:		retValue = Resource.GetString("IDS_Converter");			break;
				case 6:		retValue = Resource.GetString("IDS_Led");					break;
				case 7:		retValue = Resource.GetString("IDS_Switch");				break;
				case 8:		retValue = Resource.GetString("IDS_ColorControl");			break;
				case 9:		retValue = Resource.GetString("IDS_Sequencer");			break;
				case 10:	retValue = Resource.GetString("IDS_OpticalControl");		break;
				default:	retValue = deviceType.ToString();							break;
			}

			return retValue;
		}

		
		/// <summary>
		/// Relabels the headers of scene columns in the active list, with numbering from one or
		/// zero. It then rebuilds the rows so address cells take the new offset. The unit's
		/// ControlGearContainer is preferred, and the configuration container is used only when
		/// there is no ControlGearContainer.
		/// </summary>
		private void UpdateOptionStartWithOne(bool startWithOne)
		{
			// With no columns there is nothing to relabel and the rows are not rebuilt either.
			if (DALIReport.ColumnCount != 0)
			{
				if (startWithOne)
				{
					
					if (!dataItemDescriptorListSelected.IsEmpty)
					{
						for (int i = 0; i < 16; i++)
						{
							if(dataItemDescriptorListSelected.Contains("scene_" + i.ToString()))
								DALIReport.Columns["scene_" + i.ToString()].HeaderText = Resource.GetString("IDS_Scene") + " " + (i + 1).ToString();
						}

					}
					else
					{
						for (int i = 0; i < 16; i++)
						{
							if (dataItemDescriptorListFull.Contains("scene_" + i.ToString()))
								DALIReport.Columns["scene_" + i.ToString()].HeaderText = Resource.GetString("IDS_Scene") + " " + (i + 1).ToString();
						}
					}
				}
				else
				{
					if (!dataItemDescriptorListSelected.IsEmpty)
					{
						for (int i = 0; i < 16; i++)
						{
							if (dataItemDescriptorListSelected.Contains("scene_" + i.ToString()))
								DALIReport.Columns["scene_" + i.ToString()].HeaderText = Resource.GetString("IDS_Scene") + " " + i.ToString();
						}

					}
					else
					{
						for (int i = 0; i < 16; i++)
						{
							if (dataItemDescriptorListFull.Contains("scene_" + i.ToString()))
								DALIReport.Columns["scene_" + i.ToString()].HeaderText = Resource.GetString("IDS_Scene") + " " + i.ToString();
						}
					}
				}
				if (daliUnit != null)
				{
					if (daliUnit.GetElementByXmlName("ControlGearContainer") is DaliControlGear.ControlGearContainer)
					{
						DaliControlGear.ControlGearContainer controlGearContainer = (DaliControlGear.ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");

						if (controlGearContainer != null)
						{
							ActualizeDALIReport(controlGearContainer);
							// Returns so that the configuration container is not also used to
							// rebuild the grid.
							return;
						}
					}

					{
						DaliControlGear.ControlGearConfigContainer cGCC = (DaliControlGear.ControlGearConfigContainer)daliUnit.GetElementByXmlName("ControlGearConfigContainer");

						if (cGCC != null)
						{
							ActualizeDALIReport(cGCC);
							
						}
					}
				}
			}
		}


		/// <summary>
		/// Exports only when rows exist. The first line holds an empty cell, then every column
		/// header, each followed by ';'. Each row line holds the row header, then every cell value
		/// or "-" when empty, each followed by ';'. All columns are written in collection order,
		/// hidden ones included, and rows without header text are skipped. Example row:
		/// "Lamp;-;-;6;...".
		/// </summary>
		private void MakeCSV_Click(object sender, EventArgs e)
		{
			if (DALIReport.RowCount > 0)
			{
				SaveFileDialog saveFileDialog1 = new SaveFileDialog();

				saveFileDialog1.Filter = "Excel (*.csv)|*.csv";
				saveFileDialog1.FileName = string.Empty;
				saveFileDialog1.FilterIndex = 1;
				 
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					try
					{
						// false means an existing file is overwritten rather than appended to, and
						// the text is written as UTF-8.
						TextWriter tw = new StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.UTF8);
						// The dialog is disposed once the file name has been taken and the stream
						// opened.
						saveFileDialog1.Dispose();
						
						// Spalten-Titel schreiben

						tw.Write(string.Empty + ";");

						for (int i = 0; i < DALIReport.Columns.Count; i++)
						{
							// A header without a value writes an empty cell, because null
							// concatenates as an empty string.
							tw.Write(DALIReport.Columns[i].HeaderCell.Value?.ToString() + ";");
						}

						tw.WriteLine();
						// Datenummer schreiben
						for (int i = 0; i < DALIReport.RowCount; i++)
						{
							if (DALIReport.Rows[i].HeaderCell.Value != null)
							{
								tw.Write(DALIReport.Rows[i].HeaderCell.Value.ToString() + ";");
								for (int i2 = 0; i2 < DALIReport.Columns.Count; i2++)
								{
									if (DALIReport.Rows[i].Cells[i2].Value != null)
									{
										tw.Write(DALIReport.Rows[i].Cells[i2].Value.ToString() + ";");
									}
									else
									{
										tw.Write("-" + ";");
									}
								}
								tw.WriteLine();
							}
						}
						tw.Close();

					}
					catch (Exception ex)
					{
						// The failure is logged twice: a localized message for display and the
						// full exception text for the log file.
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.DISPLAY, Resource.GetString("IDS_SaveOperationFailed"), ex.ToString());
						ProtocolCenter.Add(LogbookTypes.RaiseCategory.ERROR, LogbookTypes.Logging.FILE, "Write report file failed " + " " + ex.ToString());
					}
				}
			}
		}

		#endregion

		

		/// <summary>
		/// The dialog edits a clone of the selection, or of the full list when nothing is selected,
		/// so Cancel leaves the current selection unchanged. On OK, the clone becomes the
		/// selection, columns are hidden, rows rebuilt, columns reordered and shown again, and
		/// scene headers relabelled.
		/// </summary>
		private void ToolStripButton1_Click(object sender, EventArgs e)
		{
			DataItemDiscriptorList _dataItemDescriptorListSelected = null;
			if (!dataItemDescriptorListSelected.IsEmpty)
			{
				_dataItemDescriptorListSelected = (DataItemDiscriptorList)dataItemDescriptorListSelected.CloneDataItemDiscriptorList();
			}
			else
			{
				_dataItemDescriptorListSelected = (DataItemDiscriptorList)dataItemDescriptorListFull.CloneDataItemDiscriptorList();
			}

			DialogResult result = new DataItemDiscriptorListForm(dataItemDescriptorListFull, _dataItemDescriptorListSelected, dataSpecialItemDescriptorList)
			{
				Text = Resource.GetString("IDS_ReportOptions"),
				FormBorderStyle = FormBorderStyle.FixedDialog
			}.ShowDialog();
			if (result == DialogResult.OK)
			{
				dataItemDescriptorListSelected = _dataItemDescriptorListSelected;
				AllColumnsInvisible();
				if (daliUnit != null)
				{
					if (daliUnit.GetElementByXmlName("ControlGearContainer") is DaliControlGear.ControlGearContainer)
					{
						DaliControlGear.ControlGearContainer controlGearContainer = (DaliControlGear.ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");

						if (controlGearContainer != null)
						{
							ActualizeDALIReport(controlGearContainer);

						}
					}
					else
					{
						DaliControlGear.ControlGearConfigContainer cGCC = (DaliControlGear.ControlGearConfigContainer)daliUnit.GetElementByXmlName("ControlGearConfigContainer");

						if (cGCC != null)
						{
							ActualizeDALIReport(cGCC);
						}
					}
				}
				OrderColumns();
				ColumnsVisible();
				// Relabels the scene headers, which also rebuilds the rows a second time.
				UpdateOptionStartWithOne(Options.PropOptionData.startWithOne.Wert);
			}
		}

		private void AllColumnsInvisible()
		{
			for (int i = 0; i < DALIReport.Columns.Count; i++)
			{
				DALIReport.Columns[i].Visible = false;
			}
		}

		/// <summary>
		/// Shows the column of each entry in the active list. Each entry is cast to
		/// DataItemDiscriptor, and its ToString() must equal a column name.
		/// </summary>
		private void ColumnsVisible()
		{
			
			if (!dataItemDescriptorListSelected.IsEmpty)
			{
				foreach (object dataItem in dataItemDescriptorListSelected)
				{
					DALIReport.Columns[((DataItemDiscriptor)dataItem).ToString()].Visible = true;
				}
			}
			else
			{
				foreach (object dataItem in dataItemDescriptorListFull)
				{
					DALIReport.Columns[((DataItemDiscriptor)dataItem).ToString()].Visible = true;
				}
			}

		}

		/// <summary>
		/// Sets DisplayIndex from 0 upward in list order. Example: a selection [gtin, levelMax]
		/// puts gtin at 0 and levelMax at 1, and the other columns are moved after them.
		/// </summary>
		private void OrderColumns()
		{

			int orderNr = 0;

			if (!dataItemDescriptorListSelected.IsEmpty)
			{
				foreach (object dataItem in dataItemDescriptorListSelected)
				{
					DALIReport.Columns[((DataItemDiscriptor)dataItem).ToString()].DisplayIndex = orderNr++;
				}
			}
			else
			{
				foreach (object dataItem in dataItemDescriptorListFull)
				{
					DALIReport.Columns[((DataItemDiscriptor)dataItem).ToString()].DisplayIndex = orderNr++;
				}
				
			}
		}
	}
}
