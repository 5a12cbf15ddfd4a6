using Common;
using DaliCommunication;

namespace DaliControlGear
{
	/// <summary>
	/// Memory bank of a control gear (IEC 62386-102, 9.10). Bank 0 has the layout of the standard
	/// (GTIN, firmware, identification number, hardware, versions); other banks are read and
	/// written byte by byte. The bytes are read with DTR1 = bank, DTR0 = location and READ MEMORY
	/// LOCATION to the gear's short address.
	/// </summary>
	public class MemoryBank_ControlGear : MemoryBank
	{
		/// <summary>
		/// Kind of manufacturer multi purpose center a bank holds.
		/// </summary>
		public enum TypeMultiPurposCenter
		{
			None = 0,
			QTi,
			TDI_Corridor,
			Emergency,
			InfoPageOTp90
		}

		public TypeMultiPurposCenter multiPurposCenter = TypeMultiPurposCenter.None;

		public MemoryBank_ControlGear(ControlGear controlGear, byte bankNumber)
			: base()
		{
			this.device = controlGear;
			this.bankNumber = bankNumber;
			xmlName = "MemoryBank_ControlGear";
			name = "ControlGear, Bank " + bankNumber.ToString();

			AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("lastAddress"), 0x00));
			if (bankNumber == 0)
			{
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("lastMemoryBank"), 0x02));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("gtinInfo"), 0x03, 0x08, TypeMemoryStringFormat.GtinText));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("gtin"), 0x03, 0x08, TypeMemoryStringFormat.GtinText));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("versionMajor"), 0x09));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("versionMinor"), 0x0A));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("firmwareVersion"), 0x09, 0x0A, TypeMemoryStringFormat.Version));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("serialNumber"), 0x0B, 0x12, TypeMemoryStringFormat.DPSerial));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("hardwareVersionMajor"), 0x13));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("hardwareVersionMinor"), 0x14));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("hardwareVersion"), 0x13, 0x14, TypeMemoryStringFormat.Version));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("version101"), 0x15));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("version102"), 0x16));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("version103"), 0x17));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("deviceCount"), 0x18));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("gearCount"), 0x19));
				AddMemoryDescriptor(new MemoryDescriptor(new DataItemDiscriptor("deviceIndex"), 0x1A));
			}
		}

		public override DeviceDataProviderItem.DeviceClass DeviceClass
		{
			get { return DeviceDataProviderItem.DeviceClass.Ballast; }
		}

		public override int Port
		{
			get
			{
				ControlGear controlGear = device as ControlGear;
				return controlGear != null ? controlGear.port.Wert : -2;
			}
		}

		public override void AddCommandQueryContent(DaliSequence daliSequence, object parTag)
		{
			ControlGear controlGear = device as ControlGear;
			if (controlGear != null)
				daliSequence.AddTwoByteCommand(controlGear.HighByteEins, ControlGear.ReadMemoryLocation, null, parTag);
		}

		/// <summary>
		/// Once GTIN or identification number are read the gear's title and its xGtin follow.
		/// </summary>
		public override void CheckForDeviceData(MemoryDescriptor parMemoryDescriptor)
		{
			ControlGear controlGear = device as ControlGear;
			if (controlGear == null || bankNumber != 0)
				return;
			string itemName = parMemoryDescriptor.dataItem.Name;
			if (itemName == "gtin" || itemName == "gtinInfo")
			{
				byte[] bytes = GetBytes(parMemoryDescriptor);
				if (bytes != null)
					controlGear.XGtin.ValidText = FormatBytes(bytes, TypeMemoryStringFormat.GtinText);
			}
			if ((itemName == "gtin" || itemName == "serialNumber") && controlGear.controlGearContainer != null && controlGear.controlGearContainer.deviceTitelContainer != null)
				controlGear.controlGearContainer.deviceTitelContainer.UpdateControlGear(controlGear);
		}
	
		/// <summary>
		/// Adds the writes of the bytes changed by the user: DTR1 = bank, ENABLE WRITE MEMORY
		/// (twice), then per byte DTR0 = location and WRITE MEMORY LOCATION, which answers with
		/// the byte stored. False when nothing changed.
		/// </summary>
		public bool AddWriteCommands(DaliSequence daliSequence)
		{
			ControlGear controlGear = device as ControlGear;
			if (controlGear == null || !CheckIfChanged())
				return false;
			daliSequence.AddTwoByteCommand(0xC3, bankNumber, null, this);
			daliSequence.AddTwoByteCommand(controlGear.HighByteEins, ControlGear.CmdEnableWriteMemory, null, this);
			daliSequence.AddTwoByteCommand(controlGear.HighByteEins, ControlGear.CmdEnableWriteMemory, null, this);
			for (int address = 0; address < dataArray.Count; address++)
			{
				if (CheckDataByteChanged(address))
				{
					daliSequence.AddTwoByteCommand(0xA3, (byte)address, null, this);
					daliSequence.AddTwoByteCommand(0xC7, dataArray[address].Wert, null, address);
				}
			}
			return true;
		}

		/// <summary>
		/// Takes the answers of the writes AddWriteCommands added (from step index on): a byte
		/// the gear gave back as written is no longer marked changed.
		/// </summary>
		public void SetWriteResult(DaliSequence daliSequence, ref int index, ErrorContainer errorContainer)
		{
			index += 3;
			while (index + 1 < daliSequence.Count && daliSequence[index + 1].tag is int)
			{
				int address = (int)daliSequence[index + 1].tag;
				TypeReply replyType = daliSequence.GetReplyType(index + 1);
				if (replyType == TypeReply.Value && daliSequence.GetReplyValue(index + 1) == dataArray[address].Wert)
					SetMemoryValue(address, dataArray[address].Wert, false);
				else if (errorContainer != null)
					errorContainer.AddError("Memory bank " + bankNumber.ToString() + ", location " + address.ToString() + " not written", device);
				index += 2;
			}
		}
}
}
