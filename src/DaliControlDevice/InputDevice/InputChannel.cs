using System;
using Common;
using DaliControlDevice;

namespace DaliInputDevice
{
	/// <summary>
	/// A channel of an input coupler: the same thing as a ControlInstance, with the configuration
	/// values the coupler search reads beside it.
	/// </summary>
	public class InputChannel : ControlInstance
	{
		public ValidUInt16 configurationFeature;
		public ValidByte configurationId;

		public InputChannel(ControlDevice controlDevice, byte channel)
			: base(controlDevice, channel)
		{
			xmlName = "InputChannel";
			name = "Channel";
			configurationFeature = new ValidUInt16(new DataItemDiscriptor("configurationFeature", 120), this);
			dataItems.Add(configurationFeature);
			configurationId = new ValidByte(new DataItemDiscriptor("configurationId", 120), this);
			dataItems.Add(configurationId);
		}

		public InputDevice inputDevice
		{
			get { return controlDevice as InputDevice; }
		}
	}
}
