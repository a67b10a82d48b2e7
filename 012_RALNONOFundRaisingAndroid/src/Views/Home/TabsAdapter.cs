/*
 * Adapts fragment tabs for a pager and can report the fragment on the pager's current page. The
 * position comes from the ViewPager, the tag from the base adapter's GetTag, and the fragment from
 * the fragment manager by that tag. State saving is replaced by an empty bundle.
 */
using System.Linq;
using Android.App;
using Android.OS;
using AndroidX.Fragment.App;
using AndroidX.ViewPager.Widget;
using MvvmCross.Platforms.Android.Views.Fragments;
using MvvmCross.Platforms.Android.Views.ViewPager;
using RALNONO.FundRaising.Android.Controls;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;

namespace RALNONO.FundRaising.Android.Views.Home
{
    public class TabsAdapter : MvxCachingFragmentStatePagerAdapter
    {
        private readonly FragmentManager _fragmentManager;
        private readonly System.Collections.Generic.List<MvxViewPagerFragmentInfo> _list;
        private readonly ViewPager _pager;

        public TabsAdapter(
            Activity activity,
            FragmentManager fragmentManager,
            System.Collections.Generic.List<MvxViewPagerFragmentInfo> list,
            ViewPager pager) : base(
                activity,
                fragmentManager,
                list)
        {
            _fragmentManager = fragmentManager;
            _list = list;
            _pager = pager;
        }

        public MvxFragment CurrentFragment
        {
            get
            {
                var position = _pager.CurrentItem;

                // ElementAtOrDefault gives null both for a position past the list's end and for a
                // null entry, so either case returns null without a tag lookup.
                if (_list.ElementAtOrDefault(position) == null)
                    return null;

                var tag = GetTag(position);
                return FindBy(tag);
            }
        }

        //Solves ModuleNotFoundExeption caused by Android.Content.Res.Resources.NotFoundException
        public override IParcelable SaveState()
        {
            // Nothing from the base adapter's state is written; a restore receives an empty
            // bundle.
            return new Bundle();
        }

        public MvxFragment FindBy(string tag)
        {
            // Null when no fragment has the tag or the one found is not an MvxFragment.
            return _fragmentManager.FindFragmentByTag(tag) as MvxFragment;
        }
    }
}
