using System;
using System.Collections.Generic;
using Common;
using DaliCommunication.Adapter;

namespace DaliCommunication
{
	/// <summary>
	/// Reads a file from the unit's disk with Disk packages (mode 1 = read: address in bytes 1..4,
	/// length in byte 5 of the payload; the answer repeats them with status 1 and the data). A
	/// file starts with its length (4 bytes, little-endian) at the address its name maps to.
	/// </summary>
	public class FileTransfer : Element
	{
		public delegate void FileTransferReadResultEventHandler(bool parOk, FileTransferReadItem parFileTransferReadItem, byte parErrorId);

		public const int BlockSize = 56;
		public const byte ErrorNone = 0;
		public const byte ErrorSend = 1;
		public const byte ErrorDevice = 2;
		public const byte ErrorFormat = 3;

		/// <summary>
		/// A file read from the unit.
		/// </summary>
		public class FileTransferReadItem
		{
			public string fileName;
			public byte[] data;
		}

		private DaliUnit_Base daliUnit;
		private FileTransferReadItem actualItem;
		private FileTransferReadResultEventHandler dlgResult;
		private Progress progress;
		private byte progressChannel;
		private int baseAddress;
		private int length = -1;
		private List<byte> buffer = new List<byte>();

		public FileTransfer(DaliUnit_Base daliUnit)
		{
			xmlName = "FileTransfer";
			name = "FileTransfer";
			this.daliUnit = daliUnit;
			if (daliUnit != null)
				daliUnit.Add(this);
		}

		/// <summary>
		/// Disk address of a file: its name hashed into 1 kB slots.
		/// </summary>
		public static int FileAddress(string fileName)
		{
			int hash = 0;
			foreach (char c in fileName ?? string.Empty)
				hash = (hash * 31 + c) & 0x7FFF;
			return (hash % 8) * 1024;
		}

		/// <summary>
		/// Starts reading; false when a read is running or nothing could be sent.
		/// </summary>
		public bool ReadFileData(string fileName, FileTransferReadResultEventHandler parDlgResult, Progress parProgress, byte parProgressChannel)
		{
			if (actualItem != null || daliUnit == null || daliUnit.adapter == null || !daliUnit.IsOnline())
				return false;
			actualItem = new FileTransferReadItem();
			actualItem.fileName = fileName;
			dlgResult = parDlgResult;
			progress = parProgress;
			progressChannel = parProgressChannel;
			baseAddress = FileAddress(fileName);
			length = -1;
			buffer.Clear();
			if (!RequestBlock(baseAddress, 4))
			{
				actualItem = null;
				return false;
			}
			return true;
		}

		private bool RequestBlock(int address, int count)
		{
			byte[] request = new byte[6];
			request[0] = 1;
			request[1] = (byte)(address & 0xFF);
			request[2] = (byte)((address >> 8) & 0xFF);
			request[3] = (byte)((address >> 16) & 0xFF);
			request[4] = (byte)((address >> 24) & 0xFF);
			request[5] = (byte)count;
			return daliUnit.adapter.SendDisk(request);
		}

		/// <summary>
		/// An answer of the unit's disk (payload behind the package type).
		/// </summary>
		public void SetReceivedData(byte[] data)
		{
			if (actualItem == null || data == null || data.Length < 6)
				return;
			if (data[0] != 1)
			{
				Finish(false, ErrorDevice);
				return;
			}
			int count = data[5];
			if (length < 0)
			{
				if (count < 4)
				{
					Finish(false, ErrorFormat);
					return;
				}
				length = data[6] | (data[7] << 8) | (data[8] << 16) | (data[9] << 24);
				if (length < 0 || length > 1024 - 4)
				{
					Finish(false, ErrorFormat);
					return;
				}
			}
			else
			{
				for (int i = 0; i < count && 6 + i < data.Length; i++)
					buffer.Add(data[6 + i]);
			}
			if (progress != null && length > 0)
			{
				progress.SetStepCount(progressChannel, (uint)length);
				progress.SetStep(progressChannel, (uint)buffer.Count);
			}
			if (buffer.Count >= length)
			{
				actualItem.data = buffer.GetRange(0, length).ToArray();
				Finish(true, ErrorNone);
				return;
			}
			int next = Math.Min(BlockSize, length - buffer.Count);
			if (!RequestBlock(baseAddress + 4 + buffer.Count, next))
				Finish(false, ErrorSend);
		}

		private void Finish(bool ok, byte errorId)
		{
			FileTransferReadItem item = actualItem;
			FileTransferReadResultEventHandler handler = dlgResult;
			actualItem = null;
			dlgResult = null;
			if (handler != null)
				handler(ok, ok ? item : null, errorId);
		}
	}
}
