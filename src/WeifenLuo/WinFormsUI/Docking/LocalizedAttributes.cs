/*
 * Attribute types that pass the given key unchanged to the standard description and category
 * attributes.
 */
namespace WeifenLuo.WinFormsUI.Docking
{
	using System.ComponentModel;

	[System.AttributeUsage(System.AttributeTargets.All)]
	internal sealed class LocalizedDescriptionAttribute : DescriptionAttribute
	{
		public LocalizedDescriptionAttribute(string key) : base(key)
		{
		}
	}

	[System.AttributeUsage(System.AttributeTargets.All)]
	internal sealed class LocalizedCategoryAttribute : CategoryAttribute
	{
		public LocalizedCategoryAttribute(string key) : base(key)
		{
		}
	}

}
