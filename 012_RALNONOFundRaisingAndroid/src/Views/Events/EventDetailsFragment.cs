/*
 * Shows an event's details and, when the view model reports location details, adds a map and a
 * ValsaTro ride widget. OnCreateView subscribes to the view model's PropertyChanged. If Google
 * Play Services is available, it also adds a SupportMapFragment, whose async callback arrives in
 * OnMapReady. OnViewCreated starts a background permission check, and a LocationPermissionGranted
 * change then starts the location service. Changes to CurrentLocation or EventLocation reload the
 * ValsaTro with pickup and dropoff coordinates. The map and the event location can become
 * available in either order, so both OnMapReady and the property handler call PlotMapMarker.
 * OnDestroyView unsubscribes and disposes the map fragment under the same LocationDetailsAvailable
 * condition.
 */
using System.ComponentModel;
using Android.Content;
using Android.Gms.Common;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using Java.Util;
using Microsoft.Extensions.Logging;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Xamarin.Essentials;
using Com.Velvavan.Valsatro;
using Com.Velvavan.Networking;
using System.Threading.Tasks;
using MvvmCross.Binding.Extensions;
using RALNONO.FundRaising.Android.Attributes;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Extensions;
using MvvmCross.Platforms.Android.Binding.Extensions;

namespace RALNONO.FundRaising.Android.Views.Events;

[MvxFragmentPresentation(
       typeof(TabbedHomeViewModel),
       Resource.Id.content_frame,
       true)]
public class EventDetailsFragment : FragmentBase<EventDetailsViewModel>, IOnMapReadyCallback, Interfaces.IShareActivity
{
       /// <summary>
       /// Created only when location details are shown and Play Services is available; disposed and
       /// cleared in OnDestroyView.
       /// </summary>
       private SupportMapFragment _mapFragment;
       /// <summary>
       /// Set in OnMapReady, so it stays null until the async map callback fires; PlotMapMarker
       /// checks for that.
       /// </summary>
       private GoogleMap _map;
       /// <summary>
       /// Camera zoom used when centring on the event marker; larger values zoom closer in Google
       /// Maps.
       /// </summary>
       private const float ZoomLevel = 17;

       protected override int Layout => Resource.Layout.fragment_event_details;

       public override View OnCreateView(
              LayoutInflater inflater,
              ViewGroup container,
              Bundle savedInstanceState)
       {
              View view = base.OnCreateView(inflater, container, savedInstanceState);

              HasOptionsMenu = true; //note the flag must be set after calling the base implementation

              if (ViewModel.LocationDetailsAvailable)
              {
                     // Without Google Play Services no map fragment is created and _map stays
                     // null, so PlotMapMarker returns early, while the Valsatro still updates.
                     if (TestIfGooglePlayServicesIsInstalled())
                     {
                            InitMapFragment();
                     }

                     // Subscribed only when location details are available; OnDestroyView
                     // unsubscribes under the same condition, so the add and remove stay paired.
                     ViewModel.PropertyChanged += ViewModel_PropertyChanged;
              }

              return view;
       }

       public override void OnViewCreated(View view, Bundle savedInstanceState)
       {
              base.OnViewCreated(view, savedInstanceState);

              if(ViewModel.LocationDetailsAvailable)
              {
                     //before trying to access current location check to see if permission was previously allowed
                     Task.Run(ViewModel.UpdateLocationPermissionGrantedAsync);
              }
       }

       public override void OnDestroyView()
       {
              base.OnDestroyView();

              // Uses the same condition as OnCreateView, so only a handler that was added gets
              // removed; the null-conditional covers the case without Play Services, where no map
              // fragment exists.
              if (ViewModel.LocationDetailsAvailable)
              {
                     ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
                     _mapFragment?.Dispose(); _mapFragment = null;
              }
       }

       public override void OnCreateOptionsMenu(IMenu menu, MenuInflater inflater)
       {
              // Adds the share item, which OnOptionsItemSelected turns into ShareCommand.
              inflater.Inflate(Resource.Menu.toolbar_menu_share, menu);
              base.OnCreateOptionsMenu(menu, inflater);
       }

       #region methods
       public override bool OnOptionsItemSelected(IMenuItem item)
       {
              // Share runs the command and then still falls through to the base, whose result is
              // returned for every item.
              if (item.ItemId == Resource.Id.shareEventIcon)
              {
                     ViewModel.ShareCommand.Execute(null);
              }
              return base.OnOptionsItemSelected(item);
       }

       void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
       {
              // EventLocation reloads the ride widget and plots the marker. SelectedEvent only
              // replots, because the marker title comes from the event address. CurrentLocation
              // only reloads the widget, because just the pickup point changes.
              // LocationPermissionGranted starts location updates on any change of the value.
              switch (e.PropertyName)
              {
                     case nameof(EventDetailsViewModel.EventLocation):
                            SetupValsaTro();
                            PlotMapMarker();
                            break;

                     case nameof(EventDetailsViewModel.SelectedEvent):
                            PlotMapMarker();
                            break;

                     case nameof(EventDetailsViewModel.CurrentLocation):
                            SetupValsaTro();
                            break;

                     case nameof(EventDetailsViewModel.LocationPermissionGranted):
                            ViewModel.StartLocationService();
                            break;
              }
       }

       void InitMapFragment()
       {
              TraceDebugInfo();
              _mapFragment = SupportMapFragment.NewInstance();
              // The map is hosted as a child fragment in the layout's map container; GetMapAsync
              // then calls OnMapReady on this fragment once the map is usable.
              var transaction = ChildFragmentManager.BeginTransaction();
              transaction.Add(Resource.Id.map, _mapFragment);
              transaction.Commit();
              _mapFragment.GetMapAsync(this);
       }

       public void OnMapReady(GoogleMap map)
       {
              // Settings are applied before _map is stored, so PlotMapMarker always sees a
              // configured map; plotting here covers the case where the event location arrived
              // before the map.
              SetMapProperties(map);
              _map = map;
              PlotMapMarker();
       }

       void SetupValsaTro()
       {
              // Looked up from the fragment's View on each call, so the view must already exist.
              var valsaTro = this.View.FindViewById<ValsaTro>(Resource.Id.valsatro);

              // The client id and token come from the VelvavanKeys constants.
              ApiConfig apiConfig = new ApiConfig.Builder()
                     .SetClientId(VelvavanKeys.ClientId)
                     .SetClientToken(VelvavanKeys.ClientToken)
                     .Build();

              valsaTro.SetVelvavanStyle(VelvavanStyle.MultiColor);
              valsaTro.SetApiConfig(apiConfig);

              // A missing location falls back to 0,0; for example, with no current location yet,
              // the pickup is 0,0 while the dropoff is still the event.
              Coordinate currentLocation = ViewModel.CurrentLocation != null
                     ? new Coordinate { Lat = ViewModel.CurrentLocation.Lat, Lng = ViewModel.CurrentLocation.Lng }
                     : new Coordinate { Lat = 0, Lng = 0 };

              Coordinate eventLocation = ViewModel.EventLocation != null
                     ? new Coordinate { Lat = ViewModel.EventLocation.Lat, Lng = ViewModel.EventLocation.Lng }
                     : new Coordinate { Lat = 0, Lng = 0 };

              // Pickup is the user's location and dropoff is the event's; the Classic ride type is
              // set before Build, and Load is called only after all configuration is applied.
              var rideParameters = new RideParams.Builder()
                     .SetPickupLocation(currentLocation.Lat, currentLocation.Lng)
                     .SetDropoffLocation(eventLocation.Lat, eventLocation.Lng);
              rideParameters.SetRideTypeEnum(RideTypeEnum.Classic);
              valsaTro.SetRideParams(rideParameters.Build());
              valsaTro.Load();
       }

       void SetMapProperties(GoogleMap map)
       {
              // Turns on zoom controls, the compass, the my-location button, and the zoom, rotate,
              // tilt and scroll gestures.
              UiSettings settings = map.UiSettings;
              settings.ZoomControlsEnabled = true;
              settings.ZoomGesturesEnabled = true;
              settings.RotateGesturesEnabled = true;
              settings.TiltGesturesEnabled = true;
              settings.MyLocationButtonEnabled = true;

              settings.CompassEnabled = true;

              // Allow scrolling
              settings.ScrollGesturesEnabled = true;
       }

       void PlotMapMarker()
       {
              EventViewModel evt = ViewModel.SelectedEvent;

              // Returns early until the event, the map and the address all exist, because the
              // title reads Address.Street1 and the map may not be ready yet.
              if (evt == null || _map == null || evt.Address == null)
                     return;

              Coordinate eventCoords = ViewModel.EventLocation;
              // Checked separately, since an event that has an address can still have no
              // coordinates.
              if (eventCoords == null) return;

              LatLng mapLoc = new LatLng(eventCoords.Lat, eventCoords.Lng);
              MarkerOptions myMarker = new MarkerOptions();
              myMarker.SetPosition(mapLoc);
              myMarker.SetTitle(evt.Address.Street1);
              myMarker.SetIcon(BitmapDescriptorFactory.DefaultMarker(BitmapDescriptorFactory.HueRed));
              _map.AddMarker(myMarker);
              // MoveCamera jumps straight to the marker at ZoomLevel without animating.
              CameraUpdate cameraUpdate = CameraUpdateFactory.NewLatLngZoom(mapLoc, ZoomLevel);
              _map.MoveCamera(cameraUpdate);
       }

       bool TestIfGooglePlayServicesIsInstalled()
       {
              // Only ConnectionResult.Success counts, so missing, outdated or disabled services
              // all make this return false.
              int queryResult = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(Activity);

              return queryResult == ConnectionResult.Success;
       }
       #endregion
}
