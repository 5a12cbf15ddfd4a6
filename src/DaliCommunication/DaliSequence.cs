using System.Collections.Generic;
using Common;

namespace DaliCommunication
{
	/// <summary>
	/// One command step of a DaliSequence with the reply it got.
	/// </summary>
	public class DaliSequenceEntry
	{
		public DaliSequenceStep sequenceStep;
		public TypeReply replyType = TypeReply.Nothing;
		public byte replyValue;
		public DaliSequenceStepResultEventHandler dlgStepResult;
		public object tag;

		public DaliEvent ToDaliEvent()
		{
			return sequenceStep.ToDaliEvent();
		}
	}

	/// <summary>
	/// Commands sent to one port as a unit (DaliPort.SendSequence). The adapter answers every step;
	/// SetAnswer stores the replies, calls the step handlers in order and then dlgResult.
	/// </summary>
	public class DaliSequence
	{
		private List<DaliSequenceEntry> entries = new List<DaliSequenceEntry>();

		/// <summary>
		/// Number given by DaliPort.SendSequence (1..255).
		/// </summary>
		public byte Nr;
		public TypePriority Priority = TypePriority.PROGRAM;
		public DaliSequenceResultEventHandler dlgResult;
		public object tag;
		/// <summary>
		/// 24-bit frames of this sequence are IEC 62386-103 frames (for the spy's decoding).
		/// </summary>
		public bool iecInputDeviceMode;
		/// <summary>
		/// Send only: the caller does not read replies.
		/// </summary>
		public bool sendOnly;
		/// <summary>
		/// Transmission trials the interface reported (Finish).
		/// </summary>
		public byte Trials;

		public DaliSequence()
		{
		}

		public DaliSequence(bool sendOnly)
		{
			this.sendOnly = sendOnly;
		}

		public DaliSequence(TypePriority priority)
		{
			Priority = priority;
		}

		public DaliSequence(TypePriority priority, bool sendOnly)
		{
			Priority = priority;
			this.sendOnly = sendOnly;
		}

		public DaliSequence(DaliSequenceResultEventHandler dlgResult)
		{
			this.dlgResult = dlgResult;
		}

		public DaliSequence(DaliSequenceResultEventHandler dlgResult, object tag)
		{
			this.dlgResult = dlgResult;
			this.tag = tag;
		}

		public DaliSequence(TypePriority priority, DaliSequenceResultEventHandler dlgResult)
		{
			Priority = priority;
			this.dlgResult = dlgResult;
		}

		public int Count
		{
			get { return entries.Count; }
		}

		public DaliSequenceEntry this[int index]
		{
			get { return entries[index]; }
		}

		private void AddEntry(DaliSequenceStep step, DaliSequenceStepResultEventHandler dlgStepResult, object tag)
		{
			DaliSequenceEntry entry = new DaliSequenceEntry();
			entry.sequenceStep = step;
			entry.dlgStepResult = dlgStepResult;
			entry.tag = tag;
			entries.Add(entry);
		}

		public void AddTwoByteCommand(byte highByte, byte lowByte)
		{
			AddTwoByteCommand(highByte, lowByte, null, null);
		}

		public void AddTwoByteCommand(byte highByte, byte lowByte, DaliSequenceStepResultEventHandler dlgStepResult)
		{
			AddTwoByteCommand(highByte, lowByte, dlgStepResult, null);
		}

		public void AddTwoByteCommand(byte highByte, byte lowByte, DaliSequenceStepResultEventHandler dlgStepResult, object tag)
		{
			AddEntry(DaliSequenceStep.MakeCommand(TypeDaliSequenceCommandType.TwoByte, highByte, lowByte, 0), dlgStepResult, tag);
		}

		public void AddThreeByteCommand(byte highByte, byte lowByte, byte thirdByte)
		{
			AddThreeByteCommand(highByte, lowByte, thirdByte, null, null);
		}

		public void AddThreeByteCommand(byte highByte, byte lowByte, byte thirdByte, DaliSequenceStepResultEventHandler dlgStepResult)
		{
			AddThreeByteCommand(highByte, lowByte, thirdByte, dlgStepResult, null);
		}

		public void AddThreeByteCommand(byte highByte, byte lowByte, byte thirdByte, DaliSequenceStepResultEventHandler dlgStepResult, object tag)
		{
			AddEntry(DaliSequenceStep.MakeCommand(TypeDaliSequenceCommandType.ThreeByte, highByte, lowByte, thirdByte), dlgStepResult, tag);
		}

		public DaliSequenceStep GetDaliSequenceStep(int index)
		{
			return entries[index].sequenceStep;
		}

		public bool Contains3ByteCommands()
		{
			foreach (DaliSequenceEntry entry in entries)
			{
				if ((TypeDaliSequenceCommandType)entry.sequenceStep.param_0 == TypeDaliSequenceCommandType.ThreeByte)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Reply kind of step index; Nothing while no reply is stored or the index is out of range.
		/// </summary>
		public TypeReply GetReplyType(int index)
		{
			if (index < 0 || index >= entries.Count)
				return TypeReply.Nothing;
			return entries[index].replyType;
		}

		public byte GetReplyValue(int index)
		{
			if (index < 0 || index >= entries.Count)
				return 0;
			return entries[index].replyValue;
		}

		/// <summary>
		/// Takes one answer block (entries: param_0 step index, param_1 TypeReply, param_2 value).
		/// On the last block (bit 0x80 of param_1) the step handlers and dlgResult are called and
		/// true is returned; before that false.
		/// </summary>
		public bool SetAnswer(DaliSequenceStep answerBlock)
		{
			if (answerBlock == null)
				return false;
			foreach (DaliSequenceStep answer in answerBlock.blockSteps)
			{
				if (answer.param_0 < entries.Count)
				{
					entries[answer.param_0].replyType = (TypeReply)answer.param_1;
					entries[answer.param_0].replyValue = answer.param_2;
				}
			}
			if ((answerBlock.param_1 & 0x80) == 0)
				return false;

			foreach (DaliSequenceEntry entry in entries)
			{
				if (entry.dlgStepResult != null)
				{
					try
					{
						entry.dlgStepResult(answerBlock.port, entry.replyType, entry.replyValue, entry.tag);
					}
					catch { }
				}
			}
			if (dlgResult != null)
			{
				try
				{
					dlgResult(answerBlock.port, TypeSequenceResult.Ok, this);
				}
				catch { }
			}
			return true;
		}
	}
}
