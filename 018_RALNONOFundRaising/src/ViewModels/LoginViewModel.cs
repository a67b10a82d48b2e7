/*
 * Login screen logic: LoginViewModelBase runs a site or social login, links the result to the
 * fundraising gateway account, and handles failures and a delay after repeated failures, while
 * LoginViewModel decides what a linked login leads to. A successful link asks the server whether
 * the user is registered for events; registered users are saved and sent through event selection
 * to the tabbed home, and others are offered event registration or logged out. Loading indicators
 * are started and ended around each server step, and the selected event is refreshed from a cache
 * on both preparation and initialization.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using RALNONO.FundRaising.ViewModels.Registration;
using Acr.UserDialogs;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross;
using MvvmCross.Commands;
using Microsoft.Extensions.Logging;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels.LinkProfile;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation(HasTopBar = false)]
    public class LoginViewModel : LoginViewModelBase, ITrackingInfo
    {
        private readonly IEventCache _eventCache;
        private readonly IHiddenMenu _hhiddenMenu;
        private ICommand _showForgotUserNamePasswordViewCommand;
        private ICommand _registerForEventCommand;
        private EventViewModel _selectedEvent;
        private HiddenMenuRequester HiddenMenuRequester { get; } = new HiddenMenuRequester(111122223333L);
        public MvxCommand<int> HiddenMenuCommand => HiddenMenuRequester.HiddenMenuCommand;

        public LoginViewModel(
            ILanribex lanribex,
            IAppBoy appBoy,
            IEventCache eventCache,
            IAuthenticationRepositoryGateway authRepo,
            ICurrentUser currentUser,
            ILoginRepository loginRepository,
            IUserDialogs userDialogs,
            ITracking tracking) :
            base(lanribex, appBoy, currentUser, loginRepository, tracking)
        {
            _eventCache = eventCache;
        }

        /// <summary>
        /// Expects an AccountParameter; any other parameter type throws on the cast. Only non-empty
        /// email and password values overwrite the entries, so an empty parameter leaves them as
        /// they are.
        /// </summary>
        public override void Prepare(IParameter param)
        {
            TraceDebugInfo("Param BEGIN");
            var p = (AccountParameter)param;
            // Anonymous to Surface sets the values
            if (!p.Email.IsNullOrEmpty())
            {
                Email.Entry = p.Email;
            }
            if (!p.Password.IsNullOrEmpty())
            {
                Password.Entry = p.Password;
            }

            // The discarded task runs without being awaited; Initialize later awaits the same
            // fetch, so the cached event may be saved twice.
            _ = FetchSelectedEventAsync(); // reload preloaded events on the background

            TraceDebugInfo("Param END");
        }

        public override void ViewDisappearing()
        {
            base.ViewDisappearing();
            // If showing then errors from returning
            if (Email.ShowValidationError && Password.ShowValidationError)
            {
                Email.ShowValidationError = Password.ShowValidationError = false;
            }
        }

        public override async Task Initialize()
        {
            TraceDebugInfo("BEGIN");
            await base.Initialize();
            await FetchSelectedEventAsync().ConfigureAwait(false);
            TraceDebugInfo("END");
        }

        /// <summary>
        /// Runs from the base class constructor, before _eventCache is assigned, so it must not use
        /// that field.
        /// </summary>
        protected override void AddToEntries()
        {
            Email = this.AddToEntries<EmailViewModel>(nameof(Email));
            Password = this.AddToEntries<PasswordViewModel>(nameof(Password));
        }

        public override async Task ShowNextViewModelAsync()
        {
            await SelectEventThenShowTabbedHomeAsync();
        }

        public override string NextText => "LOG IN";

        public EventViewModel SelectedEvent
        {
            get => _selectedEvent;
            set
            {
                _selectedEvent = value;
                RaisePropertyChanged(() => SelectedEvent);
            }
        }
        /// <summary>
        /// Ensures an event is chosen, then navigates only when one exists with a defined event
        /// type; otherwise it stays on this screen, after any error alert shown while loading.
        /// </summary>
        public async Task SelectEventThenShowTabbedHomeAsync()
        {
            TraceDebugInfo("BEGIN");
            await LoadOrSelectCurrentEventAsync(null); // No update goal, use register goal.    
            if (SelectedEvent != null && SelectedEvent.EventType != EventType.UndefinedEvent)
            {
                await ShowTabbedHomeAsync();
            }
            TraceDebugInfo("END");
        }

        /// <summary>
        /// Saves and tracks the cached event with its children when the cache returns one; a null
        /// result leaves the repository untouched.
        /// </summary>
        public async Task FetchSelectedEventAsync()
        {
            TraceDebugInfo("BEGIN");
            var eventFull = await _eventCache.FetchWithChildrenAsync().ConfigureAwait(false);
            if (eventFull is not null)
            {
                await EventRepository.SaveAndTrackAsync(eventFull);
            }
            TraceDebugInfo("END");
        }

        /// <summary>
        /// Carries the typed email to the forgotten password screen, then closes this screen.
        /// </summary>
        public ICommand ShowForgotUserNamePasswordViewCommand => _showForgotUserNamePasswordViewCommand ?? (_showForgotUserNamePasswordViewCommand = new MvxAsyncCommand(async () =>
            {
                Tracking.SendEvent(TrackingCategory, "Forgot username or password", "link tap");
                await NavService.Navigate<ForgotPasswordViewModel, IParameter>(new AccountParameter(Email.Entry));
                await NavService.Close(this);
            }));

        /// <summary>
        /// Opens account registration, then closes this screen.
        /// </summary>
        public ICommand RegisterForEventCommand => _registerForEventCommand ?? (_registerForEventCommand = new MvxAsyncCommand(async () =>
            {
                SendTrackingEvent("Tap - Register for an event");
                await NavService.Navigate<Registration.AccountRegistrationViewModel>();
                await NavService.Close(this);
            }));

        public override void SendTrackingEventError(string label)
        {
            Tracking.SendEvent("Errors", "Errors", label);
        }

        /// <summary>
        /// Maps the registration check to the outcome: Success saves the user and returns true;
        /// NoEvents reports the error and offers event registration, saving the user only if that
        /// is accepted yet still returning false; any other result, including a failed server call
        /// reported as Cancel, logs the user out.
        /// </summary>
        protected override async Task<bool> HandleLoginLinkedSuccess(LoginResponse loginResponse, User user, LanribexSessionResponse lanribexSessionResponse, System.Threading.CancellationTokenSource cts)
        {
            bool success = false;
            bool saveUser = false;
            var isRegistered = await IsRegisteredAsync(cts);
            Instrument.Log("isRegistered: {0}", isRegistered);
            if (isRegistered == Registered.Success)
            {
                success = true;
                saveUser = true;
            }
            else if (isRegistered == Registered.NoEvents)
            {
                SendTrackingEventError("Not RegisteredForEvent");
                ReportToInstrumentation("Not RegisteredForEvent", loginResponse);
                saveUser = await StartEventRegistrationProcessIfConfirmedAsync(lanribexSessionResponse, EventTypesBackTo.Login);
                success = false;
            }

            if (saveUser) // Login or Register
            {
                SendTrackingEvent(loginResponse.LoginType.GetEnumDescription() + " Login");
                SaveUser(user);
            }
            else
            {
                StartLoading("Logging out", membername: nameof(HandleLoginLinkedSuccess));
                await _loginRepository.LogoutAsync(true);
                EndLoading(membername: nameof(HandleLoginLinkedSuccess));
            }
            return success;
        }

        public string TrackingCategory => "Login";
        public string TrackingLabel => "";
        public string TrackingScreenName => TrackingCategory;

        private async Task OnShowEventCommunicationsErrorAsync()
        {
            await AlertAsync("We're having trouble retrieving your events. Please try again later.", "Communications Error", "Close");
        }

        public string VersionAndCopyrightLabel => VersionHelper.VersionAndCopyrightLabel;

        /// <summary>
        /// Only contacts the server when there is no event or its type is undefined. On success it
        /// looks up the server's current event id in the cache: a hit is copied into a fresh
        /// EventViewModel, and a miss falls back to SwitchEventAsync. A failed call shows the
        /// communications error alert and leaves SelectedEvent as it was.
        /// </summary>
        private async Task LoadOrSelectCurrentEventAsync(string updateGoal)
        {
            TraceDebugInfo($"BEGIN | Has Event: {SelectedEvent != null}");
            if (SelectedEvent == null || SelectedEvent.EventType == EventType.UndefinedEvent)
            {
                var currentEvent = await CallServerHandleErrorsAsync(async canlationToken => await GatewayApi.GetCurrentEventAsync(RequestHelper.GetSubmitRequest()));
                if (currentEvent.Success())
                {
                    var found = await Task.Run(async () => await _eventCache.FetchEventAsync(currentEvent.Content.Context.EventId));
                    if (found is not null)
                    {
                        // Only copy what server gives because the event may not be a local database item
                        var copy = Mvx.IoCProvider.IoCConstruct<EventViewModel>();
                        copy.Copy(found);
                        SelectedEvent = copy;
                    }
                    else
                    {
                        SelectedEvent = await SwitchEventAsync();
                    }
                }
                else
                {
                    await OnShowEventCommunicationsErrorAsync();
                }
            }
            TraceDebugInfo("END");
        }
    }

    /// <summary>
    /// Shared login flow for screens that log in with email and password or a social provider,
    /// where the int 'what' is cast to LoginType. Subclasses supply the entries through
    /// AddToEntries and decide the result of a linked login through HandleLoginLinkedSuccess.
    /// </summary>
    public abstract class LoginViewModelBase : RegistrationNextViewModelBase<EventTypesViewModel>
    {
        protected readonly ILanribex Lanribex;
        protected readonly IAppBoy AppBoy;
        private readonly ICurrentUser _currentUser;
        protected readonly ILoginRepository _loginRepository;
        private readonly ITracking _tracking;
        /// <summary>
        /// Counts failed server logins; it is incremented in HandleLoginFailureAsync, and once it
        /// reaches MaxFailedLoginAttempts every further attempt is held back 20 seconds.
        /// </summary>
        public int FailedLoginAttempts { get; set; }
        protected const string LoginError = "An error occurred during login please try again.";
        public const int MaxFailedLoginAttempts = 5;
        private const string LoggingInText = "Logging in";
        private bool _passwordIsHidden = true;
        private PasswordViewModel _password;
        private EmailViewModel _email;
        private ICommand _showHidePasswordCommand;

        protected LoginViewModelBase(
            ILanribex lanribex,
            IAppBoy appBoy,
            ICurrentUser currentUser,
            ILoginRepository loginRepository,
            ITracking tracking)
        {
            Lanribex = lanribex;
            AppBoy = appBoy;
            _currentUser = currentUser;
            _loginRepository = loginRepository;
            _tracking = tracking;

            // Virtual call from the constructor: the subclass override runs before the subclass
            // constructor body, so it can only rely on fields set here or by initializers.
            AddToEntries();
        }

        public override void ViewPostCreated()
        {
            base.ViewPostCreated();

            _ = Task.Run(IsUpgradeNecessaryAsync); // Do not wait (could take some time if slow network)
        }
        /// <summary>
        /// Awaits the version check and ignores its result.
        /// </summary>
        private async Task IsUpgradeNecessaryAsync()
        {
            await IsValidVersionAsync();
        }


        public override void ViewCreated()
        {
            base.ViewCreated();

            ThemeHelper.SetupTheme(EventType.UndefinedEvent);
        }
        public override void ViewAppeared()
        {
            base.ViewAppeared();

            // The theme is set for an undefined event both on creation and each time the view
            // reappears, so returning from another screen sets it again.
            ThemeHelper.SetupTheme(EventType.UndefinedEvent);
        }

        protected abstract void AddToEntries();

        protected abstract Task<bool> HandleLoginLinkedSuccess(LoginResponse loginResponse, User user, LanribexSessionResponse lanribexSessionResponse, System.Threading.CancellationTokenSource cts);

        /// <summary>
        /// Social logins call the repository without the email and password, so both entries become
        /// optional for them.
        /// </summary>
        protected override void PreValidate(int what)
        {
            var isSocial = IsSocial(what);
            Email.EntryOptional = isSocial;
            Password.EntryOptional = isSocial;
        }

        /// <summary>
        /// Social logins skip field validation and go straight to OnValidationSuccessAsync,
        /// ignoring bypassOnValidationSuccess; other types use the base validation.
        /// </summary>
        public override Task<bool> ValidateAsync(int what, bool bypassOnValidationSuccess = false)
        {
            if (IsSocial(what))
            {
                return OnValidationSuccessAsync(what);
            }
            else
            {
                return base.ValidateAsync(what, bypassOnValidationSuccess);
            }
        }

        /// <summary>
        /// Sends the login and hands the response to HandleLoginSuccessAsync. The finally block
        /// always ends the loading indicator, even on cancellation, which returns false without an
        /// alert. A LanribexException counts as a failed login and may trigger the delay; any other
        /// exception is reported and shown in an alert naming the login type.
        /// </summary>
        protected override async Task<bool> ServerValidateAsync(int what)
        {
            TraceDebugInfo("BEGIN");
            var loginType = (LoginType)what;

            try
            {
                bool isSocial = IsSocial(what);

                // Example: after five failed attempts the count is 5, so this and every later
                // attempt shows "Logging in" and waits 20 seconds before contacting the server.
                if (FailedLoginAttempts >= MaxFailedLoginAttempts)
                {
                    StartLoading(LoggingInText, membername: nameof(ServerValidateAsync));
                    await Task.Delay(TimeSpan.FromSeconds(20));
                }

                if (isSocial && (DeviceRepository.IsIos && DeviceRepository.OSVersion.Major <= 12))
                {
                    // Fix for IOS Social login issue < IOS 13
                    EndLoading(membername: nameof(ServerValidateAsync));
                }

                var loginResponse = isSocial ?
                    await _loginRepository.LoginSocialAsync(loginType) :
                    await _loginRepository.LoginSiteAsync(Email.Entry, Password.Entry);

                // This indicator covers the gateway linking and registration checks that follow.
                StartLoading(LoggingInText, membername: nameof(ServerValidateAsync));
                var success = await HandleLoginSuccessAsync(loginResponse);
                EndLoading(membername: nameof(ServerValidateAsync));
                TraceDebugInfo("END");
                return success;
            }
            catch (System.Threading.Tasks.TaskCanceledException)
            {
                // request canceled
                return false;
            }
            catch (LanribexException exception)
            {
                EndLoading(membername: nameof(ServerValidateAsync));
                await HandleLoginFailureAsync(exception);
                return false;
            }
            catch (Exception exception)
            {
                Instrument.ReportHandled(exception);
                EndLoading(membername: nameof(ServerValidateAsync));
                await AlertAsync("Failed unexpectedly, please try again, or try different login method", "Login via " + loginType.GetEnumDescription());
                return false;
            }
            finally
            {
                EndLoading(membername: nameof(ServerValidateAsync));
            }
        }

        public EmailViewModel Email
        {
            get => _email;
            set
            {
                _email = value;
                RaisePropertyChanged(() => Email);
            }
        }

        public PasswordViewModel Password
        {
            get => _password;
            set
            {
                _password = value;
                RaisePropertyChanged(() => Password);
            }
        }

        protected virtual void CalculatedPasswordStrength()
        {
        }

        public bool PasswordIsHidden
        {
            get => _passwordIsHidden;
            set
            {
                _passwordIsHidden = value;
                RaisePropertyChanged(() => PasswordIsHidden);
            }
        }

        /// <summary>
        /// Starts a cancellable loading indicator and uses its token source for the gateway link
        /// and the later registration check. A successful link goes to the subclass; a failed one
        /// shows an error unless the user cancelled, in which case false is returned with no alert.
        /// </summary>
        private async Task<bool> HandleLoginSuccessAsync(LoginResponse loginResponse)
        {
            var cts = StartLoadingWithCancel(LoggingInText, nameof(HandleLoginSuccessAsync));

            var user = loginResponse.CreateUser();
            Log.LogTrace("User: {0}", user);
            var lanribexSessionCache = CreateLanribexSession(user);
            // The link call runs on the thread pool and receives the indicator's cancellation
            // token.
            var result = await Task.Run(async () => await _loginRepository.LinkGatewayToLanribexUserIdAsync(user.ConstituentId, lanribexSessionCache, cancellationToken: cts.Token));
            // Falls back to the stored constituent id, which the link's answer has just set, when
            // the login response gave none.
            user.ConstituentId ??= _currentUser.ConstituentId;
            var linked = result.Success();
            Instrument.Log("LinkGatewayToLanribexUserIdAsync: {0}", linked);
            return linked ? await HandleLoginLinkedSuccess(loginResponse, user, result.Content, cts) :
                        (cts.IsCancellationRequested ? false : await HandleLoginLinkedFailure(loginResponse, result));
        }

        /// <summary>
        /// Reports and tracks the server's error, then alerts with its title and message. The
        /// counter is incremented inside the alert call, and a failure that brings it to
        /// MaxFailedLoginAttempts or beyond adds the 20-second delay notice; for example, the fifth
        /// failure brings the count to 5 and adds the notice.
        /// </summary>
        private async Task HandleLoginFailureAsync(LanribexException lanribexException)
        {
            ReportToInstrumentation("Invalid login from server", lanribexException);
            var message = lanribexException.ErrorMessage;
            SendTrackingEventError(message);

            EndLoading(membername: nameof(HandleLoginFailureAsync));
            await RaiseAlert(lanribexException.ErrorTitle, ++FailedLoginAttempts >= MaxFailedLoginAttempts ? message + "\n\n For your protection, you will be able to log in again after a 20-second delay." : message);
        }

        private LanribexSessionCache CreateLanribexSession(User user)
        {
            LanribexSessionCache lanribexSessionCache = Mvx.IoCProvider.IoCConstruct<LanribexSessionCache>();
            lanribexSessionCache.From(user);
            return lanribexSessionCache;
        }

        /// <summary>
        /// Always returns false. When the response content exists and flags that account
        /// registration is needed, the user is offered account registration; otherwise the joined
        /// error text is shown in an alert.
        /// </summary>
        private async Task<bool> HandleLoginLinkedFailure(LoginResponse loginResponse, Refit.ApiResponse<LanribexSessionResponse> result)
        {
            var message = result.ErrorsWithLineBreaks();
            ReportToInstrumentation("LinkGatewayToLanribexUserIdAsync failed: " + message, loginResponse);
            SendTrackingEventError(message);

            var lanribexSessionResponse = result.Content;
            EndLoading(membername: nameof(HandleLoginLinkedFailure));

            if (lanribexSessionResponse?.ErrorNeedsAccountRegistration == true)
            {
                await ShowNotRegisteredForAccountDialogAsync();
            }
            else
            {
                await RaiseAlert("Fundraising Login Error", message);
            }
            return false;
        }

        protected void ReportToInstrumentation(string log, object @object)
        {
            Instrument.TrackError(log + " " + @object);
        }

        public async Task RaiseAlert(string title, string message)
        {
            await AlertAsync(message: message, title: title, okText: "OK");
        }

        /// <summary>
        /// Returns Cancel when the server call fails, Success with RegisteredEventsResponse stored
        /// when the account has events, and NoEvents, with the stored response cleared and the
        /// loading indicator ended, when it has none.
        /// </summary>
        public async Task<Registered> IsRegisteredAsync(System.Threading.CancellationTokenSource cts)
        {
            var register = Registered.Cancel;

            var result = await CallServerHandleErrorsAsync(canlationToken => GatewayApi.GetRegisteredEventsAsync(RequestHelper.GetSubmitRequest(), canlationToken.Token), "Checking if registered for events", "Login", LoginError, cancellationToken: cts);
            if (result.Success())
            {
                if (result.Content.Events.Any())
                {
                    RegisteredEventsResponse = result.Content;
                    register = Registered.Success;
                }
                else
                {
                    // Must be before Next for the EventType Reg for Event
                    RegisteredEventsResponse = null;
                    EndLoading();
                    register = Registered.NoEvents;
                }
            }
            return register;
        }

        /// <summary>
        /// Navigates first and closes this screen afterwards; subclasses may override how the home
        /// is shown.
        /// </summary>
        protected virtual async Task ShowTabbedHomeAsync()
        {
            await NavService.Navigate<TabbedHomeViewModel>();
            await NavService.Close(this);
        }

        /// <summary>
        /// Returns whether the user chose to register; only then is account registration started.
        /// </summary>
        protected async Task<bool> ShowNotRegisteredForAccountDialogAsync()
        {
            bool register = await RaiseNotRegisteredAccountAsync();
            if (register)
            {
                await StartAccountRegistrationProcessAsync();
            }
            return register;
        }

        private async Task<bool> RaiseNotRegisteredAccountAsync()
        {
            return await ConfirmAsync("You are not registered for an account. Press 'Register for an Account' to start the account registration process.", "Not Registered", "Register for an Account", "Cancel");
        }

        /// <summary>
        /// Tracks the new state as "Hide Password" or "Show Password" before flipping
        /// PasswordIsHidden.
        /// </summary>
        public ICommand ShowHidePasswordCommand => _showHidePasswordCommand ?? (_showHidePasswordCommand = new MvxCommand(() =>
            {
                bool toggleHide = !PasswordIsHidden;
                SendTrackingEvent((toggleHide ? "Hide" : "Show") + " Password");
                PasswordIsHidden = toggleHide;
            }));

        protected override void UpdateDataPriorToNext()
        {
        }

        /// <summary>
        /// Sends the user to instrumentation, copies name and email into the current user, sets the
        /// tracking user id, and saves the user to AppBoy on the main thread with the optional
        /// registration timestamp.
        /// </summary>
        protected void SaveUser(User user, long? registeredTimestamp = null)
        {
            Instrument.SetUser(user);
            PersistUser(user);
            _tracking.SetUserId(user?.ConstituentId);
            InvokeOnMainThread(() => AppBoy.SaveUser(user, registeredTimestamp: registeredTimestamp));
        }

        private void PersistUser(User user)
        {
            _currentUser.FirstName = user.FirstName;
            _currentUser.LastName = user.LastName;
            _currentUser.EmailAddress = user.Email;
        }
    }
}
