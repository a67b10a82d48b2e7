using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Repositories;
using MvvmCross;
using System;

namespace RALNONO.FundRaising.Helper
{
    public static class VersionHelper
    {
        private static IAppEnvironment AppEnvironment => Mvx.IoCProvider.Resolve<IAppEnvironment>();
        private static IDeviceRepository DeviceRepository => Mvx.IoCProvider.Resolve<IDeviceRepository>();

        /// <summary>
        /// Production shows no label; other environments append their enum name after the version.
        /// </summary>
        private static string EnvironmentString => AppEnvironment.EnvironmentType == EnvironmentType.Prod ? "" : AppEnvironment.EnvironmentType.ToString();

        public static string VersionAndLabel => $"Version: {Version} {EnvironmentString} ";

        public static string CopyrightLabel => $"© 2014–{DateTime.Now.Year} Northwind Giving Network";

        public static string VersionAndCopyrightLabel => $"{VersionAndLabel} {CopyrightLabel}";

        public static string Version => DeviceRepository.AppVersion;
    }
}
