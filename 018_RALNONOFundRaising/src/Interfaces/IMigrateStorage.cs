/*
 * Contract for migrating stored values by StorageKeys key, deleting stored data, and migrating a
 * GUID, each returning or acting synchronously.
 */
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Models;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IMigrateStorage
    {
        string Migrate(StorageKeys key);

        void Delete();

        string MigrateGuid();
    }
}
