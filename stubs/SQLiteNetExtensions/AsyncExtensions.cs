// Stand-in for SQLiteNetExtensionsAsync: the *WithChildrenAsync operations on sqlite-net's SQLiteAsyncConnection.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using SQLite;
using SQLiteNetExtensions.Extensions;

namespace SQLiteNetExtensionsAsync.Extensions
{
    public static class ReadOperations
    {
        /// <summary>The row with this primary key and its related rows, or null when there is no such row.</summary>
        public static Task<T> FindWithChildrenAsync<T>(this SQLiteAsyncConnection conn, object pk, bool recursive = false) =>
            Locked(conn, c => Operations.FindWithChildren<T>(c, pk, recursive));

        /// <summary>All rows matching the filter (all rows for null), each with its related rows.</summary>
        public static Task<List<T>> GetAllWithChildrenAsync<T>(this SQLiteAsyncConnection conn, Expression<Func<T, bool>> filter = null, bool recursive = false) where T : new() =>
            Locked(conn, c => Operations.GetAllWithChildren(c, filter, recursive));

        internal static Task<TResult> Locked<TResult>(SQLiteAsyncConnection conn, Func<SQLiteConnection, TResult> work) =>
            Task.Run(() =>
            {
                var connection = conn.GetConnection();
                using (connection.Lock())
                    return work(connection);
            });
    }

    public static class WriteOperations
    {
        /// <summary>Writes the object; its related objects get their keys, and are written too when recursive (for cascade-insert relationships).</summary>
        public static Task InsertOrReplaceWithChildrenAsync(this SQLiteAsyncConnection conn, object element, bool recursive = false) =>
            ReadOperations.Locked(conn, c =>
            {
                c.RunInTransaction(() => Operations.InsertOrReplaceWithChildren(c, element, recursive));
                return true;
            });

        /// <summary>Deletes the rows of T with these primary keys (related rows are left as they are).</summary>
        public static Task DeleteAllIdsAsync<T>(this SQLiteAsyncConnection conn, IEnumerable<object> primaryKeyValues) =>
            ReadOperations.Locked(conn, c =>
            {
                c.RunInTransaction(() => Operations.DeleteAllIds<T>(c, primaryKeyValues));
                return true;
            });
    }
}
