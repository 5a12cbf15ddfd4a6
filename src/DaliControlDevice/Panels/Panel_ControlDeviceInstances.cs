/*
 * Docked tool window that shows the control instance container of the currently selected DALI
 * unit. It subscribes to the shared broadcast center, and "actualDaliUnit" and "selectDaliUnit"
 * messages pass their Data1 unit to SetDaliUnit. Unlike the sibling panels, the constructor does
 * not call SetDaliUnit(null), so the tab shows the designer text "Input Channels - No Connection"
 * until the first unit message arrives. Dispose removes the subscription.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Common;
using DaliCommunication;


namespace DaliControlDevice.Panels
{
  public class Panel_ControlDeviceInstances : ToolWindow
  {
    public Panel_ControlDeviceInstances()
      : base()
    {
      InitializeComponent();

      this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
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
        DaliUnit_Base actualDaliUnit = message.Data1 as DaliUnit_Base;
        SetDaliUnit(actualDaliUnit);
      }
    }

    /// <summary>
    /// A null unit and a unit without a "ControlInstanceContainer" element both fall through to the
    /// no-connection state; the early return skips that state only when a container was found.
    /// </summary>
    public override void SetDaliUnit(DaliUnit_Base daliUnit)
    {
      if (daliUnit != null)
      {
        // A direct cast: an element of another type under this name throws instead of reaching the
        // no-connection state.
        ControlInstanceContainer controlInstanceContainer = (ControlInstanceContainer)daliUnit.GetElementByXmlName("ControlInstanceContainer");
        if (controlInstanceContainer != null)
        {
          controlInstanceContainerControl.SetControlInstanceContainer(controlInstanceContainer);
          TabText = "Control Instances - " + daliUnit.Name;
          return;
        }
      }

      controlInstanceContainerControl.SetControlInstanceContainer(null);
      TabText = "Control Instances - No Connection";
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_ControlDeviceInstances));
      this.controlInstanceContainerControl = new DaliControlDevice.Controls.ControlInstanceContainerControl();
      this.SuspendLayout();
      this.controlInstanceContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.controlInstanceContainerControl.Location = new System.Drawing.Point(0, 0);
      this.controlInstanceContainerControl.Name = "controlInstanceContainerControl";
      this.controlInstanceContainerControl.Size = new System.Drawing.Size(1110, 538);
      this.controlInstanceContainerControl.TabIndex = 0;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(1110, 538);
      this.Controls.Add(this.controlInstanceContainerControl);
      this.HideOnClose = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Panel_InputDeviceChannels";
      this.TabText = "Input Channels - No Connection";
      this.Text = "Vorlage";
      this.ResumeLayout(false);
	  }

    private System.ComponentModel.IContainer components;
    private Controls.ControlInstanceContainerControl controlInstanceContainerControl;
  }
}
