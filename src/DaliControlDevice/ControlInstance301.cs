using System;
using Common;
using DaliCommunication;

namespace DaliControlDevice
{
	/// <summary>
	/// The push-button part (IEC 62386-301) of an instance of type 1: its timers in steps of
	/// 20 ms (short, double) or as the device reports them (repeat, stuck). The timers are set with
	/// DTR0 and the set commands 0x00..0x03 and read with the queries 0x0A..0x0F.
	/// </summary>
	public class ControlInstance301 : ElementDataItems, IScanElement
	{
		public const byte CmdSetStuckTimer = 0x03;

		public ValidByte p301_tShort;
		public ValidByte p301_tShortMin;
		public ValidByte p301_tDouble;
		public ValidByte p301_tDoubleMin;
		public ValidByte p301_tRepeat;
		public ValidByte p301_tStuck;

		/// <summary>
		/// Item names in the order of their query opcodes 0x0A..0x0F.
		/// </summary>
		private static readonly string[] queryNames = { "p301_tShort", "p301_tShortMin", "p301_tDouble", "p301_tDoubleMin", "p301_tRepeat", "p301_tStuck" };

		private static DataItemDiscriptorList dataItemList;

		public ControlInstance301()
			: base()
		{
			if (dataItemList == null)
			{
				DataItemDiscriptorList list = new DataItemDiscriptorList();
				foreach (string n in queryNames)
					list.AddItem(new DataItemDiscriptor(n, 120));
				dataItemList = list;
			}
			xmlName = "ControlInstance301";
			name = "Instance301";
			p301_tShort = AddByte("p301_tShort");
			p301_tShortMin = AddByte("p301_tShortMin");
			p301_tDouble = AddByte("p301_tDouble");
			p301_tDoubleMin = AddByte("p301_tDoubleMin");
			p301_tRepeat = AddByte("p301_tRepeat");
			p301_tStuck = AddByte("p301_tStuck");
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
			opcode = (byte)(0x0A + i);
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
