/*
 * A memory bank of an input coupler that differs from the control device bank only in its names
 * and in reporting the Input device class.
 */
using System;
using Common;
using DaliCommunication;
using DaliControlDevice;

namespace DaliInputDevice
{
	/// <summary>
	/// A memory bank of an input coupler.
	/// </summary>
	public class MemoryBank_InputDevice : MemoryBank_ControlDevice
	{
		public MemoryBank_InputDevice(InputDevice inputDevice, byte bankNumber)
			: base(inputDevice, bankNumber)
		{
			xmlName = "MemoryBank_InputDevice";
			// For example, bank 0 is named "InputDevice, Bank 0".
			name = "InputDevice, Bank " + bankNumber.ToString();
		}

		public override DeviceDataProviderItem.DeviceClass DeviceClass
		{
			get { return DeviceDataProviderItem.DeviceClass.Input; }
		}
	}
}
