/*
 * Base for objects kept as JSON in secure storage under a subclass's key. On construction the
 * object is filled in one of three ways: from legacy storage through the subclass's Migrate, from
 * its stored JSON, or reset through ClearAndSaveAsync when nothing is stored. After that, any
 * change to a property named in ListProps saves the whole object in the background.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using MvvmCross;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Services
{
    public abstract class SecureCacheBase : MvxNotifyPropertyChanged
    {
        private readonly ISecuredStorage _storage;

        protected SecureCacheBase()
        {
            _storage = Mvx.IoCProvider.Resolve<ISecuredStorage>();

            // Loading runs before the PropertyChanged handler is attached, so setting properties
            // from stored JSON does not start a save for each one.
            InitializeObjectFromSecureStorage();
            UpdateStorageOnPropertyChanged();
        }

        protected void InitializeObjectFromSecureStorage()
        {
            string content;

            try
            {
                var migrateStorage = Mvx.IoCProvider.Resolve<IMigrateStorage>();

                // A successful migration saves the migrated values and skips reading the stored
                // JSON. A failure while migrating or saving is reported, and loading continues.
                if (Migrate(migrateStorage))
                {
                    SaveAsync().GetAwaiter().GetResult();

                    return;
                }
            }
            catch(Exception ex)
            {
                Mvx.IoCProvider.Resolve<IInstrument>().ReportHandled(ex);
            }

            content = _storage.GetStringAsync(Key).GetAwaiter().GetResult();
            if (content != null)
            {
                JsonConvert.PopulateObject(content, this);
            }
            else
            {
                ClearAndSaveAsync().GetAwaiter().GetResult();
            }
        }

        protected abstract bool Migrate(IMigrateStorage migrateStorage);

        protected virtual bool InitBoolsToTrue => false;

        private void UpdateStorageOnPropertyChanged()
        {
            PropertyChanged += (sender, e) =>
            {
                var propertyName = e.PropertyName;
                if (ListProps.Contains(propertyName))
                {
                    // Fire-and-forget: the handler does not wait for the save, and each listed
                    // change starts its own save of the full object.
                    _ = Task.Run(async () => await SaveAsync());
                }
            };
        }

        public async Task SaveAsync()
        {
            var content = JsonConvert.SerializeObject(this);

            await _storage.SetAsync(Key, content);
        }

        public abstract StorageKeysSecure Key { get; }
        public abstract List<string> ListProps { get; }


        public abstract Task ClearAndSaveAsync();
    }
}
