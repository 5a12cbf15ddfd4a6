using System;
using System.Windows.Forms;

using WeifenLuo.WinFormsUI.Docking;

using Common;
using DaliControlGear.Controls;
using DaliCommunication;


namespace DaliControlGear.Panels
{
  /// <summary>
  /// Class Panel_ControlGearEd2Terminal.
  /// </summary>
  public partial class Panel_ControlGearEd2Terminal : ToolWindow
  {

    /// <summary>
    /// Konstruktor
    /// </summary>
    public Panel_ControlGearEd2Terminal()
    {

      // --------------------------------------
      // InitializeComponent und Eigenschaften
      // --------------------------------------

      InitializeComponent();

      this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);


      // Gives the tab its "No Connection" text, replacing the designer value.
      SetDaliUnit2(null);

      // From here on, unit-selection broadcasts from any window retarget this terminal.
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
        // The helper marshals to the UI thread before control properties are touched.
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

      // Only unit selection matters here; ballast selection messages are ignored by this terminal.
      switch (action)
      {

        case "actualDaliUnit":
        case "selectDaliUnit":
        case "selectDaliUnit_Lan":
          {

            DaliUnit_Base actualDaliUnit = message.Data1 as DaliUnit_Base;
            // Data1 that is null or not a DaliUnit_Base disconnects the terminal.
            SetDaliUnit2(actualDaliUnit);
            break;
          }
      }
    }

    /// <summary>
    /// Unlike SetDaliUnit, this has no same-unit check, so the port container and tab text are
    /// reassigned on every call.
    /// </summary>
    public void SetDaliUnit2(DaliUnit_Base daliUnit)
    {

      // ------------------------------------
      // Neuer DALI-Unit vom Framework setzen
      // ------------------------------------

      if (daliUnit == null)
      {

        controlGearTerminalControl.DaliPortContainer = null;
        TabText = "Ballast Ed2 Terminal - No Connection";

      }
      else
      {

        // The terminal sends through the unit's port container, not a ballast container.
        controlGearTerminalControl.DaliPortContainer = daliUnit.daliPortContainer;
        TabText = "Ballast Ed2 Terminal - " + daliUnit.Name;

      }

    } // public void SetDaliUnit2(DaliUnit_Base daliUnit)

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
