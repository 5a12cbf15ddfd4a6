using System;
using System.Collections.Generic;
using System.Threading;
using Common;
using DaliCommunication;

namespace DaliControlGear
{
	/// <summary>
	/// Identify by blinking: the target (a gear, a group, or all gear of a container or unit) is
	/// switched between the max and the min blink level with DIRECT ARC POWER every interval;
	/// "active" tells the screens whether it runs. Stopping leaves the target at the max level.
	/// </summary>
	public class ControlGearBlink : Element
	{
		/// <summary>
		/// Events and states of the blink sequence and its settings control.
		/// </summary>
		public enum Blinkstate
		{
			noState = 0,
			blink,
			on,
			off,
			start,
			stop,
			startStopClick,
			adrChanged,
			backChanged,
			backSet,
			maxChanged,
			minChanged,
			sendMinMax,
			timeChanged
		}

		/// <summary>
		/// Kind of element selected in the address tree, as the blink and light controls see it.
		/// </summary>
		public enum TreeSelected
		{
			TClear = 0,
			TDaliUnit,
			TActualDaliUnit,
			TControlGearContainer,
			TControlGear,
			TControlGearGroup,
			TControlGearGroupContainer
		}

		private class Target
		{
			public DaliPort daliPort;
			public byte addressByte;

			public Target(DaliPort daliPort, byte addressByte)
			{
				this.daliPort = daliPort;
				this.addressByte = addressByte;
			}
		}

		public ValidBool active;
		public Element blinkElement;

		private List<Target> targets = new List<Target>();
		private Timer timer;
		private bool stateOn;
		private int intervalMs = 1000;
		private byte levelMax = 254;
		private byte levelMin = 0;
		private byte levelBackground = 0;
		/// <summary>
		/// Blink with RECALL MAX LEVEL / RECALL MIN LEVEL instead of the two arc power levels.
		/// </summary>
		private bool useMinMaxCommands;
		private readonly object locker = new object();

		public ControlGearBlink()
			: base()
		{
			xmlName = "ControlGearBlink";
			name = "ControlGearBlink";
			active = new ValidBool(new DataItemDiscriptor("active", true), this);
			active.ValidWert = false;
			BroadcastMessageCenter.ReceiveEventHandler += new EventHandler(DlgReceiveBroadcastMessage);
		}

		/// <summary>
		/// A running blink follows the element selected in the tree or the address grid.
		/// </summary>
		private void DlgReceiveBroadcastMessage(object sender, EventArgs e)
		{
			BroadcastMessage message = sender as BroadcastMessage;
			Element element = message != null && message.Type != null && message.Type.StartsWith("select") ? message.Data2 as Element : null;
			if (active.Wert && element != null && element != blinkElement && GetTargets(element).Count > 0)
				BlinkChange(element);
		}

		public int IntervalMs
		{
			get { return intervalMs; }
		}

		/// <summary>
		/// The address bytes (direct arc power) and ports that reach the element.
		/// </summary>
		private static List<Target> GetTargets(Element element)
		{
			List<Target> result = new List<Target>();
			ControlGear gear = element as ControlGear;
			if (gear != null)
			{
				if (gear.DaliPort != null)
					result.Add(new Target(gear.DaliPort, gear.shortAddress.Wert >= 64 ? (byte)0xFE : gear.HighByte));
				return result;
			}
			ControlGearGroup group = element as ControlGearGroup;
			if (group != null)
			{
				if (group.DaliPort != null)
					result.Add(new Target(group.DaliPort, group.HighByte));
				return result;
			}
			DaliPortContainer ports = null;
			if (element is DaliUnit_BaseExtended)
				ports = ((DaliUnit_BaseExtended)element).daliPortContainer;
			else if (element is ControlGearContainer)
				ports = ((ControlGearContainer)element).daliPortContainer;
			else if (element is ControlGearGroupContainer)
				ports = ((ControlGearGroupContainer)element).daliPortContainer;
			if (ports != null)
			{
				for (int i = 0; i < ports.Count; i++)
				{
					DaliPort daliPort = ports.GetElement(i) as DaliPort;
					if (daliPort != null)
						result.Add(new Target(daliPort, 0xFE));
				}
			}
			return result;
		}

		private static void SendLevel(List<Target> list, byte level)
		{
			foreach (Target t in list)
			{
				DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM, true);
				sequence.AddTwoByteCommand(t.addressByte, level);
				t.daliPort.SendSequence(sequence);
			}
		}

		/// <summary>
		/// One blink state to the targets: the max/min arc power level, or RECALL MAX LEVEL /
		/// RECALL MIN LEVEL (command frames, address byte with bit 0 set) when the min/max
		/// commands are chosen.
		/// </summary>
		private void SendState(List<Target> list, bool on)
		{
			if (!useMinMaxCommands)
			{
				SendLevel(list, on ? levelMax : levelMin);
				return;
			}
			foreach (Target t in list)
			{
				DaliSequence sequence = new DaliSequence(TypePriority.PROGRAM, true);
				sequence.AddTwoByteCommand((byte)(t.addressByte | 0x01), on ? ControlGear.CmdRecallMax : (byte)0x06);
				t.daliPort.SendSequence(sequence);
			}
		}

		/// <summary>
		/// Starts blinking the element; a running blink of another element ends first.
		/// </summary>
		public void BlinkStart(Element element)
		{
			List<Target> list = GetTargets(element);
			if (list.Count == 0)
				return;
			lock (locker)
			{
				if (timer != null)
					BlinkStop(false);
				blinkElement = element;
				targets = list;
				stateOn = false;
				timer = new Timer(OnTimer, null, 0, intervalMs);
			}
			active.ValidWert = true;
		}

		/// <summary>
		/// Lets another element blink when one blinks now; flagRestore sets the old one to its max
		/// blink level first.
		/// </summary>
		public void BlinkChange(Element element, bool flagRestore)
		{
			if (!active.Wert)
				return;
			List<Target> old;
			lock (locker)
			{
				old = targets;
			}
			if (flagRestore)
				SendState(old, true);
			BlinkStart(element);
		}

		public void BlinkChange(Element element)
		{
			BlinkChange(element, true);
		}

		/// <summary>
		/// Ends the blink and tells the listeners (state stop); raiseStop is false when a new
		/// blink follows at once.
		/// </summary>
		public void BlinkStop(bool raiseStop = true)
		{
			List<Target> old;
			lock (locker)
			{
				if (timer != null)
				{
					timer.Dispose();
					timer = null;
				}
				old = targets;
				targets = new List<Target>();
				blinkElement = null;
				// under the lock, so no tick still running sends its state after this one
				SendState(old, true);
			}
			active.ValidWert = false;
			if (raiseStop)
				ControlGearContainer.RaiseBlinkLedChange(Blinkstate.stop);
		}

		/// <summary>
		/// A setting of the blink control: time (seconds per half period), max and min level,
		/// background level; sendMinMax 1 blinks with the min/max level commands, 0 with the levels.
		/// </summary>
		public void BlinkParamChange(Blinkstate state, decimal value)
		{
			switch (state)
			{
				case Blinkstate.timeChanged:
					intervalMs = Math.Max(100, (int)(value * 1000));
					lock (locker)
					{
						if (timer != null)
							timer.Change(intervalMs, intervalMs);
					}
					break;
				case Blinkstate.maxChanged:
					levelMax = (byte)Math.Max(0, Math.Min(254, value));
					break;
				case Blinkstate.minChanged:
					levelMin = (byte)Math.Max(0, Math.Min(254, value));
					break;
				case Blinkstate.backChanged:
					levelBackground = (byte)Math.Max(0, Math.Min(254, value));
					break;
				case Blinkstate.backSet:
					levelBackground = (byte)Math.Max(0, Math.Min(254, value));
					if (blinkElement != null)
					{
						DaliUnit_BaseExtended unit = DaliUnit_BaseExtended.SearchDaliUnit(blinkElement) ?? FindUnit(blinkElement);
						if (unit != null)
							SendLevel(GetTargets(unit), levelBackground);
					}
					break;
				case Blinkstate.sendMinMax:
					useMinMaxCommands = value != 0;
					break;
			}
		}

		private static DaliUnit_BaseExtended FindUnit(Element element)
		{
			for (Element e = element; e != null; e = e.UserGetElement(0))
			{
				if (e is DaliUnit_BaseExtended)
					return (DaliUnit_BaseExtended)e;
			}
			return null;
		}

		private void OnTimer(object state)
		{
			List<Target> list;
			bool on;
			lock (locker)
			{
				if (timer == null)
					return;
				stateOn = !stateOn;
				on = stateOn;
				list = targets;
				SendState(list, on);
			}
			ControlGearContainer.RaiseBlinkLedChange(on ? Blinkstate.on : Blinkstate.off);
		}
	}
}
