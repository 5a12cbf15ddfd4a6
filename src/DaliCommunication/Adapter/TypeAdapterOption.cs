namespace DaliCommunication.Adapter
{
	/// <summary>
	/// Parameter ids of the unit's options (Adapter_Base.Helper*ParameterOption).
	/// </summary>
	public enum TypeAdapterOption : byte
	{
		PARA_IP = 0x01,
		PARA_DST = 0x02
	}
}
