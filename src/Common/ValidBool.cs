/*
 * Stores a boolean data item value with validity and fills it from bus replies, the surface,
 * copies or XML. It turns the value into yes/no text or a 0/1 number. The setters differ in
 * whether they mark the value valid and whether they notify: Wert marks it valid silently,
 * ValidWert marks it valid and notifies on change, and ValidUnchangedWert keeps the state and
 * always notifies. Each ClearSetReplay variant first clears the state, then derives value and
 * state from the reply type. The WithChangeLog variants also classify the change as Set, Change,
 * Unchange or Invalid and pass it, with the new value, to the data change log.
 */
using System;

namespace Common
{
    //-------------------------------------------------------------------------
    //	Boolean value including Valid info
    //-------------------------------------------------------------------------

    public class ValidBool : ValidBase
    {
        /// <summary>
        /// Raw value; writing it directly bypasses both the validity state and the change message.
        /// </summary>
        public bool wert;

        public bool Wert
        {
            get
            {
                return this.wert;
            }
            set
            {
                // Marks the value valid but sends no change message.
                this.wert = value;
                this.validState = TypeValidState.Valid;
            }
        }

        public bool ValidWert
        {
            set
            {
                // Notifies only if the value differs or the item was not valid yet; setting true
                // on an item that is already valid true is silent.
                if ((this.wert != value) || (this.validState != TypeValidState.Valid))
                {
                    this.wert = value;
                    this.validState = TypeValidState.Valid;
                    this.SendChangeMessage();
                }
            }
        }

        // Valid without change message
        public bool ValidUnchangedWert
        {
            get
            {
                return this.wert;
            }
            set
            {
                // Keeps the validity as it is and always sends a change message, even when the
                // value is unchanged.
                this.wert = value;
                this.SendChangeMessage();
            }
        }

        // For surface
        public ValidBool SetValidBool
        {
            set
            {
                // Takes value and state from the given item, which must not be null, and notifies
                // even if nothing changed.
                this.wert = value.wert;
                this.validState = value.validState;
                this.SendChangeMessage();
            }
        }

        // For replay messages
        public byte Reply
        {
            set
            {
                // 0xFF maps to true and any other byte maps to false; either way the result is
                // valid.
                if (value == 0xFF)
                {
                    this.wert = true;
                }
                else
                {
                    this.wert = false;
                }
                this.validState = TypeValidState.Valid;
                this.SendChangeMessage();
            }
        }

        //------------------------------------------------------
        //	V A R I O U S
        //------------------------------------------------------

        // Coppy this validbool
        public override bool Copy(ValidBase parVb)
        {
            // A null argument returns false; only a valid source is copied, through ValidWert, so
            // the element is notified when the value changes.
            ValidBool src = (ValidBool)parVb;
            if (src != null)
            {
                if (src.Valid)
                {
                    this.ValidWert = src.Wert;
                    return true;
                }
            }
            return false;
        }


        // Value as string
        public override StringObject ToStringObject()
        {
            return new StringObject(this.ToString(), this.Valid);
        }

        // Value as string
        public override StringObject ToStringObject(DataItemDiscriptor discriptor)
        {
            // Only a valid value with a descriptor is translated, and ByList uses the yes/no
            // resource strings. Other states, translations or a null descriptor use ToString.
            if (this.validState == TypeValidState.Valid)
            {
                if (discriptor != null)
                {
                    switch (discriptor.Translation)
                    {
                        case TypeTranslation.Direct:
                            {
                                return new StringObject(this.ToString(), this.Valid);
                            }
                        case TypeTranslation.ByList:
                            {
                                if (this.wert)
                                {
                                    return new StringObject(Resource.GetString("IDS_Yes"), this.Valid);
                                }
                                return new StringObject(Resource.GetString("IDS_No"), this.Valid);
                            }
                    }
                    return new StringObject(this.ToString(), this.Valid);
                }
            }
            return new StringObject(this.ToString(), this.Valid);
        }

        public override string ToString()
        {
            // Clear gives an empty string, Invalid gives "??" and Port gives "Ports!"; only Valid
            // uses the localized yes/no text.
            switch (this.validState)
            {
                case TypeValidState.Clear:
                    {
                        return "";
                    }
                case TypeValidState.Valid:
                    {
                        if (this.wert)
                        {
                            return Resource.GetString("IDS_Yes");
                        }
                        return Resource.GetString("IDS_No");
                    }
                case TypeValidState.Invalid:
                    {
                        return "??";
                    }
                case TypeValidState.Port:
                    {
                        return "Ports!";
                    }
            }
            return "";
        }

        public override double ToDouble()
        {
            // Gives 1.0 only for a valid true; invalid or cleared values read as 0.0, the same as
            // false.
            if ((this.validState == TypeValidState.Valid) && this.wert)
            {
                return 1.0;
            }
            return 0.0;
        }

        public void ClearSetReplay(TypeReply replyType, byte replyValue, ErrorContainer parErrorContainer)
        {
            this.ClearSetReplay(replyType, replyValue);
            // The error is added only for an Invalid reply and only when both the container and a
            // descriptor exist; other reply types just update the value.
            if ((parErrorContainer != null) && (this.dataItem != null) && (replyType == TypeReply.Invalid))
            {
                parErrorContainer.AddError("Invalid DALI replay for " + this.dataItem.Text, this.element);
            }
        }

        // validstate, wert 	    
        public void ClearSetReplay(TypeReply replyType, byte replyValue)
        {
            // Cleared first, so a reply type not handled below leaves the item Clear without a
            // message.
            this.validState = TypeValidState.Clear;

            switch (replyType)
            {
                // A timeout counts as a valid false answer.
                case TypeReply.Timeout:
                    {
                        this.validState = TypeValidState.Valid;
                        this.wert = false;
                        this.SendChangeMessage();
                        break;
                    }
                case TypeReply.Value:
                    {
                        // Only 0xFF is accepted as an answer; any other byte marks the item
                        // Invalid with the value left true, so 0x00 gives Invalid rather than
                        // false.
                        if (replyValue == 0xFF)
                        {
                            this.validState = TypeValidState.Valid;
                            this.wert = true;
                        }
                        else
                        {
                            this.validState = TypeValidState.Invalid;
                            this.wert = true;
                        }
                        this.SendChangeMessage();
                        break;
                    }
                case TypeReply.Invalid:
                    {
                        this.validState = TypeValidState.Invalid;
                        this.wert = true;
                        this.SendChangeMessage();
                        break;
                    }
            }
        }

        /// <summary>
        /// Here the value comes from Binary.CheckBit on the reply byte and bit number, and any
        /// Value reply is valid, unlike the 0xFF rule in the overload above.
        /// </summary>
        public void ClearSetReplay(TypeReply replyType, byte replyValue, byte bitNumber)
        {
            this.validState = TypeValidState.Clear;

            switch (replyType)
            {
                case TypeReply.Timeout:
                    {
                        this.validState = TypeValidState.Valid;
                        this.wert = false;
                        this.SendChangeMessage();
                        break;
                    }
                case TypeReply.Value:
                    {
                        this.wert = Binary.CheckBit(replyValue, bitNumber);
                        this.validState = TypeValidState.Valid;
                        this.SendChangeMessage();
                        break;
                    }
                case TypeReply.Invalid:
                    {
                        this.validState = TypeValidState.Invalid;
                        this.wert = true;
                        this.SendChangeMessage();
                        break;
                    }
            }
        }

        public void ClearSetReplayWithChangeLog(DateTime parAbsoluteTime, UInt32 time, Element triggerElement, TypeReply replyType, byte replyValue)
        {
            // Set means the item was not valid before this reply; that kind survives only if the
            // reply leaves the item valid.
            TypeDataChange dataChange = TypeDataChange.Nothing;
            if (this.validState != TypeValidState.Valid)
            {
                dataChange = TypeDataChange.Set;
            }

            // The old value is kept so Change can be told from Unchange after the reply is
            // applied.
            bool previousWert = this.wert;
            this.validState = TypeValidState.Clear;
            switch (replyType)
            {
                case TypeReply.Timeout:
                    {
                        this.validState = TypeValidState.Valid;
                        this.wert = false;
                        break;
                    }
                case TypeReply.Value:
                    {
                        if (replyValue == 0xFF)
                        {
                            this.validState = TypeValidState.Valid;
                            this.wert = true;
                        }
                        else
                        {
                            this.validState = TypeValidState.Invalid;
                            this.wert = true;
                        }
                        break;
                    }
                case TypeReply.Invalid:
                    {
                        this.validState = TypeValidState.Invalid;
                        this.wert = true;
                        break;
                    }
            }
            // Unlike the bool overload below, this method sends the message every time, even when
            // nothing changed.
            this.SendChangeMessage();
            // Example: valid false before and reply Value 0xFF gives valid true and Change; reply
            // Value 0x00 gives Invalid whatever the state was before.
            if (this.validState == TypeValidState.Valid)
            {
                if (dataChange == TypeDataChange.Nothing)
                {
                    if (this.wert != previousWert)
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

            if (this.dataChangeLog != null)
            {
                // Logged only when a log was supplied through the constructor; the new value is
                // what gets logged.
                this.dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, dataChange, wert, triggerElement);
            }
        }

        public void ClearSetReplayWithChangeLog(DateTime parAbsoluteTime, UInt32 time, Element triggerElement, TypeReply replyType, bool bitState)
        {
            // Shortcut that keeps the change message enabled.
            ClearSetReplayWithChangeLog(parAbsoluteTime, time, triggerElement, replyType, bitState, false);
        }

        public void ClearSetReplayWithChangeLog(DateTime parAbsoluteTime, UInt32 time, Element triggerElement, TypeReply replyType, bool bitState, bool flagSendNoChangeMessage)
        {
            // The previous state is kept so the message is sent only on a real change of value or
            // validity.
            TypeValidState prevValidState = this.validState;
            TypeDataChange dataChange = TypeDataChange.Nothing;
            if (this.validState != TypeValidState.Valid)
            {
                dataChange = TypeDataChange.Set;
            }

            bool previousWert = this.wert;
            this.validState = TypeValidState.Clear;

            switch (replyType)
            {
                case TypeReply.Timeout:
                    {
                        // Here a timeout makes the item Invalid, unlike the byte overloads, where
                        // it means valid false.
                        this.validState = TypeValidState.Invalid;
                        this.wert = false;
                        break;
                    }
                case TypeReply.Value:
                    {
                        // The caller has already extracted the bit, so any Value reply is valid.
                        this.validState = TypeValidState.Valid;
                        this.wert = bitState;
                        break;
                    }
                case TypeReply.Invalid:
                    {
                        this.validState = TypeValidState.Invalid;
                        this.wert = false;
                        break;
                    }
            }

            if (this.validState == TypeValidState.Valid)
            {
                if (dataChange == TypeDataChange.Nothing)
                {
                    if (this.wert != previousWert)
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

            // The flag suppresses only the notification; the change is still logged below.
            if (!flagSendNoChangeMessage)
            {
                if (previousWert != this.wert || prevValidState != this.validState)
                {
                    this.SendChangeMessage();
                }
            }

            if (this.dataChangeLog != null)
            {
                this.dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, dataChange, wert, triggerElement);
            }
        }


        public void SetWertWithChangeLog(DateTime parAbsoluteTime, UInt32 time, Element triggerElement, bool wert)
        {
            // Classification uses the state before the assignment: not valid gives Set, otherwise
            // Change or Unchange, depending on the requested value.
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
            // ValidWert marks the value valid and notifies only on change; the parameter shadows
            // the field, so the log receives the requested value.
            this.ValidWert = wert;

            if (this.dataChangeLog != null)
            {
                this.dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, dataChange, wert, triggerElement);
            }
        }

        public override void Clear()
        {
            // Resetting to false means a later raw read of wert gives false rather than a stale
            // true.
            this.wert = false;
            base.Clear();
        }
        public override void ClearNoChangeMessage()
        {
            this.wert = false;
            base.ClearNoChangeMessage();
        }

        public override bool WriteXml(XmlWriter writer)
        {
            if (writer != null)
            {
                if (this.dataItem != null)
                {
                    // Only a valid value is written, as "1" or "0" under the descriptor's name;
                    // otherwise nothing is written and false is returned.
                    if (this.validState == TypeValidState.Valid)
                    {
                        if (this.wert)
                        {
                            writer.Xml.WriteAttributeString(this.dataItem.Name, "1");
                        }
                        else
                        {
                            writer.Xml.WriteAttributeString(this.dataItem.Name, "0");
                        }
                        return true;
                    }
                }
            }
            return false;
        }

        public override bool ReadXml(XmlReader reader)
        {
            if (reader != null)
            {
                if (this.dataItem != null)
                {
                    bool bwert = false;
                    // When ReadAttrBoolX reports failure, the value stays untouched; the method
                    // returns true in every case.
                    if (reader.Xml.ReadAttrBoolX(this.dataItem.Name, ref bwert))
                    {
                        this.ValidWert = bwert;
                    }
                }
            }
            return true;
        }

        //-----------------------------------------------------------------------------------
        //	T O O L S
        //-----------------------------------------------------------------------------------

        public override bool ReadXml(System.Xml.XmlReader parXml)
        {
            if (parXml != null)
            {
                if (this.dataItem != null)
                {
                    // An absent or empty attribute leaves the value untouched; "true" in any
                    // letter case or "1" gives true, and any other text gives false. The method
                    // returns false even after a successful read.
                    string s = parXml.GetAttribute(this.dataItem.Name);
                    if (!string.IsNullOrEmpty(s))
                    {
                        if (string.Compare(s, "true", true) == 0 || s == "1")
                        {
                            this.ValidWert = true;
                        }
                        else
                        {
                            this.ValidWert = false;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fields are set here after the default base constructor; without a change log, the
        /// WithChangeLog methods only update the value.
        /// </summary>
        public ValidBool(DataItemDiscriptor dataItem, Element element)
            : base()
        {
            this.dataItem = dataItem;
            this.element = element;
        }

        public ValidBool(DataItemDiscriptor dataItem, Element element, DataChangeLog dataChangeLog)
            : base()
        {
            this.dataItem = dataItem;
            this.element = element;
            this.dataChangeLog = dataChangeLog;
        }

        public ValidBool()
            : base()
        {
        }

        public ValidBool(bool value)
        {
            // No element exists yet, so setting Valid sends no change message.
            this.Valid = true;
            this.wert = value;
        }
        public ValidBool(bool valid, bool value)
        {
            // Passing valid as false leaves the state Clear, not Invalid.
            this.Valid = valid;
            this.wert = value;
        }
    }
}
