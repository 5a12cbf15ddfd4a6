using Common;

namespace DaliCommunication
{
	/// <summary>
	/// The application of a unit with its own scheduler; play tells whether it runs.
	/// </summary>
	public class ConfigurationBinary : Element
	{
		public ValidBool play;

		public ConfigurationBinary()
		{
			xmlName = "ConfigurationBinary";
			name = "ConfigurationBinary";
			play = new ValidBool(new DataItemDiscriptor("play"), this);
		}
	}
}
