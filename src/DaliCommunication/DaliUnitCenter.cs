using Common;
using DaliCommunication.Adapter;
using DaliUnit.Magic;

namespace DaliCommunication
{
	/// <summary>
	/// Finds the DALI interfaces and keeps them in daliUnitContainer. This version has no USB
	/// driver: the DALI Magic interface is stood in for by the project's Adapter_Test with its
	/// simulated bus (see README).
	/// </summary>
	public static class DaliUnitCenter
	{
		public static DaliUnitContainer daliUnitContainer = new DaliUnitContainer();

		/// <summary>
		/// Puts the interfaces of that kind into daliUnitContainer; a unit already listed stays,
		/// with its connection.
		/// </summary>
		public static void ReadDevices(AdapterDevice adapterDevice)
		{
			switch (adapterDevice)
			{
				case AdapterDevice.Magic:
					for (int i = 0; i < daliUnitContainer.Count; i++)
					{
						DaliUnit_Base existing = daliUnitContainer.GetElement(i) as DaliUnit_Base;
						if (existing != null && existing.adapter is Adapter_Test)
							return;
					}
					DaliUnit_MagicLight daliUnit = new DaliUnit_MagicLight();
					daliUnit.adapter = new Adapter_Test();
					daliUnitContainer.Add(daliUnit);
					break;
			}
		}

		/// <summary>
		/// Closes every unit when the program ends.
		/// </summary>
		public static void Terminate()
		{
			for (int i = 0; i < daliUnitContainer.Count; i++)
			{
				DaliUnit_Base daliUnit = daliUnitContainer.GetElement(i) as DaliUnit_Base;
				if (daliUnit != null && daliUnit.adapter != null)
					daliUnit.adapter.AdapterTerminate();
			}
		}
	}
}
