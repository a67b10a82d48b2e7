// Stand-in for the core half of the MvvmCross Location plugin (MvvmCross.Plugin.Location): the location
// watcher interface the platform implements and the values it reports.
using System;

namespace MvvmCross.Plugin.Location
{
    public interface IMvxLocationWatcher
    {
        void Start(MvxLocationOptions options, Action<MvxGeoLocation> success, Action<MvxLocationError> error);

        void Stop();

        bool Started { get; }

        MvxGeoLocation CurrentLocation { get; }

        MvxGeoLocation LastSeenLocation { get; }
    }

    public class MvxLocationOptions
    {
    }

    public class MvxCoordinates
    {
        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public class MvxGeoLocation
    {
        public MvxCoordinates Coordinates { get; set; } = new MvxCoordinates();
    }

    public enum MvxLocationErrorCode
    {
        ServiceUnavailable,
        PermissionDenied,
        PositionUnavailable,
        Timeout
    }

    public class MvxLocationError
    {
        public MvxLocationError(MvxLocationErrorCode code)
        {
            Code = code;
        }

        public MvxLocationErrorCode Code { get; }
    }
}
