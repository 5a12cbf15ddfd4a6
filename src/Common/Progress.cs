using System;

namespace Common
{
    /// <summary>
    /// Progress of a long job over one or more channels (e.g. channel 0 the search, channel 1
    /// reading the result). Each channel has a step count and the actual step. The progress is
    /// busy while a channel has not reached its count, or while a job holds it with Start/Stop;
    /// IsFree tells whether a new job may begin. CancelAction asks the job to stop, which it sees
    /// in IsCanceled. OnChange tells a display about every change, from the job's thread.
    /// </summary>
    public class Progress
    {
        private uint[] stepCount = new uint[1];
        private uint[] step = new uint[1];
        private bool busy;
        private bool canceled;
        private string text = string.Empty;
        private readonly object locker = new object();

        public event EventHandler OnChange;
        public event EventHandler OnCancel;

        public Progress()
        {
        }

        public Progress(byte size)
        {
            this.Size = size;
        }

        /// <summary>
        /// Number of channels (at least 1); growing keeps the channels there are.
        /// </summary>
        public byte Size
        {
            get { lock (this.locker) { return (byte)this.stepCount.Length; } }
            set
            {
                lock (this.locker)
                {
                    int size = Math.Max(1, (int)value);
                    Array.Resize(ref this.stepCount, size);
                    Array.Resize(ref this.step, size);
                }
                this.Changed();
            }
        }

        public string Text
        {
            get { return this.text; }
            set { this.text = value ?? string.Empty; this.Changed(); }
        }

        public bool IsCanceled
        {
            get { return this.canceled; }
        }

        /// <summary>
        /// True when no job holds the progress (Start) and no channel is in progress (a step
        /// count set and not reached).
        /// </summary>
        public bool IsFree()
        {
            lock (this.locker)
            {
                return !this.busy && !this.InProgress();
            }
        }

        private bool InProgress()
        {
            for (int i = 0; i < this.step.Length; i++)
            {
                if (this.stepCount[i] > 0 && this.step[i] < this.stepCount[i])
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Takes the progress for a job and resets it; false when another job holds it.
        /// </summary>
        public bool Start()
        {
            lock (this.locker)
            {
                if (this.busy)
                {
                    return false;
                }
                this.busy = true;
                this.canceled = false;
                for (int i = 0; i < this.step.Length; i++)
                {
                    this.step[i] = 0;
                    this.stepCount[i] = 0;
                }
            }
            this.Changed();
            return true;
        }

        public void Stop()
        {
            lock (this.locker)
            {
                this.busy = false;
            }
            this.Changed();
        }

        public void CancelAction()
        {
            this.canceled = true;
            EventHandler handler = this.OnCancel;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// New step count of a channel, from step 0. Clears a cancel request.
        /// </summary>
        public void SetStepCount(byte channel, uint count)
        {
            lock (this.locker)
            {
                this.Grow(channel);
                this.stepCount[channel] = count;
                this.step[channel] = 0;
                this.canceled = false;
            }
            this.Changed();
        }

        /// <summary>
        /// Changes the step count of a channel and keeps its step.
        /// </summary>
        public void SetStepCountUpdate(byte channel, uint count)
        {
            lock (this.locker)
            {
                this.Grow(channel);
                this.stepCount[channel] = count;
            }
            this.Changed();
        }

        public void SetStep(byte channel, uint actualStep)
        {
            lock (this.locker)
            {
                this.Grow(channel);
                this.step[channel] = actualStep;
            }
            this.Changed();
        }

        public void SetStepNext(byte channel)
        {
            lock (this.locker)
            {
                this.Grow(channel);
                this.step[channel]++;
            }
            this.Changed();
        }

        /// <summary>
        /// The channel is done (step = count; a channel without count counts as one step).
        /// </summary>
        public void SetStepFinished(byte channel)
        {
            lock (this.locker)
            {
                this.Grow(channel);
                if (this.stepCount[channel] == 0)
                {
                    this.stepCount[channel] = 1;
                }
                this.step[channel] = this.stepCount[channel];
            }
            this.Changed();
        }

        public uint GetStep(byte channel)
        {
            lock (this.locker)
            {
                return channel < this.step.Length ? this.step[channel] : 0;
            }
        }

        public uint GetStepCount(byte channel)
        {
            lock (this.locker)
            {
                return channel < this.stepCount.Length ? this.stepCount[channel] : 0;
            }
        }

        /// <summary>
        /// 0..100: share of the steps done over the channels that have a step count; 0 when the
        /// progress is free.
        /// </summary>
        public int Percent
        {
            get
            {
                lock (this.locker)
                {
                    if (!this.busy && !this.InProgress())
                    {
                        return 0;
                    }
                    double sum = 0;
                    int channels = 0;
                    for (int i = 0; i < this.step.Length; i++)
                    {
                        if (this.stepCount[i] > 0)
                        {
                            sum += Math.Min(1.0, (double)this.step[i] / this.stepCount[i]);
                            channels++;
                        }
                    }
                    return channels == 0 ? 0 : (int)Math.Round(100.0 * sum / channels);
                }
            }
        }

        private void Grow(byte channel)
        {
            if (channel >= this.stepCount.Length)
            {
                Array.Resize(ref this.stepCount, channel + 1);
                Array.Resize(ref this.step, channel + 1);
            }
        }

        private void Changed()
        {
            EventHandler handler = this.OnChange;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
    }
}
