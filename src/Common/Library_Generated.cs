/*
 * Declares an empty public class whose parameterless constructor does nothing.
 */
using Common.Interfaces;
using Common;

namespace Common
{
	public class Library_Generated
	{
		public Library_Generated()
		{
		}
	}
}
