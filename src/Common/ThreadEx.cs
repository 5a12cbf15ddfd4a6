using System;
using System.Threading;

namespace Common
{
    /// <summary>
    /// A background thread that runs its method again and again until Terminate is set (by the
    /// method itself or by StopThread). The method does one pass per call.
    /// </summary>
    public class ThreadEx
    {
        public delegate void ThreadStartEx(object sender);

        private readonly ThreadStartEx start;
        private Thread thread;
        private volatile bool terminate;

        public ThreadEx(ThreadStartEx start)
        {
            this.start = start;
        }

        public bool Terminate
        {
            get { return this.terminate; }
            set { this.terminate = value; }
        }

        public bool IsAlive
        {
            get { return this.thread != null && this.thread.IsAlive; }
        }

        public void Start()
        {
            this.terminate = false;
            this.thread = new Thread(this.Run);
            this.thread.IsBackground = true;
            this.thread.Start();
        }

        private void Run()
        {
            while (!this.terminate)
            {
                this.start(this);
            }
        }

        /// <summary>
        /// Sets Terminate and waits up to timeout ms for the thread to end.
        /// </summary>
        public bool Stop(int timeout)
        {
            this.terminate = true;
            if (this.thread != null && this.thread != Thread.CurrentThread)
            {
                return this.thread.Join(timeout);
            }
            return true;
        }

        /// <summary>
        /// Starts a new thread in slot unless one is running there.
        /// </summary>
        public static void StartThread(ref ThreadEx slot, ThreadStartEx start)
        {
            if (slot != null && slot.IsAlive && !slot.Terminate)
            {
                return;
            }
            slot = new ThreadEx(start);
            slot.Start();
        }

        /// <summary>
        /// Ends the thread in slot: sets Terminate, wakes a method waiting on locker, waits for the
        /// end and empties the slot.
        /// </summary>
        public static void StopThread(ref ThreadEx slot, object locker)
        {
            if (slot == null)
            {
                return;
            }
            slot.Terminate = true;
            if (locker != null)
            {
                lock (locker)
                {
                    Monitor.PulseAll(locker);
                }
            }
            slot.Stop(2000);
            slot = null;
        }
    }
}
