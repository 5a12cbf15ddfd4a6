/*
 * Docked tool window that shows the control device container of the currently selected DALI unit.
 * The constructor first shows the no-connection state and then subscribes to the shared broadcast
 * center. "actualDaliUnit" and "selectDaliUnit" messages pass their Data1 unit to SetDaliUnit,
 * which swaps the container in the embedded control and retitles the tab. Dispose removes the
 * subscription again.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Common;
using DaliCommunication;

namespace DaliControlDevice.Panels
{
  public class Panel_ControlDevice : ToolWindow
  {
    public Panel_ControlDevice()
      : base()
    {
      InitializeComponent();

      this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
      // Replaces the designer tab text "Dali Coupler" with "Control Device - No Connection" before
      // any unit is known.
      SetDaliUnit(null);
      BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);
    }

    /// <summary>
    /// Senders that are not a BroadcastMessage are ignored; any other is handed to the message's
    /// InvokeHelper together with this panel and the handler below.
    /// </summary>
    public void DlgReceiveBroadcastMessage(Object sender, EventArgs e)
    {
      BroadcastMessage message = sender as BroadcastMessage;
      if (message != null)
        message.InvokeHelper(this, DlgBroadcastMessageInvoke, e);
    }

    public void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
    {
      string type = message.Type;

      if (type == "actualDaliUnit" || type == "selectDaliUnit")
      {
        // If Data1 is not a DaliUnit_Base, it becomes null and the panel shows the no-connection
        // state.
        DaliUnit_Base actualDaliUnit = message.Data1 as DaliUnit_Base;
        SetDaliUnit(actualDaliUnit);
      }
    }

    public override void SetDaliUnit(DaliUnit_Base daliUnit)
    {
      ControlDeviceContainer controlCouplerContainer = null;
      if (daliUnit != null)
        controlCouplerContainer = (ControlDeviceContainer)daliUnit.GetElementByXmlName("ControlDeviceContainer");

      if (controlCouplerContainer == null)
      {
        daliControlDeviceContainerControl.SetControlDeviceContainer(null);
        TabText = "Control Device - No Connection";
      }
      else
      {
        daliControlDeviceContainerControl.SetControlDeviceContainer(controlCouplerContainer);
        TabText = "Control Device - " + daliUnit.Name;
      }
    }

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
        BroadcastMessageCenter.ReceiveEventHandler -= new EventHandler(DlgReceiveBroadcastMessage);
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }



	  private void InitializeComponent()
	  {
      DataItemDiscriptorList dataItem = new DataItemDiscriptorList();

      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_ControlDevice));
      this.daliControlDeviceContainerControl = new DaliControlDevice.Controls.ControlDeviceContatainerControl();
      this.SuspendLayout();
      this.daliControlDeviceContainerControl.AutoSize = true;
      this.daliControlDeviceContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.daliControlDeviceContainerControl.Location = new System.Drawing.Point(0, 0);
      this.daliControlDeviceContainerControl.Name = "daliControlDeviceContainerControl";
      this.daliControlDeviceContainerControl.Size = new System.Drawing.Size(665, 538);
      this.daliControlDeviceContainerControl.TabIndex = 0;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(665, 538);
      this.Controls.Add(this.daliControlDeviceContainerControl);
      this.HideOnClose = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Panel_ControlDevice";
      this.TabText = "Dali Coupler";
      this.Text = "Vorlage";
      this.ResumeLayout(false);
      this.PerformLayout();
	  }

    private System.ComponentModel.IContainer components;
    private Controls.ControlDeviceContatainerControl daliControlDeviceContainerControl;
  }
}
