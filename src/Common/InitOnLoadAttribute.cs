using System;

namespace Common
{
	/// <summary>
	/// Marks a class whose static constructor must run when the program starts. The start code
	/// (Program.RunInitOnLoad) runs the static constructor of every type so marked; the text table
	/// factories register themselves with ResourceManager.factories there.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class InitOnLoadAttribute : Attribute
	{
	}
}
