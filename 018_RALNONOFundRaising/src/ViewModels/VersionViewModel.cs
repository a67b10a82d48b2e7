/*
 * Checks whether the installed app version meets the server's minimum. The local version string
 * from the store is compared with the minimum major, minor and build fetched from the gateway.
 * Version 2.1.x skips the check, and a failed server call lets the app continue.
 */
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using System;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.ViewModels
{
    public class VersionViewModel : ViewModelBase
    {
        private readonly IStore store;

        public VersionViewModel(IStore store)
        {
            this.store = store;
        }

        public async Task<bool> ValidVersionAsync()
        {
            // The Version constructor throws when the store's local version string is not in
            // dotted number form.
            var currentVersion = new Version(store.LocalVersion);
            if (!IsBuiltOnDeveloperMachine(currentVersion.Major, currentVersion.Minor))
            {
                // The server is asked only when the version is not 2.1.x, so those builds make no
                // request.
                var response = await this.CallServerHandleErrorsAsync(_ => GatewayApi.GetMinSupportedVersionAsync(RequestHelper.GetSubmitRequest()));
                if (response.Success())
                {
                    var version = response.Content;
                    var serverVersion = new Version(version.minMajorVersion, version.minMinorVersion, version.minBuildVersion);
                    var valid = currentVersion >= serverVersion;
                    return valid;
                }

                // When the call fails, the version counts as valid.
                return true;
            }

            return true;
        }

        private bool IsBuiltOnDeveloperMachine(int currentMajorVersion, int currentMinorVersion)
        { 
            return currentMajorVersion == 2 && currentMinorVersion == 1;
        }
    }
}
