/*
 * Base for SQLite-backed caches. Each operation gets the shared connection from ISQLite, lets the
 * subclass create its tables, and runs the SQL under a Polly policy that retries on
 * SQLiteException with millisecond delays that double each time. Trace calls mark method entry and
 * exit, but TraceBegin returns the same fixed Guid every time and TraceEnd does nothing. Handled
 * exceptions are sent to the instrument.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Subjects;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using Microsoft.Extensions.Logging;
using Polly;
using SQLite;

namespace RALNONO.FundRaising.Services
{
    public abstract class SqlCache : ISqlCache
    {
        private readonly ISQLite _sqLite;
        protected readonly ILogger<SqlCache> Log;
        private readonly IInstrument _instrument;

        private object _lock = new object();
        private Dictionary<Guid, int> _dict = new Dictionary<Guid, int>();
        private Guid _dummyGuid = Guid.NewGuid();

        protected SqlCache(ISQLite sqLite, ILogger<SqlCache> log, IInstrument instrument)
        {
            _sqLite = sqLite;
            Log = log;
            _instrument = instrument;
        }

        /// <summary>
        /// Builds a debug line from the prefix, _currentLevel as two digits, one "|   " per level,
        /// then the member name and parameter. With _currentLevel at its initial -1 and level 1,
        /// the line starts "EVENT_CACHE_DEBUG :: -01 |   ".
        /// </summary>
        private string GeneratePrefix(
            int level,
            string parameter,
            string memberName)
        {
            var sb = new StringBuilder();

            sb.Append("EVENT_CACHE_DEBUG :: ");
            sb.Append(_currentLevel.ToString("D2"));
            sb.Append(' ');

            for (var i = 0; i < level; i++)
            {
                sb.Append("|   ");
            }

            sb.Append(memberName);
            sb.Append(' ');
            sb.Append(parameter);

            return sb.ToString();
        }

        private volatile int _currentLevel = -1;

        protected Guid TraceBegin(
            string parameter = "",
            [CallerMemberName] string memberName = "")
        {
            return _dummyGuid;
        }

        protected void TraceEnd(
            Guid guid,
            string parameter = "",
            [CallerMemberName] string memberName = "")
        {
        }

        protected abstract Task CreateTablesAsync(SQLiteAsyncConnection connection);

        protected async ValueTask<SQLiteAsyncConnection> GetConnectionAsync()
        {
            var g = TraceBegin();

            var connection = _sqLite.GetConnection();
            // Table creation runs on every call, so a subclass's CreateTablesAsync must be
            // harmless when the tables already exist.
            await CreateTablesAsync(connection).ConfigureAwait(false);

            TraceEnd(g);

            return connection;
        }

        protected void LogException(Exception ex)
        {
            _instrument.ReportHandled(ex);
        }

        public async Task<int> UpdateSingleColumnAsync(string tableName, string columnName, string value, int whereId)
        {
            var g = TraceBegin();
            var connection = await GetConnectionAsync();

            // The value is a bound parameter, with null sent as an empty string. The table, column
            // and id are written into the SQL text.
            var retVal = await AttemptAndRetry(() => connection.ExecuteAsync(
                $"Update {tableName} SET {columnName} = ? WHERE Id = {whereId}", value ?? ""));

            TraceEnd(g);

            return retVal;
        }

        public async Task<int> UpdateSingleColumnAsync(string tableName, string columnName, string value, string where)
        {
            var g = TraceBegin();
            var connection = await GetConnectionAsync();

            // The where clause is appended as given, so it must be complete SQL. Only the value is
            // bound.
            var retVal = await AttemptAndRetry(() => connection.ExecuteAsync(
                "Update " + tableName + " SET " + columnName + " = ? WHERE " + where, value ?? ""));

            TraceEnd(g);

            return retVal;
        }

        public async Task<int> UpdateSingleColumnAsync(string tableName, string columnName, DateTime? value, int whereId)
        {
            var g = TraceBegin();

            // Stores the date as round-trip "O" text through the id overload. A null date ends up
            // as an empty string there.
            var retVal = await UpdateSingleColumnAsync(tableName, columnName, value?.ToString("O"), whereId);

            TraceEnd(g);

            return retVal;
        }

        protected Task<T> AttemptAndRetry<T>(Func<Task<T>> action, int numRetries = 10)
        {
            // Allows up to numRetries retries after the first try. There is no retry callback, so
            // these retries are not logged.
            return Policy.Handle<SQLiteException>()
                .WaitAndRetryAsync(numRetries, SleepDurationProvider)
                .ExecuteAsync(action);
        }

        protected Task AttemptAndRetry(Func<Task> action, int numRetries = 10)
        {
            // Same policy, but each retry is logged and reported through Retry.
            return Policy.Handle<SQLiteException>()
                .WaitAndRetryAsync(numRetries, attempt => SleepDurationProvider(attempt), Retry)
                .ExecuteAsync(action);
        }

        private void Retry(Exception ex, TimeSpan timeSpan, int retryCount, Context context)
        {
            Log.LogError(ex, "Sqlite retry number {0}", retryCount);

            _instrument.ReportHandled(ex);
        }

        private TimeSpan SleepDurationProvider(int attemptNumber)
        {
            // The delay is 2^attempt milliseconds. Attempt 1 waits 2 ms and attempt 10 waits 1024
            // ms, so ten retries wait 2046 ms in total.
            var doubleSeconds = Math.Pow(2, attemptNumber);

            return TimeSpan.FromMilliseconds(doubleSeconds);
        }
    }
}
