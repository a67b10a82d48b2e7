/*
 * Supplies the tracking category, label and screen name used for analytics.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public interface ITrackingInfo
    {
        string TrackingCategory { get; }

        string TrackingLabel { get; }

        string TrackingScreenName { get; }
    }
}
