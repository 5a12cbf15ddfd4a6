using Common;

namespace DaliControlGear
{
	/// <summary>
	/// Lets the user find gear on site by light: all gear on or off, the selected gear lit or
	/// blinking against the others. ControlGearSearch_Local does it with DALI commands from the
	/// tool, ControlGearSearch_Remote hands it to the interface (localisation frames).
	/// </summary>
	public abstract class ControlGearSearch : Element
	{
		public abstract void SetDaliUnit(DaliCommunication.DaliUnit_BaseExtended parDaliUnit);

		public abstract void StateReset();

		public abstract void AllGearLightOn();

		public abstract void AllGearLightOff();

		/// <summary>
		/// Lights (or blinks) the gear of parGearList; unless parGearOnly the gear of
		/// parBackgroundList (all others when null) go to the background state.
		/// </summary>
		public abstract void SelectGearList(ElementContainer parGearList, bool parBlink, ElementContainer parBackgroundList, bool parGearOnly);

		/// <summary>
		/// Lights (or blinks) one gear against the background list; null ends the selection.
		/// </summary>
		public virtual void SelectGear(Element parGear, bool parBlink, ElementContainer parBackgroundList)
		{
			ElementContainer list = new ElementContainer();
			if (parGear != null)
				list.Add(parGear);
			SelectGearList(list, parBlink, parBackgroundList, false);
		}

		public abstract void StopBlinking();

		public abstract void StopBlinking(bool parUpdate);

		public abstract void SelectGearListLightOn(ElementContainer parGearList);

		public abstract void SelectGearListLightOff(ElementContainer parGearList);

		public abstract void UpdatsSelectGear(ElementContainer parBackgroundList, bool parForceSelect);

		public abstract void CancelSelectGear();

		/// <summary>
		/// Gives the gear back their state from before the search.
		/// </summary>
		public abstract void GoOn();

		public abstract void SetRestartTimeOut(ushort parTimeOut);

		public abstract void ClearSendCommandActionContainer();
	}
}
