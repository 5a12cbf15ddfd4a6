/*
 * Keeps one TCP connection and turns its byte stream into packages of a fixed size. Open connects
 * synchronously, then starts a background thread that reads until a read fails or returns no
 * bytes, and then calls Close; Send writes on the caller's thread. Every step is reported through
 * EventClientTcp, so handlers run on the caller's thread or on the receive thread. The lock guards
 * only the client and stream references; reads and writes happen outside it.
 */
using System;
using System.Net.Sockets;
using System.Threading;

namespace DaliCommunication.Adapter.Lan
{
	/// <summary>
	/// TCP connection of the LAN adapter. Received data is cut into packages of packageSize bytes
	/// and reported through EventClientTcp with a ClientTcpEvent as sender.
	/// </summary>
	public class ClientTcp
	{
		public enum EventType
		{
			connected,
			dataReceived,
			disconnected
		}

		private int packageSize;
		private TcpClient tcpClient;
		private NetworkStream stream;
		private Thread receiveThread;
		private object locker = new object();

		public event EventHandler EventClientTcp;

		public ClientTcp(int packageSize)
		{
			this.packageSize = packageSize;
		}

		public bool IsConnected()
		{
			lock (locker)
			{
				return tcpClient != null && tcpClient.Connected;
			}
		}

		public bool Open(string address, int port)
		{
			Close();
			try
			{
				TcpClient client = new TcpClient();
				client.Connect(address, port);
				lock (locker)
				{
					tcpClient = client;
					stream = client.GetStream();
				}
				receiveThread = new Thread(ReceiveProc);
				receiveThread.IsBackground = true;
				receiveThread.Start();
				Raise(EventType.connected, null);
				return true;
			}
			catch
			{
				Close();
				return false;
			}
		}

		public void Close()
		{
			bool wasOpen;
			lock (locker)
			{
				// Only a Close that still finds a client raises disconnected, so when Send, the
				// receive thread and the owner all close, the event comes once per connection.
				wasOpen = tcpClient != null;
				if (stream != null)
				{
					try { stream.Close(); } catch { }
					stream = null;
				}
				if (tcpClient != null)
				{
					try { tcpClient.Close(); } catch { }
					tcpClient = null;
				}
			}
			if (wasOpen)
				Raise(EventType.disconnected, null);
		}

		/// <summary>
		/// Sends length bytes of data; with padToPackage the rest of a package is filled with 0.
		/// </summary>
		public bool Send(byte[] data, int length, bool padToPackage)
		{
			NetworkStream s;
			lock (locker)
			{
				s = stream;
			}
			if (s == null)
				return false;
			try
			{
				byte[] buffer = data;
				// Example: packageSize 12 and length 8 writes 12 bytes, the last 4 zero; a length
				// of packageSize or more is written unchanged.
				if (padToPackage && length < packageSize)
				{
					buffer = new byte[packageSize];
					Array.Copy(data, buffer, length);
					length = packageSize;
				}
				s.Write(buffer, 0, length);
				return true;
			}
			catch
			{
				Close();
				return false;
			}
		}

		private void ReceiveProc()
		{
			byte[] package = new byte[packageSize];
			int filled = 0;
			while (true)
			{
				NetworkStream s;
				lock (locker)
				{
					s = stream;
				}
				if (s == null)
					break;
				int read;
				try
				{
					read = s.Read(package, filled, packageSize - filled);
				}
				catch
				{
					break;
				}
				if (read <= 0)
					break;
				filled += read;
				if (filled == packageSize)
				{
					// The buffer is reused for the next package, so each event gets its own copy.
					Raise(EventType.dataReceived, package.Clone());
					filled = 0;
				}
			}
			Close();
		}

		private void Raise(EventType eventType, object data)
		{
			EventHandler handler = EventClientTcp;
			if (handler != null)
				handler(new ClientTcpEvent(eventType, data), EventArgs.Empty);
		}
	}
}
