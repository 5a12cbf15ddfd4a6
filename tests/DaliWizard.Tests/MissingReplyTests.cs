using System.Collections.Generic;
using System.Windows.Forms;
using Common;
using DaliCommunication;
using DaliControlGear;
using DaliControlGear.Panels;
using Xunit;
using Window = DaliWizard.Tests.MainWindowTests.Window;

namespace DaliWizard.Tests
{
	/// <summary>
	/// The Wizard option "Show communication problems permanent" (autoResetReplayAnalyse
	/// off) keeps a gear's missing-reply mark until Reset; a gear that answers gets no mark.
	/// </summary>
	[Collection("Bus stand-in")]
	public class MissingReplyTests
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
		public void TheGearListsScan_LeavesTheGearThatAnswerUnmarked()
		{
			using (Window window = new Window(AccessRight.ExpertIII))
			{
				Control panel = window.Expert<Panel_ControlGear>("toolStripMenuItem_ControlGearList", "Control_Gears");
				ControlGearContainer container = window.Unit.controlGearContainer;
				List<ControlGear> gear = window.Gear();
				// the device types each gear reports, as the device search reads them
				DataItemDiscriptorList types = new DataItemDiscriptorList();
				types.AddItem("deviceType");
				Assert.True(container.Scan(1, types, null));
				Assert.True(MainWindowTests.WaitFor(() => container.Progress.IsFree() && gear.TrueForAll(g => g.deviceType.Valid), 60000), "device types read");
				gear.ForEach(g => g.levelMin.Clear());
				// the list's Scan asks also for the parts of device types 50-52, which these gear lack
				MainWindowTests.Find<Button>(panel, "btn_Scan").PerformClick();
				Assert.True(MainWindowTests.WaitFor(() => container.Progress.IsFree() && gear.TrueForAll(g => g.levelMin.Valid), 60000), "scanned");
				Assert.DoesNotContain(gear, g => g.missingReply.Wert);
			}
		}

		[Fact]
		public void KeptCommunicationProblem_StaysAfterTheNextReply_UntilReset()
		{
			DaliUnit_BaseExtended unit = ControlGearTests.Connect();
			ControlGear gear = ControlGearTests.Search(unit)[0];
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
