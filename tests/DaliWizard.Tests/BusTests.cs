/*
 * Drives one DALI sequence end to end through the first port of the Magic unit and checks that
 * each step's reply lands both in the sequence and in the step's callback, in order. Connect takes
 * the first DaliUnit_MagicLight that DaliUnitCenter lists after reading the Magic adapters. It
 * opens the unit if it is offline and switches on the bus supply when there is no voltage. WaitFor
 * polls each condition for about four seconds.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Common;
using DaliCommunication;
using DaliCommunication.Adapter;
using DaliUnit.Magic;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// A sequence through DaliUnitCenter -> DaliUnit_MagicLight -> DaliPort -> Adapter_Test
	/// (the stand-in interface with its simulated control gear on short addresses 0..3) gives
	/// one reply per step, in order.
	/// </summary>
	[Collection("Bus stand-in")]
	public class BusTests
	{
		private static DaliUnit_MagicLight Connect()
		{
			DaliUnitCenter.ReadDevices(AdapterDevice.Magic);
			DaliUnit_MagicLight unit = null;
			for (int i = 0; i < DaliUnitCenter.daliUnitContainer.Count && unit == null; i++)
				unit = DaliUnitCenter.daliUnitContainer.GetElement(i) as DaliUnit_MagicLight;
			Assert.NotNull(unit);
			if (!unit.IsOnline())
				Assert.True(unit.adapter.Open());
			DaliPort port = Port(unit);
			// Supply and voltage must both be read once before daliVoltage.Wert can decide whether
			// the supply has to be switched on.
			WaitFor(() => port.daliSupply.Valid && port.daliVoltage.Valid);
			if (!port.daliVoltage.Wert)
			{
				port.SupplyOn();
				WaitFor(() => port.daliVoltage.Wert);
			}
			return unit;
		}

		private static DaliPort Port(DaliUnit_Base unit)
		{
			return (DaliPort)unit.daliPortContainer.GetElement(0);
		}

		private static void WaitFor(Func<bool> condition)
		{
			// At most 200 polls of 20 ms, about 4 s. The final Assert checks the condition once
			// more, so a timeout fails the test instead of passing through.
			for (int i = 0; i < 200 && !condition(); i++)
				Thread.Sleep(20);
			Assert.True(condition());
		}

		[Fact]
		public void SequenceOfThreeQueries_ReturnsThreeRepliesInOrder()
		{
			DaliPort port = Port(Connect());
			DaliSequence sequence = new DaliSequence();
			List<byte> stepReplies = new List<byte>();
			// Step 0 has no callback, so stepReplies only collects steps 1 to 3. Its value 77 is
			// what step 1 must give back.
			sequence.AddTwoByteCommand(0xA3, 77);
			sequence.AddTwoByteCommand(0x07, 0x98, delegate(byte p, TypeReply type, byte value, object tag) { stepReplies.Add(value); }, null);
			sequence.AddTwoByteCommand(0x07, 0x9A, delegate(byte p, TypeReply type, byte value, object tag) { stepReplies.Add(value); }, null);
			sequence.AddTwoByteCommand(0x07, 0x97, delegate(byte p, TypeReply type, byte value, object tag) { stepReplies.Add(value); }, null);

			Assert.Equal(TypeSequenceResult.Ok, port.SendSequenceSync(sequence));

			// Reply indexes follow step indexes, so index 1 is the first query and index 0 is the
			// step that sent 77.
			Assert.Equal(TypeReply.Value, sequence.GetReplyType(1));
			Assert.Equal(77, sequence.GetReplyValue(1));
			Assert.Equal(1, sequence.GetReplyValue(2));
			Assert.Equal(8, sequence.GetReplyValue(3));
			Assert.Equal(new byte[] { 77, 1, 8 }, stepReplies.ToArray());
		}
	}
}
