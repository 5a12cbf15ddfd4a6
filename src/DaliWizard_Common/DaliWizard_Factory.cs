/*
 * Adds a Factory wrapping DaliWizard_Generated.Factory to Common.ResourceManager.factories once,
 * when the static constructor runs on the type's first initialization.
 */
using Common;
using Common.Interfaces;
using Common.Interfaces.LogbookTypes;

namespace DaliWizard_Common
{
	[global::Common.InitOnLoad()]
	internal sealed class DaliWizard_Factory
	{
		internal static readonly DaliWizard_Factory _instance = new DaliWizard_Factory();

		static DaliWizard_Factory()
		{
			Common.ResourceManager.factories.Add(new Factory(DaliWizard_Generated.Factory));
		}
	}
}
