/*
 * Activity base that writes a trace log entry, tagged VIEW_DEBUG with the concrete type, for each
 * lifecycle step and for disposal. The logger is set only in OnCreate, after the base call, so
 * every logging call here relies on OnCreate having run first. Each entry is logged before the
 * base call, except in OnCreate.
 */
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using Android.Views;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Platforms.Android.Views;
using Microsoft.Extensions.Logging;
using Android.Views.InputMethods;

namespace RALNONO.FundRaising.Android.Views
{
    /// <summary>
    /// Activity with all of its life cycle methods overridden with logging statements.  Useful
    /// for debugging what exactly is happening on transitions between views.
    /// </summary>
    public abstract class LifecycleLoggingActivity<TViewModel> : MvxActivity<TViewModel>
        where TViewModel : class, MvvmCross.ViewModels.IMvxViewModel
    {

        Microsoft.Extensions.Logging.ILogger<TViewModel> _log;

        /// <summary>
        /// The caller's member name is filled in automatically. For a class named MainActivity, a
        /// call from OnCreate with "After Base" logs "VIEW_DEBUG: MainActivity :: OnCreate After
        /// Base".
        /// </summary>
        protected void TraceDebugInfo(string parameter = "", [CallerMemberName] string memberName = "")
        {
            _log.LogTrace("VIEW_DEBUG: {0}", GetType().Name + " :: " + memberName + " " + parameter);
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            // The logger is keyed by the view model type, not by the activity type.
            _log = MvvmCross.Logging.MvxLogHost.GetLog<TViewModel>();
            _log.LogTrace("VIEW_DEBUG: {0}", "Activity OnCreate. Type: " + GetType());
        }

        protected override void OnStart()
        {
            _log.LogTrace("VIEW_DEBUG: {0}", "Activity OnStart. Type: " + GetType());
            base.OnStart();
        }

        protected override void OnResume()
        {
            _log.LogTrace("VIEW_DEBUG: {0}", "Activity OnResume. Type: " + GetType());
            base.OnResume();
        }

        protected override void OnPause()
        {
            _log.LogTrace("VIEW_DEBUG: {0}", "Activity OnPause. Type: " + GetType());
            base.OnPause();
        }

        protected override void OnStop()
        {
            _log.LogTrace("VIEW_DEBUG: {0}", "Activity OnStop. Type: " + GetType());
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            _log.LogTrace("VIEW_DEBUG: {0}", "Activity OnDestroy. Type: " + GetType());
            base.OnDestroy();
        }

        protected override void Dispose(bool disposing)
        {
            // The disposing flag tells explicit disposal apart from finalizer cleanup.
            _log.LogTrace("VIEW_DEBUG: {0}", "Activity Dispose. Type: " + GetType() + " | disposing: " + disposing);
            base.Dispose(disposing);
        }
    }
}
