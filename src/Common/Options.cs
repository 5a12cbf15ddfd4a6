namespace Common
{
	/// <summary>
	/// The program's options: one OptionData, stored in the settings file and edited in the
	/// wizard panel.
	/// </summary>
	public static class Options
	{
		public static readonly OptionData optionData = new OptionData();

		public static OptionData PropOptionData
		{
			get { return optionData; }
		}

		public static bool GetOptionBool(string name)
		{
			return optionData.GetOptionBool(name);
		}

		public static byte GetOptionByte(string name)
		{
			return optionData.GetOptionByte(name);
		}
	}
}
