/*
 * Sends screen views, events, user properties, the user id and default event parameters to
 * Firebase Analytics. Every call goes through one analytics instance that is created lazily from
 * the application context on first use.
 */
using RALNONO.FundRaising.Interfaces;
using System;
using System.Collections.Generic;
using Firebase.Analytics;
using System.Linq;
using Android.OS;

namespace RALNONO.FundRaising.Android.Services
{
    public class FirebaseTracker : IFirebaseTracker
    {
        private FirebaseAnalytics firebaseInstance;

        private FirebaseAnalytics FirebaseInstance
        {
            // Created on first access rather than in a constructor, so creating the tracker
            // touches no analytics state.
            get { return firebaseInstance ?? (firebaseInstance = FirebaseAnalytics.GetInstance(global::Android.App.Application.Context)); }
        }

        public void TrackScreen(string screenName, Type screenType)
        {
            //See here for more predefined events which are surfaced in the Firebase reporting page in place of the generic event names
            //https://support.google.com/analytics/answer/9267735?hl=en-GB#zippy=%2Cscreen-view

            Bundle bundle = new Bundle();

            // The type's short name, without its namespace, is sent as the screen class.
            bundle.PutString("screen_class", screenType.Name);
            bundle.PutString("screen_name", screenName);

            FirebaseInstance.LogEvent("screen_view", bundle);
        }

        public void SetCustomProperty(string property, string value)
        {
            FirebaseInstance.SetUserProperty(property, value);
        }

        public void SetUserId(string id)
        {
            FirebaseInstance.SetUserId(id);
        }

        public void SetDefaultParameter(string parameter, string value)
        {
            Bundle bundle = new Bundle();
            bundle.PutString(parameter, value);

            // Each call sends a bundle that holds only this one parameter.
            FirebaseInstance.SetDefaultEventParameters(bundle);
        }

        public void TrackEvent(string eventName, Dictionary<string, string> parameters)
        {
            Bundle bundle = new Bundle();

            // Null parameters give an empty bundle, so the event is still logged, just without
            // parameters.
            if (parameters != null)
            {
                foreach (KeyValuePair<string, string> parameter in parameters)
                {
                    bundle.PutString(parameter.Key, parameter.Value);
                }
            }

            // Example: parameters a=1 and b=2 print as 'a=1 ; b=2'; null parameters print an empty
            // list.
            Console.WriteLine($"[TRACKING] event: {eventName} | params: {string.Join(" ; ", parameters?.Select(kv => kv.Key + "=" + kv.Value) ?? Enumerable.Empty<string>())}");

            FirebaseInstance.LogEvent(eventName, bundle);
        }
    }

}
