/*
 * Describes one named data item of a memory bank as an inclusive byte range with a display format.
 * The single-address constructor makes a one-byte item, and Length derives the byte count from
 * both ends of the range.
 */
using Common;

namespace DaliCommunication
{
	/// <summary>
	/// One data item of a memory bank: the bytes StartAddress..EndAddress, shown as stringFormat
	/// gives.
	/// </summary>
	public class MemoryDescriptor
	{
		public DataItemDiscriptor dataItem;
		public int StartAddress;
		public int EndAddress;
		public TypeMemoryStringFormat stringFormat = TypeMemoryStringFormat.Nothing;

		public MemoryDescriptor(DataItemDiscriptor dataItem, int startAddress)
			: this(dataItem, startAddress, startAddress)
		{
		}

		public MemoryDescriptor(DataItemDiscriptor dataItem, int startAddress, int endAddress)
		{
			this.dataItem = dataItem;
			this.StartAddress = startAddress;
			this.EndAddress = endAddress;
		}

		public MemoryDescriptor(DataItemDiscriptor dataItem, int startAddress, int endAddress, TypeMemoryStringFormat stringFormat)
			: this(dataItem, startAddress, endAddress)
		{
			this.stringFormat = stringFormat;
		}

		public int Length
		{
			// Both ends count, so 0x03..0x08 gives 8 - 3 + 1 = 6 bytes, and a single address gives
			// 1.
			get { return EndAddress - StartAddress + 1; }
		}
	}
}
