/*
 * Keeps an in-memory record of data item changes that several threads may add to. AddChange builds
 * an Entry under a lock, numbers it from a counter and appends it, dropping the oldest entry once
 * the list exceeds maxEntries. Count, GetEntries and Clear take the same lock.
 */
using System;
using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Records the changes of data items as the bus reports them (time, element, item, kind of
    /// change, new value, the element that caused it). Each entry gets a running number, which
    /// AddChange returns.
    /// </summary>
    public class DataChangeLog
    {
        public class Entry
        {
            public uint nr;
            public DateTime absoluteTime;
            public uint time;
            public Element element;
            public DataItemDiscriptor dataItem;
            public TypeDataChange change;
            public double value;
            public Element triggerElement;

            public override string ToString()
            {
                // One semicolon-separated line: number, time with milliseconds, relative time,
                // element, data item name, change, value and trigger element, with empty fields
                // for nulls.
                return nr.ToString() + ";" + absoluteTime.ToString("yyyy-MM-dd HH:mm:ss.fff") + ";" + time.ToString() + ";" +
                    (element != null ? element.ToString() : "") + ";" + (dataItem != null ? dataItem.Name : "") + ";" +
                    change.ToString() + ";" + value.ToString() + ";" + (triggerElement != null ? triggerElement.ToString() : "");
            }
        }

        /// <summary>
        /// Oldest entries are dropped beyond this count.
        /// </summary>
        public int maxEntries = 100000;
        private readonly List<Entry> entries = new List<Entry>();
        private uint nextNr = 1;
        /// <summary>
        /// Guards both the list and the numbering counter, so concurrent adds get distinct,
        /// increasing numbers.
        /// </summary>
        private readonly object locker = new object();

        public int Count
        {
            get { lock (this.locker) { return this.entries.Count; } }
        }

        public uint AddChange(DateTime parAbsoluteTime, uint time, Element element, DataItemDiscriptor dataItem,
            TypeDataChange change, double value, Element triggerElement)
        {
            lock (this.locker)
            {
                Entry entry = new Entry();
                // Numbering starts at 1 and continues across Clear and across dropped entries,
                // since neither resets the counter.
                entry.nr = this.nextNr++;
                entry.absoluteTime = parAbsoluteTime;
                entry.time = time;
                entry.element = element;
                entry.dataItem = dataItem;
                entry.change = change;
                entry.value = value;
                entry.triggerElement = triggerElement;
                this.entries.Add(entry);
                // One entry is dropped per add, so at the default limit the 100001st add removes
                // entry 1.
                if (this.entries.Count > this.maxEntries)
                {
                    this.entries.RemoveAt(0);
                }
                return entry.nr;
            }
        }

        public uint AddChange(DateTime parAbsoluteTime, uint time, Element element, DataItemDiscriptor dataItem,
            TypeDataChange change, bool value, Element triggerElement)
        {
            // Stored as 1.0 for true and 0.0 for false.
            return this.AddChange(parAbsoluteTime, time, element, dataItem, change, value ? 1.0 : 0.0, triggerElement);
        }

        public Entry[] GetEntries()
        {
            lock (this.locker)
            {
                // Returns a new array, so callers can iterate while adds continue; the Entry
                // objects themselves are shared.
                return this.entries.ToArray();
            }
        }

        public void Clear()
        {
            lock (this.locker)
            {
                this.entries.Clear();
            }
        }
    }
}
