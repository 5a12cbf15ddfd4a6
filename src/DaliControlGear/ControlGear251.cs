using Common;

namespace DaliControlGear
{
	/// <summary>
	/// Part 251 (memory bank 1 extension, device type 50) of a control gear.
	/// </summary>
	public class ControlGear251 : ControlGearDeviceTypePmd
	{
		public ValidBool p251_Detected;
		public ValidByte p251_ExtendedVersionNumber;

		public ControlGear251(ControlGear controlGear)
			: base(controlGear, 50)
		{
			p251_Detected = detected;
			p251_ExtendedVersionNumber = (ValidByte)GetDataItem("p251_ExtendedVersionNumber");
		}
	}
}
