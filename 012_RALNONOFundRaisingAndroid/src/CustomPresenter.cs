/*
 * Customises MvvmCross navigation on Android: it decides how activities start, how tab and map or
 * share hints are handled, and how fragments are shown. Login requests, PayByNone requests and
 * requests made from the registration-complete screen are handled before the base presenter sees
 * them. Fragments that have an activity host view model are stacked with add, show and hide
 * instead of replace, so root tab fragments stay alive and are reused later. Each show hides the
 * fragment that was visible before, and moving to a root fragment first empties the back stack.
 * SelectedRootFragmentTag holds the tag of the last root fragment shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Android.Content;
using Android.OS;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Views;
using RALNONO.FundRaising.Android.Views.Home;
using RALNONO.FundRaising.Exceptions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Exceptions;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Presenters.Attributes;
using MvvmCross.Presenters.Hints;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using Plugin.CurrentActivity;

namespace RALNONO.FundRaising.Android;

public class CustomPresenter : MvxAndroidViewPresenter
{
    private ILogger<CustomPresenter> _log;
    private IMvxNavigationService _navService;

    /// <summary>
    /// Set only in HidePreviousAndShow, and only when the fragment being shown is a root fragment.
    /// </summary>
    public string SelectedRootFragmentTag { get; private set; }
    private object _fragLock = new();

    public CustomPresenter(IEnumerable<Assembly> assemblies) : base(assemblies)
    {
    }

    /// <summary>
    /// Falls back to the activity tracked by CrossCurrentActivity when the base has none; the `as`
    /// cast gives null if that activity is not an AppCompatActivity.
    /// </summary>
    protected override global::AndroidX.AppCompat.App.AppCompatActivity CurrentActivity
        => base.CurrentActivity ?? CrossCurrentActivity.Current.Activity as AppCompatActivity;
    public IMvxNavigationService NavService
    {
        get
        {
            // Resolved from the IoC container on first access and cached after that.
            _navService ??= Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            return _navService;
        }
    }
    
    /// <summary>
    /// Created on first use, so the presenter can be built before MvvmCross logging is set up.
    /// </summary>
    private ILogger<CustomPresenter> Log => _log ??= MvxLogHost.GetLog<CustomPresenter>();

    protected override async Task<bool> ShowActivity(Type view, MvxActivityPresentationAttribute attribute, MvxViewModelRequest request)
    {
        // A login request returns early only when LoginOnTop handled it; with no current activity
        // it falls through to the checks below.
        if (request.ViewModelType == typeof(LoginViewModel) && LoginOnTop(view, request))
            return true;

        // A PayByNone request is reported as shown without any activity being started.
        if (request.ViewModelType ==  typeof(ViewModels.Registration.PayByNone))
            return true;

        // Any activity request made from the registration-complete screen is replaced by a fresh
        // TabbedHomeActivity; ClearTask with NewTask discards the existing task, so Back cannot
        // return to that screen.
        if (CurrentActivity is EventRegistrationCompleteActivity)
        {
            CurrentActivity.StartActivity(CreateIntent(typeof(TabbedHomeActivity), ActivityFlags.ClearTask |
                ActivityFlags.NewTask));
            return true;
        }

        return await base.ShowActivity(view, attribute, request);
    }

    protected override Task<bool> ShowFragment(Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
    {
        return base.ShowFragment(view, attribute, request);
    }
    
    
    /// <summary>
    /// Returns false only when there is no current activity; every other path counts as handled.
    /// </summary>
    private bool LoginOnTop(Type view, MvxViewModelRequest request)
    {       
        if (CurrentActivity == null)
            return false;

        if (CurrentActivity is LoginActivity)
        {
            // When login is already on screen it is recreated rather than a second login activity
            // being stacked on top.
            CurrentActivity.Recreate();
        }
        else
        {
            // The intent carries the request, so the login screen shows the view model that was
            // navigated to (with the email a registration hands over).
            var intent = CreateIntentForRequest(view, request);
            CurrentActivity.StartActivity(intent);
            // FinishAffinity closes this activity and those below it with the same affinity, so
            // login is left as the root of the task.
            CurrentActivity.FinishAffinity();
        }

        return true;
    }

    /// <summary>
    /// An MvxException thrown while the base call starts is sent to tracking and swallowed, and the
    /// request is reported as shown; an exception carried inside the returned task is not caught
    /// here.
    /// </summary>
    protected override Task<bool> ShowViewPagerFragment(Type view, MvxViewPagerFragmentPresentationAttribute attribute, MvxViewModelRequest request)
    {
        try
        {
            return base.ShowViewPagerFragment(view, attribute, request);
        }
        catch (MvxException ex)
        {
            Mvx.IoCProvider.Resolve<ITracking>().SendException(ex);
        }

        return Task.FromResult(true);
    }

    protected override Task<bool> ShowTabLayout(Type view, MvxTabLayoutPresentationAttribute attribute, MvxViewModelRequest request)
    {
        // Once the fragment manager has saved its state, a normal commit would throw, so the tab
        // layout is reported as not shown.
        if (CurrentFragmentManager.IsStateSaved)
        {
            return Task.FromResult(false);
        }

        return base.ShowTabLayout(view, attribute, request);
    }

    /// <summary>
    /// Hints are checked in order, and each handled hint returns at once, except the maps and
    /// tab-root hints, which also fall through to the base presenter.
    /// </summary>
    public override async Task<bool> ChangePresentation(MvxPresentationHint hint)
    {
        if (hint is ReloadTabbedHomePresentationHint)
        {
            // Root fragments are removed before the activity finishes, so the new
            // TabbedHomeViewModel starts with no cached tabs.
            RemoveRootFragments(CurrentFragmentManager);
            CurrentActivity.Finish();
            await NavService.Navigate<TabbedHomeViewModel, IParameter>(new TabbedHomeParameter());
            return true;
        }

        if (hint is ShowTabHintBase tabHint)
        {
            await ShowTabAsync(tabHint);
            return true;
        }

        // Closing a view model that implements INextTab and has a Next hint brings the home screen
        // forward on that tab instead of doing a normal close.
        if (hint is MvxClosePresentationHint closeHint && closeHint.ViewModelToClose is INextTab nextTab && nextTab.Next != null)
        {
            ShowClearTop(nextTab.Next);
            return true;
        }

        if (hint is MvxOpenMapsAppPresentationHint showMapsAppHint)
            ShowMap(showMapsAppHint);

        if (hint is MvxSharePresentationHint shareHint)
        {
            shareHint.MessageTemplateDetail.GetShare().Send(CurrentActivity);
            return true;
        }

        if (hint is MvxTabRootPresentationHint tabRootPresentationHint)
        {
            await ShowRootFragmentIfAlreadyCreatedElseNavigateToItAsync(tabRootPresentationHint);
        }

        return await base.ChangePresentation(hint);
    }

    /// <summary>
    /// Removes every root fragment in one transaction; CommitAllowingStateLoss lets this run even
    /// after the state is saved.
    /// </summary>
    private void RemoveRootFragments(FragmentManager fragmentManager)
    {
        var fragmentTransaction = fragmentManager.BeginTransaction();

        var fragments =
            fragmentManager.Fragments.Where(f => f.IsRootFragment());
        foreach (var fragment in fragments)
        {
            fragmentTransaction.Remove(fragment);
        }

        fragmentTransaction.CommitAllowingStateLoss();
    }

    /// <summary>
    /// Reuses a root fragment that is already in the current fragment manager, and navigates to
    /// create one when none is found.
    /// </summary>
    private async Task ShowRootFragmentIfAlreadyCreatedElseNavigateToItAsync(MvxTabRootPresentationHint tabRootPresentationHint)
    {
        var viewType = ViewsContainer.GetViewType(tabRootPresentationHint.ViewModelType);
        var parameter = tabRootPresentationHint.Parameter;

        // Only root fragment view types may be tab roots; any other type throws here.
        if (!viewType.IsRootFragment())
        {
            throw new MvxException(
                $"{viewType} should have MvxRootFragment Attribute in order to be Presented as Tab Root");
        }

        // Matching is by exact runtime type, and the first fragment found wins.
        var fragment = (CurrentFragmentManager
            ?.Fragments
            ?.FirstOrDefault(frag =>
                frag.GetType() == viewType));

        if (fragment != null)
        {
            Log.LogDebug($"PRESENTER_DEBUG: ShowRootFragmentIfAlreadyCreatedElseNavigateToItAsync [Already Created Fragment]. viewType: {viewType}");
            // show already created tab navigation
            if (!CurrentFragmentManager.IsStateSaved)
            {
                var ft = CurrentFragmentManager.BeginTransaction();
                HidePreviousAndShow(fragment, fragment.Tag, CurrentFragmentManager, ft);

                // The reused view model is prepared again with the new parameter; the casts
                // require the fragment to be an IMvxFragmentView whose view model is an
                // IMvxViewModel<IParameter>.
                if (parameter != null)
                {
                    ((fragment as IMvxFragmentView).ViewModel as IMvxViewModel<IParameter>).Prepare(parameter);
                }

                ft.CommitAllowingStateLoss();
            }
        }
        else
        {
            Log.LogDebug($"PRESENTER_DEBUG: ShowRootFragmentIfAlreadyCreatedElseNavigateToItAsync [No Frag - ALLOW Navigate]. viewType: {viewType}");
            // Fragment wasn't created cause we don't need cache to it. So Lets navigate to it and create it.
            await NavigateAsync(tabRootPresentationHint, parameter);
        }
    }
    
    /// <summary>
    /// Picks the navigate overload with or without a parameter, depending on whether the hint
    /// carried one.
    /// </summary>
    private async Task<bool> NavigateAsync(MvxTabRootPresentationHint tabRootPresentationHint, IParameter parameter)
    {
        return parameter != null ? await NavService.Navigate(tabRootPresentationHint.ViewModelType, parameter) : await NavService.Navigate(tabRootPresentationHint.ViewModelType);
    }

    /// <summary>
    /// Reuses a cached fragment when it can, writes the serialized request into the fragment's
    /// arguments, and then runs the show/hide transaction.
    /// </summary>
    protected override void
        PerformShowFragmentTransaction(FragmentManager fragmentManager, MvxFragmentPresentationAttribute attribute,
            MvxViewModelRequest request)
    {
        var fragmentName = attribute.ViewType.FragmentJavaName();
        // Without an explicit Tag, the fragment's Java name is the tag, and the same name is later
        // used for the back stack entry.
        var tag = attribute.Tag ?? fragmentName;
        
        Log.LogDebug("PRESENTER_DEBUG: PerformShowFragmentTransaction START. TAG: " + tag);

        IMvxFragmentView fragment = null;
        
        if (attribute.IsCacheableFragment)
        {
            // The hard cast throws if a fragment with this tag exists but is not an
            // IMvxFragmentView.
            fragment = (IMvxFragmentView)fragmentManager.FindFragmentByTag(tag);
        }

        fragment ??= CreateFragment(fragmentManager, attribute, attribute.ViewType);

        var currentFragment = fragment.ToFragment();

        // An instance request attaches the given view model directly instead of letting one be
        // created.
        if (request is MvxViewModelInstanceRequest instanceRequest)
            fragment.ViewModel = instanceRequest.ViewModelInstance;

        // The whole request is serialized into a bundle stored under the request key.
        var bundle = new Bundle();
        string text = base.NavigationSerializer.Serializer.SerializeObject(request);
        bundle.PutString("__mvxViewModelRequest", text);
        if (currentFragment != null)
        {
            // A new fragment takes the bundle as its arguments; a reused fragment has its old
            // arguments cleared and replaced, so no earlier request stays in them.
            if (currentFragment.Arguments == null)
            {
                currentFragment.Arguments = bundle;
            }
            else
            {
                currentFragment.Arguments.Clear();
                currentFragment.Arguments.PutAll(bundle);
            }
        }
        
        FragmentTransactionBasedOnShowHideConcept(fragmentManager, attribute, request, fragmentName, tag, currentFragment);

        Log.LogDebug("PRESENTER_DEBUG: PerformShowFragmentTransaction END. TAG: " + tag);
    }

    private void FragmentTransactionBasedOnShowHideConcept(FragmentManager fragmentManager, MvxFragmentPresentationAttribute attribute,
        MvxViewModelRequest request, string fragmentName, string tag, Fragment fragment)
    {
        var ft = fragmentManager.BeginTransaction();
        OnBeforeFragmentChanging(ft, fragment, attribute, request);

        if (attribute.AddToBackStack)
            ft.AddToBackStack(fragmentName);

        OnFragmentChanging(ft, fragment, attribute, request);

        var fragmentBase = fragment as IFragmentBase;
        // Replace is used when no host activity view model is set or the fragment reports itself
        // as a child; otherwise earlier fragments are kept and only hidden.
        if (attribute.ActivityHostViewModelType == null || (fragmentBase != null && fragmentBase.IsChild))
        {
            ft.Replace(attribute.FragmentContentId, fragment, tag);
        }
        else
        {
            AddIfNecessaryAndHidePreviousAndShow(fragment, tag, fragmentManager, ft, attribute);
        }
 
        // OnFragmentChanged runs right after the commit is scheduled, which may be before the
        // transaction has actually run.
        ft.CommitAllowingStateLoss();
        OnFragmentChanged(ft, fragment, attribute, request);
        return;
    }

    /// <summary>
    /// Writes to the debug log the tag of the fragment about to show and the tag and hidden state
    /// of each existing root fragment.
    /// </summary>
    private void LogFragments(FragmentManager fragmentManager, string tag)
    {
        var fragments = fragmentManager.Fragments.Where(frag => frag.IsRootFragment()).ToList();
        
        Log.LogDebug("FRAG_DEBUG: SHOW NEW - " + tag);

        foreach (var fragment in fragments)
        {
            Log.LogDebug($"FRAG_DEBUG: EXISTING - {fragment.Tag}, Hidden: {fragment.IsHidden}");
        }
    }

    /// <summary>
    /// Does nothing once the state is saved, so the caller then commits a transaction without an
    /// add or show.
    /// </summary>
    private void AddIfNecessaryAndHidePreviousAndShow(Fragment fragment, string tag, FragmentManager fragmentManager, FragmentTransaction ft, MvxFragmentPresentationAttribute attribute)
    {
        if (!fragmentManager.IsStateSaved)
        {
            try
            {
                // Pending transactions are run first, so the Fragments list includes earlier
                // commits before the tag is checked; an IllegalStateException is reported and then
                // ignored.
                fragmentManager.ExecutePendingTransactions();
            }
            catch (Java.Lang.IllegalStateException ex)
            {
                Mvx.IoCProvider.Resolve<IInstrument>().ReportHandled(ex);
            }
            // A root fragment already present under this tag is not added again; non-root
            // fragments are always added.
            if (!(fragment.IsRootFragment() && fragmentManager.Fragments.Any(f => f.Tag == tag)))
            {
                ft.Add(attribute.FragmentContentId, fragment, tag);
            }
            HidePreviousAndShow(fragment, tag, fragmentManager, ft);
        }
    }
    
    private void HidePreviousAndShow(Fragment newFragmentToShow, string newFragmentTag, FragmentManager fragmentManager,
        FragmentTransaction ft)
    {
        if (newFragmentToShow.IsRootFragment())
            SelectedRootFragmentTag = newFragmentTag;
        
        LogFragments(fragmentManager, newFragmentTag);
        
        HidePreviousFragment(fragmentManager, ft, newFragmentToShow, newFragmentTag);
        Log.LogDebug("FRAG_DEBUG: Show - " + newFragmentToShow.Tag);
        ft.Show(newFragmentToShow);
    }

    /// <summary>
    /// With a back stack, showing a root pops the whole stack and leaves hiding to a listener;
    /// showing a non-root hides the fragment named by the stack entry. With no back stack, the
    /// visible root is hidden, or else the last visible fragment.
    /// </summary>
    private void HidePreviousFragment(FragmentManager fragmentManager, FragmentTransaction ft, Fragment newFragment, string newTag)
    {
        Fragment fragmentToHide = null;
        
        if (fragmentManager.BackStackEntryCount > 0)
        {
            if (newFragment.IsRootFragment())
            {
                // The listener is registered before the pop because the pop runs later; it hides
                // any other visible root once the stack is empty.
                fragmentManager.AddOnBackStackChangedListener(new HideRootFragmentBackStackListener(fragmentManager, newTag, Log));
                fragmentManager.PopBackStack(null, FragmentManager.PopBackStackInclusive);
            }
            else
            {
                // Entry 0 is the earliest entry still on the stack; its name is the fragmentName
                // passed to AddToBackStack, and it matches a tag only when the attribute had no
                // explicit Tag.
                var topFragmentName = fragmentManager.GetBackStackEntryAt(0).Name;
                fragmentToHide = fragmentManager.FindFragmentByTag(topFragmentName);

                // If that entry's fragment is missing or already hidden, the last visible
                // MvvmCross fragment is hidden instead.
                if (fragmentToHide == null || fragmentToHide.IsHidden)
                    fragmentToHide = FindLastVisibleFragment(fragmentManager);
            }
        }
        else
        {
            fragmentToHide = FindVisibleRootFragment(fragmentManager) ?? FindLastVisibleFragment(fragmentManager);
        }

        // If no visible fragment is found, the new fragment is only shown and nothing is hidden.
        if (fragmentToHide != null)
        {
            Log.LogDebug("FRAG_DEBUG: Hide - " + fragmentToHide.Tag);
            ft.Hide(fragmentToHide);
        }
    }

    /// <summary>
    /// Returns the last visible fragment, in the manager's order, that is an IMvxFragmentView, or
    /// null if there is none.
    /// </summary>
    private static Fragment FindLastVisibleFragment(FragmentManager fragmentManager)
    {
        return fragmentManager.Fragments.LastOrDefault(frag => !frag.IsHidden && frag is IMvxFragmentView);
    }
    
    /// <summary>
    /// Internal and static, so the back stack listener can use it without a presenter instance.
    /// </summary>
    internal static Fragment FindVisibleRootFragment(FragmentManager fragmentManager)
    {
        return fragmentManager.Fragments.FirstOrDefault(frag => !frag.IsHidden && frag.IsRootFragment());
    }

    private void ShowMap(MvxOpenMapsAppPresentationHint showMapsAppHint)
    {
        // For example, a latitude of 51.5 and a longitude of -0.12 give
        // "google.navigation:q=51.5,-0.12".
        var gmmIntentUri = global::Android.Net.Uri.Parse($"google.navigation:q={showMapsAppHint.Location.Lat},{showMapsAppHint.Location.Lng}");
        var mapIntent = new Intent(Intent.ActionView, gmmIntentUri);
        mapIntent.SetPackage("com.google.android.apps.maps");

        // The intent is limited to the Google Maps package; if that package cannot handle it, the
        // request is only logged.
        if (mapIntent.ResolveActivity(CurrentActivity.PackageManager) != null)
        {
            CurrentActivity.StartActivity(mapIntent);
        }
        else
        {
            Log.LogDebug("PRESENTER_DEBUG: Map activity wasn't found");
        }
    }

    private async Task ShowTabAsync(ShowTabHintBase hint)
    {
        // The hint is ignored unless the home tabs activity is the current one.
        if (CurrentActivity is TabbedHomeActivity tabbedHomeActivity)
        {
            await tabbedHomeActivity.ViewModel.ShowTabAsync(hint);
        }
    }

    /// <summary>
    /// ClearTop brings the existing TabbedHomeActivity forward and finishes the activities above
    /// it; a non-empty hint key is added as a boolean extra set to true.
    /// </summary>
    public void ShowClearTop(ShowTabHintBase hint)
    {
        var clearTopIntent = CreateIntent(typeof(TabbedHomeActivity), ActivityFlags.ClearTop);

        var key = hint.Key;

        if (!key.IsNullOrEmpty())
            clearTopIntent.PutExtra(key, true);

        CurrentActivity.StartActivity(clearTopIntent);
    }

    protected override void
        ShowNestedFragment(Type view, MvxFragmentPresentationAttribute attribute, MvxViewModelRequest request)
    {
        // The host is found by view type among the current fragments, and the nested fragment then
        // goes through the same transaction logic on the host's child fragment manager.
        var hostFragment = GetFragmentByViewType(attribute.FragmentHostViewType);

        if (hostFragment == null)
        {
            var listoffragmentnames = CurrentFragmentManager?.Fragments != null
                ? string.Join(",", CurrentFragmentManager.Fragments.Select(f => f.ToString()))
                : "Fragments Null";
            // The message lists every current fragment, so a log shows which host was missing.
            throw new NullReferenceException(
                $"Fragment host for FragmentHostViewType {attribute.FragmentHostViewType} not found in Fragments: {listoffragmentnames} when trying to show View {view.Name} as Nested Fragment");
        }

        PerformShowFragmentTransaction(hostFragment.ChildFragmentManager, attribute, request);
    }

    private Intent CreateIntent(Type type, ActivityFlags activityFlags)
    {
        var intent = new Intent(CurrentActivity, type);
        intent.AddFlags(activityFlags);
        return intent;
    }
    
    /// <summary>
    /// Returns the view type that ViewsContainer maps to the given view model type.
    /// </summary>
    public Type GetFragmentTypeFrom(Type viewModelType)
    {
        return ViewsContainer.GetViewType(viewModelType);
    }

    /// <summary>
    /// One-shot listener that, after the full back stack pop, hides a root fragment that stayed
    /// visible but is not the one being shown.
    /// </summary>
    private class HideRootFragmentBackStackListener : Java.Lang.Object, FragmentManager.IOnBackStackChangedListener
    {
        private readonly string _newTag;
        private readonly ILogger<CustomPresenter> _log;
        private FragmentManager _fragmentManager;

        public HideRootFragmentBackStackListener(FragmentManager fragmentManager, string newTag, ILogger<CustomPresenter> log)
        {
            _fragmentManager = fragmentManager;
            _newTag = newTag;
            _log = log;
        }
        public void OnBackStackChanged()
        {
            // It removes itself on the first callback, so it acts at most once even if the stack
            // is not yet empty then.
            _fragmentManager.RemoveOnBackStackChangedListener(this);
            if (_fragmentManager.BackStackEntryCount == 0)
            {
                var visibleRootFragment = FindVisibleRootFragment(_fragmentManager);
                // Hides the visible root fragment only when its tag differs from the new
                // fragment's tag.
                if (visibleRootFragment.Tag != _newTag)
                {
                    _log.LogDebug("FRAG_DEBUG: backstack hide - " + visibleRootFragment.Tag);
                    _fragmentManager.BeginTransaction().Hide(visibleRootFragment).Commit();
                }
            }
        }
    }
}
