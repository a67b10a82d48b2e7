/*
 * Runs the event registration screen. After init it loads the event's registration configuration
 * from the gateway, which sets the fee and the waiver text. When this view model is navigated to,
 * it pushes child screens for cancer relationship, t-shirt, contact and age. It captures each
 * child view model through the navigation service's DidNavigate event and adds it to
 * ChildValidations. A survivor answer on a Relay For Life event with a fee requests a discount. A
 * survivor role, or a discounted fee of zero or less, makes the screen register directly and go to
 * the completion screen. PreValidate copies the child answers into SimpleRegistration before
 * validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross.Base;
using MvvmCross.Commands;
using MvvmCross.Navigation.EventArguments;

namespace RALNONO.FundRaising.ViewModels.Registration
{
    [Attributes.Navigation("Event Registration")]
    public class EventRegistrationViewModel : EventRegistrationRegisterViewModel<EventRegistrationFeeViewModel>, ITrackingInfo
    {
        private decimal _discount;
        /// <summary>
        /// Set to false when a discount request starts and to true when the survivor condition no
        /// longer holds. A discount response that arrives after that is discarded instead of
        /// applied.
        /// </summary>
        private bool _cancelGetDiscount;
        private bool _isWaiverChecked;
        private IMvxCommand _showWaiverCommand;
        /// <summary>
        /// DidNavigate fires for this view model each time it is navigated to, so this flag keeps
        /// the child screens from being pushed more than once.
        /// </summary>
        private bool _registrationOptionsShown;
        private CancerRelationshipViewModel _cancerRelationship;
        private string _waiver;
        private decimal _fee;
        /// <summary>
        /// Null until GetParamsAsync succeeds. ShowRegistrationOptions and the t-shirt branch of
        /// NavService_AfterNavigate read it, so they depend on a successful init.
        /// </summary>
        private GetRegistrationDetailResponse _regDetail;
        private AgeViewModel _age;
        private ContactViewModel _contact;

        public string TrackingCategory => "Event Registration";
        public string TrackingLabel => "";
        public string TrackingScreenName => "Event Registration";

        /// <summary>
        /// Comes from the registration configuration. It notifies NextText and
        /// BypassRegistrationFee because both depend on it.
        /// </summary>
        public decimal Fee
        {
            get => _fee;
            private set
            {
                _fee = value;
                RaisePropertyChanged(() => NextText);
                RaisePropertyChanged(() => BypassRegistrationFee);
            }
        }

        public decimal Discount
        {
            get => _discount;
            private set
            {
                _discount = value;
                RaisePropertyChanged(() => Discount);
                RaisePropertyChanged(() => NextText);
                RaisePropertyChanged(() => BypassRegistrationFee);
            }
        }

        /// <summary>
        /// Example: a fee of 25 with a survivor discount of 25 gives 0, so BypassRegistrationFee is
        /// true and NextText reads "REGISTER".
        /// </summary>
        public decimal DiscountedFee => Fee - Discount;

        public bool IsWaiverChecked
        {
            get { return _isWaiverChecked; }
            set
            {
                _isWaiverChecked = value;
                RaisePropertyChanged(() => IsWaiverChecked);
            }
        }

        public override string NextText => BypassRegistrationFee ? "REGISTER" : base.NextText;

        /// <summary>
        /// The fee step is skipped for the survivor participation role whatever the fee is, and for
        /// anyone whose discount covers the whole fee.
        /// </summary>
        private bool BypassRegistrationFee => IsSurvivor || DiscountedFee <= 0;

        private bool IsSurvivor => SimpleRegistration.ParticipationRole == ParticipationRoleType.Survivor;

        private bool CancerRelationshipSurvivor
        {
            get
            {
                // True only after the cancer relationship screen has been captured and Survivor is
                // among its selected types. This is separate from the participation role that
                // IsSurvivor checks.
                return CancerRelationship != null && CancerRelationship.Selected.ToList().Any(type => type == CancerRelationshipType.Survivor);
            }
        }

        public bool AskCancerRelationship => CancerRelationship != null;

        public override ValidationErrors ValidationErrors
        {
            get
            {
                // The waiver is checked only once the base errors are clear, so base errors are
                // reported first. The waiver message replaces them only when nothing else is
                // wrong.
                if (base.ValidationErrors.Valid && !IsWaiverChecked)
                {
                    return new ValidationErrors
                    {
                        new ErrorInfoNotShown
                        {
                            Message = "Proceed by agreeing to waiver.",
                            Title = "Event Registration"
                        }
                    };
                }

                return base.ValidationErrors;
            }
        }

        /// <summary>
        /// Resolves the survivor discount before the base registration runs, so Discount is
        /// current. If the discount request fails, it ends loading, shows an alert and returns
        /// false without calling the base.
        /// </summary>
        protected override async Task<bool> RegisterAsync()
        {
            StartLoading();
            if (!await HandleCancerRelationshipAsync())
            {
                EndLoading();
                await AlertAsync("An issue happenned when registering your account. Please try again", "Error");
                return false;
            }

            var result = await base.RegisterAsync();
            EndLoading();
            return result;
        }

        protected override async Task<bool> ServerValidateAsync(int what)
        {
            bool result;
            // A registration that bypasses the fee has no payment to validate on the server, so it
            // registers right away.
            if (BypassRegistrationFee)
            {
                result = await RegisterAsync();
            }
            else
            {
                result = await base.ServerValidateAsync(what);
            }

            return result;
        }

        public IMvxCommand ShowWaiverCommand => _showWaiverCommand ?? (_showWaiverCommand = new MvxAsyncCommand(ShowWaiverAsync));

        private async Task ShowWaiverAsync()
        {
            await AlertAsync(Waiver, "Waiver", "OK");
        }

        public override async Task ShowNextViewModelAsync()
        {
            // Fee-free registrations were completed in ServerValidateAsync, so they go straight to
            // the completion screen and skip the next step of the base flow.
            if (BypassRegistrationFee)
            {
                await this.ShowNextViewModel<EventRegistrationCompleteViewModel>();
            }
            else
            {
                await base.ShowNextViewModelAsync();
            }
        }

        public bool ReturningUser => SimpleRegistration.ReturningUser;

        public bool NewUser => !ReturningUser;


        public override async Task<bool> AfterInitAsync()
        {
            // The result decides whether init succeeded. RetryTitle is the title shown for a
            // failed fetch.
            return await GetParamsAsync();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            // Subscribed while the view is shown and removed in ViewDisappeared, so appearing
            // again does not add a second handler.
            NavService.DidNavigate += NavService_AfterNavigate;
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            NavService.DidNavigate -= NavService_AfterNavigate;
        }

        /// <summary>
        /// Recognises each child view model by type, keeps a reference to it, gives it its setup
        /// data and adds it to ChildValidations so its errors count toward this screen.
        /// </summary>
        private void NavService_AfterNavigate(object sender, IMvxNavigateEventArgs e)
        {
            if (e.ViewModel is CancerRelationshipViewModel cancerVM)
            {
                CancerRelationship = cancerVM;
                // Preselects the answer from the participation role: Survivor for a survivor,
                // Other for anyone else.
                cancerVM.Selected.Selected = IsSurvivor ? CancerRelationshipTypeDevice.Survivor : CancerRelationshipTypeDevice.Other;
                ChildValidations.Add(cancerVM);
            }
            else if (e.ViewModel is TShirtSizeViewModel tshirtVM)
            {
                TShirt = tshirtVM;
                tshirtVM.Sizes = _regDetail.TShirtSizes;
                ChildValidations.Add(tshirtVM);
            }
            else if (e.ViewModel is ContactViewModel contactVM)
            {
                Contact = contactVM;
                PhoneViewModel phoneVM = contactVM.Phone;
                phoneVM.EventType = SimpleRegistration.EventType;
                phoneVM.ParticipationRole = SimpleRegistration.ParticipationRole;
                ChildValidations.Add(contactVM);
            }
            else if (e.ViewModel is AgeViewModel ageVM)
            {
                Age = ageVM;
                ChildValidations.Add(ageVM);
            }
            else
            {
                // Navigation to this view model itself is the point where the child screens are
                // queued.
                if(e.ViewModel == this)
                {
                    ShowRegistrationOptions();
                }
            }
        }

        private void ShowRegistrationOptions()
        {
            // New users get each screen the configuration asks for, plus contact. Returning users
            // see only the age screen, which is forced. The flag is set even when cancelled, so
            // the screens are not offered later.
            if (!_registrationOptionsShown && !Cancelled)
            {
                if (NewUser)
                {
                    ShowCancerConnection();
                    ShowTShirt();
                    ShowContact();
                    ShowAge(false);
                }
                else
                {
                    ShowAge(true);
                }
            }
            _registrationOptionsShown = true;
        }

        private void ShowCancerConnection()
        {
            if (_regDetail.AskCancerRelationshipQuestion)
            {
                NavService.Navigate<CancerRelationshipViewModel>();
            }
        }

        private void ShowTShirt()
        {
            if (_regDetail.AskTShirtQuestion)
            {
                // The t-shirt screen needs both the question flag and a non-empty size list,
                // because the captured screen gets its sizes from _regDetail.
                if (_regDetail.TShirtSizes != null && _regDetail.TShirtSizes.Any())
                {
                    NavService.Navigate<TShirtSizeViewModel>();
                }
            }
        }

        private void ShowAge(bool force)
        {
            if (force || _regDetail.AskAgeQuestion)
            {
                // The age screen receives the event date, so a birth date can be judged against
                // the day of the event.
                var birthDateParameter = new BirthDateParameter(SimpleRegistration.EventDate);
                NavService.Navigate<AgeViewModel,IParameter>(birthDateParameter);
            }
        }
        
        private void ShowContact()
        {
            NavService.Navigate<ContactViewModel>();
        }

        private async Task<bool> GetParamsAsync()
        {
            var eventId = SimpleRegistration.EventId;
            // Runs on the thread pool, and errors go through CallServerHandleErrorsAsync. Whether
            // the user is returning is sent along, so the server can tailor the configuration.
            var response = await Task.Run(() => this.CallServerHandleErrorsAsync(cts => GatewayApi.GetRegistrationParamsAsync(RequestHelper.GetSubmitRequest(),
                eventId, SimpleRegistration.ReturningUser), "Fetching Registration Configuration"));
            var success = response.Success();
            // On failure, _regDetail, Fee and Waiver keep their earlier values and false is
            // returned to AfterInitAsync.
            if (success)
            {
                _regDetail = response.Content;
                Fee = _regDetail.RegistrationFee;
                Waiver = _regDetail.Waiver;
            }

            return success;
        }

        public string Waiver
        {
            get => _waiver;
            set
            {
                _waiver = value;
                RaisePropertyChanged(() => Waiver);
            }
        }

        public CancerRelationshipViewModel CancerRelationship
        {
            get => _cancerRelationship;
            set
            {
                if (CancerRelationship != null)
                {
                    // Detaches from the old selection so a replaced screen no longer triggers
                    // discount requests.
                    CancerRelationship.Selected.SelectionChanged -= Selected_SelectionChanged;
                }
                _cancerRelationship = value;
                RaisePropertyChanged(() => AskCancerRelationship);
                RaisePropertyChanged(() => CancerRelationship);
                CancerRelationship.Selected.SelectionChanged += Selected_SelectionChanged;
            }
        }

        private void Selected_SelectionChanged(object sender, EventArgs e)
        {
            // Fire-and-forget: the discount is recomputed on each change and the result is ignored
            // here. RegisterAsync repeats the check before registering.
            Task.Run(HandleCancerRelationshipAsync);
        }

        private async Task<bool> HandleCancerRelationshipAsync()
        {
            // Example: a Relay For Life event with a fee of 30 and Survivor selected requests the
            // "SURVIVOR" code. If the returned discount is 30, DiscountedFee becomes 0 and the fee
            // step is bypassed.
            if(CancerRelationshipSurvivor && SimpleRegistration.EventType == EventType.RelayForLife && Fee > 0)
            {
                _cancelGetDiscount = false; //This is used to kill the discount coming back.  Not the request.
                var response = await this.CallServerHandleErrorsAsync(cts => GatewayApi.GetDiscountCodeAsync(RequestHelper.GetSubmitRequest(), SimpleRegistration.EventId, "SURVIVOR"));
                bool success = response.Success();
                if(success && !_cancelGetDiscount)
                {
                    Discount = response.Content.Discount;
                }

                return success;
            }

            // Any other case clears the discount and marks a pending response to be ignored. It
            // returns true because nothing was requested that could fail.
            Discount = 0;
            _cancelGetDiscount = true;
            return true;
        }

        protected override void PreValidate(int what)
        {
            base.PreValidate(what);
            // Screens that were never captured leave null values here. The age fields are written
            // only when the age screen exists, otherwise they keep their earlier values.
            SimpleRegistration.CancerRelationship = CancerRelationship?.Selected.ToList();
            SimpleRegistration.Address = Contact?.Address?.PrimaryAddress;
            SimpleRegistration.TShirtSize = TShirt?.SelectedSize?.Value;
            if (Age!=null)
            {
                SimpleRegistration.UnderEighteen = Age.AgeGroup.IsUnderEighteen;
                SimpleRegistration.BirthDate = Age.AgeGroup.BirthDate.Entry;
            }
            // The fee and the initial discount are stored so later steps see the amounts shown on
            // this screen.
            SimpleRegistration.Fee = Fee;
            SimpleRegistration.InitialDiscount = Discount;
        }

        /// <summary>
        /// Empty body, because the answers reach SimpleRegistration through PreValidate instead.
        /// </summary>
        protected override void UpdateDataPriorToNext()
        {
            
        }

        public override string RetryTitle => "Failed to fetch registration parameters";

        public TShirtSizeViewModel TShirt { get; set; }

        public AgeViewModel Age
        {
            get => _age;
            set
            {
                _age = value;
                RaisePropertyChanged(() => Age);
            }
        }

        public ContactViewModel Contact
        {
            get => _contact;
            set
            {
                _contact = value;
                RaisePropertyChanged(() => Contact);
            }
        }

        /// <summary>
        /// Starts empty and grows as NavService_AfterNavigate captures child screens.
        /// </summary>
        public override List<IValidation> ChildValidations { get; } = new List<IValidation>();
    }
}
