/*
 * Declares a parameterless change delegate, and in the Common namespace a process-result callback
 * carrying an ok flag and an error.
 */
using System.Windows.Forms;
using DaliCommunication;

namespace DaliCommunication
{
    public delegate void ChangeEventHandler();
}

namespace Common
{
    public delegate void ProcessResultEventHandler(bool parOk, ProcessError parError);
}
