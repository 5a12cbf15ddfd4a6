using Common;

namespace DaliCommunication
{
	/// <summary>
	/// The ports of one unit, DaliPort elements 0..n-1.
	/// </summary>
	public class DaliPortContainer : Element
	{
		public DaliUnit_Base daliUnit;

		public DaliPortContainer(int count, DaliUnit_Base daliUnit)
		{
			xmlName = "DaliPortContainer";
			name = "Ports";
			this.daliUnit = daliUnit;
			for (int i = 0; i < count; i++)
			{
				Add(new DaliPort((byte)i, this));
			}
		}

		/// <summary>
		/// Sends the sequence on every port.
		/// </summary>
		public bool SendDaliSequence(DaliSequence daliSequence)
		{
			return SendDaliSequence(daliSequence, 0xFF);
		}

		/// <summary>
		/// Sends the sequence on the ports whose bit is set in portMask (bit 0 = port 0).
		/// </summary>
		public bool SendDaliSequence(DaliSequence daliSequence, uint portMask)
		{
			bool sent = false;
			for (int i = 0; i < Count; i++)
			{
				if ((portMask & (1 << i)) == 0)
					continue;
				DaliPort daliPort = GetElement(i) as DaliPort;
				if (daliPort != null && daliPort.SendSequence(daliSequence))
					sent = true;
			}
			return sent;
		}

		/// <summary>
		/// Asks every port for its bus voltage; the answers update DaliPort.daliVoltage.
		/// </summary>
		public void CheckDaliVoltage()
		{
			for (int i = 0; i < Count; i++)
			{
				DaliPort daliPort = GetElement(i) as DaliPort;
				if (daliPort != null)
				{
					DaliEvent daliEvent = new DaliEvent(TypeDaliEventType.QueryPower);
					daliEvent.FlagPort = daliPort.port;
					daliPort.SendDaliEvent(daliEvent, null);
				}
			}
		}
	}
}
