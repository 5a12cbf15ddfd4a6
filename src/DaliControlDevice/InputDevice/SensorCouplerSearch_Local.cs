using System;
using Common;

namespace DaliInputDevice
{
	/// <summary>
	/// The coupler search run by this program on the unit's own ports.
	/// </summary>
	public class SensorCouplerSearch_Local : SensorCouplerSearch
	{
		public SensorCouplerSearch_Local()
			: base()
		{
			xmlName = "SensorCouplerSearch_Local";
			name = "SensorCouplerSearch_Local";
		}
	}
}
