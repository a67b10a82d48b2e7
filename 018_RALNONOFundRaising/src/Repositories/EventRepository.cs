/*
 * Stores the participant's selected event and fetches event data through the gateway API. It also
 * keeps small storage flags that decide when reminders and first-run steps happen. Message
 * templates come from the event cache when it is fresh; otherwise they come from the server in two
 * calls, first the template list for an event type and then the details of one template, and both
 * results are written back to the cache. A daily expiry kept in local storage decides when the
 * cache is cleared. A semaphore locker lets only one template lookup run at a time on a repository
 * instance, so the cache reads and writes cannot interleave.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels;
using Microsoft.Extensions.Logging;
using Refit;
using Shared.Repositories;

namespace RALNONO.FundRaising.Repositories
{
    public class EventRepository : RepositoryBase, IEventRepository
    {
        private readonly ILocalStorage _localStorage;
        private readonly ISecuredStorage _securedStorage;
        private readonly IEventCache _eventCache;
        private readonly ILogger<EventRepository> _log;
        private readonly ICurrentUser _currentUser;
        private readonly IGatewayApi _gatewayApi;
        private readonly ITracking _tracking;
        private readonly IInstrument _instrument;
        private readonly IAppBoy _appBoy;
        private readonly IRequestHelper _requestHelper;

        /// <summary>
        /// Read from the current user on every access; the value is not copied into this
        /// repository.
        /// </summary>
        public bool IsCurrentUserTeamCaptain => _currentUser.IsTeamCaptain;

        // locker for the http calls for getting all the message templates 
        private readonly SemaphoreLocker<ApiResponse<MessageTemplateDetailsResponse>> _lockerMessageTemplates = new SemaphoreLocker<ApiResponse<MessageTemplateDetailsResponse>>();

        /// <summary>
        /// The cache, logger and request helper are kept in fields here and are also handed to
        /// RepositoryBase.
        /// </summary>
        public EventRepository(ILocalStorage localStorage, ISecuredStorage securedStorage, IEventCache eventCache, 
            ILogger<EventRepository> log, ICurrentUser currentUser, IGatewayApi gatewayApi, ITracking tracking, IInstrument instrument, IAppBoy appBoy, IRequestHelper requestHelper) : base(eventCache, log, requestHelper)
        {
            _localStorage = localStorage;
            _securedStorage = securedStorage;
            _eventCache = eventCache;
            _log = log;
            _currentUser = currentUser;
            _gatewayApi = gatewayApi;
            _tracking = tracking;
            _instrument = instrument;
            _appBoy = appBoy;
            _requestHelper = requestHelper;
        }
        
        /// <summary>
        /// The event is awaited into the cache before tracking and Appboy are told about it, so the
        /// cache write is finished by the time they are updated.
        /// </summary>
        public async Task SaveAndTrackAsync(EventViewModel selectedEvent)
        {
            await EventCache.SaveAsync(selectedEvent);
            _tracking.SetParticipantEvent(selectedEvent.Name, selectedEvent.EventId);
            UpdateAppboyWith(selectedEvent);
        }

        /// <summary>
        /// Appboy is only updated for a non-null event; a null event only writes an instrument log
        /// line.
        /// </summary>
        private void UpdateAppboyWith(EventViewModel selectedEvent)
        {
            if (selectedEvent != null)
            {
                _instrument.Log("Selected event is: {0}", selectedEvent);
                _appBoy.LogCustomEvent(AppboyEvent.SelectEvent, selectedEvent);
                _appBoy.UpdateUserEventId(selectedEvent);
            }
            else
            {
                _instrument.Log("Event was not selected");
            }
        }

        #region Select event

        /// <summary>
        /// Falls back to CreditType.Participant when no choice has been saved under LastGoesTo.
        /// </summary>
        public CreditType FetchCreditTo() => _localStorage.GetEnum(StorageKeysLocal.LastGoesTo, CreditType.Participant);

        public void SaveCreditTo(CreditType creditType) => _localStorage.SetEnum(StorageKeysLocal.LastGoesTo, creditType);

        public async Task<List<Event>> FetchEventsAsync()
        {
            List<Event> events = await _eventCache.FetchEventsAsync();
            return events;
        }

        public async Task<EventViewModel> FetchSelectedEventAsync()
        {
            EventViewModel selectedEvent = await _eventCache.FetchWithChildrenAsync().ConfigureAwait(false);
            return selectedEvent;
        }

        /// <summary>
        /// The two properties of the cached selected event are updated one after the other, each by
        /// its property name through UpdateSelectedEventCacheAsync.
        /// </summary>
        public async Task UpdateEventAsync(int id, string time, string detailUrl)
        {
            await UpdateSelectedEventCacheAsync(id, time, nameof(EventViewModel.Time));
            await UpdateSelectedEventCacheAsync(id, detailUrl, nameof(EventViewModel.DetailUrl));
        }

        /// <summary>
        /// The device id, platform and API version come from the request helper's submit request. A
        /// token "abc" is sent as "Bearer abc"; a null or empty token sends null in place of the
        /// header value.
        /// </summary>
        public async Task<ApiResponse<SelectEventResponse>> SelectEventAsync(string eventId, string teamId, string token)
        {
            var requestBody = _requestHelper.GetSubmitRequest();

            ApiResponse<SelectEventResponse> serviceResult = await _gatewayApi.SelectEventAsync(
                requestBody.DeviceId,
                requestBody.FundraisingPlatform,
                requestBody.ApiVersion,
                eventId, teamId,
                !token.IsNullOrEmpty() ? $"Bearer {token}" : null);
            return serviceResult;
        }

        #endregion // Select Event

        #region Merchandise messages

        /// <summary>
        /// Get the details of a template for merchandise messages.
        /// </summary>
        /// <param name="eventType">Type of the event</param>
        /// <param name="messageTemplateType">Message template type</param>
        public async Task<ApiResponse<MessageTemplateDetailsResponse>> GetMessageTemplateDetailsAsync(string eventId, EventType eventType, MessageTemplateType messageTemplateType)
        {
            // ensure that only 1 instance of this method can run at a time per application
            return await _lockerMessageTemplates.LockAsync(async () =>
            {
                // check if it's time to clear the message cache
                if (IsItTimeToClearMessageTemplateCache())
                {
                    // Once the cache has expired it is cleared and the cache lookup is skipped, so
                    // control goes straight to the server fetch below.
                    await _eventCache.ClearMessageTemplatesAsync();
                }
                else
                {
                    // The cache key joins the two enum descriptions with a dash, as "<event type
                    // description>-<template type description>"; the server match below builds the
                    // same string.
                    var templateType = $"{eventType.GetEnumDescription()}-{messageTemplateType.GetEnumDescription()}";

                    // load the template from cache
                    var template = await Task.Run(async () => await _eventCache.FetchMessageTemplateAsync(eventType, eventId, templateType));
                    // A null template means nothing is cached for this key, so control falls
                    // through to the server fetch.
                    if (template != null)
                    {
                        // got the template on device, use it and return it
                        var details = template.Details;
                        _log.LogTrace("MessageTemplate from cache: {0}", template);
                        // Only a non-empty detail list counts as a cache hit. It is wrapped in a
                        // forced-success response and no network call is made.
                        if (details != null && details.Any())
                        {
                            _log.LogTrace("MessageTemplateDetailList from cache number items: {0}", details.Count);
                            var templateResult = ApiResponseExtensions.CreateForceSuccess<MessageTemplateDetailsResponse>();
                            templateResult.Content.MessageTemplateDetails = details;
                            return templateResult;
                        }

                        // since we got the template but not the details, make the calls to the server to get the details and save it to cache
                        return await Task.Run(async () => await GetAndCacheMessageTemplateDetailsAsync(template, eventId));
                    }
                }

                // since the template is not already on device, grab it from the server, save it to cache then send back the details
                var serverResult = await Task.Run(async () => await GetAndCacheMessageTemplatesAsync(eventType));
                // The template list is fetched for the whole event type, and only the entry whose
                // Type equals the composed key is used.
                if (serverResult.Success())
                {
                    var templateType = $"{eventType.GetEnumDescription()}-{messageTemplateType.GetEnumDescription()}";
                    // If several templates share the key, the first one in server order is taken.
                    var serverTemplate = serverResult.Content.MessageTemplates.FirstOrDefault(e => e.Type == templateType);
                    if (serverTemplate != null)
                    {
                        return await Task.Run(async () => await GetAndCacheMessageTemplateDetailsAsync(serverTemplate, eventId));
                    }

                    // Task.FromResult(...).Result just gives back the error response at once;
                    // nothing is awaited.
                    return Task.FromResult(ApiResponseExtensions.CreateForceError<MessageTemplateDetailsResponse>("Message template not found on server")).Result;
                }

                // A failed list call is passed on with its failure, converted to the details
                // response type.
                return serverResult.Convert<MessageTemplateDetailsResponse, MessageTemplateResponse>();
            });
        }

        /// <summary>
        /// Returns true when no expiry is stored or it has passed, and then moves the expiry to a
        /// day from now. For example, with an expiry at 10:00 and a call at 11:00 the result is
        /// true and the new expiry is 11:00 the next day. Calls in the following 24 hours return
        /// false, so each call here can reset the expiry.
        /// </summary>
        private bool IsItTimeToClearMessageTemplateCache()
        {
            var messageTemplatesExpire = _localStorage.GetDateTime(StorageKeysLocal.MessageTemplatesExpire);
            var isItTime = messageTemplatesExpire == null || DateTime.Now > messageTemplatesExpire;
            if (isItTime)
            {
                _localStorage.Set(StorageKeysLocal.MessageTemplatesExpire, DateTime.Now.AddDays(1));
            }

            return isItTime;
        }

        /// <summary>
        /// The list is cached only when the call succeeds and holds at least one template. The
        /// server result is returned either way, so the caller decides what a failure means.
        /// </summary>
        private async Task<ApiResponse<MessageTemplateResponse>> GetAndCacheMessageTemplatesAsync(EventType eventType)
        {
            var serverResult = await _gatewayApi.GetMessageTemplatesAsync(_requestHelper.GetSubmitRequest(), eventType);
            if (serverResult.Success())
            {
                MessageTemplateList templates = serverResult.Content.MessageTemplates;
                if (templates.Any())
                {
                    await _eventCache.SaveMessageTemplatesAsync(eventType, templates);
                    _log.LogTrace("MessageTemplates saved to cache number items: {0}", templates);
                }
            }

            return serverResult;
        }

        /// <summary>
        /// On success, the passed template object is changed in place: its Details are replaced
        /// before the whole template is saved. On failure nothing is cached and the failed response
        /// is returned.
        /// </summary>
        private async Task<ApiResponse<MessageTemplateDetailsResponse>> GetAndCacheMessageTemplateDetailsAsync(MessageTemplate template, string eventId)
        {
            // saving the message template details to cache
            var response = await _gatewayApi.GetMessageTemplateDetailsAsync(_requestHelper.GetSubmitRequest(), template.Id);
            if (response.Success())
            {
                var details = response.Content.MessageTemplateDetails;

                // Setting the TemplateDetailsId that would now exist if using a template. The response doesn't provide this value.
                foreach (var detail in details)
                {
                    // Each detail's own Id is copied into its Template, and the event id is
                    // stamped on it.
                    detail.Template.MessageTemplateDetailId = detail.Id;
                    detail.EventId = eventId; // will need this when saving all details
                }

                // Set the details of that template
                template.Details = details;

                await _eventCache.SaveMessageTemplateAsync(template);
                _log.LogTrace("MessageTemplate saved to cache number items: {0}", template);
            }

            return response;
        }
        #endregion // Merchandise messages

        #region Ranking

        public async Task<ApiResponse<TeamRankResponse>> FetchTeamRankAsync()
        {
            // The team rank request is built from the event and team submit request of the helper.
            ApiResponse<TeamRankResponse> rankResult = await _gatewayApi.GetTeamRankAsync(_requestHelper.GetEventTeamSubmitRequest());
            return rankResult;
        }

        public async Task<ApiResponse<PersonalRankResponse>> FetchPersonalRankAsync(EventViewModel selectedEvent)
        {
            // A participant who is not on a team gets a forced error without any network call.
            if (!selectedEvent.OnTeam)
            {
                return ApiResponseExtensions.CreateForceError<PersonalRankResponse>();
            }

            ApiResponse<PersonalRankResponse> rankResult = await _gatewayApi.GetPersonalRankAsync(_requestHelper.GetEventTeamConstiuentSubmitRequest());
            return rankResult;
        }

        #endregion

        #region Misc

        /// <summary>
        /// A missing timestamp means the reminder is shown. When it is shown, the timestamp is
        /// reset to now, so the period counts again from this showing.
        /// </summary>
        public async Task<bool> ShowPrivacyReminderEveryAsync(int periodInWeeks)
        {
            var timestamp = await _securedStorage.GetDateTimeAsync(StorageKeysSecure.PrivacyReminderTimestamp);
            var show = true;

            if (timestamp != null)
            {
                // The absolute value is taken, so a stored time in the future counts the same as
                // one in the past.
                var diff = timestamp.Value - DateTime.Now;
                var days = (int)Math.Abs(diff.TotalDays);
                // Weeks are whole days divided by the number of day names (seven), rounded down.
                // For example, 15 days gives 2 weeks, which shows the reminder for a period of 2
                // but not for a period of 3.
                var weeks = days / DateTimeFormatInfo.CurrentInfo.DayNames.Length;
                show = weeks >= periodInWeeks;
            }

            if (show)
            {
                await _securedStorage.SetDateTimeAsync(StorageKeysSecure.PrivacyReminderTimestamp, DateTime.Now);
            }

            return show;
        }

        public async Task SavePrivacyReminderTimestampAsync()
        {
            // Unlike ShowPrivacyReminderEveryAsync, this always resets the timestamp, with no
            // period check.
            await _securedStorage.SetDateTimeAsync(StorageKeysSecure.PrivacyReminderTimestamp, DateTime.Now);
        }

        /// <summary>
        /// Returns true only while no timestamp is stored. That first call stores now, so every
        /// later call returns false.
        /// </summary>
        public bool ShowCheckScanQualityRecommendation()
        {
            var timestamp = _localStorage.GetDateTime(StorageKeysLocal.CheckScanQualityRecommendation);
            var showRecommendation = timestamp == null;
            if (showRecommendation)
            {
                _localStorage.Set(StorageKeysLocal.CheckScanQualityRecommendation, DateTime.Now);
            }

            return showRecommendation;
        }

        public bool BypassLoginOrRegisterScreen()
        {
            // On the first run the flag is set and all secured storage keys but this run's device id
            // are removed, so it holds no values from any earlier install. That call returns false and later calls
            // return true.
            var ranAlready = _localStorage.GetBool(StorageKeysLocal.RanAlready);
            if (!ranAlready)
            {
                _localStorage.Set(StorageKeysLocal.RanAlready, true);
                // The secured keys are removed before the device id is written back; the other
                // order would remove the id that was just saved.
                _securedStorage.RemoveKeys();
                // The device id this run already sends stays stored, so a later start is the same device to the servers.
                _securedStorage.SetAsync(StorageKeysSecure.Guid, _requestHelper.GetSubmitRequest().DeviceId).GetAwaiter().GetResult();
            }

            return ranAlready;
        }

        /// <summary>
        /// Tracks a window that moves forward each calendar day, and returns its start as the point
        /// from which donations count as new. On the very first call the start is
        /// DateTime.MinValue, so every donation counts as new.
        /// </summary>
        public DateTime CalculateNewDonationsStart(DateTime now)
        {
            var start = _localStorage.GetDateTime(StorageKeysLocal.NewDonationsStart);
            var end = _localStorage.GetDateTime(StorageKeysLocal.NewDonationsEnd);

            if (start == null)
            {
                start = DateTime.MinValue;
                _localStorage.Set(StorageKeysLocal.NewDonationsStart, start);
            }

            if (end == null)
            {
                end = now;
                _localStorage.Set(StorageKeysLocal.NewDonationsEnd, now);
            }

            // Only the calendar dates are compared. For example, with an end of day 1 at 18:00 and
            // now day 2 at 09:00, the start becomes day 1 at 18:00 and the end becomes day 2 at
            // 09:00. A second call on day 2 keeps that start and leaves the end unchanged.
            var isNewDay = now.Date > end.Value.Date;
            if (isNewDay)
            {
                start = end;
                _localStorage.Set(StorageKeysLocal.NewDonationsStart, start);
                _localStorage.Set(StorageKeysLocal.NewDonationsEnd, now);
            }

            return start.Value;
        }

        #endregion
    }
}
