/*
 * A Windows Forms panel that shows the status data of a selected piece of control gear: one text
 * box for a version value, plus groups of LED boxes where each LED stands for one bit of a status
 * byte. The caller assigns ControlGearSelectionHelper and then calls UpdateSelection. That call
 * connects a MessageListenerHelper to the selected element, so change messages come back through
 * ChangeMessageEventHandler. Each handled message reaches UpdateElement, which reads a ValueRange
 * for the named data item from the selected element and pushes it into the matching controls. The
 * "?" buttons do not update the display themselves: they hand the data item name stored in their
 * Tag to the selection helper for scanning.
 */
namespace DaliControlGear.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using Common;

	public class Part207StatusControl : UserControl
	{
		/// <summary>
		/// Created on the first UpdateSelection that finds a selected element, and reused after
		/// that. It stays null until then, so a disconnect is only attempted once it exists.
		/// </summary>
		public MessageListenerHelper messageListenerHelper;
		
		/// <summary>
		/// Source of the selected element for every read and scan. While it is null, every display
		/// falls back to an empty ValueRange or IDS_NoValue, and the query buttons do nothing.
		/// </summary>
		private ControlGearSelectionHelper selectionHelper;

		private System.ComponentModel.IContainer components;

		#region Windows Forms Designer generated code

		/// <summary>
		/// Designer unterstütztes Init
		/// </summary>
		public Part207StatusControl()
		{
			// Control creation must come first, because the next call writes into the LED boxes
			// and the text box.
			InitializeComponent();

			// No selection helper exists yet, so this puts every group into its empty state and
			// the version box into IDS_NoValue.
			UpdateElement(null);
		}
		
		/// <summary>
		/// The designer leaves resource keys in the Text properties, and this swaps them for
		/// localized strings once the control loads. check_OpMode2 and check_PossOpMode2 read the
		/// same key.
		/// </summary>
		void Part207StatusControl_Load(object sender, System.EventArgs e)
		{
			labelRequestAllValues.Text = Resource.GetString("IDS_RequestAllValues");
			label_ExtendedVersionNumber.Text = Resource.GetString("IDS_ExtendedVersionNumber");
			groupBox_Features.Text = Resource.GetString("IDS_Features");
			check_Features0.Text = Resource.GetString("IDS_ShortCircuitDetectionCanBeQueried");
			check_Features1.Text = Resource.GetString("IDS_OpenCircuitDetectionCanBeQueried");
			check_Features2.Text = Resource.GetString("IDS_DetectionOfLoadDecreaseCanBeQueried");
			check_Features3.Text = Resource.GetString("IDS_DetectionOfLoadIncreaseCanBeQueried");
			check_Features4.Text = Resource.GetString("IDS_CurrentProtectorIsImplementedAndCanBeQueried");
			check_Features5.Text = Resource.GetString("IDS_ThermalShutDownCanBeQueried");
			check_Features6.Text = Resource.GetString("IDS_LightLevelReductionDueToOverTemperatureCanBeQueried");
			check_Features7.Text = Resource.GetString("IDS_PhysicalSelectionSupported");
			groupBox_FailureStatus.Text = Resource.GetString("IDS_FailureStatus");
			check_Status0.Text = Resource.GetString("IDS_ShortCircuit");
			check_Status1.Text = Resource.GetString("IDS_OpenCircuit");
			check_Status2.Text = Resource.GetString("IDS_LoadDecrease");
			check_Status3.Text = Resource.GetString("IDS_LoadIncrease");
			check_Status4.Text = Resource.GetString("IDS_CurrentProtectorActive");
			check_Status5.Text = Resource.GetString("IDS_ThermalShutDown");
			check_Status6.Text = Resource.GetString("IDS_ThermalOverloadWithLightLevelReduction");
			check_Status7.Text = Resource.GetString("IDS_ReferenceMeasurementFailed");
			groupBox_GearType.Text = Resource.GetString("IDS_GearType");
			check_GearType0.Text = Resource.GetString("IDS_LedPowerSupplyIntegrated");
			check_GearType1.Text = Resource.GetString("IDS_LedModuleIntegrated");
			check_GearType2.Text = Resource.GetString("IDS_AcSupplyPossible");
			check_GearType3.Text = Resource.GetString("IDS_DcSupplyPossible");
			groupBox_PossOpMode.Text = Resource.GetString("IDS_PossibleOperatingModes");
			check_PossOpMode0.Text = Resource.GetString("IDS_PwmModeIsPossible");
			check_PossOpMode1.Text = Resource.GetString("IDS_AmModeIsPossible");
			check_PossOpMode2.Text = Resource.GetString("IDS_OutputIsCurrentControlled");
			check_PossOpMode3.Text = Resource.GetString("IDS_HighCurrentPulseMode");
			groupBox_OperatingMode.Text = Resource.GetString("IDS_OperatingMode");
			check_OpMode0.Text = Resource.GetString("IDS_PwmModeActive");
			check_OpMode1.Text = Resource.GetString("IDS_AmModeActive");
			check_OpMode2.Text = Resource.GetString("IDS_OutputIsCurrentControlled");
			check_OpMode3.Text = Resource.GetString("IDS_HighCurrentPulseModeIsActive");
			check_OpMode4.Text = Resource.GetString("IDS_NonLogarithmicDimmingCurveActive");
		}
	
		/// <summary>
		/// For each LED field, the digit at the end is the bit index that UpdateElement passes to
		/// SetField. For example, check_Status7 shows bit 7 of p207_FailureStatus.
		/// </summary>
		private Common.Controls.LedBox check_Status7;
		private Common.Controls.LedBox check_Status3;
		private Common.Controls.LedBox check_Status2;
		private Common.Controls.LedBox check_Status1;
		private Common.Controls.LedBox check_Status0;
		private System.Windows.Forms.Button btn_QueryStatus;
		private Common.Controls.LedBox check_Status6;
		private Common.Controls.LedBox check_Status5;
		private Common.Controls.LedBox check_Status4;
		private System.Windows.Forms.GroupBox groupBox_FailureStatus;
		private Common.Controls.LedBox check_OpMode4;
		private Common.Controls.LedBox check_OpMode2;
		private Common.Controls.LedBox check_OpMode1;
		private Common.Controls.LedBox check_OpMode0;
		private System.Windows.Forms.Button btn_QueryMode;
		private System.Windows.Forms.GroupBox groupBox_OperatingMode;
		private Common.Controls.LedBox check_GearType0;
		private Common.Controls.LedBox check_GearType1;
		private Common.Controls.LedBox check_GearType2;
		private Common.Controls.LedBox check_GearType3;
		private System.Windows.Forms.Button btn_QueryGearType;
		private System.Windows.Forms.GroupBox groupBox_GearType;
		private Common.Controls.LedBox check_PossOpMode3;
		private Common.Controls.LedBox check_PossOpMode2;
		private Common.Controls.LedBox check_PossOpMode1;
		private Common.Controls.LedBox check_PossOpMode0;
		private System.Windows.Forms.Button btn_QueryPossibleModes;
		private System.Windows.Forms.GroupBox groupBox_PossOpMode;
		private Common.Controls.LedBox check_Features6;
		private Common.Controls.LedBox check_Features5;
		private Common.Controls.LedBox check_Features4;
		private Common.Controls.LedBox check_Features7;
		private Common.Controls.LedBox check_Features3;
		private Common.Controls.LedBox check_Features2;
		private Common.Controls.LedBox check_Features1;
		private Common.Controls.LedBox check_Features0;
		private System.Windows.Forms.Button btn_QueryFeatures;
		private System.Windows.Forms.GroupBox groupBox_Features;
		private System.Windows.Forms.GroupBox groupBox_P207_ExtendedVersionNumber;
		private System.Windows.Forms.Button btn_QueryExtendedVersionNumber;
		private System.Windows.Forms.TextBox Box_P207_ExtendedVersionNumber;
		private System.Windows.Forms.Label label_ExtendedVersionNumber;
		private Common.Controls.LedBox check_OpMode3;
		
		/// <summary>
		/// Zugriff auf den ControlGearSelectionHelper
		/// </summary>
		public ControlGearSelectionHelper ControlGearSelectionHelper
		{
			get
			{
				return selectionHelper;
			}
			
			// Assigning registers the query buttons with the helper's option controller but does
			// not refresh the display. UpdateSelection still has to be called.
			set
			{
				selectionHelper = value;
				if(selectionHelper != null)
				{
					ConfigOptionHelper(selectionHelper.OptionControlHelper);
				}
			}
		}

		/// <summary>
		/// Registers all fifteen query buttons with Enabled behaviour: six group buttons, eight
		/// per-bit failure buttons and the query-all button. A null helper leaves the buttons
		/// unregistered.
		/// </summary>
		public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
		{
			if(optionControlHelper != null)
			{
				optionControlHelper.AddCommandControl(btn_QueryExtendedVersionNumber, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryGearType, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryPossibleModes, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryFeatures, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryStatus, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryMode, OptionControlBehaviour.Enabled);
				
				optionControlHelper.AddCommandControl(btn_QueryShortCircuit, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryOpenCircuit, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryLoadDecrease, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryLoadIncrease, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_CurrentProtectorActive, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryThermalShutDown, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryThermalOverloadWithLightLevelReduction, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryReferenceMeasurementFailed, OptionControlBehaviour.Enabled);
				
				optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);
			}
		}
		
		/// <summary>
		/// Walks a singly linked list of messages through the chain field and handles each one in
		/// order. For a chain A → B, A is handled and then B, and the loop stops when chain is
		/// null. The first message must not be null.
		/// </summary>
		public void ChangeMessageEventHandler(ChangeMessage message)
		{
			ChangeMessage act = message;
			while(true)
			{
				DoChangeMessageEventHandler(act);
				if(act.chain == null)
				{
					break;
				}
				act = act.chain;
			}
		}
		
		/// <summary>
		/// Removing a ControlGear element clears every display, and removing any other element type
		/// is ignored. ChangeValue refreshes only the data item named in the message, and other
		/// message types do nothing.
		/// </summary>
		public void DoChangeMessageEventHandler(ChangeMessage message)
		{
			switch(message.type)
			{
				case TypeMessage.RemoveElement:
					if(message.element is ControlGear)
					{
						UpdateElement(null);
					}
					break;
				case TypeMessage.ChangeValue:
					UpdateElement(message.name);
					break;
			}
		}
		
		/// <summary>
		/// With no selection helper, nothing happens. With a selected element, the listener is
		/// created once and connected to that element. With no element, any existing listener is
		/// disconnected. In both of the last two cases every group is then redrawn from the current
		/// selection.
		/// </summary>
		public void UpdateSelection()
		{
			if( selectionHelper != null )
			{
				if(selectionHelper.SelectElement != null)
				{
					if(messageListenerHelper == null)
					{ 
							messageListenerHelper = new MessageListenerHelper(this,new ChangeMessageEventHandler(ChangeMessageEventHandler),"Part207Control");
					}
					messageListenerHelper.SingleConnect(selectionHelper.SelectElement);

					UpdateElement(null);
				}
				else
				{
					if(messageListenerHelper != null)
					{
						messageListenerHelper.Disconnect();
					}
					UpdateElement(null);
				}
			}
		}
		
		/// <summary>
		/// A null name fans out to the six group items, which is how a full refresh works. The
		/// per-bit failure items such as p207_ShortCircuit are not part of that fan-out. For a
		/// non-null name, a fresh ValueRange is filled from the selected element when one exists,
		/// then the switch routes it. A name that matches no case leaves the display unchanged.
		/// </summary>
		public void UpdateElement(string name)
		{
			if( name == null)
			{
				UpdateElement("p207_ExtendedVersionNumber");
				UpdateElement("p207_Features");
				UpdateElement("p207_FailureStatus");
				UpdateElement("p207_GearType");
				UpdateElement("p207_PossibleOperatingModes");
				UpdateElement("p207_OperatingMode");
			}
			else
			{
				ValueRange vr = new ValueRange();
		
				if( selectionHelper != null && selectionHelper.SelectElement != null )
				{
					selectionHelper.SelectElement.CaptureValueRange(name, ref vr);
				}
		
				switch(name)
				{
					#region p207_GearType

					case "p207_GearType":
						// Every LED in the group receives the same range together with its own bit
						// index, 0 to 3, so the four LEDs show the low four bits of one captured
						// value.
						check_GearType0.SetField(vr, (byte)0);
						check_GearType1.SetField(vr, (byte)1);
						check_GearType2.SetField(vr, (byte)2);
						check_GearType3.SetField(vr, (byte)3);
						break;

					#endregion
					#region p207_PossibleOperatingModes

					case "p207_PossibleOperatingModes":
						check_PossOpMode0.SetField(vr, (byte)0);
						check_PossOpMode1.SetField(vr, (byte)1);
						check_PossOpMode2.SetField(vr, (byte)2);
						check_PossOpMode3.SetField(vr, (byte)3);
						break;

					#endregion
					#region p207_Features

					case "p207_Features":
						// The same pattern over eight bits. Bit 7 (check_Features7) sits at the
						// bottom of the group even though it is declared before bits 0 to 3.
						check_Features0.SetField(vr, (byte)0);
						check_Features1.SetField(vr, (byte)1);
						check_Features2.SetField(vr, (byte)2);
						check_Features3.SetField(vr, (byte)3);
						check_Features4.SetField(vr, (byte)4);
						check_Features5.SetField(vr, (byte)5);
						check_Features6.SetField(vr, (byte)6);
						check_Features7.SetField(vr, (byte)7);
						break;

					#endregion
					#region p207_FailureStatus

					case "p207_FailureStatus":
						check_Status0.SetField(vr, (byte)0);
						check_Status1.SetField(vr, (byte)1);
						check_Status2.SetField(vr, (byte)2);
						check_Status3.SetField(vr, (byte)3);
						check_Status4.SetField(vr, (byte)4);
						check_Status5.SetField(vr, (byte)5);
						check_Status6.SetField(vr, (byte)6);
						check_Status7.SetField(vr, (byte)7);
						break;

					#endregion
					#region p207_OperatingMode

					case "p207_OperatingMode":
						check_OpMode0.SetField(vr, (byte)0);
						check_OpMode1.SetField(vr, (byte)1);
						check_OpMode2.SetField(vr, (byte)2);
						check_OpMode3.SetField(vr, (byte)3);
						check_OpMode4.SetField(vr, (byte)4);
						break;

					#endregion
					#region p207_ExtendedVersionNumber

					case "p207_ExtendedVersionNumber":
	
						// With no selected element, the box shows IDS_NoValue even when vr holds
						// nothing.
						if( selectionHelper == null || selectionHelper.SelectElement == null )
						{
							this.Box_P207_ExtendedVersionNumber.Text = Resource.GetString("IDS_NoValue");
						}
						else if (vr.Count != 0 && vr.State == ValueRange.TypeValueRangeState.Value)
						{
							// Minimum and maximum are compared as strings. For a range of 1 to 3
							// the box shows "1 - 3 " with a trailing space, and when both are 2 it
							// shows "2". A range that is empty or not in the Value state shows
							// IDS_NoValue.
							string maxWert = Convert.ToString(vr.wertMax);
							string minWert = Convert.ToString(vr.wertMin);

							if (maxWert != minWert)
							{
								this.Box_P207_ExtendedVersionNumber.Text = minWert + " - " + maxWert + " ";
							}
							else
							{
								this.Box_P207_ExtendedVersionNumber.Text = maxWert;
							}
						}
      					else
						{
							this.Box_P207_ExtendedVersionNumber.Text = Resource.GetString("IDS_NoValue");
						}
						break;
		
					#endregion
					#region p207_ShortCircuit

					// These single-bit items each drive one LED of the failure-status group, using
					// the SetField overload without a bit index, so the LED reflects the item's
					// own value rather than a bit of p207_FailureStatus. Each case name must match
					// the Tag of its "?" button.
					case "p207_ShortCircuit":
						if(selectionHelper != null && selectionHelper.SelectElement != null)
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref vr);
						}
						check_Status0.SetField(vr);
						break;
					
					#endregion
					#region p207_OpenCircuit

					case "p207_OpenCircuit":
						if(selectionHelper != null && selectionHelper.SelectElement != null)
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref vr);
						}
						this.check_Status1.SetField(vr);
						break;
					
					#endregion
					#region p207_LoadDecrease

					case "p207_LoadDecrease":
						if(selectionHelper != null && selectionHelper.SelectElement != null)
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref vr);
						}
						check_Status2.SetField(vr);
						break;
					
					#endregion
					#region p207_LoadIncrease

					case "p207_LoadIncrease":
						if(selectionHelper != null && selectionHelper.SelectElement != null)
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref vr);
						}
						check_Status3.SetField(vr);
						break;
					
					#endregion
					#region p207_CurrentProtectorActive

					case "p207_CurrentProtectorActive":
						if(selectionHelper != null && selectionHelper.SelectElement != null)
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref vr);
						}
						check_Status4.SetField(vr);
						break;
					
					#endregion
					#region p207_ThermalShutDown

					case "p207_ThermalShutDown":
						if(selectionHelper != null && selectionHelper.SelectElement != null)
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref vr);
						}
						check_Status5.SetField(vr);
						break;
					
					#endregion
					#region p207_ThermalOverload

					// The case name is the short p207_ThermalOverload, which matches the Tag of
					// btn_QueryThermalOverloadWithLightLevelReduction rather than the button's
					// name.
					case "p207_ThermalOverload":
						if(selectionHelper != null && selectionHelper.SelectElement != null)
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref vr);
						}
						check_Status6.SetField(vr);
						break;
					
					#endregion
					#region p207_ReferenceMeasurementFailed

					case "p207_ReferenceMeasurementFailed":
						if(selectionHelper != null && selectionHelper.SelectElement != null)
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref vr);
						}
						check_Status7.SetField(vr);
						break;
					
					#endregion
				}
			}
		}


		#region Buttons
		
		/// <summary>
		/// The sender's Tag holds the data item name, such as p207_GearType, and that name is
		/// passed on for scanning. Any exception is swallowed, so a failed scan leaves the display
		/// as it was. This handler does not refresh anything itself; display changes go through
		/// UpdateElement.
		/// </summary>
		void btn_Query_Click(object sender, System.EventArgs e)
		{
			try
			{
				string DataItemName = (string)((Control)sender).Tag;
				if( selectionHelper != null )
				{
					selectionHelper.ScanProperty(DataItemName);
				}
			}
			catch 
			{
				// ignore
			}
		}
		
		/// <summary>
		/// Asks for the same six group items that UpdateElement(null) refreshes, in a single
		/// ScanProperties batch. The per-bit failure items are not part of that batch. Exceptions
		/// are swallowed, just as in the single-item handler.
		/// </summary>
		void btn_Query_ClickAll(object sender, System.EventArgs e)
		{
			try
			{
				if( selectionHelper != null )
				{
					DataItemDiscriptorList infodic = new DataItemDiscriptorList();
					infodic.AddItem(new DataItemDiscriptor("p207_ExtendedVersionNumber"));
					infodic.AddItem(new DataItemDiscriptor("p207_Features"));
					infodic.AddItem(new DataItemDiscriptor("p207_FailureStatus"));
					infodic.AddItem(new DataItemDiscriptor("p207_GearType"));
					infodic.AddItem(new DataItemDiscriptor("p207_PossibleOperatingModes"));
					infodic.AddItem(new DataItemDiscriptor("p207_OperatingMode"));
					selectionHelper.ScanProperties(infodic);
				}
			}
			catch 
			{
				// ignore
			}
		}		
		#endregion
	
		
		/// <summary> 
		/// Bereinigung aller verwendeten Ressourcen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Child components are released only on an explicit Dispose, when disposing is true,
			// and not from a finalizer.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Builds the layout. Texts are set to resource keys that the Load handler replaces later.
		/// Each "?" button stores its data item name in Tag, and that name must equal a case in
		/// UpdateElement for a reply to show up. btn_QueryAll has an empty Tag and its own handler
		/// instead.
		/// </summary>
		void InitializeComponent()
		{
			this.groupBox_FailureStatus = new System.Windows.Forms.GroupBox();
			this.btn_QueryReferenceMeasurementFailed = new System.Windows.Forms.Button();
			this.btn_QueryThermalOverloadWithLightLevelReduction = new System.Windows.Forms.Button();
			this.btn_QueryThermalShutDown = new System.Windows.Forms.Button();
			this.btn_CurrentProtectorActive = new System.Windows.Forms.Button();
			this.btn_QueryLoadIncrease = new System.Windows.Forms.Button();
			this.btn_QueryLoadDecrease = new System.Windows.Forms.Button();
			this.btn_QueryOpenCircuit = new System.Windows.Forms.Button();
			this.btn_QueryShortCircuit = new System.Windows.Forms.Button();
			this.check_Status6 = new Common.Controls.LedBox();
			this.check_Status5 = new Common.Controls.LedBox();
			this.check_Status4 = new Common.Controls.LedBox();
			this.check_Status7 = new Common.Controls.LedBox();
			this.check_Status3 = new Common.Controls.LedBox();
			this.check_Status2 = new Common.Controls.LedBox();
			this.check_Status1 = new Common.Controls.LedBox();
			this.check_Status0 = new Common.Controls.LedBox();
			this.btn_QueryStatus = new System.Windows.Forms.Button();
			this.groupBox_OperatingMode = new System.Windows.Forms.GroupBox();
			this.check_OpMode4 = new Common.Controls.LedBox();
			this.check_OpMode3 = new Common.Controls.LedBox();
			this.check_OpMode2 = new Common.Controls.LedBox();
			this.check_OpMode1 = new Common.Controls.LedBox();
			this.check_OpMode0 = new Common.Controls.LedBox();
			this.btn_QueryMode = new System.Windows.Forms.Button();
			this.groupBox_GearType = new System.Windows.Forms.GroupBox();
			this.check_GearType3 = new Common.Controls.LedBox();
			this.check_GearType2 = new Common.Controls.LedBox();
			this.check_GearType1 = new Common.Controls.LedBox();
			this.check_GearType0 = new Common.Controls.LedBox();
			this.btn_QueryGearType = new System.Windows.Forms.Button();
			this.groupBox_PossOpMode = new System.Windows.Forms.GroupBox();
			this.check_PossOpMode3 = new Common.Controls.LedBox();
			this.check_PossOpMode2 = new Common.Controls.LedBox();
			this.check_PossOpMode1 = new Common.Controls.LedBox();
			this.check_PossOpMode0 = new Common.Controls.LedBox();
			this.btn_QueryPossibleModes = new System.Windows.Forms.Button();
			this.groupBox_Features = new System.Windows.Forms.GroupBox();
			this.check_Features6 = new Common.Controls.LedBox();
			this.check_Features5 = new Common.Controls.LedBox();
			this.check_Features4 = new Common.Controls.LedBox();
			this.check_Features7 = new Common.Controls.LedBox();
			this.check_Features3 = new Common.Controls.LedBox();
			this.check_Features2 = new Common.Controls.LedBox();
			this.check_Features1 = new Common.Controls.LedBox();
			this.check_Features0 = new Common.Controls.LedBox();
			this.btn_QueryFeatures = new System.Windows.Forms.Button();
			this.groupBox_P207_ExtendedVersionNumber = new System.Windows.Forms.GroupBox();
			this.btn_QueryExtendedVersionNumber = new System.Windows.Forms.Button();
			this.Box_P207_ExtendedVersionNumber = new System.Windows.Forms.TextBox();
			this.label_ExtendedVersionNumber = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.labelRequestAllValues = new System.Windows.Forms.Label();
			this.btn_QueryAll = new System.Windows.Forms.Button();
			this.groupBox_FailureStatus.SuspendLayout();
			this.groupBox_OperatingMode.SuspendLayout();
			this.groupBox_GearType.SuspendLayout();
			this.groupBox_PossOpMode.SuspendLayout();
			this.groupBox_Features.SuspendLayout();
			this.groupBox_P207_ExtendedVersionNumber.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			
			
			
			
			// 
			// groupBox_FailureStatus
			// 
			this.groupBox_FailureStatus.Controls.Add(this.btn_QueryReferenceMeasurementFailed);
			this.groupBox_FailureStatus.Controls.Add(this.btn_QueryThermalOverloadWithLightLevelReduction);
			this.groupBox_FailureStatus.Controls.Add(this.btn_QueryThermalShutDown);
			this.groupBox_FailureStatus.Controls.Add(this.btn_CurrentProtectorActive);
			this.groupBox_FailureStatus.Controls.Add(this.btn_QueryLoadIncrease);
			this.groupBox_FailureStatus.Controls.Add(this.btn_QueryLoadDecrease);
			this.groupBox_FailureStatus.Controls.Add(this.btn_QueryOpenCircuit);
			this.groupBox_FailureStatus.Controls.Add(this.btn_QueryShortCircuit);
			this.groupBox_FailureStatus.Controls.Add(this.check_Status6);
			this.groupBox_FailureStatus.Controls.Add(this.check_Status5);
			this.groupBox_FailureStatus.Controls.Add(this.check_Status4);
			this.groupBox_FailureStatus.Controls.Add(this.check_Status7);
			this.groupBox_FailureStatus.Controls.Add(this.check_Status3);
			this.groupBox_FailureStatus.Controls.Add(this.check_Status2);
			this.groupBox_FailureStatus.Controls.Add(this.check_Status1);
			this.groupBox_FailureStatus.Controls.Add(this.check_Status0);
			this.groupBox_FailureStatus.Controls.Add(this.btn_QueryStatus);
			this.groupBox_FailureStatus.Location = new System.Drawing.Point(4, 328);
			this.groupBox_FailureStatus.Name = "groupBox_FailureStatus";
			this.groupBox_FailureStatus.Size = new System.Drawing.Size(408, 233);
			this.groupBox_FailureStatus.TabIndex = 160;
			this.groupBox_FailureStatus.TabStop = false;
			this.groupBox_FailureStatus.Text = "IDS_FailureStatus";
			// 
			// btn_QueryReferenceMeasurementFailed
			// 
			this.btn_QueryReferenceMeasurementFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryReferenceMeasurementFailed.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryReferenceMeasurementFailed.Location = new System.Drawing.Point(381, 207);
			this.btn_QueryReferenceMeasurementFailed.Name = "btn_QueryReferenceMeasurementFailed";
			this.btn_QueryReferenceMeasurementFailed.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryReferenceMeasurementFailed.TabIndex = 165;
			this.btn_QueryReferenceMeasurementFailed.Tag = "p207_ReferenceMeasurementFailed";
			this.btn_QueryReferenceMeasurementFailed.Text = "?";
			this.btn_QueryReferenceMeasurementFailed.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// btn_QueryThermalOverloadWithLightLevelReduction
			// 
			this.btn_QueryThermalOverloadWithLightLevelReduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryThermalOverloadWithLightLevelReduction.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryThermalOverloadWithLightLevelReduction.Location = new System.Drawing.Point(381, 183);
			this.btn_QueryThermalOverloadWithLightLevelReduction.Name = "btn_QueryThermalOverloadWithLightLevelReduction";
			this.btn_QueryThermalOverloadWithLightLevelReduction.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryThermalOverloadWithLightLevelReduction.TabIndex = 164;
			this.btn_QueryThermalOverloadWithLightLevelReduction.Tag = "p207_ThermalOverload";
			this.btn_QueryThermalOverloadWithLightLevelReduction.Text = "?";
			this.btn_QueryThermalOverloadWithLightLevelReduction.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// btn_QueryThermalShutDown
			// 
			this.btn_QueryThermalShutDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryThermalShutDown.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryThermalShutDown.Location = new System.Drawing.Point(381, 159);
			this.btn_QueryThermalShutDown.Name = "btn_QueryThermalShutDown";
			this.btn_QueryThermalShutDown.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryThermalShutDown.TabIndex = 163;
			this.btn_QueryThermalShutDown.Tag = "p207_ThermalShutDown";
			this.btn_QueryThermalShutDown.Text = "?";
			this.btn_QueryThermalShutDown.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// btn_CurrentProtectorActive
			// 
			this.btn_CurrentProtectorActive.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_CurrentProtectorActive.ForeColor = System.Drawing.Color.Green;
			this.btn_CurrentProtectorActive.Location = new System.Drawing.Point(381, 135);
			this.btn_CurrentProtectorActive.Name = "btn_CurrentProtectorActive";
			this.btn_CurrentProtectorActive.Size = new System.Drawing.Size(20, 20);
			this.btn_CurrentProtectorActive.TabIndex = 162;
			this.btn_CurrentProtectorActive.Tag = "p207_CurrentProtectorActive";
			this.btn_CurrentProtectorActive.Text = "?";
			this.btn_CurrentProtectorActive.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// btn_QueryLoadIncrease
			// 
			this.btn_QueryLoadIncrease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryLoadIncrease.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryLoadIncrease.Location = new System.Drawing.Point(381, 111);
			this.btn_QueryLoadIncrease.Name = "btn_QueryLoadIncrease";
			this.btn_QueryLoadIncrease.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryLoadIncrease.TabIndex = 161;
			this.btn_QueryLoadIncrease.Tag = "p207_LoadIncrease";
			this.btn_QueryLoadIncrease.Text = "?";
			this.btn_QueryLoadIncrease.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// btn_QueryLoadDecrease
			// 
			this.btn_QueryLoadDecrease.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryLoadDecrease.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryLoadDecrease.Location = new System.Drawing.Point(381, 87);
			this.btn_QueryLoadDecrease.Name = "btn_QueryLoadDecrease";
			this.btn_QueryLoadDecrease.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryLoadDecrease.TabIndex = 160;
			this.btn_QueryLoadDecrease.Tag = "p207_LoadDecrease";
			this.btn_QueryLoadDecrease.Text = "?";
			this.btn_QueryLoadDecrease.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// btn_QueryOpenCircuit
			// 
			this.btn_QueryOpenCircuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryOpenCircuit.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryOpenCircuit.Location = new System.Drawing.Point(381, 63);
			this.btn_QueryOpenCircuit.Name = "btn_QueryOpenCircuit";
			this.btn_QueryOpenCircuit.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryOpenCircuit.TabIndex = 159;
			this.btn_QueryOpenCircuit.Tag = "p207_OpenCircuit";
			this.btn_QueryOpenCircuit.Text = "?";
			this.btn_QueryOpenCircuit.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// btn_QueryShortCircuit
			// 
			this.btn_QueryShortCircuit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryShortCircuit.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryShortCircuit.Location = new System.Drawing.Point(381, 39);
			this.btn_QueryShortCircuit.Name = "btn_QueryShortCircuit";
			this.btn_QueryShortCircuit.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryShortCircuit.TabIndex = 158;
			this.btn_QueryShortCircuit.Tag = "p207_ShortCircuit";
			this.btn_QueryShortCircuit.Text = "?";
			this.btn_QueryShortCircuit.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// check_Status6
			// 
			this.check_Status6.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Status6.BackColor = System.Drawing.Color.Transparent;
			this.check_Status6.CheckedColor = System.Drawing.Color.Blue;
			this.check_Status6.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Status6.Location = new System.Drawing.Point(7, 183);
			this.check_Status6.Name = "check_Status6";
			this.check_Status6.Size = new System.Drawing.Size(368, 20);
			this.check_Status6.TabIndex = 157;
			this.check_Status6.Text = "IDS_ThermalOverloadWithLightLevelReduction";
			this.check_Status6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Status6.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Status5
			// 
			this.check_Status5.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Status5.BackColor = System.Drawing.Color.Transparent;
			this.check_Status5.CheckedColor = System.Drawing.Color.Blue;
			this.check_Status5.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Status5.Location = new System.Drawing.Point(7, 159);
			this.check_Status5.Name = "check_Status5";
			this.check_Status5.Size = new System.Drawing.Size(368, 20);
			this.check_Status5.TabIndex = 156;
			this.check_Status5.Text = "IDS_ThermalShutDown";
			this.check_Status5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Status5.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Status4
			// 
			this.check_Status4.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Status4.BackColor = System.Drawing.Color.Transparent;
			this.check_Status4.CheckedColor = System.Drawing.Color.Blue;
			this.check_Status4.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Status4.Location = new System.Drawing.Point(7, 135);
			this.check_Status4.Name = "check_Status4";
			this.check_Status4.Size = new System.Drawing.Size(368, 20);
			this.check_Status4.TabIndex = 155;
			this.check_Status4.Text = "IDS_CurrentProtectorActive";
			this.check_Status4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Status4.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Status7
			// 
			this.check_Status7.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Status7.BackColor = System.Drawing.Color.Transparent;
			this.check_Status7.CheckedColor = System.Drawing.Color.Blue;
			this.check_Status7.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Status7.Location = new System.Drawing.Point(7, 207);
			this.check_Status7.Name = "check_Status7";
			this.check_Status7.Size = new System.Drawing.Size(368, 20);
			this.check_Status7.TabIndex = 144;
			this.check_Status7.Text = "IDS_ReferenceMeasurementFailed";
			this.check_Status7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Status7.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Status3
			// 
			this.check_Status3.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Status3.BackColor = System.Drawing.Color.Transparent;
			this.check_Status3.CheckedColor = System.Drawing.Color.Blue;
			this.check_Status3.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Status3.Location = new System.Drawing.Point(7, 111);
			this.check_Status3.Name = "check_Status3";
			this.check_Status3.Size = new System.Drawing.Size(368, 20);
			this.check_Status3.TabIndex = 140;
			this.check_Status3.Text = "IDS_LoadIncrease";
			this.check_Status3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Status3.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Status2
			// 
			this.check_Status2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Status2.BackColor = System.Drawing.Color.Transparent;
			this.check_Status2.CheckedColor = System.Drawing.Color.Blue;
			this.check_Status2.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Status2.Location = new System.Drawing.Point(7, 87);
			this.check_Status2.Name = "check_Status2";
			this.check_Status2.Size = new System.Drawing.Size(368, 20);
			this.check_Status2.TabIndex = 139;
			this.check_Status2.Text = "IDS_LoadDecrease";
			this.check_Status2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Status2.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Status1
			// 
			this.check_Status1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Status1.BackColor = System.Drawing.Color.Transparent;
			this.check_Status1.CheckedColor = System.Drawing.Color.Blue;
			this.check_Status1.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Status1.Location = new System.Drawing.Point(7, 63);
			this.check_Status1.Name = "check_Status1";
			this.check_Status1.Size = new System.Drawing.Size(368, 20);
			this.check_Status1.TabIndex = 138;
			this.check_Status1.Text = "IDS_OpenCircuit";
			this.check_Status1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Status1.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Status0
			// 
			this.check_Status0.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Status0.BackColor = System.Drawing.Color.Transparent;
			this.check_Status0.CheckedColor = System.Drawing.Color.Blue;
			this.check_Status0.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Status0.Location = new System.Drawing.Point(7, 39);
			this.check_Status0.Name = "check_Status0";
			this.check_Status0.Size = new System.Drawing.Size(368, 20);
			this.check_Status0.TabIndex = 137;
			this.check_Status0.Text = "IDS_ShortCircuit";
			this.check_Status0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Status0.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// btn_QueryStatus
			// 
			this.btn_QueryStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryStatus.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryStatus.Location = new System.Drawing.Point(381, 15);
			this.btn_QueryStatus.Name = "btn_QueryStatus";
			this.btn_QueryStatus.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryStatus.TabIndex = 125;
			this.btn_QueryStatus.Tag = "p207_FailureStatus";
			this.btn_QueryStatus.Text = "?";
			this.btn_QueryStatus.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// groupBox_OperatingMode
			// 
			this.groupBox_OperatingMode.Controls.Add(this.check_OpMode4);
			this.groupBox_OperatingMode.Controls.Add(this.check_OpMode3);
			this.groupBox_OperatingMode.Controls.Add(this.check_OpMode2);
			this.groupBox_OperatingMode.Controls.Add(this.check_OpMode1);
			this.groupBox_OperatingMode.Controls.Add(this.check_OpMode0);
			this.groupBox_OperatingMode.Controls.Add(this.btn_QueryMode);
			this.groupBox_OperatingMode.Location = new System.Drawing.Point(419, 381);
			this.groupBox_OperatingMode.Name = "groupBox_OperatingMode";
			this.groupBox_OperatingMode.Size = new System.Drawing.Size(408, 180);
			this.groupBox_OperatingMode.TabIndex = 161;
			this.groupBox_OperatingMode.TabStop = false;
			this.groupBox_OperatingMode.Text = "IDS_OperatingMode";
			// 
			// check_OpMode4
			// 
			this.check_OpMode4.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_OpMode4.BackColor = System.Drawing.Color.Transparent;
			this.check_OpMode4.CheckedColor = System.Drawing.Color.Blue;
			this.check_OpMode4.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_OpMode4.Location = new System.Drawing.Point(97, 135);
			this.check_OpMode4.Name = "check_OpMode4";
			this.check_OpMode4.Size = new System.Drawing.Size(279, 20);
			this.check_OpMode4.TabIndex = 155;
			this.check_OpMode4.Text = "IDS_NonLogarithmicDimmingCurveActive";
			this.check_OpMode4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_OpMode4.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_OpMode3
			// 
			this.check_OpMode3.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_OpMode3.BackColor = System.Drawing.Color.Transparent;
			this.check_OpMode3.CheckedColor = System.Drawing.Color.Blue;
			this.check_OpMode3.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_OpMode3.Location = new System.Drawing.Point(97, 111);
			this.check_OpMode3.Name = "check_OpMode3";
			this.check_OpMode3.Size = new System.Drawing.Size(279, 20);
			this.check_OpMode3.TabIndex = 140;
			this.check_OpMode3.Text = "IDS_HighCurrentPulseModeIsActive";
			this.check_OpMode3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_OpMode3.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_OpMode2
			// 
			this.check_OpMode2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_OpMode2.BackColor = System.Drawing.Color.Transparent;
			this.check_OpMode2.CheckedColor = System.Drawing.Color.Blue;
			this.check_OpMode2.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_OpMode2.Location = new System.Drawing.Point(97, 87);
			this.check_OpMode2.Name = "check_OpMode2";
			this.check_OpMode2.Size = new System.Drawing.Size(279, 20);
			this.check_OpMode2.TabIndex = 139;
			this.check_OpMode2.Text = "IDS_OutputIsCurrentControlled";
			this.check_OpMode2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_OpMode2.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_OpMode1
			// 
			this.check_OpMode1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_OpMode1.BackColor = System.Drawing.Color.Transparent;
			this.check_OpMode1.CheckedColor = System.Drawing.Color.Blue;
			this.check_OpMode1.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_OpMode1.Location = new System.Drawing.Point(97, 63);
			this.check_OpMode1.Name = "check_OpMode1";
			this.check_OpMode1.Size = new System.Drawing.Size(279, 20);
			this.check_OpMode1.TabIndex = 138;
			this.check_OpMode1.Text = "IDS_AmModeActive";
			this.check_OpMode1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_OpMode1.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_OpMode0
			// 
			this.check_OpMode0.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_OpMode0.BackColor = System.Drawing.Color.Transparent;
			this.check_OpMode0.CheckedColor = System.Drawing.Color.Blue;
			this.check_OpMode0.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_OpMode0.Location = new System.Drawing.Point(97, 39);
			this.check_OpMode0.Name = "check_OpMode0";
			this.check_OpMode0.Size = new System.Drawing.Size(279, 20);
			this.check_OpMode0.TabIndex = 137;
			this.check_OpMode0.Text = "IDS_PwmModeActive";
			this.check_OpMode0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_OpMode0.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// btn_QueryMode
			// 
			this.btn_QueryMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryMode.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryMode.Location = new System.Drawing.Point(381, 15);
			this.btn_QueryMode.Name = "btn_QueryMode";
			this.btn_QueryMode.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryMode.TabIndex = 125;
			this.btn_QueryMode.Tag = "p207_OperatingMode";
			this.btn_QueryMode.Text = "?";
			this.btn_QueryMode.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// groupBox_GearType
			// 
			this.groupBox_GearType.Controls.Add(this.check_GearType3);
			this.groupBox_GearType.Controls.Add(this.check_GearType2);
			this.groupBox_GearType.Controls.Add(this.check_GearType1);
			this.groupBox_GearType.Controls.Add(this.check_GearType0);
			this.groupBox_GearType.Controls.Add(this.btn_QueryGearType);
			this.groupBox_GearType.Location = new System.Drawing.Point(419, 94);
			this.groupBox_GearType.Name = "groupBox_GearType";
			this.groupBox_GearType.Size = new System.Drawing.Size(408, 142);
			this.groupBox_GearType.TabIndex = 162;
			this.groupBox_GearType.TabStop = false;
			this.groupBox_GearType.Text = "IDS_GearType";
			// 
			// check_GearType3
			// 
			this.check_GearType3.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_GearType3.BackColor = System.Drawing.Color.Transparent;
			this.check_GearType3.CheckedColor = System.Drawing.Color.Blue;
			this.check_GearType3.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_GearType3.Location = new System.Drawing.Point(95, 111);
			this.check_GearType3.Name = "check_GearType3";
			this.check_GearType3.Size = new System.Drawing.Size(280, 20);
			this.check_GearType3.TabIndex = 140;
			this.check_GearType3.Text = "IDS_DcSupplyPossible";
			this.check_GearType3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_GearType3.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_GearType2
			// 
			this.check_GearType2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_GearType2.BackColor = System.Drawing.Color.Transparent;
			this.check_GearType2.CheckedColor = System.Drawing.Color.Blue;
			this.check_GearType2.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_GearType2.Location = new System.Drawing.Point(95, 87);
			this.check_GearType2.Name = "check_GearType2";
			this.check_GearType2.Size = new System.Drawing.Size(280, 20);
			this.check_GearType2.TabIndex = 139;
			this.check_GearType2.Text = "IDS_AcSupplyPossible";
			this.check_GearType2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_GearType2.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_GearType1
			// 
			this.check_GearType1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_GearType1.BackColor = System.Drawing.Color.Transparent;
			this.check_GearType1.CheckedColor = System.Drawing.Color.Blue;
			this.check_GearType1.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_GearType1.Location = new System.Drawing.Point(95, 63);
			this.check_GearType1.Name = "check_GearType1";
			this.check_GearType1.Size = new System.Drawing.Size(280, 20);
			this.check_GearType1.TabIndex = 138;
			this.check_GearType1.Text = "IDS_LedModuleIntegrated";
			this.check_GearType1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_GearType1.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_GearType0
			// 
			this.check_GearType0.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_GearType0.BackColor = System.Drawing.Color.Transparent;
			this.check_GearType0.CheckedColor = System.Drawing.Color.Blue;
			this.check_GearType0.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_GearType0.Location = new System.Drawing.Point(95, 39);
			this.check_GearType0.Name = "check_GearType0";
			this.check_GearType0.Size = new System.Drawing.Size(280, 20);
			this.check_GearType0.TabIndex = 137;
			this.check_GearType0.Text = "IDS_LedPowerSupplyIntegrated";
			this.check_GearType0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_GearType0.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// btn_QueryGearType
			// 
			this.btn_QueryGearType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryGearType.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryGearType.Location = new System.Drawing.Point(381, 15);
			this.btn_QueryGearType.Name = "btn_QueryGearType";
			this.btn_QueryGearType.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryGearType.TabIndex = 125;
			this.btn_QueryGearType.Tag = "p207_GearType";
			this.btn_QueryGearType.Text = "?";
			this.btn_QueryGearType.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// groupBox_PossOpMode
			// 
			this.groupBox_PossOpMode.Controls.Add(this.check_PossOpMode3);
			this.groupBox_PossOpMode.Controls.Add(this.check_PossOpMode2);
			this.groupBox_PossOpMode.Controls.Add(this.check_PossOpMode1);
			this.groupBox_PossOpMode.Controls.Add(this.check_PossOpMode0);
			this.groupBox_PossOpMode.Controls.Add(this.btn_QueryPossibleModes);
			this.groupBox_PossOpMode.Location = new System.Drawing.Point(419, 238);
			this.groupBox_PossOpMode.Name = "groupBox_PossOpMode";
			this.groupBox_PossOpMode.Size = new System.Drawing.Size(408, 142);
			this.groupBox_PossOpMode.TabIndex = 163;
			this.groupBox_PossOpMode.TabStop = false;
			this.groupBox_PossOpMode.Text = "IDS_PossibleOperatingModes";
			// 
			// check_PossOpMode3
			// 
			this.check_PossOpMode3.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_PossOpMode3.BackColor = System.Drawing.Color.Transparent;
			this.check_PossOpMode3.CheckedColor = System.Drawing.Color.Blue;
			this.check_PossOpMode3.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_PossOpMode3.Location = new System.Drawing.Point(96, 111);
			this.check_PossOpMode3.Name = "check_PossOpMode3";
			this.check_PossOpMode3.Size = new System.Drawing.Size(280, 20);
			this.check_PossOpMode3.TabIndex = 140;
			this.check_PossOpMode3.Text = "IDS_HighCurrentPulseMode";
			this.check_PossOpMode3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_PossOpMode3.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_PossOpMode2
			// 
			this.check_PossOpMode2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_PossOpMode2.BackColor = System.Drawing.Color.Transparent;
			this.check_PossOpMode2.CheckedColor = System.Drawing.Color.Blue;
			this.check_PossOpMode2.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_PossOpMode2.Location = new System.Drawing.Point(96, 87);
			this.check_PossOpMode2.Name = "check_PossOpMode2";
			this.check_PossOpMode2.Size = new System.Drawing.Size(280, 20);
			this.check_PossOpMode2.TabIndex = 139;
			this.check_PossOpMode2.Text = "IDS_OutputIsCurrentControlled";
			this.check_PossOpMode2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_PossOpMode2.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_PossOpMode1
			// 
			this.check_PossOpMode1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_PossOpMode1.BackColor = System.Drawing.Color.Transparent;
			this.check_PossOpMode1.CheckedColor = System.Drawing.Color.Blue;
			this.check_PossOpMode1.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_PossOpMode1.Location = new System.Drawing.Point(96, 63);
			this.check_PossOpMode1.Name = "check_PossOpMode1";
			this.check_PossOpMode1.Size = new System.Drawing.Size(280, 20);
			this.check_PossOpMode1.TabIndex = 138;
			this.check_PossOpMode1.Text = "IDS_AmModeIsPossible";
			this.check_PossOpMode1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_PossOpMode1.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_PossOpMode0
			// 
			this.check_PossOpMode0.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_PossOpMode0.BackColor = System.Drawing.Color.Transparent;
			this.check_PossOpMode0.CheckedColor = System.Drawing.Color.Blue;
			this.check_PossOpMode0.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_PossOpMode0.Location = new System.Drawing.Point(96, 39);
			this.check_PossOpMode0.Name = "check_PossOpMode0";
			this.check_PossOpMode0.Size = new System.Drawing.Size(280, 20);
			this.check_PossOpMode0.TabIndex = 137;
			this.check_PossOpMode0.Text = "IDS_PwmModeIsPossible";
			this.check_PossOpMode0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_PossOpMode0.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// btn_QueryPossibleModes
			// 
			this.btn_QueryPossibleModes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryPossibleModes.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryPossibleModes.Location = new System.Drawing.Point(381, 15);
			this.btn_QueryPossibleModes.Name = "btn_QueryPossibleModes";
			this.btn_QueryPossibleModes.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryPossibleModes.TabIndex = 125;
			this.btn_QueryPossibleModes.Tag = "p207_PossibleOperatingModes";
			this.btn_QueryPossibleModes.Text = "?";
			this.btn_QueryPossibleModes.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// groupBox_Features
			// 
			this.groupBox_Features.Controls.Add(this.check_Features6);
			this.groupBox_Features.Controls.Add(this.check_Features5);
			this.groupBox_Features.Controls.Add(this.check_Features4);
			this.groupBox_Features.Controls.Add(this.check_Features7);
			this.groupBox_Features.Controls.Add(this.check_Features3);
			this.groupBox_Features.Controls.Add(this.check_Features2);
			this.groupBox_Features.Controls.Add(this.check_Features1);
			this.groupBox_Features.Controls.Add(this.check_Features0);
			this.groupBox_Features.Controls.Add(this.btn_QueryFeatures);
			this.groupBox_Features.Location = new System.Drawing.Point(4, 94);
			this.groupBox_Features.Name = "groupBox_Features";
			this.groupBox_Features.Size = new System.Drawing.Size(408, 233);
			this.groupBox_Features.TabIndex = 164;
			this.groupBox_Features.TabStop = false;
			this.groupBox_Features.Text = "IDS_Features";
			// 
			// check_Features6
			// 
			this.check_Features6.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Features6.BackColor = System.Drawing.Color.Transparent;
			this.check_Features6.CheckedColor = System.Drawing.Color.Blue;
			this.check_Features6.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Features6.Location = new System.Drawing.Point(7, 183);
			this.check_Features6.Name = "check_Features6";
			this.check_Features6.Size = new System.Drawing.Size(368, 18);
			this.check_Features6.TabIndex = 157;
			this.check_Features6.Text = "IDS_LightLevelReductionDueToOverTemperatureCanBeQueried";
			this.check_Features6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Features6.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Features5
			// 
			this.check_Features5.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Features5.BackColor = System.Drawing.Color.Transparent;
			this.check_Features5.CheckedColor = System.Drawing.Color.Blue;
			this.check_Features5.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Features5.Location = new System.Drawing.Point(7, 159);
			this.check_Features5.Name = "check_Features5";
			this.check_Features5.Size = new System.Drawing.Size(368, 18);
			this.check_Features5.TabIndex = 156;
			this.check_Features5.Text = "IDS_ThermalShutDownCanBeQueried";
			this.check_Features5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Features5.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Features4
			// 
			this.check_Features4.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Features4.BackColor = System.Drawing.Color.Transparent;
			this.check_Features4.CheckedColor = System.Drawing.Color.Blue;
			this.check_Features4.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Features4.Location = new System.Drawing.Point(7, 135);
			this.check_Features4.Name = "check_Features4";
			this.check_Features4.Size = new System.Drawing.Size(368, 18);
			this.check_Features4.TabIndex = 155;
			this.check_Features4.Text = "IDS_CurrentProtectorIsImplementedAndCanBeQueried";
			this.check_Features4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Features4.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Features7
			// 
			this.check_Features7.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Features7.BackColor = System.Drawing.Color.Transparent;
			this.check_Features7.CheckedColor = System.Drawing.Color.Blue;
			this.check_Features7.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Features7.Location = new System.Drawing.Point(7, 207);
			this.check_Features7.Name = "check_Features7";
			this.check_Features7.Size = new System.Drawing.Size(368, 18);
			this.check_Features7.TabIndex = 144;
			this.check_Features7.Text = "IDS_PhysicalSelectionSupported";
			this.check_Features7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Features7.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Features3
			// 
			this.check_Features3.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Features3.BackColor = System.Drawing.Color.Transparent;
			this.check_Features3.CheckedColor = System.Drawing.Color.Blue;
			this.check_Features3.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Features3.Location = new System.Drawing.Point(7, 111);
			this.check_Features3.Name = "check_Features3";
			this.check_Features3.Size = new System.Drawing.Size(368, 18);
			this.check_Features3.TabIndex = 140;
			this.check_Features3.Text = "IDS_DetectionOfLoadIncreaseCanBeQueried";
			this.check_Features3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Features3.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Features2
			// 
			this.check_Features2.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Features2.BackColor = System.Drawing.Color.Transparent;
			this.check_Features2.CheckedColor = System.Drawing.Color.Blue;
			this.check_Features2.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Features2.Location = new System.Drawing.Point(7, 87);
			this.check_Features2.Name = "check_Features2";
			this.check_Features2.Size = new System.Drawing.Size(368, 18);
			this.check_Features2.TabIndex = 139;
			this.check_Features2.Text = "IDS_DetectionOfLoadDecreaseCanBeQueried";
			this.check_Features2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Features2.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Features1
			// 
			this.check_Features1.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Features1.BackColor = System.Drawing.Color.Transparent;
			this.check_Features1.CheckedColor = System.Drawing.Color.Blue;
			this.check_Features1.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Features1.Location = new System.Drawing.Point(7, 63);
			this.check_Features1.Name = "check_Features1";
			this.check_Features1.Size = new System.Drawing.Size(368, 18);
			this.check_Features1.TabIndex = 138;
			this.check_Features1.Text = "IDS_OpenCircuitDetectionCanBeQueried";
			this.check_Features1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Features1.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// check_Features0
			// 
			this.check_Features0.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
			this.check_Features0.BackColor = System.Drawing.Color.Transparent;
			this.check_Features0.CheckedColor = System.Drawing.Color.Blue;
			this.check_Features0.ChkState = Common.Controls.Led.CheckState.Unknown;
			this.check_Features0.Location = new System.Drawing.Point(7, 39);
			this.check_Features0.Name = "check_Features0";
			this.check_Features0.Size = new System.Drawing.Size(368, 18);
			this.check_Features0.TabIndex = 137;
			this.check_Features0.Text = "IDS_ShortCircuitDetectionCanBeQueried";
			this.check_Features0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
			this.check_Features0.UncheckedColor = System.Drawing.Color.LightGray;
			// 
			// btn_QueryFeatures
			// 
			this.btn_QueryFeatures.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryFeatures.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryFeatures.Location = new System.Drawing.Point(381, 15);
			this.btn_QueryFeatures.Name = "btn_QueryFeatures";
			this.btn_QueryFeatures.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryFeatures.TabIndex = 125;
			this.btn_QueryFeatures.Tag = "p207_Features";
			this.btn_QueryFeatures.Text = "?";
			this.btn_QueryFeatures.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// groupBox_P207_ExtendedVersionNumber
			// 
			this.groupBox_P207_ExtendedVersionNumber.Controls.Add(this.btn_QueryExtendedVersionNumber);
			this.groupBox_P207_ExtendedVersionNumber.Controls.Add(this.Box_P207_ExtendedVersionNumber);
			this.groupBox_P207_ExtendedVersionNumber.Controls.Add(this.label_ExtendedVersionNumber);
			this.groupBox_P207_ExtendedVersionNumber.Location = new System.Drawing.Point(4, 49);
			this.groupBox_P207_ExtendedVersionNumber.Name = "groupBox_P207_ExtendedVersionNumber";
			this.groupBox_P207_ExtendedVersionNumber.Size = new System.Drawing.Size(408, 44);
			this.groupBox_P207_ExtendedVersionNumber.TabIndex = 166;
			this.groupBox_P207_ExtendedVersionNumber.TabStop = false;
			// 
			// btn_QueryExtendedVersionNumber
			// 
			this.btn_QueryExtendedVersionNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryExtendedVersionNumber.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryExtendedVersionNumber.Location = new System.Drawing.Point(381, 15);
			this.btn_QueryExtendedVersionNumber.Name = "btn_QueryExtendedVersionNumber";
			this.btn_QueryExtendedVersionNumber.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryExtendedVersionNumber.TabIndex = 126;
			this.btn_QueryExtendedVersionNumber.Tag = "p207_ExtendedVersionNumber";
			this.btn_QueryExtendedVersionNumber.Text = "?";
			this.btn_QueryExtendedVersionNumber.Click += new System.EventHandler(this.btn_Query_Click);
			// 
			// Box_P207_ExtendedVersionNumber
			// 
			this.Box_P207_ExtendedVersionNumber.BackColor = System.Drawing.SystemColors.Window;
			this.Box_P207_ExtendedVersionNumber.Location = new System.Drawing.Point(261, 15);
			this.Box_P207_ExtendedVersionNumber.Name = "Box_P207_ExtendedVersionNumber";
			this.Box_P207_ExtendedVersionNumber.ReadOnly = true;
			this.Box_P207_ExtendedVersionNumber.Size = new System.Drawing.Size(109, 22);
			this.Box_P207_ExtendedVersionNumber.TabIndex = 1;
			this.Box_P207_ExtendedVersionNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.labelRequestAllValues);
			this.groupBox1.Controls.Add(this.btn_QueryAll);
			this.groupBox1.Location = new System.Drawing.Point(4, 4);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(408, 44);
			this.groupBox1.TabIndex = 167;
			this.groupBox1.TabStop = false;
			// 
			// labelRequestAllValues
			// 
			this.labelRequestAllValues.Location = new System.Drawing.Point(8, 16);
			this.labelRequestAllValues.Name = "labelRequestAllValues";
			this.labelRequestAllValues.Size = new System.Drawing.Size(150, 19);
			this.labelRequestAllValues.TabIndex = 264;
			this.labelRequestAllValues.Text = "IDS_RequestAllValues";
			this.labelRequestAllValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btn_QueryAll
			// 
			this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
			this.btn_QueryAll.Location = new System.Drawing.Point(381, 15);
			this.btn_QueryAll.Name = "btn_QueryAll";
			this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
			this.btn_QueryAll.TabIndex = 126;
			this.btn_QueryAll.Tag = "";
			this.btn_QueryAll.Text = "?";
			this.btn_QueryAll.Click += new System.EventHandler(this.btn_Query_ClickAll);
			// 
			// Part207StatusControl
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox_P207_ExtendedVersionNumber);
			this.Controls.Add(this.groupBox_Features);
			this.Controls.Add(this.groupBox_PossOpMode);
			this.Controls.Add(this.groupBox_GearType);
			this.Controls.Add(this.groupBox_OperatingMode);
			this.Controls.Add(this.groupBox_FailureStatus);
			this.Name = "Part207StatusControl";
			this.Size = new System.Drawing.Size(899, 719);
			this.Load += new System.EventHandler(this.Part207StatusControl_Load);
			this.groupBox_FailureStatus.ResumeLayout(false);
			this.groupBox_FailureStatus.PerformLayout();
			this.groupBox_OperatingMode.ResumeLayout(false);
			this.groupBox_OperatingMode.PerformLayout();
			this.groupBox_GearType.ResumeLayout(false);
			this.groupBox_GearType.PerformLayout();
			this.groupBox_PossOpMode.ResumeLayout(false);
			this.groupBox_PossOpMode.PerformLayout();
			this.groupBox_Features.ResumeLayout(false);
			this.groupBox_Features.PerformLayout();
			this.groupBox_P207_ExtendedVersionNumber.ResumeLayout(false);
			this.groupBox_P207_ExtendedVersionNumber.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
			
		}

		/// <summary>
		/// These per-bit query buttons sit beside the failure-status LEDs, and ConfigOptionHelper
		/// registers them along with the group buttons.
		/// </summary>
		private System.Windows.Forms.Button btn_QueryReferenceMeasurementFailed;
		private System.Windows.Forms.Button btn_QueryLoadIncrease;
		private System.Windows.Forms.Button btn_QueryLoadDecrease;
		private System.Windows.Forms.Button btn_QueryOpenCircuit;
		private System.Windows.Forms.Button btn_QueryShortCircuit;
		private System.Windows.Forms.Button btn_CurrentProtectorActive;
		private System.Windows.Forms.Button btn_QueryThermalOverloadWithLightLevelReduction;
		private System.Windows.Forms.Button btn_QueryThermalShutDown;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label labelRequestAllValues;
		private System.Windows.Forms.Button btn_QueryAll;
		
		#endregion
	}
}
