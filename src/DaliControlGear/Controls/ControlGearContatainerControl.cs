/*
 * Shows a list of control gear devices next to a detail panel and a toolbar of bus actions, all
 * working on the ControlGearContainer given to SetControlGearContainer. The constructor builds the
 * list's column descriptors and hooks the option helper. SetControlGearContainer then passes the
 * container, its port container, progress and option data to the child controls, or clears them
 * all. A selection in the list goes to controlGearControl first and then out through
 * OnGearContainerControlSelectionChange. Toolbar buttons either call the container or send
 * DaliSequence objects to the ports set in daliPortSelector.PortMask, and most of them do nothing
 * while no container is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Common;
using Common.Controls;
using DaliCommunication;
using DaliCommunication.Controls;
using DaliControlGear.Forms;

namespace DaliControlGear.Controls
{
	public class ControlGearContatainerControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Column layout for the ballast list, built by FillDefaultList before it is given to the
		/// list.
		/// </summary>
		DataItemDiscriptorList dataItemDiscriptorList;

		/// <summary>
		/// Container currently shown. It is set only through SetControlGearContainer and may be
		/// null, which is why the button handlers test it before use.
		/// </summary>
		ControlGearContainer controlGearContainer;

		/// <summary>
		/// Created in the constructor; its ChangeStartWithOne event triggers a list refresh through
		/// UpdateOptionStartWithOne.
		/// </summary>
		public OptionControlHelper optionControlHelper;

		/// <summary>
		/// Created on the first scan and cleared, not replaced, on later scans, so DlgScanResult
		/// reports only the errors of the latest scan.
		/// </summary>
		ErrorContainer errorContainer = null;

		private System.ComponentModel.IContainer components;
		private Common.Controls.BaseListControl baseListControl_Ballast;
		private System.Windows.Forms.Button btn_Search;
		private DaliCommunication.Controls.DaliPortSelector daliPortSelector;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_Scan;
		private System.Windows.Forms.Button bnt_Broadcast;
		private Common.Controls.ProgressControl progressControl_Search;
		private System.Windows.Forms.Button btn_Max;
		private System.Windows.Forms.Button btn_Min;
		private System.Windows.Forms.Button btn_Off;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label20;
		private Common.Controls.ByteControl byteControl_Level;
		private System.Windows.Forms.Button btn_Test;
		private System.Windows.Forms.Button btn_Addressing;
		private System.Windows.Forms.Button btn_ClearReply;
		private System.Windows.Forms.Button btn_DeleteeAllShortAddress;
		private System.Windows.Forms.CheckBox checkBox_Enable;
		private System.Windows.Forms.Button btn_DaliData;

		/// <summary>
		/// Getting uses an as cast, so it returns null when nothing is selected or the selected
		/// element is not a ControlGear.
		/// </summary>
		public ControlGear SelectControlGear
		{
			get
			{
				return baseListControl_Ballast.SelectElement as ControlGear;
			}
			set
			{
				baseListControl_Ballast.SelectElement = value;
			}
		}
		private ControlGearControl controlGearControl;

		public ControlGearContatainerControl()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();

			// Must run after InitializeComponent and before DataItemList is assigned, so that the
			// designer's empty descriptor list is replaced by the full one.
			FillDefaultList();
			baseListControl_Ballast.DataItemList = dataItemDiscriptorList;
			baseListControl_Ballast.AddShownXmlName("ControlGear");
			optionControlHelper = new OptionControlHelper(this);
			optionControlHelper.ChangeStartWithOne += new OptionStartWithOneEventHandler(UpdateOptionStartWithOne);
			// The box is forced on and hidden, so the checked test in SetControlGearContainer
			// passes unless code unchecks it.
			checkBox_Enable.Checked = true;
			checkBox_Enable.Visible = false;
		}

		/// <summary>
		/// Creates a new list each time it runs, so calling it again discards any descriptors held
		/// in the field before.
		/// </summary>
		void FillDefaultList()
		{
			dataItemDiscriptorList = new DataItemDiscriptorList();
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("titel", 130));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("port"));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("shortAddress", 75));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("version", 75));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("missingReply", 75));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("invalidReply", 75));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("groups", 250, true, true));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("status"));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("level", 100, TypeDataItemFormat.DaliProcent, true));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("fadeTime", 120, TypeDataItemFormat.DaliFadeTime, true));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("fadeRate", 120, TypeDataItemFormat.DaliFadeRate, true));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("levelPhysMin", 120, TypeDataItemFormat.DaliProcent, true));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("levelMin", 120, TypeDataItemFormat.DaliProcent, true));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("levelMax", 120, TypeDataItemFormat.DaliProcent, true));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("randomAddress", 150, true));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("xGtin", 180));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("xGtinInfo", 180));
			dataItemDiscriptorList.AddItem(new DataItemDiscriptor("xSerialNumber", 180));
		}

		/// <summary>
		/// Rebinds the current container, so toggling the box binds or unbinds all child controls
		/// in one step.
		/// </summary>
		private void checkBox_Enable_Click(object sender, EventArgs e)
		{
			SetControlGearContainer(controlGearContainer);
		}

		/// <summary>
		/// Full binding needs the box checked, a container and its port container; otherwise every
		/// child goes back to its empty state and the detail panel is hidden. Example: a port
		/// container with Count 3 sets PortSize 3 and shows the selector, while Count 1 hides it
		/// because there is only one port to choose.
		/// </summary>
		public void SetControlGearContainer(ControlGearContainer controlGearContainer)
		{
			this.controlGearContainer = controlGearContainer;
			
			if(checkBox_Enable.Checked && controlGearContainer != null && controlGearContainer.daliPortContainer != null)
			{
				if (controlGearContainer.daliPortContainer != null)
				{
					daliPortSelector.PortSize = (byte)controlGearContainer.daliPortContainer.Count;

					if (controlGearContainer.daliPortContainer.Count == 1)
					{
						daliPortSelector.Visible = false;
					}
					else
					{
						daliPortSelector.Visible = true;
					}
				}
				else
				{
					daliPortSelector.PortSize = 1;
				}

				baseListControl_Ballast.SetContainer(controlGearContainer);
				controlGearControl.DaliPortContainer = controlGearContainer.daliPortContainer;
				progressControl_Search.Progress = controlGearContainer.Progress;
				optionControlHelper.SetOptionData(controlGearContainer.daliPortContainer.daliUnit.optionData);
			}
			else
			{
				daliPortSelector.PortSize = 1;
				baseListControl_Ballast.SetContainer(null);
				controlGearControl.DaliPortContainer = null;
				controlGearControl.Visible = false;
				progressControl_Search.Progress = null;
				optionControlHelper.SetOptionData(null);
			}
		}
		
		/// <summary>
		/// The flag is not used; any change simply triggers a full list update.
		/// </summary>
		public void UpdateOptionStartWithOne(bool startWithOne)
		{
			baseListControl_Ballast.UpdateList();
		}
		
		/// <summary>
		/// The detail panel is updated before outside subscribers are told. The element is passed
		/// on through an as cast, so a selection that is not a ControlGear reaches them as null.
		/// </summary>
		private void baseListControl_Ballast_OnSelectionChange(Element element)
		{
			controlGearControl.Container_OnSelectionChange(element);

			if(m_OnGearContainerControlSelectionChange != null)
			{
				ControlGear controlGear = element as ControlGear;
				m_OnGearContainerControlSelectionChange(controlGear);
			}
		}

		/// <summary>
		/// Backing delegate for the public event; keeping it private lets this class test it for
		/// null and invoke it directly.
		/// </summary>
		private event GearContainerControlSelectionChangeEventHandler m_OnGearContainerControlSelectionChange;
		public event GearContainerControlSelectionChangeEventHandler OnGearContainerControlSelectionChange
		{
			add
			{
				m_OnGearContainerControlSelectionChange += value;
			}
			remove
			{
				m_OnGearContainerControlSelectionChange -= value;
			}
		}

		/// <summary>
		/// Searches the selected ports. The callback passed to the container does nothing.
		/// </summary>
		private void btn_Search_Click(object sender, System.EventArgs e)
		{
			if(controlGearContainer != null)
			{
				controlGearContainer.Search(daliPortSelector.PortMask, true, new ScanResultEventHandler(DlgSearchResult));
			}
		}

		public void DlgSearchResult(bool ok, object tag)
		{
		}

		private void btn_Scan_Click(object sender, System.EventArgs e)
		{
			if(controlGearContainer != null)
			{
				// Built fresh on each click; it names the values to read from each device and is
				// separate from the display columns.
				DataItemDiscriptorList scanDataItemDiscriptorList = new DataItemDiscriptorList();
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("levelMin"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("levelMax", true));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("scene_0"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("scene_1"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("scene_2"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("scene_3"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("gtin"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("serialNumber"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("firmwareVersion"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("p251_ExtendedVersionNumber"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("p252_Bank203Exist"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("p252_Bank204Exist"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("p252_ExtendedVersionNumber"));
				scanDataItemDiscriptorList.AddItem(new DataItemDiscriptor("p253_ExtendedVersionNumber"));
				
				// Reusing one container keeps the instance that DlgScanResult later reads.
				if(errorContainer == null)
				{
					errorContainer = new ErrorContainer(true);
				}
				else
				{
					errorContainer.Clear();
				}

				
				// The scan runs with the shared errorContainer, and DlgScanResult opens its result
				// dialog when the container calls back.
				controlGearContainer.Scan(daliPortSelector.PortMask, scanDataItemDiscriptorList, errorContainer, new ScanResultEventHandler(DlgScanResult));
			}
		}

		/// <summary>
		/// Ignores ok and tag and shows whatever errors were collected during the scan.
		/// </summary>
		public void DlgScanResult(bool ok, object tag)
		{
			if(errorContainer != null)
			{
				errorContainer.OpenResultDialog(this, true);
			}
		}

		private void bnt_Broadcast_Click(object sender, System.EventArgs e)
		{
			if(controlGearContainer != null && controlGearContainer.daliPortContainer != null)
			{
				// For each selected port that has no device at address 0xff yet, one is created,
				// so repeated clicks do not add it twice.
				for(byte portIndex = 0; portIndex < controlGearContainer.daliPortContainer.Count; portIndex++)
				{
					if(daliPortSelector.GetPort(portIndex) && controlGearContainer.GetDevice(portIndex, 0xff) == null)
					{
						controlGearContainer.GetNewDevice(portIndex, 0xff);
					}
				}
			}
		}

		private void btn_Off_Click(object sender, System.EventArgs e)
		{
			// The sequence is built before the null check, and nothing is sent without a
			// container. Off, Min and Max differ only in the second command byte (0, 6 and 5).
			DaliSequence daliSequence = new DaliSequence(TypePriority.initialising);
			daliSequence.AddTwoByteCommand(0xff, 0, null);

			if(controlGearContainer != null)
			{
				// Passing PortMask sends the one sequence to every port selected in the selector.
				controlGearContainer.daliPortContainer.SendDaliSequence(daliSequence, daliPortSelector.PortMask);
			}
		}

		private void btn_Min_Click(object sender, System.EventArgs e)
		{
			DaliSequence daliSequence = new DaliSequence(TypePriority.initialising);
			daliSequence.AddTwoByteCommand(0xff, 6, null);

			if(controlGearContainer != null)
			{
				controlGearContainer.daliPortContainer.SendDaliSequence(daliSequence, daliPortSelector.PortMask);
			}
		}

		private void btn_Max_Click(object sender, System.EventArgs e)
		{
			DaliSequence daliSequence = new DaliSequence(TypePriority.initialising);
			daliSequence.AddTwoByteCommand(0xff, 5, null);

			if(controlGearContainer != null)
			{
				controlGearContainer.daliPortContainer.SendDaliSequence(daliSequence, daliPortSelector.PortMask);
			}
		}

		private void btn_Addressing_Click(object sender, System.EventArgs e)
		{
			if(controlGearContainer != null)
			{
				// Starts addressing on the selected ports with protocol DALI_and_NotActivDevices;
				// the flag values are passed to the container as they are.
				controlGearContainer.AddressingStart(daliPortSelector.PortMask, true, TypeAddressingProtocol.DALI_and_NotActivDevices, false, false);
			}
		}

		private void btn_ClearReply_Click(object sender, System.EventArgs e)
		{
			if(controlGearContainer != null)
			{
				// Asks the container to reset the invalid and missing reply counts of its devices.
				controlGearContainer.ResetInvalidMissingReply();
			}
		}

		private void btn_DeleteeAllShortAddress_Click(object sender, System.EventArgs e)
		{
			// Nothing is sent unless the user answers Yes.
			if(MessageBox.Show("Realy delete all short addresses", "Check", MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				DaliSequence sequence = new DaliSequence();
				// One sequence of three two-byte commands, with the last command repeated, is sent
				// to the selected ports.
				sequence.AddTwoByteCommand(0xa3, 0xff);
				sequence.AddTwoByteCommand(0xff, 0x80);
				sequence.AddTwoByteCommand(0xff, 0x80);
				controlGearContainer.daliPortContainer.SendDaliSequence(sequence, daliPortSelector.PortMask);
			}
		}
		
		private void btn_DaliData_Click(object sender, System.EventArgs e)
		{
			DaliUnit_BaseExtended dali = null;
			if(controlGearContainer != null && controlGearContainer.daliPortContainer != null)
			{
				// A direct cast, so it throws InvalidCastException when daliUnit is a non-null
				// object of another type.
				dali = (DaliUnit_BaseExtended)controlGearContainer.daliPortContainer.daliUnit;
				
				ValuableDataForm valuableDataForm = new ValuableDataForm();
				valuableDataForm.SetData(dali);
				// ShowDialog is modal and blocks until the form is closed.
				valuableDataForm.ShowDialog();
			}						
		}

		private void btn_Test_Click(object sender, EventArgs e)
		{
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not when this runs from a
			// finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            Common.DataItemDiscriptorList dataItemDiscriptorList1 = new Common.DataItemDiscriptorList();
            this.btn_Search = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Scan = new System.Windows.Forms.Button();
            this.bnt_Broadcast = new System.Windows.Forms.Button();
            this.btn_Max = new System.Windows.Forms.Button();
            this.btn_Min = new System.Windows.Forms.Button();
            this.btn_Off = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_DeleteeAllShortAddress = new System.Windows.Forms.Button();
            this.btn_ClearReply = new System.Windows.Forms.Button();
            this.btn_Addressing = new System.Windows.Forms.Button();
            this.btn_Test = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.byteControl_Level = new Common.Controls.ByteControl();
            this.progressControl_Search = new Common.Controls.ProgressControl();
            this.daliPortSelector = new DaliCommunication.Controls.DaliPortSelector();
            this.baseListControl_Ballast = new Common.Controls.BaseListControl();
            this.controlGearControl = new DaliControlGear.Controls.ControlGearControl();
            this.checkBox_Enable = new System.Windows.Forms.CheckBox();
            this.btn_DaliData = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Search
            // 
            this.btn_Search.Location = new System.Drawing.Point(4, 4);
            this.btn_Search.Name = "btn_Search";
            this.btn_Search.Size = new System.Drawing.Size(75, 23);
            this.btn_Search.TabIndex = 12;
            this.btn_Search.Text = "Search";
            this.btn_Search.UseVisualStyleBackColor = true;
            this.btn_Search.Click += new System.EventHandler(this.btn_Search_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(1060, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 25);
            this.label1.TabIndex = 17;
            this.label1.Text = "No Selection";
            // 
            // btn_Scan
            // 
            this.btn_Scan.Location = new System.Drawing.Point(4, 28);
            this.btn_Scan.Name = "btn_Scan";
            this.btn_Scan.Size = new System.Drawing.Size(75, 23);
            this.btn_Scan.TabIndex = 20;
            this.btn_Scan.Text = "Scan";
            this.btn_Scan.UseVisualStyleBackColor = true;
            this.btn_Scan.Click += new System.EventHandler(this.btn_Scan_Click);
            // 
            // bnt_Broadcast
            // 
            this.bnt_Broadcast.Location = new System.Drawing.Point(609, 27);
            this.bnt_Broadcast.Name = "bnt_Broadcast";
            this.bnt_Broadcast.Size = new System.Drawing.Size(75, 23);
            this.bnt_Broadcast.TabIndex = 21;
            this.bnt_Broadcast.Text = "Broadcast";
            this.bnt_Broadcast.UseVisualStyleBackColor = true;
            this.bnt_Broadcast.Visible = false;
            this.bnt_Broadcast.Click += new System.EventHandler(this.bnt_Broadcast_Click);
            // 
            // btn_Max
            // 
            this.btn_Max.Location = new System.Drawing.Point(404, 4);
            this.btn_Max.Name = "btn_Max";
            this.btn_Max.Size = new System.Drawing.Size(75, 23);
            this.btn_Max.TabIndex = 24;
            this.btn_Max.Text = "Max";
            this.btn_Max.UseVisualStyleBackColor = true;
            this.btn_Max.Click += new System.EventHandler(this.btn_Max_Click);
            // 
            // btn_Min
            // 
            this.btn_Min.Location = new System.Drawing.Point(324, 4);
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.Size = new System.Drawing.Size(75, 23);
            this.btn_Min.TabIndex = 25;
            this.btn_Min.Text = "Min";
            this.btn_Min.UseVisualStyleBackColor = true;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
            // 
            // btn_Off
            // 
            this.btn_Off.Location = new System.Drawing.Point(244, 4);
            this.btn_Off.Name = "btn_Off";
            this.btn_Off.Size = new System.Drawing.Size(75, 23);
            this.btn_Off.TabIndex = 26;
            this.btn_Off.Text = "Off";
            this.btn_Off.UseVisualStyleBackColor = true;
            this.btn_Off.Click += new System.EventHandler(this.btn_Off_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.btn_DaliData);
            this.panel1.Controls.Add(this.btn_DeleteeAllShortAddress);
            this.panel1.Controls.Add(this.btn_ClearReply);
            this.panel1.Controls.Add(this.btn_Addressing);
            this.panel1.Controls.Add(this.btn_Test);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.byteControl_Level);
            this.panel1.Controls.Add(this.btn_Search);
            this.panel1.Controls.Add(this.btn_Off);
            this.panel1.Controls.Add(this.bnt_Broadcast);
            this.panel1.Controls.Add(this.btn_Scan);
            this.panel1.Controls.Add(this.btn_Min);
            this.panel1.Controls.Add(this.btn_Max);
            this.panel1.Controls.Add(this.progressControl_Search);
            this.panel1.Location = new System.Drawing.Point(285, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(767, 56);
            this.panel1.TabIndex = 27;
            // 
            // btn_DeleteeAllShortAddress
            // 
            this.btn_DeleteeAllShortAddress.Location = new System.Drawing.Point(324, 32);
            this.btn_DeleteeAllShortAddress.Name = "btn_DeleteeAllShortAddress";
            this.btn_DeleteeAllShortAddress.Size = new System.Drawing.Size(75, 23);
            this.btn_DeleteeAllShortAddress.TabIndex = 32;
            this.btn_DeleteeAllShortAddress.Text = "Delete";
            this.btn_DeleteeAllShortAddress.UseVisualStyleBackColor = true;
            this.btn_DeleteeAllShortAddress.Visible = false;
            this.btn_DeleteeAllShortAddress.Click += new System.EventHandler(this.btn_DeleteeAllShortAddress_Click);
            // 
            // btn_ClearReply
            // 
            this.btn_ClearReply.Location = new System.Drawing.Point(404, 32);
            this.btn_ClearReply.Name = "btn_ClearReply";
            this.btn_ClearReply.Size = new System.Drawing.Size(75, 23);
            this.btn_ClearReply.TabIndex = 31;
            this.btn_ClearReply.Text = "Clear Reply";
            this.btn_ClearReply.UseVisualStyleBackColor = true;
            this.btn_ClearReply.Visible = false;
            this.btn_ClearReply.Click += new System.EventHandler(this.btn_ClearReply_Click);
            // 
            // btn_Addressing
            // 
            this.btn_Addressing.Location = new System.Drawing.Point(244, 32);
            this.btn_Addressing.Name = "btn_Addressing";
            this.btn_Addressing.Size = new System.Drawing.Size(75, 23);
            this.btn_Addressing.TabIndex = 30;
            this.btn_Addressing.Text = "Addressing";
            this.btn_Addressing.UseVisualStyleBackColor = true;
            this.btn_Addressing.Click += new System.EventHandler(this.btn_Addressing_Click);
            // 
            // btn_Test
            // 
            this.btn_Test.Location = new System.Drawing.Point(609, 4);
            this.btn_Test.Name = "btn_Test";
            this.btn_Test.Size = new System.Drawing.Size(75, 23);
            this.btn_Test.TabIndex = 29;
            this.btn_Test.Text = "Test";
            this.btn_Test.UseVisualStyleBackColor = true;
            this.btn_Test.Click += new System.EventHandler(this.btn_Test_Click);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(488, 4);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(40, 19);
            this.label20.TabIndex = 28;
            this.label20.Text = "Level:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label20.Visible = false;
            // 
            // byteControl_Level
            // 
            this.byteControl_Level.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_Level.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_Level.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_Level.DefaultWert = ((byte)(254));
            this.byteControl_Level.IgnoreInvalidValues = false;
            this.byteControl_Level.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_Level.InputMask = false;
            this.byteControl_Level.InputMaskEnable = true;
            this.byteControl_Level.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_Level.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_Level.Location = new System.Drawing.Point(528, 4);
            this.byteControl_Level.MaximumSize = new System.Drawing.Size(150, 20);
            this.byteControl_Level.MaxWert = ((byte)(255));
            this.byteControl_Level.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_Level.MinWert = ((byte)(0));
            this.byteControl_Level.Name = "byteControl_Level";
            this.byteControl_Level.ReadOnly = false;
            this.byteControl_Level.ShowDisableForMask = false;
            this.byteControl_Level.ShowInvalid = false;
            this.byteControl_Level.Size = new System.Drawing.Size(76, 20);
            this.byteControl_Level.StartWithOne = false;
            this.byteControl_Level.TabIndex = 27;
            this.byteControl_Level.TextBackColor = System.Drawing.Color.White;
            this.byteControl_Level.Valid = true;
            this.byteControl_Level.ValidEnable = true;
            this.byteControl_Level.Visible = false;
            this.byteControl_Level.Wert = ((byte)(0));
            // 
            // progressControl_Search
            // 
            this.progressControl_Search.AutoUpdate = false;
            this.progressControl_Search.BackColor = System.Drawing.Color.Transparent;
            this.progressControl_Search.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.progressControl_Search.HideCancelButton = false;
            this.progressControl_Search.Location = new System.Drawing.Point(84, 4);
            this.progressControl_Search.Name = "progressControl_Search";
            this.progressControl_Search.Progress = null;
            this.progressControl_Search.ProgressBackColor = System.Drawing.Color.Transparent;
            this.progressControl_Search.Size = new System.Drawing.Size(160, 20);
            this.progressControl_Search.TabIndex = 23;
            this.progressControl_Search.ValueColor = System.Drawing.Color.Lime;
            this.progressControl_Search.Visible = false;
            // 
            // daliPortSelector
            // 
            this.daliPortSelector.Location = new System.Drawing.Point(69, 3);
            this.daliPortSelector.Name = "daliPortSelector";
            this.daliPortSelector.PortMask = ((uint)(1u));
            this.daliPortSelector.PortSize = ((byte)(1));
            this.daliPortSelector.Size = new System.Drawing.Size(208, 43);
            this.daliPortSelector.TabIndex = 15;
            this.daliPortSelector.Visible = false;
            // 
            // baseListControl_Ballast
            // 
            this.baseListControl_Ballast.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.baseListControl_Ballast.BackColor = System.Drawing.Color.Transparent;
            this.baseListControl_Ballast.BlockGoAutoToTheFirstLine = true;
            dataItemDiscriptorList1.AllReadOnly = false;
            this.baseListControl_Ballast.DataItemList = dataItemDiscriptorList1;
            this.baseListControl_Ballast.DiagnosticName = "ControlGearContainerList";
            this.baseListControl_Ballast.DragEnabled = false;
            this.baseListControl_Ballast.Element = null;
            this.baseListControl_Ballast.FirstItemVisible = false;
            this.baseListControl_Ballast.FixTextColor = false;
            this.baseListControl_Ballast.IndexVisible = false;
            this.baseListControl_Ballast.Location = new System.Drawing.Point(0, 56);
            this.baseListControl_Ballast.MenuVisible = true;
            this.baseListControl_Ballast.MinimalUpdateTime = System.TimeSpan.Parse("00:00:00");
            this.baseListControl_Ballast.MultiSelect = false;
            this.baseListControl_Ballast.Name = "baseListControl_Ballast";
            this.baseListControl_Ballast.SelectElement = null;
            this.baseListControl_Ballast.Size = new System.Drawing.Size(976, 479);
            this.baseListControl_Ballast.TabIndex = 0;
            this.baseListControl_Ballast.TextColor = System.Drawing.Color.Black;
            this.baseListControl_Ballast.OnSelectionChange += new Common.Controls.SelectionChangeEventHandler(this.baseListControl_Ballast_OnSelectionChange);
            // 
            // controlGearControl
            // 
            this.controlGearControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlGearControl.BackColor = System.Drawing.SystemColors.Control;
            this.controlGearControl.ControlGear = null;
            this.controlGearControl.DaliPortContainer = null;
            this.controlGearControl.Location = new System.Drawing.Point(977, 0);
            this.controlGearControl.MinimumSize = new System.Drawing.Size(252, 200);
            this.controlGearControl.Name = "controlGearControl";
            this.controlGearControl.Size = new System.Drawing.Size(264, 532);
            this.controlGearControl.TabIndex = 18;
            this.controlGearControl.Visible = false;
            // 
            // checkBox_Enable
            // 
            this.checkBox_Enable.AutoSize = true;
            this.checkBox_Enable.Location = new System.Drawing.Point(3, 20);
            this.checkBox_Enable.Name = "checkBox_Enable";
            this.checkBox_Enable.Size = new System.Drawing.Size(74, 21);
            this.checkBox_Enable.TabIndex = 28;
            this.checkBox_Enable.Text = "Enable";
            this.checkBox_Enable.UseVisualStyleBackColor = true;
            this.checkBox_Enable.Click += new System.EventHandler(this.checkBox_Enable_Click);
            // 
            // btn_DaliData
            // 
            this.btn_DaliData.Location = new System.Drawing.Point(528, 32);
            this.btn_DaliData.Name = "btn_DaliData";
            this.btn_DaliData.Size = new System.Drawing.Size(75, 23);
            this.btn_DaliData.TabIndex = 33;
            this.btn_DaliData.Text = "DALI data";
            this.btn_DaliData.UseVisualStyleBackColor = true;
            this.btn_DaliData.Click += new System.EventHandler(this.btn_DaliData_Click);
            // 
            // ControlGearContatainerControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.checkBox_Enable);
            this.Controls.Add(this.daliPortSelector);
            this.Controls.Add(this.baseListControl_Ballast);
            this.Controls.Add(this.controlGearControl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel1);
            this.Name = "ControlGearContatainerControl";
            this.Size = new System.Drawing.Size(1241, 535);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
