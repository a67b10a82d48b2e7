/*
 * The More tab's root fragment, cached and not added to the back stack. It hides the activity
 * toolbar while started and shows it again when stopped. OnCreateView binds the theme's background
 * color to the toolbar and the top icon, and passes the view model to the list's footer adapter.
 * It also subscribes to PropertyChanged, so a ShareInfoLoading change refreshes only the footer.
 * OnDestroyView removes that subscription.
 */
using System.ComponentModel;
using AndroidX.AppCompat.Widget;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Theme;
using RALNONO.FundRaising.ViewModels;
using Android.OS;
using Android.Views;
using Android.Widget;
using Microsoft.Extensions.Logging;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using MvvmCross.ViewModels;
using DX = System.Drawing;
using AG = Android.Graphics;
using RALNONO.FundRaising.Android.Attributes;
using AndroidX.RecyclerView.Widget;
using RALNONO.FundRaising.Android.Controls;
using RALNONO.FundRaising.Android.Interfaces;
using MvvmCross.Plugin.Color.Platforms.Android;

namespace RALNONO.FundRaising.Android.Views.Settings;

[MvxFragmentPresentation(
       typeof(TabbedHomeViewModel),
       Resource.Id.content_frame,
       false,
       IsCacheableFragment = true)]
[MvxRootFragmentPresentation]
public class MoreFragment : FragmentBase<MoreViewModel>
{
       protected override int Layout => Resource.Layout.fragment_more;

       /// <summary>
       /// Taken from the MoreList view's own adapter; the cast expects that list to supply an
       /// MvxRecyclerAdapterWithFooter.
       /// </summary>
       private MvxRecyclerAdapterWithFooter _adapter;

       public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
       {
              View view = base.OnCreateView(inflater, container, savedInstanceState);

              ThemeToolbar(view);

              MoreListView list = view.FindViewById<MoreListView>(Resource.Id.MoreList);
              //handle footer load delegates in mvx adapter
              _adapter = (MvxRecyclerAdapterWithFooter)list.GetAdapter();
              // Must be set before the property handler can refresh the footer, since the adapter
              // is given this view model to work from.
              _adapter.ViewModel = ViewModel;

              ViewModel.PropertyChanged += ViewModel_PropertyChanged;

              return view;
       }

       public override void OnDestroyView()
       {
              base.OnDestroyView();

              ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
       }

       void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
       {
              if (e.IsPropNamed(nameof(MoreViewModel.ShareInfoLoading)))
              {
                     _adapter.NotifyDataSetChangedFooter();
              }
       }

       private void ThemeToolbar(View view)
       {
              this.AddLinqBinding(
                     ViewModel.ThemeHelper,
                     vm => vm.BackgroundColor,
                     color =>
                     {
                            // Runs again on every BackgroundColor change: it recolors the toolbar
                            // if one exists and resolves TopIconName as a drawable in the app's
                            // package, where an unknown name gives id 0.
                            var androidColor = color.ToNativeColor();

                            view.FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar)?.SetBackgroundColor(androidColor);

                            int iconResId = Resources.GetIdentifier(ViewModel.TopIconName, @"drawable", Activity.PackageName);

                            view.FindViewById<ImageView>(Resource.Id.fullImageView).SetImageResource(iconResId);
                     });
       }

       public override void OnStart()
       {
              base.OnStart();
              // Tied to start and stop rather than to view creation, so the toolbar comes back
              // whenever this fragment stops, such as when another screen replaces it.
              ShowToolbar(false);
       }

       public override void OnStop()
       {
              base.OnStop();
              ShowToolbar(true);
       }

       void ShowToolbar(bool show)
       {
              // Activities that don't implement IToolbarHolder are left unchanged.
              if (Activity is IToolbarHolder parentActivity)
              {
                     parentActivity.SetToolbarVisible(show, true);
              }
       }
}
