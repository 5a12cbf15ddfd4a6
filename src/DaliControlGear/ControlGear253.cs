using Common;

namespace DaliControlGear
{
	/// <summary>
	/// Part 253 (diagnostics and maintenance, device type 52) of a control gear: banks 205, 206
	/// and, when it exists, 207.
	/// </summary>
	public class ControlGear253 : ControlGearDeviceTypePmd
	{
		public ValidBool p253_Detected;
		public ValidByte p253_ExtendedVersionNumber;
		public ValidBool p253_Bank207Exist;

		public ControlGear253(ControlGear controlGear)
			: base(controlGear, 52)
		{
			p253_Detected = detected;
			p253_ExtendedVersionNumber = (ValidByte)GetDataItem("p253_ExtendedVersionNumber");
			p253_Bank207Exist = (ValidBool)GetDataItem("p253_Bank207Exist");
		}

		/// <summary>
		/// Links bank 207 as its exist flag says.
		/// </summary>
		public void UpdateMemoryBank()
		{
			if (p253_Bank207Exist.Valid)
				CheckMemoryBankConnection(0x81CF, p253_Bank207Exist.Wert);
		}
	}
}
