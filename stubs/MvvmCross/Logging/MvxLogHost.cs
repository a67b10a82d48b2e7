// Stand-in for MvvmCross.Logging.MvxLogHost: hands out Microsoft.Extensions.Logging loggers made by
// the ILoggerFactory registered in the container (the platform setup registers it).
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;

namespace MvvmCross.Logging
{
    public static class MvxLogHost
    {
        private static ILogger _default;

        /// <summary>Logger of the "Default" category; a null logger until a factory is registered.</summary>
        public static ILogger Default
        {
            get
            {
                if (_default != null)
                    return _default;
                var factory = Factory;
                if (factory == null)
                    return NullLogger.Instance;
                return _default = factory.CreateLogger("Default");
            }
        }

        public static ILogger<T> GetLog<T>() =>
            Factory is ILoggerFactory factory ? factory.CreateLogger<T>() : NullLogger<T>.Instance;

        private static ILoggerFactory Factory =>
            Mvx.IoCProvider.TryResolve(out ILoggerFactory factory) ? factory : null;
    }
}
