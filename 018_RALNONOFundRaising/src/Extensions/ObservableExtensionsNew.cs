/*
 * Fluent entry point that wraps a source observable in ThrottleFirstAndLastObservable with the
 * given window and scheduler. Note that the scheduler is passed before the timespan there.
 */
using System;
using System.Reactive.Concurrency;

using RALNONO.FundRaising.Utilities;

namespace RALNONO.FundRaising.Extensions
{
    public static class ObservableExtensionsNew
    {
        public static IObservable<T> ThrottleFirstAndLast<T>(
            this IObservable<T> source,
            TimeSpan timespan,
            IScheduler timeSource)
        {
            return new ThrottleFirstAndLastObservable<T>(source, timeSource, timespan);
        }
    }
}
