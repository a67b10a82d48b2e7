/*
 * Supplies the current top Android activity. It prefers an MvvmCross tracker and falls back to the
 * CurrentActivity plugin. The constructor builds the tracker once. When the MvvmCross application
 * instance exists, the tracker registers lifecycle callbacks on it; otherwise it wraps the
 * activity lifetime listener resolved from the IoC container.
 */
using Android.App;
using MvvmCross.Platforms.Android;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Views;

namespace RALNONO.FundRaising.Android.Services
{
	public class BestOfBothWorldsCurrentActivity : IMvxAndroidCurrentTopActivity
	{
		private readonly IMvxAndroidCurrentTopActivity _mvxCurrentTopActivity;

		public BestOfBothWorldsCurrentActivity()
		{
			_mvxCurrentTopActivity = CreateMvxCurrentTopActivity();
		}

		public Activity Activity
		{
			// The plugin is used both when there is no tracker and when the tracker has not yet
			// recorded an activity.
			get => _mvxCurrentTopActivity?.Activity ?? Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity;
		}

		private IMvxAndroidCurrentTopActivity CreateMvxCurrentTopActivity()
		{
			var  mvxAndroidApplication = MvxAndroidApplication.Instance;

			if (mvxAndroidApplication != null)
			{
				var mvxCurrentTopActivity = new MvxApplicationCallbacksCurrentTopActivity();
				mvxAndroidApplication.RegisterActivityLifecycleCallbacks(mvxCurrentTopActivity);

				return mvxCurrentTopActivity;
			}
			else
			{
				return new MvxLifecycleMonitorCurrentTopActivity(MvvmCross.Mvx.IoCProvider.GetSingleton<IMvxAndroidActivityLifetimeListener>());
			}
		}
	}
}
