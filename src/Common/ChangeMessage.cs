namespace Common
{
    /// <summary>
    /// Tells listeners that an element changed. element is the element that changed (for
    /// AddElement/RemoveElement the child), name the data item (ChangeValue only), source the
    /// container the message belongs to: for AddElement/RemoveElement the container, for a value
    /// change the element itself until the message is handed on to a container, which becomes the
    /// source. chain links further messages that are delivered together with this one.
    /// </summary>
    public class ChangeMessage
    {
        public string name;
        public Element element;
        public TypeMessage type;
        public Element source;
        public ChangeMessage chain;

        /// <summary>
        /// Value change of one data item of the element.
        /// </summary>
        public ChangeMessage(Element element, string name)
        {
            this.element = element;
            this.source = element;
            this.name = name;
            this.type = TypeMessage.ChangeValue;
        }

        /// <summary>
        /// A message about the element itself (e.g. ChangeOrder or ClearContainer of a container).
        /// </summary>
        public ChangeMessage(Element element, TypeMessage type)
        {
            this.element = element;
            this.source = element;
            this.type = type;
        }

        /// <summary>
        /// A message about the child element in the container source (AddElement, RemoveElement).
        /// </summary>
        public ChangeMessage(Element element, Element source, TypeMessage type)
        {
            this.element = element;
            this.source = source;
            this.type = type;
        }

        public ChangeMessage(Element element, Element source, TypeMessage type, string name)
        {
            this.element = element;
            this.source = source;
            this.type = type;
            this.name = name;
        }

        /// <summary>
        /// Copy of this message (without chain), used when a message is handed on with another
        /// source.
        /// </summary>
        public ChangeMessage Clone()
        {
            return new ChangeMessage(this.element, this.source, this.type, this.name);
        }

        public override string ToString()
        {
            return this.type.ToString() + " " + (this.name ?? string.Empty) +
                (this.element != null ? " (" + this.element.XmlName + ")" : string.Empty);
        }
    }
}
