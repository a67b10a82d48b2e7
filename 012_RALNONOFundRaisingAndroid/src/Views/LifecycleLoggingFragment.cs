/*
 * Fragment base that writes a trace log entry, tagged VIEW_DEBUG, for each lifecycle callback from
 * attach to detach and for explicit disposal, noting whether a view model is bound yet. Each
 * override logs before calling the base method, so the entry shows the state just before that
 * step. The logger is created in the constructor, so it is ready for every callback.
 */
using System.Runtime.CompilerServices;
using RALNONO.FundRaising.ViewModels;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Microsoft.Extensions.Logging;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace RALNONO.FundRaising.Android.Views
{
    /// <summary>
    /// Fragment with all of its life cycle methods overridden with logging statements.  Useful
    /// for debugging what exactly is happening on transitions between views.
    /// </summary>
    public abstract class LifecycleLoggingFragment<TViewModel> : MvxFragment<TViewModel>
        where TViewModel : class, MvvmCross.ViewModels.IMvxViewModel

    {
        /// <summary>
        /// Protected, so derived fragments can log through TraceDebugInfo with the same logger,
        /// keyed by the view model type.
        /// </summary>
        protected Microsoft.Extensions.Logging.ILogger<TViewModel> Log;
        protected LifecycleLoggingFragment() : base()
        {
            Log = MvvmCross.Logging.MvxLogHost.GetLog<TViewModel>();
        }
        protected void TraceDebugInfo(string parameter = "", [CallerMemberName] string memberName = "")
        {
            // The message is joined into one string before logging. For a fragment type
            // HomeFragment, a call from OnCreateView with "After Base" logs "VIEW_DEBUG:
            // HomeFragment :: OnCreateView After Base".
            Log.LogTrace("VIEW_DEBUG: {0}", GetType().Name + " :: " + memberName + " " + parameter);
        }

        private void TraceDebugInfoWithVM([CallerMemberName] string memberName = "")
        {
            // memberName is passed on so that the logged name is the calling override, such as
            // OnStart, and not TraceDebugInfoWithVM. A fragment without a view model logs "HasVM:
            // False".
            TraceDebugInfo($"HasVM: {(ViewModel != null)}", memberName);
        }

        public override void OnAttach(Context context)
        {
            TraceDebugInfoWithVM();
            base.OnAttach(context);
        }

        public override void OnAttachFragment(AndroidX.Fragment.App.Fragment childFragment)
        {
            TraceDebugInfoWithVM();
            base.OnAttachFragment(childFragment);
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            TraceDebugInfoWithVM();
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            TraceDebugInfoWithVM();
            return base.OnCreateView(inflater, container, savedInstanceState);
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            TraceDebugInfoWithVM();
            base.OnViewCreated(view, savedInstanceState);
        }

        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            TraceDebugInfoWithVM();
            base.OnActivityCreated(savedInstanceState);
        }

        public override void OnStart()
        {
            TraceDebugInfoWithVM();
            base.OnStart();
        }

        public override void OnResume()
        {
            TraceDebugInfoWithVM();
            base.OnResume();
        }

        public override void OnPause()
        {
            TraceDebugInfoWithVM();
            base.OnPause();
        }

        public override void OnStop()
        {
            TraceDebugInfoWithVM();
            base.OnStop();
        }

        public override void OnDestroyView()
        {
            TraceDebugInfoWithVM();
            base.OnDestroyView();
        }

        public override void OnDestroy()
        {
            TraceDebugInfoWithVM();
            base.OnDestroy();
        }

        public override void OnDetach()
        {
            TraceDebugInfoWithVM();
            base.OnDetach();
        }

        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal is logged; finalizer cleanup writes nothing.
            if (disposing)
            {
                TraceDebugInfo();
            }
            base.Dispose(disposing);
        }
    }
}
