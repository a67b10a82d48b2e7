/*
 * Declares a recycler list registered under a lowercase Java name for use in layouts, built with
 * an MvxRecyclerAdapterWithFooter that is given the basket footer layout.
 */
using System.Diagnostics.CodeAnalysis;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using RALNONO.FundRaising.Helpers;
using MvvmCross.DroidX.RecyclerView;

namespace RALNONO.FundRaising.Android.Controls
{
    [Register("ralnono.fundraising.android.controls.MoreListView")]
    public class MoreListView : MvxRecyclerView
    {
        /// <summary>
        /// Only the layout-inflation constructor exists, so the view is created from XML.
        /// </summary>
        public MoreListView(Context context, IAttributeSet attrs)
            : base(context, attrs, 0, new MvxRecyclerAdapterWithFooter(Resource.Layout.activity_basket_footer))
        {
        }
    }
}
