using System;
using System.Threading;

namespace DaliCommunication.Adapter
{
    public class Adapter_LAN : Adapter_Base
    {
        // Intervalltiner für zyklisches Keepalie im ms
        private const uint constPingIntervall = 10000;


        private int port = 23;                                             
        public int Port
        {
            get { return port; }
            set { port = value; }
        }

        private string ipAddress = "172.28.161.46";

        public string IpAddress
        {
            get { return ipAddress; }
            set { ipAddress = value; }
        }

        private DaliCommunication.Adapter.Lan.ClientTcp client;

        public Adapter_LAN() : base()
        {
            
            Init();

            xmlName = "Adapter_LAN";

            name = "LAN-TCP/IP";
            sendOffset = 0;

            receiveOffset = 0;

            packageSize = 100;

            isClearable = true;

            logEnable.Wert = false;

            // Anlegen des Clients für eine TCP/IP-Verbindung
            client = new DaliCommunication.Adapter.Lan.ClientTcp((int)packageSize);
            // Handler for incoming data, registered once for the life of the adapter.
            if (client != null)
            {
                // Registrieren des Events, der bei Eintreffen neuer Daten aufgerufen werden soll.
                client.EventClientTcp += new EventHandler(ProcessTcpClientEvent);
            }
        }

        public override void AdapterTerminate()
        {
            try
            {
                // Only the TCP client is closed here. The ping timers are stopped by Close, not by
                // this method.
                if (client != null)
                {
                    client.Close();
                }
            }
            catch { }
        }

        #region Überschreiben von Standardmethoden
        public override string ToString()
        {
            if (isOnline.Wert)
            {
                return name + "(" + ipAddress + "): Online";
            }
            else
            {
                return name + "(" + ipAddress + "): Offline";
            }
        }
        #endregion Überschreiben von Standardmethoden

        // Timer für zyklisches Keepalie
        private System.Threading.Timer timerPingLoop;

        // Timeout für die Reaktion der Barriers auf Keepalie-Telegarmm
        private System.Threading.Timer timerPingTimeOut;

        // laufende Ping-Nummer
        private byte pingNumber;

        private byte debugCounter;

        // Sperrobjekt für die Ping-Timer
        private readonly object pingLock = new object();

        #region Steuerung der Kommunikataion
        /// <summary>
        /// Herstellen der Kommunikation zur Barrier
        /// </summary>
        /// <returns>True, wenn das Öffnen gelang</returns>
        public override bool Open()
        {
            return Open(null, false);
        }

        public override bool Open(Adapter_BaseScan parDevice, bool flagNoGoOnlineProcedure)
        {
            bool iOpenResult = false;

            base.Open();
            if (client != null)
            {
                // A scanned device supplies its own address only when its connectData is a string;
                // otherwise the configured ipAddress is used.
                if((parDevice != null) && (parDevice.connectData.GetType() == typeof(string)))
                    iOpenResult = client.Open((string)parDevice.connectData, port);
                else
                    iOpenResult = client.Open(ipAddress, port);
            }

            isOnline.ValidWert = iOpenResult;

            if (iOpenResult)
            {
                // Kommunikation steht
                // KeepAlive-Telegramm starten
                isAvailable.ValidWert = true;
                // The keep-alive starts only after a successful connect; its first ping goes out
                // after one full interval.
                PingLoopStart();
                // Wenn mit DaliUnit verbunden, versuche diese auf Online zu setzen
                if (daliUnit != null && !flagNoGoOnlineProcedure)
                {
                    daliUnit.GoOnline();
                    // This stores the configured ipAddress, even when the connection above used
                    // the scanned device's address.
                    daliUnit.daliUnitProperties.ipAddress.ValidText = ipAddress;
                    
                }
            }
            else
            {
                isAvailable.ValidWert = false;
            }

            // The result is read back from isOnline, not from iOpenResult.
            return isOnline.Wert;
        }

        /// <summary>
        /// Schließen der Kommunikation zur Barrier
        /// </summary>
        public override void Close()
        {
            // PingLoopStop runs before client.Close, so no timer callback sends or times out on a
            // socket being shut down.
            if (client != null && client.IsConnected())
            {
                // Kommunikationsschluss erfolgt
                // KeepAlive-Telegramm stoppen
                PingLoopStop();
                client.Close();
                isOnline.ValidWert = client.IsConnected();
            }

            // Also covers the case where the client already reports itself disconnected but the
            // adapter still counts as online.
            if (isOnline.Wert)
            {
                // Kommunikationsschluss erfolgt
                // KeepAlive-Telegramm stoppen
                PingLoopStop();

                isOnline.ValidWert = false;
            }

            base.Close();
        }

        public void PingLoopStart()
        {
            // Stops any running loop and pending timeout first, so repeated opens never leave two
            // ping timers running.
            lock (pingLock)
            {
                PingLoopStop();
                timerPingLoop = new System.Threading.Timer(DlgPingLoop, null, constPingIntervall, constPingIntervall);
            }
        }

        public void PingLoopStop()
        {
            lock (pingLock)
            {
                if (timerPingLoop != null)
                {
                    timerPingLoop.Dispose();
                    timerPingLoop = null;
                }

                if (timerPingTimeOut != null)
                {
                    timerPingTimeOut.Dispose();
                    timerPingTimeOut = null;
                }
            }
        }

        /// <summary>
        /// Zyklisches Senden der Ping-Botschaft mit laufender Nummer. Bleibt die Ping-Antwort aus oder trägt sie eine falsche Nummer,
        /// wird die Verbindung geschlossen.
        /// </summary>
        public void DlgPingLoop(object state)
        {
            // The byte wraps from 255 to 0, so numbers repeat every 256 pings, about 43 minutes at
            // the 10 s interval.
            bool noReply;
            lock (pingLock)
            {
                if (timerPingLoop == null)
                {
                    return;
                }

                // A timeout still pending from the previous ping means no reply arrived, so the
                // connection is closed.
                noReply = (timerPingTimeOut != null);
                if (noReply)
                {
                    timerPingTimeOut.Dispose();
                    timerPingTimeOut = null;
                }
                else
                {
                    pingNumber++;
                    SendPing(pingNumber, DlgPingLoopResult);

                    // One-shot timer with the same 10 s as the ping interval. If no reply disposes it
                    // first, it closes the connection just as the next ping would fire.
                    timerPingTimeOut = new System.Threading.Timer(DlgPingTimeOut, null, constPingIntervall, System.Threading.Timeout.Infinite);
                }
            }

            if (noReply)
            {
                // Kommunikationsausfall an Verbundunit melden
                Close();
            }
        }

        /// <summary>
        /// Prüffunktion der aktuellen Ping-Antwort.
        /// </summary>
        /// <param name="number">Nummer der aktuellen Ping-Antwort</param>
        public void DlgPingLoopResult(byte number)
        {
            // A reply after the timeout has already closed the connection still lands here; the
            // timer is gone by then, and only a wrong number closes again.
            bool wrongNumber;
            lock (pingLock)
            {
                if (timerPingTimeOut != null)
                {
                    timerPingTimeOut.Dispose();
                    timerPingTimeOut = null;
                }
                wrongNumber = (number != pingNumber);
            }
            
            // The reply must carry the number of the ping sent last. A late answer to an earlier
            // ping therefore also counts as a failure and closes the connection.
            if (wrongNumber)
            {
                // Kommunikationsausfall an Verbundunit melden
                Close();
            }            
        }

        /// <summary>
        /// Methode zur Auswertung des Timeouts der Antwort an den Aufruf (Ping)
        /// </summary>
        public void DlgPingTimeOut(object state)
        {
            // Kommunikationsausfall an Verbundunit melden
            Close();
        }
        #endregion Steuerung der Kommunikataion

        #region Empfang / Sendung der Barrierebotschaften

        /// <summary>
        /// Sendemethode für die TCP/IP-Kommunikation.
        /// </summary>
        /// <param name="data">Auszusendendes Nutzdatenfeld</param>
        /// <returns>Erfolgsanzeige der Sendung</returns>
        public override bool TransmitRawData(byte[] data)
        {
            if (client != null && client.IsConnected())
            {
                // Always reports success once connected; errors inside client.Send are not passed
                // back here.
                client.Send(data, data.Length, false);
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region eingehende Daten

        private void ProcessTcpClientEvent(object sender, EventArgs e)
        {
            // Freigabedaten auswerten
            try
            {
                Lan.ClientTcpEvent data_event = null;
                // Only events raised with a ClientTcpEvent as sender are handled. Every other
                // event type is ignored, as is any exception thrown during processing.
                if (sender.GetType() == typeof(Lan.ClientTcpEvent))
                {
                    data_event = (Lan.ClientTcpEvent)sender;
                    if (data_event != null)
                    {
                        switch (data_event.eventType)
                        {
                            // Eingang neuer Daten ?
                            case Lan.ClientTcp.EventType.dataReceived:
                                // Daten verarbeiten
                                SetReceivedData((byte[])data_event.data);
                                break;
                        }
                    }
                }

            }
            catch { }
        }

        #endregion
    }
}
