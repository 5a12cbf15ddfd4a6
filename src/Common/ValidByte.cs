/*
 * Holds one byte together with the validity state inherited from ValidBase (Clear, Valid, Invalid,
 * Port) and keeps the two in step as bus replies, direct assignments, copies and XML input arrive.
 * Most setters end in SendChangeMessage. ValidWert and ValidUnchangedWert notify only on an actual
 * difference, while SetValidByte and the reply handlers notify every time. ClearSetReplay restarts
 * from Clear for each query, whereas SetReplay accumulates replies and moves to Port when a second
 * one arrives. The WithChangeLog variants classify an update as Set, Change, Unchange or Invalid
 * before overwriting the byte, then pass it to the optional DataChangeLog; XML and JSON output
 * include the value only while it is Valid.
 */
using System;
namespace Common
{
    public class ValidByte : ValidBase
    {
        /// <summary>
        /// Raw byte, meaningful only while validState is Valid; Clear and the invalid branches of
        /// the reply handlers reset it to 0.
        /// </summary>
        private byte wert;

        /// <summary>
        /// Plain accessor: neither direction touches validState or sends a change message, so
        /// assignments here stay silent.
        /// </summary>
        public byte Wert { get { return this.wert; } set { this.wert = value; } }
        /// <summary>
        /// Setzt den Wert und validiert ihn, also er ist sicher nicht unerwartet durch einen langen
        /// Bus-Dienstleistungs-Timeout oder bei Wiederholung ungültig geworden.
        /// Es wird automatisch die Veränderung gemeldet wenn der Wert geändert wurde.
        /// </summary>
        public byte ValidWert
        {
            set
            {
                bool change = false;
                // A change is reported both for a new byte and for the same byte becoming valid
                // again, e.g. an Invalid object holding 5 that is set to 5 still notifies.
                if (this.wert != value || this.validState != TypeValidState.Valid)
                {
                    change = true;
                }
                this.wert = value;
                this.validState = TypeValidState.Valid;
                if (change)
                {
                    this.SendChangeMessage();
                }
            }
        }

        /// <summary>
        /// Ungeprüfter Zugriff auf den Wert, der letzte gültige Wert bleibt also erhalten wenn
        /// der Datenzustand Ungültig ist. Wert kann gelesen und gesetzt werden.
        /// Nach Setzen wird bei Veränderungen automatisch SendChangeMessage() ausgelöst.
        /// </summary>
        public byte ValidUnchangedWert { get { return this.wert; }
            // Only the byte is compared and validState is left alone, so an Invalid object stays
            // Invalid while holding the new byte.
            set { if (this.wert != value) { this.wert = value; this.SendChangeMessage(); }  } }

        /// <summary>
        /// Kopiert den Wert und den Fehlerstatus des Parameters zurück in das Objekt.
        /// Nach Setzen wird immer auch SendChangeMessage() ausgelöst.
        /// </summary>
        public ValidByte SetValidByte
        {
            set
            {
                // The state is taken over as is, so an Invalid or Port source makes this object
                // Invalid or Port too.
                this.wert = value.wert;
                this.validState = value.validState;
                this.SendChangeMessage();
            }
        }

        /// <summary>
        /// für den internen Gebrauch im Treiber via SetValidx() Funktionen,
        /// auf den Wert wird immer eine gültige Kopie geschrieben!
        /// mit Rückmeldung der gewünschten Änderung als Ergebnis!
        /// </summary>
        /// <param name="parVb">Objekt das kopiert werden soll</param>
        /// <returns>true=Eine Änderung des Wertes ist aufgetreten, jetzt gültig</returns> 
        public override bool Copy(ValidBase parVb)
        {
            // The cast throws InvalidCastException for any other ValidBase type; a null parVb
            // passes the cast and leads to false.
            ValidByte vByte = (ValidByte)parVb;
            if (vByte != null && vByte.Valid)
            {
                // Goes through ValidWert, so the copy becomes Valid and notifies only if value or
                // state differed; true is returned for every valid source, even when the byte was
                // already equal.
                this.ValidWert = (vByte).Wert;
                return true;
            }
            return false; 
        }

        public override StringObject ToStringObject()
        {
            return new StringObject(this.ToString(), Valid);
        }

        /// <summary>
        /// Format-specific text is produced only for a Valid value with a descriptor; otherwise it
        /// falls back to ToString, which renders the state marker.
        /// </summary>
        public override StringObject ToStringObject(DataItemDiscriptor discriptor)
        {
            if (this.validState == TypeValidState.Valid && discriptor != null)
            {
                switch (discriptor.TypeDataItemFormat)
                {
                    // Two uppercase hex digits, e.g. 10 becomes 0x0A.
                    case TypeDataItemFormat.Hex: return new StringObject("0x" + wert.ToString("X2"), Valid);
                    case TypeDataItemFormat.DaliProcent:
                        return new StringObject(DaliUtil.DimmkurveDaliToPercentString(wert), Valid);
                    case TypeDataItemFormat.DaliFadeRate:
                        // Only 1 to 15 are converted; 0 and 16 to 255 are shown as ??.
                        if (this.wert > 0 && this.wert < 16)
                        {
                            double steps = DaliUtil.FadeRateToSteps(wert);
                            return new StringObject(steps.ToString() + " " + Resource.GetString("IDS_Steps") + "/s", Valid);
                        }
                        else
                        {
                            return new StringObject("??", Valid);
                        }

                    case TypeDataItemFormat.DaliFadeTime:
                        // Accepts 0 to 15, so 0 is converted here unlike in the fade-rate case;
                        // larger values show ??.
                        if (this.wert < 16)
                        {
                            double secounds = DaliUtil.FadeTimeToSeconds(wert);
                            return new StringObject(secounds.ToString() + " s", Valid);
                        }
                        else
                        {
                            return new StringObject("??", Valid);
                        }
                    default: return new StringObject(this.ToString(), Valid);
                }
            }
            return new StringObject(this.ToString(), Valid);
        }

        public override string ToString()
        {
            // Only Valid exposes the number: Clear gives an empty string, Invalid gives ?? and
            // Port gives Ports!, and any other enum value also falls through to an empty string.
            switch (validState)
            {
                case TypeValidState.Clear: return "";
                case TypeValidState.Valid: return wert.ToString();
                case TypeValidState.Invalid: return "??";
                case TypeValidState.Port: return "Ports!";
            }
            return "";
        }

        public override double ToDouble()
        {
            // Non-valid states read as 0, so a caller cannot tell an invalid reading from a valid
            // 0 without checking Valid.
            if (validState == TypeValidState.Valid)
            {
                return wert;
            }
            return 0;
        }

        public override bool Equals(object obj)
        {
            if (obj is ValidByte)
            {
                // Equality needs the same byte plus whatever base.Equals compares; for other
                // object types base.Equals alone decides.
                return this.wert == (obj as ValidByte).wert && base.Equals(obj);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // The hash comes from the base only and leaves wert out, so objects that differ only
            // in wert may share a hash code.
            return base.GetHashCode();
        }

        /// <summary>
        /// Same state mapping as ToString(), with the format passed to byte.ToString, e.g. X2 turns
        /// 255 into FF.
        /// </summary>
        public string ToString(string format)
        {
            switch (validState)
            {
                case TypeValidState.Clear: return "";
                case TypeValidState.Valid: return wert.ToString(format);
                case TypeValidState.Invalid: return "??";
                case TypeValidState.Port: return "Ports!";
            }
            return "";
        }

        /// <summary>
        /// Handles one query reply and reports whether to retry: only a Value reply returns false.
        /// Timeout and Invalid replies are also recorded in the error container with the given
        /// source, but only when both the container and dataItem exist.
        /// </summary>
        public bool ClearSetReplay(TypeReply replyType, byte replyValue, ErrorContainer parErrorContainer,
            Element parSource, string parSourceText)
        {
            bool tryAgain = true;

            // State and byte are updated first, so they reflect the reply even when no error gets
            // logged.
            this.ClearSetReplay(replyType, replyValue);
            if (parErrorContainer != null && dataItem != null)
            {
                switch (replyType)
                {
                    case TypeReply.Timeout:
                        parErrorContainer.AddError("Missing DALI replay for " + dataItem.Text,
                            parSource, parSourceText);
                        break;
                    case TypeReply.Invalid:
                        parErrorContainer.AddError("Invalid DALI replay for " + dataItem.Text,
                            parSource, parSourceText);
                        break;
                }
            }

            // The retry decision does not depend on the error container, so it also holds when
            // parErrorContainer is null.
            if (replyType == TypeReply.Value)
            {
                tryAgain = false;
            }

            return tryAgain;
        }
        /// <summary>
        /// Same result as the overload above, but errors are recorded against this object's own
        /// element.
        /// </summary>
        public bool ClearSetReplay(TypeReply replyType, byte replyValue, ErrorContainer parErrorContainer)
        {
            bool tryAgain = true;

            this.ClearSetReplay(replyType, replyValue);
            if (parErrorContainer != null && dataItem != null)
            {
                switch (replyType)
                {
                    case TypeReply.Timeout:
                        parErrorContainer.AddError("Missing DALI replay for " + dataItem.Text,
                            element);
                        break;
                    case TypeReply.Invalid:
                        parErrorContainer.AddError("Invalid DALI replay for " + dataItem.Text,
                            element);
                        break;
                    case TypeReply.Value:
                        tryAgain = false;
                        break;
                }
            }
            else
            {
                // Without a container or dataItem the switch is skipped, so the Value check is
                // repeated here to give the same result.
                if (replyType == TypeReply.Value)
                {
                    tryAgain = false;
                }
            }

            return tryAgain;
        }


        /// <summary>
        /// Setzt den Wert und validiert ihn, also er ist sicher nicht unerwartet durch einen langen
        /// Bus-Dienstleistungs-Timeout oder bei Wiederholung ungültig geworden.
        /// Es wird automatisch die Veränderung gemeldet wenn der Wert geändert wurde.
        /// </summary>
        public void ClearSetReplay(TypeReply replyType, byte replyValue)
        {
            // Each call starts from Clear, so an earlier Port or Invalid state never carries over
            // into the new reply.
            this.validState = TypeValidState.Clear;
            if (replyType == TypeReply.Value)
            {
                this.validState = TypeValidState.Valid;
                this.wert = replyValue;
                this.SendChangeMessage();
            }
            else
            {
                // Timeout, Invalid and any other non-Value reply all end as Invalid with byte 0
                // and a change message.
                if (replyType == TypeReply.Timeout || replyType == TypeReply.Invalid)
                {
                    this.validState = TypeValidState.Invalid;
                    this.wert = 0;
                    this.SendChangeMessage();
                }
                else
                {
                    this.validState = TypeValidState.Invalid;
                    this.wert = 0;
                    this.SendChangeMessage();
                }
            }
        }

        /// <summary>
        /// Accumulates replies within one query cycle instead of restarting: from Clear a Value
        /// becomes Valid and an Invalid reply becomes Invalid, while a Timeout leaves Clear
        /// untouched. Once Valid or Invalid, any further Value or Invalid reply moves to Port with
        /// byte 0. Port ignores all replies until Clear or ClearSetReplay resets it, e.g. Clear,
        /// then Value 7, then Invalid ends in Port.
        /// </summary>
        public override void SetReplay(TypeReply replyType, byte replyValue)
        {
            switch (this.validState)
            {
                case TypeValidState.Clear:
                    {
                        if (replyType == TypeReply.Value)
                        {
                            this.validState = TypeValidState.Valid;
                            this.wert = replyValue;
                            this.SendChangeMessage();
                        }
                        else
                        {
                            if (replyType == TypeReply.Invalid)
                            {
                                this.validState = TypeValidState.Invalid;
                                this.wert = 0;
                                this.SendChangeMessage();
                            }
                        }
                        break;
                    }
                case TypeValidState.Valid:
                case TypeValidState.Invalid:
                    {
                        if (replyType == TypeReply.Value || replyType == TypeReply.Invalid)
                        {
                            this.validState = TypeValidState.Port;
                            this.wert = 0;
                            this.SendChangeMessage();
                        }
                        break;
                    }
                case TypeValidState.Port:
                    break;
            }
        }

        public override void Clear()
        {
            // The byte is zeroed before the base resets its own part.
            wert = 0;
            base.Clear();
        }

        //ChangeLog for DataItem---------------------------------------
        public void ClearSetReplayWithChangeLog(DateTime parAbsoluteTime, uint time, Element triggerElement, TypeReply replyType, byte replyValue)
        {
            // Starts with Nothing; a previous non-valid state turns it into Set, and a Value reply
            // on a valid object becomes Change or Unchange. Non-Value replies keep Nothing or Set
            // as their classification.
            TypeDataChange dataChange = TypeDataChange.Nothing;

            // Must be read before validState is reset to Clear below, otherwise every reply would
            // look like Set.
            if (this.validState != TypeValidState.Valid)
            {
                dataChange = TypeDataChange.Set;
            }

            this.validState = TypeValidState.Clear;
            if (replyType == TypeReply.Value)
            {
                if (dataChange == TypeDataChange.Nothing)
                {
                    // Compared before the byte is overwritten, e.g. old 20 with reply 20 logs
                    // Unchange, while reply 21 logs Change.
                    if (this.wert != replyValue)
                    {
                        dataChange = TypeDataChange.Change;
                    }
                    else
                    {
                        dataChange = TypeDataChange.Unchange;
                    }
                }
                this.validState = TypeValidState.Valid;
                this.wert = replyValue;
                this.SendChangeMessage();
            }
            else
            {
                if (replyType == TypeReply.Timeout || replyType == TypeReply.Invalid)
                {
                    this.validState = TypeValidState.Invalid;
                    this.wert = 0;
                    this.SendChangeMessage();
                }
                else
                {
                    this.validState = TypeValidState.Invalid;
                    this.wert = 0;
                    this.SendChangeMessage();
                }
            }
            if (dataChangeLog != null)
            {
                // The logged value is the new byte, 0 for any non-Value reply; element is this
                // object's source and triggerElement names the cause.
                dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, dataChange, wert, triggerElement);
            }
        }

        //ChangeLog for DataItem
        public void SetWertWithChangeLog(DateTime parAbsoluteTime, uint time, Element triggerElement, byte wert)
        {
            // Classification uses the state before ValidWert runs, because that setter marks the
            // object Valid; a non-valid object set to any byte logs Set.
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
            this.ValidWert = wert;
            if (dataChangeLog != null)
            {
                dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, dataChange, wert, triggerElement);
            }
        }

        //ChangeLog for DataItem
        public void SetValidByteWithChangeLog(DateTime parAbsoluteTime, uint time, Element triggerElement, ValidByte validByte)
        {
            TypeDataChange dataChange = TypeDataChange.Nothing;

            // An invalid source is logged as Invalid whatever this object held; a valid source is
            // classified as Set, Change or Unchange against the current state.
            if (validByte.Valid)
            {
                if (this.validState != TypeValidState.Valid)
                {
                    dataChange = TypeDataChange.Set;
                }
                else
                {
                    if (this.wert != validByte.wert)
                    {
                        dataChange = TypeDataChange.Change;
                    }
                    else
                    {
                        dataChange = TypeDataChange.Unchange;
                    }
                }
            }
            else
            {
                dataChange = TypeDataChange.Invalid;
            }
            // State and byte are copied verbatim and a change message is sent unconditionally, as
            // in SetValidByte.
            this.wert = validByte.wert;
            this.validState = validByte.validState;
            this.SendChangeMessage();
            if (dataChangeLog != null)
            {
                dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, dataChange, wert, triggerElement);
            }
        }

        //ChangeLog for DataItem
        public void ValidUnchangedWertWithChangeLog(DateTime parAbsoluteTime, uint time, Element triggerElement, byte wert)
        {
            // The old byte is kept for the logging decision because ValidUnchangedWert overwrites
            // it; only an actual difference is logged, as Simulated, and the state is never
            // touched.
            byte oldWert = this.wert;
            this.ValidUnchangedWert = wert;
            if (oldWert != wert && dataChangeLog != null)
            {
                dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, TypeDataChange.Simulated, wert, triggerElement);
            }
        }
        //---------------------------------ChangeLog for DataItem
        
        public override bool WriteXml(XmlWriter writer)
        {
            // Non-valid values write nothing and return false, so saved output omits the attribute
            // rather than storing a placeholder.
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
                byte value = 0;
                // ValidWert marks the value Valid only when the attribute could be read; the
                // method returns true in every case.
                if (reader.Xml.ReadAttrByteX(dataItem.Name, ref value))
                {
                    this.ValidWert = value;
                }
            }
            return true;
        }

        public override bool ReadXml(System.Xml.XmlReader parXml)
        {
            if (parXml != null && dataItem != null)
            {
                string attrValue;
                attrValue = parXml.GetAttribute(dataItem.Name);
                // Byte.Parse rejects text such as 256 or -1; the exception is swallowed and false
                // is returned with the object unchanged.
                if (!string.IsNullOrEmpty(attrValue))
                {
                    try
                    {
                        byte newValue = Byte.Parse(attrValue);
                        this.ValidWert = newValue;
                        return true;
                    }
                    catch
                    {
                    }
                }
            }
            return false;
        }

        public override bool WriteJson(JsonItem parJsonItem)
        {
            // As in WriteXml, only a Valid byte is written, as decimal text.
            if (parJsonItem != null && dataItem != null && validState == TypeValidState.Valid)
            {
                return parJsonItem.BuildAddProperty(dataItem.Name, wert.ToString());
            }
            return false;
        }

        public void SetBit(byte bit)
        {
            // Bit numbers 8 and above are ignored. Valid ones go through ValidWert, so the object
            // becomes Valid and notifies if anything changed, e.g. 0x01 with bit 3 gives 0x09.
            if (bit < 8)
            {
                this.ValidWert = (byte)((int)this.wert | (int)((byte)(1 << (int)bit)));
            }
        }
        public void ClearBit(byte bit)
        {
            if (bit < 8)
            {
                // Masks the bit off, e.g. 0x09 with bit 0 gives 0x08.
                this.ValidWert = (byte)((int)this.wert & ~(int)((byte)(1 << (int)bit)));
            }
        }
        public bool CheckBit(byte bit)
        {
            // An out-of-range bit number reads as false instead of throwing, and the state is not
            // consulted, so bits of the stored byte are reported in every state.
            return bit < 8 && ((int)this.wert & 1 << (int)bit) != 0;
        }

        //---Konstuktoren--------------------------------------
        //-----------------------------------------------------
        public ValidByte(byte wert)
        {
            // The state is set through the inherited Valid property; no dataItem, element or
            // change log is attached.
            this.Valid = true;
            this.wert = wert;
        }

        public ValidByte(bool valid, byte wert)
        {
            this.Valid = valid;
            this.wert = wert;
        }

        /// <summary>
        /// The descriptor and element feed the XML and JSON attribute names, error texts and log
        /// entries; without a dataChangeLog the WithChangeLog methods update the value but log
        /// nothing.
        /// </summary>
        public ValidByte(DataItemDiscriptor dataItem, Element element)
        {
            this.dataItem = dataItem;
            this.element = element;
        }

        public ValidByte(DataItemDiscriptor dataItem, Element element, DataChangeLog dataChangeLog)
        {
            this.dataItem = dataItem;
            this.element = element;
            this.dataChangeLog = dataChangeLog;
        }

        /// <summary>
        /// Leaves the inherited defaults and byte 0; the ValidByteArray indexer returns such an
        /// object for an out-of-range index.
        /// </summary>
        public ValidByte()
        {

        }
    }
}
