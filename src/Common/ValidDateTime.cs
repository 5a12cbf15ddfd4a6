using System;

namespace Common
{
    /// <summary>
    /// Date and time value with a validity state. A failed reply or Clear() sets it to
    /// DateTime.MinValue.
    /// </summary>
    public class ValidDateTime : ValidBase
    {
        public DateTime wert;

        // für den Zugriff aus .Net als Eigentschaft
        public DateTime Wert { get { return this.wert; } set { this.wert = value; } }

        /// <summary>
        /// Setzt den Wert und validiert ihn, also er ist sicher nicht unerwartet durch einen langen
        /// Bus-Dienstleistungs-Timeout oder bei Wiederholung ungültig geworden.
        /// Es wird immer die Veränderung gemeldet.
        /// </summary>
        public DateTime ValidWert
        {
            set
            {
                // Unlike ValidByte, the message is sent even when value and state are unchanged.
                this.wert = value;
                this.validState = TypeValidState.Valid;
                this.SendChangeMessage();
            }
        }

        /// <summary>
        /// Ungeprüfter Zugriff auf den Wert, der letzte gültige Wert bleibt also erhalten wenn
        /// der Datenzustand Ungültig ist. Wert kann gelesen und gesetzt werden.
        /// Nach Setzen wird immer SendChangeMessage() ausgelöst.
        /// </summary>
        public DateTime ValidUnchangedWert
        {
            get { return this.wert; }
            // Sends the message on every set, and leaves validState as it is.
            set { this.wert = value; this.SendChangeMessage(); }
        }

        /// <summary>
        /// Kopiert den Wert und den Fehlerstatus des Parameters zurück in das Objekt.
        /// Nach Setzen wird immer auch SendChangeMessage() ausgelöst.
        /// </summary>
        public ValidDateTime SetValidDateTime
        {
            set
            {
                this.wert = value.wert;
                this.validState = value.validState;
                this.SendChangeMessage();
            }
        }

        public override StringObject ToStringObject()
        {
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
            return "";
        }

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
        /// Setzt den Wert und validiert ihn, also er ist sicher nicht unerwartet durch einen langen
        /// Bus-Dienstleistungs-Timeout oder bei Wiederholung ungültig geworden.
        /// Es wird automatisch die Veränderung gemeldet wenn der Wert geändert wurde.
        /// </summary>
        public void ClearSetReplay(TypeReply replyType, DateTime replyValue)
        {
            this.validState = TypeValidState.Clear;
            if (replyType == TypeReply.Value)
            {
                this.validState = TypeValidState.Valid;
                this.wert = replyValue;
                this.SendChangeMessage();
            }
            else
            {
                // Any other reply type leaves the state Clear and wert unchanged, and sends no
                // message.
                if (replyType == TypeReply.Timeout || replyType == TypeReply.Invalid)
                {
                    this.validState = TypeValidState.Invalid;
                    this.wert = DateTime.MinValue;
                    this.SendChangeMessage();
                }
            }
        }

        public override void Clear()
        {
            // MinValue marks "no date" here, just as 0 does for the numeric types.
            wert = DateTime.MinValue;
            base.Clear();
        }

        //ChangeLog for DataItem---------------------------------------
        public void ClearSetReplayWithChangeLog(uint time, TypeReply replyType, DateTime replyValue)
        {
            TypeDataChange dataChange = TypeDataChange.Nothing;

            // The kind is decided from the state before it is overwritten, as in ValidByte.
            if (this.validState != TypeValidState.Valid)
            {
                dataChange = TypeDataChange.Set;
            }

            this.validState = TypeValidState.Clear;
            if (replyType == TypeReply.Value)
            {
                if (dataChange == TypeDataChange.Nothing)
                {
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
                    dataChange = TypeDataChange.Invalid;
                    this.validState = TypeValidState.Invalid;
                    this.wert = DateTime.MinValue;
                    this.SendChangeMessage();
                }
            }
        }

        //ChangeLog for DataItem
        public TypeDataChange SetWertWithChangeLog(uint time, DateTime wert)
        {
            // This returns the kind of change and does not write a log entry; the caller has to
            // log it.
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
            // Set if the item was not valid before, otherwise Change or Unchange compared with the
            // old value.
            return dataChange;
        }

        //ChangeLog for DataItem
        public TypeDataChange SetValidByteWithChangeLog(uint time, ValidDateTime validByte)
        {
            TypeDataChange dataChange = TypeDataChange.Nothing;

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
            // Copies state and value, including Invalid and Port, and always sends the message.
            // Returns the kind for the caller to log.
            this.wert = validByte.wert;
            this.validState = validByte.validState;
            this.SendChangeMessage();
            return dataChange;
        }

        //ChangeLog for DataItem
        public void ValidUnchangedWertWithChangeLog(uint time, DateTime wert)
        {
            this.ValidUnchangedWert = wert;
        }
        //---------------------------------ChangeLog for DataItem

        //---Konstuktoren--------------------------------------
        //-----------------------------------------------------

        public ValidDateTime(DataItemDiscriptor dataItem, Element element)
        {
            this.dataItem = dataItem;
            this.element = element;
        }

        public ValidDateTime()
        {

        }
    }
}
