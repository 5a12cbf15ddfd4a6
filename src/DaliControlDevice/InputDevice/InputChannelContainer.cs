/*
 * Holds the channels of input couplers, reusing the base container's lookup and scan but making
 * InputChannel elements under its own XML names.
 */
using System;
using Common;
using DaliCommunication;
using DaliControlDevice;

namespace DaliInputDevice
{
	/// <summary>
	/// The channels of the input couplers: a ControlInstanceContainer of InputChannel elements.
	/// </summary>
	public class InputChannelContainer : ControlInstanceContainer
	{
		public InputChannelContainer(DaliPortContainer daliPortContainer)
			: base(daliPortContainer)
		{
			xmlName = "InputChannelContainer";
			name = "Channels";
		}

		public InputDeviceContainer inputDeviceContainer
		{
			// Null when the assigned container is not an InputDeviceContainer.
			get { return controlDeviceContainer as InputDeviceContainer; }
			set { controlDeviceContainer = value; }
		}

		/// <summary>
		/// GetMakeInstance and GetContainerElement both call this, so channels made there are
		/// InputChannel elements.
		/// </summary>
		protected override ControlInstance MakeInstance(ControlDevice device, byte channel)
		{
			return new InputChannel(device, channel);
		}
	}
}
