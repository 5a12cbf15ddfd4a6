/*
 * Answers 24-bit bus frames as one control device with a list of instances would, keeping all of
 * its answers in the fields of the object. TreeByteCommand is the single entry point. It works out
 * whether a frame is a repeat of the one before, and then sends it to Special, DeviceCommand or,
 * for each instance the frame addresses, InstanceCommand. Commands that change configuration only
 * take effect on the second of two identical frames in a row. Replies are a byte, a 0xFF "yes", a
 * Multi collision when several instances answer, or null for no answer.
 */
using System;
using System.Collections.Generic;
using Common;
using DaliCommunication.Adapter;

namespace DaliControlDevice
{
	/// <summary>
	/// Stand-in for a control device on the bus (part of the interface stand-in Adapter_Test, see
	/// README): one IEC 62386-103 device with instances, answering the 24-bit frames the program
	/// sends from the state they wrote (short and random address, search address, DTR0-2,
	/// quiescent mode, instance enable, 301/303 timers, bank 0). Kind 0 is a push-button coupler
	/// with four type-1 instances (short address 0), kind 1 a sensor with an occupancy (type 3)
	/// and a light (type 4) instance and no short address yet.
	/// </summary>
	public class ControlDeviceSimulator
	{
		public class Instance
		{
			public byte type;
			public byte resolution;
			public bool enabled = true;
			/// <summary>
			/// Input value, left aligned: the first byte is the most significant.
			/// </summary>
			public ushort inputValue;
			/// <summary>
			/// 301: tShort, tShortMin, tDouble, tDoubleMin, tRepeat, tStuck; 303: deadtime, hold,
			/// report.
			/// </summary>
			public byte[] timers;
		}

		private static Random random = new Random();

		/// <summary>
		/// 0xFF means no short address: frames sent to 0xFD reach the device, INITIALISE with 0x7F
		/// selects it, and status bit 0x04 is set.
		/// </summary>
		public byte shortAddress = 0xFF;
		public uint randomAddress;
		/// <summary>
		/// Starts at the top of the search range, so COMPARE answers yes for any initialised device
		/// that has not been withdrawn.
		/// </summary>
		public uint searchAddress = 0xFFFFFF;
		public bool initialised;
		public bool withdrawn;
		public bool quiescentMode;
		public byte dtr0, dtr1, dtr2;
		public byte identifyCount;
		public List<Instance> instances = new List<Instance>();
		public byte[] bank0;

		/// <summary>
		/// Low byte of the last QUERY INPUT VALUE, shared by all instances; the latch query returns
		/// it.
		/// </summary>
		private byte latch;
		/// <summary>
		/// -1 can never equal a 24-bit frame, so the first frame is never treated as a repeat.
		/// </summary>
		private int lastFrame = -1;

		public ControlDeviceSimulator(byte kind)
		{
			// Random.Next with an exclusive upper bound gives 0..0xFFFFFE.
			randomAddress = (uint)random.Next(0xFFFFFF);
			bank0 = new byte[0x1B];
			bank0[0x00] = 0x1A;
			// Any kind other than 0 builds the sensor layout.
			if (kind == 0)
			{
				shortAddress = 0;
				for (int i = 0; i < 4; i++)
					instances.Add(MakeInstance(ControlInstance.InstanceTypePushButton, 1));
				SetBank(new byte[] { 0x03, 0xA5, 0x42, 0x94, 0x35, 0x8D });
			}
			else
			{
				instances.Add(MakeInstance(ControlInstance.InstanceTypeOccupancy, 2));
				instances.Add(MakeInstance(ControlInstance.InstanceTypeLight, 10));
				SetBank(new byte[] { 0x03, 0xAF, 0x43, 0x9B, 0x9A, 0x72 });
			}
		}

		private static Instance MakeInstance(byte type, byte resolution)
		{
			Instance instance = new Instance();
			instance.type = type;
			instance.resolution = resolution;
			if (type == ControlInstance.InstanceTypePushButton)
				instance.timers = new byte[] { 25, 10, 25, 10, 5, 20 };
			else if (type == ControlInstance.InstanceTypeOccupancy)
				instance.timers = new byte[] { 2, 90, 20 };
			return instance;
		}

		private void SetBank(byte[] gtin)
		{
			// The six given bytes fill bank 0 from offset 0x03 to 0x08.
			Array.Copy(gtin, 0, bank0, 0x03, 6);
			bank0[0x09] = 1;
			bank0[0x0A] = 2;
			// Eight random bytes at 0x0B..0x12, so every simulator built gets different contents
			// at these offsets.
			for (int i = 0x0B; i <= 0x12; i++)
				bank0[i] = (byte)random.Next(256);
			bank0[0x13] = 1;
			bank0[0x14] = 0;
			bank0[0x17] = 0x08;
			bank0[0x18] = 1;
			bank0[0x1A] = 0;
		}

		private static SimulatorAnswer Yes()
		{
			return new SimulatorAnswer((byte)0xFF);
		}

		/// <summary>
		/// One forward frame; null when the device does not answer.
		/// </summary>
		public SimulatorAnswer TreeByteCommand(byte b0, byte b1, byte b2)
		{
			int frame = (b0 << 16) | (b1 << 8) | b2;
			bool twice = frame == lastFrame;
			// A third frame in a row counts as a new first one.
			lastFrame = twice ? -1 : frame;

			if (b0 == ControlDevice.SpecialCommand)
				return Special(b1, b2, twice);
			// Frames with bit 0 of the address byte clear get no answer at all.
			if ((b0 & 0x01) == 0)
				return null;
			// Example: with short address 5, the address byte 0x0B (0 0000101 1) matches, because
			// 0x0B >> 1 = 5 and bit 7 is clear.
			bool addressed = b0 == 0xFF || (b0 == 0xFD && shortAddress == 0xFF) || ((b0 & 0x80) == 0 && (b0 >> 1) == shortAddress);
			if (!addressed)
				return null;

			if (b1 == ControlDevice.InstanceByteDevice)
				return DeviceCommand(b2, twice);
			SimulatorAnswer answer = null;
			for (int i = 0; i < instances.Count; i++)
			{
				// The instance byte matches all instances when it is 0xFF, one instance by its
				// list index, or every instance of a type when it has the form 100TTTTT. For
				// example, 0x81 matches each push-button instance.
				bool match = b1 == 0xFF || b1 == i || ((b1 & 0xE0) == 0x80 && (b1 & 0x1F) == instances[i].type);
				if (match)
				{
					SimulatorAnswer a = InstanceCommand(instances[i], b2, twice);
					if (a != null)
						answer = answer == null ? a : new SimulatorAnswer(TypeReply.Multi);
				}
			}
			return answer;
		}

		private SimulatorAnswer Special(byte command, byte data, bool twice)
		{
			// Worked out once from the state before this frame: the device must be initialised and
			// its random address must equal the search address exactly.
			bool selected = initialised && randomAddress == searchAddress;
			switch (command)
			{
				case ControlDeviceContainer.SpecialTerminate:
					initialised = false;
					withdrawn = false;
					break;
				case ControlDeviceContainer.SpecialInitialise:
					// Needs the repeated frame. 0xFF selects every device, 0x7F only a device
					// without a short address, and any other value only a device with that
					// address.
					if (twice && (data == 0xFF || (data == 0x7F && shortAddress == 0xFF) || data == shortAddress))
					{
						initialised = true;
						withdrawn = false;
					}
					break;
				case ControlDeviceContainer.SpecialRandomise:
					if (twice && initialised)
						randomAddress = (uint)random.Next(0xFFFFFF);
					break;
				case ControlDeviceContainer.SpecialCompare:
					// Answers yes while the random address is at or below the search address,
					// which lets the search address be narrowed down to it.
					if (initialised && !withdrawn && randomAddress <= searchAddress)
						return Yes();
					break;
				case ControlDeviceContainer.SpecialWithdraw:
					if (selected)
						withdrawn = true;
					break;
				case ControlDeviceContainer.SpecialSearchAddrH:
					// Replaces only the high byte. For example, search 0x123456 with data 0xAB
					// becomes 0xAB3456.
					searchAddress = (searchAddress & 0x00FFFF) | ((uint)data << 16);
					break;
				case ControlDeviceContainer.SpecialSearchAddrM:
					searchAddress = (searchAddress & 0xFF00FF) | ((uint)data << 8);
					break;
				case ControlDeviceContainer.SpecialSearchAddrL:
					searchAddress = (searchAddress & 0xFFFF00) | data;
					break;
				case ControlDeviceContainer.SpecialProgramShortAddress:
					// Accepts addresses 0..63, or 0xFF to clear the address; any other value is
					// ignored.
					if (selected && (data < 64 || data == 0xFF))
						shortAddress = data;
					break;
				case 0x09: // VERIFY SHORT ADDRESS
					if (initialised && data == shortAddress)
						return Yes();
					break;
				case ControlDeviceContainer.SpecialQueryShortAddress:
					if (selected)
						return new SimulatorAnswer(shortAddress);
					break;
				case ControlDeviceContainer.SpecialDtr0:
					dtr0 = data;
					break;
				case ControlDeviceContainer.SpecialDtr1:
					dtr1 = data;
					break;
				case ControlDeviceContainer.SpecialDtr2:
					dtr2 = data;
					break;
			}
			return null;
		}

		private SimulatorAnswer DeviceCommand(byte opcode, bool twice)
		{
			switch (opcode)
			{
				case ControlDevice.CmdIdentifyDevice:
					identifyCount++;
					break;
				case 0x14: // SET SHORT ADDRESS (DTR0)
					if (twice && (dtr0 < 64 || dtr0 == 0xFF))
						shortAddress = dtr0;
					break;
				case ControlDevice.CmdStartQuiescentMode:
					if (twice)
						quiescentMode = true;
					break;
				case ControlDevice.CmdStopQuiescentMode:
					if (twice)
						quiescentMode = false;
					break;
				case ControlDevice.QueryDeviceStatus:
					// Bit 1 is quiescent mode and bit 2 means no short address. For example, with
					// no address and quiescent mode off the reply is 0x04.
					return new SimulatorAnswer((byte)((quiescentMode ? 0x02 : 0) | (shortAddress == 0xFF ? 0x04 : 0)));
				case ControlDevice.QueryVersionNumber:
					return new SimulatorAnswer((byte)0x08);
				case ControlDevice.QueryNumberOfInstances:
					return new SimulatorAnswer((byte)instances.Count);
				case 0x36:
					return new SimulatorAnswer(dtr0);
				case 0x37:
					return new SimulatorAnswer(dtr1);
				case 0x38:
					return new SimulatorAnswer(dtr2);
				case ControlDevice.QueryRandomAddressH:
					return new SimulatorAnswer((byte)(randomAddress >> 16));
				case ControlDevice.QueryRandomAddressM:
					return new SimulatorAnswer((byte)(randomAddress >> 8));
				case ControlDevice.QueryRandomAddressL:
					return new SimulatorAnswer((byte)randomAddress);
				case ControlDevice.ReadMemoryLocation:
					// Reads bank 0 only, and moves DTR0 on after each read. For example, DTR0 = 3
					// returns bank0[3] and leaves DTR0 at 4. Once past the last location there is
					// no answer.
					if (dtr1 == 0 && dtr0 < bank0.Length)
						return new SimulatorAnswer(bank0[dtr0++]);
					break;
				case ControlDevice.QueryQuiescentMode:
					if (quiescentMode)
						return Yes();
					break;
			}
			return null;
		}

		private SimulatorAnswer InstanceCommand(Instance instance, byte opcode, bool twice)
		{
			switch (opcode)
			{
				case 0x62: // ENABLE INSTANCE
					if (twice)
						instance.enabled = true;
					return null;
				case 0x63: // DISABLE INSTANCE
					if (twice)
						instance.enabled = false;
					return null;
				case ControlDevice.QueryInstanceType:
					return new SimulatorAnswer(instance.type);
				case ControlDevice.QueryResolution:
					return new SimulatorAnswer(instance.resolution);
				case ControlDevice.QueryInstanceEnabled:
					return instance.enabled ? Yes() : null;
				case ControlDevice.QueryInputValue:
					// Returns the high byte and keeps the low byte for the latch query. If several
					// instances match, the latch ends up holding the low byte of the last of them.
					latch = (byte)instance.inputValue;
					return new SimulatorAnswer((byte)(instance.inputValue >> 8));
				case ControlDevice.QueryInputValueLatch:
					// Devices of 8 bits or less have no second byte, so they do not answer the
					// latch query.
					return instance.resolution > 8 ? new SimulatorAnswer(latch) : null;
			}
			if (instance.type == ControlInstance.InstanceTypePushButton)
			{
				if (opcode <= ControlInstance301.CmdSetStuckTimer)
				{
					// set short (0), double (1), repeat (2), stuck (3); short and double not
					// below their minimum
					if (twice)
					{
						// Opcode 0→tShort (0), 1→tDouble (2), 2→tRepeat (4), 3→tStuck (5). The
						// minimum is the next entry in the array. For example, DTR0 = 5 for tShort
						// with tShortMin 10 stores 10.
						int index = opcode == 0 ? 0 : opcode == 1 ? 2 : opcode + 2;
						byte value = dtr0;
						if (index < 4 && value < instance.timers[index + 1])
							value = instance.timers[index + 1];
						instance.timers[index] = value;
					}
					return null;
				}
				// The queries 0x0A..0x0F read the six timers in array order.
				if (opcode >= 0x0A && opcode <= 0x0F)
					return new SimulatorAnswer(instance.timers[opcode - 0x0A]);
			}
			else if (instance.type == ControlInstance.InstanceTypeOccupancy)
			{
				if (opcode >= ControlInstance303.CmdSetHoldTimer && opcode <= ControlInstance303.CmdSetDeadtimeTimer)
				{
					// hold (0x21), report (0x22), deadtime (0x23) into timers 1, 2, 0
					if (twice)
						instance.timers[(opcode - ControlInstance303.CmdSetHoldTimer + 1) % 3] = dtr0;
					return null;
				}
				// The queries 0x2C..0x2E read deadtime, hold and report, in that order.
				if (opcode >= 0x2C && opcode <= 0x2E)
					return new SimulatorAnswer(instance.timers[opcode - 0x2C]);
			}
			return null;
		}
	}
}
