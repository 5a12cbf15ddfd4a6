using System;
using System.Collections.Generic;
using Common;
using DaliCommunication;

namespace DaliControlGear
{
	/// <summary>
	/// One control gear (IEC 62386-102) on a port of a DALI unit. The values are read from the bus
	/// by item name (AddScanCommands/SetScanResult, used by the scan managers and the container's
	/// jobs); values of its device types (parts 202..209, 251..253) live in ControlGearDeviceType
	/// children, its memory banks in MemoryBank_ControlGear children. Every change goes out as a
	/// ChangeMessage with the item name.
	/// </summary>
	public class ControlGear : ElementDataItems, IScanElement
	{
		/// <summary>
		/// Device types (IEC 62386-2xx) the tool knows, by their number.
		/// </summary>
		public enum eSupportDeviceType : byte
		{
			eSDT_Leuchtstofflampe = 0,
			eSDT_Notbeleuchtung = 1,
			eSDT_Hochdrucklampe = 2,
			eSDT_Halogenlampe = 3,
			eSDT_Gluehlampe = 4,
			eSDT_DAC = 5,
			eSDT_LED = 6,
			eSDT_Schaltfunktion = 7,
			eSDT_Farbsteuerung = 8,
			eSDT_Sequenzer = 9,
			eSDT_OpticalSystem = 10
		}

		public enum TypeDT : byte
		{
			DT0 = 0, DT1, DT2, DT3, DT4, DT5, DT6, DT7, DT8, DT9, DT10,
			DT50 = 50, DT51 = 51, DT52 = 52
		}

		/// <summary>
		/// QTI (manufacturer feature) flag and customer id of a gear.
		/// </summary>
		public class QtiInfo
		{
			public ValidBool qti;
			public CinString cin;

			public QtiInfo(ControlGear controlGear)
			{
				qti = new ValidBool(new DataItemDiscriptor("qti", true), controlGear);
				cin = new CinString(new DataItemDiscriptor("cin", true), controlGear);
			}
		}

		/// <summary>
		/// Customer id of a gear; CinOk once it was read (valid and not empty).
		/// </summary>
		public class CinString : ValidString
		{
			public CinString(DataItemDiscriptor dataItem, Element element)
				: base(dataItem, element)
			{
			}

			public bool CinOk
			{
				get { return Valid && !string.IsNullOrEmpty(Text); }
			}
		}

		#region commands (second byte of a 16-bit forward frame)
		public const byte CmdOff = 0x00;
		public const byte CmdRecallMax = 0x05;
		public const byte CmdReset = 0x20;
		public const byte CmdDtr0AsShortAddress = 0x80;
		public const byte CmdEnableWriteMemory = 0x81;
		public const byte QueryStatus = 0x90;
		public const byte QueryVersion = 0x97;
		public const byte QueryContentDtr0 = 0x98;
		public const byte QueryDeviceType = 0x99;
		public const byte QueryNextDeviceType = 0xA7;
		public const byte ReadMemoryLocation = 0xC5;
		#endregion

		public ControlGearContainer controlGearContainer;

		public ValidByte port;
		public ValidByte shortAddress;
		public ValidByte deviceType;
		public ValidByte version;
		public ValidByte randomHigh;
		public ValidByte randomMid;
		public ValidByte randomLow;
		public ValidByte level;
		public ValidByte levelMin;
		public ValidByte levelMax;
		public ValidByte levelPhysMin;
		public ValidByte levelPowerOn;
		public ValidByte levelSysFailure;
		public ValidByte fadeTime;
		public ValidByte fadeRate;
		public ValidByte extendedFadeTime;
		public ValidByte status;
		public ValidByte group0_7;
		public ValidByte group8_15;
		public ValidUInt16 groups;
		public ValidBool[] group = new ValidBool[16];
		public ValidByte[] scenes = new ValidByte[16];
		public ValidBool controlGearFailure;
		public ValidBool lampFailure;
		public ValidBool lampPowerOn;
		public ValidBool limitError;
		public ValidBool resetState;
		public ValidBool missingShortAddress;
		public ValidBool powerFailure;
		/// <summary>
		/// The gear did not answer the last search; kept for the display.
		/// </summary>
		public ValidBool missingReply;
		public ValidBool IsSyrovio;
		public ValidString XGtin;
		public QtiInfo qti;
		/// <summary>
		/// All device types the gear reported (QUERY DEVICE TYPE, then QUERY NEXT DEVICE TYPE).
		/// </summary>
		private List<byte> deviceTypeList = new List<byte>();

		public ControlGear(ControlGearContainer controlGearContainer, byte port, byte shortAddress)
			: base()
		{
			this.controlGearContainer = controlGearContainer;
			xmlName = "ControlGear";
			name = "Ballast";

			this.port = AddByte("port", "IDS_Port");
			this.shortAddress = AddByte("shortAddress", "IDS_P_ShortAddress");
			this.deviceType = AddByte("deviceType", "IDS_DeviceType");
			this.version = AddByte("version", "IDS_Version");
			this.randomHigh = AddByte("randomHigh", null);
			this.randomMid = AddByte("randomMid", null);
			this.randomLow = AddByte("randomLow", null);
			this.level = AddByte("level", "IDS_Level");
			this.levelMin = AddByte("levelMin", "IDS_MinLevel");
			this.levelMax = AddByte("levelMax", "IDS_MaxLevel");
			this.levelPhysMin = AddByte("levelPhysMin", "IDS_PhysicalMinLevel");
			this.levelPowerOn = AddByte("levelPowerOn", "IDS_PowerOnLevel");
			this.levelSysFailure = AddByte("levelSysFailure", "IDS_SystemFailureLevel");
			this.fadeTime = AddByte("fadeTime", "IDS_FadeTime");
			this.fadeRate = AddByte("fadeRate", "IDS_FadeRate");
			this.extendedFadeTime = AddByte("extendedFadeTime", "IDS_ExtendedFadeTime");
			this.status = AddByte("status", "IDS_Status");
			this.group0_7 = AddByte("group0_7", null);
			this.group8_15 = AddByte("group8_15", null);
			this.groups = new ValidUInt16(new DataItemDiscriptor("groups", "IDS_Groups", 250), this);
			dataItems.Add(this.groups);
			for (int i = 0; i < 16; i++)
			{
				this.scenes[i] = AddByte("scene_" + i.ToString(), null);
				this.group[i] = AddBool("group_" + i.ToString());
			}
			this.controlGearFailure = AddBool("controlGear");
			this.lampFailure = AddBool("lampFailure");
			this.lampPowerOn = AddBool("lampPowerOn");
			this.limitError = AddBool("limitError");
			this.resetState = AddBool("resetState");
			this.missingShortAddress = AddBool("missingShortAddress");
			this.powerFailure = AddBool("powerFailure");
			this.missingReply = AddBool("missingReply");
			this.missingReply.ValidWert = false;
			this.IsSyrovio = AddBool("isSyrovio");
			this.XGtin = new ValidString(new DataItemDiscriptor("xGtin", true), this);
			dataItems.Add(this.XGtin);
			this.qti = new QtiInfo(this);
			dataItems.Add(this.qti.qti);
			dataItems.Add(this.qti.cin);

			this.port.ValidWert = port;
			this.shortAddress.ValidWert = shortAddress;

			Add(new MemoryBank_ControlGear(this, 0));
		}

		private ValidByte AddByte(string parName, string textId)
		{
			DataItemDiscriptor d = textId == null ? new DataItemDiscriptor(parName, false) : new DataItemDiscriptor(parName, textId, 75);
			ValidByte vb = new ValidByte(d, this);
			dataItems.Add(vb);
			return vb;
		}

		private ValidBool AddBool(string parName)
		{
			ValidBool vb = new ValidBool(new DataItemDiscriptor(parName, false), this);
			dataItems.Add(vb);
			return vb;
		}

		#region properties

		/// <summary>
		/// Address byte of commands to this gear: 0AAAAAA1.
		/// </summary>
		public byte HighByteEins
		{
			get { return (byte)((shortAddress.Wert << 1) | 1); }
		}

		/// <summary>
		/// Address byte of direct arc power to this gear: 0AAAAAA0.
		/// </summary>
		public byte HighByte
		{
			get { return (byte)(shortAddress.Wert << 1); }
		}

		public DaliPort DaliPort
		{
			get
			{
				if (controlGearContainer == null || controlGearContainer.daliPortContainer == null)
					return null;
				return controlGearContainer.daliPortContainer.GetElement(port.Wert) as DaliPort;
			}
		}

		public DeviceTitel DeviceTitel
		{
			get
			{
				for (int i = 0; i < Count; i++)
				{
					DeviceTitel deviceTitel = GetElement(i) as DeviceTitel;
					if (deviceTitel != null)
						return deviceTitel;
				}
				return null;
			}
		}

		public override ValidString Titel
		{
			get
			{
				DeviceTitel deviceTitel = DeviceTitel;
				if (deviceTitel != null && deviceTitel.Titel.Valid)
					return deviceTitel.Titel;
				return titel;
			}
		}

		/// <summary>
		/// The gear belongs to the emergency lighting (device type 1).
		/// </summary>
		public bool IsEmergencyLight
		{
			get { return ExistDeviceType(1); }
		}

		/// <summary>
		/// The data of the gear was read from the bus (or the project) at least once.
		/// </summary>
		public bool IsDaliData
		{
			get { return deviceType.Valid || version.Valid; }
		}

		public override string ToString()
		{
			string position = (port.Valid ? ((char)('A' + port.Wert)).ToString() : "?") + "-" + (Options.GetOptionBool("startWithOne") ? shortAddress.Wert + 1 : shortAddress.Wert).ToString();
			ValidString t = Titel;
			if (t != null && t.Valid && !string.IsNullOrEmpty(t.Text))
				return t.Text + " (" + position + ")";
			return "Gear " + position;
		}

		#endregion

		#region device types

		/// <summary>
		/// True when the gear reported this device type (directly or as one of several).
		/// </summary>
		public bool ExistDeviceType(int parDeviceType)
		{
			if (deviceType.Valid && deviceType.Wert == parDeviceType)
				return true;
			lock (deviceTypeList)
			{
				if (deviceTypeList.Contains((byte)parDeviceType))
					return true;
			}
			if (deviceType.Valid && deviceType.Wert == 0xFF)
			{
				ControlGearDeviceType element = FindDeviceTypeElement(parDeviceType);
				return element != null && element.detected != null && element.detected.Wert;
			}
			return false;
		}

		private ControlGearDeviceType FindDeviceTypeElement(int parDeviceType)
		{
			for (int i = 0; i < Count; i++)
			{
				ControlGearDeviceType element = GetElement(i) as ControlGearDeviceType;
				if (element != null && element.deviceTypeNumber == parDeviceType)
					return element;
			}
			return null;
		}

		/// <summary>
		/// The element holding the values of a device type; made when missing.
		/// </summary>
		public Element GetDeviceTypeElement(int parDeviceType)
		{
			if (parDeviceType < 0 || parDeviceType > 254)
				return null;
			lock (this)
			{
				ControlGearDeviceType element = FindDeviceTypeElement(parDeviceType);
				if (element == null)
				{
					switch (parDeviceType)
					{
						case 1: element = new ControlGear202(this); break;
						case 8: element = new ControlGear209(this); break;
						case 50: element = new ControlGear251(this); break;
						case 51: element = new ControlGear252(this); break;
						case 52: element = new ControlGear253(this); break;
						default: element = new ControlGearDeviceType(this, (byte)parDeviceType); break;
					}
					Add(element);
				}
				return element;
			}
		}

		/// <summary>
		/// Brings the device type elements in line with the reported device type(s): each reported
		/// type gets its element with Detected set, the others are marked not detected.
		/// </summary>
		public void CheckDeviceType()
		{
			if (!deviceType.Valid)
				return;
			List<byte> types = new List<byte>();
			lock (deviceTypeList)
			{
				types.AddRange(deviceTypeList);
			}
			if (deviceType.Wert != 0xFF && !types.Contains(deviceType.Wert))
				types.Add(deviceType.Wert);
			foreach (byte dt in types)
			{
				ControlGearDeviceType element = GetDeviceTypeElement(dt) as ControlGearDeviceType;
				if (element != null)
					element.SetDetected(true);
			}
			for (int i = 0; i < Count; i++)
			{
				ControlGearDeviceType element = GetElement(i) as ControlGearDeviceType;
				if (element != null && !types.Contains(element.deviceTypeNumber) && deviceType.Wert != 0xFF)
					element.SetDetected(false);
			}
		}

		private void SetDeviceTypeList(List<byte> types)
		{
			lock (deviceTypeList)
			{
				deviceTypeList.Clear();
				deviceTypeList.AddRange(types);
			}
			CheckDeviceType();
		}

		#endregion

		#region memory banks

		public MemoryBank_ControlGear GetMemoryBank(int bankNumber)
		{
			for (int i = 0; i < Count; i++)
			{
				MemoryBank_ControlGear bank = GetElement(i) as MemoryBank_ControlGear;
				if (bank != null && bank.bankNumber == bankNumber)
					return bank;
			}
			if (bankNumber < 0 || bankNumber > 255)
				return null;
			MemoryBank_ControlGear newBank = new MemoryBank_ControlGear(this, (byte)bankNumber);
			Add(newBank);
			return newBank;
		}

		private MemoryBank_ControlGear FindMemoryBankOfItem(string parName)
		{
			for (int i = 0; i < Count; i++)
			{
				MemoryBank_ControlGear bank = GetElement(i) as MemoryBank_ControlGear;
				if (bank != null && bank.GetMemoryDescriptorByName(parName) != null)
					return bank;
			}
			return null;
		}

		/// <summary>
		/// True when a byte of a memory bank was changed and not written yet.
		/// </summary>
		public bool CheckIfMemoryBankChanged()
		{
			for (int i = 0; i < Count; i++)
			{
				MemoryBank_ControlGear bank = GetElement(i) as MemoryBank_ControlGear;
				if (bank != null && bank.CheckIfChanged())
					return true;
			}
			return false;
		}

		/// <summary>
		/// True when one of the gear's memory banks was found to hold this multi purpose center.
		/// </summary>
		public bool ExistMultiPurposCenter(MemoryBank_ControlGear.TypeMultiPurposCenter parType)
		{
			return GetNumberOfMultiPurposeCenter(parType) >= 0;
		}

		/// <summary>
		/// Number of the memory bank holding the multi purpose center, -1 when there is none.
		/// </summary>
		public int GetNumberOfMultiPurposeCenter(MemoryBank_ControlGear.TypeMultiPurposCenter parType)
		{
			for (int i = 0; i < Count; i++)
			{
				MemoryBank_ControlGear bank = GetElement(i) as MemoryBank_ControlGear;
				if (bank != null && bank.multiPurposCenter == parType && bank.bankExisting.Valid && bank.bankExisting.Wert)
					return bank.bankNumber;
			}
			return -1;
		}

		#endregion

		#region data items

		/// <summary>
		/// Items of the gear itself, of a device type element or a memory bank.
		/// </summary>
		public override StringObject GetDataItemStringObject(DataItemDiscriptor discriptor)
		{
			if (discriptor == null)
				return null;
			string itemName = GetAliasName(discriptor.Name);
			if (itemName != discriptor.Name)
				return GetDataItemStringObject(itemName);
			if (GetDataItem(itemName) != null)
				return base.GetDataItemStringObject(discriptor);
			switch (itemName)
			{
				case "randomAddress":
					if (randomHigh.Valid && randomMid.Valid && randomLow.Valid)
						return new StringObject("0x" + randomHigh.Wert.ToString("X2") + randomMid.Wert.ToString("X2") + randomLow.Wert.ToString("X2"), true);
					return new StringObject(string.Empty, false);
				case "deviceTitel":
					DeviceTitel deviceTitel = DeviceTitel;
					return deviceTitel != null ? deviceTitel.TitelFull : new StringObject(ToString());
			}
			Element owner = GetItemOwner(itemName);
			if (owner != null)
				return owner.GetDataItemStringObject(discriptor);
			return base.GetDataItemStringObject(discriptor);
		}

		public override void CaptureValueRange(string parName, ref ValueRange range)
		{
			string itemName = GetAliasName(parName);
			if (GetDataItem(itemName) != null)
			{
				base.CaptureValueRange(itemName, ref range);
				return;
			}
			if (itemName == "randomAddress" && range != null)
			{
				range.CaptureByteArray(randomHigh.Valid && randomMid.Valid && randomLow.Valid ? new byte[] { randomHigh.Wert, randomMid.Wert, randomLow.Wert } : null, 3);
				return;
			}
			Element owner = GetItemOwner(itemName);
			if (owner != null)
				owner.CaptureValueRange(itemName, ref range);
			else
				base.CaptureValueRange(itemName, ref range);
		}

		public override bool SetDataItem(string parName, object parTag, ref string parValue, ref string parMessage)
		{
			string itemName = GetAliasName(parName);
			bool result = base.SetDataItem(itemName, parTag, ref parValue, ref parMessage);
			if (result && itemName.StartsWith("group_"))
				UpdateGroupsFromFlags();
			return result;
		}

		/// <summary>
		/// Scene items without colour (sceneNoDt8_n) are the plain scene levels.
		/// </summary>
		private static string GetAliasName(string parName)
		{
			if (parName != null && parName.StartsWith("sceneNoDt8_"))
				return "scene_" + parName.Substring(11);
			return parName;
		}

		/// <summary>
		/// The device type element or memory bank that holds an item, or null.
		/// </summary>
		private Element GetItemOwner(string parName)
		{
			int dt = ControlGearDeviceType.GetDeviceTypeOfItem(parName);
			if (dt >= 0)
			{
				ControlGearDeviceType element = FindDeviceTypeElement(dt);
				if (element == null && ExistDeviceType(dt))
					element = GetDeviceTypeElement(dt) as ControlGearDeviceType;
				return element;
			}
			return FindMemoryBankOfItem(parName);
		}

		private void UpdateGroupFlags()
		{
			if (!group0_7.Valid || !group8_15.Valid)
			{
				TypeValidState state = group0_7.Valid ? group8_15.ValidState : group0_7.ValidState;
				groups.ValidState = state;
				for (int i = 0; i < 16; i++)
					group[i].ValidState = state;
				return;
			}
			ushort mask = (ushort)(group0_7.Wert | (group8_15.Wert << 8));
			groups.ValidWert = mask;
			for (int i = 0; i < 16; i++)
				group[i].ValidWert = (mask & (1 << i)) != 0;
			UpdateGroupMembership();
		}

		private void UpdateGroupMembership()
		{
			if (controlGearContainer != null && controlGearContainer.controlGearGroupContainer != null)
				controlGearContainer.controlGearGroupContainer.UpdateGear(this);
		}

		private void UpdateGroupsFromFlags()
		{
			ushort mask = 0;
			for (int i = 0; i < 16; i++)
			{
				if (group[i].Valid && group[i].Wert)
					mask |= (ushort)(1 << i);
			}
			group0_7.ValidWert = (byte)(mask & 0xFF);
			group8_15.ValidWert = (byte)(mask >> 8);
			groups.ValidWert = mask;
			UpdateGroupMembership();
		}

		/// <summary>
		/// A gear read from a file takes up its groups and device types again.
		/// </summary>
		public override void ReadAttributeXml(XmlReader reader)
		{
			base.ReadAttributeXml(reader);
			UpdateGroupFlags();
			CheckDeviceType();
		}

		public override void SetInvalid(DataItemDiscriptorList list, string reason)
		{
			foreach (ValidBase vb in dataItems)
			{
				if (vb == port || vb == shortAddress || vb == missingReply || vb.DataItem == null)
					continue;
				if (list == null || list.Contains(vb.DataItem.Name))
					vb.ValidState = TypeValidState.Invalid;
			}
			foreach (Element child in GetChildren())
				child.SetInvalid(list, reason);
		}

		#endregion

		#region bus

		/// <summary>
		/// Second byte of the query that reads a plain byte item, 0 when the item has none.
		/// </summary>
		private byte GetQueryOpcode(string parName)
		{
			switch (parName)
			{
				case "status": return QueryStatus;
				case "controlGear": return 0x91;
				case "lampFailure": return 0x92;
				case "lampPowerOn": return 0x93;
				case "limitError": return 0x94;
				case "resetState": return 0x95;
				case "missingShortAddress": return 0x96;
				case "version": return QueryVersion;
				case "levelPhysMin": return 0x9A;
				case "powerFailure": return 0x9B;
				case "level": return 0xA0;
				case "levelMax": return 0xA1;
				case "levelMin": return 0xA2;
				case "levelPowerOn": return 0xA3;
				case "levelSysFailure": return 0xA4;
				case "fadeTime":
				case "fadeRate": return 0xA5;
				case "extendedFadeTime": return 0xA8;
				case "group0_7": return 0xC0;
				case "group8_15": return 0xC1;
			}
			if (parName.StartsWith("scene_"))
			{
				int scene;
				if (int.TryParse(parName.Substring(6), out scene) && scene >= 0 && scene < 16)
					return (byte)(0xB0 + scene);
			}
			return 0;
		}

		/// <summary>
		/// Adds the queries that read the item to the sequence; false when there is nothing to ask
		/// the bus.
		/// </summary>
		public bool AddScanCommands(string parName, DaliSequence sequence)
		{
			if (parName == null || sequence == null)
				return false;
			parName = GetAliasName(parName);
			byte hb = HighByteEins;
			switch (parName)
			{
				case "deviceType":
					sequence.AddTwoByteCommand(hb, QueryDeviceType, null, parName);
					for (int i = 0; i < 4; i++)
						sequence.AddTwoByteCommand(hb, QueryNextDeviceType, null, parName);
					return true;
				case "randomAddress":
					sequence.AddTwoByteCommand(hb, 0xC2, null, parName);
					sequence.AddTwoByteCommand(hb, 0xC3, null, parName);
					sequence.AddTwoByteCommand(hb, 0xC4, null, parName);
					return true;
				case "groups":
					sequence.AddTwoByteCommand(hb, 0xC0, null, parName);
					sequence.AddTwoByteCommand(hb, 0xC1, null, parName);
					return true;
				// The device search's names for the data its statistics show: the version number
				// and the GTIN (memory bank 0), and the identification number.
				case "xGtin":
					return AddScanCommands("version", sequence) | AddScanCommands("gtin", sequence);
				case "xSerialNumber":
					return AddScanCommands("serialNumber", sequence);
				case "writeChangeData":
				case "writeChangeDataMulti":
					bool any = false;
					for (int i = 0; i < Count; i++)
					{
						MemoryBank_ControlGear writeBank = GetElement(i) as MemoryBank_ControlGear;
						if (writeBank != null && writeBank.AddWriteCommands(sequence))
							any = true;
					}
					return any;
			}
			if (parName.StartsWith("group_"))
				return AddScanCommands("groups", sequence);
			byte opcode = GetQueryOpcode(parName);
			if (opcode != 0)
			{
				sequence.AddTwoByteCommand(hb, opcode, null, parName);
				return true;
			}
			int dt = ControlGearDeviceType.GetDeviceTypeOfItem(parName);
			if (dt >= 0)
			{
				ControlGearDeviceType element = GetItemOwner(parName) as ControlGearDeviceType;
				return element != null && element.AddScanCommands(parName, sequence);
			}
			MemoryBank_ControlGear bank = FindMemoryBankOfItem(parName);
			if (bank != null)
				return bank.AddScanCommands(parName, sequence);
			return false;
		}

		/// <summary>
		/// Takes the replies of the commands AddScanCommands added for the item (from step index
		/// on; index is moved past them).
		/// </summary>
		public void SetScanResult(string parName, DaliSequence sequence, ref int index, ErrorContainer errorContainer)
		{
			parName = GetAliasName(parName);
			switch (parName)
			{
				case "deviceType":
					{
						TypeReply replyType = sequence.GetReplyType(index);
						byte value = sequence.GetReplyValue(index);
						deviceType.ClearSetReplay(replyType, value, errorContainer);
						List<byte> types = new List<byte>();
						if (replyType == TypeReply.Value && value != 0xFF)
							types.Add(value);
						for (int i = 1; i <= 4; i++)
						{
							if (replyType == TypeReply.Value && value == 0xFF && sequence.GetReplyType(index + i) == TypeReply.Value)
							{
								byte next = sequence.GetReplyValue(index + i);
								if (next < 0xFE)
									types.Add(next);
							}
						}
						index += 5;
						if (replyType == TypeReply.Value)
							SetDeviceTypeList(types);
						return;
					}
				case "randomAddress":
					randomHigh.ClearSetReplay(sequence.GetReplyType(index), sequence.GetReplyValue(index), errorContainer);
					randomMid.ClearSetReplay(sequence.GetReplyType(index + 1), sequence.GetReplyValue(index + 1), errorContainer);
					randomLow.ClearSetReplay(sequence.GetReplyType(index + 2), sequence.GetReplyValue(index + 2), errorContainer);
					index += 3;
					SendChangeMessage("randomAddress");
					return;
				case "writeChangeData":
				case "writeChangeDataMulti":
					while (index < sequence.Count)
					{
						MemoryBank_ControlGear writeBank = sequence[index].tag as MemoryBank_ControlGear;
						if (writeBank == null)
							break;
						writeBank.SetWriteResult(sequence, ref index, errorContainer);
					}
					return;
				case "groups":
					group0_7.ClearSetReplay(sequence.GetReplyType(index), sequence.GetReplyValue(index), errorContainer);
					group8_15.ClearSetReplay(sequence.GetReplyType(index + 1), sequence.GetReplyValue(index + 1), errorContainer);
					index += 2;
					UpdateGroupFlags();
					return;
				case "xGtin":
					SetScanResult("version", sequence, ref index, errorContainer);
					SetScanResult("gtin", sequence, ref index, errorContainer);
					return;
				case "xSerialNumber":
					SetScanResult("serialNumber", sequence, ref index, errorContainer);
					return;
			}
			if (parName.StartsWith("group_"))
			{
				SetScanResult("groups", sequence, ref index, errorContainer);
				return;
			}
			byte opcode = GetQueryOpcode(parName);
			if (opcode != 0)
			{
				TypeReply replyType = sequence.GetReplyType(index);
				byte value = sequence.GetReplyValue(index);
				index++;
				ValidBase vb = GetDataItem(parName);
				if (parName == "fadeTime" || parName == "fadeRate")
				{
					fadeTime.ClearSetReplay(replyType, (byte)(value >> 4), errorContainer);
					fadeRate.ClearSetReplay(replyType, (byte)(value & 0x0F), errorContainer);
				}
				else if (vb is ValidBool)
				{
					((ValidBool)vb).ClearSetReplay(replyType, value, errorContainer);
				}
				else if (vb is ValidByte)
				{
					((ValidByte)vb).ClearSetReplay(replyType, value, errorContainer);
				}
				if (parName == "status")
					UpdateStatusFlags();
				else if (parName == "group0_7" || parName == "group8_15")
					UpdateGroupFlags();
				return;
			}
			int dt = ControlGearDeviceType.GetDeviceTypeOfItem(parName);
			if (dt >= 0)
			{
				ControlGearDeviceType element = GetDeviceTypeElement(dt) as ControlGearDeviceType;
				if (element != null)
					element.SetScanResult(parName, sequence, ref index, errorContainer);
				return;
			}
			MemoryBank_ControlGear bank = FindMemoryBankOfItem(parName);
			if (bank != null)
			{
				bank.SetScanResult(parName, sequence, ref index, errorContainer);
				SendChangeMessage(parName);
			}
		}

		/// <summary>
		/// The bits of the status byte into their flags (bit 0 gear failure .. bit 7 power failure).
		/// </summary>
		private void UpdateStatusFlags()
		{
			if (!status.Valid)
				return;
			byte s = status.Wert;
			controlGearFailure.ValidWert = (s & 0x01) != 0;
			lampFailure.ValidWert = (s & 0x02) != 0;
			lampPowerOn.ValidWert = (s & 0x04) != 0;
			limitError.ValidWert = (s & 0x08) != 0;
			resetState.ValidWert = (s & 0x20) != 0;
			missingShortAddress.ValidWert = (s & 0x40) != 0;
			powerFailure.ValidWert = (s & 0x80) != 0;
		}

		/// <summary>
		/// Reads one item from the bus and waits for the replies; call it off the UI thread. Ok
		/// also when there is nothing to read. A gear that gives no reply at all is marked with
		/// missingReply.
		/// </summary>
		public TypeSequenceResult ScanSync(string parName, ErrorContainer errorContainer)
		{
			DaliPort daliPort = DaliPort;
			if (daliPort == null)
				return TypeSequenceResult.ErrorNoBusAccess;
			DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM);
			if (!AddScanCommands(parName, sequence))
				return TypeSequenceResult.Ok;
			TypeSequenceResult result = daliPort.SendSequenceSync(sequence);
			if (result == TypeSequenceResult.Ok)
			{
				int index = 0;
				SetScanResult(parName, sequence, ref index, errorContainer);
				CheckMissingReply(sequence);
			}
			return result;
		}

		/// <summary>
		/// A gear whose queries all went unanswered (yes/no queries aside) is marked missing; one
		/// reply clears the mark while the option autoResetReplayAnalyse is on, else only
		/// ControlGearContainer.ResetInvalidMissingReply does.
		/// </summary>
		private void CheckMissingReply(DaliSequence sequence)
		{
			bool anyReply = false;
			bool anyQuery = false;
			for (int i = 0; i < sequence.Count; i++)
			{
				TypeReply replyType = sequence.GetReplyType(i);
				if (replyType == TypeReply.Value || replyType == TypeReply.Invalid || replyType == TypeReply.Multi)
					anyReply = true;
				if (replyType != TypeReply.Nothing)
					anyQuery = true;
			}
			if (anyReply)
			{
				if (Options.GetOptionBool("autoResetReplayAnalyse"))
					missingReply.ValidWert = false;
			}
			else if (anyQuery && sequence.Count > 1)
				missingReply.ValidWert = true;
		}

		/// <summary>
		/// Sends a sequence on the gear's port. The short addresses the sequence stores (DTR0, then
		/// DTR0 AS SHORT ADDRESS) are taken into the project for every gear they reach.
		/// </summary>
		public bool SendSequence(DaliSequence sequence)
		{
			DaliPort daliPort = DaliPort;
			if (daliPort == null || sequence == null)
				return false;
			if (!daliPort.SendSequence(sequence))
				return false;
			if (controlGearContainer != null)
				controlGearContainer.FollowShortAddresses(port.Wert, sequence);
			return true;
		}

		public bool ScanStep(ScanManager_Base scanManager, string parName)
		{
			return AddScanCommands(parName, scanManager.daliSequence);
		}

		public bool SetScanStepResult(ScanManager_Base scanManager, string parName, DaliSequence sequence)
		{
			int index = 0;
			SetScanResult(parName, sequence, ref index, scanManager.errorContainer);
			return true;
		}

		#endregion

		public override void Destroy()
		{
			if (controlGearContainer != null && controlGearContainer.controlGearGroupContainer != null)
				controlGearContainer.controlGearGroupContainer.RemoveGear(this);
			base.Destroy();
		}
	}
}
