/*
 * Sends traces, handled exceptions, request timings and custom events to Application Insights
 * through one TelemetryClient that the instance creates and owns. Init sets the instrumentation
 * key and adds build, device and user values to the client's global properties, which are then
 * attached to every item tracked afterwards. Items tracked before Init get neither that key nor
 * those properties. Log, ReportHandled, LogNetworkRequest and TrackEvent each build or forward a
 * single telemetry item to the shared client.
 */
using RALNONO.FundRaising.Services;
using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.ApplicationInsights.Extensibility;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;

namespace RALNONO.FundRaising.AppInsightInsturmenation
{
    public class ApplicationInsightInstrumentation : IAppInsightInstrumentation
    {
        private TelemetryClient TelemetryClient { get; }

        public ApplicationInsightInstrumentation(ILogger<ApplicationInsightInstrumentation> log)
        {
            // The client gets its own new configuration, so its instrumentation key comes only
            // from Init.
            TelemetryClient = new TelemetryClient(new TelemetryConfiguration());
        }

        public void Log(string message, SeverityLevel severityLevel = SeverityLevel.Information,
            IDictionary<string, string> properties = null)
        {
            var telemetry = new TraceTelemetry
            {
                Message = message,
                SeverityLevel = severityLevel
            };
            
            if (properties != null)
            {
                foreach (var property in properties)
                {
                    // The trace's property bag starts empty and the source dictionary's keys are
                    // already distinct, so Add meets no duplicate here.
                    telemetry.Properties.Add(property.Key, property.Value);
                }
            }

            TelemetryClient.TrackTrace(telemetry);
        }

        public void ReportHandled(Exception exception, IDictionary<string,string> properties = null, IDictionary<string,double> metrics = null)
        {
            // A null exception is skipped without reporting anything.
            if (exception == null)
            {
                return;
            }

            TelemetryClient.TrackException(exception, properties, metrics);
        }

        public void LogNetworkRequest(Uri url, string httpMethod, TimeSpan duration, string responsecode)
        {
            var requestTelemetry = new RequestTelemetry
            {
                Url = url,
                Duration = duration,
                ResponseCode = responsecode,
            };

            // The HTTP method is recorded as the custom property HttpMethod on the request item.
            requestTelemetry.Properties.Add("HttpMethod", httpMethod);
            TelemetryClient.TrackRequest(requestTelemetry);
        }

        public void Init(string instrumentaionKey, string buildConfiguration, SafeDictionary deviceInfo = null, UserDetails userInfo = null)
        {
            TelemetryClient.InstrumentationKey = instrumentaionKey;
            // GlobalProperties.Add throws if the key is already present, so calling Init a second
            // time on the same instance fails at this line.
            TelemetryClient.Context.GlobalProperties.Add("BuildConfiguration", buildConfiguration);

            if (deviceInfo != null)
            {
                TrackDeviceContext(deviceInfo);
            }

            if (userInfo != null)
            {
                TrackUserContext(userInfo);
            }
        }

        /// <summary>
        /// Copies the user's id, full name and email into the global properties so they go with
        /// every later item; these keys must not already be present.
        /// </summary>
        private void TrackUserContext(UserDetails userInfo)
        {
            IDictionary<string, string> properties = TelemetryClient.Context.GlobalProperties;
            properties.Add("ConstituentId", userInfo.ConstituentId);
            properties.Add("UserName", userInfo.FullName);
            properties.Add("UserEmail", userInfo.EmailAddress);
        }

        private void TrackDeviceContext(SafeDictionary deviceInfo)
        {
            // Model and OS fill the device context fields, and the loop below also copies every
            // entry, these two included, into the global properties.
            TelemetryClient.Context.Device.Model = deviceInfo["Model"];
            TelemetryClient.Context.Device.OperatingSystem = deviceInfo["OS"];
            IDictionary<string, string> properties = TelemetryClient.Context.GlobalProperties;
            
            foreach (var device in deviceInfo)
            {
                // Device keys share the global property dictionary with BuildConfiguration and
                // with the user keys that Init adds after this method.
                properties.Add(device.Key, device.Value);
            }
        }

        /// <summary>
        /// Passes the name, properties and metrics straight to the client with no checks.
        /// </summary>
        public void TrackEvent(string eventName, Dictionary<string, string> properties = null, Dictionary<string, double> metrics = null)
        {
            TelemetryClient.TrackEvent(eventName, properties, metrics);
        }
    }

    /// <summary>
    /// Holds the user fields that TrackUserContext copies into global properties.
    /// </summary>
    public class UserDetails
    {
        public string ConstituentId { get; set; }
        public string EmailAddress { get; set; }
        public string FullName { get; set; }
    }
}
