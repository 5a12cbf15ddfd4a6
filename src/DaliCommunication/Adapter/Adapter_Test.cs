using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Common;
using DaliCommunication;
using DaliCommunication.Adapter;

namespace DaliCommunication.Adapter
{
	/// <summary>
	/// Test adapter that answers every transmitted package locally and queues the replies, which a
	/// background thread hands back through SetReceivedData as if they came from hardware.
	/// It is the stand-in for the DALI interface (see README): its SystemSimulator holds simulated
	/// control gear and control devices that keep the state the program writes, the bus supply
	/// can be switched, and it speaks DaliPort's protocol (events answered by number, sequences
	/// in blocks acknowledged with Start_Ok/Data_Ack and answered with Finish and AnswerBlock).
	/// </summary>
	public class Adapter_Test : Adapter_Base
	{
		#region variables
		public Thread thread = null;
		public SystemSimulator simulator = null;
		public SequenceSimulator[] sequenceSimulator = null;
		public uint lastTime;
		/// <summary>
		/// Shared between the calling thread, which enqueues, and ThreadProc, which dequeues. Each
		/// item is a 64-byte reply buffer whose first byte is the package type.
		/// </summary>
		public System.Collections.Queue queueDaliSequenceItem = new System.Collections.Queue();
		/// <summary>
		/// Guards queueDaliSequenceItem and the simulated bus: packages are sent from the caller's
		/// thread and from the delivery thread.
		/// </summary>
		private object simulatorLocker = new object();
		public bool simulataDaliEvent_Spy = true;
		/// <summary>
		/// Spy mode of the interface: 0 off, 1 only signal, 2 on.
		/// </summary>
		public byte simulateSpyMode = 2;
		/// <summary>
		/// The interface's bus supply; the simulated devices answer only while it is on.
		/// </summary>
		public bool simulateSupplyOn = true;
		/// <summary>
		/// Sequences received in blocks wait here per port until their last block.
		/// </summary>
		public bool[] simulateSequenceCancel = new bool[4];
		/// <summary>
		/// Free sequence buffers reported to DaliPort: 0 sends one sequence at a time.
		/// </summary>
		public const byte simulateFreeSequenceBuffer = 0;
		/// <summary>
		/// Per-port counters, indexed by the sequence step's port. They match the four sequence
		/// simulators created in the constructor.
		/// </summary>
		public byte[] simulateSequenceIndex = new byte[4];
		public byte[] simulateSequenceNr = new byte[4];

		/// <summary>
		/// Backing store for Disk packages. Reads and writes at or beyond its length are dropped
		/// byte by byte.
		/// </summary>
		public byte[] simulateDisk = new byte[10240];
		public uint tickStart = (uint)System.Environment.TickCount;
		#endregion variables

		#region general method
		public Adapter_Test()
		{
			Init();
			name = "Test-Adapter";
			titel.ValidText = Const.Name_Adapter_Test;
			xmlName = "Adapter_Test";
			sendOffset = 0;
			receiveOffset = 0;
			packageSize = 62;
			isClearable = true;
			simulator = new SystemSimulator(4, 3);

			sequenceSimulator = new SequenceSimulator[4];
			for (int i = 0; i < 4; i++)
			{
				sequenceSimulator[i] = new SequenceSimulator(simulator);
			}
		}
		/// <summary>
		/// The delivery thread is started only when the adapter is not already online, so a
		/// repeated Open does not start a second thread.
		/// </summary>
		public override bool Open()
		{
			base.Open();
			if (!isOnline.Wert)
			{
				// The online flag is set before Start, so ThreadProc runs its loop from the first
				// check on.
				isOnline.ValidWert = true;
				isAvailable.ValidWert = true;
				thread = new Thread(new ThreadStart(ThreadProc));
				thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
				thread.IsBackground = true;
				thread.Start();
				if (daliUnit != null)
				{
					daliUnit.GoOnline();
				}
			}
			return isOnline.Wert;
		}
		public override void Close()
		{
			// Clearing the flag makes ThreadProc leave its loop within about 5 ms; Close waits for
			// that, so a following Open never has two delivery threads. Replies not yet delivered
			// are lost with the connection, so a later Open starts without them.
			isOnline.ValidWert = false;
			Thread oldThread = thread;
			thread = null;
			if (oldThread != null && oldThread != Thread.CurrentThread)
			{
				// Bounded, as the delivery thread may wait for the caller's (UI) thread; it ends at
				// its next check anyway, since it is no longer the adapter's thread.
				oldThread.Join(500);
			}
			lock (simulatorLocker)
			{
				queueDaliSequenceItem.Clear();
				for (int i = 0; i < sequenceSimulator.Length; i++)
				{
					sequenceSimulator[i].Start();
					simulateSequenceIndex[i] = 0;
					simulateSequenceNr[i] = 0;
				}
			}
			base.Close();
		}
		#endregion general method

		#region event
		public override bool TransmitRawData(byte[] data)
		{
			lock (simulatorLocker)
			{
				return TransmitRawDataLocked(data);
			}
		}

		private bool TransmitRawDataLocked(byte[] data)
		{
			// A zero-length array throws here. Package types received from the bus side are
			// ignored.
			switch (data[0])
			{
				case (byte)typePackageType.DaliTX:
					DaliEvent daliEvent = new DaliEvent(data, 1);
					SimulateDaliEvent(daliEvent);
					break;

				case (byte)typePackageType.Text:
					string text = Common.Binary.BinaryToString(data, 1);
					SimulateTextMessage(text);
					break;

				case (byte)typePackageType.SequenceTX:
					DaliSequenceStep sequence_Step = new DaliSequenceStep(data, 1);
					SimulateDaliSequence(sequence_Step);					
					break;

				case (byte)typePackageType.Disk:
					SimulateDisk(data);
					break;

				case (byte)typePackageType.Ping:
					SimulatePing(data[1]);
					break;

				case (byte)typePackageType.Option:
					SimulateOption(data);
					break;

				case (byte)typePackageType.DaliRX:
				case (byte)typePackageType.SequenceRX:
				default:
					break;
			}
			return true;
		}
		public void ThreadProc()
		{
			// Polls every 5 ms and delivers the queued replies one after the other, so replies
			// arrive in the order they were enqueued. A thread replaced by a new Open stops.
			Thread ownThread = Thread.CurrentThread;
			while (isOnline.Wert && thread == ownThread)
			{
				Thread.Sleep(5);
				while (isOnline.Wert && thread == ownThread)
				{
					byte[] sendRawData = null;
					lock (simulatorLocker)
					{
						if (queueDaliSequenceItem.Count > 0)
						{
							sendRawData = (byte[])queueDaliSequenceItem.Dequeue();
						}
					}
					if (sendRawData == null)
					{
						break;
					}
					SetReceivedData(sendRawData);
				}
			}
		}

		/// <summary>
		/// Queues a reply package for the delivery thread.
		/// </summary>
		private void Deliver(byte[] sendRawData)
		{
			lock (simulatorLocker)
			{
				queueDaliSequenceItem.Enqueue(sendRawData);
			}
		}

		public void SetEventTime(DaliEvent daliEvent)
		{
			// Times are in 10 ms units since the adapter was created. For example, 1234 ms elapsed
			// gives a time of 123.
			uint actualTime = (uint)((uint)(Environment.TickCount - tickStart) / 10.0);
			daliEvent.time = actualTime;
			// The delta is 0 instead of a wrapped byte when 255 or more units have passed since
			// the last event. For example, 300 units since the last event gives a delta of 0.
			daliEvent.delta = ((byte)((actualTime - lastTime) < 255 ? (actualTime - lastTime) : 0));
			lastTime = actualTime;
			// The pause spaces out the stamped events.
			Thread.Sleep(5);
		}
		public void SimulateDaliEvent(DaliEvent daliEvent)
		{
			DaliEvent answerDaliEvent = null;

			if (daliEvent == null)
			{
				return;
			}

			// A 24-bit flexible frame is handled as a three-byte command for both the echo and the
			// simulator answer.
			if( daliEvent.type == TypeDaliEventType.Flexi && daliEvent.bitSize == 24 )
				daliEvent.type = TypeDaliEventType.ThreeByte ;

			// The first switch builds the echo of a bus frame (number 0: it only feeds the bus
			// monitor) or the interface's reply to its own requests, under the names DaliPort
			// reads (Version, Serial, Gtin, Feature, PowerOn/PowerOff, Supply*, SpyOn/SpyOff/
			// SpyOnlySignal). The second switch below adds the simulated bus answer.
			switch (daliEvent.type)
			{
				case TypeDaliEventType.TwoByte:
					answerDaliEvent = new DaliEvent(daliEvent.b0, daliEvent.b1);
					break;
				
				case TypeDaliEventType.ThreeByte:
					answerDaliEvent = new DaliEvent(daliEvent.b0, daliEvent.b1, daliEvent.b2) ;
					break ;

				case TypeDaliEventType.QueryPower:
					answerDaliEvent = new DaliEvent(simulateSupplyOn ? TypeDaliEventType.PowerOn : TypeDaliEventType.PowerOff);
					DeliverReply(answerDaliEvent, daliEvent, true);
					return;

				case TypeDaliEventType.QuerySerial:
					// Serial number 00 00 00 00 00 00 00 01 (time, bitSize, b2, b1, b0).
					answerDaliEvent = new DaliEvent(TypeDaliEventType.Serial);
					answerDaliEvent.b0 = 1;
					DeliverReply(answerDaliEvent, daliEvent, false);
					return;

				case TypeDaliEventType.QueryVersion:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.Version);
					answerDaliEvent.time = 5 ;
					answerDaliEvent.b0 = 2 ;
					answerDaliEvent.b1 = 00 ;
					answerDaliEvent.b2 = 7;
					answerDaliEvent.bitSize = 0;
					// Version replies keep their fixed time of 5 instead of the current clock.
					DeliverReply(answerDaliEvent, daliEvent, false);
					return;

				case TypeDaliEventType.QuerySpy:
					answerDaliEvent = new DaliEvent(SpyModeEventType);
					DeliverReply(answerDaliEvent, daliEvent, true);
					return;

				case TypeDaliEventType.SpyOn:
					simulateSpyMode = 2;
					simulataDaliEvent_Spy = true;
					DeliverReply(new DaliEvent(TypeDaliEventType.SpyOn), daliEvent, true);
					return;
				case TypeDaliEventType.SpyOnlySignal:
					simulateSpyMode = 1;
					simulataDaliEvent_Spy = false;
					DeliverReply(new DaliEvent(TypeDaliEventType.SpyOnlySignal), daliEvent, true);
					return;
				case TypeDaliEventType.SpyOff:
					simulateSpyMode = 0;
					simulataDaliEvent_Spy = false;
					DeliverReply(new DaliEvent(TypeDaliEventType.SpyOff), daliEvent, true);
					return;

				case TypeDaliEventType.QueryGtin:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.Gtin);
					answerDaliEvent.time = 258 ;
					answerDaliEvent.b0 = 6 ;
					answerDaliEvent.b1 = 5 ;
					answerDaliEvent.b2 = 4;
					answerDaliEvent.bitSize = 3;
					DeliverReply(answerDaliEvent, daliEvent, false);
					return;

				case TypeDaliEventType.QueryFeature:
					// Feature word 0: no features enabled.
					answerDaliEvent = new DaliEvent(TypeDaliEventType.Feature);
					DeliverReply(answerDaliEvent, daliEvent, false);
					return;

				case TypeDaliEventType.QuerySupply:
					answerDaliEvent = new DaliEvent(simulateSupplyOn ? TypeDaliEventType.SupplyOn : TypeDaliEventType.SupplyOff);
					DeliverReply(answerDaliEvent, daliEvent, true);
					return;

				case TypeDaliEventType.SupplyGoOn:
				case TypeDaliEventType.SupplyOn:
					// The supply reports its new state, then the bus voltage comes.
					simulateSupplyOn = true;
					DeliverReply(new DaliEvent(TypeDaliEventType.SupplyOn), daliEvent, true);
					GenerateDaliEvent(PortEvent(TypeDaliEventType.PowerOn, daliEvent.FlagPort));
					return;

				case TypeDaliEventType.SupplyOff:
					simulateSupplyOn = false;
					DeliverReply(new DaliEvent(TypeDaliEventType.SupplyOff), daliEvent, true);
					GenerateDaliEvent(PortEvent(TypeDaliEventType.PowerOff, daliEvent.FlagPort));
					return;

				default:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.Empty);
					DeliverReply(answerDaliEvent, daliEvent, true);
					return;
			}

			if (answerDaliEvent != null)
			{
				answerDaliEvent.FlagPort = daliEvent.FlagPort;
				GenerateDaliEvent(answerDaliEvent);
			}

			//bus answer, carrying the number of the sent frame

			switch (daliEvent.type)
			{
				case TypeDaliEventType.TwoByte:
					SimulateDaliEventGear(daliEvent);
					break;

				case TypeDaliEventType.Syrovio:
					break;

				case TypeDaliEventType.ThreeByte:
					SimulatorAnswer simulatorAnswer = simulateSupplyOn
						? simulator.TreeByteCommand(daliEvent.b0, daliEvent.b1, daliEvent.b2)
						: new SimulatorAnswer(TypeReply.Timeout);
					DeliverBusAnswer(simulatorAnswer, daliEvent);
					break;

				default :
					break;
			}
		}

		private TypeDaliEventType SpyModeEventType
		{
			get
			{
				switch (simulateSpyMode)
				{
					case 2: return TypeDaliEventType.SpyOn;
					case 1: return TypeDaliEventType.SpyOnlySignal;
					default: return TypeDaliEventType.SpyOff;
				}
			}
		}

		private static DaliEvent PortEvent(TypeDaliEventType type, byte port)
		{
			DaliEvent daliEvent = new DaliEvent(type);
			daliEvent.FlagPort = port;
			return daliEvent;
		}

		/// <summary>
		/// Queues an interface reply answering the event nr; stampTime is false for replies whose
		/// time field carries data.
		/// </summary>
		private void DeliverReply(DaliEvent answerDaliEvent, DaliEvent daliEvent, bool stampTime)
		{
			answerDaliEvent.nr = daliEvent.nr;
			answerDaliEvent.FlagPort = daliEvent.FlagPort;
			if (stampTime)
				SetEventTime(answerDaliEvent);
			byte[] sendRawData = new byte[64];
			sendRawData[0] = (byte)typePackageType.DaliTX;
			answerDaliEvent.ToBinary(sendRawData, 1);
			Deliver(sendRawData);
		}

		/// <summary>
		/// The backward frame of a sent bus frame: a value, a collision (Invalid) or no answer
		/// (Timeout), numbered like the frame so that it completes it.
		/// </summary>
		private void DeliverBusAnswer(SimulatorAnswer simulatorAnswer, DaliEvent daliEvent)
		{
			DaliEvent answerDaliEvent;
			switch (simulatorAnswer.type)
			{
				case TypeReply.Value:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.ValueReceived);
					answerDaliEvent.b0 = simulatorAnswer.value;
					break;
				case TypeReply.Invalid:
				case TypeReply.Multi:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.Invalid);
					break;
				default:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.Timeout);
					break;
			}
			DeliverReply(answerDaliEvent, daliEvent, true);
		}

		public void GenerateDaliEvent(DaliEvent daliEvent)
		{
			if (daliEvent != null)
			{
				SetEventTime(daliEvent);
				byte[] sendRawData = new byte[64];
				sendRawData[0] = (byte)typePackageType.DaliTX;
				daliEvent.ToBinary(sendRawData, 1);
				Deliver(sendRawData);
			}
		}

		/// <summary>
		/// The simulated control gear execute the frame; their merged answer goes back. Without
		/// bus supply nobody answers.
		/// </summary>
		public void SimulateDaliEventGear(DaliEvent daliEvent)
		{
			SimulatorAnswer simulatorAnswer = simulateSupplyOn
				? simulator.TwoByteCommand(daliEvent.b0, daliEvent.b1)
				: new SimulatorAnswer(TypeReply.Timeout);
			DeliverBusAnswer(simulatorAnswer, daliEvent);
		}

		public void SimulateDaliSequence(DaliSequenceStep daliSequenceStep)
		{
			DaliEvent answerDaliEvent = null;
			DaliSequenceStep answer = null;

			if (daliSequenceStep == null)
			{
				return;
			}
			// Ports beyond the four simulated ones use the first.
			if (daliSequenceStep.port >= sequenceSimulator.Length)
			{
				daliSequenceStep.port = 0;
			}

			switch (daliSequenceStep.type)
			{
				case TypeDaliSequenceStepType.Abort:
					sequenceSimulator[daliSequenceStep.port].Start();
					simulateSequenceNr[daliSequenceStep.port] = 0;
					simulateSequenceIndex[daliSequenceStep.port] = 0;
					break;

				case TypeDaliSequenceStepType.AnswerBlock:
					SimulateDaliSequenceBlock(daliSequenceStep);
					break;

				case TypeDaliSequenceStepType.Start:
					// Start resets the step index. Each following Data step is answered with its
					// index before the counter increments, so the first step gets index 0.
					sequenceSimulator[daliSequenceStep.port].Start();
					simulateSequenceNr[daliSequenceStep.port] = daliSequenceStep.param_0;
					simulateSequenceIndex[daliSequenceStep.port] = 0;
					answer = new DaliSequenceStep(daliSequenceStep.port, TypeDaliSequenceStepType.Nr, daliSequenceStep.param_0);
					SimulateDaliSequenceStore(answer);
					break;

				case TypeDaliSequenceStepType.Data:
					sequenceSimulator[daliSequenceStep.port].Set(daliSequenceStep);
					answer = new DaliSequenceStep(daliSequenceStep.port, TypeDaliSequenceStepType.Index, simulateSequenceIndex[daliSequenceStep.port]);
					simulateSequenceIndex[daliSequenceStep.port]++;
					SimulateDaliSequenceStore(answer);
					break;

				case TypeDaliSequenceStepType.Send:
					{
						byte i = 0;
						// Each stored step is replayed as a command and answer pair only while spy
						// is on. The Stop reply and the stored answers are queued either way.
						for (; i < simulateSequenceIndex[daliSequenceStep.port]; i++)
						{
							if (simulataDaliEvent_Spy)
							{
								answerDaliEvent = sequenceSimulator[daliSequenceStep.port].GetStepDaliEvent(daliSequenceStep.port, i);
								GenerateDaliEvent(answerDaliEvent);
								answerDaliEvent = sequenceSimulator[daliSequenceStep.port].GetAnswerDaliEvent(daliSequenceStep.port, i);
								GenerateDaliEvent(answerDaliEvent);
							}
						}

						// Stop is queued before the per-step answers, so the receiver sees the end
						// marker ahead of the step results.
						answer = new DaliSequenceStep(daliSequenceStep.port, TypeDaliSequenceStepType.Stop, simulateSequenceNr[daliSequenceStep.port], (byte)1);
						SimulateDaliSequenceStore(answer);

						for (i = 0; i < simulateSequenceIndex[daliSequenceStep.port]; i++)
						{
							answer = sequenceSimulator[daliSequenceStep.port].GetAnswer(i);
							if (answer != null)
							{
								SimulateDaliSequenceStore(answer);
							}
						}
					}
					break;

				default:
					break;
			}
		}

		/// <summary>
		/// One block of a sequence from DaliPort: the first carries the sequence number (param_0)
		/// and priority, the last has bit 0x80 of param_1. Each block but the last is acknowledged
		/// (Start_Ok for the first, Data_Ack after). After the last the steps have run on the
		/// simulated bus: the bus frames go to the monitor while spy is on, then come Finish
		/// (number, trials) and the answers in AnswerBlocks; without bus supply the sequence is
		/// cancelled (Start_Cancel with ErrorNoVoltage).
		/// </summary>
		private void SimulateDaliSequenceBlock(DaliSequenceStep block)
		{
			byte port = block.port;
			bool first = block.param_0 != 0;
			bool last = (block.param_1 & 0x80) != 0;
			if (first)
			{
				sequenceSimulator[port].Start();
				simulateSequenceNr[port] = block.param_0;
				simulateSequenceIndex[port] = 0;
				simulateSequenceCancel[port] = !simulateSupplyOn;
			}
			foreach (DaliSequenceStep step in block.blockSteps)
			{
				step.port = port;
				if (!simulateSequenceCancel[port])
				{
					sequenceSimulator[port].Set(step);
				}
				simulateSequenceIndex[port]++;
			}
			if (!last)
			{
				SimulateDaliSequenceStore(new DaliSequenceStep(port, first ? TypeDaliSequenceStepType.Start_Ok : TypeDaliSequenceStepType.Data_Ack, simulateSequenceNr[port]));
				return;
			}
			byte nr = simulateSequenceNr[port];
			if (simulateSequenceCancel[port])
			{
				SimulateDaliSequenceStore(new DaliSequenceStep(port, TypeDaliSequenceStepType.Start_Cancel, nr, (byte)TypeSequenceResult.ErrorNoVoltage));
				return;
			}
			byte count = simulateSequenceIndex[port];
			if (simulataDaliEvent_Spy)
			{
				for (byte i = 0; i < count; i++)
				{
					GenerateDaliEvent(sequenceSimulator[port].GetStepDaliEvent(port, i));
					GenerateDaliEvent(sequenceSimulator[port].GetAnswerDaliEvent(port, i));
				}
			}
			SimulateDaliSequenceStore(new DaliSequenceStep(port, TypeDaliSequenceStepType.Finish, nr, (byte)1));

			int perBlock = (UserPackageSize - 6) / DaliSequenceStep.BlockEntrySize;
			byte index = 0;
			do
			{
				DaliSequenceStep answerBlock = new DaliSequenceStep(port, TypeDaliSequenceStepType.AnswerBlock, nr, 0, simulateFreeSequenceBuffer);
				for (int n = 0; n < perBlock && index < count; n++, index++)
				{
					DaliSequenceStep answer = sequenceSimulator[port].GetAnswer(index);
					DaliSequenceStep entry = new DaliSequenceStep();
					entry.param_0 = index;
					entry.param_1 = answer != null ? answer.param_1 : (byte)TypeReply.Nothing;
					entry.param_2 = answer != null ? answer.param_2 : (byte)0;
					answerBlock.AddBlockStep(index, entry);
				}
				if (index >= count)
				{
					answerBlock.param_1 |= 0x80;
				}
				SimulateDaliSequenceStore(answerBlock);
			}
			while (index < count);
		}

		public void SimulateDaliSequenceStore(DaliSequenceStep answer)
		{
			if (answer != null)
			{
				byte[] sendRawData = new byte[64];
				sendRawData[0] = (byte)typePackageType.SequenceTX;
				answer.ToBinary(sendRawData, 1);
				Deliver(sendRawData);
			}
		}
		public void SimulateTextMessage(string text)
		{
			string answer = null;
			byte data = 0;

			string[] stringList = text.Split(' ');

			// The ECHO keyword matches without regard to case. The "R" command matches with case
			// and needs at least three words. A text matching both keeps the R reply.
			if (String.Compare(stringList[0], "ECHO", true) == 0)
			{
				StringBuilder sb = new StringBuilder();
				for (int i = 1; i < stringList.Length; i++)
				{
					if (i != 1)
					{
						sb.Append(" ");
					}
					sb.Append(stringList[i]);
				}
				answer = sb.ToString();
			}
			if (stringList.Length >= 3)
			{
				switch (stringList[0])
				{
					case "R":
						if (Common.StringUtil.StringToByte(stringList[1], ref data))
						{
							switch (stringList[2])
							{
								case "Off":
									answer = "R " + data.ToString() + " Set State 0";
									break;
								case "On":
									answer = "R " + data.ToString() + " Set State 1";
									break;
								default:
									break;
							}
						}
						break;
				}
			}
			if (answer != null)
			{
				byte[] sendRawData = new byte[64];
				sendRawData[0] = (byte)typePackageType.Text;
				Common.Binary.StringToBinary(answer, sendRawData, 1);

				Deliver(sendRawData);
			}
		}
		public void SimulateDisk(byte[] data)
		{
			int i;
			// The address is little-endian in bytes 2 to 5. The length in byte 6 is capped at 56
			// so the data starting at offset 7 fits in a 64-byte package.
			int addr = data[2];
			addr |= data[3] << 8;
			addr |= data[4] << 16;
			addr |= data[5] << 24;

			byte len = data[6];
			if (len > 56)
			{
				len = 56;
			}
			// Mode 0 writes and then echoes the stored bytes back. Mode 1 only reads. Any other
			// mode is answered with status 2 and no data.
			if (data[1] == 0)
			{
				for (i = 0; i < len; i++)
				{
					if ((addr + i) < simulateDisk.Length)
					{
						simulateDisk[addr + i] = data[i + 7];
					}
				}
			}
			byte[] sendRawData = new byte[64];
			sendRawData[0] = (byte)typePackageType.Disk;
			if (data[1] <= 1)
			{
				sendRawData[1] = 1;
				sendRawData[2] = (byte)(0xff & addr);
				sendRawData[3] = (byte)((0xff00 & addr) >> 8);
				sendRawData[4] = (byte)((0xff0000 & addr) >> 16);
				sendRawData[5] = (byte)((0xff000000 & addr) >> 24);
				sendRawData[6] = len;
				for (i = 0; i < len; i++)
				{
					if ((addr + i) < simulateDisk.Length)
					{
						sendRawData[i + 7] = simulateDisk[addr + i];
					}
				}
			}
			else
			{
				sendRawData[1] = 2;
			}
			Deliver(sendRawData);
		}
		/// <summary>
		/// Option packages: the USB interface has none of the unit parameters (IP address,
		/// daylight saving time), so a query or write is answered with the parameter id and no
		/// value; other requests as not supported.
		/// </summary>
		public void SimulateOption(byte[] data)
		{
			byte[] sendRawData = new byte[64];
			sendRawData[0] = (byte)typePackageType.Option;
			if (data[1] == (byte)HelperId.QueryParameter || data[1] == (byte)HelperId.SetParameter)
			{
				sendRawData[1] = (byte)HelperId.ParameterResult;
				sendRawData[2] = data[2];
				sendRawData[3] = 0;
			}
			else
			{
				sendRawData[1] = (byte)HelperId.NotSupported;
			}
			Deliver(sendRawData);
		}
		/// <summary>
		/// The ping number is echoed back unchanged.
		/// </summary>
		public void SimulatePing(byte number)
		{
			byte[] sendRawData = new byte[64];
			sendRawData[0] = (byte)typePackageType.Ping;
			sendRawData[1] = number;
			Deliver(sendRawData);
		}
		#endregion DaliEvent
	}
}
