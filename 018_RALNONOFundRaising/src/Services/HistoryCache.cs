/*
 * Stores lists of history records in SQLite through the connection and the AttemptAndRetry wrapper
 * from SqlCache, with each record type in its own table. Each public operation first gets the
 * connection. Every one except DeleteAsync also makes sure the table exists before reading or
 * writing, so those calls work on a fresh database. SaveAsync replaces a table's whole contents,
 * ClearAsync empties the four history tables, and CreateTablesAsync creates those tables together
 * with PhotoInformation in one batch.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using Microsoft.Extensions.Logging;
using MvvmCross.ViewModels;
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Services
{
    using ISQLite = Interfaces.ISQLite;
    using IInstrument = Interfaces.IInstrument;
    using IHistoryCache = Interfaces.IHistoryCache;

    public class HistoryCache : SqlCache, IHistoryCache
	{
		/// <summary>
		/// Kept here so UpdateAsync can trace; the same logger is also handed to SqlCache.
		/// </summary>
		private readonly ILogger<SqlCache> _log;

        #region CTOR

        public HistoryCache(ISQLite sqLite, 
			ILogger<SqlCache> log,
			IInstrument instrument) : base(sqLite, log, instrument)
		{
			_log = log;
		}

		#endregion CTOR

		#region API

		public async Task<int> SaveAsync<TRecord>(List<TRecord> records) where TRecord : Record, new()
		{
			var db = await GetConnectionAsync();
			await AttemptAndRetry(() => db.CreateTableAsync<TRecord>());

			// Deleting before inserting makes the save a full replacement: saving 3 records over a
			// table of 5 rows leaves 3 rows and returns 3, and an empty list empties the table and
			// returns 0.
			await AttemptAndRetry(() => db.DeleteAllAsync<TRecord>());
			var count = await AttemptAndRetry(() => db.InsertOrReplaceAllAsync(records));

			return count;
		}

		public async Task<int> UpdateAsync<TRecord>(TRecord record)
            where TRecord : MvxNotifyPropertyChanged, new()
		{
			var db = await GetConnectionAsync();

			_log.LogTrace("UpdateAsync: {0}", record.GetType());
			await AttemptAndRetry(() => db.CreateTableAsync<TRecord>());
			// sqlite-net matches the row by primary key and returns the number of rows changed, so
			// 0 means no stored row had that key.
			var count = await AttemptAndRetry(() => db.UpdateAsync(record));

			return count;
		}
        public async Task<List<TRecord>> FetchAsync<TRecord>() where TRecord : Record, new()
		{
			var db = await GetConnectionAsync();

			await AttemptAndRetry(() => db.CreateTableAsync<TRecord>());
			var records = await AttemptAndRetry(() => db.Table<TRecord>().ToListAsync());

			return records;
		}

        public async Task<List<TRecord>> DeleteAsync<TRecord>() where TRecord : Record, new()
		{
			var db = await GetConnectionAsync();
			await AttemptAndRetry(() => db.DeleteAllAsync<TRecord>());
            // The empty list is a fresh value that callers can assign in place of the data they
            // just cleared.
            return new List<TRecord>();
		}

		public async Task ClearAsync()
		{
			var db = await GetConnectionAsync();
			await CreateAndDeleteAsync<PersonalHistoryRecord>(db);
			await CreateAndDeleteAsync<TeamDonorHistoryRecrod>(db);
			await CreateAndDeleteAsync<MyTeamHistoryViewModel>(db);
			await CreateAndDeleteAsync<AllTeamsHistoryViewModel>(db);
		}

		#endregion API

		#region Methods
		private async Task CreateAndDeleteAsync<T>(SQLiteAsyncConnection db) where T : Record, new()
		{
			await AttemptAndRetry(() => db.CreateTableAsync<T>());
			await DeleteAsync<T>();
		}

		protected override async Task CreateTablesAsync(SQLiteAsyncConnection connection)
		{
			// PhotoInformation is created with the history tables, but ClearAsync does not empty
			// it.
			await AttemptAndRetry(() => connection.CreateTablesAsync<
				PersonalHistoryRecord, TeamDonorHistoryRecrod, MyTeamHistoryViewModel, PhotoInformation,
				AllTeamsHistoryViewModel>(CreateFlags.None));
		}
		#endregion Methods
	}
}
