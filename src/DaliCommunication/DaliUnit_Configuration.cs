using DaliCommunication;

namespace DaliD4I
{
	/// <summary>
	/// A unit without an interface: a configuration prepared offline, with the ports of the unit
	/// it is meant for. Nothing in this version creates one; the addressing view accepts it.
	/// </summary>
	public class DaliUnit_Configuration : DaliUnit_BaseExtended
	{
		private byte portSize;

		public DaliUnit_Configuration() : this(1)
		{
		}

		public DaliUnit_Configuration(byte portSize)
		{
			this.portSize = portSize;
			name = "Configuration";
			xmlName = "DaliUnit_Configuration";
			daliPortContainer = new DaliPortContainer(portSize, this);
			Add(daliPortContainer);
			BaseInit();
		}

		public override byte PortSize
		{
			get { return portSize; }
		}
	}
}
