/*
 * Shows monitoring and lamp-management values for a selected DALI control gear and turns user
 * clicks into read or write requests. Parent code assigns ValueRange results to the properties.
 * Each setter stores the value and hands it to DisplayValue, which formats the matching text box
 * or check state and updates the burn-in and GTIN state fields. Query buttons invalidate data
 * items and ask the ControlGearSelectionHelper to rescan them. Write-style controls raise
 * OnValueChanged or set data items on the selected element, and each button or check-box click
 * handler first requires the container's Progress to be free. Which controls are enabled depends
 * on the MPC flags, BITena and the option flags, applied through ButtonsEnabled and
 * ButtonHourCounterEnabled.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DaliControlGear;

namespace DaliWizard.Controls
{
  public partial class MonitoringControl : UserControl
  {
    #region public types and delegates
    /// <summary>
    /// Signature of OnValueChanged: name is a data item name or the pseudo-name "writeDataClicked",
    /// value is the raw value to store, and write is true only when the burn-in write button raises
    /// it.
    /// </summary>
    public delegate void ValueChanged(string name, int value, bool write);
    public delegate void ButtonQueryClicked(string name);
    public delegate void QtiConfigChanged(byte bit, bool value);

    #endregion

    #region public variables
    /// <summary>
    /// Raised by the click and text-box handlers so the parent can store values or trigger a write.
    /// Every raise site checks it for null first, so the control works with no subscriber, but then
    /// nothing is stored.
    /// </summary>
    public event ValueChanged OnValueChanged;

    #endregion

    #region private variables

    /// <summary>
    /// Used with Resource.GetString so that the texts written to the log file come out in English,
    /// while the texts shown on screen use the current UI culture.
    /// </summary>
    private System.Globalization.CultureInfo english = new System.Globalization.CultureInfo("en-us");
    /// <summary>
    /// Background for text boxes that hold a real value; clearTextBackColor below greys a box whose
    /// value is Clear, Invalid or Unknown.
    /// </summary>
    private Color textBackColor = Color.White;
    private Color clearTextBackColor = Color.DarkGray;

    /// <summary>
    /// Tracks whether burn-in is currently stopped, so the stop/continue button knows which value
    /// to send next and which image to show. DisplayValue keeps it in sync with values read back
    /// from the gear.
    /// </summary>
    private bool burnInStoped = true;
    /// <summary>
    /// GTIN text last passed to DisplayValue under "xGtin" or "gtin". LampSelected uses it to pick
    /// the lamp table, so XGtin has to be set before DetectedLamp for the detected lamp to be shown
    /// as a label instead of a plain number.
    /// </summary>
    private string GtinRead = string.Empty;

    /// <summary>
    /// Gives access to the selected element and to scanning of data items. It is also the source of
    /// the option helper registered in ConfigOptionHelper.
    /// </summary>
    private DaliControlGear.ControlGearSelectionHelper selectionHelper;

    bool lampDetAlreadyWarned = false;
    /// <summary>
    /// Arms the lock button: the first press while this is false only clears the check box and sets
    /// it, and a later press raises the write request.
    /// </summary>
    bool contLampIdentificationLocked = false;

    private DaliCommunication.DaliUnit_Base daliUnit;
    /// <summary>
    /// Taken from the DaliUnit setter. The click handlers read its Progress to refuse actions while
    /// communication is running.
    /// </summary>
    private ControlGearContainer controlGearContainer;
    /// <summary>
    /// True only when the burn-in time text shows a single, non-empty value, or after Set Default.
    /// The write-burn-in button can be enabled only while it holds.
    /// </summary>
    bool BITena = false;

    /// <summary>
    /// Shared option settings read through GetOptionBool. "sendCommandsAllowed" and
    /// "sendConfigurationCommandsAllowed" decide which buttons stay enabled.
    /// </summary>
    private Common.OptionData optionData;
    /// <summary>
    /// Last values pushed in by the parent through the public properties. The getters return these
    /// same objects.
    /// </summary>
    private Common.ValueRange xGtin = new Common.ValueRange();
    private Common.ValueRange maxMeasuredSupplyVoltage = new Common.ValueRange();
    private Common.ValueRange totalOvervoltageDuration = new Common.ValueRange();
    private Common.ValueRange numberOfSupplyOvervoltageShutdownEvents = new Common.ValueRange();
    private Common.ValueRange detectedLamp = new Common.ValueRange();
    private Common.ValueRange lampOperationTime = new Common.ValueRange();
    private Common.ValueRange burnInFunctionality = new Common.ValueRange();
    private Common.ValueRange lampIdentificationLocked = new Common.ValueRange();
    private Common.ValueRange dimmingCurveLinear = new Common.ValueRange();
    private Common.ValueRange lampIdentified = new Common.ValueRange();
    private Common.ValueRange forceNewLampIdentification = new Common.ValueRange();
    private Common.ValueRange burnInTime = new Common.ValueRange();
    /// <summary>
    /// The mode flags below exclude each other: the MpcExist and MpcExistOnlyHourCounter setters
    /// each clear the other flag.
    /// </summary>
    private bool mpcExist = false;
    private bool mpcOnlyHourCounterExist = false;
    private string daliUnitName = string.Empty;

    #endregion

    #region constructor
    /// <summary>
    /// Maps each query button to the data item name it requests through its Tag, which
    /// buttonQuery_Click reads back. All configuration controls start disabled until the option or
    /// MPC logic enables them.
    /// </summary>
    public MonitoringControl()
    {
        InitializeComponent();

      // set tags
      // display
      buttonQueryMaximumMeasuredSupplyVoltage.Tag = "gMB_InfoMaxMeasuredSupplyVoltage";
      buttonQueryTotalOvervoltageDuration.Tag = "gMB_InfoTotalOvervoltageDuration";
      buttonQueryNumberOfSupplyOvervoltageShutdownEvents.Tag = "gMB_InfoNumberOfSupplyOvervoltageShutdownEvents";
      buttonQueryDetectedLamp.Tag = "gMB_Mpc7DetLampNumber";
      buttonQueryLampOperationTime.Tag = "gMB_InfoLampOpCounter";
      buttonQueryBurnInTime.Tag = "gMB_Mpc7BurnInTime";
      buttonQueryLampIdentificationLocked.Tag = "gMB_Mpc7LampIdentification";
      buttonQueryLampIdentified.Tag = "gMB_Mpc7LampIdentified";
      // configuration
      lampDetAlreadyWarned = false;
      // These stay disabled until DlgOptionEnabled or ButtonsEnabled turns them on, so nothing can
      // be written before the gear's capabilities are known.
      buttonWriteBurnInTime.Enabled = false;
      buttonForceNewLI.Enabled = false;
      buttonLockLampIdentification.Enabled = false;
      buttonResetLampOperationTime.Enabled = false;
      buttonSetDefault.Enabled = false;
      buttonStopContinueBurnInTime.Enabled = false;
      checkBoxLampIdentificationLocked.Enabled = false;

      // The monitoring boxes are output only. They are made read-only but kept white so they do
      // not look disabled.
      textBoxMaximumMeasuredSupplyVoltage.ReadOnly = true;
      textBoxMaximumMeasuredSupplyVoltage.BackColor = Color.White;
      textBoxTotalOvervoltageDuration.ReadOnly = true;
      textBoxTotalOvervoltageDuration.BackColor = Color.White;
      textBoxNumberOfSupplyOvervoltageShutdownEvents.ReadOnly = true;
      textBoxNumberOfSupplyOvervoltageShutdownEvents.BackColor = Color.White;
      textBoxDetectedLamp.ReadOnly = true;
      textBoxDetectedLamp.BackColor = Color.White;
      textBoxLampOperationTime.ReadOnly = true;
      textBoxLampOperationTime.BackColor = Color.White;

      checkLampIdentified.Text = string.Empty;

      // Taken after InitializeComponent, so every later enable decision reads the shared option
      // instance.
      optionData = Common.Options.optionData;
    }

    #endregion

    #region public properties
    /// <summary>
    /// Each ValueRange property below follows the same pattern: store the value, then call
    /// DisplayValue with the data item name that selects how it is rendered.
    /// </summary>
    public Common.ValueRange MaxMeasuredSupplyVoltage
    {
      get { return maxMeasuredSupplyVoltage; }
      set
      {
        maxMeasuredSupplyVoltage = value;
        DisplayValue("gMB_InfoMaxMeasuredSupplyVoltage", maxMeasuredSupplyVoltage);
      }
    }

    public Common.ValueRange TotalOvervoltageDuration
    {
      get { return totalOvervoltageDuration; }
      set
      {
        totalOvervoltageDuration = value;
        DisplayValue("gMB_InfoTotalOvervoltageDuration", value);
      }
    }

    public Common.ValueRange NumberOfSupplyOvervoltageShutdownEvents
    {
      get { return numberOfSupplyOvervoltageShutdownEvents; }
      set
      {
        numberOfSupplyOvervoltageShutdownEvents = value;
        DisplayValue("gMB_InfoNumberOfSupplyOvervoltageShutdownEvents", value);
      }
    }

    public Common.ValueRange DetectedLamp
    {
      get { return detectedLamp; }
      set
      {
        detectedLamp = value;
        DisplayValue("gMB_Mpc7DetLampNumber", value);
      }
    }

    public Common.ValueRange XGtin
    {
      get { return xGtin; }
      set
      {
        xGtin = value;
        DisplayValue("xGtin", value);
      }
    }

    /// <summary>
    /// Setting this clears the hour-counter-only mode and enables or disables the full button set
    /// directly, without waiting for an option change.
    /// </summary>
    public bool MpcExist
    {
      get { return mpcExist; }
      set
      {
        mpcExist = value;
        mpcOnlyHourCounterExist = false;
        ButtonsEnabled(value);
      }
    }

    /// <summary>
    /// Hour-counter-only mode: clears mpcExist and leaves at most the lamp operation time controls
    /// usable, as decided in ButtonHourCounterEnabled.
    /// </summary>
    public bool MpcExistOnlyHourCounter
    {
      get { return mpcOnlyHourCounterExist; }
      set
      {
        mpcOnlyHourCounterExist = value;
        mpcExist = false;
        ButtonHourCounterEnabled(value);
      }
    }

    /// <summary>
    /// Rendered under the "gMB_Mpc7LampOperationTime" key, where DisplayValue rounds the stored
    /// minutes up to whole hours.
    /// </summary>
    public Common.ValueRange LampOperationTime
    {
      get { return lampOperationTime; }
      set
      {
        lampOperationTime = value;
        DisplayValue("gMB_Mpc7LampOperationTime", value);
      }
    }

    public Common.ValueRange BurnInTime
    {
      get { return burnInTime; }
      set
      {
        burnInTime = value;
        DisplayValue("gMB_Mpc7BurnInTime", value);
      }
    }

    public Common.ValueRange ForceNewLampIdentification
    {
      get { return forceNewLampIdentification; }
      set
      {
        forceNewLampIdentification = value;
        DisplayValue("gMB_Mpc7NewLampIdentification", value);
      }
    }

    public Common.ValueRange LampIdentified
    {
      get { return lampIdentified; }
      set
      {
        lampIdentified = value;
        DisplayValue("gMB_Mpc7LampIdentified", value);
      }
    }

    public Common.ValueRange DimmingCurveLinear
    {
      get { return dimmingCurveLinear; }
      set
      {
        dimmingCurveLinear = value;
        DisplayValue("gMB_Mpc7DimmingCurve", value);
      }
    }

    /// <summary>
    /// DisplayValue sets the check box first. For Range or Value states the block below then sets
    /// it again, so its result is the one that stays.
    /// </summary>
    public Common.ValueRange LampIdentificationLocked
    {
      get { return lampIdentificationLocked; }
      set
      {
        lampIdentificationLocked = value;
        DisplayValue("gMB_Mpc7LampIdentification", value);
        if (value.State == Common.ValueRange.TypeValueRangeState.Range ||
            value.State == Common.ValueRange.TypeValueRangeState.Value)
        {
          // Only an exact single value of 1 gives Checked and only 0 gives Unchecked. For example,
          // a single value of 2 ends as Indeterminate here even though DisplayValue had set
          // Checked.
          if (value.wertMax == value.wertMin && value.wertMax == 0x01)
          {
            checkBoxLampIdentificationLocked.CheckState = CheckState.Checked;
          }
          else if (value.wertMax == value.wertMin && value.wertMax == 0x00)
          {
            checkBoxLampIdentificationLocked.CheckState = CheckState.Unchecked;
          }
          else
          {
            checkBoxLampIdentificationLocked.CheckState = CheckState.Indeterminate;
          }
        }
      }
    }

    public Common.ValueRange BurnInFunctionality
    {
      get { return burnInFunctionality; }
      set
      {
        burnInFunctionality = value;
        DisplayValue("gMB_Mpc7BurnInFunctionality", value);
      }
    }

    /// <summary>
    /// Write-only flag that the parent sets; the constructor resets it to false.
    /// </summary>
    public bool LampDetAlreadyWarned
    {
      set
      {
        lampDetAlreadyWarned = value;
      }
    }

    /// <summary>
    /// Lets the parent arm or disarm the two-step behaviour of buttonLockLampIdentification_Click.
    /// </summary>
    public bool ContLampIdentificationLocked
    {
      set
      {
        contLampIdentificationLocked = value;
      }
    }

    /// <summary>
    /// Looks up the ControlGearContainer element by its XML name and casts it, so the unit must
    /// contain that element. Assigning null also clears the container.
    /// </summary>
    public DaliCommunication.DaliUnit_Base DaliUnit
    {
      set
      {
        daliUnit = value;
        if (daliUnit != null)
        {
          controlGearContainer = (ControlGearContainer)daliUnit.GetElementByXmlName("ControlGearContainer");
        }
        else
        {
          controlGearContainer = null;
        }
      }
    }


    public string DaliUnitName
    {
      set { daliUnitName = value; }
      get { return daliUnitName; }
    }


    /// <summary>
    /// Setting a non-null helper registers this control's buttons with the helper's option
    /// controller. Setting null keeps any earlier registration.
    /// </summary>
    public ControlGearSelectionHelper ControlGearSelectionHelper
    {
      get { return selectionHelper; }
      set
      {
        selectionHelper = value;
        if (selectionHelper != null)
        {
          ConfigOptionHelper(selectionHelper.OptionControlHelper);
        }
      }
    }
    #endregion

    #region public functions

    /// <summary>
    /// Returns bit 0–7 of a byte, with bit 0 the least significant. It works on the binary string,
    /// left-padded to eight characters. A bit above 7 makes the Substring start index negative and
    /// throws.
    /// </summary>
    public bool BitGet(byte dataByte, byte bit)
    {
      string bits = Convert.ToString(dataByte, 2);
      if (bits.Length < 8)
      {
        for (int i = bits.Length; i < 8; i++)
        {
          bits = "0" + bits;
        }
      }
      // Example: dataByte 5 gives "101", padded to "00000101". Bit 0 reads index 7 and gives true;
      // bit 1 reads index 6 and gives false.
      return bits.Substring(7 - bit, 1) == "1";
    }

    /// <summary>
    /// Registers the buttons with the option helper so that option changes can enable or disable
    /// them. A null helper registers nothing.
    /// </summary>
    public void ConfigOptionHelper(Common.OptionControlHelper optionControlHelper)
    {
      if (optionControlHelper != null)
      {
        // Configuration commands, which the helper treats apart from plain commands. Set Default
        // is additionally gated by DlgOptionControlHelperEnableAllowed.
        optionControlHelper.AddConfigurationCommandControl(buttonResetLampOperationTime,
               Common.OptionControlBehaviour.Enabled);
        optionControlHelper.AddConfigurationCommandControl(buttonSetDefault,
               Common.OptionControlBehaviour.Enabled, DlgOptionControlHelperEnableAllowed);

        // Query buttons passed with the enable predicate are refused by the helper in
        // hour-counter-only mode.
        optionControlHelper.AddCommandControl(buttonQueryMaximumMeasuredSupplyVoltage,
          Common.OptionControlBehaviour.Enabled, DlgOptionControlHelperEnableAllowed);
        optionControlHelper.AddCommandControl(buttonQueryTotalOvervoltageDuration,
          Common.OptionControlBehaviour.Enabled, DlgOptionControlHelperEnableAllowed);
        optionControlHelper.AddCommandControl(buttonQueryNumberOfSupplyOvervoltageShutdownEvents,
          Common.OptionControlBehaviour.Enabled, DlgOptionControlHelperEnableAllowed);
        optionControlHelper.AddCommandControl(buttonQueryDetectedLamp,
          Common.OptionControlBehaviour.Enabled, DlgOptionControlHelperEnableAllowed);
        optionControlHelper.AddCommandControl(buttonQueryDetectedLamp,
          Common.OptionControlBehaviour.Enabled, DlgOptionControlHelperEnableAllowed);
        // The lamp operation time query has no predicate, so hour-counter-only mode does not block
        // it here; ButtonHourCounterEnabled keeps it usable in that mode.
        optionControlHelper.AddCommandControl(buttonQueryLampOperationTime,
          Common.OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(buttonQueryBurnInTime,
          Common.OptionControlBehaviour.Enabled, DlgOptionControlHelperEnableAllowed);
        optionControlHelper.AddCommandControl(buttonQueryLampIdentificationLocked,
          Common.OptionControlBehaviour.Enabled, DlgOptionControlHelperEnableAllowed);
        optionControlHelper.AddCommandControl(buttonQueryLampIdentified,
          Common.OptionControlBehaviour.Enabled, DlgOptionControlHelperEnableAllowed);
        // Whenever the helper changes control enablement, DlgOptionEnabled(bool) applies this
        // control's own rules afterwards.
        optionControlHelper.ChangeControlsEnabled +=
          new Common.OptionControlsEnabled(DlgOptionEnabled);
      }
    }

    /// <summary>
    /// Predicate for the option helper. It returns false only in hour-counter-only mode without
    /// full MPC support; with no MPC flag set it still allows the control.
    /// </summary>
    public bool DlgOptionControlHelperEnableAllowed(Control control)
    {
      if (mpcExist)
      {
        return (true);
      }
      else
      {
        if (mpcOnlyHourCounterExist)
        {
          return (false);
        }
        else
        {
          return (true);
        }
      }
    }


    /// <summary>
    /// Called when the option helper changes enablement. It first sets the five configuration
    /// controls from the configuration option and the mode, then calls ButtonHourCounterEnabled or
    /// ButtonsEnabled, which set those same five controls again. Their result is what remains.
    /// </summary>
    public void DlgOptionEnabled(bool enabled)
    {
      if (optionData.GetOptionBool("sendConfigurationCommandsAllowed") &&
          mpcOnlyHourCounterExist == false)
      {
        // The write button additionally needs BITena, meaning a single valid burn-in time is
        // shown.
        if (BITena == true)
        {
          buttonWriteBurnInTime.Enabled = true;
        }
        else
        {
          buttonWriteBurnInTime.Enabled = false;
        }
        buttonForceNewLI.Enabled = true;
        buttonLockLampIdentification.Enabled = true;
        buttonStopContinueBurnInTime.Enabled = true;
        checkBoxLampIdentificationLocked.Enabled = true;
      }
      else
      {
        buttonWriteBurnInTime.Enabled = false;
        buttonForceNewLI.Enabled = false;
        buttonLockLampIdentification.Enabled = false;
        buttonStopContinueBurnInTime.Enabled = false;
        checkBoxLampIdentificationLocked.Enabled = false;
      }

      // Hour-counter-only mode takes priority. Without either MPC flag, every button is disabled
      // whatever enabled says.
      if (mpcOnlyHourCounterExist == true)
      {
        ButtonHourCounterEnabled(enabled);
      }
      else if (mpcExist == true)
      {
        ButtonsEnabled(enabled);
      }
      else
      {
        ButtonsEnabled(false);
      }
    }


    /// <summary>
    /// Refreshes one control after a single data item changed. Only the burn-in time entry does
    /// anything; the other cases are no-ops.
    /// </summary>
    private void DlgOptionEnabled(string name)
    {
      switch (name)
      {
        case "gMB_Mpc7DimmingCurve":
          {
            break;
          }
        case "gMB_Mpc7LampIdentified":
          {
            break;
          }
        case "gMB_Mpc7BurnInTime":
          {
            // The write button needs both configuration permission and a single burn-in value
            // (BITena). Either missing disables it.
            if (optionData.GetOptionBool("sendConfigurationCommandsAllowed") && BITena == true)
            {
              buttonWriteBurnInTime.Enabled = true;
            }
            else
            {
              buttonWriteBurnInTime.Enabled = false;
            }
            break;
          }
        default:
          {
            break;
          }
      }
    }
    #endregion

    #region event functions
    /// <summary>
    /// Shared handler for the query buttons. It reads the data item name from the sender's Tag,
    /// marks that item invalid as "changed" so it is read again, and asks the helper to scan it.
    /// Any exception, including a missing container or a non-string Tag, is caught and ignored.
    /// </summary>
    private void buttonQuery_Click(object sender, EventArgs e)
    {


      try
      {
        string value = (string)((Control)sender).Tag;
        // Refuses the query while another communication is running, so two transfers never
        // overlap.
        if (controlGearContainer.Progress.IsFree())
        {
          if (selectionHelper != null)
          {
            Common.DataItemDiscriptorList list = new Common.DataItemDiscriptorList();
            list.AddItem(new Common.DataItemDiscriptor(value));
            // Invalidating before scanning makes the scan fetch a fresh value instead of reusing
            // the stored one.
            selectionHelper.SelectElement.SetInvalid(list, "changed");

            // A successful scan is logged to the file only. A refused scan is reported on the
            // display and in the English file log.
            if (selectionHelper.ScanProperty(value))
            {
              Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_QueryButtonPressed", english), value);
            }
            else
            {
              Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_QueryButtonPressed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
              Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_QueryButtonPressed", english), Common.Resource.GetString("IDS_UserActionNotExecuted", english));
            }
          }
        }
        else
        {
          // Busy case: the user sees a message and the file log records it as well.
          Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
            Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
          Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
            Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_QueryButtonPressed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
        }
      }
      catch { }
    }

    /// <summary>
    /// Burn-in query: invalidates and scans the burn-in functionality and burn-in time together in
    /// one ScanProperties call, so the stop/continue state and the time shown belong to the same
    /// read.
    /// </summary>
    private void buttonQueryBurnIn_Click(object sender, EventArgs e)
    {
      try
      {
        string name = (string)((Control)sender).Tag;
        if (controlGearContainer.Progress.IsFree())
        {
          if (selectionHelper != null)
          {
            Common.DataItemDiscriptorList list = new Common.DataItemDiscriptorList();
            list.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7BurnInFunctionality"));
            list.AddItem(new Common.DataItemDiscriptor("gMB_Mpc7BurnInTime"));
            selectionHelper.SelectElement.SetInvalid(list, "changed");

            if (selectionHelper.ScanProperties(list))
            {
              Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_QueryButtonPressed", english), name);
            }
            else
            {
              Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_QueryButtonPressed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
              Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_QueryButtonPressed", english), Common.Resource.GetString("IDS_UserActionNotExecuted", english));
            }
          }
        }
        else
        {
          Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
            Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
          Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
            Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_QueryButtonPressed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
        }
      }
      catch { }
    }

    /// <summary>
    /// Reset needs no read-back. The box is set to "0" at once and the parent is asked to store 0
    /// for the lamp operation counter item.
    /// </summary>
    private void buttonResetLampOperationTime_Click(object sender, EventArgs e)
    {
      string name = (string)((Control)sender).Tag;
      if (controlGearContainer.Progress.IsFree())
      {
        SETText("0", textBoxLampOperationTime);
        if (OnValueChanged != null)
        {
          OnValueChanged("gMB_InfoLampOpCounter", 0, false);
        }
      }
      else
      {
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
      }
    }

    /// <summary>
    /// Raises the write request with write set to true, but only when an element is selected and
    /// communication is idle.
    /// </summary>
    private void buttonWriteBurnInTime_Click(object sender, EventArgs e)
    {
      string name = (string)((Control)sender).Tag;
      if (controlGearContainer.Progress.IsFree())
      {
        if (selectionHelper.SelectElement != null)
        {
          if (OnValueChanged != null)
          {
            OnValueChanged("writeDataClicked", 0, true);
          }
        }
      }
      else
      {
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
      }
    }

    /// <summary>
    /// Toggles burn-in. A stopped state sends 1 and switches the button image to stop; a running
    /// state sends 0 and shows the continue image. burnInStoped flips accordingly.
    /// </summary>
    private void buttonStopContinueBurnInTime_Click(object sender, EventArgs e)
    {
      string name = (string)((Control)sender).Tag;
      if (controlGearContainer.Progress.IsFree())
      {
        byte value;
        if (burnInStoped == true)
        {
          buttonStopContinueBurnInTime.Image = imageListButtonStopContinue.Images["Button_Stop.png"];
          value = 0x01;
          burnInStoped = false;
        }
        else
        {
          buttonStopContinueBurnInTime.Image = imageListButtonStopContinue.Images["Button_MoveNext1.png"];
          value = 0x00;
          burnInStoped = true;
        }
        // The new functionality value only goes to the parent. No write is triggered here.
        if (OnValueChanged != null)
        {
          OnValueChanged("gMB_Mpc7BurnInFunctionality", value, false);
        }
      }
      else
      {
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
      }
    }

    /// <summary>
    /// Set Default puts 100 hours into the box and marks the time as a single valid value so the
    /// write button can be enabled.
    /// </summary>
    private void buttonSetDefault_Click(object sender, EventArgs e)
    {
      string name = (string)((Control)sender).Tag;
      if (controlGearContainer.Progress.IsFree())
      {
        SETText("100", textBoxBurnInTime);
        // BITena has to be set before the refresh call so that DlgOptionEnabled sees the new
        // state.
        BITena = true;
        DlgOptionEnabled("gMB_Mpc7BurnInTime");
        if (OnValueChanged != null)
        {
          // 100 hours is sent as 6000 minutes, the same minutes unit that textBoxBurnInTime_Leave
          // produces and DisplayValue reads back. Burn-in functionality is switched on with 1.
          OnValueChanged("gMB_Mpc7BurnInTime", 60 * 100, false);
          OnValueChanged("gMB_Mpc7BurnInFunctionality", 1, false);
        }
      }
      else
      {
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
      }
    }

    /// <summary>
    /// Sets the new-lamp-identification item to yes on the selected element after CheckDataItem
    /// accepts it, then always raises the write request while communication is idle, even when no
    /// element is selected.
    /// </summary>
    private void buttonForcedNewLI_Click(object sender, EventArgs e)
    {
      string name = (string)((Control)sender).Tag;
      if (controlGearContainer.Progress.IsFree())
      {
        if (selectionHelper.SelectElement != null)
        {
          string val = Common.DataItemEditor_Bool.ConValueYes;
          string err = string.Empty;
          // CheckDataItem validates the yes value and may change val or fill err through the ref
          // parameters. A null val after a successful check is treated as a failure.
          bool ok = selectionHelper.SelectElement.CheckDataItem("gMB_Mpc7NewLampIdentification", null, ref val, ref err);
          if (ok)
          {
            if (val != null)
            {
              selectionHelper.SelectElement.SetDataItem("gMB_Mpc7NewLampIdentification", null, ref val, ref err);
              Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_WriteButtonPressed", english) + "- Forced new lamp identification");

            }
            else
            {
              Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_WriteButtonPressed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
              Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
                Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitName + ": " + Common.Resource.GetString("IDS_WriteButtonPressed", english) + "- Forced new lamp identification: ", Common.Resource.GetString("IDS_UserActionNotExecuted", english));
            }
          }
          else
          {
            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
              Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_WriteButtonPressed"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
            Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
              Common.Interfaces.LogbookTypes.Logging.FILE, daliUnitName + ": " + Common.Resource.GetString("IDS_WriteButtonPressed", english) + "- Forced new lamp identification: ", Common.Resource.GetString("IDS_UserActionNotExecuted", english));
          }
        }
        // Raised with write set to false, unlike the burn-in write button.
        if (OnValueChanged != null)
        {
          OnValueChanged("writeDataClicked", 0, false);
        }
      }
      else
      {
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
      }
    }

    /// <summary>
    /// Two-step lock. If the box is checked, the value 1 is raised first. When
    /// contLampIdentificationLocked is already set, the write is requested. Otherwise the box is
    /// cleared and the flag is armed, so only the next press writes.
    /// </summary>
    private void buttonLockLampIdentification_Click(object sender, EventArgs e)
    {
      string name = (string)((Control)sender).Tag;
      if (controlGearContainer.Progress.IsFree())

      {
        // An Indeterminate box (mixed values across a selection) blocks the action completely.
        if (checkBoxLampIdentificationLocked.CheckState != CheckState.Indeterminate)
        {
          if (OnValueChanged != null)
          {
            // An unchecked box raises no value, so an armed press then writes whatever the parent
            // already holds.
            if (checkBoxLampIdentificationLocked.Checked == true)
            {
              OnValueChanged("gMB_Mpc7LampIdentification", 0x01, false);
            }
            // Example: checked box with the flag false: value 1 is raised, the box is cleared and
            // the flag set. On the next press with the box unchecked, only writeDataClicked is
            // raised.
            if (contLampIdentificationLocked == true)
            {
              OnValueChanged("writeDataClicked", 0, false);
            }
            else
            {
              checkBoxLampIdentificationLocked.Checked = false;
              contLampIdentificationLocked = true;
            }
          }
        }
      }
      else
      {
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
      }
    }
    #endregion

    #region private functions
    #region Textboxes etc.

    /// <summary>
    /// Renders one data item by name. Clear, Invalid and Unknown states blank the box and grey it.
    /// Single values show one text; differing min and max, typical for a selection of several gear,
    /// show "min...max". Names with no matching case are ignored.
    /// </summary>
    public void DisplayValue(string name, Common.ValueRange value)
    {
      switch (name)
      {
        case "gMB_Mpc7LampOperationTime":
          {
            // Non-short-circuit | on bools: all three comparisons run, which has no side effect
            // here.
            if ((value.State == Common.ValueRange.TypeValueRangeState.Clear) |
                (value.State == Common.ValueRange.TypeValueRangeState.Invalid) |
                (value.State == Common.ValueRange.TypeValueRangeState.Unknown))
            {
              SETText((string)string.Empty, textBoxLampOperationTime);
              SETBackColor(clearTextBackColor, textBoxLampOperationTime);
            }
            else
            {
              SETBackColor(textBackColor, textBoxLampOperationTime);
              double hours; double minutes;
              // wertMin is treated as minutes: it is multiplied by 60 to get seconds for the
              // TimeSpan, then split into whole hours and leftover minutes.
              TimeSpan ts = new TimeSpan(0, 0, Convert.ToInt32(Math.Round(value.wertMin * 60d)));
              hours = Math.Truncate(ts.TotalHours);
              minutes = ts.TotalMinutes - Math.Truncate(ts.TotalHours) * 60;
              // Any leftover minutes round the hours up. Example: 90 minutes gives 1.5 hours, so
              // hours 1 and minutes 30, shown as "2".
              if (minutes > 0)
              {
                hours++;
              }
              string min;
              // Sentinels: 0xFFFFFE is shown as a lower bound and 0xFFFFFF as not supported.
              // Example: 0xFFFFFE = 16777214 minutes = 279620 h 14 min, shown as ">= 279621".
              switch ((int)value.wertMin)
              {
                case 0xFFFFFE:
                  {
                    min = ">= " + Convert.ToString(hours);
                    break;
                  }
                case 0xFFFFFF:
                  {
                    min = Common.Resource.GetString("IDS_NotSupported");
                    break;
                  }
                default:
                  {
                    min = Convert.ToString(hours);
                    break;
                  }
              }
              ts = new TimeSpan(0, 0, Convert.ToInt32(Math.Round(value.wertMax * 60d)));
              hours = Math.Truncate(ts.TotalHours);
              minutes = ts.TotalMinutes - Math.Truncate(ts.TotalHours) * 60;
              if (minutes > 0)
              {
                hours++;
              }
              string max;
              switch ((int)value.wertMax)
              {
                case 0xFFFFFE:
                  {
                    max = ">= " + Convert.ToString(hours);
                    break;
                  }
                case 0xFFFFFF:
                  {
                    max = Common.Resource.GetString("IDS_NotSupported");
                    break;
                  }
                default:
                  {
                    max = Convert.ToString(hours);
                    break;
                  }
              }
              // Only differing bounds produce a range text; otherwise the min text alone is shown.
              if (value.wertMin != value.wertMax)
              {
                textBoxLampOperationTime.Text = min + "..." + max;
              }
              else
              {
                textBoxLampOperationTime.Text = min;
              }
            }
            break;
          }
        case "gMB_InfoNumberOfSupplyOvervoltageShutdownEvents":
          {
            if ((value.State == Common.ValueRange.TypeValueRangeState.Clear) |
                (value.State == Common.ValueRange.TypeValueRangeState.Invalid) |
                (value.State == Common.ValueRange.TypeValueRangeState.Unknown))
            {
              SETText((string)string.Empty, textBoxNumberOfSupplyOvervoltageShutdownEvents);
              SETBackColor(clearTextBackColor, textBoxNumberOfSupplyOvervoltageShutdownEvents);
            }
            else
            {
              SETBackColor(textBackColor, textBoxNumberOfSupplyOvervoltageShutdownEvents);
              // A plain count; bounds are shown as stored.
              if (value.wertMax == value.wertMin)
              {
                SETText(Convert.ToString(value.wertMin), textBoxNumberOfSupplyOvervoltageShutdownEvents);
              }
              else
              {
                SETText(Convert.ToString(value.wertMin) + "..." + Convert.ToString(value.wertMax), textBoxNumberOfSupplyOvervoltageShutdownEvents);
              }
            }
            break;
          }
        case "gMB_InfoMaxMeasuredSupplyVoltage":
          {
            if ((value.State == Common.ValueRange.TypeValueRangeState.Clear) |
                (value.State == Common.ValueRange.TypeValueRangeState.Invalid) |
                (value.State == Common.ValueRange.TypeValueRangeState.Unknown))
            {
              SETText((string)string.Empty, textBoxMaximumMeasuredSupplyVoltage);
              SETBackColor(clearTextBackColor, textBoxMaximumMeasuredSupplyVoltage);
            }
            else
            {
              SETBackColor(textBackColor, textBoxMaximumMeasuredSupplyVoltage);
              if (value.wertMax == value.wertMin)
              {
                // The stored value is shown doubled. Example: a stored 115 is shown as 230. A
                // range shows both doubled bounds.
                int temp = Convert.ToInt16(value.wertMin * 2);
                SETText(Convert.ToString(temp), textBoxMaximumMeasuredSupplyVoltage);
              }
              else
              {
                SETText(Convert.ToString(value.wertMin * 2) + "..." + Convert.ToString(value.wertMax * 2),
                          textBoxMaximumMeasuredSupplyVoltage);
              }
            }
            break;
          }
        case "gMB_InfoTotalOvervoltageDuration":
          {
            if ((value.State == Common.ValueRange.TypeValueRangeState.Clear) |
                (value.State == Common.ValueRange.TypeValueRangeState.Invalid) |
                (value.State == Common.ValueRange.TypeValueRangeState.Unknown))
            {
              SETText((string)string.Empty, textBoxTotalOvervoltageDuration);
              SETBackColor(clearTextBackColor, textBoxTotalOvervoltageDuration);
            }
            else
            {
              SETBackColor(textBackColor, textBoxTotalOvervoltageDuration);
              int hours; string minutes;
              // Same minutes-to-hours split as above, but shown as hours and two-digit minutes
              // without rounding up. Example: 125 minutes gives 2 h and 5, padded to "2h:05min".
              TimeSpan ts = new TimeSpan(0, 0, Convert.ToInt32(Math.Round(value.wertMin * 60d)));
              hours = Convert.ToInt32(Math.Truncate(ts.TotalHours));
              minutes = Convert.ToString(ts.TotalMinutes - Math.Truncate(ts.TotalHours) * 60);
              // Pads single-digit minutes to two digits.
              if (minutes.Length == 1)
              {
                minutes = "0" + minutes;
              }
              string min;
              // Sentinels here are 16-bit: 0xFFFE = 65534 minutes = 1092 h 14 min, shown as ">=
              // 1092h:14min", and 0xFFFF means not supported.
              switch (Convert.ToInt32(value.wertMin))
              {
                case 0xFFFE:
                  {
                    min = ">= " + Convert.ToString(hours) + "h:" + minutes + "min";
                    break;
                  }
                case 0xFFFF:
                  {
                    min = Common.Resource.GetString("IDS_NotSupported");
                    break;
                  }
                default:
                  {
                    min = Convert.ToString(hours) + "h:" + minutes + "min";
                    break;
                  }
              }
              ts = new TimeSpan(0, 0, Convert.ToInt32(Math.Round(value.wertMax * 60d)));
              hours = Convert.ToInt32(Math.Truncate(ts.TotalHours));
              minutes = Convert.ToString(ts.TotalMinutes - Math.Truncate(ts.TotalHours) * 60);
              if (minutes.Length == 1)
              {
                minutes = "0" + minutes;
              }
              string max;
              switch (Convert.ToInt32(value.wertMax))
              {
                case 0xFFFE:
                  {
                    max = ">= " + Convert.ToString(hours) + "h:" + minutes + "min";
                    break;
                  }
                case 0xFFFF:
                  {
                    max = Common.Resource.GetString("IDS_NotSupported");
                    break;
                  }
                default:
                  {
                    max = Convert.ToString(hours) + "h:" + minutes + "min";
                    break;
                  }
              }
              // Both bounds are formatted before choosing between single and range output.
              if (value.wertMax != value.wertMin)
              {
                textBoxTotalOvervoltageDuration.Text = min + "..." + max;
              }
              else
              {
                textBoxTotalOvervoltageDuration.Text = min;
              }
            }
            break;
          }
        case "gMB_Mpc7BurnInFunctionality":
          {
            // An Invalid state, or a range of different values, is treated as running, so the
            // button shows stop and the next click sends 0.
            if (value.State == Common.ValueRange.TypeValueRangeState.Invalid)
            {
              burnInStoped = false;
              buttonStopContinueBurnInTime.Image = imageListButtonStopContinue.Images["Button_Stop.png"];
            }
            else if (value.wertMax == value.wertMin)
            {
              // Only a single value of exactly 0 counts as stopped; any other single value counts
              // as running.
              if(value.wertMin == 0x00)
              {
                burnInStoped = true;
                buttonStopContinueBurnInTime.Image = imageListButtonStopContinue.Images["Button_MoveNext1.png"];
              }
              else
              {
                burnInStoped = false;
                buttonStopContinueBurnInTime.Image = imageListButtonStopContinue.Images["Button_Stop.png"];
              }
            }
            else
            {
              burnInStoped = false;
              buttonStopContinueBurnInTime.Image = imageListButtonStopContinue.Images["Button_Stop.png"];
            }
            break;
          }
        case "gMB_Mpc7BurnInTime":
          {
            // Burn-in time is also given in minutes and rounded up to whole hours, with 16-bit
            // sentinels. Example: 0xFFFE = 65534 minutes = 1092 h 14 min, shown as ">= 1093".
            if ((value.State == Common.ValueRange.TypeValueRangeState.Clear) |
                (value.State == Common.ValueRange.TypeValueRangeState.Invalid) |
                (value.State == Common.ValueRange.TypeValueRangeState.Unknown))
            {
              SETText((string)string.Empty, textBoxBurnInTime);
              SETBackColor(clearTextBackColor, textBoxBurnInTime);
            }
            else
            {
              SETBackColor(textBackColor, textBoxBurnInTime);
              double hours; double minutes;
              // Example: 6000 minutes from Set Default gives exactly 100 h with no leftover, shown
              // as "100".
              TimeSpan ts = new TimeSpan(0, 0, Convert.ToInt32(Math.Round(value.wertMin * 60d)));
              hours = Math.Truncate(ts.TotalHours);
              minutes = ts.TotalMinutes - Math.Truncate(ts.TotalHours) * 60;
              if (minutes > 0)
              {
                hours++;
              }
              string min;
              switch ((int)value.wertMin)
              {
                case 0xFFFE:
                  {
                    min = ">= " + Convert.ToString(hours);
                    break;
                  }
                case 0xFFFF:
                  {
                    min = Common.Resource.GetString("IDS_NotSupported");
                    break;
                  }
                default:
                  {
                    min = Convert.ToString(hours);
                    break;
                  }
              }
              ts = new TimeSpan(0, 0, Convert.ToInt32(Math.Round(value.wertMax * 60d)));
              hours = Math.Truncate(ts.TotalHours);
              minutes = ts.TotalMinutes - Math.Truncate(ts.TotalHours) * 60;
              if (minutes > 0)
              {
                hours++;
              }
              string max;
              switch ((int)value.wertMax)
              {
                case 0xFFFE:
                  {
                    max = ">= " + Convert.ToString(hours);
                    break;
                  }
                case 0xFFFF:
                  {
                    max = Common.Resource.GetString("IDS_NotSupported");
                    break;
                  }
                default:
                  {
                    max = Convert.ToString(hours);
                    break;
                  }
              }
              // A range of differing times disables writing through BITena = false; a single value
              // allows it. DlgOptionEnabled then reapplies the write button state.
              if (value.wertMin != value.wertMax)
              {
                textBoxBurnInTime.Text = min + "..." + max;
                BITena = false;
                DlgOptionEnabled("gMB_Mpc7BurnInTime");
              }
              else
              {
                textBoxBurnInTime.Text = min;
                BITena = true;
                DlgOptionEnabled("gMB_Mpc7BurnInTime");
              }
              // Keeps writing disabled if the formatted text ended up empty.
              if (textBoxBurnInTime.Text == string.Empty)
              {
                BITena = false;
                DlgOptionEnabled("gMB_Mpc7BurnInTime");
              }
            }
            break;
          }
        case "gMB_Mpc7DetLampNumber":
          {
            // The detected lamp is translated through LampSelected only for a single Value state.
            // A Range state, or a Value state whose bounds differ, shows the ambiguous text.
            if ((value.State == Common.ValueRange.TypeValueRangeState.Clear) |
                (value.State == Common.ValueRange.TypeValueRangeState.Invalid) |
                (value.State == Common.ValueRange.TypeValueRangeState.Unknown))
            {
              SETText((string)string.Empty, textBoxDetectedLamp);
              SETBackColor(clearTextBackColor, textBoxDetectedLamp);
            }
            else if (value.State == Common.ValueRange.TypeValueRangeState.Range)
            {
              SETBackColor(textBackColor, textBoxDetectedLamp);
              SETText(Common.Resource.GetString("IDS_Ambiguous"), textBoxDetectedLamp);
            }
            else
            {
              SETBackColor(textBackColor, textBoxDetectedLamp);
              if (value.wertMax == value.wertMin)
              {
                // The label depends on GtinRead, so a GTIN received after this value does not
                // update the box until the lamp number is displayed again.
                SETText(LampSelected(value.wertMin, GtinRead), textBoxDetectedLamp);
              }
              else
              {
                SETText(Common.Resource.GetString("IDS_Ambiguous"), textBoxDetectedLamp);
              }
            }
            break;
          }
        case "xGtin":
        case "gtin":
          {
            // Stores the GTIN text for later lamp lookups without touching any control. Clear and
            // Unknown reset it to empty, which makes LampSelected fall back to the plain number.
            if (value.State == Common.ValueRange.TypeValueRangeState.Clear ||
                value.State == Common.ValueRange.TypeValueRangeState.Unknown)
            {
              GtinRead = string.Empty;
            }
            else if (value.State == Common.ValueRange.TypeValueRangeState.Invalid)
            {
              // An Invalid state still keeps the text when Count is 2; any other count resets it.
              if(value.Count == 2)
              {
                GtinRead = value.text;
                GtinRead = value.text;

              }
              else
              {
                GtinRead = string.Empty;
              }
            }
            else
            {
              // Differing bounds mean several GTINs, so no single table can be chosen and the text
              // is reset.
              if(value.wertMax == value.wertMin)
              {
                GtinRead = value.text;
              }
              else
              {
                GtinRead = string.Empty;
              }
            }
            break;
          }
        case "gMB_Mpc7LampIdentified":
          {
            // The LED shows Unknown for Invalid, Unchecked for a single 0, Checked for any other
            // single value and Indeterminate for differing bounds.
            if (value.State == Common.ValueRange.TypeValueRangeState.Invalid)
            {
              checkLampIdentified.ChkState = Common.Controls.Led.CheckState.Unknown;
            }
            else
            {
              if (value.wertMax == value.wertMin)
              {
                if (value.wertMin == 0)
                {
                  checkLampIdentified.ChkState = Common.Controls.Led.CheckState.Unchecked;
                }
                else
                {
                  checkLampIdentified.ChkState = Common.Controls.Led.CheckState.Checked;
                }
              }
              else
              {
                checkLampIdentified.ChkState = Common.Controls.Led.CheckState.Indeterminate;
              }
            }
            break;
          }
        case "gMB_Mpc7LampIdentification":
          {
            // Unlike the LED above, an Invalid lock state shows as Unchecked rather than unknown.
            if (value.State == Common.ValueRange.TypeValueRangeState.Invalid)
            {
              checkBoxLampIdentificationLocked.CheckState = CheckState.Unchecked;
            }
            else
            {
              if (value.wertMax == value.wertMin)
              {
                if (value.wertMin == 0)
                {
                  checkBoxLampIdentificationLocked.CheckState = CheckState.Unchecked;
                }
                else
                {
                  checkBoxLampIdentificationLocked.CheckState = CheckState.Checked;
                }
              }
              else
              {
                checkBoxLampIdentificationLocked.CheckState = CheckState.Indeterminate;
              }
            }
            break;
          }
      }
    }

    #region delegates
    /// <summary>
    /// The SET* helpers below marshal a control update onto the UI thread with a synchronous Invoke
    /// when called from another thread, then apply it directly on the UI thread. Exceptions are
    /// swallowed, so a failed update leaves the control unchanged.
    /// </summary>
    private delegate void SetText(string text, TextBox name);
    private void SETText(string text, TextBox name)
    {
      try
      {
        // Invoke re-enters this same method on the UI thread, where InvokeRequired is false and
        // the else branch runs.
        if (this.InvokeRequired)
        {
          this.Invoke(new SetText(SETText), new object[] { text, name });
        }
        else
        {
          name.Text = text;
        }
      }
      catch { }
    }

    /// <summary>
    /// Same marshalling pattern for background colours, used by DisplayValue's grey/white
    /// switching.
    /// </summary>
    private delegate void SetBackColor(Color color, Control name);
    private void SETBackColor(Color color, Control name)
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.Invoke(new SetBackColor(SETBackColor), new object[] { color, name });
        }
        else
        {
          name.BackColor = color;
        }
      }
      catch { }
    }

    private void SETValue(bool bit, RadioButton name)
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.Invoke(new SetValue(SETValue), new object[] { bit, name });
        }
        else
        {
          name.Checked = bit;
        }
      }
      catch { }
    }

    private delegate void SetValue(bool bit, CheckBox name);
    private void SETValue(bool bit, CheckBox name)
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.Invoke(new SetValue(SETValue), new object[] { bit, name });
        }
        else
        {
          name.Checked = bit;
        }
      }
      catch { }
    }

    private delegate void SetEnable(bool bit, CheckBox name);
    private void SETEnable(bool bit, CheckBox name)
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.Invoke(new SetEnable(SETEnable), new object[] { bit, name });
        }
        else
        {
          name.Enabled = bit;
        }
      }
      catch { }
    }

    private delegate void SetCommand(bool bit, Button name);
    private void SETCommand(bool bit, Button name)
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.Invoke(new SetCommand(SETCommand), new object[] { bit, name });
        }
        else
        {
          name.Enabled = bit;
        }
      }
      catch { }
    }
    #endregion

    /// <summary>
    /// The Enter key (13) commits the value through the Leave handler without inserting the key.
    /// Any other key is suppressed unless KeyIsNumber accepts it.
    /// </summary>
    private void textBoxBurnInTime_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (e.KeyChar == 13)
      {
        textBoxBurnInTime_Leave(sender, e);
        return;
      }
      e.Handled = !Common.StringHelpy.KeyIsNumber(e);
    }

    /// <summary>
    /// Converts the typed whole hours to minutes and raises it as the burn-in time. Empty text
    /// becomes 0. Texts of five or more characters, or values above 1092, are clamped to 1092
    /// hours, sent as 0xFFF0.
    /// </summary>
    private void textBoxBurnInTime_Leave(object sender, EventArgs e)
    {
      int value = 100;
      string keyChar = string.Empty;
      // An empty box is replaced by "0" so that the conversion below gets a number and 0 minutes
      // is sent.
      if (textBoxBurnInTime.Text == string.Empty)
      {
        textBoxBurnInTime.Text = "0";
      }
      else
      {
        keyChar = textBoxBurnInTime.Text.Substring(textBoxBurnInTime.Text.Length - 1, 1);
      }
      // Four digits at most keep the number within Int16; longer inputs skip parsing and go
      // straight to the clamp.
      if (textBoxBurnInTime.TextLength < 5)
      {
        textBoxBurnInTime.Text = Common.StringHelpy.StringToNumber(textBoxBurnInTime.Text);
        value = Convert.ToInt16(textBoxBurnInTime.Text);
        // 1092 is the largest hour count whose minutes fit below the 16-bit sentinels: 1092 × 60 =
        // 65520 = 0xFFF0, while 1093 × 60 = 65580 exceeds 0xFFFF.
        if (value > 1092)
        {
          textBoxBurnInTime.Text = "1092";
          value = 0xFFF0;
        }
        else
        {
          // Example: "100" gives 100 × 60 = 6000 minutes, the same value Set Default sends.
          value = value * 60;
        }
      }
      else
      {
        textBoxBurnInTime.Text = "1092";
        value = 0xFFF0;
      }
      // The value goes to the parent only; writing needs the separate write button.
      if (OnValueChanged != null)
      {
        OnValueChanged("gMB_Mpc7BurnInTime", value, false);
      }
    }

    private void checkBoxLampIdentificationLocked_CheckedChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Writes the lock flag straight to the selected element as yes or no, after CheckDataItem
    /// accepts it. Nothing is written, and nothing is logged, when there is no helper, no selected
    /// element, or a failed check.
    /// </summary>
    private void checkBoxLampIdentificationLocked_Click(object sender, EventArgs e)
    {
      string name = (string)((Control)sender).Tag;
      if (controlGearContainer.Progress.IsFree())
      {
        string err = string.Empty;
        // Checked already holds the state after the click when Click is raised, so this writes the
        // state the user just chose.
        string val = checkBoxLampIdentificationLocked.Checked ? Common.DataItemEditor_Bool.ConValueYes : Common.DataItemEditor_Bool.ConValueNo;
        // Short-circuit && keeps CheckDataItem from running on a missing helper or element.
        bool ok = selectionHelper != null && selectionHelper.SelectElement != null &&
          selectionHelper.SelectElement.CheckDataItem((string)"gMB_Mpc7LampIdentification", null, ref val, ref err);
        if (ok)
        {
          selectionHelper.SelectElement.SetDataItem((string)"gMB_Mpc7LampIdentification", null, ref val, ref err);
          Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO, Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_ButtonPressSucceeded", english) + " " + Common.Resource.GetString("IDS_LampIdentificationLocked"));
        }
      }
      else
      {
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.DISPLAY, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
        Common.ProtocolCenter.Add(Common.Interfaces.LogbookTypes.RaiseCategory.INFO,
          Common.Interfaces.LogbookTypes.Logging.FILE, Common.Resource.GetString("IDS_CommunicationAlreadyInOperation"), Common.Resource.GetString("IDS_UserActionNotExecuted"));
      }
    }
    #endregion

    /// <summary>
    /// Chooses the tooltip text from the control's name prefix, checked in this order; a name with
    /// no match gets an empty tooltip. The shared toolTipFunctionDescription is then set for the
    /// control.
    /// </summary>
    private void OnMouseHover(object sender, EventArgs e)
    {
      Control c = sender as Control;
      string toolTip = string.Empty;
      if (c != null)
      {
        // Every query button shares one description because their names all start with
        // "buttonQuery".
        if (c.Name.StartsWith("buttonQuery"))
        {
          toolTip = Common.Resource.GetString("IDS_DescriptionRequestValue");
        }
        else
        {
          if (c.Name.StartsWith("buttonWriteBurnInTime"))
          {
            toolTip = Common.Resource.GetString("IDS_WriteBurnInTime");
          }
          else
          {
            if (c.Name.StartsWith("buttonForceNewLI"))
            {
              toolTip = Common.Resource.GetString("IDS_ForceNewLampIdentification");
            }
            else
            {
              if (c.Name.StartsWith("buttonLockLampIdentification"))
              {
                toolTip = Common.Resource.GetString("IDS_WriteLockLampIdentification");
              }
              else
              {
                if (c.Name.StartsWith("buttonSaveDimmingCurve"))
                {
                  toolTip = Common.Resource.GetString("IDS_WriteDimmingCurve");
                }
                else
                {
                  if (c.Name.StartsWith("buttonStopContinueBurnInTime"))
                  {
                    toolTip = Common.Resource.GetString("IDS_StartStopContinueBurnInTime");
                  }
                  else
                  {
                    if (c.Name.StartsWith("checkBoxLampIdentificationLocked"))
                    {
                      toolTip = Common.Resource.GetString("IDS_LampIdentificationLocked");
                    }
                    else
                    {
                      if (c.Name.StartsWith("checkBoxDimmingCurveLinear"))
                      {
                        toolTip = Common.Resource.GetString("IDS_DimmingCurveLinear");
                      }
                      else
                      {
                        if (c.Name.StartsWith("buttonResetLampOperationTime"))
                        {
                          toolTip = Common.Resource.GetString("IDS_ResetLampOperationTime");
                        }
                        else
                        {
                          if (c.Name.StartsWith("buttonSetDefault"))
                          {
                            toolTip = Common.Resource.GetString("IDS_SetDefaultBurnInTime100");
                          }
                        }
                      }
                    }
                  }
                }
              }
            }
          }
        }
        // Applied even when toolTip is empty, which replaces any earlier text for this control.
        Common.ToolTipUtil.SetToolTip(toolTipFunctionDescription, c, 32000, toolTip);
      }
    }

    /// <summary>
    /// Maps a detected lamp index to a text label, using the GTIN to choose which table applies.
    /// Seven groups of GTIN strings map indices 0–4, the last two groups map 0–2, and any other
    /// index in a group gives "not allowed".
    /// </summary>
    private string LampSelected(uint lamp, string gtin)
    {
      string retLamp = string.Empty;
      // An empty or unlisted GTIN falls to the default case, which returns the index as a decimal
      // number.
      switch (gtin)
      {
        case "4050300870380":
        case "4050300870861":
        case "4014364456836":
        case "4014364456843":
        case "4050300870403":
        case "4050300870526":
        case "4014364456980":
        case "4014364456997":
          {
            switch (lamp)
            {
              case 0x00000000:
                {
                  retLamp = "HE 14 W";
                  break;
                }
              case 0x00000001:
                {
                  retLamp = "L 18 W";
                  break;
                }
              case 0x00000002:
                {
                  retLamp = "L 36 W";
                  break;
                }
              case 0x00000003:
                {
                  retLamp = "HO/DL 24 W";
                  break;
                }
              case 0x00000004:
                {
                  retLamp = "HO/DL 24 W";
                  break;
                }
              default:
                {
                  retLamp = "not allowed";
                  break;
                }
            }
            break;
          }
        case "4050300870366":
        case "4050300870489":
        case "4014364456850":
        case "4014364457048":
          {
            switch (lamp)
            {
              case 0x00000000:
                {
                  retLamp = "HE 21 W";
                  break;
                }
              case 0x00000001:
                {
                  retLamp = "HO 39 W";
                  break;
                }
              case 0x00000002:
                {
                  retLamp = "L 36 W";
                  break;
                }
              case 0x00000003:
                {
                  retLamp = "HO 54 W";
                  break;
                }
              case 0x00000004:
                {
                  retLamp = "L 70 W";
                  break;
                }
              default:
                {
                  retLamp = "not allowed";
                  break;
                }
            }
            break;
          }
        case "4050300870809":
        case "4050300870502":
        case "4014364456867":
        case "4014364456874":
          {
            switch (lamp)
            {
              case 0x00000000:
                {
                  retLamp = "HE 28 W";
                  break;
                }
              case 0x00000001:
                {
                  retLamp = "HO 39 W";
                  break;
                }
              case 0x00000002:
                {
                  retLamp = "L 36 W";
                  break;
                }
              case 0x00000003:
                {
                  retLamp = "HO 54 W";
                  break;
                }
              case 0x00000004:
                {
                  retLamp = "HE 21 W";
                  break;
                }
              default:
                {
                  retLamp = "not allowed";
                  break;
                }
            }
            break;
          }
        case "4050300870823":
        case "4050300870847":
        case "4014364457024":
        case "4014364457031":
        case "4050300870427":
        case "4050300870885":
        case "4014364457000":
        case "4014364457017":
          {
            switch (lamp)
            {
              case 0x00000000:
                {
                  retLamp = "HE 28 W";
                  break;
                }
              case 0x00000001:
                {
                  retLamp = "HO 54 W";
                  break;
                }
              case 0x00000002:
                {
                  retLamp = "L 36 W";
                  break;
                }
              case 0x00000003:
                {
                  retLamp = "L 58 W";
                  break;
                }
              case 0x00000004:
                {
                  retLamp = "L 70 W";
                  break;
                }
              default:
                {
                  retLamp = "not allowed";
                  break;
                }
            }
            break;
          }
        case "4050300870465":
        case "4014364456898":
          {
            switch (lamp)
            {
              case 0x00000000:
                {
                  retLamp = "HE 35 W";
                  break;
                }
              case 0x00000001:
                {
                  retLamp = "HO 49 W";
                  break;
                }
              case 0x00000002:
                {
                  retLamp = "L 36 W";
                  break;
                }
              case 0x00000003:
                {
                  retLamp = "HO 54 W";
                  break;
                }
              case 0x00000004:
                {
                  retLamp = "HO 80 W";
                  break;
                }
              default:
                {
                  retLamp = "not allowed";
                  break;
                }
            }
            break;
          }
        case "4050300870342":
        case "4050300870441":
        case "4014364456881":
        case "4014364858449":
          {
            switch (lamp)
            {
              case 0x00000000:
                {
                  retLamp = "HE 35 W";
                  break;
                }
              case 0x00000001:
                {
                  retLamp = "HE 35 W";
                  break;
                }
              case 0x00000002:
                {
                  retLamp = "L 36 W";
                  break;
                }
              case 0x00000003:
                {
                  retLamp = "HO 49 W";
                  break;
                }
              case 0x00000004:
                {
                  retLamp = "HO 80 W";
                  break;
                }
              default:
                {
                  retLamp = "not allowed";
                  break;
                }
            }
            break;
          }
        case "4008321069955":
        case "4008321070036":
        case "4014364858395":
        case "4014364858418":
        case "4008321069979":
        case "4008321070050":
        case "4014364858401":
        case "4014364858425":
          {
            switch (lamp)
            {
              case 0x00000000:
                {
                  retLamp = "HE 14 W";
                  break;
                }
              case 0x00000001:
                {
                  retLamp = "HO 24 W";
                  break;
                }
              case 0x00000002:
                {
                  retLamp = "L 18 W";
                  break;
                }
              case 0x00000003:
                {
                  retLamp = "L 18 W";
                  break;
                }
              case 0x00000004:
                {
                  retLamp = "L 18 W";
                  break;
                }
              default:
                {
                  retLamp = "not allowed";
                  break;
                }
            }
            break;
          }
        case "4008321060808":
        case "4014364457264":
          {
            switch (lamp)
            {
              case 0x00000000:
                {
                  retLamp = "DL 36 W";
                  break;
                }
              case 0x00000001:
                {
                  retLamp = "TE 18 W";
                  break;
                }
              case 0x00000002:
                {
                  retLamp = "TE 26-57 W";
                  break;
                }
              default:
                {
                  retLamp = "not allowed";
                  break;
                }
            }
            break;
          }
        case "4008321060822":
        case "4014364457271":
          {
            switch (lamp)
            {
              case 0x00000000:
                {
                  retLamp = "DL 36 W";
                  break;
                }
              case 0x00000001:
                {
                  retLamp = "TE 18 W";
                  break;
                }
              case 0x00000002:
                {
                  retLamp = "TE 26-42 W";
                  break;
                }
              default:
                {
                  retLamp = "not allowed";
                  break;
                }
            }
            break;
          }
        default:
          {
            // Unknown GTIN: the raw index is shown as its decimal text, for example 3 becomes "3".
            retLamp = lamp.ToString();
            break;
          }
      }
      return (retLamp);
    }

    /// <summary>
    /// Sets the full button set to isEnabled, then lets the option flags override. With commands
    /// allowed but configuration not, the configuration controls are forced off; with both
    /// disallowed, everything is forced off. When optionData is null no override applies.
    /// </summary>
    private void ButtonsEnabled(bool isEnabled)
    {
      SETCommand(isEnabled, buttonQueryMaximumMeasuredSupplyVoltage);
      SETCommand(isEnabled, buttonQueryTotalOvervoltageDuration);
      SETCommand(isEnabled, buttonQueryNumberOfSupplyOvervoltageShutdownEvents);
      SETCommand(isEnabled, buttonQueryLampIdentificationLocked);
      SETCommand(isEnabled, buttonQueryLampIdentified);
      SETCommand(isEnabled, buttonQueryDetectedLamp);
      SETCommand(isEnabled, buttonQueryLampOperationTime);
      SETCommand(isEnabled, buttonQueryBurnInTime);
      SETCommand(isEnabled, buttonForceNewLI);
      SETCommand(isEnabled, buttonLockLampIdentification);
      // The write button follows isEnabled only while BITena holds; otherwise it stays off.
      if (BITena == true)
      {
        SETCommand(isEnabled, buttonWriteBurnInTime);
      }
      else
      {
        SETCommand(false, buttonWriteBurnInTime);
      }
      SETCommand(isEnabled, buttonResetLampOperationTime);
      SETCommand(isEnabled, buttonSetDefault);
      SETCommand(isEnabled, buttonStopContinueBurnInTime);
      SETEnable(isEnabled, checkBoxLampIdentificationLocked);
      // The overrides run after the general assignment so that they win; reversing the order would
      // re-enable controls the options forbid.
      if (optionData != null)
      {
        // Example: sendCommandsAllowed true and sendConfigurationCommandsAllowed false with
        // isEnabled true leaves only the query buttons enabled.
        if (optionData.GetOptionBool("sendCommandsAllowed") &&
            optionData.GetOptionBool("sendConfigurationCommandsAllowed") == false)
        {
          SETCommand(false, buttonForceNewLI);
          SETCommand(false, buttonLockLampIdentification);
          SETCommand(false, buttonWriteBurnInTime);
          SETCommand(false, buttonResetLampOperationTime);
          SETCommand(false, buttonSetDefault);
          SETCommand(false, buttonStopContinueBurnInTime);
          SETEnable(false, checkBoxLampIdentificationLocked);
        }
        else
        {
          // Configuration allowed without command permission matches neither branch, so the
          // isEnabled values above remain.
          if (optionData.GetOptionBool("sendCommandsAllowed") == false &&
              optionData.GetOptionBool("sendConfigurationCommandsAllowed") == false)
          {
            SETCommand(false, buttonQueryMaximumMeasuredSupplyVoltage);
            SETCommand(false, buttonQueryTotalOvervoltageDuration);
            SETCommand(false, buttonQueryNumberOfSupplyOvervoltageShutdownEvents);
            SETCommand(false, buttonQueryLampIdentificationLocked);
            SETCommand(false, buttonQueryLampIdentified);
            SETCommand(false, buttonQueryDetectedLamp);
            SETCommand(false, buttonQueryLampOperationTime);
            SETCommand(false, buttonQueryBurnInTime);
            SETCommand(false, buttonForceNewLI);
            SETCommand(false, buttonLockLampIdentification);
            SETCommand(false, buttonWriteBurnInTime);
            SETCommand(false, buttonResetLampOperationTime);
            SETCommand(false, buttonSetDefault);
            SETCommand(false, buttonStopContinueBurnInTime);
            SETEnable(false, checkBoxLampIdentificationLocked);
          }
        }
      }
    }

    /// <summary>
    /// Hour-counter-only mode: everything is turned off first, then at most the lamp operation time
    /// query and its reset are enabled again.
    /// </summary>
    private void ButtonHourCounterEnabled(bool isEnabled)
    {
      // Disabling everything first means any combination of options not handled below leaves the
      // whole control disabled.
      SETCommand(false, buttonQueryMaximumMeasuredSupplyVoltage);
      SETCommand(false, buttonQueryTotalOvervoltageDuration);
      SETCommand(false, buttonQueryNumberOfSupplyOvervoltageShutdownEvents);
      SETCommand(false, buttonQueryLampIdentificationLocked);
      SETCommand(false, buttonQueryLampIdentified);
      SETCommand(false, buttonQueryDetectedLamp);
      SETCommand(false, buttonQueryLampOperationTime);
      SETCommand(false, buttonQueryBurnInTime);
      SETCommand(false, buttonForceNewLI);
      SETCommand(false, buttonLockLampIdentification);
      SETCommand(false, buttonWriteBurnInTime);
      SETCommand(false, buttonResetLampOperationTime);
      SETCommand(false, buttonSetDefault);
      SETCommand(false, buttonStopContinueBurnInTime);
      SETEnable(false, checkBoxLampIdentificationLocked);
      // Without optionData nothing is re-enabled, so every control stays disabled.
      if (optionData != null)
      {
        // With both permissions, the query and the reset follow isEnabled.
        if (optionData.GetOptionBool("sendCommandsAllowed") &&
            optionData.GetOptionBool("sendConfigurationCommandsAllowed"))
        {
          SETCommand(isEnabled, buttonQueryLampOperationTime);
          SETCommand(isEnabled, buttonResetLampOperationTime);
        }
        else
        {
          // Commands without configuration permission allow only the lamp operation time query;
          // the reset stays disabled.
          if (optionData.GetOptionBool("sendCommandsAllowed") &&
              optionData.GetOptionBool("sendConfigurationCommandsAllowed") == false)
          {
            SETCommand(isEnabled, buttonQueryLampOperationTime);
          }
        }
      }
    }
    #endregion
  }
}
