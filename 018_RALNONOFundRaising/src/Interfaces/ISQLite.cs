/*
 * Supplies a SQLiteAsyncConnection that callers use for asynchronous database access.
 */
using SQLite;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ISQLite
    {
        SQLiteAsyncConnection GetConnection();
    }
}
