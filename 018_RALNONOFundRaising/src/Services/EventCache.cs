/*
 * Keeps the app's event data in SQLite using SQLite-Net and SQLite-Net Extensions: the single
 * selected EventViewModel row, Event rows with their children, personal goals, and message
 * templates with their details. Each operation follows the same pattern. It opens a trace with
 * TraceBegin, gets the connection from the SqlCache base, and passes the database call to
 * AttemptAndRetry with an argument of 10. It then closes the trace, and on failure it logs the
 * exception and rethrows it. CreateTablesAsync overrides a base hook to create the tables, and
 * ClearAsync drops them. SaveMessageTemplatesAsync runs its delete-then-insert through
 * _locker.LockAsync, the only use of that lock.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Microsoft.Extensions.Logging;
using SQLite;
using SQLiteNetExtensionsAsync.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Services
{
    /// <summary>
    /// Handles interaction with EventViewModel, which is the most primative object in the app and inherits from the
    /// Event database table object ultimately via EventAddressViewModel and EventViewModel. Use this Cache object
    /// anywhere you need to fetch, save or clear out storage.
    /// </summary>
    public class EventCache : SqlCache, IEventCache
    {

        /// <summary>
        /// Shared by every SaveMessageTemplatesAsync call on this instance; its int type argument
        /// matches the inserted-row count that method returns from inside the lock.
        /// </summary>
        private readonly SemaphoreLocker<int> _locker = new SemaphoreLocker<int>();

        public EventCache(ISQLite sqLite, ILogger<EventCache> log, IInstrument instrument) : base(sqLite, log, instrument)
        {
        }


        /// <summary>
        /// A null argument empties the whole EventViewModel table instead of saving, which is how
        /// the selected event is cleared. Otherwise the view model is written with
        /// InsertOrReplaceWithChildrenAsync with recursion on, so related child objects are
        /// inserted or replaced along with it.
        /// </summary>
        public virtual async Task SaveAsync(EventViewModel selectedEvent)
        {
            var guid = TraceBegin("", nameof(SaveAsync));
            try
            {
                SQLiteAsyncConnection connection = await GetConnectionAsync();

                if (selectedEvent == null)
                {
                    await AttemptAndRetry(() => connection.DeleteAllAsync<EventViewModel>(), 10);
                    // The early return skips the TraceEnd after the try block, so the trace is
                    // closed here instead.
                    TraceEnd(guid, "", nameof(SaveAsync));
                    return;
                }
                Log.LogTrace("Saving: {0}", selectedEvent);
                await AttemptAndRetry(() => connection.InsertOrReplaceWithChildrenAsync(selectedEvent, true), 10);
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
            TraceEnd(guid, "", nameof(SaveAsync));
        }

        /// <summary>
        /// Loads the one EventViewModel row kept under the fixed key EventViewModel.IdSingleRow,
        /// together with its children; SaveAsync writes that row. When nothing has been saved yet,
        /// the lookup yields no object and that is returned to the caller as is.
        /// </summary>
        public virtual async Task<EventViewModel> FetchWithChildrenAsync()
        {
            var guid = TraceBegin("", nameof(FetchWithChildrenAsync));
            try
            {
                // ConfigureAwait(false) lets the rest of this method resume off the caller's
                // synchronization context, so nothing after these awaits may touch UI state.
                SQLiteAsyncConnection connection = await GetConnectionAsync().ConfigureAwait(false);
                var eventObj = await AttemptAndRetry(() => connection.FindWithChildrenAsync<EventViewModel>(EventViewModel.IdSingleRow), 10).ConfigureAwait(false);
                Log.LogTrace("Fetching: {0}", eventObj);
                TraceEnd(guid, "", nameof(FetchWithChildrenAsync));
                return eventObj;
            }
            catch (Exception e)
            {
                LogException(e);
                // Unlike most methods here, the failure path also closes the trace, recording the
                // exception message in it.
                TraceEnd(guid, "EXCEPTION: " + e.Message, nameof(FetchWithChildrenAsync));
                throw;
            }
        }

        public async Task<List<Event>> FetchEventsAsync()
        {
            try
            {
                var guid = TraceBegin("", nameof(FetchEventsAsync));
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // A null filter means no predicate, so every Event row is returned with its
                // children loaded.
                var events = await AttemptAndRetry(() => connection.GetAllWithChildrenAsync<Event>(null), 10);
                TraceEnd(guid, "", nameof(FetchEventsAsync));
                return events;
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        /// <summary>
        /// Only events whose NeedsToRegister matches needToRegister are returned.
        /// </summary>
        public async Task<List<Event>> FetchEventsAsync(EventType eventType, bool needToRegister = false)
        {

            try
            {
                var guid = TraceBegin("", nameof(FetchEventsAsync));
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // Both conditions must hold; with the default false, an event of the right type
                // that needs registration is excluded. The filter narrows only the Event rows, and
                // children are then loaded for each match.
                var events = await AttemptAndRetry(() => connection.GetAllWithChildrenAsync<Event>(e => e.EventType == eventType && e.NeedsToRegister == needToRegister), 10);
                TraceEnd(guid, "", nameof(FetchEventsAsync));
                return events;
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        public async Task<Event> FetchEventAsync(string eventId)
        {
            try
            {
                var guid = TraceBegin("", nameof(FetchEventAsync));
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // Looks the event up by its string primary key; children are loaded with it.
                var eventEntry = await AttemptAndRetry(() => connection.FindWithChildrenAsync<Event>(eventId), 10);
                TraceEnd(guid, "", nameof(FetchEventAsync));
                return eventEntry;
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        /// <summary>
        /// Unlike SaveAsync, there is no null check and no recursion flag, so the library's default
        /// non-recursive handling applies. Only the view model and its direct relationships are
        /// written.
        /// </summary>
        public virtual async Task UpdateWithChildrenAsync(EventViewModel eventViewModel)
        {
            try
            {
                var guid = TraceBegin("", nameof(UpdateWithChildrenAsync));
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                await AttemptAndRetry(() => connection.InsertOrReplaceWithChildrenAsync(eventViewModel), 10);
                Log.LogTrace(nameof(UpdateWithChildrenAsync) + ": {0}", eventViewModel);
                TraceEnd(guid, "", nameof(UpdateWithChildrenAsync));
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        public async Task<IGoalViewModel> FetchGoalAsync(int id)
        {
            try
            {
                var guid = TraceBegin("", nameof(FetchGoalAsync));
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // Only the PersonalGoalViewModel table is searched, so an id belonging to an event
                // or team goal is not found here; the result is handed back through the
                // IGoalViewModel interface.
                var goal = await AttemptAndRetry(() => connection.FindAsync<PersonalGoalViewModel>(id), 10);
                TraceEnd(guid, "", nameof(FetchGoalAsync));
                return goal;
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        public async Task SaveMessageTemplateAsync(MessageTemplate messageTemplate)
        {
            try
            {
                var guid = TraceBegin("", nameof(SaveMessageTemplateAsync));
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // Recursion is on, so the template's related child objects are written along with
                // it.
                await AttemptAndRetry(() => connection.InsertOrReplaceWithChildrenAsync(messageTemplate, true), 10);
                TraceEnd(guid, "", nameof(SaveMessageTemplateAsync));
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        public async Task<MessageTemplate> FetchMessageTemplateAsync(EventType eventType, string eventId, string type)
        {
            try
            {
                var guid = TraceBegin("", nameof(FetchMessageTemplateAsync));
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // The query ignores eventId: it takes the first template whose event type and type
                // string match, loading children recursively. The details are then filtered in
                // memory below.
                var messageTemplate = (await AttemptAndRetry(() => connection.GetAllWithChildrenAsync<MessageTemplate>(msg => msg.EventTypeId == eventType && msg.Type == type, true), 10)).FirstOrDefault();
                // Keeps only details for the requested event. For example, details for events A, A
                // and B with eventId A leave two. When no template matches, null is returned, and
                // a null Details list is left untouched.
                messageTemplate?.Details?.RemoveAll((dtl) => dtl.EventId != eventId);
                TraceEnd(guid, "messageTemplate", nameof(FetchMessageTemplateAsync));
                return messageTemplate;
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        public async Task DeleteMessageTemplateAsync(EventType eventType)
        {
            try
            {
                var guid = TraceBegin("", nameof(DeleteMessageTemplateAsync));

                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // Children are loaded here, but only the template Ids are used next.
                List<MessageTemplate> messageTemplates = await AttemptAndRetry(() => connection.GetAllWithChildrenAsync<MessageTemplate>(msg => msg.EventTypeId == eventType), 10);
                // Removes the MessageTemplate rows by those Ids; detail rows are not named in this
                // call.
                await connection.DeleteAllIdsAsync<MessageTemplate>(messageTemplates.Select((msg) => msg.Id));
                TraceEnd(guid, "", nameof(DeleteMessageTemplateAsync));
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        /// <summary>
        /// Replaces every template of one event type. It deletes the existing ones first and then
        /// inserts the given list, returning the inserted-row count. This method has no catch of
        /// its own; the delete step logs its own failures before they propagate.
        /// </summary>
        public async Task<int> SaveMessageTemplatesAsync(EventType eventType, List<MessageTemplate> templates)
        { 
            return await this._locker.LockAsync(async () =>
            {
                var guid = TraceBegin("", nameof(SaveMessageTemplatesAsync));

                await DeleteMessageTemplateAsync(eventType);

                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // InsertAllAsync with true runs the inserts in one transaction. It writes
                // MessageTemplate rows only, not their children, unlike SaveMessageTemplateAsync.
                // It inserts templates of any event type in the list, even though only eventType
                // was deleted.
                var x = await AttemptAndRetry(() => connection.InsertAllAsync(templates, true), 10);
                TraceEnd(guid, "", nameof(SaveMessageTemplatesAsync));
                return x;
            });
        }

        public async Task UpdateAsync(EventViewModel eventViewModel)
        {
            try
            {
                var guid = TraceBegin("", nameof(UpdateAsync));
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // A plain SQLite-Net update changes the existing row with the same primary key and
                // touches no children. It inserts nothing when that row is missing.
                await AttemptAndRetry(() => connection.UpdateAsync(eventViewModel), 10);
                Log.LogTrace(nameof(UpdateAsync) + ": {0}", eventViewModel);
                TraceEnd(guid, "", nameof(UpdateAsync));
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        public async Task UpdateGoalAsync(IGoalViewModel goal)
        {
            try
            {
                var guid = TraceBegin("", nameof(UpdateGoalAsync));
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // SQLite-Net maps a non-generic update by the object's runtime type, so the goal's
                // concrete class decides which goal table is updated.
                await AttemptAndRetry(() => connection.UpdateAsync(goal), 10);
                TraceEnd(guid, "", nameof(UpdateGoalAsync));
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        /// <summary>
        /// Drops every event, address, goal and message template table. No code here recreates
        /// them. result keeps only the last drop's return value, that of TeamGoalViewModel.
        /// </summary>
        public virtual async Task<int> ClearAsync()
        {
            try
            {
                var guid = TraceBegin("", nameof(ClearAsync));

                var result = 0;
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                result = await AttemptAndRetry(() => connection.DropTableAsync<Event>(), 10);
                result = await AttemptAndRetry(() => connection.DropTableAsync<EventViewModel>(), 10);
                result = await AttemptAndRetry(() => connection.DropTableAsync<MessageTemplate>(), 10);
                result = await AttemptAndRetry(() => connection.DropTableAsync<MessageTemplateDetail>(), 10);
                result = await AttemptAndRetry(() => connection.DropTableAsync<Envelope>(), 10);
                result = await AttemptAndRetry(() => connection.DropTableAsync<EventViewModel>(), 10);
                result = await AttemptAndRetry(() => connection.DropTableAsync<EventAddress>(), 10);
                result = await AttemptAndRetry(() => connection.DropTableAsync<EventAddressViewModel>(), 10);
                result = await AttemptAndRetry(() => connection.DropTableAsync<PersonalGoalViewModel>(), 10);
                result = await AttemptAndRetry(() => connection.DropTableAsync<EventGoalViewModel>(), 10);
                result = await AttemptAndRetry(() => connection.DropTableAsync<TeamGoalViewModel>(), 10);

                Log.LogTrace(nameof(ClearAsync) + ": {0}", result);
                TraceEnd(guid, "", nameof(ClearAsync));

                return result;
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        /// <summary>
        /// Deletes no rows. It only runs CreateMessageTemplates, which calls CreateTableAsync for
        /// the template, detail and envelope tables.
        /// </summary>
        public async Task ClearMessageTemplatesAsync()
        {
            try
            {
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                await CreateMessageTemplates(connection);
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        /// <summary>
        /// Creates tables in three groups: the event and address tables, then the three goal
        /// tables, then the message template tables. A failure in any group skips the later groups.
        /// </summary>
        protected override async Task CreateTablesAsync(SQLiteAsyncConnection connection)
        {
            try
            {
                var guid = TraceBegin("", nameof(CreateTablesAsync));
                try
                {
                    await AttemptAndRetry(() => connection.CreateTablesAsync<Event, EventAddress, EventViewModel, EventAddressViewModel>(CreateFlags.None), 10).ConfigureAwait(false);
                    await AttemptAndRetry(() => connection.CreateTablesAsync<PersonalGoalViewModel, EventGoalViewModel, TeamGoalViewModel>(CreateFlags.None), 10).ConfigureAwait(false);
                    await CreateMessageTemplates(connection).ConfigureAwait(false);
                }
                catch (Exception e)
                {
                    // Failures in table creation are logged and the method then returns normally,
                    // so callers are not told that a table may be missing. The outer catch only
                    // sees exceptions raised outside this inner block, such as from tracing.
                    Log.LogError(nameof(CreateTablesAsync), e);
                    TraceEnd(guid, "EXCEPTION: " + e.Message, nameof(CreateTablesAsync));
                    return;
                }
                TraceEnd(guid, "", nameof(CreateTablesAsync));
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        /// <summary>
        /// Used both by CreateTablesAsync and ClearMessageTemplatesAsync. It rethrows, so when
        /// called from CreateTablesAsync its failures end in that method's inner catch.
        /// </summary>
        private async Task CreateMessageTemplates(SQLiteAsyncConnection connection)
        {
            try
            {
                var guid = TraceBegin("", nameof(CreateMessageTemplates));
                await AttemptAndRetry(() => connection.CreateTableAsync<MessageTemplate>(CreateFlags.None), 10).ConfigureAwait(false);
                await AttemptAndRetry(() => connection.CreateTableAsync<MessageTemplateDetail>(CreateFlags.None), 10).ConfigureAwait(false);
                await AttemptAndRetry(() => connection.CreateTableAsync<Envelope>(CreateFlags.None), 10).ConfigureAwait(false);

                TraceEnd(guid, "", nameof(CreateMessageTemplates));
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }

        public async Task SaveEventAsync(Event @event)
        {
            try
            {
                var guid = TraceBegin("", nameof(SaveEventAsync));
                SQLiteAsyncConnection connection = await GetConnectionAsync();
                // Same recursive write as SaveAsync, but for a bare Event rather than the view
                // model, and without the null-means-delete case.
                await AttemptAndRetry(() => connection.InsertOrReplaceWithChildrenAsync(@event, true), 10);
                TraceEnd(guid, "", nameof(SaveEventAsync));
            }
            catch (Exception e)
            {
                LogException(e);
                throw;
            }
        }


    }
}
