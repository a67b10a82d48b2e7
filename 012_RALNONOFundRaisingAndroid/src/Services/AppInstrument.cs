/*
 * Routes the shared instrumentation base class's crash and analytics calls to App Center on
 * Android, with its keys supplied as properties. InitWithAppId starts App Center with its Crashes
 * and Analytics services after registering a callback that attaches the current session details to
 * each crash report.
 */
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.Extensions.Logging;
using MvvmCross;
using RALNONO.FundRaising.AppInsightInsturmenation;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels;
using System;
using System.Collections.Generic;

namespace RALNONO.FundRaising.Android.Services
{
    public class AppInstrument : InstrumentBase
    {
        public AppInstrument(IDeviceRepository deviceRepo, Microsoft.Extensions.Logging.ILogger<AppInstrument> log, IAppInsightInstrumentation appInsightInstrumentation, ICurrentUser currentUser)
            : base(deviceRepo, appInsightInstrumentation,log, currentUser)
        {
        }

        protected override string AppInsightInstrumentationKey => "YOUR_APP_INSIGHTS_INSTRUMENTATION_KEY";

        public static string AppSecretId => "YOUR_APP_CENTER_APP_SECRET";

        /// <summary>
        /// Handled errors go to App Center Crashes with the session details as properties.
        /// </summary>
        protected override void TrackCrashesError(Exception exception, Dictionary<string, string> currentSerentSessionDetails)
        {
            Crashes.TrackError(exception, currentSerentSessionDetails);
        }

        protected override void TrackAnalyticsEvent(string name, Dictionary<string, string> properties)
        {
            Microsoft.AppCenter.Analytics.Analytics.TrackEvent(name, properties);
        }

        public static void InitWithAppId()
        {
            // Set before AppCenter.Start so the attachment callback is already in place when
            // Crashes starts; each report gets the session info as a text file named user.txt.
            Crashes.GetErrorAttachments = (Microsoft.AppCenter.Crashes.ErrorReport report) =>
            {
                var logToAttach = InstrumentBase.GetCurrentSessionInfo();
                return new ErrorAttachmentLog[] { ErrorAttachmentLog.AttachmentWithText(logToAttach, "user.txt") };
            };

            AppCenter.Start(AppSecretId, typeof(Crashes), typeof(Microsoft.AppCenter.Analytics.Analytics));
        }
    }
}
