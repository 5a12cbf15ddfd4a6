/*
 * Serves the Element data-item overrides from the value objects in dataItems, matched by
 * descriptor name, and falls back to the base Element behaviour when no value object has that
 * name. Text, value range, check and set all start with GetDataItem, so when two entries share a
 * name only the first is ever used. SetDataItem runs CheckDataItem first, so a read-only
 * descriptor blocks writing as well as checking. SetInvalid and the XML methods walk the whole
 * list in order and hand over to the base class.
 */
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// An element whose values are Valid* objects registered in dataItems. The values are found
    /// by the name of their descriptor: for text, value ranges, xml attributes, editing and
    /// invalidating.
    /// </summary>
    public class ElementDataItems : Element
    {
        /// <summary>
        /// Entries may be null or have no descriptor; every loop here skips such entries. List
        /// order decides which entry wins a name lookup and the order in which values are written
        /// to XML.
        /// </summary>
        public List<ValidBase> dataItems = new List<ValidBase>();

        public ElementDataItems()
            : base()
        {
        }

        /// <summary>
        /// The value object of the data item, or null.
        /// </summary>
        public ValidBase GetDataItem(string parName)
        {
            foreach (ValidBase vb in this.dataItems)
            {
                // Names are compared with ordinary case-sensitive string equality, so "Address"
                // and "address" are different items.
                if (vb != null && vb.DataItem != null && vb.DataItem.Name == parName)
                {
                    return vb;
                }
            }
            return null;
        }

        public override DataItemDiscriptor GetDataItemDiscriptorByName(string parName)
        {
            ValidBase vb = this.GetDataItem(parName);
            if (vb != null)
            {
                return vb.DataItem;
            }
            return base.GetDataItemDiscriptorByName(parName);
        }

        /// <summary>
        /// The value as text, formatted by the descriptor asked with; a ByList translation takes
        /// the text from the descriptor's DataItemEditor_ListToByte.
        /// </summary>
        public override StringObject GetDataItemStringObject(DataItemDiscriptor discriptor)
        {
            if (discriptor == null)
            {
                return null;
            }
            ValidBase vb = this.GetDataItem(discriptor.Name);
            if (vb == null)
            {
                return base.GetDataItemStringObject(discriptor);
            }
            DataItemDiscriptor own = vb.DataItem;
            // The list text is used only for a valid ValidByte; when the editor is missing or
            // ByteToString returns null, the value falls through to normal formatting below.
            if (own != null && own.Translation == TypeTranslation.ByList && vb is ValidByte && vb.Valid)
            {
                DataItemEditor_ListToByte editor = own.DataItemEditor as DataItemEditor_ListToByte;
                if (editor != null)
                {
                    string text = editor.ByteToString(((ValidByte)vb).Wert);
                    if (text != null)
                    {
                        return new StringObject(text, true);
                    }
                }
            }
            // The caller's descriptor controls the format only when its TypeDataItemFormat is not
            // Nothing, e.g. a report column with its own format; otherwise the value's own
            // descriptor formats it.
            return vb.ToStringObject(discriptor.TypeDataItemFormat != TypeDataItemFormat.Nothing ? discriptor : own);
        }

        public override void CaptureValueRange(string parName, ref ValueRange range)
        {
            ValidBase vb = this.GetDataItem(parName);
            // With a null range the base method runs even though a value object exists.
            if (vb != null && range != null)
            {
                range.CaptureValidXxx(vb);
                return;
            }
            base.CaptureValueRange(parName, ref range);
        }

        public override bool CheckDataItem(string parName, object parTag, ref string parValue, ref string parMessage)
        {
            ValidBase vb = this.GetDataItem(parName);
            if (vb == null)
            {
                return base.CheckDataItem(parName, parTag, ref parValue, ref parMessage);
            }
            // The read-only test comes before ValidValueText.Check, so a read-only item is refused
            // whatever text is given.
            if (vb.DataItem != null && vb.DataItem.ReadOnly)
            {
                parMessage = "Read only: " + parName;
                return false;
            }
            return ValidValueText.Check(vb, ref parValue, ref parMessage);
        }

        public override bool SetDataItem(string parName, object parTag, ref string parValue, ref string parMessage)
        {
            ValidBase vb = this.GetDataItem(parName);
            if (vb == null)
            {
                return base.SetDataItem(parName, parTag, ref parValue, ref parMessage);
            }
            // CheckDataItem takes parValue by ref and may change it; Set receives the text as it
            // stands after the check.
            if (!this.CheckDataItem(parName, parTag, ref parValue, ref parMessage))
            {
                return false;
            }
            return ValidValueText.Set(vb, parValue);
        }

        public override void SetInvalid(DataItemDiscriptorList list, string reason)
        {
            foreach (ValidBase vb in this.dataItems)
            {
                // A null list means every value object; otherwise only the descriptors whose names
                // the list contains are marked invalid.
                if (vb != null && vb.DataItem != null && (list == null || list.Contains(vb.DataItem.Name)))
                {
                    vb.ValidState = TypeValidState.Invalid;
                }
            }
            // The values are marked first, then the base class gets the same list and reason.
            base.SetInvalid(list, reason);
        }

        /// <summary>
        /// Title, guid and every valid value as attributes.
        /// </summary>
        public override void WriteAttributeXml(XmlWriter writer)
        {
            // Base attributes are written before the values, and the values follow in list order.
            base.WriteAttributeXml(writer);
            foreach (ValidBase vb in this.dataItems)
            {
                if (vb != null)
                {
                    vb.WriteXml(writer);
                }
            }
        }

        public override void ReadAttributeXml(XmlReader reader)
        {
            // The base class reads before the null test, so it receives even a null reader.
            base.ReadAttributeXml(reader);
            if (reader == null)
            {
                return;
            }
            foreach (ValidBase vb in this.dataItems)
            {
                if (vb != null)
                {
                    vb.ReadXml(reader);
                }
            }
        }
    }
}
