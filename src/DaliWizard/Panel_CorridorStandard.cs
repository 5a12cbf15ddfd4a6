/*
 * A docked tool window that shows and edits nine corridor values of the selected control gear
 * through a CorridorControl: three fade times, three levels and three hold times. Broadcasts from
 * BroadcastMessageCenter are passed through InvokeHelper to DlgBroadcastMessageInvoke. That method
 * records the gear or unit, lets the ControlGearSelectionHelper analyse the message, and connects
 * a MessageListenerHelper to the selected element. Change messages from that element reach
 * DlgChangeMessage, which calls UpdateElement to copy value ranges into the control. Edits made in
 * the control leave through OnMpc4Changed. Dispose must unsubscribe and disconnect the listener.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Common;

using DaliCommunication;

using DaliWizard.Controls;

namespace DaliWizard
{
  /// <summary>
  /// Summary description for Panel_CorridorStandard.
  /// </summary>
  public class Panel_CorridorStandard : WeifenLuo.WinFormsUI.Docking.ToolWindow
  {
    private System.ComponentModel.IContainer components = null;
    private DaliWizard.Controls.CorridorControl corridorControl1;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        // The event is reached through the type, so it would otherwise keep calling into this
        // disposed panel.
        BroadcastMessageCenter.ReceiveEventHandler -= new EventHandler(DlgReceiveBroadcastMessage);
        // The listener is created lazily and stays null if no element was ever selected.
        if(messageListenerHelper != null)
        {
          messageListenerHelper.Disconnect();
        }
        if(components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Component Designer generated code
    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Panel_CorridorStandard));
      this.corridorControl1 = new DaliWizard.Controls.CorridorControl();
      this.SuspendLayout();
      // 
      // corridorControl1
      // 
      this.corridorControl1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.corridorControl1.ControlGearSelectionHelper = null;
      this.corridorControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.corridorControl1.Location = new System.Drawing.Point(0, 0);
      this.corridorControl1.Name = "corridorControl1";
      this.corridorControl1.Size = new System.Drawing.Size(556, 496);
      this.corridorControl1.TabIndex = 0;
      this.corridorControl1.TMAINS = 0.02;
      this.corridorControl1.OnMpc4Changed += new DaliWizard.Controls.CorridorControl.TdMpc4Changed(this.corridorControl1_OnMpc4Changed);
      // 
      // Panel_CorridorStandard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScroll = true;
      this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
      this.BackColor = System.Drawing.Color.WhiteSmoke;
      this.ClientSize = new System.Drawing.Size(556, 496);
      this.Controls.Add(this.corridorControl1);
      this.HideOnClose = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "Panel_CorridorStandard";
      this.TabText = "";
      this.Text = "Standard";
      this.SizeChanged += new System.EventHandler(this.OnSizeChanged);
      this.ResumeLayout(false);

    }
    #endregion

    /// <summary>
    /// Holds this panel's selection state and is shared with corridorControl1 in the constructor.
    /// </summary>
    private DaliControlGear.ControlGearSelectionHelper controlGearSelectionHelper = new DaliControlGear.ControlGearSelectionHelper();

    public Panel_CorridorStandard(Panel_CorridorFunctionality parent)
    {
      try
      {
        // Subscribing comes first, before the controls exist. All setup exceptions are swallowed
        // by the catch below.
        BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);

        //
        // Required for Windows Form Designer support
        //
        InitializeComponent();

        Init();

        controlGearSelectionHelper.IndependetCommunicationModeSupported = true;

        controlGearSelectionHelper.EnableCommunication = false;

        // The control gets the helper reference before the helper is initialised with that
        // control.
        corridorControl1.ControlGearSelectionHelper = controlGearSelectionHelper;

        controlGearSelectionHelper.Init(corridorControl1);

        controlGearSelectionHelper.EnableCommunication = false;

        controlGearSelectionHelper.IndependetCommunicationModeSupported = true;

        // Registers the corridor control with the option helper so that its Enabled state can be
        // driven by the options.
        ConfigOptionHelper(controlGearSelectionHelper.OptionControlHelper);
      }
      catch
      {
      }
    }

    private void Init()
    {
      // The title is assigned after the recursive text pass, so it replaces any value that pass
      // gave this.Text.
      ResourceHelper.RecurseThroughText(this);
      this.Text = Resource.GetString("IDS_Standard");
    }

    /// <summary>
    /// Carries a value name, a byte value and a write flag, forwarded unchanged from the corridor
    /// control.
    /// </summary>
    public delegate void Mpc4Changed(string name, byte value, bool write);
    public event Mpc4Changed OnMpc4Changed;

    /// <summary>
    /// The last gear and unit announced by broadcasts.
    /// </summary>
    private DaliControlGear.ControlGear controlGear;
    private DaliUnit_BaseExtended daliUnit;

    public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
    {
      if (optionControlHelper != null) {
        optionControlHelper.AddCommandControl(corridorControl1, OptionControlBehaviour.Enabled);
      }
    }

    void SendBroadcast(DaliControlGear.ControlGear gear)
    {
      // Data1 is the owning unit, reached through the gear's container chain, and Data2 is the
      // gear itself.
      BroadcastMessageCenter.Send(this, "selectControlGear", gear.controlGearContainer.daliPortContainer.daliUnit, gear);
    }

    void SendBroadcastConfiguration(DaliControlGear.ControlGearConfig102 gear)
    {
      DaliCommunication.DaliUnit_Base daliUnit = null;
      // Scans the config container in index order and uses the first element that is a
      // DaliUnit_Base. For elements [x, unitA, unitB] it picks unitA. If the container or any unit
      // is missing, nothing is sent.
      DaliControlGear.ControlGearConfigContainer containerConfig = gear.UserGetElementByXmlName("ControlGearConfigContainer") as DaliControlGear.ControlGearConfigContainer;
      if (containerConfig != null) {
        for (int i = 0; i < containerConfig.UserCount; i++) {
          daliUnit = containerConfig.UserGetElement(i) as DaliCommunication.DaliUnit_Base;
          if (daliUnit != null)
            break;
        }
      }
      if (daliUnit != null)
        BroadcastMessageCenter.Send(this, "selectControlGearConfig", daliUnit, gear);
    }

    void HandleGridSelectEvent(DaliControlGear.ControlGear gear)
    {
      SendBroadcast(gear);
    }

    void HandleGridSelectConfigurationEvent(DaliControlGear.ControlGearConfig102 gear)
    {
      SendBroadcastConfiguration(gear);
    }

    public void UpdateSelection()
    {
      // With a selection, the listener is created if needed, tagged "GearInfoControl", and
      // connected to the selected element before all nine values are reloaded. Without a
      // selection, it is disconnected and the nine values are reset to empty ranges. Whichever of
      // this method or the broadcast path runs first decides the listener's tag.
      if (controlGearSelectionHelper != null) {
        if (controlGearSelectionHelper.SelectElement != null) {
          if (messageListenerHelper == null)
            messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "GearInfoControl");

          messageListenerHelper.SingleConnect(controlGearSelectionHelper.SelectElement);

          UpdateElement(null);
        }
        else {
          if (messageListenerHelper != null) {
            messageListenerHelper.Disconnect();
          }
          UpdateElement(null);
        }
      }
    }

    MessageListenerHelper messageListenerHelper = null;

    public void DlgChangeMessage(ChangeMessage message)
    {
      switch (message.type) {
        case TypeMessage.RemoveElement:
          // Only the removal of a ControlGear triggers a full refresh. Other removals are ignored.
          if (message.element is DaliControlGear.ControlGear) {
            UpdateElement(null);
          }
          break;
        case TypeMessage.ChangeValue:

          // Only the changed value is refreshed. Names outside the nine handled below fall through
          // the switch without effect.
          UpdateElement(message.name);
          break;
      }
    }

    public void UpdateElement(string name)
    {
      // A null name refreshes all nine values by calling this method once per name.
      if (name == null) {
        UpdateElement("gMB_Mpc4CFFdUpTme");
        UpdateElement("gMB_Mpc4CFFadeTime1");
        UpdateElement("gMB_Mpc4CFFadeTime2");

        UpdateElement("gMB_Mpc4CFLevel0");
        UpdateElement("gMB_Mpc4CFLevel1");
        UpdateElement("gMB_Mpc4CFLevel2");

        UpdateElement("gMB_Mpc4CFHoldTime0");
        UpdateElement("gMB_Mpc4CFHoldTime1");
        UpdateElement("gMB_Mpc4CFHoldTime2");
        return;
      }

      // A fresh range is made on each call, so no values from an earlier name carry over. Without
      // a selection this empty range is pushed and clears the field.
      ValueRange valueRange = new ValueRange();

      switch (name) {
        case "gMB_Mpc4CFFdUpTme":
          if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
            this.corridorControl1.FadeChange0 = valueRange;
          else {
            // CaptureValueRange fills the range by ref. For example, "gMB_Mpc4CFLevel1" ends up in
            // CfLevel1.
            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
            this.corridorControl1.FadeChange0 = valueRange;
          }
          break;

        case "gMB_Mpc4CFFadeTime1":
          if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
            this.corridorControl1.FadeChange1 = valueRange;
          else {
            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
            this.corridorControl1.FadeChange1 = valueRange;
          }
          break;

        case "gMB_Mpc4CFFadeTime2":
          if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
            this.corridorControl1.FadeChange2 = valueRange;
          else {
            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
            this.corridorControl1.FadeChange2 = valueRange;
          }
          break;

        case "gMB_Mpc4CFLevel0":
          if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
            this.corridorControl1.CfLevel0 = valueRange;
          else {
            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
            this.corridorControl1.CfLevel0 = valueRange;
          }
          break;

        case "gMB_Mpc4CFLevel1":
          if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
            this.corridorControl1.CfLevel1 = valueRange;
          else {
            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
            this.corridorControl1.CfLevel1 = valueRange;
          }
          break;

        case "gMB_Mpc4CFLevel2":
          if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
            this.corridorControl1.CfLevel2 = valueRange;
          else {
            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
            this.corridorControl1.CfLevel2 = valueRange;
          }
          break;

        case "gMB_Mpc4CFHoldTime0":
          if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
            this.corridorControl1.CfHoldTime0 = valueRange;
          else {
            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
            this.corridorControl1.CfHoldTime0 = valueRange;
          }
          break;

        case "gMB_Mpc4CFHoldTime1":
          if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
            this.corridorControl1.CfHoldTime1 = valueRange;
          else {
            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
            this.corridorControl1.CfHoldTime1 = valueRange;
          }
          break;

        case "gMB_Mpc4CFHoldTime2":
          if (controlGearSelectionHelper == null || controlGearSelectionHelper.SelectElement == null)
            this.corridorControl1.CfHoldTime2 = valueRange;
          else {
            controlGearSelectionHelper.SelectElement.CaptureValueRange(name, ref valueRange);
            this.corridorControl1.CfHoldTime2 = valueRange;
          }
          break;

      }
    }

    private void DlgReceiveBroadcastMessage(object sender, EventArgs e)
    {
      BroadcastMessage message = sender as BroadcastMessage;
      if (message != null) {
        // Messages from other senders are all forwarded. This panel's own messages are forwarded
        // only for "selectControlGear", so a gear selected here is processed here too.
        if (message.Sender != this)
          message.InvokeHelper(this, new BroadcastMessageInvokeHandler(DlgBroadcastMessageInvoke), e);
        else {
          switch (message.Type) {
            case "selectControlGear":
              message.InvokeHelper(this, new BroadcastMessageInvokeHandler(DlgBroadcastMessageInvoke), e);
              break;
          }
        }
      }
    }

    private void DlgBroadcastMessageInvoke(BroadcastMessage message, EventArgs e)
    {
      // Non-null when any Panel_CorridorStandard sent the message, including this one.
      Panel_CorridorStandard panelSender = message.Sender as Panel_CorridorStandard;
      switch (message.Type) {
        case "selectControlGear": {
            DaliControlGear.ControlGear controlGear = message.Data2 as DaliControlGear.ControlGear;
            if (controlGear != null && controlGear != this.controlGear)
              this.controlGear = controlGear;
            break;
          }
        case "actualDaliUnit": {
            DaliUnit_BaseExtended daliUnit = message.Data1 as DaliUnit_BaseExtended;
            if (this.daliUnit != daliUnit)
              this.daliUnit = daliUnit;
            break;
          }
      }

      // Only when the helper reports true for this message is the listener reconnected to the
      // current selection, or disconnected when there is none. The reconnect path tags a new
      // listener "MemoryBank".
      if (controlGearSelectionHelper.AnalysingBroadcastMessage(message)) {
        if (controlGearSelectionHelper != null) {
          if (controlGearSelectionHelper.SelectElement != null) {
            if (messageListenerHelper == null)
              messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(DlgChangeMessage), "MemoryBank");

            messageListenerHelper.SingleConnect(controlGearSelectionHelper.SelectElement);
          }
          else
            if (messageListenerHelper != null)
              messageListenerHelper.Disconnect();
        }
      }

      // Messages not sent by a Panel_CorridorStandard also reconnect the listener and reload all
      // nine values.
      if (panelSender == null)
        UpdateSelection();
    }

    public void FSelect(int f50Hz)
    {
      // 0 selects 50 Hz and any other value selects 60 Hz. For example, FSelect(1) sets
      // Hz50Selected to false and calls Hz50Select(60).
      if (f50Hz == 0) {
        this.corridorControl1.Hz50Selected = true;
        this.corridorControl1.Hz50Select(50);
      }
      else {
        this.corridorControl1.Hz50Selected = false;
        this.corridorControl1.Hz50Select(60);
      }
    }

    private void OnSizeChanged(object sender, EventArgs e)
    {
      // Passing true repaints the child controls as well after a resize.
      Invalidate(true);
    }

    private void corridorControl1_OnMpc4Changed(string name, byte value, bool write)
    {
      // Without subscribers the change is dropped.
      if (this.OnMpc4Changed != null) 
        OnMpc4Changed(name, value, write);
    }
  }
}
