/*
 * Shows the event list as an expandable list with its groups opened and a custom group indicator
 * near the right edge. OnCreate finds the list, picks an indicator drawable from the view model's
 * current event type and binds the lookup count to GroupCount, whose setter expands that many
 * groups. Once the window gets focus, the indicator bounds are set from the display width. Back
 * presses go to the view model's action bar command instead of closing the screen.
 */
using Android.App;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content.Resources;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using System;

namespace RALNONO.FundRaising.Android.Views.Events
{
    /// <summary>
    /// Portrait only; since screen size and orientation changes are declared, the activity handles
    /// them itself rather than being recreated.
    /// </summary>
    [Activity(Label = "Select Your Event", MainLauncher = false, Icon = "@drawable/ic_launcher", Theme = "@style/Theme.RALNONO.ActionBar.General", WindowSoftInputMode = SoftInput.AdjustPan, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, ScreenOrientation = ScreenOrientation.Portrait)]
    [MvxActivityPresentation]
    public class EventsActivity : NavigationActivityBase<EventsViewModel>, ExpandableListView.IOnGroupClickListener
    {
        /// <summary>
        /// Found in OnCreate; GroupCount and OnWindowFocusChanged both use it, so they depend on
        /// OnCreate having run first.
        /// </summary>
        ExpandableListView _list;

        protected override int LayoutId => Resource.Layout.events_activity;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            _list = FindViewById<ExpandableListView>(Resource.Id.expandableListView);
            
            // The indicator is chosen once at creation, so a later change of event type does not
            // change it on this screen.
            Drawable indicator = GetCustomExpandIndicatorDrawable();
            _list.SetGroupIndicator(indicator);

            // OneWay binding pushes Lookup.Count into GroupCount whenever it changes, e.g. a count
            // of 3 expands groups 0, 1 and 2; nothing flows back to the view model.
            this.CreateBinding(this)
                .For(vm => vm.GroupCount)
                .To<EventsViewModel>(vm => vm.Lookup.Count)
                .OneWay()
                .Apply();   
        }
            
        public override void OnWindowFocusChanged(bool hasFocus)
        {
            base.OnWindowFocusChanged(hasFocus);

            // On SDK 18 and below the indicator keeps its default bounds.
            if ((int)Build.VERSION.SdkInt <= 18) return;

            DisplayMetrics dm = new DisplayMetrics();
            WindowManager.DefaultDisplay.GetMetrics(dm);
            int width = dm.WidthPixels;
            // Bounds run from 50dp left of the right edge to 10 pixels in from it, e.g. width 1080
            // at density 3 gives 1080 - 150 = 930 up to 1070; this runs on every focus change,
            // including losing focus.
            _list.SetIndicatorBoundsRelative(width - GetPixelFromDips(50), width - 10);
        }

        public int GroupCount
        {
            get => 0;
            set 
            {
                // Expands groups 0 to value - 1; a value of 0 or less expands none, and nothing is
                // collapsed here, so a smaller count leaves earlier groups open.
                for (int i = 0; i < value; i++)
                    _list.ExpandGroup(i);
            }
        }


        public override void OnBackPressed()
        {
            // Base is not called, so the activity is not finished by this override; the command,
            // given true, decides what back does.
            ViewModel.ActionBarCommand.Execute(true);
        }

        public bool OnGroupClick(ExpandableListView parent, global::Android.Views.View clickedView, int groupPosition, long id)
        {                 
            // Expanding instead of toggling, and returning true to mark the click handled, keeps
            // the list from collapsing the group.
            parent.ExpandGroup(groupPosition);
            return true;
        }

        int GetPixelFromDips(float pixels)
        {
            float scale = Resources.DisplayMetrics.Density;
            // Multiplies by the screen density and adds 0.5 before truncating, which rounds to the
            // nearest pixel, e.g. 50 at density 2.625 gives 131.25 + 0.5 = 131.75, so 131.
            return (int)((pixels * scale) + 0.5f);
        }

        /// <summary>
        /// The indicator colour follows the current event type, including the theme's own ones
        /// (general, relay, strides; Real Men Wear Pink is a Strides event by its description). Any
        /// type not listed throws, so a new event type needs a case here.
        /// </summary>
        private Drawable GetCustomExpandIndicatorDrawable()
        {
            switch (ViewModel.ThemeHelper.CurrentEventType)
            {
                case global::RALNONO.FundRaising.Enums.EventType.DonationKickstarter:
                case global::RALNONO.FundRaising.Enums.EventType.DonationMilestone:
                    // A null theme loads the drawable without theme attributes applied.
                    return ResourcesCompat.GetDrawable(Resources, Resource.Drawable.twentyfivecentred, null);
                case global::RALNONO.FundRaising.Enums.EventType.DonationCrowdpower:
                    return ResourcesCompat.GetDrawable(Resources, Resource.Drawable.twentyfivecentblue, null);
                case global::RALNONO.FundRaising.Enums.EventType.DonationAutobid:
                    return ResourcesCompat.GetDrawable(Resources, Resource.Drawable.twentyfivecentyellow, null);
                case global::RALNONO.FundRaising.Enums.EventType.UndefinedEvent:
                    return ResourcesCompat.GetDrawable(Resources, Resource.Drawable.custom_expandable_indicator_general, null);
                case global::RALNONO.FundRaising.Enums.EventType.RelayForLife:
                    return ResourcesCompat.GetDrawable(Resources, Resource.Drawable.custom_expandable_indicator_relay, null);
                case global::RALNONO.FundRaising.Enums.EventType.MakingStrides:
                case global::RALNONO.FundRaising.Enums.EventType.RealMenWearPink:
                    return ResourcesCompat.GetDrawable(Resources, Resource.Drawable.custom_expandable_indicator_strides, null);
                default:
                    throw new NotImplementedException(ViewModel.ThemeHelper.CurrentEventType.ToString());
            }
        }
    }
}
