/*
 * Helpers and tests for control devices on the unit whose adapter is Adapter_Test. Connect finds
 * that unit, opens it and waits until it is online with bus voltage. Prepare then addresses the
 * devices and scans their instance data, so other test classes start from addressed devices. Each
 * operation first waits for a free Progress, and each asynchronous call is awaited through a
 * ManualResetEvent set in its callback, for up to Wait milliseconds.
 */
using System;
using System.Threading;
using Common;
using DaliCommunication;
using DaliCommunication.Adapter;
using DaliControlDevice;
using Xunit;

namespace DaliWizard.Tests
{
	/// <summary>
	/// Control devices on the bus stand-in: DaliUnitCenter's unit with Adapter_Test and
	/// its simulated 103 devices (a push-button coupler, a sensor with occupancy and light).
	/// </summary>
	[Collection("Bus stand-in")]
	public class ControlDeviceBusTests
	{
		/// <summary>
		/// One minute for each asynchronous addressing, scan or search to call back.
		/// </summary>
		private const int Wait = 60000;

		internal static DaliUnit_BaseExtended Connect()
		{
			DaliUnitCenter.ReadDevices(AdapterDevice.Magic);
			DaliUnit_BaseExtended unit = null;
			for (int i = 0; i < DaliUnitCenter.daliUnitContainer.Count && unit == null; i++)
			{
				DaliUnit_BaseExtended u = DaliUnitCenter.daliUnitContainer.GetElement(i) as DaliUnit_BaseExtended;
				if (u != null && u.adapter is Adapter_Test)
					unit = u;
			}
			Assert.NotNull(unit);
			if (!unit.IsOnline())
				unit.adapter.Open();
			// Up to 100 polls of 50 ms, about 5 s, for the adapter to come online.
			for (int i = 0; i < 100 && !unit.IsOnline(); i++)
				Thread.Sleep(50);
			Assert.True(unit.IsOnline());
			// the bus needs its power (another test may have switched it off)
			DaliPort port = (DaliPort)unit.daliPortContainer.GetElement(0);
			for (int i = 0; i < 100 && !(port.daliSupply.Valid && port.daliVoltage.Valid); i++)
				Thread.Sleep(50);
			// Switches the supply on only when there is no voltage, then waits up to 5 s more for
			// it.
			if (!port.daliVoltage.Wert)
				port.SupplyOn();
			for (int i = 0; i < 100 && !port.daliVoltage.Wert; i++)
				Thread.Sleep(50);
			Assert.True(port.daliVoltage.Wert);
			return unit;
		}

		/// <summary>
		/// Addresses the couplers and reads their instances, as the device search does.
		/// </summary>
		internal static DaliUnit_BaseExtended Prepare()
		{
			DaliUnit_BaseExtended unit = Connect();
			ManualResetEvent done = new ManualResetEvent(false);
			bool result = false;
			WaitFree(unit.controlDeviceContainer.Progress);
			// AddressingStart itself must return true. Its callback then stores the ok flag in
			// result and sets done, which releases the wait below.
			Assert.True(unit.controlDeviceContainer.AddressingStart(1, true, delegate(bool ok, object tag, ErrorContainer errors) { result = ok; done.Set(); }));
			Assert.True(done.WaitOne(Wait));
			Assert.True(result);

			DataItemDiscriptorList list = new DataItemDiscriptorList();
			// FindInstance later reads deviceType from these instances, and the tests check their
			// counts.
			list.AddItem("instanceSize");
			list.AddItem("deviceType");
			list.AddItem("resolution");
			Scan(unit.controlDeviceContainer, list);
			return unit;
		}

		private static void WaitFree(Progress progress)
		{
			// Up to 600 polls of 50 ms, about 30 s. It returns without an assert when the progress
			// stays busy.
			for (int i = 0; i < 600 && !progress.IsFree(); i++)
				Thread.Sleep(50);
		}

		private static void Scan(ControlDeviceContainer container, DataItemDiscriptorList list)
		{
			ManualResetEvent done = new ManualResetEvent(false);
			bool result = false;
			WaitFree(container.Progress);
			Assert.True(container.Scan(1, list, new ErrorContainer(), delegate(bool ok, object tag) { result = ok; done.Set(); }));
			Assert.True(done.WaitOne(Wait));
			Assert.True(result);
		}

		internal static void ScanItem(Element element, DaliPort port, string item)
		{
			ManualResetEvent done = new ManualResetEvent(false);
			// Scans the single named item of the element on the given port, and its callback sets
			// done.
			new ScanManager_Base(element, port, item, delegate(bool ok, object tag) { done.Set(); }).Start();
			// screens take the change messages on this thread: keep its messages going
			for (int i = 0; i < Wait / 20 && !done.WaitOne(20); i++)
				System.Windows.Forms.Application.DoEvents();
			// The loop above runs up to Wait/20 rounds of 20 ms, about 60 s. This check without
			// waiting fails the test when the loop ran out.
			Assert.True(done.WaitOne(0));
		}

		internal static ControlInstance FindInstance(DaliUnit_BaseExtended unit, byte type)
		{
			for (int i = 0; i < unit.controlInstanceContainer.Count; i++)
			{
				ControlInstance instance = unit.controlInstanceContainer.GetElement(i) as ControlInstance;
				// Returns the first instance whose deviceType has been read and equals type.
				// Returns null when none matches or none has been read.
				if (instance != null && instance.deviceType.Valid && instance.deviceType.Wert == type)
					return instance;
			}
			return null;
		}

		[Fact]
		public void AddressingFindsTheCouplersAndScanListsTheirInstances()
		{
			DaliUnit_BaseExtended unit = Prepare();

			Assert.Equal(2, unit.controlDeviceContainer.Count);
			ControlDevice first = (ControlDevice)unit.controlDeviceContainer.GetElement(0);
			ControlDevice second = (ControlDevice)unit.controlDeviceContainer.GetElement(1);
			// Addressing gave the two couplers different short addresses and read their random
			// addresses.
			Assert.NotEqual(first.shortAddress.Wert, second.shortAddress.Wert);
			Assert.True(first.randomHigh.Valid && second.randomLow.Valid);

			// the search by short address finds the same two devices and reads their version
			ManualResetEvent done = new ManualResetEvent(false);
			WaitFree(unit.controlDeviceContainer.Progress);
			Assert.True(unit.controlDeviceContainer.Search(1, delegate(bool ok, object tag, ErrorContainer errors) { done.Set(); }));
			Assert.True(done.WaitOne(Wait));
			Assert.Equal(2, unit.controlDeviceContainer.Count);
			// The search read the version byte 0x08 from the first device.
			Assert.Equal(0x08, ((ControlDevice)unit.controlDeviceContainer.GetElement(0)).version.Wert);

			// four push buttons, one occupancy and one light instance
			Assert.Equal(6, unit.controlInstanceContainer.Count);
			Assert.IsType<ControlInstance301>(FindInstance(unit, ControlInstance.InstanceTypePushButton).deviceTypeInstance);
			Assert.IsType<ControlInstance303>(FindInstance(unit, ControlInstance.InstanceTypeOccupancy).deviceTypeInstance);
			Assert.NotNull(FindInstance(unit, ControlInstance.InstanceTypeLight));
		}

		[Fact]
		public void DeviceSearchStatisticCountsTheCouplersFromBank0()
		{
			DaliUnit_BaseExtended unit = Prepare();
			DataItemDiscriptorList list = new DataItemDiscriptorList();
			list.AddItem("gtin");
			list.AddItem("serialNumber");
			list.AddItem("firmwareVersion");
			list.AddItem("version");
			Scan(unit.controlDeviceContainer, list);

			DeviceDataStatisticContainer statistic = DeviceDataStatistic_ControlDevice.CalculateStatistic(unit.deviceTitelContainer, true);
			// the two couplers have different GTINs: two rows of one valid device each
			Assert.Equal(2, statistic.Count);
			// TotalQuantity adds up the devices over all rows: 1 + 1 = 2.
			Assert.Equal(2, statistic.TotalQuantity());
			Assert.Equal(TypeDeviceDataState.Valid, statistic.GetItemByIndex(0).State);
			Assert.Equal("1.2", statistic.GetItemByIndex(0).FirmwareVersion);
		}

	}
}
