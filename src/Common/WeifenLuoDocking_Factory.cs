/*
 * Static constructor creates the single instance and adds a generated factory to
 * ResourceManager.factories.
 */
namespace Common
{
	[InitOnLoad]
	internal sealed class WeifenLuoDocking_Factory
	{
		internal readonly static WeifenLuoDocking_Factory _instance;

		static WeifenLuoDocking_Factory()
		{
			_instance = new WeifenLuoDocking_Factory();
			ResourceManager.factories.Add(new Factory(WeifenLuoDocking_Generated.Factory));
		}
	}
}
