using System;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using Common;
using DaliControlGear.Controls;
using DaliCommunication;


namespace DaliControlGear.Panels
{
  /// <summary>
  /// Class Panel_ControlGear.
  /// </summary>
  public partial class Panel_ControlGear : ToolWindow
  {

    /// <summary>
    /// The flag change selection
    /// </summary>
    bool flagChangeSelection = false;

    /// <summary>
    /// The dali unit
    /// </summary>
    DaliUnit_Base daliUnit;    // Der aktuell angezeigte DALI-Unit

    /// <summary>
    /// Konstruktor
    /// </summary>
    public Panel_ControlGear()
    {

      // --------------------------------------
      // InitializeComponent und Eigenschaften
      // --------------------------------------

      InitializeComponent();

      // Double buffering reduces flicker when the ballast list repaints.
      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);


      // Starts in the "No Connection" state; the tab text from the designer is replaced here.
      SetDaliUnit(null);


      // The handler stays registered for the lifetime of the process-wide message center.
      Common.BroadcastMessageCenter.ReceiveEventHandler += this.DlgReceiveBroadcastMessage;

    }
    /// <summary>
    /// Handles the <see cref="System.EventHandler" /> event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    public void DlgReceiveBroadcastMessage(object sender, System.EventArgs e)
    {

      // --------------------------------------------------------
      // Einsprung des Events - führt zum Aufruf der Invoke-Methode
      // --------------------------------------------------------

      Common.BroadcastMessage message = sender as Common.BroadcastMessage;
      if (message != null)
      {
        message.InvokeHelper(this, DlgBroadcastMessageInvoke, e);
      }

    }

    /// <summary>
    /// Funktion zur eigentlichen Verarbeitung des Events.
    /// Wird über BroadcastMessage.InvokeHelper durchgeführt - notwendig wenn mit GUI kommuniziert wird, das sonst locked.
    /// </summary>
    /// <param name="message">The message.</param>
    /// <param name="e">The <see cref="EventArgs" /> instance containing the event data.</param>
    public void DlgBroadcastMessageInvoke(Common.BroadcastMessage message, System.EventArgs e)
    {

      // ------------------------------------------------------------
      // Eigentliche Eventverarbeitung über Invoke-Aufruf
      // ------------------------------------------------------------

      string action = message.Type;

      // Set while applying a broadcast, so the selection-change handler can tell a programmatic
      // change from a user click and does not re-broadcast it, which would loop between windows.
      flagChangeSelection = true;

      switch (action)
      {

        case "actualDaliUnit":
        case "selectDaliUnit":
        case "selectDaliUnit_Lan":
          {

            DaliUnit_Base actualDaliUnit = message.Data1 as DaliUnit_Base;
            // Data1 that is null or not a DaliUnit_Base clears the view and shows "No Connection".
            SetDaliUnit(actualDaliUnit);
            break;
          }
        case "selectControlGear":
          {

            // Skip this window's own broadcast, since its list already shows that selection.
            if (message.Sender != this)
            {

              ControlGear actualControlGear;

              actualControlGear = message.Data2 as ControlGear;
              // A message without a ControlGear in Data2 leaves the current selection unchanged.
              if (actualControlGear != null)
              {
                controlGearContatainerControl.SelectControlGear = actualControlGear;
              }
            }
            break;
          }

      }

      // Cleared after the switch so user clicks broadcast again; a message type that matches no
      // case still passes through the set-and-clear.
      flagChangeSelection = false;

    } // public void DlgBroadcastMessageInvoke(Common.BroadcastMessage message, System.EventArgs e)


    /// <summary>
    /// Sets the dali unit.
    /// </summary>
    /// <param name="parDaliUnit">The par dali unit.</param>
    public override void SetDaliUnit(DaliUnit_Base parDaliUnit)
    {

      // ------------------------------------
      // Neuer DALI-Unit vom Framework setzen
      // ------------------------------------

      if (daliUnit != parDaliUnit)
      {
        // Setting the same unit again returns without work, keeping the current list and
        // selection.
        daliUnit = parDaliUnit;

        ControlGearContainer actualGearContainer = null;

        if (daliUnit != null)
        {
          // A unit without a "ControlGearContainer" element is shown like no unit at all.
          actualGearContainer = (ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");
        }
        if (actualGearContainer == null)
        {

          controlGearContatainerControl.SetControlGearContainer(null);
          TabText = "Ballast - No Connection";

        }
        else
        {

          controlGearContatainerControl.SetControlGearContainer(actualGearContainer);
          // Only reached when daliUnit is not null, since a null unit leaves the container null.
          TabText = "Ballast - " + daliUnit.Name;

        }

      } // if (daliUnit != parDaliUnit)

    } // public override void SetDaliUnit(DaliUnit_Base parDaliUnit)


    /// <summary>
    /// Handles the OnGearContainerControlSelectionChange event of the controlGearContatainerControl control.
    /// </summary>
    /// <param name="controlGear">The control gear.</param>
    private void controlGearContatainerControl_OnGearContainerControlSelectionChange(ControlGear controlGear)
    {

      // ----------------------------------------------------
      // Changed Selection im ContainerView vom ControlGear
      // ----------------------------------------------------

      if (!flagChangeSelection)
      {
        if (controlGear != null)
        {
          try
          {
            // The owning unit is found through the gear's container chain, not the stored daliUnit
            // field; any failure along that chain drops the broadcast silently.
            DaliUnit_BaseExtended actualDaliUnit = controlGear.controlGearContainer.daliPortContainer.daliUnit as DaliUnit_BaseExtended;

            BroadcastMessageCenter.Send(this, "selectControlGear", actualDaliUnit, controlGear);

          }
          catch
          {
          }

        }

      } // if (!flagChangeSelection)

    } // private void controlGearContatainerControl_OnGearContainerControlSelectionChange(ControlGear controlGear)


    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
        Common.BroadcastMessageCenter.ReceiveEventHandler -= this.DlgReceiveBroadcastMessage;
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
