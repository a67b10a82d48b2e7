/*
 * Hosts the donation screen's pager, building one history page per view-model tab and passing page
 * swipes to the view model's history command. While started it also listens for SMS sent and
 * delivered broadcasts and shows each outcome as a toast.
 */
using System;
using System.Collections.Generic;
using RALNONO.FundRaising.Android.Attributes;
using RALNONO.FundRaising.Android.Interfaces;
using RALNONO.FundRaising.Android.Views.Donation.History;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Android.Content;
using Android.Widget;
using AndroidX.ViewPager.Widget;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.Platforms.Android.Views.ViewPager;
using MvvmCross.ViewModels;
using Exception = System.Exception;

namespace RALNONO.FundRaising.Android.Views.Donation;

/// <summary>
/// Donate and History
/// </summary>
[MvxFragmentPresentation(typeof(TabbedHomeViewModel), Resource.Id.home_container, IsCacheableFragment = true)]
[MvxRootFragmentPresentation]
public class DonationsFragment : SortFragmentBase<DonationsViewModel>, IShareActivity {
	protected override bool AppBarShadowHidden => true;

	private BroadcastReceiver _smsSentBroadcastReceiver;
	private BroadcastReceiver _smsDeliveredBroadcastReceiver;
	public override void OnStart() {
		base.OnStart();
		_smsSentBroadcastReceiver = new SMSSentReceiver();
		_smsDeliveredBroadcastReceiver = new SMSDeliveredReceiver();
		// The receivers are new instances on each start, and OnStop unregisters these same
		// references; unregistering a receiver that was never registered throws, so OnStart and
		// OnStop must stay paired.
		Activity.RegisterReceiver(_smsSentBroadcastReceiver, new IntentFilter("SMS_SENT"));
		Activity.RegisterReceiver(_smsDeliveredBroadcastReceiver, new IntentFilter("SMS_DELIVERED"));
		_pager.PageSelected += Pager_PageSelected;
	}

	public override void OnStop() {
		base.OnStop();
		Activity.UnregisterReceiver(_smsSentBroadcastReceiver);		
		Activity.UnregisterReceiver(_smsDeliveredBroadcastReceiver);
		_pager.PageSelected -= Pager_PageSelected;
	}

	private void Pager_PageSelected(object sender, ViewPager.PageSelectedEventArgs e) {
		// The page index is the command parameter, e.g. swiping to the second page sends 1; if the
		// view model, option or command is null, nothing runs.
		ViewModel?.HistoryOption?.Command?.Execute(e.Position);
	}

	private static Type GetFragment(DonationTab tab) {
		switch (tab.Option) {
			case HistoryOption.Personal:
				return typeof(PersonalHistoryFragment);
			case HistoryOption.TeamMembers:
				return typeof(TeamMembersHistoryFragment);
			case HistoryOption.TeamDonors:
				return typeof(TeamDonorsHistoryFragment);
			case HistoryOption.AllTeams:
				return typeof(AllTeamsHistoryFragment);
			default:
				// Reached by any option without a case above; the option's name becomes the
				// exception's parameter name.
				throw new ArgumentOutOfRangeException(tab.Option + "");
		}
	}

	protected override List<MvxViewPagerFragmentInfo> AddTabs() {
		var pages = new List<MvxViewPagerFragmentInfo>();
		foreach (var tab in ViewModel.Tabs) {
			// Pages keep the order of ViewModel.Tabs; each tag is the option's name, e.g.
			// Personal, and the page's view model is requested by the tab's ViewModelType.
			pages.Add(new MvxViewPagerFragmentInfo(
				tab.Title,
				tab.Option.ToString(),
				GetFragment(tab),
				new MvxViewModelRequest(tab.ViewModelType)
			));
		}

		return pages;
	}

	protected bool AllowSortByDate(string tabId) {
		// False when no fragment has that tag; a found fragment that is not ISortableTab makes the
		// cast throw.
		var fragment = (ISortableTab)FragmentManager.FindFragmentByTag(tabId);
		return fragment != null && fragment.SupportsSortByDate();
	}
}

[BroadcastReceiver(Enabled = true)]
public class SMSDeliveredReceiver : BroadcastReceiver {
	public override void OnReceive(Context context, Intent intent) {
		var code = (int)ResultCode;
		// 0 is the cancelled result; any code other than -1 or 0 shows no toast.
		if (code == -1) {
			Toast.MakeText(global::Android.App.Application.Context, "SMS Delivered", ToastLength.Short).Show();
		} else if (code == 0) {
			Toast.MakeText(global::Android.App.Application.Context, "SMS not delivered", ToastLength.Short).Show();
		}
	}
}

/// <summary>
/// Shows a toast with the outcome of sending an SMS.
/// </summary>
[BroadcastReceiver(Enabled = true)]
public class SMSSentReceiver : BroadcastReceiver {
	public override void OnReceive(Context context, Intent intent) {
		var code = (int)ResultCode;
		// -1 is the OK result; any other code is a sending failure.
		if (code == -1) {
			Toast.MakeText(global::Android.App.Application.Context, "SMS Sent", ToastLength.Short).Show();
		} else {
			Toast.MakeText(global::Android.App.Application.Context, "SMS not sent", ToastLength.Short).Show();
		}
	}
}
