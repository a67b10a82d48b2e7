/*
 * Drives the Donations tab, the Team members screen and My Profile through the app's presenter
 * against the server's state store. Each screen test seeds a session, tokens and a selected event
 * through SignInWithEventAsync. It then registers the Android presenter as the view presenter,
 * starts the plain Screen activity and adds a fragment to its home container. It polls with Until
 * while loads settle, then reads the view tree or menu. NotedSaves wraps the history cache so the
 * sort test can wait for saves that the pages start without awaiting.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.ViewPager.Widget;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.Presenters;
using RALNONO.FundRaising.Android.Views.Donation;
using RALNONO.FundRaising.Android.Views.Donation.History;
using RALNONO.FundRaising.Android.Views.Donation.PersonalAndTeam;
using RALNONO.FundRaising.Android.Views.Home;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>The donation history's sort menu on the Donations screen, and the Team members screen's menu, as the app joins them, against the servers' stand-in.</summary>
    public class HistorySortTests : SignInHost
    {
        /// <summary>The home screen's part the Donations tab is shown in (a plain screen: the home activity would run the app's start).</summary>
        public class Screen : AppCompatActivity
        {
            protected override void OnCreate(Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
                // The content view is a FrameLayout with the home_container id, so fragments added
                // to that id attach the way they do on home.
                SetContentView(new FrameLayout(this) { Id = Resource.Id.home_container });
            }
        }

        [Fact]
        public async Task TheHistoryMenuSortsThePersonalDonationsByAmountAndByDonor()
        {
            // C1 signed in with event 1001 selected, and three donations to C1.
            await SignInWithEventAsync();
            var store = Server.State.Store;
            // C1's registration for event 1001 with no team and a personal goal of 100; the
            // donations below belong to it.
            store.List("Registrations").Add(new JsonObject { ["EventId"] = "1001", ["ConstituentId"] = "C1", ["TeamId"] = null, ["PersonalGoal"] = 100 });
            // Amounts 75, 40, 60 with donors Ben, Cara, Abe. Ascending by amount gives Cara, Abe,
            // Ben (40, 60, 75), which differs from name order Abe, Ben, Cara, so each sort is
            // visible.
            foreach (var (id, amount, donor) in new[] { ("D1", 75, "Ben"), ("D2", 40, "Cara"), ("D3", 60, "Abe") })
                store.List("Donations").Add(new JsonObject
                {
                    ["DonationId"] = id, ["CorellationId"] = "corr-" + id, ["EventId"] = "1001", ["ConstituentId"] = "C1", ["Amount"] = amount,
                    ["GiftDate"] = DateTime.Today.ToString("yyyy-MM-ddT00:00:00"), ["Anonymous"] = false, ["TeamGift"] = false, ["EventGift"] = false,
                    ["PaymentType"] = 1, ["Donor"] = new JsonObject { ["FirstName"] = donor, ["LastNameBusiness"] = "Lee" },
                });

            // The Donations tab with the app's presenter, as home shows it; its two pages (personal, all teams) each save what they load to the
            // history cache without awaiting it, so the cache notes those saves for the test to wait for.
            Mvx.IoCProvider.RegisterSingleton<IMvxViewPresenter>(Mvx.IoCProvider.Resolve<IMvxAndroidViewPresenter>());
            // DispatchProxy.Create returns an IHistoryCache whose every call lands in
            // NotedSaves.Invoke. The real cache is resolved and wired in before the proxy replaces
            // the registration; otherwise Resolve would return the proxy itself.
            var cache = DispatchProxy.Create<IHistoryCache, NotedSaves>();
            ((NotedSaves)(object)cache).Cache = Mvx.IoCProvider.Resolve<IHistoryCache>();
            // Registered before the view model is constructed, so the pages built from here on
            // resolve the proxy.
            Mvx.IoCProvider.RegisterSingleton(cache);
            var donations = Construct<DonationsViewModel>();
            await Done(donations.Initialize());
            var screen = (Screen)ActivityManagerStandIn.StartActivity(new Intent(ActivityManagerStandIn.Application, typeof(Screen)));
            var fragment = new DonationsFragment { ViewModel = donations };
            // Commit runs later, not inline, which is why the page is polled for below.
            screen.SupportFragmentManager.BeginTransaction().Add(Resource.Id.home_container, fragment).Commit();
            // Null until the pager has created the personal history page and its view model.
            PersonalHistoriesViewModel Page() => fragment.ChildFragmentManager.Fragments.OfType<PersonalHistoryFragment>().SingleOrDefault()?.ViewModel;
            string[] Donors() => Page().Summaries.Select(s => s.DonorName).ToArray();
            // Three summaries means the personal page has loaded all seeded donations.
            await Until(() => Page()?.Summaries?.Count == 3);
            var saves = ((NotedSaves)(object)cache).Saves;
            // Two saves, one per page, both completed: no cache write is still running when the
            // menu items are selected.
            await Until(() => saves.Count == 2 && saves.All(save => save.IsCompleted));

            // Dumped before sorting so the menu entries can be checked.
            var menu = ActivityManagerStandIn.DumpViewTree();
            ActivityManagerStandIn.SelectMenuItem(Resource.Id.sort_by_amount);
            // Donors is read right after the selection with no polling, so the sort must already
            // be applied to Summaries when SelectMenuItem returns.
            var byAmount = Donors();
            ActivityManagerStandIn.SelectMenuItem(Resource.Id.sort_by_name);
            var byName = Donors();
            // Finished before the asserts, so the screen is closed even when one of them fails.
            screen.Finish();

            Assert.Contains("item @id/sort_by_amount \"Sort by amount\"", menu);
            Assert.Equal(new[] { "Abe Lee", "Ben Lee", "Cara Lee" }, byName);
            Assert.Equal(new[] { "Cara Lee", "Abe Lee", "Ben Lee" }, byAmount);
        }

        [Fact]
        public async Task TheTeamMembersScreenOpensFromTheTeamPageAndBuildsItsMenu()
        {
            await SignInWithEventAsync();
            Mvx.IoCProvider.RegisterSingleton<IMvxViewPresenter>(Mvx.IoCProvider.Resolve<IMvxAndroidViewPresenter>());
            var screen = (Screen)ActivityManagerStandIn.StartActivity(new Intent(ActivityManagerStandIn.Application, typeof(Screen)));

            // The team page's Team members button; the screen's menu is built once its fragment is shown.
            await Done(((IMvxAsyncCommand)Construct<TeamPageViewModel>().ViewMembersCommand).ExecuteAsync());
            TeamMembersFragment Members() => screen.SupportFragmentManager.Fragments.OfType<TeamMembersFragment>().SingleOrDefault();
            // Polls until the fragment is resumed. RunPending then runs queued work so its menu
            // exists before the dump.
            await Until(() => Members()?.IsResumed == true);
            ActivityManagerStandIn.RunPending();
            var shown = ActivityManagerStandIn.DumpViewTree();
            screen.Finish();

            // HasOptionsMenu shows the fragment asked for a menu; view_pager in the dump shows its
            // layout was inflated.
            Assert.True(Members().HasOptionsMenu);
            Assert.Contains("@id/view_pager", shown);
        }

        [Fact]
        public async Task WithNoEventSelectedTheDonationsTabHasNoHistoriesAndRefreshesQuietly()
        {
            // No SignInWithEventAsync, so no event is cached. Histories stays null, and
            // RefreshAsync must complete without throwing.
            var donations = Construct<DonationsViewModel>();

            Assert.Null(donations.Histories);
            await donations.RefreshAsync();
        }

        [Fact]
        public async Task MyProfileShowsItsPageAgainWhenItsTabComesBack()
        {
            await SignInWithEventAsync();
            Mvx.IoCProvider.RegisterSingleton<IMvxViewPresenter>(Mvx.IoCProvider.Resolve<IMvxAndroidViewPresenter>());
            var profile = Construct<MyProfileViewModel>();
            await Done(profile.Initialize());
            var screen = (Screen)ActivityManagerStandIn.StartActivity(new Intent(ActivityManagerStandIn.Application, typeof(Screen)));
            var fragment = new MyProfileFragment { ViewModel = profile };
            screen.SupportFragmentManager.BeginTransaction().Add(Resource.Id.home_container, fragment).Commit();
            // The "Edit page" text appears once the profile page has loaded and been drawn.
            await Until(() => ActivityManagerStandIn.DumpViewTree().Contains("Edit page"));

            // Another home tab and back: home detaches the cached fragment and attaches it again, and its pager loads its pages anew.
            screen.SupportFragmentManager.BeginTransaction().Detach(fragment).CommitNow();
            screen.SupportFragmentManager.BeginTransaction().Attach(fragment).CommitNow();
            // An adapter count of 1 means the pager has reloaded its single page.
            await Until(() => fragment.View.FindViewById<ViewPager>(Resource.Id.viewPager).Adapter.Count == 1);
            ActivityManagerStandIn.RunPending();
            var shown = ActivityManagerStandIn.DumpViewTree();
            screen.Finish();

            Assert.Contains("Edit page", shown);
            // Exactly one child fragment, a PersonalPageFragment: reattaching replaced the page
            // rather than adding a second one.
            Assert.IsType<PersonalPageFragment>(Assert.Single(fragment.ChildFragmentManager.Fragments));
        }

        /// <summary>C1 signed in, with event 1001 selected.</summary>
        private async Task SignInWithEventAsync()
        {
            // A server session for C1 on event 1001, expiring an hour from now in Unix seconds,
            // with tokens A1 and R1.
            Server.State.Store.List("Sessions").Add(new JsonObject
            {
                ["AccessToken"] = "A1", ["RefreshToken"] = "R1", ["ExpiresAt"] = DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 3600,
                ["ClientId"] = "YOUR_ANDROID_CLIENT_ID", ["ConstituentId"] = "C1", ["EventId"] = "1001",
            });
            var tokens = Mvx.IoCProvider.Resolve<ITokenCache>();
            (tokens.Environment, tokens.Token, tokens.RefreshToken, tokens.Expiration) = (Server.Url, "A1", "R1", DateTime.Now.AddHours(1));
            Mvx.IoCProvider.Resolve<ICurrentUser>().ConstituentId = "C1";
            // Saving an event view model with id 1001 in the event cache is what marks that event
            // as selected.
            var selected = Mvx.IoCProvider.IoCConstruct<EventViewModel>();
            selected.EventId = "1001";
            await Done(Mvx.IoCProvider.Resolve<IEventCache>().SaveAsync(selected));
        }

        /// <summary>The app's history cache, noting each save made through it.</summary>
        public class NotedSaves : DispatchProxy
        {
            /// <summary>
            /// Must be set before any call through the proxy; with it null, MethodInfo.Invoke has
            /// no instance to call on.
            /// </summary>
            public IHistoryCache Cache;
            /// <summary>
            /// A concurrent queue because saves may be enqueued off the test thread while Until
            /// reads Count.
            /// </summary>
            public readonly ConcurrentQueue<Task> Saves = new ConcurrentQueue<Task>();

            /// <summary>
            /// Passes every call to Cache unchanged and returns its answer. Only SaveAsync results
            /// are also queued.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                var answer = targetMethod.Invoke(Cache, args);
                if (targetMethod.Name == nameof(IHistoryCache.SaveAsync))
                    Saves.Enqueue((Task)answer);
                return answer;
            }
        }
    }
}
