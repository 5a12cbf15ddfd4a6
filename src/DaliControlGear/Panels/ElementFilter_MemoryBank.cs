/*
 * Element filter that accepts only elements whose XmlName is "MemoryBank_ControlGear".
 */
using System.Windows.Forms;
using Common;

namespace DaliControlGear.Panels
{
    public class ElementFilter_MemoryBank : ElementFilter
    {
         public override bool IsUsable(Element parElement)
        {
           // A null element is rejected, and the name comparison is exact and case-sensitive.
           if (parElement != null && parElement.XmlName == "MemoryBank_ControlGear") 
           { return true; }
    
           return false;
        } 
    }
}
