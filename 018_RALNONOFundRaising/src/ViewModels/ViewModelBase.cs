/*
 * Abstract base for the app's view models, collecting the helpers they share: dialogs, loading
 * state, navigation, logout, tracking and server calls. Every dialog helper ends the loading state
 * before it opens, and reports any exception it hits instead of throwing it. Loading state is
 * written into a single LoadingParams object, and StartLoadingWithCancel ties its cancel action to
 * the token that a server call receives. CallServerHandleErrorsAsync wraps each server call: it
 * shows loading, runs the call, then sorts the outcome into cancellation, session expiry, an error
 * dialog, a retry or a network-reconnect callback. SwitchEventAsync chains the event picker,
 * server selection, cache clearing, saving and a change message, and logs the user out when the
 * server refuses the event.
 */
using System;
using System.Reactive.Disposables;
using System.Threading;
using System.Threading.Tasks;
using Acr.UserDialogs;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Messages;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Presentation;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Utilities;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using RALNONO.FundRaising.ViewModels.Registration;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Plugin.Location;
using MvvmCross.Plugin.Messenger;
using MvvmCross.Plugin.WebBrowser;
using MvvmCross.ViewModels;
using Refit;
using Polly;
using SQLite;
using System.Net;
using System.Net.Http;
using RALNONO.FundRaising.Extensions;

namespace RALNONO.FundRaising.ViewModels
{
    /// <summary>
    /// Subclasses that also implement ITrackingInfo get screen and event tracking; for any other
    /// subclass the tracking methods do nothing.
    /// </summary>
    public abstract class ViewModelBase : ViewModelBaseLazy, IClose, ILoading
    {
        /// <summary>
        /// Used only by the retry dialog shown when selecting an event on the server fails.
        /// </summary>
        private const string MessageRetry = "An error occurred with the network. Press Retry to try again.";
        /// <summary>
        /// Re-evaluated on each access; it is null when the concrete view model does not implement
        /// ITrackingInfo.
        /// </summary>
        private ITrackingInfo TrackingInfo => this as ITrackingInfo;

        /// <summary>
        /// Ignore is the SQLite attribute, so this property is left out of table mapping; the
        /// instance is resolved from the IoC container once, when the view model is constructed.
        /// </summary>
        [Ignore]
        public ILoadingParams LoadingParams { get; } = Mvx.IoCProvider.Resolve<ILoadingParams>();


        protected bool HasNetworkAccess()
        {
            return DeviceRepository.HasNetworkConnection;
        }

        public override void TrackScreenView()
        {
            if (TrackingInfo != null)
            {
                // The comparison with false also skips the view when the screen name is null, not
                // just when it is empty.
                if (TrackingInfo?.TrackingScreenName?.IsNullOrEmpty() == false)
                {
                    Tracking.SendView(TrackingInfo.TrackingScreenName, GetType());
                }
            }
        }

        protected async Task<bool> IsValidVersionAsync()
        {
            // A fresh VersionViewModel is built for each check; on an invalid version the upgrade
            // screen is opened before false is returned, so callers only need to stop their own
            // work.
            var validVersion = await Mvx.IoCProvider.IoCConstruct<VersionViewModel>().ValidVersionAsync();
            
            if (!validVersion)
            {
                await ShowUpgradeScreenAsync();
            }

            return validVersion;
        }

        private async Task ShowUpgradeScreenAsync()
        {
            await NavService.Navigate<UpgradeVersionViewModel>();
        }

        protected async Task AlertAsync(string message, string title, string okText)
        {
            try
            {
                // Loading is ended first so the alert is not shown under a loading overlay; any
                // exception from the dialog is reported and swallowed, so the returned task still
                // completes normally.
                EndLoading();
                await UserDialogs.AlertAsync(message, title, okText);
            }
            catch (Exception ex)
            {
                Instrument.ReportHandled(ex);
            }
        }

        protected async Task AlertAsync(string message, string title = null)
        {
            try
            {
                EndLoading();
                await UserDialogs.AlertAsync(message, title);
                
            }
            catch (Exception ex)
            {
                Instrument.ReportHandled(ex);
            }
        }

        protected async Task AlertAsync(AlertConfig alertConfig)
        {
            try
            {
                EndLoading();
                await UserDialogs.AlertAsync(alertConfig);
            }
            catch (Exception ex)
            {
                Instrument.ReportHandled(ex);
            }
        }

        protected void ShowBrowser(string url)
        {
            Mvx.IoCProvider.Resolve<IMvxWebBrowserTask>().ShowWebPage(url);
        }

        /// <summary>
        /// Shows nothing by itself: it only stores the text and cancel action on LoadingParams, and
        /// a null onCancel replaces any earlier cancel action; membername is filled in by the
        /// compiler for the trace.
        /// </summary>
        public virtual void StartLoading(string text = "", Action onCancel = null, [System.Runtime.CompilerServices.CallerMemberName]string membername = "")
        {
            TraceDebugInfo(membername, nameof(StartLoading));
            LoadingParams.OnCancel = onCancel;
            LoadingParams.Text = text;
        }

        public virtual CancellationTokenSource StartLoadingWithCancel(string text = "", [System.Runtime.CompilerServices.CallerMemberName]string membername = "", CancellationTokenSource cancellationToken = null)
        {
            TraceDebugInfo(membername, nameof(StartLoadingWithCancel));
            // A caller-supplied source is reused, so the caller's token and the loading overlay's
            // cancel act on the same source; otherwise a new source is created and handed back to
            // the caller.
            CancellationTokenSource innerCancellationToken = cancellationToken ?? new CancellationTokenSource();
            // Passing Cancel as the loading cancel action means cancelling the overlay cancels the
            // token given to the server call.
            StartLoading(text, innerCancellationToken.Cancel, nameof(StartLoadingWithCancel));
            return innerCancellationToken;
        }

        public virtual void EndLoading([System.Runtime.CompilerServices.CallerMemberName]string membername = "")
        {
            TraceDebugInfo(membername, nameof(EndLoading));
            LoadingParams.Cancel();
        }

        /// <summary>
        /// Indexer that returns whatever FileReader.Read gives for the file name, for example
        /// this["file.txt"].
        /// </summary>
        public string this[string filename] => FileReader.Read(filename);

        public async Task DoCloseAsync()
        {
            await NavService.Close(this);
        }

        public async Task LogoutAndShowLoginAsync(bool shouldLogoutFromServer = true)
        {
            // Logout completes before the login screen is opened.
            await LogoutAsync(shouldLogoutFromServer);
            await NavService.Navigate<LoginViewModel>();
        }

        protected async Task LogoutAsync(bool shouldLogoutFromServer = true)
        {
            StartLoading("Logging out");
            await Mvx.IoCProvider.Resolve<ILoginRepository>().LogoutAsync(shouldLogoutFromServer);
            EndLoading();
        }

        /// <summary>
        /// Shared by both PreventMultipleInvokes helpers, so a sync and an async action share one
        /// cool-down; MinValue lets the first press always pass.
        /// </summary>
        private DateTime _buttonPressed = DateTime.MinValue;

        protected async Task PreventMultipleInvokesAsync(Func<Task> func)
        {
            // Example: a press at 10:00:00.0 runs, one at 10:00:00.8 is dropped, and one at
            // 10:00:01.2 runs; the time is stored before func is awaited, so the cool-down counts
            // from the start of the work, not its end.
            if (DateTime.Now > _buttonPressed.AddSeconds(1)) // 1 second cool-down
            {
                _buttonPressed = DateTime.Now;
                await func();
            }
        }

        protected void PreventMultipleInvokes(Action action)
        {
            if (DateTime.Now > _buttonPressed.AddSeconds(1)) // 1 second cool-down
            {
                _buttonPressed = DateTime.Now;
                action();
            }
        }        
        
        /// <summary>
        /// With no loading text and no dialog title, no overlay or dialog is shown; failures come
        /// back only in the returned response, and a session 401 still publishes the unauthorized
        /// message.
        /// </summary>
        public async Task<ApiResponse<T>> CallServerHandleErrorsAsync<T>(Func<CancellationTokenSource, Task<ApiResponse<T>>> fnCallServer)
        where T : ResponseBase, new()
        {
            return await CallServerHandleErrorsAsync(fnCallServer, null, null);
        }

        public async Task<ApiResponse<T>> CallServerHandleErrorsAsync<T>(Func<CancellationTokenSource, Task<ApiResponse<T>>> fnCallServer,
            string loadingText = null,
            string errorDialogTitle = null,
            string errorDialogText = null,
            HttpStatusCode? ignoreStatusCode = null,
            bool retry = false,
            bool throwException = false,
            Func<ApiResponse<T>, Task<bool>> fnOnError = null,
            CancellationTokenSource cancellationToken = null,
            Func<Task> onHandleInternetReConnected = null)
        where T : ResponseBase, new()
        {
            // Loading is shown only for a non-empty text, and that flag also decides whether
            // EndLoading runs after the call.
            bool showLoading = !loadingText.IsNullOrEmpty();

            var cts = cancellationToken;
            try
            {
                // An already cancelled source returns a forced error at once, without calling the
                // server or showing loading.
                if (cts != null && cts.IsCancellationRequested)
                {
                    return ApiResponseExtensions.CreateForceError<T>(new TaskCanceledException());
                }

                if (showLoading)
                {
                    // From here cts is either the caller's source or a new one from
                    // StartLoadingWithCancel, so the overlay's cancel reaches the call.
                    cts = StartLoadingWithCancel(loadingText, nameof(CallServerHandleErrorsAsync), cts);
                }

                Log.LogTrace("Before CallServer");

                // The call runs on a thread-pool thread; cts is still null when there is no
                // loading text and no caller source, so fnCallServer must accept null.
                var response = await Task.Run(() => fnCallServer(cts));

                Log.LogTrace("After CallServer");

                if (showLoading)
                {
                    Log.LogTrace("After CallServer EndLoading");
                    EndLoading();
                }

                var success = response.Success();

                // Cancellation noticed after the call returns overrides the response, even a
                // successful one.
                if (cts is { IsCancellationRequested: true })
                {
                    var taskCanceledException = new TaskCanceledException();
                    
                    if (throwException)
                    {
                        throw taskCanceledException;
                    }
                    
                    response = ApiResponseExtensions.CreateForceError<T>(taskCanceledException);
                }
                else if (success || fnOnError is not { } || !await fnOnError(response))
                {
                    // A session 401 is checked first; it publishes UnauthorizedLanribexMessage and
                    // shows no error dialog.
                    if (await IsLanribexUnauthorizationErrorAsync(response))
                    {
                        MvxMessenger.Publish(new UnauthorizedLanribexMessage(this));
                    }
                    else if (false == success && errorDialogTitle is not null
                                              && (!ignoreStatusCode.HasValue || response.StatusCode != ignoreStatusCode))
                    {

                        // Covers a cancel that arrives while fnOnError is running.
                        if (cts is not { IsCancellationRequested: true })
                        {
                            EndLoading();
                            if (retry)
                            {
                                // The user's choice replaces retry; Cancel returns the failed
                                // response with no further alert.
                                retry = await RaiseRetryDialogAsync(errorDialogTitle);
                                if (retry)
                                {
                                    // The retry goes back through this method with the same
                                    // function and dialog settings; fnOnError, the caller's source
                                    // and the reconnect callback are not passed on, and
                                    // throwException is false.
                                    response = await CallServerHandleErrorsAsync(fnCallServer, loadingText, errorDialogTitle, errorDialogText, ignoreStatusCode,
                                        retry, false);
                                }
                            }
                            else
                            {
                                // errorDialogText, when given, is shown instead of the server's
                                // error list joined with line breaks.
                                await AlertAsync(errorDialogText ?? response.ErrorsWithLineBreaks(), errorDialogTitle, "OK");
                            }
                        }
                    }
                }

                return response;
            }
            catch (TaskCanceledException ex)
            {
                Log.LogError(ex, "CallServer");
                EndLoading();
                if (throwException)
                {
                    throw;
                }

                return ApiResponseExtensions.CreateForceError<T>(ex);
            }
            catch (OperationCanceledException ex)
            {
                Log.LogError(ex, "CallServer");
                EndLoading();
                if (throwException)
                {
                    throw;
                }

                return ApiResponseExtensions.CreateForceError<T>(ex);
            }
            catch (Exception ex)
            {
                Log.LogError(ex, "CallServer");
                EndLoading();
                
                // DeviceRepository.IsCancelled decides whether other exception types still count
                // as a cancellation.
                if (DeviceRepository.IsCancelled(ex))
                {
                    if (throwException)
                    {
                        throw ex;
                    }
                    return ApiResponseExtensions.CreateForceError<T>(ex);
                }
                
                //inner exception is netWork exception
                var isNetWorkException = ex is WebException || ex.InnerException is WebException
                                         || ex is HttpRequestException || ex.InnerException is HttpRequestException
                                         || !DeviceRepository.HasNetworkConnection;

                var networkDisplayTitle = errorDialogTitle ?? "Network Error";

                if (isNetWorkException &&  onHandleInternetReConnected != null)
                {
                    // Declared as null first so the lambda can refer to itself when it
                    // unsubscribes.
                    EventHandler<Xamarin.Essentials.ConnectivityChangedEventArgs> onConnectivityChanged = null;
                    onConnectivityChanged = (sender, e) =>
                    {
                        // Change events that still find no connection leave the handler
                        // subscribed; the first one with a connection unsubscribes it and then
                        // runs the callback once.
                        if (DeviceRepository.HasNetworkConnection)
                        {
                            Xamarin.Essentials.Connectivity.ConnectivityChanged -= onConnectivityChanged;
                            onHandleInternetReConnected();
                        }
                    };
                    Xamarin.Essentials.Connectivity.ConnectivityChanged += onConnectivityChanged;
                }

                // A retry is offered only for network failures; other errors with retry set fall
                // through to the alert when a title is given.
                if (retry & isNetWorkException)
                {
                    retry = await RaiseRetryDialogAsync(networkDisplayTitle, isNetWorkException);
                    if (retry)
                    {
                        return await CallServerHandleErrorsAsync(fnCallServer, loadingText,
                            errorDialogTitle, errorDialogText, ignoreStatusCode, retry);
                    }
                }
                else if (errorDialogTitle != null)
                {
                    // Network failures get a fixed message, other errors the full exception text;
                    // the title falls back to "Network Error" when none was given.
                    await AlertAsync(isNetWorkException
                        ? @"An error occurred with the network. Please connect to a network and try again.".Replace("\\", "")
                        : ex.ToString(), networkDisplayTitle);
                }

                // A network failure returns a fixed message instead of the exception, so callers
                // can show the error text directly.
                return isNetWorkException
                    ? ApiResponseExtensions.CreateForceError<T>(@"An error occurred with the network. Please connect to a network and try again.".Replace("\\", ""))
                    : ApiResponseExtensions.CreateForceError<T>(ex);
            }
        }

        /// <summary>
        /// A 401 with no request message counts as a session error. Otherwise, only a request body
        /// containing "lanribex session" in any case counts. Other 401s go on to normal error
        /// handling.
        /// </summary>
        private async Task<bool> IsLanribexUnauthorizationErrorAsync<T>(ApiResponse<T> apiResponse) where T : ResponseBase, new()
        {
            if (apiResponse.StatusCode == HttpStatusCode.Unauthorized)
            {
                var messageRequest = apiResponse.RequestMessage;
                if (messageRequest == null)
                {
                    return true;
                }

                // A request with no content is read as an empty string and so is not treated as a
                // session error.
                var content = messageRequest.Content == null ? "" : await messageRequest.Content.ReadAsStringAsync();
                var lanribexSessionError = content.ToLowerInvariant().Contains("lanribex session");

                return lanribexSessionError;
            }

            return false;
        }
        
        /// <summary>
        /// Returns true only for Retry; Cancel or a failed dialog gives false.
        /// </summary>
        private async Task<bool> RaiseRetryDialogAsync(string title, bool isNetworkIssue = false)
        {
            var message = "";
            if (isNetworkIssue)
            {
                // The trailing space separates this sentence from the Retry text appended below.
                message = @"An error occurred with the network. Please connect to a network and try again. ";
            }
            message += @"Press Retry to try again and Cancel to exit";

            var confirmationResponse = await ConfirmAsync(message, title, "Retry", "Cancel");
            return confirmationResponse;
        }

        protected async Task<bool> ConfirmAsync(string message, string title, string okText = null, string cancelText = null)
        {
            try
            {
                EndLoading();
                return await UserDialogs.ConfirmAsync(message, title, okText, cancelText);
            }
            catch (Exception exception)
            {
                Instrument.ReportHandled(exception);
                // A failed dialog is treated the same as pressing Cancel.
                return false;
            }
        }

        protected async Task<bool> StartEventRegistrationProcessIfConfirmedAsync(LanribexSessionResponse lanribexSessionResponse, EventTypesBackTo eventTypesBackTo)
        {
            // Returns the user's choice; when the user chooses to register, this view model is
            // also closed after the registration screen opens.
            var register = await RaiseNotRegisteredEventAsync();
            if (register)
            {
                await StartEventRegistrationProcessAsync(lanribexSessionResponse, eventTypesBackTo);
            }

            return register;
        }

        protected async Task StartAccountRegistrationProcessAsync()
        {
            await NavService.Navigate<AccountRegistrationViewModel>();
        }

        protected async Task StartEventRegistrationProcessAsync(LanribexSessionResponse lanribexSessionResponse, EventTypesBackTo eventTypesBackTo)
        {
            await NavService.Navigate<EventTypesViewModel, IParameter>(new RegistrationParameter(
                lanribexSessionResponse, null, eventTypesBackTo));
            // Closed after the navigation, so going back does not return to this screen.
            await NavService.Close(this);
        }

        private async Task<bool> RaiseNotRegisteredEventAsync()
        {
            const string message = "You are not registered for any currently active events. Press 'Register for an Event' to start the event registration process or press 'Cancel' to go back to login";
            var confirmationResponse = await ConfirmAsync(message, "Not Registered", "Register for an Event", "Cancel");
            return confirmationResponse;
        }

        protected async Task<PromptResult> PromptAsync(string message, string title, string okText, string cancelText, string prompt, InputType inputType)
        {
            try
            {
                EndLoading();
                return await UserDialogs.PromptAsync(message, title, okText, cancelText, prompt, inputType);
            }
            catch (Exception exception)
            {
                Instrument.ReportHandled(exception);
                // A failed prompt returns Ok false with text "Bad", so the text is meaningful only
                // when Ok is true.
                return new PromptResult(false, "Bad");
            }
        }

        protected async Task<PromptResult> PromptAsync(PromptConfig promptConfig)
        {
            try
            {
                EndLoading();
                return await UserDialogs.PromptAsync(promptConfig);
            }
            catch (Exception exception)
            {
                Instrument.ReportHandled(exception);
                return new PromptResult(false, "Bad");
            }
        }

        /// <summary>
        /// Shows the select default event dialog aiming to change the selected event for the observer
        /// </summary>
        /// <returns>The select default event.</returns>
        protected async Task<EventViewModel> SwitchEventAsync(bool userInvoked = false)
        {
            // RegisteredEventsResponse must be set by the subclass before this call, since it is
            // passed to the picker as is.
            var selectedEvent = await ShowSelectEventsAsync(new EventSelectionViewParameter(userInvoked, RegisteredEventsResponse));
            // A dismissed picker or an event with no type is returned as is, with no server call
            // and no loading.
            if (selectedEvent == null || selectedEvent.EventType == EventType.NotSet)
            {
                return selectedEvent;
            }

            StartLoading();

            // On success, caches are cleared before the new event is saved, then
            // EventChangedMessage is published; on failure the user is told the event is closed
            // and logged out, and null is returned.
            if (await SelectEventOnServerAsync(selectedEvent))
            {
                await ClearCaches();
                await EventRepository.SaveAndTrackAsync(selectedEvent);
                Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new EventChangedMessage(this));
            }
            else
            {
                await LogoutOnClosedEventAsync(selectedEvent);
                return null;
            }

            // Only the success path ends loading here; the failure path ends it inside
            // LogoutOnClosedEventAsync.
            EndLoading();

            return selectedEvent;
        }

        /// <summary>
        /// Gets the saved the response from the success of SetEvent
        /// This can be used to get the complete SelectDefaultEventResponse record
        /// Saving it off here, rather than passing it into ViewModel so that we don't have to change all the ViewModels downstream.
        /// </summary>
        protected RegisteredEventsResponse RegisteredEventsResponse { get; set; }

        private async Task ClearCaches()
        {
            await Mvx.IoCProvider.Resolve<ILoginRepository>().ClearCachesAsync();
        }

        /// <summary>
        /// Selects the event 
        /// </summary>
        /// <param name="selectedEvent">Selected event.</param>
        private async Task<bool> SelectEventOnServerAsync(EventViewModel selectedEvent)
        {
            var response = await SelectOnServerAsync(selectedEvent);
            var success = response.Success();
            if (success)
            {
                var selectDefaultEventResponse = response.Content;
                var team = selectDefaultEventResponse.Team;
                var teamCaptain = selectDefaultEventResponse.Context.TeamCaptain;
                // A missing team-captain value counts as not a captain.
                var isTeamCaptain = teamCaptain ?? false;
                var currentUser = Mvx.IoCProvider.Resolve<ICurrentUser>();
                currentUser.IsTeamCaptain = isTeamCaptain;
                CopyTeamInfo(selectedEvent, team?.TeamName);

                // No loading text or title is passed, so no dialog is shown; HasCheckInPermission
                // is true only when this check succeeds, so any failure means no check-in
                // permission.
                var canPermitCheckIn = await Task.Run(() => CallServerHandleErrorsAsync(cts => GatewayApi.IsUserEventManagerAsync(RequestHelper.GetSubmitRequest(),
                    currentUser.ConstituentId,
                    selectedEvent.EventId)));

                selectedEvent.HasCheckInPermission = canPermitCheckIn.Success();
            }
            else
            {
                EndLoading();
                // Forbidden returns false at once, which leads to the closed-event logout; any
                // other failure offers a retry that may repeat as long as the user keeps pressing
                // Retry.
                if (response.StatusCode != HttpStatusCode.Forbidden)
                {
                    if (await RaiseDialogRetryAsync())
                    {
                        success = await SelectEventOnServerAsync(selectedEvent);
                    }
                }
            }

            return success;
        }

        private async Task<bool> RaiseDialogRetryAsync()
        {
            const string message = MessageRetry;
            var confirmationResponse = await ConfirmAsync(message, "Network Error", "Retry", "Cancel");
            return confirmationResponse;
        }

        protected async Task<ApiResponse<SelectEventResponse>> SelectOnServerAsync(EventViewModel selectedEvent)
        {
            // Passes the event and team ids with an empty string as the third argument.
            return await EventRepository.SelectEventAsync(selectedEvent.EventId, selectedEvent.TeamId, "");
        }

        private void CopyTeamInfo(EventViewModel selectedEvent, string teamName)
        {
            selectedEvent.TeamName = teamName;
            selectedEvent.IsCurrent = true;
        }

        public async Task<EventViewModel> ShowSelectEventsAsync(EventSelectionViewParameter eventSelectionViewParameter)
        {
            // The picker's result is cast with as, so a dismissed picker or any other result type
            // gives null.
            return await NavService.Navigate<EventsViewModel, IParameter, IReturnType>(eventSelectionViewParameter) as EventViewModel;
        }

        public async Task ReloadTabbedHomeAsync()
        {
            // Sends a presentation hint through the navigation service.
            await NavService.ChangePresentation(new ReloadTabbedHomePresentationHint());
        }

        public virtual void SendTrackingEvent(string action, EventViewModel selectedEvent = null)
        {
            if (TrackingInfo != null)
            {
                // Category and label come from ITrackingInfo, and only the action comes from the
                // caller.
                Tracking.SendEvent(TrackingInfo.TrackingCategory, action, TrackingInfo.TrackingLabel);
            }
        }

        public virtual void SendTrackingEventError(string action)
        {
            if (TrackingInfo != null)
            {
                // Same as SendTrackingEvent but always under the fixed "Errors" category.
                Tracking.SendEvent("Errors", action, TrackingInfo.TrackingLabel);
            }
        }

        protected async Task LogoutOnClosedEventAsync(EventViewModel eventViewModel)
        {
            // With a null event there is no alert and no loading text, but logout, navigation to
            // login and EndLoading still run.
            if (eventViewModel != null)
            {
                await AlertEventClosedAsync(eventViewModel);
                StartLoading("Logging out");
            }

            await Mvx.IoCProvider.Resolve<ILoginRepository>().LogoutAsync();
            await NavService.Navigate<LoginViewModel>();
            EndLoading();
        }

        private async Task AlertEventClosedAsync(EventViewModel selectedEvent)
        {
            // The null-conditional lets a null event add nothing to the message for the event
            // name.
            await AlertAsync($"Current selected event {selectedEvent?.NameFormatted} has been closed, you will be logged out so that you can select an open event", "Event Closed", "OK");
        }
    }
}
