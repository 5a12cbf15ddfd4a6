using System;
using Common;
using DaliCommunication;
using DaliControlDevice;

namespace DaliInputDevice
{
	/// <summary>
	/// The input couplers of a unit: a ControlDeviceContainer whose devices are InputDevice and
	/// whose instances are InputChannel elements.
	/// </summary>
	public class InputDeviceContainer : ControlDeviceContainer
	{
		public InputDeviceContainer(DeviceTitelContainer deviceTitelContainer, DaliPortContainer daliPortContainer, InputChannelContainer inputChannelContainer, DataChangeLog dataChangeLog)
			: base(deviceTitelContainer, daliPortContainer, inputChannelContainer, dataChangeLog)
		{
			xmlName = "InputDeviceContainer";
			name = "InputDeviceContainer";
		}

		protected override ControlDevice MakeDevice(byte port, byte shortAddress)
		{
			return new InputDevice(this, port, shortAddress);
		}

		public InputChannel GetMakeInputDeviceChannel(byte port, byte shortAddress, byte channel)
		{
			return GetMakeControlDeviceInstance(port, shortAddress, channel) as InputChannel;
		}
	}
}
