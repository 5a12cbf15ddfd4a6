/*
 * Keeps an ordered list of arbitrary tag objects, filled by the constructors or Add and read back
 * by position.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    public class TagDataExpander
    {
        public int Count
        {
            get { return list.Count; }
        }

        List<object> list = new List<object>();

        public TagDataExpander()
        {
        }

        public TagDataExpander(object tag_1)
        {
            Add(tag_1);
        }

        public TagDataExpander(object tag_1, object tag_2)
        {
            Add(tag_1);
            Add(tag_2);
        }

        public void Add(object tag)
        {
            list.Add(tag);
        }

        /// <summary>
        /// An index at or past Count returns null instead of throwing; a negative index still
        /// reaches the list indexer and throws.
        /// </summary>
        public object Get(int index)
        {
            if (index < list.Count)
            {
                return list[index];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// True only when the item at that index is a string equal to parTxt under ordinal
        /// comparison; an index past the end or a non-string item gives false.
        /// </summary>
        public bool Check(int parIndex, string parTxt)
        {
            if (parIndex < list.Count)
            {
                object obj = list[parIndex];
                if (obj is string)
                {
                    string objTxt = (string)obj;
                    if(parTxt == objTxt)
                    {
                        return true;
                    }
                }
            }

            return false;
        }


    }
}
