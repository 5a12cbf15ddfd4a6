/*
 * Builds a docked configuration panel for control gear, with one tab per device type. Tab captions
 * and the panel title come from localized resources. A single selection helper is created first,
 * initialized against the selection info control, and then handed to that control and to each of
 * the eight part configuration controls, so they all share one selection state. A broadcast
 * override refreshes all of those controls from that shared selection, and a test button makes the
 * selected element blink.
 */
using System;
using System.Reflection.Emit;
using System.Text;
using System.Windows.Forms;
using Common;
using DaliControlGear.Controls;
using DaliWizard.Controls;
using WeifenLuo.WinFormsUI.Docking;
using TabPage = Common.Controls.TabControlM.TabPage;

namespace DaliWizard
{
    public partial class Panel_ControlGear_Configuration : Panels.Panel_DeviceType_Base
    {
        #region Methods
        /// <summary>
        /// Runs InitializeComponent first, because every control and tab page touched below is
        /// created there and would otherwise be null.
        /// </summary>
        public Panel_ControlGear_Configuration()
        {
            this.InitializeComponent();

            #region INIT CONTROLS
            this.TabText = Resource.GetString("IDS_Panel_ControlGear_Configuration");
            this.Text = Resource.GetString("IDS_Panel_ControlGear_Configuration");

            this.tabPage_DeviceType0.Text = Resource.GetString("IDS_FluorescentLamp");
            this.tabPage_DeviceType1.Text = Resource.GetString("IDS_EmergencyLight");
            this.tabPage_DeviceType2.Text = Resource.GetString("IDS_DischargeLamp");
            this.tabPage_DeviceType3.Text = Resource.GetString("IDS_HalogenLamp");
            this.tabPage_DeviceType4.Text = Resource.GetString("IDS_IncandescentLamp");
            this.tabPage_DeviceType5.Text = Resource.GetString("IDS_Converter");
            this.tabPage_DeviceType6.Text = Resource.GetString("IDS_Led");
            this.tabPage_DeviceType7.Text = Resource.GetString("IDS_Switch");
            this.tabPage_DeviceType8.Text = Resource.GetString("IDS_ColorControl");
            this.devType0Info.Text = Resource.GetString("IDS_DevType0Info");

            this.controlGearSelectionHelper.IndependetCommunicationModeSupported = true;
            // Init receives the info control, and the info control is given the helper back below,
            // so the two reference each other.
            this.controlGearSelectionHelper.Init(this.controlGearSelectionInfoControl);

            this.controlGearSelectionHelper.IndependetCommunicationModeSupported = true;
            // Communication is switched off only after Init has run, so this setting is the one
            // left in effect once construction finishes.
            this.controlGearSelectionHelper.EnableCommunication = false;

            this.controlGearSelectionInfoControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;

            // Every part control gets the same helper instance, not a copy, so a selection made on
            // one tab is seen by all the others.
            this.part102ConfigurationControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            this.part202ConfigurationControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            this.part203ConfigurationControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            this.part204ConfigurationControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            this.part205ConfigurationControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            this.part206ConfigurationControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            this.part207ConfigurationControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            this.part208ConfigurationControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            #endregion INIT CONTROLS
        }
        
        /// <summary>
        /// Overrides the base panel hook so that the info control and then each part control, in a
        /// fixed order, re-read the current selection from the shared helper.
        /// </summary>
        public override void DlgBroadcastMessage2override()
        {
            this.controlGearSelectionInfoControl.UpdateSelection();
            this.part102ConfigurationControl.UpdateSelection();
            this.part202ConfigurationControl.UpdateSelection();
            this.part203ConfigurationControl.UpdateSelection();
            this.part204ConfigurationControl.UpdateSelection();
            this.part205ConfigurationControl.UpdateSelection();
            this.part206ConfigurationControl.UpdateSelection();
            this.part207ConfigurationControl.UpdateSelection();
            this.part208ConfigurationControl.UpdateSelection();
        }
        #endregion

        void btn_Test_Click(object sender, EventArgs e)
        {
            // Passes the helper's currently selected element to the shared static blink object,
            // which decides how an empty selection is handled.
            DaliControlGear.ControlGearBlinkCenter.controlGearBlink.BlinkStart(this.controlGearSelectionHelper.SelectElement);
        }
        
        
    }
}
