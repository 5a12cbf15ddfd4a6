using System;
using System.Collections.Generic;
using System.Threading;

namespace Common
{
    /// <summary>
    /// Hands broadcast messages to every subscriber of ReceiveEventHandler (sender: the
    /// BroadcastMessage). After Init() a worker thread delivers them in the order they were sent,
    /// so a sender never runs the receivers itself; before Init() and after Terminate() Send
    /// delivers at once.
    /// </summary>
    public static class BroadcastMessageCenter
    {
        public static event EventHandler ReceiveEventHandler;

        private static readonly Queue<BroadcastMessage> queue = new Queue<BroadcastMessage>();
        private static readonly object locker = new object();
        private static Thread thread;
        private static bool running;

        public static bool IsRunning
        {
            get { lock (locker) { return running; } }
        }

        public static void Init()
        {
            lock (locker)
            {
                if (running)
                {
                    return;
                }
                running = true;
                thread = new Thread(Run);
                thread.Name = "BroadcastMessageCenter";
                thread.IsBackground = true;
                thread.Start();
            }
        }

        /// <summary>
        /// Stops the worker after the messages already sent are delivered (waits up to two
        /// seconds).
        /// </summary>
        public static void Terminate()
        {
            Thread t;
            lock (locker)
            {
                if (!running)
                {
                    return;
                }
                running = false;
                t = thread;
                thread = null;
                Monitor.PulseAll(locker);
            }
            if (t != null && t != Thread.CurrentThread)
            {
                t.Join(2000);
            }
        }

        public static void Send(object sender, string type, object data1, object data2)
        {
            Send(sender, type, data1, data2, null, null);
        }

        public static void Send(object sender, string type, object data1, object data2, object data3, object data4)
        {
            Send(new BroadcastMessage(sender, type, data1, data2, data3, data4));
        }

        public static void Send(BroadcastMessage message)
        {
            lock (locker)
            {
                if (running)
                {
                    queue.Enqueue(message);
                    Monitor.PulseAll(locker);
                    return;
                }
            }
            Deliver(message);
        }

        private static void Run()
        {
            while (true)
            {
                BroadcastMessage message;
                lock (locker)
                {
                    while (queue.Count == 0 && running)
                    {
                        Monitor.Wait(locker);
                    }
                    if (queue.Count == 0)
                    {
                        return;
                    }
                    message = queue.Dequeue();
                }
                Deliver(message);
            }
        }

        /// <summary>
        /// Calls every subscriber; one that fails does not keep the others from the message.
        /// </summary>
        private static void Deliver(BroadcastMessage message)
        {
            EventHandler handlers = ReceiveEventHandler;
            if (handlers == null)
            {
                return;
            }
            foreach (EventHandler handler in handlers.GetInvocationList())
            {
                try
                {
                    handler(message, EventArgs.Empty);
                }
                catch (Exception ex)
                {
                    errorOut.Report(ex);
                }
            }
        }
    }
}
