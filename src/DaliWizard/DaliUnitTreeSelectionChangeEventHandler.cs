/*
 * Declares a void delegate passing a type string and two untyped data objects.
 */
using System;
using System.Windows.Forms;
using DaliCommunication;

namespace DaliWizard
{
    public delegate void DaliUnitTreeSelectionChangeEventHandler(String type, object data1, object data2);
}
