using System;
using System.Collections.Generic;
using System.Threading;
using Common;
using DaliCommunication;

namespace DaliControlGear
{
	/// <summary>
	/// The control gear of one DALI unit. Search finds gear by short address, AddressingStart finds
	/// them by random address and gives them short addresses, Scan reads data items of the gear.
	/// The jobs run one at a time on a worker thread (Progress) and report through their result
	/// delegate from that thread.
	/// </summary>
	public class ControlGearContainer : Element
	{
		#region special commands (first byte of a 16-bit forward frame)
		public const byte SpecialTerminate = 0xA1;
		public const byte SpecialDtr0 = 0xA3;
		public const byte SpecialInitialise = 0xA5;
		public const byte SpecialRandomise = 0xA7;
		public const byte SpecialCompare = 0xA9;
		public const byte SpecialWithdraw = 0xAB;
		public const byte SpecialSearchAddrH = 0xB1;
		public const byte SpecialSearchAddrM = 0xB3;
		public const byte SpecialSearchAddrL = 0xB5;
		public const byte SpecialProgramShortAddress = 0xB7;
		public const byte SpecialQueryShortAddress = 0xBB;
		#endregion

		public delegate void BlinkLedChanged(ControlGearBlink.Blinkstate state);

		/// <summary>
		/// The blink sequence switched its lamps on or off.
		/// </summary>
		public static event BlinkLedChanged OnBlinkLedChange;

		public DeviceTitelContainer deviceTitelContainer;
		public DaliPortContainer daliPortContainer;
		public DataChangeLog dataChangeLog;
		public ControlGearGroupContainer controlGearGroupContainer;
		/// <summary>
		/// Result of the last addressing run, per port.
		/// </summary>
		public ControlGearAddressingState[] addressingArray = new ControlGearAddressingState[32];

		private Progress progress = new Progress();
		private volatile bool flagAbort;

		public ControlGearContainer(DeviceTitelContainer deviceTitelContainer, DaliPortContainer daliPortContainer, DataChangeLog dataChangeLog, ControlGearGroupContainer controlGearGroupContainer)
			: base()
		{
			xmlName = "ControlGearContainer";
			name = "ControlGearContainer";
			isOnlyContainer = true;
			this.deviceTitelContainer = deviceTitelContainer;
			this.daliPortContainer = daliPortContainer;
			this.dataChangeLog = dataChangeLog;
			this.controlGearGroupContainer = controlGearGroupContainer;
		}

		public Progress Progress
		{
			get { return progress; }
			set { if (value != null) progress = value; }
		}

		public override string ToString()
		{
			return "Number of Control Gears: " + Count.ToString();
		}

		#region gear

		/// <summary>
		/// The gear in container order (foreach over the container).
		/// </summary>
		public IEnumerator<ControlGear> GetEnumerator()
		{
			foreach (Element element in GetChildren())
			{
				ControlGear gear = element as ControlGear;
				if (gear != null)
					yield return gear;
			}
		}

		/// <summary>
		/// The child at index (null out of range).
		/// </summary>
		public Element this[int index]
		{
			get { return GetElement(index); }
		}

		public ControlGear GetDevice(int port, int shortAddress)
		{
			for (int i = 0; i < Count; i++)
			{
				ControlGear gear = GetElement(i) as ControlGear;
				if (gear != null && gear.port.Wert == port && gear.shortAddress.Wert == shortAddress)
					return gear;
			}
			return null;
		}

		/// <summary>
		/// The gear at port and short address, made and added when missing.
		/// </summary>
		public ControlGear GetMakeControlGear(byte port, byte shortAddress)
		{
			lock (this)
			{
				ControlGear gear = GetDevice(port, shortAddress);
				if (gear == null)
				{
					gear = new ControlGear(this, port, shortAddress);
					Add(gear);
				}
				return gear;
			}
		}

		/// <summary>
		/// Adds a gear at port and short address (0xFF: all gear of the port as one).
		/// </summary>
		public void GetNewDevice(byte port, int shortAddress)
		{
			GetMakeControlGear(port, (byte)shortAddress);
		}

		/// <summary>
		/// The gear (short address 0..63) on the ports of the mask (bit 0 = port 0).
		/// </summary>
		public List<ControlGear> GetDevices(uint portMask)
		{
			List<ControlGear> result = new List<ControlGear>();
			for (int i = 0; i < Count; i++)
			{
				ControlGear gear = GetElement(i) as ControlGear;
				if (gear != null && gear.shortAddress.Wert < 64 && gear.port.Wert < 32 && (portMask & (1u << gear.port.Wert)) != 0)
					result.Add(gear);
			}
			return result;
		}

		public bool ExistMultiPurposCenterAny(MemoryBank_ControlGear.TypeMultiPurposCenter parType)
		{
			foreach (ControlGear gear in GetDevices(0xFFFFFFFF))
			{
				if (gear.ExistMultiPurposCenter(parType))
					return true;
			}
			return false;
		}

		public bool CheckIfMemoryBankChanged()
		{
			foreach (ControlGear gear in GetDevices(0xFFFFFFFF))
			{
				if (gear.CheckIfMemoryBankChanged())
					return true;
			}
			return false;
		}

		/// <summary>
		/// Marks the listed items (all when null) of the gear on the ports of the mask invalid.
		/// </summary>
		public void SetInvalid(DataItemDiscriptorList list, string reason, uint portMask)
		{
			foreach (ControlGear gear in GetDevices(portMask))
				gear.SetInvalid(list, reason);
		}

		/// <summary>
		/// Clears the missing-reply mark of all gear.
		/// </summary>
		public void ResetInvalidMissingReply()
		{
			for (int i = 0; i < Count; i++)
			{
				ControlGear gear = GetElement(i) as ControlGear;
				if (gear != null)
					gear.missingReply.ValidWert = false;
			}
		}

		/// <summary>
		/// The project follows the short addresses a sequence sent on the port stores: DTR0 AS
		/// SHORT ADDRESS to a gear's address or to all (broadcast) gives the gear DTR0's address
		/// (0AAAAAA1), or none (0xFF), step by step as the gear on the bus take them.
		/// </summary>
		public void FollowShortAddresses(byte port, DaliSequence sequence)
		{
			int dtr = -1;
			List<ControlGear> moved = new List<ControlGear>();
			for (int i = 0; i < sequence.Count; i++)
			{
				DaliSequenceStep step = sequence.GetDaliSequenceStep(i);
				if (step == null || step.param_0 != (byte)TypeDaliSequenceCommandType.TwoByte)
					continue;
				if (step.param_1 == SpecialDtr0)
					dtr = step.param_2;
				else if (step.param_2 == ControlGear.CmdDtr0AsShortAddress && (dtr == 0xFF || (dtr >= 0 && (dtr & 0x81) == 0x01)))
				{
					foreach (ControlGear gear in GetDevicesOfPort(port))
					{
						if (step.param_1 != 0xFF && (gear.shortAddress.Wert >= 64 || step.param_1 != gear.HighByteEins))
							continue;
						gear.shortAddress.ValidWert = dtr == 0xFF ? (byte)0xFF : (byte)((dtr >> 1) & 0x3F);
						if (!moved.Contains(gear))
							moved.Add(gear);
					}
				}
			}
			foreach (ControlGear gear in moved)
			{
				gear.SendChangeMessage("toString");
				if (deviceTitelContainer != null)
					deviceTitelContainer.UpdateControlGear(gear);
			}
		}

		/// <summary>
		/// All gear of the port, those without short address (0xFF) too.
		/// </summary>
		private List<ControlGear> GetDevicesOfPort(byte port)
		{
			List<ControlGear> result = new List<ControlGear>();
			foreach (ControlGear gear in this)
			{
				if (gear.port.Wert == port)
					result.Add(gear);
			}
			return result;
		}

		public override Element GetContainerElement(string parXmlName, bool autoTitel, bool makeGuid)
		{
			if (parXmlName == "ControlGear")
			{
				ControlGear gear = new ControlGear(this, 0, 0);
				Add(gear);
				return gear;
			}
			return null;
		}

		#endregion

		#region jobs

		/// <summary>
		/// Runs job on a worker thread holding progress; the action the job returns (its result
		/// report) runs after progress is free again, so a result handler can start the next job.
		/// False when progress is taken by another job or there is no port.
		/// </summary>
		private bool StartJob(Func<Action> job)
		{
			if (daliPortContainer == null || !progress.Start())
				return false;
			flagAbort = false;
			Thread thread = new Thread(delegate()
			{
				Action report = null;
				try
				{
					report = job();
				}
				catch (Exception e)
				{
					errorOut.Report(e);
				}
				finally
				{
					progress.Stop();
				}
				if (report != null)
					report();
			});
			thread.IsBackground = true;
			thread.Name = "ControlGear job";
			thread.Start();
			return true;
		}

		private bool IsAborted()
		{
			return flagAbort || progress.IsCanceled;
		}

		private List<DaliPort> GetPorts(uint portMask)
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

		public bool Search(uint portMask, ScanResultEventHandler dlgResult)
		{
			return Search(portMask, true, dlgResult);
		}

		/// <summary>
		/// Asks every short address of the ports whether a gear is there (QUERY CONTROL GEAR
		/// PRESENT): gear that answer are listed, listed gear that don't are removed
		/// (flagRemoveMissing) or marked with missingReply.
		/// </summary>
		public bool Search(uint portMask, bool flagRemoveMissing, ScanResultEventHandler dlgResult)
		{
			List<DaliPort> ports = GetPorts(portMask);
			return StartJob(delegate()
			{
				bool ok = true;
				progress.SetStepCount(0, (uint)(ports.Count * 64));
				uint step = 0;
				foreach (DaliPort daliPort in ports)
				{
					bool[] present;
					if (!QueryPresent(daliPort, out present))
					{
						ok = false;
						break;
					}
					for (int sa = 0; sa < 64; sa++)
					{
						ControlGear gear = GetDevice(daliPort.port, sa);
						if (present[sa])
						{
							if (gear == null)
								gear = GetMakeControlGear(daliPort.port, (byte)sa);
							gear.missingReply.ValidWert = false;
							if (deviceTitelContainer != null)
								deviceTitelContainer.UpdateControlGear(gear);
						}
						else if (gear != null)
						{
							if (flagRemoveMissing)
								gear.Destroy();
							else
								gear.missingReply.ValidWert = true;
						}
					}
					step += 64;
					progress.SetStep(0, step);
				}
				progress.SetStepFinished(0);
				return delegate()
				{
					if (dlgResult != null)
						dlgResult(ok, null);
				};
			});
		}

		/// <summary>
		/// QUERY CONTROL GEAR PRESENT to the 64 short addresses of a port; false when the bus did
		/// not take the commands or the job was aborted.
		/// </summary>
		private bool QueryPresent(DaliPort daliPort, out bool[] present)
		{
			present = new bool[64];
			for (int first = 0; first < 64; first += 16)
			{
				if (IsAborted())
					return false;
				DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM);
				for (int sa = first; sa < first + 16; sa++)
					sequence.AddTwoByteCommand((byte)((sa << 1) | 1), 0x91);
				if (daliPort.SendSequenceSync(sequence) != TypeSequenceResult.Ok)
					return false;
				for (int i = 0; i < 16; i++)
				{
					TypeReply reply = sequence.GetReplyType(i);
					present[first + i] = reply == TypeReply.Value || reply == TypeReply.Invalid || reply == TypeReply.Multi;
				}
			}
			return true;
		}

		public bool Scan(uint portMask, DataItemDiscriptorList list, ScanResultEventHandler dlgResult)
		{
			return Scan(portMask, list, null, dlgResult);
		}

		/// <summary>
		/// Reads the listed items of every gear on the ports of the mask (items marked
		/// ScanOnlyIfInvalid only where not valid yet). False when nothing was started.
		/// </summary>
		public bool Scan(uint portMask, DataItemDiscriptorList list, ErrorContainer errorContainer, ScanResultEventHandler dlgResult)
		{
			List<ControlGear> devices = GetDevices(portMask);
			if (list == null)
				return false;
			return ScanDevices(devices, list, errorContainer, dlgResult);
		}

		/// <summary>
		/// Reads the listed items of the gear one after the other on the worker thread. A gear
		/// with a failed read is named in errorContainer.
		/// </summary>
		public bool ScanDevices(List<ControlGear> devices, DataItemDiscriptorList list, ErrorContainer errorContainer, ScanResultEventHandler dlgResult)
		{
			List<DataItemDiscriptor> items = new List<DataItemDiscriptor>();
			for (int i = 0; i < list.Count; i++)
				items.Add(list.GetDataItem(i));
			return StartJob(delegate()
			{
				bool ok = true;
				progress.SetStepCount(0, (uint)(devices.Count * items.Count));
				uint step = 0;
				foreach (ControlGear gear in devices)
				{
					bool gearOk = true;
					foreach (DataItemDiscriptor item in items)
					{
						if (IsAborted())
						{
							ok = false;
							break;
						}
						if (item == null)
							continue;
						if (!(item.ScanOnlyIfInvalid && IsValid(gear, item.Name)))
						{
							if (gear.ScanSync(item.Name, errorContainer) != TypeSequenceResult.Ok)
								ok = gearOk = false;
						}
						progress.SetStep(0, ++step);
					}
					if (!gearOk && errorContainer != null)
						errorContainer.AddError(Resource.GetString("IDS_ReadParametersFailed"), gear);
				}
				progress.SetStepFinished(0);
				return delegate()
				{
					if (dlgResult != null)
						dlgResult(ok, null);
				};
			});
		}

		private static bool IsValid(ControlGear gear, string parName)
		{
			StringObject so = gear.GetDataItemStringObject(parName);
			return so != null && so.IsValid;
		}

		#endregion

		#region addressing

		public bool AddressingStart(uint portMask, bool flagRemoveMissing, TypeAddressingProtocol protocol, bool flagNoRandomise, bool flagKeepShortAddress)
		{
			return AddressingStart(portMask, flagRemoveMissing, protocol, flagNoRandomise, flagKeepShortAddress, null);
		}

		/// <summary>
		/// Random addressing on the ports of the mask: the gear are initialised (and, unless
		/// flagNoRandomise, get new random addresses), found one by one from the lowest random
		/// address and withdrawn. With flagKeepShortAddress no short address is given or changed:
		/// the gear are only found and counted (without, or sharing, a short address); without it
		/// they get the lowest free addresses in the order found. With
		/// DALI_and_NotActivDevices only gear without short address take part and get addresses
		/// not in use. With flagRemoveMissing listed gear that were not found are removed. The
		/// result per port is in addressingArray.
		/// </summary>
		public bool AddressingStart(uint portMask, bool flagRemoveMissing, TypeAddressingProtocol protocol, bool flagNoRandomise, bool flagKeepShortAddress, ResultEventHandler dlgResult)
		{
			ErrorContainer errorContainer = new ErrorContainer();
			List<DaliPort> ports = GetPorts(portMask);
			if (ports.Count == 0)
				return false;
			return StartJob(delegate()
			{
				bool ok = true;
				progress.SetStepCount(0, (uint)ports.Count);
				uint step = 0;
				foreach (DaliPort daliPort in ports)
				{
					if (!AddressPort(daliPort, flagRemoveMissing, protocol, flagNoRandomise, flagKeepShortAddress, errorContainer))
					{
						ok = false;
						break;
					}
					progress.SetStep(0, ++step);
				}
				progress.SetStepFinished(0);
				return delegate()
				{
					if (dlgResult != null)
						dlgResult(ok, null, errorContainer);
				};
			});
		}

		/// <summary>
		/// Stops a running addressing; flagTerminate also ends the initialisation state of the gear
		/// on all ports.
		/// </summary>
		public void AddressingAbort(bool flagTerminate)
		{
			flagAbort = true;
			if (flagTerminate && daliPortContainer != null)
			{
				DaliSequence sequence = new DaliSequence(true);
				sequence.AddTwoByteCommand(SpecialTerminate, 0x00);
				daliPortContainer.SendDaliSequence(sequence);
			}
		}

		private class FoundGear
		{
			public uint random;
			public byte shortAddress = 0xFF;
			public byte newAddress = 0xFF;
		}

		private static void AddSearchAddress(DaliSequence sequence, uint address)
		{
			sequence.AddTwoByteCommand(SpecialSearchAddrH, (byte)(address >> 16));
			sequence.AddTwoByteCommand(SpecialSearchAddrM, (byte)(address >> 8));
			sequence.AddTwoByteCommand(SpecialSearchAddrL, (byte)address);
		}

		private bool Send(DaliPort daliPort, DaliSequence sequence)
		{
			return !IsAborted() && daliPort.SendSequenceSync(sequence) == TypeSequenceResult.Ok;
		}

		/// <summary>
		/// True when a gear with a random address at or below address answers COMPARE (several
		/// answers at once count as well).
		/// </summary>
		private bool Compare(DaliPort daliPort, uint address, out bool sendOk)
		{
			DaliSequence sequence = new DaliSequence(TypePriority.initialising);
			AddSearchAddress(sequence, address);
			sequence.AddTwoByteCommand(SpecialCompare, 0x00);
			sendOk = Send(daliPort, sequence);
			TypeReply reply = sequence.GetReplyType(3);
			return sendOk && (reply == TypeReply.Value || reply == TypeReply.Invalid || reply == TypeReply.Multi);
		}

		private bool AddressPort(DaliPort daliPort, bool flagRemoveMissing, TypeAddressingProtocol protocol, bool flagNoRandomise, bool flagKeepShortAddress, ErrorContainer errorContainer)
		{
			byte port = daliPort.port;
			ControlGearAddressingState state = new ControlGearAddressingState();
			if (port < addressingArray.Length)
				addressingArray[port] = state;

			bool onlyNew = protocol == TypeAddressingProtocol.DALI_and_NotActivDevices;
			bool[] used = new bool[64];
			if (onlyNew)
			{
				if (!QueryPresent(daliPort, out used))
					return Fail(state, TypeAddressingResult.ErrorCommunication);
			}

			DaliSequence sequence = new DaliSequence(TypePriority.initialising);
			sequence.AddTwoByteCommand(SpecialTerminate, 0x00);
			sequence.AddTwoByteCommand(SpecialInitialise, onlyNew ? (byte)0xFF : (byte)0x00);
			sequence.AddTwoByteCommand(SpecialInitialise, onlyNew ? (byte)0xFF : (byte)0x00);
			if (!flagNoRandomise)
			{
				sequence.AddTwoByteCommand(SpecialRandomise, 0x00);
				sequence.AddTwoByteCommand(SpecialRandomise, 0x00);
			}
			if (!Send(daliPort, sequence))
				return Fail(state, TypeAddressingResult.ErrorCommunication);

			// Find the gear one by one, lowest random address first.
			List<FoundGear> found = new List<FoundGear>();
			bool sendOk;
			while (found.Count < 64 && Compare(daliPort, 0xFFFFFF, out sendOk))
			{
				uint low = 0, high = 0xFFFFFF;
				while (low < high)
				{
					uint mid = low + (high - low) / 2;
					if (Compare(daliPort, mid, out sendOk))
						high = mid;
					else if (sendOk)
						low = mid + 1;
					else
						return Fail(state, TypeAddressingResult.ErrorCommunication);
				}
				FoundGear gear = new FoundGear();
				gear.random = low;
				sequence = new DaliSequence(TypePriority.initialising);
				AddSearchAddress(sequence, low);
				sequence.AddTwoByteCommand(SpecialQueryShortAddress, 0x00);
				sequence.AddTwoByteCommand(SpecialWithdraw, 0x00);
				if (!Send(daliPort, sequence))
					return Fail(state, TypeAddressingResult.ErrorCommunication);
				TypeReply reply = sequence.GetReplyType(3);
				if (reply == TypeReply.Value)
				{
					byte value = sequence.GetReplyValue(3);
					if (value != 0xFF)
						gear.shortAddress = (byte)((value >> 1) & 0x3F);
				}
				else if (reply == TypeReply.Invalid || reply == TypeReply.Multi)
				{
					// Several gear share this random address; they are withdrawn together.
					state.result_error = TypeAddressingResult.ErrorMultiRandom;
					state.result_MultiAddressCount++;
					if (errorContainer != null)
						errorContainer.AddError("Several control gear with random address 0x" + low.ToString("X6"));
				}
				found.Add(gear);
			}
			if (IsAborted())
				return Fail(state, TypeAddressingResult.Aborted);

			// Short addresses: all kept as they are (flagKeepShortAddress), else the lowest free ones.
			if (flagKeepShortAddress)
			{
				foreach (FoundGear gear in found)
				{
					if (gear.shortAddress >= 64)
					{
						state.result_UnAddressedDeviceCount++;
						continue;
					}
					if (found.FindAll(g => g.shortAddress == gear.shortAddress).Count > 1)
					{
						state.result_MultiAddressCount++;
						state.result_errorAddress = gear.shortAddress;
					}
					gear.newAddress = gear.shortAddress;
					used[gear.shortAddress] = true;
				}
			}
			int next = 0;
			foreach (FoundGear gear in found)
			{
				if (gear.newAddress != 0xFF || flagKeepShortAddress)
					continue;
				while (next < 64 && used[next])
					next++;
				if (next >= 64)
				{
					state.result_UnAddressedDeviceCount++;
					state.result_error = TypeAddressingResult.ErrorNoFreeAddress;
					continue;
				}
				gear.newAddress = (byte)next;
				used[next] = true;
			}

			sequence = new DaliSequence(TypePriority.initialising);
			foreach (FoundGear gear in found)
			{
				if (gear.newAddress == 0xFF || gear.newAddress == gear.shortAddress)
					continue;
				AddSearchAddress(sequence, gear.random);
				sequence.AddTwoByteCommand(SpecialProgramShortAddress, (byte)((gear.newAddress << 1) | 1));
			}
			sequence.AddTwoByteCommand(SpecialTerminate, 0x00);
			if (!Send(daliPort, sequence))
				return Fail(state, TypeAddressingResult.ErrorCommunication);

			// The project follows the bus; a gear left without short address is held at 0xFF.
			List<ControlGear> before = GetDevicesOfPort(port);
			List<ControlGear> kept = new List<ControlGear>();
			foreach (FoundGear f in found)
			{
				ControlGear gear = before.Find(g => g.shortAddress.Wert == f.newAddress && !kept.Contains(g));
				if (gear != null && gear.randomHigh.Valid && ((uint)((gear.randomHigh.Wert << 16) | (gear.randomMid.Wert << 8) | gear.randomLow.Wert)) != f.random && f.shortAddress != f.newAddress)
				{
					// another gear took this address
					gear.Destroy();
					gear = null;
				}
				if (gear == null)
				{
					state.result_UnknowDeviceCount = true;
					gear = new ControlGear(this, port, f.newAddress);
					Add(gear);
				}
				gear.randomHigh.ValidWert = (byte)(f.random >> 16);
				gear.randomMid.ValidWert = (byte)(f.random >> 8);
				gear.randomLow.ValidWert = (byte)f.random;
				gear.missingReply.ValidWert = false;
				kept.Add(gear);
				if (deviceTitelContainer != null)
					deviceTitelContainer.UpdateControlGear(gear);
			}
			foreach (ControlGear gear in before)
			{
				if (!kept.Contains(gear) && !(onlyNew && gear.shortAddress.Wert < 64 && used[gear.shortAddress.Wert]))
				{
					if (flagRemoveMissing)
						gear.Destroy();
					else
						gear.missingReply.ValidWert = true;
				}
			}

			state.result_DeviceCount = found.Count;
			for (int i = 0; i < 64; i++)
			{
				if (used[i])
					state.state_UsedAddressCount++;
			}

			// Protocol steps after the addresses are given.
			foreach (ControlGear gear in kept)
			{
				if (IsAborted())
					break;
				if (gear.shortAddress.Wert >= 64)
					continue;
				switch (protocol)
				{
					case TypeAddressingProtocol.DtrGtinFirmware:
						gear.ScanSync("gtin", errorContainer);
						gear.ScanSync("firmwareVersion", errorContainer);
						break;
					case TypeAddressingProtocol.DunkelPhasenProtokol:
						DaliSequence off = new DaliSequence(TypePriority.PROGRAM);
						off.AddTwoByteCommand(gear.HighByteEins, ControlGear.CmdOff);
						Send(daliPort, off);
						break;
				}
			}
			return state.result_error == TypeAddressingResult.Ok || state.result_error == TypeAddressingResult.ErrorMultiRandom;
		}

		private bool Fail(ControlGearAddressingState state, TypeAddressingResult result)
		{
			state.result_error = result;
			return false;
		}

		#endregion

		#region blink

		/// <summary>
		/// Lets the element (gear, group, group container, unit) blink instead of the one blinking
		/// now.
		/// </summary>
		public static void BlinkChange(Element element)
		{
			ControlGearBlinkCenter.controlGearBlink.BlinkChange(element);
		}

		public static void BlinkParamChange(ControlGearBlink.Blinkstate state, decimal value)
		{
			ControlGearBlinkCenter.controlGearBlink.BlinkParamChange(state, value);
		}

		public static void BlinkStop()
		{
			ControlGearBlinkCenter.controlGearBlink.BlinkStop();
		}

		/// <summary>
		/// Tells the listeners of the blink sequence whether its lamps are on or off now.
		/// </summary>
		internal static void RaiseBlinkLedChange(ControlGearBlink.Blinkstate state)
		{
			BlinkLedChanged handler = OnBlinkLedChange;
			if (handler != null)
				handler(state);
		}

		#endregion
	}
}
