using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Base of the data model (units, ports, gears, devices and their containers). An element has
    /// an xml name, a display name, a title and a guid, may hold children in container and may be
    /// held by several containers (its users). A change is announced with a ChangeMessage: it goes
    /// to the element's own changeMessageListener and then up to every user whose link lets it
    /// pass (see TypeMessageFilter).
    /// </summary>
    public partial class Element
    {
        /// <summary>
        /// One container that holds this element, with the filter of the link.
        /// </summary>
        private class ElementUser
        {
            public Element user;
            public TypeMessageFilter filter;
            public StringContainer filterList;

            public ElementUser(Element user, TypeMessageFilter filter, StringContainer filterList)
            {
                this.user = user;
                this.filter = filter;
                this.filterList = filterList;
            }
        }

        private static DataItemDiscriptorList elementDataItemList;

        public string xmlName = "Element";
        public string name = "Element";
        public ValidString titel;
        public ValidString guid;
        /// <summary>
        /// Children; null until the first child is added.
        /// </summary>
        public ElementContainer container;
        /// <summary>
        /// The element only holds other elements and has no values of its own.
        /// </summary>
        protected bool isOnlyContainer = false;
        /// <summary>
        /// The children may be removed by the user (ClearContainer).
        /// </summary>
        public bool isClearable = false;
        public ChangeMessageListener changeMessageListener = new ChangeMessageListener();

        private readonly List<ElementUser> users = new List<ElementUser>();
        private readonly object locker = new object();

        public Element()
        {
            InitDataItemList();
            this.titel = new ValidString(elementDataItemList.GetDataItemByName("titel"), this);
            this.guid = new ValidString(elementDataItemList.GetDataItemByName("guid"), this);
        }

        private static void InitDataItemList()
        {
            if (elementDataItemList == null)
            {
                DataItemDiscriptorList list = new DataItemDiscriptorList();
                list.AddItem(new DataItemDiscriptor("toString", 250));
                list.AddItem(new DataItemDiscriptor("titel", "IDS_Title", TypeSortBy.Text, 150));
                list.AddItem(new DataItemDiscriptor("guid", false));
                list.AddItem(new DataItemDiscriptor("name", false));
                elementDataItemList = list;
            }
        }

        #region names

        public string XmlName
        {
            get { return this.xmlName; }
        }

        public string Name
        {
            get { return this.name; }
        }

        public virtual ValidString Titel
        {
            get { return this.titel; }
        }

        public bool IsOnlyContainer
        {
            get { return this.isOnlyContainer; }
        }

        /// <summary>
        /// The valid title, else the name.
        /// </summary>
        public override string ToString()
        {
            if (this.titel != null && this.titel.Valid && !string.IsNullOrEmpty(this.titel.Text))
            {
                return this.titel.Text;
            }
            return this.name;
        }

        #endregion

        #region children

        public int Count
        {
            get
            {
                ElementContainer c = this.container;
                return c == null ? 0 : c.Count;
            }
        }

        public Element GetElement(int index)
        {
            ElementContainer c = this.container;
            if (c == null)
            {
                return null;
            }
            lock (this.locker)
            {
                return c.GetElement(index);
            }
        }

        /// <summary>
        /// The first child with this xml name, or null.
        /// </summary>
        public Element GetElementByXmlName(string parXmlName)
        {
            return this.GetElementByXmlName(parXmlName, 0);
        }

        /// <summary>
        /// The child with this xml name that comes index-th among those with the name, or null.
        /// </summary>
        public Element GetElementByXmlName(string parXmlName, int index)
        {
            ElementContainer c = this.container;
            if (c == null)
            {
                return null;
            }
            lock (this.locker)
            {
                foreach (Element element in c)
                {
                    if (element != null && element.xmlName == parXmlName)
                    {
                        if (index == 0)
                        {
                            return element;
                        }
                        index--;
                    }
                }
            }
            return null;
        }

        public bool Contains(Element element)
        {
            ElementContainer c = this.container;
            if (c == null || element == null)
            {
                return false;
            }
            lock (this.locker)
            {
                return c.Contains(element);
            }
        }

        public void Add(Element element)
        {
            this.Add(element, TypeMessageFilter.Nothing, null);
        }

        public void Add(Element element, TypeMessageFilter filter)
        {
            this.Add(element, filter, null);
        }

        /// <summary>
        /// Adds a child once; messages of the child come up to this element as far as filter and
        /// filterList let them pass. Listeners of this element get an AddElement message.
        /// </summary>
        public virtual void Add(Element element, TypeMessageFilter filter, StringContainer filterList)
        {
            if (element == null)
            {
                return;
            }
            lock (this.locker)
            {
                if (this.container == null)
                {
                    this.container = new ElementContainer();
                }
                if (this.container.Contains(element))
                {
                    return;
                }
                this.container.Add(element);
            }
            element.AddUser(this, filter, filterList);
            this.SendMessage(new ChangeMessage(element, this, TypeMessage.AddElement));
        }

        /// <summary>
        /// Takes a child out. The child's own listeners and the listeners of this element get a
        /// RemoveElement message.
        /// </summary>
        public virtual bool Remove(Element element)
        {
            if (element == null || this.container == null)
            {
                return false;
            }
            lock (this.locker)
            {
                if (!this.container.Remove(element))
                {
                    return false;
                }
            }
            element.RemoveUser(this);
            ChangeMessage message = new ChangeMessage(element, this, TypeMessage.RemoveElement);
            element.changeMessageListener.Send(message);
            this.SendMessage(message);
            return true;
        }

        public virtual bool IsClearable
        {
            get { return this.isClearable; }
        }

        /// <summary>
        /// Removes all children with one ClearContainer message.
        /// </summary>
        public virtual void ClearContainer()
        {
            Element[] children;
            lock (this.locker)
            {
                if (this.container == null || this.container.Count == 0)
                {
                    return;
                }
                children = this.container.ToArray();
                this.container.Clear();
            }
            foreach (Element child in children)
            {
                child.RemoveUser(this);
            }
            this.SendMessage(new ChangeMessage(this, TypeMessage.ClearContainer));
        }

        /// <summary>
        /// Takes the element out of every container that holds it.
        /// </summary>
        public virtual void Destroy()
        {
            foreach (ElementUser u in this.GetUsers())
            {
                u.user.Remove(this);
            }
        }

        #endregion

        #region users

        private void AddUser(Element user, TypeMessageFilter filter, StringContainer filterList)
        {
            lock (this.locker)
            {
                this.users.Add(new ElementUser(user, filter, filterList));
            }
        }

        private void RemoveUser(Element user)
        {
            lock (this.locker)
            {
                this.users.RemoveAll(u => u.user == user);
            }
        }

        private ElementUser[] GetUsers()
        {
            lock (this.locker)
            {
                return this.users.ToArray();
            }
        }

        public int UserCount
        {
            get
            {
                lock (this.locker)
                {
                    return this.users.Count;
                }
            }
        }

        public Element UserGetElement(int index)
        {
            lock (this.locker)
            {
                if (index >= 0 && index < this.users.Count)
                {
                    return this.users[index].user;
                }
            }
            return null;
        }

        /// <summary>
        /// The nearest container above this element with this xml name: the users first, then
        /// their users, and so on. Null when none is found.
        /// </summary>
        public Element UserGetElementByXmlName(string parXmlName)
        {
            List<Element> level = new List<Element>();
            level.Add(this);
            HashSet<Element> seen = new HashSet<Element>();
            while (level.Count > 0)
            {
                List<Element> next = new List<Element>();
                foreach (Element element in level)
                {
                    foreach (ElementUser u in element.GetUsers())
                    {
                        if (u.user.xmlName == parXmlName)
                        {
                            return u.user;
                        }
                        if (seen.Add(u.user))
                        {
                            next.Add(u.user);
                        }
                    }
                }
                level = next;
            }
            return null;
        }

        #endregion

        #region messages

        public void SendChangeMessage(string parName)
        {
            this.SendMessage(new ChangeMessage(this, parName));
        }

        /// <summary>
        /// Hands the message to the own listeners and then to every user whose link lets it pass.
        /// A message that starts here gets the user as source on its way up.
        /// </summary>
        public virtual void SendMessage(ChangeMessage message)
        {
            if (message == null)
            {
                return;
            }
            this.changeMessageListener.Send(message);
            foreach (ElementUser u in this.GetUsers())
            {
                if (PassFilter(message, u.filter, u.filterList))
                {
                    ChangeMessage forward = message;
                    if (message.source == null || message.source == message.element && message.element == this)
                    {
                        forward = message.Clone();
                        forward.source = u.user;
                    }
                    u.user.SendMessage(forward);
                }
            }
        }

        public static bool PassFilter(ChangeMessage message, TypeMessageFilter filter, StringContainer filterList)
        {
            switch (filter)
            {
                case TypeMessageFilter.OnlyAddRemove:
                    return message.type == TypeMessage.AddElement || message.type == TypeMessage.RemoveElement;
                case TypeMessageFilter.OnlyChangeMessageFilterPositiv:
                    if (message.type == TypeMessage.ChangeValue)
                    {
                        return filterList != null && message.name != null && filterList.Exist(message.name);
                    }
                    return true;
                default:
                    return true;
            }
        }

        #endregion

        #region data items

        /// <summary>
        /// The descriptor of a data item of this element; the base knows toString, titel, guid
        /// and name.
        /// </summary>
        public virtual DataItemDiscriptor GetDataItemDiscriptorByName(string parName)
        {
            return elementDataItemList.GetDataItemByName(parName);
        }

        /// <summary>
        /// Adds the descriptors of data items to list. deep counts the levels from this element
        /// down: an element adds its own items while 0 &lt; deep &lt;= deepMax (in the override),
        /// and the base passes the call on to the children with deep - 1 while deep &gt; 1.
        /// onlyDefault limits the list to the items shown by default.
        /// </summary>
        public virtual void FillDataItemDiscriptorList(DataItemDiscriptorList list, bool onlyDefault, int deep, int deepMax)
        {
            if (list != null && deep > 1)
            {
                foreach (Element child in this.GetChildren())
                {
                    child.FillDataItemDiscriptorList(list, onlyDefault, deep - 1, deepMax);
                }
            }
        }

        /// <summary>
        /// As above, but only elements that filter accepts add their own items; the levels below
        /// are searched all the same (e.g. the memory bank items of a gear, or of all gears of a
        /// container).
        /// </summary>
        public void FillDataItemDiscriptorList(DataItemDiscriptorList list, bool onlyDefault, int deep, int deepMax, ElementFilter filter)
        {
            if (list == null || deep <= 0)
            {
                return;
            }
            if (filter == null || filter.IsUsable(this))
            {
                this.FillDataItemDiscriptorList(list, onlyDefault, 1, 1);
            }
            if (deep > 1)
            {
                foreach (Element child in this.GetChildren())
                {
                    child.FillDataItemDiscriptorList(list, onlyDefault, deep - 1, deepMax, filter);
                }
            }
        }

        /// <summary>
        /// True when the element has every data item of list; a container when each of its
        /// children (at least one) has them.
        /// </summary>
        public virtual bool ExistAllDataItemDiscriptors(DataItemDiscriptorList list)
        {
            if (list == null)
            {
                return true;
            }
            Element[] children = this.GetChildren();
            if (this.isOnlyContainer)
            {
                if (children.Length == 0)
                {
                    return false;
                }
                foreach (Element child in children)
                {
                    if (!child.ExistAllDataItemDiscriptors(list))
                    {
                        return false;
                    }
                }
                return true;
            }
            DataItemDiscriptorList own = new DataItemDiscriptorList();
            this.FillDataItemDiscriptorList(own, false, 1, 1);
            foreach (DataItemDiscriptor d in list)
            {
                if (!own.Contains(d.Name) && this.GetDataItemDiscriptorByName(d.Name) == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The value of a data item as text, or null when the element has no such item.
        /// </summary>
        public virtual StringObject GetDataItemStringObject(DataItemDiscriptor discriptor)
        {
            if (discriptor == null)
            {
                return null;
            }
            switch (discriptor.Name)
            {
                case "toString":
                    return new StringObject(this.ToString());
                case "titel":
                    return this.titel != null ? this.titel.ToStringObject() : null;
                case "guid":
                    return this.guid != null ? this.guid.ToStringObject() : null;
                case "name":
                    return new StringObject(this.name);
                case "xmlName":
                    return new StringObject(this.xmlName);
            }
            return null;
        }

        public StringObject GetDataItemStringObject(string parName)
        {
            DataItemDiscriptor discriptor = this.GetDataItemDiscriptorByName(parName);
            if (discriptor == null)
            {
                discriptor = new DataItemDiscriptor(parName);
            }
            return this.GetDataItemStringObject(discriptor);
        }

        /// <summary>
        /// The text of a data item, empty when the element has no such item.
        /// </summary>
        public string GetDataItemString(string parName)
        {
            StringObject so = this.GetDataItemStringObject(parName);
            if (so != null && so.text != null)
            {
                return so.text;
            }
            return string.Empty;
        }

        /// <summary>
        /// Checks whether value is a valid text for the data item; may rewrite value into its
        /// normal form, and sets message to the reason when it is not valid.
        /// </summary>
        public virtual bool CheckDataItem(string parName, object parTag, ref string parValue, ref string parMessage)
        {
            if (parName == "titel")
            {
                if (parValue == null)
                {
                    parValue = string.Empty;
                }
                return true;
            }
            if (this.isOnlyContainer || this.Count > 0)
            {
                // A container checks the value against its children; one that knows the item
                // decides.
                Element[] children = this.GetChildren();
                foreach (Element child in children)
                {
                    string value = parValue;
                    string message = parMessage;
                    if (child.CheckDataItem(parName, parTag, ref value, ref message))
                    {
                        parValue = value;
                        return true;
                    }
                    parMessage = message;
                }
                if (children.Length > 0)
                {
                    return false;
                }
            }
            parMessage = "Unknown data item: " + parName;
            return false;
        }

        /// <summary>
        /// Sets the data item from its text; true when it was taken. A container sets it on all
        /// its children.
        /// </summary>
        public virtual bool SetDataItem(string parName, object parTag, ref string parValue, ref string parMessage)
        {
            if (parName == "titel")
            {
                this.titel.ValidText = parValue ?? string.Empty;
                this.SendChangeMessage("toString");
                return true;
            }
            bool result = false;
            foreach (Element child in this.GetChildren())
            {
                string value = parValue;
                string message = parMessage;
                if (child.SetDataItem(parName, parTag, ref value, ref message))
                {
                    result = true;
                }
                else
                {
                    parMessage = message;
                }
            }
            if (!result && this.Count == 0)
            {
                parMessage = "Unknown data item: " + parName;
            }
            return result;
        }

        /// <summary>
        /// Merges the values of one data item into range: the element's own value or, for a
        /// container, the values of all children.
        /// </summary>
        public virtual void CaptureValueRange(string parName, ref ValueRange range)
        {
            if (range == null)
            {
                return;
            }
            if (parName == "titel" && !this.isOnlyContainer)
            {
                range.CaptureValidString(this.titel);
                return;
            }
            foreach (Element child in this.GetChildren())
            {
                child.CaptureValueRange(parName, ref range);
            }
        }

        /// <summary>
        /// Marks the listed data items as invalid, so the next scan reads them again (reason is
        /// for the log). A container passes the call on to its children.
        /// </summary>
        public virtual void SetInvalid(DataItemDiscriptorList list, string reason)
        {
            foreach (Element child in this.GetChildren())
            {
                child.SetInvalid(list, reason);
            }
        }

        protected Element[] GetChildren()
        {
            lock (this.locker)
            {
                return this.container == null ? new Element[0] : this.container.ToArray();
            }
        }

        #endregion

        #region xml

        /// <summary>
        /// Writes the element as xml element xmlName: attributes (WriteAttributeXml) then the
        /// children.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            writer.Xml.WriteStartElement(this.xmlName);
            this.WriteAttributeXml(writer);
            foreach (Element child in this.GetChildren())
            {
                child.WriteXml(writer);
            }
            writer.Xml.WriteEndElement();
        }

        /// <summary>
        /// Title and guid, when valid.
        /// </summary>
        public virtual void WriteAttributeXml(XmlWriter writer)
        {
            if (this.titel != null)
            {
                this.titel.WriteXml(writer);
            }
            if (this.guid != null)
            {
                this.guid.WriteXml(writer);
            }
        }

        public virtual void ReadAttributeXml(XmlReader reader)
        {
            if (reader == null)
            {
                return;
            }
            if (this.titel != null)
            {
                this.titel.ReadXml(reader);
            }
            if (this.guid != null)
            {
                this.guid.ReadXml(reader);
            }
        }

        /// <summary>
        /// Reads the element the reader stands on: its attributes, then every child element, which
        /// GetContainerElement finds or makes; unknown children are passed over. Ends on the end
        /// tag of the element.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            this.ReadAttributeXml(reader);
            if (reader.Xml.IsEmptyElement)
            {
                return;
            }
            int depth = reader.Xml.Depth;
            while (reader.Xml.Read())
            {
                if (reader.Xml.Depth == depth && reader.Xml.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }
                if (reader.Xml.Depth == depth + 1 && reader.Xml.NodeType == System.Xml.XmlNodeType.Element)
                {
                    Element child = this.GetContainerElement(reader.Xml.Name, false, false);
                    if (child != null)
                    {
                        child.ReadXml(reader);
                    }
                }
            }
        }

        /// <summary>
        /// The child to read an xml element into; containers make a new child here. The base
        /// gives the existing child with that xml name.
        /// </summary>
        public virtual Element GetContainerElement(string parXmlName, bool autoTitel, bool makeGuid)
        {
            return this.GetElementByXmlName(parXmlName);
        }

        #endregion
    }
}
