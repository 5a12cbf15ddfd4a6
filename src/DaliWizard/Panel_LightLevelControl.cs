/*
 * Shows the current control gear selection above a light controller control, and both share one
 * selection helper. The constructor connects that helper to both child controls, subscribes to the
 * global broadcast message center and passes the panel to ResourceHelper.RecurseThroughText. Each
 * broadcast goes through the message's InvokeHelper to DlgBroadcastMessageInvoke. That method
 * records the active DALI unit and lets the helper decide whether the selection display must
 * refresh. Persistent data and base-class refresh requests are handed on to the child controls.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Common;

using DaliCommunication;


namespace DaliWizard
{
    //############################################################################
    public partial class Panel_LightLevelControl : DaliWizard.Panels.Panel_DeviceType_Base
    {
        //###################################################
        public Panel_LightLevelControl()
        {
            this.InitializeComponent();

            this.controlGearSelectionHelper.Init(this.controlGearSelectionInfoControl);
            // The subscription is on a static event, so this panel receives broadcasts from every
            // sender as long as the handler stays registered.
            BroadcastMessageCenter.ReceiveEventHandler += new System.EventHandler(this.DlgReceiveBroadcastMessage);
            this.controlGearSelectionHelper.EnableCommunication = false;
            this.controlGearSelectionInfoControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
            this.lightControllerControl1.ControlGearSelectionHelper = this.controlGearSelectionHelper;

            
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.UserPaint,true);
            this.Init();


            this.controlGearSelectionHelper.Init(this.controlGearSelectionInfoControl);
			this.controlGearSelectionInfoControl.ControlGearSelectionHelper = this.controlGearSelectionHelper;
			this.lightControllerControl1.ControlGearSelectionHelper = this.controlGearSelectionHelper;

        }

        public void Init()
        {
            
            ResourceHelper.RecurseThroughText(this);
        }

        //-------------------------------------
        public void DlgReceiveBroadcastMessage(object sender, System.EventArgs e)
        {
            // Only BroadcastMessage senders are handled; any other sender is ignored.
            BroadcastMessage message = sender as BroadcastMessage;
			if (message!=null)
			{
				message.InvokeHelper(this, this.DlgBroadcastMessageInvoke, e);
			}
		}
        
        public void DlgBroadcastMessageInvoke(BroadcastMessage message, System.EventArgs e)
        {
          switch(message.Type)
          {
            case "actualDaliUnit":
              // The as-cast yields null when Data1 is not a DaliUnit_BaseExtended, and that null
              // then replaces the stored daliUnit.
              DaliUnit_BaseExtended tempDaliUnit = message.Data1 as DaliUnit_BaseExtended;
              if (this.daliUnit != tempDaliUnit)
              {
                this.daliUnit = tempDaliUnit;
              }
              break;
            // Selection messages need no handling in the switch; like every other message they
            // still reach the helper below.
            case "selectControlGearContainer":
            case "selectControlGearGroupContainer":
            case "selectControlGearGroup":
            case "selectControlGear":
              break;
          }

		  // The selection display is refreshed only when the helper's analysis of the message
		  // returns true.
		  if (this.controlGearSelectionHelper.AnalysingBroadcastMessage(message))
		  {
			  this.controlGearSelectionInfoControl.UpdateSelection();
		  }
        }
        

		//-------------------------------------
		/// <summary>
		/// virtuelle Methode für die Abstrakte Basisklasse
		/// </summary>
		public override void SetCurrentAccessLevelValue(AccessRight ar)
		{
		}

		public override void SetPersitentData(List<object> parDataList)
		{
			this.lightControllerControl1.SetPersitentData(parDataList);
		}

		public override void DlgBroadcastMessage2override()
		{
			this.controlGearSelectionInfoControl.UpdateSelection();
			this.lightControllerControl1.UpdateSelection();
		}
	}
}                 
