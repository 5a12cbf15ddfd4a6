using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using Common;
using DaliCommunication;
using DaliCommunication.Simulator;
using DaliCommunication.Adapter;
using DaliCommunication.Device;
using DaliWizard.Bus;

namespace DaliCommunication.Adapter
{
	/// <summary>
	/// Test adapter that answers every transmitted package locally and queues the replies, which a
	/// background thread hands back through SetReceivedData as if they came from hardware.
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
		public bool simulataDaliEvent_Spy = true;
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
				thread = new Thread(new ThreadStart(ThreadProc));
				thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
				thread.Start();
				// The online flag is set after Start. ThreadProc may see it as false on its first
				// check and exit at once.
				isOnline.ValidWert = true;
				if (daliUnit != null)
				{
					daliUnit.GoOnline();
				}
			}
			return isOnline.Wert;
		}
		public override void Close()
		{
			// Clearing the flag makes ThreadProc leave its loop within about 5 ms.
			isOnline.ValidWert = false;
			base.Close();
		}
		#endregion general method

		#region event
		public override bool TransmitRawData(byte[] data)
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

				case (byte)typePackageType.DaliRX:
				case (byte)typePackageType.SequenceRX:
				default:
					break;
			}
			return true;
		}
		public void ThreadProc()
		{
			// Polls every 5 ms and delivers at most one queued reply per pass, so replies arrive
			// in the order they were enqueued.
			while (isOnline.Wert)
			{
				Thread.Sleep(5);
				if (queueDaliSequenceItem.Count > 0)
				{
					byte[] sendRawData = (byte[])queueDaliSequenceItem.Dequeue();
					SetReceivedData(sendRawData);
				}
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

			// The first switch builds the echo or acknowledgement for the command itself. The
			// second switch below adds the simulated bus answer.
			switch (daliEvent.type)
			{
				case TypeDaliEventType.TwoByte:
					answerDaliEvent = new DaliEvent(daliEvent.b0, daliEvent.b1);
					break;
				
				case TypeDaliEventType.ThreeByte:
					answerDaliEvent = new DaliEvent(daliEvent.b0, daliEvent.b1, daliEvent.b2) ;
					break ;

				case TypeDaliEventType.QueryPower:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.PowerState);
					answerDaliEvent.nr = daliEvent.nr;
					break;

				case TypeDaliEventType.QuerySerial:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.SerialNumber);
					answerDaliEvent.nr = daliEvent.nr;
					break;

				case TypeDaliEventType.QueryVersion:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.Version);
					answerDaliEvent.time = 5 ;
					answerDaliEvent.b0 = 2 ;
					answerDaliEvent.b1 = 00 ;
					answerDaliEvent.b2 = 7;
					answerDaliEvent.bitSize = 0;
					answerDaliEvent.nr = daliEvent.nr;
					break;

				case TypeDaliEventType.QuerySpy:
					if (simulataDaliEvent_Spy)
					{
						answerDaliEvent = new DaliEvent(TypeDaliEventType.SpyOk);
					}
					else
					{
						answerDaliEvent = new DaliEvent(TypeDaliEventType.SpyNok);
					}
					answerDaliEvent.nr = daliEvent.nr;
					break;

				case TypeDaliEventType.SpyOn:
					simulataDaliEvent_Spy = true;
					answerDaliEvent = new DaliEvent(TypeDaliEventType.SpyOk);
					answerDaliEvent.nr = daliEvent.nr;
					break;
				case TypeDaliEventType.SpyOff:
					simulataDaliEvent_Spy = false;
					answerDaliEvent = new DaliEvent(TypeDaliEventType.SpyNok);
					answerDaliEvent.nr = daliEvent.nr;
					break;

				case TypeDaliEventType.QueryGtin:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.Gtin);
					answerDaliEvent.time = 258 ;
					answerDaliEvent.b0 = 6 ;
					answerDaliEvent.b1 = 5 ;
					answerDaliEvent.b2 = 4;
					answerDaliEvent.bitSize = 3;
					answerDaliEvent.nr = daliEvent.nr;

					break;

				case TypeDaliEventType.QueryFeature:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.FeatureValue);
					answerDaliEvent.nr = daliEvent.nr;
					break;

				case TypeDaliEventType.QuerySupply:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.SupplyVoltageState);
					answerDaliEvent.nr = daliEvent.nr;
					break;

				default:
					answerDaliEvent = new DaliEvent(TypeDaliEventType.Empty);
					answerDaliEvent.nr = daliEvent.nr;
					break;
			}

			if (answerDaliEvent != null)
			{
				// Version replies keep their fixed time of 5 instead of the current clock.
				if( answerDaliEvent.type != TypeDaliEventType.Version )
					SetEventTime(answerDaliEvent);
				byte[] sendRawData = new byte[64];
				sendRawData[0] = (byte)typePackageType.DaliTX;
				answerDaliEvent.ToBinary(sendRawData, 1);
				queueDaliSequenceItem.Enqueue(sendRawData);
			}

			//Spy

			switch (daliEvent.type)
			{
				case TypeDaliEventType.TwoByte:
					SimulateDaliEventGear(daliEvent);
					break;

				case TypeDaliEventType.Syrovio:
					break;

				case TypeDaliEventType.ThreeByte:
					// The answer event is always overwritten by one of the three reply kinds, or
					// it stays ValueReceived with b0 of 0.
					SimulatorAnswer simulatorAnswer = simulator.TreeByteCommand(daliEvent.b0, daliEvent.b1, daliEvent.b2);
					DaliEvent spyAnswerDaliEvent = new DaliEvent(TypeDaliEventType.ValueReceived);
					switch (simulatorAnswer.type)
					{
						case TypeReply.Value:
							spyAnswerDaliEvent = new DaliEvent(TypeDaliEventType.ValueReceived);
							spyAnswerDaliEvent.b0 = simulatorAnswer.value;
							break;
						case TypeReply.Invalid:
							spyAnswerDaliEvent = new DaliEvent(TypeDaliEventType.Invalid);
							break;
						case TypeReply.Nothing:
						case TypeReply.Timeout:
							spyAnswerDaliEvent = new DaliEvent(TypeDaliEventType.Timeout);
							break;
					}
					spyAnswerDaliEvent.nr = daliEvent.nr;
					SetEventTime(spyAnswerDaliEvent);
					byte[] spyRawData = new byte[64];
					spyRawData[0] = (byte)typePackageType.DaliTX;
					spyAnswerDaliEvent.ToBinary(spyRawData, 1);
					queueDaliSequenceItem.Enqueue(spyRawData);
					break;

				default :
					break;
			}
		}
		public void GenerateDaliEvent(DaliEvent daliEvent)
		{
			if (daliEvent != null)
			{
				SetEventTime(daliEvent);
				byte[] sendRawData = new byte[64];
				sendRawData[0] = (byte)typePackageType.DaliTX;
				daliEvent.ToBinary(sendRawData, 1);
				queueDaliSequenceItem.Enqueue(sendRawData);
			}
		}
		public void SimulateDaliEventGear(DaliEvent daliEvent)
		{
			DaliEvent answerDaliEvent = null;
			// Gear answers are simulated only when b0 passes one of these three bit-mask tests.
			// Any other address, and any other b1, yields a Timeout.
			if (daliEvent.b0 == 255 || ((daliEvent.b0 & 0x81) == 0x01) || ((daliEvent.b0 & 0xe1) == 0x81))
			{
				switch (daliEvent.b1)
				{
					case 145:
						answerDaliEvent = new DaliEvent(TypeDaliEventType.ValueReceived);
						answerDaliEvent.b0 = 255;
						break;
					case 146:
						answerDaliEvent = new DaliEvent(TypeDaliEventType.Invalid);
						break;
					case 160:
						answerDaliEvent = new DaliEvent(TypeDaliEventType.ValueReceived);
						answerDaliEvent.b0 = 101;
						break;
					default:
						break;
				}
			}
			if (answerDaliEvent == null)
			{
				answerDaliEvent = new DaliEvent(TypeDaliEventType.Timeout);
			}
			if (answerDaliEvent != null)
			{
				answerDaliEvent.nr = daliEvent.nr;
				SetEventTime(answerDaliEvent);
				byte[] sendRawData = new byte[64];
				sendRawData[0] = (byte)typePackageType.DaliTX;
				answerDaliEvent.ToBinary(sendRawData, 1);
				queueDaliSequenceItem.Enqueue(sendRawData);
			}
		}
		public void SimulateDaliSequence(DaliSequenceStep daliSequenceStep)
		{
			DaliEvent answerDaliEvent = null;
			DaliSequenceStep answer = null;

			if (daliSequenceStep == null)
			{
				return;
			}

			switch (daliSequenceStep.type)
			{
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
		public void SimulateDaliSequenceStore(DaliSequenceStep answer)
		{
			if (answer != null)
			{
				byte[] sendRawData = new byte[64];
				sendRawData[0] = (byte)typePackageType.SequenceTX;
				answer.ToBinary(sendRawData, 1);
				queueDaliSequenceItem.Enqueue(sendRawData);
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

				queueDaliSequenceItem.Enqueue(sendRawData);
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
				sendRawData[5] = (byte)((0xff000000 & addr) >> 16);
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
			queueDaliSequenceItem.Enqueue(sendRawData);
		}
		/// <summary>
		/// The ping number is echoed back unchanged.
		/// </summary>
		public void SimulatePing(byte number)
		{
			byte[] sendRawData = new byte[64];
			sendRawData[0] = (byte)typePackageType.Ping;
			sendRawData[1] = number;
			queueDaliSequenceItem.Enqueue(sendRawData);
		}
		#endregion DaliEvent
	}
}
