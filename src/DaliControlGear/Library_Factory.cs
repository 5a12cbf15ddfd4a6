namespace DaliControlGear
{
	/// <summary>
	/// Rather simple class that does nothing more than registering the
	/// factory method that generates generated methods.
	/// Trough the use of the InitOnLoad attribute it is asured that this
	/// class is instanciater in the running application.
	/// </summary>
	[Common.InitOnLoad]
	sealed class Library_Factory
	{
		/// <summary>
		/// Creating this instance at type initialization forces the static constructor to run, so
		/// the factory registration happens.
		/// </summary>
		static internal readonly Library_Factory _instance = new Library_Factory();

		static Library_Factory()
		{
			// Registration happens once per application domain, since a static constructor runs
			// only once.
			Common.ResourceManager.factories.Add(new Common.Factory(Library_Generated.Factory));
		}
	}
}
