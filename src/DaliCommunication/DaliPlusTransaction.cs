namespace DaliCommunication
{
	/// <summary>
	/// Result of a DaliPlusTransaction sent with DaliPort.SendDaliPlusTransaction.
	/// </summary>
	public delegate void DaliPlusTransactionResultEventHandler(TypeSequenceResult result, DaliPlusTransaction transaction);

	/// <summary>
	/// One command of a DaliPlusTransaction.
	/// </summary>
	public class DaliPlusCommand
	{
		public bool enableDeviceType;
		public byte highByte;
		public byte lowByte;
		public byte flags;
	}

	/// <summary>
	/// Commands that belong together (loading DTR0-2, then commands, each optionally preceded by
	/// ENABLE DEVICE TYPE). DaliPort.SendDaliPlusTransaction sends type 1 as one DaliSequence,
	/// the DTR writes first.
	/// </summary>
	public class DaliPlusTransaction
	{
		public const int MaxCommands = 16;
		private const byte DeviceTypeColour = 8;
		private const byte CmdActivate = 0xE2;
		private const byte CmdSetTemporaryColourTemperature = 0xE7;
		private const byte CmdSetTemporaryRgbDimlevel = 0xEB;
		private const byte CmdSetTemporaryWafDimlevel = 0xEC;

		public byte type = 1;
		public bool flagDtr0;
		public byte dtr0;
		public bool flagDtr1;
		public byte dtr1;
		public bool flagDtr2;
		public byte dtr2;
		/// <summary>
		/// Device type sent before the commands that ask for it; -1 for none.
		/// </summary>
		public int deviceType = -1;
		public DaliPlusCommand[] commands = new DaliPlusCommand[MaxCommands];
		public int commandCount;
		public DaliPlusTransactionResultEventHandler dlgDaliPlusTransactionResult;
		public object tag;

		public void DaliPlusSendBufferAddDtr(byte value)
		{
			flagDtr0 = true;
			dtr0 = value;
		}

		public void DaliPlusSendBufferAddDtr1(byte value)
		{
			flagDtr1 = true;
			dtr1 = value;
		}

		public void DaliPlusSendBufferAddDtr2(byte value)
		{
			flagDtr2 = true;
			dtr2 = value;
		}

		/// <summary>
		/// Adds a command; parDeviceType 0xFF sends it without ENABLE DEVICE TYPE. False when the
		/// buffer is full.
		/// </summary>
		public bool DaliPlusSendBufferAddTwoByte(byte parDeviceType, byte parHighByte, byte parLowByte, byte parFlags)
		{
			if (commandCount >= MaxCommands)
				return false;
			DaliPlusCommand command = new DaliPlusCommand();
			command.highByte = parHighByte;
			command.lowByte = parLowByte;
			command.flags = parFlags;
			if (parDeviceType != 0xFF)
			{
				deviceType = parDeviceType;
				command.enableDeviceType = true;
			}
			commands[commandCount] = command;
			commandCount++;
			return true;
		}

		/// <summary>
		/// Colour temperature (mirek) for the colour gear at address byte parAddress; without
		/// parNoActivate the gear takes it at once.
		/// </summary>
		public void HelperChangeTw(byte parAddress, ushort parMirek, bool parNoActivate)
		{
			DaliPlusSendBufferAddDtr((byte)(parMirek & 0xFF));
			DaliPlusSendBufferAddDtr1((byte)(parMirek >> 8));
			DaliPlusSendBufferAddTwoByte(DeviceTypeColour, parAddress, CmdSetTemporaryColourTemperature, 0);
			if (!parNoActivate)
				DaliPlusSendBufferAddTwoByte(DeviceTypeColour, parAddress, CmdActivate, 0);
		}

		public void HelperChangeRgb(byte parAddress, byte parRed, byte parGreen, byte parBlue, bool parNoActivate)
		{
			DaliPlusSendBufferAddDtr(parRed);
			DaliPlusSendBufferAddDtr1(parGreen);
			DaliPlusSendBufferAddDtr2(parBlue);
			DaliPlusSendBufferAddTwoByte(DeviceTypeColour, parAddress, CmdSetTemporaryRgbDimlevel, 0);
			if (!parNoActivate)
				DaliPlusSendBufferAddTwoByte(DeviceTypeColour, parAddress, CmdActivate, 0);
		}

		/// <summary>
		/// White level (amber and freecolour left unchanged, 0xFF = MASK).
		/// </summary>
		public void HelperChangeWhite(byte parAddress, byte parWhite, bool parNoActivate)
		{
			DaliPlusSendBufferAddDtr(parWhite);
			DaliPlusSendBufferAddDtr1(0xFF);
			DaliPlusSendBufferAddDtr2(0xFF);
			DaliPlusSendBufferAddTwoByte(DeviceTypeColour, parAddress, CmdSetTemporaryWafDimlevel, 0);
			if (!parNoActivate)
				DaliPlusSendBufferAddTwoByte(DeviceTypeColour, parAddress, CmdActivate, 0);
		}
	}
}
