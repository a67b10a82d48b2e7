/*
 * Runs the app's goal, event-list, event-detail, goal-edit, history and receipt view models
 * against the host's server, whose store the constructor seeds with people, registrations, teams
 * and donations. Each test then checks what the view models show and what the store keeps. Every
 * test starts from SignedInAsync, which puts a session row on the server and the same token in the
 * device cache before saving the selected event, so each request is answered as C1 on team T1.
 * Answer hooks DialogScreen.Shown and replies to prompts and alerts in the order they appear.
 * Dispose dismisses any dialog still open.
 */
using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Acr.UserDialogs;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>
    /// Home's goals, goal edits, donation history and receipts through the app's own view models against the
    /// servers' stand-in, on a store holding a registered person (C1, captain of T1 in event 1001) and donations.
    /// </summary>
    public class GoalsAndHistoryServerTests : BackendHost
    {
        /// <summary>
        /// An empty subclass of the library's abstract dialog class, registered as IUserDialogs, so
        /// the view models call only the base class's own behaviour.
        /// </summary>
        private class Dialogs : AbstractUserDialogs { }

        /// <summary>
        /// Every total, rank and history row the tests expect is derived from the rows seeded here.
        /// </summary>
        public GoalsAndHistoryServerTests()
        {
            var store = Server.State.Store;
            // All 1001 registrations share role 2 and a paid fee; only the person, team and
            // personal goal differ.
            JsonObject Registration(string cons, string team, decimal goal) => new JsonObject
                { ["EventId"] = "1001", ["ConstituentId"] = cons, ["TeamId"] = team, ["ParticipationRole"] = 2, ["FeePaid"] = true, ["PersonalGoal"] = goal };
            // Every gift is dated today, and the donor's email is built from the first name;
            // teamGift and eventGift set the two flags that the asserts show keep a gift out of
            // the person's own total.
            JsonObject Donation(string id, string cons, string team, decimal amount, string donor, bool teamGift = false, bool eventGift = false) => new JsonObject
            {
                ["DonationId"] = id, ["CorellationId"] = "corr-" + id, ["EventId"] = "1001", ["TeamId"] = team, ["ConstituentId"] = cons, ["Amount"] = amount,
                ["GiftDate"] = DateTime.Today.ToString("yyyy-MM-ddT00:00:00"), ["Anonymous"] = false, ["TeamGift"] = teamGift, ["EventGift"] = eventGift,
                ["PaymentType"] = 1, ["Donor"] = new JsonObject { ["FirstName"] = donor, ["LastNameBusiness"] = "Lee", ["Email"] = donor.ToLower() + "@example.org" },
            };
            store.List("Constituents").Add(new JsonObject { ["ConstituentId"] = "C1", ["FirstName"] = "Ann", ["LastName"] = "Lee" });
            store.List("Constituents").Add(new JsonObject { ["ConstituentId"] = "C2", ["FirstName"] = "Bo", ["LastName"] = "Kim" });
            store.List("Registrations").Add(Registration("C1", "T1", 400));
            store.List("Registrations").Add(Registration("C2", "T1", 200));
            store.List("Registrations").Add(Registration("C3", "T2", 200));
            // C1's second registration, in event 1002 with no team, is why the events list holds
            // two entries.
            store.List("Registrations").Add(new JsonObject { ["EventId"] = "1002", ["ConstituentId"] = "C1", ["TeamId"] = null, ["PersonalGoal"] = 100 });
            // C1 captains T1, which agrees with the captain flag that SignedInAsync sets on the
            // current user.
            store.List("Teams").Add(new JsonObject { ["TeamId"] = "T1", ["EventId"] = "1001", ["TeamName"] = "Walkers", ["CaptainConsId"] = "C1", ["TeamGoal"] = 1000 });
            store.List("Teams").Add(new JsonObject { ["TeamId"] = "T2", ["EventId"] = "1001", ["TeamName"] = "Runners", ["CaptainConsId"] = "C3", ["TeamGoal"] = 800 });
            // D1 is the only gift that counts as C1's own, so it is the single row the personal
            // history and receipt tests see.
            store.List("Donations").Add(Donation("D1", "C1", "T1", 150, "Bea"));
            store.List("Donations").Add(Donation("D2", "C2", "T1", 300, "Cal"));
            store.List("Donations").Add(Donation("D3", "C1", "T1", 50, "Dee", teamGift: true));
            store.List("Donations").Add(Donation("D4", "C1", "T1", 20, "Eve", eventGift: true));
            store.List("Donations").Add(Donation("D5", "C3", "T2", 600, "Fay"));
            Ioc.RegisterSingleton<IUserDialogs>(new Dialogs());
        }

        public override void Dispose()
        {
            // Dismissing each dialog the test left unanswered releases whatever is still waiting
            // on it before the host is torn down.
            foreach (var dialog in DialogScreen.Open)
                dialog.Dismiss();
            base.Dispose();
        }

        /// <summary>
        /// C1 signed in with event 1001 and team T1 selected: a token whose session carries them, then the event on the
        /// device (the token first, so that the requests the event starts use it).
        /// </summary>
        private async Task<EventViewModel> SignedInAsync()
        {
            // This row ties token A1 to C1, event 1001 and team T1, and sets its expiry an hour
            // ahead in Unix seconds.
            Server.State.Store.List("Sessions").Add(new JsonObject
            {
                ["AccessToken"] = "A1", ["RefreshToken"] = "R1", ["ExpiresAt"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3600,
                ["ClientId"] = "YOUR_ANDROID_CLIENT_ID", ["ConstituentId"] = "C1", ["EventId"] = "1001", ["TeamId"] = "T1",
            });
            // The device cache gets the same token pair and the server's URL, with a local expiry
            // an hour ahead that matches the server row.
            var tokens = Ioc.Resolve<ITokenCache>();
            (tokens.Environment, tokens.Token, tokens.RefreshToken, tokens.Expiration) = (Server.Url, "A1", "R1", DateTime.Now.AddHours(1));
            var user = Ioc.Resolve<ICurrentUser>();
            user.ConstituentId = "C1";
            // Set to agree with T1's CaptainConsId of C1.
            user.IsTeamCaptain = true;
            var selected = Ioc.IoCConstruct<EventViewModel>();
            selected.EventId = "1001";
            selected.TeamId = "T1";
            // The tests work on the copy read back with its children, not on the instance just
            // built.
            await Ioc.Resolve<IEventCache>().SaveAsync(selected);
            return await Ioc.Resolve<IEventCache>().FetchWithChildrenAsync();
        }

        /// <summary>Answers the dialogs shown next, one answer each, and hands them back once all are answered.</summary>
        private static Task<PendingDialog[]> Answer(params Action<PendingDialog>[] answers)
        {
            // Dialogs in the order they appear; the i-th dialog gets answers[i].
            var shown = new System.Collections.Generic.List<PendingDialog>();
            var done = new TaskCompletionSource<PendingDialog[]>();
            void OnShown(PendingDialog dialog)
            {
                shown.Add(dialog);
                // On the last expected dialog the handler detaches and completes the task before
                // answering it. Any dialog that this answer raises is then not caught here, where
                // it would index past the end of answers.
                if (shown.Count == answers.Length)
                {
                    DialogScreen.Shown -= OnShown;
                    done.TrySetResult(shown.ToArray());
                }
                // shown.Count - 1 is this dialog's position: with two answers, the second dialog
                // gets answers[1].
                answers[shown.Count - 1](dialog);
            }
            DialogScreen.Shown += OnShown;
            // Callers that only need to answer discard this task; callers that read titles or
            // messages await it after the view-model call.
            return done.Task;
        }

        /// <summary>
        /// C1's goal is 400 and only D1's 150 counts toward it. By personal totals, C1 (150) ranks
        /// third behind C3 (600) and C2 (300). T1 raises 150+300+50 = 500, counting the team gift
        /// D3 but not the event gift D4, so it ranks second behind T2's 600.
        /// </summary>
        [Fact]
        public async Task HomeGoalsShowWhatTheStoredDonationsRaiseAndTheRanksTheyGive()
        {
            var selected = await SignedInAsync();

            // Each goal is loaded on its own; the asserts compare formatted text with thousands
            // separators.
            await selected.PersonalGoal.LoadAsync();
            await selected.TeamGoal.LoadAsync();
            await selected.EventGoal.LoadAsync();

            Assert.Equal(("400", "150", "RANK #3", 100m), (selected.PersonalGoal.GoalFormatted, selected.PersonalGoal.Total, selected.PersonalGoal.RankFormatted, selected.PersonalGoal.MinGoal));
            Assert.Equal(("1,000", "500", "RANK #2", 500m), (selected.TeamGoal.GoalFormatted, selected.TeamGoal.Total, selected.TeamGoal.RankFormatted, selected.TeamGoal.MinGoal));
            // The event total adds every gift, including D4: 150+300+50+20+600 = 1,120.
            Assert.Equal(("50,000", "1,120"), (selected.EventGoal.GoalFormatted, selected.EventGoal.Total));
        }

        /// <summary>
        /// The assert pairs each event name with whether its id is 1001 and sorts by name, so the
        /// order of the list is not checked.
        /// </summary>
        [Fact]
        public async Task MyEventsListsBothRegisteredEventsWithTheSelectedOneCurrentAndClosesWithTheOneChosen()
        {
            var selected = await SignedInAsync();
            var events = Ioc.IoCConstruct<EventsViewModel>();
            events.Prepare(new ViewModels.ParameterTypes.EventSelectionViewParameter(true));
            events.SelectedEvent = selected;

            await events.LoadEventsFromServiceAsync();
            // Choosing an event from the loaded list is what sets Closed.
            await events.SelectEventAsync(events.Events.Single(e => e.EventId == "1002"));

            Assert.Equal(new[] { ("Relay For Life of Atlanta", true), ("Relay For Life of Decatur", false) },
                events.Events.Select(e => (e.Name, e.EventId == "1001")).OrderBy(e => e.Name));
            Assert.True(events.Closed);
        }

        [Fact]
        public async Task EventDetailsTakeTheEventsTimeAndPageFromTheServer()
        {
            var selected = await SignedInAsync();
            selected.Address = new EventAddressViewModel(new EventAddress { street1 = "265 Park Ave W NW", city = "Atlanta", state = "GA", zip = "30303" });
            await Ioc.Resolve<IEventCache>().SaveAsync(selected);
            // The location, permission and API-key services are registered as inert, so Initialize
            // runs without device services.
            Ioc.RegisterSingleton(Inert<ILocationService>());
            Ioc.RegisterSingleton(Inert<IPermissions>());
            Ioc.RegisterSingleton(Inert<IApiKey>());
            var details = Ioc.IoCConstruct<EventDetailsViewModel>();

            await details.Initialize();

            Assert.Equal(("10:00 AM - 10:00 PM", "https://www.nonprofit.example/events/1001"), (details.SelectedEvent.Time, details.SelectedEvent.DetailUrl));
        }

        [Fact]
        public async Task ACaptainsNewTeamGoalIsKeptByTheServer()
        {
            var selected = await SignedInAsync();
            await selected.TeamGoal.LoadAsync();

            // Only the goal prompt is expected, so its task is discarded.
            _ = Answer(d => d.Submit("1500"));
            await selected.TeamGoal.UpdateGoalIfAllowedAsync();

            Assert.Equal(1500m, (decimal)Server.State.Store.Find("Teams", t => (string)t["TeamId"] == "T1")["TeamGoal"]);
            Assert.Equal("1,500", selected.TeamGoal.GoalFormatted);
        }

        /// <summary>
        /// A goal loaded and edited in one run is kept on the device with its total; at the next start its page loads it
        /// again, so it shows what the donations made since raised.
        /// </summary>
        [Fact]
        public async Task AGoalKeptFromAnEarlierRunLoadsTheTotalRaisedSince()
        {
            var selected = await SignedInAsync();
            await selected.PersonalGoal.LoadAsync();
            _ = Answer(d => d.Submit("250"));
            await selected.PersonalGoal.UpdateGoalIfAllowedAsync();
            // DeepClone is needed because a JsonNode can have only one parent; adding D1's node,
            // which already sits in the list, would throw. The copy keeps D1's 150, person and
            // flags.
            var gift = Server.State.Store.Find("Donations", d => (string)d["DonationId"] == "D1").DeepClone();
            gift["DonationId"] = "D6";
            Server.State.Store.List("Donations").Add(gift);

            // The next start reads the event and its goals back from the device.
            var kept = (await Ioc.IoCConstruct<Services.EventMemoryCache>().FetchWithChildrenAsync()).PersonalGoal;
            // A freshly built EventMemoryCache reads the event back from the device, so the goal
            // comes from what the edit saved.
            await kept.LoadAsync();

            // The goal is the edited 250. The total is 300: D1's 150 plus D6's 150, which was
            // added after the goal was kept.
            Assert.Equal(("250", "300"), (kept.GoalFormatted, kept.Total));
        }

        [Theory]
        [InlineData("50", "$50 is less than minimum goal amount of $100")]
        [InlineData("60000000", "$60,000,000 is greater than maximum goal amount of $50,000,000")]
        public async Task AGoalUnderTheMinimumOrOverTheMaximumShowsItsErrorAndIsNotSent(string typed, string error)
        {
            var selected = await SignedInAsync();
            await selected.PersonalGoal.LoadAsync();

            // The first dialog takes the typed goal, and the second is the error alert, which is
            // accepted; its message is read at index 1.
            var dialogs = Answer(d => d.Submit(typed), d => d.Accept());
            await selected.PersonalGoal.UpdateGoalIfAllowedAsync();

            Assert.Equal(error, (await dialogs)[1].Message);
            // Find matches on C1 alone, and the 1001 registration was added before the 1002 one;
            // it still holds 400, so nothing was sent.
            Assert.Equal(400m, (decimal)Server.State.Store.Find("Registrations", r => (string)r["ConstituentId"] == "C1")["PersonalGoal"]);
        }

        [Fact]
        public async Task HistoryListsTheirOwnDonationsTheTeamsDonorsAndMembersAndAllTeams()
        {
            var selected = await SignedInAsync();

            var personal = await ShownAsync(Ioc.IoCConstruct<PersonalHistoriesViewModel>(), selected);
            var donors = await ShownAsync(Ioc.IoCConstruct<TeamDonorHistoriesViewModel>(), selected);
            var members = await ShownAsync(Ioc.IoCConstruct<MyTeamHistoriesViewModel>(), selected);
            var teams = await ShownAsync(Ioc.IoCConstruct<AllTeamsHistoriesViewModel>(), selected);

            // Only D1 is listed: D3 and D4 are C1's, but they are a team gift and an event gift.
            Assert.Equal(new[] { "Bea Lee" }, personal.Summaries.Select(s => s.DonorName));
            // T1's donors cover D1, D2 and D3 but not the event gift D4; names are sorted because
            // the order is not checked.
            Assert.Equal(new[] { "Bea Lee", "Cal Lee", "Dee Lee" }, donors.Summaries.Select(s => s.DonorName).OrderBy(n => n));
            // Member totals match the personal ones: 150 for C1, the captain, and 300 for C2.
            Assert.Equal(new[] { ("Ann Lee", 150m, true), ("Bo Kim", 300m, false) },
                members.Summaries.Select(s => (s.MemberName, s.TotalRaised, s.IsTeamCaptain)).OrderBy(m => m.MemberName));
            // Teams are compared in the view model's own order, with the larger total first.
            Assert.Equal(new[] { ("Runners", 600m), ("Walkers", 500m) }, teams.Summaries.Select(t => (t.TeamName, t.TotalRaised)));
        }

        [Fact]
        public async Task AReceiptIsResentToTheTypedEmailAfterAnEmptyOneIsRefused()
        {
            var selected = await SignedInAsync();
            var personal = await ShownAsync(Ioc.IoCConstruct<PersonalHistoriesViewModel>(), selected);

            // The empty entry brings a second prompt, titled as invalid, where the address is
            // typed; the third dialog confirms the send and is accepted.
            var dialogs = Answer(d => d.Submit(""), d => d.Submit("new@example.org"), d => d.Accept());
            // The single personal summary is D1, so its correlation id names the gift whose
            // receipt is resent.
            await personal.PromptForEmailThenSendReceiptAsync("", "Resend Receipt", personal.Summaries.Single().CorellationId);

            Assert.Equal(("Invalid email entered", "A receipt will be sent to: new@example.org"), ((await dialogs)[1].Title, (await dialogs)[2].Message));
            // The server records each resend on the donation row; the first entry holds the typed
            // address.
            Assert.Equal("new@example.org", (string)Server.State.Store.Find("Donations", d => (string)d["DonationId"] == "D1")["ReceiptResends"][0]["Email"]);
        }
    }
}
