/*
 * Bulk write helper for sqlite-net's async connection.
 */
using SQLite;
using System;
using System.Collections;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Extensions
{
    public static class SQLiteDBExtensions
    {
        public static async Task<int> InsertOrReplaceAllAsync(this SQLiteAsyncConnection db, IEnumerable objects)
        {
            int count = 0;

            // All rows are written in one transaction, so an exception rolls back the whole batch.
            // The returned count is the sum of the per-row InsertOrReplace results.
            await db.RunInTransactionAsync(conn =>
            {
                foreach (var obj in objects)
                {
                    count += conn.InsertOrReplace(obj);
                }
            });

            return count;
        }
    }
}
