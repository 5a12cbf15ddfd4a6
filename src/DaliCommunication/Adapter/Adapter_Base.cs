using System;
using System.Collections.Generic;
using System.Threading;
using Common;
using LogbookTypes = Common.Interfaces.LogbookTypes;

namespace DaliCommunication.Adapter
{
	/// <summary>
	/// Base of the transports to a DALI interface. Every package starts at sendOffset with its
	/// typePackageType byte; DaliEvents and DaliSequenceSteps follow in their binary form.
	/// SetReceivedData decodes what the interface sends back and hands it to the ports of daliUnit,
	/// to its properties, device manager and file transfer, or to the waiting option, localization
	/// and ping handlers.
	/// </summary>
	public abstract class Adapter_Base : Element
	{
		public enum typePackageType : byte
		{
			DaliTX = 1,
			DaliRX = 2,
			SequenceTX = 3,
			SequenceRX = 4,
			Text = 5,
			Disk = 6,
			Ping = 7,
			Option = 8,
			DeviceManager = 9,
			Localization = 10
		}

		/// <summary>
		/// Ids of the unit parameters (first byte of the parameter in option packages).
		/// </summary>
		public enum ParameterId : byte
		{
			Ip = 0x01,
			Dst = 0x02,
			LanDhcp = 0x10,
			LanIpAddress = 0x11,
			SubNetMask = 0x12,
			Gateway = 0x13
		}

		/// <summary>
		/// First byte of an option package.
		/// </summary>
		public enum HelperId : byte
		{
			QueryParameter = 0x01,
			SetParameter = 0x02,
			ParameterResult = 0x03,
			GetActualLanAddress = 0x04,
			GetActualLanAddressResult = 0x05,
			StorageAndRestart = 0x06,
			NotSupported = 0xFF
		}

		private const int optionTimeOut = 2000;

		public ValidBool isOnline;
		public ValidBool isAvailable;
		public ValidBool logEnable;
		public DaliUnit_Base daliUnit;
		public uint packageSize = 62;
		public int sendOffset;
		public int receiveOffset;

		private class PendingRequest
		{
			public byte[] data;
			public AdapterResultEventHandler dlgResult;
			public object tag;
		}
		private Queue<PendingRequest> optionQueue = new Queue<PendingRequest>();
		private PendingRequest optionActual;
		private object optionLocker = new object();
		private Timer optionTimer;
		private Queue<PendingRequest> localizationQueue = new Queue<PendingRequest>();
		private PingResultEventHandler dlgPing;

		/// <summary>
		/// Creates the state items; the subclasses call it first in their constructors.
		/// </summary>
		protected void Init()
		{
			if (isOnline != null)
				return;
			isOnline = new ValidBool(new DataItemDiscriptor("isOnline"), this);
			isOnline.Wert = false;
			isAvailable = new ValidBool(new DataItemDiscriptor("isAvailable"), this);
			logEnable = new ValidBool(new DataItemDiscriptor("logEnable"), this);
			logEnable.Wert = false;
		}

		/// <summary>
		/// Payload bytes of one package behind the package type.
		/// </summary>
		public int UserPackageSize
		{
			get { return (int)packageSize - sendOffset; }
		}

		#region open / close
		public virtual bool Open()
		{
			Init();
			return isOnline.Wert;
		}

		public virtual bool Open(Adapter_BaseScan parDevice, bool flagNoGoOnlineProcedure)
		{
			return Open();
		}

		/// <summary>
		/// Pending requests are answered with null; the unit goes offline.
		/// </summary>
		public virtual void Close()
		{
			List<PendingRequest> pending = new List<PendingRequest>();
			lock (optionLocker)
			{
				if (optionActual != null)
					pending.Add(optionActual);
				pending.AddRange(optionQueue);
				optionQueue.Clear();
				optionActual = null;
				if (optionTimer != null)
				{
					optionTimer.Dispose();
					optionTimer = null;
				}
				localizationQueue.Clear();
			}
			foreach (PendingRequest request in pending)
			{
				if (request.dlgResult != null)
					request.dlgResult(null, request.tag);
			}
			if (daliUnit != null)
				daliUnit.GoOffline();
		}

		/// <summary>
		/// Releases the transport when the program ends.
		/// </summary>
		public virtual void AdapterTerminate()
		{
			Close();
		}
		#endregion open / close

		#region send
		public abstract bool TransmitRawData(byte[] data);

		private byte[] NewPackage(typePackageType type)
		{
			byte[] data = new byte[sendOffset + UserPackageSize + 2];
			data[sendOffset] = (byte)type;
			return data;
		}

		private bool SendPackage(typePackageType type, byte[] payload)
		{
			if (!isOnline.Wert)
				return false;
			byte[] data = NewPackage(type);
			if (payload != null)
			{
				if (payload.Length + sendOffset + 1 > data.Length)
					Array.Resize(ref data, payload.Length + sendOffset + 1);
				Array.Copy(payload, 0, data, sendOffset + 1, payload.Length);
			}
			return TransmitRawData(data);
		}

		public bool SendDaliEvent(DaliEvent daliEvent)
		{
			if (daliEvent == null || !isOnline.Wert)
				return false;
			byte[] data = NewPackage(typePackageType.DaliTX);
			daliEvent.ToBinary(data, sendOffset + 1);
			return TransmitRawData(data);
		}

		public bool SendDaliSequenceStep(DaliSequenceStep daliSequenceStep)
		{
			if (daliSequenceStep == null || !isOnline.Wert)
				return false;
			byte[] data = NewPackage(typePackageType.SequenceTX);
			daliSequenceStep.ToBinary(data, sendOffset + 1);
			return TransmitRawData(data);
		}

		public bool SendText(string text)
		{
			if (!isOnline.Wert)
				return false;
			byte[] data = NewPackage(typePackageType.Text);
			Common.Binary.StringToBinary(text, data, sendOffset + 1);
			return TransmitRawData(data);
		}

		/// <summary>
		/// Sends a ping with number; the interface echoes it to dlgResult.
		/// </summary>
		public bool SendPing(byte number, PingResultEventHandler dlgResult)
		{
			dlgPing = dlgResult;
			return SendPackage(typePackageType.Ping, new byte[] { number });
		}

		/// <summary>
		/// Queues an option package (see Helper*ParameterOption); they go out one at a time, each
		/// waiting for its answer or the time-out, which hands null to dlgResult.
		/// </summary>
		public bool OptionSendBuffered(byte[] data, AdapterResultEventHandler dlgResult, object tag)
		{
			if (data == null || !isOnline.Wert)
				return false;
			PendingRequest request = new PendingRequest();
			request.data = data;
			request.dlgResult = dlgResult;
			request.tag = tag;
			lock (optionLocker)
			{
				optionQueue.Enqueue(request);
			}
			OptionSendNext();
			return true;
		}

		private void OptionSendNext()
		{
			PendingRequest next = null;
			lock (optionLocker)
			{
				if (optionActual == null && optionQueue.Count > 0)
				{
					next = optionQueue.Dequeue();
					optionActual = next;
					optionTimer = new Timer(DlgOptionTimeOut, next, optionTimeOut, Timeout.Infinite);
				}
			}
			if (next != null)
				SendPackage(typePackageType.Option, next.data);
		}

		private void DlgOptionTimeOut(object state)
		{
			PendingRequest request = null;
			lock (optionLocker)
			{
				if (optionActual == state)
				{
					request = optionActual;
					optionActual = null;
				}
			}
			if (request != null)
			{
				if (request.dlgResult != null)
					request.dlgResult(null, request.tag);
				OptionSendNext();
			}
		}

		private void SetOptionResult(byte[] payload)
		{
			PendingRequest request = null;
			lock (optionLocker)
			{
				request = optionActual;
				optionActual = null;
				if (optionTimer != null)
				{
					optionTimer.Dispose();
					optionTimer = null;
				}
			}
			if (request != null && request.dlgResult != null)
				request.dlgResult(payload, request.tag);
			OptionSendNext();
		}

		/// <summary>
		/// Sends a request to the unit's disk; the answer goes to the unit's FileTransfer.
		/// </summary>
		public bool SendDisk(byte[] data)
		{
			return SendPackage(typePackageType.Disk, data);
		}

		/// <summary>
		/// Sends a device-manager command; the answers go to the unit's DeviceManager.
		/// </summary>
		public bool DeviceManagerSend(byte[] data)
		{
			return SendPackage(typePackageType.DeviceManager, data);
		}

		/// <summary>
		/// Sends a localization command; answers go to the handlers in the order sent.
		/// </summary>
		public bool LocalizationSend(byte[] data, AdapterResultEventHandler dlgResult, object tag)
		{
			if (!isOnline.Wert)
				return false;
			if (dlgResult != null)
			{
				PendingRequest request = new PendingRequest();
				request.data = data;
				request.dlgResult = dlgResult;
				request.tag = tag;
				lock (optionLocker)
				{
					localizationQueue.Enqueue(request);
				}
			}
			return SendPackage(typePackageType.Localization, data);
		}
		#endregion send

		#region receive
		private static byte[] Payload(byte[] data, int offset)
		{
			int length = data.Length - offset;
			if (length < 0)
				length = 0;
			byte[] payload = new byte[length];
			Array.Copy(data, offset, payload, 0, length);
			return payload;
		}

		private DaliPort GetPort(byte port)
		{
			if (daliUnit == null || daliUnit.daliPortContainer == null)
				return null;
			DaliPort daliPort = daliUnit.daliPortContainer.GetElement(port) as DaliPort;
			if (daliPort == null)
				daliPort = daliUnit.daliPortContainer.GetElement(0) as DaliPort;
			return daliPort;
		}

		/// <summary>
		/// One package from the interface, starting at receiveOffset with its package type.
		/// </summary>
		public void SetReceivedData(byte[] data)
		{
			if (data == null || data.Length <= receiveOffset)
				return;
			int offset = receiveOffset + 1;
			switch ((typePackageType)data[receiveOffset])
			{
				case typePackageType.DaliTX:
				case typePackageType.DaliRX:
					{
						DaliEvent daliEvent = new DaliEvent(data, offset);
						DaliPort daliPort = GetPort(daliEvent.FlagPort);
						if (daliPort != null)
							daliPort.SetReceiveDaliEvent(daliEvent, false, DateTime.Now);
						else if (daliUnit != null && daliUnit.daliUnitProperties != null)
							daliUnit.daliUnitProperties.SetReceiveDaliEvent(daliEvent);
					}
					break;
				case typePackageType.SequenceTX:
				case typePackageType.SequenceRX:
					{
						DaliSequenceStep step = new DaliSequenceStep(data, offset);
						DaliPort daliPort = GetPort(step.port);
						if (daliPort != null)
							daliPort.SetReceiveDaliSequenceStep(step);
					}
					break;
				case typePackageType.Text:
					ProtocolCenter.Add(LogbookTypes.RaiseCategory.INFO, LogbookTypes.Logging.FILE, Name, Common.Binary.BinaryToString(data, offset));
					break;
				case typePackageType.Disk:
					if (daliUnit != null)
					{
						FileTransfer fileTransfer = daliUnit.GetElementByXmlName("FileTransfer") as FileTransfer;
						if (fileTransfer != null)
							fileTransfer.SetReceivedData(Payload(data, offset));
					}
					break;
				case typePackageType.Ping:
					if (dlgPing != null)
						dlgPing(data[offset]);
					break;
				case typePackageType.Option:
					SetOptionResult(Payload(data, offset));
					break;
				case typePackageType.DeviceManager:
					if (daliUnit != null)
					{
						DeviceManager deviceManager = daliUnit.GetElementByXmlName("DeviceManager") as DeviceManager;
						if (deviceManager != null)
							deviceManager.SetReceivedData(Payload(data, offset));
					}
					break;
				case typePackageType.Localization:
					{
						PendingRequest request = null;
						lock (optionLocker)
						{
							if (localizationQueue.Count > 0)
								request = localizationQueue.Dequeue();
						}
						if (request != null && request.dlgResult != null)
							request.dlgResult(Payload(data, offset), request.tag);
					}
					break;
			}
		}
		#endregion receive

		#region option helper
		/// <summary>
		/// Option package that asks for parameter id.
		/// </summary>
		public static byte[] HelperQueryParameterOption(byte id)
		{
			return new byte[] { (byte)HelperId.QueryParameter, id };
		}

		/// <summary>
		/// Option package that writes value to parameter id.
		/// </summary>
		public static byte[] HelperSetParameterOption(int id, byte[] value)
		{
			int length = value == null ? 0 : value.Length;
			byte[] data = new byte[3 + length];
			data[0] = (byte)HelperId.SetParameter;
			data[1] = (byte)id;
			data[2] = (byte)length;
			if (length > 0)
				Array.Copy(value, 0, data, 3, length);
			return data;
		}

		/// <summary>
		/// The value of parameter id from an option answer, or null when the answer is missing or
		/// holds no value for it.
		/// </summary>
		public static byte[] HelperGetParameterOption(int id, byte[] data)
		{
			if (data == null || data.Length < 3)
				return null;
			if (data[0] != (byte)HelperId.ParameterResult || data[1] != (byte)id)
				return null;
			int length = data[2];
			if (length == 0 || data.Length < 3 + length)
				return null;
			byte[] value = new byte[length];
			Array.Copy(data, 3, value, 0, length);
			return value;
		}
		#endregion option helper

		public override string ToString()
		{
			if (isOnline != null && isOnline.Wert)
				return Name + ": " + Resource.GetString("IDS_Online");
			return Name + ": " + Resource.GetString("IDS_Offline");
		}
	}
}
