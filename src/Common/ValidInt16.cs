/*
 * Holds a signed 16-bit device value together with a validity state, and renders it as display
 * text, a double, an XML attribute or a JSON property. A value arrives whole (ValidWert, SetByDtr,
 * SetWertWithChangeLog) or in two bus replies. A high-byte call resets the state and puts the byte
 * in the upper eight bits. A matching low-byte call then ORs the low byte in. The change-log pair
 * shares the stored* fields: the high-byte call records its timestamps, the prior value and a
 * provisional change kind, and the low-byte call finishes the log entry from them.
 */
using System;

namespace Common
{
    /// <summary>
    /// Standardsatz von verwendeten Datentypen pro Gruppe bzw. pro Device
    /// (können auch gemischt sein):
    /// 
    /// - ValidByte            siehe Buchstabe B/Byte im Namen.
    ///                        (also bitnahe, ein int ist in der Größe 
    ///                         nicht sicher determiniert!
    /// 
    /// - ValidInt16           int16, ist auch bitnah (eher selten)
    /// </summary>
    public class ValidInt16 : ValidBase
    {
        // for BusCom Dataitem Reflection
        public uint storedNr;
        /// <summary>
        /// The timestamps of the high-byte reply are kept here, so the completed entry in
        /// SetReplayLowWithChangeLog is logged under the time of the first reply, not the second.
        /// </summary>
        public DateTime storedAbsoluteTime;
        public uint storedTime;
        /// <summary>
        /// The value before the high byte overwrote it; the low-byte call compares the finished
        /// value against it to choose Change or Unchange.
        /// </summary>
        public short storedWert;
        /// <summary>
        /// Set when the value was not valid before the high byte, otherwise Nothing until the low
        /// byte decides between Change and Unchange; Invalid overrides both.
        /// </summary>
        public TypeDataChange storedChange;

        /// <summary>
        /// Raw value, readable in any state; every path in this class that makes the item Invalid
        /// or clears it also sets this to 0.
        /// </summary>
        public short wert;

        // für den Zugriff aus .Net als Eigentschaft
        public short Wert { get { return this.wert; } set { this.wert = value; } }

        /// <summary>
        /// Setzt den Wert und validiert ihn, also er ist sicher nicht unerwartet durch einen langen
        /// Bus-Dienstleistungs-Timeout oder bei Wiederholung ungültig geworden.
        /// Es wird immer die Veränderung gemeldet.
        /// </summary>
        public short ValidWert
        {
            set
            {
                // Marks the value Valid and sends a change message on every assignment, even when
                // the new value equals the old one.
                this.wert = value;
                this.validState = TypeValidState.Valid;
                this.SendChangeMessage();
            }
        }

        /// <summary>
        /// Kopiert den Wert und den Fehlerstatus des Parameters zurück in das Objekt.
        /// Nach Setzen wird immer auch SendChangeMessage() ausgelöst.
        /// </summary>
        public ValidInt16 SetValidInt16
        {
            set
            {
                // Copies the state as well, so an Invalid source makes this object Invalid too; a
                // null argument throws before anything is changed.
                this.wert = value.wert;
                this.validState = value.validState;
                this.SendChangeMessage();
            }

        }

        public override StringObject ToStringObject()
        {
            return new StringObject(this.ToString(), Valid);
        }


        public override StringObject ToStringObject(DataItemDiscriptor discriptor)
        {
            // Formatting applies only to a valid value with a descriptor; otherwise it falls back
            // to ToString, which yields "", "??" or "Ports!".
            if (this.validState == TypeValidState.Valid && discriptor != null)
            {
                switch (discriptor.TypeDataItemFormat)
                {
                    // X4 prints all 16 bits in two's complement, so -1 becomes "0xFFFF" and 4660
                    // becomes "0x1234".
                    case TypeDataItemFormat.Hex: return new StringObject("0x" + wert.ToString("X4"), Valid);
                    case TypeDataItemFormat.ColourTemperature:
                        return new StringObject(StringUtil.DoubleMiredToColourTemperaturString(wert), Valid);
                    default: return new StringObject(this.ToString(), Valid);
                }
            }
            return new StringObject(this.ToString(), Valid);
        }

        public override string ToString()
        {
            switch (validState)
            {
                case TypeValidState.Clear: return "";
                case TypeValidState.Valid: return wert.ToString();
                case TypeValidState.Invalid: return "??";
                case TypeValidState.Port: return "Ports!";
            }
            // Any state not listed above gives an empty string.
            return "";
        }

        public string ToString(string format)
        {
            switch (validState)
            {
                case TypeValidState.Clear: return "";
                // The format string applies only to a valid value; the other states give the same
                // fixed texts as ToString().
                case TypeValidState.Valid: return wert.ToString(format);
                case TypeValidState.Invalid: return "??";
                case TypeValidState.Port: return "Ports!";
            }
            return "";
        }

        public override double ToDouble()
        {
            // A value that is not valid reads as 0, which cannot be told apart from a valid zero.
            if (validState == TypeValidState.Valid)
            {
                return wert;
            }
            return 0;
        }

        /// <summary>
        /// Setzt das HighByte aus der Antwort, das LowByte wird danach mit SetReplayLow() ergänzt.
        /// </summary>
        /// <param name="replyType">What whese the reslut of an Communication to an device?</param>
        /// <param name="replyValue">wert for valid reslut</param>
        /// <param name="changeMessage">wert is this an onchange event?</param>
        public void ClearSetReplayHigh(TypeReply replyType, byte replyValue, bool changeMessage)
        {
            // Starting from Clear means any replyType other than Value, Invalid or Nothing leaves
            // the item Clear with wert unchanged.
            this.validState = TypeValidState.Clear;
            switch (replyType)
            {
                case TypeReply.Value:
                    {
                        this.validState = TypeValidState.Valid;
                        // The low eight bits stay zero until SetReplayLow fills them; replyValue
                        // 0x12 gives 0x1200 (4608), and 0x80 or above gives a negative value, e.g.
                        // 0x80 gives -32768.
                        this.wert = (short)(replyValue << 8);
                        // The change message for this half value is optional, so listeners can be
                        // spared a value that has no low byte yet.
                        if (changeMessage)
                        {
                            this.SendChangeMessage();
                        }
                        break;
                    }
                case TypeReply.Invalid:
                case TypeReply.Nothing:
                    {
                        this.validState = TypeValidState.Invalid;
                        this.wert = 0;
                        if (changeMessage)
                        {
                            this.SendChangeMessage();
                        }
                        break;
                    }
            }
        }

        public void SetReplayLow(TypeReply replyType, byte replyValue)
        {
            // Only a Clear or Valid item takes the low byte; after a failed high byte (Invalid)
            // the call changes nothing and sends no message.
            switch (this.validState)
            {
                case TypeValidState.Clear:
                case TypeValidState.Valid:
                    {
                        // A reply of Nothing is ignored here, unlike the high-byte call, where
                        // Nothing makes the item Invalid.
                        switch (replyType)
                        {
                            case TypeReply.Value:
                                {
                                    this.validState = TypeValidState.Valid;
                                    // Relies on the zero low bits left by the high-byte call;
                                    // 0x1200 | 0x34 gives 0x1234 (4660).
                                    this.wert = (short)(this.wert | replyValue);
                                    this.SendChangeMessage();
                                    break;
                                }
                            case TypeReply.Invalid:
                                {
                                    this.validState = TypeValidState.Invalid;
                                    this.wert = 0;
                                    this.SendChangeMessage();
                                    break;
                                }
                        }
                        break;
                    }
            }
        }
        /// <summary>
        /// Same flow as the overload above, but the low byte comes from a ValidByte, and a buffer
        /// that is not valid always makes the item Invalid.
        /// </summary>
        public void SetReplayLow(ValidByte buffer)
        {
            switch (this.validState)
            {
                case TypeValidState.Clear:
                case TypeValidState.Valid:
                    {
                        if (buffer.Valid)
                        {
                            this.validState = TypeValidState.Valid;
                            this.wert = (short)(this.wert | buffer.Wert);
                        }
                        else
                        {
                            this.validState = TypeValidState.Invalid;
                            this.wert = 0;
                        }
                        // Sends a change message for a valid or an invalid result alike.
                        this.SendChangeMessage();
                        break;
                    }
            }
        }

        public void SetByDtr(ValidByte dtr1, ValidByte dtr)
        {
            // Both bytes must be present and valid; dtr1 supplies the high byte and dtr the low
            // byte, so 0x01 and 0xF4 give 0x01F4 (500).
            if (dtr != null && dtr.Valid && dtr1 != null && dtr1.Valid)
            {
                // Goes through ValidWert, so the item becomes Valid and a change message is sent.
                this.ValidWert = (short)((dtr1.Wert << 8) | dtr.Wert);
            }
            else
            {
                this.Clear();
            }
        }

        public override void Clear()
        {
            // The value is zeroed here; base.Clear() then resets the shared state.
            wert = 0;
            base.Clear();
        }

        /// <summary>
        /// Setzt das HighByte aus der Antwort und merkt sich den Zustand für den Änderungs-Log,
        /// der mit dem LowByte in SetReplayLowWithChangeLog() abgeschlossen wird.
        /// </summary>
        public void ClearSetReplayHighWithChangeLog(DateTime parAbsoluteTime, uint time, Element triggerElement, TypeReply replyType, byte replyValue)
        {
            // A nonzero storedNr means an earlier high byte was logged but its low byte never
            // arrived, since SetReplayLowWithChangeLog sets it back to 0. That pair is logged as
            // lost under its old timestamps, with the high-byte-only value.
            if (storedNr != 0)//Lowbyte not here
            {
                if (dataChangeLog != null)
                {
                    dataChangeLog.AddChange(storedAbsoluteTime, storedTime, element, dataItem, TypeDataChange.LostReplyLowByte,
                        wert, triggerElement);
                }
            }
            // Reset before a new entry is made, so it stays 0 when there is no change log.
            storedNr = 0;
            storedAbsoluteTime = parAbsoluteTime;
            storedTime = time;

            // Captured before the new high byte overwrites wert.
            storedWert = wert;
            if (this.validState != TypeValidState.Valid)
            {
                storedChange = TypeDataChange.Set;
            }
            else
            {
                storedChange = TypeDataChange.Nothing;
            }

            this.validState = TypeValidState.Clear;
            switch (replyType)
            {
                case TypeReply.Value:
                    {
                        this.validState = TypeValidState.Valid;
                        this.wert = (short)(replyValue << 8);
                        break;
                    }
                case TypeReply.Invalid:
                case TypeReply.Nothing:
                    {
                        this.validState = TypeValidState.Invalid;
                        this.wert = 0;
                        break;
                    }
            }
            // Without this option, listeners see only the completed value from the low-byte call,
            // not the half value.
            if (Options.GetOptionBool("HighByteSensitive16Bit"))
            {
                this.SendChangeMessage();
            }
            if (dataChangeLog != null)
            {
                // The entry number is kept so that the next high byte can tell whether this pair
                // was ever completed.
                storedNr = dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, TypeDataChange.ReplyHighByte,
                    wert, triggerElement);
            }
        }

        public void SetReplayLowWithChangeLog(DateTime parAbsoluteTime, Element triggerElement, TypeReply replyType, byte replyValue)
        {
            // Clear here means no usable high byte came first, so a low byte alone can never make
            // the value valid.
            if (this.validState == TypeValidState.Clear)
            {
                this.validState = TypeValidState.Invalid;
            }

            switch (replyType)
            {
                case TypeReply.Value:
                    {
                        // The low byte is ORed in only onto a valid high byte; an Invalid item
                        // stays Invalid with wert 0.
                        if (this.validState == TypeValidState.Valid)
                        {
                            this.wert = (short)(this.wert | replyValue);
                        }
                        break;
                    }
                case TypeReply.Invalid:
                case TypeReply.Nothing:
                    {
                        this.validState = TypeValidState.Invalid;
                        this.wert = 0;
                        break;
                    }
            }
            // Unlike the high-byte call, the completed value always raises a change message.
            this.SendChangeMessage();
            if (this.validState == TypeValidState.Valid)
            {
                // Only an item that was already valid gets compared; Set from the high-byte call
                // stays Set. For example, a stored 0x1234 and a new 0x1234 give Unchange.
                if (storedChange == TypeDataChange.Nothing)
                {
                    if (this.wert != storedWert)
                    {
                        storedChange = TypeDataChange.Change;
                    }
                    else
                    {
                        storedChange = TypeDataChange.Unchange;
                    }
                }
            }
            else
            {
                storedChange = TypeDataChange.Invalid;
            }
            if (dataChangeLog != null)
            {
                // Logged under the timestamps of the high-byte reply and with the final value.
                dataChangeLog.AddChange(storedAbsoluteTime, storedTime, element, dataItem, storedChange,
                    wert, triggerElement);
            }
            // Closes the pair, so the next high byte is not reported as a lost low byte.
            this.storedNr = 0;
        }

        /// <summary>
        /// The parameter wert hides the field, so this.wert is still the old value while the change
        /// kind is chosen.
        /// </summary>
        public void SetWertWithChangeLog(DateTime parAbsoluteTime, uint time, Element triggerElement, short wert)
        {
            TypeDataChange dataChange = TypeDataChange.Nothing;
            if (this.validState != TypeValidState.Valid)
            {
                dataChange = TypeDataChange.Set;
            }
            else
            {
                if (this.wert != wert)
                {
                    dataChange = TypeDataChange.Change;
                }
                else
                {
                    dataChange = TypeDataChange.Unchange;
                }
            }
            // Stores the new value, marks it Valid and sends a change message before the log entry
            // is written.
            this.ValidWert = wert;
            if (dataChangeLog != null)
            {
                dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, dataChange,
                    wert, triggerElement);
            }
        }

        public override bool WriteXml(XmlWriter writer)
        {
            // Only a valid value is written, as an attribute named after the data item; false
            // means nothing was written.
            if (writer != null && dataItem != null && validState == TypeValidState.Valid)
            {
                writer.Xml.WriteAttributeString(dataItem.Name, wert.ToString());
                return true;
            }
            return false;
        }

        public override bool ReadXml(XmlReader reader)
        {
            if (reader != null && dataItem != null)
            {
                int value = 0;
                // A value outside the short range, or an attribute the reader does not report as
                // read, leaves the current state untouched. The method returns true in every case.
                if (reader.Xml.ReadAttrIntX(dataItem.Name, ref value))
                {
                    if (value >= short.MinValue && value <= short.MaxValue)
                    {
                        // Loading goes through ValidWert, so a read value is Valid and raises a
                        // change message.
                        this.ValidWert = (short)value;
                    }
                }
            }
            return true;
        }

        public override bool WriteJson(JsonItem parJsonItem)
        {
            if (parJsonItem != null && dataItem != null && validState == TypeValidState.Valid)
            {
                // The value is added as its decimal string, and the result of BuildAddProperty is
                // passed back.
                return parJsonItem.BuildAddProperty(dataItem.Name, wert.ToString());
            }
            return false;
        }
        //---Konstuktoren--------------------------------------
        //-----------------------------------------------------

        public ValidInt16(DataItemDiscriptor dataItem, Element element)
        {
            // No change log is assigned here, so the *WithChangeLog methods write entries only if
            // dataChangeLog is set elsewhere.
            this.dataItem = dataItem;
            this.element = element;
        }

        public ValidInt16(DataItemDiscriptor dataItem, Element element, DataChangeLog dataChangeLog)
        {
            this.dataItem = dataItem;
            this.element = element;
            this.dataChangeLog = dataChangeLog;
        }

        public ValidInt16(short parValue)
        {
            // No descriptor or element is set, so WriteXml, ReadXml and WriteJson do nothing for
            // this object; the value starts Valid and raises a change message.
            this.ValidWert = parValue;
        }

        public ValidInt16()
        {
        }
    }
}
