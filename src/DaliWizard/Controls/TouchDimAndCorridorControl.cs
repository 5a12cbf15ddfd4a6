/*
 * Binds eight check boxes and two value pickers to data items of the control gear element chosen
 * through a ControlGearSelectionHelper. Values come in through the ...OnChange property setters,
 * which map a value range to a check state, and through UpdateElement, which pulls value ranges
 * for the two pickers from the selected element. User clicks and picker changes go out by
 * validating a string with CheckDataItem and, only when that succeeds, writing it with SetDataItem
 * under the data item name stored in the control's Tag. UpdateSelection must run after each
 * selection change: it connects a MessageListenerHelper so that change and removal messages from
 * the element come back through DlgChangeMessage into UpdateElement.
 */
namespace DaliWizard.Controls
{
  using System;
  using System.Drawing;
  using System.Windows.Forms;

  using WeifenLuo.WinFormsUI.Docking;
  using Common;

  using SYROVIO.Windows.Forms;

  using System.Collections.Generic;
  using DaliControlGear;


  /// <summary>   Control for the touch dim and corridor function configuration. </summary>
  public class TouchDimAndCorridorControl : UserControl
  {
    /// <summary>   The message listener helper. </summary>
    public MessageListenerHelper messageListenerHelper;

    /// <summary>   Required designer variable. </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>   The touch dim control dock panel. </summary>
    private DockPanel TouchDimControlDockPanel;
    /// <summary>   List of values describing the pd thresholds on changes. </summary>
    private Common.ValueRange pDThresholdOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the ls timeout on changes. </summary>
    private Common.ValueRange lSTimeoutOnChange = new Common.ValueRange();

    /// <summary>   List of values describing the tdi op ena on changes. </summary>
    private Common.ValueRange tdiOpEnaOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the short push ena on changes. </summary>
    private Common.ValueRange shortPushEnaOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the dbl push ena on changes. </summary>
    private Common.ValueRange dblPushEnaOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the long push ena on changes. </summary>
    private Common.ValueRange longPushEnaOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the p sensor ena on changes. </summary>
    private Common.ValueRange pSensorEnaOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the l sensor ena on changes. </summary>
    private Common.ValueRange lSensorEnaOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the automatic disable ps ena on changes. </summary>
    private Common.ValueRange autoDisPSEnaOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the holiday ena on changes. </summary>
    private Common.ValueRange holidayEnaOnChange = new Common.ValueRange();

    /// <summary>   List of values describing the tdi func on changes. </summary>
    private Common.ValueRange tdiFuncOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the tdi mode on changes. </summary>
    private Common.ValueRange tdiModeOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the corridor function on changes. </summary>
    private Common.ValueRange corFuncOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the tdi regulate on changes. </summary>
    private Common.ValueRange tdiRegulateOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the tdi off on changes. </summary>
    private Common.ValueRange tdiOffOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the tdi holiday on changes. </summary>
    private Common.ValueRange tdiHolidayOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the tdi standby on changes. </summary>
    private Common.ValueRange tdiStdByOnChange = new Common.ValueRange();
    /// <summary>   List of values describing the tdi blink on changes. </summary>
    private Common.ValueRange tdiBlinkOnChange = new Common.ValueRange();

    /// <summary>   The helper for the Selection of ControlGear. </summary>
    private ControlGearSelectionHelper selectionHelper;

    /// <summary>   The tool tip 1. </summary>
    private ToolTip toolTip1 = new ToolTip();

    /// <summary>
    ///   Initializes a new instance of the [C]:DaliWizard.Controls.TouchDimAndCorridorControl [/C]
    ///   class.
    /// </summary>
    public TouchDimAndCorridorControl()
    {
      // Must run first: it creates every child control the following lines touch, and it gives the
      // check boxes numeric Tags that the assignments below replace, so moving those assignments
      // above this call would let the designer values win.
      this.InitializeComponent();
      // Runs after InitializeComponent because it attaches tool tips to the two labels created
      // there.
      InitializeTooltips();
      // Each Tag becomes the data item name that the matching Click or ValueChanged handler reads
      // and passes to CheckDataItem and SetDataItem; these strings have to match the names listed
      // in UpdateElement.
      this.checkBoxTdOrCorridorFunctionOperationEnabled.Tag = "gMB_Mpc4TdiOpEna";
      this.checkBoxShortPushEnabled.Tag = "gMB_Mpc4ShortPushEna";
      this.checkBoxDoublePushEnabled.Tag = "gMB_Mpc4DblPushEna";
      this.checkBoxLongPushEnabled.Tag = "gMB_Mpc4LongPushEna";
      this.checkBoxPresenceSensorEnabled.Tag = "gMB_Mpc4PSensorEna";
      this.checkBoxLightSensorEnabled.Tag = "gMB_Mpc4LSensorEna";
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.Tag = "gMB_Mpc4AutoDisPSEna";
      this.checkBoxHolidayModeEnabled.Tag = "gMB_Mpc4HolidayEna";
      // The picker handlers read these two Tags, but raise OnMpc4Changed with a literal copy of
      // the same name, so renaming one needs the matching change in both places.
      this.valuePickerLSTimeConst.Tag = "gMB_Mpc4LSTimeConst";
      this.valuePickerPDThreshold.Tag = "gMB_Mpc4PDReEnaThrs";
      // Goes through the property setter, which calls ConfigOptionHelper only when the helper is
      // not null.
      this.ControlGearSelectionHelper = this.selectionHelper;
    }

    /// <summary>
    /// Gives four configuration bytes fixed integer values 0 to 3; TdControlChanged pairs one of
    /// these names with a byte value.
    /// </summary>
    public enum TdByteNames
    {
      TdConfig = 0,
      TdControl = 1,
      PDReEnaThrsh = 2,
      LSRegTimeConst = 3
    }

    public delegate void TdControlChanged(TdByteNames name, byte value);
    /// <summary>
    /// Signature of OnMpc4Changed: a data item name, its new byte value and a flag; the value
    /// picker handlers in this class always pass false for the flag.
    /// </summary>
    public delegate void TdMpc4Changed(string name, byte value, bool write);

    /// <summary>   Event queue for all listeners interested in OnMpc4Changed events. </summary>
    public event TdMpc4Changed OnMpc4Changed;

    /// <summary>   Gets or sets a value indicating whether the all features visible. </summary>
    /// <value>   true if all features visible, false if not. </value>
    public bool AllFeaturesVisible
    {
      // Setter only: false hides the light sensor group with both pickers and the presence sensor,
      // light sensor, auto-disable and holiday check boxes, leaving the operation-enable and the
      // three push check boxes visible. Hidden controls keep their values and handlers.
      set
      {
        this.tableLayoutLightSensor.Visible = value;
        checkBoxHolidayModeEnabled.Visible = value;
        checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.Visible = value;
        checkBoxLightSensorEnabled.Visible = value;
        checkBoxPresenceSensorEnabled.Visible = value;
      }
    }

    /// <summary>   Gets or sets the control gear selection helper. </summary>
    /// <value>   The control gear selection helper. </value>
    public ControlGearSelectionHelper ControlGearSelectionHelper
    {
      get
      {
        return this.selectionHelper;
      }

      set
      {
        // Stored before registration, so the handlers, UpdateElement and UpdateSelection use the
        // new helper even when it is null.
        this.selectionHelper = value;
        if (this.selectionHelper != null)
        {
          // Each assignment of a non-null helper registers the eight check boxes again with that
          // helper's OptionControlHelper; the two value pickers are never passed to it.
          this.ConfigOptionHelper(this.selectionHelper.OptionControlHelper);
        }
      }
    }

    public ValueRange PDThresholdOnChange
    {
      get
      {
        // Reads the picker into wertMin only; wertMax keeps whatever the last setter stored.
        // Convert.ToByte rounds a fractional decimal to the nearest integer, ties to even (2.5
        // gives 2), and throws OverflowException outside 0 to 255.
        this.pDThresholdOnChange.wertMin = Convert.ToByte(this.valuePickerPDThreshold.Value);
        return this.pDThresholdOnChange;
      }
      set
      {
        // The getter later writes into this stored range, and the same range is handed to the
        // picker.
        this.pDThresholdOnChange = value;
        this.valuePickerPDThreshold.SetValueRange(value);
      }
    }

    public ValueRange LSTimeoutOnChange
    {
      get
      {
        // Same conversion as PDThresholdOnChange, for the time constant picker: a picker value of
        // 12 yields wertMin 12, while 300 throws OverflowException.
        this.lSTimeoutOnChange.wertMin = Convert.ToByte(this.valuePickerLSTimeConst.Value);
        return this.lSTimeoutOnChange;
      }
      set
      {
        this.lSTimeoutOnChange = value;
        this.valuePickerLSTimeConst.SetValueRange(value);
      }
    }

    public ValueRange TdiOpEnaOnChange
    {
      get
      {
        // Maps the three check states to a range: Checked gives 1..1, Unchecked 0..0, and
        // Indeterminate 0..1, the same differing bounds that the setter turns into Indeterminate.
        if (this.checkBoxTdOrCorridorFunctionOperationEnabled.CheckState == CheckState.Checked)
        {
          tdiOpEnaOnChange.wertMin = tdiOpEnaOnChange.wertMax = 1;
        }
        else if (this.checkBoxTdOrCorridorFunctionOperationEnabled.CheckState == CheckState.Unchecked)
        {
          tdiOpEnaOnChange.wertMin = tdiOpEnaOnChange.wertMax = 0;
        }
        else
        {
          tdiOpEnaOnChange.wertMin = 0;
          tdiOpEnaOnChange.wertMax = 1;
        }
        // The stored field is updated as well as returned, so this getter and the Click handler
        // work on one current value.
        return this.tdiOpEnaOnChange;
      }
      set
      {
        // Stored first, so the getter and the Click handler start from the incoming range.
        this.tdiOpEnaOnChange = value;
        // Only the Range and Value states make the box editable; any other state of the range
        // unchecks and disables it.
        if (value.State == ValueRange.TypeValueRangeState.Range || value.State == ValueRange.TypeValueRangeState.Value)
        {
          this.checkBoxTdOrCorridorFunctionOperationEnabled.Enabled = true;
          // Differing bounds, such as wertMin 0 and wertMax 1, show Indeterminate. Equal bounds
          // show Unchecked for 0 and Checked for any other value, so 1..1 and even 2..2 both check
          // the box.
          if (value.wertMax != value.wertMin)
          {
            // Check states set from code do not raise Click, and the handlers listen only to
            // Click, so loading a range never writes anything back to the element.
            this.checkBoxTdOrCorridorFunctionOperationEnabled.CheckState = CheckState.Indeterminate;
          }
          else
          {
            if (value.wertMin == 0)
            {
              this.checkBoxTdOrCorridorFunctionOperationEnabled.CheckState = CheckState.Unchecked;
            }
            else
            {
              this.checkBoxTdOrCorridorFunctionOperationEnabled.CheckState = CheckState.Checked;
            }
          }
        }
        else
        {
          // A disabled box reads back through the getter as 0..0, because Unchecked is forced
          // here.
          this.checkBoxTdOrCorridorFunctionOperationEnabled.CheckState = CheckState.Unchecked;
          this.checkBoxTdOrCorridorFunctionOperationEnabled.Enabled = false;
        }
      }
    }

    public ValueRange ShortPushEnaOnChange
    {
      get
      {
        // Same mapping as TdiOpEnaOnChange, for the short push box tagged gMB_Mpc4ShortPushEna.
        if (this.checkBoxShortPushEnabled.CheckState == CheckState.Checked)
        {
          shortPushEnaOnChange.wertMin = shortPushEnaOnChange.wertMax = 1;
        }
        else if (this.checkBoxShortPushEnabled.CheckState == CheckState.Unchecked)
        {
          shortPushEnaOnChange.wertMin = shortPushEnaOnChange.wertMax = 0;
        }
        else
        {
          shortPushEnaOnChange.wertMin = 0;
          shortPushEnaOnChange.wertMax = 1;
        }
        return this.shortPushEnaOnChange;
      }
      set
      {
        this.shortPushEnaOnChange = value;
        // Same enable rules as TdiOpEnaOnChange: a range in any state other than Range or Value
        // leaves this box unchecked and disabled.
        if (value.State == ValueRange.TypeValueRangeState.Range || value.State == ValueRange.TypeValueRangeState.Value)
        {
          this.checkBoxShortPushEnabled.Enabled = true;
          if (value.wertMax != value.wertMin)
          {
            this.checkBoxShortPushEnabled.CheckState = CheckState.Indeterminate;
          }
          else
          {
            if (value.wertMin == 0)
            {
              this.checkBoxShortPushEnabled.CheckState = CheckState.Unchecked;
            }
            else
            {
              this.checkBoxShortPushEnabled.CheckState = CheckState.Checked;
            }
          }
        }
        else
        {
          this.checkBoxShortPushEnabled.CheckState = CheckState.Unchecked;
          this.checkBoxShortPushEnabled.Enabled = false;
        }
      }
    }

    public ValueRange DblPushEnaOnChange
    {
      get
      {
        // Double push box, tagged gMB_Mpc4DblPushEna; getter and setter follow the
        // TdiOpEnaOnChange rules.
        if (this.checkBoxDoublePushEnabled.CheckState == CheckState.Checked)
        {
          dblPushEnaOnChange.wertMin = dblPushEnaOnChange.wertMax = 1;
        }
        else if (this.checkBoxDoublePushEnabled.CheckState == CheckState.Unchecked)
        {
          dblPushEnaOnChange.wertMin = dblPushEnaOnChange.wertMax = 0;
        }
        else
        {
          dblPushEnaOnChange.wertMin = 0;
          dblPushEnaOnChange.wertMax = 1;
        }
        return this.dblPushEnaOnChange;
      }
      set
      {
        this.dblPushEnaOnChange = value;
        if (value.State == ValueRange.TypeValueRangeState.Range || value.State == ValueRange.TypeValueRangeState.Value)
        {
          this.checkBoxDoublePushEnabled.Enabled = true;
          if (value.wertMax != value.wertMin)
          {
            // Indeterminate comes only from code here: the box is not set up as three-state, so
            // user clicks switch only between Checked and Unchecked.
            this.checkBoxDoublePushEnabled.CheckState = CheckState.Indeterminate;
          }
          else
          {
            if (value.wertMin == 0)
            {
              this.checkBoxDoublePushEnabled.CheckState = CheckState.Unchecked;
            }
            else
            {
              this.checkBoxDoublePushEnabled.CheckState = CheckState.Checked;
            }
          }
        }
        else
        {
          this.checkBoxDoublePushEnabled.CheckState = CheckState.Unchecked;
          this.checkBoxDoublePushEnabled.Enabled = false;
        }
      }
    }

    public ValueRange LongPushEnaOnChange
    {
      get
      {
        // Long push box, tagged gMB_Mpc4LongPushEna, with the same three-state mapping.
        if (this.checkBoxLongPushEnabled.CheckState == CheckState.Checked)
        {
          longPushEnaOnChange.wertMin = longPushEnaOnChange.wertMax = 1;
        }
        else if (this.checkBoxLongPushEnabled.CheckState == CheckState.Unchecked)
        {
          longPushEnaOnChange.wertMin = longPushEnaOnChange.wertMax = 0;
        }
        else
        {
          longPushEnaOnChange.wertMin = 0;
          longPushEnaOnChange.wertMax = 1;
        }
        return this.longPushEnaOnChange;
      }
      set
      {
        this.longPushEnaOnChange = value;
        // Any range state besides Range or Value disables the long push box after unchecking it.
        if (value.State == ValueRange.TypeValueRangeState.Range || value.State == ValueRange.TypeValueRangeState.Value)
        {
          this.checkBoxLongPushEnabled.Enabled = true;
          if (value.wertMax != value.wertMin)
          {
            this.checkBoxLongPushEnabled.CheckState = CheckState.Indeterminate;
          }
          else
          {
            if (value.wertMin == 0)
            {
              this.checkBoxLongPushEnabled.CheckState = CheckState.Unchecked;
            }
            else
            {
              this.checkBoxLongPushEnabled.CheckState = CheckState.Checked;
            }
          }
        }
        else
        {
          this.checkBoxLongPushEnabled.CheckState = CheckState.Unchecked;
          this.checkBoxLongPushEnabled.Enabled = false;
        }
      }
    }

    public ValueRange PSensorEnaOnChange
    {
      get
      {
        // Presence sensor box; AllFeaturesVisible can hide it, but this getter still reports its
        // state.
        if (this.checkBoxPresenceSensorEnabled.CheckState == CheckState.Checked)
        {
          pSensorEnaOnChange.wertMin = pSensorEnaOnChange.wertMax = 1;
        }
        else if (this.checkBoxPresenceSensorEnabled.CheckState == CheckState.Unchecked)
        {
          pSensorEnaOnChange.wertMin = pSensorEnaOnChange.wertMax = 0;
        }
        else
        {
          pSensorEnaOnChange.wertMin = 0;
          pSensorEnaOnChange.wertMax = 1;
        }
        return this.pSensorEnaOnChange;
      }
      set
      {
        this.pSensorEnaOnChange = value;
        if (value.State == ValueRange.TypeValueRangeState.Range || value.State == ValueRange.TypeValueRangeState.Value)
        {
          this.checkBoxPresenceSensorEnabled.Enabled = true;
          if (value.wertMax != value.wertMin)
          {
            this.checkBoxPresenceSensorEnabled.CheckState = CheckState.Indeterminate;
          }
          else
          {
            if (value.wertMin == 0)
            {
              this.checkBoxPresenceSensorEnabled.CheckState = CheckState.Unchecked;
            }
            else
            {
              this.checkBoxPresenceSensorEnabled.CheckState = CheckState.Checked;
            }
          }
        }
        else
        {
          this.checkBoxPresenceSensorEnabled.CheckState = CheckState.Unchecked;
          this.checkBoxPresenceSensorEnabled.Enabled = false;
        }
      }
    }

    public ValueRange LSensorEnaOnChange
    {
      get
      {
        // Light sensor enable box; like the presence sensor box it can be hidden by
        // AllFeaturesVisible and still reports its state.
        if (this.checkBoxLightSensorEnabled.CheckState == CheckState.Checked)
        {
          lSensorEnaOnChange.wertMin = lSensorEnaOnChange.wertMax = 1;
        }
        else if (this.checkBoxLightSensorEnabled.CheckState == CheckState.Unchecked)
        {
          lSensorEnaOnChange.wertMin = lSensorEnaOnChange.wertMax = 0;
        }
        else
        {
          lSensorEnaOnChange.wertMin = 0;
          lSensorEnaOnChange.wertMax = 1;
        }
        return this.lSensorEnaOnChange;
      }
      set
      {
        this.lSensorEnaOnChange = value;
        if (value.State == ValueRange.TypeValueRangeState.Range || value.State == ValueRange.TypeValueRangeState.Value)
        {
          this.checkBoxLightSensorEnabled.Enabled = true;
          if (value.wertMax != value.wertMin)
          {
            this.checkBoxLightSensorEnabled.CheckState = CheckState.Indeterminate;
          }
          else
          {
            if (value.wertMin == 0)
            {
              this.checkBoxLightSensorEnabled.CheckState = CheckState.Unchecked;
            }
            else
            {
              this.checkBoxLightSensorEnabled.CheckState = CheckState.Checked;
            }
          }
        }
        else
        {
          this.checkBoxLightSensorEnabled.CheckState = CheckState.Unchecked;
          this.checkBoxLightSensorEnabled.Enabled = false;
        }
      }
    }

    public ValueRange AutoDisPSEnaOnChange
    {
      get
      {
        // Auto-disable box tagged gMB_Mpc4AutoDisPSEna, with the same mapping of check state to
        // range.
        if (this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.CheckState == CheckState.Checked)
        {
          autoDisPSEnaOnChange.wertMin = autoDisPSEnaOnChange.wertMax = 1;
        }
        else if (this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.CheckState == CheckState.Unchecked)
        {
          autoDisPSEnaOnChange.wertMin = autoDisPSEnaOnChange.wertMax = 0;
        }
        else
        {
          autoDisPSEnaOnChange.wertMin = 0;
          autoDisPSEnaOnChange.wertMax = 1;
        }
        return this.autoDisPSEnaOnChange;
      }
      set
      {
        this.autoDisPSEnaOnChange = value;
        if (value.State == ValueRange.TypeValueRangeState.Range || value.State == ValueRange.TypeValueRangeState.Value)
        {
          this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.Enabled = true;
          if (value.wertMax != value.wertMin)
          {
            this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.CheckState = CheckState.Indeterminate;
          }
          else
          {
            if (value.wertMin == 0)
            {
              this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.CheckState = CheckState.Unchecked;
            }
            else
            {
              this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.CheckState = CheckState.Checked;
            }
          }
        }
        else
        {
          this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.CheckState = CheckState.Unchecked;
          this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.Enabled = false;
        }
      }
    }

    public ValueRange HolidayEnaOnChange
    {
      get
      {
        // Holiday mode box tagged gMB_Mpc4HolidayEna; Checked 1..1, Unchecked 0..0, Indeterminate
        // 0..1.
        if (this.checkBoxHolidayModeEnabled.CheckState == CheckState.Checked)
        {
          holidayEnaOnChange.wertMin = holidayEnaOnChange.wertMax = 1;
        }
        else if (this.checkBoxHolidayModeEnabled.CheckState == CheckState.Unchecked)
        {
          holidayEnaOnChange.wertMin = holidayEnaOnChange.wertMax = 0;
        }
        else
        {
          holidayEnaOnChange.wertMin = 0;
          holidayEnaOnChange.wertMax = 1;
        }
        return this.holidayEnaOnChange;
      }
      set
      {
        this.holidayEnaOnChange = value;
        if (value.State == ValueRange.TypeValueRangeState.Range || value.State == ValueRange.TypeValueRangeState.Value)
        {
          this.checkBoxHolidayModeEnabled.Enabled = true;
          if (value.wertMax != value.wertMin)
          {
            this.checkBoxHolidayModeEnabled.CheckState = CheckState.Indeterminate;
          }
          else
          {
            if (value.wertMin == 0)
            {
              this.checkBoxHolidayModeEnabled.CheckState = CheckState.Unchecked;
            }
            else
            {
              this.checkBoxHolidayModeEnabled.CheckState = CheckState.Checked;
            }
          }
        }
        else
        {
          this.checkBoxHolidayModeEnabled.CheckState = CheckState.Unchecked;
          this.checkBoxHolidayModeEnabled.Enabled = false;
        }
      }
    }

    /// <summary>   Configuration option helper. </summary>
    /// <param name="optionControlHelper">   The option control helper. </param>
    public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
    {
      // A null helper is ignored. Each call adds the eight check boxes with
      // OptionControlBehaviour.Enabled; the two value pickers are not added.
      if (optionControlHelper != null)
      {
        optionControlHelper.AddConfigurationCommandControl(this.checkBoxTdOrCorridorFunctionOperationEnabled, OptionControlBehaviour.Enabled);
        optionControlHelper.AddConfigurationCommandControl(this.checkBoxShortPushEnabled, OptionControlBehaviour.Enabled);
        optionControlHelper.AddConfigurationCommandControl(this.checkBoxDoublePushEnabled, OptionControlBehaviour.Enabled);
        optionControlHelper.AddConfigurationCommandControl(this.checkBoxLongPushEnabled, OptionControlBehaviour.Enabled);
        optionControlHelper.AddConfigurationCommandControl(this.checkBoxPresenceSensorEnabled, OptionControlBehaviour.Enabled);
        optionControlHelper.AddConfigurationCommandControl(this.checkBoxLightSensorEnabled, OptionControlBehaviour.Enabled);
        optionControlHelper.AddConfigurationCommandControl(this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled, OptionControlBehaviour.Enabled);
        optionControlHelper.AddConfigurationCommandControl(this.checkBoxHolidayModeEnabled, OptionControlBehaviour.Enabled);
      }
    }

    /// <summary>   Handler, called when the dlg change message. </summary>
    /// <param name="message">   The message. </param>
    public void DlgChangeMessage(ChangeMessage message)
    {
      // ChangeValue refreshes only the named data item, and removal of a ControlGear refreshes all
      // of them; other message types and removals of other element kinds are ignored.
      switch (message.type)
      {
        case TypeMessage.ChangeValue:
          this.UpdateElement(message.name);
          break;
        case TypeMessage.RemoveElement:
          // Controlgear von der DLL wird entfernt
          if (message.element is ControlGear)
          {
            // Passing null makes UpdateElement walk its full list of names.
            this.UpdateElement(null);
          }
          break;
      }
    }

    /// <summary>   Updates the selection. </summary>
    public void UpdateSelection()
    {
      // Does nothing, not even a refresh, while no selection helper is set.
      if (this.selectionHelper != null)
      {
        if (this.selectionHelper.SelectElement != null)
        {
          // The listener is created once, with DlgChangeMessage as its handler, and reused for
          // later selections.
          if (this.messageListenerHelper == null)
          {
            this.messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage), "Part102ConfigControl");
          }

          // Connects the listener to the newly selected element so that its change messages reach
          // DlgChangeMessage.
          this.messageListenerHelper.SingleConnect(this.selectionHelper.SelectElement);
        }
        else
        {
          // With nothing selected, an existing listener is disconnected; if none was ever created
          // there is nothing to undo.
          if (this.messageListenerHelper != null)
          {
            this.messageListenerHelper.Disconnect();
          }
        }

        // Refreshes in both cases, after the listener has been connected or disconnected.
        this.UpdateElement(null);
      }
    }

    /// <summary>   Updates the element described by name. </summary>
    /// <param name="name">   The name. </param>
    public void UpdateElement(string name)
    {
      // Null means refresh everything: each of the 18 names is passed back into this method one at
      // a time.
      if (name == null)
      {
        this.UpdateElement("gMB_Mpc4TdiOpEna");
        this.UpdateElement("gMB_Mpc4ShortPushEna");
        this.UpdateElement("gMB_Mpc4DblPushEna");
        this.UpdateElement("gMB_Mpc4LongPushEna");
        this.UpdateElement("gMB_Mpc4PSensorEna");
        this.UpdateElement("gMB_Mpc4LSensorEna");
        this.UpdateElement("gMB_Mpc4AutoDisPSEna");
        this.UpdateElement("gMB_Mpc4HolidayEna");
        this.UpdateElement("gMB_Mpc4Tdi");
        this.UpdateElement("gMB_Mpc4TdiMode");
        this.UpdateElement("gMB_Mpc4CorFunc");
        this.UpdateElement("gMB_Mpc4TdiRegulate");
        this.UpdateElement("gMB_Mpc4TdiOff");
        this.UpdateElement("gMB_Mpc4TdiHoliday");
        this.UpdateElement("gMB_Mpc4TdiStdBy");
        this.UpdateElement("gMB_Mpc4TdiBlink");
        this.UpdateElement("gMB_Mpc4LSTimeConst");
        this.UpdateElement("gMB_Mpc4PDReEnaThrs");
      }
      else
      {
        // For a non-null name a selection helper is required, since SelectElement is read here
        // before the inner null checks.
        if (this.selectionHelper.SelectElement != null)
        {
          ValueRange value = new ValueRange();
          ValidByte validRange = new ValidByte();
          validRange.ValidState = TypeValidState.Clear;
          // Only the two picker names have a case, so the other sixteen names pass through without
          // changing any control.
          switch (name)
          {
            case "gMB_Mpc4LSTimeConst":
              if (selectionHelper != null && selectionHelper.SelectElement != null)
              {
                // CaptureValueRange fills value by reference from the selected element, and the
                // time constant picker then gets that range.
                selectionHelper.SelectElement.CaptureValueRange(name, ref value);
                this.valuePickerLSTimeConst.SetValueRange(value);
              }
              break;
            case "gMB_Mpc4PDReEnaThrs":
              if (selectionHelper != null && selectionHelper.SelectElement != null)
              {
                // Same capture for the threshold picker under gMB_Mpc4PDReEnaThrs.
                selectionHelper.SelectElement.CaptureValueRange(name, ref value);
                this.valuePickerPDThreshold.SetValueRange(value);
              }
              break;
          }
        }
      }
    }

    /// <summary>   Initializes the tooltips. </summary>
    private void InitializeTooltips()
    {
      // ToolTip delays are in milliseconds: a tip appears after 1 s, stays 5 s, and reappears
      // after 0.5 s when moving to the other label.
      this.toolTip1.AutoPopDelay = 5000;
      this.toolTip1.InitialDelay = 1000;
      this.toolTip1.ReshowDelay = 500;

      // Texts come from resource keys; the threshold label carries the PD threshold explanation,
      // the time constant label the LS time constant one.
      this.toolTip1.SetToolTip(this.labelLsThreshold, Resource.GetString("IDS_ExplanationOfPdThreshold"));
      this.toolTip1.SetToolTip(this.labelLsTimeConstant, Resource.GetString("IDS_ExplanationOfLsTimeConstant"));
    }

    private void checkBoxTdOrCorridorFunctionOperationEnabled_Click(object sender, EventArgs e)
    {
      string tc = string.Empty;
      bool cV = false;
      // Only this check box's Click is wired to this handler in InitializeComponent, so sender is
      // this box and its Tag is the name set in the constructor.
      string name = (sender as CheckBox).Tag as string;
      // WinForms has already toggled the check state when Click is raised, so this reads the new
      // state; a user click on an Indeterminate box leaves it Unchecked.
      if (this.checkBoxTdOrCorridorFunctionOperationEnabled.CheckState == CheckState.Checked)
      {
        this.tdiOpEnaOnChange.wertMax = this.tdiOpEnaOnChange.wertMin = 1;
      }
      else if (this.checkBoxTdOrCorridorFunctionOperationEnabled.CheckState == CheckState.Unchecked)
      {
        this.tdiOpEnaOnChange.wertMax = this.tdiOpEnaOnChange.wertMin = 0;
      }
      // Only wertMax decides the posted text: 1 posts DataItemEditor_Bool.ConValueYes, anything
      // else ConValueNo.
      string PostValue = this.tdiOpEnaOnChange.wertMax == 1 ? DataItemEditor_Bool.ConValueYes : DataItemEditor_Bool.ConValueNo;
      // PostValue is always one of the two constants, so this check depends only on their values.
      if (PostValue != null)
      {
        // SelectElement is used without a null check here, so an element has to be selected
        // whenever this box can be clicked.
        cV = this.selectionHelper.SelectElement.CheckDataItem(name, null, ref PostValue, ref tc);
        if (cV)
        {
          // Writes only when validation passes; a rejected value leaves the element unchanged
          // while the box keeps showing the clicked state.
          this.selectionHelper.SelectElement.SetDataItem(name, null, ref PostValue, ref tc);
        }
      }
    }

    private void checkBoxShortPushEnabled_Click(object sender, EventArgs e)
    {
      string tc = string.Empty;
      bool cV = false;
      // Same flow as the operation-enable handler, posting Yes or No under the Tag
      // gMB_Mpc4ShortPushEna.
      string name = (sender as CheckBox).Tag as string;
      if (this.checkBoxShortPushEnabled.CheckState == CheckState.Checked)
      {
        this.shortPushEnaOnChange.wertMax = this.shortPushEnaOnChange.wertMin = 1;
      }
      else if (this.checkBoxShortPushEnabled.CheckState == CheckState.Unchecked)
      {
        this.shortPushEnaOnChange.wertMax = this.shortPushEnaOnChange.wertMin = 0;
      }
      string PostValue = this.shortPushEnaOnChange.wertMax == 1 ? DataItemEditor_Bool.ConValueYes : DataItemEditor_Bool.ConValueNo;
      if (PostValue != null)
      {
        cV = this.selectionHelper.SelectElement.CheckDataItem(name, null, ref PostValue, ref tc);
        if (cV)
        {
          this.selectionHelper.SelectElement.SetDataItem(name, null, ref PostValue, ref tc);
        }
      }
    }

    private void checkBoxDoublePushEnabled_Click(object sender, EventArgs e)
    {
      string tc = string.Empty;
      bool cV = false;
      // Same flow for the double push box, posting under gMB_Mpc4DblPushEna.
      string name = (sender as CheckBox).Tag as string;
      if (this.checkBoxDoublePushEnabled.CheckState == CheckState.Checked)
      {
        this.dblPushEnaOnChange.wertMax = this.dblPushEnaOnChange.wertMin = 1;
      }
      else if (this.checkBoxDoublePushEnabled.CheckState == CheckState.Unchecked)
      {
        this.dblPushEnaOnChange.wertMax = this.dblPushEnaOnChange.wertMin = 0;
      }
      string PostValue = this.dblPushEnaOnChange.wertMax == 1 ? DataItemEditor_Bool.ConValueYes : DataItemEditor_Bool.ConValueNo;
      if (PostValue != null)
      {
        cV = this.selectionHelper.SelectElement.CheckDataItem(name, null, ref PostValue, ref tc);
        if (cV)
        {
          this.selectionHelper.SelectElement.SetDataItem(name, null, ref PostValue, ref tc);
        }
      }
    }

    private void checkBoxLongPushEnabled_Click(object sender, EventArgs e)
    {
      string tc = string.Empty;
      bool cV = false;
      // Same flow for the long push box, posting under gMB_Mpc4LongPushEna.
      string name = (sender as CheckBox).Tag as string;
      if (this.checkBoxLongPushEnabled.CheckState == CheckState.Checked)
      {
        this.longPushEnaOnChange.wertMax = this.longPushEnaOnChange.wertMin = 1;
      }
      else if (this.checkBoxLongPushEnabled.CheckState == CheckState.Unchecked)
      {
        this.longPushEnaOnChange.wertMax = this.longPushEnaOnChange.wertMin = 0;
      }
      string PostValue = this.longPushEnaOnChange.wertMax == 1 ? DataItemEditor_Bool.ConValueYes : DataItemEditor_Bool.ConValueNo;
      if (PostValue != null)
      {
        cV = this.selectionHelper.SelectElement.CheckDataItem(name, null, ref PostValue, ref tc);
        if (cV)
        {
          this.selectionHelper.SelectElement.SetDataItem(name, null, ref PostValue, ref tc);
        }
      }
    }

    private void checkBoxPresenceSensorEnabled_Click(object sender, EventArgs e)
    {
      string tc = string.Empty;
      bool cV = false;
      // Same flow for the presence sensor box, posting under gMB_Mpc4PSensorEna.
      string name = (sender as CheckBox).Tag as string;
      if (this.checkBoxPresenceSensorEnabled.CheckState == CheckState.Checked)
      {
        this.pSensorEnaOnChange.wertMax = this.pSensorEnaOnChange.wertMin = 1;
      }
      else if (this.checkBoxPresenceSensorEnabled.CheckState == CheckState.Unchecked)
      {
        this.pSensorEnaOnChange.wertMin = this.pSensorEnaOnChange.wertMax = 0;
      }
      string PostValue = this.pSensorEnaOnChange.wertMax == 1 ? DataItemEditor_Bool.ConValueYes : DataItemEditor_Bool.ConValueNo;
      if (PostValue != null)
      {
        cV = this.selectionHelper.SelectElement.CheckDataItem(name, null, ref PostValue, ref tc);
        if (cV)
        {
          this.selectionHelper.SelectElement.SetDataItem(name, null, ref PostValue, ref tc);
        }
      }
    }

    private void checkBoxLightSensorEnabled_Click(object sender, EventArgs e)
    {
      string tc = string.Empty;
      bool cV = false;
      // Same flow for the light sensor box, posting under gMB_Mpc4LSensorEna.
      string name = (sender as CheckBox).Tag as string;
      if (this.checkBoxLightSensorEnabled.CheckState == CheckState.Checked)
      {
        this.lSensorEnaOnChange.wertMax = this.lSensorEnaOnChange.wertMin = 1;
      }
      else if (this.checkBoxLightSensorEnabled.CheckState == CheckState.Unchecked)
      {
        this.lSensorEnaOnChange.wertMin = this.lSensorEnaOnChange.wertMax = 0;
      }
      string PostValue = this.lSensorEnaOnChange.wertMax == 1 ? DataItemEditor_Bool.ConValueYes : DataItemEditor_Bool.ConValueNo;
      if (PostValue != null)
      {
        cV = this.selectionHelper.SelectElement.CheckDataItem(name, null, ref PostValue, ref tc);
        if (cV)
        {
          this.selectionHelper.SelectElement.SetDataItem(name, null, ref PostValue, ref tc);
        }
      }
    }

    private void checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled_Click(object sender, EventArgs e)
    {
      string tc = string.Empty;
      bool cV = false;
      // Same flow for the auto-disable box, posting under gMB_Mpc4AutoDisPSEna.
      string name = (sender as CheckBox).Tag as string;
      if (this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.CheckState == CheckState.Checked)
      {
        this.autoDisPSEnaOnChange.wertMax = this.autoDisPSEnaOnChange.wertMin = 1;
      }
      else if (this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.CheckState == CheckState.Unchecked)
      {
        this.autoDisPSEnaOnChange.wertMax = this.autoDisPSEnaOnChange.wertMin = 0;
      }
      string PostValue = this.autoDisPSEnaOnChange.wertMax == 1 ? DataItemEditor_Bool.ConValueYes : DataItemEditor_Bool.ConValueNo;
      if (PostValue != null)
      {
        cV = this.selectionHelper.SelectElement.CheckDataItem(name, null, ref PostValue, ref tc);
        if (cV)
        {
          this.selectionHelper.SelectElement.SetDataItem(name, null, ref PostValue, ref tc);
        }
      }
    }

    private void checkBoxHolidayModeEnabled_Click(object sender, EventArgs e)
    {
      string tc = string.Empty;
      bool cV = false;
      // Same flow for the holiday box, posting under gMB_Mpc4HolidayEna.
      string name = (sender as CheckBox).Tag as string;
      if (this.checkBoxHolidayModeEnabled.CheckState == CheckState.Checked)
      {
        this.holidayEnaOnChange.wertMax = this.holidayEnaOnChange.wertMin = 1;
      }
      else if (this.checkBoxHolidayModeEnabled.CheckState == CheckState.Unchecked)
      {
        this.holidayEnaOnChange.wertMax = this.holidayEnaOnChange.wertMin = 0;
      }
      string PostValue = this.holidayEnaOnChange.wertMax == 1 ? DataItemEditor_Bool.ConValueYes : DataItemEditor_Bool.ConValueNo;
      if (PostValue != null)
      {
        cV = this.selectionHelper.SelectElement.CheckDataItem(name, null, ref PostValue, ref tc);
        if (cV)
        {
          this.selectionHelper.SelectElement.SetDataItem(name, null, ref PostValue, ref tc);
        }
      }
    }

    delegate void SetValue(bool bit, CheckBox name);
    delegate void SetText(string text, TextBox name);

    /// <summary>
    /// Moves the update onto the thread that owns this control: a call from another thread
    /// re-enters through Invoke, which blocks until the UI thread has run it.
    /// </summary>
    private void SETValue(bool bit, CheckBox name)
    {
      // Any exception, for example from Invoke on a control whose handle is gone, is swallowed,
      // and the update is skipped without notice.
      try
      {
        if (this.InvokeRequired)
        {
          this.Invoke(new SetValue(SETValue), bit, name);
        }
        else
        {
          // Setting Checked from code does not raise Click, so nothing is written to the element.
          name.Checked = bit;
        }
      }
      catch
      { }
    }

    /// <summary>
    /// Text counterpart of SETValue, with the same thread marshalling and the same swallowing of
    /// exceptions.
    /// </summary>
    private void SETText(string value, TextBox name)
    {
      try
      {
        if (this.InvokeRequired)
        {
          this.Invoke(new SetText(SETText), value, name);
        }
        else
        {
          name.Text = value;
        }
      }
      catch
      { }
    }

    private void valuePickerPDThreshold_ValueChanged(object sender, EventArgs e)
    {
      string tc = string.Empty;
      bool cV = false;
      // The name comes from the Tag set in the constructor.
      string name = valuePickerPDThreshold.Tag as string;
      decimal wert = valuePickerPDThreshold.Value;
      // Convert.ToString formats the decimal with the current culture, so 12.5 becomes 12,5 under
      // a culture that uses a comma separator.
      string PostValue = Convert.ToString(wert);
      // Unlike the check box handlers, this one does nothing when no element is selected, though
      // selectionHelper itself must already be set.
      if (this.selectionHelper.SelectElement != null)
      {
        cV = this.selectionHelper.SelectElement.CheckDataItem(name, null, ref PostValue, ref tc);
        if (cV)
        {
          this.selectionHelper.SelectElement.SetDataItem(name, null, ref PostValue, ref tc);
          // Raised only after a successful SetDataItem, with the Tag's name repeated as a literal
          // and false for the flag; Convert.ToByte rounds the value and throws OverflowException
          // above 255.
          if (OnMpc4Changed != null)
          {
            OnMpc4Changed.Invoke("gMB_Mpc4PDReEnaThrs", Convert.ToByte(wert), false);
          }
        }
      }
    }

    private void valuePickerLSTimeConst_ValueChanged(object sender, EventArgs e)
    {
      string tc = string.Empty;
      bool cV = false;
      string name = valuePickerLSTimeConst.Tag as string;
      decimal wert = valuePickerLSTimeConst.Value;
      string PostValue = Convert.ToString(wert);
      // Time constant counterpart of the threshold handler: validate, write, then notify.
      if (this.selectionHelper.SelectElement != null)
      {
        cV = this.selectionHelper.SelectElement.CheckDataItem(name, null, ref PostValue, ref tc);
        if (cV)
        {
          this.selectionHelper.SelectElement.SetDataItem(name, null, ref PostValue, ref tc);
          if (OnMpc4Changed != null)
          {
            // Raised with gMB_Mpc4LSTimeConst only after the element has accepted the value.
            OnMpc4Changed.Invoke("gMB_Mpc4LSTimeConst", Convert.ToByte(wert), false);
          }
        }
      }
    }

    #region Component Designer generated code
    /// <summary> Clean up any resources being used. </summary> <param name="disposing">true if
    /// managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container only on an explicit Dispose; the base class handles child
      // controls.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    ///   Required method for Designer support - do not modify the contents of this method with the
    ///   code editor.
    /// </summary>
    private void InitializeComponent()
    {
      WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
      WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
      WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
      WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient8 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient9 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
      this.TouchDimControlDockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
      this.TableLayoutComplete = new System.Windows.Forms.TableLayoutPanel();
      this.tableLayoutLightSensor = new System.Windows.Forms.TableLayoutPanel();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.labelLsTimeConstant = new System.Windows.Forms.Label();
      this.labelLsThreshold = new System.Windows.Forms.Label();
      this.valuePickerPDThreshold = new SYROVIO.Windows.Forms.ValuePicker();
      this.valuePickerLSTimeConst = new SYROVIO.Windows.Forms.ValuePicker();
      this.groupBoxTdAndCorridorConfiguration = new System.Windows.Forms.GroupBox();
      this.tableLayoutTdAndCorridorConfiguration = new System.Windows.Forms.TableLayoutPanel();
      this.checkBoxTdOrCorridorFunctionOperationEnabled = new System.Windows.Forms.CheckBox();
      this.checkBoxShortPushEnabled = new System.Windows.Forms.CheckBox();
      this.checkBoxHolidayModeEnabled = new System.Windows.Forms.CheckBox();
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled = new System.Windows.Forms.CheckBox();
      this.checkBoxLightSensorEnabled = new System.Windows.Forms.CheckBox();
      this.checkBoxPresenceSensorEnabled = new System.Windows.Forms.CheckBox();
      this.checkBoxLongPushEnabled = new System.Windows.Forms.CheckBox();
      this.checkBoxDoublePushEnabled = new System.Windows.Forms.CheckBox();
      this.TouchDimControlDockPanel.SuspendLayout();
      this.TableLayoutComplete.SuspendLayout();
      this.tableLayoutLightSensor.SuspendLayout();
      this.groupBox1.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      this.groupBoxTdAndCorridorConfiguration.SuspendLayout();
      this.tableLayoutTdAndCorridorConfiguration.SuspendLayout();
      this.SuspendLayout();
      // 
      // TouchDimControlDockPanel
      // 
      this.TouchDimControlDockPanel.ActiveAutoHideContent = null;
      this.TouchDimControlDockPanel.Controls.Add(this.TableLayoutComplete);
      this.TouchDimControlDockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TouchDimControlDockPanel.DockBackColor = System.Drawing.SystemColors.Control;
      this.TouchDimControlDockPanel.Location = new System.Drawing.Point(0, 0);
      this.TouchDimControlDockPanel.Name = "TouchDimControlDockPanel";
      this.TouchDimControlDockPanel.Size = new System.Drawing.Size(439, 265);
      dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
      dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
      autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
      tabGradient1.EndColor = System.Drawing.SystemColors.Control;
      tabGradient1.StartColor = System.Drawing.SystemColors.Control;
      tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
      autoHideStripSkin1.TabGradient = tabGradient1;
      dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
      tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
      tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
      tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
      dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
      tabGradient3.EndColor = System.Drawing.SystemColors.ControlLightLight;
      tabGradient3.StartColor = System.Drawing.SystemColors.ControlLightLight;
      tabGradient3.TextColor = System.Drawing.SystemColors.ControlText;
      dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
      dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
      dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
      tabGradient4.EndColor = System.Drawing.SystemColors.ControlLight;
      tabGradient4.StartColor = System.Drawing.SystemColors.ControlLight;
      tabGradient4.TextColor = System.Drawing.SystemColors.ControlText;
      dockPaneStripGradient1.InactiveTabGradient = tabGradient4;
      dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
      tabGradient5.EndColor = System.Drawing.SystemColors.ActiveCaption;
      tabGradient5.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      tabGradient5.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
      tabGradient5.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
      dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient5;
      tabGradient6.EndColor = System.Drawing.SystemColors.Control;
      tabGradient6.StartColor = System.Drawing.SystemColors.Control;
      tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
      dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient6;
      tabGradient7.EndColor = System.Drawing.SystemColors.Control;
      tabGradient7.StartColor = System.Drawing.SystemColors.Control;
      tabGradient7.TextColor = System.Drawing.SystemColors.ControlText;
      dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
      dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
      dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
      tabGradient8.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
      tabGradient8.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      tabGradient8.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
      tabGradient8.TextColor = System.Drawing.SystemColors.ControlText;
      dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient8;
      tabGradient9.EndColor = System.Drawing.Color.Transparent;
      tabGradient9.StartColor = System.Drawing.Color.Transparent;
      tabGradient9.TextColor = System.Drawing.SystemColors.ControlDarkDark;
      dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient9;
      dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
      dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
      this.TouchDimControlDockPanel.Theme = new WeifenLuo.WinFormsUI.Docking.DockTheme();
      this.TouchDimControlDockPanel.TabIndex = 0;
      // 
      // TableLayoutComplete
      // 
      this.TableLayoutComplete.ColumnCount = 1;
      this.TableLayoutComplete.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.TableLayoutComplete.Controls.Add(this.tableLayoutLightSensor, 0, 1);
      this.TableLayoutComplete.Controls.Add(this.groupBoxTdAndCorridorConfiguration, 0, 0);
      this.TableLayoutComplete.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TableLayoutComplete.Location = new System.Drawing.Point(0, 0);
      this.TableLayoutComplete.Margin = new System.Windows.Forms.Padding(0);
      this.TableLayoutComplete.Name = "TableLayoutComplete";
      this.TableLayoutComplete.RowCount = 2;
      this.TableLayoutComplete.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.TableLayoutComplete.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.TableLayoutComplete.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.TableLayoutComplete.Size = new System.Drawing.Size(439, 265);
      this.TableLayoutComplete.TabIndex = 10;
      // 
      // tableLayoutLightSensor
      // 
      this.tableLayoutLightSensor.ColumnCount = 1;
      this.tableLayoutLightSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutLightSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutLightSensor.Controls.Add(this.groupBox1, 0, 0);
      this.tableLayoutLightSensor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutLightSensor.Location = new System.Drawing.Point(0, 208);
      this.tableLayoutLightSensor.Margin = new System.Windows.Forms.Padding(0);
      this.tableLayoutLightSensor.Name = "tableLayoutLightSensor";
      this.tableLayoutLightSensor.RowCount = 1;
      this.tableLayoutLightSensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 18.14815F));
      this.tableLayoutLightSensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 81.85185F));
      this.tableLayoutLightSensor.Size = new System.Drawing.Size(439, 59);
      this.tableLayoutLightSensor.TabIndex = 7;
      // 
      // groupBox1
      // 
      this.groupBox1.Controls.Add(this.tableLayoutPanel1);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox1.Location = new System.Drawing.Point(3, 3);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(433, 53);
      this.groupBox1.TabIndex = 1;
      this.groupBox1.TabStop = false;
      this.groupBox1.Text = "IDS_Lightsensor";
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 4;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.tableLayoutPanel1.Controls.Add(this.labelLsTimeConstant, 2, 0);
      this.tableLayoutPanel1.Controls.Add(this.labelLsThreshold, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.valuePickerPDThreshold, 1, 0);
      this.tableLayoutPanel1.Controls.Add(this.valuePickerLSTimeConst, 3, 0);
      this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 16);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 1;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(415, 27);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // labelLsTimeConstant
      // 
      this.labelLsTimeConstant.Location = new System.Drawing.Point(209, 0);
      this.labelLsTimeConstant.Name = "labelLsTimeConstant";
      this.labelLsTimeConstant.Size = new System.Drawing.Size(97, 26);
      this.labelLsTimeConstant.TabIndex = 1;
      this.labelLsTimeConstant.Text = "IDS_TimeConstant";
      this.labelLsTimeConstant.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // labelLsThreshold
      // 
      this.labelLsThreshold.Location = new System.Drawing.Point(3, 0);
      this.labelLsThreshold.Name = "labelLsThreshold";
      this.labelLsThreshold.Size = new System.Drawing.Size(97, 26);
      this.labelLsThreshold.TabIndex = 0;
      this.labelLsThreshold.Text = "IDS_Threshold";
      this.labelLsThreshold.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // valuePickerPDThreshold
      // 
      this.valuePickerPDThreshold.AutoSize = true;
      this.valuePickerPDThreshold.BackColor = System.Drawing.Color.Transparent;
      this.valuePickerPDThreshold.DefaultWert = 0;
      this.valuePickerPDThreshold.Dock = System.Windows.Forms.DockStyle.Fill;
      this.valuePickerPDThreshold.Factor = new decimal(new int[] {
            5,
            0,
            0,
            65536});
      this.valuePickerPDThreshold.LevelType = SYROVIO.Windows.Forms.TimePickerBase.LevelTypes.Light_Level;
      this.valuePickerPDThreshold.LightValue = 0;
      this.valuePickerPDThreshold.Location = new System.Drawing.Point(106, 3);
      this.valuePickerPDThreshold.MaxLevel = 255;
      this.valuePickerPDThreshold.MinLevel = 0;
      this.valuePickerPDThreshold.Name = "valuePickerPDThreshold";
      this.valuePickerPDThreshold.NumericUpDownTag = null;
      this.valuePickerPDThreshold.ReadOnly = true;
      this.valuePickerPDThreshold.Size = new System.Drawing.Size(97, 21);
      this.valuePickerPDThreshold.TabIndex = 4;
      this.valuePickerPDThreshold.Unit = "lx";
      this.valuePickerPDThreshold.UpDownChange = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valuePickerPDThreshold.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valuePickerPDThreshold.ValueChanged += new System.EventHandler(this.valuePickerPDThreshold_ValueChanged);
      // 
      // valuePickerLSTimeConst
      // 
      this.valuePickerLSTimeConst.AutoSize = true;
      this.valuePickerLSTimeConst.BackColor = System.Drawing.Color.Transparent;
      this.valuePickerLSTimeConst.DefaultWert = 0;
      this.valuePickerLSTimeConst.Dock = System.Windows.Forms.DockStyle.Fill;
      this.valuePickerLSTimeConst.Factor = new decimal(new int[] {
            78,
            0,
            0,
            196608});
      this.valuePickerLSTimeConst.LevelType = SYROVIO.Windows.Forms.TimePickerBase.LevelTypes.Light_Level;
      this.valuePickerLSTimeConst.LightValue = 0;
      this.valuePickerLSTimeConst.Location = new System.Drawing.Point(312, 3);
      this.valuePickerLSTimeConst.MaxLevel = 255;
      this.valuePickerLSTimeConst.MinLevel = 0;
      this.valuePickerLSTimeConst.Name = "valuePickerLSTimeConst";
      this.valuePickerLSTimeConst.NumericUpDownTag = null;
      this.valuePickerLSTimeConst.ReadOnly = true;
      this.valuePickerLSTimeConst.Size = new System.Drawing.Size(100, 21);
      this.valuePickerLSTimeConst.TabIndex = 5;
      this.valuePickerLSTimeConst.Unit = "s";
      this.valuePickerLSTimeConst.UpDownChange = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valuePickerLSTimeConst.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
      this.valuePickerLSTimeConst.ValueChanged += new System.EventHandler(this.valuePickerLSTimeConst_ValueChanged);
      // 
      // groupBoxTdAndCorridorConfiguration
      // 
      this.groupBoxTdAndCorridorConfiguration.Controls.Add(this.tableLayoutTdAndCorridorConfiguration);
      this.groupBoxTdAndCorridorConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBoxTdAndCorridorConfiguration.Location = new System.Drawing.Point(3, 3);
      this.groupBoxTdAndCorridorConfiguration.Name = "groupBoxTdAndCorridorConfiguration";
      this.groupBoxTdAndCorridorConfiguration.Size = new System.Drawing.Size(433, 202);
      this.groupBoxTdAndCorridorConfiguration.TabIndex = 9;
      this.groupBoxTdAndCorridorConfiguration.TabStop = false;
      this.groupBoxTdAndCorridorConfiguration.Text = "IDS_TdAndCorridorConfiguration";
      // 
      // tableLayoutTdAndCorridorConfiguration
      // 
      this.tableLayoutTdAndCorridorConfiguration.ColumnCount = 1;
      this.tableLayoutTdAndCorridorConfiguration.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutTdAndCorridorConfiguration.Controls.Add(this.checkBoxTdOrCorridorFunctionOperationEnabled, 0, 0);
      this.tableLayoutTdAndCorridorConfiguration.Controls.Add(this.checkBoxShortPushEnabled, 0, 1);
      this.tableLayoutTdAndCorridorConfiguration.Controls.Add(this.checkBoxHolidayModeEnabled, 0, 7);
      this.tableLayoutTdAndCorridorConfiguration.Controls.Add(this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled, 0, 6);
      this.tableLayoutTdAndCorridorConfiguration.Controls.Add(this.checkBoxLightSensorEnabled, 0, 5);
      this.tableLayoutTdAndCorridorConfiguration.Controls.Add(this.checkBoxPresenceSensorEnabled, 0, 4);
      this.tableLayoutTdAndCorridorConfiguration.Controls.Add(this.checkBoxLongPushEnabled, 0, 3);
      this.tableLayoutTdAndCorridorConfiguration.Controls.Add(this.checkBoxDoublePushEnabled, 0, 2);
      this.tableLayoutTdAndCorridorConfiguration.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutTdAndCorridorConfiguration.Location = new System.Drawing.Point(3, 16);
      this.tableLayoutTdAndCorridorConfiguration.Name = "tableLayoutTdAndCorridorConfiguration";
      this.tableLayoutTdAndCorridorConfiguration.RowCount = 8;
      this.tableLayoutTdAndCorridorConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutTdAndCorridorConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutTdAndCorridorConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutTdAndCorridorConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutTdAndCorridorConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutTdAndCorridorConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutTdAndCorridorConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutTdAndCorridorConfiguration.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutTdAndCorridorConfiguration.Size = new System.Drawing.Size(427, 183);
      this.tableLayoutTdAndCorridorConfiguration.TabIndex = 0;
      // 
      // checkBoxTdOrCorridorFunctionOperationEnabled
      // 
      this.checkBoxTdOrCorridorFunctionOperationEnabled.AutoSize = true;
      this.checkBoxTdOrCorridorFunctionOperationEnabled.Location = new System.Drawing.Point(3, 3);
      this.checkBoxTdOrCorridorFunctionOperationEnabled.Name = "checkBoxTdOrCorridorFunctionOperationEnabled";
      this.checkBoxTdOrCorridorFunctionOperationEnabled.Size = new System.Drawing.Size(190, 17);
      this.checkBoxTdOrCorridorFunctionOperationEnabled.TabIndex = 2;
      this.checkBoxTdOrCorridorFunctionOperationEnabled.Tag = "7";
      this.checkBoxTdOrCorridorFunctionOperationEnabled.Text = "IDS_TdOrCorridorFunctionEnabled";
      this.checkBoxTdOrCorridorFunctionOperationEnabled.UseVisualStyleBackColor = true;
      this.checkBoxTdOrCorridorFunctionOperationEnabled.Click += new System.EventHandler(this.checkBoxTdOrCorridorFunctionOperationEnabled_Click);
      // 
      // checkBoxShortPushEnabled
      // 
      this.checkBoxShortPushEnabled.AutoSize = true;
      this.checkBoxShortPushEnabled.Location = new System.Drawing.Point(3, 26);
      this.checkBoxShortPushEnabled.Name = "checkBoxShortPushEnabled";
      this.checkBoxShortPushEnabled.Size = new System.Drawing.Size(138, 17);
      this.checkBoxShortPushEnabled.TabIndex = 3;
      this.checkBoxShortPushEnabled.Tag = "6";
      this.checkBoxShortPushEnabled.Text = "IDS_ShortPushEnabled";
      this.checkBoxShortPushEnabled.UseVisualStyleBackColor = true;
      this.checkBoxShortPushEnabled.Click += new System.EventHandler(this.checkBoxShortPushEnabled_Click);
      // 
      // checkBoxHolidayModeEnabled
      // 
      this.checkBoxHolidayModeEnabled.AutoSize = true;
      this.checkBoxHolidayModeEnabled.Location = new System.Drawing.Point(3, 164);
      this.checkBoxHolidayModeEnabled.Name = "checkBoxHolidayModeEnabled";
      this.checkBoxHolidayModeEnabled.Size = new System.Drawing.Size(151, 17);
      this.checkBoxHolidayModeEnabled.TabIndex = 9;
      this.checkBoxHolidayModeEnabled.Tag = "0";
      this.checkBoxHolidayModeEnabled.Text = "IDS_HolidayModeEnabled";
      this.checkBoxHolidayModeEnabled.UseVisualStyleBackColor = true;
      this.checkBoxHolidayModeEnabled.Click += new System.EventHandler(this.checkBoxHolidayModeEnabled_Click);
      // 
      // checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled
      // 
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.AutoSize = true;
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.Location = new System.Drawing.Point(3, 141);
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.Name = "checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled";
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.Size = new System.Drawing.Size(312, 17);
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.TabIndex = 8;
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.Tag = "1";
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.Text = "IDS_AutoDisableOfPresenceSensorAtSufficientLightEnabled";
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.UseVisualStyleBackColor = true;
      this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled.Click += new System.EventHandler(this.checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled_Click);
      // 
      // checkBoxLightSensorEnabled
      // 
      this.checkBoxLightSensorEnabled.AutoSize = true;
      this.checkBoxLightSensorEnabled.Location = new System.Drawing.Point(3, 118);
      this.checkBoxLightSensorEnabled.Name = "checkBoxLightSensorEnabled";
      this.checkBoxLightSensorEnabled.Size = new System.Drawing.Size(145, 17);
      this.checkBoxLightSensorEnabled.TabIndex = 7;
      this.checkBoxLightSensorEnabled.Tag = "2";
      this.checkBoxLightSensorEnabled.Text = "IDS_LightSensorEnabled";
      this.checkBoxLightSensorEnabled.UseVisualStyleBackColor = true;
      this.checkBoxLightSensorEnabled.Click += new System.EventHandler(this.checkBoxLightSensorEnabled_Click);
      // 
      // checkBoxPresenceSensorEnabled
      // 
      this.checkBoxPresenceSensorEnabled.AutoSize = true;
      this.checkBoxPresenceSensorEnabled.Location = new System.Drawing.Point(3, 95);
      this.checkBoxPresenceSensorEnabled.Name = "checkBoxPresenceSensorEnabled";
      this.checkBoxPresenceSensorEnabled.Size = new System.Drawing.Size(167, 17);
      this.checkBoxPresenceSensorEnabled.TabIndex = 6;
      this.checkBoxPresenceSensorEnabled.Tag = "3";
      this.checkBoxPresenceSensorEnabled.Text = "IDS_PresenceSensorEnabled";
      this.checkBoxPresenceSensorEnabled.UseVisualStyleBackColor = true;
      this.checkBoxPresenceSensorEnabled.Click += new System.EventHandler(this.checkBoxPresenceSensorEnabled_Click);
      // 
      // checkBoxLongPushEnabled
      // 
      this.checkBoxLongPushEnabled.AutoSize = true;
      this.checkBoxLongPushEnabled.Location = new System.Drawing.Point(3, 72);
      this.checkBoxLongPushEnabled.Name = "checkBoxLongPushEnabled";
      this.checkBoxLongPushEnabled.Size = new System.Drawing.Size(137, 17);
      this.checkBoxLongPushEnabled.TabIndex = 5;
      this.checkBoxLongPushEnabled.Tag = "4";
      this.checkBoxLongPushEnabled.Text = "IDS_LongPushEnabled";
      this.checkBoxLongPushEnabled.UseVisualStyleBackColor = true;
      this.checkBoxLongPushEnabled.Click += new System.EventHandler(this.checkBoxLongPushEnabled_Click);
      // 
      // checkBoxDoublePushEnabled
      // 
      this.checkBoxDoublePushEnabled.AutoSize = true;
      this.checkBoxDoublePushEnabled.Location = new System.Drawing.Point(3, 49);
      this.checkBoxDoublePushEnabled.Name = "checkBoxDoublePushEnabled";
      this.checkBoxDoublePushEnabled.Size = new System.Drawing.Size(147, 17);
      this.checkBoxDoublePushEnabled.TabIndex = 4;
      this.checkBoxDoublePushEnabled.Tag = "5";
      this.checkBoxDoublePushEnabled.Text = "IDS_DoublePushEnabled";
      this.checkBoxDoublePushEnabled.UseVisualStyleBackColor = true;
      this.checkBoxDoublePushEnabled.Click += new System.EventHandler(this.checkBoxDoublePushEnabled_Click);
      // 
      // TouchDimAndCorridorControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.AutoScroll = true;
      this.Controls.Add(this.TouchDimControlDockPanel);
      this.Name = "TouchDimAndCorridorControl";
      this.Size = new System.Drawing.Size(439, 265);
      this.TouchDimControlDockPanel.ResumeLayout(false);
      this.TableLayoutComplete.ResumeLayout(false);
      this.tableLayoutLightSensor.ResumeLayout(false);
      this.groupBox1.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      this.groupBoxTdAndCorridorConfiguration.ResumeLayout(false);
      this.tableLayoutTdAndCorridorConfiguration.ResumeLayout(false);
      this.tableLayoutTdAndCorridorConfiguration.PerformLayout();
      this.ResumeLayout(false);

    }

    private GroupBox groupBoxTdAndCorridorConfiguration;
    private TableLayoutPanel tableLayoutTdAndCorridorConfiguration;
    /// <summary>
    /// The designer gives this box a digit Tag, which the constructor replaces with
    /// gMB_Mpc4TdiOpEna.
    /// </summary>
    private CheckBox checkBoxTdOrCorridorFunctionOperationEnabled;
    private CheckBox checkBoxShortPushEnabled;
    private CheckBox checkBoxHolidayModeEnabled;
    private CheckBox checkBoxAutoDisableOfPresenceSensorAtSufficientLightEnabled;
    private CheckBox checkBoxLightSensorEnabled;
    private CheckBox checkBoxPresenceSensorEnabled;
    private CheckBox checkBoxLongPushEnabled;
    private CheckBox checkBoxDoublePushEnabled;
    /// <summary>
    /// Hidden, together with both pickers and their labels, by AllFeaturesVisible.
    /// </summary>
    private TableLayoutPanel tableLayoutLightSensor;
    private Label labelLsThreshold;
    private Label labelLsTimeConstant;
    private TableLayoutPanel TableLayoutComplete;
    private GroupBox groupBox1;
    private TableLayoutPanel tableLayoutPanel1;
    /// <summary>
    /// Tagged gMB_Mpc4PDReEnaThrs in the constructor; UpdateElement sets its range and its
    /// ValueChanged handler writes to the element.
    /// </summary>
    private ValuePicker valuePickerPDThreshold;
    /// <summary>
    /// Tagged gMB_Mpc4LSTimeConst in the constructor; filled and written back the same way as the
    /// threshold picker.
    /// </summary>
    private ValuePicker valuePickerLSTimeConst;
    #endregion
  }
}
