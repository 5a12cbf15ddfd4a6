/*
 * Holds a signed 8-bit value together with a validity state (Clear, Valid, Invalid, Port) and
 * keeps the two in step as values arrive from replies, setters, XML or another instance. Most
 * write paths update the fields, either through ValidWert or directly, and then call
 * SendChangeMessage so listeners hear about state or value changes. The WithChangeLog variants
 * first classify the change against the old state as Set, Change, Unchange, Invalid or Simulated.
 * They then update the item and record an entry in dataChangeLog when one is present. Text, double
 * and XML output all depend on validState, and the bit helpers treat the value as an unsigned byte
 * pattern.
 */
using System;

namespace Common
{
    //-------------------------------------------------------------------------
    //	Byte value including Valid info
    //-------------------------------------------------------------------------

    public class ValidSByte : ValidBase
    {
        /// <summary>
        /// Raw stored number; writing it directly, or through Wert, neither changes validState nor
        /// sends a change message.
        /// </summary>
        public SByte wert;

        /// <summary>
        /// Plain accessor over wert with no validity handling, so a read returns whatever was last
        /// stored, even when the state is not Valid.
        /// </summary>
        public SByte Wert
        {
            get
            {
                return this.wert;
            }
            set
            {
                this.wert = value;
            }
        }


        /// <summary>
        /// Write-only setter that always marks the value Valid and notifies when either the number
        /// or the state changes. For example, an Invalid item holding 5 that is set to 5 still
        /// notifies, because the state moves to Valid.
        /// </summary>
        public SByte ValidWert
        {
            set
            {
                // Change message send, if wert are different or valid state are different
                bool flagSend = false;
                if (this.wert != value || this.validState != TypeValidState.Valid)
                {
                    flagSend = true;
                }
                this.wert = value;
                this.validState = TypeValidState.Valid;
                if (flagSend == true)
                {
                    this.SendChangeMessage();
                }
            }
        }

        // Valid without change message
        public SByte ValidUnchangedWert
        {
            get
            {
                return this.wert;
            }
            // Leaves validState as it is, so writing into an Invalid or Clear item changes only
            // the number, and a message is sent only when the number differs.
            set
            {
                if (this.wert != value)
                {
                    this.wert = value;
                    this.SendChangeMessage();
                }
            }
        }

        // For surface
        public ValidSByte SetValidByte
        {
            // Copies both number and state from the given instance and notifies even when nothing
            // differs; the argument must not be null because its fields are read directly.
            set
            {
                this.wert = value.wert;
                this.validState = value.validState;
                this.SendChangeMessage();
            }
        }

        //------------------------------------------------------
        //	V A R I O U S
        //------------------------------------------------------

        // Value as string
        public override StringObject ToStringObject()
        {
            // Uses the state-dependent ToString, so the text is empty, ?? or Ports! whenever the
            // value is not Valid.
            return new StringObject(this.ToString(), this.Valid);
        }

        // Value as string format by discriptor
        public override StringObject ToStringObject(DataItemDiscriptor discriptor)
        {
            // Formatting by descriptor applies only to a Valid value with a non-null descriptor.
            // Every other combination, and any format other than Hex and DaliProcent, falls back
            // to ToString().
            if (this.validState == TypeValidState.Valid)
            {
                if (discriptor != null)
                {
                    switch (discriptor.TypeDataItemFormat)
                    {
                        case TypeDataItemFormat.Hex:
                            {
                                // X2 on an SByte prints its two's-complement byte, so -56 becomes
                                // 0xC8 and 5 becomes 0x05.
                                return new StringObject("0x" + this.wert.ToString("X2"), this.Valid);
                            }
                        case TypeDataItemFormat.DaliProcent:
                            {
                                return new StringObject(DaliUtil.DimmkurveDaliToPercentString(wert), this.Valid);
                            }
                    }
                    return new StringObject(this.ToString(), this.Valid);
                }
            }
            return new StringObject(this.ToString(), this.Valid);
        }

        public override string ToString()
        {
            // Maps each state to its display text; a state value outside the four cases also
            // yields an empty string.
            switch (this.validState)
            {
                case TypeValidState.Clear:
                    {
                        return "";
                    }
                case TypeValidState.Valid:
                    {
                        return this.wert.ToString();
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

        /// <summary>
        /// Same state mapping as ToString(), but the format string is applied only to a Valid
        /// value.
        /// </summary>
        public string ToString(string format)
        {
            switch (this.validState)
            {
                case TypeValidState.Clear:
                    {
                        return "";
                    }
                case TypeValidState.Valid:
                    {
                        return this.wert.ToString(format);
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
            // Every non-Valid state reads as 0.0, so callers cannot tell it from a valid zero by
            // this value alone.
            if (this.validState == TypeValidState.Valid)
            {
                return (double)this.wert;
            }
            return 0.0;
        }

        /// <summary>
        /// Starts from Clear and applies one reply. Value makes the item Valid with the given
        /// number, and Timeout or Invalid makes it Invalid with 0. Any other reply type leaves it
        /// Clear with the old number and sends no message.
        /// </summary>
        public void ClearSetReplay(TypeReply replyType, SByte replyValue)
        {
            this.validState = TypeValidState.Clear;
            switch (replyType)
            {
                case TypeReply.Value:
                    {
                        this.validState = TypeValidState.Valid;
                        this.wert = replyValue;
                        this.SendChangeMessage();
                        break;
                    }
                case TypeReply.Timeout:
                case TypeReply.Invalid:
                    {
                        this.validState = TypeValidState.Invalid;
                        this.wert = 0;
                        this.SendChangeMessage();
                        break;
                    }
            }
        }

        /// <summary>
        /// Collects replies one at a time. The first Value or Invalid reply on a Clear item sets
        /// Valid or Invalid, and a further Value or Invalid reply on an item already holding one
        /// turns it into Port with 0. A Timeout reply changes nothing here, and a Port item ignores
        /// all replies because no case handles that state.
        /// </summary>
        public override void SetReplay(TypeReply replyType, byte replyValue)
        {
            switch (this.validState)
            {
                case TypeValidState.Clear:
                    {
                        switch (replyType)
                        {
                            case TypeReply.Value:
                                {
                                    this.validState = TypeValidState.Valid;
                                    // The byte reply is reinterpreted as signed, e.g. 200 (0xC8)
                                    // is stored as -56 in the default unchecked context.
                                    this.wert = (SByte)replyValue;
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
            }
        }

        public override void Clear()
        {
            // Only the number is reset here; the remaining reset is left to ValidBase.Clear.
            this.wert = 0;
            base.Clear();
        }

        /// <summary>
        /// The check below compares against the state just set to Clear, so a Value reply always
        /// sends a message; Timeout and Invalid send one when the old state was Valid or the old
        /// value was non-zero.
        /// </summary>
        public void ClearSetReplayWithChangeLog(DateTime parAbsoluteTime, UInt32 time, Element triggerElement, TypeReply replyType, SByte replyValue)
        {
            // Any earlier state other than Valid is logged as Set. Only a previously Valid item
            // gets Change or Unchange, decided below by comparing the old number with the reply.
            TypeDataChange dataChange = TypeDataChange.Nothing;
            if (this.validState != TypeValidState.Valid)
            {
                dataChange = TypeDataChange.Set;
            }

            // Clear is set before the switch, so a reply type other than Value, Timeout or Invalid
            // leaves the item Clear with its old number while a log entry is still written.
            this.validState = TypeValidState.Clear;
            switch (replyType)
            {
                case TypeReply.Value:
                    {
                        // Value change ?
                        if (dataChange == TypeDataChange.Nothing)
                        {
                            // Example: a Valid 4 with reply 4 logs Unchange, and with reply 9 logs
                            // Change.
                            if (this.wert != replyValue)
                            {
                                dataChange = TypeDataChange.Change;
                            }
                            else
                            {
                                dataChange = TypeDataChange.Unchange;
                            }
                        }

                        if (this.validState != TypeValidState.Valid || this.wert != replyValue)
                        {
                            this.validState = TypeValidState.Valid;
                            this.wert = replyValue;
                            this.SendChangeMessage();
                        }
                        break;
                    }
                case TypeReply.Timeout:
                case TypeReply.Invalid:
                    {
                        // For a previously Valid item the log kind stays Nothing, since Timeout
                        // and Invalid add no kind of their own.
                        this.validState = TypeValidState.Invalid;
                        if (dataChange == TypeDataChange.Nothing || this.wert != 0)
                        {
                            this.validState = TypeValidState.Invalid;
                            this.wert = 0;
                            this.SendChangeMessage();
                        }
                        break;
                    }
            }
            if (this.dataChangeLog != null)
            {
                // The logged number is the field after the update, so a Timeout or Invalid reply
                // always logs 0.
                this.dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, dataChange, (double)wert, triggerElement);
            }
        }

        public void SetWertWithChangeLog(DateTime parAbsoluteTime, UInt32 time, Element triggerElement, SByte wert)
        {
            // The change kind is decided before ValidWert runs, because ValidWert overwrites both
            // fields the comparison reads.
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
            // Marks the value Valid and notifies only when the number or state changed, e.g. Valid
            // 3 set to 3 logs Unchange and sends no message.
            this.ValidWert = wert;

            if (this.dataChangeLog != null)
            {
                // Here wert is the parameter, which equals the stored number after ValidWert.
                this.dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, dataChange, (double)wert, triggerElement);
            }
        }

        // Set a validByte with change log
        public void SetValidByteWithChangeLog(DateTime parAbsoluteTime, UInt32 time, Element triggerElement, ValidSByte validByte)
        {
            TypeDataChange dataChange = TypeDataChange.Nothing;
            // Any source whose Valid is false is logged as Invalid, while its exact state is still
            // copied over as is.
            if (validByte.Valid)
            {
                // Value valid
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
            this.wert = validByte.wert;
            this.validState = validByte.validState;
            // Notifies unconditionally, even when Unchange was logged.
            this.SendChangeMessage();

            if (this.dataChangeLog != null)
            {
                this.dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, dataChange, (double)wert, triggerElement);
            }
        }

        public void ValidUnchangedWertWithChangeLog(DateTime parAbsoluteTime, UInt32 time, Element triggerElement, SByte wert)
        {
            // The old number is kept so that a Simulated entry is logged only when the number
            // actually changed; validState is not touched.
            SByte prevWert = this.wert;
            this.ValidUnchangedWert = wert;

            if (prevWert != wert)
            {
                if (this.dataChangeLog != null)
                {
                    this.dataChangeLog.AddChange(parAbsoluteTime, time, element, dataItem, TypeDataChange.Simulated, (double)wert, triggerElement);
                }
            }
        }

        public override bool WriteXml(XmlWriter writer)
        {
            if (writer != null)
            {
                if (this.dataItem != null)
                {
                    // Only a Valid value is written, as a decimal attribute named after the
                    // descriptor, e.g. -5 as -5. Returning false tells the caller nothing was
                    // written.
                    if (this.validState == TypeValidState.Valid)
                    {
                        writer.Xml.WriteAttributeString(this.dataItem.Name, this.wert.ToString());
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
                    // When ReadAttrByteX returns false, number and state stay as they were; the
                    // method returns true in every case.
                    byte bwert = 0;
                    if (reader.Xml.ReadAttrByteX(this.dataItem.Name, ref bwert))
                    {
                        // A read value goes through ValidWert, so it becomes Valid and may notify;
                        // the byte is reinterpreted as signed.
                        this.ValidWert = (SByte)bwert;
                    }
                }
            }
            return true;
        }

        public void SetBit(byte bit)
        {
            // Bits outside 0 to 7 are ignored. The work is done on the unsigned byte pattern, e.g.
            // 0 with bit 7 becomes 0x80, stored as -128, and ValidWert marks the result Valid.
            if (bit < 8)
            {
                this.ValidWert =(SByte)( (byte)this.wert | (byte)((byte)0x01 << bit));
            }
        }

        public void ClearBit(byte bit)
        {
            if (bit < 8)
            {
                // Example: -1 (0xFF) with bit 0 cleared gives 0xFE, stored as -2.
                this.ValidWert = (SByte)((byte)this.wert & (byte)(~((byte)0x01 << bit)));
            }
        }

        public bool CheckBit(byte bit)
        {
            // Returns false for bits outside 0 to 7, and reads the stored number whatever the
            // validity state.
            if (bit < 8)
            {
                if (((byte)this.wert & ((byte)0x01 << bit)) != 0)
                {
                    return true;
                }
            }
            return false;
        }

        //-----------------------------------------------------------------------------------
        //	T O O L S
        //-----------------------------------------------------------------------------------

        public ValidSByte(bool valid, SByte wert)
            : base()
        {
            // Valid is set through the base property before the number is stored.
            this.Valid = valid;
            this.wert = wert;
        }

        /// <summary>
        /// Does not assign dataChangeLog; the WithChangeLog methods write entries only when it is
        /// non-null.
        /// </summary>
        public ValidSByte(DataItemDiscriptor dataItem, Element element)
            : base()
        {
            this.dataItem = dataItem;
            this.element = element;
        }

        public ValidSByte(DataItemDiscriptor dataItem, Element element, DataChangeLog dataChangeLog)
            : base()
        {
            this.dataItem = dataItem;
            this.element = element;
            // Supplying a log here is what lets the WithChangeLog methods record entries.
            this.dataChangeLog = dataChangeLog;
        }

        public ValidSByte()
            : base()
        {
        }
    }
}
