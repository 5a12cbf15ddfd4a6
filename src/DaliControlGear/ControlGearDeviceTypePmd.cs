using Common;

namespace DaliControlGear
{
	/// <summary>
	/// Device types 50..52 (parts 251..253) keep their data in memory banks; each links the banks
	/// it names (id 0x81nn = bank nn) to the gear.
	/// </summary>
	public class ControlGearDeviceTypePmd : ControlGearDeviceType
	{
		public ControlGearDeviceTypePmd(ControlGear controlGear, byte deviceTypeNumber)
			: base(controlGear, deviceTypeNumber)
		{
		}

		/// <summary>
		/// Makes the memory bank of the id (low byte = bank number) known to the gear and notes
		/// whether it exists.
		/// </summary>
		public void CheckMemoryBankConnection(int parId, bool parExisting)
		{
			MemoryBank_ControlGear bank = controlGear.GetMemoryBank(parId & 0xFF);
			if (bank != null)
				bank.bankExisting.ValidWert = parExisting;
		}
	}
}
