using System;
using System.Threading;
using Common;
using DaliCommunication;
using DaliControlDevice;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Control devices: the 103 queries a device builds for its items and how the
	/// replies are taken (instance types, input values, missing replies).
	/// </summary>
	public class ControlDeviceTests
	{
		private static ControlDevice MakeDevice(out ControlInstanceContainer instances)
		{
			instances = new ControlInstanceContainer(null);
			ControlDeviceContainer devices = new ControlDeviceContainer(null, null, instances, null);
			return devices.GetMakeControlDevice(0, 5);
		}

		/// <summary>
		/// Builds the queries of one item and answers them with the given replies.
		/// </summary>
		private static DaliSequence Answer(ControlDevice device, Element target, string item, ErrorContainer errors, params object[] replies)
		{
			DaliSequence sequence = new DaliSequence();
			Assert.True(device.AddScanCommands(target, item, sequence));
			Assert.Equal(replies.Length, sequence.Count);
			for (int i = 0; i < replies.Length; i++)
			{
				if (replies[i] is TypeReply)
				{
					sequence[i].replyType = (TypeReply)replies[i];
				}
				else
				{
					sequence[i].replyType = TypeReply.Value;
					sequence[i].replyValue = Convert.ToByte(replies[i]);
				}
			}
			int index = 0;
			device.SetScanResult(target, item, sequence, ref index, errors);
			Assert.Equal(sequence.Count, index);
			return sequence;
		}

		[Fact]
		public void InstanceTypeDecidesThe301Or303Part()
		{
			ControlInstanceContainer instances;
			ControlDevice device = MakeDevice(out instances);
			Answer(device, device, "instanceSize", null, 3);
			Assert.Equal(3, instances.Count);

			// asked of the device, the instance type is read from every instance, in one sequence
			Answer(device, device, "deviceType", null, ControlInstance.InstanceTypePushButton, ControlInstance.InstanceTypeOccupancy, ControlInstance.InstanceTypeLight);
			ControlInstance[] list = device.GetInstances();
			Assert.IsType<ControlInstance301>(list[0].deviceTypeInstance);
			Assert.IsType<ControlInstance303>(list[1].deviceTypeInstance);
			Assert.Null(list[2].deviceTypeInstance);
			Assert.Equal("Push Button", list[0].GetDataItemString("deviceType"));
			Assert.Same(list[0], ((ControlInstance301)list[0].deviceTypeInstance).ControlInstance);

			// a timer query goes to the instance's number with the 301 opcode
			DaliSequence sequence = Answer(device, list[0].deviceTypeInstance, "p301_tShort", null, 25);
			Assert.Equal(25, ((ControlInstance301)list[0].deviceTypeInstance).p301_tShort.Wert);

			// a type change drops the old part
			Answer(device, list[0], "deviceType", null, ControlInstance.InstanceTypeLight);
			Assert.Null(list[0].deviceTypeInstance);
		}

		[Fact]
		public void InputValueTakesTheLatchByteAboveEightBits()
		{
			ControlInstanceContainer instances;
			ControlDevice device = MakeDevice(out instances);
			ControlInstance instance = device.controlDeviceContainer.GetMakeControlDeviceInstance(0, 5, 1);

			Answer(device, instance, "resolution", null, 10);
			Answer(device, instance, "inputValue", null, 0x12, 0x40);
			Assert.Equal(0x1240, instance.inputValue.Wert);

			Answer(device, instance, "resolution", null, 2);
			Answer(device, instance, "inputValue", null, 0xAA, TypeReply.Timeout);
			Assert.True(instance.inputValue.Valid);
			Assert.Equal(0xAA, instance.inputValue.Wert);
		}

		[Fact]
		public void MissingReplyMarksTheValueInvalidAndIsReported()
		{
			ControlInstanceContainer instances;
			ControlDevice device = MakeDevice(out instances);
			ControlInstance instance = device.controlDeviceContainer.GetMakeControlDeviceInstance(0, 5, 0);
			ErrorContainer errors = new ErrorContainer();

			Answer(device, device, "version", errors, TypeReply.Timeout);
			Assert.False(device.version.Valid);
			Answer(device, instance, "inputValue", errors, TypeReply.Timeout, TypeReply.Timeout);
			Assert.False(instance.inputValue.Valid);
			Assert.Equal(2, errors.Count);

			// no reply to a yes/no query is a valid "no"
			Answer(device, instance, "signalMode", errors, TypeReply.Timeout);
			Assert.True(instance.signalMode.Valid);
			Assert.False(instance.signalMode.Wert);
		}
	}
}
