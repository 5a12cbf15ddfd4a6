using System.Collections.Generic;

namespace DaliCommunication
{
	/// <summary>
	/// One package of the sequence protocol between DaliPort and the adapter, or one command step
	/// of a DaliSequence (type Data: param_0 = TypeDaliSequenceCommandType, param_1..param_3 =
	/// frame bytes) or one reply (type Answer: param_0 = step index, param_1 = Common.TypeReply,
	/// param_2 = value). Block packages (AnswerBlock) carry a list of such steps.
	/// Binary form from offset: port, type, param_0..param_3, step count, then 4 bytes per step
	/// (its param_0..param_3).
	/// </summary>
	public class DaliSequenceStep
	{
		public const int HeaderSize = 7;
		public const int BlockEntrySize = 4;

		public byte port;
		public TypeDaliSequenceStepType type;
		public byte param_0;
		public byte param_1;
		public byte param_2;
		public byte param_3;
		/// <summary>
		/// Steps carried by a block package, in order; index i of the block is step
		/// blockStart + i of the sequence.
		/// </summary>
		public List<DaliSequenceStep> blockSteps = new List<DaliSequenceStep>();
		public byte blockStart;

		public DaliSequenceStep()
		{
		}

		public DaliSequenceStep(byte port, TypeDaliSequenceStepType type, byte param_0)
		{
			this.port = port;
			this.type = type;
			this.param_0 = param_0;
		}

		public DaliSequenceStep(byte port, TypeDaliSequenceStepType type, byte param_0, byte param_1)
			: this(port, type, param_0)
		{
			this.param_1 = param_1;
		}

		public DaliSequenceStep(byte port, TypeDaliSequenceStepType type, byte param_0, byte param_1, byte param_2)
			: this(port, type, param_0, param_1)
		{
			this.param_2 = param_2;
		}

		/// <summary>
		/// Command step of a sequence.
		/// </summary>
		public static DaliSequenceStep MakeCommand(TypeDaliSequenceCommandType commandType, byte b0, byte b1, byte b2)
		{
			DaliSequenceStep step = new DaliSequenceStep(0, TypeDaliSequenceStepType.Data, (byte)commandType, b0, b1);
			step.param_3 = b2;
			return step;
		}

		public DaliSequenceStep(byte[] data, int offset)
		{
			port = data[offset];
			type = (TypeDaliSequenceStepType)data[offset + 1];
			param_0 = data[offset + 2];
			param_1 = data[offset + 3];
			param_2 = data[offset + 4];
			param_3 = data[offset + 5];
			int count = data[offset + 6];
			int pos = offset + HeaderSize;
			for (int i = 0; i < count && pos + BlockEntrySize <= data.Length; i++)
			{
				DaliSequenceStep entry = new DaliSequenceStep();
				entry.port = port;
				entry.type = TypeDaliSequenceStepType.Data;
				entry.param_0 = data[pos];
				entry.param_1 = data[pos + 1];
				entry.param_2 = data[pos + 2];
				entry.param_3 = data[pos + 3];
				blockSteps.Add(entry);
				pos += BlockEntrySize;
			}
		}

		/// <summary>
		/// Appends a command step to this block; pos is its index in the sequence.
		/// </summary>
		public void AddBlockStep(byte pos, DaliSequenceStep step)
		{
			if (blockSteps.Count == 0)
				blockStart = pos;
			blockSteps.Add(step);
		}

		/// <summary>
		/// Writes the package from offset on and returns the offset behind it.
		/// </summary>
		public int ToBinary(byte[] data, int offset)
		{
			data[offset] = port;
			data[offset + 1] = (byte)type;
			data[offset + 2] = param_0;
			data[offset + 3] = param_1;
			data[offset + 4] = param_2;
			data[offset + 5] = param_3;
			data[offset + 6] = (byte)blockSteps.Count;
			int pos = offset + HeaderSize;
			foreach (DaliSequenceStep entry in blockSteps)
			{
				data[pos] = entry.param_0;
				data[pos + 1] = entry.param_1;
				data[pos + 2] = entry.param_2;
				data[pos + 3] = entry.param_3;
				pos += BlockEntrySize;
			}
			return pos;
		}

		/// <summary>
		/// The bus frame of a command step, or null for other steps.
		/// </summary>
		public DaliEvent ToDaliEvent()
		{
			if (type != TypeDaliSequenceStepType.Data)
				return null;
			DaliEvent daliEvent = null;
			switch ((TypeDaliSequenceCommandType)param_0)
			{
				case TypeDaliSequenceCommandType.TwoByte:
					daliEvent = new DaliEvent(param_1, param_2);
					break;
				case TypeDaliSequenceCommandType.ThreeByte:
					daliEvent = new DaliEvent(param_1, param_2, param_3);
					break;
			}
			if (daliEvent != null)
				daliEvent.FlagPort = port;
			return daliEvent;
		}

		public override string ToString()
		{
			return type.ToString() + " " + param_0.ToString("X2") + " " + param_1.ToString("X2") + " " + param_2.ToString("X2") + " " + param_3.ToString("X2");
		}
	}
}
