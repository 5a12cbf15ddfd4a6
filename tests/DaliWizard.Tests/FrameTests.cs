/*
 * Round-trips a DaliEvent through its text form and through its binary form at offset 1, and an
 * answer-block DaliSequenceStep through its binary form. It then feeds answer blocks into a
 * DaliSequence to check when the sequence completes. Each copy must serialise to the same text as
 * the original, so any layout mismatch shows up.
 */
using DaliCommunication;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// The wire and file forms of frames and sequence blocks.
	/// </summary>
	public class FrameTests
	{
		[Fact]
		public void DaliEvent_SerialiseParse_AndBinary_RoundTrip()
		{
			DaliEvent daliEvent = new DaliEvent(0x12, 0x34, 0x56);
			daliEvent.nr = 9;
			daliEvent.time = 0x01020304;
			daliEvent.delta = 38;
			daliEvent.FlagPort = 2;

			string text = daliEvent.Serialise();
			// The parser skips the leading line break; the TwoByte text below gives null instead.
			DaliEvent parsed = DaliEvent.ParseSerialise("\r\n" + text);
			Assert.Equal(text, parsed.Serialise());
			Assert.Equal(TypeDaliEventType.ThreeByte, parsed.type);
			Assert.Null(DaliEvent.ParseSerialise("<TwoByte;1;2>"));

			byte[] data = new byte[64];
			// Writing and reading at offset 1 checks that both honour the given start rather than
			// index 0.
			daliEvent.ToBinary(data, 1);
			DaliEvent fromBinary = new DaliEvent(data, 1);
			Assert.Equal(text, fromBinary.Serialise());
		}

		[Fact]
		public void SequenceBlock_PacksStepsAndHeader_AndAnswersFillTheSequence()
		{
			DaliSequence sequence = new DaliSequence(TypePriority.Priority4);
			sequence.AddTwoByteCommand(0x05, 0xA0);
			sequence.AddThreeByteCommand(0x03, 0xFE, 0x30);
			DaliSequenceStep block = new DaliSequenceStep(1, TypeDaliSequenceStepType.AnswerBlock, 7);
			block.param_1 = 0x80 | (byte)TypePriority.Priority4;
			block.AddBlockStep(0, sequence.GetDaliSequenceStep(0));
			block.AddBlockStep(1, sequence.GetDaliSequenceStep(1));

			byte[] data = new byte[64];
			block.ToBinary(data, 1);
			DaliSequenceStep read = new DaliSequenceStep(data, 1);
			Assert.Equal(TypeDaliSequenceStepType.AnswerBlock, read.type);
			Assert.Equal(7, read.param_0);
			// param_1 was set as 0x80 with the priority below it, so Priority4 reads back as 0x84.
			Assert.Equal(0x84, read.param_1);
			Assert.Equal(2, read.blockSteps.Count);
			DaliEvent second = read.blockSteps[1].ToDaliEvent();
			Assert.Equal(TypeDaliEventType.ThreeByte, second.type);
			Assert.Equal(0x30, second.b2);
			Assert.True(sequence.Contains3ByteCommands());

			// An answer block without the last-block flag stores, the flagged one completes.
			bool done = false;
			sequence.dlgResult = delegate(byte port, TypeSequenceResult result, DaliSequence s) { done = result == TypeSequenceResult.Ok; };
			DaliSequenceStep answers = new DaliSequenceStep(1, TypeDaliSequenceStepType.AnswerBlock, 7);
			DaliSequenceStep first = new DaliSequenceStep(0, TypeDaliSequenceStepType.Answer, 0, (byte)Common.TypeReply.Value, 42);
			answers.AddBlockStep(0, first);
			// Without the 0x80 flag the answer is only stored: SetAnswer returns false and the
			// callback reports nothing yet.
			Assert.False(sequence.SetAnswer(answers));
			Assert.False(done);
			answers = new DaliSequenceStep(1, TypeDaliSequenceStepType.AnswerBlock, 7, 0x80);
			answers.AddBlockStep(1, new DaliSequenceStep(0, TypeDaliSequenceStepType.Answer, 1, (byte)Common.TypeReply.Timeout, 0));
			// The flagged block completes the sequence and fires dlgResult with Ok.
			Assert.True(sequence.SetAnswer(answers));
			Assert.True(done);
			Assert.Equal(42, sequence.GetReplyValue(0));
			Assert.Equal(Common.TypeReply.Timeout, sequence.GetReplyType(1));
			// Index 2 lies past the two steps and reports Nothing.
			Assert.Equal(Common.TypeReply.Nothing, sequence.GetReplyType(2));
		}
	}
}
