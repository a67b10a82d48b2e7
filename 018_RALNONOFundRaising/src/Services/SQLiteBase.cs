/*
 * Gives out one SQLite async connection per instance, for a FundRaising.db file under the folder a
 * platform subclass supplies. The connection is created on first use and reused afterwards.
 */
using System.IO;
using RALNONO.FundRaising.Interfaces;
using SQLite;

namespace RALNONO.FundRaising.Services
{
    public abstract class SQLiteBase : ISQLite
    {
        private SQLiteAsyncConnection _connection;

        protected abstract string GetFolderPath { get; }

        public SQLiteAsyncConnection GetConnection()
        {
            return _connection ?? (_connection = Connection());
        }

        private SQLiteAsyncConnection Connection()
        {
            if (_connection == null)
            {
                var path = Path.Combine(GetFolderPath, "FundRaising.db");

                // Opens read-write with a shared cache and creates the file if needed. The final
                // false makes sqlite-net store DateTime values as text rather than ticks.
                _connection = new SQLiteAsyncConnection(path,SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.SharedCache, false);
            }

            return _connection;
        }
    }
}
