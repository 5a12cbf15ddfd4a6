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
	/// Part 5: the bus jobs through DaliUnitCenter -> DaliUnit_MagicLight -> DaliPort -> Adapter_Test
	/// (the stand-in interface with its simulated control gear on short addresses 0..3).
	/// </summary>
	[Collection("Bus stand-in")]
	public class Part5_BusTests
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
			for (int i = 0; i < 200 && !condition(); i++)
				Thread.Sleep(20);
			Assert.True(condition());
		}

		private static DaliEvent Query(DaliPort port, byte addressByte, byte opcode)
		{
			DaliEvent reply = null;
			Assert.True(port.SendDaliEventSync(new DaliEvent(addressByte, opcode), delegate(DaliEvent e, object data) { reply = e; }));
			Assert.NotNull(reply);
			return reply;
		}

		[Fact]
		public void Connect_GoesOnlineAndReadsIdentity_DisconnectGoesOffline()
		{
			DaliUnit_MagicLight unit = Connect();
			DaliUnitProperties properties = unit.daliUnitProperties;
			WaitFor(() => properties.serialNumber.Valid && properties.versionMajor.Valid && properties.gtin.Valid && properties.feature.Valid);

			Assert.Equal("7.02.00", properties.Version);
			Assert.Equal("0000000000000001", properties.serialNumber.Text);
			Assert.Equal(((258UL << 32) | 0x03040506UL).ToString(), properties.gtin.Text);
			Assert.Equal(0UL, properties.feature.Wert);
			Assert.Equal(2, properties.spy.Wert);

			unit.Close();
			Assert.False(unit.IsOnline());
			Assert.False(Port(unit).daliVoltage.Valid);
			Connect();
		}

		[Fact]
		public void DirectArcPower_ThenQueryActualLevel_AnswersThatLevel()
		{
			DaliPort port = Port(Connect());
			DaliEvent reply;

			// DAPC 100 to short address 2, then QUERY ACTUAL LEVEL
			Query(port, 0x04, 100);
			reply = Query(port, 0x05, 0xA0);
			Assert.Equal(TypeDaliEventType.ValueReceived, reply.type);
			Assert.Equal(100, reply.b0);

			// OFF reaches the gear as well
			Query(port, 0x05, 0x00);
			Assert.Equal(0, Query(port, 0x05, 0xA0).b0);
		}

		[Fact]
		public void SequenceOfThreeQueries_ReturnsThreeRepliesInOrder()
		{
			DaliPort port = Port(Connect());
			DaliSequence sequence = new DaliSequence();
			List<byte> stepReplies = new List<byte>();
			sequence.AddTwoByteCommand(0xA3, 77);
			sequence.AddTwoByteCommand(0x07, 0x98, delegate(byte p, TypeReply type, byte value, object tag) { stepReplies.Add(value); }, null);
			sequence.AddTwoByteCommand(0x07, 0x99, delegate(byte p, TypeReply type, byte value, object tag) { stepReplies.Add(value); }, null);
			sequence.AddTwoByteCommand(0x07, 0x97, delegate(byte p, TypeReply type, byte value, object tag) { stepReplies.Add(value); }, null);

			Assert.Equal(TypeSequenceResult.Ok, port.SendSequenceSync(sequence));

			Assert.Equal(TypeReply.Value, sequence.GetReplyType(1));
			Assert.Equal(77, sequence.GetReplyValue(1));
			Assert.Equal(6, sequence.GetReplyValue(2));
			Assert.Equal(8, sequence.GetReplyValue(3));
			Assert.Equal(new byte[] { 77, 6, 8 }, stepReplies.ToArray());
		}

		[Fact]
		public void QueryToAbsentAddress_TimesOutAsNoReply()
		{
			DaliPort port = Port(Connect());
			DaliSequence sequence = new DaliSequence();
			sequence.AddTwoByteCommand(0x51, 0xA0);
			Assert.Equal(TypeSequenceResult.Ok, port.SendSequenceSync(sequence));
			Assert.Equal(TypeReply.Timeout, sequence.GetReplyType(0));
			Assert.Equal(TypeDaliEventType.Timeout, Query(port, 0x51, 0x91).type);
		}

		[Fact]
		public void LongSequence_OverSeveralBlocks_WritesValuesThatReadBack()
		{
			DaliPort port = Port(Connect());
			DaliSequence sequence = new DaliSequence();
			// DTR0 = 200, SET MAX LEVEL once (ignored), QUERY MAX LEVEL
			sequence.AddTwoByteCommand(0xA3, 200);
			sequence.AddTwoByteCommand(0x03, 0x2A);
			sequence.AddTwoByteCommand(0x03, 0xA1);
			// SET MAX LEVEL twice, ADD TO GROUP 3 twice, DTR0 = 50, SET SCENE 4 twice, queries
			sequence.AddTwoByteCommand(0x03, 0x2A);
			sequence.AddTwoByteCommand(0x03, 0x2A);
			sequence.AddTwoByteCommand(0x03, 0x63);
			sequence.AddTwoByteCommand(0x03, 0x63);
			sequence.AddTwoByteCommand(0xA3, 50);
			sequence.AddTwoByteCommand(0x03, 0x44);
			sequence.AddTwoByteCommand(0x03, 0x44);
			sequence.AddTwoByteCommand(0x03, 0xA1);
			sequence.AddTwoByteCommand(0x03, 0xC0);
			sequence.AddTwoByteCommand(0x03, 0xB4);
			// RECALL MAX LEVEL to group 3 and GO TO SCENE 4 broadcast reach the gear by its state
			sequence.AddTwoByteCommand(0x87, 0x05);
			sequence.AddTwoByteCommand(0x03, 0xA0);
			sequence.AddTwoByteCommand(0xFF, 0x14);
			sequence.AddTwoByteCommand(0x03, 0xA0);

			Assert.Equal(TypeSequenceResult.Ok, port.SendSequenceSync(sequence));
			Assert.Equal(254, sequence.GetReplyValue(2));
			Assert.Equal(200, sequence.GetReplyValue(10));
			Assert.Equal(0x08, sequence.GetReplyValue(11));
			Assert.Equal(50, sequence.GetReplyValue(12));
			Assert.Equal(200, sequence.GetReplyValue(14));
			Assert.Equal(50, sequence.GetReplyValue(16));
		}

		[Fact]
		public void PowerOffThenOn_IsReported_AndSequencesWithoutPowerAreCancelled()
		{
			DaliPort port = Port(Connect());
			// The port's item for PowerOff comes after it dropped its pending sequences.
			bool powerOffSeen = false;
			ReceiveDaliItemEventHandler handler = delegate(DaliItem item, bool iec) { if (item.daliEvent.type == TypeDaliEventType.PowerOff) powerOffSeen = true; };
			port.OnReceiveDaliItemSpy += handler;
			try
			{
				Assert.True(port.SupplyOff());
				WaitFor(() => powerOffSeen);
			}
			finally
			{
				port.OnReceiveDaliItemSpy -= handler;
			}
			Assert.Equal(TypeDaliEventType.SupplyOff, port.daliSupply.Wert);
			Assert.False(port.daliVoltage.Wert);

			DaliSequence sequence = new DaliSequence();
			sequence.AddTwoByteCommand(0x01, 0xA0);
			Assert.Equal(TypeSequenceResult.ErrorNoVoltage, port.SendSequenceSync(sequence));

			Assert.True(port.SupplyOn());
			WaitFor(() => port.daliSupply.Wert == TypeDaliEventType.SupplyOn && port.daliVoltage.Wert);
			Assert.True(Port(Connect()).daliVoltage.Wert);
		}

		[Fact]
		public void EveryBusFrame_BecomesADaliItemForTheSpy()
		{
			DaliPort port = Port(Connect());
			List<DaliItem> items = new List<DaliItem>();
			ReceiveDaliItemEventHandler handler = delegate(DaliItem item, bool iec) { lock (items) items.Add(item); };
			port.OnReceiveDaliItemSpy += handler;
			try
			{
				Query(port, 0x04, 120);
				Query(port, 0x05, 0xA0);
				WaitFor(() => { lock (items) return items.Count >= 4; });
			}
			finally
			{
				port.OnReceiveDaliItemSpy -= handler;
			}
			DaliItem[] seen;
			lock (items) seen = items.ToArray();
			DaliItem dapc = Array.Find(seen, i => i.IsForwardFrame && i.daliEvent.b0 == 0x04);
			DaliItem query = Array.Find(seen, i => i.IsForwardFrame && i.daliEvent.b0 == 0x05);
			DaliItem answer = Array.Find(seen, i => i.daliEvent.type == TypeDaliEventType.ValueReceived && i.daliEvent.b0 == 120);
			Assert.NotNull(dapc);
			Assert.Equal(TypeCmdNr.G_DirectArcPower, dapc.description.id);
			Assert.Equal(4, dapc.addressByte);
			Assert.Equal(TypeCmdNr.G_Query_Actual_Level, query.description.id);
			Assert.NotNull(answer);
			Assert.Contains("A2", query.ToString());
		}
	}
}
