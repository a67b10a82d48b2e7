/*
 * Runs the event registration view models against the server's store. Each screen is built by
 * ScreenAsync for the same person and driven through its commands or NextAsync. It is then judged
 * by three things: the dialogs it raised, the view model the presenter was last asked to show, and
 * the records left in the store. Dialogs pass from UserDialogsImpl through DialogScreen.Shown to
 * Answer, which records each one as "Title: Message" and answers it at once. Answer is
 * unsubscribed in Dispose so it does not outlive the test.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.ViewModels;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using RALNONO.FundRaising.ViewModels.Registration;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>The event registration screens, as Setup joins them, against the servers' stand-in.</summary>
    public class EventRegistrationTests : BackendHost
    {
        /// <summary>
        /// Holds "Title: Message" strings in the order dialogs appeared; tests check them with
        /// Contains.
        /// </summary>
        private readonly List<string> _dialogs = new List<string>();
        /// <summary>
        /// Every screen is prepared with this session. Its ConstituentId matches the constituent
        /// record the constructor adds to the store.
        /// </summary>
        private readonly LanribexSessionResponse _person = new LanribexSessionResponse
        {
            ConstituentId = "1000001",
            Summary = new ConstituentSummaryRecord { FirstName = "Ann", LastName = "Lee", Email = "ann@example.org" },
        };

        public EventRegistrationTests()
        {
            // UserDialogsImpl is registered so dialogs are raised and reach Answer through
            // DialogScreen.Shown, subscribed on the next line.
            Ioc.RegisterSingleton<IUserDialogs>(new UserDialogsImpl(() => null));
            DialogScreen.Shown += Answer;
            Ioc.RegisterSingleton(Inert<ILocationService>());
            Ioc.RegisterSingleton(Inert<IPermissions>());
            Ioc.RegisterSingleton(Inert<IApiKey>());
            Ioc.RegisterSingleton(Inert<ICreditCardScanFacade>());
            // The person account creation leaves in the servers' store.
            Server.State.Store.List("Constituents").Add(new JsonObject
            {
                ["ConstituentId"] = "1000001", ["UID"] = "U1", ["FirstName"] = "Ann", ["LastName"] = "Lee", ["Email"] = "ann@example.org",
            });
        }

        /// <summary>
        /// Unsubscribes before base disposal, so Answer stops receiving dialogs once this test
        /// ends.
        /// </summary>
        public override void Dispose()
        {
            DialogScreen.Shown -= Answer;
            base.Dispose();
        }

        /// <summary>The person at the screen reads each dialog and answers it (OK, or Cancel where there is a choice).</summary>
        private void Answer(PendingDialog dialog)
        {
            _dialogs.Add($"{dialog.Title}: {dialog.Message}");
            if (dialog.Kind == DialogKind.Alert)
                dialog.Accept();
            else
                dialog.Dismiss();
        }

        /// <summary>
        /// Role is always Participant here; tests change the role or set Fee on the returned object
        /// when they need to.
        /// </summary>
        private static SimpleRegistration For(string eventId) =>
            new SimpleRegistration(EventType.RelayForLife, "1000001") { EventId = eventId, EventName = "Relay For Life", ParticipationRole = ParticipationRoleType.Participant };

        /// <summary>
        /// Prepare, then Initialize, in MvvmCross order. The event types test passes a null
        /// registration straight through.
        /// </summary>
        private async Task<T> ScreenAsync<T>(SimpleRegistration registration) where T : RegistrationViewModelBase
        {
            var screen = Ioc.IoCConstruct<T>();
            screen.Prepare(new RegistrationParameter(_person, registration, EventTypesBackTo.Events));
            await screen.Initialize();
            return screen;
        }

        /// <summary>
        /// LastOrDefault gives null when no such screen was shown, which lets tests assert that a
        /// screen never opened.
        /// </summary>
        private T Shown<T>() where T : class, IMvxViewModel =>
            Presenter.Shown.OfType<MvxViewModelInstanceRequest>().Select(r => r.ViewModelInstance).OfType<T>().LastOrDefault();

        /// <summary>
        /// Adds a registration straight into the store, with no team and role 0, so the person is
        /// already registered for that event.
        /// </summary>
        private void RegisteredFor(string eventId) =>
            Server.State.Store.List("Registrations").Add(new JsonObject { ["EventId"] = eventId, ["ConstituentId"] = "1000001", ["TeamId"] = null, ["ParticipationRole"] = 0 });

        [Fact]
        public async Task SearchingByZipListsTheNearbyEventsOfTheTypeWithTheirDistance()
        {
            var find = await ScreenAsync<FindEventsViewModel>(new SimpleRegistration(EventType.RelayForLife, "1000001"));

            find.SearchText.Entry = "30303";
            // A ZIP search is expected to return events 1001 and 1002 in that order, the first at
            // distance 0, under the heading NEARBY EVENTS.
            await find.SearchCommand.ExecuteAsync();

            Assert.Equal(new[] { "1001", "1002" }, find.Records.Select(r => r.EventId));
            Assert.Equal(0m, find.Records[0].Distance);
            Assert.Equal("NEARBY EVENTS", find.SearchResults);
        }

        [Fact]
        public async Task PickingAnEventAlreadyRegisteredForSaysSoAndTakesItOffTheList()
        {
            RegisteredFor("1002");
            var find = await ScreenAsync<FindEventsViewModel>(new SimpleRegistration(EventType.RelayForLife, "1000001"));
            find.SearchText.Entry = "Decatur, GA";
            await find.SearchCommand.ExecuteAsync();

            // The command is cast so the test can await ExecuteAsync with the single result.
            await ((MvvmCross.Commands.MvxAsyncCommand<EventViewModel>)find.ItemSelectedCommand).ExecuteAsync(find.Records.Single());

            // The alert text includes the event's name. After the alert the event leaves Records
            // and no participation type screen is shown.
            Assert.Contains("Already Registered for event: Relay For Life of Decatur: Please select another event.", _dialogs);
            Assert.Empty(find.Records);
            Assert.Null(Shown<ParticipationTypeViewModel>());
        }

        [Fact]
        public async Task ACaptainStartingATeamRegistersAndTheNewTeamIsTheirs()
        {
            var registration = For("1001");
            registration.ParticipationRole = ParticipationRoleType.TeamCaptain;
            var startATeam = await ScreenAsync<StartATeamViewModel>(registration);
            // Spaces surround the typed name; the team later found in the store has the trimmed
            // name.
            startATeam.TeamName.Entry = " Peach Pacers ";
            startATeam.CompanyName.SelectedObject = startATeam.CompanyName.Companies.First();

            // The team screen moves on to the registration form, which is then sent with the
            // waiver checked.
            Assert.True(await startATeam.NextAsync(0));
            var form = Shown<EventRegistrationViewModel>();
            form.IsWaiverChecked = true;
            Assert.True(await form.NextAsync(0));

            var team = Server.State.Store.Find("Teams", t => (string)t["TeamName"] == "Peach Pacers");
            Assert.Equal(("1001", "1000001", "501"), ((string)team["EventId"], (string)team["CaptainConsId"], (string)team["CompanyId"]));
            // The server's new team id is written back into the same registration object passed to
            // the screen.
            Assert.Equal((string)team["TeamId"], registration.TeamId);
            Assert.NotNull(Shown<EventRegistrationCompleteViewModel>());
        }

        [Fact]
        public async Task ATeamNameAlreadyTakenInTheEventIsRefused()
        {
            Server.State.Store.List("Teams").Add(new JsonObject { ["TeamId"] = "3001", ["EventId"] = "1001", ["TeamName"] = "Peach Pacers" });
            var startATeam = await ScreenAsync<StartATeamViewModel>(For("1001"));
            // The typed name differs from the existing team's name only by case, yet it is
            // refused, so the name check ignores case.
            startATeam.TeamName.Entry = "peach pacers";

            Assert.False(await startATeam.NextAsync(0));

            Assert.Contains("Team Name: Already Exists", _dialogs);
            Assert.Null(Shown<EventRegistrationViewModel>());
        }

        [Fact]
        public async Task AReturningCaptainIsOfferedTheFutureEventOfTheirPastOneWithTheirTeam()
        {
            // The constituent's email is changed before the screen loads. The test then expects
            // the returning-user screen with event 1001, past event 901 and the team name already
            // filled.
            Server.State.FindConstituent("1000001")["Email"] = "returning@example.org";
            var types = await ScreenAsync<EventTypesViewModel>(null);

            await ((MvvmCross.Commands.MvxAsyncCommand<EventTypeViewModel>)types.ItemSelectedCommand).ExecuteAsync(types.Items.First());

            var returning = Shown<ReturningUserViewModel>();
            Assert.Equal(("1001", "901", "Peach Pacers"), (returning.SimpleRegistration.EventId, returning.SimpleRegistration.ReturningFromEventId, returning.SimpleRegistration.TeamName));
            Assert.Equal("LEAD AGAIN", returning.ReturningParticipationType.ContinueAsWhat);
        }

        [Fact]
        public async Task AnEmptyContactAddressIsRefusedAndAPlaceSuggestionFillsCityStateAndZip()
        {
            var contact = Ioc.IoCConstruct<ReceiptViaMailViewModel>();
            contact.Prepare(new ReceiptViaMailParameter(false));
            // With nothing entered, the four address fields each report "Please fill in", in this
            // order.
            contact.SetShowValidationErrors();
            Assert.Equal(new[] { "Address", "City", "State", "Zip" }.Select(f => f + ": Please fill in"), contact.ValidationErrors.Select(e => e.Message));

            // Setting CurrentTextHint returns before suggestions arrive, so the test waits with
            // Until for at least one.
            contact.Address.CurrentTextHint = "265 Park Ave W, Atl";
            await Until(() => contact.Address.Suggestions?.Count > 0);
            // Assert.Single both checks there is exactly one suggestion and returns it. Picking
            // that suggestion fills the address, city, state and ZIP.
            await contact.Address.SetPredictionAsync(Assert.Single(contact.Address.Suggestions));

            Assert.Equal(("265 Park Ave W", "Atlanta", "GA", "30303"), (contact.Address.Entry, contact.City.Entry, contact.State.Entry, contact.Zip.Entry));
            Assert.True(contact.NoValidationErrors);
        }

        /// <summary>
        /// Sets a fee of 25 on event 1002 and applies the code before the test looks at
        /// PaymentRequired.
        /// </summary>
        private async Task<EventRegistrationFeeViewModel> FeeScreenAsync(string code)
        {
            var registration = For("1002");
            registration.Fee = 25;
            var fee = await ScreenAsync<EventRegistrationFeeViewModel>(registration);
            fee.DiscountCode.Entry = code;
            await fee.DiscountCode.ApplyDiscountAsync();
            return fee;
        }

        [Fact]
        public async Task ADiscountCodeCoveringTheFeeRegistersWithoutPayment()
        {
            var fee = await FeeScreenAsync("survivor");

            // The "survivor" code leaves nothing to pay, so NextAsync registers with no card and
            // the registration appears in the store.
            Assert.False(fee.PaymentRequired);
            Assert.True(await fee.NextAsync(0));
            Assert.NotNull(Server.State.FindRegistration("1002", "1000001"));
        }

        [Fact]
        public async Task AnExtraAmountAfterAFullDiscountAsksForThePaymentAgain()
        {
            var fee = await FeeScreenAsync("survivor");
            fee.ViewAppearing();
            Assert.False(fee.PaymentRequired);

            // An extra 10 on top of a fully discounted fee makes money owed again. Once the
            // payment type is shown, validation asks for the card number.
            fee.KickstartAmount.Entry = 10;
            var payment = (EventRegistrationPaymentViewModel)fee.Payment;
            // The payment view model's lifecycle calls are made by hand because no view drives
            // them here.
            payment.ViewAppeared();
            payment.ShowPaymentType();
            fee.SetShowValidationErrors();

            Assert.Contains("Credit Card #: Please fill in", fee.ValidationErrors.Select(e => e.Message));
        }

        [Fact]
        public async Task AnUnknownDiscountCodeShowsItsFieldErrorAndLeavesTheFee()
        {
            var fee = await FeeScreenAsync("NOPE10");

            // The error sits on StatusAndErrorSubmitted of the discount field, and the full fee is
            // still owed.
            Assert.Equal("Invalid, clear or enter another one", fee.DiscountCode.StatusAndErrorSubmitted.Error);
            Assert.True(fee.PaymentRequired);
        }

        [Fact]
        public async Task CompletingTheRegistrationSelectsTheNewEventOnTheServerAndOnTheDevice()
        {
            // Both the server registration and the device's cached event exist before the complete
            // screen runs.
            RegisteredFor("1001");
            // The event picked on the find screen is in the device's event cache.
            await Ioc.Resolve<IEventCache>().SaveEventAsync(new Event { EventId = "1001", EventName = "Relay For Life of Atlanta", EventType = EventType.RelayForLife });
            var complete = await ScreenAsync<EventRegistrationCompleteViewModel>(For("1001"));

            Assert.True(await complete.NextAsync(0));

            // The last Sessions entry on the server must be for 1001, and the repository's
            // selected event on the device must be 1001 too.
            Assert.Equal("1001", (string)Server.State.Store.List("Sessions").OfType<JsonObject>().Last()["EventId"]);
            Assert.Equal("1001", (await Ioc.Resolve<Repositories.IEventRepository>().FetchSelectedEventAsync()).EventId);
        }
    }
}
