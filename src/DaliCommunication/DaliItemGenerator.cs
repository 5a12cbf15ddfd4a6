using System;

namespace DaliCommunication
{
	/// <summary>
	/// Turns the DaliEvents of a port into DaliItems for the bus monitor. Interface messages
	/// (queries to the interface, identity replies) give no item.
	/// </summary>
	public class DaliItemGenerator
	{
		/// <summary>
		/// 24-bit frames are read as IEC 62386-103 frames (else as the older coupler frames).
		/// </summary>
		public bool iecInputDeviceMode = true;

		public DaliItem MakeDaliItem(DaliEvent daliEvent)
		{
			return MakeDaliItem(daliEvent, false, DateTime.Now);
		}

		public DaliItem MakeDaliItem(DaliEvent daliEvent, bool flagUseDateTime, DateTime dateTime)
		{
			if (daliEvent == null)
				return null;
			switch (daliEvent.type)
			{
				case TypeDaliEventType.TwoByte:
				case TypeDaliEventType.ThreeByte:
				case TypeDaliEventType.Flexi:
				case TypeDaliEventType.Syrovio:
				case TypeDaliEventType.ValueReceived:
				case TypeDaliEventType.Answer:
				case TypeDaliEventType.Invalid:
				case TypeDaliEventType.Timeout:
				case TypeDaliEventType.PowerOn:
				case TypeDaliEventType.PowerOff:
				case TypeDaliEventType.SupplyOff:
				case TypeDaliEventType.SupplyOn:
				case TypeDaliEventType.SupplyGoOn:
				case TypeDaliEventType.SupplyOnLow:
				case TypeDaliEventType.SupplyShortCircuit:
				case TypeDaliEventType.SupplyOvervoltage:
					return new DaliItem(daliEvent, flagUseDateTime ? dateTime : DateTime.Now, iecInputDeviceMode);
			}
			return null;
		}
	}
}
