/*
 * Holds a project's planned gear configurations as children. When loading, each child named
 * "ControlGearConfig102" becomes a new configuration at port 0, short address 0, which is added
 * and returned; any other name gives null. ToString reports the child count.
 */
using Common;

namespace DaliControlGear
{
	/// <summary>
	/// The planned gear configurations (ControlGearConfig102) of a project.
	/// </summary>
	public class ControlGearConfigContainer : Element
	{
		public ControlGearConfigContainer()
			: base()
		{
			xmlName = "ControlGearConfigContainer";
			name = "ControlGearConfigContainer";
			isOnlyContainer = true;
		}

		/// <summary>
		/// The configurations (foreach over the container).
		/// </summary>
		public System.Collections.Generic.IEnumerator<Element> GetEnumerator()
		{
			foreach (Element element in GetChildren())
				yield return element;
		}

		public override string ToString()
		{
			return "Number of Control Gear Configurations: " + Count.ToString();
		}

		public override Element GetContainerElement(string parXmlName, bool autoTitel, bool makeGuid)
		{
			if (parXmlName == "ControlGearConfig102")
			{
				ControlGearConfig102 config = new ControlGearConfig102(0, 0);
				Add(config);
				return config;
			}
			return null;
		}
	}
}
