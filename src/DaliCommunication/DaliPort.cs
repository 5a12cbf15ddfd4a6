/*
 * Runs one DALI port's traffic between callers and an adapter, using two separate outbound
 * channels. Single DaliEvents are numbered, queued and sent one at a time; each is released when
 * an answer with the same number reaches SetReceiveDaliEvent. DaliSequences are numbered and
 * queued, then split into blocks by PrepareStartDataBlock, and each further block is sent as the
 * adapter acknowledges the last one. A fully sent sequence waits in actualDaliSequenceQueue until
 * SetReceiveDaliSequenceStep matches its result by number. The sync variants block on static wait
 * queues until the DlgEventEnd or DlgSequenceEnd delegates enqueue and pulse. Received events
 * update the voltage and supply state, become DaliItems and are raised to subscribers; that state
 * is also exposed as data items built in Construktor.
 */
using System;
using System.Collections;
using System.Threading;
using System.Text;
using Common;

namespace DaliCommunication
{
	/// <summary>
	/// Port containig all processes for one bidirectional port
	/// </summary>
    public class DaliPort : Common.Element
    {
        /// <summary>
        /// xml-block for port
        /// </summary>
        private Common.DataItemDiscriptorList dataItemList;
        /// <summary>
        /// DALI voltage
        /// </summary>
        public Common.ValidBool daliVoltage;
        /// <summary>
        /// DALI power supply
        /// </summary>
        public ValidDaliEventType daliSupply;
    
 
        /// <summary>
        /// Interface port (0..3, 0 = (undefined) in case of SingleSimplePort)
        /// </summary>
        public byte port;
        /// <summary>
        /// Adapter
        /// </summary>
        public Adapter.Adapter_Base adapter;

		/// <summary>
		/// Owning container. It supplies daliUnit for item storage, configuration cleanup and the
		/// spy setting read in the AnswerBlock case. It stays null with the parameterless
		/// constructor, so those steps are skipped or must not be reached.
		/// </summary>
		private DaliPortContainer daliPortContainer;
        /// <summary>
        /// Event number buffer counter
        /// </summary>
        private byte daliEventNr;

        /// <summary>
        /// The event sent to the adapter that still waits for its answer. While it is non-null,
        /// StartEvent sends nothing further. It is read and written under eventQueueLocker, except
        /// in FreeBuffer and ClearQueue.
        /// </summary>
        private DaliEventBufferItem actualBufferItem;

        #region sequence
        /// <summary>
        /// Sequence number buffer counter
        /// </summary>
        private byte sequenceNr;
        /// <summary>
        /// Sequence number buffer counter for cloud buffer
        /// </summary>
        private byte sequenceNrCloud;
        /// <summary>
        /// Sequences not yet started, in FIFO order, each already numbered by AddSequence.
        /// </summary>
        private Queue sequenceQueue = new Queue();
        /// <summary>
        /// Guards sequenceQueue, actualDaliSequenceSend, actualDaliSequenceReceive and
        /// actualDaliSequenceQueue. StartSequenceLocked enters it again while StartSequence already
        /// holds it, which works because Monitor locks are reentrant on the same thread.
        /// </summary>
        private object sequenceQueueLocker = new object();
        /// <summary>
        /// actual sequence to send
        /// </summary>
        private DaliSequence actualDaliSequenceSend;
        /// <summary>
        /// actual sequence for cloud communication
        /// </summary>
        private DaliSequence actualDaliSequenceCloudSend;
        /// <summary>
        /// The sequence whose result is being collected. It is set by the Start_Cancel, Finish and
        /// Cancel steps, and cleared once AnswerBlock completes it or Start_Cancel reports it.
        /// </summary>
        private DaliSequence actualDaliSequenceReceive;
        /// <summary>
        /// Sequences whose last block has been sent and that now wait for their result, kept in
        /// send order so GetActualDaliSequenceFromQueue can match by number.
        /// </summary>
        private Queue actualDaliSequenceQueue = new Queue();
        /// <summary>
        /// Free sequence slots reported by the device through FreeBufferSize or AnswerBlock's
        /// param_2. It drops by one when a sequence's last block goes out. While it is 0 and a sent
        /// sequence still waits, StartSequenceLocked starts nothing new.
        /// </summary>
        public int deviceFreeSequenceBufferCount;
        /// <summary>
        /// Index of the next step of actualDaliSequenceSend to pack into a block; it is reset to 0
        /// each time a sequence starts.
        /// </summary>
        public byte sendPos;
        #endregion

        /// <summary>
        /// Turns received events and replayed sequence steps into DaliItems. Its iecInputDeviceMode
        /// selects how 3-byte frames are read and is passed along to every subscriber.
        /// </summary>
        private DaliItemGenerator daliItemGenerator = new DaliItemGenerator();

		/// <summary>
		/// Events waiting to be sent, guarded by eventQueueLocker. At most one of them is in
		/// flight, held in actualBufferItem.
		/// </summary>
		private Queue eventQueue = new Queue(); 
		private object eventQueueLocker = new object();

        /// <summary>
        /// These wait queues are static, so one queue and one lock serve every DaliPort. Each sync
        /// call clears its queue before sending and then waits for the first entry.
        /// </summary>
        public static Queue sequenceWaitQueue = new Queue();
        public static object sequenceWaitQueueLocker = new object();
        public static Queue eventWaitQueue = new Queue();
        public static object eventWaitQueueLocker = new object();

        /// <summary>
        /// Auto lets each sent sequence that has 3-byte commands set the generator's mode. Dali2
        /// and Syrovio fix the mode once, in SetSpy3ByteAnalyseMode.
        /// </summary>
        private TypeSpy3ByteAnalyseMode spy3ByteAnalyseMode;
        public enum TypeSpy3ByteAnalyseMode
        {
            Auto,
            Dali2,          //falls some devices DALI-2 compatible: the bus allways works in DALI-2 mode
            Syrovio           //for Syrovio spy: the bus allways works in DALI-1 mode
        }

        #region timer function
        private System.Threading.Timer sequenceTimeOutTimer;
        #endregion
        /// <summary>
        /// max time to send a Sequence (with Wait for Sequence-Result)
        /// Once send Sequences for K7 MotorBoards will increase the max time
        /// </summary>
        public double maxTimeSendSequenceSync;

        public DaliPortContainer DaliPortContainer
        {
            get
            {
                return daliPortContainer;
            }
        }

        public TypeSpy3ByteAnalyseMode Spy3ByteAnalyseMode
        {
            get
            {
                return spy3ByteAnalyseMode;
            }
        }

        #region event

		/// <summary>
		/// event on a new DaliItem no spy
		/// </summary>
		private event ReceiveDaliItemEventHandler m_OnReceiveDaliItem;

		/// <summary>
		/// event on a new DaliItem no spy
		/// </summary>
		public event ReceiveDaliItemEventHandler OnReceiveDaliItem 
		{
			// Subscribers receive items built from events given to SetReceiveDaliEvent, and also
			// items from answered sequences that SequenceSpyOfflineAnalysing replays when spy is
			// not 2.
			add
			{
				m_OnReceiveDaliItem += value;
			}
			remove
			{
				m_OnReceiveDaliItem -= value;
			}
		}

		/// <summary>
		/// event on a new DaliItem Spy
		/// </summary>
		private event ReceiveDaliItemEventHandler m_OnReceiveDaliItemSpy;

		/// <summary>
		/// event on a new DaliItem Spy
		/// </summary>
		public event ReceiveDaliItemEventHandler OnReceiveDaliItemSpy 
		{
			// Raised only from SetReceiveDaliEvent, before OnReceiveDaliItem, with the same item
			// and mode.
			add
			{
				m_OnReceiveDaliItemSpy += value;
			}
			remove
			{
				m_OnReceiveDaliItemSpy -= value;
			}
		}
		#endregion event

        #region constructor
        /// <summary>
        /// Builds the descriptor list only once, because the null check skips the block on a second
        /// call. The list holds a port entry plus one voltage item and one supply item. For ports
        /// 0..3 their XML names carry the port letter; any other value gets the plain name.
        /// Example: port 2 gives daliVoltagePortC and daliSupplyPortC. The starting values are
        /// voltage false and supply SupplyOff.
        /// </summary>
        public void Construktor(int port)
        {
            xmlName = "DaliPort";
            name = "Port";
            if (dataItemList == null)
            {
                //Item ItemDiscriptor list
                dataItemList = new Common.DataItemDiscriptorList();
                // One descriptor variable is reused for both the voltage item and the supply item.
                Common.DataItemDiscriptor iD = null;
                dataItemList.list.Add(new Common.DataItemDiscriptor("port"));

                string xmlName;
                switch (port)
                {
                    case 0:
                        xmlName = "daliVoltagePortA";
                        break;
                    case 1:
                        xmlName = "daliVoltagePortB";
                        break;
                    case 2:
                        xmlName = "daliVoltagePortC";
                        break;
                    case 3:
                        xmlName = "daliVoltagePortD";
                        break;
                    default:
                        xmlName = "daliVoltage";
                        break;
                }
                string name;
                switch (port)
                {
                    case 0:
                        name = "IDS_P_DaliVoltagePortA";
                        break;
                    case 1:
                        name = "IDS_P_DaliVoltagePortB";
                        break;
                    case 2:
                        name = "IDS_P_DaliVoltagePortC";
                        break;
                    case 3:
                        name = "IDS_P_DaliVoltagePortD";
                        break;
                    default:
                        name = "IDS_P_DaliVoltage";
                        break;
                }
                iD = new Common.DataItemDiscriptor(xmlName, name, "IDS_C_State", true);
                Common.DataItemEditor_Bool iD_DataItemEditor_Bool = new Common.DataItemEditor_Bool();
                iD.DataItemEditor = iD_DataItemEditor_Bool;
                dataItemList.AddItem(iD);
                daliVoltage = new Common.ValidBool(iD, this); ;
                daliVoltage.Wert = false;

                switch(port)
                {
                    case 0:
                        xmlName = "daliSupplyPortA";
                        break;
                    case 1:
                        xmlName = "daliSupplyPortB";
                        break;
                    case 2:
                        xmlName = "daliSupplyPortC";
                        break;
                    case 3:
                        xmlName = "daliSupplyPortD";
                        break;
                    default:
                        xmlName = "daliSupply";
                        break;
                }
                // Only the parameterless constructor passes -1, which gives the bare supply name.
                // Every byte port, 0..255, gets the name followed by " - " and the port's long
                // string.
                if (port < 0)
                {
                    name = Common.Resource.GetString("IDS_P_DaliSupply");
                }
                else
                {
                    name = Common.Resource.GetString("IDS_P_DaliSupply") + " - " + Common.DaliHelper.PortToLongString((byte)port);
                }
                iD = new Common.DataItemDiscriptor(xmlName, name, "IDS_C_State", true);
                dataItemList.AddItem(iD);
                daliSupply = new ValidDaliEventType(iD, this);
                daliSupply.Wert = TypeDaliEventType.SupplyOff;
            }
        }

        /// <summary>
        /// Port -1 selects the unsuffixed names. The port field stays 0 and daliPortContainer stays
        /// null, so container-based work in SetReceiveDaliEvent is skipped.
        /// </summary>
        public DaliPort()
        {
            Construktor(-1);
        }
        
        /// <summary>
        /// The port is stored after Construktor has run; Construktor uses only its argument to
        /// choose names.
        /// </summary>
        public DaliPort(byte port, DaliPortContainer daliPortContainer)
        {
            Construktor(port);
            this.port = port;
            this.daliPortContainer = daliPortContainer;
        }
        #endregion constructor

        /// <summary>
        /// Looks in this port's own items first and falls back to the base Element lookup on a
        /// miss.
        /// </summary>
        public override Common.DataItemDiscriptor GetDataItemDiscriptorByName(string parName)
        {
            Common.DataItemDiscriptor dataItemDiscriptor = dataItemList.GetDataItemByName(parName);
            if (dataItemDiscriptor != null)
            {
                return dataItemDiscriptor;
            }
            return base.GetDataItemDiscriptorByName(parName);
        }
        
        public override void FillDataItemDiscriptorList(Common.DataItemDiscriptorList list, bool onlyDefault, int deep, int deepMax)
        {
            // This port's items are added only when deep lies in 1..deepMax; the base class is
            // asked to fill the list in every case.
            if (deep <= deepMax && deep > 0)
            {
                list.AddList(dataItemList);
            }
            base.FillDataItemDiscriptorList(list, onlyDefault, deep, deepMax);
        }

        /// <summary>
        /// A port-lettered name is answered only if this instance created it. Example: a port-1
        /// object asked for daliVoltagePortA returns null, since its list holds only
        /// daliVoltagePortB. The plain names are answered without that check.
        /// </summary>
        public override Common.StringObject GetDataItemStringObject(Common.DataItemDiscriptor discriptor)
        {
            switch (discriptor.Name)
            {
                case "port":
                    return new Common.StringObject(port.ToString());
                case "daliVoltage":
                    return daliVoltage.ToStringObject();
                case "daliVoltagePortA":
                case "daliVoltagePortB":
                case "daliVoltagePortC":
                case "daliVoltagePortD":
                    if (dataItemList.Contains(discriptor.Name))
                    {
                        return daliVoltage.ToStringObject();
                    }
                    return null;
                case "daliSupply":
                    return GetDaliSupplyText();
                case "daliSupplyPortA":
                case "daliSupplyPortB":
                case "daliSupplyPortC":
                case "daliSupplyPortD":
                    if (dataItemList.Contains(discriptor.Name))
                    {
                        return GetDaliSupplyText();
                    }
                    return null;
                default:
                    return base.GetDataItemStringObject(discriptor);
            }
        }

        /// <summary>
        /// SupplyOn, SupplyGoOn and SupplyOnLow all show as On. Any type not listed, such as
        /// Nothing after GoOffline, shows "?".
        /// </summary>
        private Common.StringObject GetDaliSupplyText()
        {
            switch (daliSupply.Wert)
            {
                case TypeDaliEventType.SupplyOff:
                    return new Common.StringObject(Resource.GetString("IDS_Off"));
                case TypeDaliEventType.SupplyOn:
                case TypeDaliEventType.SupplyGoOn:
                case TypeDaliEventType.SupplyOnLow:
                    return new Common.StringObject(Resource.GetString("IDS_On"));
                case TypeDaliEventType.SupplyShortCircuit:
                    return new Common.StringObject(Resource.GetString("IDS_ShortCircuit"));
                case TypeDaliEventType.SupplyOvervoltage:
                    return new Common.StringObject("Extern voltage");
            }
            return new Common.StringObject("?");
        }

        public override string ToString()
        {
            String theString = "Port: " + port;
            return theString;
        }

        /// <summary>
        /// With parNotEventQueue true, the queued and in-flight events survive, while the sequence
        /// side and the static sequenceWaitQueue are cleared. PowerOff uses this form. With false,
        /// events and the static eventWaitQueue are also dropped. Setting actualBufferItem to null
        /// lets the next StartEvent send at once.
        /// </summary>
        public void ClearQueue(bool parNotEventQueue)
        {
            if (sequenceQueue != null)
            {
                Monitor.Enter(sequenceQueueLocker);
                try
                {
                    sequenceQueue.Clear();
                    actualDaliSequenceSend = null;
                    actualDaliSequenceReceive = null;
                    actualDaliSequenceQueue.Clear();
                }
                finally
                {
                    Monitor.Exit(sequenceQueueLocker);
                }
            }
            
            if (parNotEventQueue == false)
            {
                if (eventQueue != null)
                {
                    eventQueue.Clear();
                    actualBufferItem = null;
                }
                if (eventWaitQueue != null)
                    eventWaitQueue.Clear();
            }

            if (sequenceWaitQueue != null)
                sequenceWaitQueue.Clear();
        }

        /// <summary>
        /// Empties all queues, then sends an Abort step so the adapter also drops any sequence it
        /// still holds.
        /// </summary>
        public void GoOnline()
        {
            ClearQueue(false);
            AbortSequence();
        }

        /// <summary>
        /// Marks voltage and supply as no longer valid rather than setting them to false or off.
        /// </summary>
        public void GoOffline()
        {
            daliVoltage.Clear();
            daliSupply.ValidWert = TypeDaliEventType.Nothing;
        }

        /// <summary>
        /// Queues a SupplyGoOn event flagged with this port. It returns false, sending nothing,
        /// when the adapter is missing or offline.
        /// </summary>
        public bool SupplyOn()
        {
            DaliEvent daliEvent = new DaliEvent(TypeDaliEventType.SupplyGoOn);
            daliEvent.FlagPort = port;
            return SendDaliEvent(daliEvent, null);
        }
        public bool SupplyOff()
        {

            DaliEvent daliEvent = new DaliEvent(TypeDaliEventType.SupplyOff);
            daliEvent.FlagPort = port;
            return SendDaliEvent(daliEvent, null);
        }

        /// <summary>
        /// Counts 1..255 and wraps past 0. Example: 255 + 1 overflows to 0, which is turned into 1.
        /// The counter is not locked here; AddEvent calls it under eventQueueLocker.
        /// </summary>
        public byte GetDaliEventNr()
        {
            daliEventNr += 1;
            if (daliEventNr == 0) daliEventNr = 1;
            return daliEventNr;
        }

        #region Event-functions
        /// <summary>
        /// Numbering and enqueueing happen under one lock, so queue order matches number order.
        /// </summary>
        private void AddEvent(DaliEvent daliEvent, ReceiveDaliEventHandler dlgAnswer, Object dlgData)
        {
            Monitor.Enter(eventQueueLocker);
            try
            {
                daliEvent.nr = GetDaliEventNr();
                DaliEventBufferItem bufferItem = new DaliEventBufferItem(daliEvent, dlgAnswer, dlgData);
                eventQueue.Enqueue(bufferItem);
            }
            finally
            {
                Monitor.Exit(eventQueueLocker);
            }
        }

        /// <summary>
        /// Drops the wait for the in-flight event without calling its delegate. Nothing is started
        /// here; the next StartEvent runs on the next send or on a matched answer.
        /// </summary>
        public void FreeBuffer()
        {
            actualBufferItem = null;
        }

        private void StartEvent()
        {
            DaliEventBufferItem bufferItem = null;
            // Only one event is outstanding at a time. Another event is started only when
            // SetReceiveDaliEvent or FreeBuffer clears actualBufferItem. The caller's thread and
            // the adapter's receive thread both start events, so the check and the start are
            // done under the queue's lock.
            Monitor.Enter(eventQueueLocker);
            try
            {
                if (actualBufferItem == null)
                {
                    if (eventQueue.Count > 0)
                    {
                        bufferItem = (DaliEventBufferItem)eventQueue.Dequeue();
                    }
                    if (bufferItem != null)
                    {
                        // If the adapter has gone offline, the item already dequeued is neither
                        // sent nor re-queued, and its delegate never runs.
                        if (adapter != null && adapter.isOnline.Wert == true)
                        {
                            actualBufferItem = bufferItem;
                            adapter.SendDaliEvent(bufferItem.daliEvent);
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(eventQueueLocker);
            }
        }

        /// <summary>
        /// True means queued and the start attempted, not that the adapter answered. It returns
        /// false for a null event or an offline adapter.
        /// </summary>
        public bool SendDaliEvent(DaliEvent daliEvent, ReceiveDaliEventHandler dlgAnswer)
        {
            if (daliEvent != null && adapter != null && adapter.isOnline.Wert == true)
            {
                AddEvent(daliEvent, dlgAnswer, null);
                StartEvent();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same as the overload above, but dlgData is stored with the event and handed back to
        /// dlgAnswer along with the answer.
        /// </summary>
        public bool SendDaliEvent(DaliEvent daliEvent, ReceiveDaliEventHandler dlgAnswer, Object dlgData)
        {
            if (daliEvent != null && adapter != null && adapter.isOnline.Wert == true)
            {
                AddEvent(daliEvent, dlgAnswer, dlgData);
                StartEvent();
                return true;
            }
            return false;
        }

        //Warten auf Result
        public bool SendDaliEventSync(DaliEvent daliEvent, ReceiveDaliEventHandler dlgAnswer)
        {
            bool answer;
            if (daliEvent != null && adapter != null && adapter.isOnline.Wert == true)
            {
                // The caller's delegate is kept aside and DlgEventEnd goes in its place, so the
                // answer lands in eventWaitQueue; dlg then gets it on this thread.
                ReceiveDaliEventHandler dlg = dlgAnswer;
                eventWaitQueue.Clear();
                SendDaliEvent(daliEvent, new ReceiveDaliEventHandler(DlgEventEnd));
                DaliEvent returnEvent = null;
                Monitor.Enter(eventWaitQueueLocker);
                try
                {
                    // Waits for one pulse or up to 1000 ms. Both outcomes leave the loop, so if no
                    // answer has arrived, returnEvent stays null and dlg is not called.
                    while (eventWaitQueue.Count == 0)
                    {
                        if (Monitor.Wait(eventWaitQueueLocker, 1000))
                        {
                            break;
                        }
                        else
                        {
                            break;
                        }
                    }
                    if (eventWaitQueue.Count > 0)
                        returnEvent = (DaliEvent)eventWaitQueue.Dequeue();
                    if (returnEvent != null && dlg != null)
                    {
                        dlg(returnEvent, null);
                    }
                }
                finally
                {
                    Monitor.Exit(eventWaitQueueLocker);
                }
                // True reports only that the event was sent while online, whether or not an answer
                // came back within the wait.
                answer = true;
            }
            else
            {
                answer = false;
            }
            return answer;
        }

        /// <summary>
        /// The adapter calls this for each received event. An event whose number matches the
        /// in-flight item completes it. Its delegate and the next StartEvent run outside the lock,
        /// so a delegate that sends another event does not hold eventQueueLocker while it does so.
        /// The event then updates port state and, for most types, becomes a DaliItem.
        /// </summary>
        public void SetReceiveDaliEvent(DaliEvent daliEvent, bool parFlagUseDateTime, DateTime parDateTime)
        {
            DaliEventBufferItem answeredItem = null;
            Monitor.Enter(eventQueueLocker);
            try
            {
                if (actualBufferItem != null && daliEvent != null && actualBufferItem.daliEvent.nr == daliEvent.nr)
                {
                    answeredItem = actualBufferItem;
                    actualBufferItem = null;
                }
            }
            finally
            {
                Monitor.Exit(eventQueueLocker);
            }
            // Unmatched events, including spontaneous bus frames, skip this and go straight to
            // state handling.
            if (answeredItem != null)
            {
                if (answeredItem.dlgAnswer != null)
                {
                    answeredItem.dlgAnswer(daliEvent, answeredItem.dlgData);
                }
                StartEvent();
            }

            if (daliEvent != null)
            {
                switch (daliEvent.type)
                {
                    case TypeDaliEventType.Version:
                    case TypeDaliEventType.Serial:
                    case TypeDaliEventType.Feature:
                    case TypeDaliEventType.Gtin:
                    case TypeDaliEventType.SpyOn:
                    case TypeDaliEventType.SpyOff:
                    case TypeDaliEventType.SpyOnlySignal:
                    case TypeDaliEventType.LineVoltageOn:
                    case TypeDaliEventType.LineVoltageOff:
                        // These types describe the adapter unit itself. They go to its properties
                        // and return before any DaliItem is made.
                        if (adapter != null && adapter.daliUnit != null)
                        {
                            adapter.daliUnit.daliUnitProperties.SetReceiveDaliEvent(daliEvent);
                        }
                        return;	//no DaliItem
                    case TypeDaliEventType.PowerOff:
                        // Loss of bus power resets per-port configuration tracking and drops all
                        // sequence work. Queued events are kept through ClearQueue(true).
                        daliVoltage.ValidWert = false;
                        if (daliPortContainer != null && daliPortContainer.daliUnit != null)
                        {
                            ConfigurationChangeManger configurationChangeManger = daliPortContainer.daliUnit.GetElementByXmlName("ConfigurationChangeManger") as ConfigurationChangeManger;
                            if (configurationChangeManger != null)
                            {
                                configurationChangeManger.CleanUp(port);
                            }
                        }
                        ClearQueue(true);
                        AbortSequence();
                        break;
                    case TypeDaliEventType.PowerOn:
                        daliVoltage.ValidWert = true;
                        break;
                    case TypeDaliEventType.SupplyOff:
                    case TypeDaliEventType.SupplyOn:
                    case TypeDaliEventType.SupplyGoOn:
                    case TypeDaliEventType.SupplyOnLow:
                    case TypeDaliEventType.SupplyShortCircuit:
                    case TypeDaliEventType.SupplyOvervoltage:
                        // Every supply-related type is stored as it arrived; GetDaliSupplyText
                        // later maps several of them to the same text.
                        daliSupply.ValidWert = daliEvent.type;
                        break;

                }

                // PowerOn, PowerOff and the supply types also fall through to here, so they can
                // yield items as well.
                DaliItem actualDaliItem = daliItemGenerator.MakeDaliItem(daliEvent, parFlagUseDateTime, parDateTime);

                if (actualDaliItem != null)
                {
                    //memory
                    if (daliPortContainer != null && daliPortContainer.daliUnit != null && daliPortContainer.daliUnit.daliItemContainer != null)
                    {
                        daliPortContainer.daliUnit.daliItemContainer.AddDaliItem(actualDaliItem);
                    }

                    //Online-Spy part
                    if (m_OnReceiveDaliItemSpy != null)
                    {
                        m_OnReceiveDaliItemSpy(actualDaliItem, daliItemGenerator.iecInputDeviceMode);
                    }
                    if (m_OnReceiveDaliItem != null)
                    {
                        m_OnReceiveDaliItem(actualDaliItem, daliItemGenerator.iecInputDeviceMode);
                    }
                }
            }
        }

        #endregion Event-functions

        #region Sequence-functions
        public bool CheckSequenceBuffeEmpty()
        {
            if (sequenceQueue.Count == 0)
            {
                return true;
            }
            return false;
        }

        public byte GetSequenceNr()
        {
            sequenceNr += 1;
            if (sequenceNr == 0)
            {
                sequenceNr = 1;
            }
            return sequenceNr;
        }

        public byte GetSequenceNrCloud()
        {
            sequenceNrCloud += 1;
            if (sequenceNrCloud == 0)
            {
                sequenceNrCloud = 1;
            }
            return sequenceNrCloud;
        }

        /// <summary>
        /// True means queued and the start attempted. An empty sequence, a missing adapter or an
        /// offline adapter returns false and queues nothing.
        /// </summary>
        public bool SendSequence(DaliSequence sequence)
        {
            if (adapter != null && adapter.isOnline.Wert == true && sequence.Count > 0)
            {
                AddSequence(sequence);
                StartSequence(null);
                return true;
            }
            return false;
        }

        //wartet auf Sequence-Result
        public TypeSequenceResult SendSequenceSync(DaliSequence sequence)
        {
            // ErrorUnknown is returned only for an empty sequence. If the adapter is offline,
            // SendSequence queues nothing, the wait times out, and the result becomes
            // ErrorNoBusAccess.
            TypeSequenceResult result = TypeSequenceResult.ErrorUnknown;
            DaliSequenceData sequenceData = null;
            int maximumWaitTime = 0;
            if (sequence.Count > 0)
            {
                Monitor.Enter(sequenceWaitQueueLocker);
                try
                {
                    DaliSequenceResultEventHandler dlg = sequence.dlgResult;
                    // DlgSequenceEnd is installed so the result is queued for this thread; the
                    // caller's own delegate is called below with that result.
                    sequence.dlgResult = new DaliSequenceResultEventHandler(DlgSequenceEnd);
                    sequenceWaitQueue.Clear();

                    // The limit grows with the step count: each step allows 51 * 5 * 1.1 * 10 =
                    // 2805 ms. Example: 3 steps wait up to 8415 ms.
                    maximumWaitTime = (int)Math.Round((double)sequence.Count * 51d * 5d * 1.1 * 10d); //5	->	Bitperiodfactor (1..n)
                    long startTime = DateTime.Now.Ticks;
                    SendSequence(sequence);
                    while (sequenceWaitQueue.Count == 0)
                    {
                        if (Monitor.Wait(sequenceWaitQueueLocker, maximumWaitTime))
                        {
                            break;
                        }
                        else
                        {
                            // A timeout is reported as ErrorNoBusAccess with no sequence attached.
                            sequenceData = new DaliSequenceData();
                            sequenceData.port = port;
                            sequenceData.result = TypeSequenceResult.ErrorNoBusAccess;
                            sequenceData.daliSequence = null;
                            break;
                        }
                    }
                    if (sequenceWaitQueue.Count > 0)
                    {
                        sequenceData = (DaliSequenceData)sequenceWaitQueue.Dequeue();
                    }
                    // DateTime ticks are 100 ns units, so this difference is in ticks.
                    long differenceTime = DateTime.Now.Ticks - startTime;
                    if ((double)differenceTime / (double)sequence.Count > maxTimeSendSequenceSync)
                    {
                        this.maxTimeSendSequenceSync = differenceTime;
                    }

                    if (sequenceData != null)
                    {
                        result = sequenceData.result;
                        if (dlg != null)
                        {
                            dlg(sequenceData.port, sequenceData.result, sequenceData.daliSequence);
                        }
                    }
                }
                finally
                {
                    Monitor.Exit(sequenceWaitQueueLocker);
                }
            }
            return result;
        }

        //End-Sync
        //event end sequence
        private void DlgSequenceEnd(byte port, TypeSequenceResult result, DaliSequence daliSequence)
        {
            // Runs on the thread that delivers the result. It queues the outcome and wakes every
            // thread waiting in SendSequenceSync.
            Monitor.Enter(sequenceWaitQueueLocker);
            try
            {
                DaliSequenceData data = new DaliSequenceData();
                data.port = port;
                data.result = result;
                data.daliSequence = daliSequence;
                sequenceWaitQueue.Enqueue(data);
                Monitor.PulseAll(sequenceWaitQueueLocker);
            }
            finally
            {
                Monitor.Exit(sequenceWaitQueueLocker);
            }
        }

        /// <summary>
        /// Replaces the caller's delegate during SendDaliEventSync. It queues the answer and wakes
        /// the waiting thread.
        /// </summary>
        private void DlgEventEnd(DaliEvent daliEvent, Object parData)
        {
            Monitor.Enter(eventWaitQueueLocker);
            try
            {
                eventWaitQueue.Enqueue(daliEvent);
                Monitor.PulseAll(eventWaitQueueLocker);
            }
            finally
            {
                Monitor.Exit(eventWaitQueueLocker);
            }
        }


        /// <summary>
        /// Numbering and enqueueing happen under one lock, so queue order matches the sequence
        /// numbers that answers are later matched against.
        /// </summary>
        private void AddSequence(DaliSequence sequence)
        {
            Monitor.Enter(sequenceQueueLocker);
            try
            {
                sequence.Nr = GetSequenceNr();
                sequenceQueue.Enqueue(sequence);
            }
            finally
            {
                Monitor.Exit(sequenceQueueLocker);
            }
        }

        /// <summary>
        /// With a non-null repeatSequence, that sequence is resent from its first step instead of
        /// taking the next one from the queue; the Cancel step uses this.
        /// </summary>
        private void StartSequence(DaliSequence repeatSequence)
        {
            // The caller's thread (SendSequence) and the adapter's receive thread (answers) both
            // start sequences; the lock keeps them from sending the same sequence twice.
            Monitor.Enter(sequenceQueueLocker);
            try
            {
                StartSequenceLocked(repeatSequence);
            }
            finally
            {
                Monitor.Exit(sequenceQueueLocker);
            }
        }

        /// <summary>
        /// Starts only when no sequence is in mid-send, and only when nothing waits for a result or
        /// the device reported a free slot. Example: one sequence waiting and
        /// deviceFreeSequenceBufferCount 0 means nothing starts until an AnswerBlock or
        /// FreeBufferSize raises the count and calls StartSequence.
        /// </summary>
        private void StartSequenceLocked(DaliSequence repeatSequence)
        {
            if (actualDaliSequenceSend == null)
            {
                if ((actualDaliSequenceQueue.Count == 0 || deviceFreeSequenceBufferCount > 0))
                {
                    if (repeatSequence == null)
                    {
                        Monitor.Enter(sequenceQueueLocker);
                        try
                        {
                            if (sequenceQueue.Count > 0)
                            {
                                actualDaliSequenceSend = (DaliSequence)sequenceQueue.Dequeue();
                            }
                        }
                        finally
                        {
                            Monitor.Exit(sequenceQueueLocker);
                        }
                    }
                    else
                    {
                        actualDaliSequenceSend = repeatSequence;
                    }
                }
                // If a sequence is now current, its first block goes out with the start flag,
                // which carries its number and priority.
                if (actualDaliSequenceSend != null)
                {
                    sendPos = 0;
                    PrepareStartDataBlock(true);
                }
            }
        }

        /// <summary>
        /// The adapter calls this for each sequence protocol step. Acknowledgements drive sending
        /// block by block, while Finish, AnswerBlock, Start_Cancel and Cancel complete, report or
        /// restart sequences that wait in actualDaliSequenceQueue.
        /// </summary>
        public void SetReceiveDaliSequenceStep(DaliSequenceStep daliSequenceStep)
        {
            if (daliSequenceStep != null)
            {
                switch (daliSequenceStep.type)
                {
                    // The adapter accepted the previous block, so the next block is sent. After
                    // the last block, actualDaliSequenceSend is null and this does nothing.
                    case TypeDaliSequenceStepType.Start_Ok:
                    case TypeDaliSequenceStepType.Data_Ack:
                        Monitor.Enter(sequenceQueueLocker);
                        try
                        {
                            if (actualDaliSequenceSend != null)
                            {
                                PrepareStartDataBlock(false);
                            }
                        }
                        finally
                        {
                            Monitor.Exit(sequenceQueueLocker);
                        }
                        break;
                    // param_0 names the sequence and param_1 its result code. The sequence is
                    // reported and dropped, and any exception from the result delegate is
                    // swallowed so the next sequence can still start.
                    case TypeDaliSequenceStepType.Start_Cancel:
                        actualDaliSequenceReceive = GetActualDaliSequenceFromQueue(daliSequenceStep.param_0);
                        if (actualDaliSequenceReceive != null)
                        {
                            try
                            {
                                if (actualDaliSequenceReceive.dlgResult != null)
                                {
                                    try
                                    {
                                        actualDaliSequenceReceive.dlgResult((byte)daliSequenceStep.port, (TypeSequenceResult)daliSequenceStep.param_1, actualDaliSequenceReceive);
                                    }
                                    catch { }
                                }
                            }
                            catch { }
                        }
                        actualDaliSequenceReceive = null;
                        StartSequence(null);
                        break;
                    // Answers are added to the sequence found by Finish or Cancel. Once SetAnswer
                    // returns true, the device's free-slot count is taken from param_2, and,
                    // unless spy is 2, the answered steps are replayed to OnReceiveDaliItem.
                    case TypeDaliSequenceStepType.AnswerBlock:
                        if (actualDaliSequenceReceive != null)
                        {
                            if (actualDaliSequenceReceive.SetAnswer(daliSequenceStep))
                            {
                                deviceFreeSequenceBufferCount = daliSequenceStep.param_2;
                                if (daliPortContainer.daliUnit.daliUnitProperties.spy.Wert != 2)
                                {
                                    SequenceSpyOfflineAnalysing(actualDaliSequenceReceive);
                                }
                                actualDaliSequenceReceive = null;
                            }
                        }
                        StartSequence(null);
                        break;
                    // Locates the sequence named in param_0 and records the trial count from
                    // param_1. The sequence stays in actualDaliSequenceReceive so the following
                    // AnswerBlock steps reach it.
                    case TypeDaliSequenceStepType.Finish:
                        actualDaliSequenceReceive = GetActualDaliSequenceFromQueue(daliSequenceStep.param_0);
                        if (actualDaliSequenceReceive != null)
                        {
                            actualDaliSequenceReceive.Trials = daliSequenceStep.param_1;
                        }
                        break;
                    // Resends the named sequence from its first step. When no number matches, the
                    // argument is null and the next queued sequence is started instead.
                    case TypeDaliSequenceStepType.Cancel:
                        actualDaliSequenceReceive = GetActualDaliSequenceFromQueue(daliSequenceStep.param_0);
                        StartSequence(actualDaliSequenceReceive);
                        break;
                    case TypeDaliSequenceStepType.FreeBufferSize:
                        deviceFreeSequenceBufferCount = daliSequenceStep.param_0;
                        break;
                }
            }
        }

        /// <summary>
        /// Packs up to n steps into one AnswerBlock package, where n = (UserPackageSize - 6) / 4.
        /// Example: a size of 64 gives 14, so a 30-step sequence goes out as 14, 14 and 2 steps,
        /// each after an acknowledgement. The first package carries the number and priority, and
        /// the last sets 0x80 in param_1. Callers hold sequenceQueueLocker and ensure
        /// actualDaliSequenceSend is non-null.
        /// </summary>
        private void PrepareStartDataBlock(bool flagStart)
        {
            if (sendPos < actualDaliSequenceSend.Count)
            {
                // provide buffer
                int n = (adapter.UserPackageSize - 6) / 4;
                DaliSequenceStep daliSequenceStepSend = new DaliSequenceStep(port, TypeDaliSequenceStepType.AnswerBlock, 0);
                byte step = 0;

                if (flagStart)
                {
                    daliSequenceStepSend.param_0 = actualDaliSequenceSend.Nr;
                    daliSequenceStepSend.param_1 = (byte)actualDaliSequenceSend.Priority;
                }
                // In Auto mode, a sequence with 3-byte commands sets how later 3-byte frames are
                // decoded.
                if (spy3ByteAnalyseMode == TypeSpy3ByteAnalyseMode.Auto)
                {
                    if (actualDaliSequenceSend.Contains3ByteCommands())
                    {
                        daliItemGenerator.iecInputDeviceMode = actualDaliSequenceSend.iecInputDeviceMode;
                    }
                    //else: use last value iecInputDeviceMode
                }

                // The do-while puts at least one step into the package even when n is 0 or less.
                do
                {
                    DaliSequenceStep daliStep = actualDaliSequenceSend.GetDaliSequenceStep(sendPos);
                    daliSequenceStepSend.AddBlockStep(sendPos, daliStep);
                    sendPos += 1;
                    step += 1;
                    if (sendPos >= actualDaliSequenceSend.Count)
                    {
                        daliSequenceStepSend.param_1 |= 0x80;	// last package   0x80 if signal reperat at end

                        //queue to wait for answerData
                        if (deviceFreeSequenceBufferCount > 0)
                        {
                            deviceFreeSequenceBufferCount -= 1;
                        }
                        // Once its last step is packed, the sequence moves to the result queue and
                        // frees the send slot for StartSequenceLocked.
                        actualDaliSequenceQueue.Enqueue(actualDaliSequenceSend);
                        actualDaliSequenceSend = null;
                        break;
                    }
                }
                while (step < n);

                adapter.SendDaliSequenceStep(daliSequenceStepSend);
            }
        }

        /// <summary>
        /// The Abort step is sent first, and then all local sequence state is dropped under the
        /// lock. Threads blocked in SendSequenceSync get no result and run to their timeout.
        /// </summary>
        public void AbortSequence()
        {
            DaliSequenceStep daliSequenceStepSend = new DaliSequenceStep(port, TypeDaliSequenceStepType.Abort, 0);
            Monitor.Enter(sequenceQueueLocker);
            try
            {
                if (adapter != null)
                    adapter.SendDaliSequenceStep(daliSequenceStepSend);
                sequenceQueue.Clear();
                actualDaliSequenceSend = null;
                actualDaliSequenceReceive = null;
                actualDaliSequenceQueue.Clear();
            }
            finally
            {
                Monitor.Exit(sequenceQueueLocker);
            }
        }

        private DaliSequence GetActualDaliSequenceFromQueue(byte parNr)
        {
            //Missed sequences earase
            DaliSequence daliSequence;
            DaliSequence found = null;
            System.Collections.Generic.List<DaliSequence> missed = new System.Collections.Generic.List<DaliSequence>();
            // Answers are expected in send order. Every queued sequence before the matching number
            // is removed and reported missing. If no match is found, the whole queue is emptied
            // and null is returned. The missing ones are reported after the lock is left.
            Monitor.Enter(sequenceQueueLocker);
            try
            {
                while (actualDaliSequenceQueue.Count > 0)
                {
                    daliSequence = actualDaliSequenceQueue.Dequeue() as DaliSequence;
                    if (daliSequence != null)
                    {
                        if (daliSequence.Nr == parNr)
                        {
                            found = daliSequence;
                            break;
                        }
                        missed.Add(daliSequence);
                    }
                }
            }
            finally
            {
                Monitor.Exit(sequenceQueueLocker);
            }
            foreach (DaliSequence missedSequence in missed)
            {
                //missed sequence
                if (missedSequence.dlgResult != null)
                {
                    missedSequence.dlgResult(port, TypeSequenceResult.ErrorMissingResult, missedSequence);
                }
            }
            return found;
        }

        /// <summary>
        /// Turns each step of an answered sequence into an event flagged with this port, and raises
        /// the items only to OnReceiveDaliItem; they are not added to the item container.
        /// </summary>
        public void SequenceSpyOfflineAnalysing(DaliSequence daliSequence)
        {
            if (daliSequence != null)
            {
                for (byte i = 0; i < daliSequence.Count; i++)
                {
                    // Steps are read in order, using the byte index i.
                    DaliEvent daliEvent = daliSequence[i].ToDaliEvent();
                    daliEvent.FlagPort = port;
                    if (daliEvent != null)
                    {
                        DaliItem actualDaliItem = daliItemGenerator.MakeDaliItem(daliEvent);
                        if (actualDaliItem != null)
                        {
                            if (m_OnReceiveDaliItem != null)
                            {
                                m_OnReceiveDaliItem(actualDaliItem, daliItemGenerator.iecInputDeviceMode);
                            }
                        }
                    }
                }
            }
        }
        #endregion Sequence-functions

        #region Spy 3 Byte Analyse Mode
        /// <summary>
        /// Dali2 and Syrovio fix the generator's mode here. Auto keeps the current mode until the
        /// next sent sequence with 3-byte commands sets it.
        /// </summary>
        public void SetSpy3ByteAnalyseMode(TypeSpy3ByteAnalyseMode parSpy3ByteAnalyseMode)
        {
            spy3ByteAnalyseMode = parSpy3ByteAnalyseMode;
            switch (spy3ByteAnalyseMode)
            {
                case TypeSpy3ByteAnalyseMode.Dali2:
                    daliItemGenerator.iecInputDeviceMode = true;
                    break;
                case TypeSpy3ByteAnalyseMode.Syrovio:
                    daliItemGenerator.iecInputDeviceMode = false;
                    break;
            }
        }
        #endregion Spy 3 Byte Analyse Mode

        #region Dali Plus

        /// <summary>
        /// Only transaction type 1 is handled; any other type, or null, returns false. The sequence
        /// holds the flagged DTR writes first, then for each command an optional device-type
        /// command followed by the command itself. Example: DTR0 set and two commands, the first
        /// with enableDeviceType and deviceType 6, give 4 steps.
        /// </summary>
        public bool SendDaliPlusTransaction(DaliPlusTransaction parDaliPlusTransaction)
        {
            if (parDaliPlusTransaction != null)
            {
                switch (parDaliPlusTransaction.type)
                {
                    case 1:
                        {
                            DaliSequence daliSequence = new DaliSequence(new DaliSequenceResultEventHandler(DlgSendDaliPlusTransactionResult), parDaliPlusTransaction);
                            if (parDaliPlusTransaction.flagDtr0)
                            {
                                daliSequence.AddTwoByteCommand((byte)0xA3, parDaliPlusTransaction.dtr0);
                            }
                            if (parDaliPlusTransaction.flagDtr1)
                            {
                                daliSequence.AddTwoByteCommand((byte)0xC3, parDaliPlusTransaction.dtr1);
                            }
                            if (parDaliPlusTransaction.flagDtr2)
                            {
                                daliSequence.AddTwoByteCommand((byte)0xC5, parDaliPlusTransaction.dtr2);
                            }
                            for (int i = 0; i < parDaliPlusTransaction.commandCount; i++)
                            {
                                // A negative deviceType means none, so no device-type command is
                                // added even when the command asks for one.
                                if (parDaliPlusTransaction.commands[i].enableDeviceType == true && parDaliPlusTransaction.deviceType >= 0)
                                {
                                    daliSequence.AddTwoByteCommand((byte)0xC1, (byte)parDaliPlusTransaction.deviceType);
                                }
                                daliSequence.AddTwoByteCommand(parDaliPlusTransaction.commands[i].highByte, parDaliPlusTransaction.commands[i].lowByte);
                            }
                            return SendSequence(daliSequence);
                        }
                }
            }
            return false;
        }

        /// <summary>
        /// Set as the sequence's result delegate. It recovers the transaction from the sequence's
        /// tag and passes the result on to the transaction's own delegate.
        /// </summary>
        public void DlgSendDaliPlusTransactionResult(byte parPort, TypeSequenceResult parResult, DaliSequence parSequence)
        {
            if (parSequence != null)
            {
                DaliPlusTransaction daliPlusTransaction = parSequence.tag as DaliPlusTransaction;
                if (daliPlusTransaction != null)
                {
                    if (daliPlusTransaction.dlgDaliPlusTransactionResult != null)
                    {
                        daliPlusTransaction.dlgDaliPlusTransactionResult(parResult, daliPlusTransaction);
                    }
                }
            }
        }
        #endregion Dali Plus
    }
}
