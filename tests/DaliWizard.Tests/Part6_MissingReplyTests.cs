using Common;
using DaliCommunication;
using DaliControlGear;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Part 6: the Wizard option "Show communication problems permanent" (autoResetReplayAnalyse
	/// off) keeps a gear's missing-reply mark until Reset.
	/// </summary>
	[Collection("Bus stand-in")]
	public class Part6_MissingReplyTests
	{
		/// <summary>
		/// Gives the gear at the bus address highByte the short address "to" on the bus, behind the
		/// project's back.
		/// </summary>
		private static void Readdress(DaliPort port, byte highByte, byte to)
		{
			DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM);
			sequence.AddTwoByteCommand(0xA3, (byte)((to << 1) | 1));
			sequence.AddTwoByteCommand(highByte, ControlGear.CmdDtr0AsShortAddress);
			sequence.AddTwoByteCommand(highByte, ControlGear.CmdDtr0AsShortAddress);
			Assert.Equal(TypeSequenceResult.Ok, port.SendSequenceSync(sequence));
		}

		[Fact]
		public void KeptCommunicationProblem_StaysAfterTheNextReply_UntilReset()
		{
			DaliUnit_BaseExtended unit = Part6_ControlGearTests.Connect();
			ControlGear gear = Part6_ControlGearTests.Search(unit)[0];
			Options.PropOptionData.autoResetReplayAnalyse.ValidWert = false;
			try
			{
				Readdress(gear.DaliPort, gear.HighByteEins, 60);
				Assert.Equal(TypeSequenceResult.Ok, gear.ScanSync("groups", null));
				Assert.False(gear.group0_7.Valid);
				Assert.True(gear.missingReply.Wert);

				Readdress(gear.DaliPort, (60 << 1) | 1, gear.shortAddress.Wert);
				Assert.Equal(TypeSequenceResult.Ok, gear.ScanSync("groups", null));
				Assert.True(gear.group0_7.Valid);
				Assert.True(gear.missingReply.Wert);

				unit.controlGearContainer.ResetInvalidMissingReply();
				Assert.False(gear.missingReply.Wert);
			}
			finally
			{
				Options.PropOptionData.autoResetReplayAnalyse.ValidWert = true;
			}
		}
	}
}
