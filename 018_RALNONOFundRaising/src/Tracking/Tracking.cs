/*
 * Fans app tracking out to several services. Screen views go to the native tracker and Firebase,
 * events and exceptions only to the native tracker, the participant event to both, the user id
 * only to Firebase, and donations to the native tracker and AppBoy. The constructor initialises
 * the native tracker from the device repository before any other call, and most sends also write a
 * trace line tagged TRACKING_DEBUG.
 */
namespace RALNONO.FundRaising.Tracking
{
    using System;
    using System.Collections.Generic;
    using System.Reactive;
    using Interfaces;
    using Models;
    using Microsoft.Extensions.Logging;
    using Repositories;
    using Utilities;
    using ViewModels;

    public class Tracking : ITracking
    {
        const string Tag = "TRACKING_DEBUG";
        public const string CurrencyCodeUsd = "USD";

        readonly IDeviceRepository _device;
        readonly IStore _store;
        readonly IAppBoy _appBoy;
        readonly ILogger<Tracking> _log;
        readonly INativeGATracker _tracker;
        readonly IFirebaseTracker _firebaseTracker;

        /// <summary>
        /// Init runs inside the constructor, so the device repository must already report its Guid,
        /// screen size, locale and app details here.
        /// </summary>
        public Tracking(IDeviceRepository device, IStore appStore, IAppBoy appBoy, ILogger<Tracking> log, INativeGATracker tracker, IFirebaseTracker firebaseTracker)
        {
            _device = device;
            _store = appStore;
            _appBoy = appBoy;
            _log = log;
            _tracker = tracker;
            _firebaseTracker = firebaseTracker;
            Init();
        }

        /// <summary>
        /// The tag is prefixed to the message template; args fill its {0}-style placeholders
        /// through the logger.
        /// </summary>
        void TaggedTrace(string tag, string log, params object[] args)
        {
            _log.LogTrace(tag + ":" + log, args);
        }

        public void SetUserId(string id)
        {
            _firebaseTracker.SetUserId(id);
        }

        public void SendView(string screenName, Type screenType)
        {
            _tracker.SendView(screenName);
            _firebaseTracker.TrackScreen(screenName, screenType);
            TaggedTrace(Tag, "SendView: {0}", screenName);
        }

        public void SetParticipantEvent(string eventName, string eventId)
        {
            // Custom dimension slot 1 carries the event name on the native tracker, while Firebase
            // gets the id as a custom property and the name as a default parameter.
            _tracker.SetCustomDimension(1, eventName);

            _firebaseTracker.SetCustomProperty("eventId", eventId);
            _firebaseTracker.SetDefaultParameter("eventName", eventName);
            TaggedTrace(Tag, "SetCustomDimension: {0}", eventName);
        }

        public void SendEvent(string category, string action, string label, long value = 0)
        {
            _tracker.SendEvent(category, action, label, value);
            TaggedTrace(Tag, "SendEvent: Category: {0} Action: {1} Label: {2} Value: {3}", category, action, label, value);
        }

        public void SendEvents(List<TrackingEvent> trackingEvents)
        {
            foreach (var trackingEvent in trackingEvents)
            {
                SendEvent(trackingEvent);
            }
        }

        public void SendEvent(TrackingEvent trackingEvent)
        {
            SendEvent(trackingEvent.Category, trackingEvent.Action, trackingEvent.Label, trackingEvent.Value);
        }

        /// <summary>
        /// Only System.Exception instances are reported, as their message plus full stack trace;
        /// any other object, and null, is dropped without a trace line.
        /// </summary>
        public void SendException(object exceptionObject)
        {
            var exp = exceptionObject as System.Exception;

            if (exp != null)
            {
                var exstr = exp.ToMessageAndCompleteStacktrace();
                TaggedTrace(Tag, "SendException: {0}", exstr);
                _tracker.SendException(exstr, true);
            }
        }

        void Init()
        {
            // A missing locale is sent as an empty string rather than null.
            var locale = _device.Locale != null ? _device.Locale.DisplayName : string.Empty;
            _tracker.Initialize(_device.Guid,
                                _device.ScreenWidth,
                                _device.ScreenHeight,
                                locale,
                                _device.AppName,
                                _device.AppVersion);
        }

        /// <summary>
        /// The transaction and its single "Donation" item share the payment record's correlation id
        /// and are both in USD; AppBoy then logs the same purchase.
        /// </summary>
        public void SendDonationTransaction(PaymentRecord paymentRecord, double amount, IEventViewModel currentEvent)
        {
            _tracker.SendTransaction(paymentRecord.CorellationId, paymentRecord.PaymentType.ToString(), amount, 0, 0, CurrencyCodeUsd);
            _tracker.SendTransactionItem(paymentRecord.CorellationId, currentEvent.Name, currentEvent.EventId, "Donation", amount, 1, CurrencyCodeUsd);
            _appBoy.LogPurchase(paymentRecord, amount);
        }
    }
}
