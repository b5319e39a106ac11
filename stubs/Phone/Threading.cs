// Stand-in for the phone: its one UI thread. The Dispatcher queues work from any thread, the
// DispatcherTimer ticks and CompositionTarget.Rendering runs once a frame, on a clock that the host
// advances ("wait").
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Media;

namespace System.Windows.Threading
{
    public sealed class Dispatcher
    {
        internal static readonly Dispatcher Current = new Dispatcher();
        const double FrameMilliseconds = 1000.0 / 60;

        readonly Queue<Action> queue = new Queue<Action>();
        readonly List<DispatcherTimer> timers = new List<DispatcherTimer>();
        Thread thread;
        double nextFrame = FrameMilliseconds;

        /// <summary>Milliseconds on the phone's clock since the app started.</summary>
        internal double Now;

        public void BeginInvoke(Action a)
        {
            lock (queue) { queue.Enqueue(a); Monitor.PulseAll(queue); }
        }

        internal bool CheckAccess() { return Thread.CurrentThread == thread; }

        /// <summary>Makes the calling thread the UI thread, where service replies come back.</summary>
        internal void Attach()
        {
            thread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(new UiContext(this));
        }

        /// <summary>Runs what is queued, and what arrives until the real clock reaches the deadline.</summary>
        internal void RunQueue(Stopwatch clock = null, double deadline = 0)
        {
            while (true)
            {
                Action next;
                lock (queue)
                {
                    while (queue.Count == 0)
                    {
                        int left = clock == null ? 0 : (int)Math.Ceiling(deadline - clock.Elapsed.TotalMilliseconds);
                        if (left <= 0 || !Monitor.Wait(queue, left)) return;
                    }
                    next = queue.Dequeue();
                }
                next();
            }
        }

        /// <summary>
        /// Moves the clock on, firing frames and timer ticks in time order, as fast as real time
        /// passes (the PHONE_CLOCK_SPEED environment variable sets how many times faster; 0 is as
        /// fast as it can), so replies from the network
        /// come in while the phone waits.
        /// </summary>
        internal void Advance(double milliseconds)
        {
            double start = Now, end = Now + milliseconds, speed = Speed;
            var clock = Stopwatch.StartNew();
            RunQueue();
            while (true)
            {
                DispatcherTimer due = null;
                foreach (var t in timers)
                    if (due == null || t.Due < due.Due) due = t;
                double next = due != null && due.Due < nextFrame ? due.Due : nextFrame;
                if (next > end) break;
                if (speed > 0) RunQueue(clock, (next - start) / speed);
                Now = next;
                if (due != null && due.Due == next)
                {
                    due.Due += Math.Max(1, due.Interval.TotalMilliseconds);
                    due.RaiseTick();
                }
                else
                {
                    nextFrame += FrameMilliseconds;
                    CompositionTarget.RaiseRendering();
                }
                RunQueue();
            }
            if (speed > 0) RunQueue(clock, milliseconds / speed);
            Now = end;
        }

        static double Speed
        {
            get
            {
                string speed = Environment.GetEnvironmentVariable("PHONE_CLOCK_SPEED");
                return speed == null ? 1 : double.Parse(speed, System.Globalization.CultureInfo.InvariantCulture);
            }
        }

        internal void Add(DispatcherTimer t) { if (!timers.Contains(t)) timers.Add(t); }
        internal void Remove(DispatcherTimer t) { timers.Remove(t); }

        sealed class UiContext : SynchronizationContext
        {
            readonly Dispatcher dispatcher;

            public UiContext(Dispatcher dispatcher) { this.dispatcher = dispatcher; }

            public override void Post(SendOrPostCallback d, object state) { dispatcher.BeginInvoke(() => d(state)); }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (dispatcher.CheckAccess()) { d(state); return; }
                var done = new ManualResetEvent(false);
                dispatcher.BeginInvoke(() => { d(state); done.Set(); });
                done.WaitOne();
            }

            public override SynchronizationContext CreateCopy() { return this; }
        }
    }

    public class DispatcherTimer
    {
        internal double Due;

        public TimeSpan Interval { get; set; }
        public event EventHandler Tick;

        public void Start()
        {
            Due = Dispatcher.Current.Now + Interval.TotalMilliseconds;
            Dispatcher.Current.Add(this);
        }

        public void Stop() { Dispatcher.Current.Remove(this); }

        internal void RaiseTick() { Tick?.Invoke(this, EventArgs.Empty); }
    }
}
