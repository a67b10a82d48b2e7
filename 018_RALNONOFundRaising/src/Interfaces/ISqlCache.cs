/*
 * Updates one column in a named table, matching the row by integer id or by a where string, and
 * returns an integer result.
 */
using System;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
    public interface ISqlCache
    {
        Task<int> UpdateSingleColumnAsync(string tableName, string columnName, string value, int whereId);
        /// <summary>
        /// This overload takes a nullable DateTime, so a null date can be written.
        /// </summary>
        Task<int> UpdateSingleColumnAsync(string tableName, string columnName, DateTime? value, int whereId);
        Task<int> UpdateSingleColumnAsync(string tableName, string columnName, string value, string where);

    }
}
