/*
 * Fills the Panel_DeviceType_Base layout with status controls for the selected control gear. A
 * selection info control and the Part102 status control are stacked in panel_Data, and a status
 * control is placed on each of the first eight device type tabs. tabPage_DeviceType8 gets a
 * caption but no control here. The constructor hands the base's single controlGearSelectionHelper
 * to every control, and DlgBroadcastMessage2override then tells each of them to refresh from it.
 */
using System;
using System.Windows.Forms;

using Common;
using DaliControlGear.Controls;

namespace DaliWizard.Panels
{
	/// <summary>
	/// State of the selected control gear: the twin of Panel_ControlGear_Configuration on the same
	/// base, with the Part 102 status beside the selection info and the Part 201-208 status in the
	/// device type tabs (tab n holds part 201+n, as the base maps p20x_Detected to its tabs).
	/// </summary>
	public class Panel_ControlGear_State : Panel_DeviceType_Base
	{
		private TableLayoutPanel tableLayoutPanel1;
		private ControlGearSelectionInfoControl controlGearSelectionInfoControl;
		private Part102StatusControl part102StatusControl;
		private Part201StatusControl part201StatusControl;
		private Part202StatusControl part202StatusControl;
		private Part203StatusControl part203StatusControl;
		private Part204StatusControl part204StatusControl;
		private Part205StatusControl part205StatusControl;
		private Part206StatusControl part206StatusControl;
		private Part207StatusControl part207StatusControl;
		private Part208StatusControl part208StatusControl;

		public Panel_ControlGear_State()
		{
			// This must come first: every control field is null until it runs. The resource texts
			// set below also replace the placeholder keys it assigns.
			this.InitializeComponent();

			this.TabText = Resource.GetString("IDS_Panel_ControlGear_State");
			this.Text = Resource.GetString("IDS_Panel_ControlGear_State");

			this.tabPage_DeviceType0.Text = Resource.GetString("IDS_FluorescentLamp");
			this.tabPage_DeviceType1.Text = Resource.GetString("IDS_EmergencyLight");
			this.tabPage_DeviceType2.Text = Resource.GetString("IDS_DischargeLamp");
			this.tabPage_DeviceType3.Text = Resource.GetString("IDS_HalogenLamp");
			this.tabPage_DeviceType4.Text = Resource.GetString("IDS_IncandescentLamp");
			this.tabPage_DeviceType5.Text = Resource.GetString("IDS_Converter");
			this.tabPage_DeviceType6.Text = Resource.GetString("IDS_Led");
			this.tabPage_DeviceType7.Text = Resource.GetString("IDS_Switch");
			this.tabPage_DeviceType8.Text = Resource.GetString("IDS_ColorControl");

			this.controlGearSelectionHelper.IndependetCommunicationModeSupported = true;
			// Init takes the info control created by InitializeComponent, so it cannot move above
			// that call.
			this.controlGearSelectionHelper.Init(this.controlGearSelectionInfoControl);
			// Communication starts off, as on the configuration panel.
			this.controlGearSelectionHelper.EnableCommunication = false;

			// One helper for all controls, so all show the same selected gear.
			this.controlGearSelectionInfoControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
			this.part102StatusControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
			this.part201StatusControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
			this.part202StatusControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
			this.part203StatusControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
			this.part204StatusControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
			this.part205StatusControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
			this.part206StatusControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
			this.part207StatusControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
			this.part208StatusControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
		}

		/// <summary>
		/// Called on each selection broadcast; each control refreshes from the shared helper.
		/// </summary>
		public override void DlgBroadcastMessage2override()
		{
			// Every control refreshes, including those on tabs that are not shown.
			this.controlGearSelectionInfoControl.UpdateSelection();
			this.part102StatusControl.UpdateSelection();
			this.part201StatusControl.UpdateSelection();
			this.part202StatusControl.UpdateSelection();
			this.part203StatusControl.UpdateSelection();
			this.part204StatusControl.UpdateSelection();
			this.part205StatusControl.UpdateSelection();
			this.part206StatusControl.UpdateSelection();
			this.part207StatusControl.UpdateSelection();
			this.part208StatusControl.UpdateSelection();
		}

		/// <summary>
		/// The control fills its tab with a transparent background so the tab's WhiteSmoke shows
		/// through; AutoScroll lets a taller control scroll.
		/// </summary>
		private static void AddToTab(TabPage tabPage, Control control)
		{
			control.BackColor = System.Drawing.Color.Transparent;
			control.Dock = DockStyle.Fill;
			control.Location = new System.Drawing.Point(3, 3);
			tabPage.AutoScroll = true;
			tabPage.BackColor = System.Drawing.Color.WhiteSmoke;
			tabPage.UseVisualStyleBackColor = false;
			tabPage.Controls.Add(control);
		}

		/// <summary>
		/// The table has one full-width column and two rows with default styles. Rows sized this
		/// way take their controls' height, so the selection info sits above the Part102 status.
		/// The Part102 control is anchored left and right, so it stretches with the width but keeps
		/// its own height. Suspend and Resume layout make the additions lay out once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.controlGearSelectionInfoControl = new ControlGearSelectionInfoControl();
			this.part102StatusControl = new Part102StatusControl();
			this.part201StatusControl = new Part201StatusControl();
			this.part202StatusControl = new Part202StatusControl();
			this.part203StatusControl = new Part203StatusControl();
			this.part204StatusControl = new Part204StatusControl();
			this.part205StatusControl = new Part205StatusControl();
			this.part206StatusControl = new Part206StatusControl();
			this.part207StatusControl = new Part207StatusControl();
			this.part208StatusControl = new Part208StatusControl();
			this.panel_Data.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// device type tabs
			// 
			AddToTab(this.tabPage_DeviceType0, this.part201StatusControl);
			AddToTab(this.tabPage_DeviceType1, this.part202StatusControl);
			AddToTab(this.tabPage_DeviceType2, this.part203StatusControl);
			AddToTab(this.tabPage_DeviceType3, this.part204StatusControl);
			AddToTab(this.tabPage_DeviceType4, this.part205StatusControl);
			AddToTab(this.tabPage_DeviceType5, this.part206StatusControl);
			AddToTab(this.tabPage_DeviceType6, this.part207StatusControl);
			AddToTab(this.tabPage_DeviceType7, this.part208StatusControl);
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.AutoScroll = true;
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.controlGearSelectionInfoControl, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.part102StatusControl, 0, 1);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle());
			this.tableLayoutPanel1.TabIndex = 2;
			this.controlGearSelectionInfoControl.BackColor = System.Drawing.Color.Transparent;
			this.controlGearSelectionInfoControl.Dock = DockStyle.Fill;
			this.controlGearSelectionInfoControl.Name = "controlGearSelectionInfoControl";
			this.controlGearSelectionInfoControl.Size = new System.Drawing.Size(534, 31);
			this.part102StatusControl.AutoScroll = true;
			this.part102StatusControl.BackColor = System.Drawing.Color.Transparent;
			this.part102StatusControl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.part102StatusControl.Name = "part102StatusControl";
			this.panel_Data.Controls.Add(this.tableLayoutPanel1);
			// 
			// Panel_ControlGear_State
			// 
			this.AutoScroll = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Name = "Panel_ControlGear_State";
			this.TabText = "IDS_Panel_ControlGear_State";
			this.Text = "IDS_Panel_ControlGear_State";
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel_Data.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
