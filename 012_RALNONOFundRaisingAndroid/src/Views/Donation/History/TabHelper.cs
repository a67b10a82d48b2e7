/*
 * Styles tab titles in a TabWidget and FragmentTabHost layout. Every tab's title gets the given
 * colour in normal weight, then the current tab's title is made bold. Nothing changes when either
 * widget is missing from the view.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace RALNONO.FundRaising.Android.Views.Donation.History;

public class TabHelper {
	public static void SetCurrentTabAppearance(View view, Color color) {
		var tabWidget = view.FindViewById<TabWidget>(global::Android.Resource.Id.Tabs);
		var tabHost = view.FindViewById<FragmentTabHost>(global::Android.Resource.Id.TabHost);
		
		if (tabWidget != null && tabHost != null) {
			for (var i = 0; i <= tabWidget.TabCount - 1; i++) {
				var tabView = tabWidget.GetChildAt(i);
				SetAppearance(tabView, TypefaceStyle.Normal, color);
			}

			SetAppearance(tabHost.CurrentTabView, TypefaceStyle.Bold, color);
		}
	}

	private static void SetAppearance(View view, TypefaceStyle typefaceStyle, Color color) {
		var title = view.FindViewById<TextView>(Resource.Id.tvTitle);
		// Tabs without a tvTitle view are left unchanged.
		if (title != null) {
			title.SetTypeface(null, typefaceStyle);
			title.SetTextColor(color);
		}
	}
}
