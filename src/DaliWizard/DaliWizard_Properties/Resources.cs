/*
 * Gives typed access to the program's images through one ResourceManager, made on first use, for
 * the base name DaliWizard.DaliWizard_Properties.Resources in this assembly. Each property looks
 * up its image by name and casts it to Bitmap or Icon.
 */
using System.Drawing;

namespace DaliWizard.DaliWizard_Properties
{
	/// <summary>
	/// Images of the program's screens, read from Resources.resx beside this file. The images there
	/// are blank placeholders (src/Resources/Blank.png/.ico); the README names them.
	/// </summary>
	internal static class Resources
	{
		private static System.Resources.ResourceManager resourceManager;

		internal static System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (resourceManager == null)
				{
					resourceManager = new System.Resources.ResourceManager("DaliWizard.DaliWizard_Properties.Resources", typeof(Resources).Assembly);
				}
				return resourceManager;
			}
		}

		internal static Bitmap Button_SendIcon
		{
			// GetObject returns null for an unknown name, and the cast passes that null on. A
			// resource of another type makes the cast throw InvalidCastException.
			get { return (Bitmap)ResourceManager.GetObject("Button_SendIcon"); }
		}

		internal static Icon AnwesenheitTransparent
		{
			get { return (Icon)ResourceManager.GetObject("AnwesenheitTransparent"); }
		}

		internal static Icon AbwesenheitTransparent
		{
			get { return (Icon)ResourceManager.GetObject("AbwesenheitTransparent"); }
		}

		internal static Icon PresencePartialTransparent
		{
			get { return (Icon)ResourceManager.GetObject("PresencePartialTransparent"); }
		}

		internal static Icon AbsencePartialTransparent
		{
			get { return (Icon)ResourceManager.GetObject("AbsencePartialTransparent"); }
		}
	}
}
