/*
 * Holds the identity data of one 103 control device and turns requests for its data items into
 * 24-bit query frames and back. AddScanCommands appends queries to a DaliSequence, and
 * SetScanResult later reads the replies in the same order, moving an index past each one, so both
 * must see the same target, item name and sequence. ScanSync sends and reads one item right away;
 * Scan runs a list of items through ScanSync on the container's worker thread; ScanStep and
 * SetScanStepResult do the same for a ScanManager's shared sequence. A valid instance-count reply
 * calls MakeInstances, which adds and removes this device's instances in the shared
 * ControlInstanceContainer.
 */
using System;
using Common;
using DaliCommunication;

namespace DaliControlDevice
{
	/// <summary>
	/// One control device (IEC 62386-103, e.g. a push-button or sensor coupler) on a port, found by
	/// its short address. Its instances are ControlInstance elements in the ControlInstanceContainer;
	/// bank 0 is a MemoryBank_ControlDevice child. All bus frames are 24-bit frames: address byte,
	/// instance byte (0xFE = the device itself, 0..31 = an instance) and opcode.
	/// </summary>
	public class ControlDevice : ElementDataItems, IScanElement
	{
		#region 103 opcodes
		public const byte InstanceByteDevice = 0xFE;
		/// <summary>
		/// Address byte of the special commands that ControlDeviceContainer sends to every device
		/// at once (terminate, initialise, search address and so on).
		/// </summary>
		public const byte SpecialCommand = 0xC1;

		public const byte CmdIdentifyDevice = 0x00;
		public const byte CmdStartQuiescentMode = 0x1D;
		public const byte CmdStopQuiescentMode = 0x1E;
		public const byte QueryDeviceStatus = 0x30;
		public const byte QueryVersionNumber = 0x34;
		public const byte QueryNumberOfInstances = 0x35;
		public const byte QueryRandomAddressH = 0x39;
		public const byte QueryRandomAddressM = 0x3A;
		public const byte QueryRandomAddressL = 0x3B;
		public const byte ReadMemoryLocation = 0x3C;
		public const byte QueryQuiescentMode = 0x40;

		/// <summary>
		/// These opcodes go with an instance byte 0..31 (the instance's channel) rather than
		/// InstanceByteDevice.
		/// </summary>
		public const byte QueryInstanceType = 0x80;
		public const byte QueryResolution = 0x81;
		public const byte QueryInstanceEnabled = 0x86;
		public const byte QueryInputValue = 0x8C;
		public const byte QueryInputValueLatch = 0x8D;
		#endregion

		/// <summary>
		/// Owning container; through it the device reaches its port and the instance container, and
		/// with it null DaliPort and ControlInstanceContainer return null and MakeInstances does
		/// nothing.
		/// </summary>
		public ControlDeviceContainer controlDeviceContainer;

		/// <summary>
		/// Port and short address are the only items valid from construction; all the others stay
		/// invalid until the bus answers.
		/// </summary>
		public ValidByte port;
		public ValidByte shortAddress;
		public ValidByte instanceSize;
		public ValidByte version;
		public ValidByte randomHigh;
		public ValidByte randomMid;
		public ValidByte randomLow;
		public ValidBool quiescentMode;

		/// <summary>
		/// Bank 0 (GTIN, firmware, serial number, device index and count).
		/// </summary>
		public MemoryBank_ControlDevice memoryBank;

		/// <summary>
		/// Shared by all devices and built once by the first constructor call; every AddByte name
		/// must match one of its entries, since items are bound to descriptors by name.
		/// </summary>
		private static DataItemDiscriptorList dataItemList;

		private static void Init()
		{
			if (dataItemList == null)
			{
				DataItemDiscriptorList list = new DataItemDiscriptorList();
				list.AddItem(new DataItemDiscriptor("port", "IDS_Port", TypeSortBy.Text, 75));
				list.AddItem(new DataItemDiscriptor("shortAddress", "IDS_P_ShortAddress", 75));
				list.AddItem(new DataItemDiscriptor("instanceSize", "IDS_P_InstanceSize", 75));
				list.AddItem(new DataItemDiscriptor("version", "IDS_Version", 75));
				// The three random bytes are kept as separate items here; the combined
				// "randomAddress" item exists only as a descriptor made in
				// GetDataItemDiscriptorByName and a string built from the three bytes.
				list.AddItem(new DataItemDiscriptor("randomHigh", false));
				list.AddItem(new DataItemDiscriptor("randomMid", false));
				list.AddItem(new DataItemDiscriptor("randomLow", false));
				list.AddItem(new DataItemDiscriptor("quiescentMode", "IDS_P_QuiescentMode", 120));
				dataItemList = list;
			}
		}

		public ControlDevice(ControlDeviceContainer controlDeviceContainer, byte port, byte shortAddress)
			: base()
		{
			Init();
			this.controlDeviceContainer = controlDeviceContainer;
			xmlName = "ControlDevice";
			name = "ControlDevice";

			this.port = AddByte("port");
			this.shortAddress = AddByte("shortAddress");
			this.instanceSize = AddByte("instanceSize");
			this.version = AddByte("version");
			this.randomHigh = AddByte("randomHigh");
			this.randomMid = AddByte("randomMid");
			this.randomLow = AddByte("randomLow");
			// A ValidBool, so it is made here rather than through AddByte, but it is still added
			// to dataItems like the others.
			this.quiescentMode = new ValidBool(dataItemList.GetDataItemByName("quiescentMode"), this);
			dataItems.Add(this.quiescentMode);

			this.port.ValidWert = port;
			this.shortAddress.ValidWert = shortAddress;

			// MakeMemoryBank is virtual and runs inside this constructor, so an override runs
			// before the derived class's own constructor body and must not rely on that class's
			// fields.
			this.memoryBank = MakeMemoryBank(0);
			Add(this.memoryBank);
		}

		private ValidByte AddByte(string parName)
		{
			ValidByte vb = new ValidByte(dataItemList.GetDataItemByName(parName), this);
			dataItems.Add(vb);
			return vb;
		}

		/// <summary>
		/// Makes the memory bank object of this device class.
		/// </summary>
		protected virtual MemoryBank_ControlDevice MakeMemoryBank(byte bankNumber)
		{
			return new MemoryBank_ControlDevice(this, bankNumber);
		}

		public MemoryBank_ControlDevice GetMemoryBank(int bankNumber)
		{
			// Linear search of this device's child elements; null when no bank with that number
			// was added (only bank 0 is added by the constructor).
			for (int i = 0; i < Count; i++)
			{
				MemoryBank_ControlDevice bank = GetElement(i) as MemoryBank_ControlDevice;
				if (bank != null && bank.bankNumber == bankNumber)
					return bank;
			}
			return null;
		}

		#region properties

		/// <summary>
		/// Address byte of the device's 24-bit frames: 0AAAAAA1.
		/// </summary>
		public byte HighByteEins
		{
			// Example: short address 5 gives (5 << 1) | 1 = 0x0B; short address 63 gives 0x7F.
			get { return (byte)((shortAddress.Wert << 1) | 0x01); }
		}

		public DaliPort DaliPort
		{
			get
			{
				// port.Wert is used as the index into the port container; null when the element
				// there is not a DaliPort.
				if (controlDeviceContainer != null && controlDeviceContainer.daliPortContainer != null)
					return controlDeviceContainer.daliPortContainer.GetElement(port.Wert) as DaliPort;
				return null;
			}
		}

		public ControlInstanceContainer ControlInstanceContainer
		{
			get { return controlDeviceContainer != null ? controlDeviceContainer.controlInstanceContainer : null; }
		}

		/// <summary>
		/// The title linked to this device (DeviceTitelContainer.UpdateControlDevice adds it once
		/// bank 0 is read).
		/// </summary>
		public DeviceTitel DeviceTitel
		{
			get
			{
				// The first DeviceTitel child is returned, so one linked title per device is
				// expected.
				for (int i = 0; i < Count; i++)
				{
					DeviceTitel tit = GetElement(i) as DeviceTitel;
					if (tit != null)
						return tit;
				}
				return null;
			}
		}

		public override string ToString()
		{
			DeviceTitel tit = DeviceTitel;
			// Falls back to the device's own titel when there is no linked title or it is not
			// valid.
			ValidString t = (tit != null && tit.titel.Valid) ? tit.titel : titel;
			return DaliHelper.PortAddressTitelToString(port.Wert, shortAddress.Wert, t);
		}

		/// <summary>
		/// The instances of this device in the instance container, ordered by instance number.
		/// </summary>
		public ControlInstance[] GetInstances()
		{
			System.Collections.Generic.List<ControlInstance> result = new System.Collections.Generic.List<ControlInstance>();
			ControlInstanceContainer c = ControlInstanceContainer;
			if (c != null)
			{
				// Instances live in the shared instance container, so they are picked out by their
				// controlDevice reference.
				for (int i = 0; i < c.Count; i++)
				{
					ControlInstance instance = c.GetElement(i) as ControlInstance;
					if (instance != null && instance.controlDevice == this)
						result.Add(instance);
				}
			}
			// Sorted by channel; AddScanCommands and SetScanResult both walk this array, so the
			// order must be the same on both sides.
			result.Sort(delegate(ControlInstance x, ControlInstance y) { return x.channel.Wert.CompareTo(y.channel.Wert); });
			return result.ToArray();
		}

		#endregion

		#region data items

		public override DataItemDiscriptor GetDataItemDiscriptorByName(string parName)
		{
			// Looks in the device's own descriptors first, then the computed "randomAddress"
			// descriptor, then the base class.
			DataItemDiscriptor d = dataItemList.GetDataItemByName(parName);
			if (d != null)
				return d;
			if (parName == "randomAddress")
				return new DataItemDiscriptor("randomAddress", "IDS_RandomAddress", TypeSortBy.Text, 150);
			return base.GetDataItemDiscriptorByName(parName);
		}

		public override StringObject GetDataItemStringObject(DataItemDiscriptor discriptor)
		{
			if (discriptor == null)
				return null;
			switch (discriptor.Name)
			{
				case "port":
					if (port.Valid)
						return new StringObject(DaliHelper.PortToString(port.Wert));
					return null;
				case "shortAddress":
					if (shortAddress.Valid)
					{
						// With "startWithOne" set, addresses are shown one higher: short address 0
						// appears as "1".
						if (Options.GetOptionBool("startWithOne"))
							return new StringObject((shortAddress.Wert + 1).ToString());
						return new StringObject(shortAddress.Wert.ToString());
					}
					return null;
				case "randomAddress":
					return DaliHelper.RandomAddressToStringObject(randomHigh, randomMid, randomLow);
				case "titel":
					DeviceTitel tit = DeviceTitel;
					if (tit != null && tit.titel.Valid)
						return new StringObject(tit.titel.Text);
					break;
			}
			// Items that are not data items of the device but are known to bank 0 are handed to
			// the memory bank; "titel" also ends up here when no valid linked title exists.
			if (GetDataItem(discriptor.Name) == null && memoryBank != null && memoryBank.GetMemoryDescriptorByName(discriptor.Name) != null)
				return memoryBank.GetDataItemStringObject(discriptor);
			return base.GetDataItemStringObject(discriptor);
		}

		#endregion

		#region bus

		/// <summary>
		/// Sends a sequence of 103 frames on the device's port.
		/// </summary>
		public bool SendSequence(DaliSequence sequence)
		{
			DaliPort daliPort = DaliPort;
			if (daliPort == null || sequence == null)
				return false;
			// Every path that hands this device's frames to the port sets iecInputDeviceMode
			// first, as AddScanCommands and the container also do.
			sequence.iecInputDeviceMode = true;
			return daliPort.SendSequence(sequence);
		}

		/// <summary>
		/// True when the item is read from the device itself (not from its instances).
		/// </summary>
		public bool IsDeviceItem(string parName)
		{
			switch (parName)
			{
				case "version":
				case "instanceSize":
				case "channelSize":
				case "randomAddress":
				case "quiescentMode":
					return true;
			}
			// Any item that bank 0 holds also counts as a device item.
			return memoryBank != null && memoryBank.GetMemoryDescriptorByName(parName) != null;
		}

		/// <summary>
		/// Adds the queries that read the item of target (this device, one of its instances or an
		/// instance's 301/303 part) to the sequence. An instance item asked of the device is read
		/// from all its instances. False when there is nothing to ask the bus.
		/// </summary>
		public bool AddScanCommands(Element target, string parName, DaliSequence sequence)
		{
			if (parName == null || sequence == null)
				return false;
			sequence.iecInputDeviceMode = true;
			byte hb = HighByteEins;

			if (target == this)
			{
				switch (parName)
				{
					case "version":
						// Device queries are tagged with the item name, instance queries with the
						// instance or its 301/303 part; SetScanResult relies on those element tags
						// to tell which instance a reply belongs to.
						sequence.AddThreeByteCommand(hb, InstanceByteDevice, QueryVersionNumber, null, parName);
						return true;
					case "instanceSize":
					case "channelSize":
						sequence.AddThreeByteCommand(hb, InstanceByteDevice, QueryNumberOfInstances, null, parName);
						return true;
					case "quiescentMode":
						sequence.AddThreeByteCommand(hb, InstanceByteDevice, QueryQuiescentMode, null, parName);
						return true;
					case "randomAddress":
						// Three queries in H, M, L order; SetScanResult reads their replies at
						// index, index + 1 and index + 2.
						sequence.AddThreeByteCommand(hb, InstanceByteDevice, QueryRandomAddressH, null, parName);
						sequence.AddThreeByteCommand(hb, InstanceByteDevice, QueryRandomAddressM, null, parName);
						sequence.AddThreeByteCommand(hb, InstanceByteDevice, QueryRandomAddressL, null, parName);
						return true;
				}
				if (memoryBank != null && memoryBank.AddScanCommands(parName, sequence))
					return true;

				// An instance item: every instance of the device is asked.
				bool any = false;
				// Recurses once per instance in channel order; instances that add nothing leave
				// the sequence unchanged, and the result is true if at least one instance added a
				// query.
				foreach (ControlInstance instance in GetInstances())
				{
					if (AddScanCommands(instance, parName, sequence))
						any = true;
				}
				return any;
			}

			ControlInstance controlInstance = target as ControlInstance;
			if (controlInstance != null)
			{
				// The instance byte is the instance's channel number, 0..31.
				byte ib = controlInstance.channel.Wert;
				switch (parName)
				{
					case "deviceType":
					case "plugPlayType":
						sequence.AddThreeByteCommand(hb, ib, QueryInstanceType, null, controlInstance);
						return true;
					case "resolution":
						sequence.AddThreeByteCommand(hb, ib, QueryResolution, null, controlInstance);
						return true;
					case "signalMode":
						sequence.AddThreeByteCommand(hb, ib, QueryInstanceEnabled, null, controlInstance);
						return true;
					case "inputValue":
						sequence.AddThreeByteCommand(hb, ib, QueryInputValue, null, controlInstance);
						// Value and latch are always asked as a pair, and SetInputValueReply
						// receives both replies together.
						sequence.AddThreeByteCommand(hb, ib, QueryInputValueLatch, null, controlInstance);
						return true;
				}
				// Timer items belong to the instance's 301/303 part.
				if (controlInstance.deviceTypeInstance != null)
					return AddScanCommands(controlInstance.deviceTypeInstance, parName, sequence);
				return false;
			}

			// Any other target is taken to be a 301/303 part below an instance; the owning
			// instance supplies the instance byte, and without one nothing is asked.
			ControlInstance owner = target.UserGetElementByXmlName("ControlInstance") as ControlInstance;
			if (owner == null)
				return false;
			byte opcode;
			// GetQueryOpcode returns false for names the part has no query for, so such names add
			// nothing.
			if (target is ControlInstance301 && ControlInstance301.GetQueryOpcode(parName, out opcode))
			{
				sequence.AddThreeByteCommand(hb, owner.channel.Wert, opcode, null, target);
				return true;
			}
			if (target is ControlInstance303 && ControlInstance303.GetQueryOpcode(parName, out opcode))
			{
				sequence.AddThreeByteCommand(hb, owner.channel.Wert, opcode, null, target);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Takes the replies of the commands AddScanCommands added for the same target and item,
		/// from step index on; index is moved past them. A missing reply marks the value invalid
		/// and is noted in the error container.
		/// </summary>
		public void SetScanResult(Element target, string parName, DaliSequence sequence, ref int index, ErrorContainer errorContainer)
		{
			if (target == this)
			{
				switch (parName)
				{
					case "version":
						version.ClearSetReplay(sequence.GetReplyType(index), sequence.GetReplyValue(index), errorContainer);
						index++;
						return;
					case "instanceSize":
					case "channelSize":
						// A valid count right away creates the instances, so later instance items
						// have targets; for example, a reply of 3 makes channels 0..2 and destroys
						// any with channel 3 or more.
						instanceSize.ClearSetReplay(sequence.GetReplyType(index), sequence.GetReplyValue(index), errorContainer);
						index++;
						if (instanceSize.Valid)
							MakeInstances();
						return;
					case "quiescentMode":
						quiescentMode.ClearSetReplay(sequence.GetReplyType(index), sequence.GetReplyValue(index), errorContainer);
						index++;
						return;
					case "randomAddress":
						randomHigh.ClearSetReplay(sequence.GetReplyType(index), sequence.GetReplyValue(index), errorContainer);
						randomMid.ClearSetReplay(sequence.GetReplyType(index + 1), sequence.GetReplyValue(index + 1), errorContainer);
						randomLow.ClearSetReplay(sequence.GetReplyType(index + 2), sequence.GetReplyValue(index + 2), errorContainer);
						index += 3;
						// Reported under the combined name because no single data item is called
						// "randomAddress".
						SendChangeMessage("randomAddress");
						return;
				}
				if (memoryBank != null && memoryBank.GetMemoryDescriptorByName(parName) != null)
				{
					memoryBank.SetScanResult(parName, sequence, ref index, errorContainer);
					SendChangeMessage(parName);
					return;
				}
				// Replies are consumed only while the step at index is tagged with this instance
				// or its 301/303 part, so instances that added no query are skipped and index
				// stays in step with the sequence.
				foreach (ControlInstance instance in GetInstances())
				{
					if (index >= sequence.Count)
						break;
					object tag = sequence[index].tag;
					if (tag == instance || (tag != null && tag == instance.deviceTypeInstance))
						SetScanResult(instance, parName, sequence, ref index, errorContainer);
				}
				return;
			}

			ControlInstance controlInstance = target as ControlInstance;
			if (controlInstance != null)
			{
				TypeReply replyType = sequence.GetReplyType(index);
				byte replyValue = sequence.GetReplyValue(index);
				switch (parName)
				{
					case "deviceType":
						controlInstance.deviceType.ClearSetReplay(replyType, replyValue, errorContainer);
						index++;
						// Runs after the new type is stored, so it sees the reply just read.
						controlInstance.UpdateDeviceTypeInstance();
						return;
					case "plugPlayType":
						controlInstance.plugPlayType.ClearSetReplay(replyType, replyValue, errorContainer);
						index++;
						return;
					case "resolution":
						controlInstance.resolution.ClearSetReplay(replyType, replyValue, errorContainer);
						index++;
						return;
					case "signalMode":
						controlInstance.signalMode.ClearSetReplay(replyType, replyValue, errorContainer);
						index++;
						return;
					case "inputValue":
						// Consumes two replies: the input value at index and the latch at index +
						// 1.
						controlInstance.SetInputValueReply(replyType, replyValue, sequence.GetReplyType(index + 1), sequence.GetReplyValue(index + 1), errorContainer);
						index += 2;
						return;
				}
				if (controlInstance.deviceTypeInstance != null)
					SetScanResult(controlInstance.deviceTypeInstance, parName, sequence, ref index, errorContainer);
				return;
			}

			// One reply per timer; a name that neither part knows consumes nothing and leaves
			// index unchanged.
			ValidByte timer = null;
			if (target is ControlInstance301)
				timer = ((ControlInstance301)target).GetTimer(parName);
			else if (target is ControlInstance303)
				timer = ((ControlInstance303)target).GetTimer(parName);
			if (timer != null)
			{
				timer.ClearSetReplay(sequence.GetReplyType(index), sequence.GetReplyValue(index), errorContainer);
				index++;
			}
		}

		/// <summary>
		/// Reads one item of target from the bus and waits for the replies; call it off the UI
		/// thread. Ok also when there is nothing to read.
		/// </summary>
		public TypeSequenceResult ScanSync(Element target, string parName, ErrorContainer errorContainer)
		{
			DaliPort daliPort = DaliPort;
			if (daliPort == null)
				return TypeSequenceResult.ErrorNoBusAccess;
			// When nothing was added, Ok is returned without sending; replies are read only on Ok,
			// so a failed send leaves the stored values untouched.
			DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM);
			if (!AddScanCommands(target, parName, sequence))
				return TypeSequenceResult.Ok;
			TypeSequenceResult result = daliPort.SendSequenceSync(sequence);
			if (result == TypeSequenceResult.Ok)
			{
				int index = 0;
				SetScanResult(target, parName, sequence, ref index, errorContainer);
			}
			return result;
		}

		/// <summary>
		/// Reads the listed items of this device (and of its instances, for items it does not
		/// hold itself) on a worker thread of the container; false when another job runs.
		/// </summary>
		public bool Scan(DataItemDiscriptorList list, ScanResultEventHandler dlgResult)
		{
			if (controlDeviceContainer == null || list == null)
				return false;
			// The names are copied before the job starts, so the job does not read the list
			// afterwards; the delegate gets false after an abort or any failed read, and it runs
			// on the worker thread.
			System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
			foreach (DataItemDiscriptor d in list)
				names.Add(d.Name);
			Progress progress = controlDeviceContainer.Progress;
			return controlDeviceContainer.StartJob(progress, delegate()
			{
				bool ok = true;
				foreach (string n in names)
				{
					if (controlDeviceContainer.IsAborted(progress))
					{
						ok = false;
						break;
					}
					if (ScanSync(this, n, null) != TypeSequenceResult.Ok)
						ok = false;
				}
				if (dlgResult != null)
					dlgResult(ok, this);
			});
		}

		/// <summary>
		/// Makes the instances 0..instanceSize-1 in the instance container; instances beyond the
		/// reported number are removed.
		/// </summary>
		public void MakeInstances()
		{
			if (controlDeviceContainer == null)
				return;
			// At most 32 instances are made even when more are reported; for example, a count of
			// 40 makes channels 0..31 and destroys none, while a count of 0 makes none and
			// destroys them all.
			for (byte i = 0; i < instanceSize.Wert && i < 32; i++)
				controlDeviceContainer.GetMakeControlDeviceInstance(port.Wert, shortAddress.Wert, i);
			foreach (ControlInstance instance in GetInstances())
			{
				if (instance.channel.Wert >= instanceSize.Wert)
					instance.Destroy();
			}
		}

		public bool ScanStep(ScanManager_Base scanManager, string parName)
		{
			// Appends to the manager's shared sequence and returns false when there is nothing to
			// ask.
			return AddScanCommands(this, parName, scanManager.daliSequence);
		}

		public bool SetScanStepResult(ScanManager_Base scanManager, string parName, DaliSequence sequence)
		{
			// Starts at index 0, so the sequence passed in must begin with the commands ScanStep
			// added for this item; the method always returns true.
			int index = 0;
			SetScanResult(this, parName, sequence, ref index, scanManager.errorContainer);
			return true;
		}

		#endregion

		public override void Destroy()
		{
			// Instances live in another container, so they are destroyed here before the base
			// class removes the device.
			foreach (ControlInstance instance in GetInstances())
				instance.Destroy();
			base.Destroy();
		}
	}
}
