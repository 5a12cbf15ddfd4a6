/*
 * Docked tool window that hosts the control device terminal control for the currently selected
 * DALI unit. The constructor shows the no-connection state and then subscribes to the shared
 * broadcast center. "actualDaliUnit" and "selectDaliUnit" messages pass their Data1 unit to
 * SetDaliUnit, which hands the unit and its port container to the terminal control and retitles
 * the tab. Dispose removes the subscription.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Common;
using DaliCommunication;


namespace DaliControlDevice.Panels
{
  public class Panel_ControlDeviceTerminal : ToolWindow
  {
    public Panel_ControlDeviceTerminal()
      : base()
    {
      InitializeComponent();

      this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.DoubleBuffer, true);
      // Replaces the designer tab text "Coupler v2 Terminal" with "Control Device Terminal - No
      // Connection".
      SetDaliUnit(null);
      BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);
    }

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
    /// Both branches set the unit and its daliPortContainer together, so the terminal control
    /// receives the port container of the same unit, or null for both.
    /// </summary>
    public override void SetDaliUnit(DaliUnit_Base daliUnit)
    {
      if (daliUnit == null)
      {
        controlDeviceTerminalControl.DaliUnit = null;
        controlDeviceTerminalControl.DaliPortContainer = null;
        TabText = "Control Device Terminal - No Connection";
      }
      else
      {
        controlDeviceTerminalControl.DaliUnit = daliUnit;
        controlDeviceTerminalControl.DaliPortContainer = daliUnit.daliPortContainer;
        TabText = "Control Device Terminal - " + daliUnit.Name;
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_ControlDeviceTerminal));
      this.controlDeviceTerminalControl = new DaliControlDevice.Controls.ControlDeviceTerminalControl();
      this.SuspendLayout();
      this.controlDeviceTerminalControl.AutoScroll = true;
      this.controlDeviceTerminalControl.DaliPortContainer = null;
      this.controlDeviceTerminalControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.controlDeviceTerminalControl.Location = new System.Drawing.Point(0, 0);
      this.controlDeviceTerminalControl.Name = "controlDeviceTerminalControl";
      this.controlDeviceTerminalControl.Size = new System.Drawing.Size(531, 607);
      this.controlDeviceTerminalControl.TabIndex = 0;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScroll = true;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(531, 607);
      this.Controls.Add(this.controlDeviceTerminalControl);
      this.HideOnClose = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Panel_InputDeviceTerminal_v2";
      this.TabText = "Coupler v2 Terminal";
      this.Text = "Vorlage";
      this.ResumeLayout(false);
	  }

    private System.ComponentModel.IContainer components;
    private Controls.ControlDeviceTerminalControl controlDeviceTerminalControl;
  }
}
