/*
 * Caching fragment pager adapter that reports every page as unchanged, so NotifyDataSetChanged
 * keeps existing fragments in place instead of recreating them.
 */
using Android.Content;
using AndroidX.Fragment.App;
using Java.Lang;
using MvvmCross.Platforms.Android.Views.ViewPager;
using System.Collections.Generic;

namespace RALNONO.FundRaising.Android.Controls
{
    public class MvxCachingFragmentStatePagerAdapterEx : MvxCachingFragmentStatePagerAdapter
    {
        public MvxCachingFragmentStatePagerAdapterEx(Context context, FragmentManager fragmentManager, List<MvxViewPagerFragmentInfo> fragmentsInfo) : base(context, fragmentManager, fragmentsInfo)
        {
        }

        /// <summary>
        /// PositionUnchanged tells the ViewPager not to remove or move the page for this object.
        /// </summary>
        public override int GetItemPosition(Object @object)
        {
            return PositionUnchanged;
        }
    }
}
