/*
 * Holds the colour of one data item in one mode at a time: xy coordinates, a mired colour
 * temperature, up to six RGBWAF channels, a mask, or a display state. Each setter first clears
 * every component, then sets the mode, fills only that mode's components, marks the object Valid
 * and sends a change message, so no values from an earlier mode are left behind. ToString and
 * WriteXml render only the components of the current mode, and ReadXml rebuilds the object through
 * the same setters. Both constructors call Init, which fills the rgb slots that every other method
 * uses.
 */
using System.Text;

namespace Common
{
    /// <summary>
    /// Colour of a DT8 (Part 209) gear: the colour mode says which components count, xy
    /// coordinates (x, y), colour temperature (mired) or the RGBWAF channels (rgb[0..5]: red,
    /// green, blue, white, amber, free) with the extended flag. MASK means "no change" (all
    /// components at their mask value). The object is valid once a mode has been set.
    /// </summary>
    public class ValidColour : ValidBase
    {
        /// <summary>
        /// Colour types of Part 209; TC/mired/MIRED and RGBWAF/rgb/RGB are the same mode.
        /// RFU is the primary-N type, which is not used. MASK, Unknown and Differing are states of
        /// the display.
        /// </summary>
        public enum TypeColourMode : byte
        {
            xy = 0,
            TC = 1,
            /// <summary>
            /// These aliases share the value of TC (and rgb/RGB that of RGBWAF), so the switches in
            /// this class, which name only TC and RGBWAF, also cover them.
            /// </summary>
            mired = TC,
            MIRED = TC,
            RFU = 2,
            RGBWAF = 3,
            rgb = RGBWAF,
            RGB = RGBWAF,
            MASK = 4,
            Unknown = 5,
            Differing = 6,
        }

        /// <summary>
        /// The values every component gets in MASK mode.
        /// </summary>
        public const ushort ConMaskUInt16 = 0xFFFF;
        public const byte ConMaskByte = 0xFF;

        /// <summary>
        /// A new object starts as Unknown, the same mode that Clear restores.
        /// </summary>
        private TypeColourMode colourMode = TypeColourMode.Unknown;

        public ValidUInt16 x = new ValidUInt16();
        public ValidUInt16 y = new ValidUInt16();
        public ValidUInt16 mired = new ValidUInt16();
        /// <summary>
        /// The six slots stay null until Init fills them.
        /// </summary>
        public ValidByte[] rgb = new ValidByte[6];
        public ValidBool rgb_extended = new ValidBool();

        public TypeColourMode ColourMode
        {
            get { return this.colourMode; }
            set { this.colourMode = value; }
        }

        /// <summary>
        /// Copies mode, components and state of the parameter and sends a change message.
        /// </summary>
        public ValidColour SetValidColour
        {
            set
            {
                // A null source is ignored: nothing changes and no message is sent.
                if (value == null)
                {
                    return;
                }
                this.colourMode = value.colourMode;
                this.x.SetValidUInt16 = value.x;
                this.y.SetValidUInt16 = value.y;
                this.mired.SetValidUInt16 = value.mired;
                // Copies all six channels; this needs the rgb slots of both objects to be filled
                // by Init.
                for (int i = 0; i < 6; i++)
                {
                    this.rgb[i].SetValidByte = value.rgb[i];
                }
                this.rgb_extended.SetValidBool = value.rgb_extended;
                // The state is taken from the source, not derived from the mode, so a copied Clear
                // or Invalid colour stays that way.
                this.validState = value.validState;
                this.SendChangeMessage();
            }
        }

        /// <summary>
        /// Sets the mode. MASK sets every component to its mask value; Unknown and Differing
        /// clear the components. The colour is valid afterwards, except for Unknown.
        /// </summary>
        public void SetColourMode(TypeColourMode mode)
        {
            // Clearing first keeps the components of the previous mode from staying valid next to
            // the new mode.
            this.ClearComponents();
            this.colourMode = mode;
            switch (mode)
            {
                case TypeColourMode.MASK:
                    this.x.ValidWert = ConMaskUInt16;
                    this.y.ValidWert = ConMaskUInt16;
                    this.mired.ValidWert = ConMaskUInt16;
                    for (int i = 0; i < 6; i++)
                    {
                        this.rgb[i].ValidWert = ConMaskByte;
                    }
                    // In MASK mode all ten values (x, y, mired, six channels) sit at their mask
                    // values; rgb_extended stays cleared.
                    this.validState = TypeValidState.Valid;
                    break;
                case TypeColourMode.Unknown:
                    this.validState = TypeValidState.Clear;
                    break;
                default:
                    // xy, TC, RGBWAF, RFU and Differing become Valid with all components cleared;
                    // Differing then shows as "<>".
                    this.validState = TypeValidState.Valid;
                    break;
            }
            this.SendChangeMessage();
        }

        /// <summary>
        /// Colour temperature in mired (mode TC).
        /// </summary>
        public void SetMired(ushort parMired)
        {
            this.ClearComponents();
            this.colourMode = TypeColourMode.TC;
            this.mired.ValidWert = parMired;
            this.validState = TypeValidState.Valid;
            this.SendChangeMessage();
        }

        public void SetMired(int parMired)
        {
            // The cast keeps the low 16 bits, e.g. 70000 becomes 4464 (70000 - 65536).
            this.SetMired((ushort)parMired);
        }

        /// <summary>
        /// xy coordinates (mode xy).
        /// </summary>
        public void SetXy(ushort parX, ushort parY)
        {
            this.ClearComponents();
            this.colourMode = TypeColourMode.xy;
            this.x.ValidWert = parX;
            this.y.ValidWert = parY;
            this.validState = TypeValidState.Valid;
            this.SendChangeMessage();
        }

        /// <summary>
        /// Red, green and blue (mode RGBWAF); the other channels stay unset.
        /// </summary>
        public void SetRgb(byte red, byte green, byte blue, bool extended)
        {
            // Channels 3 to 5 stay cleared, so ToString and WriteXml show only red, green and
            // blue.
            this.ClearComponents();
            this.colourMode = TypeColourMode.RGBWAF;
            this.rgb[0].ValidWert = red;
            this.rgb[1].ValidWert = green;
            this.rgb[2].ValidWert = blue;
            this.rgb_extended.ValidWert = extended;
            this.validState = TypeValidState.Valid;
            this.SendChangeMessage();
        }

        /// <summary>
        /// Red, green, blue and white (mode RGBWAF).
        /// </summary>
        public void SetRgbw(byte red, byte green, byte blue, byte white, bool extended)
        {
            this.ClearComponents();
            this.colourMode = TypeColourMode.RGBWAF;
            this.rgb[0].ValidWert = red;
            this.rgb[1].ValidWert = green;
            this.rgb[2].ValidWert = blue;
            this.rgb[3].ValidWert = white;
            this.rgb_extended.ValidWert = extended;
            this.validState = TypeValidState.Valid;
            this.SendChangeMessage();
        }

        /// <summary>
        /// Touches only the components; the mode and validState are left to the caller.
        /// </summary>
        private void ClearComponents()
        {
            this.x.Clear();
            this.y.Clear();
            this.mired.Clear();
            for (int i = 0; i < 6; i++)
            {
                this.rgb[i].Clear();
            }
            this.rgb_extended.Clear();
        }

        public override void Clear()
        {
            // The components are cleared and the mode reset before base.Clear runs.
            this.ClearComponents();
            this.colourMode = TypeColourMode.Unknown;
            base.Clear();
        }

        public override StringObject ToStringObject()
        {
            return new StringObject(this.ToString(), this.Valid);
        }

        public override string ToString()
        {
            // The state is checked before the mode, so an Invalid colour shows "??" whatever its
            // mode.
            switch (this.validState)
            {
                case TypeValidState.Clear: return "";
                case TypeValidState.Invalid: return "??";
                case TypeValidState.Port: return "Ports!";
            }
            switch (this.colourMode)
            {
                case TypeColourMode.xy:
                    return "x=" + this.x.ToString() + " y=" + this.y.ToString();
                case TypeColourMode.TC:
                    return this.mired.ToString() + " mired";
                case TypeColourMode.RGBWAF:
                    StringBuilder sb = new StringBuilder("RGBWAF");
                    // Invalid channels are skipped; channel index 0 is preceded by a space and
                    // every later shown channel by "/".
                    for (int i = 0; i < 6; i++)
                    {
                        if (this.rgb[i].Valid)
                        {
                            sb.Append(i == 0 ? " " : "/").Append(this.rgb[i].ToString());
                        }
                    }
                    return sb.ToString();
                case TypeColourMode.MASK:
                    return "MASK";
                case TypeColourMode.Differing:
                    return "<>";
            }
            // RFU and Unknown have no text of their own and give an empty string.
            return "";
        }

        /// <summary>
        /// Written as attributes name_mode and name_0.. with the components of the mode.
        /// </summary>
        public override bool WriteXml(XmlWriter writer)
        {
            // Only a Valid colour with a descriptor is written; false tells the caller that no
            // attributes were written.
            if (writer == null || this.dataItem == null || this.validState != TypeValidState.Valid)
            {
                return false;
            }
            string n = this.dataItem.Name;
            // The mode is written as its number, e.g. for a data item named "colour" in TC mode:
            // colour_mode="1" and colour_0 holding the mired value.
            writer.Xml.WriteAttributeString(n + "_mode", ((byte)this.colourMode).ToString());
            switch (this.colourMode)
            {
                case TypeColourMode.xy:
                    writer.Xml.WriteAttributeString(n + "_0", this.x.Wert.ToString());
                    writer.Xml.WriteAttributeString(n + "_1", this.y.Wert.ToString());
                    break;
                case TypeColourMode.TC:
                    writer.Xml.WriteAttributeString(n + "_0", this.mired.Wert.ToString());
                    break;
                case TypeColourMode.RGBWAF:
                    // Only valid channels are written, so the indices may have gaps; ReadXml
                    // leaves the missing ones cleared.
                    for (int i = 0; i < 6; i++)
                    {
                        if (this.rgb[i].Valid)
                        {
                            writer.Xml.WriteAttributeString(n + "_" + i.ToString(), this.rgb[i].Wert.ToString());
                        }
                    }
                    // The extended flag is written even when no channel is valid.
                    writer.Xml.WriteAttrBool(n + "_ext", this.rgb_extended.Wert);
                    break;
            }
            return true;
        }

        public override bool ReadXml(XmlReader reader)
        {
            if (reader == null || this.dataItem == null)
            {
                return false;
            }
            string n = this.dataItem.Name;
            int mode = -1;
            // Without a mode attribute the method returns false and leaves the object unchanged.
            if (!reader.Xml.ReadAttrIntX(n + "_mode", ref mode))
            {
                return false;
            }
            // A component attribute that is absent leaves its value at 0, so an xy colour with no
            // _1 is read with y = 0.
            int a = 0, b = 0;
            switch ((TypeColourMode)mode)
            {
                case TypeColourMode.xy:
                    reader.Xml.ReadAttrIntX(n + "_0", ref a);
                    reader.Xml.ReadAttrIntX(n + "_1", ref b);
                    this.SetXy((ushort)a, (ushort)b);
                    break;
                case TypeColourMode.TC:
                    reader.Xml.ReadAttrIntX(n + "_0", ref a);
                    this.SetMired((ushort)a);
                    break;
                case TypeColourMode.RGBWAF:
                    // The channels are set one by one instead of through SetRgbw, which covers at
                    // most four channels, so that all six can be read and absent ones stay unset.
                    this.ClearComponents();
                    this.colourMode = TypeColourMode.RGBWAF;
                    for (int i = 0; i < 6; i++)
                    {
                        int v = 0;
                        if (reader.Xml.ReadAttrIntX(n + "_" + i.ToString(), ref v))
                        {
                            // The cast keeps the low 8 bits of the number that was read.
                            this.rgb[i].ValidWert = (byte)v;
                        }
                    }
                    // A missing _ext attribute reads as false.
                    this.rgb_extended.ValidWert = reader.Xml.ReadAttrBool(n + "_ext", false);
                    this.validState = TypeValidState.Valid;
                    this.SendChangeMessage();
                    break;
                default:
                    // RFU, MASK, Unknown and Differing need no components and go through
                    // SetColourMode, which also sends the change message.
                    this.SetColourMode((TypeColourMode)mode);
                    break;
            }
            return true;
        }

        /// <summary>
        /// Must run in every constructor before any other member touches rgb.
        /// </summary>
        private void Init()
        {
            for (int i = 0; i < 6; i++)
            {
                this.rgb[i] = new ValidByte();
            }
        }

        public ValidColour(DataItemDiscriptor dataItem, Element element)
            : base(dataItem, element)
        {
            this.Init();
        }

        public ValidColour()
        {
            this.Init();
        }
    }
}
