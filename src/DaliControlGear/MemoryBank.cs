using System;
using System.Collections.Generic;
using Common;

namespace DaliCommunication
{
	/// <summary>
	/// One memory bank of a bus device (IEC 62386-102/103 memory banks). dataArray holds the bytes
	/// read so far (index = memory location); memoryDescriptorContainer names byte ranges as data
	/// items. A descriptor item is read with DTR1 = bank, DTR0 = start location and one READ
	/// MEMORY LOCATION per byte; the frames are given by the device class through the
	/// AddCommand* methods. Bytes changed by the user (ChangeValue) stay marked until written.
	/// </summary>
	public class MemoryBank : Element, IScanElement
	{
		public Element device;
		public byte bankNumber;
		/// <summary>
		/// Product code the layout of the descriptors was made for (empty: the general layout).
		/// </summary>
		public string gtin = string.Empty;
		public List<ValidByte> dataArray = new List<ValidByte>();
		public List<MemoryDescriptor> memoryDescriptorContainer = new List<MemoryDescriptor>();
		public ValidBool bankExisting;
		private List<bool> changedArray = new List<bool>();

		public MemoryBank()
			: base()
		{
			xmlName = "MemoryBank";
			name = "MemoryBank";
			bankExisting = new ValidBool(new DataItemDiscriptor("bankExisting", true), this);
		}

		public virtual DeviceDataProviderItem.DeviceClass DeviceClass
		{
			get { return DeviceDataProviderItem.DeviceClass.Gear; }
		}

		/// <summary>
		/// Port of the owning device, negative when unknown.
		/// </summary>
		public virtual int Port
		{
			get { return -1; }
		}

		public override string ToString()
		{
			return name;
		}

		#region descriptors

		public void AddMemoryDescriptor(MemoryDescriptor memoryDescriptor)
		{
			if (memoryDescriptor == null)
				return;
			memoryDescriptorContainer.Add(memoryDescriptor);
			EnsureSize(memoryDescriptor.EndAddress + 1);
		}

		public MemoryDescriptor GetMemoryDescriptorByName(string parName)
		{
			foreach (MemoryDescriptor memoryDescriptor in memoryDescriptorContainer)
			{
				if (memoryDescriptor.dataItem != null && memoryDescriptor.dataItem.Name == parName)
					return memoryDescriptor;
			}
			return null;
		}

		/// <summary>
		/// Called once the bytes of a descriptor were read; device classes refresh titles here.
		/// </summary>
		public virtual void CheckForDeviceData(MemoryDescriptor parMemoryDescriptor)
		{
		}

		#endregion

		#region bytes

		private void EnsureSize(int size)
		{
			lock (dataArray)
			{
				while (dataArray.Count < size)
				{
					dataArray.Add(new ValidByte());
					changedArray.Add(false);
				}
			}
		}

		/// <summary>
		/// The byte at address (made, not valid, when not read yet); null for a negative address.
		/// </summary>
		public ValidByte GetValue(int address)
		{
			if (address < 0 || address > 255)
				return null;
			EnsureSize(address + 1);
			return dataArray[address];
		}

		/// <summary>
		/// Stores one byte read from the bus (Value: valid, else invalid).
		/// </summary>
		public void SetMemoryReply(int address, TypeReply replyType, byte value)
		{
			ValidByte vb = GetValue(address);
			if (vb == null)
				return;
			vb.ClearSetReplay(replyType, value);
			changedArray[address] = false;
		}

		/// <summary>
		/// Sets one byte as known value; flagChanged marks it as changed by the user (still to be
		/// written to the device).
		/// </summary>
		public void SetMemoryValue(int address, byte value, bool flagChanged)
		{
			ValidByte vb = GetValue(address);
			if (vb == null)
				return;
			vb.ValidWert = value;
			changedArray[address] = flagChanged;
			SendChangeMessageForAddress(address);
		}

		public void SetMemoryValue(int address, byte[] values)
		{
			if (values == null)
				return;
			for (int i = 0; i < values.Length; i++)
				SetMemoryValue(address + i, values[i], false);
		}

		/// <summary>
		/// A user change of one byte, to be written to the device.
		/// </summary>
		public void ChangeValue(int address, byte value)
		{
			SetMemoryValue(address, value, true);
		}

		public bool CheckDataByteChanged(int address)
		{
			lock (dataArray)
			{
				return address >= 0 && address < changedArray.Count && changedArray[address];
			}
		}

		/// <summary>
		/// True when any byte was changed by the user and not written yet.
		/// </summary>
		public bool CheckIfChanged()
		{
			lock (dataArray)
			{
				return changedArray.Contains(true);
			}
		}

		/// <summary>
		/// The first byte of the named descriptor, or null.
		/// </summary>
		public ValidByte GetDataAsByte(string parName)
		{
			MemoryDescriptor memoryDescriptor = GetMemoryDescriptorByName(parName);
			if (memoryDescriptor == null)
				return null;
			return GetValue(memoryDescriptor.StartAddress);
		}

		/// <summary>
		/// The bytes of a descriptor, null while one of them is not valid.
		/// </summary>
		public byte[] GetBytes(MemoryDescriptor memoryDescriptor)
		{
			byte[] result = new byte[memoryDescriptor.Length];
			for (int i = 0; i < result.Length; i++)
			{
				ValidByte vb = GetValue(memoryDescriptor.StartAddress + i);
				if (vb == null || !vb.Valid)
					return null;
				result[i] = vb.Wert;
			}
			return result;
		}

		private void SendChangeMessageForAddress(int address)
		{
			foreach (MemoryDescriptor memoryDescriptor in memoryDescriptorContainer)
			{
				if (memoryDescriptor.StartAddress <= address && address <= memoryDescriptor.EndAddress && memoryDescriptor.dataItem != null)
					SendChangeMessage(memoryDescriptor.dataItem.Name);
			}
		}

		#endregion

		#region data items

		public override DataItemDiscriptor GetDataItemDiscriptorByName(string parName)
		{
			MemoryDescriptor memoryDescriptor = GetMemoryDescriptorByName(parName);
			if (memoryDescriptor != null)
				return memoryDescriptor.dataItem;
			return base.GetDataItemDiscriptorByName(parName);
		}

		public override void FillDataItemDiscriptorList(DataItemDiscriptorList list, bool onlyDefault, int deep, int deepMax)
		{
			if (list != null && deep > 0 && deep <= deepMax)
			{
				foreach (MemoryDescriptor memoryDescriptor in memoryDescriptorContainer)
					list.AddItem(memoryDescriptor.dataItem);
			}
		}

		/// <summary>
		/// The descriptor's bytes as text (see TypeMemoryStringFormat); not valid while a byte is
		/// missing.
		/// </summary>
		public override StringObject GetDataItemStringObject(DataItemDiscriptor discriptor)
		{
			if (discriptor == null)
				return null;
			MemoryDescriptor memoryDescriptor = GetMemoryDescriptorByName(discriptor.Name);
			if (memoryDescriptor == null)
				return base.GetDataItemStringObject(discriptor);
			byte[] bytes = GetBytes(memoryDescriptor);
			if (bytes == null)
				return new StringObject(string.Empty, false);
			return new StringObject(FormatBytes(bytes, memoryDescriptor.stringFormat), true);
		}

		public static string FormatBytes(byte[] bytes, TypeMemoryStringFormat format)
		{
			switch (format)
			{
				case TypeMemoryStringFormat.Version:
					if (bytes.Length >= 2)
						return bytes[0].ToString() + "." + bytes[1].ToString();
					break;
				case TypeMemoryStringFormat.DPSerial:
					return BitConverter.ToString(bytes).Replace("-", string.Empty);
			}
			if (bytes.Length > 8)
				return BitConverter.ToString(bytes).Replace("-", string.Empty);
			ulong value = 0;
			foreach (byte b in bytes)
				value = (value << 8) | b;
			return value.ToString();
		}

		public override void CaptureValueRange(string parName, ref ValueRange range)
		{
			MemoryDescriptor memoryDescriptor = GetMemoryDescriptorByName(parName);
			if (memoryDescriptor == null || range == null)
			{
				base.CaptureValueRange(parName, ref range);
				return;
			}
			if (memoryDescriptor.Length == 1)
			{
				range.CaptureValidByte(GetValue(memoryDescriptor.StartAddress));
				return;
			}
			byte[] bytes = GetBytes(memoryDescriptor);
			if (bytes != null && memoryDescriptor.stringFormat != TypeMemoryStringFormat.Nothing)
				range.CaptureValidString(new ValidString(FormatBytes(bytes, memoryDescriptor.stringFormat)));
			else if (bytes != null)
				range.CaptureByteArray(bytes, (byte)Math.Min(bytes.Length, 4));
		}

		public override void SetInvalid(DataItemDiscriptorList list, string reason)
		{
			foreach (MemoryDescriptor memoryDescriptor in memoryDescriptorContainer)
			{
				if (list == null || list.Contains(memoryDescriptor.dataItem.Name))
				{
					for (int a = memoryDescriptor.StartAddress; a <= memoryDescriptor.EndAddress; a++)
						GetValue(a).ValidState = TypeValidState.Invalid;
				}
			}
		}

		#endregion

		#region bus

		/// <summary>
		/// Selects the bank (DTR1); the base uses the 16-bit DTR1 command of control gear.
		/// </summary>
		public virtual void AddCommandSetBank(DaliSequence daliSequence)
		{
			daliSequence.AddTwoByteCommand(0xC3, bankNumber);
		}

		/// <summary>
		/// Sets the memory location to read (DTR0).
		/// </summary>
		public virtual void AddCommandSetAddress(DaliSequence daliSequence, byte address)
		{
			daliSequence.AddTwoByteCommand(0xA3, address);
		}

		/// <summary>
		/// Reads the location in DTR0 and moves DTR0 on; the device class gives the frame.
		/// </summary>
		public virtual void AddCommandQueryContent(DaliSequence daliSequence, object parTag)
		{
		}

		/// <summary>
		/// Adds the reads of location 0 (last accessible location), which a missing bank does not
		/// answer; false when no bus step is queued.
		/// </summary>
		public virtual bool ScanStep_IfBankExisting(ScanManager_Base scanManager)
		{
			AddCommandSetBank(scanManager.daliSequence);
			AddCommandSetAddress(scanManager.daliSequence, 0);
			AddCommandQueryContent(scanManager.daliSequence, 0);
			return true;
		}

		public virtual bool SetScanStepResult_IfBankExisting(ScanManager_Base scanManager, DaliSequence sequence)
		{
			TypeReply replyType = sequence.GetReplyType(2);
			SetMemoryReply(0, replyType, sequence.GetReplyValue(2));
			bankExisting.ValidWert = replyType == TypeReply.Value;
			if (bankExisting.Wert)
				EnsureSize(dataArray[0].Wert + 1);
			return true;
		}

		/// <summary>
		/// Adds the reads of the item's bytes (bank to DTR1, start address to DTR0, then one READ
		/// MEMORY LOCATION per byte); false for an unknown item.
		/// </summary>
		public virtual bool AddScanCommands(string parName, DaliSequence daliSequence)
		{
			MemoryDescriptor memoryDescriptor = GetMemoryDescriptorByName(parName);
			if (memoryDescriptor == null)
				return false;
			AddCommandSetBank(daliSequence);
			AddCommandSetAddress(daliSequence, (byte)memoryDescriptor.StartAddress);
			for (int address = memoryDescriptor.StartAddress; address <= memoryDescriptor.EndAddress; address++)
				AddCommandQueryContent(daliSequence, address);
			return true;
		}

		/// <summary>
		/// Takes the replies of the reads AddScanCommands added (from step index on; index is moved
		/// past them).
		/// </summary>
		public virtual void SetScanResult(string parName, DaliSequence daliSequence, ref int index, ErrorContainer errorContainer)
		{
			MemoryDescriptor memoryDescriptor = GetMemoryDescriptorByName(parName);
			if (memoryDescriptor == null)
				return;
			// The two DTR commands before the reads get no reply.
			index += 2;
			bool complete = true;
			for (int address = memoryDescriptor.StartAddress; address <= memoryDescriptor.EndAddress; address++)
			{
				TypeReply replyType = daliSequence.GetReplyType(index);
				SetMemoryReply(address, replyType, daliSequence.GetReplyValue(index));
				if (replyType != TypeReply.Value)
					complete = false;
				index++;
			}
			if (complete)
				bankExisting.ValidWert = true;
			else if (errorContainer != null)
				errorContainer.AddError("Missing DALI replay for " + parName, device);
			CheckForDeviceData(memoryDescriptor);
			SendChangeMessage(parName);
		}

		public bool ScanStep(ScanManager_Base scanManager, string parName)
		{
			if (parName == "IfBankExisting")
				return ScanStep_IfBankExisting(scanManager);
			return AddScanCommands(parName, scanManager.daliSequence);
		}

		public bool SetScanStepResult(ScanManager_Base scanManager, string parName, DaliSequence sequence)
		{
			if (parName == "IfBankExisting")
				return SetScanStepResult_IfBankExisting(scanManager, sequence);
			int index = 0;
			SetScanResult(parName, sequence, ref index, scanManager.errorContainer);
			return true;
		}

		#endregion
	}
}
