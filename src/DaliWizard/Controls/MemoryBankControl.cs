/*
 * Shows the control gear of the currently active DALI unit in a grid, one row per gear. A
 * broadcast of type "actualDaliUnit" drives it: when a different unit arrives, the old change
 * listener is disconnected, the unit's option data goes to the option helper, and a single
 * listener is connected to the unit's ControlGearContainer before the grid is rebuilt from that
 * container. A rebuild always clears the rows first, then adds one row per container element, with
 * its title as the row header and cells filled by matching descriptor names. Toggling the
 * start-with-one option rebuilds the grid for the same unit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Collections.Generic;

using Common;
using DaliControlGear;
using DaliCommunication;

namespace DaliWizard.Controls
{
    /// <summary>
    /// Controls of the memory bank
    /// </summary>
    public partial class MemoryBankControl : UserControl
    {
        /// <summary>
        /// Created on the first non-null unit and reused after that; it is disconnected before
        /// every unit switch, so changes from the previous container stop arriving here.
        /// </summary>
        public MessageListenerHelper MessageLH;
        protected ControlGearSelectionHelper controlGearSelectionHelper = new ControlGearSelectionHelper();

        /// <summary>
        /// The unit whose gear is shown, or null when the grid has been cleared; it is compared by
        /// reference to skip rebuilding for a unit that is already shown.
        /// </summary>
        protected DaliUnit_Base daliUnit;
        private OptionControlHelper optionControlHelper;
        /// <summary>
        /// A rebuild adds rows only when this list and the selected list are both non-null.
        /// </summary>
        private DataItemDiscriptorList dataItemDescriptorListFull;
        private DataItemDiscriptorList dataItemDescriptorListSelected;
        private DataItemDiscriptorList dataSpecialItemDescriptorList = new DataItemDiscriptorList();
        private List<string> startWithOneList = new List<string>();

        /// <summary>
        /// This is the field behind the ControlGearSelectionHelper property and the one read by
        /// DlgChangeMessage, not the controlGearSelectionHelper field above.
        /// </summary>
        private ControlGearSelectionHelper selectionHelper;

        public MemoryBankControl()
        {
            InitializeComponent();

            ResourceHelper.RecurseThroughText(this);

            optionControlHelper = new OptionControlHelper(this);
            // Start-with-one changes call UpdateOptionStartWithOne, which rebuilds the grid so
            // that displayed short addresses follow the option.
            optionControlHelper.ChangeStartWithOne += new OptionStartWithOneEventHandler(UpdateOptionStartWithOne);

            // The handler is registered on a static event, so every broadcast reaches this control
            // and is filtered in DlgReceiveBroadcastMessage.
            BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);

            AddColumns();
        }

        public ControlGearSelectionHelper ControlGearSelectionHelper
        {
            get
            {
                return selectionHelper;
            }
            // Assigning null only stores it; the option helper is configured only for a non-null
            // helper.
            set
            {
                selectionHelper = value;
                if (selectionHelper != null)
                {
                    ConfigOptionHelper( selectionHelper.OptionControlHelper );
                }
            }
        }

        public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
        {
        }

        public void DlgReceiveBroadcastMessage(object sender, EventArgs e)
        {
            // Broadcasts whose sender is not a BroadcastMessage are ignored.
            BroadcastMessage msg = sender as BroadcastMessage;
            
            if (msg != null)
            {
                // Passes this control as the target and forwards the message and its arguments to
                // DlgBroadcastMessageInvoke.
                msg.InvokeHelper(this, new BroadcastMessageInvokeHandler(DlgBroadcastMessageInvoke), e);
            }
        }
        public void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
        {
            // Every other message type falls through without any effect.
            switch (message.Type)
            {
                case ("actualDaliUnit"):
                {
                    if (message.Data1 is DaliUnit_Base)
                    {
                        DaliUnit_Base tmp = message.Data1 as DaliUnit_Base;
                        // Receiving the same unit again changes nothing, so the grid is not
                        // rebuilt.
                        if (daliUnit != tmp)
                        {
                            if (this.MessageLH != null)
                            {
                                // Disconnecting before daliUnit is replaced keeps the listener
                                // tied to only one container at a time.
                                this.MessageLH.Disconnect();
                            }

                            daliUnit = tmp;

                            if (daliUnit != null)
                            {
                                optionControlHelper.SetOptionData(daliUnit.optionData);
                                if (this.MessageLH == null)
                                {
                                    this.MessageLH = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage));
                                }
                                // The "is" test is false for a null result, so a unit without a
                                // ControlGearContainer gets no listener connection and no rebuild.
                                if (daliUnit.GetElementByXmlName("ControlGearContainer") is ControlGearContainer)
                                {
                                    ControlGearContainer controlGearContainer = (ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");
                                    if (controlGearContainer != null)
                                    {
                                        this.MessageLH.SingleConnect(controlGearContainer);
                                        ActualizeDataGridViewMemBank(controlGearContainer);
                                    }
                                }
                            }
                            else
                            {
                                ClearDataGridViewMemBank();
                                daliUnit = null;
                            }
                        }
                    }
                    else
                    {
                        ClearDataGridViewMemBank();
                        daliUnit = null;
                    }
                }
                break;
            }
        }
        public void DlgChangeMessage(ChangeMessage message)
        {
            // Messages about elements that are not ControlGear are skipped entirely.
            ControlGear element = message.element as ControlGear;
            ValueRange range = new ValueRange();

            if (element != null)
            {
                switch (message.type)
                {
                    case TypeMessage.AddElement:
                    {
                        if (message.source.XmlName == "ControlGearContainer")
                        {
                        }
                    }
                    break;
                    case TypeMessage.ChangeValue:
                    {
                        if (element != null)
                        {
                            switch (message.name)
                            {
                                // For a level limit change, the range is cleared when nothing is
                                // selected; otherwise it is captured from the selected element
                                // under the changed value's name.
                                case ( "levelMax" ):
                                {
                                    if (selectionHelper == null || selectionHelper.SelectElement == null)
                                    {
                                        range.Clear();
                                    }
                                    else
                                    {
                                        selectionHelper.SelectElement.CaptureValueRange(message.name, ref range);
                                    }
                                }break;
                                case ( "levelMin" ):
                                {
                                    if (selectionHelper == null || selectionHelper.SelectElement == null)
                                    {
                                        range.Clear();
                                    }
                                    else
                                    {
                                        selectionHelper.SelectElement.CaptureValueRange(message.name, ref range);
                                    }
                                }break;
                            }
                        }
                    }
                    break;

                    case TypeMessage.RemoveElement:
                    {
                        if (message.source.XmlName == "ControlGearContainer")
                        {
                        }
                    }break;

                    case TypeMessage.ChangeOrder:
                    case TypeMessage.ClearContainer:
                    {
                    }
                    break;
                }
            }

        }

        /// <summary>
        /// Columns get the fixed names Address, Description and Value, and their header text is
        /// looked up through Resource.GetString.
        /// </summary>
        private void AddColumns()
        {
            dataGridViewMemBank.Columns.Add("Address", Resource.GetString("IDS_Address"));
            dataGridViewMemBank.Columns.Add("Description", Resource.GetString("IDS_Description"));
            dataGridViewMemBank.Columns.Add("Value", Resource.GetString("IDS_Value"));
        }
        private void AddRow(byte adress, string description, byte value)
        {
            dataGridViewMemBank.Rows.Add();
        }


        /// <summary>
        /// The guards stop a rebuild before the columns exist or while no unit is active.
        /// </summary>
        private void UpdateOptionStartWithOne(bool startWithOne)
        {
            if (dataGridViewMemBank.ColumnCount == 0 ||  daliUnit == null)
            { 
                return; 
            }

            // Rebuilds from the active unit's container; the displayed address offset is read from
            // Options.optionData during the rebuild.
            ControlGearContainer controlGearContainer = (ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");
            if (controlGearContainer != null)
            {
                ActualizeDataGridViewMemBank(controlGearContainer);
            }
        }
        /// <summary>
        /// Clearing first means rows never pile up across rebuilds: a container of three gears
        /// always yields rows 0, 1 and 2.
        /// </summary>
        private void ActualizeDataGridViewMemBank(ControlGearContainer controlGearContainer)
        {
            ClearDataGridViewMemBank();

            if ( controlGearContainer != null
            &&  dataItemDescriptorListFull != null 
            &&  dataItemDescriptorListSelected != null )
            {
                for ( int i = 0 ; i < controlGearContainer.Count ; i++ )
                {
                    int tmp;
                    ControlGear element = controlGearContainer.container[i] as ControlGear;
                    // Because the grid was just cleared, the new row's index matches i, which is
                    // why the code below addresses the row as Rows[i].
                    tmp = dataGridViewMemBank.Rows.Add();

                    // add the titel
                    if (element.Titel.Valid)
                    {
                        dataGridViewMemBank.Rows[i].HeaderCell.Value = element.Titel.Text;
                    }

                    StringObject stringObject;
                    if (dataItemDescriptorListSelected != null)
                    {
                        // add the shortAddress
                        if (element.shortAddress.Valid)
                            {
                            if (dataItemDescriptorListSelected.Contains("shortAddress"))
                            {
                                // With start-with-one set, the stored short address is shown plus
                                // one: a stored 0 appears as 1 and a stored 5 appears as 6.
                                if (Options.optionData.startWithOne.Wert)
                                {
                                    dataGridViewMemBank.Rows[i].Cells["shortAddress"].Value = element.shortAddress.Wert + 1;
                                }
                                else
                                {
                                    dataGridViewMemBank.Rows[i].Cells["shortAddress"].Value = element.shortAddress.Wert;
                                }
                            }
                        }

                        // Each non-null descriptor whose name is in the selected list and whose
                        // element yields a string object writes that text into the cell named by
                        // descriptor.ToString().
                        foreach (DataItemDiscriptor dataItemDescriptor in dataItemDescriptorListSelected)
                        {
                            if (dataItemDescriptor != null)
                            {
                                stringObject = element.GetDataItemStringObject(dataItemDescriptor);
                                if (stringObject != null && dataItemDescriptorListSelected.Contains(dataItemDescriptor.ToString()))
                                {
                                    dataGridViewMemBank.Rows[i].Cells[dataItemDescriptor.ToString()].Value = stringObject.text;
                                }
                            }
                        }
                    }
                    else
                    {
                        // add the shortAddress
                        if (element.shortAddress.Valid)
                            {
                            if (dataItemDescriptorListSelected.Contains("shortAddress"))
                            {
                                if (Options.optionData.startWithOne.Wert)
                                {
                                    dataGridViewMemBank.Rows[i].Cells["shortAddress"].Value = element.shortAddress.Wert + 1;
                                }
                                else
                                {
                                    dataGridViewMemBank.Rows[i].Cells["shortAddress"].Value = element.shortAddress.Wert;
                                }
                            }
                        }

                        foreach (DataItemDiscriptor dataItemDescriptor in dataItemDescriptorListFull)
                        {
                            if (dataItemDescriptor != null)
                            {
                                stringObject = element.GetDataItemStringObject(dataItemDescriptor);
                                if (stringObject != null && dataItemDescriptorListFull.Contains(dataItemDescriptor.ToString()))
                                {
                                    dataGridViewMemBank.Rows[i].Cells[dataItemDescriptor.ToString()].Value = stringObject.text;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rows are cleared only when there are any, so an empty grid is left as it is.
        /// </summary>
        private void ClearDataGridViewMemBank()
        {
            if (dataGridViewMemBank.Rows.Count != 0)
            {
                dataGridViewMemBank.Rows.Clear();
            }
        }
    }
}
