/*
 * Adapts AnalyticsEvent values to the injected Firebase tracker: each event is sent under its enum
 * description, and the shorter overloads build a parameter dictionary and funnel into the
 * dictionary overload.
 */
namespace RALNONO.FundRaising.Tracking
{
    using RALNONO.FundRaising.Constants;
    using Enums;
    using Interfaces;
    using Analytics = RALNONO.FundRaising.Interfaces.IAnalytics;

    using System.Collections.Generic;

    public class AnalyticsImp : Analytics
    {
        readonly IFirebaseTracker _firebaseTracker;

        public AnalyticsImp(IFirebaseTracker firebaseTracker)
        {
            _firebaseTracker = firebaseTracker;
        }

        public void TrackEvent(AnalyticsEvent @event)
        {
            TrackEvent(@event, new Dictionary<string, string>());
        }

        public void TrackEvent(AnalyticsEvent @event, string paramKey, string paramValue)
        {
            // A null paramKey makes the dictionary initializer throw.
            TrackEvent(@event, new Dictionary<string, string>(){ {paramKey, paramValue} });
        }

        public void TrackEvent(AnalyticsEvent @event, Dictionary<string, string> parameters)
        {
            var eventName = @event.GetEnumDescription();
            // A null dictionary becomes an empty one, so the tracker never receives null.
            _firebaseTracker.TrackEvent(eventName, parameters??new Dictionary<string, string>());
        }
    }
}
