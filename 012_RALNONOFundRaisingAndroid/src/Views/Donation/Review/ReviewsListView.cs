/*
 * Expandable list for review screens, built with an EventsAdapter. Any exception from the base
 * DispatchDraw is caught and reported through the resolved IInstrument instead of propagating.
 */
using RALNONO.FundRaising.Android.Views.Events;
using RALNONO.FundRaising.Interfaces;
using Android.Content;
using Android.Graphics;
using Android.Util;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.Views;
using Exception = System.Exception;

namespace RALNONO.FundRaising.Android.Views.Donation.Review;

public class ReviewsListView : MvxExpandableListView {
	public ReviewsListView(Context context, IAttributeSet attrs) : base(context, attrs, new EventsAdapter(context)) {
	}

	protected override void DispatchDraw(Canvas canvas) {
		try {
			base.DispatchDraw(canvas);
		}
		catch(Exception e) {
			//intermittent Xamarin rendering bug
			//https://learn.microsoft.com/en-us/xamarin/android/platform/runtime#problems-with-management-of-temporary-references
			Mvx.IoCProvider.Resolve<IInstrument>().ReportHandled(e);
		}
	}
}
