/*
 * Lets a user operate on a container of DALI control devices: it shows them in a column list,
 * offers search, scan and addressing across the selected ports, and can send a device-wide command
 * sequence after a confirmation prompt. The constructor builds the column descriptors, binds them
 * to the list and wires list selection to the detail control. SetControlDeviceContainer stores the
 * container that every button handler later acts on, and each handler does nothing while it is
 * null. Each operation uses the port mask from daliPortSelector.
 */
using System;
using System.Windows.Forms;

using Common;
using DaliCommunication;
using Common.Controls;

namespace DaliControlDevice.Controls
{
    public partial class ControlDeviceContatainerControl : UserControl
    {
        /// <summary>
        /// Column descriptors for the list, reused by btn_Scan_Click as the set of items to scan.
        /// </summary>
        private DataItemDiscriptorList _dataItemDiscriptorList;

        /// <summary>
        /// Shared by every button handler; the container is only replaced through
        /// SetControlDeviceContainer.
        /// </summary>
        private ControlDeviceContainer _controlDeviceContainer = null;

        public ControlDeviceContatainerControl()
        {
            InitializeComponent();
            
            // Must run before the next line, or the list would receive a null descriptor list.
            FillDefaultList();
            baseListControl_Coupler.DataItemList = _dataItemDiscriptorList;
            baseListControl_Coupler.AddShownXmlName("ControlDevice");
            // List selection changes are forwarded to the detail control so it follows the
            // selected device.
            baseListControl_Coupler.OnSelectionChange += new SelectionChangeEventHandler(controlDeviceControl.Container_OnSelectionChange);

            progressControl_Search.AutoUpdate = true;

            
            // The box is checked and then hidden, so SetControlDeviceContainer takes its binding
            // branch whenever the container and its port container are non-null.
            checkBox_Enable.Checked = true;
            checkBox_Enable.Visible = false;
 
        }

        private void checkBox_Enable_Click(object sender, EventArgs e)
        {
            // Re-applies the stored container so the new checkbox state takes effect, either
            // binding it or clearing every view.
            SetControlDeviceContainer(_controlDeviceContainer);
        }

        /// <summary>
        /// Built on first use in btn_Scan2_Click and kept afterwards, so later clicks reuse the
        /// same one-column list.
        /// </summary>
        DataItemDiscriptorList _dataItemDiscriptorList_2;

        private void FillDefaultList()
        {
            _dataItemDiscriptorList = new DataItemDiscriptorList();
            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("titel", "IDS_Title", TypeSortBy.Text, 130));

            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("port", "IDS_Port", TypeSortBy.Text, 75));
            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("shortAddress", "IDS_P_ShortAddress", 75));
            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("instanceSize", "IDS_P_InstanceSize", 75));
            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("version", "IDS_Version", 75));
            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("gtin", "IDS_GTIN", 150));
            DataItemDiscriptor gtinInfo = new DataItemDiscriptor("gtinInfo", "IDS_P_GtinText", TypeSortBy.Text, 200);
            // Set only on the gtinInfo descriptor; no other column uses this flag.
            gtinInfo.ScanOnlyIfInvalid = true;
            _dataItemDiscriptorList.AddItem(gtinInfo);
            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("serialNumber", "IDS_SerialNumber", 150));
            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("firmwareVersion", "IDS_P_FirmwareVersion", 150));
            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("deviceIndex", "IDS_DeviceIndex", 150));
            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("deviceCount", "IDS_Device_Count", 150));
            _dataItemDiscriptorList.AddItem(new DataItemDiscriptor("randomAddress", "IDS_RandomAddress", TypeSortBy.Text, 150));
        }

        /// <summary>
        /// Accepts null, which clears the list, detail control and progress, and also makes the
        /// button handlers do nothing.
        /// </summary>
        public void SetControlDeviceContainer(ControlDeviceContainer controlDeviceContainer)
        {
            _controlDeviceContainer = controlDeviceContainer;

            if (checkBox_Enable.Checked && controlDeviceContainer != null && controlDeviceContainer.daliPortContainer != null)
            {
                if (controlDeviceContainer.daliPortContainer != null)
                {
                    // The selector gets one port per entry in the port container; with 3 entries
                    // PortSize is 3 and the selector is shown, while with 1 entry it is hidden.
                    daliPortSelector.PortSize = (byte)controlDeviceContainer.daliPortContainer.Count;
                    if (controlDeviceContainer.daliPortContainer.Count == 1)
                        daliPortSelector.Visible = false;
                    else daliPortSelector.Visible = true;
                }

                else daliPortSelector.PortSize = 1;


                baseListControl_Coupler.SetContainer(controlDeviceContainer);
                controlDeviceControl.DaliPortContainer = controlDeviceContainer.daliPortContainer;

                // Progress display follows the container's own progress object; AutoUpdate was
                // enabled in the constructor.
                progressControl_Search.Progress = controlDeviceContainer.Progress;
            }
            else
            {
                // Clearing branch: every view is unbound and the detail control is hidden.
                daliPortSelector.PortSize = 1;
                baseListControl_Coupler.SetContainer(null);
                controlDeviceControl.DaliPortContainer = null;
                controlDeviceControl.Visible = false;

                progressControl_Search.Progress = null;

            }
        }

        private void btn_Search_Click(object sender, EventArgs e)
        {
            if (_controlDeviceContainer != null)
            {
                _controlDeviceContainer.Search(daliPortSelector.PortMask, null);
            }
        }

        private void btn_Scan_Click(object sender, EventArgs e)
        {
            if (_controlDeviceContainer != null)
            {
                // Scans every column defined in FillDefaultList on the selected ports.
                _controlDeviceContainer.Scan(daliPortSelector.PortMask, _dataItemDiscriptorList, null);
            }
        }

     
        private void btn_Addressing_Click(object sender, EventArgs e)
        {
            if (_controlDeviceContainer != null)
            {

                // Results are passed to DlgAddressingResult.
                _controlDeviceContainer.AddressingStart(daliPortSelector.PortMask, true, new ResultEventHandler(DlgAddressingResult));
            }
        }

        private void btn_ManufactureReset_Click(object sender, EventArgs e)
        {
            // The checks short-circuit in order, so the confirmation dialog appears only when a
            // port container exists and its unit reports online; any other answer than Yes sends
            // nothing.
            if (_controlDeviceContainer != null && _controlDeviceContainer.daliPortContainer != null && _controlDeviceContainer.daliPortContainer.daliUnit.IsOnline() && MessageBox.Show("Sollen alle Geräte wirklich in den Auslieferungszustand zurückgesetzt werden?", "Wirklich?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                DaliSequence daliSequence = new DaliSequence();
                // The same three-byte command is added twice and both are sent as one sequence.
                daliSequence.AddThreeByteCommand(255, 192, 33, null);
                daliSequence.AddThreeByteCommand(255, 192, 33, null);
                // The sequence goes to the port container directly, not through the control device
                // container, limited to the selected port mask.
                _controlDeviceContainer.daliPortContainer.SendDaliSequence(daliSequence, daliPortSelector.PortMask);
            }
        }

        public void DlgAddressingResult(bool ok, object tag, ErrorContainer parErrorContainer)
        {

        }

        

        // scanned nur random
        private void btn_Scan2_Click(object sender, EventArgs e)
        {
            // Lazy initialisation, so the descriptor is created only on the first click.
            if (_dataItemDiscriptorList_2 == null)
            {
                _dataItemDiscriptorList_2 = new DataItemDiscriptorList();
                _dataItemDiscriptorList_2.AddItem(new DataItemDiscriptor("randomAddress", 150));

            }
            if (_controlDeviceContainer != null)
            {
                _controlDeviceContainer.Scan(daliPortSelector.PortMask, _dataItemDiscriptorList_2, null);
            }
        }

        private void bnt_Broadcast_Click(object sender, EventArgs e)
        {
            if (_controlDeviceContainer != null)
            {
                // Acts only when an instance is returned; a null result is silently ignored.
                ControlInstance control = _controlDeviceContainer.GetMakeControlDeviceInstance(0, 10, 1);
                if (control != null)
                {
                    control.plugPlayType.ValidWert = 5;
                }
            }
        }

        private void btn_ScanRandom_Click(object sender, EventArgs e)
        {

        }
    }
}
