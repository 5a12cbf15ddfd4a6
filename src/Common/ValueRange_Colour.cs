/*
 * Folds a series of ValidColour samples into one summary. The first valid sample fixes the colour
 * mode in wertMin and starts per-channel ranges, and each later sample is checked against that
 * mode and those channels. CaptureValidColour drives this, using HelperCaptureColorData on the
 * first sample and HelperCompareColorData afterwards. Along the way it moves state from Clear to
 * Set, then to IndifferentColour on a mismatch or to Invalid on an invalid sample. The Colour
 * property turns the summary back into a ValidColour, giving the mask mode for all-maximum channel
 * values and the Differing mode when samples disagreed.
 */
using System;

namespace Common
{
    // ----------------------------------------------------------------------
    // Value Range Colour
    // ----------------------------------------------------------------------
    public class ValueRange_Colour : ValueRange
    {
        /// <summary>
        /// Per-channel ranges whose meaning depends on the mode: xy uses entries 0 and 1, mired
        /// uses entry 0, and rgb uses all six.
        /// </summary>
        public ValueRange[] colourData = new ValueRange[6];
        /// <summary>
        /// Captured only in rgb mode and read back only in that mode.
        /// </summary>
        public ValueRange rgb_extended = new ValueRange();      // Extended RGB flag

        public ValueRange_Colour()
        {
            this.state = TypeValueRangeState.Clear;
            for (byte i = 0; i < 6; i++)
            {
                this.colourData[i] = new ValueRange();
            }
        }

        public ValidColour Colour
        {
            get
            {
                // First check for clear data					 
                ValidColour result = new ValidColour();
                // Clear and Invalid have no case, so the freshly constructed ValidColour is
                // returned unchanged for them; only Set yields a Valid result.
                switch (this.state)
                {
                    case TypeValueRangeState.Set:
                        //Colour mode; a MASK found below replaces it
                        result.ColourMode = (ValidColour.TypeColourMode)wertMin;
                        // Set all needed colour data
                        switch (this.wertMin)
                        {
                            case (int)ValidColour.TypeColourMode.xy:
                                // A channel is copied only while its range State is Value;
                                // otherwise the result field keeps its constructed default.
                                if (this.colourData[0].State == TypeValueRangeState.Value)
                                {
                                    result.x.ValidWert = (ushort)colourData[0].wertMin;
                                }
                                if (this.colourData[1].State == TypeValueRangeState.Value)
                                {
                                    result.y.ValidWert = (ushort)this.colourData[1].wertMin;
                                }
                                // Both coordinates at 0xFFFF mark the mask rather than a colour
                                // point.
                                if (result.x.Valid && result.x.Valid && result.x.Wert == 0xffff && result.y.Wert == 0xffff)
                                {
                                    result.SetColourMode(ValidColour.TypeColourMode.MASK);
                                }
                                break;

                            case (int)ValidColour.TypeColourMode.mired:
                                if (this.colourData[0].State == TypeValueRangeState.Value)
                                {
                                    result.mired.ValidWert = (ushort)colourData[0].wertMin;
                                    // A mired of 0xFFFF is likewise the mask value.
                                    if (result.mired.Wert == 0xffff)
                                    {
                                        result.SetColourMode(ValidColour.TypeColourMode.MASK);
                                    }
                                }
                                break;

                            case (int)ValidColour.TypeColourMode.rgb:
                                // Each channel is copied independently, so an rgb result can mix
                                // set and unset channels.
                                for (int i = 0; i < 6; i++)
                                {
                                    if (this.colourData[i].State == TypeValueRangeState.Value)
                                    {
                                        result.rgb[i].ValidWert = (byte)colourData[i].wertMin;
                                    }
                                }

                                // Red, green and blue at 0xFF, with white at 0xFF or not given,
                                // are turned into the MASK mode.
                                if (result.rgb[0].Valid && result.rgb[0].Wert == 0xFF 
                                    && result.rgb[1].Valid && result.rgb[1].Wert == 0xFF
                                    && result.rgb[2].Valid && result.rgb[2].Wert == 0xFF
                                    && (result.rgb[3].Valid == false || result.rgb[3].Wert == 0xFF))
                                {
                                    result.SetColourMode(ValidColour.TypeColourMode.MASK);
                                }
                                if (this.rgb_extended.State == TypeValueRangeState.Value)
                                {
                                    // Any non-zero captured flag reads as true.
                                    if (this.rgb_extended.wertMin == 0)
                                    {
                                        result.rgb_extended.ValidWert = false;
                                    }
                                    else
                                    {
                                        result.rgb_extended.ValidWert = true;
                                    }
                                }
                                break;
                            // Important: Never use these colour data in the UI. We do not want to send reserved or differing data! 
                            case (int)ValidColour.TypeColourMode.RFU:
                                break;
                            case (int)ValidColour.TypeColourMode.Differing:
                                break;
                        }
                        // Even RFU and Differing modes, which copy no channel data, come back
                        // marked Valid.
                        result.ValidState = Common.TypeValidState.Valid;
                        break;

                    case TypeValueRangeState.IndifferentColour:
                        // Samples disagreed on mode or channel values, so only the Differing mode
                        // is reported, with no channel data.
                        result.SetColourMode(ValidColour.TypeColourMode.Differing);
                        break;
                }
                // Done
                return result;
            }
        }

        /// <summary>
        /// Each call counts one sample. An invalid sample makes the range Invalid, and since later
        /// valid samples skip all work while the state is Invalid, no later call of this method
        /// leaves that state.
        /// </summary>
        public void CaptureValidColour(ValidColour paramValidColour)
        {
            if (paramValidColour.Valid)
            {
                if (this.state == TypeValueRangeState.Clear)
                {
                    // First time valid. Write valid data to attribute
                    this.wertMin = (uint)paramValidColour.ColourMode;
                    this.state = TypeValueRangeState.Set;

                    // Clear colour data of the lighting element
                    for (byte i = 0; i < 6; i++)
                    {
                        // The channel ranges, though not rgb_extended, are emptied so the first
                        // sample starts them fresh.
                        this.colourData[i].Clear();
                    }
                    this.HelperCaptureColorData(paramValidColour);
                }
                else
                {
                    // Range count valid data ?
                    if (this.state != TypeValueRangeState.Invalid)
                    {
                        // Check if colour mode is the same
                        if (wertMin != (uint)paramValidColour.ColourMode)
                        {
                            // A different mode alone is enough; the channel data of such a sample
                            // are not captured.
                            this.state = TypeValueRangeState.IndifferentColour;
                        }
                        else
                        {
                            // With the same mode, channels are captured and compared, and a range
                            // already IndifferentColour stays so.
                            if (!this.HelperCompareColorData(paramValidColour))
                            {
                                this.state = TypeValueRangeState.IndifferentColour;
                            }
                        }
                    }
                }
            }
            else
            {
                this.state = TypeValueRangeState.Invalid;
            }
            // Invalid samples and mismatches are counted too.
            this.count++;
        }

        private void HelperCaptureColorData(ValidColour paramValidColour)
        {
            // Captures only the channels the stored mode uses; any other mode stores no channel
            // data.
            switch (wertMin)
            {
                case (int)ValidColour.TypeColourMode.xy:
                    this.colourData[0].CaptureValidUInt16(paramValidColour.x);
                    this.colourData[1].CaptureValidUInt16(paramValidColour.y);
                    break;

                case (int)ValidColour.TypeColourMode.mired:
                    this.colourData[0].CaptureValidUInt16(paramValidColour.mired);
                    break;

                case (int)ValidColour.TypeColourMode.rgb:
                    for (int i = 0; i < 6; i++)
                    {
                        this.colourData[i].CaptureValidByte(paramValidColour.rgb[i]);
                    }
                    this.rgb_extended.CaptureValidBool(paramValidColour.rgb_extended);
                    break;
            }
        }

        private bool HelperCompareColorData(ValidColour parValidColour)
        {
            bool result = true;
            // Each channel of the sample is captured into its range, and a channel whose State is
            // no longer Value afterwards counts as a mismatch.
            switch (wertMin)
            {
                case (int)ValidColour.TypeColourMode.xy:
                    this.colourData[0].CaptureValidUInt16(parValidColour.x);
                    this.colourData[1].CaptureValidUInt16(parValidColour.y);
                    if (this.colourData[0].State != TypeValueRangeState.Value ||
                        this.colourData[1].State != TypeValueRangeState.Value)
                    {
                        result = false;
                    }
                    break;

                case (int)ValidColour.TypeColourMode.mired:
                    this.colourData[0].CaptureValidUInt16(parValidColour.mired);
                    if (this.colourData[0].State != TypeValueRangeState.Value)
                    {
                        result = false;
                    }
                    break;

                case (int)ValidColour.TypeColourMode.rgb:
                    for (int i = 0; i < 6; i++)
                    {
                        this.colourData[i].CaptureValidByte(parValidColour.rgb[i]);
                        if (this.colourData[i].State != TypeValueRangeState.Value)
                        {
                            result = false;
                            // Stops at the first mismatching channel, so later channels of this
                            // sample are not captured.
                            break;
                        }
                    }
                    break;

                default:
                    // A mode without channel data, such as RFU or Differing, compares as
                    // different, so a second sample in such a mode makes the range
                    // IndifferentColour.
                    result = false;
                    break;
            }
            return result;
        }

        public override string ToString()
        {
            // Reports only the aggregate state name, not the colour data.
            return this.state.ToString();
        }
    }
}
