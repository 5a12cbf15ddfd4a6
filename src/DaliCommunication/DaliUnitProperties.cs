/*
 * Holds a DALI unit's identity and capability values (firmware and controller versions, serial
 * number, GTIN, feature bits, spy mode, line voltage, daylight saving time and IP address) as data
 * items that track their own validity. It fills them from incoming DALI events and adapter option
 * replies, and derives display strings and product limits from them. Init creates the value
 * holders, so it must run before any property is read; both constructors call it. The static
 * descriptor list is shared by every instance and is built only once. Requests go out through the
 * unit's first DALI port or its adapter, and the answers come back through SetReceiveDaliEvent or
 * the private reply handlers, which update the fields.
 */
using System;
using System.Globalization;
using System.Text;

using Common;

namespace DaliCommunication
{
    public class DaliUnitProperties : ElementDataItems
    {
        /// <summary>
        /// GTIN strings compared against gtin.Text to pick the product title and the per-product
        /// limits below.
        /// </summary>
        public const string ConGtinProfessional = "4008321478948";
        public const string ConGtinProfessionalRtc = "4008321710871";
        public const string ConGtinMagic = "4008321582768";
        public const string ConGtinProfessional_2P = "4062172114189";
        public const string ConGtinProfessional_2P_Ldv = "4052899627079";
    
        /// <summary>
        /// Maps a valid, known GTIN to its display name. An invalid or unknown GTIN gives an empty
        /// string, which the "gtinInfo" item shows as is.
        /// </summary>
        public string ProductTitle
        {
            get
            {
                if (gtin.Valid)
                {
                    switch (gtin.Text)
                    {
                        case ConGtinProfessional:
                                return "DALI Professional";
                        case ConGtinProfessionalRtc:
                                return "DALI Professional RTC";
                        case ConGtinMagic:
                                return "DALI Magic";
                        case ConGtinProfessional_2P:
                                return "DALI PRO 2 IoT";
                        case ConGtinProfessional_2P_Ldv:
                                return "DALI PRO 2 IoT LEDV";
                    }
                }
         
                return string.Empty;
            }
        }


        //  Variablen.
        public static DataItemDiscriptorList dataItemList;
        
        /// <summary>
        /// Owning unit. It is null when the simulation constructor is used, and then the spy,
        /// daylight saving time, online and MAC address paths do nothing or return null/false.
        /// </summary>
        public DaliUnit_Base daliUnit;

        public ValidUInt16 versionMinor;
        public ValidUInt16 versionMajor;
        public ValidUInt16 versionPatch;
        public ValidString serialNumber;
        public ValidString daliSerialNumber;
        public ValidUInt64 feature; 
        public ValidString gtin;

        public ValidUInt16 hardwareId;
        public ValidUInt16 productId;

        public ValidByte spy;

        public ValidBool lineVoltage;

        public ValidBool daylightSavingTimeEnabled;

        public ValidString ipAddress;

      
        /// <summary>
        /// Builds "major.minor.patch" with minor and patch padded to two digits, for example major
        /// 3, minor 67, patch 5 gives "3.67.05". A missing major shows "?", a missing minor "??"
        /// and a missing patch "0".
        /// </summary>
        public string Version
        {
            get
            {
                StringBuilder sb = new StringBuilder();
        
                if (versionMajor.Valid)
                    sb.Append(versionMajor.Wert.ToString());
                else
                    sb.Append("?");
                sb.Append(".");
                if (versionMinor.Valid)
                    sb.Append(versionMinor.Wert.ToString("00"));
                else
                    sb.Append("??");
                sb.Append(".");
                if (versionPatch.Valid)
                    sb.Append(versionPatch.Wert.ToString("00"));
                else
                 	sb.Append("0");
                
                return sb.ToString();
            }
        }

        /// <summary>
        /// Packs the version into one number: major in bits 24 and up, minor shifted by 16, patch
        /// in the low bits. For example 3, 0x43, 5 gives 0x03430005. Validity is not checked, so
        /// the raw Wert values are used even when unset.
        /// </summary>
        public uint VersionNumber
        {
        	get
        	{
        		return (uint)((uint)versionPatch.Wert | ((uint)versionMinor.Wert<<16) | ((uint)versionMajor.Wert<<24));
        	}
        }

        /// <summary>
        /// Controller firmware version parts, read only by McVersion and the "mcFirmwareVersion"
        /// item.
        /// </summary>
        public ValidUInt16 mcVersionMinor;
        public ValidUInt16 mcVersionMajor;
        public ValidUInt16 mcVersionPatch;
      
        /// <summary>
        /// Same layout as Version. In the patch field the top bit is a flag: it is masked off
        /// before printing and, when set, a marker is appended after the number.
        /// </summary>
        public string McVersion
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                if (mcVersionMajor.Valid)
                    sb.Append(mcVersionMajor.Wert.ToString());
                else
                    sb.Append("?");
                sb.Append(".");
                if (mcVersionMinor.Valid)
                    sb.Append(mcVersionMinor.Wert.ToString("00"));
                else
                    sb.Append("??");
                sb.Append(".");
                if (mcVersionPatch.Valid)
                {
                    ushort temp = mcVersionPatch.Wert;
                    if ((temp & 0x8000) != 0) temp &= 0x7fff;
                    sb.Append(temp.ToString("00"));
                    if ((mcVersionPatch.Wert & 0x8000) != 0) sb.Append(temp.ToString(" *"));
                }
                else
                    sb.Append("0");

                return sb.ToString();
            }
        }

        /// <summary>
        /// Gives "major.minor" only when both parts are valid, otherwise an empty string.
        /// </summary>
        public string VersionShort
        {
            get
            {
                string version = string.Empty;
                if (versionMajor.Valid && versionMinor.Valid)
                    version = versionMajor.ToString() + "." + versionMinor.ToString("00");
                return version;
            }
        }
        
        /// <summary>
        /// Casts the raw feature value without checking feature.Valid.
        /// </summary>
        public AccessRight FeatureAccessRight
        {
        	get { return (AccessRight)feature.Wert; }
        }
        
        public ValidUInt64 Feature
        {
            get { return feature; }
        }

    	/// <summary>
    	/// Only spy mode 2 (On) counts as enabled. Mode 1 (Only Signal) returns false.
    	/// </summary>
    	public bool SpyEnabled
        {
            get
            {
                if (spy.Wert == 2)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// True only for a valid GTIN equal to the RTC product.
        /// </summary>
        public bool IsSupportRtc {
            get {
                if (gtin.Valid && gtin.Text == ConGtinProfessionalRtc) {
                    return true;
                }
                return false;
            }
        }


        /// <summary>
        /// Reads the serial text as hexadecimal. The 16 hex digits built by the Serial event fill
        /// exactly 64 bits, and an invalid serial gives 0.
        /// </summary>
        public ulong SerialNumberAsNumber
        {
        	get
        	{
        		if(serialNumber.Valid)
        		{
        			return UInt64.Parse(serialNumber.Text, NumberStyles.HexNumber);
        		}
        		else
        		{
        			return 0;
        		}
        	}
        }
        
              
        /// <summary>
        /// Needs both a valid GTIN and a valid major version, or it returns 0. The plain
        /// Professional GTIN gives 1000 for major 2 and 2000 for major 3, and falls through to 0
        /// for any other major. The RTC and PRO 2 GTINs always give 2000.
        /// </summary>
        public int VolatileVariableCount
        {
        	get
        	{
	        	if(gtin.Valid && versionMajor.Valid)
				{
					switch(gtin.Text)
					{
						case ConGtinProfessional:
	            			switch(versionMajor.Wert)
							{
								case 0x02:
									return 1000;
								case 0x03:
									return 2000;
							}
                            break;
                        case ConGtinProfessionalRtc:
                            return 2000;

                        case ConGtinProfessional_2P:
                        case ConGtinProfessional_2P_Ldv:
                            return 2000;
                    }
				}
	            return 0;
	        }
        }


        /// <summary>
        /// Same selection as VolatileVariableCount with a tenth of the values: 100 or 200, 200 for
        /// the RTC and PRO 2 GTINs, and 0 otherwise.
        /// </summary>
        public int PersitentVariableCount
        {
        	get
        	{
	            if(gtin.Valid && versionMajor.Valid)
				{
					switch(gtin.Text)
					{
	                    case ConGtinProfessional:
	            			switch(versionMajor.Wert)
							{
								case 0x02:
									return 100;
								case 0x03:
									return 200;
							}
	                        break;
                        case ConGtinProfessionalRtc:
                            return 200;

                        case ConGtinProfessional_2P:
                        case ConGtinProfessional_2P_Ldv:
                            return 200;
					}
	            }
	            return 0;
	        }
        }

        
        /// <summary>
        /// Unlike the two counts above, an invalid GTIN or version gives 400, not 0. The RTC GTIN
        /// gives 500 only for version 3 with minor 0x43 and 400 otherwise. PRO 2 GTINs give 500.
        /// </summary>
        public int EventListCount
        {
        	get
        	{
				if(gtin.Valid && versionMajor.Valid && versionMinor.Valid)
				{
					switch(gtin.Text)
					{
                        case ConGtinProfessionalRtc:
                            if(versionMajor.Wert == 0x03 && versionMinor.Wert == 0x43)
                            {
                                return 500;
                            }
                            return 400;

                        case ConGtinProfessional_2P:
                        case ConGtinProfessional_2P_Ldv:
                            return 500;

						// Professional and any unknown GTIN choose by major: 2 gives 200, 3 gives
						// 500 for minor 0x43 and 400 for any other minor. Other majors break out
						// to the 400 fallback.
						case ConGtinProfessional:
                        default:
	            			switch(versionMajor.Wert)
							{
								case 0x02:
									return 200;
								case 0x03:
									if(versionMinor.Wert == 0x43)
									{
										return 500;
									}
									else
									{
										return 400;
									}
							}
	                        break;
					}
	            }
	            return 400;
	        }
        }
        

        
        /// <summary>
        /// Any GTIN, known or not, gives 6000 as long as GTIN and major version are valid.
        /// Otherwise the result is 0.
        /// </summary>
        public virtual int StepCount
        {
        	get
        	{
        		if(gtin.Valid && versionMajor.Valid)
				{
					switch(gtin.Text)
					{
						case ConGtinProfessional:
						case ConGtinProfessionalRtc:
                        case ConGtinProfessional_2P:
                        case ConGtinProfessional_2P_Ldv:
                        default:
	            			return 6000;
					}
        		}
        		return 0;
        	}
        }
        
        /// <summary>
        /// Registers the item names this class exposes. The entries created with descriptors
        /// (ipAddress, firmwareVersion, serial numbers, gtin, gtinInfo, macAddress,
        /// mcFirmwareVersion) carry resource keys. firmwareVersion, gtinInfo, macAddress and
        /// mcFirmwareVersion have no backing field and are produced in GetDataItemStringObject.
        /// </summary>
        public void InitClass()
		{
			if(dataItemList == null)
			{
				DataItemDiscriptor di = null;

                dataItemList = new DataItemDiscriptorList();
                dataItemList.AddItem("versionMinor");
                dataItemList.AddItem("versionMajor");
                dataItemList.AddItem("versionPatch");
                dataItemList.AddItem("feature");
                dataItemList.AddItem("hardwareId");
                dataItemList.AddItem("productId");
                dataItemList.AddItem("spy");
                dataItemList.AddItem("lineVoltage");
				di = new DataItemDiscriptor("ipAddress","IDS_P_Address","IDS_C_Default", true);
				dataItemList.AddItem(di);
                dataItemList.AddItem("daylightSavingTimeEnabled");
                di = new DataItemDiscriptor("firmwareVersion","IDS_P_FirmwareVersion","IDS_C_Default", true);
                dataItemList.AddItem(di);
				di = new DataItemDiscriptor("serialNumber","IDS_P_SerialNumber","IDS_C_Default", true);
				dataItemList.AddItem(di);
				di = new DataItemDiscriptor("daliSerialNumber","IDS_P_DaliSerialNumber","IDS_C_Default", true);
				dataItemList.AddItem(di);
				di = new DataItemDiscriptor("gtin","IDS_P_Gtin","IDS_C_Default", true);
				dataItemList.AddItem(di);
				di = new DataItemDiscriptor("gtinInfo","IDS_P_GtinInfo","IDS_C_Default", true);
				dataItemList.AddItem(di);
	            di = new DataItemDiscriptor("macAddress","IDS_P_MacAddress","IDS_C_Default", true);
                dataItemList.list.Add(di);
                dataItemList.AddItem("mcVersionMinor");
                dataItemList.AddItem("mcVersionMajor");
                dataItemList.AddItem("mcVersionPatch");
                di = new DataItemDiscriptor("mcFirmwareVersion", "IDS_P_McFirmwareVersion", "IDS_C_Default", true);
                dataItemList.AddItem(di);
			}
		}

        /// <summary>
        /// Sets the element names, makes sure the shared list exists, then creates each value
        /// holder with this instance as owner and adds it to dataItems. versionPatch starts valid
        /// at 0, so Version shows a patch even before one is received.
        /// </summary>
        public void Init()
		{
			xmlName = "DaliUnitProperties";
			name = "Properties";
            if (dataItemList == null)
                InitClass();
            
            versionMinor = new ValidUInt16(new DataItemDiscriptor("versionMinor"), this);
            dataItems.Add(versionMinor);
            versionMajor = new ValidUInt16(new DataItemDiscriptor("versionMajor"), this);
            dataItems.Add(versionMajor);
            versionPatch = new ValidUInt16(new DataItemDiscriptor("versionPatch"), this);
            versionPatch.ValidWert = 0;
            dataItems.Add(versionPatch);
            serialNumber = new ValidString(new DataItemDiscriptor("serialNumber"), this);
            dataItems.Add(serialNumber);
            daliSerialNumber = new ValidString(new DataItemDiscriptor("daliSerialNumber"), this);
            dataItems.Add(daliSerialNumber);
            feature = new ValidUInt64(new DataItemDiscriptor("feature"), this);
            dataItems.Add(feature);
            gtin = new ValidString(new DataItemDiscriptor("gtin"), this);
            dataItems.Add(gtin);
            hardwareId = new ValidUInt16(new DataItemDiscriptor("hardwareId"), this);
            dataItems.Add(hardwareId);
            productId = new ValidUInt16(new DataItemDiscriptor("productId"), this);
            dataItems.Add(productId);
            spy = new ValidByte(new DataItemDiscriptor("spy"), this);
            dataItems.Add(spy);
            lineVoltage = new ValidBool(new DataItemDiscriptor("lineVoltage"), this);
            dataItems.Add(lineVoltage);
            ipAddress = new ValidString(new DataItemDiscriptor("ipAddress"), this);
            dataItems.Add(ipAddress);
            daylightSavingTimeEnabled = new ValidBool(new DataItemDiscriptor("daylightSavingTimeEnabled"), this);
            dataItems.Add(daylightSavingTimeEnabled);
            mcVersionMinor = new ValidUInt16(new DataItemDiscriptor("mcVersionMinor"), this);
            dataItems.Add(mcVersionMinor);
            mcVersionMajor = new ValidUInt16(new DataItemDiscriptor("mcVersionMajor"), this);
            dataItems.Add(mcVersionMajor);
            mcVersionPatch = new ValidUInt16(new DataItemDiscriptor("mcVersionPatch"), this);
            dataItems.Add(mcVersionPatch);
        }

        /// <summary>
        /// Normal path: keeps the owning unit so later requests can reach its port and adapter.
        /// </summary>
        public DaliUnitProperties(DaliUnit_Base daliUnit)
        {
            this.daliUnit = daliUnit;
            Init();
        }
        
		/// <summary>
		/// Builds a detached instance with GTIN and version preset, so the product limits can be
		/// evaluated without a device. daliUnit stays null here.
		/// </summary>
		public DaliUnitProperties(string parGtin, ushort parVersionMajor, ushort parVersionMinor)
        {
            Init();
            SimulateDaliUnit(parGtin, parVersionMajor, parVersionMinor);
        }
        
        /// <summary>
        /// A change to versionMajor on this element also raises a change for the derived
        /// "firmwareVersion" item, before the message is passed on to the base.
        /// </summary>
        public override void SendMessage(ChangeMessage message)
        {
            if (message.element == this)
            {
                if (message.type == TypeMessage.ChangeValue)
                {
                    if (message.name == "versionMajor")
                        SendChangeMessage("firmwareVersion");
                }
            }
            
            base.SendMessage(message);
        }




        /// <summary>
        /// Looks in the shared static list first and falls back to the base class for names not
        /// registered here.
        /// </summary>
        public override DataItemDiscriptor GetDataItemDiscriptorByName(string parName)
        {
            DataItemDiscriptor di;
            
            di = dataItemList.GetDataItemByName(parName);
            if(di != null)
            {
                return di;
            }
            
            return base.GetDataItemDiscriptorByName(parName);
        }

        
        /// <summary>
        /// Adds this class's descriptors only when deep is between 1 and deepMax inclusive, and
        /// then lets the base add its own at the same depth.
        /// </summary>
        public override void FillDataItemDiscriptorList(DataItemDiscriptorList list, bool onlyDefault, int deep, int deepMax)
		{
            if (deep > deepMax)
                return;
            if (deep <= 0)
                return;
            list.AddList(dataItemList);
            base.FillDataItemDiscriptorList(list, onlyDefault, deep, deepMax);
        }

        /// <summary>
        /// Turns derived or coded items into display text. Names not handled here go to the base.
        /// </summary>
        public override StringObject GetDataItemStringObject(DataItemDiscriptor discriptor)
        {
            switch (discriptor.Name)
            {
                case "spy":
                    // Spy codes 0, 1 and 2 match the values set in SetReceiveDaliEvent. Any other
                    // code is shown as "Off".
                    switch (spy.Wert)
                    {
                        case 0:
                            return new StringObject("Off");
                        case 1:
                            return new StringObject("Only Signal");
                        case 2:
                            return new StringObject("On");
                        default:
                            return new StringObject("Off");
                    }
                case "feature":
                    if (feature.Valid)
                    {
                        return new StringObject("0x" + feature.ToString("X8"));
                    }
                    else
                    {
                        return null;
                    }

				case "gtinInfo":
					return new StringObject(this.ProductTitle);
				
                case "firmwareVersion":
					// The text is flagged valid only when major and minor are valid. The patch
					// does not count, since Version shows "0" for it.
					return new StringObject(Version, versionMajor.Valid & versionMinor.Valid);

                case "mcFirmwareVersion":
                    return new StringObject(McVersion, mcVersionMajor.Valid & mcVersionMinor.Valid);

                // The MAC address is derived only when a unit is attached and it is not an IoT
                // board. Otherwise, or without a valid serial, the result is null.
                case "macAddress":
                    if (daliUnit != null && daliUnit.IotBoard == false)
                    {
                        StringBuilder sb = new StringBuilder();
						
                        if (serialNumber.Valid)
                        {
							// The MAC address is taken from the serial digits in reverse byte
							// order, from chars 14-15 back to chars 4-5. For example serial
							// "0011223344556677" gives "76:66:55:44:33:22", because 0x77 with its
							// lowest bit cleared is 0x76.
							byte b = (byte)Common.StringUtil.HexStringToUInt32(serialNumber.Text.Substring(14, 2));
							b &= unchecked((byte)~0x01);						// Bit 1 muss immer 0 sein.

                            sb.Append(b.ToString("X2"));
							sb.Append(":");
                            sb.Append(serialNumber.Text.Substring(12, 2));
                            sb.Append(":");
                            sb.Append(serialNumber.Text.Substring(10, 2));
                            sb.Append(":");
                            sb.Append(serialNumber.Text.Substring(8, 2));
                            sb.Append(":");
                            sb.Append(serialNumber.Text.Substring(6, 2));
                            sb.Append(":");
                            sb.Append(serialNumber.Text.Substring(4, 2));
                        } 
                        else
                        {
                            return null;
                        }

                        StringObject so = new StringObject(sb.ToString());
                        return so;
                    }
                    else
                    {
                        return null;
                    }
                
                case "featureText":
                    return null;

                default:
                    return base.GetDataItemStringObject(discriptor);
            }
        }
        
        /// <summary>
        /// Marks the three values valid directly, as if they had come from the device.
        /// </summary>
        public void SimulateDaliUnit(string parGtin, ushort parVersionMajor, ushort parVersionMinor)
        {
            gtin.ValidText = parGtin;
            versionMajor.ValidWert = parVersionMajor;
            versionMinor.ValidWert = parVersionMinor;
        }

        /// <summary>
        /// Asks the unit's first DALI port to switch spy mode. The spy field itself changes only in
        /// SetReceiveDaliEvent when a spy event arrives. Returns false when there is no unit or
        /// port.
        /// </summary>
        public bool SpyOn()
        {
            if (daliUnit != null)
            {
                DaliPort daliPort = (DaliPort)daliUnit.daliPortContainer.GetElement(0);
                if (daliPort != null)
                {
                    DaliEvent daliEvent = new DaliEvent(TypeDaliEventType.SpyOn);
                    return daliPort.SendDaliEvent(daliEvent, null);
                }
            }
            return false;
        }

        /// <summary>
        /// Same path as SpyOn, requesting signal-only spy mode.
        /// </summary>
        public bool SpyOnlySignal()
        {
            if (daliUnit != null)
            {
                DaliPort daliPort = (DaliPort)daliUnit.daliPortContainer.GetElement(0);
                if (daliPort != null)
                {
                    DaliEvent daliEvent = new DaliEvent(TypeDaliEventType.SpyOnlySignal);
                    return daliPort.SendDaliEvent(daliEvent, null);
                }
            }
            return false;
        }

        /// <summary>
        /// Same path as SpyOn, requesting spy off.
        /// </summary>
        public bool SpyOff()
        {
            if (daliUnit != null)
            {
                DaliPort daliPort = (DaliPort)daliUnit.daliPortContainer.GetElement(0);
                if (daliPort != null)
                {
                    DaliEvent daliEvent = new DaliEvent(TypeDaliEventType.SpyOff);
                    return daliPort.SendDaliEvent(daliEvent, null);
                }
            }
            return false;
        }

        /// <summary>
        /// Mode codes match the "spy" item: 0 off, 1 only signal, 2 on. Other values are ignored,
        /// and the send results are discarded.
        /// </summary>
        public void SetSpyMode(byte parMode)
        {
            switch (parMode)
            {
                case  0:
                    SpyOff();
                    break;
                case  1:
                    SpyOnlySignal();
                    break;
                case  2:
                    SpyOn();
                    break;
            }
        }

        /// <summary>
        /// The option byte is inverted: 0 enables daylight saving time and 1 disables it. The
        /// outcome arrives later in DlgDaylightSavingTimeResult, which maps 0x01 back to false. The
        /// method returns false in every case, whether or not the request was queued.
        /// </summary>
        public bool SetDaylightSavingTime(bool parEnable)
        {
            if (daliUnit != null && daliUnit.adapter != null)
            {
                byte[] data = new byte[1];
                if (parEnable)
                    data[0] = 0;
                else
                    data[0] = 1;
                byte[] messageOption = DaliCommunication.Adapter.Adapter_Base.HelperSetParameterOption(
                    (byte)DaliCommunication.Adapter.TypeAdapterOption.PARA_DST, data);
                daliUnit.adapter.OptionSendBuffered(messageOption, new DaliCommunication.Adapter.AdapterResultEventHandler(DlgDaylightSavingTimeResult), null);
            }
            return false;
        }
        /// <summary>
        /// Handles both the set reply and the query sent by GoOnline. A missing or unparsable reply
        /// clears the flag, so it reads as unknown.
        /// </summary>
        private void DlgDaylightSavingTimeResult(byte[] data, object tag)
        {
            byte[] result = DaliCommunication.Adapter.Adapter_Base.HelperGetParameterOption((byte)DaliCommunication.Adapter.TypeAdapterOption.PARA_DST, data);
            if (result != null)
            {
                if (result[0] == 0x01)
                    daylightSavingTimeEnabled.ValidWert = false;
                else
                    daylightSavingTimeEnabled.ValidWert = true;
                
            }
            else
            {
                daylightSavingTimeEnabled.Clear();
            }
        }

        /// <summary>
        /// Values checked by IfFeatureEnabled. Each maps to one bit of the feature value, and
        /// Nothing always tests false.
        /// </summary>
        public enum TypeFeatureEnabled
        {
            Nothing,
            ApiCloud,
            EmergencyLight,
            RemoteAccess,
            Biolux
        }

        /// <summary>
        /// Queues two option queries on the adapter, IP address then daylight saving time. Each has
        /// its own reply handler, so the order of the answers does not matter to the fields.
        /// </summary>
        public void GoOnline()
        {
            byte[] messageOption = null;
                        
            if(daliUnit != null && daliUnit.adapter != null)
            {
    			messageOption = DaliCommunication.Adapter.Adapter_Base.HelperQueryParameterOption(
					(byte)DaliCommunication.Adapter.TypeAdapterOption.PARA_IP);
                daliUnit.adapter.OptionSendBuffered(messageOption, new DaliCommunication.Adapter.AdapterResultEventHandler(DlgIpAddressResult), null);

                messageOption = DaliCommunication.Adapter.Adapter_Base.HelperQueryParameterOption(
                    (byte)DaliCommunication.Adapter.TypeAdapterOption.PARA_DST);
                daliUnit.adapter.OptionSendBuffered(messageOption, new DaliCommunication.Adapter.AdapterResultEventHandler(DlgDaylightSavingTimeResult), null);
            }
        }
        private void DlgIpAddressResult(byte[] data, object tag)
        {
			byte[] result = DaliCommunication.Adapter.Adapter_Base.HelperGetParameterOption(
				(byte)DaliCommunication.Adapter.TypeAdapterOption.PARA_IP, data);
			if (result != null)
			{
                ipAddress.ValidText = result[0].ToString() + "." + 
                                  	result[1].ToString() + "." + 
                                  	result[2].ToString() + "." + 
                                  	result[3].ToString();
        	}
        }
            
            
        /// <summary>
        /// Only line voltage is reset. All other values keep their last known state while offline.
        /// </summary>
        public void GoOffline()
        {
            lineVoltage.Clear();
        }
        

		/// <summary>
		/// Decodes one incoming event into the matching field. Any exception is swallowed, so a
		/// malformed event leaves earlier fields of the same event updated and the rest unchanged.
		/// </summary>
		public void SetReceiveDaliEvent(DaliEvent daliEvent)
		{
			try
			{
				TypeDaliEventType Type = (TypeDaliEventType)daliEvent.type;
				switch(Type)
				{
			        case TypeDaliEventType.SpyOn:
			            spy.ValidWert = 2;
			            break;
			        case TypeDaliEventType.SpyOnlySignal:
			            spy.ValidWert = 1;
			            break;
			        case TypeDaliEventType.SpyOff:
			            spy.ValidWert = 0;
			            break;
                    case TypeDaliEventType.LineVoltageOn:
                        lineVoltage.ValidWert = true;
                        break;
                    case TypeDaliEventType.LineVoltageOff:
                        lineVoltage.ValidWert = false;
                        break;
					case TypeDaliEventType.Version:
			            // Raw values are zeroed before the new version is stored, so hardwareId
			            // and productId read 0 when the event carries no nonzero value for them.
			            versionMinor.Wert = 0;
			            versionMajor.Wert = 0;
			            hardwareId.Wert = 0;
			            productId.Wert = 0;
                        // Minor is b0 plus b1 shifted up a byte, and major is b2 plus bitSize
                        // shifted up a byte. For example b0 0x43, b1 0, b2 3, bitSize 0 gives
                        // version 3 minor 0x43.
                        versionMinor.ValidWert = (ushort)(daliEvent.b0 + (daliEvent.b1 << 8));
                        versionMajor.ValidWert = (ushort)(daliEvent.b2 + (daliEvent.bitSize << 8));
						try
						{
							// Hardware id is the sum of the two low bytes of time, for example
							// time 0x0203 gives 2 + 3 = 5. It is stored only when the sum is
							// nonzero.
							uint helptime = (((daliEvent.time & 0x000000ff) + ((daliEvent.time & 0x0000ff00) >> 8)));
							if(helptime != 0)
								this.hardwareId.ValidWert = (ushort)helptime;
						}
						catch{}
						try
						{
							// Product id is the sum of the two high bytes of time, likewise stored
							// only when nonzero.
							uint helptime = (((daliEvent.time & 0x00ff0000) >> 16) + ((daliEvent.time & 0xff000000) >> 24));
							if(helptime != 0)
								this.productId.ValidWert = (ushort)helptime;
						}
						catch{}
						break;
					case TypeDaliEventType.Serial:
						// Builds 16 hex digits, most significant first: the four time bytes from
						// the top, then bitSize, b2, b1, b0. The serial counts as valid if any
						// byte is neither 0x00 nor 0xFF.
						string number = "";
						bool valid = false;
						number += FormatByte((byte)((daliEvent.time & 0xff000000) >> 24),
							ref valid);
						number += FormatByte((byte)((daliEvent.time & 0x00ff0000) >> 16),
							ref valid);
						number += FormatByte((byte)((daliEvent.time & 0x0000ff00) >> 8),
							ref valid);
						number += FormatByte((byte)((daliEvent.time & 0x000000ff)),
							ref valid);
						number += FormatByte(daliEvent.bitSize,
							ref valid);
						number += FormatByte(daliEvent.b2,
							ref valid);
						number += FormatByte(daliEvent.b1,
							ref valid);
						number += FormatByte(daliEvent.b0,
							ref valid);
			            serialNumber.Text = number;
						serialNumber.Valid = valid;
						break;
					case TypeDaliEventType.Gtin:
						// Combines the low 16 bits of time (as bits 32-47) with bitSize, b2, b1
						// and b0 (bits 24 down to 0) into one number, stored as decimal text. For
						// example time 1 with all bytes 0 gives "4294967296".
						ulong gtinNumber = 0;
						uint val = 0;
						val = (uint)daliEvent.b0;
						val |= (uint)((uint)daliEvent.b1<<8);
						val |= (uint)((uint)daliEvent.b2<<16);
						val |= (uint)((uint)daliEvent.bitSize<<24);
						gtinNumber = (ulong)(((ulong)(daliEvent.time & 0x0000ffff)<<32) | val );
			            this.gtin.ValidText = gtinNumber.ToString();
						break;
					case TypeDaliEventType.Feature:
						// Time fills the upper 32 bits and bitSize, b2, b1 and b0 fill the lower
						// 32. The container, found by name from the unit, is then told about the
						// new value.
						ulong low = 0;
						low = (ulong)((ulong)daliEvent.time<<32);
						low |= (ulong)((ulong)daliEvent.bitSize<<24);
						low |= (ulong)((ulong)daliEvent.b2<<16);
						low |= (ulong)((ulong)daliEvent.b1<<8);
						low |= (ulong)(daliEvent.b0);
                        this.feature.ValidWert = low;

                        if (this.daliUnit != null)
                        {
                            DaliUnitContainer daliUnitContainer = daliUnit.UserGetElementByXmlName("DaliUnitContainer") as DaliUnitContainer;
                            if (daliUnitContainer != null)
                            {
                                daliUnitContainer.UpdateFeature(daliUnit, low);
                            }
                        }
                        break;
				}
			}
			catch{}
		}
		
		/// <summary>
		/// Valid is only ever raised: once a byte other than 0x00 or 0xFF is seen, it stays true
		/// for the rest of the number.
		/// </summary>
		private string FormatByte(byte val, ref bool valid)
		{
			valid = valid || (val != 0 && val != 255);
			return val.ToString("X2");
		}

        /// <summary>
        /// With three dot-separated parts they are taken as major, minor and patch. With four parts
        /// the first is skipped and the next three are used. Null or any other part count changes
        /// nothing.
        /// </summary>
        public void SetVersionFromString(string parVersionString)
        {
            if (parVersionString != null)
            {
                //3.1.2.8899
                string[] version = parVersionString.Split('.');
                if (version.Length == 3)
                {
                    versionMajor.ValidWert = StringUtil.StringToByte(version[0]);
                    versionMinor.ValidWert = StringUtil.StringToByte(version[1]);
                    versionPatch.ValidWert = StringUtil.StringToByte(version[2]); 
                }
                else if (version.Length == 4)
                {
                    // nur zum test einbe. Version lautet z. B. 3.1.2.8899
                    versionMajor.ValidWert = StringUtil.StringToByte(version[1]); 
                    versionMinor.ValidWert = StringUtil.StringToByte(version[2]); 
                    versionPatch.ValidWert = StringUtil.StringToByte(version[3]); 
                }
            }
        }


        /// <summary>
        /// Tests one bit of the feature value: bit 0 for ApiCloud, 1 for EmergencyLight, 2 for
        /// RemoteAccess and 24 for Biolux. For example 0x01000002 enables EmergencyLight and
        /// Biolux. An invalid feature value makes every feature false.
        /// </summary>
        public bool IfFeatureEnabled(TypeFeatureEnabled parFeature)
        {
            if (feature.Valid)
            {
                byte shift = 0;

                switch (parFeature)
                {
                    case TypeFeatureEnabled.ApiCloud:
                        shift = 0;
                        break;
                    case TypeFeatureEnabled.EmergencyLight:
                        shift = 1;
                        break;
                    case TypeFeatureEnabled.RemoteAccess:
                        shift =2;
                        break;
                    case TypeFeatureEnabled.Biolux:
                        shift = 24;
                        break;
                    case TypeFeatureEnabled.Nothing:
                    default:
                        return false;
                }

                if (((long)feature.Wert & (1 << shift)) != 0)
                {
                    return true;

                }
            }
            return false;
        }
	}
}
