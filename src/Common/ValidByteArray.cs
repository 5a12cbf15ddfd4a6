using System;

namespace Common
{
    /// <summary>
    /// Array of ValidByte with one validity state for the whole array.
    /// </summary>
    public class ValidByteArray : ValidBase
    {
        public ValidByte[] wert;

        // für den Zugriff aus .Net als Eigentschaft
        public ValidByte[] Wert
        {
            get { return this.wert; }
            set
            {
                // The array must not be null and must contain no null elements, since each
                // element's state is read. One non-valid element makes the whole array Invalid.
                bool valide = true;
                foreach (ValidByte val in value)
                {
                    if (val.ValidState != TypeValidState.Valid) { valide = false; }
                }
                if (valide)
                {
                    validState = TypeValidState.Valid;
                    // Compares references, not contents. No change message is sent from this
                    // setter.
                    if (wert != value)
                    {
                        this.wert = value;
                    }
                }
                else
                {
                    // An invalid array is not stored; the previous array is kept and only the
                    // state changes.
                    validState = TypeValidState.Invalid;
                }
            }
        }

        /// <summary>
        /// Setzt den Wert und validiert ihn, also er ist sicher nicht unerwartet durch einen langen
        /// Bus-Dienstleistungs-Timeout oder bei Wiederholung ungültig geworden.
        /// Es wird automatisch die Veränderung gemeldet wenn der Wert geändert wurde.
        /// </summary>
        public ValidByte[] ValidWert
        {
            set
            {
                bool change = false;
                // The reference comparison counts any new array as a change, even one with the
                // same contents.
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
        public ValidByte[] ValidUnchangedWert
        {
            get { return this.wert; }
            set { if (this.wert != value) { this.wert = value; this.SendChangeMessage(); } }
        }

        /// <summary>
        /// Kopiert den Wert und den Fehlerstatus des Parameters zurück in das Objekt.
        /// Nach Setzen wird immer auch SendChangeMessage() ausgelöst.
        /// </summary>
        public ValidByteArray SetValidByte
        {
            set
            {
                this.wert = value.wert;
                this.validState = value.validState;
                this.SendChangeMessage();
            }
        }

        /// <summary>
        /// dient als Zugriff auf die Werte wie bei einem Array mit i[] 
        /// </summary>
        public ValidByte this[int index]
        {
            get
            {
                // An index past the end, or a missing array, returns a new Clear ValidByte. Writes
                // to that object are not kept.
                if (wert != null && index < wert.Length)
                {
                    return wert[index];
                }
                else
                {
                    return new ValidByte();
                }
            }
        }

        //---Konstuktoren--------------------------------------
        //-----------------------------------------------------
        public ValidByteArray()
        {
        }
    }
}
