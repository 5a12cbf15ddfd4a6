namespace DaliCommunication
{
	/// <summary>
	/// How the random addressing of control gear runs (ControlGearContainer.AddressingStart).
	/// DEPRECATED is the plain IEC 62386-102 procedure; the others add a step after a gear got its
	/// short address: DtrGtinFirmware reads GTIN and firmware (memory bank 0), DunkelPhasenProtokol
	/// switches the found gear off so the next one can be told apart, DALI_and_NotActivDevices also
	/// addresses gear that answers but was withdrawn from an earlier run.
	/// </summary>
	public enum TypeAddressingProtocol
	{
		DEPRECATED = 0,
		DtrGtinFirmware,
		DunkelPhasenProtokol,
		DALI_and_NotActivDevices
	}
}
