using System;
using System.Collections.Generic;
using System.Threading;
using Common;
using DaliCommunication;

namespace DaliControlDevice
{
	/// <summary>
	/// The control devices (IEC 62386-103) of one unit. Search finds devices by short address,
	/// AddressingStart finds them by random address and gives them short addresses, Scan reads
	/// data items of the devices and their instances. The jobs run on a worker thread, one at a
	/// time (Progress), and report through their result delegate from that thread.
	/// </summary>
	public class ControlDeviceContainer : Element
	{
		#region 103 special commands (address byte 0xC1)
		public const byte SpecialTerminate = 0x00;
		public const byte SpecialInitialise = 0x01;
		public const byte SpecialRandomise = 0x02;
		public const byte SpecialCompare = 0x03;
		public const byte SpecialWithdraw = 0x04;
		public const byte SpecialSearchAddrH = 0x05;
		public const byte SpecialSearchAddrM = 0x06;
		public const byte SpecialSearchAddrL = 0x07;
		public const byte SpecialProgramShortAddress = 0x08;
		public const byte SpecialQueryShortAddress = 0x0A;
		public const byte SpecialDtr0 = 0x30;
		public const byte SpecialDtr1 = 0x31;
		public const byte SpecialDtr2 = 0x32;
		#endregion

		public DeviceTitelContainer deviceTitelContainer;
		public DaliPortContainer daliPortContainer;
		public ControlInstanceContainer controlInstanceContainer;
		public DataChangeLog dataChangeLog;

		private Progress progress = new Progress();
		private volatile bool flagAbort;

		public ControlDeviceContainer(DeviceTitelContainer deviceTitelContainer, DaliPortContainer daliPortContainer, ControlInstanceContainer controlInstanceContainer, DataChangeLog dataChangeLog)
			: base()
		{
			xmlName = "ControlDeviceContainer";
			name = "ControlDeviceContainer";
			isOnlyContainer = true;
			this.deviceTitelContainer = deviceTitelContainer;
			this.daliPortContainer = daliPortContainer;
			this.controlInstanceContainer = controlInstanceContainer;
			this.dataChangeLog = dataChangeLog;
			if (controlInstanceContainer != null && controlInstanceContainer.controlDeviceContainer == null)
				controlInstanceContainer.controlDeviceContainer = this;
		}

		public Progress Progress
		{
			get { return progress; }
		}

		public override string ToString()
		{
			return "Number of Control Devices: " + Count.ToString();
		}

		#region devices

		public ControlDevice GetDevice(int port, int shortAddress)
		{
			for (int i = 0; i < Count; i++)
			{
				ControlDevice device = GetElement(i) as ControlDevice;
				if (device != null && device.port.Wert == port && device.shortAddress.Wert == shortAddress)
					return device;
			}
			return null;
		}

		/// <summary>
		/// Makes a new device object of this container's class.
		/// </summary>
		protected virtual ControlDevice MakeDevice(byte port, byte shortAddress)
		{
			return new ControlDevice(this, port, shortAddress);
		}

		public ControlDevice GetMakeControlDevice(byte port, byte shortAddress)
		{
			lock (this)
			{
				ControlDevice device = GetDevice(port, shortAddress);
				if (device == null)
				{
					device = MakeDevice(port, shortAddress);
					Add(device);
				}
				return device;
			}
		}

		/// <summary>
		/// The instance with that number on the device at port and short address; the device and
		/// the instance are made when missing. Null for an address or instance out of range.
		/// </summary>
		public ControlInstance GetMakeControlDeviceInstance(byte port, byte shortAddress, byte channel)
		{
			if (shortAddress >= 64 || channel >= 32 || controlInstanceContainer == null)
				return null;
			ControlDevice device = GetMakeControlDevice(port, shortAddress);
			return controlInstanceContainer.GetMakeInstance(device, channel);
		}

		/// <summary>
		/// The devices on the ports of the mask (bit 0 = port 0).
		/// </summary>
		public List<ControlDevice> GetDevices(uint portMask)
		{
			List<ControlDevice> result = new List<ControlDevice>();
			for (int i = 0; i < Count; i++)
			{
				ControlDevice device = GetElement(i) as ControlDevice;
				if (device != null && (portMask & (1u << device.port.Wert)) != 0)
					result.Add(device);
			}
			return result;
		}

		/// <summary>
		/// Marks the listed items (all when null) of the devices on the ports of the mask invalid.
		/// </summary>
		public void SetInvalid(DataItemDiscriptorList list, string reason, uint portMask)
		{
			foreach (ControlDevice device in GetDevices(portMask))
			{
				device.SetInvalid(list, reason);
				foreach (ControlInstance instance in device.GetInstances())
					instance.SetInvalid(list, reason);
			}
		}

		public override Element GetContainerElement(string parXmlName, bool autoTitel, bool makeGuid)
		{
			if (parXmlName == "ControlDevice" || parXmlName == "InputDevice")
			{
				ControlDevice device = MakeDevice(0, 0);
				Add(device);
				return device;
			}
			return null;
		}

		#endregion

		#region jobs

		/// <summary>
		/// Runs job on a worker thread holding progress; false when progress is taken by another
		/// job, there is no port or the unit is offline.
		/// </summary>
		internal bool StartJob(Progress parProgress, ThreadStart job)
		{
			if (daliPortContainer == null || (daliPortContainer.daliUnit != null && !daliPortContainer.daliUnit.IsOnline()))
				return false;
			if (!parProgress.Start())
				return false;
			flagAbort = false;
			Thread thread = new Thread(delegate()
			{
				try
				{
					job();
				}
				finally
				{
					parProgress.Stop();
				}
			});
			thread.IsBackground = true;
			thread.Name = "ControlDevice job";
			thread.Start();
			return true;
		}

		internal bool IsAborted(Progress parProgress)
		{
			return flagAbort || parProgress.IsCanceled;
		}

		internal List<DaliPort> GetPorts(uint portMask)
		{
			List<DaliPort> result = new List<DaliPort>();
			if (daliPortContainer != null)
			{
				for (int i = 0; i < daliPortContainer.Count && i < 32; i++)
				{
					DaliPort daliPort = daliPortContainer.GetElement(i) as DaliPort;
					if (daliPort != null && (portMask & (1u << i)) != 0)
						result.Add(daliPort);
				}
			}
			return result;
		}

		/// <summary>
		/// Asks every short address of the ports for its version: devices that answer are listed,
		/// listed devices that don't are removed.
		/// </summary>
		public bool Search(uint portMask, ResultEventHandler dlgResult)
		{
			ErrorContainer errorContainer = new ErrorContainer();
			List<DaliPort> ports = GetPorts(portMask);
			return StartJob(progress, delegate()
			{
				bool ok = true;
				progress.SetStepCount(0, (uint)(ports.Count * 64));
				uint step = 0;
				foreach (DaliPort daliPort in ports)
				{
					for (int first = 0; first < 64 && ok; first += 16)
					{
						if (IsAborted(progress))
						{
							ok = false;
							break;
						}
						DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM);
						sequence.iecInputDeviceMode = true;
						for (int sa = first; sa < first + 16; sa++)
							sequence.AddThreeByteCommand((byte)((sa << 1) | 1), ControlDevice.InstanceByteDevice, ControlDevice.QueryVersionNumber);
						if (daliPort.SendSequenceSync(sequence) != TypeSequenceResult.Ok)
						{
							ok = false;
							break;
						}
						for (int i = 0; i < 16; i++)
						{
							byte sa = (byte)(first + i);
							TypeReply reply = sequence.GetReplyType(i);
							if (reply == TypeReply.Timeout || reply == TypeReply.Nothing)
							{
								ControlDevice missing = GetDevice(daliPort.port, sa);
								if (missing != null)
									missing.Destroy();
							}
							else
							{
								ControlDevice device = GetMakeControlDevice(daliPort.port, sa);
								device.version.ClearSetReplay(reply, sequence.GetReplyValue(i), errorContainer);
							}
						}
						step += 16;
						progress.SetStep(0, step);
					}
				}
				progress.SetStepFinished(0);
				if (dlgResult != null)
					dlgResult(ok, null, errorContainer);
			});
		}

		public bool Scan(uint portMask, DataItemDiscriptorList list, ScanResultEventHandler dlgResult)
		{
			return Scan(portMask, list, null, dlgResult, false);
		}

		public bool Scan(uint portMask, DataItemDiscriptorList list, ErrorContainer errorContainer, ScanResultEventHandler dlgResult)
		{
			return Scan(portMask, list, errorContainer, dlgResult, false);
		}

		/// <summary>
		/// Reads the listed items of every device on the ports of the mask. An item the device does
		/// not hold itself is read from its instances (flagInstances states that the list holds
		/// such items; they are read either way). False when nothing was started: no device on
		/// those ports, no list, or another job runs.
		/// </summary>
		public bool Scan(uint portMask, DataItemDiscriptorList list, ErrorContainer errorContainer, ScanResultEventHandler dlgResult, bool flagInstances)
		{
			List<ControlDevice> devices = GetDevices(portMask);
			if (devices.Count == 0 || list == null)
				return false;
			List<DataItemDiscriptor> items = new List<DataItemDiscriptor>();
			for (int i = 0; i < list.Count; i++)
				items.Add(list.GetDataItem(i));
			return StartJob(progress, delegate()
			{
				bool ok = true;
				progress.SetStepCount(0, (uint)(devices.Count * items.Count));
				uint step = 0;
				foreach (ControlDevice device in devices)
				{
					foreach (DataItemDiscriptor item in items)
					{
						if (IsAborted(progress))
						{
							ok = false;
							break;
						}
						if (item == null)
							continue;
						if (!(item.ScanOnlyIfInvalid && IsValid(device, item.Name)))
						{
							if (device.ScanSync(device, item.Name, errorContainer) != TypeSequenceResult.Ok)
								ok = false;
						}
						progress.SetStep(0, ++step);
					}
				}
				progress.SetStepFinished(0);
				if (dlgResult != null)
					dlgResult(ok, null);
			});
		}

		private static bool IsValid(ControlDevice device, string parName)
		{
			StringObject so = device.GetDataItemStringObject(parName);
			return so != null && so.IsValid;
		}

		public bool AddressingStart(uint portMask, bool flagRemoveMissing, ResultEventHandler dlgResult)
		{
			return AddressingStart(portMask, flagRemoveMissing, default(TypeAddressingProtocol), false, true, dlgResult);
		}

		/// <summary>
		/// Random addressing on the ports of the mask: all devices are initialised (and, unless
		/// flagNoRandomise, get new random addresses), found one by one from the lowest random
		/// address and withdrawn. With flagKeepShortAddress a device keeps a short address that
		/// no other found device has; else the devices get 0, 1, 2 ... in the order found. Devices
		/// without a kept address get the lowest free ones. With flagRemoveMissing, listed
		/// devices that were not found are removed. The protocol is that of the control gear
		/// callers; 103 devices have one addressing procedure.
		/// </summary>
		public bool AddressingStart(uint portMask, bool flagRemoveMissing, TypeAddressingProtocol protocol, bool flagNoRandomise, bool flagKeepShortAddress, ResultEventHandler dlgResult)
		{
			ErrorContainer errorContainer = new ErrorContainer();
			List<DaliPort> ports = GetPorts(portMask);
			if (ports.Count == 0)
				return false;
			return StartJob(progress, delegate()
			{
				bool ok = true;
				progress.SetStepCount(0, (uint)ports.Count);
				uint step = 0;
				foreach (DaliPort daliPort in ports)
				{
					if (!AddressPort(daliPort, flagRemoveMissing, flagNoRandomise, flagKeepShortAddress, errorContainer))
					{
						ok = false;
						break;
					}
					progress.SetStep(0, ++step);
				}
				progress.SetStepFinished(0);
				if (dlgResult != null)
					dlgResult(ok, null, errorContainer);
			});
		}

		public void AddressingAbort(bool flagTerminate)
		{
			flagAbort = true;
			if (flagTerminate && daliPortContainer != null)
			{
				DaliSequence sequence = new DaliSequence(true);
				sequence.iecInputDeviceMode = true;
				sequence.AddThreeByteCommand(ControlDevice.SpecialCommand, SpecialTerminate, 0x00);
				daliPortContainer.SendDaliSequence(sequence);
			}
		}

		private class FoundDevice
		{
			public uint random;
			public byte shortAddress;
			public byte newAddress = 0xFF;
		}

		private static void AddSpecial(DaliSequence sequence, byte command, byte data)
		{
			sequence.AddThreeByteCommand(ControlDevice.SpecialCommand, command, data);
		}

		private static void AddSearchAddress(DaliSequence sequence, uint address)
		{
			AddSpecial(sequence, SpecialSearchAddrH, (byte)(address >> 16));
			AddSpecial(sequence, SpecialSearchAddrM, (byte)(address >> 8));
			AddSpecial(sequence, SpecialSearchAddrL, (byte)address);
		}

		private static bool Send(DaliPort daliPort, DaliSequence sequence)
		{
			sequence.iecInputDeviceMode = true;
			return daliPort.SendSequenceSync(sequence) == TypeSequenceResult.Ok;
		}

		/// <summary>
		/// True when a device with a random address at or below address answers COMPARE (several
		/// answers at once count as well).
		/// </summary>
		private static bool Compare(DaliPort daliPort, uint address, out bool sendOk)
		{
			DaliSequence sequence = new DaliSequence(TypePriority.initialising);
			AddSearchAddress(sequence, address);
			AddSpecial(sequence, SpecialCompare, 0x00);
			sendOk = Send(daliPort, sequence);
			TypeReply reply = sequence.GetReplyType(3);
			return sendOk && (reply == TypeReply.Value || reply == TypeReply.Invalid || reply == TypeReply.Multi);
		}

		private bool AddressPort(DaliPort daliPort, bool flagRemoveMissing, bool flagNoRandomise, bool flagKeepShortAddress, ErrorContainer errorContainer)
		{
			DaliSequence sequence = new DaliSequence(TypePriority.initialising);
			AddSpecial(sequence, SpecialTerminate, 0x00);
			AddSpecial(sequence, SpecialInitialise, 0xFF);
			AddSpecial(sequence, SpecialInitialise, 0xFF);
			if (!flagNoRandomise)
			{
				AddSpecial(sequence, SpecialRandomise, 0x00);
				AddSpecial(sequence, SpecialRandomise, 0x00);
			}
			if (!Send(daliPort, sequence))
				return false;

			List<FoundDevice> found = new List<FoundDevice>();
			bool sendOk;
			while (found.Count < 64)
			{
				if (IsAborted(progress))
					return false;
				if (!Compare(daliPort, 0xFFFFFF, out sendOk))
				{
					if (!sendOk)
						return false;
					break;
				}
				uint low = 0;
				uint high = 0xFFFFFF;
				while (low < high)
				{
					if (IsAborted(progress))
						return false;
					uint middle = (low + high) / 2;
					if (Compare(daliPort, middle, out sendOk))
						high = middle;
					else
						low = middle + 1;
					if (!sendOk)
						return false;
				}

				sequence = new DaliSequence(TypePriority.initialising);
				AddSearchAddress(sequence, low);
				AddSpecial(sequence, SpecialQueryShortAddress, 0x00);
				AddSpecial(sequence, SpecialWithdraw, 0x00);
				if (!Send(daliPort, sequence))
					return false;
				FoundDevice device = new FoundDevice();
				device.random = low;
				device.shortAddress = sequence.GetReplyType(3) == TypeReply.Value ? sequence.GetReplyValue(3) : (byte)0xFF;
				found.Add(device);
			}

			// Short addresses: kept ones first, then the lowest free ones.
			bool[] used = new bool[64];
			if (flagKeepShortAddress)
			{
				foreach (FoundDevice device in found)
				{
					if (device.shortAddress < 64 && found.FindAll(d => d.shortAddress == device.shortAddress).Count == 1)
					{
						device.newAddress = device.shortAddress;
						used[device.shortAddress] = true;
					}
				}
			}
			int next = 0;
			foreach (FoundDevice device in found)
			{
				if (device.newAddress != 0xFF)
					continue;
				while (next < 64 && used[next])
					next++;
				if (next >= 64)
				{
					errorContainer.AddError("No free short address for control device " + device.random.ToString("X6"), this);
					continue;
				}
				device.newAddress = (byte)next;
				used[next] = true;
			}

			sequence = new DaliSequence(TypePriority.initialising);
			foreach (FoundDevice device in found)
			{
				if (device.newAddress != 0xFF && device.newAddress != device.shortAddress)
				{
					AddSearchAddress(sequence, device.random);
					AddSpecial(sequence, SpecialProgramShortAddress, device.newAddress);
				}
			}
			AddSpecial(sequence, SpecialTerminate, 0x00);
			if (!Send(daliPort, sequence))
				return false;

			List<ControlDevice> present = new List<ControlDevice>();
			foreach (FoundDevice f in found)
			{
				if (f.newAddress == 0xFF)
					continue;
				ControlDevice device = GetMakeControlDevice(daliPort.port, f.newAddress);
				device.randomHigh.ValidWert = (byte)(f.random >> 16);
				device.randomMid.ValidWert = (byte)(f.random >> 8);
				device.randomLow.ValidWert = (byte)f.random;
				present.Add(device);
			}
			if (flagRemoveMissing)
			{
				foreach (ControlDevice device in GetDevices(1u << daliPort.port))
				{
					if (!present.Contains(device))
						device.Destroy();
				}
			}
			return true;
		}

		#endregion
	}
}
