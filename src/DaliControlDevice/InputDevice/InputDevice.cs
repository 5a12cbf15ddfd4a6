using System;
using Common;
using DaliControlDevice;

namespace DaliInputDevice
{
	/// <summary>
	/// The input coupler under its older name: the same device as a ControlDevice (IEC 62386-103
	/// frames), with its instances called channels (channelSize = instanceSize).
	/// </summary>
	public class InputDevice : ControlDevice
	{
		public InputDevice(InputDeviceContainer inputDeviceContainer, byte port, byte shortAddress)
			: base(inputDeviceContainer, port, shortAddress)
		{
			xmlName = "InputDevice";
			name = "InputDevice";
		}

		public ValidByte channelSize
		{
			get { return instanceSize; }
		}

		protected override MemoryBank_ControlDevice MakeMemoryBank(byte bankNumber)
		{
			return new MemoryBank_InputDevice(this, bankNumber);
		}

		public new MemoryBank_InputDevice GetMemoryBank(int bankNumber)
		{
			return base.GetMemoryBank(bankNumber) as MemoryBank_InputDevice;
		}
	}
}
