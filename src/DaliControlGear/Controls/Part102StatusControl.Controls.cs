/*
 * A Windows Forms panel that shows the status flags and identification parameters of the control
 * gear chosen through a ControlGearSelectionHelper, and lets the user query each value again.
 * Assigning the helper registers the query buttons with its option helper. UpdateSelection then
 * subscribes DlgChangeMessage to the selected element and redraws the panel. Every redraw goes
 * through UpdateElement, which fetches a ValueRange for each property name with CaptureValueRange
 * and maps its state onto LEDs, text boxes or a byte control. Several text cases read the DALI
 * version text box that UpdateElement fills itself, so the version must be drawn before them.
 * Query buttons carry the property name in their Tag and ask the helper to scan it; some handlers
 * also redraw at once.
 */
namespace DaliControlGear.Controls
{
	using System;
	using System.Windows.Forms;
	using Common;

	/// <summary>
	/// Summary description for StatusControl.
	/// </summary>
	public class Part102StatusControl : System.Windows.Forms.UserControl
	{									  
		/// <summary>
		/// Created lazily by UpdateSelection on its first non-null selection and reused afterwards.
		/// It routes change messages from the connected element to DlgChangeMessage.
		/// </summary>
		public MessageListenerHelper messageListenerHelper;
		/// <summary>
		/// Source of the selected element, its select type and the scan calls. Almost every
		/// UpdateElement case checks it and its SelectElement for null before use, and treats null
		/// as nothing selected.
		/// </summary>
		private ControlGearSelectionHelper selectionHelper;		
		/// <summary>
		/// Set by UpdateSelection to the element the listener was last connected to.
		/// </summary>
		Element selElement = new Element();
        /// <summary>
        /// One-entry descriptor list naming "hardwareVersion". It is built on the first hardware
        /// version refresh that has a selection, then reused for every later existence check.
        /// </summary>
        DataItemDiscriptorList listHardwareVersion;

		/// <summary>
		/// At construction the selection helper is still null, so UpdateElement(null) sends every
		/// case down its no-selection branch. This empties the text boxes, gives the LEDs the
		/// default-constructed ValueRange and hides the hardware version row.
		/// </summary>
		public Part102StatusControl()
		{			
			InitializeComponent();			
			UpdateElement(null);		
		}
		
		/// <summary>
		/// Replaces the resource-key placeholders that the designer put into Text with localised
		/// strings. It runs once, when the control is first loaded.
		/// </summary>
		private void Part102StatusControl_Load(object sender, System.EventArgs e)
		{
			ledBox_Checked.Text = Resource.GetString("IDS_Yes");
			ledBox_Unchecked.Text = Resource.GetString("IDS_No");
			ledBox_Indeterminate.Text = Resource.GetString("IDS_Undetermined");
			ledBox_Unknown.Text = Resource.GetString("IDS_Unknown");

			groupBox_Description.Text = Resource.GetString("IDS_Description");

			label_AllValues.Text = Resource.GetString("IDS_AllValues");

			groupBox_GearState.Text=Resource.GetString("IDS_GearState");
			
			// Status bits 
			check_Status0.Text=Resource.GetString("IDS_ControlGearFailure");
			check_Status1.Text=Resource.GetString("IDS_LampFailure");
			check_Status2.Text=Resource.GetString("IDS_LampOn");
			check_Status3.Text=Resource.GetString("IDS_LimitError");
			check_Status4.Text=Resource.GetString("IDS_FadeIsRunning");
			check_Status5.Text=Resource.GetString("IDS_ResetState");
			check_Status6.Text=Resource.GetString("IDS_MissingShortAddress");	
			check_Status7.Text=Resource.GetString("IDS_PowerFailure");	
			check_Status8.Text=Resource.GetString("IDS_ControlGearReadyToCommunicate");

			ledBox_Checked.Text=Resource.GetString("IDS_On");
			ledBox_Indeterminate.Text=Resource.GetString("IDS_Undetermined");
			ledBox_Unchecked.Text=Resource.GetString("IDS_Off");
			ledBox_Unknown.Text=Resource.GetString("IDS_Unknown");

			groupBox4.Text=Resource.GetString("IDS_Parameter");

			label_physicalMinLevel.Text=Resource.GetString("IDS_PhysicalMinLevel");
			label1.Text=Resource.GetString("IDS_RandomAddress");
			label2.Text=Resource.GetString("IDS_DaliVersion");
			label3.Text=Resource.GetString("IDS_DeviceType");
			label_GTIN.Text=Resource.GetString("IDS_GTIN_short");
			label_SerialNumber.Text=Resource.GetString("IDS_SerialNumber");
			label_Version.Text=Resource.GetString("IDS_FWVersion");
			labelHWVersion.Text=Resource.GetString("IDS_HWVersion");

			groupBox_DeviceInfo.Text= Resource.GetString("IDS_SyrovioParameter");
			label5.Text= Resource.GetString("IDS_ExtendedSerialNumber");
			label4.Text= Resource.GetString("IDS_SyrovioId");

		}

		/// <summary>
		/// The setter only registers buttons when the new helper is non-null. Assigning null keeps
		/// the helper field null and leaves earlier registrations as they were.
		/// </summary>
		public ControlGearSelectionHelper ControlGearSelectionHelper 
		{
			get=>selectionHelper;
			set {
				selectionHelper=value;
				if (selectionHelper!=null)
				{
					ConfigOptionHelper(selectionHelper.OptionControlHelper);
				}
			}
		}

		/// <summary>
		/// Registers each query button with OptionControlBehaviour.Enabled, so the option helper
		/// can decide whether the button is enabled. A null helper is ignored.
		/// </summary>
		public void ConfigOptionHelper(OptionControlHelper optionControlHelper)
		{
			if (optionControlHelper!=null)
			{								
				// read-functions
				optionControlHelper.AddCommandControl(btn_QueryAll, OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryStatus,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(button_ControlGearFailure,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(button_LampFailure,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(button_LampOn,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(button_LimitError,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(button_ResetState,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(button_MissingShortAddress,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(button_PowerFailure,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(button_queryPhysicalMinLevel,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryRandomAddress,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryDaliVersion,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryDeviceType,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryGtin,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryXSerialNumber,OptionControlBehaviour.Enabled);
				optionControlHelper.AddCommandControl(btn_QueryFirmwareVersion,OptionControlBehaviour.Enabled);	
				optionControlHelper.AddCommandControl(btn_QueryHardwareVersion,OptionControlBehaviour.Enabled);	
				optionControlHelper.AddCommandControl(button_QueryExtSerialNumber,OptionControlBehaviour.Enabled);				
				optionControlHelper.AddCommandControl(button_QuerySyrovioId,OptionControlBehaviour.Enabled);							
			}
		}

		/// <summary>
		/// Only RemoveElement and ChangeValue messages are handled; any other type is ignored.
		/// Removing a ControlGear clears the whole panel, while removing any other element type
		/// leaves it unchanged.
		/// </summary>
		public void DlgChangeMessage(ChangeMessage message) 
		{						
			switch (message.type) 
			{			
				case TypeMessage.RemoveElement:			
					if (message.element is ControlGear) 
					{									
						UpdateElement(null);
					}			
					break;					
				case TypeMessage.ChangeValue:
					// Changes to these three names trigger a full redraw instead of a single case.
					// The full redraw draws "version" first, so their "not available" and
					// "Ambiguous" checks see the current version text. A full redraw also
					// recomputes the visibility of the hardware version row.
					if (message.name=="hardwareVersion" || message.name=="gtin" || message.name=="firmwareVersion")
					{                        
						UpdateElement(null);
					}
					else
					{						
						// Any other name redraws only its own case. Names without a case of their
						// own reach the default branch, which captures the value but changes no
						// control.
						UpdateElement(message.name);
					}
					break;
			}
		}

		/// <summary>
		/// Does nothing while no selection helper is set. Call it after the helper's selection
		/// changes, so the listener follows the new element and the panel shows its values.
		/// </summary>
		public void UpdateSelection() 
		{
			if (selectionHelper!=null) 
			{
				// create "listener" 
				if (selectionHelper.SelectElement!=null) 
				{
					if (messageListenerHelper==null) 
					{
						// Created once and reused. The "Part102Status" string is passed to the
						// helper together with this control and the handler.
						messageListenerHelper=new MessageListenerHelper(this,new ChangeMessageEventHandler(DlgChangeMessage),"Part102Status");
					}					
					// Connects the listener to the newly selected element before the redraw, so
					// change messages for that element reach DlgChangeMessage from then on.
					messageListenerHelper.SingleConnect(selectionHelper.SelectElement);					
					selElement=selectionHelper.SelectElement;
					UpdateElement(null);
				}
				else
				{
					// With no element selected, the listener is disconnected if it exists, and the
					// redraw then takes every no-selection branch and blanks the panel.
					if (messageListenerHelper!=null) 
					{						
						messageListenerHelper.Disconnect();
					}
					UpdateElement(null);
				}
			}			
		}

		/// <summary>
		/// Passing null redraws every property in a fixed order. Passing a name redraws only the
		/// controls bound to it. Each call works on a fresh ValueRange. When nothing is selected,
		/// CaptureValueRange is skipped, and the field either stays default-constructed or the case
		/// blanks its control directly.
		/// </summary>
		public void UpdateElement(string name)
		{								
			if (name==null) 
			{
				// "status" is drawn first. The single-flag calls further down write check_Status1,
				// 2, 3, 5, 6 and 7 again from their own values, so those later calls decide what
				// the LEDs finally show.
				UpdateElement("status");
				UpdateElement("randomAddress");
				// "version" must be refreshed before "gtin", "serialNumber",
				// "serialNumberSyrovio", "firmwareVersion" and "hardwareVersion". Those branches
				// read labelControl_DaliVersion.Text to choose between "not available", empty and
				// "Ambiguous". Moving this call later makes them decide on the previous element's
				// version text.
				UpdateElement("version");
				UpdateElement("deviceType");
				UpdateElement("gtin");
				UpdateElement("serialNumber");
				UpdateElement("serialNumberSyrovio");
				UpdateElement("firmwareVersion");

				// From here on, the separately stored flags overwrite the LEDs that "status" set
				// from its bits. check_Status0 and check_Status4 keep their bit values, and
				// check_Status8 is driven only by "controlGear".
				UpdateElement("controlGear");
				UpdateElement("lampFailure");
				UpdateElement("lampPowerOn");
				UpdateElement("limitError");
				UpdateElement("resetState");
				UpdateElement("missingShortAddress");
				UpdateElement("powerFailure");

				UpdateElement("levelPhysMin");
				UpdateElement("cin");
                // Drawn last, and after "version", because its "not available" check reads the
                // version text box.
                UpdateElement("hardwareVersion");
            }
			else
			{				
				// CaptureValueRange fills this ValueRange by reference. Cases that skip the call
				// pass it on unchanged.
				ValueRange field=new ValueRange();
				switch (name) 
				{										
					// The single-flag cases all follow one pattern. Capture the named value when
					// something is selected, then hand the field to one LED, which shows the
					// default-constructed field when nothing is selected.
					case "controlGear":
						if (selectionHelper!=null && selectionHelper.SelectElement!=null) 
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref field);							
						}
						check_Status8.SetField(field);
						break;
					case "lampFailure":
						if (selectionHelper!=null && selectionHelper.SelectElement!=null) 
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref field);							
						}
						check_Status1.SetField(field);
						break;
					case "lampPowerOn":
						if (selectionHelper!=null && selectionHelper.SelectElement!=null) 
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref field);							
						}
						check_Status2.SetField(field);
						break;
					case "limitError":
						if (selectionHelper!=null && selectionHelper.SelectElement!=null) 
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref field);							
						}
						check_Status3.SetField(field);
						break;
					case "resetState":
						if (selectionHelper!=null && selectionHelper.SelectElement!=null) 
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref field);							
						}
						check_Status5.SetField(field);
						break;
					case "missingShortAddress":
						if (selectionHelper!=null && selectionHelper.SelectElement!=null) 
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref field);							
						}
						check_Status6.SetField(field);
						break;
					case "powerFailure":
						if (selectionHelper!=null && selectionHelper.SelectElement!=null) 
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref field);				
						}
						check_Status7.SetField(field);						
						break;
					// One captured status value drives eight LEDs. The second SetField argument
					// picks bits 0 to 7, in the same order as check_Status0 to check_Status7.
					case "status":
						if (selectionHelper!=null && selectionHelper.SelectElement!=null) 
						{
							selectionHelper.SelectElement.CaptureValueRange("status",ref field);							
						}						
						check_Status0.SetField(field,0);
						check_Status1.SetField(field,1);
						check_Status2.SetField(field,2);
						check_Status3.SetField(field,3);
						check_Status4.SetField(field,4);
						check_Status5.SetField(field,5);
						check_Status6.SetField(field,6);
						check_Status7.SetField(field,7);
						break;

					case "levelPhysMin":
						// With no selection the byte control is emptied and its background set
						// back to white, the same result as a Clear or Invalid value.
						if (selectionHelper==null || selectionHelper.SelectElement==null) 
						{							
							byteControl_PhysicalMinLevel.Clear();
							byteControl_PhysicalMinLevel.TextBackColor=System.Drawing.Color.White;
							break;
						}
						selectionHelper.SelectElement.CaptureValueRange(name,ref field);
						switch(field.State) 
						{						
							// Set leaves the control as it was. Set is handled the same way in
							// every case below.
							case ValueRange.TypeValueRangeState.Set:
								break;

							case ValueRange.TypeValueRangeState.Clear:
								byteControl_PhysicalMinLevel.Clear();
								byteControl_PhysicalMinLevel.TextBackColor=System.Drawing.Color.White;
								break;

							case ValueRange.TypeValueRangeState.Invalid:
								byteControl_PhysicalMinLevel.Clear();
								byteControl_PhysicalMinLevel.TextBackColor=System.Drawing.Color.White;
								break;

							// Range hands the whole ValueRange to the byte control, so it can show
							// a spread of values from several devices.
							case ValueRange.TypeValueRangeState.Range:
								byteControl_PhysicalMinLevel.SetValueRange(field);
								break;

							case ValueRange.TypeValueRangeState.Value:							
								// Value shows wertMax as a single byte.
								byteControl_PhysicalMinLevel.Wert=(byte) field.wertMax;
								break;
							default:
								break;
						}
						break;
						
					case "randomAddress":
						if (selectionHelper==null || selectionHelper.SelectElement==null) 
						{							
							labelControl_RandomAddress.Text=String.Empty;
							break;
						}
						selectionHelper.SelectElement.CaptureValueRange(name,ref field);
						switch(field.State) 
						{						
							case ValueRange.TypeValueRangeState.Set:
							break;

							case ValueRange.TypeValueRangeState.Clear:
								labelControl_RandomAddress.Text=String.Empty;
								break;

							case ValueRange.TypeValueRangeState.Invalid:
								labelControl_RandomAddress.Text=String.Empty;
								break;
							
							case ValueRange.TypeValueRangeState.Range:							
								labelControl_RandomAddress.Text=Resource.GetString("IDS_Ambiguous");
								break;

							case ValueRange.TypeValueRangeState.Value:							
								// A single value is formatted by DaliHelper.RandomAddressToString.
								// A Range is shown as "Ambiguous" instead of a number.
								labelControl_RandomAddress.Text=Common.DaliHelper.RandomAddressToString(field.wertMax);
								break;
							default:
							break;
						}
						break;

					case "version":
						if (selectionHelper==null || selectionHelper.SelectElement==null) 
						{							
							// Unlike the other cases, this one does not break here. It goes on
							// into the switch with the default-constructed field, whose state
							// decides whether the empty text stays.
							labelControl_DaliVersion.Text=String.Empty;							
						}
						else
						{
							selectionHelper.SelectElement.CaptureValueRange(name,ref field);
						}						
						switch(field.State) 
						{						
							case ValueRange.TypeValueRangeState.Set:
								break;

							case ValueRange.TypeValueRangeState.Clear:
							case ValueRange.TypeValueRangeState.Invalid:
								// Clear and Invalid show the ValueRange's own text form, not an
								// empty box.
								labelControl_DaliVersion.Text=field.ToString(true,false);
								break;
							
							case ValueRange.TypeValueRangeState.IndifferentText:							
							case ValueRange.TypeValueRangeState.Range:
								labelControl_DaliVersion.Text=Resource.GetString("IDS_Ambiguous");
								break;

							case ValueRange.TypeValueRangeState.ValidText:							
							case ValueRange.TypeValueRangeState.Value:
								// Convert.ToByte throws OverflowException when wertMax lies
								// outside 0 to 255.
								byte version=Convert.ToByte(field.wertMax);
								if (version==0 || version==1)
								{
									// Versions 0 and 1 keep the ValueRange text. Only this path
									// can put "0" into the box, because the split below always
									// yields text that contains a dot. The gtin, serial number,
									// firmware and hardware cases compare against exactly "0".
									labelControl_DaliVersion.Text=field.ToString(true,false);
								}
								else
								{
									// Any other version byte is split with StringHelpy.BinSubValue
									// into a major part (arguments 0, 6) and a minor part
									// (arguments 6, 2). The two parts are shown as "major.minor".
									byte major = StringHelpy.BinSubValue(version,0,6);
									byte minor = StringHelpy.BinSubValue(version,6,2);
									string strVersion=major.ToString()+"."+ minor.ToString();
									labelControl_DaliVersion.Text = strVersion;
								}
								break;
							default:
								break;
						}
						break;

					case "deviceType":
						if (selectionHelper==null || selectionHelper.SelectElement==null) 
						{							
							labelControl_DeviceType.Text=String.Empty;
							break;
						}
						selectionHelper.SelectElement.CaptureValueRange(name,ref field);
						switch(field.State) 
						{						
							case ValueRange.TypeValueRangeState.Set:
								break;

							case ValueRange.TypeValueRangeState.Clear:
								labelControl_DeviceType.Text=String.Empty;
								break;

							case ValueRange.TypeValueRangeState.Invalid:
								labelControl_DeviceType.Text=String.Empty;
								break;
							
							case ValueRange.TypeValueRangeState.Range:							
								labelControl_DeviceType.Text=Resource.GetString("IDS_Ambiguous");
								break;

							case ValueRange.TypeValueRangeState.Value:							
								// Shown as the type name from DaliHelper.DeviceTypeToString
								// followed by the raw number in parentheses, e.g. wertMax 6 gives
								// "<name> (6)".
								labelControl_DeviceType.Text=Common.DaliHelper.DeviceTypeToString((byte)field.wertMax)+" ("+field.wertMax.ToString()+")";
								break;
							default:
								break;
						}
						break;

					case "gtin":						
					// "gtin" and "xGtin" share one text box and one decision table.
					case "xGtin":
						if (selectionHelper==null || selectionHelper.SelectElement==null) 
						{							
							labelControl_XGtin.Text=String.Empty;
							break;
						}
												
						selectionHelper.SelectElement.CaptureValueRange(name,ref field);
						switch(field.State) 
						{						
							case ValueRange.TypeValueRangeState.Set:
								break;

							case ValueRange.TypeValueRangeState.Clear:
								// With version text "0" an empty GTIN is reported as not
								// available. For any other version text the box is simply emptied.
								if (labelControl_DaliVersion.Text=="0")
								{
									labelControl_XGtin.Text=Resource.GetString("IDS_notAvailable");
								}
								else
								{
									labelControl_XGtin.Text=String.Empty;
								}
								UpdateDeviceInfoText(false);
								break;

							case ValueRange.TypeValueRangeState.Invalid:
								// Invalid is graded by context. Version "0" gives "not available",
								// an empty version text gives empty, and a Count of 0 or 1 gives
								// empty. Anything else gives "Ambiguous", e.g. version "2.0" with
								// Count 3.
								if (labelControl_DaliVersion.Text=="0")
								{
									labelControl_XGtin.Text=Resource.GetString("IDS_notAvailable");
								}
								else if (labelControl_DaliVersion.Text=="")
								{
									labelControl_XGtin.Text=String.Empty;
								}
								else if (field.Count==0 | field.Count==1)
								{
									labelControl_XGtin.Text=String.Empty;
								}
								else
								{
									labelControl_XGtin.Text=Resource.GetString("IDS_Ambiguous");
								}
								UpdateDeviceInfoText(false);
								break;
							
							case ValueRange.TypeValueRangeState.IndifferentText:							
								labelControl_XGtin.Text=Resource.GetString("IDS_Ambiguous");
								UpdateDeviceInfoText(false);
								break;

							case ValueRange.TypeValueRangeState.ValidText:							
								// Only ValidText shows the GTIN string itself. Range and Value
								// reach the default branch, which leaves the box unchanged.
								labelControl_XGtin.Text=field.text;
								UpdateDeviceInfoText(true);
								break;

							default:
								break;
						}
						break;

					case "serialNumber":
						if (selectionHelper==null || selectionHelper.SelectElement==null) 
						{							
							labelControl_XSerialNumber.Text=String.Empty;
							break;
						}						
						selectionHelper.SelectElement.CaptureValueRange(name,ref field);
						switch(field.State) 
						{						
							case ValueRange.TypeValueRangeState.Set:
								break;

							case ValueRange.TypeValueRangeState.Clear:
								if (labelControl_DaliVersion.Text=="0")
								{
									labelControl_XSerialNumber.Text=Resource.GetString("IDS_notAvailable");
								}
								else
								{
									labelControl_XSerialNumber.Text=String.Empty;
								}								
								break;

							case ValueRange.TypeValueRangeState.Invalid:								
								if (labelControl_DaliVersion.Text=="0")
								{
									// For version "0", the extended serial number box is redrawn
									// here as well, through a nested UpdateElement call.
									labelControl_XSerialNumber.Text=Resource.GetString("IDS_notAvailable");
									// Update DALI+ Serial Number
									UpdateElement("serialNumberSyrovio");
								}
								else if (labelControl_DaliVersion.Text=="")
								{
									labelControl_XSerialNumber.Text=String.Empty;
								}
								else if (selectionHelper.SelectType=="selectControlGear")
								{
									labelControl_XSerialNumber.Text=String.Empty;
								}
								else
								{
									labelControl_XSerialNumber.Text=Resource.GetString("IDS_Ambiguous");
								}								
								break;
							
							case ValueRange.TypeValueRangeState.IndifferentText:							
								labelControl_XSerialNumber.Text=Resource.GetString("IDS_Ambiguous");
								break;

							case ValueRange.TypeValueRangeState.ValidText:							
								labelControl_XSerialNumber.Text=field.text;
								break;

							default:
								break;
						}						
						break;

					case "serialNumberSyrovio":
						if (selectionHelper==null || selectionHelper.SelectElement==null) 
						{							
							textBox_ExtSerialNumber.Text=String.Empty;
							break;
						}						
						selectionHelper.SelectElement.CaptureValueRange(name,ref field);
						switch(field.State) 
						{						
							case ValueRange.TypeValueRangeState.Set:
								break;

							case ValueRange.TypeValueRangeState.Clear:
								textBox_ExtSerialNumber.Text=String.Empty;
								break;

							case ValueRange.TypeValueRangeState.Invalid:								
								// Follows the same version and select-type order as the serial
								// number case. Clear always empties the box, whatever the version.
								if (labelControl_DaliVersion.Text=="0")
								{
									textBox_ExtSerialNumber.Text=Resource.GetString("IDS_notAvailable");
								}
								else if (labelControl_DaliVersion.Text==String.Empty)
								{
									textBox_ExtSerialNumber.Text=String.Empty;
								}
								else if (selectionHelper.SelectType=="selectControlGear")
								{
									textBox_ExtSerialNumber.Text=String.Empty;
								}
								else
								{
									textBox_ExtSerialNumber.Text=Resource.GetString("IDS_Ambiguous");
								}
								break;
							
							case ValueRange.TypeValueRangeState.IndifferentText:							
								textBox_ExtSerialNumber.Text=Resource.GetString("IDS_Ambiguous");
								break;

							case ValueRange.TypeValueRangeState.Value:							
							case ValueRange.TypeValueRangeState.ValidText:							
								// Both Value and ValidText show field.text.
								textBox_ExtSerialNumber.Text=field.text;
								break;

							default:
								break;
						}						
						break;

					case "firmwareVersion":
						if (selectionHelper==null || selectionHelper.SelectElement==null) 
						{							
							labelControl_FirmwareVersion.Text=String.Empty;
							break;
						}
						selectionHelper.SelectElement.CaptureValueRange(name,ref field);
						switch(field.State) 
						{						
							case ValueRange.TypeValueRangeState.Set:
							break;

							case ValueRange.TypeValueRangeState.Clear:
								// Follows the gtin rules for Clear. For Invalid it uses the serial
								// number rules, keyed on the select type instead of Count.
								if (labelControl_DaliVersion.Text=="0")
								{
									labelControl_FirmwareVersion.Text=Resource.GetString("IDS_notAvailable");
								}
								else
								{
									labelControl_FirmwareVersion.Text=String.Empty;
								}								
								break;

							case ValueRange.TypeValueRangeState.Invalid:
								if (labelControl_DaliVersion.Text=="0")
								{
									labelControl_FirmwareVersion.Text=Resource.GetString("IDS_notAvailable");
								}
								else if (labelControl_DaliVersion.Text=="")
								{
									labelControl_FirmwareVersion.Text=String.Empty;
								}
								else if (selectionHelper.SelectType=="selectControlGear")
								{
									labelControl_FirmwareVersion.Text=String.Empty;
								}
								else
								{
									labelControl_FirmwareVersion.Text=Resource.GetString("IDS_Ambiguous");									
								}
								break;
							
							// Range counts as ambiguous here, unlike the gtin and serial number
							// cases.
							case ValueRange.TypeValueRangeState.Range:
							case ValueRange.TypeValueRangeState.IndifferentText:							
								labelControl_FirmwareVersion.Text=Resource.GetString("IDS_Ambiguous");
								break;

							case ValueRange.TypeValueRangeState.ValidText:							
								labelControl_FirmwareVersion.Text=field.text;
								break;

							default:
								break;
						}
						break;

                    // Hardware-Version
                    case "hardwareVersion":
                        // prüfen ob HardwareVersion vorhanden ist
                        bool bHardwareVersionExist = false;
                        // Visibility is recomputed on every hardware version redraw. The label,
                        // text box and button are shown only when the selected element has a
                        // "hardwareVersion" data item, and they are hidden when nothing is
                        // selected.
                        if (selectionHelper != null && selectionHelper.SelectElement != null)
                        {
                            if (listHardwareVersion == null)
                            {
                                listHardwareVersion = new DataItemDiscriptorList();
                                listHardwareVersion.AddItem("hardwareVersion");
                            }
                            bHardwareVersionExist = selectionHelper.SelectElement.ExistAllDataItemDiscriptors(listHardwareVersion);
                        }
                        labelHWVersion.Visible = bHardwareVersionExist;
                        labelControl_HardwareVersion.Visible = bHardwareVersionExist;
                        btn_QueryHardwareVersion.Visible = bHardwareVersionExist;

                        // Hardware-Version wenn Element nicht selektiert ist
                        if (selectionHelper == null || selectionHelper.SelectElement == null)
                        {
                            labelControl_HardwareVersion.Text = String.Empty;
                            break;
                        }

                        // The value is captured even when the row is hidden, so the text is
                        // already up to date if the row becomes visible later.
                        selectionHelper.SelectElement.CaptureValueRange(name, ref field);
                        switch (field.State)
                        {
                            case ValueRange.TypeValueRangeState.Set:
                                break;

                            // Value and Set both leave the text unchanged. Only ValidText writes a
                            // hardware version string.
                            case ValueRange.TypeValueRangeState.Value:
                                break;

                            case ValueRange.TypeValueRangeState.Clear:
                                if (labelControl_DaliVersion.Text == "0")
                                {
                                    labelControl_HardwareVersion.Text = Resource.GetString("IDS_notAvailable");
                                }
                                else
                                {
                                    labelControl_HardwareVersion.Text = String.Empty;
                                }
                                break;

                            // Version "0" gives "not available". Otherwise a Count above 1 gives
                            // "Ambiguous", and a Count of 0 or 1 gives an empty box.
                            case ValueRange.TypeValueRangeState.Invalid:
                                if (labelControl_DaliVersion.Text == "0")
                                {
                                    labelControl_HardwareVersion.Text = Resource.GetString("IDS_notAvailable");
                                }
                                else if (field.State == ValueRange.TypeValueRangeState.Invalid && (field.Count > 1))
                                {
                                    labelControl_HardwareVersion.Text = Resource.GetString("IDS_Ambiguous");
                                }
                                else
                                {
                                    labelControl_HardwareVersion.Text = String.Empty;
                                }
                                break;

                            case ValueRange.TypeValueRangeState.Range:
                            case ValueRange.TypeValueRangeState.IndifferentText:
                                labelControl_HardwareVersion.Text = Resource.GetString("IDS_Ambiguous");
                                break;

                            case ValueRange.TypeValueRangeState.ValidText:
                                labelControl_HardwareVersion.Text = field.text;
                                break;

                            default:
                                break;
                        }
                        break;


					case "cin":
						// The ID box is blanked when nothing is selected, on Clear and on Invalid.
						// IndifferentText gives "Ambiguous".
						if (selectionHelper==null || selectionHelper.SelectElement==null) 
						{							
							labelControl__SyrovioId.Text=String.Empty;
							break;
						}
						selectionHelper.SelectElement.CaptureValueRange(name,ref field);
						switch(field.State) 
						{						
							case ValueRange.TypeValueRangeState.Set:
								break;

							case ValueRange.TypeValueRangeState.Clear:
								labelControl__SyrovioId.Text=String.Empty;
								break;

							case ValueRange.TypeValueRangeState.Invalid:								
								labelControl__SyrovioId.Text=String.Empty;
								break;
							
							case ValueRange.TypeValueRangeState.IndifferentText:
								labelControl__SyrovioId.Text=Resource.GetString("IDS_Ambiguous");
								break;

							case ValueRange.TypeValueRangeState.Value:							
							case ValueRange.TypeValueRangeState.ValidText:							
								// Value and ValidText both show field.text.
								labelControl__SyrovioId.Text=field.text;
								break;

							default:
								break;
						}						
						break;
						
					default:
						// Unknown names still call CaptureValueRange when an element is selected,
						// but no control is changed.
						if (selectionHelper!=null && selectionHelper.SelectElement!=null) 
						{														
							selectionHelper.SelectElement.CaptureValueRange(name,ref field);
						}
						break;
				}
			}
		}
		   
		/// <summary>
		/// Called from the gtin case with true only for a valid GTIN text. It asks the selection
		/// helper for the first device and reads the status of that device's "xGtinInfo" string
		/// object.
		/// </summary>
		public void UpdateDeviceInfoText(bool flagExistData)
		{
			if (flagExistData)
			{	
				ControlGear baNew=selectionHelper.GetFirstDevice();
				if (baNew!=null)
				{
					StringObject soNew=baNew.GetDataItemStringObject("xGtinInfo");
					if (soNew!=null)
					{
						string str=soNew.status;						
					}
				}
			}										
		}

		/// <summary>
		/// Scans the listed properties through the selection helper, then redraws everything.
		/// Serial numbers, the extended serial number, the ID and the single status flags other
		/// than "controlGear" are not in the list. Their boxes show whatever the element already
		/// holds.
		/// </summary>
		private void btn_QueryAll_Click(object sender, System.EventArgs e)
		{
			if (selectionHelper!=null) 
			{
				DataItemDiscriptorList list=new DataItemDiscriptorList();

                list.AddItem(new DataItemDiscriptor("levelPhysMin"));

                list.AddItem(new DataItemDiscriptor("status"));
				list.AddItem(new DataItemDiscriptor("randomAddress"));
				list.AddItem(new DataItemDiscriptor("version"));
				list.AddItem(new DataItemDiscriptor("deviceType"));
				list.AddItem(new DataItemDiscriptor("gtin"));
				list.AddItem(new DataItemDiscriptor("firmwareVersion"));
                list.AddItem(new DataItemDiscriptor("hardwareVersion"));

                list.AddItem(new DataItemDiscriptor("controlGear"));		
				selectionHelper.ScanProperties(list);
				UpdateElement(null);
			}
		}

		/// <summary>
		/// Refreshes the status bits and the ready-to-communicate flag together, then redraws the
		/// whole panel.
		/// </summary>
		private void btn_QueryState_Click(object sender, System.EventArgs e)
		{
			if (selectionHelper!=null) 
			{
				DataItemDiscriptorList list=new DataItemDiscriptorList();
				list.AddItem(new DataItemDiscriptor("status"));
				list.AddItem(new DataItemDiscriptor("controlGear"));				
				selectionHelper.ScanProperties(list);
				UpdateElement(null);
			}
		}

		/// <summary>
		/// Shared by the flag, device type, version, random address, physical minimum and ID
		/// buttons, which each name their property in Tag. It scans but does not redraw. The
		/// controls change only when a ChangeValue message reaches DlgChangeMessage. Any exception
		/// from the Tag cast or the scan is caught and ignored.
		/// </summary>
		private void btn_Query_Click(object sender, System.EventArgs e)
		{
			try 
			{
				string str=(string) ((Control) sender).Tag;
				if (selectionHelper!=null) 
				{				  
					selectionHelper.ScanProperty(str);									 
				}
			}
			catch 
			{		
			}
		}

		/// <summary>
		/// Sends command 150 through the selection helper when one is set. Exceptions are caught
		/// and ignored.
		/// </summary>
		private void btn_QueryShortAddress_Click(object sender, System.EventArgs e)
		{
			try 
			{				
				if (selectionHelper!=null) 
				{				  
					selectionHelper.SendCommand(150,false);									 
				}
			}
			catch 
			{		
			}
		}

		/// <summary>
		/// Used by the gtin, serial number, firmware and extended serial number buttons. It redraws
		/// the named property right after the scan, even when no helper is set, so the box is
		/// blanked in that case.
		/// </summary>
		private void btn_QueryWithUpdate_Click(object sender, System.EventArgs e)
		{
			try 
			{
				string str=(string) ((Control) sender).Tag;
				if (selectionHelper!=null) 
				{				  
					selectionHelper.ScanProperty(str);		
				}
				UpdateElement(str);
			}
			catch 
			{		
			}
		}

		/// <summary>
		/// Same flow as btn_QueryWithUpdate_Click. Because the Tag is "hardwareVersion", the redraw
		/// also recomputes the visibility of the hardware version row.
		/// </summary>
		private void btn_QueryHardwareVersion_Click(object sender, System.EventArgs e)
		{
			try
			{
				string str = (string)((Control)sender).Tag;
				if (selectionHelper != null)
				{
					selectionHelper.ScanProperty(str);
				}
				UpdateElement(str);
			}
			catch
			{
			}
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when disposing and it is non-null. The base class is
			// disposed in both cases.
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#endregion

		/// <summary>
		/// Designer-created controls. check_Status0 to check_Status7 show the status bits 0 to 7,
		/// and check_Status8 shows "controlGear". The ledBox_ controls in groupBox_Description form
		/// the colour legend.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox_GearState;
		private Common.Controls.LedBox check_Status7;
		private Common.Controls.LedBox check_Status6;
		private Common.Controls.LedBox check_Status5;
		private Common.Controls.LedBox check_Status4;
		private Common.Controls.LedBox check_Status3;
		private Common.Controls.LedBox check_Status2;
		private Common.Controls.LedBox check_Status1;
		private Common.Controls.LedBox check_Status0;
		private System.Windows.Forms.Button btn_QueryStatus;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btn_QueryRandomAddress;
		private System.Windows.Forms.Button btn_QueryDeviceType;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button btn_QueryDaliVersion;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button btn_QueryXSerialNumber;
		private System.Windows.Forms.Button btn_QueryGtin;
		private System.Windows.Forms.Button btn_QueryFirmwareVersion;
		private System.Windows.Forms.Button btn_QueryAll;
		private Common.Controls.LedBox ledBox_Checked;
		private Common.Controls.LedBox ledBox_Unchecked;
		private Common.Controls.LedBox ledBox_Indeterminate;
		private Common.Controls.LedBox ledBox_Unknown;
		private System.Windows.Forms.GroupBox groupBox_Description;
		private System.Windows.Forms.Label label_GTIN;
		private System.Windows.Forms.Label label_SerialNumber;
		private System.Windows.Forms.Label label_Version;
		private System.Windows.Forms.Label label_physicalMinLevel;
		private System.Windows.Forms.Button button_queryPhysicalMinLevel;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label_AllValues;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button button_ControlGearFailure;
		private System.Windows.Forms.Button button_PowerFailure;
		private System.Windows.Forms.Button button_MissingShortAddress;
		private System.Windows.Forms.Button button_ResetState;
		private System.Windows.Forms.Button button_LimitError;
		private System.Windows.Forms.Button button_LampOn;
		private System.Windows.Forms.Button button_LampFailure;
		private Common.Controls.ByteControl byteControl_PhysicalMinLevel;
		private System.Windows.Forms.TextBox labelControl_RandomAddress;
		/// <summary>
		/// Besides showing the version, its Text is read by the gtin, serial number, extended
		/// serial, firmware and hardware cases to choose between "not available", empty and
		/// "Ambiguous".
		/// </summary>
		private System.Windows.Forms.TextBox labelControl_DaliVersion;
		private System.Windows.Forms.TextBox labelControl_XGtin;
		private System.Windows.Forms.TextBox labelControl_DeviceType;
		private System.Windows.Forms.TextBox labelControl_XSerialNumber;
		private System.Windows.Forms.TextBox labelControl_FirmwareVersion;
		private Common.Controls.LedBox check_Status8;
		private System.Windows.Forms.GroupBox groupBox_DeviceInfo;
		private System.Windows.Forms.TextBox labelControl__SyrovioId;
		private System.Windows.Forms.TextBox textBox_ExtSerialNumber;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Button button_QuerySyrovioId;
		private System.Windows.Forms.Button button_QueryExtSerialNumber;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox labelControl_HardwareVersion;
		private System.Windows.Forms.Label labelHWVersion;
		private System.Windows.Forms.Button btn_QueryHardwareVersion;

		/// <summary>
		/// Builds the layout. Each "?" button's Tag holds the property name that its Click handler
		/// passes to ScanProperty and UpdateElement. The button is wired to one of btn_Query_Click,
		/// btn_QueryWithUpdate_Click, btn_QueryState_Click, btn_QueryAll_Click or
		/// btn_QueryHardwareVersion_Click. groupBox_DeviceInfo starts with Visible set to false,
		/// and Load is hooked to the localisation handler.
		/// </summary>
		private void InitializeComponent()
        {
            this.groupBox_GearState = new System.Windows.Forms.GroupBox();
            this.check_Status8 = new Common.Controls.LedBox();
            this.button_PowerFailure = new System.Windows.Forms.Button();
            this.button_MissingShortAddress = new System.Windows.Forms.Button();
            this.button_ResetState = new System.Windows.Forms.Button();
            this.button_LimitError = new System.Windows.Forms.Button();
            this.button_LampOn = new System.Windows.Forms.Button();
            this.button_LampFailure = new System.Windows.Forms.Button();
            this.button_ControlGearFailure = new System.Windows.Forms.Button();
            this.check_Status7 = new Common.Controls.LedBox();
            this.check_Status6 = new Common.Controls.LedBox();
            this.check_Status5 = new Common.Controls.LedBox();
            this.check_Status4 = new Common.Controls.LedBox();
            this.check_Status3 = new Common.Controls.LedBox();
            this.check_Status2 = new Common.Controls.LedBox();
            this.check_Status1 = new Common.Controls.LedBox();
            this.check_Status0 = new Common.Controls.LedBox();
            this.btn_QueryStatus = new System.Windows.Forms.Button();
            this.button_queryPhysicalMinLevel = new System.Windows.Forms.Button();
            this.label_physicalMinLevel = new System.Windows.Forms.Label();
            this.label_Version = new System.Windows.Forms.Label();
            this.label_SerialNumber = new System.Windows.Forms.Label();
            this.label_GTIN = new System.Windows.Forms.Label();
            this.btn_QueryAll = new System.Windows.Forms.Button();
            this.btn_QueryFirmwareVersion = new System.Windows.Forms.Button();
            this.btn_QueryXSerialNumber = new System.Windows.Forms.Button();
            this.btn_QueryGtin = new System.Windows.Forms.Button();
            this.btn_QueryDeviceType = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_QueryDaliVersion = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_QueryRandomAddress = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox_Description = new System.Windows.Forms.GroupBox();
            this.ledBox_Checked = new Common.Controls.LedBox();
            this.ledBox_Unknown = new Common.Controls.LedBox();
            this.ledBox_Unchecked = new Common.Controls.LedBox();
            this.ledBox_Indeterminate = new Common.Controls.LedBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_AllValues = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.labelControl_HardwareVersion = new System.Windows.Forms.TextBox();
            this.labelHWVersion = new System.Windows.Forms.Label();
            this.btn_QueryHardwareVersion = new System.Windows.Forms.Button();
            this.labelControl_FirmwareVersion = new System.Windows.Forms.TextBox();
            this.labelControl_XSerialNumber = new System.Windows.Forms.TextBox();
            this.labelControl_XGtin = new System.Windows.Forms.TextBox();
            this.labelControl_DeviceType = new System.Windows.Forms.TextBox();
            this.labelControl_DaliVersion = new System.Windows.Forms.TextBox();
            this.byteControl_PhysicalMinLevel = new Common.Controls.ByteControl();
            this.labelControl_RandomAddress = new System.Windows.Forms.TextBox();
            this.groupBox_DeviceInfo = new System.Windows.Forms.GroupBox();
            this.labelControl__SyrovioId = new System.Windows.Forms.TextBox();
            this.textBox_ExtSerialNumber = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_QuerySyrovioId = new System.Windows.Forms.Button();
            this.button_QueryExtSerialNumber = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox_GearState.SuspendLayout();
            this.groupBox_Description.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox_DeviceInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_GearState
            // 
            this.groupBox_GearState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.groupBox_GearState.Controls.Add(this.check_Status8);
            this.groupBox_GearState.Controls.Add(this.button_PowerFailure);
            this.groupBox_GearState.Controls.Add(this.button_MissingShortAddress);
            this.groupBox_GearState.Controls.Add(this.button_ResetState);
            this.groupBox_GearState.Controls.Add(this.button_LimitError);
            this.groupBox_GearState.Controls.Add(this.button_LampOn);
            this.groupBox_GearState.Controls.Add(this.button_LampFailure);
            this.groupBox_GearState.Controls.Add(this.button_ControlGearFailure);
            this.groupBox_GearState.Controls.Add(this.check_Status7);
            this.groupBox_GearState.Controls.Add(this.check_Status6);
            this.groupBox_GearState.Controls.Add(this.check_Status5);
            this.groupBox_GearState.Controls.Add(this.check_Status4);
            this.groupBox_GearState.Controls.Add(this.check_Status3);
            this.groupBox_GearState.Controls.Add(this.check_Status2);
            this.groupBox_GearState.Controls.Add(this.check_Status1);
            this.groupBox_GearState.Controls.Add(this.check_Status0);
            this.groupBox_GearState.Controls.Add(this.btn_QueryStatus);
            this.groupBox_GearState.Location = new System.Drawing.Point(5, 47);
            this.groupBox_GearState.Name = "groupBox_GearState";
            this.groupBox_GearState.Size = new System.Drawing.Size(294, 273);
            this.groupBox_GearState.TabIndex = 160;
            this.groupBox_GearState.TabStop = false;
            this.groupBox_GearState.Text = "IDS_GearState";
            // 
            // check_Status8
            // 
            this.check_Status8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.check_Status8.BackColor = System.Drawing.Color.Transparent;
            this.check_Status8.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status8.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status8.Location = new System.Drawing.Point(6, 243);
            this.check_Status8.Name = "check_Status8";
            this.check_Status8.Size = new System.Drawing.Size(254, 20);
            this.check_Status8.TabIndex = 153;
            this.check_Status8.Tag = "";
            this.check_Status8.Text = "IDS_ControlGearReadyToCommunicate";
            this.check_Status8.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status8.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // button_PowerFailure
            // 
            this.button_PowerFailure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_PowerFailure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_PowerFailure.ForeColor = System.Drawing.Color.Green;
            this.button_PowerFailure.Location = new System.Drawing.Point(266, 207);
            this.button_PowerFailure.Name = "button_PowerFailure";
            this.button_PowerFailure.Size = new System.Drawing.Size(20, 20);
            this.button_PowerFailure.TabIndex = 152;
            this.button_PowerFailure.Tag = "powerFailure";
            this.button_PowerFailure.Text = "?";
            this.button_PowerFailure.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // button_MissingShortAddress
            // 
            this.button_MissingShortAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_MissingShortAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_MissingShortAddress.ForeColor = System.Drawing.Color.Green;
            this.button_MissingShortAddress.Location = new System.Drawing.Point(266, 183);
            this.button_MissingShortAddress.Name = "button_MissingShortAddress";
            this.button_MissingShortAddress.Size = new System.Drawing.Size(20, 20);
            this.button_MissingShortAddress.TabIndex = 151;
            this.button_MissingShortAddress.Tag = "missingShortAddress";
            this.button_MissingShortAddress.Text = "?";
            this.button_MissingShortAddress.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // button_ResetState
            // 
            this.button_ResetState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ResetState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ResetState.ForeColor = System.Drawing.Color.Green;
            this.button_ResetState.Location = new System.Drawing.Point(266, 159);
            this.button_ResetState.Name = "button_ResetState";
            this.button_ResetState.Size = new System.Drawing.Size(20, 20);
            this.button_ResetState.TabIndex = 150;
            this.button_ResetState.Tag = "resetState";
            this.button_ResetState.Text = "?";
            this.button_ResetState.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // button_LimitError
            // 
            this.button_LimitError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_LimitError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_LimitError.ForeColor = System.Drawing.Color.Green;
            this.button_LimitError.Location = new System.Drawing.Point(266, 111);
            this.button_LimitError.Name = "button_LimitError";
            this.button_LimitError.Size = new System.Drawing.Size(20, 20);
            this.button_LimitError.TabIndex = 148;
            this.button_LimitError.Tag = "limitError";
            this.button_LimitError.Text = "?";
            this.button_LimitError.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // button_LampOn
            // 
            this.button_LampOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_LampOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_LampOn.ForeColor = System.Drawing.Color.Green;
            this.button_LampOn.Location = new System.Drawing.Point(266, 87);
            this.button_LampOn.Name = "button_LampOn";
            this.button_LampOn.Size = new System.Drawing.Size(20, 20);
            this.button_LampOn.TabIndex = 147;
            this.button_LampOn.Tag = "lampPowerOn";
            this.button_LampOn.Text = "?";
            this.button_LampOn.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // button_LampFailure
            // 
            this.button_LampFailure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_LampFailure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_LampFailure.ForeColor = System.Drawing.Color.Green;
            this.button_LampFailure.Location = new System.Drawing.Point(266, 63);
            this.button_LampFailure.Name = "button_LampFailure";
            this.button_LampFailure.Size = new System.Drawing.Size(20, 20);
            this.button_LampFailure.TabIndex = 146;
            this.button_LampFailure.Tag = "lampFailure";
            this.button_LampFailure.Text = "?";
            this.button_LampFailure.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // button_ControlGearFailure
            // 
            this.button_ControlGearFailure.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ControlGearFailure.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ControlGearFailure.ForeColor = System.Drawing.Color.Green;
            this.button_ControlGearFailure.Location = new System.Drawing.Point(266, 243);
            this.button_ControlGearFailure.Name = "button_ControlGearFailure";
            this.button_ControlGearFailure.Size = new System.Drawing.Size(20, 20);
            this.button_ControlGearFailure.TabIndex = 145;
            this.button_ControlGearFailure.Tag = "controlGear";
            this.button_ControlGearFailure.Text = "?";
            this.button_ControlGearFailure.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // check_Status7
            // 
            this.check_Status7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.check_Status7.BackColor = System.Drawing.Color.Transparent;
            this.check_Status7.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status7.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status7.Location = new System.Drawing.Point(6, 207);
            this.check_Status7.Name = "check_Status7";
            this.check_Status7.Size = new System.Drawing.Size(254, 20);
            this.check_Status7.TabIndex = 144;
            this.check_Status7.Text = "IDS_PowerFailure";
            this.check_Status7.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status7.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status6
            // 
            this.check_Status6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.check_Status6.BackColor = System.Drawing.Color.Transparent;
            this.check_Status6.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status6.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status6.Location = new System.Drawing.Point(6, 183);
            this.check_Status6.Name = "check_Status6";
            this.check_Status6.Size = new System.Drawing.Size(254, 20);
            this.check_Status6.TabIndex = 143;
            this.check_Status6.Text = "IDS_MissingShortAddress";
            this.check_Status6.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status6.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status5
            // 
            this.check_Status5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.check_Status5.BackColor = System.Drawing.Color.Transparent;
            this.check_Status5.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status5.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status5.Location = new System.Drawing.Point(6, 159);
            this.check_Status5.Name = "check_Status5";
            this.check_Status5.Size = new System.Drawing.Size(254, 20);
            this.check_Status5.TabIndex = 142;
            this.check_Status5.Text = "IDS_ResetState";
            this.check_Status5.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status5.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status4
            // 
            this.check_Status4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.check_Status4.BackColor = System.Drawing.Color.Transparent;
            this.check_Status4.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status4.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status4.Location = new System.Drawing.Point(6, 135);
            this.check_Status4.Name = "check_Status4";
            this.check_Status4.Size = new System.Drawing.Size(254, 20);
            this.check_Status4.TabIndex = 141;
            this.check_Status4.Text = "IDS_FadeIsRunning";
            this.check_Status4.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status4.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status3
            // 
            this.check_Status3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.check_Status3.BackColor = System.Drawing.Color.Transparent;
            this.check_Status3.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status3.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status3.Location = new System.Drawing.Point(6, 111);
            this.check_Status3.Name = "check_Status3";
            this.check_Status3.Size = new System.Drawing.Size(254, 20);
            this.check_Status3.TabIndex = 140;
            this.check_Status3.Text = "IDS_LimitError";
            this.check_Status3.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status3.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status2
            // 
            this.check_Status2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.check_Status2.BackColor = System.Drawing.Color.Transparent;
            this.check_Status2.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status2.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status2.Location = new System.Drawing.Point(9, 87);
            this.check_Status2.Name = "check_Status2";
            this.check_Status2.Size = new System.Drawing.Size(251, 20);
            this.check_Status2.TabIndex = 139;
            this.check_Status2.Text = "IDS_LampOn";
            this.check_Status2.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status2.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status1
            // 
            this.check_Status1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.check_Status1.BackColor = System.Drawing.Color.Transparent;
            this.check_Status1.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status1.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status1.Location = new System.Drawing.Point(6, 63);
            this.check_Status1.Name = "check_Status1";
            this.check_Status1.Size = new System.Drawing.Size(254, 20);
            this.check_Status1.TabIndex = 138;
            this.check_Status1.Text = "IDS_LampFailure";
            this.check_Status1.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status1.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // check_Status0
            // 
            this.check_Status0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.check_Status0.BackColor = System.Drawing.Color.Transparent;
            this.check_Status0.CheckedColor = System.Drawing.Color.Blue;
            this.check_Status0.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.check_Status0.Location = new System.Drawing.Point(6, 39);
            this.check_Status0.Name = "check_Status0";
            this.check_Status0.Size = new System.Drawing.Size(254, 20);
            this.check_Status0.TabIndex = 137;
            this.check_Status0.Text = "IDS_ControlGearFailure";
            this.check_Status0.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.check_Status0.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // btn_QueryStatus
            // 
            this.btn_QueryStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryStatus.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryStatus.Location = new System.Drawing.Point(266, 15);
            this.btn_QueryStatus.Name = "btn_QueryStatus";
            this.btn_QueryStatus.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryStatus.TabIndex = 125;
            this.btn_QueryStatus.Tag = "status";
            this.btn_QueryStatus.Text = "?";
            this.btn_QueryStatus.Click += new System.EventHandler(this.btn_QueryState_Click);
            // 
            // button_queryPhysicalMinLevel
            // 
            this.button_queryPhysicalMinLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_queryPhysicalMinLevel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_queryPhysicalMinLevel.ForeColor = System.Drawing.Color.Green;
            this.button_queryPhysicalMinLevel.Location = new System.Drawing.Point(266, 15);
            this.button_queryPhysicalMinLevel.Name = "button_queryPhysicalMinLevel";
            this.button_queryPhysicalMinLevel.Size = new System.Drawing.Size(20, 20);
            this.button_queryPhysicalMinLevel.TabIndex = 154;
            this.button_queryPhysicalMinLevel.Tag = "levelPhysMin";
            this.button_queryPhysicalMinLevel.Text = "?";
            this.button_queryPhysicalMinLevel.UseVisualStyleBackColor = false;
            this.button_queryPhysicalMinLevel.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label_physicalMinLevel
            // 
            this.label_physicalMinLevel.Location = new System.Drawing.Point(2, 19);
            this.label_physicalMinLevel.Name = "label_physicalMinLevel";
            this.label_physicalMinLevel.Size = new System.Drawing.Size(144, 17);
            this.label_physicalMinLevel.TabIndex = 183;
            this.label_physicalMinLevel.Text = "IDS_PhysicalMinLevel";
            this.label_physicalMinLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Version
            // 
            this.label_Version.Location = new System.Drawing.Point(4, 163);
            this.label_Version.Name = "label_Version";
            this.label_Version.Size = new System.Drawing.Size(142, 17);
            this.label_Version.TabIndex = 182;
            this.label_Version.Text = "IDS_FWVersion";
            this.label_Version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SerialNumber
            // 
            this.label_SerialNumber.Location = new System.Drawing.Point(2, 139);
            this.label_SerialNumber.Name = "label_SerialNumber";
            this.label_SerialNumber.Size = new System.Drawing.Size(144, 17);
            this.label_SerialNumber.TabIndex = 181;
            this.label_SerialNumber.Text = "IDS_SerialNumber";
            this.label_SerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_GTIN
            // 
            this.label_GTIN.Location = new System.Drawing.Point(2, 115);
            this.label_GTIN.Name = "label_GTIN";
            this.label_GTIN.Size = new System.Drawing.Size(144, 17);
            this.label_GTIN.TabIndex = 180;
            this.label_GTIN.Text = "IDS_GTIN_short";
            this.label_GTIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_QueryAll
            // 
            this.btn_QueryAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryAll.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryAll.Location = new System.Drawing.Point(265, 15);
            this.btn_QueryAll.Name = "btn_QueryAll";
            this.btn_QueryAll.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryAll.TabIndex = 179;
            this.btn_QueryAll.Tag = "allValues";
            this.btn_QueryAll.Text = "?";
            this.btn_QueryAll.Click += new System.EventHandler(this.btn_QueryAll_Click);
            // 
            // btn_QueryFirmwareVersion
            // 
            this.btn_QueryFirmwareVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryFirmwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryFirmwareVersion.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryFirmwareVersion.Location = new System.Drawing.Point(266, 159);
            this.btn_QueryFirmwareVersion.Name = "btn_QueryFirmwareVersion";
            this.btn_QueryFirmwareVersion.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryFirmwareVersion.TabIndex = 176;
            this.btn_QueryFirmwareVersion.Tag = "firmwareVersion";
            this.btn_QueryFirmwareVersion.Text = "?";
            this.btn_QueryFirmwareVersion.Click += new System.EventHandler(this.btn_QueryWithUpdate_Click);
            // 
            // btn_QueryXSerialNumber
            // 
            this.btn_QueryXSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryXSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryXSerialNumber.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryXSerialNumber.Location = new System.Drawing.Point(266, 135);
            this.btn_QueryXSerialNumber.Name = "btn_QueryXSerialNumber";
            this.btn_QueryXSerialNumber.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryXSerialNumber.TabIndex = 173;
            this.btn_QueryXSerialNumber.Tag = "serialNumber";
            this.btn_QueryXSerialNumber.Text = "?";
            this.btn_QueryXSerialNumber.Click += new System.EventHandler(this.btn_QueryWithUpdate_Click);
            // 
            // btn_QueryGtin
            // 
            this.btn_QueryGtin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryGtin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryGtin.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryGtin.Location = new System.Drawing.Point(266, 111);
            this.btn_QueryGtin.Name = "btn_QueryGtin";
            this.btn_QueryGtin.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryGtin.TabIndex = 171;
            this.btn_QueryGtin.Tag = "gtin";
            this.btn_QueryGtin.Text = "?";
            this.btn_QueryGtin.Click += new System.EventHandler(this.btn_QueryWithUpdate_Click);
            // 
            // btn_QueryDeviceType
            // 
            this.btn_QueryDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryDeviceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryDeviceType.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryDeviceType.Location = new System.Drawing.Point(266, 87);
            this.btn_QueryDeviceType.Name = "btn_QueryDeviceType";
            this.btn_QueryDeviceType.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryDeviceType.TabIndex = 163;
            this.btn_QueryDeviceType.Tag = "deviceType";
            this.btn_QueryDeviceType.Text = "?";
            this.btn_QueryDeviceType.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(2, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 17);
            this.label3.TabIndex = 162;
            this.label3.Text = "IDS_DeviceType";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_QueryDaliVersion
            // 
            this.btn_QueryDaliVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryDaliVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryDaliVersion.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryDaliVersion.Location = new System.Drawing.Point(266, 63);
            this.btn_QueryDaliVersion.Name = "btn_QueryDaliVersion";
            this.btn_QueryDaliVersion.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryDaliVersion.TabIndex = 160;
            this.btn_QueryDaliVersion.Tag = "version";
            this.btn_QueryDaliVersion.Text = "?";
            this.btn_QueryDaliVersion.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(2, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 17);
            this.label2.TabIndex = 159;
            this.label2.Text = "IDS_DaliVersion";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_QueryRandomAddress
            // 
            this.btn_QueryRandomAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryRandomAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryRandomAddress.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryRandomAddress.Location = new System.Drawing.Point(266, 39);
            this.btn_QueryRandomAddress.Name = "btn_QueryRandomAddress";
            this.btn_QueryRandomAddress.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryRandomAddress.TabIndex = 157;
            this.btn_QueryRandomAddress.Tag = "randomAddress";
            this.btn_QueryRandomAddress.Text = "?";
            this.btn_QueryRandomAddress.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(2, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 17);
            this.label1.TabIndex = 156;
            this.label1.Text = "IDS_RandomAddress";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox_Description
            // 
            this.groupBox_Description.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_Description.Controls.Add(this.ledBox_Checked);
            this.groupBox_Description.Controls.Add(this.ledBox_Unknown);
            this.groupBox_Description.Controls.Add(this.ledBox_Unchecked);
            this.groupBox_Description.Controls.Add(this.ledBox_Indeterminate);
            this.groupBox_Description.Location = new System.Drawing.Point(5, 321);
            this.groupBox_Description.Name = "groupBox_Description";
            this.groupBox_Description.Size = new System.Drawing.Size(294, 63);
            this.groupBox_Description.TabIndex = 165;
            this.groupBox_Description.TabStop = false;
            this.groupBox_Description.Text = "IDS_Description";
            // 
            // ledBox_Checked
            // 
            this.ledBox_Checked.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_Checked.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_Checked.ChkState = Common.Controls.Led.CheckState.Checked;
            this.ledBox_Checked.Location = new System.Drawing.Point(35, 15);
            this.ledBox_Checked.Name = "ledBox_Checked";
            this.ledBox_Checked.Size = new System.Drawing.Size(84, 20);
            this.ledBox_Checked.TabIndex = 161;
            this.ledBox_Checked.Text = "IDS_On";
            this.ledBox_Checked.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.ledBox_Checked.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBox_Unknown
            // 
            this.ledBox_Unknown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledBox_Unknown.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_Unknown.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_Unknown.ChkState = Common.Controls.Led.CheckState.Unknown;
            this.ledBox_Unknown.Location = new System.Drawing.Point(130, 35);
            this.ledBox_Unknown.Name = "ledBox_Unknown";
            this.ledBox_Unknown.Size = new System.Drawing.Size(130, 20);
            this.ledBox_Unknown.TabIndex = 164;
            this.ledBox_Unknown.Text = "IDS_Unknown";
            this.ledBox_Unknown.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.ledBox_Unknown.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBox_Unchecked
            // 
            this.ledBox_Unchecked.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_Unchecked.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_Unchecked.ChkState = Common.Controls.Led.CheckState.Unchecked;
            this.ledBox_Unchecked.Location = new System.Drawing.Point(35, 35);
            this.ledBox_Unchecked.Name = "ledBox_Unchecked";
            this.ledBox_Unchecked.Size = new System.Drawing.Size(84, 20);
            this.ledBox_Unchecked.TabIndex = 162;
            this.ledBox_Unchecked.Text = "IDS_Off";
            this.ledBox_Unchecked.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.ledBox_Unchecked.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // ledBox_Indeterminate
            // 
            this.ledBox_Indeterminate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ledBox_Indeterminate.BackColor = System.Drawing.Color.Transparent;
            this.ledBox_Indeterminate.CheckedColor = System.Drawing.Color.Blue;
            this.ledBox_Indeterminate.ChkState = Common.Controls.Led.CheckState.Indeterminate;
            this.ledBox_Indeterminate.Location = new System.Drawing.Point(130, 15);
            this.ledBox_Indeterminate.Name = "ledBox_Indeterminate";
            this.ledBox_Indeterminate.Size = new System.Drawing.Size(130, 20);
            this.ledBox_Indeterminate.TabIndex = 163;
            this.ledBox_Indeterminate.Text = "IDS_Undetermined";
            this.ledBox_Indeterminate.TextLedRelation = Common.Controls.LedBox.TextLedRelationType.TextBeforeLed;
            this.ledBox_Indeterminate.UncheckedColor = System.Drawing.Color.LightGray;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.label_AllValues);
            this.groupBox2.Controls.Add(this.btn_QueryAll);
            this.groupBox2.Location = new System.Drawing.Point(5, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(293, 43);
            this.groupBox2.TabIndex = 167;
            this.groupBox2.TabStop = false;
            // 
            // label_AllValues
            // 
            this.label_AllValues.AutoSize = true;
            this.label_AllValues.Location = new System.Drawing.Point(6, 19);
            this.label_AllValues.Name = "label_AllValues";
            this.label_AllValues.Size = new System.Drawing.Size(74, 17);
            this.label_AllValues.TabIndex = 180;
            this.label_AllValues.Text = "IDS_AllValues";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.labelControl_HardwareVersion);
            this.groupBox4.Controls.Add(this.labelHWVersion);
            this.groupBox4.Controls.Add(this.btn_QueryHardwareVersion);
            this.groupBox4.Controls.Add(this.labelControl_FirmwareVersion);
            this.groupBox4.Controls.Add(this.labelControl_XSerialNumber);
            this.groupBox4.Controls.Add(this.labelControl_XGtin);
            this.groupBox4.Controls.Add(this.labelControl_DeviceType);
            this.groupBox4.Controls.Add(this.labelControl_DaliVersion);
            this.groupBox4.Controls.Add(this.byteControl_PhysicalMinLevel);
            this.groupBox4.Controls.Add(this.button_queryPhysicalMinLevel);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.label_physicalMinLevel);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label_Version);
            this.groupBox4.Controls.Add(this.btn_QueryRandomAddress);
            this.groupBox4.Controls.Add(this.label_GTIN);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.btn_QueryDaliVersion);
            this.groupBox4.Controls.Add(this.btn_QueryFirmwareVersion);
            this.groupBox4.Controls.Add(this.btn_QueryDeviceType);
            this.groupBox4.Controls.Add(this.btn_QueryXSerialNumber);
            this.groupBox4.Controls.Add(this.btn_QueryGtin);
            this.groupBox4.Controls.Add(this.labelControl_RandomAddress);
            this.groupBox4.Controls.Add(this.label_SerialNumber);
            this.groupBox4.Location = new System.Drawing.Point(6, 385);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(293, 204);
            this.groupBox4.TabIndex = 168;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "IDS_Parameter";
            // 
            // labelControl_HardwareVersion
            // 
            this.labelControl_HardwareVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_HardwareVersion.BackColor = System.Drawing.Color.White;
            this.labelControl_HardwareVersion.Location = new System.Drawing.Point(152, 184);
            this.labelControl_HardwareVersion.Name = "labelControl_HardwareVersion";
            this.labelControl_HardwareVersion.ReadOnly = true;
            this.labelControl_HardwareVersion.Size = new System.Drawing.Size(109, 20);
            this.labelControl_HardwareVersion.TabIndex = 194;
            this.labelControl_HardwareVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelHWVersion
            // 
            this.labelHWVersion.Location = new System.Drawing.Point(4, 188);
            this.labelHWVersion.Name = "labelHWVersion";
            this.labelHWVersion.Size = new System.Drawing.Size(142, 17);
            this.labelHWVersion.TabIndex = 193;
            this.labelHWVersion.Text = "IDS_HWVersion";
            this.labelHWVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_QueryHardwareVersion
            // 
            this.btn_QueryHardwareVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_QueryHardwareVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_QueryHardwareVersion.ForeColor = System.Drawing.Color.Green;
            this.btn_QueryHardwareVersion.Location = new System.Drawing.Point(266, 184);
            this.btn_QueryHardwareVersion.Name = "btn_QueryHardwareVersion";
            this.btn_QueryHardwareVersion.Size = new System.Drawing.Size(20, 20);
            this.btn_QueryHardwareVersion.TabIndex = 192;
            this.btn_QueryHardwareVersion.Tag = "hardwareVersion";
            this.btn_QueryHardwareVersion.Text = "?";
            this.btn_QueryHardwareVersion.Click += new System.EventHandler(this.btn_QueryHardwareVersion_Click);
            // 
            // labelControl_FirmwareVersion
            // 
            this.labelControl_FirmwareVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_FirmwareVersion.BackColor = System.Drawing.Color.White;
            this.labelControl_FirmwareVersion.Location = new System.Drawing.Point(152, 159);
            this.labelControl_FirmwareVersion.Name = "labelControl_FirmwareVersion";
            this.labelControl_FirmwareVersion.ReadOnly = true;
            this.labelControl_FirmwareVersion.Size = new System.Drawing.Size(109, 20);
            this.labelControl_FirmwareVersion.TabIndex = 191;
            this.labelControl_FirmwareVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl_XSerialNumber
            // 
            this.labelControl_XSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_XSerialNumber.BackColor = System.Drawing.Color.White;
            this.labelControl_XSerialNumber.Location = new System.Drawing.Point(152, 135);
            this.labelControl_XSerialNumber.Name = "labelControl_XSerialNumber";
            this.labelControl_XSerialNumber.ReadOnly = true;
            this.labelControl_XSerialNumber.Size = new System.Drawing.Size(109, 20);
            this.labelControl_XSerialNumber.TabIndex = 190;
            this.labelControl_XSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl_XGtin
            // 
            this.labelControl_XGtin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_XGtin.BackColor = System.Drawing.Color.White;
            this.labelControl_XGtin.Location = new System.Drawing.Point(152, 111);
            this.labelControl_XGtin.Name = "labelControl_XGtin";
            this.labelControl_XGtin.ReadOnly = true;
            this.labelControl_XGtin.Size = new System.Drawing.Size(109, 20);
            this.labelControl_XGtin.TabIndex = 189;
            this.labelControl_XGtin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl_DeviceType
            // 
            this.labelControl_DeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_DeviceType.BackColor = System.Drawing.Color.White;
            this.labelControl_DeviceType.Location = new System.Drawing.Point(152, 87);
            this.labelControl_DeviceType.Name = "labelControl_DeviceType";
            this.labelControl_DeviceType.ReadOnly = true;
            this.labelControl_DeviceType.Size = new System.Drawing.Size(109, 20);
            this.labelControl_DeviceType.TabIndex = 188;
            this.labelControl_DeviceType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelControl_DaliVersion
            // 
            this.labelControl_DaliVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_DaliVersion.BackColor = System.Drawing.Color.White;
            this.labelControl_DaliVersion.Location = new System.Drawing.Point(152, 63);
            this.labelControl_DaliVersion.Name = "labelControl_DaliVersion";
            this.labelControl_DaliVersion.ReadOnly = true;
            this.labelControl_DaliVersion.Size = new System.Drawing.Size(109, 20);
            this.labelControl_DaliVersion.TabIndex = 187;
            this.labelControl_DaliVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // byteControl_PhysicalMinLevel
            // 
            this.byteControl_PhysicalMinLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.byteControl_PhysicalMinLevel.BackColor = System.Drawing.Color.Transparent;
            this.byteControl_PhysicalMinLevel.ChangeByOption = Common.Controls.ByteControl.TypeChangeByOption.nothing;
            this.byteControl_PhysicalMinLevel.ClearTextBackColor = System.Drawing.Color.DarkGray;
            this.byteControl_PhysicalMinLevel.DefaultWert = ((byte)(0));
            this.byteControl_PhysicalMinLevel.IgnoreInvalidValues = false;
            this.byteControl_PhysicalMinLevel.InputFilter = Common.Controls.TypByteFormatInputFilter.DecimalHexPercent;
            this.byteControl_PhysicalMinLevel.InputMask = true;
            this.byteControl_PhysicalMinLevel.InputMaskEnable = true;
            this.byteControl_PhysicalMinLevel.InputMode = Common.Controls.TypByteFormatInputMode.Percent;
            this.byteControl_PhysicalMinLevel.InvalidTextBackColor = System.Drawing.Color.LightBlue;
            this.byteControl_PhysicalMinLevel.Location = new System.Drawing.Point(152, 15);
            this.byteControl_PhysicalMinLevel.MaxWert = 255;
            this.byteControl_PhysicalMinLevel.MinimumSize = new System.Drawing.Size(20, 20);
            this.byteControl_PhysicalMinLevel.MinWert = 0;
            this.byteControl_PhysicalMinLevel.Name = "byteControl_PhysicalMinLevel";
            this.byteControl_PhysicalMinLevel.ReadOnly = true;
            this.byteControl_PhysicalMinLevel.ShowDisableForMask = false;
            this.byteControl_PhysicalMinLevel.ShowInvalid = false;
            this.byteControl_PhysicalMinLevel.Size = new System.Drawing.Size(109, 20);
            this.byteControl_PhysicalMinLevel.StartWithOne = false;
            this.byteControl_PhysicalMinLevel.TabIndex = 185;
            this.byteControl_PhysicalMinLevel.TextBackColor = System.Drawing.Color.White;
            this.byteControl_PhysicalMinLevel.Valid = false;
            this.byteControl_PhysicalMinLevel.ValidEnable = false;
            this.byteControl_PhysicalMinLevel.Wert = ((byte)(0));
            // 
            // labelControl_RandomAddress
            // 
            this.labelControl_RandomAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl_RandomAddress.BackColor = System.Drawing.Color.White;
            this.labelControl_RandomAddress.Location = new System.Drawing.Point(152, 39);
            this.labelControl_RandomAddress.Name = "labelControl_RandomAddress";
            this.labelControl_RandomAddress.ReadOnly = true;
            this.labelControl_RandomAddress.Size = new System.Drawing.Size(109, 20);
            this.labelControl_RandomAddress.TabIndex = 186;
            this.labelControl_RandomAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox_DeviceInfo
            // 
            this.groupBox_DeviceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox_DeviceInfo.Controls.Add(this.labelControl__SyrovioId);
            this.groupBox_DeviceInfo.Controls.Add(this.textBox_ExtSerialNumber);
            this.groupBox_DeviceInfo.Controls.Add(this.label4);
            this.groupBox_DeviceInfo.Controls.Add(this.button_QuerySyrovioId);
            this.groupBox_DeviceInfo.Controls.Add(this.button_QueryExtSerialNumber);
            this.groupBox_DeviceInfo.Controls.Add(this.label5);
            this.groupBox_DeviceInfo.Location = new System.Drawing.Point(6, 595);
            this.groupBox_DeviceInfo.Name = "groupBox_DeviceInfo";
            this.groupBox_DeviceInfo.Size = new System.Drawing.Size(294, 74);
            this.groupBox_DeviceInfo.TabIndex = 169;
            this.groupBox_DeviceInfo.TabStop = false;
            this.groupBox_DeviceInfo.Text = "IDS_SyrovioParameter";
            this.groupBox_DeviceInfo.Visible = false;
            // 
            // labelControl__SyrovioId
            // 
            this.labelControl__SyrovioId.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl__SyrovioId.BackColor = System.Drawing.Color.White;
            this.labelControl__SyrovioId.Location = new System.Drawing.Point(152, 39);
            this.labelControl__SyrovioId.Name = "labelControl__SyrovioId";
            this.labelControl__SyrovioId.ReadOnly = true;
            this.labelControl__SyrovioId.Size = new System.Drawing.Size(109, 20);
            this.labelControl__SyrovioId.TabIndex = 197;
            this.labelControl__SyrovioId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_ExtSerialNumber
            // 
            this.textBox_ExtSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                                | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_ExtSerialNumber.BackColor = System.Drawing.Color.White;
            this.textBox_ExtSerialNumber.Location = new System.Drawing.Point(152, 15);
            this.textBox_ExtSerialNumber.Name = "textBox_ExtSerialNumber";
            this.textBox_ExtSerialNumber.ReadOnly = true;
            this.textBox_ExtSerialNumber.Size = new System.Drawing.Size(109, 20);
            this.textBox_ExtSerialNumber.TabIndex = 196;
            this.textBox_ExtSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(4, 43);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 17);
            this.label4.TabIndex = 195;
            this.label4.Text = "IDS_SyrovioId";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_QuerySyrovioId
            // 
            this.button_QuerySyrovioId.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_QuerySyrovioId.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_QuerySyrovioId.ForeColor = System.Drawing.Color.Green;
            this.button_QuerySyrovioId.Location = new System.Drawing.Point(266, 39);
            this.button_QuerySyrovioId.Name = "button_QuerySyrovioId";
            this.button_QuerySyrovioId.Size = new System.Drawing.Size(20, 20);
            this.button_QuerySyrovioId.TabIndex = 193;
            this.button_QuerySyrovioId.Tag = "cin";
            this.button_QuerySyrovioId.Text = "?";
            this.button_QuerySyrovioId.Click += new System.EventHandler(this.btn_Query_Click);
            // 
            // button_QueryExtSerialNumber
            // 
            this.button_QueryExtSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_QueryExtSerialNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_QueryExtSerialNumber.ForeColor = System.Drawing.Color.Green;
            this.button_QueryExtSerialNumber.Location = new System.Drawing.Point(266, 15);
            this.button_QueryExtSerialNumber.Name = "button_QueryExtSerialNumber";
            this.button_QueryExtSerialNumber.Size = new System.Drawing.Size(20, 20);
            this.button_QueryExtSerialNumber.TabIndex = 192;
            this.button_QueryExtSerialNumber.Tag = "serialNumberSyrovio";
            this.button_QueryExtSerialNumber.Text = "?";
            this.button_QueryExtSerialNumber.Click += new System.EventHandler(this.btn_QueryWithUpdate_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(2, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 17);
            this.label5.TabIndex = 194;
            this.label5.Text = "IDS_ExtendedSerialNumber";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Part102StatusControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.groupBox_DeviceInfo);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox_Description);
            this.Controls.Add(this.groupBox_GearState);
            this.Name = "Part102StatusControl";
            this.Size = new System.Drawing.Size(305, 671);
            this.Load += new System.EventHandler(this.Part102StatusControl_Load);
            this.groupBox_GearState.ResumeLayout(false);
            this.groupBox_Description.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox_DeviceInfo.ResumeLayout(false);
            this.groupBox_DeviceInfo.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
