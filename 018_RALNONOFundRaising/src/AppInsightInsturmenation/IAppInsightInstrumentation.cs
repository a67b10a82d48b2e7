/*
 * Telemetry contract covering an initialisation call (key, build configuration, optional device
 * and user details) and calls for messages, handled exceptions, network request timings and named
 * events.
 */
using RALNONO.FundRaising.Services;
using Microsoft.ApplicationInsights.DataContracts;
using System;
using System.Collections.Generic;

namespace RALNONO.FundRaising.AppInsightInsturmenation
{
    public interface IAppInsightInstrumentation
    {
        void Init(string instrumentaionKey, string buildConfiguration, SafeDictionary deviceInfo = null, UserDetails userInfo = null);
        void Log(string message, SeverityLevel severityLevel = SeverityLevel.Information, IDictionary<string, string> properties = null);
        void ReportHandled(Exception exception, IDictionary<string, string> properties = null, IDictionary<string, double> metrics = null);
        void LogNetworkRequest(Uri url, string httpMethod, TimeSpan duration, string responsecode);
        /// <summary>
        /// Unlike Log and ReportHandled, this takes concrete Dictionary types, so a caller holding
        /// only an IDictionary must convert it first.
        /// </summary>
        void TrackEvent(string eventName, Dictionary<string, string> properties = null, Dictionary<string, double> metrics = null);
    }
}
