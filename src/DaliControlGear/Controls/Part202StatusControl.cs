using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using Common;
using Common.Interfaces.LogbookTypes;
using Common.Controls;
using static Common.Controls.Led;

namespace DaliControlGear.Controls {
  public class Part202StatusControl : UserControl {
    public MessageListenerHelper messageListenerHelper;
    private ControlGearSelectionHelper selectionHelper;
    private GroupBox groupBox_EmergencyStatus;
    private LedBox check_Status3;
    private LedBox check_Status4;
    private LedBox check_Status2;
    private LedBox check_Status1;
    private LedBox check_Status0;
    private Button p202_QueryEmergencyStatus;
    private GroupBox groupBox_P202_ExtendedVersionNumber;
    private Button btn_QueryExtendedVersionNumber;
    private TextBox Box_P202_ExtendedVersionNumber;
    private Label label_ExtendedVersionNumber;
    private GroupBox groupBox_RequestAllValues;
    private Label labelRequestAllValues;
    private Button btn_QueryAll;
    private LedBox check_Status7;
    private LedBox check_Status6;
    private LedBox check_Status5;
    private GroupBox groupBox_EmergencyMode;
    private LedBox check_Mode7;
    private LedBox check_Mode6;
    private LedBox check_Mode5;
    private LedBox check_Mode3;
    private LedBox check_Mode4;
    private LedBox check_Mode2;
    private LedBox check_Mode1;
    private LedBox check_Mode0;
    private Button p202_QueryEmergencyMode;
    private GroupBox groupBox_Features;
    private LedBox check_Features7;
    private LedBox check_Features6;
    private LedBox check_Features5;
    private LedBox check_Features3;
    private LedBox check_Features4;
    private LedBox check_Features2;
    private LedBox check_Features1;
    private LedBox check_Features0;
    private Button p202_QueryFeatures;
    private GroupBox groupBox_FailureStatus;
    private LedBox check_FailureStatus7;
    private LedBox check_FailureStatus6;
    private LedBox check_FailureStatus5;
    private LedBox check_FailureStatus3;
    private LedBox check_FailureStatus4;
    private LedBox check_FailureStatus2;
    private LedBox check_FailureStatus1;
    private LedBox check_FailureStatus0;
    private Button p202_QueryFailureStatus;
    private GroupBox groupBox_DurationTest;
    private Button Query_p202_BatteryCharge;
    private Label label_BatteryCharge;
    private GroupBox groupBox_LampTimes;
    private TextBox textBox_p202_LampTotalOperationTime;
    private TextBox textBox_p202_LampEmergencyTime;
    private Button Send_p202_ResetLampTime;
    private Button Query_p202_LampEmergencyTime;
    private Label label_LampTotalOperationTime;
    private Button Query_p202_LampTotalOperationTime;
    private System.Windows.Forms.Label label_LampEmergencyTime;
    private GroupBox groupBox_TestTiming;
    private Label label1;
    private TextBox textBox_NextDurationTest;
    private Label label_NextDurationTest;
    private Button Query_p202_NextDurationTest;
    private TextBox textBox_NextFunctionTest;
    private Button Query_p202_NextFunctionTest;
    private TextBox textBox_p202_RatedDuration;
    private TextBox textBox_p202_DurationTestResult;
    private System.Windows.Forms.Label Label_p202_RatedDuration;
    private System.Windows.Forms.Button Query_p202_RatedDuration;
    private System.Windows.Forms.Label Label_p202_QueryDurationTestResult;
    private System.Windows.Forms.Button Query_p202_DurationTestResult;
    private System.Windows.Forms.TextBox textBox_p202_BatteryCharge;
    private System.ComponentModel.IContainer components;

    public Part202StatusControl() {
      InitializeComponent();
      UpdateElement(null);
    }

    private void Part202StatusControl_Load(object sender, EventArgs e) {
      labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
      label_ExtendedVersionNumber.Text = Resource.GetString("IDS_ExtendedVersionNumber");

      groupBox_TestTiming.Text = Resource.GetString("IDS_TestCalendar");
      label_NextDurationTest.Text = Resource.GetString("IDS_NextDurationTest");
      label1.Text = Resource.GetString("IDS_NextFunctionTest");

      groupBox_Features.Text = Resource.GetString("IDS_Features");
      check_Features0.Text = Resource.GetString("IDS_IntegralEmergencyControlGear");
      check_Features1.Text = Resource.GetString("IDS_MaintainedControlGear");
      check_Features2.Text = Resource.GetString("IDS_SwitchedMaintainedControlGear");
      check_Features3.Text = Resource.GetString("IDS_AutoTestCapability");
      check_Features4.Text = Resource.GetString("IDS_AdjustableEmergencyLevel");
      check_Features5.Text = Resource.GetString("IDS_HardwiredInhibitSupported");
      check_Features6.Text = Resource.GetString("IDS_PhysicalSelectionSupported");
      check_Features7.Text = Resource.GetString("IDS_ReLightInRestModeSupported");

      groupBox_FailureStatus.Text = Resource.GetString("IDS_FailureStatus");
      check_FailureStatus0.Text = Resource.GetString("IDS_CircuitFailure");
      check_FailureStatus1.Text = Resource.GetString("IDS_BatteryDurationFailure");
      check_FailureStatus2.Text = Resource.GetString("IDS_BatteryFailure");
      check_FailureStatus3.Text = Resource.GetString("IDS_EmergencyLampFailure");
      check_FailureStatus4.Text = Resource.GetString("IDS_FunctionTestMaxDelayExceeded");
      check_FailureStatus5.Text = Resource.GetString("IDS_DurationTestMaxDelayExceeded");
      check_FailureStatus6.Text = Resource.GetString("IDS_FunctionTestFailed");
      check_FailureStatus7.Text = Resource.GetString("IDS_DurationTestFailed");

      groupBox_LampTimes.Text = Resource.GetString("IDS_LampTimes");
      label_LampEmergencyTime.Text = Resource.GetString("IDS_LampEmergencyTime");
      label_LampTotalOperationTime.Text = Resource.GetString("IDS_LampTotalOperationTime");
      Send_p202_ResetLampTime.Text = Resource.GetString("IDS_Reset");

      groupBox_DurationTest.Text = Resource.GetString("IDS_DurationTest");
      Label_p202_QueryDurationTestResult.Text = Resource.GetString("IDS_DurationTestResult");
      Label_p202_RatedDuration.Text = Resource.GetString("IDS_RatedDuration");
      label_BatteryCharge.Text = Resource.GetString("IDS_BatteryCharge");

      groupBox_EmergencyMode.Text = Resource.GetString("IDS_EmergencyMode");
      check_Mode0.Text = Resource.GetString("IDS_RestModeActive");
      check_Mode1.Text = Resource.GetString("IDS_NormalModeActive");
      check_Mode2.Text = Resource.GetString("IDS_EmergencyModeActive");
      check_Mode3.Text = Resource.GetString("IDS_ExtendedEmergencyModeActive");
      check_Mode4.Text = Resource.GetString("IDS_FunctionTestIsInProgress");
      check_Mode5.Text = Resource.GetString("IDS_DurationTestIsInProgress");
      check_Mode6.Text = Resource.GetString("IDS_HardwiredInhibitIsActive");
      check_Mode7.Text = Resource.GetString("IDS_HardwiredSwitchIsOn");

      groupBox_EmergencyStatus.Text = Resource.GetString("IDS_EmergencyStatus");
      check_Status0.Text = Resource.GetString("IDS_InhibitMode");
      check_Status1.Text = Resource.GetString("IDS_FunctionTestDoneAndResultValid");
      check_Status2.Text = Resource.GetString("IDS_DurationTestDoneAndResultValid");
      check_Status3.Text = Resource.GetString("IDS_BatteryFullyCharged");
      check_Status4.Text = Resource.GetString("IDS_FunctionTestRequestPending");
      check_Status5.Text = Resource.GetString("IDS_DurationTestRequestPending");
      check_Status6.Text = Resource.GetString("IDS_IdentificationActive");
      check_Status7.Text = Resource.GetString("IDS_PhysicallySelected");
    }

    public ControlGearSelectionHelper ControlGearSelectionHelper {
      get { return selectionHelper; }
      set {
        selectionHelper = value;
        if (selectionHelper != null) {
          ConfigOptionHelper(selectionHelper.OptionControlHelper);
        }
      }
    }

    public void ConfigOptionHelper(OptionControlHelper optionControlHelper) {
      if (optionControlHelper != null) {
        optionControlHelper.AddCommandControl(btn_QueryExtendedVersionNumber, OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(p202_QueryEmergencyMode, OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(p202_QueryFeatures, OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(p202_QueryFailureStatus, OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(p202_QueryEmergencyStatus, OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(Query_p202_BatteryCharge, OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(Send_p202_ResetLampTime, OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(Query_p202_LampEmergencyTime, OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(Query_p202_LampTotalOperationTime, OptionControlBehaviour.Enabled);
        optionControlHelper.AddCommandControl(Query_p202_NextFunctionTest, OptionControlBehaviour.Enabled);
      }
    }

    public void DlgChangeMessage(ChangeMessage message) {
      switch (message.type) {
        case TypeMessage.RemoveElement:
          if ((message.element is ControlGear) == true) {
            UpdateElement(null);
          }
          break;
        case TypeMessage.ChangeValue:
          UpdateElement(message.name);
          break;
      }
    }

    public void UpdateSelection() {
      if (selectionHelper != null) {
        if (selectionHelper.SelectElement != null) {
          if (messageListenerHelper == null) {
            messageListenerHelper = new MessageListenerHelper(this, new ChangeMessageEventHandler(this.DlgChangeMessage), "Part202Status");
          }
          messageListenerHelper.SingleConnect(selectionHelper.SelectElement);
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

    public void UpdateElement(string name) {
      if (name == null) {
        UpdateElement("p202_ExtendedVersionNumber");
        UpdateElement("p202_TimeToNextDurationTest");
        UpdateElement("p202_TimeToNextFunctionTest");
        UpdateElement("p202_Features");
        UpdateElement("p202_FailureStatus");
        UpdateElement("p202_LampEmergencyTime");
        UpdateElement("p202_LampTotalOperationTime");
        UpdateElement("p202_DurationTestResult");
        UpdateElement("p202_RatedDuration");
        UpdateElement("p202_BatteryCharge");
        UpdateElement("p202_EmergencyMode");
        UpdateElement("p202_EmergencyStatus");
      }
      else {
        ValueRange clValue = new ValueRange();

        if ((selectionHelper != null) && (selectionHelper.SelectElement != null)) {
          this.selectionHelper.SelectElement.CaptureValueRange(name, ref clValue);
        }

        switch (name) {
          case "p202_EmergencyStatus":
            this.check_Status0.SetField(clValue, 0);
            this.check_Status1.SetField(clValue, 1);
            this.check_Status2.SetField(clValue, 2);
            this.check_Status3.SetField(clValue, 3);
            this.check_Status4.SetField(clValue, 4);
            this.check_Status5.SetField(clValue, 5);
            this.check_Status6.SetField(clValue, 6);
            this.check_Status7.SetField(clValue, 7);

            break;

          case "p202_Features":
            this.check_Features0.SetField(clValue, 0);
            this.check_Features1.SetField(clValue, 1);
            this.check_Features2.SetField(clValue, 2);
            this.check_Features3.SetField(clValue, 3);
            this.check_Features4.SetField(clValue, 4);
            this.check_Features5.SetField(clValue, 5);
            this.check_Features6.SetField(clValue, 6);
            this.check_Features7.SetField(clValue, 7);
            break;

          case "p202_FailureStatus":
            this.check_FailureStatus0.SetField(clValue, 0);
            this.check_FailureStatus1.SetField(clValue, 1);
            this.check_FailureStatus2.SetField(clValue, 2);
            this.check_FailureStatus3.SetField(clValue, 3);
            this.check_FailureStatus4.SetField(clValue, 4);
            this.check_FailureStatus5.SetField(clValue, 5);
            this.check_FailureStatus6.SetField(clValue, 6);
            this.check_FailureStatus7.SetField(clValue, 7);
            break;

          case "p202_EmergencyMode":
            this.check_Mode0.SetField(clValue, 0);
            this.check_Mode1.SetField(clValue, 1);
            this.check_Mode2.SetField(clValue, 2);
            this.check_Mode3.SetField(clValue, 3);
            this.check_Mode4.SetField(clValue, 4);
            this.check_Mode5.SetField(clValue, 5);
            this.check_Mode6.SetField(clValue, 6);
            this.check_Mode7.SetField(clValue, 7);
            break;

          case "p202_ExtendedVersionNumber":
            if ((selectionHelper == null) || (selectionHelper.SelectElement == null)) {
              this.Box_P202_ExtendedVersionNumber.Text = Resource.GetString("IDS_NoValue");
            }
            else {
              if (clValue.Count != 0 && clValue.State == ValueRange.TypeValueRangeState.Value) {
                String clValue_max = Convert.ToString(clValue.wertMax);
                String clValue_min = Convert.ToString(clValue.wertMin);
                if (clValue_max != clValue_min) {
                  this.Box_P202_ExtendedVersionNumber.Text = clValue_min + " - " + clValue_max + " ";
                }
                else {
                  this.Box_P202_ExtendedVersionNumber.Text = clValue_max;
                }
              }
              else {
                this.Box_P202_ExtendedVersionNumber.Text = Resource.GetString("IDS_NoValue");
              }
            }
            break;

          case "p202_DurationTestResult":
            if (selectionHelper == null || selectionHelper.SelectElement == null) {
              this.textBox_p202_DurationTestResult.Text = Resource.GetString("IDS_Unknown");
            }
            else {
              this.selectionHelper.SelectElement.CaptureValueRange(name, ref clValue);
              if (clValue.Count != 0 && clValue.State == ValueRange.TypeValueRangeState.Value
                || clValue.Count != 0 && clValue.State == ValueRange.TypeValueRangeState.Range) {
                String ClStringMax = string.Empty;
                uint ClUIntMax = 0;
                if (clValue.wertMax == 255) {
                  ClStringMax = ">=8h 30min";
                }
                else {
                  ClUIntMax = (uint)clValue.wertMax * 2;
                  string hhMax = Convert.ToString(Math.Truncate(Convert.ToDecimal(ClUIntMax / 60)));
                  string mmMax = Convert.ToString(Convert.ToDecimal(ClUIntMax) - Math.Truncate(Convert.ToDecimal(ClUIntMax / 60)) * 60);

                  ClStringMax = hhMax + "h " + mmMax + "min ";
                }

                String ClStringMin = string.Empty;
                uint ClUIntMin = 0;
                if (clValue.wertMin == 255) {
                  ClStringMin = ">=8h 30min";
                }
                else {
                  ClUIntMin = (uint)clValue.wertMin * 2;
                  string hhMin = Convert.ToString(Math.Truncate(Convert.ToDecimal(ClUIntMin / 60)));
                  string mmMin = Convert.ToString(Convert.ToDecimal(ClUIntMin) - Math.Truncate(Convert.ToDecimal(ClUIntMin / 60)) * 60);

                  ClStringMin = hhMin + "h " + mmMin + "min ";
                }

                if (ClStringMax != ClStringMin) {
                  this.textBox_p202_DurationTestResult.Text = ClStringMin + "- " + ClStringMax;
                }
                else {
                  this.textBox_p202_DurationTestResult.Text = ClStringMin;
                }
              }
              else {
                this.textBox_p202_DurationTestResult.Text = Resource.GetString("IDS_Unknown");
              }
            }
            break;

          case "p202_LampEmergencyTime":
            if (selectionHelper == null || selectionHelper.SelectElement == null) {
              this.textBox_p202_LampEmergencyTime.Text = Resource.GetString("IDS_Unknown");
            }
            else {
              this.selectionHelper.SelectElement.CaptureValueRange(name, ref clValue);
              if (clValue.Count != 0 && clValue.State == ValueRange.TypeValueRangeState.Value
                || clValue.Count != 0 && clValue.State == ValueRange.TypeValueRangeState.Range) {
                String ClStringMax = string.Empty;

                if (clValue.wertMax == 255) {
                  ClStringMax = ">=254";
                }
                else {
                  ClStringMax = Convert.ToString(clValue.wertMax);
                }

                String ClStringMin = string.Empty;
                if (clValue.wertMin == 255) {
                  ClStringMin = ">=254";
                }
                else {
                  ClStringMin = Convert.ToString(clValue.wertMin);
                }

                if (ClStringMax != ClStringMin) {
                  this.textBox_p202_LampEmergencyTime.Text = ClStringMin + "h - " + ClStringMax + "h";
                }
                else {
                  this.textBox_p202_LampEmergencyTime.Text = ClStringMin + "h";
                }
              }
              else {
                this.textBox_p202_LampEmergencyTime.Text = Resource.GetString("IDS_Unknown");
              }
            }
            break;

          case "p202_LampTotalOperationTime":
            if (selectionHelper == null || selectionHelper.SelectElement == null) {
              this.textBox_p202_LampTotalOperationTime.Clear();
            }
            else {
              this.selectionHelper.SelectElement.CaptureValueRange(name, ref clValue);
              if (clValue.Count != 0 && clValue.State == ValueRange.TypeValueRangeState.Value
                || clValue.Count != 0 && clValue.State == ValueRange.TypeValueRangeState.Range) {
                String ClStringMax = string.Empty;

                if (clValue.wertMax == 255) {
                  ClStringMax = ">=1016";
                }
                else {
                  ClStringMax = Convert.ToString(clValue.wertMax * 4);
                }

                String ClStringMin = string.Empty;
                if (clValue.wertMin == 255) {
                  ClStringMin = ">=1016";
                }
                else {
                  ClStringMin = Convert.ToString(clValue.wertMin * 4);
                }

                if (ClStringMax != ClStringMin) {
                  this.textBox_p202_LampTotalOperationTime.Text = ClStringMin + "h - " + ClStringMax + "h";
                }
                else {
                  this.textBox_p202_LampTotalOperationTime.Text = ClStringMin + "h";
                }
              }
              else {
                this.textBox_p202_LampTotalOperationTime.Text = Resource.GetString("IDS_Unknown");
              }
            }
            break;

          case "p202_RatedDuration":
            if (selectionHelper == null || selectionHelper.SelectElement == null) {
              this.textBox_p202_RatedDuration.Text = string.Empty;
            }
            else {
              this.selectionHelper.SelectElement.CaptureValueRange(name, ref clValue);
              if (clValue.Count != 0 && clValue.State == ValueRange.TypeValueRangeState.Value
                || clValue.Count != 0 && clValue.State == ValueRange.TypeValueRangeState.Range) {
                String ClStringMax = string.Empty;
                UInt32 ClUIntMax = 0;

                ClUIntMax = (uint)clValue.wertMax * 2;
                string hhMax = Convert.ToString(Math.Truncate(Convert.ToDecimal(ClUIntMax / 60)));
                string mmMax = Convert.ToString(Convert.ToDecimal(ClUIntMax) - Math.Truncate(Convert.ToDecimal(ClUIntMax / 60)) * 60);

                ClStringMax = hhMax + "h " + mmMax + "min ";

                String ClStringMin = string.Empty;
                UInt32 ClUIntMin = 0;

                ClUIntMin = (uint)clValue.wertMin * 2;
                string hhMin = Convert.ToString(Math.Truncate(Convert.ToDecimal(ClUIntMin / 60)));
                string mmMin = Convert.ToString(Convert.ToDecimal(ClUIntMin) - Math.Truncate(Convert.ToDecimal(ClUIntMin / 60)) * 60);
                ClStringMin = hhMin + "h " + mmMin + "min ";

                if (ClStringMax != ClStringMin) {
                  this.textBox_p202_RatedDuration.Text = ClStringMin + "- " + ClStringMax;
                }
                else {
                  this.textBox_p202_RatedDuration.Text = ClStringMin;
                }
              }
              else {
                this.textBox_p202_RatedDuration.Text = Resource.GetString("IDS_Unknown");
              }
            }
            break;

          case "p202_TimeToNextFunctionTest":
            if (selectionHelper == null || selectionHelper.SelectElement == null) {
              this.textBox_NextFunctionTest.Text = Resource.GetString("IDS_Unknown");
              return;
            }

            this.selectionHelper.SelectElement.CaptureValueRange(name, ref clValue);
            switch (clValue.State) {
              case ValueRange.TypeValueRangeState.Range:
              case ValueRange.TypeValueRangeState.Value:
                if (clValue.wertMax == clValue.wertMin) {
                  DateTime clOldDate = DateTime.Now;
                  clOldDate = clOldDate.AddMinutes(7);
                  clOldDate = clOldDate.AddSeconds(30);
                  DateTime clNewDate = new DateTime(clOldDate.Year,
                                                     clOldDate.Month,
                                                     clOldDate.Day,
                                                     clOldDate.Hour,
                                                     (clOldDate.Minute / 15) * 15,
                                                     0);
                  clNewDate = clNewDate.AddMinutes(Convert.ToDouble(clValue.wertMax * 15));
                  System.Globalization.DateTimeFormatInfo myDTFI = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                  this.textBox_NextFunctionTest.Text = clNewDate.ToString(myDTFI.ShortDatePattern + " HH:mm");
                }
                else {
                  this.textBox_NextFunctionTest.Text = Resource.GetString("IDS_Ambiguous");
                }
                break;

              default:
                this.textBox_NextFunctionTest.Text = Resource.GetString("IDS_Unknown");
                break;
            }
            break;

          case "p202_TimeToNextDurationTest":
            if (selectionHelper == null || selectionHelper.SelectElement == null) {
              this.textBox_NextDurationTest.Text = Resource.GetString("IDS_Unknown");
              return;
            }

            this.selectionHelper.SelectElement.CaptureValueRange(name, ref clValue);
            switch (clValue.State) {
              case ValueRange.TypeValueRangeState.Range:
              case ValueRange.TypeValueRangeState.Value:
                if (clValue.wertMax == clValue.wertMin) {
                  DateTime clOldDate = DateTime.Now;
                  clOldDate = clOldDate.AddMinutes(7);
                  clOldDate = clOldDate.AddSeconds(30);
                  DateTime clNewDate = new DateTime(clOldDate.Year,
                                                     clOldDate.Month,
                                                     clOldDate.Day,
                                                     clOldDate.Hour,
                                                     (clOldDate.Minute / 15) * 15,
                                                     0);
                  clNewDate = clNewDate.AddMinutes(Convert.ToDouble(clValue.wertMax * 15));
                  System.Globalization.DateTimeFormatInfo myDTFI = System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat;
                  this.textBox_NextDurationTest.Text = clNewDate.ToString(myDTFI.ShortDatePattern + " HH:mm");
                }
                else {
                  this.textBox_NextDurationTest.Text = Resource.GetString("IDS_Ambiguous");
                }
                break;

              default:
                this.textBox_NextDurationTest.Text = Resource.GetString("IDS_Unknown");
                break;
            }
            break;

          case "p202_BatteryCharge":
            if (selectionHelper == null || selectionHelper.SelectElement == null) {
              this.textBox_p202_BatteryCharge.Text = Resource.GetString("IDS_Unknown");
            }
            else {
              this.selectionHelper.SelectElement.CaptureValueRange(name, ref clValue);
              switch (clValue.State) {
                case ValueRange.TypeValueRangeState.Range:
                  if (clValue.wertMin == clValue.wertMax) {
                    if (clValue.wertMax < 255) {
                      this.textBox_p202_BatteryCharge.Text = (Convert.ToDouble(clValue.wertMax) / 254 * 100).ToString("F1") + "%";
                    }
                    else {
                      this.textBox_p202_BatteryCharge.Text = Resource.GetString("IDS_Unknown");
                    }
                  }
                  else {
                    double clDoubleMax = Convert.ToDouble(clValue.wertMax);
                    double clDoubleMin = Convert.ToDouble(clValue.wertMin);
                    if (clDoubleMax < 255) {
                      clDoubleMax = clDoubleMax / 254 * 100;
                      clDoubleMin = clDoubleMin / 254 * 100;
                      this.textBox_p202_BatteryCharge.Text = clDoubleMin.ToString("F1") + "% - " +
                        clDoubleMax.ToString("F1") + "%";
                    }
                    else {
                      if (clDoubleMin < 255) {
                        clDoubleMin = clDoubleMin / 254 * 100;
                        this.textBox_p202_BatteryCharge.Text = clDoubleMin.ToString("F1") + "% - " +
                          Resource.GetString("IDS_Unknown");
                      }
                      else {
                        this.textBox_p202_BatteryCharge.Text = Resource.GetString("IDS_Unknown");
                      }
                    }
                  }
                  break;

                case ValueRange.TypeValueRangeState.Value:
                  if (clValue.wertMax < 255) {
                    this.textBox_p202_BatteryCharge.Text = (Convert.ToDouble(clValue.wertMax) / 254 * 100).ToString("F1") + "%";
                  }
                  else {
                    this.textBox_p202_BatteryCharge.Text = Resource.GetString("IDS_Unknown");
                  }
                  break;

                default:
                  this.textBox_p202_BatteryCharge.Text = Resource.GetString("IDS_Unknown");
                  break;
              }
            }
            break;
        }
      }
    }

    /*########################################################################
    # Button-Handler
    #########################################################################*/
    private void btn_QueryAll_Click(object sender, EventArgs e) {
      try {
        if (this.selectionHelper != null) {
          DataItemDiscriptorList clujDml = new DataItemDiscriptorList();
          clujDml.AddItem(new DataItemDiscriptor("p202_ExtendedVersionNumber"));
          clujDml.AddItem(new DataItemDiscriptor("p202_TimeToNextDurationTest"));
          clujDml.AddItem(new DataItemDiscriptor("p202_TimeToNextFunctionTest"));
          clujDml.AddItem(new DataItemDiscriptor("p202_Features"));
          clujDml.AddItem(new DataItemDiscriptor("p202_FailureStatus"));
          clujDml.AddItem(new DataItemDiscriptor("p202_LampEmergencyTime"));
          clujDml.AddItem(new DataItemDiscriptor("p202_LampTotalOperationTime"));
          clujDml.AddItem(new DataItemDiscriptor("p202_DurationTestResult"));
          clujDml.AddItem(new DataItemDiscriptor("p202_RatedDuration"));
          clujDml.AddItem(new DataItemDiscriptor("p202_BatteryCharge"));
          clujDml.AddItem(new DataItemDiscriptor("p202_EmergencyMode"));
          clujDml.AddItem(new DataItemDiscriptor("p202_EmergencyStatus"));

          this.selectionHelper.ScanProperties(clujDml);
        }
      }
      catch {
        /* exeption handle */
      }
    }

    // Button: AN FRAGEN
    private void btn_Query_Click(object sender, EventArgs e) {
      try {
        string clName = (string)((Control)sender).Tag;
        if ((this.selectionHelper != null)) {
          this.selectionHelper.ScanProperty(clName);
        }
      }
      catch {
        /* exeption handle */
      }
    }

    // Button: "Reset Lamp Time"
    private void Send_p202_ResetLampTime_Click(object sender, EventArgs e) {
      if (this.selectionHelper != null) {
        this.selectionHelper.SendSetExtendedCommand(0xE8, 1, false);
        ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE,
             String.Format(Resource.GetString("IDS_ButtonPressSucceeded"),
             (sender as System.Windows.Forms.Button).Name,
             "0"));
      }
      else {
        ProtocolCenter.Add(RaiseCategory.INFO, Logging.FILE,
             String.Format(Resource.GetString("IDS_ButtonPressFailed"),
             (sender as System.Windows.Forms.Button).Name,
             "0"));
      }
    }

    #region Vom Designer erzeugt
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Vom Komponenten-Designer generierter Code
    private void InitializeComponent() {
      this.groupBox_EmergencyStatus = new System.Windows.Forms.GroupBox();
      this.check_Status7 = new Common.Controls.LedBox();
      this.check_Status6 = new Common.Controls.LedBox();
      this.check_Status5 = new Common.Controls.LedBox();
      this.check_Status3 = new Common.Controls.LedBox();
      this.check_Status4 = new Common.Controls.LedBox();
      this.check_Status2 = new Common.Controls.LedBox();
      this.check_Status1 = new Common.Controls.LedBox();
      this.check_Status0 = new Common.Controls.LedBox();
      this.p202_QueryEmergencyStatus = new System.Windows.Forms.Button();
      this.groupBox_P202_ExtendedVersionNumber = new System.Windows.Forms.GroupBox();
      this.btn_QueryExtendedVersionNumber = new System.Windows.Forms.Button();
      this.Box_P202_ExtendedVersionNumber = new System.Windows.Forms.TextBox();
      this.label_ExtendedVersionNumber = new System.Windows.Forms.Label();
      this.groupBox_RequestAllValues = new System.Windows.Forms.GroupBox();
      this.labelRequestAllValues = new System.Windows.Forms.Label();
      this.btn_QueryAll = new System.Windows.Forms.Button();
      this.groupBox_EmergencyMode = new System.Windows.Forms.GroupBox();
      this.check_Mode7 = new Common.Controls.LedBox();
      this.check_Mode6 = new Common.Controls.LedBox();
      this.check_Mode5 = new Common.Controls.LedBox();
      this.check_Mode3 = new Common.Controls.LedBox();
      this.check_Mode4 = new Common.Controls.LedBox();
      this.check_Mode2 = new Common.Controls.LedBox();
      this.check_Mode1 = new Common.Controls.LedBox();
      this.check_Mode0 = new Common.Controls.LedBox();
      this.p202_QueryEmergencyMode = new System.Windows.Forms.Button();
      this.groupBox_Features = new System.Windows.Forms.GroupBox();
      this.check_Features7 = new Common.Controls.LedBox();
      this.check_Features6 = new Common.Controls.LedBox();
      this.check_Features5 = new Common.Controls.LedBox();
      this.check_Features3 = new Common.Controls.LedBox();
      this.check_Features4 = new Common.Controls.LedBox();
      this.check_Features2 = new Common.Controls.LedBox();
      this.check_Features1 = new Common.Controls.LedBox();
      this.check_Features0 = new Common.Controls.LedBox();
      this.p202_QueryFeatures = new System.Windows.Forms.Button();
      this.groupBox_FailureStatus = new System.Windows.Forms.GroupBox();
      this.check_FailureStatus7 = new Common.Controls.LedBox();
      this.check_FailureStatus6 = new Common.Controls.LedBox();
      this.check_FailureStatus5 = new Common.Controls.LedBox();
      this.check_FailureStatus3 = new Common.Controls.LedBox();
      this.check_FailureStatus4 = new Common.Controls.LedBox();
      this.check_FailureStatus2 = new Common.Controls.LedBox();
      this.check_FailureStatus1 = new Common.Controls.LedBox();
      this.check_FailureStatus0 = new Common.Controls.LedBox();
      this.p202_QueryFailureStatus = new System.Windows.Forms.Button();
      this.groupBox_DurationTest = new System.Windows.Forms.GroupBox();
      this.textBox_p202_BatteryCharge = new System.Windows.Forms.TextBox();
      this.textBox_p202_RatedDuration = new System.Windows.Forms.TextBox();
      this.textBox_p202_DurationTestResult = new System.Windows.Forms.TextBox();
      this.Label_p202_RatedDuration = new System.Windows.Forms.Label();
      this.Query_p202_RatedDuration = new System.Windows.Forms.Button();
      this.Label_p202_QueryDurationTestResult = new System.Windows.Forms.Label();
      this.Query_p202_DurationTestResult = new System.Windows.Forms.Button();
      this.Query_p202_BatteryCharge = new System.Windows.Forms.Button();
      this.label_BatteryCharge = new System.Windows.Forms.Label();
      this.groupBox_LampTimes = new System.Windows.Forms.GroupBox();
      this.textBox_p202_LampTotalOperationTime = new System.Windows.Forms.TextBox();
      this.textBox_p202_LampEmergencyTime = new System.Windows.Forms.TextBox();
      this.Send_p202_ResetLampTime = new System.Windows.Forms.Button();
      this.Query_p202_LampEmergencyTime = new System.Windows.Forms.Button();
      this.label_LampTotalOperationTime = new System.Windows.Forms.Label();
      this.Query_p202_LampTotalOperationTime = new System.Windows.Forms.Button();
      this.label_LampEmergencyTime = new System.Windows.Forms.Label();
      this.groupBox_TestTiming = new System.Windows.Forms.GroupBox();
      this.textBox_NextFunctionTest = new System.Windows.Forms.TextBox();
      this.Query_p202_NextFunctionTest = new System.Windows.Forms.Button();
      this.textBox_NextDurationTest = new System.Windows.Forms.TextBox();
      this.label_NextDurationTest = new System.Windows.Forms.Label();
      this.Query_p202_NextDurationTest = new System.Windows.Forms.Button();
      this.label1 = new System.Windows.Forms.Label();
      this.groupBox_EmergencyStatus.SuspendLayout();
      this.groupBox_P202_ExtendedVersionNumber.SuspendLayout();
      this.groupBox_RequestAllValues.SuspendLayout();
      this.groupBox_EmergencyMode.SuspendLayout();
      this.groupBox_Features.SuspendLayout();
      this.groupBox_FailureStatus.SuspendLayout();
      this.groupBox_DurationTest.SuspendLayout();
      this.groupBox_LampTimes.SuspendLayout();
      this.groupBox_TestTiming.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox_EmergencyStatus
      // 
      this.groupBox_EmergencyStatus.Controls.Add(this.check_Status7);
      this.groupBox_EmergencyStatus.Controls.Add(this.check_Status6);
      this.groupBox_EmergencyStatus.Controls.Add(this.check_Status5);
      this.groupBox_EmergencyStatus.Controls.Add(this.check_Status3);
      this.groupBox_EmergencyStatus.Controls.Add(this.check_Status4);
      this.groupBox_EmergencyStatus.Controls.Add(this.check_Status2);
      this.groupBox_EmergencyStatus.Controls.Add(this.check_Status1);
      this.groupBox_EmergencyStatus.Controls.Add(this.check_Status0);
      this.groupBox_EmergencyStatus.Controls.Add(this.p202_QueryEmergencyStatus);
      this.groupBox_EmergencyStatus.Location = new System.Drawing.Point(419, 430);
      this.groupBox_EmergencyStatus.Name = "groupBox_EmergencyStatus";
      this.groupBox_EmergencyStatus.Size = new System.Drawing.Size(408, 233);
      this.groupBox_EmergencyStatus.TabIndex = 160;
      this.groupBox_EmergencyStatus.TabStop = false;
      this.groupBox_EmergencyStatus.Text = "IDS_EmergencyStatus";
      // 
      // check_Status7
      // 
      this.check_Status7.BackColor = System.Drawing.Color.Transparent;
      this.check_Status7.CheckedColor = System.Drawing.Color.Blue;
      this.check_Status7.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Status7.Location = new System.Drawing.Point(8, 207);
      this.check_Status7.Name = "check_Status7";
      this.check_Status7.Size = new System.Drawing.Size(368, 18);
      this.check_Status7.TabIndex = 147;
      this.check_Status7.Text = "IDS_PhysicallySelected";
      this.check_Status7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Status7.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Status6
      // 
      this.check_Status6.BackColor = System.Drawing.Color.Transparent;
      this.check_Status6.CheckedColor = System.Drawing.Color.Blue;
      this.check_Status6.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Status6.Location = new System.Drawing.Point(8, 183);
      this.check_Status6.Name = "check_Status6";
      this.check_Status6.Size = new System.Drawing.Size(368, 18);
      this.check_Status6.TabIndex = 146;
      this.check_Status6.Text = "IDS_IdentificationActive";
      this.check_Status6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Status6.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Status5
      // 
      this.check_Status5.BackColor = System.Drawing.Color.Transparent;
      this.check_Status5.CheckedColor = System.Drawing.Color.Blue;
      this.check_Status5.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Status5.Location = new System.Drawing.Point(8, 159);
      this.check_Status5.Name = "check_Status5";
      this.check_Status5.Size = new System.Drawing.Size(368, 18);
      this.check_Status5.TabIndex = 145;
      this.check_Status5.Text = "IDS_DurationTestRequestPending";
      this.check_Status5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Status5.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Status3
      // 
      this.check_Status3.BackColor = System.Drawing.Color.Transparent;
      this.check_Status3.CheckedColor = System.Drawing.Color.Blue;
      this.check_Status3.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Status3.Location = new System.Drawing.Point(8, 111);
      this.check_Status3.Name = "check_Status3";
      this.check_Status3.Size = new System.Drawing.Size(368, 18);
      this.check_Status3.TabIndex = 144;
      this.check_Status3.Text = "IDS_BatteryFullyCharged";
      this.check_Status3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Status3.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Status4
      // 
      this.check_Status4.BackColor = System.Drawing.Color.Transparent;
      this.check_Status4.CheckedColor = System.Drawing.Color.Blue;
      this.check_Status4.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Status4.Location = new System.Drawing.Point(8, 135);
      this.check_Status4.Name = "check_Status4";
      this.check_Status4.Size = new System.Drawing.Size(368, 18);
      this.check_Status4.TabIndex = 140;
      this.check_Status4.Text = "IDS_FunctionTestRequestPending";
      this.check_Status4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Status4.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Status2
      // 
      this.check_Status2.BackColor = System.Drawing.Color.Transparent;
      this.check_Status2.CheckedColor = System.Drawing.Color.Blue;
      this.check_Status2.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Status2.Location = new System.Drawing.Point(8, 87);
      this.check_Status2.Name = "check_Status2";
      this.check_Status2.Size = new System.Drawing.Size(368, 18);
      this.check_Status2.TabIndex = 139;
      this.check_Status2.Text = "IDS_DurationTestDoneAndResultValid";
      this.check_Status2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Status2.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Status1
      // 
      this.check_Status1.BackColor = System.Drawing.Color.Transparent;
      this.check_Status1.CheckedColor = System.Drawing.Color.Blue;
      this.check_Status1.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Status1.Location = new System.Drawing.Point(8, 63);
      this.check_Status1.Name = "check_Status1";
      this.check_Status1.Size = new System.Drawing.Size(368, 18);
      this.check_Status1.TabIndex = 138;
      this.check_Status1.Text = "IDS_FunctionTestDoneAndResultValid";
      this.check_Status1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Status1.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Status0
      // 
      this.check_Status0.BackColor = System.Drawing.Color.Transparent;
      this.check_Status0.CheckedColor = System.Drawing.Color.Blue;
      this.check_Status0.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Status0.Location = new System.Drawing.Point(8, 39);
      this.check_Status0.Name = "check_Status0";
      this.check_Status0.Size = new System.Drawing.Size(368, 18);
      this.check_Status0.TabIndex = 137;
      this.check_Status0.Text = "IDS_InhibitMode";
      this.check_Status0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Status0.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // p202_QueryEmergencyStatus
      // 
      this.p202_QueryEmergencyStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.p202_QueryEmergencyStatus.ForeColor = System.Drawing.Color.Green;
      this.p202_QueryEmergencyStatus.Location = new System.Drawing.Point(381, 15);
      this.p202_QueryEmergencyStatus.Name = "p202_QueryEmergencyStatus";
      this.p202_QueryEmergencyStatus.Size = new System.Drawing.Size(20, 21);
      this.p202_QueryEmergencyStatus.TabIndex = 125;
      this.p202_QueryEmergencyStatus.Tag = "p202_EmergencyStatus";
      this.p202_QueryEmergencyStatus.Text = "?";
      this.p202_QueryEmergencyStatus.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // groupBox_P202_ExtendedVersionNumber
      // 
      this.groupBox_P202_ExtendedVersionNumber.Controls.Add(this.btn_QueryExtendedVersionNumber);
      this.groupBox_P202_ExtendedVersionNumber.Controls.Add(this.Box_P202_ExtendedVersionNumber);
      this.groupBox_P202_ExtendedVersionNumber.Controls.Add(this.label_ExtendedVersionNumber);
      this.groupBox_P202_ExtendedVersionNumber.Location = new System.Drawing.Point(4, 49);
      this.groupBox_P202_ExtendedVersionNumber.Name = "groupBox_P202_ExtendedVersionNumber";
      this.groupBox_P202_ExtendedVersionNumber.Size = new System.Drawing.Size(408, 44);
      this.groupBox_P202_ExtendedVersionNumber.TabIndex = 167;
      this.groupBox_P202_ExtendedVersionNumber.TabStop = false;
      // 
      // btn_QueryExtendedVersionNumber
      // 
      this.btn_QueryExtendedVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_QueryExtendedVersionNumber.ForeColor = System.Drawing.Color.Green;
      this.btn_QueryExtendedVersionNumber.Location = new System.Drawing.Point(381, 15);
      this.btn_QueryExtendedVersionNumber.Name = "btn_QueryExtendedVersionNumber";
      this.btn_QueryExtendedVersionNumber.Size = new System.Drawing.Size(20, 21);
      this.btn_QueryExtendedVersionNumber.TabIndex = 126;
      this.btn_QueryExtendedVersionNumber.Tag = "p202_ExtendedVersionNumber";
      this.btn_QueryExtendedVersionNumber.Text = "?";
      this.btn_QueryExtendedVersionNumber.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // Box_P202_ExtendedVersionNumber
      // 
      this.Box_P202_ExtendedVersionNumber.BackColor = System.Drawing.SystemColors.Window;
      this.Box_P202_ExtendedVersionNumber.Location = new System.Drawing.Point(261, 15);
      this.Box_P202_ExtendedVersionNumber.Name = "Box_P202_ExtendedVersionNumber";
      this.Box_P202_ExtendedVersionNumber.ReadOnly = true;
      this.Box_P202_ExtendedVersionNumber.Size = new System.Drawing.Size(114, 22);
      this.Box_P202_ExtendedVersionNumber.TabIndex = 1;
      this.Box_P202_ExtendedVersionNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // label_ExtendedVersionNumber
      // 
      this.label_ExtendedVersionNumber.AutoSize = true;
      this.label_ExtendedVersionNumber.Location = new System.Drawing.Point(8, 18);
      this.label_ExtendedVersionNumber.Name = "label_ExtendedVersionNumber";
      this.label_ExtendedVersionNumber.Size = new System.Drawing.Size(195, 17);
      this.label_ExtendedVersionNumber.TabIndex = 0;
      this.label_ExtendedVersionNumber.Text = "IDS_ExtendedVersionNumber";
      // 
      // groupBox_RequestAllValues
      // 
      this.groupBox_RequestAllValues.Controls.Add(this.labelRequestAllValues);
      this.groupBox_RequestAllValues.Controls.Add(this.btn_QueryAll);
      this.groupBox_RequestAllValues.Location = new System.Drawing.Point(4, 4);
      this.groupBox_RequestAllValues.Name = "groupBox_RequestAllValues";
      this.groupBox_RequestAllValues.Size = new System.Drawing.Size(408, 44);
      this.groupBox_RequestAllValues.TabIndex = 171;
      this.groupBox_RequestAllValues.TabStop = false;
      // 
      // labelRequestAllValues
      // 
      this.labelRequestAllValues.AutoSize = true;
      this.labelRequestAllValues.Location = new System.Drawing.Point(8, 16);
      this.labelRequestAllValues.Name = "labelRequestAllValues";
      this.labelRequestAllValues.Size = new System.Drawing.Size(149, 17);
      this.labelRequestAllValues.TabIndex = 263;
      this.labelRequestAllValues.Text = "IDS_RequestAllValues";
      // 
      // btn_QueryAll
      // 
      this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
      this.btn_QueryAll.Location = new System.Drawing.Point(381, 15);
      this.btn_QueryAll.Name = "btn_QueryAll";
      this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
      this.btn_QueryAll.TabIndex = 169;
      this.btn_QueryAll.Tag = "";
      this.btn_QueryAll.Text = "?";
      this.btn_QueryAll.UseVisualStyleBackColor = true;
      this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_Click);
      // 
      // groupBox_EmergencyMode
      // 
      this.groupBox_EmergencyMode.Controls.Add(this.check_Mode7);
      this.groupBox_EmergencyMode.Controls.Add(this.check_Mode6);
      this.groupBox_EmergencyMode.Controls.Add(this.check_Mode5);
      this.groupBox_EmergencyMode.Controls.Add(this.check_Mode3);
      this.groupBox_EmergencyMode.Controls.Add(this.check_Mode4);
      this.groupBox_EmergencyMode.Controls.Add(this.check_Mode2);
      this.groupBox_EmergencyMode.Controls.Add(this.check_Mode1);
      this.groupBox_EmergencyMode.Controls.Add(this.check_Mode0);
      this.groupBox_EmergencyMode.Controls.Add(this.p202_QueryEmergencyMode);
      this.groupBox_EmergencyMode.Location = new System.Drawing.Point(419, 196);
      this.groupBox_EmergencyMode.Name = "groupBox_EmergencyMode";
      this.groupBox_EmergencyMode.Size = new System.Drawing.Size(408, 233);
      this.groupBox_EmergencyMode.TabIndex = 172;
      this.groupBox_EmergencyMode.TabStop = false;
      this.groupBox_EmergencyMode.Text = "IDS_EmergencyMode";
      // 
      // check_Mode7
      // 
      this.check_Mode7.BackColor = System.Drawing.Color.Transparent;
      this.check_Mode7.CheckedColor = System.Drawing.Color.Blue;
      this.check_Mode7.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Mode7.Location = new System.Drawing.Point(8, 207);
      this.check_Mode7.Name = "check_Mode7";
      this.check_Mode7.Size = new System.Drawing.Size(368, 18);
      this.check_Mode7.TabIndex = 147;
      this.check_Mode7.Text = "IDS_HardwiredSwitchIsOn";
      this.check_Mode7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Mode7.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Mode6
      // 
      this.check_Mode6.BackColor = System.Drawing.Color.Transparent;
      this.check_Mode6.CheckedColor = System.Drawing.Color.Blue;
      this.check_Mode6.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Mode6.Location = new System.Drawing.Point(8, 183);
      this.check_Mode6.Name = "check_Mode6";
      this.check_Mode6.Size = new System.Drawing.Size(368, 18);
      this.check_Mode6.TabIndex = 146;
      this.check_Mode6.Text = "IDS_HardwiredInhibitIsActive";
      this.check_Mode6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Mode6.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Mode5
      // 
      this.check_Mode5.BackColor = System.Drawing.Color.Transparent;
      this.check_Mode5.CheckedColor = System.Drawing.Color.Blue;
      this.check_Mode5.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Mode5.Location = new System.Drawing.Point(8, 159);
      this.check_Mode5.Name = "check_Mode5";
      this.check_Mode5.Size = new System.Drawing.Size(368, 18);
      this.check_Mode5.TabIndex = 145;
      this.check_Mode5.Text = "IDS_DurationTestIsInProgress";
      this.check_Mode5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Mode5.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Mode3
      // 
      this.check_Mode3.BackColor = System.Drawing.Color.Transparent;
      this.check_Mode3.CheckedColor = System.Drawing.Color.Blue;
      this.check_Mode3.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Mode3.Location = new System.Drawing.Point(8, 111);
      this.check_Mode3.Name = "check_Mode3";
      this.check_Mode3.Size = new System.Drawing.Size(368, 18);
      this.check_Mode3.TabIndex = 144;
      this.check_Mode3.Text = "IDS_ExtendedEmergencyModeActive";
      this.check_Mode3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Mode3.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Mode4
      // 
      this.check_Mode4.BackColor = System.Drawing.Color.Transparent;
      this.check_Mode4.CheckedColor = System.Drawing.Color.Blue;
      this.check_Mode4.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Mode4.Location = new System.Drawing.Point(8, 135);
      this.check_Mode4.Name = "check_Mode4";
      this.check_Mode4.Size = new System.Drawing.Size(368, 18);
      this.check_Mode4.TabIndex = 140;
      this.check_Mode4.Text = "IDS_FunctionTestIsInProgress";
      this.check_Mode4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Mode4.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Mode2
      // 
      this.check_Mode2.BackColor = System.Drawing.Color.Transparent;
      this.check_Mode2.CheckedColor = System.Drawing.Color.Blue;
      this.check_Mode2.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Mode2.Location = new System.Drawing.Point(8, 87);
      this.check_Mode2.Name = "check_Mode2";
      this.check_Mode2.Size = new System.Drawing.Size(368, 18);
      this.check_Mode2.TabIndex = 139;
      this.check_Mode2.Text = "IDS_EmergencyModeActive";
      this.check_Mode2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Mode2.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Mode1
      // 
      this.check_Mode1.BackColor = System.Drawing.Color.Transparent;
      this.check_Mode1.CheckedColor = System.Drawing.Color.Blue;
      this.check_Mode1.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Mode1.Location = new System.Drawing.Point(8, 64);
      this.check_Mode1.Name = "check_Mode1";
      this.check_Mode1.Size = new System.Drawing.Size(368, 18);
      this.check_Mode1.TabIndex = 138;
      this.check_Mode1.Text = "IDS_NormalModeActive";
      this.check_Mode1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Mode1.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Mode0
      // 
      this.check_Mode0.BackColor = System.Drawing.Color.Transparent;
      this.check_Mode0.CheckedColor = System.Drawing.Color.Blue;
      this.check_Mode0.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Mode0.Location = new System.Drawing.Point(8, 39);
      this.check_Mode0.Name = "check_Mode0";
      this.check_Mode0.Size = new System.Drawing.Size(368, 18);
      this.check_Mode0.TabIndex = 137;
      this.check_Mode0.Text = "IDS_RestModeActive";
      this.check_Mode0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Mode0.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // p202_QueryEmergencyMode
      // 
      this.p202_QueryEmergencyMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.p202_QueryEmergencyMode.ForeColor = System.Drawing.Color.Green;
      this.p202_QueryEmergencyMode.Location = new System.Drawing.Point(381, 15);
      this.p202_QueryEmergencyMode.Name = "p202_QueryEmergencyMode";
      this.p202_QueryEmergencyMode.Size = new System.Drawing.Size(20, 21);
      this.p202_QueryEmergencyMode.TabIndex = 125;
      this.p202_QueryEmergencyMode.Tag = "p202_EmergencyMode";
      this.p202_QueryEmergencyMode.Text = "?";
      this.p202_QueryEmergencyMode.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // groupBox_Features
      // 
      this.groupBox_Features.Controls.Add(this.check_Features7);
      this.groupBox_Features.Controls.Add(this.check_Features6);
      this.groupBox_Features.Controls.Add(this.check_Features5);
      this.groupBox_Features.Controls.Add(this.check_Features3);
      this.groupBox_Features.Controls.Add(this.check_Features4);
      this.groupBox_Features.Controls.Add(this.check_Features2);
      this.groupBox_Features.Controls.Add(this.check_Features1);
      this.groupBox_Features.Controls.Add(this.check_Features0);
      this.groupBox_Features.Controls.Add(this.p202_QueryFeatures);
      this.groupBox_Features.Location = new System.Drawing.Point(4, 196);
      this.groupBox_Features.Name = "groupBox_Features";
      this.groupBox_Features.Size = new System.Drawing.Size(408, 233);
      this.groupBox_Features.TabIndex = 173;
      this.groupBox_Features.TabStop = false;
      this.groupBox_Features.Text = "IDS_Features";
      // 
      // check_Features7
      // 
      this.check_Features7.BackColor = System.Drawing.Color.Transparent;
      this.check_Features7.CheckedColor = System.Drawing.Color.Blue;
      this.check_Features7.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Features7.Location = new System.Drawing.Point(8, 207);
      this.check_Features7.Name = "check_Features7";
      this.check_Features7.Size = new System.Drawing.Size(368, 18);
      this.check_Features7.TabIndex = 147;
      this.check_Features7.Text = "IDS_ReLightInRestModeSupported";
      this.check_Features7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Features7.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Features6
      // 
      this.check_Features6.BackColor = System.Drawing.Color.Transparent;
      this.check_Features6.CheckedColor = System.Drawing.Color.Blue;
      this.check_Features6.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Features6.Location = new System.Drawing.Point(8, 183);
      this.check_Features6.Name = "check_Features6";
      this.check_Features6.Size = new System.Drawing.Size(368, 18);
      this.check_Features6.TabIndex = 146;
      this.check_Features6.Text = "IDS_PhysicalSelectionSupported";
      this.check_Features6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Features6.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Features5
      // 
      this.check_Features5.BackColor = System.Drawing.Color.Transparent;
      this.check_Features5.CheckedColor = System.Drawing.Color.Blue;
      this.check_Features5.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Features5.Location = new System.Drawing.Point(8, 159);
      this.check_Features5.Name = "check_Features5";
      this.check_Features5.Size = new System.Drawing.Size(368, 18);
      this.check_Features5.TabIndex = 145;
      this.check_Features5.Text = "IDS_HardwiredInhibitSupported";
      this.check_Features5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Features5.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Features3
      // 
      this.check_Features3.BackColor = System.Drawing.Color.Transparent;
      this.check_Features3.CheckedColor = System.Drawing.Color.Blue;
      this.check_Features3.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Features3.Location = new System.Drawing.Point(8, 111);
      this.check_Features3.Name = "check_Features3";
      this.check_Features3.Size = new System.Drawing.Size(368, 18);
      this.check_Features3.TabIndex = 144;
      this.check_Features3.Text = "IDS_AutoTestCapability";
      this.check_Features3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Features3.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Features4
      // 
      this.check_Features4.BackColor = System.Drawing.Color.Transparent;
      this.check_Features4.CheckedColor = System.Drawing.Color.Blue;
      this.check_Features4.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Features4.Location = new System.Drawing.Point(8, 135);
      this.check_Features4.Name = "check_Features4";
      this.check_Features4.Size = new System.Drawing.Size(368, 18);
      this.check_Features4.TabIndex = 140;
      this.check_Features4.Text = "IDS_AdjustableEmergencyLevel";
      this.check_Features4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Features4.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Features2
      // 
      this.check_Features2.BackColor = System.Drawing.Color.Transparent;
      this.check_Features2.CheckedColor = System.Drawing.Color.Blue;
      this.check_Features2.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Features2.Location = new System.Drawing.Point(8, 87);
      this.check_Features2.Name = "check_Features2";
      this.check_Features2.Size = new System.Drawing.Size(368, 18);
      this.check_Features2.TabIndex = 139;
      this.check_Features2.Text = "IDS_SwitchedMaintainedControlGear";
      this.check_Features2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Features2.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Features1
      // 
      this.check_Features1.BackColor = System.Drawing.Color.Transparent;
      this.check_Features1.CheckedColor = System.Drawing.Color.Blue;
      this.check_Features1.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Features1.Location = new System.Drawing.Point(8, 63);
      this.check_Features1.Name = "check_Features1";
      this.check_Features1.Size = new System.Drawing.Size(368, 18);
      this.check_Features1.TabIndex = 138;
      this.check_Features1.Text = "IDS_MaintainedControlGear";
      this.check_Features1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Features1.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_Features0
      // 
      this.check_Features0.BackColor = System.Drawing.Color.Transparent;
      this.check_Features0.CheckedColor = System.Drawing.Color.Blue;
      this.check_Features0.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_Features0.Location = new System.Drawing.Point(8, 39);
      this.check_Features0.Name = "check_Features0";
      this.check_Features0.Size = new System.Drawing.Size(368, 18);
      this.check_Features0.TabIndex = 137;
      this.check_Features0.Text = "IDS_IntegralEmergencyControlGear";
      this.check_Features0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_Features0.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // p202_QueryFeatures
      // 
      this.p202_QueryFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.p202_QueryFeatures.ForeColor = System.Drawing.Color.Green;
      this.p202_QueryFeatures.Location = new System.Drawing.Point(381, 15);
      this.p202_QueryFeatures.Name = "p202_QueryFeatures";
      this.p202_QueryFeatures.Size = new System.Drawing.Size(20, 21);
      this.p202_QueryFeatures.TabIndex = 125;
      this.p202_QueryFeatures.Tag = "p202_Features";
      this.p202_QueryFeatures.Text = "?";
      this.p202_QueryFeatures.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // groupBox_FailureStatus
      // 
      this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus7);
      this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus6);
      this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus5);
      this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus3);
      this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus4);
      this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus2);
      this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus1);
      this.groupBox_FailureStatus.Controls.Add(this.check_FailureStatus0);
      this.groupBox_FailureStatus.Controls.Add(this.p202_QueryFailureStatus);
      this.groupBox_FailureStatus.Location = new System.Drawing.Point(4, 430);
      this.groupBox_FailureStatus.Name = "groupBox_FailureStatus";
      this.groupBox_FailureStatus.Size = new System.Drawing.Size(408, 233);
      this.groupBox_FailureStatus.TabIndex = 174;
      this.groupBox_FailureStatus.TabStop = false;
      this.groupBox_FailureStatus.Text = "IDS_FailureStatus";
      // 
      // check_FailureStatus7
      // 
      this.check_FailureStatus7.BackColor = System.Drawing.Color.Transparent;
      this.check_FailureStatus7.CheckedColor = System.Drawing.Color.Blue;
      this.check_FailureStatus7.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_FailureStatus7.Location = new System.Drawing.Point(8, 207);
      this.check_FailureStatus7.Name = "check_FailureStatus7";
      this.check_FailureStatus7.Size = new System.Drawing.Size(368, 18);
      this.check_FailureStatus7.TabIndex = 147;
      this.check_FailureStatus7.Text = "IDS_DurationTestFailed";
      this.check_FailureStatus7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_FailureStatus7.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_FailureStatus6
      // 
      this.check_FailureStatus6.BackColor = System.Drawing.Color.Transparent;
      this.check_FailureStatus6.CheckedColor = System.Drawing.Color.Blue;
      this.check_FailureStatus6.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_FailureStatus6.Location = new System.Drawing.Point(8, 183);
      this.check_FailureStatus6.Name = "check_FailureStatus6";
      this.check_FailureStatus6.Size = new System.Drawing.Size(368, 18);
      this.check_FailureStatus6.TabIndex = 146;
      this.check_FailureStatus6.Text = "IDS_FunctionTestFailed";
      this.check_FailureStatus6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_FailureStatus6.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_FailureStatus5
      // 
      this.check_FailureStatus5.BackColor = System.Drawing.Color.Transparent;
      this.check_FailureStatus5.CheckedColor = System.Drawing.Color.Blue;
      this.check_FailureStatus5.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_FailureStatus5.Location = new System.Drawing.Point(8, 159);
      this.check_FailureStatus5.Name = "check_FailureStatus5";
      this.check_FailureStatus5.Size = new System.Drawing.Size(368, 18);
      this.check_FailureStatus5.TabIndex = 145;
      this.check_FailureStatus5.Text = "IDS_DurationTestMaxDelayExceeded";
      this.check_FailureStatus5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_FailureStatus5.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_FailureStatus3
      // 
      this.check_FailureStatus3.BackColor = System.Drawing.Color.Transparent;
      this.check_FailureStatus3.CheckedColor = System.Drawing.Color.Blue;
      this.check_FailureStatus3.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_FailureStatus3.Location = new System.Drawing.Point(8, 111);
      this.check_FailureStatus3.Name = "check_FailureStatus3";
      this.check_FailureStatus3.Size = new System.Drawing.Size(368, 18);
      this.check_FailureStatus3.TabIndex = 144;
      this.check_FailureStatus3.Text = "IDS_EmergencyLampFailure";
      this.check_FailureStatus3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_FailureStatus3.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_FailureStatus4
      // 
      this.check_FailureStatus4.BackColor = System.Drawing.Color.Transparent;
      this.check_FailureStatus4.CheckedColor = System.Drawing.Color.Blue;
      this.check_FailureStatus4.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_FailureStatus4.Location = new System.Drawing.Point(8, 135);
      this.check_FailureStatus4.Name = "check_FailureStatus4";
      this.check_FailureStatus4.Size = new System.Drawing.Size(368, 18);
      this.check_FailureStatus4.TabIndex = 140;
      this.check_FailureStatus4.Text = "IDS_FunctionTestMaxDelayExceeded";
      this.check_FailureStatus4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_FailureStatus4.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_FailureStatus2
      // 
      this.check_FailureStatus2.BackColor = System.Drawing.Color.Transparent;
      this.check_FailureStatus2.CheckedColor = System.Drawing.Color.Blue;
      this.check_FailureStatus2.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_FailureStatus2.Location = new System.Drawing.Point(8, 87);
      this.check_FailureStatus2.Name = "check_FailureStatus2";
      this.check_FailureStatus2.Size = new System.Drawing.Size(368, 18);
      this.check_FailureStatus2.TabIndex = 139;
      this.check_FailureStatus2.Text = "IDS_BatteryFailure";
      this.check_FailureStatus2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_FailureStatus2.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_FailureStatus1
      // 
      this.check_FailureStatus1.BackColor = System.Drawing.Color.Transparent;
      this.check_FailureStatus1.CheckedColor = System.Drawing.Color.Blue;
      this.check_FailureStatus1.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_FailureStatus1.Location = new System.Drawing.Point(8, 63);
      this.check_FailureStatus1.Name = "check_FailureStatus1";
      this.check_FailureStatus1.Size = new System.Drawing.Size(368, 18);
      this.check_FailureStatus1.TabIndex = 138;
      this.check_FailureStatus1.Text = "IDS_BatteryDurationFailure";
      this.check_FailureStatus1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_FailureStatus1.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // check_FailureStatus0
      // 
      this.check_FailureStatus0.BackColor = System.Drawing.Color.Transparent;
      this.check_FailureStatus0.CheckedColor = System.Drawing.Color.Blue;
      this.check_FailureStatus0.ChkState = Common.Controls.Led.CheckState.Unknown;
      this.check_FailureStatus0.Location = new System.Drawing.Point(8, 39);
      this.check_FailureStatus0.Name = "check_FailureStatus0";
      this.check_FailureStatus0.Size = new System.Drawing.Size(368, 18);
      this.check_FailureStatus0.TabIndex = 137;
      this.check_FailureStatus0.Text = "IDS_CircuitFailure";
      this.check_FailureStatus0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
      this.check_FailureStatus0.UncheckedColor = System.Drawing.Color.LightGray;
      // 
      // p202_QueryFailureStatus
      // 
      this.p202_QueryFailureStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.p202_QueryFailureStatus.ForeColor = System.Drawing.Color.Green;
      this.p202_QueryFailureStatus.Location = new System.Drawing.Point(381, 15);
      this.p202_QueryFailureStatus.Name = "p202_QueryFailureStatus";
      this.p202_QueryFailureStatus.Size = new System.Drawing.Size(20, 21);
      this.p202_QueryFailureStatus.TabIndex = 125;
      this.p202_QueryFailureStatus.Tag = "p202_FailureStatus";
      this.p202_QueryFailureStatus.Text = "?";
      this.p202_QueryFailureStatus.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // groupBox_DurationTest
      // 
      this.groupBox_DurationTest.Controls.Add(this.textBox_p202_BatteryCharge);
      this.groupBox_DurationTest.Controls.Add(this.textBox_p202_RatedDuration);
      this.groupBox_DurationTest.Controls.Add(this.textBox_p202_DurationTestResult);
      this.groupBox_DurationTest.Controls.Add(this.Label_p202_RatedDuration);
      this.groupBox_DurationTest.Controls.Add(this.Query_p202_RatedDuration);
      this.groupBox_DurationTest.Controls.Add(this.Label_p202_QueryDurationTestResult);
      this.groupBox_DurationTest.Controls.Add(this.Query_p202_DurationTestResult);
      this.groupBox_DurationTest.Controls.Add(this.Query_p202_BatteryCharge);
      this.groupBox_DurationTest.Controls.Add(this.label_BatteryCharge);
      this.groupBox_DurationTest.Location = new System.Drawing.Point(419, 104);
      this.groupBox_DurationTest.Name = "groupBox_DurationTest";
      this.groupBox_DurationTest.Size = new System.Drawing.Size(408, 90);
      this.groupBox_DurationTest.TabIndex = 175;
      this.groupBox_DurationTest.TabStop = false;
      this.groupBox_DurationTest.Text = "IDS_DurationTest";
      // 
      // textBox_p202_BatteryCharge
      // 
      this.textBox_p202_BatteryCharge.BackColor = System.Drawing.SystemColors.Window;
      this.textBox_p202_BatteryCharge.Location = new System.Drawing.Point(262, 63);
      this.textBox_p202_BatteryCharge.Name = "textBox_p202_BatteryCharge";
      this.textBox_p202_BatteryCharge.ReadOnly = true;
      this.textBox_p202_BatteryCharge.Size = new System.Drawing.Size(115, 22);
      this.textBox_p202_BatteryCharge.TabIndex = 202;
      this.textBox_p202_BatteryCharge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // textBox_p202_RatedDuration
      // 
      this.textBox_p202_RatedDuration.BackColor = System.Drawing.SystemColors.Window;
      this.textBox_p202_RatedDuration.Location = new System.Drawing.Point(262, 39);
      this.textBox_p202_RatedDuration.Name = "textBox_p202_RatedDuration";
      this.textBox_p202_RatedDuration.ReadOnly = true;
      this.textBox_p202_RatedDuration.Size = new System.Drawing.Size(115, 22);
      this.textBox_p202_RatedDuration.TabIndex = 201;
      this.textBox_p202_RatedDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // textBox_p202_DurationTestResult
      // 
      this.textBox_p202_DurationTestResult.BackColor = System.Drawing.SystemColors.Window;
      this.textBox_p202_DurationTestResult.Location = new System.Drawing.Point(262, 15);
      this.textBox_p202_DurationTestResult.Name = "textBox_p202_DurationTestResult";
      this.textBox_p202_DurationTestResult.ReadOnly = true;
      this.textBox_p202_DurationTestResult.Size = new System.Drawing.Size(115, 22);
      this.textBox_p202_DurationTestResult.TabIndex = 200;
      this.textBox_p202_DurationTestResult.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // Label_p202_RatedDuration
      // 
      this.Label_p202_RatedDuration.Location = new System.Drawing.Point(38, 40);
      this.Label_p202_RatedDuration.Name = "Label_p202_RatedDuration";
      this.Label_p202_RatedDuration.Size = new System.Drawing.Size(218, 19);
      this.Label_p202_RatedDuration.TabIndex = 199;
      this.Label_p202_RatedDuration.Text = "IDS_RatedDuration";
      this.Label_p202_RatedDuration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Query_p202_RatedDuration
      // 
      this.Query_p202_RatedDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Query_p202_RatedDuration.ForeColor = System.Drawing.Color.Green;
      this.Query_p202_RatedDuration.Location = new System.Drawing.Point(381, 39);
      this.Query_p202_RatedDuration.Name = "Query_p202_RatedDuration";
      this.Query_p202_RatedDuration.Size = new System.Drawing.Size(20, 20);
      this.Query_p202_RatedDuration.TabIndex = 198;
      this.Query_p202_RatedDuration.Tag = "p202_RatedDuration";
      this.Query_p202_RatedDuration.Text = "?";
      this.Query_p202_RatedDuration.UseVisualStyleBackColor = true;
      this.Query_p202_RatedDuration.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // Label_p202_QueryDurationTestResult
      // 
      this.Label_p202_QueryDurationTestResult.Location = new System.Drawing.Point(38, 16);
      this.Label_p202_QueryDurationTestResult.Name = "Label_p202_QueryDurationTestResult";
      this.Label_p202_QueryDurationTestResult.Size = new System.Drawing.Size(218, 19);
      this.Label_p202_QueryDurationTestResult.TabIndex = 197;
      this.Label_p202_QueryDurationTestResult.Text = "IDS_DurationTestResult";
      this.Label_p202_QueryDurationTestResult.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Query_p202_DurationTestResult
      // 
      this.Query_p202_DurationTestResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Query_p202_DurationTestResult.ForeColor = System.Drawing.Color.Green;
      this.Query_p202_DurationTestResult.Location = new System.Drawing.Point(381, 15);
      this.Query_p202_DurationTestResult.Name = "Query_p202_DurationTestResult";
      this.Query_p202_DurationTestResult.Size = new System.Drawing.Size(20, 20);
      this.Query_p202_DurationTestResult.TabIndex = 196;
      this.Query_p202_DurationTestResult.Tag = "p202_DurationTestResult";
      this.Query_p202_DurationTestResult.Text = "?";
      this.Query_p202_DurationTestResult.UseVisualStyleBackColor = true;
      this.Query_p202_DurationTestResult.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // Query_p202_BatteryCharge
      // 
      this.Query_p202_BatteryCharge.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Query_p202_BatteryCharge.ForeColor = System.Drawing.Color.Green;
      this.Query_p202_BatteryCharge.Location = new System.Drawing.Point(381, 63);
      this.Query_p202_BatteryCharge.Name = "Query_p202_BatteryCharge";
      this.Query_p202_BatteryCharge.Size = new System.Drawing.Size(20, 21);
      this.Query_p202_BatteryCharge.TabIndex = 126;
      this.Query_p202_BatteryCharge.Tag = "p202_BatteryCharge";
      this.Query_p202_BatteryCharge.Text = "?";
      this.Query_p202_BatteryCharge.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // label_BatteryCharge
      // 
      this.label_BatteryCharge.Location = new System.Drawing.Point(22, 66);
      this.label_BatteryCharge.Name = "label_BatteryCharge";
      this.label_BatteryCharge.Size = new System.Drawing.Size(234, 15);
      this.label_BatteryCharge.TabIndex = 0;
      this.label_BatteryCharge.Text = "IDS_BatteryCharge";
      this.label_BatteryCharge.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // groupBox_LampTimes
      // 
      this.groupBox_LampTimes.Controls.Add(this.textBox_p202_LampTotalOperationTime);
      this.groupBox_LampTimes.Controls.Add(this.textBox_p202_LampEmergencyTime);
      this.groupBox_LampTimes.Controls.Add(this.Send_p202_ResetLampTime);
      this.groupBox_LampTimes.Controls.Add(this.Query_p202_LampEmergencyTime);
      this.groupBox_LampTimes.Controls.Add(this.label_LampTotalOperationTime);
      this.groupBox_LampTimes.Controls.Add(this.Query_p202_LampTotalOperationTime);
      this.groupBox_LampTimes.Controls.Add(this.label_LampEmergencyTime);
      this.groupBox_LampTimes.Location = new System.Drawing.Point(419, 4);
      this.groupBox_LampTimes.Name = "groupBox_LampTimes";
      this.groupBox_LampTimes.Size = new System.Drawing.Size(408, 98);
      this.groupBox_LampTimes.TabIndex = 178;
      this.groupBox_LampTimes.TabStop = false;
      this.groupBox_LampTimes.Text = "IDS_LampTimes";
      // 
      // textBox_p202_LampTotalOperationTime
      // 
      this.textBox_p202_LampTotalOperationTime.BackColor = System.Drawing.SystemColors.Window;
      this.textBox_p202_LampTotalOperationTime.Location = new System.Drawing.Point(262, 40);
      this.textBox_p202_LampTotalOperationTime.Name = "textBox_p202_LampTotalOperationTime";
      this.textBox_p202_LampTotalOperationTime.ReadOnly = true;
      this.textBox_p202_LampTotalOperationTime.Size = new System.Drawing.Size(115, 22);
      this.textBox_p202_LampTotalOperationTime.TabIndex = 194;
      this.textBox_p202_LampTotalOperationTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // textBox_p202_LampEmergencyTime
      // 
      this.textBox_p202_LampEmergencyTime.BackColor = System.Drawing.SystemColors.Window;
      this.textBox_p202_LampEmergencyTime.Location = new System.Drawing.Point(262, 15);
      this.textBox_p202_LampEmergencyTime.Name = "textBox_p202_LampEmergencyTime";
      this.textBox_p202_LampEmergencyTime.ReadOnly = true;
      this.textBox_p202_LampEmergencyTime.Size = new System.Drawing.Size(115, 22);
      this.textBox_p202_LampEmergencyTime.TabIndex = 193;
      this.textBox_p202_LampEmergencyTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // Send_p202_ResetLampTime
      // 
      this.Send_p202_ResetLampTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
      this.Send_p202_ResetLampTime.Location = new System.Drawing.Point(157, 68);
      this.Send_p202_ResetLampTime.Name = "Send_p202_ResetLampTime";
      this.Send_p202_ResetLampTime.Size = new System.Drawing.Size(127, 23);
      this.Send_p202_ResetLampTime.TabIndex = 192;
      this.Send_p202_ResetLampTime.Tag = "160";
      this.Send_p202_ResetLampTime.Text = "IDS_Reset";
      this.Send_p202_ResetLampTime.UseVisualStyleBackColor = true;
      this.Send_p202_ResetLampTime.Click += new System.EventHandler(this.Send_p202_ResetLampTime_Click);
      // 
      // Query_p202_LampEmergencyTime
      // 
      this.Query_p202_LampEmergencyTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Query_p202_LampEmergencyTime.ForeColor = System.Drawing.Color.Green;
      this.Query_p202_LampEmergencyTime.Location = new System.Drawing.Point(381, 15);
      this.Query_p202_LampEmergencyTime.Name = "Query_p202_LampEmergencyTime";
      this.Query_p202_LampEmergencyTime.Size = new System.Drawing.Size(20, 20);
      this.Query_p202_LampEmergencyTime.TabIndex = 189;
      this.Query_p202_LampEmergencyTime.Tag = "p202_LampEmergencyTime";
      this.Query_p202_LampEmergencyTime.Text = "?";
      this.Query_p202_LampEmergencyTime.UseVisualStyleBackColor = true;
      this.Query_p202_LampEmergencyTime.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // label_LampTotalOperationTime
      // 
      this.label_LampTotalOperationTime.Location = new System.Drawing.Point(75, 43);
      this.label_LampTotalOperationTime.Name = "label_LampTotalOperationTime";
      this.label_LampTotalOperationTime.Size = new System.Drawing.Size(181, 15);
      this.label_LampTotalOperationTime.TabIndex = 131;
      this.label_LampTotalOperationTime.Text = "IDS_LampTotalOperationTime";
      this.label_LampTotalOperationTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Query_p202_LampTotalOperationTime
      // 
      this.Query_p202_LampTotalOperationTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Query_p202_LampTotalOperationTime.ForeColor = System.Drawing.Color.Green;
      this.Query_p202_LampTotalOperationTime.Location = new System.Drawing.Point(381, 39);
      this.Query_p202_LampTotalOperationTime.Name = "Query_p202_LampTotalOperationTime";
      this.Query_p202_LampTotalOperationTime.Size = new System.Drawing.Size(20, 21);
      this.Query_p202_LampTotalOperationTime.TabIndex = 128;
      this.Query_p202_LampTotalOperationTime.Tag = "p202_LampTotalOperationTime";
      this.Query_p202_LampTotalOperationTime.Text = "?";
      this.Query_p202_LampTotalOperationTime.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // label_LampEmergencyTime
      // 
      this.label_LampEmergencyTime.Location = new System.Drawing.Point(75, 18);
      this.label_LampEmergencyTime.Name = "label_LampEmergencyTime";
      this.label_LampEmergencyTime.Size = new System.Drawing.Size(181, 15);
      this.label_LampEmergencyTime.TabIndex = 0;
      this.label_LampEmergencyTime.Text = "IDS_LampEmergencyTime";
      this.label_LampEmergencyTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // groupBox_TestTiming
      // 
      this.groupBox_TestTiming.Controls.Add(this.textBox_NextFunctionTest);
      this.groupBox_TestTiming.Controls.Add(this.Query_p202_NextFunctionTest);
      this.groupBox_TestTiming.Controls.Add(this.textBox_NextDurationTest);
      this.groupBox_TestTiming.Controls.Add(this.label_NextDurationTest);
      this.groupBox_TestTiming.Controls.Add(this.Query_p202_NextDurationTest);
      this.groupBox_TestTiming.Controls.Add(this.label1);
      this.groupBox_TestTiming.Location = new System.Drawing.Point(4, 94);
      this.groupBox_TestTiming.Name = "groupBox_TestTiming";
      this.groupBox_TestTiming.Size = new System.Drawing.Size(408, 76);
      this.groupBox_TestTiming.TabIndex = 179;
      this.groupBox_TestTiming.TabStop = false;
      this.groupBox_TestTiming.Text = "IDS_TestCalendar";
      // 
      // textBox_NextFunctionTest
      // 
      this.textBox_NextFunctionTest.Location = new System.Drawing.Point(261, 46);
      this.textBox_NextFunctionTest.Name = "textBox_NextFunctionTest";
      this.textBox_NextFunctionTest.Size = new System.Drawing.Size(116, 22);
      this.textBox_NextFunctionTest.TabIndex = 203;
      this.textBox_NextFunctionTest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // Query_p202_NextFunctionTest
      // 
      this.Query_p202_NextFunctionTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Query_p202_NextFunctionTest.ForeColor = System.Drawing.Color.Green;
      this.Query_p202_NextFunctionTest.Location = new System.Drawing.Point(380, 45);
      this.Query_p202_NextFunctionTest.Name = "Query_p202_NextFunctionTest";
      this.Query_p202_NextFunctionTest.Size = new System.Drawing.Size(20, 20);
      this.Query_p202_NextFunctionTest.TabIndex = 202;
      this.Query_p202_NextFunctionTest.Tag = "p202_TimeToNextFunctionTest";
      this.Query_p202_NextFunctionTest.Text = "?";
      this.Query_p202_NextFunctionTest.UseVisualStyleBackColor = true;
      this.Query_p202_NextFunctionTest.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // textBox_NextDurationTest
      // 
      this.textBox_NextDurationTest.Location = new System.Drawing.Point(261, 20);
      this.textBox_NextDurationTest.Name = "textBox_NextDurationTest";
      this.textBox_NextDurationTest.Size = new System.Drawing.Size(116, 22);
      this.textBox_NextDurationTest.TabIndex = 201;
      this.textBox_NextDurationTest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
      // 
      // label_NextDurationTest
      // 
      this.label_NextDurationTest.Location = new System.Drawing.Point(79, 22);
      this.label_NextDurationTest.Name = "label_NextDurationTest";
      this.label_NextDurationTest.Size = new System.Drawing.Size(177, 15);
      this.label_NextDurationTest.TabIndex = 200;
      this.label_NextDurationTest.Text = "IDS_NextDurationTest";
      this.label_NextDurationTest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Query_p202_NextDurationTest
      // 
      this.Query_p202_NextDurationTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Query_p202_NextDurationTest.ForeColor = System.Drawing.Color.Green;
      this.Query_p202_NextDurationTest.Location = new System.Drawing.Point(381, 19);
      this.Query_p202_NextDurationTest.Name = "Query_p202_NextDurationTest";
      this.Query_p202_NextDurationTest.Size = new System.Drawing.Size(20, 20);
      this.Query_p202_NextDurationTest.TabIndex = 199;
      this.Query_p202_NextDurationTest.Tag = "p202_TimeToNextDurationTest";
      this.Query_p202_NextDurationTest.Text = "?";
      this.Query_p202_NextDurationTest.UseVisualStyleBackColor = true;
      this.Query_p202_NextDurationTest.Click += new System.EventHandler(this.btn_Query_Click);
      // 
      // label1
      // 
      this.label1.Location = new System.Drawing.Point(22, 48);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(234, 15);
      this.label1.TabIndex = 0;
      this.label1.Text = "IDS_NextFunctionTest";
      this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // Part202StatusControl
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.BackColor = System.Drawing.Color.Transparent;
      this.Controls.Add(this.groupBox_TestTiming);
      this.Controls.Add(this.groupBox_LampTimes);
      this.Controls.Add(this.groupBox_DurationTest);
      this.Controls.Add(this.groupBox_FailureStatus);
      this.Controls.Add(this.groupBox_Features);
      this.Controls.Add(this.groupBox_EmergencyMode);
      this.Controls.Add(this.groupBox_RequestAllValues);
      this.Controls.Add(this.groupBox_P202_ExtendedVersionNumber);
      this.Controls.Add(this.groupBox_EmergencyStatus);
      this.Name = "Part202StatusControl";
      this.Size = new System.Drawing.Size(856, 675);
      this.Load += new System.EventHandler(this.Part202StatusControl_Load);
      this.groupBox_EmergencyStatus.ResumeLayout(false);
      this.groupBox_EmergencyStatus.PerformLayout();
      this.groupBox_P202_ExtendedVersionNumber.ResumeLayout(false);
      this.groupBox_P202_ExtendedVersionNumber.PerformLayout();
      this.groupBox_RequestAllValues.ResumeLayout(false);
      this.groupBox_RequestAllValues.PerformLayout();
      this.groupBox_EmergencyMode.ResumeLayout(false);
      this.groupBox_EmergencyMode.PerformLayout();
      this.groupBox_Features.ResumeLayout(false);
      this.groupBox_Features.PerformLayout();
      this.groupBox_FailureStatus.ResumeLayout(false);
      this.groupBox_FailureStatus.PerformLayout();
      this.groupBox_DurationTest.ResumeLayout(false);
      this.groupBox_DurationTest.PerformLayout();
      this.groupBox_LampTimes.ResumeLayout(false);
      this.groupBox_LampTimes.PerformLayout();
      this.groupBox_TestTiming.ResumeLayout(false);
      this.groupBox_TestTiming.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion



    #endregion
  }
}
