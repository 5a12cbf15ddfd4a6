namespace DaliControlGear.ControlGearBlink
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
}

namespace DaliControlGear.ControlGearTreeSelect
{
}
