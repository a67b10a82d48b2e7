/*
 * Base view model that writes a trace line at each lifecycle step, to both the logger and the
 * resolved IInstrument. Prepare and Initialize trace before calling the base; the View callbacks
 * trace after it. Each line names the concrete type and, through CallerMemberName, the calling
 * method. For view models that implement IHasEvent, the line also carries the selected event.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;
using MvvmCross.Logging;
using MvvmCross.ViewModels;
using Microsoft.Extensions.Logging;


namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// Tags lifecycle methods of a ViewModel for debugging purposes
    /// </summary>
    public abstract class LifecycleLoggingViewModel<TParameter,TResult> : MvxViewModel<TParameter, TResult> where TParameter : class where TResult : class
    {
        private readonly ILogger<LifecycleLoggingViewModel<TParameter, TResult>> _log ;
        private IInstrument _instrument;
        protected readonly Guid __id__ = Guid.NewGuid();
        private readonly bool _hasEvent;
        private readonly IHasEvent _eventVM;

        protected LifecycleLoggingViewModel()
        {
            _log = MvxLogHost.GetLog<LifecycleLoggingViewModel<TParameter, TResult>>();
            // The runtime check sees the derived type even inside this base constructor, so
            // subclasses that implement IHasEvent are detected once, here.
            _hasEvent = this is IHasEvent;
            if (_hasEvent)
            {
                _eventVM = this as IHasEvent;
            }
        }

        public override void Prepare()
        {
            TraceDebugInfo();
            base.Prepare();
        }

        public override Task Initialize()
        {
            TraceDebugInfo();
            return base.Initialize();
        }

        public override void ViewCreated()
        {
            base.ViewCreated();
            TraceDebugInfo();
        }

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            TraceDebugInfo();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            TraceDebugInfo();
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            TraceDebugInfo();
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            TraceDebugInfo();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            TraceDebugInfo();
        }

        protected void TraceDebugInfo(string parameter = "", [CallerMemberName] string memberName = "")
        {
            try
            {
                // Example: called from ViewAppeared, the message is "VIEW_DEBUG_VM: " plus the
                // type name, " :: ViewAppeared " and then the event part, when there is one.
                var message = $"VIEW_DEBUG_VM: {GetType().Name} :: {memberName} {parameter}";
                if (_hasEvent)
                {
                    message += $" ** SELECTED EVENT: {_eventVM?.SelectedEvent?.ToString()}";
                }
                _log.LogTrace(message);
                // IInstrument is resolved on first use and then kept. Any failure in resolving or
                // logging is caught below, so tracing never breaks a lifecycle call.
                _instrument ??= Mvx.IoCProvider.Resolve<IInstrument>();
                _instrument.Log(message);
            }
            catch (Exception ex)
            {
               // do nothing
            }
        }
    }
}
