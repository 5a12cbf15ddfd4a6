/*
 * Listens for UDP datagrams on one local endpoint and hands each one, or any receive error, to two
 * callbacks given by the owner. Start binds a UdpClient to the endpoint, sets the open flag and
 * passes ReceiveLoop to ThreadEx; Stop clears the flag, stops that thread and then closes the
 * socket. The open flag and the client are read by the receive thread and changed by the caller's
 * thread.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

using Common;

namespace DaliCommunication.Adapter.Lan
{
	public class ReceiverIpAddress
	{
		#region Variablen

		private UdpReceiveEventHandler dlgUdpReceive;
		private UdpErrorEventHandler dlgUdpError;
		private UdpClient receiveUdpClient = null;
		private IPEndPoint ipEndPoint;
		private bool stateOpen = false;
		private IPEndPoint remoteIpEndPoint = null;
		/// <summary>
		/// Each receiver runs its loop in its own thread slot.
		/// </summary>
		private object receiveThreadLocker = new object();
		private Common.ThreadEx receiveThread = null;

		#endregion

		#region Konstruktor

		public ReceiverIpAddress(IPEndPoint parIPEndPoint,
			UdpReceiveEventHandler parDlgUdpReceive,
			UdpErrorEventHandler parDlgUdpError)
		{
			ipEndPoint = parIPEndPoint;
			dlgUdpReceive = parDlgUdpReceive;
			dlgUdpError = parDlgUdpError;
		}

		#endregion

		#region Start

		public bool Start()
		{
			try
			{
				// Any exception while binding, for example a port already in use on this address,
				// is turned into false, and no thread is started.
				receiveUdpClient = new UdpClient(ipEndPoint);
			}
			catch
			{
				receiveUdpClient = null;
				return false;
			}

			stateOpen = true;

            ThreadEx.StartThread(ref receiveThread, new ThreadEx.ThreadStartEx(ReceiveLoop));

			return true;
		}

		#endregion

		#region Stop

		public void Stop()
		{
			// Cleared first so that a ReceiveLoop pass still running before the thread ends skips
			// the socket.
			stateOpen = false;
            ThreadEx.StopThread(ref receiveThread, receiveThreadLocker);

			if (receiveUdpClient != null) receiveUdpClient.Close();
		}

		#endregion

        #region ReceiveLoop

		/// <summary>
		/// Does one polling pass. When the receiver is open and a datagram is waiting, it reads the
		/// datagram and passes on the local bound address, not the sender's, which Receive stores
		/// in remoteIpEndPoint; it then sleeps 1 ms. A receive failure sends the exception text to
		/// dlgUdpError, or an empty string for other exception types, and returns without sleeping.
		/// </summary>
		public void ReceiveLoop(object sender)
		{
            if (stateOpen)
            {
                try
                {
                    if (remoteIpEndPoint == null)
                    {
                        remoteIpEndPoint = new IPEndPoint(IPAddress.Any, 0);
                    }

                    if (receiveUdpClient.Available > 0)
                    {
                        try
                        {
                            Byte[] receiveBytes = receiveUdpClient.Receive(ref remoteIpEndPoint);

                            if (dlgUdpReceive != null)
                                dlgUdpReceive(ipEndPoint.Address.ToString(), receiveBytes);
                        }
                        catch (ObjectDisposedException exc)
                        {
                            if (dlgUdpError != null)
                                dlgUdpError(exc.ToString());

                            return;
                        }
                        catch (SocketException e)
                        {
                            if (dlgUdpError != null)
                                dlgUdpError(e.ToString());

                            return;
                        }
                        catch
                        {
                            if (dlgUdpError != null)
                                dlgUdpError(String.Empty);

                            return;
                        }
                    }
                }
                catch
                {
                }
            }

            System.Threading.Thread.Sleep(1);
		}
		#endregion
	}
}
