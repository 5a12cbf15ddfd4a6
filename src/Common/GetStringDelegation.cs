using System.Globalization;

namespace Common
{
	/// <summary>
	/// Resolves a text id for a culture; returns the id itself when it has no text.
	/// </summary>
	public delegate string GetStringDelegation(string id, CultureInfo ci);
}
