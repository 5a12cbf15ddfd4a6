using Common;

namespace DaliControlGear
{
	/// <summary>
	/// Part 252 (energy reporting, device type 51) of a control gear: bank 202, and banks 203/204
	/// when they exist.
	/// </summary>
	public class ControlGear252 : ControlGearDeviceTypePmd
	{
		public ValidBool p252_Detected;
		public ValidByte p252_ExtendedVersionNumber;
		public ValidBool p252_Bank203Exist;
		public ValidBool p252_Bank204Exist;

		public ControlGear252(ControlGear controlGear)
			: base(controlGear, 51)
		{
			p252_Detected = detected;
			p252_ExtendedVersionNumber = (ValidByte)GetDataItem("p252_ExtendedVersionNumber");
			p252_Bank203Exist = (ValidBool)GetDataItem("p252_Bank203Exist");
			p252_Bank204Exist = (ValidBool)GetDataItem("p252_Bank204Exist");
		}

		/// <summary>
		/// Links banks 203 and 204 as the exist flags say.
		/// </summary>
		public void UpdateMemoryBank()
		{
			if (p252_Bank203Exist.Valid)
				CheckMemoryBankConnection(0x81CB, p252_Bank203Exist.Wert);
			if (p252_Bank204Exist.Valid)
				CheckMemoryBankConnection(0x81CC, p252_Bank204Exist.Wert);
		}
	}
}
