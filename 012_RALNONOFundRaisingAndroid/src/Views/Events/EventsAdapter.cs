/*
 * The expandable list adapter that EventsListView installs for events; it adds nothing to
 * MvxExpandableListAdapter and only passes the context to the base, so grouping and binding come
 * from the base class.
 */
using RALNONO.FundRaising.ViewModels;
using Android.Content;
using Android.Text;
using Android.Text.Format;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Binding.Extensions;
using MvvmCross.Logging;
using MvvmCross.Platforms.Android.Binding.Extensions;
using RALNONO.FundRaising.Android.Extensions;
using MvvmCross.Platforms.Android.Binding.Views;
using RALNONO.FundRaising.Android.Services;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.Android.Views.Events;

public class EventsAdapter : MvxExpandableListAdapter
{
    public EventsAdapter(Context context)
        : base(context)
    {
    }
}
