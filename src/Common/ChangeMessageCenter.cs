using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// Queue of change messages on their way to controls. MessageListenerHelper puts messages
    /// here from any thread; Action(), called on the UI thread (the main window's 50 ms timer),
    /// delivers them in the order they came.
    /// </summary>
    public static class ChangeMessageCenter
    {
        private struct Entry
        {
            public MessageListenerHelper helper;
            public ChangeMessage message;
            public Element element;
        }

        private static readonly Queue<Entry> queue = new Queue<Entry>();
        private static readonly object locker = new object();

        /// <summary>
        /// Messages waiting for Action().
        /// </summary>
        public static int Count
        {
            get { lock (locker) { return queue.Count; } }
        }

        public static void Add(MessageListenerHelper helper, ChangeMessage message, Element element)
        {
            if (helper == null || message == null)
            {
                return;
            }
            lock (locker)
            {
                Entry entry;
                entry.helper = helper;
                entry.message = message;
                entry.element = element;
                queue.Enqueue(entry);
            }
        }

        /// <summary>
        /// Delivers every waiting message. Messages that arrive while delivering wait for the next
        /// call.
        /// </summary>
        public static void Action()
        {
            Entry[] entries;
            lock (locker)
            {
                if (queue.Count == 0)
                {
                    return;
                }
                entries = queue.ToArray();
                queue.Clear();
            }
            foreach (Entry entry in entries)
            {
                try
                {
                    entry.helper.Deliver(entry.message, entry.element);
                }
                catch (System.Exception ex)
                {
                    // One failing control must not keep the others from their messages.
                    errorOut.Report(ex);
                }
            }
        }

        /// <summary>
        /// Drops the waiting messages of one helper (it was disconnected or its control closed).
        /// </summary>
        public static void Remove(MessageListenerHelper helper)
        {
            lock (locker)
            {
                if (queue.Count == 0)
                {
                    return;
                }
                Entry[] entries = queue.ToArray();
                queue.Clear();
                foreach (Entry entry in entries)
                {
                    if (entry.helper != helper)
                    {
                        queue.Enqueue(entry);
                    }
                }
            }
        }
    }
}
