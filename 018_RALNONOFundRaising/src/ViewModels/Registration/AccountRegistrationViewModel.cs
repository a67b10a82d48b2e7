/*
 * Drives account sign-up. It collects first name, last name, email and password entries, and on
 * server validation it ends any Lanribex session before choosing social or site registration. Site
 * registration creates the account through Lanribex and turns the response into a
 * ProvisionAccountRequest. It then provisions that request against the identity API with a bearer
 * token from AuthRepoIam, links the new constituent to the Lanribex user, saves the user and
 * starts event registration. Loading indicators, a CancellationTokenSource and error alerts run
 * through these steps, and a cancelled run suppresses the failure alert. The
 * HandleLoginLinkedSuccess override sends linked logins into the same provisioning path.
 */
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Models.Menu;
using MvvmCross;
using MvvmCross.Commands;
using System.Windows.Input;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Refit;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Navigation("Register", NoBackButton = true)]
    public class AccountRegistrationViewModel : LoginViewModelBase, ITrackingInfo
    {
        /// <summary>
        /// Title used for every registration alert raised in this class.
        /// </summary>
        private const string TitleRegistrationError = "Registration Error";
        /// <summary>
        /// Used only for the provisioning call; the bearer token that call needs comes from
        /// AuthRepoIam.
        /// </summary>
        private readonly IIdentityApi _identityAccessApi;

        /// <summary>
        /// Constructor bodies run after the base constructor, so the first and last name entries
        /// are appended after anything the base constructor adds to Entries. Their property names
        /// come from nameof and so match these properties.
        /// </summary>
        public AccountRegistrationViewModel(IIdentityApi identityAccessApi,ILanribex lanribex, IAppBoy appBoy, IAuthenticationRepositoryIam authRepoIam, ICurrentUser currentUser, ILoginRepository loginRepository, ITracking tracking):base(lanribex, appBoy, currentUser, loginRepository, tracking)
        {
            _identityAccessApi = identityAccessApi;
            AuthRepoIam = authRepoIam;
            FirstName = AddToEntries<FirstNameViewModel>(nameof(FirstName));
            LastName = AddToEntries<LastNameViewModel>(nameof(LastName));
        }


        /// <summary>
        /// Overrides the base hook to register Email and Password with the entry types given here;
        /// each call appends to Entries and stamps the entry with its property name.
        /// </summary>
        protected override void AddToEntries()
        {
            Email = AddToEntries<EmailWithServerValidationViewModel>(nameof(Email));
            Password = AddToEntries<PasswordStrengthViewModel>(nameof(Password));
        }

        /// <summary>
        /// For a flag that IsSocial treats as social, both name entries become optional; for any
        /// other flag they are made required again, so switching flows between validations updates
        /// them.
        /// </summary>
        protected override void PreValidate(int what)
        {
            base.PreValidate(what);
            var social = IsSocial(what);
            FirstName.EntryOptional = social ;
            LastName.EntryOptional = social;
        }

        /// <summary>
        /// Only navigates to login and does not close this view model; a new command object is
        /// created on every read.
        /// </summary>
        public ICommand ShowLoginCommand => new MvxAsyncCommand(() => CloseAndShowLoginAsync());

        private async  Task CloseAndShowLoginAsync()
        {
           await NavService.Navigate<LoginViewModel>();
        }

        private ICommand _showTermsCommand;
        /// <summary>
        /// Built once and cached; each execution constructs a fresh menu item through IoC and hands
        /// it to ShowSettingsItem.
        /// </summary>
        public ICommand ShowTermsCommand=> _showTermsCommand ?? (_showTermsCommand = new MvxCommand(()=>ShowSettingsItem(Mvx.IoCProvider.IoCConstruct<TermsAndConditionsMenuItem>())));
        private ICommand _showPrivacyCommand;
        public ICommand ShowPrivacyCommand=> _showPrivacyCommand ?? (_showPrivacyCommand = new MvxCommand(()=> ShowSettingsItem(Mvx.IoCProvider.IoCConstruct<PrivacyPolicyMenuItem>())));

        /// <summary>
        /// Tracks the tap under category Login and action Legal, with the item's title as label and
        /// value 0, then runs the item's own command with this view model as sender and no
        /// argument.
        /// </summary>
        private void ShowSettingsItem(MenuItem menuItem)
        {
            Tracking.SendEvent(TrackingCategory, "Legal", menuItem.Title, 0);
            menuItem.Command.Invoke(this, null);
        }
        /// <summary>
        /// Navigates to login first and then closes this screen, unlike ShowLoginCommand.
        /// </summary>
        public async Task ShowLoginAsync()
        {
            await NavService.Navigate<LoginViewModel>();
            await NavService.Close(this);
        }

        private FirstNameViewModel _firstName;
        public FirstNameViewModel FirstName
        {
            get => _firstName;
            set
            {
                _firstName = value;
                RaisePropertyChanged(()=>FirstName);
            }
        }

        private LastNameViewModel _lastName;
        public LastNameViewModel LastName
        {
            get => _lastName;
            set
            {
                _lastName = value;
                RaisePropertyChanged(()=>LastName);
            }
        }
        
        private string _passwordStrengthMeasure;
        public string PasswordStrengthMeasure
        {
            get => _passwordStrengthMeasure;
            set
            {
                _passwordStrengthMeasure = value;
                RaisePropertyChanged(()=>PasswordStrengthMeasure);
            }
        }

        /// <summary>
        /// Tracking values reported through ITrackingInfo; this category is also the one
        /// ShowSettingsItem uses for the legal links.
        /// </summary>
        public string TrackingCategory => "Login";

        public string TrackingLabel => "Account Registration";
        public string TrackingScreenName => "Account Registration";

        public IAuthenticationRepositoryIam AuthRepoIam { get; }

        /// <summary>
        /// Returns true only when the chosen registration path succeeds. A TaskCanceledException
        /// that escapes logout or either path clears the loading indicator and yields false.
        /// </summary>
        protected override async Task<bool> ServerValidateAsync(int what)
        {
            try
            {
                // Any existing Lanribex session is ended first so registration does not run against a
                // previously signed-in user.
                await Lanribex.LogoutAsync();
                
                if (TopLevelParentViewModelBase.IsSocial(what))
                {
                    return await SocialRegisterAsync(what);
                }

                return await SiteRegisterAsync();
            }
            catch (TaskCanceledException)
            {
                EndLoading();
                return false;
            }
           
        }

        /// <summary>
        /// Social registration is left wholly to the base validation for the given flag.
        /// </summary>
        private async Task<bool> SocialRegisterAsync(int what)
        {
            return await base.ServerValidateAsync(what);            
        }

        /// <summary>
        /// cts stays null until Lanribex has answered, so a failure in that call reaches the
        /// failure handler with no token source and its alert is always shown. The finally block
        /// ends loading on every exit, success included.
        /// </summary>
        private async Task<bool> SiteRegisterAsync()
        {
            StartLoading();
            CancellationTokenSource cts = null;
            try
            {
                // The Lanribex call runs under the plain loading indicator; cancellation is offered
                // only once provisioning begins.
                LoginResponse registrationResponse  = await Lanribex.SiteRegisterAsync(FirstName.Entry, LastName.Entry, Email.Entry, Password.Entry);
                // From here on the user can cancel; the token source created here is passed down
                // to provisioning and linking.
                cts =  StartLoadingWithCancel();
                return await HandleLanribexRegistrationSuccessAsync(registrationResponse, cts);
            }
            catch (TaskCanceledException)
            {
                // A cancelled run ends without an alert; the finally block still ends loading.
                return false;
            }
            catch (LanribexException lanribexException)
            {
                EndLoading();
                await HandleLanribexRegistrationFailureAsync(lanribexException, cts);
                return false;
            }
            catch (System.Exception e)
            {
                // Any other exception is reported as handled and answered with a generic alert
                // that also points to social login.
                Instrument.ReportHandled(e);
                EndLoading();
                await AlertAsync("Failed unexpectedly, please try again, or try social login", TitleRegistrationError);
                return false;
            }
            finally
            {
                EndLoading();
            }
        }

        /// <summary>
        /// Reports the error and tracks its message. Unless the user cancelled, it then either
        /// offers to switch to login or shows the server message.
        /// </summary>
        private async Task HandleLanribexRegistrationFailureAsync(LanribexException lanribexException, CancellationTokenSource cts)
        {
            Instrument.ReportHandled(lanribexException);
            var message = lanribexException.ErrorMessage;
            SendTrackingEventError(message);
            EndLoading();
            if (cts == null || !cts.IsCancellationRequested)
            {
                // For an existing email, accepting the prompt opens login with an AccountParameter
                // prefilled from the email and password entered here; declining leaves the user on
                // this screen.
                if (lanribexException.EmailAlreadyExists())
                {
                    if (await ConfirmAsync("Account already exists for this email, Do you want to login?", TitleRegistrationError,"Yes", "No"))
                    {
                        await NavService.Navigate<LoginViewModel,IParameter>(new AccountParameter(Email.Entry, Password.Entry));
                    }
                }
                else
                {
                    await RaiseAlert(TitleRegistrationError, message);
                }
                
            }
        }

        private async Task<bool> HandleLanribexRegistrationSuccessAsync(LoginResponse registrationResponse, CancellationTokenSource cts)
        {
            var request = RegistrationResponseToProvisionAccountRequest(registrationResponse);
                return await ProvisionAccountAsync(request, cts);
        }

        /// <summary>
        /// Fetches a bearer token first. If that request fails or yields a null or empty token, the
        /// identity API is not called and a forced-error response is returned instead. Otherwise
        /// the request is sent with "Bearer " plus the token, wrapped by
        /// CallServerHandleErrorsAsync with the given progress and error texts.
        /// </summary>
        public async Task<ApiResponse<ProvisionAccountResponse>> ProvisionAccountAsync(ProvisionAccountRequest provisionAccountRequest, CancellationToken cancellationToken)
        {
            var fetchBearerTokenAsync = await AuthRepoIam.FetchBearerTokenAsync();
            var token = fetchBearerTokenAsync.IsSuccessStatusCode ? fetchBearerTokenAsync.Content.AccessToken:null;
            if (!token.IsNullOrEmpty())
                return await this.CallServerHandleErrorsAsync(cts => _identityAccessApi.ProvisionAccountAsync(provisionAccountRequest, "Bearer " + token, cancellationToken), 
                    "Provisioning Account", "Failed to provision account", "");
            return ApiResponseExtensions.CreateForceError<ProvisionAccountResponse>();
        }

        /// <summary>
        /// Runs provisioning on the thread pool with cts.Token, so cts must not be null here. True
        /// comes back only if provisioning succeeds with content and linking also succeeds; every
        /// other case falls through to the shared failure tail.
        /// </summary>
        private async Task<bool> ProvisionAccountAsync(ProvisionAccountRequest provisionAccountRequest, CancellationTokenSource cts)
        {
            var provisionResponse = await Task.Run(async ()=> await ProvisionAccountAsync(provisionAccountRequest, cts.Token));

            if (provisionResponse.Success())
            {
                StartLoading();
                var provisionAccountResponse = provisionResponse.Content;
                if (provisionAccountResponse != null)
                {
                    var resourceOwnerAccount = provisionAccountResponse.Account;
                    // The local user combines server account details with the Lanribex uid, signature
                    // and timestamp sent in the request.
                    var user = new User
                    {
                        ConstituentId = provisionAccountResponse.ConstituentId,
                        Email = resourceOwnerAccount.EmailAddress,
                        FirstName = resourceOwnerAccount.Name.First,
                        LastName = resourceOwnerAccount.Name.Last,
                        Uid = provisionAccountRequest.Uid,
                        UidSig = provisionAccountRequest.Signature,
                        Timestamp = provisionAccountRequest.Timestamp,
                    };
                    // The new constituent must be linked to the Lanribex user id before it is saved
                    // and event registration starts.
                    var lanribexSessionResponse = await Task.Run(async ()=> await _loginRepository.LinkGatewayToLanribexUserIdAsync(user.ConstituentId,
                        provisionAccountRequest, null, cts.Token));
                    var success = lanribexSessionResponse.Success();
                    if (success)
                    {
                        var lanribexSession = lanribexSessionResponse.Content;
                        // Timestamp is a string. When it parses as a long, as "12345" does, the
                        // numeric SaveUser overload gets 12345; otherwise, as with null or "abc",
                        // the user is saved without it.
                        if (long.TryParse(user.Timestamp, out long rTimestamp))
                        {
                            SaveUser(user,rTimestamp);
                        }
                        else
                        {
                            SaveUser(user);
                        }
                        // Event registration starts with EventTypesBackTo.AccountRegistration.
                        await StartEventRegistrationProcessAsync(lanribexSession, EventTypesBackTo.AccountRegistration);
                        EndLoading();
                        return success;
                    }
                }
            }

            // Reached when provisioning fails, when it returns no content, or when linking fails.
            EndLoading();
            //only show alert if registration wasn't cancelled
            if (!cts.IsCancellationRequested)
                await RaiseAlert(TitleRegistrationError, "An error occurred during registration please try later.");
            return false;

        }

        /// <summary>
        /// Returns a completed task, so this screen adds no next-screen navigation of its own.
        /// </summary>
        public override  Task ShowNextViewModelAsync()
        {
            return Task.FromResult(0);
        }
        

        /// <summary>
        /// The request is constructed through IoC so its constructor dependencies are injected,
        /// then filled from the Lanribex response.
        /// </summary>
        private ProvisionAccountRequest RegistrationResponseToProvisionAccountRequest(LoginResponse registrationResponse)
        {
            var request = Mvx.IoCProvider.IoCConstruct<ProvisionAccountRequest>();
            request.From(registrationResponse);
            return request;
        }

        /// <summary>
        /// Ignores the passed user and Lanribex session. It builds a provisioning request from the
        /// login response and reuses the provisioning, linking and saving steps that site
        /// registration uses.
        /// </summary>
        protected override async Task<bool> HandleLoginLinkedSuccess(LoginResponse loginResponse, User user, LanribexSessionResponse lanribexSessionResponse, CancellationTokenSource cts)
        {
            
            var request = Mvx.IoCProvider.IoCConstruct<ProvisionAccountRequest>();
            request.From(loginResponse);

            return await ProvisionAccountAsync(request, cts);
        }
    }
}
