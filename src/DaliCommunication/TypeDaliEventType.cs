namespace DaliCommunication
{
	/// <summary>
	/// Kind of a DaliEvent, the frame unit exchanged with the interface. Bus frames (TwoByte,
	/// ThreeByte, Flexi, Syrovio) and their backward frames (ValueReceived/Answer, Invalid, Timeout)
	/// share the enum with the interface's own requests (Query*, Supply*, Spy*) and their replies
	/// (Version, Serial, Gtin, Feature, PowerOn/PowerOff, Supply*, SpyOn/SpyOff/SpyOnlySignal).
	/// The byte value is the first byte of an event on the wire.
	/// </summary>
	public enum TypeDaliEventType : byte
	{
		Nothing = 0,
		TwoByte = 1,
		ThreeByte = 2,
		Flexi = 3,
		Syrovio = 4,
		ValueReceived = 5,
		Answer = 6,
		Invalid = 7,
		Timeout = 8,
		Empty = 9,

		PowerOn = 16,
		PowerOff = 17,
		PowerState = 18,
		QueryPower = 19,
		LineVoltageOn = 20,
		LineVoltageOff = 21,

		SupplyOff = 32,
		SupplyOn = 33,
		SupplyGoOn = 34,
		SupplyOnLow = 35,
		SupplyShortCircuit = 36,
		SupplyOvervoltage = 37,
		SupplyVoltageState = 38,
		QuerySupply = 39,

		Version = 48,
		QueryVersion = 49,
		Serial = 50,
		SerialNumber = 51,
		QuerySerial = 52,
		Gtin = 53,
		QueryGtin = 54,
		Feature = 55,
		FeatureValue = 56,
		QueryFeature = 57,

		SpyOn = 64,
		SpyOff = 65,
		SpyOnlySignal = 66,
		SpyOk = 67,
		SpyNok = 68,
		QuerySpy = 69
	}
}
