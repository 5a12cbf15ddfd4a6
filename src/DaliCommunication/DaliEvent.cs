using System;
using System.Globalization;
using System.Text;

namespace DaliCommunication
{
	/// <summary>
	/// One frame or interface message between DaliPort and the adapter. On the wire (ToBinary)
	/// it takes BinarySize bytes: type, nr, b0, b1, b2, bitSize, time (4 bytes, little-endian,
	/// 10 ms units), delta, port. Interface replies reuse the data bytes for their values (see
	/// DaliUnitProperties.SetReceiveDaliEvent). In spy files it is written as text by Serialise
	/// and read back by ParseSerialise.
	/// </summary>
	public class DaliEvent
	{
		public const int BinarySize = 11;

		public TypeDaliEventType type;
		/// <summary>
		/// Number DaliPort gives a sent event; the reply carrying the same number completes it.
		/// </summary>
		public byte nr;
		public byte b0;
		public byte b1;
		public byte b2;
		public byte bitSize;
		public uint time;
		public byte delta;
		/// <summary>
		/// Port of the interface (0..3) the event belongs to.
		/// </summary>
		public byte FlagPort;

		public DaliEvent()
		{
			type = TypeDaliEventType.Nothing;
		}

		public DaliEvent(TypeDaliEventType type)
		{
			this.type = type;
		}

		/// <summary>
		/// Forward frame of 16 bits (control gear, IEC 62386-102).
		/// </summary>
		public DaliEvent(byte b0, byte b1)
		{
			type = TypeDaliEventType.TwoByte;
			this.b0 = b0;
			this.b1 = b1;
			bitSize = 16;
		}

		/// <summary>
		/// Forward frame of 24 bits (control devices, IEC 62386-103).
		/// </summary>
		public DaliEvent(byte b0, byte b1, byte b2)
		{
			type = TypeDaliEventType.ThreeByte;
			this.b0 = b0;
			this.b1 = b1;
			this.b2 = b2;
			bitSize = 24;
		}

		public DaliEvent(byte[] data, int offset)
		{
			FromBinary(data, offset);
		}

		public DaliEvent Clone()
		{
			return (DaliEvent)MemberwiseClone();
		}

		public void FromBinary(byte[] data, int offset)
		{
			type = (TypeDaliEventType)data[offset];
			nr = data[offset + 1];
			b0 = data[offset + 2];
			b1 = data[offset + 3];
			b2 = data[offset + 4];
			bitSize = data[offset + 5];
			time = (uint)(data[offset + 6] | (data[offset + 7] << 8) | (data[offset + 8] << 16) | (data[offset + 9] << 24));
			delta = data[offset + 10];
			if (data.Length > offset + BinarySize)
				FlagPort = data[offset + BinarySize];
		}

		/// <summary>
		/// Writes the event into data from offset on; the port follows the BinarySize bytes when
		/// there is room. Returns the offset after the event.
		/// </summary>
		public int ToBinary(byte[] data, int offset)
		{
			data[offset] = (byte)type;
			data[offset + 1] = nr;
			data[offset + 2] = b0;
			data[offset + 3] = b1;
			data[offset + 4] = b2;
			data[offset + 5] = bitSize;
			data[offset + 6] = (byte)(time & 0xff);
			data[offset + 7] = (byte)((time >> 8) & 0xff);
			data[offset + 8] = (byte)((time >> 16) & 0xff);
			data[offset + 9] = (byte)((time >> 24) & 0xff);
			data[offset + 10] = delta;
			if (data.Length > offset + BinarySize)
				data[offset + BinarySize] = FlagPort;
			return offset + BinarySize + 1;
		}

		/// <summary>
		/// True for frames sent on the bus (forward frames).
		/// </summary>
		public bool IsForwardFrame
		{
			get
			{
				return type == TypeDaliEventType.TwoByte || type == TypeDaliEventType.ThreeByte
					|| type == TypeDaliEventType.Flexi || type == TypeDaliEventType.Syrovio;
			}
		}

		/// <summary>
		/// True for the answer side of a query (backward frame, collision or no answer).
		/// </summary>
		public bool IsBackwardFrame
		{
			get
			{
				return type == TypeDaliEventType.ValueReceived || type == TypeDaliEventType.Answer
					|| type == TypeDaliEventType.Invalid || type == TypeDaliEventType.Timeout;
			}
		}

		/// <summary>
		/// Text form for spy files: "&lt;type;nr;b0;b1;b2;bitSize;time;delta;port&gt;", type by name.
		/// </summary>
		public string Serialise()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append('<');
			sb.Append(type.ToString()); sb.Append(';');
			sb.Append(nr); sb.Append(';');
			sb.Append(b0); sb.Append(';');
			sb.Append(b1); sb.Append(';');
			sb.Append(b2); sb.Append(';');
			sb.Append(bitSize); sb.Append(';');
			sb.Append(time); sb.Append(';');
			sb.Append(delta); sb.Append(';');
			sb.Append(FlagPort);
			sb.Append('>');
			return sb.ToString();
		}

		/// <summary>
		/// Reads the text of Serialise; leading text before '&lt;' (line breaks) is skipped. Returns
		/// null when the text is no event.
		/// </summary>
		public static DaliEvent ParseSerialise(string text)
		{
			if (text == null)
				return null;
			int start = text.IndexOf('<');
			int end = text.IndexOf('>', start + 1);
			if (start < 0 || end < 0)
				return null;
			string[] parts = text.Substring(start + 1, end - start - 1).Split(';');
			if (parts.Length < 9)
				return null;
			try
			{
				DaliEvent daliEvent = new DaliEvent((TypeDaliEventType)Enum.Parse(typeof(TypeDaliEventType), parts[0].Trim(), true));
				daliEvent.nr = byte.Parse(parts[1], CultureInfo.InvariantCulture);
				daliEvent.b0 = byte.Parse(parts[2], CultureInfo.InvariantCulture);
				daliEvent.b1 = byte.Parse(parts[3], CultureInfo.InvariantCulture);
				daliEvent.b2 = byte.Parse(parts[4], CultureInfo.InvariantCulture);
				daliEvent.bitSize = byte.Parse(parts[5], CultureInfo.InvariantCulture);
				daliEvent.time = uint.Parse(parts[6], CultureInfo.InvariantCulture);
				daliEvent.delta = byte.Parse(parts[7], CultureInfo.InvariantCulture);
				daliEvent.FlagPort = byte.Parse(parts[8], CultureInfo.InvariantCulture);
				return daliEvent;
			}
			catch
			{
				return null;
			}
		}

		public override string ToString()
		{
			switch (type)
			{
				case TypeDaliEventType.TwoByte:
					return b0.ToString("X2") + " " + b1.ToString("X2");
				case TypeDaliEventType.ThreeByte:
				case TypeDaliEventType.Flexi:
				case TypeDaliEventType.Syrovio:
					return b0.ToString("X2") + " " + b1.ToString("X2") + " " + b2.ToString("X2");
				case TypeDaliEventType.ValueReceived:
				case TypeDaliEventType.Answer:
					return b0.ToString("X2");
				default:
					return type.ToString();
			}
		}
	}
}
