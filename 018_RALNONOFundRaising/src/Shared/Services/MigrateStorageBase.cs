/*
 * Base class for storage migration: subclasses supply deletion, per-key migration and raw string
 * reads, and MigrateGuid reads the StorageKeys.Guid entry through GetString. ServiceName is the
 * fixed text RALNONOFundRaising.
 */
using System;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;

namespace Shared.Services
{
    public abstract class MigrateStorageBase : IMigrateStorage
    {
        public abstract void Delete();
        public abstract string Migrate(StorageKeys key);
        protected abstract string GetString(StorageKeys key);

        public string MigrateGuid()
        {
            return GetString(StorageKeys.Guid);
        }
        public string ServiceName => "RALNONOFundRaising";
    }
}
