/*
 * Drives the donation form from start to submit. Each test builds a DonationViewModel and a pay-by
 * view model through the container and links them in both directions. It fills the entries, runs
 * validation, submits through the view model the presenter was asked to show, then checks what the
 * server store holds in Donations, PaymentTokens and CheckImages. OpenDonationAsync sets the
 * current user and saves event 1001 as the selected event before the form initializes, and the
 * stored donation is expected to carry that event id and constituent id. RegistrationFeeTests uses
 * the same card pay-by on the registration fee screen, and ConfirmingProxy answers dialogs for the
 * check test.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using RALNONO.FundRaising.ViewModels.Registration;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>The donation screens' view models, as Setup joins them, against the servers' stand-in.</summary>
    public class DonationTests : BackendHost
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so these registrations run before each test,
        /// after the BackendHost constructor.
        /// </summary>
        public DonationTests()
        {
            // Platform parts these tests don't use: the card and check scanners, the API keys, permissions, the phone.
            Ioc.RegisterSingleton(Inert<ICreditCardScanFacade>());
            Ioc.RegisterSingleton(Inert<IApiKey>());
            Ioc.RegisterSingleton(Inert<IPermissions>());
            Ioc.RegisterSingleton(Inert<ICheckScanHelper>());
            Ioc.RegisterSingleton(Inert<MvvmCross.Plugin.PhoneCall.IMvxPhoneCallTask>());
        }

        /// <summary>
        /// Evaluated on every access, so each assertion reads the list as it is at that moment
        /// rather than as it was when the test began.
        /// </summary>
        private JsonArray Donations => Server.State.Store.List("Donations");

        /// <summary>A registered person on event 1001 with the donation form open for <paramref name="paymentType"/>, donor Ann Lee.</summary>
        private async Task<(DonationViewModel Form, T PayBy)> OpenDonationAsync<T>(PaymentType paymentType,
            PaymentRequestType requestType = PaymentRequestType.None) where T : PayByViewModel
        {
            // The card test expects this constituent id on the stored donation.
            Ioc.Resolve<ICurrentUser>().ConstituentId = "1000001";
            var selected = Ioc.IoCConstruct<EventViewModel>();
            // The server's event record is written with System.Text.Json and read back with
            // Newtonsoft as an Event. Copy then fills the view model, so the selected event holds
            // the server's values.
            selected.Copy(JsonConvert.DeserializeObject<Event>(Server.State.FindEvent("1001").ToJsonString()));
            // The stored donation is later expected to carry EventId 1001, which is the event
            // saved here.
            await Ioc.Resolve<IEventRepository>().SaveAndTrackAsync(selected);

            // A single parameter object prepares both the form and the pay-by view model, so both
            // see the same payment type and request type.
            var parameter = new PaymentTypeParameter(paymentType, requestType, false);
            var form = Ioc.IoCConstruct<DonationViewModel>();
            // MvvmCross order: Prepare with the parameter first, then Initialize.
            form.Prepare(parameter);
            await form.Initialize();
            var payBy = Ioc.IoCConstruct<T>();
            payBy.Prepare(parameter);
            // The link is set both ways by hand. Validation and submit later reach the payment
            // fields through form.PayBy.
            form.PayBy = payBy;
            payBy.DonationViewModel = form;
            // The card test expects this first name in the stored donation's Donor object.
            form.SelectedDonor.Donor.FirstName.Entry = "Ann";
            form.SelectedDonor.Donor.LastName.Entry = "Lee";
            return (form, payBy);
        }

        /// <summary>
        /// Only the card number differs between tests. Expiration, CVV and ZIP are always these
        /// fixed values, and no amount is typed.
        /// </summary>
        private async Task<DonationViewModel> CardDonationAsync(string number)
        {
            var (form, card) = await OpenDonationAsync<PayByCardViewModel>(PaymentType.CreditCard);
            card.NumberEntry.Entry = number;
            card.ExpirationEntry.Entry = "07/39";
            card.CvvEntry.Entry = "123";
            card.ZipEntry.Entry = "30303";
            return form;
        }

        /// <summary>Review, as the donation form opens it: the review view model the presenter was asked to show.</summary>
        private T Review<T>() where T : class =>
            Presenter.Shown.OfType<MvxViewModelInstanceRequest>().Select(r => r.ViewModelInstance).OfType<T>().Last();

        /// <summary>
        /// Asserts that validation passed before fetching the shown screen, because after a failure
        /// nothing is shown and Last() would throw. The "Donation" argument picks the submit kind;
        /// the PayPal test calls SubmitAsync with "Resend" instead.
        /// </summary>
        private async Task<Refit.ApiResponse<DonationSubmitResponse>> ReviewAndSubmitAsync<TReview>(DonationViewModel form)
            where TReview : DonationSubmitViewModel
        {
            Assert.True((await form.ValidateScanAndReviewAsync()).Success());
            return await Review<TReview>().SubmitAsync("Donation");
        }

        [Fact]
        public async Task CardDonationIsTokenizedReviewedAndStoredForTheRegisteredPerson()
        {
            // The 35 checked below is never typed by these helpers, so it is whatever amount the
            // form holds after Initialize.
            var submitted = await ReviewAndSubmitAsync<DonationReviewCardViewModel>(await CardDonationAsync("4111111111111111"));

            Assert.True(submitted.Success());
            // The cast to JsonObject and Single() together also assert that exactly one donation
            // was stored.
            var stored = (JsonObject)Donations.Single();
            // The correlation id in the submit response must match the stored one, which ties the
            // reply to the record.
            Assert.Equal((submitted.Content.CorellationId, "1001", "1000001", 35m, "CreditCard", "Ann"),
                ((string)stored["CorellationId"], (string)stored["EventId"], (string)stored["ConstituentId"], (decimal)stored["Amount"],
                 (string)stored["PaymentType"], (string)stored["Donor"]["FirstName"]));
        }

        [Fact]
        public async Task CardTheIssuerRefusesStopsBeforeReviewWithNothingStored()
        {
            var form = await CardDonationAsync("4000000000000002");

            // The refusal happens inside ValidateScanAndReviewAsync. No view model request reaches
            // the presenter, no token lands in PaymentTokens and no donation is stored.
            Assert.False((await form.ValidateScanAndReviewAsync()).Success());

            Assert.Empty(Presenter.Shown.OfType<MvxViewModelInstanceRequest>());
            Assert.Empty(Server.State.Store.List("PaymentTokens"));
            Assert.Empty(Donations);
        }

        [Fact]
        public async Task PaymentTokenTheServerDidNotIssueIsDeclinedWithAReasonTheAppKnows()
        {
            var form = await CardDonationAsync("4111111111111111");
            Assert.True((await form.ValidateScanAndReviewAsync()).Success());
            var review = Review<DonationReviewCardViewModel>();
            // The token the server issued is replaced after the screen exists but before submit,
            // so only the submit step sees a token the server never issued.
            review.DonationSubmitRequest.Payment.ProfileToken = "4000123412341234";

            var submitted = await review.SubmitAsync("Donation");

            // The decline reason must be one of KnownReasonCodes' keys, and nothing is stored.
            Assert.True(new KnownReasonCodes().ContainsKey(submitted.Content.DeclineReasonCode));
            Assert.Empty(Donations);
        }

        [Fact]
        public async Task SameDonorAndAmountAgainIsAPossibleDuplicateStoredOnlyOnceConfirmed()
        {
            Assert.True((await ReviewAndSubmitAsync<DonationReviewCardViewModel>(await CardDonationAsync("4111111111111111"))).Success());

            // A different card with the same donor and the same untouched amount. The server
            // answers PossibleDuplicate and stores nothing new, so Donations still has one entry.
            var again = await ReviewAndSubmitAsync<DonationReviewCardViewModel>(await CardDonationAsync("5555555555554444"));
            Assert.True(again.Content.PossibleDuplicate);
            Assert.Single(Donations);

            // Yes on the duplicate warning sends it again with ConfirmDuplicate.
            Assert.True((await Review<DonationReviewCardViewModel>().SubmitAsync("Donation", true)).Success());
            // Only the resend with the confirm flag brings the count to two.
            Assert.Equal(2, Donations.Count);
        }

        [Fact]
        public async Task CheckDonationUploadsBothSidesAndStoresTheDonationWithTheImages()
        {
            // For this test, every IUserDialogs method returning Task<bool> completes with true;
            // other calls fall through to InertProxy.
            Ioc.RegisterSingleton(DispatchProxy.Create<Acr.UserDialogs.IUserDialogs, ConfirmingProxy>());
            var (form, check) = await OpenDonationAsync<PayByCheckViewModel>(PaymentType.Check);
            // Each side's bytes end with its enum value. The back file is expected to read 1, 2,
            // 1, so the test relies on (byte)Back being 1.
            foreach (var side in new[] { CheckScanSide.Front, CheckScanSide.Back })
                check.Scan.HandleScanned(new CheckDataViewModel { Data = new byte[] { 1, 2, (byte)side }, Side = side });

            var submitted = await ReviewAndSubmitAsync<DonationReviewCheckViewModel>(form);

            Assert.True(submitted.Success());
            // The donation's ImageCorellationId must equal the id of the single CheckImages
            // record. That id also names the files under check-images in DataFolder, with "-back"
            // appended for the back side.
            var images = (string)Donations.Single()["ImageCorellationId"];
            Assert.Equal(images, (string)Server.State.Store.List("CheckImages").Single()["CorellationId"]);
            Assert.Equal(new byte[] { 1, 2, 1 }, File.ReadAllBytes(Path.Combine(DataFolder, "check-images", images + "-back")));
        }

        [Fact]
        public async Task EmployerPickedFromTheLookupGoesWithTheDonation()
        {
            var form = await CardDonationAsync("4111111111111111");
            form.SelectedDonor.Donor.Email.Entry = "ann@example.org";
            form.EmailSelected = true;

            // The search returns two names in this order. The second is picked, and its id 7002 is
            // what the stored donation must carry.
            await form.EmployerMatchingCompany.SearchCompaniesAsync("peach");
            Assert.Equal(new[] { "Peachtree Bank", "Peach State Power" }, form.EmployerMatchingCompany.Suggestions.Select(c => c.Name));
            form.EmployerMatchingCompany.SelectedObject = form.EmployerMatchingCompany.Suggestions[1];

            Assert.True((await ReviewAndSubmitAsync<DonationReviewCardViewModel>(form)).Success());
            Assert.Equal(7002, (int)Donations.Single()["EmployerMatchingCompanyId"]);
        }

        [Fact]
        public async Task PayRequestByTextIsStoredOnceAndItsResendGoesToTheSameDonation()
        {
            var (form, request) = await OpenDonationAsync<PayByRequestViewModel>(PaymentType.PayPal, PaymentRequestType.Text);
            request.PayRequest.Entry = "4045550123";

            Assert.True((await ReviewAndSubmitAsync<DonationReviewPaypalViewModel>(form)).Success());
            var review = Review<DonationReviewPaypalViewModel>();
            // Changing ApprovalPhoneNumber on the same submit request and sending "Resend" must
            // update the existing donation. Donations keeps a single entry, now holding the new
            // number.
            review.DonationSubmitRequest.Payment.ApprovalPhoneNumber = "4045550199";
            Assert.True((await review.SubmitAsync("Resend")).Success());

            Assert.Equal("4045550199", (string)Donations.Single()["ApprovalPhoneNumber"]);
        }

        [Fact]
        public async Task PayRequestByEmailKeepsTheDonorsEmailRequired()
        {
            var (form, request) = await OpenDonationAsync<PayByRequestViewModel>(PaymentType.PayPal, PaymentRequestType.Email);
            request.PayRequest.Entry = "ann@example.org";

            // The donor email is never filled. With an email pay request, the field must stay
            // required and an Email error must appear.
            form.SetShowValidationErrors();

            Assert.False(form.SelectedDonor.Donor.Email.EntryOptional);
            Assert.Contains(form.ValidationErrors, e => e.Message.StartsWith("Email"));
        }
    }

    /// <summary>The registration fee paid by card on the event registration's fee screen.</summary>
    public class RegistrationFeeTests : BackendHost
    {
        /// <summary>
        /// Also registers ILocationService, and adds to the server's Constituents the person whose
        /// id the registration uses.
        /// </summary>
        public RegistrationFeeTests()
        {
            Ioc.RegisterSingleton(Inert<ICreditCardScanFacade>());
            Ioc.RegisterSingleton(Inert<IApiKey>());
            Ioc.RegisterSingleton(Inert<IPermissions>());
            Ioc.RegisterSingleton(Inert<ILocationService>());
            Ioc.RegisterSingleton(Inert<MvvmCross.Plugin.PhoneCall.IMvxPhoneCallTask>());
            Server.State.Store.List("Constituents").Add(new JsonObject
            {
                ["ConstituentId"] = "1000001", ["UID"] = "U1", ["FirstName"] = "Ann", ["LastName"] = "Lee", ["Email"] = "ann@example.org",
            });
        }

        [Fact]
        public async Task AFeePaidByCardRegistersOnceWithTheFeesCorrelationId()
        {
            // The session response supplies the person that the registration parameter is built
            // with.
            var person = new LanribexSessionResponse
            {
                ConstituentId = "1000001",
                Summary = new ConstituentSummaryRecord { FirstName = "Ann", LastName = "Lee", Email = "ann@example.org" },
            };
            var registration = new SimpleRegistration(EventType.RelayForLife, "1000001")
                { EventId = "1002", EventName = "Relay For Life of Decatur", ParticipationRole = ParticipationRoleType.Participant, Fee = 25 };
            var fee = Ioc.IoCConstruct<EventRegistrationFeeViewModel>();
            fee.Prepare(new RegistrationParameter(person, registration, EventTypesBackTo.Events));
            await fee.Initialize();
            var card = Ioc.IoCConstruct<PayByCardViewModel>();
            card.Prepare(new PaymentTypeParameter(true));
            // The card pay-by is linked both ways to the fee screen's own DonationViewModel, not
            // to a separate form.
            fee.DonationViewModel.PayBy = card;
            card.DonationViewModel = fee.DonationViewModel;
            (card.NumberEntry.Entry, card.ExpirationEntry.Entry, card.CvvEntry.Entry, card.ZipEntry.Entry) = ("4111111111111111", "07/39", "123", "30030");

            // One NextAsync(0) takes the fee and registers. Afterwards there must be exactly one
            // donation and exactly one registration.
            Assert.True(await fee.NextAsync(0));

            var paid = (JsonObject)Server.State.Store.List("Donations").Single();
            var registered = (JsonObject)Server.State.Store.List("Registrations").Single();
            // The donation is flagged IsRegistrationFee, with Amount 25 taken from the
            // registration's Fee; the registration is for event 1002.
            Assert.Equal((true, 25m, "1002"), ((bool)paid["IsRegistrationFee"], (decimal)paid["Amount"], (string)registered["EventId"]));
            // The registration's Details.RegistrationFeeCorellationId links it to the payment that
            // covered the fee.
            Assert.Equal((string)paid["CorellationId"], (string)registered["Details"]["RegistrationFeeCorellationId"]);
        }
    }

    /// <summary>A person who answers Yes to every question.</summary>
    public class ConfirmingProxy : InertProxy
    {
        /// <summary>
        /// DispatchProxy sends every interface call here. Methods declared to return
        /// Task&lt;bool&gt; get an already-completed true; all others go to InertProxy's Invoke.
        /// </summary>
        protected override object Invoke(MethodInfo targetMethod, object[] args) =>
            targetMethod.ReturnType == typeof(Task<bool>) ? Task.FromResult(true) : base.Invoke(targetMethod, args);
    }
}
