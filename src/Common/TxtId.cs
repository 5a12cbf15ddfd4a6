namespace Common
{
	/// <summary>
	/// Base of the text id classes of the generated tables (e.g. DaliWizard_Common.TxtId); each
	/// id is a const string holding the key of its text.
	/// </summary>
	public class TxtId
	{
		public TxtId()
		{
		}
	}
}
