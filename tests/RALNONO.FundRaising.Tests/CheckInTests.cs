/*
 * Drives the check-in screens against the server started by BackendHost. The constructor seeds
 * three people registered for event 1001 and answers every dialog through Answer. SignInAsync sets
 * the acting constituent, selects and saves the event, makes one gateway call, then binds every
 * stored server session to that constituent and event. Tests search, run check-in commands or
 * toggle permissions, then compare view models with the registration records the server stores.
 * Some server writes land after the triggering call returns, so tests poll with Until.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Acr.UserDialogs;
using MvvmCross.Commands;
using Newtonsoft.Json;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Models.Menu;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>The check-in screens, as Setup joins them, against the servers' stand-in: event 1001, whose manager is manager@example.org.</summary>
    public class CheckInTests : BackendHost
    {
        /// <summary>
        /// Each dialog message shown during a test, in order, for assertions on alerts.
        /// </summary>
        private readonly List<string> _dialogs = new List<string>();
        private EventViewModel _event;

        public CheckInTests()
        {
            Ioc.RegisterSingleton<IUserDialogs>(new UserDialogsImpl(() => null));
            // DialogScreen.Shown is a static event, so it is unsubscribed in Dispose; otherwise
            // later tests would keep adding to this instance's list.
            DialogScreen.Shown += Answer;
            // Registered for event 1001 by the registration area: the manager and two participants.
            foreach (var (id, first, last, email) in new[] { ("1000001", "Mona", "Grant", "manager@example.org"), ("1000002", "Pat", "Rivera", "pat@example.org"), ("1000003", "Sam", "Ortiz", "sam@example.org") })
            {
                // Each person goes into Constituents and is registered for 1001 with no team.
                // CheckedIn and CanCheckIn are left absent, so untouched records read as null.
                Server.State.Store.List("Constituents").Add(new JsonObject { ["ConstituentId"] = id, ["FirstName"] = first, ["LastName"] = last, ["Email"] = email });
                Server.State.Store.List("Registrations").Add(new JsonObject { ["EventId"] = "1001", ["ConstituentId"] = id, ["TeamId"] = null });
            }
        }

        public override void Dispose()
        {
            DialogScreen.Shown -= Answer;
            base.Dispose();
        }

        /// <summary>The person at the screen: types 25 into the check-in prompt and reads each alert.</summary>
        private void Answer(PendingDialog dialog)
        {
            // Prompts get 25, which is expected as AmountTurnedIn after a check-in; every other
            // dialog kind is accepted.
            _dialogs.Add(dialog.Message);
            if (dialog.Kind == DialogKind.Prompt)
                dialog.Submit("25");
            else
                dialog.Accept();
        }

        /// <summary>
        /// Matches on constituent only; each seeded person has one registration, all for 1001.
        /// </summary>
        private JsonObject RegistrationOf(string constituentId) =>
            Server.State.Store.Find("Registrations", r => (string)r["ConstituentId"] == constituentId);

        /// <summary>The app signed in as <paramref name="constituentId"/> with event 1001 selected, as login and select leave it.</summary>
        private async Task SignInAsync(string constituentId)
        {
            Ioc.Resolve<ICurrentUser>().ConstituentId = constituentId;
            _event = Ioc.IoCConstruct<EventViewModel>();
            // The event is copied from the server's own record through a JSON round trip, so the
            // view model holds the fields the server serves.
            _event.Copy(JsonConvert.DeserializeObject<Event>(Server.State.FindEvent("1001").ToJsonString()));
            await Ioc.Resolve<IEventRepository>().SaveAndTrackAsync(_event);
            // After this call, the loop rebinds every stored session, including any this call
            // opened, to the signed-in person and event 1001.
            await Ioc.Resolve<IGatewayApi>().GetMinSupportedVersionAsync(Ioc.Resolve<IRequestHelper>().GetSubmitRequest());
            foreach (var session in Server.State.Store.List("Sessions").OfType<JsonObject>())
                (session["ConstituentId"], session["EventId"]) = (constituentId, "1001");
        }

        /// <summary>The search screen's rows for <paramref name="text"/>, with the details each row loads.</summary>
        private async Task<List<TRecord>> SearchAsync<TScreen, TRecord>(string text)
            where TScreen : CheckInBaseViewModel<TRecord> where TRecord : ParticipantViewModelBase, new()
        {
            var screen = Ioc.IoCConstruct<TScreen>();
            // The event id and type are passed through Prepare before the search runs.
            screen.Prepare(new CheckInParameter("1001", _event.EventType));
            screen.SearchText.Entry = text;
            await screen.SearchCommand.ExecuteAsync();
            // A null Records list counts as no rows.
            var rows = screen.Records?.ToList() ?? new List<TRecord>();
            foreach (var row in rows)
                await Until(() => row.DetailLoadingInfo.Loaded);
            return rows;
        }

        private async Task<bool> CheckInItemHiddenAsync()
        {
            var item = Ioc.IoCConstruct<CheckInMenuItem>();
            // Visibility is evaluated for the event under the current sign-in; Hidden tells
            // whether the check-in entry is offered.
            await item.EvaluateVisiblityAsync(_event);
            return item.Hidden;
        }

        [Fact]
        public async Task AManagerFindsAParticipantChecksThemInWithTheAmountAndUndoesIt()
        {
            await SignInAsync("1000001");
            Assert.False(await CheckInItemHiddenAsync());

            // ri is expected to match only participant 1000002 among the three seeded people.
            var pat = Assert.Single(await SearchAsync<CheckInViewModel, ParticipantViewModel>("ri"));
            Assert.Equal(("Pat Rivera", CheckInStatus.NotCheckedIn), (pat.ConstituentName, pat.CheckInStatus));

            // The first run checks the participant in with the prompted amount, so the stored
            // registration must show CheckedIn true and AmountTurnedIn 25.
            await ((IMvxAsyncCommand)pat.CheckInCommand).ExecuteAsync();
            Assert.Equal((CheckInStatus.CheckedIn, true, 25m), (pat.CheckInStatus, (bool)RegistrationOf("1000002")["CheckedIn"], (decimal)RegistrationOf("1000002")["AmountTurnedIn"]));
            Assert.Equal(CheckInStatus.CheckedIn, Assert.Single(await SearchAsync<CheckInViewModel, ParticipantViewModel>("Rivera")).CheckInStatus);

            // Running the same command on a checked-in participant undoes the check-in.
            await ((IMvxAsyncCommand)pat.CheckInCommand).ExecuteAsync();
            Assert.Equal((CheckInStatus.NotCheckedIn, false), (pat.CheckInStatus, (bool)RegistrationOf("1000002")["CheckedIn"]));
            Assert.Contains("Checked-In", _dialogs);
            Assert.Contains("No longer Checked-In", _dialogs);
        }

        [Fact]
        public async Task ASearchUnderTwoLettersFindsNobody()
        {
            await SignInAsync("1000001");

            // Trimmed, the text is one letter, under the two-letter minimum, so no rows are
            // expected.
            Assert.Empty(await SearchAsync<CheckInViewModel, ParticipantViewModel>(" r "));
        }

        [Fact]
        public async Task AManagersGrantLetsAParticipantCheckInAndTakingItBackEndsIt()
        {
            await SignInAsync("1000001");
            var pat = Assert.Single(await SearchAsync<CheckInPermissionsViewModel, CheckInPermissionParticipantViewModel>("Pat"));
            Assert.False(pat.HasPermission);

            // Setting the property alone is expected to send the grant; the server write completes
            // later, hence the polling.
            pat.HasPermission = true;
            await Until(() => (bool?)RegistrationOf("1000002")["CanCheckIn"] == true);
            // Signing in as 1000002 and evaluating the menu checks the grant from that person's
            // side.
            await SignInAsync("1000002");
            Assert.False(await CheckInItemHiddenAsync());

            await SignInAsync("1000001");
            pat.HasPermission = false;
            await Until(() => (bool?)RegistrationOf("1000002")["CanCheckIn"] == false);
            await SignInAsync("1000002");
            Assert.True(await CheckInItemHiddenAsync());
        }

        [Fact]
        public async Task AGrantTheServerRefusesIsUndoneOnceWithOneAlert()
        {
            await SignInAsync("1000001");
            var pat = Assert.Single(await SearchAsync<CheckInPermissionsViewModel, CheckInPermissionParticipantViewModel>("Pat"));
            // Acting as 1000003, who holds no grant right, makes the server refuse the toggle.
            await SignInAsync("1000003");

            pat.HasPermission = true;
            await Until(() => _dialogs.Contains("Error, while updating the permission"));
            // A short pause after the first alert gives any repeated alert time to appear before
            // Assert.Single counts them.
            await Task.Delay(100);

            Assert.Single(_dialogs.ToArray(), d => d == "Error, while updating the permission");
            // After the refusal the toggle is expected back at false, with CanCheckIn still absent
            // on the server.
            Assert.False(pat.HasPermission);
            Assert.Null(RegistrationOf("1000002")["CanCheckIn"]);
        }

        [Fact]
        public async Task ACheckInByOneWithoutTheRightIsRefusedAndNothingIsStored()
        {
            await SignInAsync("1000003");
            Assert.True(await CheckInItemHiddenAsync());
            // Built directly rather than from a search, since this person's check-in entry is
            // hidden.
            var pat = new ParticipantViewModel { ConstituentId = "1000002", EventId = "1001", ConstituentName = "Pat Rivera", Parent = Ioc.IoCConstruct<CheckInViewModel>() };

            await ((IMvxAsyncCommand)pat.CheckInCommand).ExecuteAsync();

            // A refused check-in leaves the status unchanged, stores no CheckedIn and shows no
            // success alert.
            Assert.NotEqual(CheckInStatus.CheckedIn, pat.CheckInStatus);
            Assert.Null(RegistrationOf("1000002")["CheckedIn"]);
            Assert.DoesNotContain("Checked-In", _dialogs);
        }
    }
}
