using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// A plain list of elements (selections, children of an element). Adding or removing here
    /// sends no message; Element.Add/Remove do.
    /// </summary>
    public class ElementContainer : List<Element>
    {
        public ElementContainer()
        {
        }

        public ElementContainer(IEnumerable<Element> elements)
            : base(elements)
        {
        }

        /// <summary>
        /// The element at index, or null when index is out of range.
        /// </summary>
        public Element GetElement(int index)
        {
            if (index >= 0 && index < this.Count)
            {
                return this[index];
            }
            return null;
        }

        /// <summary>
        /// Adds every element of other that is not yet in the list.
        /// </summary>
        public void Add(ElementContainer other)
        {
            if (other == null || other == this)
            {
                return;
            }
            foreach (Element element in other)
            {
                if (element != null && !this.Contains(element))
                {
                    this.Add(element);
                }
            }
        }

        public bool Exist(Element element)
        {
            return element != null && this.Contains(element);
        }
    }
}
