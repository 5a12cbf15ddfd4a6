/*
 * Holds a data item's value together with a validity state, and tells the owning element when that
 * state changes. Subclasses add the typed value field and override the conversion, copy, reply and
 * XML/JSON methods, whose defaults here return false, null or 0. Notifications go through
 * SendChangeMessage, which needs both an element and a data item descriptor and passes the item's
 * name. Without either of those, state changes happen silently. The descriptor and element are set
 * by constructors, and subclass methods read them along with the change log.
 */
using System.Xml;

namespace Common
{
    //-------------------------------------------------------------------------
    //	Valid base class
    //-------------------------------------------------------------------------

    public class ValidBase
    {
        /// <summary>
        /// Descriptor of the item; supplies the name used for change messages, Equals and XML
        /// attribute names.
        /// </summary>
        protected DataItemDiscriptor dataItem;
        /// <summary>
        /// Validity shared by all setters; subclasses write it directly when they decide for
        /// themselves whether to notify.
        /// </summary>
        protected TypeValidState validState;
        /// <summary>
        /// Receiver of change messages; when null, nobody is notified.
        /// </summary>
        protected Element element;
        /// <summary>
        /// Optional log written by the subclasses' WithChangeLog methods; only subclass
        /// constructors that take a log set it.
        /// </summary>
        protected DataChangeLog dataChangeLog;

        public DataItemDiscriptor DataItem
        {
            get
            {
                return this.dataItem;
            }
        }

        /// <summary>
        /// Falls back to "Unknown" when no descriptor was given, so a default-constructed value
        /// still has a name.
        /// </summary>
        public string Name
        {
            get
            {
                if (this.dataItem != null)
                {
                    return this.dataItem.Name;
                }
                return "Unknown";
            }
        }

        /// <summary>
        /// True only for Valid; Invalid, Port and Clear all read as false.
        /// </summary>
        public virtual bool Valid
        {
            get
            {
                if (this.validState == TypeValidState.Valid)
                {
                    return true;
                }
                return false;
            }
            // Setting false clears rather than invalidates, so ValidState reads Clear afterwards;
            // a message is sent only when the state actually changes.
            set
            {
                if (value)
                {
                    if (this.validState != TypeValidState.Valid)
                    {
                        this.validState = TypeValidState.Valid;
                        this.SendChangeMessage();
                    }
                }
                else
                {
                    // Clear
                    if (this.validState != TypeValidState.Clear)
                    {
                        this.validState = TypeValidState.Clear;
                        this.SendChangeMessage();
                    }
                }
            }
        }

        public TypeValidState ValidState
        {
            get
            {
                return this.validState;
            }
            // Notifies only on an actual change, so assigning the current state again is silent.
            set
            {
                if (this.validState != value)
                {
                    this.validState = value;
                    this.SendChangeMessage();
                }
            }
        }

        //---------------------------------------------------------------------
        //	INIT
        //---------------------------------------------------------------------

        public ValidBase(DataItemDiscriptor dataItem, Element element)
        {
            this.dataItem = dataItem;
            this.element = element;
        }

        public ValidBase()
        {
        }

        /// <summary>
        /// Two values are equal when name, validity, element and change log match under ==; a
        /// subclass value field is not compared, so items with the same state but different values
        /// compare equal. Objects that are not ValidBase fall back to reference equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is ValidBase)
            {
                return (this.Name == (obj as ValidBase).Name &&
                    this.validState == (obj as ValidBase).validState &&
                    this.element == (obj as ValidBase).element &&
                    this.dataChangeLog == (obj as ValidBase).dataChangeLog);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }


        /// <summary>
        /// By default nothing is copied and false is returned; subclasses return true only when
        /// they copied a value.
        /// </summary>
        public virtual bool Copy(ValidBase parVb)
        {
            return false;
        }

        // Value as string
        public virtual StringObject ToStringObject()
        {
            return null;
        }

        // Value as string
        public virtual StringObject ToStringObject(DataItemDiscriptor discriptor)
        {
            // The base ignores the descriptor; subclasses that format by descriptor override this
            // overload.
            return this.ToStringObject();
        }

        public virtual double ToDouble()
        {
            return 0;
        }

        // For dummy.	simulate response from bus element
        public virtual void SetReplay(TypeReply replyType, byte replyValue)
        {
        }

        /// <summary>
        /// Notifies the element only when the state moves to Clear; subclass overrides reset the
        /// value field before calling this.
        /// </summary>
        public virtual void Clear()
        {
            // Inform surface
            if (this.validState != TypeValidState.Clear)
            {
                this.validState = TypeValidState.Clear;
                this.SendChangeMessage();
            }
        }

        /// <summary>
        /// Same as Clear but silent, for callers that send their own notification or none at all.
        /// </summary>
        public virtual void ClearNoChangeMessage()
        {
            // No inform surface
            if (this.validState != TypeValidState.Clear)
            {
                this.validState = TypeValidState.Clear;
            }
        }

        /// <summary>
        /// Both an element and a descriptor must be present, otherwise nothing is sent.
        /// </summary>
        protected void SendChangeMessage()
        {
            if (this.element != null)
            {
                if (this.dataItem != null)
                {
                    this.element.SendChangeMessage(this.dataItem.Name);
                }
            }
        }

        public virtual bool WriteXml(XmlWriter writer)
        {
            return false;
        }

        public virtual bool ReadXml(XmlReader reader)
        {
            return false;
        }

        public virtual bool ReadXml(System.Xml.XmlReader reader)
        {
            return false;
        }

        // Write json
        public virtual bool WriteJson(JsonItem parJsonItem)
        {
            return false;
        }
    }
}
