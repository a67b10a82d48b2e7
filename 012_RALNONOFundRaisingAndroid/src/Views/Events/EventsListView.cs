/*
 * An expandable events list that can be inflated from layout XML through the two-argument
 * constructor Android calls with the context and attributes.
 */
using RALNONO.FundRaising.Android.Controls;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.Views;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using RALNONO.FundRaising.ViewModels;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Services;
using MvvmCross.Logging;
using RALNONO.FundRaising.Android.Services;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Extensions;
using MvvmCross.Binding.Extensions;
using MvvmCross.Commands;
using MvvmCross.Plugin.Color.Platforms.Android;
using MvvmCross.Platforms.Android.Binding.Extensions;
using Java.Util;
using Android.Text.Format;
using MvvmCross.Platforms.Android.Views;
using RALNONO.FundRaising.Android.Interfaces;

namespace RALNONO.FundRaising.Android.Views.Events;

public class EventsListView : MvxExpandableListView
{
    /// <summary>
    /// Each inflated view gets its own new EventsAdapter built on the same context, and the base
    /// binds items through it; no constructor without attributes is declared.
    /// </summary>
    public EventsListView(Context context, IAttributeSet attrs) : base(context, attrs, new EventsAdapter(context))
    {
    }
}
