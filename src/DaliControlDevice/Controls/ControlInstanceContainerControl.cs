/*
 * A WinForms user control that shows the channels of a control-instance container as a list with a
 * detail panel beside it. It also lets the user search, scan properties, scan the plug-and-play
 * type, clean up and clear the last event on the chosen DALI ports. The constructor builds the
 * column descriptors, binds them to the list and routes list selection to the detail control.
 * SetControlInstanceContainer is the entry point: it stores the container and either binds the
 * list, progress bar and port selector or unbinds them. The button handlers act on the stored
 * container with the selector's PortMask and do nothing while no container is set.
 */
namespace DaliControlDevice.Controls
{
    using Common;
    using Common.Controls;
    using DaliCommunication;
    using DaliCommunication.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Container to select control instances.
    /// </summary>
    public class ControlInstanceContainerControl : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Columns shown in the channel list, built in FillDefaultList.
        /// </summary>
        private DataItemDiscriptorList dataItemDiscriptorList;
        /// <summary>
        /// Items re-read by the Scan button; the keys repeat the last four column keys of
        /// dataItemDiscriptorList.
        /// </summary>
        private DataItemDiscriptorList scanDataItemDiscriptorList;
        /// <summary>
        /// Created on the first plug-and-play scan click and reused on later clicks.
        /// </summary>
        private DataItemDiscriptorList scanPlugPlayDataItemDiscriptorList;
        /// <summary>
        /// Created on the first Clear Event click; it names only "lastSendEvent".
        /// </summary>
        private DataItemDiscriptorList parListLastEvent;
        
        #region Variable declaration
        /// <summary>
        /// Set by SetControlInstanceContainer and read by every button handler, even while the list
        /// is unbound.
        /// </summary>
        public ControlInstanceContainer controlInstanceContainer;
        private System.ComponentModel.IContainer components;
        private Common.Controls.BaseListControl baseListControl_Channels;
        private ControlInstanceControl controlInstanceControl;
        private System.Windows.Forms.Button btn_Scan;
        private System.Windows.Forms.Button btn_Search;
        private DaliPortSelector daliPortSelector;
        private Common.Controls.ProgressControl progressControl_Search;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_CleanUp;
        private System.Windows.Forms.Button btn_ScanPlugPlayType;
        private System.Windows.Forms.Panel panel1;
        private Button btn_ClearLastEvent;
        private CheckBox checkBox_Enable;
        #endregion

        #region Constructor

        ///_____________________________________________________________________

        /// <summary>
        /// Constructor    
        /// </summary>
        public ControlInstanceContainerControl()
        {
            this.InitializeComponent();

            FillDefaultList();

            this.baseListControl_Channels.DataItemList = dataItemDiscriptorList;
          

            this.baseListControl_Channels.AddShownXmlName("ControlInstance");
            // Selecting a row in the list is forwarded to the detail control, so its contents
            // follow the selection.
            this.baseListControl_Channels.OnSelectionChange +=
                new Common.Controls.SelectionChangeEventHandler(this.controlInstanceControl.Container_OnSelectionChange);
           
            // Overrides the false set in InitializeComponent.
            this.progressControl_Search.AutoUpdate = true;

            // Checked by default, so the enable test in SetControlInstanceContainer passes. The
            // box is hidden, so the user cannot normally change this.
            this.checkBox_Enable.Checked = true;
            this.checkBox_Enable.Visible = false;
        }

        private void checkBox_Enable_Click(object sender, EventArgs e)
        {
            // Re-applies the stored container: unchecking unbinds the list and progress, and
            // checking binds them again.
            this.SetControlInstanceContainer(this.controlInstanceContainer);
        }
        ///_____________________________________________________________________

        /// <summary>
        /// Fill datas.    
        /// </summary>
        private void FillDefaultList()
        {
            dataItemDiscriptorList = new DataItemDiscriptorList();
            // Each descriptor pairs a data key with a resource id; only title, port and deviceType
            // pass TypeSortBy.Text.
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("titel", "IDS_Title", TypeSortBy.Text, 130));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("port", "IDS_Port", TypeSortBy.Text, 75));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("shortAddress", "IDS_P_ShortAddress", 75));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("channel", "IDS_Channel", 75));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("version", "IDS_Version", 75));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("deviceType", "IDS_DeviceType", TypeSortBy.Text, 120));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("resolution", "IDS_P_Resolution", 120));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("signalMode", "IDS_P_SignalMode", 120));
            dataItemDiscriptorList.AddItem(new DataItemDiscriptor("quiescentMode", "IDS_P_QuiescentMode", 120));

            scanDataItemDiscriptorList = new DataItemDiscriptorList();
            scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("deviceType", 120));
            scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("resolution", 120));
            scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("signalMode", 120));
            scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("quiescentMode", 120));
        }
        #endregion

        #region Implementation of messages

        ///_____________________________________________________________________

        /// <summary>
        /// Sets the shown container.    
        /// </summary>
        public void SetControlInstanceContainer(ControlInstanceContainer controlInstanceContainer)
        {
            // Stored before the checks, so the handlers still act on this container when the list
            // is left unbound.
            this.controlInstanceContainer = controlInstanceContainer;

            // Binding needs the checkbox checked, a non-null container and a non-null port
            // container; every other case falls to the reset branch below.
            if (this.checkBox_Enable.Checked && controlInstanceContainer != null && controlInstanceContainer.daliPortContainer != null)
            {


                if (controlInstanceContainer.daliPortContainer != null)
                {
                    // The count is cast to byte, so a count of 256 would wrap to 0.
                    this.daliPortSelector.PortSize = (byte)controlInstanceContainer.daliPortContainer.Count;

                    // With one port the selector is hidden, so PortMask keeps its current value;
                    // InitializeComponent starts it at 1.
                    if (controlInstanceContainer.daliPortContainer.Count == 1)
                    {
                        this.daliPortSelector.Visible = false;
                    }
                    else
                    {
                        this.daliPortSelector.Visible = true;
                    }
                }
                else
                {
                    this.daliPortSelector.PortSize = 1;
                }

                // The list now shows the container's items with the columns assigned in the
                // constructor.
                this.baseListControl_Channels.SetContainer(controlInstanceContainer);

                // Shares the container's progress object, so progress from search and scan runs
                // shows in this bar.
                this.progressControl_Search.Progress = controlInstanceContainer.Progress;
            }
            else
            {
                // Resets to a single port and detaches the list and progress bar, leaving them
                // empty.
                this.daliPortSelector.PortSize = 1;
                this.baseListControl_Channels.SetContainer(null);
                this.progressControl_Search.Progress = null;
            }
        }
        #endregion
        
        ///_____________________________________________________________________

        /// <summary>
        /// Search for new devices.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Search_Click(object sender, EventArgs e)
        {
            // Search also needs the container's controlDeviceContainer; without it the click is
            // ignored.
            if (this.controlInstanceContainer != null && this.controlInstanceContainer.controlDeviceContainer != null)
            {
                // The port mask restricts the search to the ports chosen in the selector.
                this.controlInstanceContainer.controlDeviceContainer.Search(this.daliPortSelector.PortMask, null);
            }
        }

        ///_____________________________________________________________________

        /// <summary>
        /// Scan object properties.        
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Scan_Click(object sender, EventArgs e)
        {
            if (this.controlInstanceContainer != null)
            {
                // Re-reads only the items in scanDataItemDiscriptorList on the selected ports,
                // passing true as the last argument.
                this.controlInstanceContainer.Scan(this.daliPortSelector.PortMask, scanDataItemDiscriptorList, null, true);
            }
        }
      
        ///_____________________________________________________________________

        /// <summary>
        /// Scan plugPlayType.       
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_ScanPlugPlayType_Click(object sender, EventArgs e)
        {
            if (this.controlInstanceContainer != null)
            {
                // Built lazily, so the list exists only once this button has been used.
                if (this.scanPlugPlayDataItemDiscriptorList == null)
                {
                    this.scanPlugPlayDataItemDiscriptorList = new DataItemDiscriptorList();
                    this.scanPlugPlayDataItemDiscriptorList.AddItem(new DataItemDiscriptor("plugPlayType", 120));
                }

                // Unlike the Scan button, this call omits the fourth argument.
                this.controlInstanceContainer.Scan(daliPortSelector.PortMask, this.scanPlugPlayDataItemDiscriptorList, null);
            }
        }

        ///_____________________________________________________________________

        /// <summary>
        /// Remove all channels without plug-and-play type.           
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_CleanUp_Click(object sender, EventArgs e)
        {
            if (this.controlInstanceContainer != null)
            {
                // Delegates to the container, which removes the channels, as its summary says.
                this.controlInstanceContainer.RemoveChannelsWithoutPlugAndPlayType();
            }
        }

        private void btn_ClearLastEvent_Click(object sender, EventArgs e)
        {
            if (this.controlInstanceContainer != null)
            {
                // Built once and reused on later clicks.
                if (this.parListLastEvent == null)
                {
                    this.parListLastEvent = new DataItemDiscriptorList();
                    this.parListLastEvent.AddItem(new Common.DataItemDiscriptor("lastSendEvent"));
                }

                // Passes the single-item list to SetInvalid on the container, with null as the
                // second argument.
                this.controlInstanceContainer.SetInvalid(this.parListLastEvent, null);
            }
        }

        #region Component Designer generated code
        
        ///_____________________________________________________________________

        /// <summary>
        /// Release used resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose( bool disposing )
        {
            // Designer components are disposed only on an explicit dispose, not from the finalizer
            // path.
            if ( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            
            // Runs in both cases so the base control releases its own resources.
            base.Dispose( disposing );
        }    
      
        ///_____________________________________________________________________

        /// <summary>
        /// Content of form (Init all UI components).
        /// </summary>
        private void InitializeComponent()
        {
            Common.DataItemDiscriptorList dataItemDiscriptorList1 = new Common.DataItemDiscriptorList();
            this.btn_Scan = new System.Windows.Forms.Button();
            this.btn_Search = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_CleanUp = new System.Windows.Forms.Button();
            this.btn_ScanPlugPlayType = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_ClearLastEvent = new System.Windows.Forms.Button();
            this.daliPortSelector = new DaliPortSelector();
            this.progressControl_Search = new Common.Controls.ProgressControl();
            this.baseListControl_Channels = new Common.Controls.BaseListControl();
            this.controlInstanceControl = new DaliControlDevice.Controls.ControlInstanceControl();
            this.checkBox_Enable = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Scan
            // 
            this.btn_Scan.Location = new System.Drawing.Point(296, 12);
            this.btn_Scan.Name = "btn_Scan";
            this.btn_Scan.Size = new System.Drawing.Size(75, 23);
            this.btn_Scan.TabIndex = 20;
            this.btn_Scan.Text = "Scan";
            this.btn_Scan.UseVisualStyleBackColor = true;
            this.btn_Scan.Click += new System.EventHandler(this.btn_Scan_Click);
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(216, 12);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Search.TabIndex = 18;
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1021, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(111, 20);
            this.label1.TabIndex = 22;
            this.label1.Text = "No Selection";
            // 
            // btn_CleanUp
            // 
            this.btn_CleanUp.Location = new System.Drawing.Point(734, 12);
            this.btn_CleanUp.Name = "btn_CleanUp";
            this.btn_CleanUp.Size = new System.Drawing.Size(75, 23);
            this.btn_CleanUp.TabIndex = 23;
            this.btn_CleanUp.Text = "Clean Up";
            this.btn_CleanUp.UseVisualStyleBackColor = true;
            this.btn_CleanUp.Visible = false;
            this.btn_CleanUp.Click += new System.EventHandler(this.btn_CleanUp_Click);
            // 
            // btn_ScanPlugPlayType
            // 
            this.btn_ScanPlugPlayType.Location = new System.Drawing.Point(650, 12);
            this.btn_ScanPlugPlayType.Name = "btn_ScanPlugPlayType";
            this.btn_ScanPlugPlayType.Size = new System.Drawing.Size(80, 23);
            this.btn_ScanPlugPlayType.TabIndex = 24;
            this.btn_ScanPlugPlayType.Text = "Scan P-Type";
            this.btn_ScanPlugPlayType.UseVisualStyleBackColor = true;
            this.btn_ScanPlugPlayType.Visible = false;
            this.btn_ScanPlugPlayType.Click += new System.EventHandler(this.btn_ScanPlugPlayType_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_ClearLastEvent);
            this.panel1.Controls.Add(this.daliPortSelector);
            this.panel1.Controls.Add(this.btn_ScanPlugPlayType);
            this.panel1.Controls.Add(this.btn_Search);
            this.panel1.Controls.Add(this.btn_Scan);
            this.panel1.Controls.Add(this.btn_CleanUp);
            this.panel1.Controls.Add(this.progressControl_Search);
            this.panel1.Location = new System.Drawing.Point(68, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(841, 44);
            this.panel1.TabIndex = 25;
            // 
            // btn_ClearLastEvent
            // 
            this.btn_ClearLastEvent.Location = new System.Drawing.Point(564, 12);
            this.btn_ClearLastEvent.Name = "btn_ClearLastEvent";
            this.btn_ClearLastEvent.Size = new System.Drawing.Size(80, 23);
            this.btn_ClearLastEvent.TabIndex = 25;
            this.btn_ClearLastEvent.Text = "Clear Event";
            this.btn_ClearLastEvent.UseVisualStyleBackColor = true;
            this.btn_ClearLastEvent.Visible = false;
            this.btn_ClearLastEvent.Click += new System.EventHandler(this.btn_ClearLastEvent_Click);
            // 
            // daliPortSelector
            // 
            this.daliPortSelector.Location = new System.Drawing.Point(4, 0);
            this.daliPortSelector.Name = "daliPortSelector";
            this.daliPortSelector.PortMask = ((uint)(1u));
            this.daliPortSelector.PortSize = ((byte)(1));
            this.daliPortSelector.Size = new System.Drawing.Size(208, 44);
            this.daliPortSelector.TabIndex = 19;
            this.daliPortSelector.Visible = false;
            // 
            // progressControl_Search
            // 
            this.progressControl_Search.AutoUpdate = false;
            this.progressControl_Search.BackColor = System.Drawing.Color.Transparent;
            this.progressControl_Search.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.progressControl_Search.HideCancelButton = false;
            this.progressControl_Search.Location = new System.Drawing.Point(376, 12);
            this.progressControl_Search.Name = "progressControl_Search";
            this.progressControl_Search.Progress = null;
            this.progressControl_Search.ProgressBackColor = System.Drawing.Color.Transparent;
            this.progressControl_Search.Size = new System.Drawing.Size(164, 20);
            this.progressControl_Search.TabIndex = 21;
            this.progressControl_Search.ValueColor = System.Drawing.Color.Lime;
            // 
            // baseListControl_Channels
            // 
            this.baseListControl_Channels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.baseListControl_Channels.BackColor = System.Drawing.Color.Transparent;
            this.baseListControl_Channels.BlockGoAutoToTheFirstLine = false;
            this.baseListControl_Channels.DataItemList = dataItemDiscriptorList1;
            this.baseListControl_Channels.DiagnosticName = "BaseListControl";
            this.baseListControl_Channels.DragEnabled = false;
            this.baseListControl_Channels.Element = null;
            this.baseListControl_Channels.FirstItemVisible = false;
            this.baseListControl_Channels.FixTextColor = false;
            this.baseListControl_Channels.IndexVisible = false;
            this.baseListControl_Channels.Location = new System.Drawing.Point(0, 44);
            this.baseListControl_Channels.MenuVisible = true;
            this.baseListControl_Channels.MinimalUpdateTime = System.TimeSpan.Parse("00:00:00");
            this.baseListControl_Channels.MultiSelect = false;
            this.baseListControl_Channels.Name = "baseListControl_Channels";
            this.baseListControl_Channels.SelectElement = null;
            this.baseListControl_Channels.Size = new System.Drawing.Size(945, 468);
            this.baseListControl_Channels.TabIndex = 0;
            this.baseListControl_Channels.TextColor = System.Drawing.Color.Black;
            // 
            // controlInstanceControl
            // 
            this.controlInstanceControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | AnchorStyles.Right)));
            this.controlInstanceControl.ControlInstance = null;
            this.controlInstanceControl.DaliPortContainer = null;
            this.controlInstanceControl.Location = new System.Drawing.Point(949, 0);
            this.controlInstanceControl.Name = "controlInstanceControl";
            this.controlInstanceControl.Size = new System.Drawing.Size(251, 512);
            this.controlInstanceControl.TabIndex = 1;
            this.controlInstanceControl.Visible = false;
            // 
            // checkBox_Enable
            // 
            this.checkBox_Enable.AutoSize = true;
            this.checkBox_Enable.Location = new System.Drawing.Point(3, 16);
            this.checkBox_Enable.Name = "checkBox_Enable";
            this.checkBox_Enable.Size = new System.Drawing.Size(59, 17);
            this.checkBox_Enable.TabIndex = 26;
            this.checkBox_Enable.Text = "Enable";
            this.checkBox_Enable.UseVisualStyleBackColor = true;
            this.checkBox_Enable.Click += new System.EventHandler(this.checkBox_Enable_Click);
            // 
            // ControlInstanceContainerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_Enable);
            this.Controls.Add(this.baseListControl_Channels);
            this.Controls.Add(this.controlInstanceControl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "ControlInstanceContainerControl";
            this.Size = new System.Drawing.Size(1199, 516);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
