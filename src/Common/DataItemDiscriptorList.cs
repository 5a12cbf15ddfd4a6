using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// An ordered list of data item descriptors (columns of a list, items of a scan, items of an
    /// element). A name is held once; adding a name that is already there keeps the first.
    /// </summary>
    public class DataItemDiscriptorList : IEnumerable<DataItemDiscriptor>
    {
        public List<DataItemDiscriptor> list = new List<DataItemDiscriptor>();

        public int Count
        {
            get { return this.list.Count; }
        }

        public IEnumerator<DataItemDiscriptor> GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.list.GetEnumerator();
        }

        public bool IsEmpty
        {
            get { return this.list.Count == 0; }
        }

        /// <summary>
        /// Sets every descriptor of the list read only or editable.
        /// </summary>
        public bool AllReadOnly
        {
            get
            {
                foreach (DataItemDiscriptor d in this.list)
                {
                    if (!d.ReadOnly)
                    {
                        return false;
                    }
                }
                return true;
            }
            set
            {
                foreach (DataItemDiscriptor d in this.list)
                {
                    d.ReadOnly = value;
                }
            }
        }

        public void AddItem(string name)
        {
            this.AddItem(new DataItemDiscriptor(name));
        }

        /// <summary>
        /// Adds the descriptor unless it is null or its name is already in the list.
        /// </summary>
        public void AddItem(DataItemDiscriptor discriptor)
        {
            if (discriptor != null && !this.Contains(discriptor.Name))
            {
                this.list.Add(discriptor);
            }
        }

        public void AddList(DataItemDiscriptorList other)
        {
            if (other != null)
            {
                foreach (DataItemDiscriptor d in other.list.ToArray())
                {
                    this.AddItem(d);
                }
            }
        }

        public bool Remove(string name)
        {
            return this.list.RemoveAll(d => d.Name == name) > 0;
        }

        public void Clear()
        {
            this.list.Clear();
        }

        public bool Contains(string name)
        {
            return this.GetDataItemByName(name) != null;
        }

        public bool Contains(DataItemDiscriptor discriptor)
        {
            return discriptor != null && this.Contains(discriptor.Name);
        }

        public DataItemDiscriptor GetDataItem(int index)
        {
            if (index >= 0 && index < this.list.Count)
            {
                return this.list[index];
            }
            return null;
        }

        public DataItemDiscriptor GetDataItemByName(string name)
        {
            foreach (DataItemDiscriptor d in this.list)
            {
                if (d != null && d.Name == name)
                {
                    return d;
                }
            }
            return null;
        }

        public int IndexOf(string name)
        {
            return this.list.FindIndex(d => d.Name == name);
        }

        /// <summary>
        /// A new list with the same descriptors (they are shared, the order is the copy's own).
        /// </summary>
        public object CloneDataItemDiscriptorList()
        {
            DataItemDiscriptorList clone = new DataItemDiscriptorList();
            clone.list.AddRange(this.list);
            return clone;
        }

        /// <summary>
        /// Writes the names in order, one element "DataItem" with attribute "Name" each.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            foreach (DataItemDiscriptor d in this.list)
            {
                writer.Xml.WriteStartElement("DataItem");
                writer.Xml.WriteAttributeString("Name", d.Name);
                writer.Xml.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the names written by WriteXml, up to the end of the element the reader stands
        /// on, and fills the list with the descriptors of those names from fullList, in the stored
        /// order. Names fullList does not know are left out. Nothing changes when no name is read.
        /// </summary>
        public void ReadXml(XmlReader reader, DataItemDiscriptorList fullList)
        {
            List<DataItemDiscriptor> read = new List<DataItemDiscriptor>();
            bool any = false;
            if (!reader.Xml.IsEmptyElement)
            {
                int depth = reader.Xml.Depth;
                while (reader.Xml.Read())
                {
                    if (reader.Xml.Depth == depth && reader.Xml.NodeType == System.Xml.XmlNodeType.EndElement)
                    {
                        break;
                    }
                    if (reader.Xml.NodeType == System.Xml.XmlNodeType.Element && reader.Xml.Name == "DataItem")
                    {
                        any = true;
                        string name = reader.Xml.GetAttribute("Name");
                        DataItemDiscriptor d = fullList != null ? fullList.GetDataItemByName(name) : new DataItemDiscriptor(name);
                        if (d != null && !read.Exists(x => x.Name == d.Name))
                        {
                            read.Add(d);
                        }
                    }
                }
            }
            if (any)
            {
                this.list.Clear();
                this.list.AddRange(read);
            }
        }
    }
}
