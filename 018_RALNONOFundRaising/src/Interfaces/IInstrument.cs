/*
 * Telemetry contract covering setup, logging, handled-exception reports, user tagging, named
 * events with string properties and numeric metrics, network request records, and donation phase
 * outcomes.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using System;
using System.Collections.Generic;
using System.Net.Http;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IInstrument
	{
		void Init();
		void ReportHandled(Exception exception);
		void Log(string message);
		void Log(string message, params object[] args);
		
		void SetUser(User user);
		
		string TransactionName { get; set; }

        /// <summary>
        /// One call takes the request, the response, any exception, the elapsed time and the byte
        /// counts, so a single entry records the whole exchange.
        /// </summary>
        void LogNetworkRequest(HttpRequestMessage request, HttpResponseMessage response, Exception ex, TimeSpan timesSpan, int bytesRead, int bytesSent);
       
        void TrackEvent(string eventName, Dictionary<string, string> properties = null, Dictionary<string, double> metrics = null);
        void TrackWarning(string message);

        void TrackError(string message);

        /// <summary>
        /// Records one donation phase with its payment types and success flag. A failure reason and
        /// extra metrics are optional.
        /// </summary>
        void TrackDonationEvent(DonationPhase phase, PaymentType paymentType, PaymentRequestType paymentRequestType, bool succeeded, string failureReason = null, Dictionary<string, double> dictionaryMetrics = null);
    }
}
