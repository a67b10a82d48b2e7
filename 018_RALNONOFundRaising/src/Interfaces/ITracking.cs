/*
 * App-level analytics contract: user id, screen views by name and type, events sent singly or in
 * batches, exceptions, donation transactions and the participant's current event.
 */
using System;
using System.Collections.Generic;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Tracking;
using RALNONO.FundRaising.ViewModels;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ITracking
    {
        void SetUserId(string id);

        void SendView(string screenName, Type screenType);

        /// <summary>
        /// The value argument defaults to 0 when callers omit it.
        /// </summary>
        void SendEvent(string category, string action, string label, long value = 0);

        void SendEvents(List<TrackingEvent> trackingEvents);

        void SendEvent(TrackingEvent trackingEvent);

        /// <summary>
        /// Takes any object rather than only an Exception.
        /// </summary>
        void SendException(object exceptionObject);

        void SendDonationTransaction(PaymentRecord paymentRecord, double amount, IEventViewModel currentEvent);

        void SetParticipantEvent(string eventName, string eventId);
    }
}
