// Stand-in for MvvmCross's static entry point MvvmCross.Mvx (the process-wide IoC provider).
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        private static readonly object Sync = new object();
        private static IMvxIoCProvider _ioCProvider;

        /// <summary>
        /// The container the app resolves from. A platform setup may put its own in place; until
        /// then the first read creates a plain MvxIoCContainer.
        /// </summary>
        public static IMvxIoCProvider IoCProvider
        {
            get
            {
                if (_ioCProvider != null)
                    return _ioCProvider;
                lock (Sync)
                    return _ioCProvider ??= new MvxIoCContainer();
            }
            set
            {
                lock (Sync)
                    _ioCProvider = value;
            }
        }
    }
}
