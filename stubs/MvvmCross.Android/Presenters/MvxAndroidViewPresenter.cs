// Stand-in for MvvmCross's Android view presenter (MvvmCross.Platforms.Android.Presenters:
// IMvxAndroidViewPresenter, MvxAndroidViewPresenter): finds the view class of a requested view model (the
// MvxActivity<TViewModel>/MvxFragment<TViewModel> it derives from, as the setup mapped them), reads its
// presentation attribute and shows it: activities are started through the Android stand-in's activity
// manager with the view model handed over by key in the intent; fragments are put into their host's
// container (showing the host activity first when it is not current); dialogs are shown; view pager pages
// are added. Close finishes the activity or removes the fragment showing a view model.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;
using Microsoft.Extensions.Logging;
using MvvmCross.Exceptions;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Platforms.Android.Views.ViewPager;
using MvvmCross.Presenters;
using MvvmCross.Presenters.Attributes;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;

namespace MvvmCross.Platforms.Android.Presenters
{
    public interface IMvxAndroidViewPresenter : IMvxViewPresenter
    {
    }

    public class MvxAndroidViewPresenter : IMvxAndroidViewPresenter
    {
        public const string ViewModelRequestBundleKey = "__mvxViewModelRequest";

        private bool _listening;

        public MvxAndroidViewPresenter(IEnumerable<Assembly> androidViewAssemblies)
        {
            AndroidViewAssemblies = androidViewAssemblies?.ToList() ?? new List<Assembly>();
            ListenToActivities();
        }

        protected IEnumerable<Assembly> AndroidViewAssemblies { get; }

        /// <summary>A fragment request waiting for its host activity to come up.</summary>
        protected MvxViewModelRequest PendingRequest { get; set; }

        protected virtual AppCompatActivity CurrentActivity =>
            Mvx.IoCProvider.TryResolve(out IMvxAndroidCurrentTopActivity top) ? top.Activity as AppCompatActivity : null;

        protected virtual FragmentManager CurrentFragmentManager => CurrentActivity?.SupportFragmentManager;

        protected IMvxViewsContainer ViewsContainer => Mvx.IoCProvider.Resolve<IMvxViewsContainer>();

        protected IMvxNavigationSerializer NavigationSerializer =>
            Mvx.IoCProvider.TryResolve(out IMvxNavigationSerializer serializer) ? serializer : new MvxNavigationSerializer();

        protected Context ApplicationContext =>
            Mvx.IoCProvider.TryResolve(out IMvxAndroidGlobals globals) ? globals.ApplicationContext : global::Android.App.Application.Context;

        private static ILogger Log => MvxLogHost.Default;

        private void ListenToActivities()
        {
            if (_listening || !Mvx.IoCProvider.TryResolve(out IMvxAndroidActivityLifetimeListener lifetime))
                return;
            lifetime.ActivityChanged += OnActivityChanged;
            _listening = true;
        }

        /// <summary>Shows the waiting fragment once its host activity is resumed.</summary>
        protected virtual void OnActivityChanged(object sender, MvxActivityEventArgs e)
        {
            if (e.ActivityState != MvxActivityState.OnResume || PendingRequest == null)
                return;
            var request = PendingRequest;
            PendingRequest = null;
            Show(request).ContinueWith(t => Log.LogError(t.Exception.InnerException ?? t.Exception, "Showing {ViewModel} in its host failed", request.ViewModelType?.Name),
                TaskContinuationOptions.OnlyOnFaulted);
        }

        // ------------------------------------------------------------------ show

        public virtual Task<bool> Show(MvxViewModelRequest request)
        {
            ListenToActivities();
            return MvxAndroidMainThreadDispatcher.Run(() => ShowOnMainThread(request));
        }

        private Task<bool> ShowOnMainThread(MvxViewModelRequest request)
        {
            var viewType = GetViewType(request.ViewModelType)
                ?? throw new MvxException($"No view is known for the view model {request.ViewModelType?.FullName}");
            var attribute = GetPresentationAttribute(request, viewType);
            attribute.ViewType = viewType;
            attribute.ViewModelType ??= request.ViewModelType;
            switch (attribute)
            {
                case MvxTabLayoutPresentationAttribute tabLayout:
                    return ShowTabLayout(viewType, tabLayout, request);
                case MvxViewPagerFragmentPresentationAttribute pager:
                    return ShowViewPagerFragment(viewType, pager, request);
                case MvxDialogFragmentPresentationAttribute dialog:
                    return ShowDialogFragment(viewType, dialog, request);
                case MvxFragmentPresentationAttribute fragment:
                    return ShowFragment(viewType, fragment, request);
                case MvxActivityPresentationAttribute activity:
                    return ShowActivity(viewType, activity, request);
                default:
                    return ShowActivity(viewType, new MvxActivityPresentationAttribute { ViewType = viewType, ViewModelType = request.ViewModelType }, request);
            }
        }

        /// <summary>The view class for the view model type (or the nearest base view model type that has one).</summary>
        protected virtual Type GetViewType(Type viewModelType)
        {
            var container = ViewsContainer;
            for (var t = viewModelType; t != null && t != typeof(object); t = t.BaseType)
            {
                var view = container.GetViewType(t);
                if (view != null)
                    return view;
            }
            return null;
        }

        /// <summary>The view's own attribute (the one whose host is on screen when it has several), else one made from the view's kind.</summary>
        protected virtual IMvxPresentationAttribute GetPresentationAttribute(MvxViewModelRequest request, Type viewType)
        {
            // Only the attributes declared on the view class are read. MvvmCross first asks a view
            // that implements IMvxOverridePresentationAttribute for its attribute for the request,
            // which this stub never does.
            var attributes = viewType.GetCustomAttributes(typeof(MvxBasePresentationAttribute), true)
                .OfType<MvxBasePresentationAttribute>().ToList();
            if (attributes.Count == 1)
                return attributes[0];
            if (attributes.Count > 1)
            {
                var fitting = attributes.OfType<MvxFragmentPresentationAttribute>().FirstOrDefault(a =>
                    a.FragmentHostViewType != null ? GetFragmentByViewType(a.FragmentHostViewType) != null : IsCurrentHost(a.ActivityHostViewModelType));
                return fitting ?? attributes[0];
            }
            if (typeof(Activity).IsAssignableFrom(viewType))
                return new MvxActivityPresentationAttribute();
            if (typeof(DialogFragment).IsAssignableFrom(viewType))
                return new MvxDialogFragmentPresentationAttribute();
            if (typeof(Fragment).IsAssignableFrom(viewType))
                return new MvxFragmentPresentationAttribute(GetCurrentActivityViewModelType());
            return new MvxActivityPresentationAttribute();
        }

        protected Type GetCurrentActivityViewModelType() =>
            (CurrentActivity as IMvxAndroidView)?.ViewModel?.GetType()
            ?? (CurrentActivity == null ? null : MvxViewTypeFinder.FindAssociatedViewModelTypeOrNull(CurrentActivity.GetType()));

        private bool IsCurrentHost(Type hostViewModelType)
        {
            if (hostViewModelType == null)
                return CurrentActivity != null;
            var current = GetCurrentActivityViewModelType();
            return current != null && hostViewModelType.IsAssignableFrom(current);
        }

        // ------------------------------------------------------------------ activities

        protected virtual Task<bool> ShowActivity(Type view, MvxActivityPresentationAttribute attribute, MvxViewModelRequest request)
        {
            // The attribute goes unused here, so the bare intent is started. MvvmCross adds the
            // attribute's Extras bundle to the intent and starts it with transition options built
            // from the attribute.
            var intent = CreateIntentForRequest(view, request);
            ShowIntent(intent);
            return Task.FromResult(true);
        }

        /// <summary>An intent for the view class carrying the request; a built view model goes into the child cache and its key into the intent.</summary>
        protected virtual Intent CreateIntentForRequest(Type view, MvxViewModelRequest request)
        {
            var context = (Context)CurrentActivity ?? ApplicationContext;
            var intent = new Intent(context, view);
            intent.PutExtra(MvxAndroidViewModelLoader.ExtrasKey, NavigationSerializer.Serializer.SerializeObject(request));
            if (request is MvxViewModelInstanceRequest instanceRequest && instanceRequest.ViewModelInstance != null)
            {
                var key = Mvx.IoCProvider.Resolve<IMvxChildViewModelCache>().Cache(instanceRequest.ViewModelInstance);
                intent.PutExtra(MvxAndroidViewModelLoader.SubViewModelKey, key);
            }
            if (CurrentActivity == null)
                intent.AddFlags(ActivityFlags.NewTask);
            return intent;
        }

        protected virtual void ShowIntent(Intent intent)
        {
            var activity = CurrentActivity;
            if (activity != null && !activity.IsFinishing)
                activity.StartActivity(intent);
            else
                ApplicationContext.StartActivity(intent);
        }

        // ------------------------------------------------------------------ fragments

        protected virtual Task<bool> ShowFragment(Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            if (attribute.FragmentHostViewType != null)
            {
                ShowNestedFragment(view, attribute, request);
                return Task.FromResult(true);
            }
            if (CurrentActivity != null && IsCurrentHost(attribute.ActivityHostViewModelType))
            {
                PerformShowFragmentTransaction(CurrentActivity.SupportFragmentManager, attribute, request);
                return Task.FromResult(true);
            }
            if (attribute.ActivityHostViewModelType == null)
            {
                Log.LogWarning("No activity to show the fragment {View} in", view.Name);
                return Task.FromResult(false);
            }
            // The host activity comes first; the fragment follows when it is resumed.
            PendingRequest = request;
            return ShowOnMainThread(new MvxViewModelRequest(attribute.ActivityHostViewModelType));
        }

        protected virtual void ShowNestedFragment(Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var host = GetFragmentByViewType(attribute.FragmentHostViewType)
                ?? throw new MvxException($"The host fragment {attribute.FragmentHostViewType?.Name} of {view.Name} is not shown");
            PerformShowFragmentTransaction(host.ChildFragmentManager, attribute, request);
        }

        /// <summary>Creates (or, for cacheable fragments, reuses) the fragment, hands it the view model and puts it into the container.</summary>
        protected virtual void PerformShowFragmentTransaction(FragmentManager fragmentManager, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var fragmentName = attribute.ViewType.FragmentJavaName();
            var tag = attribute.Tag ?? fragmentName;
            IMvxFragmentView fragmentView = null;
            if (attribute.IsCacheableFragment)
                fragmentView = fragmentManager.FindFragmentByTag(tag) as IMvxFragmentView;
            fragmentView ??= CreateFragment(fragmentManager, attribute, attribute.ViewType);
            var fragment = fragmentView.ToFragment();
            if (request is MvxViewModelInstanceRequest instanceRequest)
                fragmentView.ViewModel = instanceRequest.ViewModelInstance;
            var bundle = new Bundle();
            bundle.PutString(ViewModelRequestBundleKey, NavigationSerializer.Serializer.SerializeObject(request));
            if (fragment.Arguments == null)
                fragment.Arguments = bundle;
            else
            {
                fragment.Arguments.Clear();
                fragment.Arguments.PutAll(bundle);
            }

            var ft = fragmentManager.BeginTransaction();
            OnBeforeFragmentChanging(ft, fragment, attribute, request);
            if (attribute.AddToBackStack)
                ft.AddToBackStack(fragmentName);
            OnFragmentChanging(ft, fragment, attribute, request);
            ft.Replace(attribute.FragmentContentId, fragment, tag);
            ft.CommitAllowingStateLoss();
            OnFragmentChanged(ft, fragment, attribute, request);
        }

        protected virtual IMvxFragmentView CreateFragment(FragmentManager fragmentManager, MvxFragmentPresentationAttribute attribute, Type fragmentType)
        {
            var fragment = Activator.CreateInstance(fragmentType) as IMvxFragmentView;
            return fragment ?? throw new MvxException($"{fragmentType.FullName} is not an Mvx fragment");
        }

        protected virtual void OnBeforeFragmentChanging(FragmentTransaction ft, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
        }

        /// <summary>
        /// This hook is empty in this stub. In MvvmCross it applies the attribute's custom
        /// animations and transition style to the transaction, so here fragments change without
        /// animation unless an override adds it.
        /// </summary>
        protected virtual void OnFragmentChanging(FragmentTransaction ft, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
        }

        protected virtual void OnFragmentChanged(FragmentTransaction ft, Fragment fragment, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
        }

        /// <summary>A shown fragment of that class: by its tag (the class's Java name), else by class, in the current activity and its fragments' children.</summary>
        protected virtual Fragment GetFragmentByViewType(Type type)
        {
            var manager = CurrentFragmentManager;
            if (manager == null || type == null)
                return null;
            var byTag = manager.FindFragmentByTag(type.FragmentJavaName());
            if (byTag != null && type.IsInstanceOfType(byTag))
                return byTag;
            return AllFragments(manager).FirstOrDefault(type.IsInstanceOfType);
        }

        private static IEnumerable<Fragment> AllFragments(FragmentManager manager)
        {
            foreach (var f in manager.Fragments)
            {
                yield return f;
                if (f.IsAdded)
                    foreach (var child in AllFragments(f.ChildFragmentManager))
                        yield return child;
            }
        }

        protected virtual Task<bool> ShowDialogFragment(Type view, MvxDialogFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var fragmentView = CreateFragment(CurrentFragmentManager, attribute, view);
            var dialog = fragmentView.ToFragment() as DialogFragment
                ?? throw new MvxException($"{view.FullName} is not a dialog fragment");
            if (request is MvxViewModelInstanceRequest instanceRequest)
                fragmentView.ViewModel = instanceRequest.ViewModelInstance;
            var bundle = new Bundle();
            bundle.PutString(ViewModelRequestBundleKey, NavigationSerializer.Serializer.SerializeObject(request));
            dialog.Arguments = bundle;
            dialog.Cancelable = attribute.Cancelable;
            dialog.Show(CurrentFragmentManager, attribute.Tag ?? view.FragmentJavaName());
            return Task.FromResult(true);
        }

        // ------------------------------------------------------------------ view pager

        protected virtual Task<bool> ShowViewPagerFragment(Type view, MvxViewPagerFragmentPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var (pager, manager) = FindViewPager(attribute);
            var info = new MvxViewPagerFragmentInfo(attribute.Title, attribute.Tag ?? view.FragmentJavaName(), view, request);
            if (pager.Adapter is MvxCachingFragmentStatePagerAdapter adapter)
            {
                adapter.FragmentsInfo.Add(info);
                adapter.NotifyDataSetChanged();
            }
            else
                pager.Adapter = new MvxCachingFragmentStatePagerAdapter(CurrentActivity, manager, new List<MvxViewPagerFragmentInfo> { info });
            return Task.FromResult(true);
        }

        protected virtual async Task<bool> ShowTabLayout(Type view, MvxTabLayoutPresentationAttribute attribute, MvxViewModelRequest request)
        {
            var shown = await ShowViewPagerFragment(view, attribute, request);
            var (pager, _) = FindViewPager(attribute);
            var root = attribute.FragmentHostViewType != null ? GetFragmentByViewType(attribute.FragmentHostViewType)?.View : CurrentActivity?.Window?.DecorView;
            var tabs = root?.FindViewById(attribute.TabLayoutResourceId) as Google.Android.Material.Tabs.TabLayout
                ?? throw new MvxException($"The TabLayout for {view.Name} is not on screen");
            tabs.SetupWithViewPager(pager);
            return shown;
        }

        private (AndroidX.ViewPager.Widget.ViewPager Pager, FragmentManager Manager) FindViewPager(MvxViewPagerFragmentPresentationAttribute attribute)
        {
            if (attribute.FragmentHostViewType != null)
            {
                var host = GetFragmentByViewType(attribute.FragmentHostViewType)
                    ?? throw new MvxException($"The host fragment {attribute.FragmentHostViewType.Name} is not shown");
                var pager = host.View?.FindViewById(attribute.ViewPagerResourceId) as AndroidX.ViewPager.Widget.ViewPager
                    ?? throw new MvxException($"The ViewPager of {attribute.ViewType?.Name} is not in its host fragment");
                return (pager, host.ChildFragmentManager);
            }
            var activityPager = CurrentActivity?.FindViewById(attribute.ViewPagerResourceId) as AndroidX.ViewPager.Widget.ViewPager
                ?? throw new MvxException($"The ViewPager of {attribute.ViewType?.Name} is not in the current activity");
            return (activityPager, CurrentFragmentManager);
        }

        // ------------------------------------------------------------------ close, hints

        public virtual Task<bool> ChangePresentation(MvxPresentationHint hint)
        {
            // Only MvxClosePresentationHint is handled; any other hint logs a warning and gives
            // false. The MvvmCross presenter also runs handlers added with
            // AddPresentationHintHandler, which this stub does not have.
            if (hint is MvxClosePresentationHint closeHint)
                return Close(closeHint.ViewModelToClose);
            Log.LogWarning("Presentation hint {Hint} is not handled", hint?.GetType().Name);
            return Task.FromResult(false);
        }

        public virtual Task<bool> Close(IMvxViewModel viewModel) =>
            MvxAndroidMainThreadDispatcher.Run(() => Task.FromResult(CloseOnMainThread(viewModel)));

        private bool CloseOnMainThread(IMvxViewModel viewModel)
        {
            if (viewModel == null)
                return false;
            foreach (var activity in ActivityManagerStandIn.Activities.Reverse())
            {
                if (activity.IsFinishing)
                    continue;
                if (activity is AndroidX.Fragment.App.FragmentActivity fragmentActivity)
                {
                    var fragment = AllFragments(fragmentActivity.SupportFragmentManager)
                        .LastOrDefault(f => f is IMvxFragmentView v && ReferenceEquals(v.ViewModel, viewModel));
                    if (fragment != null)
                        return CloseFragment(fragment);
                }
                if (activity is IMvxAndroidView view && ReferenceEquals(view.ViewModel, viewModel))
                {
                    activity.Finish();
                    return true;
                }
            }
            Log.LogWarning("No view shows {ViewModel}; nothing closed", viewModel.GetType().Name);
            return false;
        }

        /// <summary>A dialog is dismissed; a fragment put on the back stack is popped, another is removed.</summary>
        protected virtual bool CloseFragment(Fragment fragment)
        {
            if (fragment is DialogFragment dialog)
            {
                dialog.DismissAllowingStateLoss();
                return true;
            }
            var manager = fragment.FragmentManager;
            if (manager == null)
                return false;
            var name = fragment.GetType().FragmentJavaName();
            for (var i = manager.BackStackEntryCount - 1; i >= 0; i--)
                if (manager.GetBackStackEntryAt(i).Name == name)
                    return manager.PopBackStackImmediate(name, FragmentManager.PopBackStackInclusive);
            manager.BeginTransaction().Remove(fragment).CommitAllowingStateLoss();
            return true;
        }
    }
}
