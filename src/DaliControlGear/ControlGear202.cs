/*
 * Exposes a control gear's device type 1 data items as typed fields, each fetched by name once in
 * the constructor.
 */
using Common;

namespace DaliControlGear
{
	/// <summary>
	/// Part 202 (emergency lighting, device type 1) values of a control gear.
	/// </summary>
	public class ControlGear202 : ControlGearDeviceType
	{
		public ValidByte p202_Features;
		public ValidByte p202_EmergencyMinLevel;
		public ValidByte p202_EmergencyMaxLevel;
		public ValidByte p202_RatedDuration;

		/// <summary>
		/// The base gets device type 1; a non-null item of another type makes its ValidByte cast
		/// throw.
		/// </summary>
		public ControlGear202(ControlGear controlGear)
			: base(controlGear, 1)
		{
			p202_Features = (ValidByte)GetDataItem("p202_Features");
			p202_EmergencyMinLevel = (ValidByte)GetDataItem("p202_EmergencyMinLevel");
			p202_EmergencyMaxLevel = (ValidByte)GetDataItem("p202_EmergencyMaxLevel");
			p202_RatedDuration = (ValidByte)GetDataItem("p202_RatedDuration");
		}
	}
}
