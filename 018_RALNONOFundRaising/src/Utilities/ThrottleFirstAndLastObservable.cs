/*
 * Provides a throttle that emits the first item of a burst at once and the latest item of the
 * burst when the window ends. Subscribe wraps the downstream observer in
 * ThrottleFirstAndLastObserver and hands it the upstream subscription. OnNext times items with the
 * scheduler's clock and passes through items that arrive after the window has closed. Otherwise it
 * keeps only the latest item and starts a one-shot Timer that emits it when the window runs out.
 * The Timer class is a CancellationTokenSource that runs a callback after a delay until cancelled.
 */
using System;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Threading;

namespace RALNONO.FundRaising.Utilities
{
    public sealed class ThrottleFirstAndLastObservable<T> : IObservable<T>
    {
        private readonly IObservable<T> source;
        private readonly IScheduler timeSource;
        private readonly TimeSpan timespan;

        internal ThrottleFirstAndLastObservable(IObservable<T> source, IScheduler timeSource, TimeSpan timespan)
        {
            this.source = source;
            this.timeSource = timeSource;
            this.timespan = timespan;
        }

        /// <summary>
        /// The caller gets the upstream subscription itself; OnSubscribe stores the same handle so
        /// the observer's Dispose can release it too.
        /// </summary>
        public IDisposable Subscribe(IObserver<T> observer)
        {
            var parent = new ThrottleFirstAndLastObserver(observer, timeSource, timespan);

            var d = source.Subscribe(parent);

            parent.OnSubscribe(d);

            return d;
        }

        /// <summary>
        /// The timer callback runs on a thread-pool thread and reads and writes once, due, last
        /// and timer alongside OnNext, so both hold the gate lock while doing so.
        /// </summary>
        private sealed class ThrottleFirstAndLastObserver : IDisposable, IObserver<T>
        {
            readonly IObserver<T> downstream;
            readonly IScheduler timeSource;
            readonly TimeSpan timespan;

            IDisposable upstream;

            bool once;

            double due;

            T last;

            Timer timer;

            readonly object gate = new object();

            internal ThrottleFirstAndLastObserver(IObserver<T> downstream, IScheduler timeSource, TimeSpan timespan)
            {
                this.downstream = downstream;
                this.timeSource = timeSource;
                this.timespan = timespan;
            }

            public void OnSubscribe(IDisposable d)
            {
                // Stores d only when nothing is set; if Dispose already ran, upstream holds the
                // observer itself as a marker and the late subscription is disposed at once.
                if (Interlocked.CompareExchange(ref upstream, d, null) != null)
                {
                    d.Dispose();
                }
            }

            public void Dispose()
            {
                // Swapping in this marks the observer disposed; only a real subscription is
                // released, and a second Dispose finds the marker and does nothing.
                var u = Interlocked.Exchange(ref upstream, this);
                if (u != null && u != this)
                {
                    u.Dispose();
                }
            }

            /// <summary>
            /// Completion and errors pass straight through without taking the gate or touching a
            /// pending timer.
            /// </summary>
            public void OnCompleted()
            {
                downstream.OnCompleted();
            }

            public void OnError(Exception error)
            {
                downstream.OnError(error);
            }

            /// <summary>
            /// With a 500 ms window: an item at 0 is emitted and due becomes 500. Items at 100 and
            /// 300 are held as last, and the first of them starts a 400 ms timer. The timer emits
            /// the 300 item near 500 and sets due to about 1000. An item at 1200 is then emitted at
            /// once.
            /// </summary>
            public void OnNext(T value)
            {
                lock (gate)
                {
                    // due is kept in Unix milliseconds from the scheduler's clock, while the timer
                    // itself waits real time.
                    var now = timeSource.Now.ToUnixTimeMilliseconds();

                    if (!once)
                    {
                        once = true;
                        due = now + timespan.TotalMilliseconds;
                        downstream.OnNext(value);
                    }
                    else
                    {
                        // An item after the window still waits while a timer is pending, so it
                        // replaces the held item instead of overtaking the timer.
                        if (now >= due && timer == null)
                        {
                            due = now + timespan.TotalMilliseconds;
                            downstream.OnNext(value);
                        }
                        else
                        {
                            last = value;
                            if (timer == null)
                            {
                                // Created only when none is pending; the delay due - now is
                                // positive here because this branch runs with no timer only while
                                // now is before due. Period 0 with waiting on the callback makes
                                // it fire once, since the callback disposes it.
                                timer = new Timer(
                                    (State) =>
                                    {
                                        TimerCopleted();
                                    },
                                    null,
                                    (int)(due - now),
                                    0,
                                    true);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Runs on a thread-pool thread: it restarts the window from the firing time, emits the
            /// held item and disposes the timer, and clearing the field lets the next held item
            /// start a new one.
            /// </summary>
            void TimerCopleted()
            {
                lock (gate)
                {
                    var now = timeSource.Now.ToUnixTimeMilliseconds();

                    due = now + timespan.TotalMilliseconds;

                    downstream.OnNext(last);
                    timer?.Dispose();
                    timer = null;
                }
            }
        }
    }

    /// <summary>
    /// Waits the due time and then calls the callback in a loop, one period apart, until the token
    /// is cancelled; disposal cancels the token.
    /// </summary>
    internal sealed class Timer : CancellationTokenSource
    {
        internal Timer(Action<object> callback, object state, int millisecondsDueTime, int millisecondsPeriod, bool waitForCallbackBeforeNextPeriod = false)
        {
            // OnlyOnRanToCompletion means a cancellation during the first delay skips the loop, so
            // a timer disposed early never calls back.
            System.Threading.Tasks
                .Task.Delay(millisecondsDueTime, Token)
                .ContinueWith(async (t, s) =>
                {
                    var tuple = (System.Tuple<Action<object>, object>)s;
                    while (!IsCancellationRequested)
                    {
                        // When true the callback runs inline and the next delay starts after it
                        // returns; otherwise Task.Run starts it without waiting.
                        if (waitForCallbackBeforeNextPeriod)
                        {
                            tuple.Item1(tuple.Item2);
                        }
                        else
                        {
                            System.Threading.Tasks.Task.Run
                            (
                                () => tuple.Item1(tuple.Item2)
                            );
                        }
                        await System.Threading.Tasks.Task.Delay(millisecondsPeriod, Token).ConfigureAwait(false);
                    }
                },
                System.Tuple.Create(callback, state),
                System.Threading.CancellationToken.None,
                System.Threading.Tasks.TaskContinuationOptions.ExecuteSynchronously | System.Threading.Tasks.TaskContinuationOptions.OnlyOnRanToCompletion,
                System.Threading.Tasks.TaskScheduler.Default);
        }

        /// <summary>
        /// Cancelling first stops a pending delay or loop before the token source is released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.Cancel();
            }

            base.Dispose(disposing);
        }
    }
}
