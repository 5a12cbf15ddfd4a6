namespace Common.Controls
{
	/// <summary>
	/// The About page of the program and its interface unit (the full About box); it shows what
	/// AboutPage_AboutOnlyDaliUnit shows.
	/// </summary>
	public class AboutPage_AboutDaliUnit : AboutPage_AboutOnlyDaliUnit
	{
	}
}
