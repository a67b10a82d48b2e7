/*
 * A base dialog fragment that writes a Trace-level log line at each Android lifecycle callback.
 * Each line is tagged with the concrete class name, the callback name and whether a view model is
 * attached yet. Every override logs first and then calls the MvvmCross base, so each entry shows
 * the state before the base runs. For example, a dialog named MyDialog logs "VIEW_DEBUG: MyDialog
 * :: OnCreate HasVM: True".
 */
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;
using Microsoft.Extensions.Logging;
using MvvmCross.DroidX.RecyclerView.ItemTemplates;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising.Android.Views;

public abstract class LifecycleLoggingDialogFragment<TViewModel> : MvxDialogFragment<TViewModel>
       where TViewModel : class, IMvxViewModel
{
       /// <summary>
       /// Typed by the view model, not by the fragment, so all dialogs for one view model log under
       /// the same category.
       /// </summary>
       protected ILogger<TViewModel> Log;

       protected LifecycleLoggingDialogFragment()
       {
              Log = MvxLogHost.GetLog<TViewModel>();
       }

       /// <summary>
       /// CallerMemberName fills memberName with the calling method's name, so callers pass only
       /// the optional extra text; the message comes out as "ClassName :: Member parameter".
       /// </summary>
       protected void TraceDebugInfo(string parameter = "", [CallerMemberName] string memberName = "")
       {
              Log.LogTrace("VIEW_DEBUG: {0}", $"{GetType().Name} :: {memberName} {parameter}");
       }

       /// <summary>
       /// Passes its own caller name on explicitly; otherwise CallerMemberName would record
       /// TraceDebugInfoWithVM instead of the lifecycle method.
       /// </summary>
       void TraceDebugInfoWithVM([CallerMemberName] string memberName = "")
       {
              TraceDebugInfo($"HasVM: {ViewModel != null}", memberName);
       }

       public override void OnAttach(Context context)
       {
              TraceDebugInfoWithVM();
              base.OnAttach(context);
       }

       public override void OnAttachFragment(Fragment childFragment)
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
              // Logs only on explicit disposal, not on finalization, and calls the base in both
              // cases.
              if (disposing)
                     TraceDebugInfo();

              base.Dispose(disposing);
       }
}
