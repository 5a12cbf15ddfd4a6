namespace DaliCommunication
{
	/// <summary>
	/// Group of a bus command in the spy's command filter.
	/// </summary>
	public enum TypeCmdGroup
	{
		ArcPowerControl,
		Configuration,
		Query,
		DeviceType,
		Special,
		Event,
		Control,
		Exchange,
		Coupler,
		Syrovio
	}
}
