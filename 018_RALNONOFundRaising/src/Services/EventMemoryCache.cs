/*
 * Holds an in-memory copy of the selected EventViewModel on top of EventCache.
 * FetchWithChildrenAsync returns the held copy when there is one; otherwise it loads from the
 * database and keeps the result. SaveAsync, UpdateWithChildrenAsync and ClearAsync clear the copy
 * before their base calls and set it afterwards. Other inherited methods, such as UpdateAsync,
 * leave the held copy unchanged.
 */
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.ViewModels;
using Microsoft.Extensions.Logging;
using System;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Services
{
    public class EventMemoryCache : EventCache
    {
        /// <summary>
        /// Null means nothing is held, so the next fetch goes to the database.
        /// </summary>
        private EventViewModel _selectedEvent = default;

        public EventMemoryCache(ISQLite sqLite, ILogger<EventMemoryCache> log, IInstrument instrument) : base(sqLite, log, instrument)
        {
        }

        /// <summary>
        /// Clears the focused event in memory as well as calling the base implementation.
        /// </summary>
        public override async Task<int> ClearAsync()
        {
            var guid = TraceBegin("", nameof(ClearAsync));
            var ret = await base.ClearAsync();

            _selectedEvent = null;
            TraceEnd(guid, "", nameof(ClearAsync));
            return ret;
        }

        /// <summary>
        /// Clears the focused viewmodel and saves the entire chain in the database.
        /// </summary>
        public override async Task SaveAsync(EventViewModel selectedEvent)
        {
            var guid = TraceBegin("", nameof(SaveAsync));
            // Cleared before the write, so if the base call throws the field stays null and later
            // fetches reread the database. Saving null also leaves it null, matching the emptied
            // table.
            _selectedEvent = null;
            await base.SaveAsync(selectedEvent);

            // The caller's own instance is kept, so later changes to that object show up in
            // fetches even before they are saved.
            _selectedEvent = selectedEvent;
            TraceEnd(guid, "", nameof(SaveAsync));
        }

        /// <summary>
        /// Fetches the stored value of the EventViewModel and all its children if its not in memory.
        /// </summary>
        public override async Task<EventViewModel> FetchWithChildrenAsync()
        {
            var guid = TraceBegin("", nameof(FetchWithChildrenAsync));
            Log.LogTrace("VIEW_DEBUG_EVENT_FETCH {0}", "0");
            // A database miss stores null below, so each later fetch queries again until a row has
            // been saved.
            if (_selectedEvent != default)
            {
                Log.LogTrace("VIEW_DEBUG_EVENT_FETCH {0}", "RETURNING FIELD");
                TraceEnd(guid, "RETURNING FIELD", nameof(FetchWithChildrenAsync));
                return _selectedEvent;
            }
            var newViewModel = await base.FetchWithChildrenAsync().ConfigureAwait(false);
            _selectedEvent = newViewModel;
            TraceEnd(guid, "NEW VM", nameof(FetchWithChildrenAsync));
            return newViewModel;
        }

        public override async Task UpdateWithChildrenAsync(EventViewModel eventViewModel)
        {
            var guid = TraceBegin("", nameof(UpdateWithChildrenAsync));
            // Same clear-then-set order as SaveAsync, so a failed write leaves nothing held.
            _selectedEvent = null;
            await base.UpdateWithChildrenAsync(eventViewModel);
            _selectedEvent = eventViewModel;
            TraceEnd(guid, "", nameof(UpdateWithChildrenAsync));
        }
    }
}
