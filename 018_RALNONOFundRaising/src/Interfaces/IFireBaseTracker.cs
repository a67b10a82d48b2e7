/*
 * Declares Firebase tracking calls: events with string parameters, screens with a name and type,
 * custom user properties, the user id and default parameters.
 */
using System;
using System.Collections.Generic;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IFirebaseTracker
    {
        void TrackEvent(string eventName, Dictionary<string, string> parameters);
        void TrackScreen(string screenName, Type screenType);
        void SetCustomProperty(string property, string value);
        void SetUserId(string id);
        void SetDefaultParameter(string parameter, string value);
    }
}
