using System;
using Common;
using DaliCommunication;

namespace DaliInputDevice
{
	/// <summary>
	/// The coupler search of a unit (DaliUnit_BaseExtended.GetSensorCouplerSearch): knows the unit
	/// whose input couplers it searches.
	/// </summary>
	public class SensorCouplerSearch : Element
	{
		protected DaliUnit_BaseExtended daliUnit;

		public SensorCouplerSearch()
			: base()
		{
			xmlName = "SensorCouplerSearch";
			name = "SensorCouplerSearch";
		}

		public DaliUnit_BaseExtended DaliUnit
		{
			get { return daliUnit; }
		}

		public virtual void SetDaliUnit(DaliUnit_BaseExtended parDaliUnit)
		{
			daliUnit = parDaliUnit;
		}
	}
}
