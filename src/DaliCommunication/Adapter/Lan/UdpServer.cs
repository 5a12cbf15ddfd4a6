/*
 * Sends UDP data to any host and receives on one port on every local IPv4 address. Start creates
 * one ReceiverIpAddress per IPv4 address of the host and keeps them in listReceiver. Their receive
 * callbacks meet in DlgUdpReceive, which raises OnUdpReceiveEventHandler with the receiving local
 * address and the bytes. A receive error on any receiver stops all of them through DlgUdpError.
 * inAktiv records whether the receivers run, and the InPort setter restarts them on a port change.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DaliCommunication.Adapter.Lan
{

public class UdpServer
    {

        #region Variablen

        private UdpClient outUdpClient;
        private UdpClient inUdpClient;
        private bool flagSync;
        private readonly object syncLock = new object();
        private UdpReceiveEventHandler em = null;
        private ushort inPort;
        private bool inAktiv;
        private List<ReceiverIpAddress> listReceiver = null;

        #endregion

        #region OnUdpReceiveEventHandler

    /// <summary>
    /// These are the backing accessors for em. Each add or remove builds a new combined delegate
    /// and publishes it with CompareExchange. When another thread changed em in between, it
    /// retries, so concurrent subscriptions are not lost and no lock is taken.
    /// </summary>
    private event UdpReceiveEventHandler m_OnUdpReceiveEventHandler
    {
      add
      {
        UdpReceiveEventHandler a;
        UdpReceiveEventHandler a2 = this.em;
        do
        {
          a = a2;
          UdpReceiveEventHandler value2 = (UdpReceiveEventHandler) System.Delegate.Combine(a, value);
          a2 = System.Threading.Interlocked.CompareExchange<UdpReceiveEventHandler>(ref this.em, value2, a);
        }
        while (a2 != a);
      }
      remove
      {
        UdpReceiveEventHandler a;
        UdpReceiveEventHandler a2 = this.em;
        do
        {
          a = a2;
          UdpReceiveEventHandler value2 = (UdpReceiveEventHandler) System.Delegate.Remove(a, value);
          a2 = System.Threading.Interlocked.CompareExchange<UdpReceiveEventHandler>(ref this.em, value2, a);
        }
        while (a2 != a);
      }
    }
    public event UdpReceiveEventHandler OnUdpReceiveEventHandler
    {
      add
      {
        this.m_OnUdpReceiveEventHandler += value;
      }
      remove
      {
        this.m_OnUdpReceiveEventHandler -= value;
      }
    }

        #endregion

        #region InPort

        public ushort InPort
        {
            get { return inPort; }
            // Changing the port while receivers run stops them, stores the port and starts again
            // on the new port. When the server is inactive, only the value is stored.
            set
            {
                bool flag = false;

                if (inAktiv)
                {
                    this.Stop();
                    flag = true;
                }

                inPort = value;

                if (flag) this.Start();
            }
        }

        #endregion

        #region InAktiv

        public bool InAktiv
        {
            get { return inAktiv; }
        }

        #endregion

        #region Contructor

        public UdpServer()
        {
            outUdpClient = new UdpClient();
            inUdpClient = new UdpClient();
        }

        #endregion

        #region Senden

        /// <summary>
        /// Any send failure, a null array included, comes back as false, and the exception is
        /// discarded.
        /// </summary>
        public bool Senden(byte[] sendBytes, string address, int port)
        {
            try
            {
                outUdpClient.Send(sendBytes, sendBytes.Length, address, port);
                return (true);
            }
            catch
            {
                return (false);
            }
        }

        public bool Senden(string s, string address, int port)
        {
            bool bReturn;
            // Encoding.ASCII turns characters outside ASCII into '?'.
            byte[] sendBytes = Encoding.ASCII.GetBytes(s);
            try
            {
                outUdpClient.Send(sendBytes, sendBytes.Length, address, port);
                bReturn = true;
            }
            catch
            {
                bReturn = false;
            }

            return (bReturn);
        }

        #endregion

        #region Start

        // Dienst starten
        public bool Start()
        {

            // Does nothing when already running or when the port is 0. On a host with two IPv4
            // addresses, two receivers are bound on inPort; if the second fails to bind, Stop
            // closes the first and Start returns false. A host with no IPv4 address leaves the
            // list empty and inAktiv false.
            if (inAktiv == false && inPort > 0)
            {
                IPHostEntry ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());

                foreach (IPAddress address in ipHostInfo.AddressList)
                {
                    if (address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        IPEndPoint ipLocalEndPoint = new IPEndPoint(address, inPort);

                        ReceiverIpAddress ip = new ReceiverIpAddress(ipLocalEndPoint, DlgUdpReceive, DlgUdpError);

                        //startet den Empfangsthread
                        if (ip.Start())
                        {
                            if (listReceiver == null) 
                                listReceiver = new List<ReceiverIpAddress>();
                            
                            listReceiver.Add(ip);
                        }
                        else
                        {
                            this.Stop();
                            inAktiv = false;
                            return (inAktiv);
                        }
                    }
                }

                if (listReceiver != null && listReceiver.Count > 0) inAktiv = true;
            }

            return (inAktiv);
        }

        #endregion

        #region Stop

        /// <summary>
        /// Stops every receiver and empties the list; the list object itself is kept for the next
        /// Start.
        /// </summary>
        public void Stop()
        {
            if (listReceiver != null)
            {
                foreach (ReceiverIpAddress ip in listReceiver)
                {
                    ip.Stop();
                }

                listReceiver.Clear();
            }

            inAktiv = false;
        }

        #endregion

        #region DlgUdpReceive

        /// <summary>
        /// Receiver threads call this; flagSync makes them wait so subscribers get one datagram at
        /// a time, and the check and the set happen together under a lock.
        /// </summary>
        private void DlgUdpReceive(String parMyIpAddress, Byte[] parData)
        {
            //Gefahr, dass wenn im Main "parData++" gemacht wird, bereits parData überschrieben wird.
            lock (syncLock)
            {
                // While one thread waits here it keeps syncLock, so further receiver threads queue
                // on the lock rather than on the flag.
                while (flagSync)
                {
                    Thread.Sleep(1);
                }
                flagSync = true;
            }
            try
            {
                if (em != null) em(parMyIpAddress, parData);
            }
            finally
            {
                // Cleared in finally so that a subscriber that throws does not block every later
                // datagram.
                flagSync = false;
            }
        }

        #endregion

        #region DlgUdpError

        private void DlgUdpError(String error)
        {
            // An error on any one receiver stops all receivers and marks the server inactive; the
            // error text is dropped.
            this.Stop();

            // es wird kein Event an Main gesandt
        }

        #endregion
    }
}
