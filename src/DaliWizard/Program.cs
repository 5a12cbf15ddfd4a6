using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Common.Forms;

namespace DaliWizard
{
	static class Program
	{
		/// <summary>
		/// Shows the splash screen, runs the static constructors of the types marked with
		/// [InitOnLoad] (the text table factories register there) and runs the main window.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);

			SplashScreen.ShowSplashScreen(SplashScreen.T_Starting, null);

			RunInitOnLoad(typeof(Program).Assembly);

			Application.Run(new MainForm());
		}

		public static void RunInitOnLoad(Assembly assembly)
		{
			foreach (Type type in assembly.GetTypes())
			{
				if (type.IsDefined(typeof(Common.InitOnLoadAttribute), false))
				{
					RuntimeHelpers.RunClassConstructor(type.TypeHandle);
				}
			}
		}
	}
}
