/*
 * Enumerates code states with explicit values, starting with Unknow at 0, and declares a callback
 * reporting a success flag, the code state and a configuration error.
 */
using System.Windows.Forms;
using DaliCommunication;

namespace DaliCommunication
{
    public enum TypeCodeState
    {
        Unknow = 0,
        Code = 1,
        NoCode = 2,
        WrongCode = 3,
        CodeChanged = 4
    }

    public delegate void CodeStateResultEventHandler(bool ok, TypeCodeState codeState, TypeConfigurationError error);
}
