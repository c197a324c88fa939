// Stand-in for Android.OS.Looper/Handler: one main looper whose queue the host runs; it is also the
// SynchronizationContext that async view-model work continues on, as on a phone.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper : Java.Lang.Object
    {
        public static Looper MainLooper { get; } = new Looper();

        readonly List<(long Due, long Seq, Action Work)> queue = new List<(long, long, Action)>();
        readonly Stopwatch clock = Stopwatch.StartNew();
        long seq;
        int operations;

        Looper() { SynchronizationContext = new LooperSynchronizationContext(this); }

        public SynchronizationContext SynchronizationContext { get; private set; }

        internal long Now => clock.ElapsedMilliseconds;

        internal void Post(Action work, long delayMillis)
        {
            lock (queue)
            {
                queue.Add((Now + Math.Max(0, delayMillis), seq++, work));
                Monitor.PulseAll(queue);
            }
        }

        /// <summary>
        /// Drops every queued message and starts a new context: a new launch starts with an empty queue, and
        /// posts and operations of the old context are ignored.
        /// </summary>
        public void Clear()
        {
            lock (queue) { queue.Clear(); operations = 0; SynchronizationContext = new LooperSynchronizationContext(this); }
        }

        /// <summary>Runs the messages that are due now, including those they post; true if any ran.</summary>
        public bool RunPending() => Run(() => { });

        /// <summary>
        /// Runs queued work until idle: nothing due, no async-void operation open, no delayed message left
        /// and nothing posted for <paramref name="quietMillis"/> (work finishing on other threads posts back).
        /// </summary>
        public void RunUntilIdle(int quietMillis = 200, int timeoutMillis = 30000)
        {
            long end = Now + timeoutMillis;
            long quietSince = Now;
            while (Now < end)
            {
                if (RunPending())
                {
                    quietSince = Now;
                    continue;
                }
                lock (queue)
                {
                    long next = queue.Count > 0 ? NextDue() : long.MaxValue;
                    if (queue.Count == 0 && operations == 0 && Now - quietSince >= quietMillis)
                        return;
                    long wait = Math.Min(Math.Min(next, end) - Now, quietMillis);
                    if (wait > 0)
                        Monitor.Wait(queue, TimeSpan.FromMilliseconds(wait));
                }
            }
            throw new TimeoutException($"The main looper was not idle within {timeoutMillis} ms");
        }

        long NextDue()
        {
            long next = long.MaxValue;
            foreach (var m in queue) next = Math.Min(next, m.Due);
            return next;
        }

        /// <summary>Runs <paramref name="action"/> on the calling thread as the looper thread, then the due messages.</summary>
        public bool Run(Action action)
        {
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(SynchronizationContext);
            try
            {
                action();
                bool ran = false;
                while (true)
                {
                    Action work = null;
                    lock (queue)
                    {
                        int best = -1;
                        for (int i = 0; i < queue.Count; i++)
                            if (queue[i].Due <= Now && (best < 0 || queue[i].Due < queue[best].Due || (queue[i].Due == queue[best].Due && queue[i].Seq < queue[best].Seq)))
                                best = i;
                        if (best < 0)
                            return ran;
                        work = queue[best].Work;
                        queue.RemoveAt(best);
                    }
                    ran = true;
                    work();
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        sealed class LooperSynchronizationContext : SynchronizationContext
        {
            readonly Looper looper;

            public LooperSynchronizationContext(Looper looper) { this.looper = looper; }

            bool Live => looper.SynchronizationContext == this;

            public override void Post(SendOrPostCallback d, object state)
            {
                lock (looper.queue) if (Live) looper.Post(() => d(state), 0);
            }

            public override void OperationStarted() { lock (looper.queue) if (Live) looper.operations++; }

            public override void OperationCompleted()
            {
                lock (looper.queue) if (Live) { looper.operations--; Monitor.PulseAll(looper.queue); }
            }
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper looper;

        public Handler(Looper looper) { this.looper = looper; }

        public bool Post(Action action)
        {
            looper.Post(action, 0);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            looper.Post(action, delayMillis);
            return true;
        }
    }
}
