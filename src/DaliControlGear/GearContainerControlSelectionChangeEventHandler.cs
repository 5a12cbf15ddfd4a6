namespace DaliControlGear
{
	/// <summary>
	/// The gear selected in the gear list changed (null: no gear selected).
	/// </summary>
	public delegate void GearContainerControlSelectionChangeEventHandler(ControlGear controlGear);
}
