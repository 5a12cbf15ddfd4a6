using System.Resources;

namespace DaliWizard_Common
{
    /// <summary>
    /// Diese Klasse muss implementiert werden, damit der Kompiler weiß welcher Code generiert werden soll.
    /// </summary>
    public partial class DaliWizard_Generated
    {
    }
}
