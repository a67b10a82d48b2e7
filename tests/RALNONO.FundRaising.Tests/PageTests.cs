/*
 * Runs message templates, personal and team page edits, video link entry, photo slots, badges and
 * the Facebook fundraiser through their view models and repositories against the host's server.
 * SignInAsync seeds one person, one team and one registration, saves the selected event, then
 * makes one gateway call so that a session exists. It rewrites every session to carry the person,
 * event and team, and its flag chooses who captains the team. Tests read results either from the
 * view models or from the server's store; StoredPage pulls a row's page title and video link from
 * that store. FacebookLogin takes the place of the device login and either cancels or returns a
 * token.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Acr.UserDialogs;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.ViewModels;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using Shared.Repositories;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>
    /// Messages, pages, photos, video, badges and the Facebook fundraiser through the app's own view models against
    /// the servers' stand-in, as Ann, registered for event 1001 on team 3001 (Bob captains it unless Ann does).
    /// </summary>
    public class PageTests : BackendHost
    {
        /// <summary>
        /// Set by SignInAsync and handed to the view models as their selected event.
        /// </summary>
        private EventViewModel _event;

        private async Task SignInAsync(bool captain = false)
        {
            // Parses a JSON literal into an object row for the store.
            JsonObject O(string json) => (JsonObject)JsonNode.Parse(json);
            var store = Server.State.Store;
            store.List("Constituents").Add(O("{\"ConstituentId\":\"1000001\",\"FirstName\":\"Ann\",\"LastName\":\"Lee\"}"));
            // The captain is the signed-in person's own id when captain is set; otherwise it is
            // another id that has no constituent row.
            store.List("Teams").Add(O($"{{\"TeamId\":\"3001\",\"EventId\":\"1001\",\"TeamName\":\"Park Walkers\",\"CaptainConsId\":\"{(captain ? "1000001" : "1000002")}\"}}"));
            store.List("Registrations").Add(O("{\"EventId\":\"1001\",\"ConstituentId\":\"1000001\",\"TeamId\":\"3001\",\"ParticipationRole\":1,\"PersonalGoal\":100,\"RegisteredAt\":\"2026-01-10T12:00:00\"}"));
            var user = Ioc.Resolve<ICurrentUser>();
            (user.ConstituentId, user.IsTeamCaptain) = ("1000001", captain);
            _event = Ioc.IoCConstruct<EventViewModel>();
            (_event.EventId, _event.EventType, _event.TeamId, _event.EventDate) = ("1001", EventType.RelayForLife, "3001", new DateTime(2027, 5, 15));
            await Ioc.Resolve<IEventCache>().SaveAsync(_event);
            // The first call fetches a token; its session is tied to Ann, the event and the team as login and select do.
            await Ioc.Resolve<IGatewayApi>().GetMinSupportedVersionAsync(Ioc.Resolve<IRequestHelper>().GetSubmitRequest());
            // Runs after the gateway call because a session row exists only once a token has been
            // fetched; each row then gets the person, event and team.
            foreach (var session in store.List("Sessions").OfType<JsonObject>())
                (session["ConstituentId"], session["EventId"], session["TeamId"]) = ("1000001", "1001", "3001");
        }

        /// <summary>
        /// The null-conditional reads give a null title and link when the row has no Page object.
        /// This is how the refusal tests see that nothing was stored.
        /// </summary>
        private static PageInfo StoredPage(JsonNode owner) => new PageInfo { PageTitle = (string)owner["Page"]?["PageTitle"], VideoUrl = (string)owner["Page"]?["VideoUrl"] };

        [Fact]
        public async Task AnExampleMessageComesWithThePersonTheEventAndThePageLinkFilledIn()
        {
            await SignInAsync();
            var messages = Ioc.IoCConstruct<SendMessagesFundraiseViewModel>();
            messages.SelectedEvent = _event;

            // The templates for event 1001 come from the first message entry, with one detail per
            // medium.
            var details = (await messages.Messages[0].FetchMessageTemplatesAsync("1001", EventType.RelayForLife)).Content.MessageTemplateDetails;

            var email = details.Single(d => d.MediumId == MessageMedium.Email);
            Assert.Equal("Please support me in Relay For Life of Atlanta", email.Template.Header);
            // The body ends with the person's page link, followed by a sign-off with the person's
            // name.
            Assert.Contains("https://www.nonprofit.example/participant/1001/1000001\n\nThank you,\nAnn Lee", email.Template.Body);
            // The media come in this fixed order.
            Assert.Equal(new[] { MessageMedium.Email, MessageMedium.Text, MessageMedium.Facebook, MessageMedium.LinkedIn, MessageMedium.Other }, details.Select(d => d.MediumId));
        }

        [Fact]
        public async Task AnEditedPersonalPageIsWhatTheNextLoadShows()
        {
            await SignInAsync();
            var edit = Ioc.IoCConstruct<PersonalPageEditViewModel>();
            edit.Prepare(new PersonalTeamEditPageParameter("Ann Lee's page", "<p>Old</p>", "1001", "3001"));
            (edit.Page.PageTitle, edit.Page.PageBody) = ("Ann walks for Grandma", "<p>Grandma &amp; me</p>");

            // PageBody is stored with its escaped ampersand kept. The assert expects PageBodyText
            // to hold the decoded character with the tags removed.
            await edit.SaveBodyAsync();

            var page = (await Ioc.Resolve<IProfileRepository>().GetPersonalPageAsync()).Content.Page;
            Assert.Equal(("Ann walks for Grandma", "<p>Grandma &amp; me</p>", "Grandma & me"), (page.PageTitle, page.PageBody, page.PageBodyText));
        }

        [Fact]
        public async Task ATeamPageEditByAMemberWhoIsNotTheCaptainIsRefused()
        {
            await SignInAsync(captain: false);
            var edit = Ioc.IoCConstruct<TeamPageEditViewModel>();
            edit.Prepare(new PersonalTeamEditPageParameter("Park Walkers", "<p>Old</p>", "1001", "3001"));
            edit.Page.PageTitle = "Ann's team now";

            // A refusal comes back as a reply with Successful false and a reason.
            var answer = await edit.UpdatePageAsync(default);

            Assert.False(answer.Content.Successful);
            Assert.Equal("Only the team captain can change the team page.", answer.Content.Error);
            // Teams[0] is team 3001; its missing Page shows the title was not stored.
            Assert.Null(StoredPage(Server.State.Store.List("Teams")[0]).PageTitle);
        }

        [Fact]
        public async Task AVideoLinkThatIsNotAVideoIsRefusedAndTheStoredOneStays()
        {
            await SignInAsync();
            Ioc.RegisterSingleton<IUserDialogs>(new UserDialogsImpl(() => null));
            // The person picks "Enter URL", types a page that is no video, confirms it, then cancels the retry.
            Action<PendingDialog> person = dialog => Task.Run(() =>
            {
                // Chooses to type a link, submits a page address, accepts the invalid-link alert
                // and dismisses anything else, which is the retry offer.
                if (dialog.Kind == DialogKind.ActionSheet) dialog.Choose("Enter URL");
                else if (dialog.Kind == DialogKind.Prompt) dialog.Submit("https://example.org/about.html");
                else if (dialog.Title == "Invalid Youtube url") dialog.Accept();
                else dialog.Dismiss();
            });
            // Url and PageInitial start with the same link, so the final assert shows the refused
            // link replaced neither.
            var video = Ioc.IoCConstruct<VideoViewModel>();
            (video.SelectedEvent, video.PageInitial, video.Url) = (_event, new PageInfo { PageTitle = "Ann Lee's page", VideoUrl = "https://youtu.be/xQ_IQS3VKjA" }, "https://youtu.be/xQ_IQS3VKjA");

            // The handler answers on the thread pool, so each dialog call returns before it is
            // answered.
            DialogScreen.Shown += person;
            // Unhooked in finally, so a throwing command leaves no handler behind for later
            // dialogs.
            try { await ((MvvmCross.Commands.IMvxAsyncCommand)video.EditMediaCommand).ExecuteAsync(); }
            finally { DialogScreen.Shown -= person; }

            Assert.Equal(("https://youtu.be/xQ_IQS3VKjA", "https://youtu.be/xQ_IQS3VKjA"), (video.Url, video.PageInitial.VideoUrl));
            // The registration row has no page video, so nothing was sent.
            Assert.Null(StoredPage(Server.State.Store.List("Registrations")[0]).VideoUrl);
        }

        [Fact]
        public async Task PhotosGoToTheirSlotByPositionAndAreServedBack()
        {
            await SignInAsync();
            var jpeg = new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3 };
            var profile = Ioc.Resolve<IProfileRepository>();
            // Slots are matched by list position: index 0 is left alone with Ignore, and index 1
            // is filled with Update.
            PhotoUpload Slot(PhotoActionType action, byte[] photo = null) => new PhotoUpload { ActionType = action, Photo = photo };

            await profile.UploadPersonalPhotosAsync(_event, new() { Slot(PhotoActionType.Ignore), Slot(PhotoActionType.Update, jpeg) }, default);
            // A four-byte array in slot 0 is refused; its reply is checked at the end.
            var refused = await profile.UploadPersonalPhotosAsync(_event, new() { Slot(PhotoActionType.Update, new byte[] { 1, 2, 3, 4 }) }, default);
            // The photo pages' device parts (camera, gallery, cropper) are not used to read the slots.
            Ioc.RegisterSingleton(Inert<IPermissions>());
            Ioc.RegisterSingleton(Inert<IEditPicture>());
            Ioc.RegisterSingleton(Inert<MvvmCross.Plugin.PictureChooser.IMvxPictureChooserTask>());
            var page = Ioc.IoCConstruct<PersonalPageViewModel>();
            page.SelectedEvent = _event;
            page.Page = new PageInfo();
            // The page reads the slots back from the server.
            await page.FetchPhotos();

            var urls = page.MediaItems.Take(2).Cast<MediaViewModel>().Select(m => m.Url).ToList();
            Assert.Equal("", urls[0]);
            // Slot 1's URL downloads exactly the bytes that were uploaded.
            Assert.Equal(jpeg, await new HttpClient().GetByteArrayAsync(urls[1]));
            Assert.False(refused.Content.Successful);
        }

        [Fact]
        public async Task BadgesAreAchievedFromTheRegistrationTeamAndGifts()
        {
            await SignInAsync(captain: true);
            // Gifts of 60 and then 50. The first alone is under 100; the second brings the total
            // to 110, so $100 Raised is dated by the later gift, and the total passes the personal
            // goal of 100.
            Server.State.Store.List("Donations").Add(JsonNode.Parse("{\"EventId\":\"1001\",\"TeamId\":\"3001\",\"ConstituentId\":\"1000001\",\"Amount\":60,\"GiftDate\":\"2026-02-01T00:00:00\"}"));
            Server.State.Store.List("Donations").Add(JsonNode.Parse("{\"EventId\":\"1001\",\"TeamId\":\"3001\",\"ConstituentId\":\"1000001\",\"Amount\":50,\"GiftDate\":\"2026-03-01T00:00:00\"}"));
            var badges = Ioc.IoCConstruct<PersonalBadgesViewModel>();

            await badges.LoadBadgesAsync();

            var achieved = badges.BadgeGroups.SelectMany(g => g.Badges).Where(b => b.Achieved).ToDictionary(b => b.Name, b => b.DateEarned);
            // Achieved names in the view model's order; because captain was set, Team Captain is
            // among them.
            Assert.Equal(new[] { "Participant", "Team Member", "Team Captain", "Goal Setter", "First Gift", "Goal Reached", "$100 Raised" }, achieved.Keys);
            Assert.Equal(new DateTime(2026, 3, 1), achieved["$100 Raised"]);
            Assert.Equal(Models.Badges.BadgeCategory.TeamMilestones, badges.BadgeGroups.Last().Category);
        }

        /// <summary>The Facebook login's place: a person who logs in gets a token the Facebook stand-in would have issued.</summary>
        private sealed class FacebookLogin : IFacebookService
        {
            /// <summary>
            /// When set, the next login throws TaskCanceledException instead of returning a token.
            /// </summary>
            public bool Cancelled;
            /// <summary>
            /// The path the login writes its token record to.
            /// </summary>
            public string TokensFile;

            public async Task<AccessTokenShared> LoginToFetchFacebookAppTokenAsync(string facebookAppId, string[] permissions)
            {
                if (Cancelled)
                    throw new TaskCanceledException();
                // The record carries the app id and the permissions asked for, with the same token
                // string this call returns.
                await File.WriteAllTextAsync(TokensFile, "{\"Tokens\":[{\"Token\":\"fb1\",\"UserId\":\"77\",\"ApplicationId\":\"" + facebookAppId +
                    "\",\"Permissions\":[\"" + string.Join("\",\"", permissions) + "\"],\"Expires\":\"2099-01-01T00:00:00+00:00\"}]}");
                return new AccessTokenShared { TokenString = "fb1", Permissions = permissions, ExpirationDate = DateTime.Now.AddDays(60) };
            }

            /// <summary>
            /// There is no current token, it counts as expired and no permission is granted, so
            /// every check for an existing login fails.
            /// </summary>
            public string CurrentAccessTokenString => null;
            public bool IsCurrentTokenExpired => true;
            public bool HasGrantedPermission(string permission) => false;
        }

        [Fact]
        public async Task ACancelledFacebookLoginLeavesTheFundraiserUnlinkedAndALoginLinksIt()
        {
            await SignInAsync();
            var login = new FacebookLogin { Cancelled = true, TokensFile = Path.Combine(DataFolder, "facebook-tokens.json") };
            Ioc.RegisterSingleton<IFacebookService>(login);
            // The fundraiser is offered before any login takes place.
            Assert.True(await Ioc.Resolve<IFacebookFundraiserRepository>().CanShowFacebookFundraiserAsync(_event));
            var fundraiser = Ioc.IoCConstruct<FacebookFundraiserViewModel>();
            fundraiser.SelectedEvent = _event;

            await ((MvvmCross.Commands.IMvxAsyncCommand)fundraiser.CreateFundraiserCommand).ExecuteAsync();
            // Captured after the cancelled attempt: still creatable, with no id.
            var unlinked = (fundraiser.FundraiserCanBeCreated, fundraiser.FundraiserId);
            login.Cancelled = false;
            await ((MvvmCross.Commands.IMvxAsyncCommand)fundraiser.CreateFundraiserCommand).ExecuteAsync();

            Assert.Equal((true, null), unlinked);
            // The second attempt logs in, and the server assigns the fundraiser an id.
            Assert.Equal((true, "4100000001"), (fundraiser.FundraiserCreated, fundraiser.FundraiserId));
        }
    }
}
