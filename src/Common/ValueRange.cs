/*
 * Accumulates a sequence of captured readings into one summary: a single value or a min..max span
 * for unsigned integers or doubles, a shared or conflicting text, or an invalid mark, plus a count
 * of capture calls. The first capture from Clear fixes the kind of data, stored in the private
 * state field as Set, SetDouble or ValidText. Later captures widen the bounds or compare the text.
 * Once a capture marks the range Invalid, no later capture changes the bounds or the state. The
 * State getter derives Value or Range from Set by comparing the bounds, and ValueDouble or
 * RangeDouble from SetDouble. The ToString, ToProzentString and ToStringObject overloads all
 * switch on that derived state to render the summary.
 */
using System;

using DaliDataModel;

namespace Common
{
    public class ValueRange
    {
        /// <summary>
        /// The capture methods in this class only ever store Clear, Invalid, Set, SetDouble,
        /// ValidText and IndifferentText. Value, Range, ValueDouble and RangeDouble are produced by
        /// the State getter from Set and SetDouble. The remaining members reach the field only
        /// through the State setter.
        /// </summary>
        public enum TypeValueRangeState
        {
            Clear           = 0,           /// Clear (no data)
            Invalid         = 1,           /// Invalid (one or more elements are invalid)
            Set             = 2,           /// Value Set - uint
            Range           = 3,           /// Vlaue Range - uint
            Value           = 4,      /// Value uint
            IndifferentText = 5,    /// String
            ValidText       = 6,          /// Valid String
            SetDouble       = 7,       /// Value Set - double
            RangeDouble     = 8,      /// Vlaue Range - double
            ValueDouble     = 9,      /// Value double
            IndifferentColour = 10, /// Colour
            Unknown = 11,          /// Unknown
            Standard = 12,         /// Level set by a standard command
            Recall = 13,           /// Level set by a recall (max/min/scene) command
            Direct = 14,           /// Level set by direct arc power
            QueryLevel = 15,       /// Level read back from the gear
        }


        // --- internal data
        protected TypeValueRangeState state = TypeValueRangeState.Clear;
        /// <summary>
        /// Meaning depends on the capture method used. For plain captures the pair holds the
        /// smallest and largest value. For the BitMap captures, wertMin holds the bits set in every
        /// value and wertMax holds the bits set in any value.
        /// </summary>
        public uint wertMin = 0;
        public uint wertMax = 0;
        /// <summary>
        /// Bounds for double captures, kept apart from the integer pair. Only the first capture
        /// from Clear decides which pair the state refers to; a later capture of the other kind
        /// still folds into its own pair without changing the state.
        /// </summary>
        public double wertMinDouble = 0;
        public double wertMaxDouble = 0;
        /// <summary>
        /// Holds the common text while the state is ValidText. It is set to empty when captured
        /// texts differ.
        /// </summary>
        public string text;
        /// <summary>
        /// Incremented by every capture method at its end, including captures that mark the range
        /// Invalid or are ignored, so it counts calls rather than accepted values.
        /// </summary>
        protected int count = 0;




        /// <summary>
        /// State of the valid flag
        /// </summary>
        public bool Valid
        {
            get
            {
                // Reads the raw field, not the State getter. The result is true only after at
                // least one numeric capture and no invalid one. Text states return false.
                if (state == TypeValueRangeState.Set || state == TypeValueRangeState.SetDouble)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// State of the value range
        /// </summary>
        public TypeValueRangeState State
        {
            get
            {
                // Example: after capturing 7 and 7, the raw state is Set with wertMin == wertMax,
                // so Value is reported; after 3 and 9 it reports Range.
                if (state == TypeValueRangeState.Set)
                {
                    if (wertMin == wertMax)
                    {
                        return TypeValueRangeState.Value;
                    }
                    else
                    {
                        return TypeValueRangeState.Range;
                    }
                }
                else if (state == TypeValueRangeState.SetDouble)
                {
                    if (wertMinDouble == wertMaxDouble)
                    {
                        return TypeValueRangeState.ValueDouble;
                    }
                    else
                    {
                        return TypeValueRangeState.RangeDouble;
                    }
                }
                else
                {
                    return state;
                }
            }
            // Stores the raw state with no mapping. Writing Value or Range here makes the getter
            // return it unchanged, since only Set and SetDouble are derived.
            set { state = value; }
        }

        /// <summary>
        /// Number of captured values
        /// </summary>
        public int Count
        {
            get { return count; }
            // The setter overwrites the tally directly, independent of any capture.
            set { count = value; }
        }


        /// <summary>
        /// Constructor (clear)
        /// </summary>
        public ValueRange()
        {
        }

        /// <summary>
        /// Constructor (with initial values)
        /// </summary>
        /// <param name="valueRange"></param>
        public ValueRange(ValueRange valueRange)
        {
            // --- copy
            this.wertMin = valueRange.wertMin;
            // All fields are copied by value, so later captures on the copy do not affect the
            // source.
            this.wertMax = valueRange.wertMax;
            this.wertMinDouble = valueRange.wertMinDouble;
            this.wertMaxDouble = valueRange.wertMaxDouble;
            this.text = valueRange.text;
            this.count = valueRange.Count;

            // A derived Value or Range is turned back into Set, and a derived ValueDouble or
            // RangeDouble into SetDouble. This lets the copy derive its
            // shown state again from its own bounds as it captures more values.
            if (valueRange.State == TypeValueRangeState.Range || valueRange.State == TypeValueRangeState.Value)
            {
                state = TypeValueRangeState.Set;
            }
            else if (valueRange.State == TypeValueRangeState.RangeDouble || valueRange.State == TypeValueRangeState.ValueDouble)
            {
                state = TypeValueRangeState.SetDouble;
            }
            else
            {
                state = valueRange.State;
            }

        }

        /// <summary>
        /// Clear all values
        /// </summary>
        public void Clear()
        {
            // The double bounds and text are not reset here. Each capture from Clear overwrites
            // whichever of them it uses before any output reads them.
            state = TypeValueRangeState.Clear;
            wertMin = 0;
            wertMax = 0;
            count = 0;
        }

        // --- set invalid
        public void SetInvalid()
        {
            // The capture methods keep the bounds untouched while in this state, so it persists
            // until Clear() or the State setter replaces it.
            state = TypeValueRangeState.Invalid;
        }



        /// <summary>
        /// Capture byte array
        /// </summary>
        /// <param name="parArray">Value to capture</param>
        /// <param name="parBigEndianByteSize">0: LittleEndian, >0 Number of byte for BigEndian capture</param>
        public void CaptureByteArray(byte[] parArray, byte parBigEndianByteSize)
        {
            // A null or empty array marks the range Invalid, but the count below still increments.
            if (parArray != null && parArray.Length != 0)
            {
                uint wert = 0;

                // --- 0 -> LittleEndian 
                if (parBigEndianByteSize == 0)
                {
                    // Little-endian: byte i is shifted left by 8*i bits. Example: {0x12, 0x34}
                    // gives 0x3412 = 13330.
                    for (int i = 0; i < parArray.Length; i++)
                    {
                        wert |= (uint)(parArray[i] << (i * 8));
                    }
                }
                else
                {
                    // Big-endian over exactly parBigEndianByteSize positions. Positions past the
                    // array end contribute zero bytes, so a short array is padded on the right.
                    // Example: size 3 with {0x01, 0x02} gives 0x010200 = 66048.
                    for (int i = 0; i < parBigEndianByteSize; i++)
                    {
                        wert = wert << 8;
                        if (i < parArray.Length)
                        {
                            wert |= parArray[i];
                        }
                    }

                }


                // The first value opens the range. Later values widen it unless the range is
                // already Invalid.
                if (state == TypeValueRangeState.Clear)
                {
                    wertMin = wert;
                    wertMax = wert;
                    state = TypeValueRangeState.Set;
                }
                else if (state != TypeValueRangeState.Invalid)
                {
                    wertMin = Math.Min(wertMin, wert);
                    wertMax = Math.Max(wertMax, wert);
                }
            }
            else
            {
                SetInvalid();
            }

            // Counted for valid and invalid input alike.
            count++;
        }


        /// <summary>
        /// Capture valid XXXX
        /// </summary>
        /// <param name="parValidBase"></param>
        public void CaptureValidXxx(ValidBase parValidBase)
        {
            // Dispatches on the runtime type to the matching typed capture. A null argument or an
            // unmatched type falls through every test, so nothing is captured and the count is not
            // incremented. Byte and UInt16 go to the min/max captures, not the BitMap ones.
            if (parValidBase is ValidBool)
            {
                CaptureValidBool(parValidBase as ValidBool);
                return;
            }

            if (parValidBase is ValidByte)
            {
                CaptureValidByte(parValidBase as ValidByte);
                return;
            }

            if (parValidBase is ValidUInt16)
            {
                CaptureValidUInt16(parValidBase as ValidUInt16);
                return;
            }

            if(parValidBase is ValidUInt32)
            {
                CaptureValidUInt32(parValidBase as ValidUInt32);
                return;
            }

            if(parValidBase is ValidString)
            {
                CaptureValidString(parValidBase as ValidString);
                return;
            }

            if(parValidBase is ValidDouble)
            {
                CaptureValidDouble(parValidBase as ValidDouble);
                return;
            }
        }

        /// <summary>
        /// Capture Valid-bool
        /// </summary>
        /// <param name="validBool"></param>
        public void CaptureValidBool(ValidBool validBool)
        {
            // Booleans map to 0 and 1. A mix of true and false ends as wertMin 0 and wertMax 1,
            // which State reports as Range; all-same values report Value.
            if (validBool.Valid)
            {
                if (state == TypeValueRangeState.Clear)
                {
                    // A false first value keeps the bounds at 0, which relies on them being 0 as
                    // Clear() or a new instance leaves them.
                    if (validBool.Wert)
                    {
                        wertMin = 1;
                        wertMax = 1;
                    }
                    state = TypeValueRangeState.Set;
                }
                else if (state != TypeValueRangeState.Invalid)
                {
                    // For true, AND keeps wertMin at 0 or 1 and OR lifts wertMax to 1. For false,
                    // wertMin drops to 0. Example: true then false gives 0...1.
                    if(validBool.Wert)
                    {
                        wertMin &= 1;
                        wertMax |= 1;
                    }
                    else
                    {
                        wertMin = 0;
                    }
                }
            }
            else
            {
                SetInvalid();
            }

            count++;
        }

        /// <summary>
        /// Capture Valid-Byte
        /// </summary>
        /// <param name="valiByte"></param>
        public void CaptureValidByte(ValidByte valiByte)
        {
            // A null argument is treated like an invalid value, so the range becomes Invalid and
            // the call is still counted.
            if (valiByte != null)
            {
                if (valiByte.Valid)
                {
                    if (state == TypeValueRangeState.Clear)
                    {
                        wertMin = valiByte.Wert;
                        wertMax = valiByte.Wert;
                        state = TypeValueRangeState.Set;
                    }
                    else if (state != TypeValueRangeState.Invalid)
                    {
                        // Byte values widen to uint here, so the bounds stay within 0..255 unless
                        // other captures raised them.
                        wertMin = Math.Min(wertMin, valiByte.Wert);
                        wertMax = Math.Max(wertMax, valiByte.Wert);
                    }
                }
                else
                {
                    state = TypeValueRangeState.Invalid;
                }
            }
            else
            {
                state = TypeValueRangeState.Invalid;
            }

            count++;
        }


        /// <summary>
        /// Capture Valid-Byte (Byte as Bitmapping !)
        /// </summary>
        /// <param name="validByte"></param>
        public void CaptureValidByteBitMap(ValidByte validByte)
        {
            // Bitwise variant: the bounds track common and combined bits instead of numeric
            // extremes.
            if (validByte.Valid)
            {
                if (state == TypeValueRangeState.Clear)
                {
                    wertMin = validByte.Wert;
                    wertMax = validByte.Wert;
                    state = TypeValueRangeState.Set;
                }
                else if (state != TypeValueRangeState.Invalid)
                {
                    // Example: capturing 0x05 then 0x03 gives wertMin 0x01 (bits in both) and
                    // wertMax 0x07 (bits in either). State then reports Range, shown as 1...7.
                    wertMin &= validByte.Wert;
                    wertMax |= validByte.Wert;
                }
            }
            else
            {
                state = TypeValueRangeState.Invalid;
            }

            count++;
        }

        /// <summary>
        /// Capture ValidUInt16
        /// </summary>
        /// <param name="validUInt16"></param>
        public void CaptureValidUInt16(ValidUInt16 validUInt16)
        {
            // Same min/max scheme as CaptureValidByte for 16-bit values. A null argument is not
            // checked here.
            if (validUInt16.Valid)
            {
                if (state == TypeValueRangeState.Clear)
                {
                    wertMin = validUInt16.Wert;
                    wertMax = validUInt16.Wert;
                    state = TypeValueRangeState.Set;
                }
                else if (state != TypeValueRangeState.Invalid)
                {
                    wertMin = Math.Min(wertMin, validUInt16.Wert);
                    wertMax = Math.Max(wertMax, validUInt16.Wert);
                }
            }
            else
            {
                state = TypeValueRangeState.Invalid;
            }

            count++;
        }

        /// <summary>
        /// Capture ValidUInt16 (as Bitmapping !)
        /// </summary>
        /// <param name="validUInt16"></param>
        public void CaptureValidUInt16BitMap(ValidUInt16 validUInt16)
        {
            if (validUInt16.Valid)
            {
                if (state == TypeValueRangeState.Clear)
                {
                    wertMin = validUInt16.Wert;
                    wertMax = validUInt16.Wert;
                    state = TypeValueRangeState.Set;
                }
                else if (state != TypeValueRangeState.Invalid)
                {
                    // AND collects the bits set in every value and OR the bits set in any, as in
                    // CaptureValidByteBitMap.
                    wertMin &= validUInt16.Wert;
                    wertMax |= validUInt16.Wert;
                }
            }
            else
            {
                state = TypeValueRangeState.Invalid;
            }

            count++;
        }

        /// <summary>
        /// Capture ValidUInt32
        /// </summary>
        /// <param name="validUInt32"></param>
        public void CaptureValidUInt32(ValidUInt32 validUInt32)
        {
            // Same min/max scheme for 32-bit values, covering the full uint range of the bounds.
            if (validUInt32.Valid)
            {
                if (state == TypeValueRangeState.Clear)
                {
                    wertMin = validUInt32.Wert;
                    wertMax = validUInt32.Wert;
                    state = TypeValueRangeState.Set;
                }
                else if (state != TypeValueRangeState.Invalid)
                {
                    wertMin = Math.Min(wertMin, validUInt32.Wert);
                    wertMax = Math.Max(wertMax, validUInt32.Wert);
                }
            }
            else
            {
                state = TypeValueRangeState.Invalid;
            }

            count++;
        }

        /// <summary>
        /// Capture ValidString
        /// </summary>
        /// <param name="validString"></param>
        public void CaptureValidString(ValidString validString)
        {
            // --- valid
            if (validString.Valid)
            {
                // Only Clear and ValidText react to a valid text. Numeric, Invalid,
                // IndifferentText and Unknown states are left as they are, and states with no case
                // (the double and level states, IndifferentColour) also fall through unchanged.
                // The count still increments in every case.
                switch (state)
                {
                    // --- do nothing
                    case TypeValueRangeState.Invalid:
                        break;

                    // *******************
                    // *** Numbers
                    // *******************
                    case TypeValueRangeState.Set:
                        break;
                    case TypeValueRangeState.Range:
                        break;
                    case TypeValueRangeState.Value:
                        break;

                    // *******************
                    // *** Texts
                    // *******************
                    // --- text are different
                    case TypeValueRangeState.IndifferentText:
                        break;

                    // --- unknown
                    case TypeValueRangeState.Unknown:
                        break;

                    // --- set initial valid text and state
                    case TypeValueRangeState.Clear:
                        // The first text becomes the reference that all later texts are compared
                        // against.
                        text = validString.Text;
                        state = TypeValueRangeState.ValidText;
                        break;

                    // --- compare with actual text
                    case TypeValueRangeState.ValidText:
                        // Compare with ignoreCase true, so "ABC" and "abc" keep ValidText while
                        // "abc" and "abd" switch to IndifferentText. Once indifferent, further
                        // texts are ignored.
                        if (String.Compare(text, validString.Text, true) != 0)
                        {
                            // --- reset text
                            text = "";
                            state = TypeValueRangeState.IndifferentText;
                        }
                        break;
                }
            }
            // --- invalid
            else
            {
                // An invalid text makes the whole range Invalid even if it held numbers or text
                // before.
                state = TypeValueRangeState.Invalid;
            }

            count++;
        }

        /// <summary>
        /// Capture ValidDouble
        /// </summary>
        /// <param name="validDouble"></param>
        public void CaptureValidDouble(ValidDouble validDouble)
        {
            // Same Clear/Invalid scheme as the integer captures, using the double bounds and the
            // SetDouble state.
            if (validDouble.Valid)
            {
                if (state == TypeValueRangeState.Clear)
                {
                    wertMinDouble = validDouble.Wert;
                    wertMaxDouble = validDouble.Wert;
                    state = TypeValueRangeState.SetDouble;
                }
                else if (state != TypeValueRangeState.Invalid)
                {
                    // Math.Min and Math.Max on doubles propagate NaN, so one NaN value turns both
                    // bounds into NaN.
                    wertMinDouble = Math.Min(wertMinDouble, validDouble.Wert);
                    wertMaxDouble = Math.Max(wertMaxDouble, validDouble.Wert);
                }
            }
            else
            {
                state = TypeValueRangeState.Invalid;
            }

            count++;
        }

        /// <summary>
        /// Capture UInt32 Value
        /// </summary>
        /// <param name="parValue"></param>
        public void CaptureUInt32(uint parValue)
        {
            // Has no validity input, so it can never mark the range Invalid. It only opens or
            // widens the integer bounds.
            if (state == TypeValueRangeState.Clear)
            {
                wertMin = parValue;
                wertMax = parValue;
                state = TypeValueRangeState.Set;
            }
            else if (state != TypeValueRangeState.Invalid)
            {
                wertMin = Math.Min(wertMin, parValue);
                wertMax = Math.Max(wertMax, parValue);
            }

            count++;
        }

        /// <summary>
        /// Value to string
        /// </summary>
        public override string ToString()
        {
            // Switches on the derived State, so Set and SetDouble show up as Value/Range or
            // ValueDouble/RangeDouble. States without a case yield an empty string.
            switch (State)
            {
                    // --- clear
                case TypeValueRangeState.Clear:
                    return "";

                    // --- invalid
                case TypeValueRangeState.Invalid:
                    return "Invalid (" + count.ToString() + ")";

                    // --- unknown
                case TypeValueRangeState.Unknown:
                    return "Unknown (" + count.ToString() + ")";

                    // --- 1 value
                case TypeValueRangeState.Value:
                    // Format is value then count in parentheses. Example: three captures of 5 give
                    // "5 (3)", and captures of 2 and 9 over four calls give "2...9 (4)".
                    return wertMin.ToString() + " (" + count.ToString() + ")";

                    // --- range
                case TypeValueRangeState.Range:
                    return wertMin.ToString() + "..." + wertMax.ToString() + " (" + count.ToString() + ")";

                    // --- 1 value
                case TypeValueRangeState.ValueDouble:
                    // double.ToString() without arguments uses the current culture, so the decimal
                    // separator can differ between machines.
                    return wertMinDouble.ToString() + " (" + count.ToString() + ")";

                    // --- range
                case TypeValueRangeState.RangeDouble:
                    return wertMinDouble.ToString() + "..." + wertMaxDouble.ToString() + " (" + count.ToString() + ")";


                    // --- indifferent texts
                case TypeValueRangeState.IndifferentText:
                    return "Indifferent Text";

                    // --- valid text
                case TypeValueRangeState.ValidText:
                    // ValidText returns the text alone, without the count appended in the other
                    // states.
                    return text;

                default:
                    break;
            }
            return "";
        }

        /// <summary>
        /// Value to string ( using Discriptor.DataItemClass )
        /// </summary>
        public string ToString(DataItemDiscriptor parDiscriptor)
        {
            // The descriptor may be null, and each `as` cast yields null when the editor is of
            // another type. At most one of the two editors is therefore expected to be set.
            DataItemEditor_Number dataItemEditor_Number = null;
            DataItemEditor_Bool dataItemEditor_Bool = null;
            if(parDiscriptor != null)
            {
                dataItemEditor_Number = parDiscriptor.DataItemEditor as DataItemEditor_Number;
                dataItemEditor_Bool = parDiscriptor.DataItemEditor as DataItemEditor_Bool;
            }
    
            // No count is appended in any branch. Clear leaves the switch and returns an empty
            // string.
            switch (State)
            {
                    // --- clear
                case TypeValueRangeState.Clear:
                    break;

                    // --- invalid
                case TypeValueRangeState.Invalid:
                    return "Invalid (" + count.ToString() + ")";

                    // --- unknown
                case TypeValueRangeState.Unknown:
                    return "Unknown (" + count.ToString() + ")";

                    // --- 1 value
                case TypeValueRangeState.Value:

                    // --- number
                    if(dataItemEditor_Number != null)
                    {
                        // A number editor takes priority over a bool editor and formats each bound
                        // on its own.
                        return dataItemEditor_Number.NumberToString(this.wertMin);
                    }

                    // --- bool
                    if (dataItemEditor_Bool != null)
                    {
                        // The bool editor receives the whole range. If it returns null, the plain
                        // numeric text below is used instead.
                        StringObject txt = dataItemEditor_Bool.ToStringObject(this);
                        if (txt != null)
                        {
                            return txt.Text;
                        }
                    }

                    return wertMin.ToString();

                    // --- range
                case TypeValueRangeState.Range:
                    // --- number
                    if (dataItemEditor_Number != null)
                    {
                        return dataItemEditor_Number.NumberToString(this.wertMin) + "..." + dataItemEditor_Number.NumberToString(this.wertMax);
                    }

                    // --- bool
                    if (dataItemEditor_Bool != null)
                    {
                        StringObject txt = dataItemEditor_Bool.ToStringObject(this);
                        if (txt != null)
                        {
                            return txt.Text;
                        }
                    }

                    return wertMin.ToString() + "..." + wertMax.ToString();

                    // --- 1 value
                case TypeValueRangeState.ValueDouble:
                    // Double states consult only the number editor; a bool editor is not tried
                    // here.
                    if (dataItemEditor_Number != null)
                    {
                        return dataItemEditor_Number.NumberToString(wertMinDouble);
                    }

                    return wertMinDouble.ToString();

                    // --- range
                case TypeValueRangeState.RangeDouble:

                    if (dataItemEditor_Number != null)
                    {
                        return dataItemEditor_Number.NumberToString(this.wertMinDouble) + "..." + dataItemEditor_Number.NumberToString(this.wertMaxDouble);
                    }

                    return wertMinDouble.ToString() + "..." + wertMaxDouble.ToString();

                case TypeValueRangeState.Set:
                case TypeValueRangeState.SetDouble:
                    return string.Empty;

                    // --- texts
                case TypeValueRangeState.IndifferentText:
                case TypeValueRangeState.ValidText:
                    return string.Empty;

                    // --- colors
                case TypeValueRangeState.IndifferentColour:
                    return string.Empty;

                default:
                    break;
            }
            return "";
        }


        /// <summary>
        /// Value to string, whith clear for invalid
        /// </summary>
        public string ToString(bool flagClearForInvalid, bool flagAddCount)
        {
            // States without a case (the text, colour and level states) return an empty string.
            switch (State)
            {
                    // --- clear
                case TypeValueRangeState.Clear:
                    return "";

                    // --- invalid
                case TypeValueRangeState.Invalid:
                    // flagClearForInvalid blanks both Invalid and Unknown. Only otherwise does
                    // flagAddCount decide between "Invalid (4)" and "Invalid".
                    if (flagClearForInvalid)
                    {
                        return "";
                    }
                    else if(flagAddCount)
                    {
                        return "Invalid (" + count.ToString() + ")";
                    }
                    else
                    {
                        return "Invalid";
                    }

                    // --- unknown
                case TypeValueRangeState.Unknown:
                    if (flagClearForInvalid)
                    {
                        return "";
                    }
                    else if(flagAddCount)
                    {
                        return "Unknown (" + count.ToString() + ")";
                    }
                    else
                    {
                        return "Unknown";

                    }

                    // --- 1 value
                case TypeValueRangeState.Value:
                    // Example: with wertMin 5 and count 3, flagAddCount true gives "5 (3)" and
                    // false gives "5".
                    if(flagAddCount)
                    {
                        return wertMin.ToString() + " (" + count.ToString() + ")";
                    }
                    else
                    {
                        return wertMin.ToString();
                    }

                    // --- range
                case TypeValueRangeState.Range:
                    if (flagAddCount)
                    {
                        return wertMin.ToString() + "..." + wertMax.ToString() + " (" + count.ToString() + ")";
                    }
                    else
                    {
                        return wertMin.ToString() + "..." + wertMax.ToString();
                    }


                    // --- 1 value
                case TypeValueRangeState.ValueDouble:
                    if(flagAddCount)
                    {
                        return wertMinDouble.ToString() + " (" + count.ToString() + ")";
                    }
                    else
                    {
                        return wertMinDouble.ToString();
                    }

                    // --- range
                case TypeValueRangeState.RangeDouble:
                    if (flagAddCount)
                    {
                        return wertMinDouble.ToString() + "..." + wertMaxDouble.ToString() + " (" + count.ToString() + ")";
                    }
                    else
                    {
                        return wertMinDouble.ToString() + "..." + wertMaxDouble.ToString();
                    }
                    
            }
            return "";
        }


        /// <summary>
        /// Wert oder Bereich in %
        /// </summary>
        /// <returns></returns>
        public string ToProzentString()
        {
            // Only double states produce a result, e.g. 12.5 gives "12.5 %" and 10 and 20 give
            // "10...20 %". Integer Value/Range and all other states return an empty string.
            switch (State)
            {
                case TypeValueRangeState.ValueDouble:
                    return wertMinDouble.ToString() + " %";

                case TypeValueRangeState.RangeDouble:
                    return wertMinDouble.ToString() + "..." + wertMaxDouble.ToString() + " %";
            }

            return "";
        }


        /// <summary>
        /// To string object (use DataItemDiscriptor)
        /// </summary>
        /// <param name="parDiscriptor"></param>
        /// <returns></returns>
        public StringObject ToStringObject(DataItemDiscriptor parDiscriptor)
        {
            // The result is never null. States that produce no text end as an empty StringObject
            // built with a second argument of false.
            StringObject textPhysFactor = null;

            switch (State)
            {
                // Invalid is shown as "?" rather than the "Invalid (n)" form used by the ToString
                // overloads.
                case TypeValueRangeState.Invalid:
                    textPhysFactor = new StringObject("?");
                    break;
                case TypeValueRangeState.Value:
                    // All four numeric states reuse ToString(parDiscriptor), so the descriptor's
                    // number or bool editor controls the formatting here as well.
                    textPhysFactor = new StringObject(ToString(parDiscriptor));
                    break;
                case TypeValueRangeState.Range:
                    textPhysFactor = new StringObject(ToString(parDiscriptor));
                    break;
                case TypeValueRangeState.ValueDouble:
                    textPhysFactor = new StringObject(ToString(parDiscriptor));
                    break;
                case TypeValueRangeState.RangeDouble:
                    textPhysFactor = new StringObject(ToString(parDiscriptor));
                    break;
                case TypeValueRangeState.ValidText:
                    // ValidText passes the stored text unchanged; IndifferentText is shown as
                    // "(different)" instead of the empty text it keeps.
                    textPhysFactor = new StringObject(text);
                    break;
                case TypeValueRangeState.IndifferentText:
                    textPhysFactor = new StringObject("(different)");
                    break;

                case TypeValueRangeState.Clear:
                    break;
                case TypeValueRangeState.IndifferentColour:
                    break;
                case TypeValueRangeState.Unknown:
                    break;
                default:
                    break;
            }

            // Clear, IndifferentColour, Unknown and every state without a case arrive here with no
            // object, and receive the empty fallback.
            if (textPhysFactor == null)
            {
                textPhysFactor = new StringObject("", false);
            }

            return textPhysFactor;
        }

    }
}
