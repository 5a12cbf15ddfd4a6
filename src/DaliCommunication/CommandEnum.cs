namespace DaliCommunication
{
	/// <summary>
	/// First bytes of the IEC 62386-102 special commands used by the consoles.
	/// </summary>
	public enum CommandEnum : byte
	{
		TERMINATE = 0xA1,
		DTR0 = 0xA3,
		INITIALISE = 0xA5,
		RANDOMISE = 0xA7,
		COMPARE = 0xA9,
		WITHDRAW = 0xAB,
		PING = 0xAD,
		SEARCHADDRH = 0xB1,
		SEARCHADDRM = 0xB3,
		SEARCHADDRL = 0xB5,
		PROGRAM_SHORT_ADDRESS = 0xB7,
		VERIFY_SHORT_ADDRESS = 0xB9,
		QUERY_SHORT_ADDRESS = 0xBB,
		ENABLE_DEVICE_TYPE = 0xC1,
		DTR1 = 0xC3,
		DTR2 = 0xC5,
		WRITE_MEMORY_LOCATION = 0xC7,
		WRITE_MEMORY_LOCATION_NO_REPLY = 0xC9
	}
}
