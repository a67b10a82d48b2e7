/*
 * Runs the app start once. StartAsync claims a start flag atomically, awaits the application's
 * Startup, and then passes the returned hint to the subclass's NavigateToFirstViewModel.
 * ResetStart resets the application and clears the flag, so a later start runs again.
 */
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;
using MvvmCross.Logging;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;

namespace RALNONO.FundRaising
{
    public abstract class MvxAppStartEx : IMvxAppStart
    {
        protected readonly IMvxNavigationService NavigationService;

        protected readonly IMvxApplication Application;
        /// <summary>
        /// Holds 0 until a start begins and 1 afterwards. It is changed only through Interlocked,
        /// so concurrent callers see a single winner.
        /// </summary>
        private int startHasCommenced;

        protected MvxAppStartEx(IMvxApplication application, IMvxNavigationService navigationService)
        {
            Application = application;
            NavigationService = navigationService;
        }

        public void Start(object hint = null)
        {
            // Blocks the caller until the whole async start, including the first navigation, has
            // finished.
            StartAsync(hint).GetAwaiter().GetResult();
        }

        public async Task StartAsync(object hint = null)
        {
            // Only the first caller swaps 0 to 1. Any later or concurrent call returns at once
            // without starting or navigating.
            if (Interlocked.CompareExchange(ref startHasCommenced, 1, 0) == 1)
                return;

            var reducedHint = await ApplicationStartup(hint).ConfigureAwait(false);

            // A non-null hint is only logged here, and it is still passed on to
            // NavigateToFirstViewModel.
            if (reducedHint != null)
                MvxLogHost.Default?.LogTrace("Hint ignored in default MvxAppStart");

            await NavigateToFirstViewModel(reducedHint).ConfigureAwait(false);
        }

        protected virtual async Task<object> ApplicationStartup(object hint = null)
        {
#pragma warning disable 618
            await Application.Startup();
#pragma warning restore 618

            return hint;
        }

        public virtual bool IsStarted => startHasCommenced != 0;

        public virtual void ResetStart()
        {
            Reset();
            // The flag is cleared only after Reset returns, so a start attempted during the reset
            // is still rejected.
            Interlocked.Exchange(ref startHasCommenced, 0);
        }

        protected virtual void Reset()
        {
            Application.Reset();
        }

        protected abstract Task NavigateToFirstViewModel(object hint = null);
    }
}
