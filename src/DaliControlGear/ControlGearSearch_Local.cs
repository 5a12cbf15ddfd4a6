/*
 * Runs search by light for one unit, sending over that unit's port container. SelectGearList first
 * sets the background, as one broadcast when no background list is given or per gear otherwise,
 * then records the selection and lights or blinks it. selectedGearContainer is the shared state:
 * UpdatsSelectGear resends it, while StateReset and StopBlinking(false) clear it. Until
 * SetDaliUnit supplies a unit, broadcasts are dropped.
 */
using Common;
using DaliCommunication;

namespace DaliControlGear
{
	/// <summary>
	/// Search by light with DALI commands sent by the tool: lit gear get RECALL MAX LEVEL,
	/// background gear RECALL MIN LEVEL (or OFF when the option shows only edited gear), blinking
	/// runs through the shared blink sequence (ControlGearBlinkCenter).
	/// </summary>
	public class ControlGearSearch_Local : ControlGearSearch
	{
		private const byte CmdRecallMin = 0x06;

		private DaliUnit_BaseExtended daliUnit;
		/// <summary>
		/// Gear of the current selection, kept so UpdatsSelectGear can send the selection again.
		/// </summary>
		private ElementContainer selectedGearContainer = new ElementContainer();

		public ControlGearSearch_Local()
		{
			xmlName = "ControlGearSearch_Local";
			name = "ControlGearSearch_Local";
		}

		public override void SetDaliUnit(DaliUnit_BaseExtended parDaliUnit)
		{
			if (daliUnit != parDaliUnit)
			{
				// Ends a blink of the previous unit and clears the selection, because
				// StopBlinking() passes false.
				StopBlinking();
				daliUnit = parDaliUnit;
			}
		}

		public override void StateReset()
		{
			selectedGearContainer.Clear();
		}

		private DaliPortContainer Ports
		{
			get { return daliUnit != null ? daliUnit.daliPortContainer : null; }
		}

		private void SendBroadcast(byte command)
		{
			// With no unit set, the command is dropped without notice.
			if (Ports == null)
				return;
			DaliSequence sequence = new DaliSequence(true);
			sequence.AddTwoByteCommand(0xFF, command);
			Ports.SendDaliSequence(sequence);
		}

		private static void SendToGear(ControlGear gear, byte command)
		{
			DaliSequence sequence = new DaliSequence(true);
			// The gear's short address byte with bit 0 set, so the second byte is taken as a
			// command and not as a level.
			sequence.AddTwoByteCommand(gear.HighByteEins, command);
			gear.SendSequence(sequence);
		}

		public override void AllGearLightOn()
		{
			SendBroadcast(ControlGear.CmdRecallMax);
		}

		public override void AllGearLightOff()
		{
			SendBroadcast(ControlGear.CmdOff);
		}

		private byte BackgroundCommand
		{
			get
			{
				// The option is read on every call, so a change takes effect with the next
				// selection.
				if (Options.PropOptionData != null && Options.PropOptionData.GetOptionBool("showOnlyEditDevies"))
					return ControlGear.CmdOff;
				return CmdRecallMin;
			}
		}

		public override void SelectGearList(ElementContainer parGearList, bool parBlink, ElementContainer parBackgroundList, bool parGearOnly)
		{
			if (!parGearOnly)
			{
				if (parBackgroundList == null)
					SendBroadcast(BackgroundCommand);
				else
				{
					foreach (Element e in parBackgroundList)
					{
						ControlGear gear = e as ControlGear;
						// Selected gear are skipped here so they get only RECALL MAX LEVEL and not
						// the background command as well.
						if (gear != null && (parGearList == null || !parGearList.Contains(gear)))
							SendToGear(gear, BackgroundCommand);
					}
				}
			}
			// Cleared even for a null list, which leaves only the background state and no
			// selection.
			selectedGearContainer.Clear();
			if (parGearList == null)
				return;
			selectedGearContainer.AddRange(parGearList);
			// Blinking needs exactly one gear; with two or more, parBlink is ignored and they are
			// lit steadily.
			if (parBlink && parGearList.Count == 1)
			{
				ControlGearBlinkCenter.controlGearBlink.BlinkStart(parGearList[0]);
				return;
			}
			SelectGearListLightOn(parGearList);
		}

		public override void StopBlinking()
		{
			StopBlinking(false);
		}

		public override void StopBlinking(bool parUpdate)
		{
			if (ControlGearBlinkCenter.controlGearBlink.active.Wert)
				ControlGearBlinkCenter.controlGearBlink.BlinkStop();
			// With parUpdate true the selection is kept for a later UpdatsSelectGear.
			if (!parUpdate)
				selectedGearContainer.Clear();
		}

		public override void SelectGearListLightOn(ElementContainer parGearList)
		{
			if (parGearList == null)
				return;
			foreach (Element e in parGearList)
			{
				ControlGear gear = e as ControlGear;
				if (gear != null)
					SendToGear(gear, ControlGear.CmdRecallMax);
			}
		}

		public override void SelectGearListLightOff(ElementContainer parGearList)
		{
			if (parGearList == null)
				return;
			foreach (Element e in parGearList)
			{
				ControlGear gear = e as ControlGear;
				if (gear != null)
					SendToGear(gear, ControlGear.CmdOff);
			}
		}

		public override void UpdatsSelectGear(ElementContainer parBackgroundList, bool parForceSelect)
		{
			// A copy is needed because SelectGearList clears selectedGearContainer before
			// refilling it from this list.
			ElementContainer selected = new ElementContainer(selectedGearContainer);
			// An empty selection without parForceSelect sends nothing; with it, only the
			// background is set.
			if (parForceSelect || selected.Count > 0)
				SelectGearList(selected, false, parBackgroundList, false);
		}

		public override void CancelSelectGear()
		{
			StopBlinking();
		}

		/// <summary>
		/// The gear go back to their power on level (GO TO LAST ACTIVE LEVEL is not known to every
		/// gear, so RECALL MAX LEVEL ends the search light on all of them).
		/// </summary>
		public override void GoOn()
		{
			StopBlinking();
			SendBroadcast(ControlGear.CmdRecallMax);
		}

		/// <summary>
		/// The local search has no restart timeout and no queued actions, so both methods do
		/// nothing.
		/// </summary>
		public override void SetRestartTimeOut(ushort parTimeOut)
		{
		}

		public override void ClearSendCommandActionContainer()
		{
		}
	}
}
