/*
 * Exercises the SQLite-backed caches through the interfaces the container resolves: the selected
 * event with its child rows, message templates per event type, and personal donation history. Each
 * test writes through one cache instance, then reads back either through the same instance or
 * through Restarted. Because Restarted opens a new TestDatabase on the same DataFolder, reading
 * through it shows what actually reached the file.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging.Abstractions;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels;
using Xunit;

namespace RALNONO.FundRaising.Tests
{
    /// <summary>The selected event, message templates and donation history kept in SQLite (sqlite-net + SQLiteNetExtensions).</summary>
    public class EventCacheTests : GatewayHost
    {
        private IEventCache Cache => Ioc.Resolve<IEventCache>();

        /// <summary>The cache a new start of the app gets: a new connection to the same file.</summary>
        private EventMemoryCache Restarted() =>
            new EventMemoryCache(new TestDatabase(DataFolder), NullLogger<EventMemoryCache>.Instance, Ioc.Resolve<IInstrument>());

        /// <summary>
        /// TeamId is set so the restore test can expect OnTeam true. The address city and personal
        /// goal are the child values that must survive the round trip.
        /// </summary>
        private EventViewModel NewEvent(string id)
        {
            var selected = Ioc.IoCConstruct<EventViewModel>();
            selected.EventId = id;
            selected.Name = "Relay " + id;
            selected.TeamId = "T1";
            selected.Address = new EventAddressViewModel { City = "Atlanta" };
            selected.PersonalGoal.Amount = 500m;
            return selected;
        }

        [Fact]
        public async Task SelectedEventIsKeptWithItsAddressAndGoalsAcrossRestarts()
        {
            await Cache.SaveAsync(NewEvent("E1"));

            // Reading through a new connection shows that the address and goal were written with
            // the event, not just kept in memory.
            var restored = await Restarted().FetchWithChildrenAsync();

            Assert.Equal(("E1", "Atlanta", 500m, true), (restored.EventId, restored.Address.City, restored.PersonalGoal.Amount, restored.OnTeam));
        }

        [Fact]
        public async Task SavingNoEventEmptiesTheSelection()
        {
            await Cache.SaveAsync(NewEvent("E1"));

            // Saving null clears the selection: both the current cache and a restarted one then
            // return null.
            await Cache.SaveAsync(null);

            Assert.Null(await Cache.FetchWithChildrenAsync());
            Assert.Null(await Restarted().FetchWithChildrenAsync());
        }

        [Fact]
        public async Task ClearingDropsTheEventAndTheCacheStillWorksAfter()
        {
            await Cache.SaveAsync(NewEvent("E1"));

            // After ClearAsync the same instance still saves, and the new event is what a
            // restarted cache finds.
            await Cache.ClearAsync();

            Assert.Null(await Cache.FetchWithChildrenAsync());
            await Cache.SaveAsync(NewEvent("E2"));
            Assert.Equal("E2", (await Restarted().FetchWithChildrenAsync()).EventId);
        }

        [Fact]
        public async Task SavingTemplatesReplacesOnlyThoseOfTheSameEventType()
        {
            await Cache.SaveMessageTemplatesAsync(EventType.RelayForLife, new List<MessageTemplate> { new() { Id = "R1", EventTypeId = EventType.RelayForLife, Type = "a" } });
            await Cache.SaveMessageTemplatesAsync(EventType.MakingStrides, new List<MessageTemplate> { new() { Id = "S1", EventTypeId = EventType.MakingStrides, Type = "a" } });

            // A second RelayForLife save removes the earlier RelayForLife template of type "a".
            // The MakingStrides template saved in between is untouched.
            await Cache.SaveMessageTemplatesAsync(EventType.RelayForLife, new List<MessageTemplate> { new() { Id = "R2", EventTypeId = EventType.RelayForLife, Type = "b" } });

            Assert.Null(await Cache.FetchMessageTemplateAsync(EventType.RelayForLife, "E1", "a"));
            Assert.Equal("R2", (await Cache.FetchMessageTemplateAsync(EventType.RelayForLife, "E1", "b")).Id);
            Assert.Equal("S1", (await Cache.FetchMessageTemplateAsync(EventType.MakingStrides, "E1", "a")).Id);
        }

        [Fact]
        public async Task HistoryIsReplacedOnSaveAndEmptiedOnClear()
        {
            var history = Ioc.Resolve<IHistoryCache>();
            await history.SaveAsync(new List<PersonalHistoryRecord> { new() { DonationId = "D1" }, new() { DonationId = "D2" } });

            // The second save replaces the first list wholesale: D1 and D2 are gone and only D3,
            // with its 25 amount, remains.
            await history.SaveAsync(new List<PersonalHistoryRecord> { new() { DonationId = "D3", GiftAmount = 25m } });

            var kept = Assert.Single(await history.FetchAsync<PersonalHistoryRecord>());
            Assert.Equal(("D3", 25m), (kept.DonationId, kept.GiftAmount));
            await history.ClearAsync();
            Assert.Empty(await history.FetchAsync<PersonalHistoryRecord>());
        }
    }
}
