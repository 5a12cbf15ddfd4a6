/*
 * Declares a void delegate that is handed a ResourceManager to work with.
 */
using System.Resources;

namespace Common
{
    public delegate void Factory(ResourceManager rm);
}
