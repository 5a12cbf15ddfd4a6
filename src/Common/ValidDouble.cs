using System;
using System.Globalization;

namespace Common
{
    /// <summary>
    /// double value read from a device, with a validity state (see ValidByte). Only a Valid state
    /// makes wert meaningful.
    /// </summary>
    public class ValidDouble : ValidBase
    {
        public double wert;

        public double Wert { get { return this.wert; } set { this.wert = value; } }

        /// <summary>
        /// Sets the value and makes it valid; a change message goes out when value or state
        /// changed.
        /// </summary>
        public double ValidWert
        {
            set
            {
                bool change = this.wert != value || this.validState != TypeValidState.Valid;
                this.wert = value;
                this.validState = TypeValidState.Valid;
                if (change)
                {
                    this.SendChangeMessage();
                }
            }
        }

        /// <summary>
        /// Sets the value and leaves the state as it is; a message goes out when the value changed.
        /// </summary>
        public double ValidUnchangedWert
        {
            get { return this.wert; }
            set
            {
                if (this.wert != value)
                {
                    this.wert = value;
                    this.SendChangeMessage();
                }
            }
        }

        /// <summary>
        /// Copies value and state of the parameter and always sends a change message.
        /// </summary>
        public ValidDouble SetValidDouble
        {
            set
            {
                this.wert = value.wert;
                this.validState = value.validState;
                this.SendChangeMessage();
            }
        }

        /// <summary>
        /// Takes over a valid source (true); an invalid source leaves this object untouched.
        /// </summary>
        public override bool Copy(ValidBase parVb)
        {
            ValidDouble source = parVb as ValidDouble;
            if (source != null && source.Valid)
            {
                this.ValidWert = source.wert;
                return true;
            }
            return false;
        }

        public override StringObject ToStringObject()
        {
            return new StringObject(this.ToString(), this.Valid);
        }

        public override StringObject ToStringObject(DataItemDiscriptor discriptor)
        {
            if (this.validState == TypeValidState.Valid && discriptor != null)
            {
                switch (discriptor.TypeDataItemFormat)
                {

                    case TypeDataItemFormat.ColourTemperature:
                        return new StringObject(StringUtil.DoubleMiredToColourTemperaturString((double)this.wert), this.Valid);
                }
            }
            return new StringObject(this.ToString(), this.Valid);
        }

        public override string ToString()
        {
            return this.ToString(null);
        }

        public string ToString(string format)
        {
            switch (this.validState)
            {
                case TypeValidState.Clear: return "";
                case TypeValidState.Valid: return format == null ? this.wert.ToString() : this.wert.ToString(format);
                case TypeValidState.Invalid: return "??";
                case TypeValidState.Port: return "Ports!";
            }
            return "";
        }

        public override double ToDouble()
        {
            if (this.validState == TypeValidState.Valid)
            {
                return (double)this.wert;
            }
            return 0;
        }

        public override void Clear()
        {
            this.wert = 0.0;
            base.Clear();
        }

        /// <summary>
        /// Reply of a query: a value makes it valid, any other reply invalid (value 0); always
        /// sends a change message.
        /// </summary>
        public void ClearSetReplay(TypeReply replyType, double replyValue)
        {
            if (replyType == TypeReply.Value)
            {
                this.wert = replyValue;
                this.validState = TypeValidState.Valid;
            }
            else
            {
                this.wert = 0.0;
                this.validState = TypeValidState.Invalid;
            }
            this.SendChangeMessage();
        }

        /// <summary>
        /// Sets the value as ValidWert does and records the kind of change in the change log.
        /// </summary>
        public void SetWertWithChangeLog(DateTime parAbsoluteTime, uint time, Element triggerElement, double wert)
        {
            TypeDataChange dataChange;
            if (this.validState != TypeValidState.Valid)
            {
                dataChange = TypeDataChange.Set;
            }
            else if (this.wert != wert)
            {
                dataChange = TypeDataChange.Change;
            }
            else
            {
                dataChange = TypeDataChange.Unchange;
            }
            this.ValidWert = wert;
            if (this.dataChangeLog != null)
            {
                this.dataChangeLog.AddChange(parAbsoluteTime, time, this.element, this.dataItem, dataChange, (double)wert, triggerElement);
            }
        }

        /// <summary>
        /// Only a valid value is written, as attribute named after the data item.
        /// </summary>
        public override bool WriteXml(XmlWriter writer)
        {
            if (writer != null && this.dataItem != null && this.validState == TypeValidState.Valid)
            {
                writer.Xml.WriteAttributeString(this.dataItem.Name, this.wert.ToString(CultureInfo.InvariantCulture));
                return true;
            }
            return false;
        }

        /// <summary>
        /// A missing or unreadable attribute leaves value and state unchanged.
        /// </summary>
        public override bool ReadXml(XmlReader reader)
        {
            if (reader != null && this.dataItem != null)
            {
                return this.ReadXml(reader.Xml);
            }
            return false;
        }

        public override bool ReadXml(System.Xml.XmlReader parXml)
        {
            if (parXml != null && this.dataItem != null)
            {
                string text = parXml.GetAttribute(this.dataItem.Name);
                double value;
                if (!string.IsNullOrEmpty(text) && double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                {
                    this.ValidWert = value;
                    return true;
                }
            }
            return false;
        }

        public override bool WriteJson(JsonItem parJsonItem)
        {
            if (parJsonItem != null && this.dataItem != null && this.validState == TypeValidState.Valid)
            {
                return parJsonItem.BuildAddProperty(this.dataItem.Name, this.wert.ToString(CultureInfo.InvariantCulture));
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj is ValidDouble)
            {
                return this.wert == (obj as ValidDouble).wert && base.Equals(obj);
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        //---Konstuktoren--------------------------------------
        public ValidDouble(DataItemDiscriptor dataItem, Element element)
            : base(dataItem, element)
        {
        }

        public ValidDouble(DataItemDiscriptor dataItem, Element element, DataChangeLog dataChangeLog)
            : base(dataItem, element)
        {
            this.dataChangeLog = dataChangeLog;
        }

        /// <summary>
        /// Starts valid, without descriptor or element.
        /// </summary>
        public ValidDouble(double wert)
        {
            this.wert = wert;
            this.validState = TypeValidState.Valid;
        }

        public ValidDouble(bool valid, double wert)
        {
            this.wert = wert;
            this.validState = valid ? TypeValidState.Valid : TypeValidState.Clear;
        }

        public ValidDouble()
        {
        }
    }
}
