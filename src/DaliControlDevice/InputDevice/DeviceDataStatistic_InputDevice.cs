using DaliCommunication;
using DaliControlDevice;

namespace DaliInputDevice
{
	/// <summary>
	/// Builds the device data statistic for input couplers, as that of the control couplers.
	/// </summary>
	public class DeviceDataStatistic_InputDevice : DeviceDataStatistic_ControlDevice
	{
		public static new DeviceDataStatisticContainer CalculateStatistic(DeviceTitelContainer parDeviceTitelContainer, bool parOnlyReal)
		{
			return CalculateStatistic(parDeviceTitelContainer, parOnlyReal, TypeDeviceTitelClass.InputCoupler, "InputDevice", DeviceDataProviderItem.DeviceClass.Input);
		}
	}
}
