namespace DaliCommunication
{
	/// <summary>
	/// Device type of control gear (IEC 62386-2xx part number less 201) that a command description
	/// applies to; All stands for every type. The values are the device type numbers, so a value
	/// written to a spy filter file reads back through TypeCmdDeviceType.
	/// </summary>
	public enum GearDeviceType
	{
		FluorescentLamp = 0,
		EmergencyLighting = 1,
		DischargeLamps = 2,
		HalogenLamps = 3,
		IncandescentLamps = 4,
		Converter = 5,
		LED = 6,
		Switching = 7,
		Color = 8,
		Sequenzer = 9,
		PMD_Part251 = 50,
		PMD_Part252 = 51,
		PMD_Part253 = 52,
		All = 255
	}
}
