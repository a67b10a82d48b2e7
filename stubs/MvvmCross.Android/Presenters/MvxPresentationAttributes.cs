// Stand-in for MvvmCross's Android presentation attributes (MvvmCross.Platforms.Android.Presenters.Attributes:
// MvxActivityPresentation, MvxFragmentPresentation, MvxDialogFragmentPresentation,
// MvxViewPagerFragmentPresentation, MvxTabLayoutPresentation, MvxPopBackStack): how the presenter shows a view.
using System;
using MvvmCross.Presenters.Attributes;

namespace MvvmCross.Platforms.Android.Presenters.Attributes
{
    public enum MvxPopBackStack
    {
        None = 0,
        Inclusive = 1
    }

    /// <summary>The view is an activity, started by an intent.</summary>
    public class MvxActivityPresentationAttribute : MvxBasePresentationAttribute
    {
    }

    /// <summary>
    /// The view is a fragment put into the container FragmentContentId: of the activity showing
    /// ActivityHostViewModelType, or (with FragmentHostViewType) of that fragment.
    /// </summary>
    public class MvxFragmentPresentationAttribute : MvxBasePresentationAttribute
    {
        public MvxFragmentPresentationAttribute(
            Type activityHostViewModelType = null,
            int fragmentContentId = global::Android.Resource.Id.Content,
            bool addToBackStack = false,
            Type fragmentHostViewType = null,
            bool isCacheableFragment = false,
            string tag = null,
            string popBackStackImmediateName = "",
            MvxPopBackStack popBackStackImmediateFlag = MvxPopBackStack.Inclusive)
        {
            ActivityHostViewModelType = activityHostViewModelType;
            FragmentContentId = fragmentContentId;
            AddToBackStack = addToBackStack;
            FragmentHostViewType = fragmentHostViewType;
            IsCacheableFragment = isCacheableFragment;
            Tag = tag;
            PopBackStackImmediateName = popBackStackImmediateName;
            PopBackStackImmediateFlag = popBackStackImmediateFlag;
        }

        public Type ActivityHostViewModelType { get; set; }

        public int FragmentContentId { get; set; }

        public bool AddToBackStack { get; set; }

        public Type FragmentHostViewType { get; set; }

        public bool IsCacheableFragment { get; set; }

        public string Tag { get; set; }

        public string PopBackStackImmediateName { get; set; }

        public MvxPopBackStack PopBackStackImmediateFlag { get; set; }
    }

    /// <summary>The view is a dialog fragment shown over the current activity.</summary>
    public class MvxDialogFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        public MvxDialogFragmentPresentationAttribute(Type activityHostViewModelType = null, bool cancelable = true)
            : base(activityHostViewModelType)
        {
            Cancelable = cancelable;
        }

        public bool Cancelable { get; set; }
    }

    /// <summary>The view is a page of the ViewPager ViewPagerResourceId.</summary>
    public class MvxViewPagerFragmentPresentationAttribute : MvxFragmentPresentationAttribute
    {
        public MvxViewPagerFragmentPresentationAttribute(string title = null, int viewPagerResourceId = 0,
            Type activityHostViewModelType = null, bool addToBackStack = false, Type fragmentHostViewType = null, string tag = null)
            : base(activityHostViewModelType, global::Android.Resource.Id.Content, addToBackStack, fragmentHostViewType, false, tag)
        {
            Title = title;
            ViewPagerResourceId = viewPagerResourceId;
        }

        public string Title { get; set; }

        public int ViewPagerResourceId { get; set; }
    }

    /// <summary>The view is a page of a ViewPager joined to the TabLayout TabLayoutResourceId.</summary>
    public class MvxTabLayoutPresentationAttribute : MvxViewPagerFragmentPresentationAttribute
    {
        public MvxTabLayoutPresentationAttribute(string title = null, int viewPagerResourceId = 0, int tabLayoutResourceId = 0,
            Type activityHostViewModelType = null, bool addToBackStack = false, Type fragmentHostViewType = null, string tag = null)
            : base(title, viewPagerResourceId, activityHostViewModelType, addToBackStack, fragmentHostViewType, tag)
        {
            TabLayoutResourceId = tabLayoutResourceId;
        }

        public int TabLayoutResourceId { get; set; }
    }
}
