// Stand-in for the Android halves of the MvvmCross plugins the app uses: Color
// (MvvmCross.Plugin.Color.Platforms.Android: MvxAndroidColor, MvxColorExtensions.ToNativeColor), Visibility
// (MvxVisibility to ViewStates), PhoneCall and WebBrowser (dial / view intents, which the Android stand-in
// keeps as intents no app activity handles), PictureChooser (the task and MvxInMemoryImageValueConverter,
// which decodes image bytes) and Location (the device's position is not here: Start reports the position given in
// the setting FUNDRAISING_LOCATION=lat,lng, and ServiceUnavailable without it).
using System;
using System.Globalization;
using Android.Content;
using Android.Graphics;
using Android.Views;
using MvvmCross.Converters;
using MvvmCross.Platforms.Android;

namespace MvvmCross.Plugin.Color.Platforms.Android
{
    public static class MvxColorExtensions
    {
        public static global::Android.Graphics.Color ToNativeColor(this System.Drawing.Color color) =>
            new global::Android.Graphics.Color(color.R, color.G, color.B, color.A);
    }

    public class MvxAndroidColor : IMvxNativeColor
    {
        public object ToNative(System.Drawing.Color color) => color.ToNativeColor();
    }
}

namespace MvvmCross.Plugin.Visibility.Platforms.Android
{
    public class MvxDroidVisibility : IMvxNativeVisibility
    {
        public object ToNative(MvxVisibility visibility) =>
            visibility == MvxVisibility.Visible ? ViewStates.Visible : ViewStates.Gone;
    }
}

namespace MvvmCross.Plugin.PhoneCall.Platforms.Android
{
    public class MvxPhoneCallTask : IMvxPhoneCallTask
    {
        public void MakePhoneCall(string name, string number)
        {
            var intent = new Intent(Intent.ActionDial, global::Android.Net.Uri.Parse("tel:" + number));
            MvxAndroidTasks.Start(intent);
        }
    }
}

namespace MvvmCross.Plugin.WebBrowser.Platforms.Android
{
    public class MvxWebBrowserTask : IMvxWebBrowserTask
    {
        public void ShowWebPage(string url)
        {
            var intent = new Intent(Intent.ActionView, global::Android.Net.Uri.Parse(url));
            MvxAndroidTasks.Start(intent);
        }
    }
}

namespace MvvmCross.Platforms.Android
{
    internal static class MvxAndroidTasks
    {
        /// <summary>Starts the intent from the top activity, else from the application in a new task.</summary>
        public static void Start(Intent intent)
        {
            var activity = Mvx.IoCProvider.TryResolve(out IMvxAndroidCurrentTopActivity top) ? top.Activity : null;
            if (activity != null)
            {
                activity.StartActivity(intent);
                return;
            }
            intent.AddFlags(ActivityFlags.NewTask);
            (Mvx.IoCProvider.TryResolve(out IMvxAndroidGlobals globals) ? globals.ApplicationContext : global::Android.App.Application.Context)
                ?.StartActivity(intent);
        }
    }
}

namespace MvvmCross.Plugin.PictureChooser.Platforms.Android
{
    public class MvxPictureChooserTask : IMvxPictureChooserTask
    {
    }

    /// <summary>Decodes image bytes (e.g. a chosen picture held in memory) into a Bitmap.</summary>
    public class MvxInMemoryImageValueConverter : MvxValueConverter<byte[], Bitmap>
    {
        protected override Bitmap Convert(byte[] value, Type targetType, object parameter, CultureInfo culture) =>
            value == null ? null : BitmapFactory.DecodeByteArray(value, 0, value.Length);
    }
}

namespace MvvmCross.Plugin.Location.Platforms.Android
{
    public class MvxAndroidLocationWatcher : IMvxLocationWatcher
    {
        public const string PositionVariable = "FUNDRAISING_LOCATION";

        public bool Started { get; private set; }

        public MvxGeoLocation CurrentLocation => Position();

        public MvxGeoLocation LastSeenLocation => Position();

        public void Start(MvxLocationOptions options, Action<MvxGeoLocation> success, Action<MvxLocationError> error)
        {
            Started = true;
            var position = Position();
            if (position != null)
                success?.Invoke(position);
            else
                error?.Invoke(new MvxLocationError(MvxLocationErrorCode.ServiceUnavailable));
        }

        public void Stop() => Started = false;

        /// <summary>The position the person gave as "lat,lng", else null.</summary>
        static MvxGeoLocation Position()
        {
            var parts = (Environment.GetEnvironmentVariable(PositionVariable) ?? "").Split(',');
            if (parts.Length == 2
                && double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var lat)
                && double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var lng))
                return new MvxGeoLocation { Coordinates = new MvxCoordinates { Latitude = lat, Longitude = lng } };
            return null;
        }
    }
}
