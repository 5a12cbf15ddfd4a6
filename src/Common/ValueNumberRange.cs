/*
 * Holds a state, an unsigned min/max pair and three counters, exposed only through read-only
 * properties. Clear is the one method here that writes to them, zeroing the bounds and the
 * counters.
 */
using System;

using DaliDataModel;

namespace Common
{
    public class ValueNumberRange
    {
        public enum TypeState
        {
            Clear,
            Value,
            Range,
        }
            

        /// <summary>
        /// Starts as Clear; Clear() resets the numbers and counters but leaves this field as it is.
        /// </summary>
        private TypeState state = TypeState.Clear;
        private uint valueMin;
        private uint valueMax;
        
        private int sourceCount = 0;

        /// <summary>
        /// QuestCount and QuestSupportCount are written only by Clear, which sets them to zero.
        /// </summary>
        private int questCount = 0;
        private int questSupportCount = 0;


        #region Propertis

        /// <summary>
        /// State
        /// </summary>
        public TypeState State
        {
            get { return state; }
        }

        /// <summary>
        /// Value
        /// </summary>
        public uint ValueMin
        {
            get { return valueMin; }
        }

        /// <summary>
        /// Value
        /// </summary>
        public uint ValueMax
        {
            get { return valueMax; }
        }


        /// <summary>
        /// Number of values
        /// </summary>
        public int SourceCount
        {
            get { return sourceCount; }
        }


        public int QuestCount
        {
            get { return questCount; }
        }

        public int QuestSupportCount
        {
            get { return questSupportCount; }
        }


        #endregion

        #region methods

        #region Capture

        /// <summary>
        /// Clear to capture
        /// </summary>
        public void Clear()
        {
            valueMin = 0;
            valueMax = 0;

            sourceCount = 0;

            questCount = 0;
            questSupportCount = 0;
        }

        /// <summary>
        /// set Value , range
        /// </summary>
        public void CaptureSetValue(uint parValue)
        {
        }

        /// <summary>
        /// N - not exist
        /// </summary>
        public void CaptureNotExist()
        {
        }

        /// <summary>
        /// X - not supported
        /// </summary>
        public void CaptureNotSupported()
        {
        }

        #endregion

        #endregion

    }
}
