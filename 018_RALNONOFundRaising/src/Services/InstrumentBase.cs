using RALNONO.FundRaising.AppInsightInsturmenation;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels;
using Microsoft.ApplicationInsights.DataContracts;
using Microsoft.Extensions.Logging;
using Mvx = MvvmCross.Mvx;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Services
{
    using IDeviceRepository = Repositories.IDeviceRepository;
    using IInstrument = Interfaces.IInstrument;

    public abstract partial class InstrumentBase : IInstrument
	{
		#region consts
		protected readonly IDeviceRepository _deviceRepo;
        private string _transactionName;
		#endregion consts

		#region ILoggerAPI
		private readonly ILogger<InstrumentBase> _log;
		protected readonly ICurrentUser _currentUser;
		protected readonly IAppInsightInstrumentation _appInsightInstrumentation;

		#endregion ILoggerAPI

		protected abstract void TrackAnalyticsEvent(string name, Dictionary<string, string> properties);
		protected abstract void TrackCrashesError(Exception exception, Dictionary<string, string> currentSerentSessionDetails);
		protected abstract string AppInsightInstrumentationKey { get; }

		public virtual void Init()
		{
			var metadata = new SafeDictionary();

			InstrumentBase.GetDeviceDetails(_deviceRepo, metadata);
			SaveMetadata(metadata);

			_log.LogTrace("Instrument Metadata{0}", metadata);

			var userInformation = GetUserInfo();
			_appInsightInstrumentation.Init(AppInsightInstrumentationKey, BuildConfiguration, metadata, userInformation);
		}

		public void Log(string message, params object[] args)
		{
			Log(string.Format(message, args));
		}

		protected UserDetails GetUserInfo()
		{
			return new UserDetails
			{
				ConstituentId = _currentUser?.ConstituentId,
				EmailAddress = _currentUser?.EmailAddress,
				FullName = _currentUser?.FullName
			};
		}

		public virtual void SetUser(User user)
		{
			var metadata = new SafeDictionary();
			metadata.AddSafe("User.Uid", () => user.Uid);
			metadata.AddSafe("User.ConstituentId", () => user.ConstituentId);
			metadata.AddSafe("User.Email", () => user.Email);
			metadata.AddSafe("User.FirstName", () => user.FirstName);
			metadata.AddSafe("User.LastName", () => user.LastName);

			SaveMetadata(metadata);

			Log("Logged in user is: {0}", user);
		}

		public void LogNetworkRequest(HttpRequestMessage request, HttpResponseMessage response, Exception exception, TimeSpan latency, int bytesRead, int bytesSent)
		{
			var latencyMs = (long)latency.TotalMilliseconds;
			var method = request.Method.ToString();

			var statusCode = response != null ? response.StatusCode.ToString() : "";
			string message = $"{method}, {request.RequestUri}, {latencyMs}, {bytesRead}, {statusCode}, " +
				$"{(exception != null ? exception.ToString() : "")}";

			TrackAnalyticsEvent("LogNetworkRequest", new Dictionary<string, string> { { "NetworkLog", message } });
			_appInsightInstrumentation.LogNetworkRequest(request.RequestUri, method, latency, statusCode);
		}

        public string TransactionName
        {
            get
            {
                if (string.IsNullOrWhiteSpace(_transactionName))
                {
                    _transactionName = "RALNONO";
                }

                return _transactionName;
            }
            set
            {
                _transactionName = value;
            }
        }

        public void ReportHandled(Exception exception)
		{
			try
			{
				var sessionDetails = GetCurrentSessionDetails();
				TrackCrashesError(exception, sessionDetails);
				_appInsightInstrumentation.ReportHandled(exception, sessionDetails);
			}
			catch (Exception)
			{
				//do nothing if trackError fails
			}
		}

		public void Log(string message)
		{
			TrackAnalyticsEvent("Logs", new Dictionary<string, string> { { "log", message } });

			_appInsightInstrumentation.Log(message, SeverityLevel.Information);
		}

		protected void SaveMetadata(Dictionary<string, string> metadata)
		{
			TrackAnalyticsEvent("MetaData", metadata);
		}

		protected InstrumentBase(
			IDeviceRepository deviceRepo,
			IAppInsightInstrumentation appInsightInstrumentation,
			ILogger<InstrumentBase> log,
			ICurrentUser currentUser)
		{
			_deviceRepo = deviceRepo;
			_appInsightInstrumentation = appInsightInstrumentation;
			_log = log;
			_currentUser = currentUser;
		}

		protected string GetInnerMostExceptionMessage(Exception exc)
		{
			if (exc.InnerException != null)
			{
				return GetInnerMostExceptionMessage(exc.InnerException);
			}

			return exc.Message;
		}

		protected static Dictionary<string, string> ConvertMessageToDisctionary(string keyName, string message)
		{
			var dict = new Dictionary<string, string>();
			if (message.Length < 60)
			{
				dict.Add(keyName ?? "", message);
			}
			else
			{
				var chunks = StringUtilities.SplitMessageIntoChunks(message, 60);
				for (var index = 0; index < chunks.Count(); index++)
				{
					dict.Add($"{keyName}{index}", chunks.ElementAt(index));
				}
			}

			return dict;
		}

        protected static Dictionary<string,string> GetCurrentSessionDetails()
        {
            var currentSessionDetails = new SafeDictionary();
            FillUserDetails(currentSessionDetails);
            FillEventDetails(currentSessionDetails);
            FillDeviceDetails(currentSessionDetails);
            return currentSessionDetails;
        }

        protected static string GetCurrentSessionInfo()
        {
            var currentSessionDetails = GetCurrentSessionDetails();
            if(currentSessionDetails == null)
            {
                return "";
            }
            return currentSessionDetails.ToString();
        }

		/// <summary>
		/// Adds the device and app facts under their own names (Model and OS among them, which telemetry reads); a value that throws is stored as the
		/// SafeDictionary placeholder.
		/// </summary>
		protected static void GetDeviceDetails(IDeviceRepository deviceRepo, SafeDictionary details)
		{
			details.AddSafe("AppName", () => deviceRepo.AppName);
			details.AddSafe("AppVersion", () => deviceRepo.AppVersion);
			details.AddSafe("Guid", () => deviceRepo.Guid);
			details.AddSafe("SessionId", () => deviceRepo.SessionId.ToString());
			details.AddSafe("Manufacturer", () => deviceRepo.Manufacturer);
			details.AddSafe("Model", () => deviceRepo.Model);
			details.AddSafe("OS", () => deviceRepo.OS);
			details.AddSafe("OSVersion", () => deviceRepo.OSVersion?.ToString());
			details.AddSafe("Screen", () => $"{deviceRepo.ScreenWidth}x{deviceRepo.ScreenHeight}");
			details.AddSafe("Locale", () => deviceRepo.Locale?.Name);
		}

		private static void FillDeviceDetails(SafeDictionary currentSessionDetails)
		{
			try
			{
				if (!Mvx.IoCProvider.TryResolve(out IDeviceRepository deviceRepo))
				{
					return;
				}

				if (deviceRepo == null)
				{
					return;
				}

				InstrumentBase.GetDeviceDetails(deviceRepo, currentSessionDetails);
			}
			catch (Exception)
			{
				//do nothing during the Filling of diagnostic info
			}
		}

		private static void FillUserDetails(SafeDictionary currentSessionDetails)
		{
			try
			{
				if (!Mvx.IoCProvider.TryResolve(out ICurrentUser currentUser))
				{
					return;
				}

				if (string.IsNullOrEmpty(currentUser?.ConstituentId))
				{
					return;
				}

				currentSessionDetails.AddSafe("User", () => currentUser.FullName ?? "");
				currentSessionDetails.AddSafe("ConstituentId", () => currentUser.ConstituentId);
				currentSessionDetails.AddSafe("Email", () => currentUser.EmailAddress);
				currentSessionDetails.AddSafe("IsTeamCaptain", currentUser.IsTeamCaptain.ToString);
			}
			catch
			{
				//do nothing during the Filling of diagnostic info
			}
		}

		private static void FillEventDetails(SafeDictionary currentSessionDetails)
		{
			try
			{
				if (!Mvx.IoCProvider.TryResolve(out IEventCache eventCache))
				{
					return;
				}
				if (eventCache == null)
				{
					return;
				}

				var t = Task.Run(async () => await eventCache.FetchWithChildrenAsync());
				if (t.IsFaulted)
				{
					return;
				}

				var selectedEvent = t.Result as EventViewModel;

				if (string.IsNullOrEmpty(selectedEvent?.EventId))
				{
					return;
				}

				currentSessionDetails.AddSafe("Event", () => selectedEvent?.Name);
				currentSessionDetails.AddSafe("EventId", () => selectedEvent?.EventId);
				currentSessionDetails.AddSafe("TeamName", () => selectedEvent?.TeamName);
				currentSessionDetails.AddSafe("TeamId", () => selectedEvent?.TeamId);
			}
			catch
			{
				//do nothing during the Filling of diagnostic info
			}
		}

		public void TrackEvent(string eventName, Dictionary<string, string> properties = null, Dictionary<string, double> metrics = null)
		{
			_appInsightInstrumentation.TrackEvent(eventName, properties, metrics);
		}

		public void TrackError(string message)
		{
			_appInsightInstrumentation.Log(message, SeverityLevel.Error);
		}

		public void TrackWarning(string message)
		{
			_appInsightInstrumentation.Log(message, SeverityLevel.Warning);
		}

        public void TrackDonationEvent(DonationPhase phase, PaymentType paymentType, PaymentRequestType paymentRequestType, bool succeeded, string failureReason, Dictionary<string,double> dictionaryMetrics=null)
        {
            var dictionaryProperties = new Dictionary<string, string>
            {
                { "Phase", phase.ToString() },
                { "PaymentType", paymentType.GetDesc() },
                { "PaymentRequestType", paymentRequestType.ToString() },
                { "Succeeded", succeeded.ToString() }
            };
            if (!succeeded)
            {
                dictionaryProperties.Add("FailureReason", failureReason);
            }
            TrackEvent("Donation", dictionaryProperties, dictionaryMetrics);
        }

		#region private
		protected static string BuildConfiguration
		{
			get
			{
#if release
				return "Prod";
#else
				return "DEV";
#endif
			}
		}
		#endregion private

	}
}
