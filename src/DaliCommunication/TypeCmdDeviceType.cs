namespace DaliCommunication
{
	/// <summary>
	/// Device types of control gear (IEC 62386-2xx) as sent with ENABLE DEVICE TYPE.
	/// </summary>
	public enum TypeCmdDeviceType : byte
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
		PMD_Part253 = 52
	}
}
