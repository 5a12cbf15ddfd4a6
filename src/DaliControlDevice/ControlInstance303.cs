using System;
using Common;
using DaliCommunication;

namespace DaliControlDevice
{
	/// <summary>
	/// The occupancy-sensor part (IEC 62386-303) of an instance of type 3: dead time (50 ms
	/// steps), hold (10 s steps) and report (1 s steps) timers, set with DTR0 and the commands
	/// 0x21..0x23 and read with the queries 0x2C..0x2E.
	/// </summary>
	public class ControlInstance303 : ElementDataItems, IScanElement
	{
		public const byte CmdSetHoldTimer = 0x21;
		public const byte CmdSetReportTimer = 0x22;
		public const byte CmdSetDeadtimeTimer = 0x23;

		public ValidByte p303_TimerDeadtime;
		public ValidByte p303_TimerHold;
		public ValidByte p303_TimerReport;

		/// <summary>
		/// Item names in the order of their query opcodes 0x2C..0x2E.
		/// </summary>
		private static readonly string[] queryNames = { "p303_TimerDeadtime", "p303_TimerHold", "p303_TimerReport" };

		private static DataItemDiscriptorList dataItemList;

		public ControlInstance303()
			: base()
		{
			if (dataItemList == null)
			{
				DataItemDiscriptorList list = new DataItemDiscriptorList();
				foreach (string n in queryNames)
					list.AddItem(new DataItemDiscriptor(n, 120));
				dataItemList = list;
			}
			xmlName = "ControlInstance303";
			name = "Instance303";
			p303_TimerDeadtime = AddByte("p303_TimerDeadtime");
			p303_TimerHold = AddByte("p303_TimerHold");
			p303_TimerReport = AddByte("p303_TimerReport");
		}

		private ValidByte AddByte(string parName)
		{
			ValidByte vb = new ValidByte(dataItemList.GetDataItemByName(parName), this);
			dataItems.Add(vb);
			return vb;
		}

		public static bool GetQueryOpcode(string parName, out byte opcode)
		{
			int i = Array.IndexOf(queryNames, parName);
			opcode = (byte)(0x2C + i);
			return i >= 0;
		}

		public ValidByte GetTimer(string parName)
		{
			return GetDataItem(parName) as ValidByte;
		}

		public ControlInstance ControlInstance
		{
			get { return UserGetElementByXmlName("ControlInstance") as ControlInstance; }
		}

		public bool ScanStep(ScanManager_Base scanManager, string parName)
		{
			ControlInstance instance = ControlInstance;
			if (instance == null || instance.controlDevice == null)
				return false;
			return instance.controlDevice.AddScanCommands(this, parName, scanManager.daliSequence);
		}

		public bool SetScanStepResult(ScanManager_Base scanManager, string parName, DaliSequence sequence)
		{
			ControlInstance instance = ControlInstance;
			if (instance != null && instance.controlDevice != null)
			{
				int index = 0;
				instance.controlDevice.SetScanResult(this, parName, sequence, ref index, scanManager.errorContainer);
			}
			return true;
		}
	}
}
