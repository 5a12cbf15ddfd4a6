/*
 * Declares a public class that has no fields, properties or methods.
 */
using DaliDataModel;

namespace Common
{
    public class ColorStringUtil
    {
    }
}
