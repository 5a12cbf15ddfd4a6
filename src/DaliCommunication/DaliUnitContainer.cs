using System.Collections.Generic;
using Common;

namespace DaliCommunication
{
	/// <summary>
	/// The units DaliUnitCenter found; ConnectForm lists them.
	/// </summary>
	public class DaliUnitContainer : Element
	{
		public DaliUnitContainer()
		{
			xmlName = "DaliUnitContainer";
			name = "DaliUnits";
		}

		/// <summary>
		/// The units in their order (foreach over the container).
		/// </summary>
		public IEnumerator<Element> GetEnumerator()
		{
			for (int i = 0; i < Count; i++)
				yield return GetElement(i);
		}

		/// <summary>
		/// A unit reported its feature word; listeners of the container hear it as "feature".
		/// </summary>
		public void UpdateFeature(DaliUnit_Base daliUnit, ulong feature)
		{
			SendChangeMessage("feature");
		}
	}
}
