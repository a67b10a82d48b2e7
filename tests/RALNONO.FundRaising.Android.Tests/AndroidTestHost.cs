/*
 * Gives each test a new MvvmCross container whose analytics, history-cache and instrument services
 * are interface proxies that do nothing but report their calls. The constructor registers the
 * three proxies before any test code runs. The analytics proxy appends each LogCustomEvent
 * argument to LoggedEvents, and the cache proxy appends each UpdateAsync argument to
 * CachedAsShared, so tests inspect those lists afterwards. NotingProxy.Invoke reports a call
 * through OnCall, then returns a default or already-completed task. RecordingActivity stores the
 * intents it is asked to start instead of launching them.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using MvvmCross;
using MvvmCross.IoC;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>A fresh container for each test, with analytics that note the events the app logs.</summary>
    public abstract class AndroidTestHost
    {
        /// <summary>
        /// Filled in call order by the IAppBoy proxy; its first argument is cast to AppboyEvent.
        /// </summary>
        protected readonly List<AppboyEvent> LoggedEvents = new List<AppboyEvent>();
        protected readonly List<object> CachedAsShared = new List<object>();

        protected AndroidTestHost()
        {
            Mvx.IoCProvider = new MvxIoCContainer();
            Mvx.IoCProvider.RegisterSingleton(Noting<IAppBoy>((m, a) => { if (m.Name == nameof(IAppBoy.LogCustomEvent)) LoggedEvents.Add((AppboyEvent)a[0]); }));
            Mvx.IoCProvider.RegisterSingleton(Noting<IHistoryCache>((m, a) => { if (m.Name == nameof(IHistoryCache.UpdateAsync)) CachedAsShared.Add(a[0]); }));
            Mvx.IoCProvider.RegisterSingleton(Noting<IInstrument>((m, a) => { }));
        }

        /// <summary>The task's outcome, failing the test instead of hanging when it never completes.</summary>
        protected static async Task<T> Within<T>(Task<T> task)
        {
            // WhenAny never throws; it only reports which task finished first, so after 5000 ms
            // the delay wins and the wait ends with a TimeoutException while the task itself keeps
            // running.
            if (await Task.WhenAny(task, Task.Delay(5000)) != task)
                throw new TimeoutException("The task did not complete");
            // Awaiting the finished task again gives its result, or rethrows its own exception,
            // which WhenAny does not surface.
            return await task;
        }

        /// <summary>A T whose members do nothing and answer defaults, telling <paramref name="onCall"/> of each call.</summary>
        protected static T Noting<T>(Action<MethodInfo, object[]> onCall) where T : class
        {
            // DispatchProxy.Create accepts only an interface for T, and the proxy it returns is a
            // NotingProxy, hence the cast through object.
            var proxy = DispatchProxy.Create<T, NotingProxy>();
            ((NotingProxy)(object)proxy).OnCall = onCall;
            return proxy;
        }
    }

    public class NotingProxy : DispatchProxy
    {
        public Action<MethodInfo, object[]> OnCall;

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            OnCall?.Invoke(targetMethod, args);
            // Task gives a completed task; Task<R> gives Task.FromResult(default R) built by
            // reflection, so Task<bool> completes with false and Task<string> with null; other
            // value types give their default; void and reference types give null.
            var type = targetMethod.ReturnType;
            if (type == typeof(Task)) return Task.CompletedTask;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
            {
                var result = type.GetGenericArguments()[0];
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(result)
                    .Invoke(null, new[] { result.IsValueType ? Activator.CreateInstance(result) : null });
            }
            return type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
        }
    }

    /// <summary>The screen a share or scan starts from: keeps the intents it was asked to start and its result listeners.</summary>
    public class RecordingActivity : Activity, IBaseActivity
    {
        public readonly List<Intent> Started = new List<Intent>();
        public readonly List<IOnActivityResultListener> Listeners = new List<IOnActivityResultListener>();
        /// <summary>
        /// A test sets this to make StartActivity throw ActivityNotFoundException, as when no
        /// installed app handles the intent; StartActivityForResult does not consult it.
        /// </summary>
        public Func<Intent, bool> NoAppFor = _ => false;

        public override void StartActivity(Intent intent)
        {
            if (NoAppFor(intent))
                throw new ActivityNotFoundException();
            Started.Add(intent);
        }

        public override void StartActivityForResult(Intent intent, int requestCode) => Started.Add(intent);

        public void AddOnActivityResultListener(IOnActivityResultListener listener) => Listeners.Add(listener);

        public void RemoveOnActivityResultListener(IOnActivityResultListener listener) => Listeners.Remove(listener);
    }
}
