/*
 * Runs the notifications view models on real local and secure storage inside a per-instance temp
 * folder, with the device repository and AppBoyDroid built the way Setup wires them. The
 * constructor points the Essentials data directory at that folder before creating the storages. A
 * switch saved by one NotificationsViewModel is therefore read back by a freshly constructed one.
 * Dispose clears the variable and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Logging.Abstractions;
using MvvmCross;
using RALNONO.FundRaising.Android.Services;
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using RALNONO.FundRaising.Services;
using RALNONO.FundRaising.ViewModels.AppBoy;
using Xunit;

namespace RALNONO.FundRaising.Android.Tests
{
    /// <summary>The notification preferences screen with the platform parts Setup gives it: the engagement service saves each switch on the device.</summary>
    public class NotificationPreferenceTests : AndroidTestHost, IDisposable
    {
        /// <summary>
        /// A unique folder per test instance, so saved switches never carry over between tests.
        /// </summary>
        private readonly string _data = Path.Combine(Path.GetTempPath(), "fundraising-notifications-" + Guid.NewGuid().ToString("N"));

        public NotificationPreferenceTests()
        {
            Directory.CreateDirectory(_data);
            // Must come before the storages are created below, so they store into this folder.
            Environment.SetEnvironmentVariable(Xamarin.Essentials.FileSystem.DataDirectoryVariable, _data);
            var ioc = Mvx.IoCProvider;
            ioc.RegisterSingleton<ILocalStorage>(new LocalStorage());
            ioc.RegisterSingleton<ISecuredStorage>(new RALNONO.FundRaising.Services.SecureStorage());
            ioc.RegisterSingleton(Noting<IMigrateStorage>((m, a) => { }));
            ioc.RegisterSingleton(Noting<IStore>((m, a) => { }));
            ioc.RegisterSingleton(Noting<ILoadingParams>((m, a) => { }));
            // IoCConstruct resolves the registrations above, so they must all exist first.
            ioc.RegisterSingleton<IDeviceRepository>(ioc.IoCConstruct<DeviceRepositoryAndroid>());
            ioc.RegisterSingleton<IAppBoy>(new AppBoyDroid(NullLogger<AppBoyDroid>.Instance, Noting<IPermissions>((m, a) => { })));
        }

        /// <summary>
        /// Single fails the test if a category key is missing or appears twice.
        /// </summary>
        private static NotificationViewModel Category(NotificationsViewModel screen, StorageKeysLocal key) =>
            screen.ChildNotifications.Single(n => n.Key == key);

        [Fact]
        public void ACategorySwitchedOffIsSavedAndAReopenedScreenReadsItBack()
        {
            // Setting Enabled alone must persist the switch; nothing else is called before the
            // screen is reopened.
            Category(Mvx.IoCProvider.IoCConstruct<NotificationsViewModel>(), StorageKeysLocal.AppBoySendDonations).Enabled = false;

            var reopened = Mvx.IoCProvider.IoCConstruct<NotificationsViewModel>();

            Assert.False(Category(reopened, StorageKeysLocal.AppBoySendDonations).Enabled);
            // Only the switched category changes; the event-info category stays on.
            Assert.True(Category(reopened, StorageKeysLocal.AppBoySendEventInfo).Enabled);
        }

        [Fact]
        public void NotificationsSwitchedOffTurnEveryCategoryOffAndTellTheListToRefresh()
        {
            var screen = Mvx.IoCProvider.IoCConstruct<NotificationsViewModel>();
            var changed = new List<string>();
            screen.PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            // The screen-level switch, not a single category.
            screen.Enabled = false;

            Assert.Contains(nameof(NotificationsViewModel.Enabled), changed);
            // A new screen instance reads every category back as off, so the master switch saved
            // each one.
            Assert.All(Mvx.IoCProvider.IoCConstruct<NotificationsViewModel>().Notifications, n => Assert.False(n.Enabled));
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable(Xamarin.Essentials.FileSystem.DataDirectoryVariable, null);
            // A failed delete is ignored so cleanup cannot fail the test.
            try { Directory.Delete(_data, true); } catch (IOException) { }
        }
    }
}
