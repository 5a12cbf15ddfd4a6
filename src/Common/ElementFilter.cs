namespace Common
{
    /// <summary>
    /// Decides which elements a view offers; the base class accepts every element that exists.
    /// </summary>
    public class ElementFilter
    {
        public virtual bool IsUsable(Element parElement)
        {
            return parElement != null;
        }
    }
}
