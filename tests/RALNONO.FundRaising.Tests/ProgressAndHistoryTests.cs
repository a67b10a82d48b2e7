/*
 * Tests the goal-progress and donation-history view models against GatewayHost's local gateway.
 * Each test sets Answer to route requests by path, and the token path always gets TokenReply.
 * SelectEventAsync stores an event in the event cache and reads it back, and the view models work
 * from that copy. History tests go through ShownAsync, which waits until the records are shown and
 * the cache holds as many records as the screen, so no unawaited save outlives the test.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>Goal progress and the donation history screens, loaded from the gateway and kept on the device.</summary>
    public class ProgressAndHistoryTests : GatewayHost
    {
        private async Task<EventViewModel> SelectEventAsync(string teamId)
        {
            var selected = Ioc.IoCConstruct<EventViewModel>();
            selected.EventId = "E1";
            selected.TeamId = teamId;
            await Ioc.Resolve<IEventCache>().SaveAsync(selected);
            // Returns the copy read back with its children, not the one just constructed;
            // PersonalGoal is taken from this copy.
            return await Ioc.Resolve<IEventCache>().FetchWithChildrenAsync();
        }

        /// <summary>
        /// The three records are out of date, name and amount order. Newest first gives Cal (Mar
        /// 3), Ada (Mar 2), Bea (Mar 1); by name Ada, Bea, Cal; by amount Bea 50, Ada 25, Cal 10.
        /// Only D2 carries an event context.
        /// </summary>
        private static string Histories(bool successful = true) => JsonConvert.SerializeObject(new PersonalHistoriesResponse
        {
            Successful = successful,
            Results = new()
            {
                new PersonalHistoryRecord { DonationId = "D1", DonorName = "Bea", GiftAmount = 50m, GiftDate = new DateTime(2026, 3, 1) },
                new PersonalHistoryRecord { DonationId = "D2", DonorName = "Cal", GiftAmount = 10m, GiftDate = new DateTime(2026, 3, 3), Context = new EventContext { EventId = "E1", TeamId = "T9", ConstituentId = "C7" } },
                new PersonalHistoryRecord { DonationId = "D3", DonorName = "Ada", GiftAmount = 25m, GiftDate = new DateTime(2026, 3, 2) },
            }
        });

        [Fact]
        public async Task PersonalGoalLoadsProgressAndRankAndIsKeptOnTheDevice()
        {
            var goal = (await SelectEventAsync("T1")).PersonalGoal;
            // Any path other than the token and progress calls gets the rank reply.
            Answer = r => r.Path switch
            {
                "/api/auth/token" => TokenReply("T1"),
                "/api/event/getcurrentpersonalprogress" => Json("{\"Successful\":true,\"Result\":{\"personalGoal\":400,\"totalRaised\":300}}"),
                _ => Json("{\"Successful\":true,\"Rank\":3}")
            };

            await goal.LoadAsync();

            // Progress is 300 raised of a 400 goal, so 75 percent; the rank comes from the
            // fallback branch.
            Assert.Equal((75, "400", "RANK #3", true), (goal.Progress, goal.GoalFormatted, goal.RankFormatted, goal.Loaded));
            // The loaded goal is also kept in the event cache with its raised total.
            Assert.Equal(300m, ((PersonalGoalViewModel)await Ioc.Resolve<IEventCache>().FetchGoalAsync(1)).TotalRaised);
        }

        [Fact]
        public async Task OffATeamThereIsNoRankSoTheGoalLoadsAgainNextTime()
        {
            // Team "-1" stands for being on no team in this test.
            var goal = (await SelectEventAsync("-1")).PersonalGoal;
            Answer = r => r.Path == "/api/auth/token" ? TokenReply("T1") : Json("{\"Successful\":true,\"Result\":{\"personalGoal\":0,\"totalRaised\":300}}");

            await goal.LoadAsync();

            // A zero goal gives 0 progress and "Set Goal", and Loaded stays false so the goal
            // loads again.
            Assert.Equal((0, "Set Goal", "", false), (goal.Progress, goal.GoalFormatted, goal.RankFormatted, goal.Loaded));
            // With no team, the rank is never requested.
            Assert.DoesNotContain(Server.Received, r => r.Path == "/api/event/getpersonalrank");
        }

        /// <summary>Opens the personal history on the selected event, as the screen does, and waits until it shows records and has them in its cache.</summary>
        private async Task<PersonalHistoriesViewModel> ShowHistoryAsync() =>
            (PersonalHistoriesViewModel)await ShownAsync(Ioc.IoCConstruct<PersonalHistoriesViewModel>(), await SelectEventAsync("T1"));

        [Fact]
        public async Task HistoryShowsNewestFirstAndSortsByNameOrAmount()
        {
            Answer = r => r.Path == "/api/auth/token" ? TokenReply("T1") : Json(Histories());

            var history = await ShowHistoryAsync();
            var byDate = history.Summaries.Select(s => s.DonorName).ToArray();
            // After each Sort the test takes a snapshot of Summaries, since the collection is
            // reordered in place.
            history.Sort(TeamSortingOption.Name, false);
            var byName = history.Summaries.Select(s => s.DonorName).ToArray();
            history.Sort(TeamSortingOption.TotalRaised, false);
            var byAmount = history.Summaries.Select(s => s.DonorName).ToArray();

            Assert.Equal(new[] { "Cal", "Ada", "Bea" }, byDate);
            Assert.Equal(new[] { "Ada", "Bea", "Cal" }, byName);
            Assert.Equal(new[] { "Bea", "Ada", "Cal" }, byAmount);
            Assert.DoesNotContain("Never", history.LastRefreshedOnFormatted);
        }

        [Fact]
        public async Task HistoryFallsBackToTheDeviceCopyWhenTheServerFails()
        {
            // The device copy is saved before the screen opens, and the server then reports
            // Successful false.
            await Ioc.Resolve<IHistoryCache>().SaveAsync(JsonConvert.DeserializeObject<PersonalHistoriesResponse>(Histories()).Results);
            Answer = r => r.Path == "/api/auth/token" ? TokenReply("T1") : Json(Histories(successful: false));

            var history = await ShowHistoryAsync();

            // The records come from the device copy, still newest first, with D2's context intact.
            Assert.Equal(new[] { "Cal", "Ada", "Bea" }, history.Summaries.Select(s => s.DonorName));
            Assert.Equal(("E1", "T9", "C7"), (history.Summaries[0].Context.EventId, history.Summaries[0].Context.TeamId, history.Summaries[0].Context.ConstituentId));
            Assert.False(history.FetchSuccess);
            // No fetch succeeded, so the refresh time still reads "Never".
            Assert.Contains("Never", history.LastRefreshedOnFormatted);
        }
    }
}
