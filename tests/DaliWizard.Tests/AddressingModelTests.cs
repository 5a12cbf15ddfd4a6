using System;
using System.Reflection;
using Common;
using Common.Controls;
using DaliCommunication;
using DaliControlGear;
using DaliWizard.Controls;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// The gear model after the Addressing panel's swap, delete and analysis on the bus stand-in:
	/// the short addresses the project holds are those the gear answer to; and the device search's
	/// statistics of the gear.
	/// </summary>
	[Collection("Bus stand-in")]
	public class AddressingModelTests
	{
		private static object Call(AddressingWizard wizard, string method, params object[] args)
		{
			return typeof(AddressingWizard).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(wizard, args);
		}

		/// <summary>
		/// The wizard showing the unit, its four gear given addresses 0..3 by Start addressing
		/// (Analysis off; random addresses kept, as the other tests of the gear expect them).
		/// </summary>
		private static AddressingWizard Addressed(out DaliUnit_BaseExtended unit)
		{
			MainWindowTests.Start();
			unit = ControlGearTests.Connect();
			AddressingWizard wizard = new AddressingWizard();
			Call(wizard, "SetDaliUnit", unit);
			StartAddressing(wizard, unit, false);
			Assert.Equal(4, unit.controlGearContainer.GetDevices(1).Count);
			// The main window's timer hands the change messages to the grid.
			ChangeMessageCenter.Action();
			return wizard;
		}

		private static System.Windows.Forms.CheckBox CheckBox(AddressingWizard wizard, string name)
		{
			return (System.Windows.Forms.CheckBox)typeof(AddressingWizard).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(wizard);
		}

		private static void StartAddressing(AddressingWizard wizard, DaliUnit_BaseExtended unit, bool analysis)
		{
			ControlGearContainer container = unit.controlGearContainer;
			Assert.True(MainWindowTests.WaitFor(() => container.Progress.IsFree(), 60000));
			CheckBox(wizard, "checkBoxRandomAddressFixed").Checked = true;
			CheckBox(wizard, "CheckBoxAnalysis").Checked = analysis;
			Call(wizard, "ButtonAddressingStart_Click", null, EventArgs.Empty);
			Assert.False(container.Progress.IsFree());
			Assert.True(MainWindowTests.WaitFor(() => container.Progress.IsFree(), 60000));
		}

		/// <summary>
		/// Delete selected address, confirmed.
		/// </summary>
		private static void Delete(AddressingWizard wizard, ControlGear gear)
		{
			wizard.SelectGearInGrid(gear);
			typeof(AddressingWizard).GetField("dontAskAgain", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wizard, true);
			Call(wizard, "ButtonDelete_Click", null, EventArgs.Empty);
		}

		/// <summary>
		/// Each of the short addresses 0..7 answers with the random address of the gear the model
		/// holds there, or not at all where the model holds none.
		/// </summary>
		private static void AssertModelIsTheBus(DaliUnit_BaseExtended unit)
		{
			DaliPort port = (DaliPort)unit.daliPortContainer.GetElement(0);
			for (int sa = 0; sa < 8; sa++)
			{
				DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM);
				foreach (byte query in new byte[] { 0xC2, 0xC3, 0xC4 })
					sequence.AddTwoByteCommand((byte)((sa << 1) | 1), query);
				Assert.Equal(TypeSequenceResult.Ok, port.SendSequenceSync(sequence));
				ControlGear gear = unit.controlGearContainer.GetDevice(0, sa);
				if (gear == null)
				{
					Assert.NotEqual(TypeReply.Value, sequence.GetReplyType(0));
					continue;
				}
				Assert.Equal(new byte[] { gear.randomHigh.Wert, gear.randomMid.Wert, gear.randomLow.Wert },
					new byte[] { sequence.GetReplyValue(0), sequence.GetReplyValue(1), sequence.GetReplyValue(2) });
			}
		}

		[Fact]
		public void DraggingAddress3OntoAddress1_SwapsBothGearInTheModel()
		{
			DaliUnit_BaseExtended unit;
			AddressingWizard wizard = Addressed(out unit);
			ControlGear one = unit.controlGearContainer.GetDevice(0, 1);
			ControlGear three = unit.controlGearContainer.GetDevice(0, 3);

			// Cell 3 (grid id 3) dropped on the cell at column 2, row 1: address 1.
			GridControlData drop = new GridControlData();
			drop.tag = 3;
			drop.posX = 2;
			drop.posY = 1;
			wizard.GridControl1_GridEvent(drop, GridControl.grdEvnt.GridLedDragDropEnd);

			Assert.Equal(1, three.shortAddress.Wert);
			Assert.Equal(3, one.shortAddress.Wert);
			AssertModelIsTheBus(unit);
		}

		[Fact]
		public void DeletingTheSelectedAddress_LeavesTheGearWithoutAddress()
		{
			DaliUnit_BaseExtended unit;
			AddressingWizard wizard = Addressed(out unit);
			ControlGear one = unit.controlGearContainer.GetDevice(0, 1);

			Delete(wizard, one);

			Assert.Equal(0xFF, one.shortAddress.Wert);
			Assert.True(one.shortAddress.Valid);
			AssertModelIsTheBus(unit);
			StartAddressing(wizard, unit, false);
		}

		[Fact]
		public void AnalysisAfterADelete_CountsTheGearWithoutAddress_AndGivesNone()
		{
			DaliUnit_BaseExtended unit;
			AddressingWizard wizard = Addressed(out unit);
			ControlGear two = unit.controlGearContainer.GetDevice(0, 2);
			Delete(wizard, two);

			StartAddressing(wizard, unit, true);

			ControlGearAddressingState state = unit.controlGearContainer.addressingArray[0];
			Assert.Equal(4, state.result_DeviceCount);
			Assert.Equal(1, state.result_UnAddressedDeviceCount);
			Assert.Equal(3, state.state_UsedAddressCount);
			Assert.Equal(0xFF, two.shortAddress.Wert);
			Assert.Null(unit.controlGearContainer.GetDevice(0, 2));
			AssertModelIsTheBus(unit);
			StartAddressing(wizard, unit, false);
		}

		[Fact]
		public void SearchStatistics_ShowWhatTheSearchReadFromTheGear()
		{
			DaliUnit_BaseExtended unit = ControlGearTests.Connect();
			ControlGearContainer container = unit.controlGearContainer;
			ControlGearTests.Search(unit);
			// The device data the device search reads after addressing, by its names.
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			foreach (string name in new string[] { "xGtin", "xSerialNumber", "firmwareVersion" })
				list.AddItem(name);
			Assert.True(container.Scan(1, list, null));
			Assert.True(MainWindowTests.WaitFor(() => container.Progress.IsFree(), 60000));

			DeviceDataStatisticContainer statistic = DeviceDataStatistic_Gear.CalculateStatistic(container, false);
			Assert.Equal(1, statistic.Count);
			Assert.Equal(4, statistic.GetItemByIndex(0).Count);
			Assert.NotEqual(TypeDeviceDataState.MissingData, statistic.GetItemByIndex(0).State);
			Assert.Equal(container.GetDevice(0, 0).GetDataItemString("version"), statistic.GetItemByIndex(0).DaliVersion);
			Assert.True(container.GetDevice(0, 0).XGtin.Valid);
		}
	}
}
