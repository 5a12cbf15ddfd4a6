/*
 * Holds the settings a DALI spy view uses to filter telegrams: 64 short-address and 16 group
 * selections, special and broadcast flags, a list of command description items, and a reply filter
 * mode with a value. FilterSelected reports whether the address, command or reply filter is
 * active, and ToString turns the settings into a one-line text summary. WriteXml stores the
 * settings as attributes plus Address, Group and Command child elements, and ReadXml restores them
 * from the same layout. ReadXml clears the address, group and command selections before reading
 * the child elements, so only the entries listed in the XML end up selected.
 */
using System;
using Common;
using System.Collections;
using System.Xml;

namespace DaliCommunication
{
    /// <summary>
    /// DaliSpyFilter class.
    /// Holds the filter settings to check and filter the DALI Telegrams and Commands.
    /// </summary>
    public class DaliSpyFilter
    {
        /// <summary>
        /// Filter possibilities of the received/sent Queries.
        ///	Disabled - no filter is in functionality. all telegrams pass
        ///	Value - Filter with false and true values.
        ///	NoReply - Filter false detected commands, no reply.
        ///	Error - Filter every false detected command. 
        ///</summary>
	    public enum DaliSpyFilterReply
	    {
		    Disabled,
		    Value,
		    NoReply,
		    Error
	    };
	    private bool filterAddressByte = false;
	    private DaliSpyFilterReply filterReply = DaliSpyFilterReply.Disabled;
	    private int filterReplyValue;
	    /// <summary>
	    /// Indexed by DALI short address 0..63, and group holds groups 0..15; ToString loops over
	    /// the literal counts 64 and 16, so both must change together with these sizes.
	    /// </summary>
	    private bool[] address = new bool[64];
	    private bool[] group = new bool[16];
	    /// <summary>
	    /// Reset clears neither special nor filterReply and filterReplyValue; they only change
	    /// through their setters or ReadXml.
	    /// </summary>
	    private bool special;
	    private bool broadcast;
	    private bool filterCommand;
	    /// <summary>
	    /// Expected to hold DaliItemDescriptionItem objects: ToString casts every element in its
	    /// foreach, while WriteXml silently skips elements of any other type.
	    /// </summary>
	    private ArrayList command;
        public bool FilterAddressByte
        {
            get { return filterAddressByte; }
            set { filterAddressByte = value; }
        }
        public DaliSpyFilterReply FilterReply
        {
            get { return filterReply; }
            set { filterReply = value; }
        }
        public int FilterReplyValue
        {
            get { return filterReplyValue; }
            set { filterReplyValue = value; }
        }
        /// <summary>
        /// Returns the live array rather than a copy, so callers select addresses by writing
        /// entries directly; Group works the same way.
        /// </summary>
        public bool[] Address
        {
            get { return address; }
        }
        public bool[] Group
        {
            get { return group; }
        }
        public bool Special
        {
            get { return special; }
            set { special = value; }
        }
        public bool Broadcast
        {
            get { return broadcast; }
            set { broadcast = value; }
        }
        public bool FilterCommand
        {
            get { return filterCommand; }
            set { filterCommand = value; }
        }
        public ArrayList Command
        {
            get { return command; }
            set { command = value; }
        }
        /// <summary>
        /// Looks only at the list size and ignores the FilterCommand flag; FilterSelected combines
        /// the two.
        /// </summary>
        public bool FilterCommandSelected
        {
            get { return command.Count != 0; }
        }

        ///<summary>
        /// Output string for description of filtered commands.
        ///</summary>
        private String filterString = FltrParm;
        //filter strings
        private const String FltrParm = "filter parameter: ";
        private const String FltrAddr = "address filter: ";
        private const String FltrShrt = "* short addresses: ";
        private const String FltrGroup = "* group addresses: ";
        private const String FltrSpecial = "special commands, ";
        private const String FltrBrdcst = "broadcast, ";
        private const String FltrCmdIdLst = "* command list: ";
        private const String FltrRply = "* reply filter value: ";
        private const String FltrTab = "; ";
        private const String FltrSep = ", ";
        private const String FltrEnd = "* end filter parameter. ";
        /// <summary>
        /// DaliSpyFilter Konstruktor.
        /// </summary>
        public DaliSpyFilter()
        {
            // The address and group arrays come from field initializers, so the command list is
            // the only state the constructor has to create.
            command = new ArrayList();
        }
        /// <summary>
        /// reset the address and command filter.
        /// </summary>
        public void Reset()
        {
            filterAddressByte = false;
            broadcast = false;
            for (int i = 0; i < address.GetLength(0); i++)
                address[i] = false;
            for (int i = 0; i < group.GetLength(0); i++)
                group[i] = false;
            filterCommand = false;
            command.Clear();
        }
        ///<summary>
        /// true if any filter is active:
        /// filterAddressByte - Filter address.
        /// filterCommand - filter command, with a non-empty command list.
        ///	filterReply - filter reply, not disabled.
        ///</summary>
        public bool FilterSelected()
        {
            bool selected = false;
            // For example, with FilterAddressByte false, FilterCommand true and an empty command
            // list, and the reply mode Disabled, the result is false.
            if (filterAddressByte || (filterCommand && FilterCommandSelected)
                || (filterReply != DaliSpyFilterReply.Disabled))
                selected = true;
            return selected;
        }
        //filter generation
        public override string ToString()
        {
            // Resetting the shared field at the start of each call keeps repeated ToString calls
            // from appending to an earlier result.
            filterString = FltrParm;
            if (filterAddressByte)
            {
                filterString += FltrAddr;
                if (special)
                    filterString += FltrSpecial;
                if (broadcast)
                    filterString += FltrBrdcst;
                //short addresses
                filterString += FltrShrt;
                // With addresses 3 and 10 selected this adds "3, 10, ", so every number, including
                // the last one, is followed by the separator.
                for (int i = 0; i < 64; i++)
                {
                    if (address[i])
                    {
                        filterString += i.ToString();
                        filterString += FltrSep;
                    }
                }
                //group
                filterString += FltrGroup;
                for (int i = 0; i < 16; i++)
                {
                    if (group[i])
                    {
                        filterString += i.ToString();
                        filterString += FltrSep;
                    }
                }
            }
            //Tab
            filterString += FltrTab;
            //if command list not empty generate filter
            if (command.Count != 0 && filterCommand)
            {
                // The "; " before this block is always added, even when the address filter is off,
                // so with no filter active the whole result is "filter parameter: ; * end filter
                // parameter. ".
                filterString += FltrCmdIdLst;
                foreach (DaliItemDescriptionItem item in Command)
                {
                    filterString += Convert.ToString (item.id);
                    filterString += FltrSep;
                }
            }
            //reply filter
            if (filterReply != DaliSpyFilterReply.Disabled)
            {
                // Only the value is printed; the text does not say which of Value, NoReply or
                // Error is selected.
                filterString += FltrRply;
                filterString += filterReplyValue.ToString();
            }
            //end of filter
            filterString += FltrEnd;
            return filterString;
        }


        #region XmlOutput
        public void WriteXml(Common.XmlWriter writer)
        {
            // Writes attributes onto the element the caller has already opened, so these must come
            // before any child element is started; the caller also closes that element.
            writer.Xml.WriteAttributeString("FilterAddressByte", filterAddressByte.ToString());
            writer.Xml.WriteAttributeString("FilterReplyValue", filterReplyValue.ToString());
            writer.Xml.WriteAttributeString("FilterReply", filterReply.ToString());
            writer.Xml.WriteAttributeString("Special", special.ToString());
            writer.Xml.WriteAttributeString("FilterCommand", filterCommand.ToString());
            writer.Xml.WriteAttributeString("Broadcast", broadcast.ToString());
            for(int i=0; i < address.GetLength(0); i++)
            {
                // Only selected entries are written, so Value is always "True"; unselected entries
                // are restored as false by the clearing step in ReadXml.
                if (!address[i]) continue;
                writer.Xml.WriteStartElement("Address");
                writer.Xml.WriteAttributeString("Id", i.ToString());
                writer.Xml.WriteAttributeString("Value", address[i].ToString());
                writer.Xml.WriteEndElement();
            }
            for(int i=0; i < group.GetLength(0); i++)
            {
                if (!group[i]) continue;
                writer.Xml.WriteStartElement("Group");
                writer.Xml.WriteAttributeString("Id", i.ToString());
                writer.Xml.WriteAttributeString("Value", group[i].ToString());
                writer.Xml.WriteEndElement();
            }
            for(int i=0; i < command.Count; i++)
            {
                DaliItemDescriptionItem c = command[i] as DaliItemDescriptionItem;
                if (c != null)
                {
                    writer.Xml.WriteStartElement("Command");
                    // ReadXml parses this text back with a case-insensitive Enum.Parse into
                    // TypeCmdNr, so it must stay a name or number of that enum.
                    writer.Xml.WriteAttributeString("Id", c.id.ToString());
                    // Written as an integer, while ReadXml reads it back as a byte.
                    writer.Xml.WriteAttributeString("DeviceType", ((int)c.gearDeviceType).ToString());
                    writer.Xml.WriteEndElement();
                }
            }
        }
        #endregion
        #region XmlInput
        public void ReadXml(Common.XmlReader reader)
        {
            bool fetched = false;
            // The name of the element that holds the filter, used by isItemEnd to stop the loop at
            // that element's end tag.
            string parentName = reader.Xml.Name;
            // val and id are passed as the fallbacks for the next element's attributes, so a child
            // that lacks Value or Id reuses the previous child's value.
            bool val = false;
            int id = 0;
            string name;
            TypeCmdNr cmdNr;
            byte gearDeviceType;

            DaliItemDescriptionItem descriptionItem=null;

            filterAddressByte = reader.Xml.ReadAttrBool("FilterAddressByte", filterAddressByte);
            filterReplyValue = reader.Xml.ReadAttrInt("FilterReplyValue", filterReplyValue);
            filterReply = (DaliSpyFilterReply)reader.Xml.ReadAttrEnum("FilterReply", typeof(DaliSpyFilterReply), (int)filterReply);
            special = reader.Xml.ReadAttrBool("Special", special);
            filterCommand = reader.Xml.ReadAttrBool("FilterCommand", filterCommand);
            broadcast = reader.Xml.ReadAttrBool("Broadcast", broadcast);

            // Clearing first means that selections made before loading do not survive unless the
            // XML lists them again.
            command.Clear();
            for(int i=0; i < address.GetLength(0); i++)
                address[i] = false;
            for (int i = 0; i < group.GetLength(0); i++)
                group[i] = false;

            try
            {
                // An empty element has no child nodes and no end tag, so the loop is skipped
                // entirely.
                fetched = reader.Xml.IsEmptyElement;
                while (!fetched)
                {
                    // Read returns false at the end of the input, which also ends the loop.
                    fetched = !reader.Xml.Read();
                    if (!fetched)
                    {
                        //xml read content
                        try
                        {
                            switch (reader.Xml.NodeType)
                            {
                                case System.Xml.XmlNodeType.Element:
                                    switch (reader.Xml.Name)
                                    {
                                        case "Address":
                                            val = reader.Xml.ReadAttrBool("Value", val);
                                            id = reader.Xml.ReadAttrInt("Id", id);
                                            // Ids outside 0..63 are ignored rather than causing an
                                            // index error; Group below checks 0..15 in the same
                                            // way.
                                            if (id >= 0 && id < address.GetLength(0))
                                                address[id] = val;
                                            break;
                                        case "Group":
                                            val = reader.Xml.ReadAttrBool("Value", val);
                                            id = reader.Xml.ReadAttrInt("Id", id);
                                            if (id >= 0 && id < group.GetLength(0))
                                                group[id] = val;
                                            break;
                                        case "Command":
                                            try
                                            {
                                                // Reset for every Command element so that a missing
                                                // Id or DeviceType does not take the previous
                                                // command's value.
                                                name="";
                                                gearDeviceType=0;
                                                reader.Xml.ReadAttrString("Id", ref name);
                                                gearDeviceType = reader.Xml.ReadAttrByte("DeviceType", gearDeviceType);
                                                // Enum.Parse throws on a name it does not know, and
                                                // the empty catch then drops this command and moves
                                                // on to the next node.
                                                cmdNr = (TypeCmdNr)Enum.Parse(typeof(TypeCmdNr), name, true);
                                                descriptionItem = DaliItemDescriptionCenter.GetDescription(cmdNr, gearDeviceType);
                                                // GetDescription may return null for an unknown id
                                                // and device type pair; such commands are left out
                                                // of the list.
                                                if (descriptionItem != null) command.Add(descriptionItem);
                                            }catch{}
                                            break;
                                    }
                                    break;
                            }
                            // Checked after every node, so reading stops at the parent's end tag
                            // and nodes after it stay unread.
                            fetched = fetched || reader.isItemEnd(parentName);
                        }
                        catch (Exception e) { errorOut.Report(e); }
                    }
                }
            }
            catch { }
        }		
	    #endregion
    }

}
