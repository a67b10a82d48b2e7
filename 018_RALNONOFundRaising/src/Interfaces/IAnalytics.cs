/*
 * Tracks AnalyticsEvent values through three overloads: no parameters, one key and value pair, or
 * a dictionary of string parameters.
 */
using RALNONO.FundRaising.Constants;
using System.Collections.Generic;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IAnalytics
    {
        void TrackEvent(AnalyticsEvent @event);

        void TrackEvent(AnalyticsEvent @event, string paramKey, string paramValue);

        void TrackEvent(AnalyticsEvent @event, Dictionary<string, string> parameters);
    }
}
